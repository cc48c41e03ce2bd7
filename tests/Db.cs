using System;
using System.IO;
using DataHelper;

namespace LORDELIX.Diagnose.Tests
{
    /// <summary>Cơ sở dữ liệu của test: tạo lại từ db/schema.sql trước mỗi test.</summary>
    public static class Db
    {
        public static void LamMoi()
        {
            ClsDuLieu.ThucThi("DROP SCHEMA public CASCADE; CREATE SCHEMA public;");
            ClsDuLieu.ThucThi(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
            Utilities.Classes.ClsBacSiTruc.Manv = "";
        }

        /// <summary>Khoa K1, phòng P1 và máy trạm M1 của máy này, thực hiện các loại cận lâm sàng đã cho.</summary>
        public static void CauHinhMay(params string[] maloai)
        {
            ClsDuLieu.ThucThi("INSERT INTO donvi (madv, tendv, khocp) VALUES ('K1', 'Khoa chẩn đoán hình ảnh', 'KC'), ('K2', 'Khoa nội', NULL)");
            ClsDuLieu.ThucThi("INSERT INTO phong (maphong, tenphong, madv) VALUES ('P1', 'Phòng X-Quang', 'K1')");
            ClsDuLieu.ThucThi("INSERT INTO cauhinhmay (tenmayw, module, madv, maphong, tenmay) VALUES (@p0, 'DIAGNOSE', 'K1', 'P1', 'M1')", Environment.MachineName);
            foreach (string loai in maloai)
                ClsDuLieu.ThucThi("INSERT INTO cauhinhcls (madv, maphong, tenmay, maloai) VALUES ('K1', 'P1', 'M1', @p0)", loai);
        }

        public static object GiaTri(string sql, params object[] thamSo) { return ClsDuLieu.LayGiaTri(sql, thamSo); }

        /// <summary>Giá trị số (thường là count) của câu truy vấn.</summary>
        public static int Dem(string sql, params object[] thamSo) { return Convert.ToInt32(GiaTri(sql, thamSo)); }

        public static void Chay(string sql, params object[] thamSo) { ClsDuLieu.ThucThi(sql, thamSo); }
    }
}
