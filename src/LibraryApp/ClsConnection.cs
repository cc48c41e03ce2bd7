using System.Configuration;

namespace LibraryApp
{
    /// <summary>Chuỗi kết nối cơ sở dữ liệu, đọc từ tệp cấu hình của chương trình (khóa conn).</summary>
    public static class ClsConnection
    {
        public static string conn = Utilities.Classes.ClsThamSo.GetThamSo("conn");

        /// <summary>Tệp cấu hình của chương trình (LORDELIX.Diagnose.exe.config), dù chương trình được nạp từ đâu.</summary>
        public static Configuration MoCauHinh()
        {
            return ConfigurationManager.OpenExeConfiguration(typeof(ClsConnection).Assembly.Location);
        }
    }
}
