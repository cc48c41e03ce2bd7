/*
 * Records which department, room and workstation name this computer uses for a module, and reloads
 * them when the form opens. The row in cauhinhmay is keyed by the Windows machine name and the
 * module name that CauHinhMay.TenModule returns. On load, the form binds the department list and
 * then preselects the saved values that a CauHinhMay instance reads. Each change of department
 * refills the room list through taiPhong, so a saved room can only be selected after its
 * department. Saving either inserts a row or overwrites the existing one for the same machine and
 * module.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataHelper;
using Janus.Windows.Common;
using MessageBoxAdv;

namespace LibraryApp
{
    /// <summary>Cấu hình máy: khoa, phòng và tên máy trạm của máy tính này cho một phân hệ (bảng cauhinhmay).</summary>
    public class FrmCauHinhMay : Form
    {
        /// <summary>
        /// The two members differ only in case, and TenModule turns both into the same stored name,
        /// so either one reads and writes the same configuration.
        /// </summary>
        public enum HopitalModule { Diagnose, DIAGNOSE }

        /// <summary>
        /// The controls are public fields so that callers can reach them by name. The constructor
        /// only places them and wires their events.
        /// </summary>
        public ComboBox cboDonVi = new ComboBox { Name = "cboDonVi", Width = 260, DropDownStyle = ComboBoxStyle.DropDownList };
        public ComboBox cboPhong = new ComboBox { Name = "cboPhong", Width = 260, DropDownStyle = ComboBoxStyle.DropDownList };
        public TextBox txtTenMay = new TextBox { Name = "txtTenMay", Width = 260 };
        public Button btnLuu = new Button { Name = "btnLuu", Text = "Lưu", AutoSize = true };
        /// <summary>
        /// The module this form reads and saves. It becomes part of the cauhinhmay key through
        /// TenModule.
        /// </summary>
        private readonly HopitalModule module;

        /// <summary>
        /// Builds a two-column layout with labels on the left and inputs on the right, then
        /// attaches the department-change and save handlers. No data is loaded until OnLoad runs.
        /// </summary>
        public FrmCauHinhMay(VisualStyle visualStyle, HopitalModule module)
        {
            this.module = module;
            this.Text = "Cấu hình máy";
            TableLayoutPanel bang = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            bang.Controls.Add(new Label { Text = "Khoa", AutoSize = true }, 0, 0);
            bang.Controls.Add(this.cboDonVi, 1, 0);
            bang.Controls.Add(new Label { Text = "Phòng", AutoSize = true }, 0, 1);
            bang.Controls.Add(this.cboPhong, 1, 1);
            bang.Controls.Add(new Label { Text = "Tên máy trạm", AutoSize = true }, 0, 2);
            bang.Controls.Add(this.txtTenMay, 1, 2);
            bang.Controls.Add(this.btnLuu, 1, 3);
            this.Controls.Add(bang);
            this.ClientSize = new Size(400, 160);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            // Each change of department refills the rooms, which keeps the room list limited to
            // the chosen department.
            this.cboDonVi.SelectedIndexChanged += (s, e) => this.taiPhong();
            this.btnLuu.Click += this.btnLuu_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // Reads the saved configuration for this machine. It gives empty strings when
                // there is no row or the query fails, so the ifs below skip preselection.
                CauHinhMay hienTai = new CauHinhMay(this.module);
                this.cboDonVi.DisplayMember = "tendv";
                this.cboDonVi.ValueMember = "madv";
                this.cboDonVi.DataSource = ClsDuLieu.LayBang("SELECT madv, tendv FROM donvi ORDER BY tendv");
                // Choosing the saved department raises SelectedIndexChanged, which runs taiPhong.
                // The room list must hold that department's rooms before the next line can find
                // the saved room, so the order of these two lines matters.
                if (hienTai.Madv != "") this.cboDonVi.SelectedValue = hienTai.Madv;
                if (hienTai.Maphong != "") this.cboPhong.SelectedValue = hienTai.Maphong;
                this.txtTenMay.Text = hienTai.Tenmay;
            }
            catch (Exception ex)
            {
                MsgBoxAdv.Error("Lỗi lấy dữ liệu!", ex);
            }
        }

        private void taiPhong()
        {
            this.cboPhong.DisplayMember = "tenphong";
            this.cboPhong.ValueMember = "maphong";
            // With no department selected, the parameter is "", which matches no madv, so the room
            // list comes back empty.
            this.cboPhong.DataSource = ClsDuLieu.LayBang("SELECT maphong, tenphong FROM phong WHERE madv = @p0 ORDER BY tenphong", this.cboDonVi.SelectedValue?.ToString() ?? "");
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            // All three fields are required. Whitespace-only names count as empty because the
            // value is trimmed, and the same trimmed text is what gets saved.
            if (this.cboDonVi.SelectedValue == null || this.cboPhong.SelectedValue == null || this.txtTenMay.Text.Trim() == "")
            {
                MsgBoxAdv.Warning("Vui lòng chọn khoa, phòng và nhập tên máy trạm.");
                return;
            }
            try
            {
                // This is a PostgreSQL upsert keyed on (tenmayw, module), so each machine and
                // module keeps a single row. It needs a unique constraint on those two columns.
                // The key values match the ones CauHinhMay reads back: Environment.MachineName and
                // the upper-cased module name.
                ClsDuLieu.ThucThi("INSERT INTO cauhinhmay (tenmayw, module, madv, maphong, tenmay) VALUES (@p0, @p1, @p2, @p3, @p4) " +
                    "ON CONFLICT (tenmayw, module) DO UPDATE SET madv = EXCLUDED.madv, maphong = EXCLUDED.maphong, tenmay = EXCLUDED.tenmay",
                    Environment.MachineName, CauHinhMay.TenModule(this.module), this.cboDonVi.SelectedValue.ToString(), this.cboPhong.SelectedValue.ToString(), this.txtTenMay.Text.Trim());
                // The form closes only after a successful save. If the save fails, the form stays
                // open with the operator's entries intact.
                this.Close();
            }
            catch (Exception ex)
            {
                MsgBoxAdv.Error("Lỗi lưu cấu hình máy!", ex);
            }
        }
    }

    /// <summary>Cấu hình của máy tính này cho phân hệ; chuỗi rỗng khi chưa cấu hình hoặc không có dữ liệu.</summary>
    public class CauHinhMay
    {
        /// <summary>
        /// Every field starts as "" so that an unconfigured machine yields empty strings and never
        /// null. Tenmayw is the local machine name used as the lookup key.
        /// </summary>
        public string Module = "", Madv = "", Tendv = "", Maphong = "", Tenphong = "", Tenmay = "", Tenmayw = Environment.MachineName;

        public CauHinhMay(FrmCauHinhMay.HopitalModule module)
        {
            this.Module = TenModule(module);
            try
            {
                // The LEFT JOINs keep the configuration row even when its department or room no
                // longer exists. In that case tendv or tenphong is DBNull, and ToString turns it
                // into "".
                DataTable bang = ClsDuLieu.LayBang("SELECT c.madv, d.tendv, c.maphong, p.tenphong, c.tenmay FROM cauhinhmay c LEFT JOIN donvi d ON d.madv = c.madv " +
                    "LEFT JOIN phong p ON p.maphong = c.maphong WHERE c.tenmayw = @p0 AND c.module = @p1", this.Tenmayw, this.Module);
                // If there is no saved row, every field keeps its empty default.
                if (bang.Rows.Count == 0) return;
                DataRow dong = bang.Rows[0];
                this.Madv = dong["madv"].ToString();
                this.Tendv = dong["tendv"].ToString();
                this.Maphong = dong["maphong"].ToString();
                this.Tenphong = dong["tenphong"].ToString();
                this.Tenmay = dong["tenmay"].ToString();
            }
            catch
            {
                // Không có cơ sở dữ liệu: máy coi như chưa cấu hình.
            }
        }

        /// <summary>Diagnose và DIAGNOSE cùng chỉ phân hệ này: lưu và đọc theo một tên.</summary>
        public static string TenModule(FrmCauHinhMay.HopitalModule module)
        {
            // Upper-casing maps both Diagnose and DIAGNOSE to "DIAGNOSE". The invariant culture
            // keeps the result independent of the machine's language settings.
            return module.ToString().ToUpperInvariant();
        }

        /// <summary>
        /// String callers get the same key. For example, "Diagnose" becomes "DIAGNOSE", which
        /// matches what the enum overload stores.
        /// </summary>
        public static string TenModule(string module) { return module.ToUpperInvariant(); }
    }
}
