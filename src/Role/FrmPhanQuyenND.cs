/*
 * Lists each ribbon command, outside the skipped tabs, with a tick box per selected employee, and
 * stores the ticks in phanquyen for one module. Loading merges the saved rows into the full
 * command list. A command with no saved row appears as allowed. Saving deletes the employee's rows
 * for the module and writes one row per listed command. The module name goes through TenModule so
 * the keys match those ClsBRole.Quyen2Ribbon reads.
 */
using System.Data;
using System.Windows.Forms;
using DataHelper;
using Janus.Windows.Ribbon;
using LORDELIX.PublicCLS.Forms;

namespace Role
{
    /// <summary>Phân quyền người dùng: chọn nhân viên, đánh dấu các lệnh của ribbon được dùng, lưu vào phanquyen.</summary>
    public class FrmPhanQuyenND : FrmLuoi
    {
        public ComboBox cboNhanVien = new ComboBox { Name = "cboNhanVien", Width = 240, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Ribbon ribbon;
        /// <summary>
        /// tabBoQua is a ;-separated list of tab names whose commands are left out of the grid.
        /// </summary>
        private readonly string tabBoQua, module;

        public FrmPhanQuyenND(Ribbon ribbon, string tabBoQua, string module, string taikhoan, string tenmay) : base("Phân quyền người dùng")
        {
            this.ribbon = ribbon;
            this.tabBoQua = tabBoQua;
            this.module = LibraryApp.CauHinhMay.TenModule(module);
            this.ThemLoc("Nhân viên", this.cboNhanVien);
            this.ChoSua(taikhoan, tenmay);
            // Rows mirror the ribbon commands, so the user may not delete or add rows. Only the
            // tick column is meant to be edited.
            this.btnXoa.Visible = false;
            this.grdDuLieu.AllowUserToAddRows = false;
            this.cboNhanVien.DisplayMember = "hoten";
            this.cboNhanVien.ValueMember = "manv";
            // In PostgreSQL, || with a NULL operand yields NULL, so an employee missing holot, ten
            // or taikhoan shows a blank name.
            this.cboNhanVien.DataSource = ClsDuLieu.LayBang("SELECT manv, holot || ' ' || ten || ' (' || taikhoan || ')' AS hoten FROM nhanvien ORDER BY ten, holot");
            // Runs the base TaiLai whenever the chosen employee changes.
            this.cboNhanVien.SelectedIndexChanged += (s, e) => this.TaiLai();
        }

        protected override void TaiDuLieu()
        {
            // With no employee selected, "" matches no saved rows, so every command shows as
            // allowed.
            string manv = this.cboNhanVien.SelectedValue?.ToString() ?? "";
            DataTable daLuu = ClsDuLieu.LayBang("SELECT lenh, quyen FROM phanquyen WHERE manv = @p0 AND module = @p1", manv, this.module);
            DataTable bang = new DataTable();
            bang.Columns.Add("lenh");
            bang.Columns.Add("Tab");
            bang.Columns.Add("Chức năng");
            bang.Columns.Add("Được dùng", typeof(bool));
            foreach (var muc in ClsBRole.LenhCuaRibbon(this.ribbon, this.tabBoQua))
            {
                DataRow[] dong = daLuu.Select("lenh = '" + muc.Value.Name + "'");
                // The tick is true when there is no saved row or when the saved quyen is "1". For
                // example, a saved "0" gives false, and a command added to the ribbon later gives
                // true.
                bang.Rows.Add(muc.Value.Name, muc.Key.Text, muc.Value.Text.Trim(), dong.Length == 0 || dong[0]["quyen"].ToString() == "1");
            }
            // Keeping the table in tblDuLieu lets Luu read the edited ticks.
            this.tblDuLieu = bang;
            this.grdDuLieu.DataSource = bang;
            // The hidden lenh column still carries the command name that Luu writes.
            this.grdDuLieu.Columns["lenh"].Visible = false;
            this.grdDuLieu.Columns["Tab"].ReadOnly = this.grdDuLieu.Columns["Chức năng"].ReadOnly = true;
        }

        /// <summary>
        /// An employee must be selected, because SelectedValue is read without a null check. The
        /// delete-then-insert writes every listed command, ticked or not, as 1 or 0. The returned
        /// text describes the change for the base form.
        /// </summary>
        protected override string Luu()
        {
            string manv = this.cboNhanVien.SelectedValue.ToString();
            ClsDuLieu.ThucThi("DELETE FROM phanquyen WHERE manv = @p0 AND module = @p1", manv, this.module);
            foreach (DataRow dong in this.tblDuLieu.Rows)
                ClsDuLieu.ThucThi("INSERT INTO phanquyen (manv, module, lenh, quyen) VALUES (@p0, @p1, @p2, @p3)", manv, this.module, dong["lenh"], (short)((bool)dong["Được dùng"] ? 1 : 0));
            return "Phân quyền cho nhân viên " + manv;
        }
    }
}
