using System;
using System.Data;

namespace DataHelper.Configuration
{
    /// <summary>Các loại cận lâm sàng mà khoa, phòng, máy này thực hiện (bảng cauhinhcls).</summary>
    public class CauHinhCLSAdapter
    {
        private readonly string mabvbh;

        public CauHinhCLSAdapter(string mabvbh) { this.mabvbh = mabvbh; }

        public bool Exists(string madv, string maphong, string tenmay)
        {
            return this.GetDataBy(madv, maphong, tenmay).Rows.Count > 0;
        }

        public bool Exists(string madv, string maphong, string tenmay, string maloai)
        {
            return this.GetDataBy(madv, maphong, tenmay).Select("maloai = '" + maloai.Replace("'", "''") + "'").Length > 0;
        }

        public DataTable GetDataBy(string madv, string maphong, string tenmay)
        {
            return ClsDuLieu.LayBang("SELECT * FROM cauhinhcls WHERE madv = @p0 AND maphong = @p1 AND tenmay = @p2", madv, maphong, tenmay);
        }

        /// <summary>Trả các chỉ định đang thực hiện dở (dath = 2) của máy này về chưa thực hiện.</summary>
        public void ReSetDaTH(string tenmay, DateTime ngay, bool flag)
        {
            ClsDuLieu.ThucThi("UPDATE chidinhcls SET dath = 0 WHERE tenmay = @p0 AND dath = 2 AND ngaycd < @p1", tenmay, ngay.Date.AddDays(1));
        }

        public void CreateColumn(string cot, bool flag) { LORDELIX.DALCLS.ClsCauTruc.ThemCot("cauhinhcls", cot, "smallint DEFAULT 0"); }
    }
}
