using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataHelper;
using LORDELIX.PublicCLS.Classes;
using MessageBoxAdv;
using Npgsql;

namespace LORDELIX.PublicCLS.Forms
{
    /// <summary>
    /// Cửa sổ lưới dùng chung: đầu trang (đơn vị), vùng lọc (khoảng ngày, nút Xem), lưới dữ liệu và,
    /// với cửa sổ cho sửa, các nút Thêm dòng / Xóa dòng / Lưu: mỗi lần lưu ghi một dòng nhật ký (module 6).
    /// </summary>
    public class FrmLuoi : Form
    {
        public Label lblTieuDe = new Label { Name = "lblTieuDe", Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold) };
        public Label lblDonVi = new Label { Name = "lblDonVi", Dock = DockStyle.Top, Height = 20, Visible = false };
        public FlowLayoutPanel pnlLoc = new FlowLayoutPanel { Name = "pnlLoc", Dock = DockStyle.Top, Height = 34 };
        public DateTimePicker dtpTuNgay = new DateTimePicker { Name = "dtpTuNgay", Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", Width = 110 };
        public DateTimePicker dtpDenNgay = new DateTimePicker { Name = "dtpDenNgay", Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", Width = 110 };
        public Button btnXem = new Button { Name = "btnXem", Text = "Xem", AutoSize = true };
        public Button btnThem = new Button { Name = "btnThem", Text = "Thêm dòng", AutoSize = true, Visible = false };
        public Button btnXoa = new Button { Name = "btnXoa", Text = "Xóa dòng", AutoSize = true, Visible = false };
        public Button btnLuu = new Button { Name = "btnLuu", Text = "Lưu", AutoSize = true, Visible = false };
        public DataGridView grdDuLieu = new DataGridView { Name = "grdDuLieu", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        public DataTable tblDuLieu;
        protected readonly ClsCommon objClsCommon = new ClsCommon();
        protected string taikhoan = "", tenmay = "";

        public FrmLuoi() : this("") { }

        protected FrmLuoi(string tieuDe)
        {
            this.Text = tieuDe;
            this.lblTieuDe.Text = tieuDe.ToUpper();
            this.Controls.Add(this.grdDuLieu);
            this.Controls.Add(this.pnlLoc);
            this.Controls.Add(this.lblDonVi);
            this.Controls.Add(this.lblTieuDe);
            this.pnlLoc.Controls.AddRange(new Control[] { this.btnXem, this.btnThem, this.btnXoa, this.btnLuu });
            this.btnXem.Click += (s, e) => this.TaiLai();
            this.btnThem.Click += (s, e) => this.ThemDong();
            this.btnXoa.Click += (s, e) => this.XoaDongChon();
            this.btnLuu.Click += (s, e) => this.BamLuu();
            this.Size = new Size(960, 560);
        }

        /// <summary>Dòng đầu trang của báo cáo: sở y tế, bệnh viện, đơn vị, như được giao.</summary>
        protected void DauTrang(params string[] dong)
        {
            this.lblDonVi.Text = string.Join(" - ", dong.Where(d => !string.IsNullOrEmpty(d)));
            this.lblDonVi.Visible = true;
        }

        /// <summary>Hiện khoảng ngày (từ ngày - đến ngày) trước nút Xem.</summary>
        protected void KhoangNgay(DateTime tuNgay, DateTime denNgay)
        {
            this.dtpTuNgay.Value = tuNgay;
            this.dtpDenNgay.Value = denNgay;
            this.ThemLoc("Từ ngày", this.dtpTuNgay);
            this.ThemLoc("Đến ngày", this.dtpDenNgay);
        }

        /// <summary>Thêm một ô lọc (có nhãn) vào trước các nút.</summary>
        protected void ThemLoc(string nhan, Control o)
        {
            int viTri = this.pnlLoc.Controls.IndexOf(this.btnXem);
            Label lbl = new Label { Text = nhan, AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
            this.pnlLoc.Controls.Add(lbl);
            this.pnlLoc.Controls.Add(o);
            this.pnlLoc.Controls.SetChildIndex(lbl, viTri);
            this.pnlLoc.Controls.SetChildIndex(o, viTri + 1);
        }

        /// <summary>Cho thêm, sửa, xóa dòng và lưu; người sửa và máy được ghi vào nhật ký.</summary>
        protected void ChoSua(string taikhoan, string tenmay)
        {
            this.taikhoan = string.IsNullOrEmpty(taikhoan) ? Utilities.Classes.ClsDangNhap.Taikhoan : taikhoan;
            this.tenmay = string.IsNullOrEmpty(tenmay) ? Utilities.Classes.ClsCauHinhMay.Tenmay : tenmay;
            this.btnXoa.Visible = this.btnLuu.Visible = true;
            this.grdDuLieu.ReadOnly = false;
            this.grdDuLieu.AllowUserToAddRows = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Dòng thêm mới của chính lưới làm DataGridView của Mono hỏng: cửa sổ cho thêm dòng dùng nút Thêm dòng.
            this.btnThem.Visible = this.grdDuLieu.AllowUserToAddRows;
            this.grdDuLieu.AllowUserToAddRows = false;
            this.TaiLai();
        }

        /// <summary>Đọc dữ liệu theo các giá trị cửa sổ được giao.</summary>
        protected virtual void TaiDuLieu() { }

        public void TaiLai()
        {
            try
            {
                this.TaiDuLieu();
            }
            catch (Exception ex)
            {
                this.objClsCommon.ErrorGetData(ex);
            }
        }

        protected void HienBang(string sql, params object[] thamSo)
        {
            this.tblDuLieu = ClsDuLieu.LayBang(sql, thamSo);
            this.grdDuLieu.DataSource = this.tblDuLieu;
            this.grdDuLieu.AutoResizeColumns();
            foreach (DataGridViewColumn cot in this.grdDuLieu.Columns)
            {
                cot.Width = Math.Max(cot.Width, 100);
                if (cot.ValueType == typeof(DateTime)) cot.DefaultCellStyle.Format = "dd/MM/yyyy HH:mm";
            }
        }

        /// <summary>Giá trị mặc định của cột cho dòng mới; cột bị ẩn khỏi lưới.</summary>
        protected void MacDinh(string cot, object giaTri)
        {
            this.tblDuLieu.Columns[cot].DefaultValue = giaTri;
            this.grdDuLieu.Columns[cot].Visible = false;
        }

        /// <summary>Đặt tiêu đề cột theo cặp (tên cột, tiêu đề).</summary>
        protected void TieuDeCot(params string[] cap)
        {
            for (int i = 0; i + 1 < cap.Length; i += 2)
                if (this.grdDuLieu.Columns.Contains(cap[i])) this.grdDuLieu.Columns[cap[i]].HeaderText = cap[i + 1];
        }

        /// <summary>Thêm một dòng với giá trị mặc định của cửa sổ và đặt con trỏ vào ô hiện đầu tiên chưa có giá trị.</summary>
        private void ThemDong()
        {
            if (this.tblDuLieu == null) return; // chưa đọc được dữ liệu (lỗi đã báo)
            this.grdDuLieu.EndEdit();
            DataRow moi = this.tblDuLieu.NewRow();
            this.tblDuLieu.Rows.Add(moi);
            DataGridViewRow dong = this.grdDuLieu.Rows.Cast<DataGridViewRow>().First(d => (d.DataBoundItem as DataRowView)?.Row == moi);
            this.grdDuLieu.CurrentCell = dong.Cells.Cast<DataGridViewCell>().Where(o => o.Visible).OrderBy(o => o.Value != DBNull.Value).First();
            this.grdDuLieu.Focus();
        }

        private void XoaDongChon()
        {
            // Các dòng có ô đang chọn, và dòng hiện tại.
            foreach (DataGridViewRow dong in this.grdDuLieu.SelectedCells.Cast<DataGridViewCell>().Select(o => o.OwningRow)
                .Concat(new[] { this.grdDuLieu.CurrentRow }).Where(d => d != null).Distinct().ToList())
                (dong.DataBoundItem as DataRowView)?.Delete();
        }

        /// <summary>Lưu thay đổi; trả về nội dung ghi nhật ký.</summary>
        protected virtual string Luu() { return null; }

        private void BamLuu()
        {
            try
            {
                this.grdDuLieu.EndEdit();
                this.BindingContext[this.tblDuLieu].EndCurrentEdit();
                string noiDung = this.Luu();
                ClsDuLieu.GhiNhatKy(this.taikhoan, this.tenmay, noiDung);
                MsgBoxAdv.Information("Đã lưu.");
                this.TaiLai();
            }
            catch (Exception ex)
            {
                this.objClsCommon.ErrorUpdate(ex);
            }
        }

        /// <summary>
        /// Ghi các dòng thêm, sửa, xóa của lưới vào bảng theo khóa; cột rỗng của dòng mới để cơ sở dữ liệu
        /// tự điền (mã tự tăng); dòng sửa mà không giá trị nào đổi (ô vào sửa rồi rời) không được ghi.
        /// Trả về nội dung nhật ký.
        /// </summary>
        protected string LuuBang(string bang, params string[] khoa)
        {
            int them = 0, sua = 0, xoa = 0;
            using (NpgsqlConnection ketNoi = new NpgsqlConnection(LibraryApp.ClsConnection.conn))
            {
                ketNoi.Open();
                using (NpgsqlTransaction gd = ketNoi.BeginTransaction())
                {
                    foreach (DataRow dong in this.tblDuLieu.Rows)
                    {
                        List<object> ts = new List<object>();
                        Func<object, string> p = v => { ts.Add(v); return "@p" + (ts.Count - 1); };
                        Func<string> dieuKien = () => string.Join(" AND ", khoa.Select(k => k + " = " + p(dong[k, DataRowVersion.Original])));
                        string sql;
                        if (dong.RowState == DataRowState.Added && this.tblDuLieu.Columns.Cast<DataColumn>().All(c => dong[c].Equals(c.DefaultValue)))
                            continue; // dòng đã thêm mà chưa nhập gì
                        if (dong.RowState == DataRowState.Added)
                        {
                            var cot = this.tblDuLieu.Columns.Cast<DataColumn>().Where(c => dong[c] != DBNull.Value).ToList();
                            sql = "INSERT INTO " + bang + " (" + string.Join(", ", cot.Select(c => c.ColumnName)) + ") VALUES (" + string.Join(", ", cot.Select(c => p(dong[c]))) + ")";
                            them++;
                        }
                        else if (dong.RowState == DataRowState.Modified && this.tblDuLieu.Columns.Cast<DataColumn>().Any(c => !dong[c].Equals(dong[c, DataRowVersion.Original])))
                        {
                            string gan = string.Join(", ", this.tblDuLieu.Columns.Cast<DataColumn>().Select(c => c.ColumnName + " = " + p(dong[c])));
                            sql = "UPDATE " + bang + " SET " + gan + " WHERE " + dieuKien();
                            sua++;
                        }
                        else if (dong.RowState == DataRowState.Deleted)
                        {
                            sql = "DELETE FROM " + bang + " WHERE " + dieuKien();
                            xoa++;
                        }
                        else continue;
                        ClsDuLieu.TaoLenh(ketNoi, sql, ts.ToArray()).ExecuteNonQuery();
                    }
                    gd.Commit();
                }
            }
            return string.Format("{0}: thêm {1}, sửa {2}, xóa {3} dòng {4}", this.Text, them, sua, xoa, bang);
        }
    }
}
