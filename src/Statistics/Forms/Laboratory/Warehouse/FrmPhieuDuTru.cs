/*
 * Shows and edits one department's supply request rows in the dutru table for one stock and one
 * month, on the shared FrmLuoi grid. The constructor fixes the department, stock, month and year.
 * TaiDuLieu loads only the rows that match all four and gives new rows those values and the
 * working date. Luu saves the edited rows back to dutru by id.
 */
using System;
using LORDELIX.PublicCLS.Forms;

namespace Statistics.Forms.Laboratory.Warehouse
{
    /// <summary>Phiếu dự trù của khoa gửi kho cấp phát, cho tháng làm việc (bảng dutru).</summary>
    public class FrmPhieuDuTru : FrmLuoi
    {
        private readonly string madv, kho;
        private readonly int thang, nam;
        private readonly DateTime ngayLV;

        public FrmPhieuDuTru(string tenSYT, string tenBV, string madv, string tenmay, string taikhoan, string thangKT, string namKT, DateTime ngayLV, int loai, string kho, string mabvbh, bool bLicense)
            : base("Phiếu dự trù")
        {
            // The month and year are both read from this one value, so the title and the query
            // refer to the same month even when the working date falls in another month.
            DateTime dauThang = FrmBaoCao.DauThang(thangKT, namKT, ngayLV);
            this.madv = madv;
            this.kho = kho;
            this.thang = dauThang.Month;
            this.nam = dauThang.Year;
            this.ngayLV = ngayLV;
            this.DauTrang(tenSYT, tenBV, "Kho cấp phát: " + kho, "Tháng " + dauThang.ToString("MM/yyyy"));
            this.ChoSua(taikhoan, tenmay);
        }

        protected override void TaiDuLieu()
        {
            // Rows are sorted by date and then by id, so rows entered on the same date keep the
            // order they were added in.
            this.HienBang("SELECT id, madv, kho, thang, nam, ngay, mavt, tenvt, dvt, soluong, taikhoan FROM dutru WHERE madv = @p0 AND kho = @p1 AND thang = @p2 AND nam = @p3 ORDER BY ngay, id",
                this.madv, this.kho, this.thang, this.nam);
            this.grdDuLieu.Columns["id"].Visible = false;
            this.MacDinh("madv", this.madv);
            this.MacDinh("kho", this.kho);
            this.MacDinh("thang", this.thang);
            this.MacDinh("nam", this.nam);
            this.MacDinh("taikhoan", this.taikhoan);
            // The time part is removed, so every new row gets the working date at midnight.
            this.tblDuLieu.Columns["ngay"].DefaultValue = this.ngayLV.Date;
            this.TieuDeCot("ngay", "Ngày", "mavt", "Mã", "tenvt", "Tên thuốc, vật tư, phim", "dvt", "ĐVT", "soluong", "Số lượng");
        }

        protected override string Luu() { return this.LuuBang("dutru", "id"); }
    }
}
