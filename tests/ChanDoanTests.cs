/*
 * Drives the diagnosis client through its main window and checks both the forms it opens and the
 * rows left in chidinhcls, sudungphim and nhatky. xUnit builds a new instance for each test, so
 * the constructor's seeding runs before every one. The seed holds an X-ray and an ultrasound test,
 * one doctor who may perform and one staff member who may not, three orders, and a default film
 * for XQ01. Each test passes its steps in order: a command on the main window, then work on the
 * form it opens, then checks once it is saved. Tests that need the diagnosis list run
 * bcCapNhatCauTruc first, because the first test shows that the list refuses to open without it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LORDELIX.Diagnose.Forms;
using Utilities.Classes;
using Utilities.Executable.Forms;
using Utilities.Executable.Forms.Diagnose;
using Xunit;

namespace LORDELIX.Diagnose.Tests
{
    /// <summary>Danh sách chẩn đoán, hủy kết quả, chọn nhân viên chẩn đoán, nhật ký thao tác.</summary>
    public class ChanDoanTests
    {
        public ChanDoanTests()
        {
            Db.LamMoi();
            Db.CauHinhMay("XQ");
            Db.Chay("INSERT INTO dmcls (macls, tencls, maloai, dongia) VALUES ('XQ01', 'X-Quang ngực thẳng', 'XQ', 100000), ('SA01', 'Siêu âm bụng', 'SA', 150000)");
            Db.Chay("INSERT INTO nhanvien (manv, holot, ten, taikhoan, matkhau, nhom, duockham) VALUES ('BS1', 'Trần', 'Bình', 'binh', md5('1'), 'USER', 1), ('NV2', 'Lê', 'Cúc', 'cuc', md5('1'), 'USER', 0)");
            // BN1 and BN2 order XQ01 and BN3 orders SA01. BN2 is dated five days back, which the
            // list test below relies on to see BN1 alone.
            Db.Chay("INSERT INTO chidinhcls (mabn, hoten, namsinh, phai, madv, mabs, macls, ngaycd) VALUES " +
                "('BN1', 'Nguyễn Văn A', 1980, 1, 'K2', 'BS1', 'XQ01', now()), ('BN2', 'Phạm Thị B', 1990, 0, 'K2', 'BS1', 'XQ01', now() - interval '5 days'), " +
                "('BN3', 'Hồ Văn C', 1975, 1, 'K2', 'BS1', 'SA01', now())");
            // Default film for XQ01. Saving its result records 2 × F1824 only in the test that
            // sets ha.khophimxq to 1. Where the setting is left unchanged, no film row is written.
            Db.Chay("INSERT INTO phimmacdinh (macls, maphim, soluong) VALUES ('XQ01', 'F1824', 2)");
        }



        [Fact]
        public void ChanDoan_ThieuCotChon_BaoCapNhatCauTruc_KhongMo()
        {
            string canhBao = null;
            // Without bcCapNhatCauTruc having run, bcChanDoan gives a message naming that command
            // and opens no child window.
            Ui.ChayDaDangNhap(null, Ui.Chinh(m => Ui.Bam(m, "bcChanDoan")), Ui.TraLoi(true, f => canhBao = f.lblNoiDung.Text), Ui.Chinh(m => Assert.Empty(m.MdiChildren)));
            Assert.Contains("[Cập nhật cấu trúc]", canhBao);
        }

        [Fact]
        public void ChanDoan_ThamSoHomTruocSaiHoacQuaLon_BaoLoi_KhongMo()
        {
            string[] thongBao = new string[2];
            // ha.homtruoc is set first to text that is not a number, then to 31. Each attempt must
            // end in its own message and leave no child window open.
            Ui.ChayDaDangNhap(null,
                Ui.Chinh(m => { Db.Chay("UPDATE system SET giatri = 'abc' WHERE tents = 'ha.homtruoc'"); Ui.Bam(m, "bcChanDoan"); }),
                Ui.TraLoi(true, f => thongBao[0] = f.lblNoiDung.Text),
                Ui.Chinh(m => { Db.Chay("UPDATE system SET giatri = '31' WHERE tents = 'ha.homtruoc'"); Ui.Bam(m, "bcChanDoan"); }),
                Ui.TraLoi(true, f => thongBao[1] = f.lblNoiDung.Text),
                Ui.Chinh(m => Assert.Empty(m.MdiChildren)));
            Assert.Contains("không hợp lệ", thongBao[0]);
            Assert.Contains("quá lớn", thongBao[1]);
        }

        [Fact]
        public void ChanDoan_LietKeChiDinhCuaMay_LuuKetQuaGhiPhimMacDinh()
        {
            Db.Chay("INSERT INTO benhly (mabl, tenbl, maloai) VALUES ('BL1', 'Viêm phổi', 'XQ')");
            Db.Chay("INSERT INTO motabenhly (mamt, tenmt, mabl, noidung, ketluan) VALUES ('M1', 'Mẫu viêm phổi', 'BL1', 'Đám mờ thùy dưới phổi phải.', 'Viêm phổi')");
            Db.Chay("INSERT INTO batthuong (mabt, tenbt, madv) VALUES ('BT1', 'Nốt mờ', 'K1')");
            Ui.ChayDaDangNhap(null,
                Ui.Chinh(m => Ui.Bam(m, "bcCapNhatCauTruc")),
                Ui.Chinh(m => { Db.Chay("UPDATE system SET giatri = '1' WHERE tents = 'ha.khophimxq'"); Ui.Bam(m, "bcChanDoan"); }),
                Ui.Chinh(m =>
                {
                    FrmDanhSach f = Ui.Con<FrmDanhSach>(m);
                    // Only BN1 is listed. BN2, dated five days back, and BN3, with SA01 of type
                    // SA, are left out.
                    Assert.Equal(new[] { "BN1" }, f.tblDuLieu.Rows.Cast<DataRow>().Select(d => (string)d["Mã BN"]).ToArray());
                    // Making a cell current selects BN1's row for the edits below.
                    f.grdDuLieu.CurrentCell = f.grdDuLieu.Rows[0].Cells["Họ tên"];
                    // Choosing pathology BL1 fills the description from its template M1.
                    f.cboBenhLy.SelectedValue = "BL1";
                    Assert.Equal("Đám mờ thùy dưới phổi phải.", f.txtMoTa.Text);
                    f.chkBatThuong.Checked = true;
                    f.cboBatThuong.SelectedValue = "BT1";
                    f.btnLuu.PerformClick();
                }),
                Ui.DaLuu(),
                Ui.Chinh(m =>
                {
                    FrmDanhSach f = Ui.Con<FrmDanhSach>(m);
                    // After saving, the row leaves the default list. It shows again once
                    // cboTrangThai is switched to its second entry.
                    Assert.Empty(f.tblDuLieu.Rows);
                    f.cboTrangThai.SelectedIndex = 1;
                    Assert.Equal("BN1", f.tblDuLieu.Rows[0]["Mã BN"]);
                }));
            DataRow kq = DataHelper.ClsDuLieu.LayBang("SELECT * FROM chidinhcls WHERE mabn = 'BN1'").Rows[0];
            Assert.Equal(1, Convert.ToInt32(kq["dath"]));
            // With no staff chosen, the performer saved is ADMIN, and the default film adds 2 of
            // F1824 with loai XQ.
            Assert.Equal("ADMIN", kq["manvth"]);
            Assert.Equal("Viêm phổi", kq["ketluan"]);
            Assert.Equal("BT1", kq["mabt"]);
            Assert.Equal(2m, Db.GiaTri("SELECT sum(soluong) FROM sudungphim WHERE maphim = 'F1824' AND loai = 'XQ'"));
            Assert.Equal(1, Db.Dem("SELECT count(*) FROM nhatky WHERE noidung LIKE 'Kết quả chỉ định%'"));
        }

        [Fact]
        public void ChonNhanVienChanDoan_NguoiDuocChonLaNguoiThucHien_KhoPhimTatThiKhongGhiPhim()
        {
            // The chosen doctor becomes the performer (BS1, not ADMIN). ha.khophimxq is not
            // changed here, so sudungphim stays empty.
            Ui.ChayDaDangNhap(null,
                Ui.Chinh(m => Ui.Bam(m, "bcCapNhatCauTruc")),
                Ui.Chinh(m => Ui.Bam(m, "bcChonNhanVien")),
                Ui.Khi<FrmDSBacSi>(f =>
                {
                    DataGridViewRow bs = f.grdDuLieu.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Mã"].Value == "BS1");
                    // NV2 has duockham 0 and must be absent from the pick list, while BS1, with
                    // duockham 1, is present.
                    Assert.DoesNotContain(f.grdDuLieu.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["Mã"].Value == "NV2");
                    f.grdDuLieu.CurrentCell = bs.Cells[0];
                    f.btnDongY.PerformClick();
                }),
                Ui.Chinh(m => { Assert.Equal("BS1", ClsBacSiTruc.Manv); Ui.Bam(m, "bcChanDoan"); }),
                Ui.Chinh(m => { FrmDanhSach f = Ui.Con<FrmDanhSach>(m); f.txtKetLuan.Text = "Bình thường"; f.btnLuu.PerformClick(); }),
                Ui.DaLuu());
            Assert.Equal("BS1", Db.GiaTri("SELECT manvth FROM chidinhcls WHERE mabn = 'BN1'"));
            Assert.Equal(0, Db.Dem("SELECT count(*) FROM sudungphim"));
        }

        [Fact]
        public void HuyKetQua_XoaKetQuaVaPhimDaDung_NguoiKhongQuanTriKhongDoiNgay()
        {
            // Puts BN1 into a finished state with film use, so that cancelling has a result and
            // film rows to remove.
            Db.Chay("UPDATE chidinhcls SET dath = 1, manvth = 'ADMIN', madvth = 'K1', maphongth = 'P1', tenmay = 'M1', ngayth = now(), ketluan = 'Viêm phổi' WHERE mabn = 'BN1'");
            Db.Chay("INSERT INTO sudungphim (idcd, macls, maphim, soluong, ngay, loai) SELECT id, macls, 'F1824', 2, now(), 'XQ' FROM chidinhcls WHERE mabn = 'BN1'");
            Ui.ChayDaDangNhap(null,
                Ui.Chinh(m => Ui.Bam(m, "bcHuyKetQua")),
                Ui.Chinh(m =>
                {
                    FrmHuyKetQua f = Ui.Con<FrmHuyKetQua>(m);
                    // The date picker is enabled for ADMIN. The second run at the end signs in as
                    // the USER-group account and expects it disabled.
                    Assert.True(f.dtpNgay.Enabled);
                    Assert.Equal("BN1", f.tblDuLieu.Rows.Cast<DataRow>().Single()["Mã BN"]);
                    f.grdDuLieu.CurrentCell = f.grdDuLieu.Rows[0].Cells["Họ tên"];
                    f.btnHuy.PerformClick();
                }),
                Ui.TraLoi(true),
                Ui.Chinh(m => Assert.Empty(Ui.Con<FrmHuyKetQua>(m).tblDuLieu.Rows)));
            // Cancelling resets dath to 0, clears ketluan, deletes the film rows and writes one
            // log entry.
            DataRow cd = DataHelper.ClsDuLieu.LayBang("SELECT * FROM chidinhcls WHERE mabn = 'BN1'").Rows[0];
            Assert.Equal(0, Convert.ToInt32(cd["dath"]));
            Assert.Equal(DBNull.Value, cd["ketluan"]);
            Assert.Equal(0, Db.Dem("SELECT count(*) FROM sudungphim"));
            Assert.Equal(1, Db.Dem("SELECT count(*) FROM nhatky WHERE noidung LIKE 'Hủy kết quả%'"));
            Ui.Chay(() => new FrmMain2(), Ui.DangNhap("binh", "1"), Ui.Chinh(m => Ui.Bam(m, "bcHuyKetQua")),
                Ui.Chinh(m => Assert.False(Ui.Con<FrmHuyKetQua>(m).dtpNgay.Enabled)));
        }

        [Fact]
        public void NhatKyThaoTac_DongCuaPhanHeTrongNgay_MoiNhatTruoc()
        {
            // Two module 6 rows today, with 'mới' one minute after 'cũ', plus one row from module
            // 3 and one three days old. Only the first two must show, newest first.
            Db.Chay("INSERT INTO nhatky (ngay, module, taikhoan, noidung) VALUES (current_date, '6', 'admin', 'cũ'), (current_date + interval '1 minute', '6', 'admin', 'mới'), " +
                "(now(), '3', 'admin', 'phân hệ khác'), (now() - interval '3 days', '6', 'admin', 'hôm trước')");
            Ui.ChayDaDangNhap(null,
                Ui.Chinh(m => Ui.Bam(m, "bcNhatKy")),
                Ui.Chinh(m => Assert.Equal(new[] { "mới", "cũ" }, Ui.Con<LibraryApp.FrmNhatKyThaoTac>(m).tblDuLieu.Rows.Cast<DataRow>().Select(d => (string)d["Nội dung"]).ToArray())));
        }

        [Fact]
        public void FrmMainDH_MoTrangDanhSach_ChonNhanVienThucHien()
        {
            Form dh = null;
            bool daMo = false;
            Ui.Chay(() => dh = new FrmMainDH(),
                Ui.Luc(() =>
                {
                    TabControl tabs = Ui.TatCa<TabControl>(dh).First();
                    // The first ribbon page, Danh sách, is the one selected on start.
                    Assert.Equal("Danh sách", tabs.SelectedTab.Text);
                    Button nut = Ui.TatCa<Button>(dh).First(b => b.Text == "Chọn nhân viên thực hiện");
                    // The button's parents are the group table, the group box, the page row and
                    // then the TabPage, as built by the ribbon stub. The page is selected first
                    // because Button.PerformClick raises Click only when the button can be
                    // selected, which needs it visible.
                    tabs.SelectedTab = (TabPage)nut.Parent.Parent.Parent.Parent;
                    nut.PerformClick();
                }),
                Ui.Khi<FrmDSBacSi>(f => { daMo = true; f.Close(); }));
            // daMo is set only in the FrmDSBacSi step, so this proves that the button opened that
            // form.
            Assert.True(daMo);
        }
    }
}
