using DataHelper;

namespace LORDELIX.DALCLS
{
    /// <summary>Bước cập nhật cấu trúc chạy lại được nhiều lần.</summary>
    public static class ClsCauTruc
    {
        public static void ThemCot(string bang, string cot, string kieu)
        {
            ClsDuLieu.ThucThi("ALTER TABLE " + bang + " ADD COLUMN IF NOT EXISTS " + cot + " " + kieu);
        }
    }
}
