/*
 * Carries one month's film stock forward. It computes each film's closing stock with
 * ClsKhoPhim.NhapXuatTon over the working month. It then removes any opening stock already stored
 * in tonkho for the next month and inserts one row per film with that closing quantity. A log
 * entry is written, and the dialog closes on success. On error it stays open and reports through
 * ErrorUpdate.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataHelper;
using LORDELIX.PublicCLS.Classes;
using MessageBoxAdv;
using Statistics.Forms.Diagnose.Warehouse;

namespace Utilities.Forms.Subclinical.Diagnose
{
    /// <summary>Cắt chuyển tồn kho: tồn cuối tháng làm việc của từng phim thành tồn đầu tháng sau (bảng tonkho).</summary>
    public class FrmCatChuyenTonKho : Form
    {
        public Button btnThucHien = new Button { Name = "btnThucHien", Text = "Thực hiện", AutoSize = true };
        private readonly string taikhoan, tenmay;
        private readonly DateTime dauThang;

        public FrmCatChuyenTonKho(string thangKT, string namKT, string taikhoan, string tenmay, string madv)
        {
            this.taikhoan = taikhoan;
            this.tenmay = tenmay;
            // The working month comes from thangKT and namKT. Today is passed as the date argument
            // of DauThang.
            this.dauThang = LORDELIX.PublicCLS.Forms.FrmBaoCao.DauThang(thangKT, namKT, DateTime.Today);
            this.Text = "Cắt chuyển tồn kho";
            this.Controls.Add(new Label { Dock = DockStyle.Fill, Padding = new Padding(10),
                Text = "Chuyển tồn cuối tháng " + this.dauThang.ToString("MM/yyyy") + " thành tồn đầu tháng " + this.dauThang.AddMonths(1).ToString("MM/yyyy") + "." });
            this.btnThucHien.Dock = DockStyle.Bottom;
            this.Controls.Add(this.btnThucHien);
            this.ClientSize = new Size(380, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.btnThucHien.Click += this.btnThucHien_Click;
        }

        private void btnThucHien_Click(object sender, EventArgs e)
        {
            DateTime thangSau = this.dauThang.AddMonths(1);
            try
            {
                DataTable ton = ClsKhoPhim.NhapXuatTon(this.dauThang, thangSau.AddDays(-1));
                // Chạy lại thì thay tồn đầu tháng sau, không cộng dồn.
                ClsDuLieu.ThucThi("DELETE FROM tonkho WHERE thang = @p0 AND nam = @p1", thangSau.Month, thangSau.Year);
                // The column names "Mã phim", "Tên phim", "ĐVT" and "Tồn cuối" must match the
                // table that NhapXuatTon returns.
                foreach (DataRow dong in ton.Rows)
                    ClsDuLieu.ThucThi("INSERT INTO tonkho (thang, nam, maphim, tenphim, dvt, soluong) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                        thangSau.Month, thangSau.Year, dong["Mã phim"], dong["Tên phim"], dong["ĐVT"], dong["Tồn cuối"]);
                ClsDuLieu.GhiNhatKy(this.taikhoan, this.tenmay, "Cắt chuyển tồn kho tháng " + this.dauThang.ToString("MM/yyyy") + ": " + ton.Rows.Count + " phim");
                MsgBoxAdv.Information("Đã cắt chuyển tồn kho sang tháng " + thangSau.ToString("MM/yyyy") + ".");
                this.Close();
            }
            catch (Exception ex)
            {
                new ClsCommon().ErrorUpdate(ex);
            }
        }
    }
}
