/*
 * Lets the user pick, from the staff allowed to examine, the doctor on duty for this machine.
 * Double-clicking a row or pressing Chọn calls chon. chon copies the selected code and name into
 * the static ClsBacSiTruc, with the department and room from ClsCauHinhMay. FrmDanhSach.Luu reads
 * that value when it records who performed an order.
 */
using System.Data;
using System.Windows.Forms;
using LORDELIX.PublicCLS.Forms;
using MessageBoxAdv;
using Utilities.Classes;

namespace Utilities.Executable.Forms
{
    /// <summary>Chọn nhân viên chẩn đoán trong số nhân viên được khám: người được chọn là bác sĩ trực của máy.</summary>
    public class FrmDSBacSi : FrmLuoi
    {
        public Button btnDongY = new Button { Name = "btnDongY", Text = "Chọn", AutoSize = true };
        private readonly int loai;

        public FrmDSBacSi(int loai) : base("Chọn nhân viên chẩn đoán")
        {
            this.loai = loai;
            this.btnXem.Visible = false;
            this.pnlLoc.Controls.Add(this.btnDongY);
            this.grdDuLieu.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdDuLieu.MultiSelect = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Size = new System.Drawing.Size(560, 420);
            this.btnDongY.Click += (s, e) => this.chon();
            this.grdDuLieu.CellDoubleClick += (s, e) => this.chon();
        }

        protected override void TaiDuLieu()
        {
            // The column aliases "Mã" and "Họ tên" are also the keys that chon reads, so renaming
            // them breaks the selection.
            this.HienBang("SELECT manv AS \"Mã\", holot || ' ' || ten AS \"Họ tên\" FROM nhanvien WHERE duockham = 1 ORDER BY ten, holot");
        }

        private void chon()
        {
            if (this.grdDuLieu.CurrentRow == null)
            {
                MsgBoxAdv.Warning("Vui lòng chọn nhân viên.");
                return;
            }
            DataRowView dong = (DataRowView)this.grdDuLieu.CurrentRow.DataBoundItem;
            ClsBacSiTruc.Manv = dong["Mã"].ToString();
            ClsBacSiTruc.Hoten = dong["Họ tên"].ToString();
            // The doctor takes this machine's department and room, not any department stored for
            // the staff member.
            ClsBacSiTruc.Madv = ClsCauHinhMay.Madv;
            ClsBacSiTruc.Maphong = ClsCauHinhMay.Maphong;
            // Setting DialogResult on a form shown with ShowDialog closes it and reports OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
