/*
 * Checks each report form against one fixed data set. The constructor seeds two tests, one doctor,
 * one abnormality, four orders and their film use, and one order lies before the working month so
 * that every report must leave it out. Xem opens a report through its command, checks the default
 * range and the unit label, presses Xem and flattens the chosen columns into strings. Each fact
 * compares those strings with counts traced from the seed rows. xUnit makes a new instance for
 * each test, so the seeding runs before every fact.
 */
using System;
using System.Data;
using System.Linq;
using LORDELIX.PublicCLS.Forms;
using Xunit;

namespace LORDELIX.Diagnose.Tests
{
    /// <summary>Báo cáo: khoảng ngày mặc định từ đầu tháng làm việc (01/11/2026) đến ngày làm việc (20/11/2026).</summary>
    public class BaoCaoTests
    {
        /// <summary>
        /// Working date used in place of today. The default range runs from the first of its month
        /// to it, which covers orders 1 to 3 but not order 4.
        /// </summary>
        private static readonly DateTime NgayLV = new DateTime(2026, 11, 20);

        public BaoCaoTests()
        {
            Db.LamMoi();
            Db.CauHinhMay("XQ", "CCT");
            Db.Chay("INSERT INTO dmcls (macls, tencls, maloai, dongia) VALUES ('XQ01', 'X-Quang ngực thẳng', 'XQ', 100000), ('CT01', 'CT sọ não', 'CCT', 500000)");
            Db.Chay("INSERT INTO nhanvien (manv, holot, ten, taikhoan, matkhau, duockham) VALUES ('BS1', 'Trần', 'Bình', 'binh', md5('1'), 1)");
            Db.Chay("INSERT INTO batthuong (mabt, tenbt, madv) VALUES ('BT1', 'Nốt mờ', 'K1')");
            // Order 3 is never performed (dath 0, no performer), so it counts in the ordered-by
            // reports but not in the performed ones. Order 4 falls before the working month and is
            // outside every default range. Only orders 1 and 4 are flagged abnormal.
            Db.Chay("INSERT INTO chidinhcls (id, mabn, hoten, namsinh, phai, madv, mabs, macls, ngaycd, soluong, dongia, dath, manvth, madvth, ngayth, ketluan, batthuong, mabt) VALUES " +
                "(1, 'BN1', 'Nguyễn Văn A', 1980, 1, 'K2', 'BS1', 'XQ01', '2026-11-05 08:00', 1, 100000, 1, 'BS1', 'K1', '2026-11-05 09:00', 'Nốt mờ phổi phải', 1, 'BT1'), " +
                "(2, 'BN2', 'Phạm Thị B', 1990, 0, 'K2', 'BS1', 'XQ01', '2026-11-06 08:00', 1, 100000, 1, 'ADMIN', 'K1', '2026-11-07 10:00', 'Bình thường', 0, NULL), " +
                "(3, 'BN3', 'Hồ Văn C', 1975, 1, 'K3', 'BS2', 'CT01', '2026-11-10 08:00', 1, 500000, 0, NULL, NULL, NULL, NULL, 0, NULL), " +
                "(4, 'BN4', 'Lý Văn D', 1960, 1, 'K2', 'BS1', 'XQ01', '2026-10-30 08:00', 1, 100000, 1, 'BS1', 'K1', '2026-10-30 09:00', 'Bình thường', 1, 'BT1')");
            // Film use: order 1 used 2 of F1 and order 2 used 1, which gives the X-ray report 2
            // cases and 3 films. Order 4's 5 films lie outside the range, and F9 is the only CT
            // film.
            Db.Chay("INSERT INTO sudungphim (idcd, macls, maphim, soluong, ngay, loai) VALUES (1, 'XQ01', 'F1', 2, '2026-11-05 09:00', 'XQ'), " +
                "(2, 'XQ01', 'F1', 1, '2026-11-07 10:00', 'XQ'), (3, 'CT01', 'F9', 1, '2026-11-10 10:00', 'CT'), (4, 'XQ01', 'F1', 5, '2026-10-30 09:00', 'XQ')");
        }

        /// <summary>Mở báo cáo bằng lệnh ribbon, bấm Xem, trả về các dòng dạng "cột1|cột2|...".</summary>
        private static string[] Xem(string lenh, params string[] cot)
        {
            string[] ketQua = null;
            Ui.ChayDaDangNhap(NgayLV, Ui.Chinh(m => Ui.Bam(m, lenh)),
                Ui.Chinh(m =>
                {
                    FrmBaoCao f = (FrmBaoCao)m.MdiChildren.Single();
                    Assert.Equal(new DateTime(2026, 11, 1), f.dtpTuNgay.Value.Date);
                    Assert.Equal(NgayLV, f.dtpDenNgay.Value.Date);
                    // The unit label must carry the fixed unit-name text that the licence class
                    // returns.
                    Assert.Contains("***PHIÊN BẢN KHÔNG HỖ TRỢ***", f.lblDonVi.Text);
                    f.btnXem.PerformClick();
                    // Invariant culture keeps '.' as the decimal mark, so the money columns
                    // compare as 200000.00 on any machine.
                    ketQua = f.tblDuLieu.Rows.Cast<DataRow>().Select(d => string.Join("|", cot.Select(c => Convert.ToString(d[c], System.Globalization.CultureInfo.InvariantCulture)))).ToArray();
                }));
            return ketQua;
        }

