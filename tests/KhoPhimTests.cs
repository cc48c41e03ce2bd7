/*
 * Checks the X-ray film warehouse screens and the requisition form against one fixed month of
 * stock data, with 20/11/2026 as the working date. The constructor rebuilds the schema, configures
 * the machine and turns ha.khophimxq on. It then seeds film F1 with an opening balance of 10 for
 * 11/2026, receipts of 7 on the 5th and 4 on the 25th, an issue of 2 on the 10th and a use of 3 on
 * the 12th. Each test opens one screen and compares its figures with what those rows give.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Statistics.Forms.Diagnose.Warehouse;
using Statistics.Forms.Laboratory.Warehouse;
using Utilities.Forms.Subclinical.Diagnose;
using Xunit;

namespace LORDELIX.Diagnose.Tests
{
    /// <summary>Kho phim X-Quang (ngày làm việc 20/11/2026) và phiếu dự trù.</summary>
    public class KhoPhimTests
    {
        /// <summary>
        /// Falls between the receipts of the 5th and the 25th, so figures up to the working date
        /// leave out the later receipt of 4.
        /// </summary>
        private static readonly DateTime NgayLV = new DateTime(2026, 11, 20);

        public KhoPhimTests()
        {
            Db.LamMoi();
            Db.CauHinhMay("XQ");
            Db.Chay("INSERT INTO system (tents, module, giatri) VALUES ('ha.khophimxq', 7, '1')");
            Db.Chay("INSERT INTO tonkho VALUES (11, 2026, 'F1', 'Phim 18x24', 'Tấm', 10)");
            Db.Chay("INSERT INTO nhapxuat (loai, ngay, maphim, tenphim, dvt, soluong, madv) VALUES " +
                "('N', '2026-11-05', 'F1', 'Phim 18x24', 'Tấm', 7, 'K1'), ('X', '2026-11-10', 'F1', 'Phim 18x24', 'Tấm', 2, 'K1'), ('N', '2026-11-25', 'F1', 'Phim 18x24', 'Tấm', 4, 'K1')");
            Db.Chay("INSERT INTO sudungphim (idcd, macls, maphim, soluong, ngay, loai) VALUES (1, 'XQ01', 'F1', 3, '2026-11-12 09:00', 'XQ')");
        }



        /// <summary>
        /// Returns the single F1 row of a report table; Single throws if the filter finds none or
        /// several.
        /// </summary>
        private static DataRow Phim(DataTable bang) { return bang.Select("[Mã phim] = 'F1'").Single(); }

        [Fact]
        public void NhapKhoVaXuatDieuVe_PhieuCuaThangLamViec_ThemDong_SuaNgay()
        {
            Ui.ChayDaDangNhap(NgayLV,
                Ui.Chinh(m => { Ui.Bam(m, "bcNhapKho"); Ui.Bam(m, "bcXuatDieuVe"); }),
                Ui.Chinh(m =>
                {
                    FrmNhapKho nhap = Ui.Con<FrmNhapKho>(m);
                    // The receipt grid shows the two 'N' rows of F1 for November, not the 'X'
                    // issue.
                    Assert.Equal(2, nhap.tblDuLieu.Rows.Count);
                    // Ngày gõ trong ô như ô hiện, ngày trước tháng (văn hóa của lần chạy: tháng trước ngày).
                    nhap.grdDuLieu.CurrentCell = nhap.grdDuLieu.Rows[0].Cells["ngay"];
                    // Typing into row 0's date cell moves the receipt of 7 from the 5th to the
                    // 15th.
                    Ui.Go(nhap.grdDuLieu, "15/11/2026 08:00");
                    // Ô ngày vào sửa rồi rời mà không đổi: dòng không bị ghi, nhật ký không tính là sửa.
                    nhap.grdDuLieu.CurrentCell = nhap.grdDuLieu.Rows[1].Cells["ngay"];
                    nhap.grdDuLieu.BeginEdit(true);
                    nhap.grdDuLieu.EndEdit();
                    // The two typed rows F2 and F3 get no date, so they are saved on the working
                    // date with department K1 and the logged-in account.
                    Ui.GoDong(nhap, "F2", "Phim 24x30", "Tấm", "50");
                    Ui.GoDong(nhap, "F3", "Phim 35x43", "Tấm", "20");
                    nhap.btnLuu.PerformClick();
                }),
                Ui.DaLuu(),
                // Sau khi lưu, lưới hiện đúng các dòng đang có trong cơ sở dữ liệu.
                Ui.Chinh(m => Assert.Equal(new object[] { "F1", "F2", "F3", "F1" },
                    Ui.Con<FrmNhapKho>(m).grdDuLieu.Rows.Cast<DataGridViewRow>().Select(d => d.Cells["maphim"].Value).ToArray())),
                Ui.Chinh(m =>
                {
                    FrmXuatDieuVe xuat = Ui.Con<FrmXuatDieuVe>(m);
                    // The issue grid holds the single 'X' row of quantity 2. The F2 row of 5 added
                    // here is saved as an issue.
                    Assert.Equal(2m, xuat.tblDuLieu.Rows.Cast<DataRow>().Single()["soluong"]);
                    DataRow dong = xuat.tblDuLieu.NewRow();
                    dong["maphim"] = "F2"; dong["soluong"] = 5m;
                    xuat.tblDuLieu.Rows.Add(dong);
                    xuat.btnLuu.PerformClick();
                }),
                Ui.DaLuu());
            // The log counts two added rows and one edited row. The second date cell was only
            // entered and left, so it is not counted as an edit.
            Assert.Equal(1, Db.Dem("SELECT count(*) FROM nhatky WHERE noidung LIKE 'Nhập kho phim: thêm 2, sửa 1, xóa 0%'"));
            // The expected value is midnight on the 15th, so the 08:00 typed with the date does
            // not come back.
            Assert.Equal(new DateTime(2026, 11, 15), Db.GiaTri("SELECT ngay FROM nhapxuat WHERE maphim = 'F1' AND soluong = 7"));
            Assert.Equal(NgayLV, Db.GiaTri("SELECT ngay FROM nhapxuat WHERE maphim = 'F2' AND soluong = 50 AND loai = 'N' AND madv = 'K1' AND taikhoan = 'admin'"));
            Assert.Equal(NgayLV, Db.GiaTri("SELECT ngay FROM nhapxuat WHERE maphim = 'F3' AND tenphim = 'Phim 35x43' AND soluong = 20 AND loai = 'N' AND madv = 'K1'"));
            Assert.Equal(5m, Db.GiaTri("SELECT soluong FROM nhapxuat WHERE maphim = 'F2' AND loai = 'X'"));
        }

        [Fact]
        public void TonKho_TonDauThangCongNhapTruXuatVaSuDung()
        {
            // 12 = opening 10 + receipt 7 − issue 2 − use 3; the receipt of 4 on the 25th is after
            // the working date.
            Ui.ChayDaDangNhap(NgayLV, Ui.Chinh(m => Ui.Bam(m, "bcTonKhoXQuang")),
                Ui.Chinh(m => Assert.Equal(12m, Phim(Ui.Con<FrmTonKho>(m).tblDuLieu)["Tồn kho"])));
        }

        [Fact]
        public void NhapXuatTon_TonDauGomPhatSinhTruocKhoangNgay()
        {
            Ui.ChayDaDangNhap(NgayLV, Ui.Chinh(m => Ui.Bam(m, "bcNhapXuatTon")),
                Ui.Chinh(m =>
                {
                    FrmNhapXuatTon f = Ui.Con<FrmNhapXuatTon>(m);
                    // Starting on the 6th puts the receipt of the 5th into the opening balance: 10
                    // + 7 = 17. Then 0 is received, 2 issued and 3 used, closing at 17 − 2 − 3 =
                    // 12, without the receipt of the 25th.
                    f.dtpTuNgay.Value = new DateTime(2026, 11, 6);
                    f.btnXem.PerformClick();
                    DataRow d = Phim(f.tblDuLieu);
                    Assert.Equal(new object[] { 17m, 0m, 2m, 3m, 12m }, new[] { d["Tồn đầu"], d["Nhập"], d["Xuất"], d["Sử dụng"], d["Tồn cuối"] });
                }));
        }

        [Fact]
        public void TheKho_PhatSinhCuTruoc_TonSauMoiLan()
        {
            Ui.ChayDaDangNhap(NgayLV, Ui.Chinh(m => Ui.Bam(m, "bcTheKho")),
                Ui.Chinh(m =>
                {
                    FrmTheKho f = Ui.Con<FrmTheKho>(m);
                    f.cboPhim.SelectedValue = "F1";
                    // Running to the 30th lists the balance after each movement in date order: 10,
                    // then +7 → 17, −2 → 15, −3 → 12 and +4 → 16.
                    f.dtpDenNgay.Value = new DateTime(2026, 11, 30);
                    f.btnXem.PerformClick();
                    Assert.Equal(new[] { 10m, 17m, 15m, 12m, 16m }, f.tblDuLieu.Rows.Cast<DataRow>().Select(d => (decimal)d["Tồn"]).ToArray());
                }));
        }

        [Fact]
        public void CatChuyenTonKho_TonCuoiThangThanhTonDauThangSau_ChayLaiKhongCongDon()
        {
            // The transfer is run twice. December must open with November's closing 10 + 7 + 4 − 2
            // − 3 = 16 in one row, not a doubled sum or a second row.
            Ui.ChayDaDangNhap(NgayLV,
                Ui.Chinh(m => Ui.Bam(m, "bcCatChuyenTonKho")),
                Ui.Khi<FrmCatChuyenTonKho>(f => f.btnThucHien.PerformClick()),
                Ui.TraLoi(true),
                Ui.Chinh(m => Ui.Bam(m, "bcCatChuyenTonKho")),
                Ui.Khi<FrmCatChuyenTonKho>(f => f.btnThucHien.PerformClick()),
                Ui.TraLoi(true));
            Assert.Equal(16m, Db.GiaTri("SELECT sum(soluong) FROM tonkho WHERE thang = 12 AND nam = 2026 AND maphim = 'F1'"));
            Assert.Equal(1, Db.Dem("SELECT count(*) FROM tonkho WHERE thang = 12 AND nam = 2026"));
        }

        [Fact]
        public void PhieuDuTru_DongCuaKhoaChoKhoCapPhat_KhoaKhongCoKhoThiCanhBao()
        {
            string canhBao = null;
            Ui.ChayDaDangNhap(NgayLV,
                Ui.Chinh(m => Ui.Bam(m, "bcDuTruThuoc")),
                Ui.Chinh(m =>
                {
                    FrmPhieuDuTru f = (FrmPhieuDuTru)m.MdiChildren.Single();
                    DataRow dong = f.tblDuLieu.NewRow();
                    dong["mavt"] = "F1"; dong["tenvt"] = "Phim 18x24"; dong["soluong"] = 100m;
                    f.tblDuLieu.Rows.Add(dong);
                    f.btnLuu.PerformClick();
                }),
                Ui.DaLuu(),
                Ui.Chinh(m => { m.MdiChildren.Single().Close(); Db.Chay("UPDATE donvi SET khocp = NULL WHERE madv = 'K1'"); Ui.Bam(m, "bcDuTruThuoc"); }),
                Ui.TraLoi(true, f => canhBao = f.lblNoiDung.Text),
                Ui.Chinh(m => Assert.Empty(m.MdiChildren)));
            // The saved row takes madv K1, kho KC from the khocp of K1 set by Db.CauHinhMay, and
            // month 11 and year 2026 from the working date.
            Assert.Equal(1, Db.Dem("SELECT count(*) FROM dutru WHERE madv = 'K1' AND kho = 'KC' AND thang = 11 AND nam = 2026 AND soluong = 100"));
            // After khocp is cleared for K1, opening the form again warns that no supply store is
            // configured, and no child opens.
            Assert.Contains("chưa cấu hình kho cấp phát", canhBao);
        }

        [Fact]
        public void DuTruPhimXQuang_MoPhieuDuTru()
        {
            // The X-ray requisition command opens the same FrmPhieuDuTru form as the general
            // requisition command.
            Ui.ChayDaDangNhap(NgayLV, Ui.Chinh(m => Ui.Bam(m, "bcDuTruXQuang")), Ui.Chinh(m => Assert.IsType<FrmPhieuDuTru>(m.MdiChildren.Single())));
        }
    }
}
