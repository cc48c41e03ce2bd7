using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataHelper;
using Janus.Windows.Ribbon;

namespace Role
{
    /// <summary>Áp quyền người dùng (bảng phanquyen) lên ribbon.</summary>
    public class ClsBRole
    {
        /// <summary>Các lệnh trong các tab của ribbon, trừ các tab có tên trong danh sách (phân cách bằng ;).</summary>
        public static IEnumerable<KeyValuePair<RibbonTab, CommandBase>> LenhCuaRibbon(Ribbon ribbon, string tabBoQua)
        {
            string[] boQua = (tabBoQua ?? "").Split(';');
            return from tab in ribbon.Tabs where !boQua.Contains(tab.Name)
                   from nhom in tab.Groups
                   from lenh in nhom.Commands
                   select new KeyValuePair<RibbonTab, CommandBase>(tab, lenh);
        }

        /// <summary>Lệnh có dòng quyền đã lưu lấy trạng thái của dòng đó; lệnh khác giữ nguyên.</summary>
        public void Quyen2Ribbon(Ribbon ribbon, string manv, string module)
        {
            DataTable quyen = ClsDuLieu.LayBang("SELECT lenh, quyen FROM phanquyen WHERE manv = @p0 AND module = @p1", manv, LibraryApp.CauHinhMay.TenModule(module));
            foreach (var muc in LenhCuaRibbon(ribbon, ""))
                foreach (DataRow dong in quyen.Select("lenh = '" + muc.Value.Name + "'"))
                    muc.Value.Enabled = dong["quyen"].ToString() == "1";
        }

        /// <summary>Bật hoặc tắt mọi tab; menu hệ thống giữ nguyên để còn cấu hình được máy.</summary>
        public void Lock2Ribbon(Ribbon ribbon, bool flag)
        {
            foreach (RibbonTab tab in ribbon.Tabs) tab.Enabled = flag;
        }
    }
}
