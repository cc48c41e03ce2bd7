using System;
using System.Data;
using System.Globalization;
using DataHelper;
using MessageBoxAdv;

namespace LORDELIX.PublicCLS.Classes
{
    public class ClsCommon
    {
        public void ErrorGetData(Exception ex) { MsgBoxAdv.Error("Lỗi lấy dữ liệu!", ex); }

        public void ErrorInsert(string text, Exception ex) { MsgBoxAdv.Error(("Lỗi thêm dữ liệu! " + text).Trim(), ex); }

        public void ErrorUpdate(Exception ex) { MsgBoxAdv.Error("Lỗi cập nhật dữ liệu!", ex); }

        /// <summary>Viết hoa chữ đầu mỗi từ; lower: đưa phần còn lại về chữ thường.</summary>
        public string ToProper(string text, bool lower)
        {
            TextInfo ti = new CultureInfo("vi-VN").TextInfo;
            return ti.ToTitleCase(lower ? text.ToLower() : text);
        }

        public int GetCurrentYear() { return DateTime.Now.Year; }

        /// <summary>Kiểu 0: dd/MM/yyyy.</summary>
        public string ConvertDateToString(DateTime date, int kieu)
        {
            return date.ToString(kieu == 0 ? "dd/MM/yyyy" : "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
        }

        /// <summary>Giá trị tham số trong bảng system đã đọc; "---" khi không có.</summary>
        public string GetSystem(DataTable tblSystem, string key, int module)
        {
            foreach (DataRow dong in tblSystem.Rows)
                if (dong["tents"].ToString() == key && Convert.ToInt32(dong["module"]) == module)
                    return dong["giatri"].ToString();
            return "---";
        }

        /// <summary>Giá trị tham số đọc thẳng từ cơ sở dữ liệu, module bất kỳ; "---" khi không có.</summary>
        public string GetSystem(string key, string conn)
        {
            object giatri = ClsDuLieu.LayGiaTri("SELECT giatri FROM system WHERE tents = @p0 ORDER BY module LIMIT 1", key);
            return giatri == null ? "---" : giatri.ToString();
        }

        public void SetPrimaryKey(DataTable tbl, params string[] cot)
        {
            tbl.PrimaryKey = Array.ConvertAll(cot, c => tbl.Columns[c]);
        }
    }
}
