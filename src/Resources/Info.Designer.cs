namespace LORDELIX.Diagnose.Resources
{
    using System.Resources;

    /// <summary>Chuỗi thông báo của chương trình (Resources/Info.resx).</summary>
    internal static class Info
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("LORDELIX.Diagnose.Resources.Info", typeof(Info).Assembly);

        internal static string ThongBao { get { return resourceMan.GetString("ThongBao"); } }
        internal static string QuestionExit { get { return resourceMan.GetString("QuestionExit"); } }
        internal static string NotConfig { get { return resourceMan.GetString("NotConfig"); } }
    }
}
