/*
 * Defines the imaging reports. Each one passes a title and a SELECT to FrmBaoCao along with the
 * period, header texts and any extra filter value. SqlBaoCao holds the shared FROM/WHERE tails.
 * ChiDinh selects orders by order date from @p0 up to but excluding @p1. KetQua selects completed
 * orders (dath = 1) by the date they were performed. A value given after tendv, such as loai or
 * madv, fills @p2. "GROUP BY 1" groups on the first output column, so rows are grouped by the
 * displayed name.
 */
using System;
using LORDELIX.PublicCLS.Forms;

namespace Statistics.Forms.Diagnose
{
    /// <summary>Câu lệnh của các báo cáo chẩn đoán hình ảnh.</summary>
    internal static class SqlBaoCao
    {
        // Chỉ định lập trong khoảng ngày / kết quả đã thực hiện trong khoảng ngày.
        public const string ChiDinh = " FROM chidinhcls c LEFT JOIN dmcls d ON d.macls = c.macls WHERE c.ngaycd >= @p0 AND c.ngaycd < @p1";
        /// <summary>
        /// Appended conditions start with AND, because this tail already ends inside its WHERE
        /// clause.
        /// </summary>
        public const string KetQua = " FROM chidinhcls c LEFT JOIN dmcls d ON d.macls = c.macls WHERE c.dath = 1 AND c.ngayth >= @p0 AND c.ngayth < @p1";
        /// <summary>
        /// {0} takes the employee column. For example, Format with "c.mabs" gives a subquery
        /// matching n.manv = c.mabs, which yields NULL when no employee matches, so callers wrap it
        /// in coalesce to fall back to the code.
        /// </summary>
        public const string HoTen = "(SELECT n.holot || ' ' || n.ten FROM nhanvien n WHERE n.manv = {0})";
    }

    /// <summary>
    /// Counts orders per ordering department and shows the code when the department is not in
    /// donvi. Grouping is on the displayed name, so two codes with the same name are counted
    /// together.
    /// </summary>
    public class FrmLuotChiDinhKhoa : FrmBaoCao
    {
        public FrmLuotChiDinhKhoa(int loai, string thangKT, string namKT, DateTime ngayLV, string tenmay, string tenSYT, string tenBV, string tendv, string mabvbh, bool bLicense)
            : base("Lượt chỉ định theo khoa", "SELECT coalesce((SELECT v.tendv FROM donvi v WHERE v.madv = c.madv), c.madv) AS \"Khoa chỉ định\", count(*) AS \"Số lượt\"" +
                SqlBaoCao.ChiDinh + " GROUP BY 1 ORDER BY 1", thangKT, namKT, ngayLV, tenSYT, tenBV, tendv) { }
    }

    /// <summary>
    /// Counts orders per ordering doctor, using the doctor's full name or the raw mabs when no
    /// employee matches.
    /// </summary>
    public class FrmLuotChiDinhBacSi : FrmBaoCao
    {
        public FrmLuotChiDinhBacSi(string thangKT, string namKT, DateTime ngayLV, string tenmay, string tenSYT, string tenBV, string tendv, string mabvbh, bool bLicense)
            : base("Lượt chỉ định theo bác sĩ", "SELECT coalesce(" + string.Format(SqlBaoCao.HoTen, "c.mabs") + ", c.mabs) AS \"Bác sĩ chỉ định\", count(*) AS \"Số lượt\"" +
                SqlBaoCao.ChiDinh + " GROUP BY 1 ORDER BY 1", thangKT, namKT, ngayLV, tenSYT, tenBV, tendv) { }
    }

    /// <summary>
    /// Groups by test code, so max(d.tencls) only picks that code's single catalogue name. The LEFT
    /// JOIN leaves the name NULL for codes missing from dmcls.
    /// </summary>
    public class FrmLuotChiDinhCLS : FrmBaoCao
    {
        public FrmLuotChiDinhCLS(string taikhoan, string thangKT, string namKT, DateTime ngayLV, string tenmay, string tenSYT, string tenBV, string diachi, string dienthoai, string tendv, string mabvbh, bool bLicense)
            : base("Lượt chỉ định theo cận lâm sàng", "SELECT c.macls AS \"Mã\", max(d.tencls) AS \"Cận lâm sàng\", count(*) AS \"Số lượt\"" +
                SqlBaoCao.ChiDinh + " GROUP BY c.macls ORDER BY 2", thangKT, namKT, ngayLV, tenSYT, tenBV, tendv) { }
    }

