using System;
using System.Windows.Forms;
using Utilities.Classes;
using Utilities.Configuration.Forms;

namespace LORDELIX.Diagnose.Forms
{
    public partial class FrmMain2 : Form
    {
        private void bcCauHinhMatDoXuong_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
            // The settings form is reused while it lives; a new one is built only when it was
            // never opened or has been closed and disposed, and only then is the status form
            // shown.
            if (objFrmCauHinhCN == null || objFrmCauHinhCN.IsDisposed)
            {
                objFrmStatus.ShowForm();
                objFrmCauHinhCN = new FrmCauHinhXQ(2, ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, false);
            }
            objFrmCauHinhCN.MdiParent = this;
            objFrmCauHinhCN.Show();
            objFrmCauHinhCN.Activate();
            Cursor = Cursors.Default;
            objFrmStatus.Close();
        }

        private void FrmMain2_MdiChildActivate(object sender, EventArgs e)
        {

        }

        private void uiPanelManager_MdiTabCreated(object sender, Janus.Windows.UI.Dock.MdiTabEventArgs e)
        {
            // Any new MDI tab hides the picture box.
            pbCYVOVO.Visible = false;
        }

        private void uiPanelManager_MdiTabClosed(object sender, Janus.Windows.UI.Dock.MdiTabClosedEventArgs e)
        {
            // MdiChildren still counts the child whose tab is closing, so a count of one means the
            // last tab is going away and the picture box can be shown again.
            if (MdiChildren.GetLength(0) == 1)
            { pbCYVOVO.Visible = true; }
        }

        /// <summary>
        /// A cancelled login disposes this window while it is being shown (dangNhap); the runtime's
        /// follow-up on the disposed window is skipped and the program ends.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            try
            {
                base.SetVisibleCore(value);
            }
            catch (ObjectDisposedException) when (this.IsDisposed)
            {
            }
            if (this.IsDisposed)
            {
                this.ketThucVongLap();
            }
        }

        /// <summary>
        /// Disposing this window (exit, cancelled login) ends the program.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
            if (this.Disposing || this.IsDisposed)
            {
                this.ketThucVongLap();
            }
        }

        /// <summary>
        /// Ends the message loop whose main window this is. Mono addresses the quit message to the
        /// loop's main window, and one addressed to a destroyed window is lost, so this window is
        /// taken off the loop first.
        /// </summary>
        private void ketThucVongLap()
        {
            object luong = typeof(Application).GetNestedType("MWFThread", System.Reflection.BindingFlags.NonPublic)?.GetProperty("Current")?.GetValue(null);
            ApplicationContext context = luong?.GetType().GetProperty("Context").GetValue(luong) as ApplicationContext;
            if (context != null && context.MainForm == this) context.MainForm = null;
            Application.ExitThread();
        }
    }
}
