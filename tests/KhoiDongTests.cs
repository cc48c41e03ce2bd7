/*
 * Starts the main window through the Ui runner, checks that the login dialog is owned by the
 * visible main window, and confirms that cancelling it closes and disposes the main window.
 */
using Xunit;
using LORDELIX.Diagnose.Forms;

namespace LORDELIX.Diagnose.Tests
{
    public class KhoiDongTests
    {
        public KhoiDongTests() { Db.LamMoi(); }

        [Fact]
        public void MoChuongTrinh_HienDangNhapTrenCuaSoChinh_HuyThiDong()
        {
            FrmMain2 main = null;
            bool daThay = false;
            Ui.Chay(() => main = new FrmMain2(),
                Ui.Khi<LibraryApp.FrmDangNhap>(f =>
                {
                    Assert.Same(main, f.Owner);
                    Assert.True(main.Visible);
                    daThay = true;
                    f.btnHuy.PerformClick();
                }));
            // The step only sets the flag when it runs, so a step that never fired fails here
            // instead of passing silently.
            Assert.True(daThay);
            Assert.True(main.IsDisposed);
        }
    }
}