    /// <summary>
    /// Counts completed results per performing employee by performed date, using the name from
    /// HoTen or the raw manvth.
    /// </summary>
    public class FrmLuotChanDoanBS : FrmBaoCao
    {
        public FrmLuotChanDoanBS(string thangKT, string namKT, DateTime ngayLV, string tenmay, string tenSYT, string tenBV, string tendv, string mabvbh, bool bLicense)
            : base("Lượt thực hiện theo nhân viên", "SELECT coalesce(" + string.Format(SqlBaoCao.HoTen, "c.manvth") + ", c.manvth) AS \"Nhân viên thực hiện\", count(*) AS \"Số lượt\"" +
                SqlBaoCao.KetQua + " GROUP BY 1 ORDER BY 1", thangKT, namKT, ngayLV, tenSYT, tenBV, tendv) { }
    }

    /// <summary>
    /// Counts completed results per test code by performed date.
    /// </summary>
    public class FrmLuotChanDoanCLS : FrmBaoCao
    {
        public FrmLuotChanDoanCLS(string thangKT, string namKT, DateTime ngayLV, string tenmay, string tenSYT, string tenBV, string tendv, string mabvbh, bool bLicense)
            : base("Lượt thực hiện theo cận lâm sàng", "SELECT c.macls AS \"Mã\", max(d.tencls) AS \"Cận lâm sàng\", count(*) AS \"Số lượt\"" +
                SqlBaoCao.KetQua + " GROUP BY c.macls ORDER BY 2", thangKT, namKT, ngayLV, tenSYT, tenBV, tendv) { }
    }

    /// <summary>Phim đã dùng (sudungphim) theo loại XQ hoặc CT.</summary>
    public class FrmSuDungPhimXQuang : FrmBaoCao
    {
        public FrmSuDungPhimXQuang(string thangKT, string namKT, DateTime ngayLV, string loai, string tenSYT, string tenBV, string tendv, string mabvbh, bool bLicense)
            : base(loai == "CT" ? "Sử dụng phim chụp CT" : "Sử dụng phim X-Quang", "SELECT s.maphim AS \"Mã phim\", (SELECT max(x.tenphim) FROM nhapxuat x WHERE x.maphim = s.maphim) AS \"Tên phim\", " +
                "count(DISTINCT s.idcd) AS \"Số ca\", sum(s.soluong) AS \"Số lượng\" FROM sudungphim s WHERE s.ngay >= @p0 AND s.ngay < @p1 AND s.loai = @p2 GROUP BY s.maphim ORDER BY 1",
                thangKT, namKT, ngayLV, tenSYT, tenBV, tendv, loai) { }
    }

    public class FrmBangKeTienChiDinhCLS : FrmBaoCao
    {
        /// <summary>
        /// Each order line adds soluong × dongia. For example, 3 at 50 plus 2 at 50 gives 5 and 250
        /// for that test. Rows are selected by order date.
        /// </summary>
        public FrmBangKeTienChiDinhCLS(string thangKT, string namKT, DateTime ngayLV, string tenSYT, string tenBV, string tendv, string mabvbh, bool bLicense)
            : base("Chi phí chỉ định cận lâm sàng", "SELECT c.macls AS \"Mã\", max(d.tencls) AS \"Cận lâm sàng\", sum(c.soluong) AS \"Số lượng\", sum(c.soluong * c.dongia) AS \"Thành tiền\"" +
                SqlBaoCao.ChiDinh + " GROUP BY c.macls ORDER BY 2", thangKT, namKT, ngayLV, tenSYT, tenBV, tendv) { }
    }

