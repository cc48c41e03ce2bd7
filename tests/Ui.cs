using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.Ribbon;
using MessageBoxAdv;

namespace LORDELIX.Diagnose.Tests
{
    /// <summary>Chạy cửa sổ như Program: các bước chạy lần lượt trên luồng giao diện khi điều kiện của bước đúng.</summary>
    public static class Ui
    {
        public class Buoc
        {
            public Func<bool> Khi;
            public Action Lam;
        }

        /// <summary>Khi một cửa sổ kiểu T đang hiện (cửa sổ hộp thoại mới nhất).</summary>
        public static Buoc Khi<T>(Action<T> lam) where T : Form
        {
            return new Buoc { Khi = () => MoiNhat() is T, Lam = () => lam((T)MoiNhat()) };
        }

        /// <summary>Khi không còn hộp thoại nào đang mở.</summary>
        public static Buoc Luc(Action lam)
        {
            return new Buoc { Khi = () => Application.OpenForms.Cast<Form>().All(f => !(f.Visible && f.Modal) && !(f is LORDELIX.PublicCLS.Forms.FrmStatus)), Lam = lam };
        }

        /// <summary>Khi không còn hộp thoại nào đang mở: làm việc trên cửa sổ chính.</summary>
        public static Buoc Chinh(Action<Forms.FrmMain2> lam)
        {
            return Luc(() => lam(Application.OpenForms.OfType<Forms.FrmMain2>().First()));
        }

        public static Form MoiNhat()
        {
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !(f is LORDELIX.PublicCLS.Forms.FrmStatus));
        }

        public static Buoc DangNhap(string taiKhoan, string matKhau, DateTime? ngayLV = null)
        {
            return Khi<LibraryApp.FrmDangNhap>(f =>
            {
                f.txtTaiKhoan.Text = taiKhoan;
                f.txtMatKhau.Text = matKhau;
                if (ngayLV.HasValue) f.dtpNgayLV.Value = ngayLV.Value;
                f.btnDongY.PerformClick();
            });
        }

