using System;
using System.Windows.Forms;

namespace LORDELIX.Diagnose
{
    public static class Program
    {
        /// <summary>Chạy cửa sổ chính FrmMain2; với tham số DH chạy FrmMainDH.</summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(args.Length > 0 && args[0] == "DH" ? (Form)new Forms.FrmMainDH() : new Forms.FrmMain2());
        }
    }
}
