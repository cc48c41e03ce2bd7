using System;
using System.Linq;

namespace LORDELIX.PublicCLS.Forms
{
    /// <summary>
    /// Báo cáo theo khoảng ngày (mặc định từ ngày đầu tháng làm việc đến ngày làm việc): câu lệnh nhận
    /// @p0 = từ ngày, @p1 = ngày sau đến ngày, rồi các tham số riêng của báo cáo.
    /// </summary>
    public class FrmBaoCao : FrmLuoi
    {
        private readonly string sql;
        private readonly object[] thamSo;

        public FrmBaoCao(string tieuDe, string sql, string thangKT, string namKT, DateTime ngayLV, string tenSYT, string tenBV, string tendv, params object[] thamSo)
            : base(tieuDe)
        {
            this.sql = sql;
            this.thamSo = thamSo;
            this.DauTrang(tenSYT, tenBV, tendv);
            this.KhoangNgay(DauThang(thangKT, namKT, ngayLV), ngayLV);
        }

        /// <summary>Ngày đầu của tháng làm việc.</summary>
        public static DateTime DauThang(string thangKT, string namKT, DateTime ngayLV)
        {
            int thang, nam;
            return int.TryParse(thangKT, out thang) && int.TryParse(namKT, out nam) ? new DateTime(nam, thang, 1) : new DateTime(ngayLV.Year, ngayLV.Month, 1);
        }

        protected override void TaiDuLieu()
        {
            this.HienBang(this.sql, new object[] { this.dtpTuNgay.Value.Date, this.dtpDenNgay.Value.Date.AddDays(1) }.Concat(this.thamSo).ToArray());
        }
    }
}
