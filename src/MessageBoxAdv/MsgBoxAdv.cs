/*
 * Shows program messages in a small modal form with one or two buttons and returns which button
 * closed it. Confirm uses two buttons and is the only helper whose result matters. Error, Warning
 * and Information show a single close button. Each call creates the form, shows it over the active
 * form and disposes it afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MessageBoxAdv
{
    /// <summary>Hộp thông báo của chương trình.</summary>
    public static class MsgBoxAdv
    {
        /// <summary>
        /// True only when the "Có" button (Yes) is pressed. "Không", Esc or the window's close box
        /// give No or Cancel, which all return false.
        /// </summary>
        public static bool Confirm(string title, string text)
        {
            return Hien(title, text, "Có", "Không") == DialogResult.Yes;
        }

        public static void Error(string text, Exception ex)
        {
            // The exception message appears after a blank line. ex must not be null, because its
            // Message is read directly.
            Hien("Lỗi", text + "\n\n" + ex.Message, "Đóng", null);
        }

        public static void Warning(string text) { Hien("Cảnh báo", text, "Đóng", null); }

        public static void Information(string text) { Hien("Thông báo", text, "Đóng", null); }

        private static DialogResult Hien(string title, string text, string nutCo, string nutKhong)
        {
            // The using block disposes the form once the modal dialog returns.
            using (FrmMsgBox frm = new FrmMsgBox(title, text, nutCo, nutKhong))
                return frm.ShowDialog(Form.ActiveForm);
        }
    }

    /// <summary>
    /// Passing null as the second button text gives a single-button box.
    /// </summary>
    public class FrmMsgBox : Form
    {
        public Label lblNoiDung = new Label { Dock = DockStyle.Fill, Padding = new Padding(12), Name = "lblNoiDung" };
        public Button btnCo = new Button { Name = "btnCo", DialogResult = DialogResult.Yes, AutoSize = true };
        public Button btnKhong = new Button { Name = "btnKhong", DialogResult = DialogResult.No, AutoSize = true };

        public FrmMsgBox(string title, string text, string nutCo, string nutKhong)
        {
            // With right-to-left flow, the first control added sits rightmost. "Không" therefore
            // lands at the right, with "Có" to its left.
            FlowLayoutPanel nut = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40 };
            this.Text = title;
            this.lblNoiDung.Text = text;
            this.btnCo.Text = nutCo;
            this.btnKhong.Text = nutKhong;
            if (nutKhong != null) nut.Controls.Add(this.btnKhong);
            nut.Controls.Add(this.btnCo);
            // The Fill label is added before the bottom panel so that docking places the panel
            // first and the label takes only the remaining space.
            this.Controls.Add(this.lblNoiDung);
            this.Controls.Add(nut);
            this.AcceptButton = this.btnCo;
            // With a single button, Esc also triggers btnCo, so the one-button boxes close on Esc
            // too.
            this.CancelButton = nutKhong != null ? this.btnKhong : this.btnCo;
            this.ClientSize = new Size(420, 170);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MinimizeBox = this.MaximizeBox = false;
            this.ShowInTaskbar = false;
        }
    }
}
