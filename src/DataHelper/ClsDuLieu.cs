/*
 * Wraps PostgreSQL access through Npgsql. LayBang, ThucThi and LayGiaTri each open their own
 * connection from the shared connection string, build a command with TaoLenh, run it, and dispose
 * the connection before returning. CoCot and GhiNhatKy are built on top of them.
 */
using System.Data;
using Npgsql;

namespace DataHelper
{
    /// <summary>Truy cập PostgreSQL: mỗi lần gọi mở một kết nối riêng; giá trị truyền qua tham số @p0, @p1, ...</summary>
    public static class ClsDuLieu
    {
        public static NpgsqlCommand TaoLenh(NpgsqlConnection ketNoi, string sql, object[] thamSo)
        {
            NpgsqlCommand lenh = new NpgsqlCommand(sql, ketNoi);
            // Argument i is bound to the name "p" + i, so it fills @pi in the SQL, and a null
            // argument is sent as DBNull. For example, ("... a = @p0 AND b = @p1", "x", null)
            // binds p0 = "x" and p1 = NULL.
            for (int i = 0; i < thamSo.Length; i++)
                lenh.Parameters.AddWithValue("p" + i, thamSo[i] ?? System.DBNull.Value);
            return lenh;
        }

        public static DataTable LayBang(string sql, params object[] thamSo)
        {
            using (NpgsqlConnection ketNoi = new NpgsqlConnection(LibraryApp.ClsConnection.conn))
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(TaoLenh(ketNoi, sql, thamSo)))
            {
                DataTable bang = new DataTable();
                // Fill opens and closes the connection itself, which is why there is no explicit
                // Open here.
                da.Fill(bang);
                return bang;
            }
        }

        public static int ThucThi(string sql, params object[] thamSo)
        {
            using (NpgsqlConnection ketNoi = new NpgsqlConnection(LibraryApp.ClsConnection.conn))
            {
                ketNoi.Open();
                return TaoLenh(ketNoi, sql, thamSo).ExecuteNonQuery();
            }
        }

        public static object LayGiaTri(string sql, params object[] thamSo)
        {
            using (NpgsqlConnection ketNoi = new NpgsqlConnection(LibraryApp.ClsConnection.conn))
            {
                ketNoi.Open();
                return TaoLenh(ketNoi, sql, thamSo).ExecuteScalar();
            }
        }

        /// <summary>Bảng có cột này không.</summary>
        public static bool CoCot(string bang, string cot)
        {
            // The count comes back as a number, and comparing its text with "0" turns it into a
            // bool. The match uses table and column name only, with no schema filter.
            return LayGiaTri("SELECT count(*) FROM information_schema.columns WHERE table_name = @p0 AND column_name = @p1", bang, cot).ToString() != "0";
        }

        /// <summary>Ghi một dòng nhật ký thao tác của phân hệ (module 6).</summary>
        public static void GhiNhatKy(string taikhoan, string tenmay, string noidung)
        {
            ThucThi("INSERT INTO nhatky (ngay, module, taikhoan, tenmay, noidung) VALUES (now(), '6', @p0, @p1, @p2)", taikhoan, tenmay, noidung);
        }
    }
}
