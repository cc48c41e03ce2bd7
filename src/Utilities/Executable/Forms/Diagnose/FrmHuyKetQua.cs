/*
 * Lists the orders marked done by one department and room on one date, where only admins can
 * change the date, and reverses a selected result. btnHuy_Click asks for confirmation and then
 * resets every column that FrmDanhSach.Luu writes. It removes the order's film usage rows, writes
 * a log entry and reloads the list. Any error during those steps goes to ErrorUpdate.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataHelper;
using LORDELIX.PublicCLS.Forms;
using MessageBoxAdv;

namespace Utilities.Executable.Forms.Diagnose
{
    /// <summary>Hủy kết quả: các kết quả của khoa, phòng trong ngày làm việc (quản trị: ngày bất kỳ).</summary>
    public class FrmHuyKetQua : FrmLuoi
    {
        public DateTimePicker dtpNgay = new DateTimePicker { Name = "dtpNgay", Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", Width = 110 };
        public Button btnHuy = new Button { Name = "btnHuy", Text = "Hủy kết quả", AutoSize = true };
        private readonly string madv, maphong;

        public FrmHuyKetQua(DateTime ngayLV, string thangKT, string namKT, string madv, string maphong, string taikhoan, string hoten, bool qAdmin, bool userInAdminGroup, string tenmay, string mabvbh)
            : base("Hủy kết quả")
        {
            this.madv = madv;
            this.maphong = maphong;
            this.taikhoan = taikhoan;
            this.tenmay = tenmay;
            this.dtpNgay.Value = ngayLV;
            this.dtpNgay.Enabled = qAdmin || userInAdminGroup;
            this.ThemLoc("Ngày", this.dtpNgay);
            this.pnlLoc.Controls.Add(this.btnHuy);
            this.grdDuLieu.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.btnHuy.Click += this.btnHuy_Click;
        }

        protected override void TaiDuLieu()
        {
            // ngayth is cast to date, so every result saved at any time on the chosen day is
            // listed. The LEFT JOIN keeps orders whose test is missing from dmcls.
            this.HienBang("SELECT c.id, c.ngayth AS \"Ngày thực hiện\", c.mabn AS \"Mã BN\", c.hoten AS \"Họ tên\", d.tencls AS \"Cận lâm sàng\", c.ketluan AS \"Kết luận\" " +
                "FROM chidinhcls c LEFT JOIN dmcls d ON d.macls = c.macls WHERE c.dath = 1 AND c.madvth = @p0 AND c.maphongth = @p1 AND c.ngayth::date = @p2 ORDER BY c.ngayth, c.id",
                this.madv, this.maphong, this.dtpNgay.Value.Date);
            this.grdDuLieu.Columns["id"].Visible = false;
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected.
            if (this.grdDuLieu.CurrentRow == null) return;
            DataRowView dong = (DataRowView)this.grdDuLieu.CurrentRow.DataBoundItem;
            if (!MsgBoxAdv.Confirm("Thông báo", "Hủy kết quả của " + dong["Họ tên"] + " - " + dong["Cận lâm sàng"] + "?")) return;
            try
            {
                int id = (int)dong["id"];
                // The order goes back to not done, and each result column is cleared. batthuong is
                // reset to 0, not NULL, to match the value Luu writes when the box is unchecked.
                ClsDuLieu.ThucThi("UPDATE chidinhcls SET dath = 0, manvth = NULL, tenmay = NULL, madvth = NULL, maphongth = NULL, ngayth = NULL, mota = NULL, ketluan = NULL, " +
                    "mabl = NULL, batthuong = 0, mabt = NULL WHERE id = @p0", id);
                // Removes the film usage rows that Luu may have written for this order. If the
                // order had none, nothing is deleted.
                ClsDuLieu.ThucThi("DELETE FROM sudungphim WHERE idcd = @p0", id);
                ClsDuLieu.GhiNhatKy(this.taikhoan, this.tenmay, "Hủy kết quả chỉ định " + id + " (" + dong["Mã BN"] + ")");
                this.TaiLai();
            }
            catch (Exception ex)
            {
                this.objClsCommon.ErrorUpdate(ex);
            }
        }
    }
}
