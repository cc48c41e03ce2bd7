/*
 * Business-layer classes that each run fixed SQL through ClsDuLieu against one table. They cover
 * duty schedules, staff and department lookups, system parameters, default films, store catalog,
 * CLS types and schema upgrades. Each call uses its own connection, so a series of calls is not
 * one transaction. Many schema steps use IF NOT EXISTS, IF EXISTS or ON CONFLICT DO NOTHING, so
 * running them again changes nothing.
 */
using System;
using System.Data;
using DataHelper;
using LORDELIX.DALCLS;

namespace LORDELIX.BLLCLS
{
    /// <summary>Lịch trực của bác sĩ tại máy (bảng lichtruc).</summary>
    public class LichTruc
    {
        /// <summary>
        /// The caller fills this entity before calling Add, which reads all of its fields.
        /// </summary>
        public DALCLS.Entity.LichTruc lichtruc = new DALCLS.Entity.LichTruc();
        private readonly int id;
        private readonly string conn;

        public LichTruc(int id, string conn)
        {
            this.id = id;
            this.conn = conn;
        }

        public void Add()
        {
            DALCLS.Entity.LichTruc l = this.lichtruc;
            // A Ngaytruc left at default(DateTime) is replaced by the current time. Duockham and
            // Thuchien are decimals cast to short, so 1.7 becomes 1, and a value outside the short
            // range throws OverflowException.
            ClsDuLieu.ThucThi("INSERT INTO lichtruc (manv, madv, maphong, holot, ten, tenmay, module, ngaytruc, duockham, thuchien) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                l.Manv, l.Madv, l.Maphong, l.Holot, l.Ten, l.Tenmay, l.Module, l.Ngaytruc == default(DateTime) ? DateTime.Now : l.Ngaytruc, (short)l.Duockham, (short)l.Thuchien);
        }

        /// <summary>Nhân viên đang có lịch trực chưa đóng tại máy này.</summary>
        public bool CheckExists(string madv, string maphong, string tenmay, string manv)
        {
            // A schedule is open while ketthuc is NULL. Update sets ketthuc, after which this
            // returns false for that machine.
            return ClsDuLieu.LayGiaTri("SELECT count(*) FROM lichtruc WHERE madv = @p0 AND maphong = @p1 AND tenmay = @p2 AND manv = @p3 AND ketthuc IS NULL",
                madv, maphong, tenmay, manv).ToString() != "0";
        }

        /// <summary>Đóng các lịch trực còn mở của máy này.</summary>
        public void Update(string madv, string maphong, string tenmay, string conn)
        {
            // Closes every open row for the machine, whatever its manv, not just one staff
            // member's row.
            ClsDuLieu.ThucThi("UPDATE lichtruc SET ketthuc = now() WHERE madv = @p0 AND maphong = @p1 AND tenmay = @p2 AND ketthuc IS NULL", madv, maphong, tenmay);
        }
    }

    public class NhanVien
    {
        /// <summary>Dòng nhân viên đầu tiên có cột bằng giá trị; null khi không có.</summary>
        public DataRow GetDataBy(string cot, string giaTri)
        {
            // Only the value is a parameter. cot becomes part of the SQL text, so it must be an
            // existing column of nhanvien or the query throws.
            DataTable bang = ClsDuLieu.LayBang("SELECT * FROM nhanvien WHERE " + cot + " = @p0", giaTri);
            return bang.Rows.Count == 0 ? null : bang.Rows[0];
        }
    }

    public class DonVi
    {
        /// <summary>Kho cấp phát của khoa; "" khi chưa có.</summary>
        public string GetKhoCP(string madv)
        {
            // ExecuteScalar gives null when no row matches, which yields "". A row whose khocp is
            // NULL gives DBNull, whose text is also "".
            return ClsDuLieu.LayGiaTri("SELECT khocp FROM donvi WHERE madv = @p0", madv)?.ToString().Trim() ?? "";
        }
    }

    /// <summary>Tham số hệ thống (bảng system).</summary>
    public class System
    {
        public DataTable GetData() { return ClsDuLieu.LayBang("SELECT * FROM system"); }

        public void Add(string key, string text, string value, string type, string module)
        {
            // module arrives as text and is parsed to short, so non-numeric text throws
            // FormatException before any SQL runs.
            ClsDuLieu.ThucThi("INSERT INTO system (tents, diengiai, giatri, loai, module) VALUES (@p0, @p1, @p2, @p3, @p4)", key, text, value, type, short.Parse(module));
        }

        public void Delete(string key) { ClsDuLieu.ThucThi("DELETE FROM system WHERE tents = @p0", key); }

        public void UpdateDienGiai(string key, string text) { ClsDuLieu.ThucThi("UPDATE system SET diengiai = @p1 WHERE tents = @p0", key, text); }

