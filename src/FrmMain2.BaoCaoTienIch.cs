/*
 * Handles ribbon and status-bar commands of the main MDI form by opening report, configuration and
 * tool windows, and by running one series of database structure updates. Most handlers share one
 * pattern: set the wait cursor, put a new status window into the shared field objFrmStatus, and
 * build the child form only when its cached field is null or disposed, showing the status window
 * just then. The form is then attached as an MDI child, shown and activated, after which the
 * cursor is restored and the status window closed. Constructor arguments come from ClsDangNhap,
 * ClsCauHinhMay and ClsSystemInfo and are read only at construction, so a reused window keeps the
 * values it was built with. Several handlers first check configuration through objCauHinhCLS or
 * objDonVi and warn instead of opening, and a few show modal dialogs with ShowDialog and then
 * reactivate the main form.
 */
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Utilities.Classes;
using MessageBoxAdv;

namespace LORDELIX.Diagnose.Forms
{
    public partial class FrmMain2 : System.Windows.Forms.Form
    {
        #region Sự kiện bcLuotThucHienTheoNhanVien_Click


        /// <summary>
        /// Opens the MDI child held in objFrmLuotChanDoanBS and keeps one instance for as long as
        /// it is not disposed, so clicking again while it is open only brings it to the front.
        /// </summary>
        private void bcLuotThucHienTheoNhanVien_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            // The wait cursor is set before construction so it covers the time a new form takes to
            // build; it is reset only after Show and Activate.
            this.Cursor = Cursors.WaitCursor;
            // A new status window is created on every click and stored in the shared field,
            // replacing any earlier reference, even when the cached form is reused and this window
            // is never shown.
            objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
            // A non-modal form that the user closes is disposed, so IsDisposed being true means a
            // fresh instance must be built; null means it was never opened.
            if (objFrmLuotChanDoanBS == null || objFrmLuotChanDoanBS.IsDisposed)
            {
                objFrmStatus.ShowForm();
                // The arguments are read from the session holders only here; a reused instance is
                // not given the current values again.
                objFrmLuotChanDoanBS = new Statistics.Forms.Diagnose.FrmLuotChanDoanBS(ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsDangNhap.NgayLV, ClsCauHinhMay.Tenmay, ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsCauHinhMay.Tendv, ClsDangNhap.MaBVBH, ClsSystemInfo.BLicense);
            }
            // This is assigned on every click, including for a reused instance that already has
            // this parent.
            objFrmLuotChanDoanBS.MdiParent = this;
            objFrmLuotChanDoanBS.Show();
            // Show alone does not bring an already open child to the front; Activate does.
            objFrmLuotChanDoanBS.Activate();
            this.Cursor = Cursors.Default;
            // Close is called whether or not ShowForm ran above.
            objFrmStatus.Close();
        }

        #endregion

        #region Sự kiện bcLuotThucHienTheoCLS_Click


