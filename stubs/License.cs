// Stand-in for the licence server client License.LicSupport. It always refuses: the unit name is the
// unsupported-version text and the other details are empty. Nothing in the program can lift that.
namespace License
{
    public static class LicSupport
    {
        public static bool bNOTCHECK_LICENSED = true;
        public static string TenSYT { get { return "***PHIÊN BẢN KHÔNG HỖ TRỢ***"; } }
        public static string TenBV { get { return ""; } }
        public static string DiaChi { get { return ""; } }
        public static string DienThoai { get { return ""; } }
    }
}