        /// <summary>Thêm một dòng như người dùng: bấm "Thêm dòng", gõ từng giá trị vào ô có con trỏ rồi sang ô hiện kế tiếp (như Tab).</summary>
        public static void GoDong(LORDELIX.PublicCLS.Forms.FrmLuoi f, params string[] giaTri)
        {
            Xunit.Assert.True(f.btnThem.Visible);
            f.btnThem.PerformClick();
            DataGridView grd = f.grdDuLieu;
            foreach (string g in giaTri)
            {
                Go(grd, g);
                DataGridViewColumn sau = grd.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.DisplayIndex > grd.CurrentCell.OwningColumn.DisplayIndex)
                    .OrderBy(c => c.DisplayIndex).FirstOrDefault();
                if (sau != null) grd.CurrentCell = grd.CurrentRow.Cells[sau.Index];
            }
        }

        /// <summary>Gõ một giá trị vào ô có con trỏ như người dùng: sửa bằng ô soạn của lưới rồi rời ô.</summary>
        public static void Go(DataGridView grd, string giaTri)
        {
            grd.BeginEdit(true);
            grd.EditingControl.Text = giaTri;
            grd.EndEdit();
        }

        /// <summary>Thông báo đã lưu của cửa sổ lưới.</summary>
        public static Buoc DaLuu()
        {
            return TraLoi(true, f => Xunit.Assert.Equal("Đã lưu.", f.lblNoiDung.Text));
        }

        public static Buoc TraLoi(bool co, Action<FrmMsgBox> xem = null)
        {
            return Khi<FrmMsgBox>(f => { xem?.Invoke(f); (co ? f.btnCo : f.btnKhong).PerformClick(); });
        }

        /// <summary>
        /// Chạy form đến khi các bước xong, rồi đóng: trả lời Có mọi câu hỏi, hủy đăng nhập, đóng hộp thoại.
        /// Lỗi trong một bước hoặc quá thời gian làm test hỏng.
        /// </summary>
        public static void Chay(Func<Form> tao, params Buoc[] buoc)
        {
            Exception loi = null;
            int i = 0;
            bool dangDong = false;
            DateTime hetGio = DateTime.Now.AddSeconds(60);
            Form main = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (DateTime.Now > hetGio && loi == null && i < buoc.Length) { loi = new TimeoutException("Bước " + i + " không đến được; cửa sổ: " + MoiNhat()?.GetType().Name + " " + (MoiNhat() as FrmMsgBox)?.lblNoiDung.Text); i = buoc.Length; }
                if (i < buoc.Length)
                {
                    if (!buoc[i].Khi()) return;
                    Buoc b = buoc[i++];
                    SynchronizationContext.Current.Post(_ => { try { b.Lam(); } catch (Exception ex) { if (loi == null) loi = ex; i = buoc.Length; } }, null);
                    return;
                }
                // Đóng: mọi việc gửi vào hàng đợi, vì hộp thoại mở trong lúc Tick chạy sẽ chặn Tick.
                Form f = MoiNhat();
                Action dong = null;
                if (f is FrmMsgBox hop) dong = () => hop.btnCo.PerformClick();
                else if (f is LibraryApp.FrmDangNhap dn) dong = () => dn.btnHuy.PerformClick();
                else if (f != null && f.Modal) dong = f.Close;
                else if (main != null && !main.IsDisposed && main.Visible) dong = main.Close;
                else if (DateTime.Now > hetGio.AddSeconds(10)) dong = () =>
                {
                    // Quá hạn: đóng tất cả và dừng vòng lặp (Mono gửi lệnh thoát tới cửa sổ chính của vòng lặp).
                    foreach (Form con in Application.OpenForms.Cast<Form>().Reverse().ToList()) con.Dispose();
                    object luong = typeof(Application).GetNestedType("MWFThread", System.Reflection.BindingFlags.NonPublic)?.GetProperty("Current")?.GetValue(null);
                    if (luong?.GetType().GetProperty("Context").GetValue(luong) is ApplicationContext ngu) ngu.MainForm = null;
                    Application.ExitThread();
                };
                if (dong != null && !dangDong)
                {
                    dangDong = true;
                    SynchronizationContext.Current.Post(_ => { dangDong = false; try { dong(); } catch (Exception ex) { if (loi == null) loi = ex; } }, null);
                }
            };
            timer.Start();
            // Chương trình chạy với văn hóa tháng trước ngày (như máy CI); văn hóa của luồng được trả lại sau đó.
            CultureInfo vanHoa = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                // Bỏ lệnh thoát còn lại của lần chạy trước trên luồng này (chương trình thật chỉ có một vòng lặp):
                // DoEvents của Mono để lại WM_QUIT, một hộp thoại ẩn nhận nó (hoặc tự đóng).
                Application.DoEvents();
                using (Form an = new Form { ShowInTaskbar = false, Opacity = 0 })
                using (var dong = new System.Windows.Forms.Timer { Interval = 20 })
                {
                    dong.Tick += (s, e) => an.Close();
                    an.Shown += (s, e) => dong.Start();
                    an.ShowDialog();
                }
                main = tao();
                Application.Run(main);
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
                Thread.CurrentThread.CurrentCulture = vanHoa;
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            }
            if (loi != null) throw new Exception("Lỗi trong bước chạy giao diện", loi);
        }

        /// <summary>Chạy FrmMain2 như Program, đăng nhập admin (ngày làm việc đã cho, mặc định hôm nay) rồi làm các bước.</summary>
        public static void ChayDaDangNhap(DateTime? ngayLV, params Buoc[] buoc)
        {
            Chay(() => new Forms.FrmMain2(), new[] { DangNhap("admin", "admin", ngayLV) }.Concat(buoc).ToArray());
        }

        /// <summary>Cửa sổ con (đúng kiểu) của cửa sổ chính.</summary>
        public static T Con<T>(Form main) where T : Form
        {
            return (T)main.MdiChildren.Single(f => f.GetType() == typeof(T));
        }

        /// <summary>Bấm lệnh của ribbon như người dùng: chọn tab chứa nút rồi bấm.</summary>
        public static void Bam(Form main, string tenLenh)
        {
            Button nut = TatCa<Button>(main).FirstOrDefault(b => (b.Tag as CommandBase)?.Name == tenLenh);
            if (nut == null) throw new InvalidOperationException("Không thấy lệnh " + tenLenh + " trên ribbon");
            if (nut.Parent?.Parent?.Parent?.Parent is TabPage trang) ((TabControl)trang.Parent).SelectedTab = trang;
            if (!nut.Enabled) throw new InvalidOperationException("Lệnh " + tenLenh + " đang bị khóa");
            nut.PerformClick();
        }

        /// <summary>Bấm một mục của menu hệ thống (nút ≡ của ribbon).</summary>
        public static void BamMenu(Form main, string tenLenh)
        {
            ToolStripItem muc = TatCa<Button>(main).Select(b => b.ContextMenuStrip).First(m => m != null).Items.Cast<ToolStripItem>()
                .First(m => ((CommandBase)m.Tag).Name == tenLenh);
            if (!muc.Enabled) throw new InvalidOperationException("Mục " + tenLenh + " đang bị khóa");
            muc.PerformClick();
        }

        public static IEnumerable<T> TatCa<T>(Control goc) where T : Control
        {
            foreach (Control c in goc.Controls)
            {
                if (c is T t) yield return t;
                foreach (T con in TatCa<T>(c)) yield return con;
            }
        }

        public static CommandBase Lenh(Form main, string ten)
        {
            Ribbon ribbon = TatCa<Ribbon>(main).First();
            return ribbon.Tabs.SelectMany(t => t.Groups).SelectMany(g => g.Commands).Concat(ribbon.ControlBoxMenu.LeftCommands).First(c => c.Name == ten);
        }

        public static RibbonTab Tab(Form main, string ten)
        {
            return TatCa<Ribbon>(main).First().Tabs.First(t => t.Name == ten);
        }

        /// <summary>Ô của thanh trạng thái.</summary>
        public static CommandBase O(Form main, string ten)
        {
            RibbonStatusBar thanh = TatCa<RibbonStatusBar>(main).First();
            return thanh.LeftPanelCommands.Concat(thanh.RightPanelCommands).First(c => c.Name == ten);
        }

        /// <summary>Bấm ô của thanh trạng thái.</summary>
        public static void BamO(Form main, string ten)
        {
            TatCa<Button>(main).First(b => (b.Tag as CommandBase)?.Name == ten).PerformClick();
        }
    }
}
