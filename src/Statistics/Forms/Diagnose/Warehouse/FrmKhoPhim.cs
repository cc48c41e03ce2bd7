/*
 * Keeps the film stock. FrmNhapKho edits receipt rows ('N'), and FrmXuatDieuVe edits transfer-out
 * rows ('X') in nhapxuat. The three stock views read ClsKhoPhim.NhapXuatTon. That method rebuilds
 * each film's balance from the monthly opening stock in tonkho plus the nhapxuat and sudungphim
 * movements. FrmTheKho uses it for the opening balance of the film card, then runs its own running
 * total per movement.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataHelper;
using LORDELIX.PublicCLS.Forms;

namespace Statistics.Forms.Diagnose.Warehouse
{
    /// <summary>
    /// Số liệu kho phim: tồn đầu tháng (tonkho) cộng nhập ('N'), trừ xuất điều về ('X') và phim đã dùng (sudungphim).
    /// </summary>
    public static class ClsKhoPhim
    {
        /// <summary>Theo từng phim trong khoảng ngày: tồn đầu, nhập, xuất, sử dụng, tồn cuối.</summary>
        public static DataTable NhapXuatTon(DateTime tuNgay, DateTime denNgay)
        {
            // tonkho holds stock at the start of a month, so the balance starts from the month
            // containing tuNgay. Movements from that first day up to the day before tuNgay are
            // folded into the opening figure.
            DateTime dauThang = new DateTime(tuNgay.Year, tuNgay.Month, 1);
            // The query sums three branches per film. The tonkho branch supplies the opening
            // stock. nhapxuat rows dated before @p0 adjust the opening stock ('N' adds, any other
            // type subtracts), and rows on or after @p0 count as Nhập or Xuất. sudungphim rows,
            // compared by date only, subtract before @p0 and count as Sử dụng from @p0 on. For
            // example, tonkho 100 with a receipt of 30 before tuNgay, then 10 in, 5 out and 8 used
            // in the period gives 130, 10, 5, 8, and Tồn cuối 127. The parameters are @p0 from,
            // @p1 to, @p2/@p3 the month and year, and @p4 the first of the month.
            return ClsDuLieu.LayBang("WITH ps AS (" +
                "SELECT maphim, tenphim, dvt, soluong AS dau, 0::numeric AS nhap, 0::numeric AS xuat, 0::numeric AS dung FROM tonkho WHERE thang = @p2 AND nam = @p3 " +
                "UNION ALL SELECT maphim, tenphim, dvt, CASE WHEN ngay < @p0 THEN CASE loai WHEN 'N' THEN soluong ELSE -soluong END ELSE 0 END, " +
                "CASE WHEN ngay >= @p0 AND loai = 'N' THEN soluong ELSE 0 END, CASE WHEN ngay >= @p0 AND loai = 'X' THEN soluong ELSE 0 END, 0 " +
                "FROM nhapxuat WHERE ngay >= @p4 AND ngay <= @p1 " +
                "UNION ALL SELECT maphim, NULL, NULL, CASE WHEN ngay::date < @p0 THEN -soluong ELSE 0 END, 0, 0, CASE WHEN ngay::date >= @p0 THEN soluong ELSE 0 END " +
                "FROM sudungphim WHERE ngay::date >= @p4 AND ngay::date <= @p1) " +
                "SELECT maphim AS \"Mã phim\", max(tenphim) AS \"Tên phim\", max(dvt) AS \"ĐVT\", sum(dau) AS \"Tồn đầu\", sum(nhap) AS \"Nhập\", sum(xuat) AS \"Xuất\", " +
                "sum(dung) AS \"Sử dụng\", sum(dau + nhap - xuat - dung) AS \"Tồn cuối\" FROM ps GROUP BY maphim ORDER BY maphim",
                tuNgay.Date, denNgay.Date, dauThang.Month, dauThang.Year, dauThang);
        }
    }

    /// <summary>Phiếu nhập ('N') hoặc xuất điều về ('X') phim của tháng làm việc (bảng nhapxuat).</summary>
    public class FrmNhapKho : FrmLuoi
    {
        /// <summary>
        /// loai is fixed per form: 'N' for receipts and 'X' for transfers out. It both filters the
        /// rows and is given to new rows.
        /// </summary>
        private readonly string loai, madv;
        private readonly DateTime ngayLV;

        /// <summary>
        /// The public entry uses 'N'. FrmXuatDieuVe reaches the same protected constructor with
        /// 'X'.
        /// </summary>
        public FrmNhapKho(DateTime ngayLV, string taikhoan, string tenmay, string madv, string tendv, string tenSYT, string tenBV, string thangKT, string namKT, bool bLicense)
            : this("N", "Nhập kho phim", ngayLV, thangKT, namKT, taikhoan, tenmay, madv, tenSYT, tenBV, tendv) { }

        protected FrmNhapKho(string loai, string tieuDe, DateTime ngayLV, string thangKT, string namKT, string taikhoan, string tenmay, string madv, string tenSYT, string tenBV, string tendv)
            : base(tieuDe)
        {
            this.loai = loai;
            this.madv = madv;
            this.ngayLV = ngayLV;
            DateTime dauThang = FrmBaoCao.DauThang(thangKT, namKT, ngayLV);
            this.DauTrang(tenSYT, tenBV, tendv);
            // The period runs from the date DauThang returns to one month later minus a day. When
            // that date is the 1st of a 30-day month, the period ends on the 30th.
            this.KhoangNgay(dauThang, dauThang.AddMonths(1).AddDays(-1));
            this.ChoSua(taikhoan, tenmay);
        }

        protected override void TaiDuLieu()
        {
            // Both ends are inclusive on ngay, so the last day of the period is listed.
            this.HienBang("SELECT id, loai, ngay, maphim, tenphim, dvt, soluong, madv, taikhoan FROM nhapxuat WHERE loai = @p0 AND ngay >= @p1 AND ngay <= @p2 ORDER BY ngay, id",
                this.loai, this.dtpTuNgay.Value.Date, this.dtpDenNgay.Value.Date);
            // id stays in the table as the key LuuBang saves by, but is hidden from the user.
            this.grdDuLieu.Columns["id"].Visible = false;
            // New rows are given the form's type, department and account. The next line dates them
            // on the working date.
            this.MacDinh("loai", this.loai);
            this.MacDinh("madv", this.madv);
            this.MacDinh("taikhoan", this.taikhoan);
            this.tblDuLieu.Columns["ngay"].DefaultValue = this.ngayLV.Date;
            this.TieuDeCot("ngay", "Ngày", "maphim", "Mã phim", "tenphim", "Tên phim", "dvt", "ĐVT", "soluong", "Số lượng");
        }

        /// <summary>
        /// Writes the grid's changes back to nhapxuat, keyed on id.
        /// </summary>
        protected override string Luu() { return this.LuuBang("nhapxuat", "id"); }
    }

    public class FrmXuatDieuVe : FrmNhapKho
    {
        public FrmXuatDieuVe(DateTime ngayLV, string thangKT, string namKT, string taikhoan, string manv, string tenmay, string madv, string maphong, string tenSYT, string tenBV, string tendv, bool bLicense)
            : base("X", "Xuất điều về", ngayLV, thangKT, namKT, taikhoan, tenmay, madv, tenSYT, tenBV, tendv) { }
    }

    /// <summary>Tồn kho từng phim tại một ngày.</summary>
    public class FrmTonKho : FrmLuoi
    {
        /// <summary>
        /// Stock is reported as of this one day rather than over a range.
        /// </summary>
        public DateTimePicker dtpNgay = new DateTimePicker { Name = "dtpNgay", Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", Width = 110 };

        public FrmTonKho(DateTime ngayLV, string taikhoan, string tenmay, string tendv, string tenSYT, string tenBV, string thangKT, string namKT, bool bLicense) : base("Tồn kho phim")
        {
            this.DauTrang(tenSYT, tenBV, tendv);
            this.dtpNgay.Value = ngayLV;
            this.ThemLoc("Đến ngày", this.dtpNgay);
        }

        protected override void TaiDuLieu()
        {
            DateTime ngay = this.dtpNgay.Value.Date;
            // The period runs from the 1st of the chosen day's month through the chosen day. Only
            // the closing balance is kept, renamed "Tồn kho".
            DataTable bang = ClsKhoPhim.NhapXuatTon(new DateTime(ngay.Year, ngay.Month, 1), ngay);
            foreach (string cot in new[] { "Tồn đầu", "Nhập", "Xuất", "Sử dụng" }) bang.Columns.Remove(cot);
            bang.Columns["Tồn cuối"].ColumnName = "Tồn kho";
            this.tblDuLieu = bang;
            this.grdDuLieu.DataSource = bang;
        }
    }

    /// <summary>Nhập - xuất - tồn từng phim trong khoảng ngày.</summary>
    public class FrmNhapXuatTon : FrmLuoi
    {
        public FrmNhapXuatTon(DateTime ngayLV, string thangKT, string namKT, string tendv, string tenSYT, string tenBV, bool bLicense) : base("Nhập - Xuất - Tồn phim")
        {
            this.DauTrang(tenSYT, tenBV, tendv);
            this.KhoangNgay(FrmBaoCao.DauThang(thangKT, namKT, ngayLV), ngayLV);
        }

        protected override void TaiDuLieu()
        {
            // NhapXuatTon takes .Date of both values itself, so any time on the pickers does not
            // shift the range.
            this.tblDuLieu = ClsKhoPhim.NhapXuatTon(this.dtpTuNgay.Value, this.dtpDenNgay.Value);
            this.grdDuLieu.DataSource = this.tblDuLieu;
        }
    }

    /// <summary>Thẻ kho: các lần nhập, xuất, sử dụng của một phim, cũ trước, với tồn sau mỗi lần.</summary>
    public class FrmTheKho : FrmLuoi
    {
        public ComboBox cboPhim = new ComboBox { Name = "cboPhim", Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };

        public FrmTheKho(DateTime ngayLV, string thangKT, string namKT, string tenSYT, string tenBV, string tendv, bool bLicense) : base("Thẻ kho phim")
        {
            this.DauTrang(tenSYT, tenBV, tendv);
            this.ThemLoc("Phim", this.cboPhim);
            this.KhoangNgay(FrmBaoCao.DauThang(thangKT, namKT, ngayLV), ngayLV);
            this.cboPhim.DisplayMember = "tenphim";
            this.cboPhim.ValueMember = "maphim";
            // Films are gathered from all three stock tables, so a film appearing in any of them
            // can be chosen. max(coalesce(tenphim, '')) picks a name. A film seen only in
            // sudungphim shows as its code followed by " - " and an empty name.
            this.cboPhim.DataSource = ClsDuLieu.LayBang("SELECT maphim, maphim || ' - ' || max(coalesce(tenphim, '')) AS tenphim FROM " +
                "(SELECT maphim, tenphim FROM nhapxuat UNION ALL SELECT maphim, tenphim FROM tonkho UNION ALL SELECT maphim, NULL FROM sudungphim) p GROUP BY maphim ORDER BY maphim");
        }

        protected override void TaiDuLieu()
        {
            string maphim = this.cboPhim.SelectedValue?.ToString() ?? "";
            DateTime tu = this.dtpTuNgay.Value.Date, den = this.dtpDenNgay.Value.Date;
            decimal tonDau = 0;
            // Calling NhapXuatTon with the end date the day before tu leaves no period movements,
            // so "Tồn đầu" is the balance at the start of tu. A film with no row keeps 0. Quotes
            // are doubled for the DataTable.Select filter.
            foreach (DataRow dong in ClsKhoPhim.NhapXuatTon(tu, tu.AddDays(-1)).Select("[Mã phim] = '" + maphim.Replace("'", "''") + "'"))
                tonDau = (decimal)dong["Tồn đầu"];
            // The first row shows the opening balance. Each later row adds Nhập and subtracts Xuất
            // and Sử dụng in a running sum ordered by date, then tt (stock movements before use on
            // the same day), then id. For example, an opening of 50, then 20 in and 3 used, gives
            // 70 and then 67.
            this.HienBang("SELECT NULL::date AS \"Ngày\", 'Tồn đầu kỳ' AS \"Diễn giải\", NULL::numeric AS \"Nhập\", NULL::numeric AS \"Xuất\", NULL::numeric AS \"Sử dụng\", @p3::numeric AS \"Tồn\" " +
                "UNION ALL (SELECT ngay, dg, nhap, xuat, dung, @p3 + sum(coalesce(nhap, 0) - coalesce(xuat, 0) - coalesce(dung, 0)) OVER (ORDER BY ngay, tt, id) FROM (" +
                "SELECT ngay, CASE loai WHEN 'N' THEN 'Nhập kho' ELSE 'Xuất điều về' END AS dg, CASE loai WHEN 'N' THEN soluong END AS nhap, CASE loai WHEN 'X' THEN soluong END AS xuat, " +
                "NULL::numeric AS dung, 0 AS tt, id FROM nhapxuat WHERE maphim = @p0 AND ngay >= @p1 AND ngay <= @p2 " +
                "UNION ALL SELECT ngay::date, 'Sử dụng (chỉ định ' || idcd || ')', NULL, NULL, soluong, 1, id FROM sudungphim WHERE maphim = @p0 AND ngay::date >= @p1 AND ngay::date <= @p2) m " +
                "ORDER BY ngay, tt, id)", maphim, tu, den, tonDau);
        }
    }
}
