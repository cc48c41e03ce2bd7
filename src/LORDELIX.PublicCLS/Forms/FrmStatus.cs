/*
 * A borderless, topmost "please wait" window centred on the screen. ShowForm shows it and repaints
 * at once, so the text appears even while the UI thread stays busy with the work that follows. The
 * overload replaces the message first.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LORDELIX.PublicCLS.Forms
{
    /// <summary>Cửa sổ nhỏ "vui lòng chờ" trong lúc mở chức năng.</summary>
    public class FrmStatus : Form
    {
        private readonly Label lblThongBao = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "Đang xử lý, vui lòng chờ ..." };

        public FrmStatus()
        {
            this.Controls.Add(this.lblThongBao);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(300, 60);
            this.ShowInTaskbar = false;
            this.TopMost = true;
        }

        public void ShowForm()
        {
            this.Show();
            this.Refresh();
        }

        public void ShowForm(string text)
        {
            this.lblThongBao.Text = text;
            this.ShowForm();
        }
    }
}
