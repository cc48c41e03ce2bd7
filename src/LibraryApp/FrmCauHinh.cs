/*
 * A dialog for editing the PostgreSQL connection. It splits the current connection string into
 * host, port, database, user and password boxes. On save it rebuilds the string from them and
 * writes it to the conn app setting of the program's configuration file. ClsConnection.conn is not
 * changed here, so the running program keeps the old string.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using MessageBoxAdv;
using Npgsql;

namespace LibraryApp
{
    /// <summary>Cấu hình kết nối dữ liệu: lưu vào khóa conn của tệp cấu hình chương trình (dùng từ lần chạy sau).</summary>
    public class FrmCauHinh : Form
    {
        public TextBox txtMayChu = new TextBox { Name = "txtMayChu", Width = 220 };
        public TextBox txtCong = new TextBox { Name = "txtCong", Width = 220 };
        public TextBox txtCSDL = new TextBox { Name = "txtCSDL", Width = 220 };
        public TextBox txtNguoiDung = new TextBox { Name = "txtNguoiDung", Width = 220 };
        public TextBox txtMatKhau = new TextBox { Name = "txtMatKhau", Width = 220, UseSystemPasswordChar = true };
        public Button btnLuu = new Button { Name = "btnLuu", Text = "Lưu", AutoSize = true };

        public FrmCauHinh()
        {
            this.Text = "Cấu hình dữ liệu";
            TableLayoutPanel bang = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            string[] nhan = { "Máy chủ", "Cổng", "Cơ sở dữ liệu", "Người dùng", "Mật khẩu" };
            TextBox[] o = { this.txtMayChu, this.txtCong, this.txtCSDL, this.txtNguoiDung, this.txtMatKhau };
            for (int i = 0; i < o.Length; i++)
            {
                bang.Controls.Add(new Label { Text = nhan[i], AutoSize = true }, 0, i);
                bang.Controls.Add(o[i], 1, i);
            }
            bang.Controls.Add(this.btnLuu, 1, o.Length);
            this.Controls.Add(bang);
            this.ClientSize = new Size(380, 220);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            // The builder parses the current string so each box starts with the value in use.
            NpgsqlConnectionStringBuilder cs = new NpgsqlConnectionStringBuilder(ClsConnection.conn);
            this.txtMayChu.Text = cs.Host;
            this.txtCong.Text = cs.Port.ToString();
            this.txtCSDL.Text = cs.Database;
            this.txtNguoiDung.Text = cs.Username;
            this.txtMatKhau.Text = cs.Password;
            this.btnLuu.Click += this.btnLuu_Click;
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            try
            {
                // Starting from the existing string keeps any other keywords it holds and
                // overrides only these five. The password is not trimmed, so surrounding spaces
                // stay in it. A non-numeric port makes int.Parse throw, the catch reports it, and
                // nothing is saved.
                NpgsqlConnectionStringBuilder cs = new NpgsqlConnectionStringBuilder(ClsConnection.conn)
                {
                    Host = this.txtMayChu.Text.Trim(),
                    Port = int.Parse(this.txtCong.Text.Trim()),
                    Database = this.txtCSDL.Text.Trim(),
                    Username = this.txtNguoiDung.Text.Trim(),
                    Password = this.txtMatKhau.Text
                };
                Configuration cauHinh = ClsConnection.MoCauHinh();
                // Remove then Add writes the key fresh whether or not it existed before.
                cauHinh.AppSettings.Settings.Remove("conn");
                cauHinh.AppSettings.Settings.Add("conn", cs.ConnectionString);
                // Modified mode writes only the settings that changed back to the file.
                cauHinh.Save(ConfigurationSaveMode.Modified);
                MsgBoxAdv.Information("Đã lưu cấu hình dữ liệu. Cấu hình mới có hiệu lực từ lần chạy sau.");
                this.Close();
            }
            catch (Exception ex)
            {
                MsgBoxAdv.Error("Lỗi lưu cấu hình dữ liệu!", ex);
            }
        }
    }
}