        /// <summary>
        /// Uses the same open-or-reuse pattern as bcLuotThucHienTheoNhanVien_Click for the form
        /// held in objFrmLuotChanDoanCLS, with the same argument list.
        /// </summary>
        private void bcLuotThucHienTheoCLS_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
            if (objFrmLuotChanDoanCLS == null || objFrmLuotChanDoanCLS.IsDisposed)
            {
                objFrmStatus.ShowForm();
                objFrmLuotChanDoanCLS = new Statistics.Forms.Diagnose.FrmLuotChanDoanCLS(ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsDangNhap.NgayLV, ClsCauHinhMay.Tenmay, ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsCauHinhMay.Tendv, ClsDangNhap.MaBVBH, ClsSystemInfo.BLicense);
            }
            objFrmLuotChanDoanCLS.MdiParent = this;
            objFrmLuotChanDoanCLS.Show();
            objFrmLuotChanDoanCLS.Activate();
            this.Cursor = Cursors.Default;
            objFrmStatus.Close();
        }

        #endregion

        #region Sự kiện bcSuDungPhimXQuang_Click


        /// <summary>
        /// Opens the form only when objCauHinhCLS.Exists finds a configuration for this machine's
        /// Madv, Maphong and Tenmay; otherwise it shows an information message and touches neither
        /// the cursor nor the status window.
        /// </summary>
        private void bcSuDungPhimXQuang_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            if (objCauHinhCLS.Exists(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsCauHinhMay.Tenmay))
            {
                this.Cursor = Cursors.WaitCursor;
                objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
                if (objFrmSuDungPhimXQuang == null || objFrmSuDungPhimXQuang.IsDisposed)
                {
                    objFrmStatus.ShowForm();
                    // The literal "XQ" sits where most other report forms here take Tenmay;
                    // bcSuDungPhimCT_Click builds the same form type with "CT".
                    objFrmSuDungPhimXQuang = new Statistics.Forms.Diagnose.FrmSuDungPhimXQuang(ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsDangNhap.NgayLV, "XQ", ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsCauHinhMay.Tendv, ClsDangNhap.MaBVBH, ClsSystemInfo.BLicense);
                }
                objFrmSuDungPhimXQuang.MdiParent = this;
                objFrmSuDungPhimXQuang.Show();
                objFrmSuDungPhimXQuang.Activate();
                this.Cursor = Cursors.Default;
                objFrmStatus.Close();
            }
            else
            {
                MsgBoxAdv.Information("Chưa cấu hình dịch vụ.");
            }
        }

        #endregion

        #region Sự kiện bcSuDungPhimCT_Click


        /// <summary>
        /// Uses the same check and pattern as bcSuDungPhimXQuang_Click, but keeps its instance in
        /// the separate field objFrmSuDungPhimCT, so the "XQ" and "CT" windows of one form type can
        /// be open side by side.
        /// </summary>
        private void bcSuDungPhimCT_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            if (objCauHinhCLS.Exists(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsCauHinhMay.Tenmay))
            {
                this.Cursor = Cursors.WaitCursor;
                objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
                if (objFrmSuDungPhimCT == null || objFrmSuDungPhimCT.IsDisposed)
                {
                    objFrmStatus.ShowForm();
                    objFrmSuDungPhimCT = new Statistics.Forms.Diagnose.FrmSuDungPhimXQuang(ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsDangNhap.NgayLV, "CT", ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsCauHinhMay.Tendv, ClsDangNhap.MaBVBH, ClsSystemInfo.BLicense);
                }
                objFrmSuDungPhimCT.MdiParent = this;
                objFrmSuDungPhimCT.Show();
                objFrmSuDungPhimCT.Activate();
                this.Cursor = Cursors.Default;
                objFrmStatus.Close();
            }
            else
            {
                MsgBoxAdv.Information("Chưa cấu hình dịch vụ.");
            }
        }

        #endregion

        #region Sự kiện bcChiPhiChiDinhCLS_Click


        /// <summary>
        /// Uses the open-or-reuse pattern for objFrmBangKeTienChiDinhCLS; unlike most report forms
        /// here, its constructor is not passed Tenmay.
        /// </summary>
        private void bcChiPhiChiDinhCLS_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
            if (objFrmBangKeTienChiDinhCLS == null || objFrmBangKeTienChiDinhCLS.IsDisposed)
            {
                objFrmStatus.ShowForm();
                objFrmBangKeTienChiDinhCLS = new Statistics.Forms.Diagnose.FrmBangKeTienChiDinhCLS(ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsDangNhap.NgayLV, ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsCauHinhMay.Tendv, ClsDangNhap.MaBVBH, ClsSystemInfo.BLicense);
            }
            objFrmBangKeTienChiDinhCLS.MdiParent = this;
            objFrmBangKeTienChiDinhCLS.Show();
            objFrmBangKeTienChiDinhCLS.Activate();
            this.Cursor = Cursors.Default;
            objFrmStatus.Close();
        }

        #endregion

        #region Sự kiện bcChiPhiThucHienCLS_Click


        /// <summary>
        /// Uses the open-or-reuse pattern for objFrmBangKeTienThucHienCLS, with the same argument
        /// list as the objFrmLuotChanDoanBS form.
        /// </summary>
        private void bcChiPhiThucHienCLS_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
            if (objFrmBangKeTienThucHienCLS == null || objFrmBangKeTienThucHienCLS.IsDisposed)
            {
                objFrmStatus.ShowForm();
                objFrmBangKeTienThucHienCLS = new Statistics.Forms.Diagnose.FrmBangKeTienThucHienCLS(ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsDangNhap.NgayLV, ClsCauHinhMay.Tenmay, ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsCauHinhMay.Tendv, ClsDangNhap.MaBVBH, ClsSystemInfo.BLicense);
            }
            objFrmBangKeTienThucHienCLS.MdiParent = this;
            objFrmBangKeTienThucHienCLS.Show();
            objFrmBangKeTienThucHienCLS.Activate();
            this.Cursor = Cursors.Default;
            objFrmStatus.Close();
        }

        #endregion

        #region Sự kiện bcSoChanDoan_Click


        /// <summary>
        /// Uses the open-or-reuse pattern for objFrmSoChanDoan, whose constructor also takes
        /// ClsDangNhap.Taikhoan, ClsCauHinhMay.Madv, ClsSystemInfo.DiaChi and
        /// ClsSystemInfo.DienThoai, all read once when it is built.
        /// </summary>
        private void bcSoChanDoan_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
            if (objFrmSoChanDoan == null || objFrmSoChanDoan.IsDisposed)
            {
                objFrmStatus.ShowForm();
                objFrmSoChanDoan = new Statistics.Books.Forms.FrmSoChanDoanHinhAnh(ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsDangNhap.NgayLV, ClsCauHinhMay.Tenmay, ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsDangNhap.Taikhoan, ClsCauHinhMay.Madv, ClsCauHinhMay.Tendv, ClsSystemInfo.DiaChi, ClsSystemInfo.DienThoai, ClsDangNhap.MaBVBH, ClsSystemInfo.BLicense);
            }
            objFrmSoChanDoan.MdiParent = this;
            objFrmSoChanDoan.Show();
            objFrmSoChanDoan.Activate();
            this.Cursor = Cursors.Default;
            objFrmStatus.Close();
        }

        #endregion

        #region Sự kiện bcPhimXQuangMacDinh_Click


        /// <summary>
        /// Sorts the machine's configuration into three outcomes held in vIntCheck, and opens the
        /// film configuration form only for the first of them.
        /// </summary>
        private void bcPhimXQuangMacDinh_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            // These are the configuration rows for this machine's Madv, Maphong and Tenmay.
            DataTable dtB = objCauHinhCLS.GetDataBy(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsCauHinhMay.Tenmay);
            // The value stays 0 when dtB is null or has no rows, which leads to the default branch
            // and the NotConfig warning.
            int vIntCheck = 0;
            if (dtB != null)
            {
                if (dtB.Rows.Count > 0)
                {
                    // Select filters on the column maloai. For example, two rows whose maloai
                    // values are 'XQ' and another value give one match, so vIntCheck becomes 1,
                    // while rows with no 'XQ' give an empty array and vIntCheck becomes 2.
                    DataRow[] _Rows = dtB.Select("maloai = 'XQ'");

                    if (_Rows != null)
                    {
                        vIntCheck = _Rows.Length > 0 ? 1 : 2;
                    }
                    else
                    {
                        vIntCheck = 2;
                    }
                }
            }
            // A value of 1 opens the form, 2 means configuration rows exist but none match, and
            // any other value means no configuration rows were found.
            switch (vIntCheck)
            {
                case (1):
                    this.Cursor = Cursors.WaitCursor;
                    objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
                    if (objFrmCauHinhPhimXQuang == null || objFrmCauHinhPhimXQuang.IsDisposed)
                    {
                        objFrmStatus.ShowForm();
                        // The cached form is built with "XQ" as its first argument; the CT handler
                        // builds the same type with "CT" into its own field.
                        objFrmCauHinhPhimXQuang = new Utilities.Configuration.Forms.FrmCauHinhPhimXQuang("XQ", ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, ClsDangNhap.MaBVBH);
                    }
                    objFrmCauHinhPhimXQuang.MdiParent = this;
                    objFrmCauHinhPhimXQuang.Show();
                    objFrmCauHinhPhimXQuang.Activate();
                    this.Cursor = Cursors.Default;
                    objFrmStatus.Close();
                    break;
                case (2):
                    MsgBoxAdv.Warning("Chức năng này chỉ sử dụng cho X Quang.");
                    break;
                default:
                    MsgBoxAdv.Warning(LORDELIX.Diagnose.Resources.Info.NotConfig);
                    break;
            }
        }

        #endregion

        #region Sự kiện bcChupCTMacDinh_Click


        /// <summary>
        /// Runs the same three-way check as bcPhimXQuangMacDinh_Click, but filters for maloai
        /// 'CCT', while the form it opens is built with "CT".
        /// </summary>
        private void bcChupCTMacDinh_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            DataTable dtB = objCauHinhCLS.GetDataBy(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsCauHinhMay.Tenmay);
            int vIntCheck = 0;
            if (dtB != null)
            {
                if (dtB.Rows.Count > 0)
                {
                    // Only the filter value differs from the XQ handler; the rest of the vIntCheck
                    // logic is the same.
                    DataRow[] _Rows = dtB.Select("maloai = 'CCT'");
                    if (_Rows != null)
                    {
                        vIntCheck = _Rows.Length > 0 ? 1 : 2;
                    }
                    else
                    {
                        vIntCheck = 2;
                    }
                }
            }
            switch (vIntCheck)
            {
                case (1):
                    this.Cursor = Cursors.WaitCursor;
                    objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
                    if (objFrmCauHinhPhimCT == null || objFrmCauHinhPhimCT.IsDisposed)
                    {
                        objFrmStatus.ShowForm();
                        objFrmCauHinhPhimCT = new Utilities.Configuration.Forms.FrmCauHinhPhimXQuang("CT", ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, ClsDangNhap.MaBVBH);
                    }
                    objFrmCauHinhPhimCT.MdiParent = this;
                    objFrmCauHinhPhimCT.Show();
                    objFrmCauHinhPhimCT.Activate();
                    this.Cursor = Cursors.Default;
                    objFrmStatus.Close();
                    break;
                case (2):
                    MsgBoxAdv.Warning("Chức năng này chỉ sử dụng cho chụp CT.");
                    break;
                default:
                    MsgBoxAdv.Warning(LORDELIX.Diagnose.Resources.Info.NotConfig);
                    break;
            }
        }

        #endregion

        #region Sự kiện bcChonNhanVien_Click


        /// <summary>
        /// This list is modal, so it is shown with ShowDialog. The status window is shown only while
        /// a new list is built, and closed before the list is shown.
        /// </summary>
        private void bcChonNhanVien_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            // A cached instance that is still usable is shown again as it is, without rebuilding.
            if (objFrmDSBacSi == null || objFrmDSBacSi.IsDisposed)
            {
                objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
                objFrmStatus.ShowForm();
                objFrmDSBacSi = new Utilities.Executable.Forms.FrmDSBacSi(0);
                objFrmStatus.Close();
            }
            // A form shown with ShowDialog is hidden rather than disposed when it closes, so the
            // cached instance survives and the check above reuses it next time; this call blocks
            // until the dialog closes.
            objFrmDSBacSi.ShowDialog(this);
            // Returns focus to the main form once the modal dialog has closed.
            Activate();
        }

        #endregion

        #region Sự kiện bcLuotBatThuong_Click


        /// <summary>
        /// Uses the open-or-reuse pattern for objFrmLuotBatThuong, with the same argument list as
        /// the other report forms.
        /// </summary>
        private void bcLuotBatThuong_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
            if (objFrmLuotBatThuong == null || objFrmLuotBatThuong.IsDisposed)
            {
                objFrmStatus.ShowForm();
                objFrmLuotBatThuong = new Statistics.Forms.Diagnose.FrmLuotBatThuong(ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsDangNhap.NgayLV, ClsCauHinhMay.Tenmay, ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsCauHinhMay.Tendv, ClsDangNhap.MaBVBH, ClsSystemInfo.BLicense);
            }
            objFrmLuotBatThuong.MdiParent = this;
            objFrmLuotBatThuong.Show();
            objFrmLuotBatThuong.Activate();
            this.Cursor = Cursors.Default;
            objFrmStatus.Close();
        }

        #endregion

        #region Sự kiện bcDanhSachBatThuong_Click


        /// <summary>
        /// Uses the open-or-reuse pattern for objFrmDanhSachBatThuong, with the same argument list.
        /// </summary>
        private void bcDanhSachBatThuong_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
            if (objFrmDanhSachBatThuong == null || objFrmDanhSachBatThuong.IsDisposed)
            {
                objFrmStatus.ShowForm();
                objFrmDanhSachBatThuong = new Statistics.Forms.Diagnose.FrmDanhSachBatThuong(ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsDangNhap.NgayLV, ClsCauHinhMay.Tenmay, ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsCauHinhMay.Tendv, ClsDangNhap.MaBVBH, ClsSystemInfo.BLicense);
            }
            objFrmDanhSachBatThuong.MdiParent = this;
            objFrmDanhSachBatThuong.Show();
            objFrmDanhSachBatThuong.Activate();
            this.Cursor = Cursors.Default;
            objFrmStatus.Close();
        }

        #endregion

        #region Sự kiện bcNhatKy_Click


        /// <summary>
        /// Uses the open-or-reuse pattern for objFrmNhatKyThaoTac, which takes only NgayLV from
        /// ClsDangNhap and passes the Janus Office2007 visual style with the literals "6", false
        /// and an empty string.
        /// </summary>
        private void bcNhatKy_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
            if (objFrmNhatKyThaoTac == null || objFrmNhatKyThaoTac.IsDisposed)
            {
                objFrmStatus.ShowForm();
                objFrmNhatKyThaoTac = new LibraryApp.FrmNhatKyThaoTac(Janus.Windows.Common.VisualStyle.Office2007, "6", ClsDangNhap.NgayLV, false, ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsCauHinhMay.Tendv, "");
            }
            objFrmNhatKyThaoTac.MdiParent = this;
            objFrmNhatKyThaoTac.Show();
            objFrmNhatKyThaoTac.Activate();
            this.Cursor = Cursors.Default;
            objFrmStatus.Close();
        }

        #endregion

        #region Sự kiện bcDuTruThuoc_Click


        /// <summary>
        /// Opens the form only when objDonVi.GetKhoCP returns a non-empty code for
        /// ClsCauHinhMay.Madv, and passes that code on to the form's constructor.
        /// </summary>
        private void bcDuTruThuoc_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            string vStrMaKho = objDonVi.GetKhoCP(ClsCauHinhMay.Madv);
            // An empty code stops here with a warning, and no cursor or status window is touched.
            if (vStrMaKho.Equals(""))
            {
                MsgBoxAdv.Warning("Khoa hiện tại chưa cấu hình kho cấp phát!\nVui lòng liên hệ quản trị để cập nhật.");
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
                if (objFrmPhieuDuTruVT == null || objFrmPhieuDuTruVT.IsDisposed)
                {
                    objFrmStatus.ShowForm();
                    // vStrMaKho is fixed at construction, so a reused instance is not given a code
                    // returned on a later click.
                    objFrmPhieuDuTruVT = new Statistics.Forms.Laboratory.Warehouse.FrmPhieuDuTru(ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsCauHinhMay.Madv, ClsCauHinhMay.Tenmay, ClsDangNhap.Taikhoan, ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsDangNhap.NgayLV, 2, vStrMaKho, ClsDangNhap.MaBVBH, ClsSystemInfo.BLicense);
                }
                objFrmPhieuDuTruVT.MdiParent = this;
                objFrmPhieuDuTruVT.Show();
                objFrmPhieuDuTruVT.Activate();
                this.Cursor = Cursors.Default;
                objFrmStatus.Close();
            }
        }

        #endregion

        #region Sự kiện bcHuyKetQua_Click


        /// <summary>
        /// Uses the open-or-reuse pattern for objFrmHuyKetQua, which also receives Taikhoan, Hoten
        /// and the QuyenAdmin and QuyenUserInAdminGroup flags, read once when the form is built.
        /// </summary>
        private void bcHuyKetQua_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
            if (objFrmHuyKetQua == null || objFrmHuyKetQua.IsDisposed)
            {
                objFrmStatus.ShowForm();
                objFrmHuyKetQua = new Utilities.Executable.Forms.Diagnose.FrmHuyKetQua(ClsDangNhap.NgayLV, ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsDangNhap.Taikhoan, ClsDangNhap.Hoten, ClsDangNhap.QuyenAdmin, ClsDangNhap.QuyenUserInAdminGroup, ClsCauHinhMay.Tenmay, ClsDangNhap.MaBVBH);
            }
            objFrmHuyKetQua.MdiParent = this;
            objFrmHuyKetQua.Show();
            objFrmHuyKetQua.Activate();
            this.Cursor = Cursors.Default;
            objFrmStatus.Close();
        }

        #endregion

        #region Sự kiện bcCapNhatCauTruc_Click


        /// <summary>
        /// Runs a fixed series of schema and data calls through the business and data layers under
        /// a status window with its own message; no window is opened.
        /// </summary>
        private void bcCapNhatCauTruc_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
            objFrmStatus.ShowForm("Đang cập nhật cấu trúc ...");
            LORDELIX.BLLCLS.PhimMacDinh objPhimMacDinh = new LORDELIX.BLLCLS.PhimMacDinh(ClsDangNhap.MaBVBH);
            // These two calls share one empty catch, so a failure is ignored and the later steps
            // still run; if DeleteNotExist throws, DoiDoRongMaPhim is skipped.
            try
            {
                objPhimMacDinh.DeleteNotExist();
                objPhimMacDinh.DoiDoRongMaPhim();
            }
            catch
            {
            }
            // From here on, every call except CreateMRI is outside any try block, so an exception
            // from one of them leaves the handler before the cursor is restored and the status
            // window is closed.
            LORDELIX.BLLCLS.PsMotaBenhly objPsMotaBenhly = new LORDELIX.BLLCLS.PsMotaBenhly();
            objPsMotaBenhly.DropConstraint("mamt");
            objPsMotaBenhly.DropConstraint("macls");
            LORDELIX.BLLCLS.PsHinhAnh objPsHinhAnh = new LORDELIX.BLLCLS.PsHinhAnh();
            objPsHinhAnh.CreateNgayCD();
            objPsHinhAnh.CreateChon();
            objCauHinhSA.CreateTableCauHinhSATim(false);
            objCauHinhSA.CreateDataCauHinhSATim(3, false);
            objCauHinhSA.CreateDataCauHinhSATim(4, false);
            objCauHinhSA.CreateDataCauHinhSATim(5, false);
            LORDELIX.BLLCLS.CauHinhMay objCauHinhMay = new LORDELIX.BLLCLS.CauHinhMay();
            // The same column name "test_cls" is created through both objCauHinhMay and
            // objCauHinhCLS, each with false as the second argument.
            objCauHinhMay.CreateColumn("test_cls", false);
            objCauHinhCLS.CreateColumn("test_cls", false);

            LORDELIX.DALCLS.DataAdapter.BiRadsAdapter objBiRadsAdapter = new LORDELIX.DALCLS.DataAdapter.BiRadsAdapter();
            objBiRadsAdapter.CreateTable();

            LORDELIX.BLLCLS.LoaiCLS objLoaiCLS = new LORDELIX.BLLCLS.LoaiCLS(ClsDangNhap.MaBVBH);
            // Only CreateMRI is guarded here; a failure in it is swallowed so that
            // CreateIndexResetDaTH still runs.
            try
            {
                objLoaiCLS.CreateMRI();
            }
            catch { }
            LORDELIX.BLLCLS.ChiDinhCLS objChiDinhCLS = new LORDELIX.BLLCLS.ChiDinhCLS(ClsDangNhap.MaBVBH);
            objChiDinhCLS.CreateIndexResetDaTH();

            // This is reached only if none of the unguarded calls above threw.
            this.Cursor = Cursors.Default;
            objFrmStatus.Close();
        }

        #endregion

        #region Sự kiện bcGioiThieu_Click


        /// <summary>
        /// Builds a new dialog on every click instead of caching one; ShowDialog blocks until it
        /// closes, after which Activate returns focus to the main form.
        /// </summary>
        private void bcGioiThieu_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            LibraryApp.FrmBanQuyen4 frmBanQuyen = new LibraryApp.FrmBanQuyen4();
            frmBanQuyen.ShowDialog(this);
            Activate();
        }

        #endregion

        #region Sự kiện bcRemote_Click


        private void bcRemote_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            // Starts an executable from the application's startup folder, with the path built by
            // joining strings around a backslash; Process.Start throws if no such file is there.
            Process.Start(Application.StartupPath + "\\TeamViewerQS.exe");
        }

        #endregion

        #region Sự kiện sbpThongTin_Click


        /// <summary>
        /// Does the same as bcGioiThieu_Click, with a fresh modal dialog on each click.
        /// </summary>
        private void sbpThongTin_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            LibraryApp.FrmBanQuyen4 frmBanQuyen = new LibraryApp.FrmBanQuyen4();
            frmBanQuyen.ShowDialog(this);
            Activate();
        }

        #endregion

        #region Sự kiện sbpCopyRight_Click


        /// <summary>
        /// Does the same as bcGioiThieu_Click, with a fresh modal dialog on each click.
        /// </summary>
        private void sbpCopyRight_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            LibraryApp.FrmBanQuyen4 frmBanQuyen = new LibraryApp.FrmBanQuyen4();
            frmBanQuyen.ShowDialog(this);
            Activate();
        }

        #endregion

        #region Sự kiện bcCauHinhCLS_Click


        /// <summary>
        /// Uses the open-or-reuse pattern for objFrmCauHinhCLS, built from this machine's Madv,
        /// Maphong, Tenmay and Tenmayw plus Taikhoan, MaBVBH and a false flag.
        /// </summary>
        private void bcCauHinhCLS_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
            if (objFrmCauHinhCLS == null || objFrmCauHinhCLS.IsDisposed)
            {
                objFrmStatus.ShowForm();
                objFrmCauHinhCLS = new Utilities.Configuration.Forms.FrmCauHinhCLS(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, ClsCauHinhMay.Tenmayw, ClsDangNhap.MaBVBH, false);
            }
            objFrmCauHinhCLS.MdiParent = this;
            objFrmCauHinhCLS.Show();
            objFrmCauHinhCLS.Activate();
            this.Cursor = Cursors.Default;
            objFrmStatus.Close();
        }

        #endregion

        #region Sự kiện bcCauHinhSieuAm_Click


        /// <summary>
        /// Uses the open-or-reuse pattern for objFrmCauHinhSieuAm, built with the
        /// QuyenUserInAdminGroup, QuyenAdmin and QuyenFull flags; a reused instance keeps the flag
        /// values read when it was built.
        /// </summary>
        private void bcCauHinhSieuAm_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
            if (objFrmCauHinhSieuAm == null || objFrmCauHinhSieuAm.IsDisposed)
            {
                objFrmStatus.ShowForm();
                objFrmCauHinhSieuAm = new Utilities.Configuration.Forms.FrmCauHinhSieuAm(ClsDangNhap.QuyenUserInAdminGroup, ClsDangNhap.QuyenAdmin, ClsDangNhap.QuyenFull, ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, ClsDangNhap.MaBVBH, false);
            }
            objFrmCauHinhSieuAm.MdiParent = this;
            objFrmCauHinhSieuAm.Show();
            objFrmCauHinhSieuAm.Activate();
            this.Cursor = Cursors.Default;
            objFrmStatus.Close();
        }

        #endregion

        #region Sự kiện bcCauHinhNhuAnh_Click


        /// <summary>
        /// Uses the open-or-reuse pattern for objFrmCauHinhXQ, which, unlike the other
        /// configuration forms here, gets no MaBVBH, only the literal 1, Taikhoan, Tenmay and
        /// false.
        /// </summary>
        private void bcCauHinhNhuAnh_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            objFrmStatus = new LORDELIX.PublicCLS.Forms.FrmStatus();
            if (objFrmCauHinhXQ == null || objFrmCauHinhXQ.IsDisposed)
            {
                objFrmStatus.ShowForm();
                objFrmCauHinhXQ = new Utilities.Configuration.Forms.FrmCauHinhXQ(1, ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, false);
            }
            objFrmCauHinhXQ.MdiParent = this;
            objFrmCauHinhXQ.Show();
            objFrmCauHinhXQ.Activate();
            this.Cursor = Cursors.Default;
            objFrmStatus.Close();
        }
        #endregion
    }
}
