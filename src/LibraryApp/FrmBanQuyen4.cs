/*
 * An about dialog. It lists the product name and version from the application's assembly
 * information, then the licensed organisation's details from ClsSystemInfo, one per line in a
 * single label.
 */
using System.Drawing;
using System.Windows.Forms;
using Utilities.Classes;

namespace LibraryApp
{
    /// <summary>Giới thiệu: chương trình, phiên bản và đơn vị được cấp bản quyền.</summary>
    public class FrmBanQuyen4 : Form
    {
        public Label lblThongTin = new Label { Name = "lblThongTin", Dock = DockStyle.Fill, Padding = new Padding(12) };

        public FrmBanQuyen4()
        {
            this.Text = "Giới thiệu";
            this.lblThongTin.Text = string.Join("\n", Application.ProductName + " - Chẩn đoán hình ảnh", "Phiên bản: " + Application.ProductVersion, "",
                "Bản quyền sử dụng:", ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsSystemInfo.DiaChi, ClsSystemInfo.DienThoai);
            Button btnDong = new Button { Text = "Đóng", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            this.Controls.Add(this.lblThongTin);
            this.Controls.Add(btnDong);
            // The same button is both Accept and Cancel, so Enter or Esc closes the dialog with
            // DialogResult.OK.
            this.AcceptButton = this.CancelButton = btnDong;
            this.ClientSize = new Size(420, 220);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
