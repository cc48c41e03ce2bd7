/*
 * Drives the main window FrmMain2 through login, machine and data configuration, permissions,
 * logout, exit and a few ribbon commands. It then checks the static session state, the ribbon and
 * status bar, and the database rows that result. The constructor calls Db.LamMoi, so each test
 * starts from a rebuilt schema. Most tests then seed department K1, room P1 and workstation M1 for
 * this machine with Db.CauHinhMay. Each test lists its UI steps as a sequence of lambdas, and
 * values captured inside them are asserted once the run returns.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LORDELIX.Diagnose.Forms;
using MessageBoxAdv;
using Utilities.Classes;
using Xunit;

namespace LORDELIX.Diagnose.Tests
{
    /// <summary>Các chức năng của chính cửa sổ chính: đăng nhập, cấu hình, phân quyền, đăng xuất, thoát, ...</summary>
    public class CuaSoChinhTests
    {
        /// <summary>
        /// Db.LamMoi drops and recreates the public schema from schema.sql and clears
        /// ClsBacSiTruc.Manv, so no session, shift row or parameter carries over from one test to
        /// the next.
        /// </summary>
        public CuaSoChinhTests() { Db.LamMoi(); }

        [Fact]
        public void DangNhap_TaiKhoanRongHoacSaiMatKhau_BiTuChoi_DungThiDienPhien()
        {
            // Seeds K1, P1 and M1 for this machine with the XQ test type, so the login does not
            // meet the unconfigured-machine warning.
            Db.CauHinhMay("XQ");
            FrmMain2 main = null;
            string thongBao1 = null, thongBao2 = null;
            // The empty pair and the wrong password each raise a message, and its label text is
            // stored for the checks at the end. Only the third pair, admin/admin, reaches the
            // session checks.
            Ui.Chay(() => main = new FrmMain2(),
                Ui.DangNhap("", ""),
                Ui.TraLoi(true, f => thongBao1 = f.lblNoiDung.Text),
                Ui.DangNhap("admin", "sai"),
                Ui.TraLoi(true, f => thongBao2 = f.lblNoiDung.Text),
                Ui.DangNhap("admin", "admin"),
                Ui.Luc(() =>
                {
                    Assert.Equal("admin", ClsDangNhap.Taikhoan);
                    Assert.Equal("ADMIN", ClsDangNhap.Manv);
                    Assert.True(ClsDangNhap.QuyenAdmin && ClsDangNhap.QuyenUserInAdminGroup && ClsDangNhap.DuocKham);
                    // ThangLV is today formatted as MM/yyyy, and the status bar joins today as
                    // dd/MM/yyyy with the same month, so these checks follow the clock rather than
                    // a fixed date.
                    Assert.Equal(DateTime.Today.ToString("MM/yyyy"), ClsDangNhap.ThangLV);
                    Assert.Equal("Ngày : " + DateTime.Today.ToString("dd/MM/yyyy") + " – Tháng : " + DateTime.Today.ToString("MM/yyyy"), Ui.O(main, "sbpThangLV").Text);
                    Assert.Equal("Quản Trị Hệ Thống", Ui.O(main, "sbpUsername").Text);
                    // A successful login must leave exactly one dmkhoql row mapping kho '03' to
                    // 'CT', and one open shift row (ketthuc still NULL) for ADMIN on workstation
                    // M1.
                    Assert.Equal(1, Db.Dem("SELECT count(*) FROM dmkhoql WHERE kho = '03' AND khoql = 'CT'"));
                    Assert.Equal(1, Db.Dem("SELECT count(*) FROM lichtruc WHERE manv = 'ADMIN' AND tenmay = 'M1' AND ketthuc IS NULL"));
                    Assert.Equal("ADMIN", ClsBacSiTruc.Manv);
                    Assert.Equal("1", ClsDangNhap.haHomTruoc);
                    // The film warehouse tab stays hidden because ha.khophimxq is not set to '1'
                    // here, while the admin account gets the permission and structure-update
                    // commands.
                    Assert.False(Ui.Tab(main, "rtKhoXQuang").Visible);
                    Assert.True(Ui.Lenh(main, "dcPhanQuyen").Enabled && Ui.Lenh(main, "bcCapNhatCauTruc").Enabled);
                }));
            // These substring checks run after the whole sequence, on the texts captured from the
            // two rejection messages.
            Assert.Contains("tài khoản", thongBao1);
            Assert.Contains("không đúng", thongBao2);
        }

        [Fact]
        public void DangNhap_LanHai_KhongThemThamSo_KhoPhimTheoThamSo()
        {
            Db.CauHinhMay("XQ");
            // The first login, with nothing else to do, lets the application seed its parameter
            // rows in the system table.
            Ui.ChayDaDangNhap(null, Ui.Luc(() => { }));
            int soThamSo = Db.Dem("SELECT count(*) FROM system");
            // More than 20 rows shows that seeding happened, and the exact count is kept to
            // compare after the second login.
            Assert.True(soThamSo > 20);
            // Turning ha.khophimxq on must make rtKhoXQuang visible on the next login. That login
            // must not insert further parameters, so the count stays equal.
            Db.Chay("UPDATE system SET giatri = '1' WHERE tents = 'ha.khophimxq'");
            Ui.ChayDaDangNhap(null, Ui.Chinh(m => Assert.True(Ui.Tab(m, "rtKhoXQuang").Visible)));
            Assert.Equal(soThamSo, Db.Dem("SELECT count(*) FROM system"));
        }

        [Fact]
        public void DangNhap_MayChuaCauHinh_CanhBaoVaKhoaRibbonTruTroGiup()
        {
            // Db.CauHinhMay is not called here, so cauhinhmay has no row for this machine.
            FrmMain2 main = null;
            string canhBao = null;
            Ui.Chay(() => main = new FrmMain2(),
                Ui.DangNhap("admin", "admin"),
                Ui.TraLoi(true, f => canhBao = f.lblNoiDung.Text),
                Ui.Luc(() =>
                {
                    // With the machine unconfigured, the diagnosis tab and CLS config are locked.
                    // Machine config, help, logout and exit stay enabled, so the user can still
                    // configure the machine or leave.
                    Assert.False(Ui.Tab(main, "rtChanDoan").Enabled);
                    Assert.False(Ui.Lenh(main, "dcCauHinhCLS").Enabled);
                    Assert.True(Ui.Lenh(main, "dcCauHinhMay").Enabled);
                    Assert.True(Ui.Tab(main, "rtTroGiup").Enabled && Ui.Lenh(main, "dcDangXuat").Enabled && Ui.Lenh(main, "dcKetThuc").Enabled);
                    Assert.False(Ui.Tab(main, "rtKhoXQuang").Visible);
                }));
            Assert.Contains("Chưa cấu hình hệ thống", canhBao);
            // No shift row is opened for an unconfigured machine.
            Assert.Equal(0, Db.Dem("SELECT count(*) FROM lichtruc"));
        }

        [Fact]
        public void CauHinhMay_ChonKhoaPhong_LuuThiMoKhoaRibbonVaVaoLichTrucMotLan()
        {
            // Only the department and room are seeded; the cauhinhmay row itself must come from
            // saving FrmCauHinhMay.
            Db.Chay("INSERT INTO donvi (madv, tendv) VALUES ('K1', 'Khoa chẩn đoán hình ảnh')");
            Db.Chay("INSERT INTO phong (maphong, tenphong, madv) VALUES ('P1', 'Phòng X-Quang', 'K1')");
            FrmMain2 main = null;
            // The first answer dismisses the unconfigured-machine warning before the menu is used.
            Ui.Chay(() => main = new FrmMain2(),
                Ui.DangNhap("admin", "admin"),
                Ui.TraLoi(true),
                Ui.Chinh(m => Ui.BamMenu(m, "dcCauHinhMay")),
                Ui.Khi<LibraryApp.FrmCauHinhMay>(f =>
                {
                    // SelectedValue picks K1 and P1 by key, and M1 is the workstation name that
                    // ends up in cauhinhmay.tenmay.
                    f.cboDonVi.SelectedValue = "K1";
                    f.cboPhong.SelectedValue = "P1";
                    f.txtTenMay.Text = "M1";
                    f.btnLuu.PerformClick();
                }),
                Ui.Luc(() =>
                {
                    // After saving, ClsCauHinhMay holds the new config and the diagnosis tab is
                    // enabled in the same session, without logging in again.
                    Assert.Equal("K1", ClsCauHinhMay.Madv);
                    Assert.Equal("Phòng X-Quang", ClsCauHinhMay.Tenphong);
                    Assert.True(Ui.Tab(main, "rtChanDoan").Enabled);
                }),
                Ui.Chinh(m => Ui.BamMenu(m, "dcCauHinhMay")),
                Ui.Khi<LibraryApp.FrmCauHinhMay>(f => f.btnLuu.PerformClick()));
            // The saved row is looked up by Environment.MachineName and module DIAGNOSE, the same
            // key Db.CauHinhMay writes.
            Assert.Equal("M1", Db.GiaTri("SELECT tenmay FROM cauhinhmay WHERE tenmayw = @p0 AND module = 'DIAGNOSE'", Environment.MachineName));
            // Saving the config a second time must not open a second shift row for ADMIN.
            Assert.Equal(1, Db.Dem("SELECT count(*) FROM lichtruc WHERE manv = 'ADMIN' AND ketthuc IS NULL"));
        }

        [Fact]
        public void CauHinhDuLieu_LuuChuoiKetNoiVaoTepCauHinh()
        {
            // The connection string is stored in the config file next to the FrmMain2 assembly.
            // Its text is saved here and written back in finally, so later tests keep the test
            // database even if an assertion fails.
            string tep = typeof(FrmMain2).Assembly.Location + ".config";
            string cu = File.ReadAllText(tep);
            try
            {
                Db.CauHinhMay("XQ");
                Ui.ChayDaDangNhap(null,
                    Ui.Chinh(m => Ui.BamMenu(m, "dcCauHinhDuLieu")),
                    Ui.Khi<LibraryApp.FrmCauHinh>(f =>
                    {
                        // Before the change, the form shows the current database name,
                        // lordelix_test.
                        Assert.Equal("lordelix_test", f.txtCSDL.Text);
                        f.txtCSDL.Text = "benhvien";
                        f.btnLuu.PerformClick();
                    }),
                    Ui.TraLoi(true));
                // MoCauHinh reads the config again, so this checks what was written to the file
                // under the conn key.
                Assert.Contains("Database=benhvien", LibraryApp.ClsConnection.MoCauHinh().AppSettings.Settings["conn"].Value);
            }
            finally
            {
                File.WriteAllText(tep, cu);
            }
        }

        [Fact]
        public void PhanQuyen_LuuQuyen_LanDangNhapSauApDungDungNhuDaLuu()
        {
            Db.CauHinhMay("XQ");
            // NV1 logs in as an with password '1', and the row stores md5('1'), so the login goes
            // through the hash.
            Db.Chay("INSERT INTO nhanvien (manv, holot, ten, taikhoan, matkhau, nhom, duockham) VALUES ('NV1', 'Lê', 'An', 'an', md5('1'), 'USER', 1)");
            Ui.ChayDaDangNhap(null,
                Ui.Chinh(m => Ui.BamMenu(m, "dcPhanQuyen")),
                Ui.Luc(() =>
                {
                    // The permission form is looked up among all open forms rather than MDI
                    // children; Single fails if none or several are open.
                    Role.FrmPhanQuyenND f = Application.OpenForms.OfType<Role.FrmPhanQuyenND>().Single();
                    f.cboNhanVien.SelectedValue = "NV1";
                    // bcGioiThieu must not appear among the grantable commands. Unticking Được
                    // dùng on bcBatThuong is the only change saved.
                    Assert.DoesNotContain(f.tblDuLieu.Rows.Cast<System.Data.DataRow>(), d => d["lenh"].ToString() == "bcGioiThieu");
                    f.tblDuLieu.Select("lenh = 'bcBatThuong'")[0]["Được dùng"] = false;
                    f.btnLuu.PerformClick();
                }),
                Ui.DaLuu());
            // The unticked command reads back as right 0 for NV1.
            Assert.Equal(0, Db.Dem("SELECT quyen FROM phanquyen WHERE manv = 'NV1' AND lenh = 'bcBatThuong'"));
            FrmMain2 main = null;
            // A new window logged in as an must apply the stored rights. The denied command is
            // disabled and an allowed one enabled, and the permission command is disabled for this
            // USER group member.
            Ui.Chay(() => main = new FrmMain2(), Ui.DangNhap("an", "1"), Ui.Luc(() =>
            {
                Assert.False(Ui.Lenh(main, "bcBatThuong").Enabled);
                Assert.True(Ui.Lenh(main, "bcDanhGia").Enabled);
                Assert.False(Ui.Lenh(main, "dcPhanQuyen").Enabled);
            }));
        }

        [Fact]
        public void DangXuat_DongCuaSoConVaLichTruc_HoiDangNhapLai()
        {
            Db.CauHinhMay("XQ");
            FrmMain2 main = null;
            bool hoiLai = false;
            // One MDI child is opened before logout so the test can check that logout closes it.
            Ui.Chay(() => main = new FrmMain2(),
                Ui.DangNhap("admin", "admin"),
                Ui.Chinh(m => Ui.Bam(m, "bcDanhGia")),
                Ui.Chinh(m => { Assert.Single(m.MdiChildren); Ui.BamMenu(m, "dcDangXuat"); }),
                Ui.TraLoi(true),
                Ui.Khi<LibraryApp.FrmDangNhap>(f =>
                {
                    // The flag shows the login prompt came back. By then the children, the on-call
                    // doctor, the status bar user and every open shift row must already be
                    // cleared.
                    hoiLai = true;
                    Assert.Empty(main.MdiChildren);
                    Assert.Equal("", ClsBacSiTruc.Manv);
                    Assert.Equal("", Ui.O(main, "sbpUsername").Text);
                    Assert.Equal(0, Db.Dem("SELECT count(*) FROM lichtruc WHERE ketthuc IS NULL"));
                    // Cancelling the prompt ends the run.
                    f.btnHuy.PerformClick();
                }));
            Assert.True(hoiLai);
        }

        [Fact]
        public void KetThuc_XoaThuMucCapture_TraLoiKhongThiVanChayVaGiuLichTruc_CoThiDongLichTruc()
        {
            Db.CauHinhMay("XQ");
            // A capture folder with a subfolder is created under the startup path, to check that
            // exit removes the folder with its contents.
            string capture = Path.Combine(Application.StartupPath, "capture");
            Directory.CreateDirectory(Path.Combine(capture, "a"));
            FrmMain2 main = null;
            Ui.Chay(() => main = new FrmMain2(),
                Ui.DangNhap("admin", "admin"),
                Ui.Chinh(m => Ui.BamMenu(m, "dcKetThuc")),
                Ui.TraLoi(false),
                Ui.Luc(() =>
                {
                    // After answering no, the window is still alive but the capture folder is
                    // already gone and the shift row is still open, so deleting the folder does
                    // not depend on the answer.
                    Assert.False(main.IsDisposed);
                    Assert.False(Directory.Exists(capture));
                    Assert.Equal(1, Db.Dem("SELECT count(*) FROM lichtruc WHERE ketthuc IS NULL"));
                    Ui.BamMenu(main, "dcKetThuc");
                }),
                Ui.TraLoi(true));
            // Answering yes the second time disposes the window and closes the open shift row.
            Assert.True(main.IsDisposed);
            Assert.Equal(0, Db.Dem("SELECT count(*) FROM lichtruc WHERE ketthuc IS NULL"));
        }

        [Fact]
        public void CapNhatCauTruc_ChayHaiLanKhongLoi()
        {
            Db.CauHinhMay("XQ");
            // Running the structure update twice checks that it can repeat on an already updated
            // schema; afterwards the newest form must not be a FrmMsgBox.
            Ui.ChayDaDangNhap(null,
                Ui.Chinh(m => Ui.Bam(m, "bcCapNhatCauTruc")),
                Ui.Chinh(m => Ui.Bam(m, "bcCapNhatCauTruc")),
                Ui.Luc(() => Assert.IsNotType<FrmMsgBox>(Ui.MoiNhat())));
            // The update must add pshinhanh.chon, cauhinhcls.test_cls, a single MRI row in loaicls
            // and the birads table, and must leave psmotabenhly without foreign keys.
            Assert.True(DataHelper.ClsDuLieu.CoCot("pshinhanh", "chon") && DataHelper.ClsDuLieu.CoCot("cauhinhcls", "test_cls"));
            Assert.Equal(1, Db.Dem("SELECT count(*) FROM loaicls WHERE maloai = 'MRI'"));
            Assert.Equal(0, Db.Dem("SELECT count(*) FROM information_schema.table_constraints WHERE table_name = 'psmotabenhly' AND constraint_type = 'FOREIGN KEY'"));
            Assert.Equal(1, Db.Dem("SELECT count(*) FROM information_schema.tables WHERE table_name = 'birads'"));
        }

        [Fact]
        public void GioiThieu_HienPhienBanVaBanQuyenBiTuChoi()
        {
            Db.CauHinhMay("XQ");
            string thongTin = null;
            Ui.ChayDaDangNhap(null,
                Ui.Chinh(m => Ui.BamO(m, "sbpThongTin")),
                Ui.Khi<LibraryApp.FrmBanQuyen4>(f => { thongTin = f.lblThongTin.Text; f.Close(); }));
            // The about box must show the running product version and the unsupported-version
            // notice, and ClsSystemInfo.BLicense must stay false.
            Assert.Contains(Application.ProductVersion, thongTin);
            Assert.Contains("***PHIÊN BẢN KHÔNG HỖ TRỢ***", thongTin);
            Assert.False(ClsSystemInfo.BLicense);
        }

        [Fact]
        public void HoTroTuXa_ChayTeamViewerQS()
        {
            Db.CauHinhMay("XQ");
            // Matches TeamViewerQS by process name, or, for processes run under mono, by reading
            // /proc/<id>/cmdline, which exists only on Linux. A process whose main module or
            // command line cannot be read throws and is skipped by the catch.
            Func<Process[]> tim = () => Process.GetProcesses().Where(p => { try { return p.ProcessName.Contains("TeamViewerQS") || p.MainModule.FileName.Contains("mono") && File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("TeamViewerQS"); } catch { return false; } }).ToArray();
            Ui.ChayDaDangNhap(null, Ui.Chinh(m => Ui.Bam(m, "bcRemote")));
            Process[] chay = tim();
            // The found processes are killed before the assertion, which only needs the array, so
            // a launched helper does not outlive the test.
            foreach (Process p in chay) p.Kill();
            Assert.NotEmpty(chay);
        }

        [Fact]
        public void Logo_AnKhiCoCuaSoCon_HienLaiKhiDongCuaSoCuoi()
        {
            Db.CauHinhMay("XQ");
            FrmMain2 main = null;
            // The logo is the one PictureBox placed directly on the main window; Single fails if
            // there are none or several.
            Func<PictureBox> logo = () => main.Controls.OfType<PictureBox>().Single();
            // Opening an MDI child must hide the logo, and closing the last child must show it
            // again.
            Ui.Chay(() => main = new FrmMain2(),
                Ui.DangNhap("admin", "admin"),
                Ui.Chinh(m => { Assert.True(logo().Visible); Ui.Bam(m, "bcDanhGia"); }),
                Ui.Chinh(m => { Assert.False(logo().Visible); m.MdiChildren[0].Close(); }),
                Ui.Luc(() => Assert.True(logo().Visible)));
        }
    }
}