        public void UpdateLoai(string key, string loai) { ClsDuLieu.ThucThi("UPDATE system SET loai = @p1 WHERE tents = @p0", key, loai); }
    }

    /// <summary>Phim mặc định của từng cận lâm sàng (bảng phimmacdinh).</summary>
    public class PhimMacDinh
    {
        private readonly string mabvbh;

        public PhimMacDinh(string mabvbh) { this.mabvbh = mabvbh; }

        public void CreateColumnLoai() { ClsCauTruc.ThemCot("phimmacdinh", "loai", "varchar(5)"); }

        /// <summary>
        /// Needs the loai column, which CreateColumnLoai adds.
        /// </summary>
        public void UpdateDefaultLoai() { ClsDuLieu.ThucThi("UPDATE phimmacdinh SET loai = 'XQ' WHERE loai IS NULL"); }

        /// <summary>
        /// If dmcls.macls holds any NULL, NOT IN matches nothing and no row is deleted.
        /// </summary>
        public void DeleteNotExist() { ClsDuLieu.ThucThi("DELETE FROM phimmacdinh WHERE macls NOT IN (SELECT macls FROM dmcls)"); }

        public void DoiDoRongMaPhim() { ClsDuLieu.ThucThi("ALTER TABLE phimmacdinh ALTER COLUMN maphim TYPE varchar(50)"); }
    }

    public class DmKhoQL
    {
        public DALCLS.Entity.DmKhoQL Khoql;

        public void Add()
        {
            // Khoql must be set first; if it is null, reading its fields throws
            // NullReferenceException.
            ClsDuLieu.ThucThi("INSERT INTO dmkhoql (kho, khoql, diengiai) VALUES (@p0, @p1, @p2)", this.Khoql.Kho, this.Khoql.Khoql, this.Khoql.Diengiai);
        }
    }

    /// <summary>Loại cận lâm sàng (bảng loaicls).</summary>
    public class LoaiCLS
    {
        private readonly string mabvbh;

        public LoaiCLS(string mabvbh) { this.mabvbh = mabvbh; }

        /// <summary>Điện tim, điện não dùng kho riêng mang mã loại.</summary>
        public void UpdateKho_DT_DN() { ClsDuLieu.ThucThi("UPDATE loaicls SET kho = maloai WHERE maloai IN ('DT', 'DN') AND kho IS NULL"); }

        public void Update_DienGiai_Loai_CN() { ClsDuLieu.ThucThi("UPDATE loaicls SET diengiai = 'Chức năng hô hấp' WHERE maloai = 'CN'"); }

        /// <summary>
        /// A second call does nothing when the insert hits any unique constraint, such as an
        /// existing 'MRI' row.
        /// </summary>
        public void CreateMRI() { ClsDuLieu.ThucThi("INSERT INTO loaicls (maloai, tenloai) VALUES ('MRI', 'Cộng hưởng từ') ON CONFLICT DO NOTHING"); }
    }

    public class PsHinhAnh
    {
        /// <summary>
        /// Becomes true once CreateChon has added the column.
        /// </summary>
        public bool CheckChon() { return ClsDuLieu.CoCot("pshinhanh", "chon"); }

        public void CreateNgayCD() { ClsCauTruc.ThemCot("pshinhanh", "ngaycd", "timestamp"); }

        public void CreateChon() { ClsCauTruc.ThemCot("pshinhanh", "chon", "smallint DEFAULT 0"); }
    }

    public class PsMotaBenhly
    {
        /// <summary>Bỏ ràng buộc khóa ngoại trên cột của bảng psmotabenhly.</summary>
        public void DropConstraint(string cot) { ClsDuLieu.ThucThi("ALTER TABLE psmotabenhly DROP CONSTRAINT IF EXISTS psmotabenhly_" + cot + "_fkey"); }
    }

    public class CauHinhMay
    {
        public void CreateColumn(string cot, bool flag) { ClsCauTruc.ThemCot("cauhinhmay", cot, "smallint DEFAULT 0"); }
    }

    /// <summary>Chỉ định cận lâm sàng (bảng chidinhcls).</summary>
    public class ChiDinhCLS
    {
        private readonly string mabvbh;

        public ChiDinhCLS(string mabvbh) { this.mabvbh = mabvbh; }

        public bool CheckDiVat() { return ClsDuLieu.CoCot("chidinhcls", "divat"); }

        /// <summary>
        /// The index covers tenmay and dath, the columns the per-machine reset of dath from 2 to 0
        /// filters on.
        /// </summary>
        public void CreateIndexResetDaTH() { ClsDuLieu.ThucThi("CREATE INDEX IF NOT EXISTS chidinhcls_tenmay_dath ON chidinhcls (tenmay, dath)"); }
    }
}
