/*
 * Opens catalogue and configuration windows from the ribbon, edits their DataTable rows, saves
 * them, and checks the rows and log entries that reach the database. Each test starts from a
 * rebuilt schema via Db.LamMoi and usually seeds the machine with Db.CauHinhMay. The list of test
 * types passed to Db.CauHinhMay decides whether commands that need a CLS configuration open or
 * refuse. ThemVaLuu writes rows straight into tblDuLieu and presses Lưu, so these tests exercise
 * the save path rather than typing into the grid. Several tests also change a system parameter or
 * drop a column between steps to check how the next command reacts.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LORDELIX.Diagnose.Forms;
using LORDELIX.PublicCLS.Forms;
using Utilities.Configuration.Forms;
using Utilities.Forms.Subclinical.Diagnose;
using Xunit;

namespace LORDELIX.Diagnose.Tests
{
    /// <summary>Cửa sổ danh mục và cấu hình mở từ ribbon: đọc dòng, thêm, sửa, xóa, lưu một lần và ghi nhật ký.</summary>
    public class DanhMucTests
    {
        public DanhMucTests() { Db.LamMoi(); }

        /// <summary>Thêm một dòng vào lưới của cửa sổ rồi bấm Lưu.</summary>
        private static void ThemVaLuu(FrmLuoi f, params object[] capGiaTri)
        {
            // NewRow gives a row with the table's columns and defaults, but it is not part of the
            // table until Rows.Add.
            DataRow dong = f.tblDuLieu.NewRow();
            // capGiaTri alternates column name and value: ("mabt", "BT1", "tenbt", "Nốt mờ") sets
            // mabt to BT1 and tenbt to Nốt mờ. An odd count makes capGiaTri[i + 1] run past the
            // end and throw, and an unknown column name throws from the row indexer.
            for (int i = 0; i < capGiaTri.Length; i += 2) dong[(string)capGiaTri[i]] = capGiaTri[i + 1];
            f.tblDuLieu.Rows.Add(dong);
            f.btnLuu.PerformClick();
        }


        [Fact]
        public void BatThuong_ThemDongCuaKhoa_LuuVaGhiNhatKy_MoLaiKhongTaoCuaSoMoi()
        {
            Db.CauHinhMay("XQ");
            FrmBatThuong dau = null;
            // Pressing bcBatThuong again after opening another form must return the same instance
            // and make it the active child, not create a second window.
            Ui.ChayDaDangNhap(null,
                Ui.Chinh(m => Ui.Bam(m, "bcBatThuong")),
                Ui.Chinh(m => { dau = Ui.Con<FrmBatThuong>(m); ThemVaLuu(dau, "mabt", "BT1", "tenbt", "Nốt mờ"); }),
                Ui.DaLuu(),
                Ui.Chinh(m => { Assert.Equal(1, dau.tblDuLieu.Rows.Count); Ui.Bam(m, "bcDanhGia"); Ui.Bam(m, "bcBatThuong"); }),
                Ui.Chinh(m => { Assert.Same(dau, Ui.Con<FrmBatThuong>(m)); Assert.Same(dau, m.ActiveMdiChild); }));
            // Only mabt and tenbt are supplied, yet the saved row carries madv K1, the department
            // of this machine from Db.CauHinhMay.
            Assert.Equal("K1", Db.GiaTri("SELECT madv FROM batthuong WHERE mabt = 'BT1'"));
            // The log entry is filed under module '6' for the logged-in admin, and its text
            // mentions one added row and the batthuong table.
            Assert.Equal(1, Db.Dem("SELECT count(*) FROM nhatky WHERE module = '6' AND taikhoan = 'admin' AND noidung LIKE '%thêm 1%batthuong'"));
        }

        [Fact]
        public void BatThuong_MayChuaCauHinhCLS_BaoChuaCauHinh()
        {
            // No test types are passed, so M1 has no cauhinhcls row and the abnormality catalogue
            // must refuse to open.
            Db.CauHinhMay();
            string thongBao = null;
            Ui.ChayDaDangNhap(null, Ui.Chinh(m => Ui.Bam(m, "bcBatThuong")), Ui.TraLoi(true, f => thongBao = f.lblNoiDung.Text),
                Ui.Chinh(m => Assert.Empty(m.MdiChildren)));
            Assert.Contains("chưa được cấu hình", thongBao);
        }

        [Fact]
        public void DanhGia_SuaVaXoaDong_LuuVaoBang()
        {
            Db.CauHinhMay("XQ");
            // Two rows are inserted positionally into danhgia. D1 is renamed and D2 deleted, both
            // in one save.
            Db.Chay("INSERT INTO danhgia VALUES ('D1', 'Tốt'), ('D2', 'Xấu')");
            Ui.ChayDaDangNhap(null,
                Ui.Chinh(m => Ui.Bam(m, "bcDanhGia")),
                Ui.Chinh(m =>
                {
                    FrmDanhGia f = Ui.Con<FrmDanhGia>(m);
                    f.tblDuLieu.Select("madg = 'D1'")[0]["tendg"] = "Bình thường";
                    // btnXoa works on the current grid row, so the current cell is first moved to
                    // the row whose madg is D2.
                    f.grdDuLieu.CurrentCell = f.grdDuLieu.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["madg"].Value == "D2").Cells[0];
                    f.btnXoa.PerformClick();
                    f.btnLuu.PerformClick();
                }),
                Ui.DaLuu());
            Assert.Equal("Bình thường", Db.GiaTri("SELECT tendg FROM danhgia WHERE madg = 'D1'"));
            Assert.Equal(0, Db.Dem("SELECT count(*) FROM danhgia WHERE madg = 'D2'"));
        }

        [Fact]
        public void BiRads_TruocCapNhatCauTrucBaoLoiKhongThemDong_SauCapNhatThemDong()
        {
            Db.CauHinhMay("XQ");
            // Before the structure update the birads table does not exist, so opening the form
            // reports a read error. Thêm is pressed in that state, and bcCapNhatCauTruc then
            // creates the table.
            Ui.ChayDaDangNhap(null,
                Ui.Chinh(m => Ui.Bam(m, "bcBiRads")),
                Ui.TraLoi(true), // chưa có bảng birads: lỗi đọc dữ liệu
                Ui.Chinh(m => { Ui.Con<FrmBiRads>(m).btnThem.PerformClick(); Ui.Bam(m, "bcCapNhatCauTruc"); }),
                Ui.Chinh(m =>
                {
                    FrmBiRads f = Ui.Con<FrmBiRads>(m);
                    // btnXem reloads the grid now that the table exists, before the row is added.
                    f.btnXem.PerformClick();
                    ThemVaLuu(f, "ma", "4A", "ten", "Nghi ngờ thấp");
                }),
                Ui.DaLuu());
            Assert.Equal("Nghi ngờ thấp", Db.GiaTri("SELECT ten FROM birads WHERE ma = '4A'"));
        }

        [Fact]
        public void BenhLy_TheoThamSoMoTa_MoFrmBenhLyHoacFrmBenhLy2_ThieuCotFolderThiTuChoi()
        {
            Db.CauHinhMay("XQ");
            string canhBao = null;
            Ui.ChayDaDangNhap(null,
                Ui.Chinh(m => Ui.Bam(m, "bcBenhLy")),
                Ui.Chinh(m =>
                {
                    FrmBenhLy f = Ui.Con<FrmBenhLy>(m);
                    // IsNotType compares the exact runtime type, so it tells FrmBenhLy apart from
                    // FrmBenhLy2.
                    Assert.IsNotType<FrmBenhLy2>(f);
                    Assert.False(f.tblDuLieu.Columns.Contains("mota"));
                    ThemVaLuu(f, "mabl", "BL1", "tenbl", "Viêm phổi", "maloai", "XQ");
                }),
                Ui.DaLuu(),
                Ui.Chinh(m => { Db.Chay("UPDATE system SET giatri = '0' WHERE tents = 'ha.sudungmotabenhly'"); Ui.Bam(m, "bcBenhLy"); }),
                Ui.Chinh(m =>
                {
                    FrmBenhLy2 f = Ui.Con<FrmBenhLy2>(m);
                    // Rows[0] is BL1, the only disease row saved earlier in this test.
                    f.tblDuLieu.Rows[0]["ketluan"] = "Viêm phổi thùy dưới";
                    f.btnLuu.PerformClick();
                }),
                Ui.DaLuu(),
                Ui.Chinh(m => { foreach (Form con in m.MdiChildren) con.Close(); Db.Chay("ALTER TABLE benhly DROP COLUMN folder"); Ui.Bam(m, "bcBenhLy"); }),
                Ui.TraLoi(true, f => canhBao = f.lblNoiDung.Text),
                Ui.Chinh(m => Assert.Empty(m.MdiChildren)));
            // The conclusion edited in FrmBenhLy2 is stored in benhly. Dropping benhly.folder then
            // makes the next open fail with the thiếu cấu trúc warning, and no window opens.
            Assert.Equal("Viêm phổi thùy dưới", Db.GiaTri("SELECT ketluan FROM benhly WHERE mabl = 'BL1'"));
            Assert.Contains("thiếu cấu trúc", canhBao);
        }

        [Fact]
        public void MoTaBenhLy_DongTaiMuiHongORieng_HienTheoThamSo()
        {
            Db.CauHinhMay("XQ");
            // tmh splits the rows: the 0 row shows in FrmMoTaBenhLy and the 1 row in
            // FrmMoTaBenhLyTMH.
            Db.Chay("INSERT INTO motabenhly (mamt, tenmt, tmh) VALUES ('M1', 'Phổi', 0), ('T1', 'Xoang', 1)");
            Ui.ChayDaDangNhap(null,
                Ui.Chinh(m => { Ui.Bam(m, "bcMoTaBenhLy"); Ui.Bam(m, "bcMoTaBenhLyTMH"); }),
                Ui.Chinh(m =>
                {
                    Assert.Equal("M1", Ui.Con<FrmMoTaBenhLy>(m).tblDuLieu.Rows.Cast<DataRow>().Single()["mamt"]);
                    FrmMoTaBenhLyTMH tmh = Ui.Con<FrmMoTaBenhLyTMH>(m);
                    Assert.Equal("T1", tmh.tblDuLieu.Rows.Cast<DataRow>().Single()["mamt"]);
                    // The row added through the TMH form does not set tmh, yet it is saved with
                    // tmh 1.
                    ThemVaLuu(tmh, "mamt", "T2", "tenmt", "Họng", "noidung", "Niêm mạc hồng");
                }),
                Ui.DaLuu());
            Assert.Equal(1, Db.Dem("SELECT tmh FROM motabenhly WHERE mamt = 'T2'"));
            // With ha.sudungmotabenhly at '2', only the TMH command is visible. With '0', the TMH
            // command is hidden.
            Db.Chay("UPDATE system SET giatri = '2' WHERE tents = 'ha.sudungmotabenhly'");
            Ui.ChayDaDangNhap(null, Ui.Chinh(m =>
            {
                Assert.False(Ui.Lenh(m, "bcMoTaBenhLy").Visible);
                Assert.True(Ui.Lenh(m, "bcMoTaBenhLyTMH").Visible);
                Assert.False(Ui.Lenh(m, "bcChiTietMoTaBenhLy").Visible);
            }));
            Db.Chay("UPDATE system SET giatri = '0' WHERE tents = 'ha.sudungmotabenhly'");
            Ui.ChayDaDangNhap(null, Ui.Chinh(m => Assert.False(Ui.Lenh(m, "bcMoTaBenhLyTMH").Visible)));
        }

        [Fact]
        public void ChiTietMoTaBenhLy_ThemDong()
        {
            Db.CauHinhMay("XQ");
            Ui.ChayDaDangNhap(null, Ui.Chinh(m => Ui.Bam(m, "bcChiTietMoTaBenhLy")),
                Ui.Chinh(m => ThemVaLuu(Ui.Con<FrmChiTietMTBL>(m), "mamt", "M1", "stt", 1, "noidung", "Bờ đều")),
                Ui.DaLuu());
            Assert.Equal("Bờ đều", Db.GiaTri("SELECT noidung FROM chitietmtbl WHERE mamt = 'M1'"));
        }

        [Fact]
        public void CauHinhCLS_ThemLoaiChoMayNay_ChucNangKhacThayCauHinh()
        {
            // No test types at first; the XQ type is added through FrmCauHinhCLS itself.
            Db.CauHinhMay();
            Ui.ChayDaDangNhap(null,
                Ui.Chinh(m => Ui.Bam(m, "bcCauHinhCLS")),
                Ui.Chinh(m => ThemVaLuu(Ui.Con<FrmCauHinhCLS>(m), "maloai", "XQ")),
                Ui.DaLuu(),
                Ui.Chinh(m => Ui.Bam(m, "bcBatThuong")),
                Ui.Chinh(m => Ui.Con<FrmBatThuong>(m)));
            // The saved row takes madv, maphong and tenmay from this machine's configuration, and
            // afterwards bcBatThuong opens its form instead of refusing.
            Assert.Equal(1, Db.Dem("SELECT count(*) FROM cauhinhcls WHERE madv = 'K1' AND maphong = 'P1' AND tenmay = 'M1' AND maloai = 'XQ'"));
        }

        [Fact]
        public void CauHinhSieuAm_ChiSuaDuocKhiCoQuyen()
        {
            Db.CauHinhMay("XQ");
            // NV1 is a USER group member with no rights rows, used to check the read-only view.
            Db.Chay("INSERT INTO nhanvien (manv, holot, ten, taikhoan, matkhau, nhom) VALUES ('NV1', 'Lê', 'An', 'an', md5('1'), 'USER')");
            Ui.ChayDaDangNhap(null, Ui.Chinh(m => Ui.Bam(m, "bcCauHinhSieuAm")),
                Ui.Chinh(m => ThemVaLuu(Ui.Con<FrmCauHinhSieuAm>(m), "nhom", 3, "ma", "EF", "ten", "Phân suất tống máu", "donvitinh", "%")),
                Ui.DaLuu());
            Assert.Equal("%", Db.GiaTri("SELECT donvitinh FROM cauhinhsatim WHERE ma = 'EF'"));
            // Logged in as an, the form opens without a save button and with a read-only grid, and
            // it still lists at least four rows.
            Ui.Chay(() => new FrmMain2(), Ui.DangNhap("an", "1"), Ui.Chinh(m => Ui.Bam(m, "bcCauHinhSieuAm")),
                Ui.Chinh(m => { FrmCauHinhSieuAm f = Ui.Con<FrmCauHinhSieuAm>(m); Assert.False(f.btnLuu.Visible); Assert.True(f.grdDuLieu.ReadOnly); Assert.True(f.tblDuLieu.Rows.Count >= 4); }));
        }

        [Fact]
        public void CauHinhXQ_NhuAnhVaMatDoXuong_MoCungLuc_MoiCuaSoDongCuaLoaiMinh()
        {
            Db.CauHinhMay("XQ");
            // One row per loai: the loai 1 row belongs to the first window and the loai 2 row to
            // the second.
            Db.Chay("INSERT INTO cauhinhxq (loai, ma, ten) VALUES (1, 'A', 'Nhũ ảnh'), (2, 'B', 'Mật độ xương')");
            Ui.ChayDaDangNhap(null,
                Ui.Chinh(m => { Ui.Bam(m, "bcCauHinhNhuAnh"); Ui.Bam(m, "bcCauHinhMatDoXuong"); }),
                Ui.Chinh(m =>
                {
                    // hai follows MdiChildren order, which this test takes to be the order in
                    // which the two commands were pressed.
                    FrmCauHinhXQ[] hai = m.MdiChildren.OfType<FrmCauHinhXQ>().ToArray();
                    Assert.Equal(2, hai.Length);
                    Assert.Equal("A", hai[0].tblDuLieu.Rows.Cast<DataRow>().Single()["ma"]);
                    ThemVaLuu(hai[1], "ma", "C", "ten", "T-score");
                }),
                Ui.DaLuu());
            // Dem reads the loai of the new row C, which is 2, so each window saves rows of its
            // own type.
            Assert.Equal(2, Db.Dem("SELECT loai FROM cauhinhxq WHERE ma = 'C'"));
        }

        [Fact]
        public void PhimMacDinh_XQuangMo_ChupCTCanCauHinhCCT()
        {
            Db.CauHinhMay("XQ");
            string thongBao = null;
            Ui.ChayDaDangNhap(null,
                Ui.Chinh(m => Ui.Bam(m, "bcPhimXQuangMacDinh")),
                Ui.Chinh(m => ThemVaLuu(Ui.Con<FrmCauHinhPhimXQuang>(m), "macls", "XQ01", "maphim", "F1824", "soluong", 2m)),
                Ui.DaLuu(),
                Ui.Chinh(m => Ui.Bam(m, "bcChupCTMacDinh")),
                Ui.TraLoi(true, f => thongBao = f.lblNoiDung.Text));
            // The default film row is saved with loai XQ. The CT default command answers only with
            // a message saying it is for CT.
            Assert.Equal("XQ", Db.GiaTri("SELECT loai FROM phimmacdinh WHERE maphim = 'F1824'"));
            Assert.Equal("Chức năng này chỉ sử dụng cho chụp CT.", thongBao);
        }
    }
}
