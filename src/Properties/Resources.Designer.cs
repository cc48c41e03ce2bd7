namespace LORDELIX.Diagnose.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>Hình ảnh của chương trình (Properties/Resources.resx).</summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new ResourceManager("LORDELIX.Diagnose.Properties.Resources", typeof(Resources).Assembly)); }
        }

        private static Bitmap Hinh(string ten) { return (Bitmap)ResourceManager.GetObject(ten); }

        internal static Bitmap logo_DH { get { return Hinh("logo_DH"); } }
        internal static Bitmap background_v41 { get { return Hinh("background_v41"); } }
        internal static Bitmap background_dh { get { return Hinh("background_dh"); } }
        internal static Bitmap dangxuat { get { return Hinh("dangxuat"); } }
        internal static Bitmap Quit { get { return Hinh("Quit"); } }
        internal static Bitmap ChanDoan16 { get { return Hinh("ChanDoan16"); } }
        internal static Bitmap ChanDoan { get { return Hinh("ChanDoan"); } }
        internal static Bitmap sms { get { return Hinh("sms"); } }
    }
}
