// Stand-in for the remote support program TeamViewerQS.exe (not shipped here): a small window saying what it stands for.
using System.Windows.Forms;

static class Program
{
    static void Main()
    {
        Form frm = new Form { Text = "TeamViewerQS", Width = 360, Height = 120, StartPosition = FormStartPosition.CenterScreen };
        frm.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Text = "Chương trình hỗ trợ từ xa (bản thay thế)." });
        Application.Run(frm);
    }
}
