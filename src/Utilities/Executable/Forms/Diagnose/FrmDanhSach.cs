/*
 * Lists the test orders in chidinhcls whose test type is set up in cauhinhcls for this department,
 * room and machine, within a date range and filtered by done or not done. Selecting a grid row
 * calls hienKetQua, which copies that row's stored result into the panel below the grid. Choosing
 * a disease can then fill in a template description and conclusion. Luu writes the panel back to
 * the selected order and marks it done. When the film store setting is on, it also replaces the
 * order's film usage rows with the default films for that test.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataHelper;
using LORDELIX.PublicCLS.Forms;
using Utilities.Classes;

namespace Utilities.Executable.Forms.Diagnose
{
    /// <summary>
    /// Danh sách chẩn đoán: các chỉ định thuộc loại cận lâm sàng cấu hình cho khoa, phòng, máy này, từ
    /// ha.homtruoc ngày trước đến ngày làm việc. Nhập mô tả, kết luận, bệnh lý, bất thường rồi lưu kết quả.
    /// </summary>
    public class FrmDanhSach : FrmLuoi
    {
        /// <summary>
        /// The index is used as the done filter: 0 lists orders not done, and 1 lists orders done.
        /// </summary>
        public ComboBox cboTrangThai = new ComboBox { Name = "cboTrangThai", Width = 130, DropDownStyle = ComboBoxStyle.DropDownList };
        public TextBox txtMoTa = new TextBox { Name = "txtMoTa", Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        public TextBox txtKetLuan = new TextBox { Name = "txtKetLuan", Multiline = true, Dock = DockStyle.Fill };
        public ComboBox cboBenhLy = new ComboBox { Name = "cboBenhLy", Width = 260, DropDownStyle = ComboBoxStyle.DropDownList };
        public CheckBox chkBatThuong = new CheckBox { Name = "chkBatThuong", Text = "Bất thường", AutoSize = true };
        public ComboBox cboBatThuong = new ComboBox { Name = "cboBatThuong", Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// tenmayCH is the machine name used for the cauhinhcls filter and is written as tenmay
        /// when a result is saved.
        /// </summary>
        private readonly string madv, maphong, tenmayCH, manv;
        private readonly string suDungMoTa, khoPhimXQ;
        /// <summary>
        /// Set while hienKetQua fills the panel, so that the change event of the disease box does
        /// not overwrite the stored description with a template.
        /// </summary>
        private bool dangHien;

        public FrmDanhSach(DateTime ngayLV, string thangKT, string namKT, string madv, string tendv, string maphong, string tenmay, string tenmayw, string manv,
            string hoten, string tenSYT, string tenBV, string diachi, string dienthoai, string taikhoan, string mabvbh, bool bLicense, bool flag)
            : base("Danh sách chẩn đoán")
        {
            this.madv = madv;
            this.maphong = maphong;
            this.tenmayCH = tenmay;
            this.manv = manv;
            this.taikhoan = taikhoan;
            this.tenmay = tenmay;
            // A value of "1" turns on the disease templates in dienMoTaMau.
            this.suDungMoTa = this.objClsCommon.GetSystem("ha.sudungmotabenhly", LibraryApp.ClsConnection.conn).Trim();
            // A value of "1" turns on writing film usage in Luu for XQ and CT orders.
            this.khoPhimXQ = this.objClsCommon.GetSystem("ha.khophimxq", LibraryApp.ClsConnection.conn).Trim();
            // The setting gives the number of days back from the working date. A "0" is put in
            // front and any "---" is removed so that an empty setting reads as 0. For example, "3"
            // becomes "03", which gives 3 days, and "2.5" becomes "02.5", which is cut down to 2
            // by the int cast.
            int homTruoc = (int)decimal.Parse("0" + this.objClsCommon.GetSystem("ha.homtruoc", LibraryApp.ClsConnection.conn).Replace("---", ""));
            this.DauTrang(tenSYT, tenBV, tendv);
            this.KhoangNgay(ngayLV.AddDays(-homTruoc), ngayLV);
            this.cboTrangThai.Items.AddRange(new object[] { "Chưa thực hiện", "Đã thực hiện" });
            this.cboTrangThai.SelectedIndex = 0;
            this.ThemLoc("Trạng thái", this.cboTrangThai);
            this.btnLuu.Text = "Lưu kết quả";
            this.btnLuu.Visible = true;
            this.grdDuLieu.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdDuLieu.MultiSelect = false;

            // Vùng nhập kết quả
            TableLayoutPanel ketQua = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 200, ColumnCount = 2 };
            ketQua.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            ketQua.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            ketQua.RowStyles.Add(new RowStyle(SizeType.Absolute, 32));
            ketQua.RowStyles.Add(new RowStyle(SizeType.Percent, 60));
            ketQua.RowStyles.Add(new RowStyle(SizeType.Percent, 40));
            ketQua.RowStyles.Add(new RowStyle(SizeType.Absolute, 32));
            ketQua.Controls.Add(new Label { Text = "Bệnh lý", AutoSize = true }, 0, 0);
            ketQua.Controls.Add(this.cboBenhLy, 1, 0);
            ketQua.Controls.Add(new Label { Text = "Mô tả", AutoSize = true }, 0, 1);
            ketQua.Controls.Add(this.txtMoTa, 1, 1);
            ketQua.Controls.Add(new Label { Text = "Kết luận", AutoSize = true }, 0, 2);
            ketQua.Controls.Add(this.txtKetLuan, 1, 2);
            FlowLayoutPanel batThuong = new FlowLayoutPanel { Dock = DockStyle.Fill };
            batThuong.Controls.AddRange(new Control[] { this.chkBatThuong, this.cboBatThuong });
            ketQua.Controls.Add(batThuong, 1, 3);
            this.Controls.Add(ketQua);

            this.cboBenhLy.DisplayMember = "tenbl";
            this.cboBenhLy.ValueMember = "mabl";
            // The first row, with a NULL code and an empty name, gives the box a blank choice.
            // hienKetQua selects that row with DBNull.Value when an order has no disease.
            this.cboBenhLy.DataSource = ClsDuLieu.LayBang("SELECT NULL AS mabl, '' AS tenbl UNION ALL (SELECT mabl, tenbl FROM benhly ORDER BY tenbl)");
            this.cboBatThuong.DisplayMember = "tenbt";
            this.cboBatThuong.ValueMember = "mabt";
            this.cboBatThuong.DataSource = ClsDuLieu.LayBang("SELECT NULL AS mabt, '' AS tenbt UNION ALL (SELECT mabt, tenbt FROM batthuong WHERE madv = @p0 ORDER BY tenbt)", madv);
            // Changing the done filter reloads the list straight away, without pressing the view
            // button.
            this.cboTrangThai.SelectedIndexChanged += (s, e) => this.TaiLai();
            this.grdDuLieu.SelectionChanged += (s, e) => this.hienKetQua();
            this.cboBenhLy.SelectedIndexChanged += (s, e) => this.dienMoTaMau();
        }

        /// <summary>Dòng chỉ định đang chọn.</summary>
        public DataRowView ChiDinh { get { return this.grdDuLieu.CurrentRow?.DataBoundItem as DataRowView; } }

        /// <summary>
        /// The date range is sent as from-date inclusive and to-date plus one day exclusive. For
        /// example, from day 1 to day 5 gives ngaycd &gt;= day 1 and &lt; day 6, which covers all
        /// of day 5 whatever the time. The final condition compares (dath = 1) with the filter as a
        /// boolean.
        /// </summary>
        protected override void TaiDuLieu()
        {
            this.HienBang("SELECT c.id, c.mabn AS \"Mã BN\", c.hoten AS \"Họ tên\", c.namsinh AS \"Năm sinh\", CASE c.phai WHEN 1 THEN 'Nam' WHEN 0 THEN 'Nữ' END AS \"Giới\", " +
                "d.tencls AS \"Cận lâm sàng\", c.ngaycd AS \"Ngày chỉ định\", (SELECT v.tendv FROM donvi v WHERE v.madv = c.madv) AS \"Khoa chỉ định\", " +
                "c.macls, d.maloai, c.mota, c.ketluan, c.mabl, c.batthuong, c.mabt FROM chidinhcls c JOIN dmcls d ON d.macls = c.macls " +
                "WHERE d.maloai IN (SELECT h.maloai FROM cauhinhcls h WHERE h.madv = @p0 AND h.maphong = @p1 AND h.tenmay = @p2) " +
                "AND c.ngaycd >= @p3 AND c.ngaycd < @p4 AND (c.dath = 1) = @p5 ORDER BY c.ngaycd, c.id",
                this.madv, this.maphong, this.tenmayCH, this.dtpTuNgay.Value.Date, this.dtpDenNgay.Value.Date.AddDays(1), this.cboTrangThai.SelectedIndex == 1);
            // These columns stay in the bound rows because hienKetQua and Luu read them. They are
            // only hidden in the grid.
            foreach (string cot in new[] { "id", "macls", "maloai", "mota", "ketluan", "mabl", "batthuong", "mabt" })
                this.grdDuLieu.Columns[cot].Visible = false;
            // After a reload the current row may have changed or gone, so the panel is refreshed.
            // With no rows, it is cleared.
            this.hienKetQua();
        }

        private void hienKetQua()
        {
            DataRowView cd = this.ChiDinh;
            this.dangHien = true;
            this.txtMoTa.Text = cd == null ? "" : cd["mota"].ToString();
            this.txtKetLuan.Text = cd == null ? "" : cd["ketluan"].ToString();
            this.cboBenhLy.SelectedValue = cd == null || cd["mabl"] == DBNull.Value ? (object)DBNull.Value : cd["mabl"];
            // The flag is compared as text, so only a stored value of 1 checks the box.
            this.chkBatThuong.Checked = cd != null && cd["batthuong"].ToString() == "1";
            this.cboBatThuong.SelectedValue = cd == null || cd["mabt"] == DBNull.Value ? (object)DBNull.Value : cd["mabt"];
            this.dangHien = false;
        }

        /// <summary>Khi dùng mô tả bệnh lý (ha.sudungmotabenhly = 1): lấy mô tả và kết luận mẫu của bệnh lý vừa chọn.</summary>
        private void dienMoTaMau()
        {
            // The template is skipped while the panel is being filled, when the setting is off,
            // and when the blank disease row is chosen.
            if (this.dangHien || this.suDungMoTa != "1" || this.cboBenhLy.SelectedValue == null || this.cboBenhLy.SelectedValue == DBNull.Value) return;
            // Only non-Tai-Mũi-Họng templates (tmh = 0) are used. If a disease has several, the
            // one with the lowest mamt is taken.
            DataTable mau = ClsDuLieu.LayBang("SELECT noidung, ketluan FROM motabenhly WHERE mabl = @p0 AND tmh = 0 ORDER BY mamt LIMIT 1", this.cboBenhLy.SelectedValue.ToString());
            if (mau.Rows.Count == 0) return;
            this.txtMoTa.Text = mau.Rows[0]["noidung"].ToString();
            this.txtKetLuan.Text = mau.Rows[0]["ketluan"].ToString();
        }

        /// <summary>Lưu kết quả: chỉ định thành đã thực hiện bởi bác sĩ trực (nếu có) hoặc người đăng nhập; ghi phim mặc định khi dùng kho phim.</summary>
        protected override string Luu()
        {
            DataRowView cd = this.ChiDinh;
            // The exception leaves the order unchanged. How it is reported depends on the caller.
            if (cd == null) throw new InvalidOperationException("Chưa chọn chỉ định.");
            int id = (int)cd["id"];
            // The doctor on duty chosen in FrmDSBacSi takes priority. Only when none is set is the
            // order credited to the logged-in staff code.
            string nguoiTH = ClsBacSiTruc.Manv != "" ? ClsBacSiTruc.Manv : this.manv;
            // mabt is saved only when the abnormal box is checked. If it is not checked, any
            // selected abnormality is dropped and stored as NULL.
            object mabl = this.cboBenhLy.SelectedValue ?? DBNull.Value, mabt = this.chkBatThuong.Checked ? this.cboBatThuong.SelectedValue ?? DBNull.Value : DBNull.Value;
            ClsDuLieu.ThucThi("UPDATE chidinhcls SET dath = 1, manvth = @p1, tenmay = @p2, madvth = @p3, maphongth = @p4, ngayth = now(), mota = @p5, ketluan = @p6, mabl = @p7, " +
                "batthuong = @p8, mabt = @p9 WHERE id = @p0", id, nguoiTH, this.tenmayCH, this.madv, this.maphong, this.txtMoTa.Text, this.txtKetLuan.Text, mabl,
                (short)(this.chkBatThuong.Checked ? 1 : 0), mabt);
            // CCT orders are mapped to "CT" so that they match the CT rows that
            // FrmCauHinhPhimXQuang stores in phimmacdinh.
            string loai = cd["maloai"].ToString() == "CCT" ? "CT" : cd["maloai"].ToString();
            if (this.khoPhimXQ == "1" && (loai == "XQ" || loai == "CT"))
            {
                // Deleting first means that saving the same order again replaces its film rows
                // instead of adding duplicates.
                ClsDuLieu.ThucThi("DELETE FROM sudungphim WHERE idcd = @p0", id);
                ClsDuLieu.ThucThi("INSERT INTO sudungphim (idcd, macls, maphim, soluong, ngay, loai) SELECT @p0, macls, maphim, soluong, now(), @p2 FROM phimmacdinh " +
                    "WHERE macls = @p1 AND coalesce(loai, 'XQ') = @p2", id, cd["macls"].ToString(), loai);
            }
            // The returned text names the order by id, patient code and test name.
            return "Kết quả chỉ định " + id + " (" + cd["Mã BN"] + " - " + cd["Cận lâm sàng"] + ")";
        }
    }
}
