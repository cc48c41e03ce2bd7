/*
 * Checks an account and password against nhanvien and publishes the employee's rights and working
 * date as public fields for the caller. The account matches case-insensitively, and the password
 * is compared after the database applies md5 to the typed text. On a match, each permission column
 * becomes a bool, the chosen working date is split into month and year strings, and the dialog
 * returns OK. Every failure shows a message and leaves the dialog open, so the caller should read
 * the fields only after an OK result.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataHelper;
using Janus.Windows.Common;
using MessageBoxAdv;

namespace LibraryApp
{
    /// <summary>Đăng nhập: tài khoản, mật khẩu và ngày làm việc; kiểm tra trong bảng nhanvien.</summary>
    public class FrmDangNhap : Form
    {
        public TextBox txtTaiKhoan = new TextBox { Name = "txtTaiKhoan", Width = 200 };
        public TextBox txtMatKhau = new TextBox { Name = "txtMatKhau", Width = 200, UseSystemPasswordChar = true };
        /// <summary>
        /// The picker shows day/month/year. Only its date part is kept at login.
        /// </summary>
        public DateTimePicker dtpNgayLV = new DateTimePicker { Name = "dtpNgayLV", Width = 200, Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
        public Button btnDongY = new Button { Name = "btnDongY", Text = "Đăng nhập", AutoSize = true };
        /// <summary>
        /// Its DialogResult lets this button close the dialog as Cancel without a handler.
        /// CancelButton also maps Esc to it.
        /// </summary>
        public Button btnHuy = new Button { Name = "btnHuy", Text = "Hủy", AutoSize = true, DialogResult = DialogResult.Cancel };

        /// <summary>
        /// Set to true only at the end of a successful login. On Cancel it stays false.
        /// </summary>
        public bool Login;
        /// <summary>
        /// Each flag is true only when its column in nhanvien holds "1" after trimming.
        /// </summary>
        public bool qAdmin, UserInAdminGroup, qFullControl, qNhap, qXuat, qXem, qChinh, qXoa;
        public DateTime NgayLV;
        /// <summary>
        /// These are all derived from NgayLV. A working day in March gives strThangKT "03",
        /// strThangNam "03/" followed by the year, and strNamKT the four-digit year.
        /// </summary>
        public string strUserName = "", strThangNam = "", strThangKT = "", strNamKT = "";
        private readonly FrmCauHinhMay.HopitalModule module;

        public FrmDangNhap(VisualStyle visualStyle, FrmCauHinhMay.HopitalModule module)
        {
            this.module = module;
            this.Text = "Đăng nhập";
            TableLayoutPanel bang = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            bang.Controls.Add(new Label { Text = "Tài khoản", AutoSize = true }, 0, 0);
            bang.Controls.Add(this.txtTaiKhoan, 1, 0);
            bang.Controls.Add(new Label { Text = "Mật khẩu", AutoSize = true }, 0, 1);
            bang.Controls.Add(this.txtMatKhau, 1, 1);
            bang.Controls.Add(new Label { Text = "Ngày làm việc", AutoSize = true }, 0, 2);
            bang.Controls.Add(this.dtpNgayLV, 1, 2);
            FlowLayoutPanel nut = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            nut.Controls.AddRange(new Control[] { this.btnHuy, this.btnDongY });
            bang.Controls.Add(nut, 1, 3);
            this.Controls.Add(bang);
            // Enter triggers login, and Esc triggers cancel.
            this.AcceptButton = this.btnDongY;
            this.CancelButton = this.btnHuy;
            this.ClientSize = new Size(360, 170);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = this.MinimizeBox = false;
            // The working date defaults to today but can be changed before logging in.
            this.dtpNgayLV.Value = DateTime.Today;
            this.btnDongY.Click += this.btnDongY_Click;
        }

        private void btnDongY_Click(object sender, EventArgs e)
        {
            string taiKhoan = this.txtTaiKhoan.Text.Trim();
            // Checked after trimming, so an account of only spaces is refused before any query
            // runs.
            if (taiKhoan.Equals(""))
            {
                MsgBoxAdv.Warning("Vui lòng nhập tài khoản.");
                this.txtTaiKhoan.Focus();
                return;
            }
            DataTable bang;
            try
            {
                // lower() on both sides makes the account match case-insensitive. The password is
                // sent untrimmed and hashed by md5 inside the query, so the stored matkhau must
                // hold that hash.
                bang = ClsDuLieu.LayBang("SELECT * FROM nhanvien WHERE lower(taikhoan) = lower(@p0) AND matkhau = md5(@p1)", taiKhoan, this.txtMatKhau.Text);
            }
            catch (Exception ex)
            {
                // A connection or query error keeps the dialog open so the user can try again.
                MsgBoxAdv.Error("Không kết nối được cơ sở dữ liệu.", ex);
                return;
            }
            if (bang.Rows.Count == 0)
            {
                // The same message covers both an unknown account and a wrong password.
                MsgBoxAdv.Warning("Tài khoản hoặc mật khẩu không đúng.");
                this.txtMatKhau.Focus();
                return;
            }
            DataRow nv = bang.Rows[0];
            // Only "1" grants a right. "0", any other text, or DBNull (which becomes "") all yield
            // false.
            Func<string, bool> quyen = cot => nv[cot].ToString().Trim() == "1";
            this.qAdmin = quyen("qadmin");
            this.qFullControl = quyen("qfull");
            this.qNhap = quyen("qnhap");
            this.qXuat = quyen("qxuat");
            this.qXem = quyen("qxem");
            this.qChinh = quyen("qchinh");
            this.qXoa = quyen("qxoa");
            // The group name is compared after trimming and upper-casing, so "admin" and " Admin "
            // both count.
            this.UserInAdminGroup = nv["nhom"].ToString().Trim().ToUpper() == "ADMIN";
            this.strUserName = nv["taikhoan"].ToString();
            // Date drops the time, which keeps later day comparisons on whole days.
            this.NgayLV = this.dtpNgayLV.Value.Date;
            this.strThangNam = this.NgayLV.ToString("MM/yyyy");
            this.strThangKT = this.NgayLV.ToString("MM");
            this.strNamKT = this.NgayLV.ToString("yyyy");
            this.Login = true;
            // Setting DialogResult closes the modal dialog and returns OK from ShowDialog.
            this.DialogResult = DialogResult.OK;
        }
    }
}