    public class FrmBangKeTienThucHienCLS : FrmBaoCao
    {
        /// <summary>
        /// Same totals as the order cost report, but only for completed orders, selected by
        /// performed date.
        /// </summary>
        public FrmBangKeTienThucHienCLS(string thangKT, string namKT, DateTime ngayLV, string tenmay, string tenSYT, string tenBV, string tendv, string mabvbh, bool bLicense)
            : base("Chi phí thực hiện cận lâm sàng", "SELECT c.macls AS \"Mã\", max(d.tencls) AS \"Cận lâm sàng\", sum(c.soluong) AS \"Số lượng\", sum(c.soluong * c.dongia) AS \"Thành tiền\"" +
                SqlBaoCao.KetQua + " GROUP BY c.macls ORDER BY 2", thangKT, namKT, ngayLV, tenSYT, tenBV, tendv) { }
    }

    public class FrmLuotBatThuong : FrmBaoCao
    {
        /// <summary>
        /// Adds "batthuong = 1" to the completed-result filter and counts per abnormality name,
        /// falling back to mabt.
        /// </summary>
        public FrmLuotBatThuong(string thangKT, string namKT, DateTime ngayLV, string tenmay, string tenSYT, string tenBV, string tendv, string mabvbh, bool bLicense)
            : base("Lượt bất thường", "SELECT coalesce((SELECT b.tenbt FROM batthuong b WHERE b.mabt = c.mabt), c.mabt) AS \"Bất thường\", count(*) AS \"Số lượt\"" +
                SqlBaoCao.KetQua + " AND c.batthuong = 1 GROUP BY 1 ORDER BY 1", thangKT, namKT, ngayLV, tenSYT, tenBV, tendv) { }
    }

    public class FrmDanhSachBatThuong : FrmBaoCao
    {
        /// <summary>
        /// Lists each completed abnormal result on its own row, ordered by performed date and then
        /// id.
        /// </summary>
        public FrmDanhSachBatThuong(string thangKT, string namKT, DateTime ngayLV, string tenmay, string tenSYT, string tenBV, string tendv, string mabvbh, bool bLicense)
            : base("Danh sách bất thường", "SELECT c.ngayth AS \"Ngày\", c.mabn AS \"Mã BN\", c.hoten AS \"Họ tên\", d.tencls AS \"Cận lâm sàng\", " +
                "(SELECT b.tenbt FROM batthuong b WHERE b.mabt = c.mabt) AS \"Bất thường\", c.ketluan AS \"Kết luận\"" +
                SqlBaoCao.KetQua + " AND c.batthuong = 1 ORDER BY c.ngayth, c.id", thangKT, namKT, ngayLV, tenSYT, tenBV, tendv) { }
    }
}

namespace Statistics.Books.Forms
{
    /// <summary>Sổ chẩn đoán hình ảnh: mỗi kết quả của khoa một dòng, theo thứ tự ngày.</summary>
    public class FrmSoChanDoanHinhAnh : FrmBaoCao
    {
        public FrmSoChanDoanHinhAnh(string thangKT, string namKT, DateTime ngayLV, string tenmay, string tenSYT, string tenBV, string taikhoan, string madv, string tendv, string diachi, string dienthoai, string mabvbh, bool bLicense)
            : base("Sổ chẩn đoán hình ảnh", "SELECT c.ngayth AS \"Ngày\", c.mabn AS \"Mã BN\", c.hoten AS \"Họ tên\", extract(year FROM c.ngayth)::int - c.namsinh AS \"Tuổi\", " +
                "CASE c.phai WHEN 1 THEN 'Nam' WHEN 0 THEN 'Nữ' END AS \"Giới\", d.tencls AS \"Cận lâm sàng\", c.ketluan AS \"Kết luận\", " +
                "(SELECT n.holot || ' ' || n.ten FROM nhanvien n WHERE n.manv = c.manvth) AS \"Bác sĩ\"" +
                " FROM chidinhcls c LEFT JOIN dmcls d ON d.macls = c.macls WHERE c.dath = 1 AND c.ngayth >= @p0 AND c.ngayth < @p1 AND c.madvth = @p2 ORDER BY c.ngayth, c.id",
                thangKT, namKT, ngayLV, tenSYT, tenBV, tendv, madv) { }
    }
}