        [Fact]
        public void LuotChiDinhTheoKhoa() { Assert.Equal(new[] { "K3|1", "Khoa nội|2" }, Xem("bcLuotChiDinhTheoKhoa", "Khoa chỉ định", "Số lượt")); }

        [Fact]
        public void LuotChiDinhTheoBacSi() { Assert.Equal(new[] { "BS2|1", "Trần Bình|2" }, Xem("bcLuotChiDinhTheoBacSi", "Bác sĩ chỉ định", "Số lượt")); }

        [Fact]
        public void LuotChiDinhTheoCLS() { Assert.Equal(new[] { "CT01|1", "XQ01|2" }, Xem("bcLuotChiDinhTheoCLS", "Mã", "Số lượt")); }

        [Fact]
        public void LuotThucHienTheoNhanVien() { Assert.Equal(new[] { "Quản trị Hệ thống|1", "Trần Bình|1" }, Xem("bcLuotThucHienTheoNhanVien", "Nhân viên thực hiện", "Số lượt")); }

        [Fact]
        public void LuotThucHienTheoCLS() { Assert.Equal(new[] { "XQ01|2" }, Xem("bcLuotThucHienTheoCLS", "Mã", "Số lượt")); }

        [Fact]
        public void SuDungPhim_XQuangVaCT_MoCungLuc_TheoLoai()
        {
            DataTable xq = null, ct = null;
            Ui.ChayDaDangNhap(NgayLV,
                Ui.Chinh(m => { Ui.Bam(m, "bcSuDungPhimXQuang"); Ui.Bam(m, "bcSuDungPhimCT"); }),
                Ui.Chinh(m => { xq = ((FrmBaoCao)m.MdiChildren[0]).tblDuLieu; ct = ((FrmBaoCao)m.MdiChildren[1]).tblDuLieu; }));
            // Số ca counts the two orders (compared as long 2) and Số lượng sums their films, 2 +
            // 1 (decimal 3). The two windows are open together, yet each keeps its own film type.
            Assert.Equal(new object[] { "F1", 2L, 3m }, new[] { xq.Rows[0]["Mã phim"], xq.Rows[0]["Số ca"], xq.Rows[0]["Số lượng"] });
            Assert.Equal(1, xq.Rows.Count);
            Assert.Equal("F9", ct.Rows.Cast<DataRow>().Single()["Mã phim"]);
        }

        [Fact]
        public void ChiPhiChiDinhCLS() { Assert.Equal(new[] { "CT01|1|500000.00", "XQ01|2|200000.00" }, Xem("bcChiPhiChiDinhCLS", "Mã", "Số lượng", "Thành tiền")); }

        [Fact]
        public void ChiPhiThucHienCLS() { Assert.Equal(new[] { "XQ01|2|200000.00" }, Xem("bcChiPhiThucHienCLS", "Mã", "Số lượng", "Thành tiền")); }

        [Fact]
        public void LuotVaDanhSachBatThuong()
        {
            // Only order 1 is abnormal inside the range (order 4 is earlier), so BT1 counts once
            // and the list holds BN1 alone.
            Assert.Equal(new[] { "Nốt mờ|1" }, Xem("bcLuotBatThuong", "Bất thường", "Số lượt"));
            Assert.Equal(new[] { "BN1|X-Quang ngực thẳng|Nốt mờ|Nốt mờ phổi phải" }, Xem("bcDanhSachBatThuong", "Mã BN", "Cận lâm sàng", "Bất thường", "Kết luận"));
        }

        [Fact]
        public void SoChanDoanHinhAnh_MoiKetQuaMotDong_TheoNgay()
        {
            // One row per performed result. Ages are the working year minus 1980 and 1990 (46 and
            // 36), phai 1 shows Nam and 0 shows Nữ, and the doctor column holds the performer:
            // order 2 was ordered by BS1 but shows ADMIN's name.
            Assert.Equal(new[] { "BN1|46|Nam|Nốt mờ phổi phải|Trần Bình", "BN2|36|Nữ|Bình thường|Quản trị Hệ thống" },
                Xem("bcSoChanDoan", "Mã BN", "Tuổi", "Giới", "Kết luận", "Bác sĩ"));
        }
    }
}
