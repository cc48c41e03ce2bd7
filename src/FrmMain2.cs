/*
 * Runs the main MDI window of the diagnostic-imaging module: it loads machine configuration and
 * license details on start-up, opens configuration and permission child forms from the ribbon's
 * drop-down commands, and keeps a duty-roster record for the signed-in user. Shared state lives in
 * static holders: ClsCauHinhMay for unit, room and machine; ClsDangNhap for the session;
 * ClsBacSiTruc for the doctor on duty; ClsSystemInfo for license text. The click handler reads all
 * of these, so loadCauHinhMay must run before it. Child forms are cached in fields and rebuilt
 * only when null or disposed, so logout can dispose them and the next click rebuilds them. Logout
 * and exit both close the duty record through closeLichTruc.
 */
namespace LORDELIX.Diagnose.Forms
{
    using DataHelper.Adapter;
    using DataHelper.Configuration;
    using LORDELIX.BLLCLS;
    using LORDELIX.PublicCLS.Forms;
    using Janus.Windows.Ribbon;
    using Janus.Windows.UI.Dock;
    using LibraryApp;
    using License;
    using MessageBoxAdv;
    using Role;
    using System;
    using System.Data;
    using System.Globalization;
    using System.Threading;
    using System.Windows.Forms;
    using Utilities.Classes;
    using System = global::System;

    public partial class FrmMain2 : Form
    {
        /// <summary>
        /// Cached child-form instances. Where dc_Click opens one, it reuses the instance unless the
        /// field is null or the form was disposed, for example by logout. Some pairs share a type
        /// but are separate fields, so both can be open at once.
        /// </summary>
        private Statistics.Forms.Diagnose.Warehouse.FrmNhapKho objFrmNhapKho;
        private Statistics.Forms.Diagnose.Warehouse.FrmTonKho objFrmTonKho;
        private Statistics.Forms.Diagnose.Warehouse.FrmNhapXuatTon objFrmNhapXuatTon;
        private Statistics.Forms.Diagnose.Warehouse.FrmTheKho objFrmTheKho;
        private Statistics.Forms.Diagnose.Warehouse.FrmXuatDieuVe objFrmXuatDieuVe;
        private Utilities.Forms.Subclinical.Diagnose.FrmCatChuyenTonKho objFrmCatChuyenTonKho;
        private Statistics.Forms.Laboratory.Warehouse.FrmPhieuDuTru objFrmPhieuDuTru;
        private Statistics.Forms.Laboratory.Warehouse.FrmPhieuDuTru objFrmPhieuDuTruVT;
        private Utilities.Forms.Subclinical.Diagnose.FrmBatThuong objFrmBatThuong;
        private Utilities.Executable.Forms.FrmDSBacSi objFrmDSBacSi;
        private Utilities.Forms.Subclinical.Diagnose.FrmBenhLy objFrmBenhLy;
        private Utilities.Forms.Subclinical.Diagnose.FrmBenhLy2 objFrmBenhLy2;
        private Utilities.Forms.Subclinical.Diagnose.FrmMoTaBenhLy objFrmMoTaBenhLy;
        private Utilities.Forms.Subclinical.Diagnose.FrmMoTaBenhLyTMH objFrmMoTaBenhLyTMH;
        private Utilities.Forms.Subclinical.Diagnose.FrmChiTietMTBL objFrmChiTietMTBL;
        private Utilities.Forms.Subclinical.Diagnose.FrmDanhGia objFrmDanhGia;
        private Utilities.Forms.Subclinical.Diagnose.FrmBiRads objFrmBiRads;
        private Statistics.Forms.Diagnose.FrmLuotChiDinhKhoa objFrmLuotChiDinhKhoa;
        private Statistics.Forms.Diagnose.FrmLuotChiDinhBacSi objFrmLuotChiDinhBacSi;
        private Statistics.Forms.Diagnose.FrmLuotChiDinhCLS objFrmLuotChiDinhCLS;
        private Statistics.Books.Forms.FrmSoChanDoanHinhAnh objFrmSoChanDoan;
        /// <summary>
        /// Built in the constructor rather than here because it needs ClsDangNhap.MaBVBH, which the
        /// constructor reads first.
        /// </summary>
        private DataHelper.Configuration.CauHinhCLSAdapter objCauHinhCLS;
        private Statistics.Forms.Diagnose.FrmLuotChanDoanBS objFrmLuotChanDoanBS;
        private Statistics.Forms.Diagnose.FrmLuotChanDoanCLS objFrmLuotChanDoanCLS;
        private Statistics.Forms.Diagnose.FrmSuDungPhimXQuang objFrmSuDungPhimXQuang;
        private Statistics.Forms.Diagnose.FrmSuDungPhimXQuang objFrmSuDungPhimCT;
        private Statistics.Forms.Diagnose.FrmBangKeTienThucHienCLS objFrmBangKeTienThucHienCLS;
        private Statistics.Forms.Diagnose.FrmBangKeTienChiDinhCLS objFrmBangKeTienChiDinhCLS;
        private Statistics.Forms.Diagnose.FrmLuotBatThuong objFrmLuotBatThuong;
        private Statistics.Forms.Diagnose.FrmDanhSachBatThuong objFrmDanhSachBatThuong;
        private LibraryApp.FrmCauHinhMay objFrmCauHinhMay;
        private Utilities.Configuration.Forms.FrmCauHinhCLS objFrmCauHinhCLS;
        private Utilities.Configuration.Forms.FrmCauHinhPhimXQuang objFrmCauHinhPhimXQuang;
        private Utilities.Configuration.Forms.FrmCauHinhPhimXQuang objFrmCauHinhPhimCT;
        private Utilities.Configuration.Forms.FrmCauHinhSieuAm objFrmCauHinhSieuAm;
        private Utilities.Configuration.Forms.FrmCauHinhXQ objFrmCauHinhXQ;
        private Utilities.Configuration.Forms.FrmCauHinhXQ objFrmCauHinhCN;
        private Utilities.Executable.Forms.Diagnose.FrmHuyKetQua objFrmHuyKetQua;
        private Role.FrmPhanQuyenND frmPhanQuyenND;
        /// <summary>
        /// Shared helper for name casing and for error reporting from closeLichTruc and the
        /// duty-record block.
        /// </summary>
        private LORDELIX.PublicCLS.Classes.ClsCommon objClsCommon = new LORDELIX.PublicCLS.Classes.ClsCommon();
        /// <summary>
        /// Duty-roster access object, created with the field initializers before the constructor
        /// body runs. It carries the record that dc_Click fills and adds, and that closeLichTruc
        /// updates.
        /// </summary>
        private LichTruc objLichTruc = new LichTruc(0, LibraryApp.ClsConnection.conn);
        private NhanVien objNhanVien = new NhanVien();
        private BenhLyAdapter objBenhLy = new BenhLyAdapter();
        private DonVi objDonVi = new DonVi();
        /// <summary>
        /// Wait form. Each configuration click replaces it with a new instance and closes it before
        /// returning.
        /// </summary>
        private LORDELIX.PublicCLS.Forms.FrmStatus objFrmStatus;
        private Utilities.Executable.Forms.Diagnose.FrmDanhSach objFrmDanhSach;
        private LibraryApp.FrmNhatKyThaoTac objFrmNhatKyThaoTac;
        private CauHinhSAAdapter objCauHinhSA = new CauHinhSAAdapter();
        private LORDELIX.BLLCLS.ChiDinhCLS objChiDinhCLS;
        private Ribbon ribbonMain;
        private RibbonTab rtChanDoan;
        private DropDownCommand dcCauHinhDuLieu;
        private DropDownCommand dcCauHinhMay;
        private DropDownCommand dcCauHinhCLS;
        private DropDownCommand dcCauHinhSieuAm;
        private DropDownCommand dcCauHinhNhuAnh;
        private DropDownCommand dcCauHinhMatDoXuong;
        private DropDownCommand dcPhanQuyen;
        private DropDownCommand dcDangXuat;
        private DropDownCommand dcKetThuc;
        private ImageList imageList;
        private UIPanelManager uiPanelManager;
        private RibbonGroup rgChanDoan;
        private ButtonCommand bcChanDoan;
        private RibbonTab rtTroGiup;
        private RibbonTab rtKhoXQuang;
        private RibbonTab rtBaoCao;
        private RibbonTab rtTienIch;
        private RibbonTab rtDanhMuc;
        private RibbonGroup rgBatThuong;
        private ButtonCommand bcBatThuong;
        private RibbonGroup rgBenhLy;
        private ButtonCommand bcBenhLy;
        private ButtonCommand bcMoTaBenhLy;
        private ButtonCommand bcMoTaBenhLyTMH;
        private ButtonCommand bcChiTietMoTaBenhLy;
        private ButtonCommand bcDanhGia;
        private ButtonCommand bcBiRads;
        private RibbonGroup rgNhapXuatKhoXQuang;
        private ButtonCommand bcNhapKho;
        private ButtonCommand bcXuatDieuVe;
        private RibbonGroup rgBaoCaoKhoXQuang;
        private ButtonCommand bcTonKhoXQuang;
        private ButtonCommand bcNhapXuatTon;
        private ButtonCommand bcTheKho;
        private RibbonGroup rgTienIchKhoXQuang;
        private ButtonCommand bcDuTruXQuang;
        private ButtonCommand bcCatChuyenTonKho;
        private RibbonGroup rgLuotChiDinh;
        private RibbonGroup rgLuotThucHien;
        private ButtonCommand bcLuotChiDinhTheoKhoa;
        private ButtonCommand bcLuotChiDinhTheoBacSi;
        private ButtonCommand bcLuotThucHienTheoNhanVien;
        private ButtonCommand bcLuotChiDinhTheoCLS;
        private ButtonCommand bcLuotThucHienTheoCLS;
        private RibbonGroup rgBaoCaoPhim;
        private ButtonCommand bcSuDungPhimXQuang;
        private ButtonCommand bcSuDungPhimCT;
        private RibbonGroup rgBaoCaoChiPhi;
        private ButtonCommand bcChiPhiChiDinhCLS;
        private ButtonCommand bcChiPhiThucHienCLS;
        private RibbonGroup rgBaoCaoBatThuong;
        private ButtonCommand bcLuotBatThuong;
        private ButtonCommand bcDanhSachBatThuong;
        private RibbonGroup rgSoChanDoan;
        private ButtonCommand bcSoChanDoan;
        private RibbonGroup rgPhimMacDinh;
        private ButtonCommand bcPhimXQuangMacDinh;
        private ButtonCommand bcChupCTMacDinh;
        private RibbonGroup rgTienIch;
        private ButtonCommand bcChonNhanVien;
        private ButtonCommand bcNhatKy;
        private ButtonCommand bcDuTruThuoc;
        private ButtonCommand bcHuyKetQua;
        private ButtonCommand bcCapNhatCauTruc;
        private RibbonGroup rgTroGiup;
        private ButtonCommand bcHelp;
        private ButtonCommand bcGioiThieu;
        private ButtonCommand bcRemote;
        private RibbonStatusBar ribbonStatusBar;
        private Janus.Windows.Ribbon.StatusBarPanel sbpThangLV;
        private Janus.Windows.Ribbon.StatusBarPanel sbpUsername;
        private Janus.Windows.Ribbon.StatusBarPanel sbpCopyRight;
        private Janus.Windows.Ribbon.StatusBarPanel sbpThongTin;
        private RibbonGroup rgCauHinh;
        private ButtonCommand bcCauHinhCLS;
        private ButtonCommand bcCauHinhSieuAm;
        private ButtonCommand bcCauHinhNhuAnh;
        private ButtonCommand bcCauHinhMatDoXuong;
        private PictureBox pbCYVOVO;

        public FrmMain2()
        {
            // Controls must exist before the adapters below are created. MaBVBH is read first
            // because both adapters take it in their constructors.
            this.InitializeComponent();
            ClsDangNhap.MaBVBH = ClsThamSo.GetThamSo("mabvbh");
            this.objCauHinhCLS = new CauHinhCLSAdapter(ClsDangNhap.MaBVBH);
            this.objChiDinhCLS = new ChiDinhCLS(ClsDangNhap.MaBVBH);
            // DataGridView của Mono đọc lại ô đã sửa theo văn hóa của luồng giao diện (bỏ qua FormatProvider): ngày trước tháng như ô hiện.
            CultureInfo vanHoa = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            vanHoa.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            Thread.CurrentThread.CurrentCulture = vanHoa;
        }

        private void FrmMain2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs before the confirmation, so the capture folder is gone even when the user
            // cancels the close.
            this.deleteTempImage();
            if (MsgBoxAdv.Confirm(LORDELIX.Diagnose.Resources.Info.ThongBao, LORDELIX.Diagnose.Resources.Info.QuestionExit))
            {
                // Clears the background image of the first child named FrmHome2 before disposing
                // it, then stops looking. Other children are left to close with the parent.
                foreach (System.Windows.Forms.Form form in base.MdiChildren)
                {
                    if (!form.IsDisposed && (form != null))
                    {
                        if (form.Name.Equals("FrmHome2"))
                        {
                            // Đóng hình nền
                            form.BackgroundImage = null;
                            form.Dispose();
                            form.Close();
                            break;
                        }
                    }
                }

                // Đóng chương trình
                this.Dispose(true);
                this.Close();
            }
            else
            {
                // Keeps the window open when the user declines the exit prompt.
                e.Cancel = true;
            }
        }

        private void deleteTempImage()
        {
            // The capture folder sits under the executable's folder and is removed with all its
            // contents.
            string path = Application.StartupPath + @"\capture";
            if (System.IO.Directory.Exists(path))
            {
                try
                {
                    // Any failure, such as a file still in use, is swallowed, so the folder can
                    // survive until the next exit attempt.
                    System.IO.Directory.Delete(path, true);
                }
                catch
                {
                }
            }
        }

        private void closeLichTruc()
        {
            try
            {
                // Updates the duty record for this unit, room and machine name. Errors are
                // reported through ErrorUpdate rather than thrown, so logout and exit still go
                // ahead.
                this.objLichTruc.Update(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsCauHinhMay.Tenmay, ClsConnection.conn);
            }
            catch (Exception exception)
            {
                this.objClsCommon.ErrorUpdate(exception);
            }
        }

        private void dc_Click(object sender, CommandEventArgs e)
        {
            // Dispatches on the command's Name. A name that matches no case does nothing, and the
            // cast fails if the sender is not a DropDownCommand.
            DropDownCommand dc = (DropDownCommand)sender;
            switch (dc.Name)
            {
                case "dcCauHinhDuLieu":
                    // A fresh modal dialog each time. Activate returns focus to the main window
                    // after it closes.
                    LibraryApp.FrmCauHinh frmCauHinhDuLieu = new LibraryApp.FrmCauHinh();
                    frmCauHinhDuLieu.ShowDialog(this);
                    this.Activate();
                    break;

                case "dcCauHinhMay":
                    if (this.objFrmCauHinhMay == null || this.objFrmCauHinhMay.IsDisposed)
                        this.objFrmCauHinhMay = new LibraryApp.FrmCauHinhMay(Janus.Windows.Common.VisualStyle.Office2007, FrmCauHinhMay.HopitalModule.Diagnose);

                    // Modal, so the configuration reload below sees whatever the user saved in the
                    // dialog.
                    this.objFrmCauHinhMay.ShowDialog(this);

                    this.Activate();

                    // Load module
                    this.loadCauHinhMay();

                    // The ribbon is unlocked only when unit, room and machine name are all
                    // non-empty. An empty value leaves the current lock state as it is.
                    if (!ClsCauHinhMay.Madv.Equals("") && !ClsCauHinhMay.Maphong.Equals("") && !ClsCauHinhMay.Tenmay.Equals(""))
                    {
                        this.disPanel(true);
                    }

                    // Kiểm tra user hay bác sĩ đăng nhập vào
                    try
                    {
                        // A duty record is added only when none exists yet for this user on this
                        // unit, room and machine, the user has the DuocKham right, and all three
                        // configuration codes are set.
                        if (this.objLichTruc.CheckExists(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsCauHinhMay.Tenmay, ClsDangNhap.Manv) == false)
                            if (ClsDangNhap.DuocKham == true)
                                if (!ClsCauHinhMay.Madv.Equals("") && !ClsCauHinhMay.Maphong.Equals("") && ClsCauHinhMay.Tenmay.Equals("") == false)
                                {
                                    // Name parts come from the employee row found by account. A
                                    // database null turns into an empty string, and a missing row
                                    // throws into the catch below.
                                    DataRow dr = this.objNhanVien.GetDataBy("taikhoan", ClsDangNhap.Taikhoan);

                                    string holot = dr["holot"]?.ToString() ?? "";
                                    string ten = dr["ten"]?.ToString() ?? "";

                                    this.objLichTruc.lichtruc.Manv = ClsDangNhap.Manv;
                                    this.objLichTruc.lichtruc.Madv = ClsCauHinhMay.Madv;
                                    this.objLichTruc.lichtruc.Maphong = ClsCauHinhMay.Maphong;
                                    this.objLichTruc.lichtruc.Holot = this.objClsCommon.ToProper(holot, true);
                                    this.objLichTruc.lichtruc.Ten = this.objClsCommon.ToProper(ten, true);
                                    this.objLichTruc.lichtruc.Tenmay = ClsCauHinhMay.Tenmay;
                                    this.objLichTruc.lichtruc.Module = ClsCauHinhMay.Module;
                                    this.objLichTruc.lichtruc.Ngaytruc = ClsDangNhap.NgayLV;
                                    // The two session rights are stored as 1 or 0.
                                    this.objLichTruc.lichtruc.Duockham = ClsDangNhap.DuocKham ? 1 : 0;
                                    this.objLichTruc.lichtruc.Thuchien = ClsDangNhap.ThucHien ? 1 : 0;

                                    // Once the record is added, ClsBacSiTruc is filled so the rest
                                    // of the program sees this user as the doctor on duty.
                                    this.objLichTruc.Add();

                                    // Lưu bác sỹ vào lịch trực
                                    ClsBacSiTruc.Hoten = ClsDangNhap.Hoten;
                                    ClsBacSiTruc.Madv = ClsCauHinhMay.Madv;
                                    ClsBacSiTruc.Manv = ClsDangNhap.Manv;
                                    ClsBacSiTruc.Maphong = ClsCauHinhMay.Maphong;
                                }
                    }
                    catch (Exception ex)
                    {
                        this.objClsCommon.ErrorGetData(ex);
                    }
                    break;

                case "dcCauHinhCLS":
                    // Same pattern for each configuration form: wait cursor, a new wait form, and
                    // creation only when the cached form is null or disposed. The wait form is
                    // shown only during creation but is always closed.
                    this.Cursor = Cursors.WaitCursor;
                    // Hiện form chờ
                    this.objFrmStatus = new FrmStatus();
                    if (this.objFrmCauHinhCLS == null || this.objFrmCauHinhCLS.IsDisposed)
                    {
                        this.objFrmStatus.ShowForm();
                        this.objFrmCauHinhCLS = new Utilities.Configuration.Forms.FrmCauHinhCLS(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, ClsCauHinhMay.Tenmayw, ClsDangNhap.MaBVBH, false);
                    }
                    // Re-attaching and Show/Activate bring an already open instance to the front
                    // instead of opening a duplicate.
                    this.objFrmCauHinhCLS.MdiParent = this;
                    this.objFrmCauHinhCLS.Show();
                    this.objFrmCauHinhCLS.Activate();
                    // Trả lại dạng mũi tên
                    this.Cursor = Cursors.Default;
                    // Tắt form chờ đi
                    this.objFrmStatus.Close();
                    break;

                case "dcCauHinhSieuAm":
                    this.Cursor = Cursors.WaitCursor;
                    // Hiện form chờ
                    this.objFrmStatus = new FrmStatus();
                    if (this.objFrmCauHinhSieuAm == null || this.objFrmCauHinhSieuAm.IsDisposed)
                    {
                        this.objFrmStatus.ShowForm();
                        this.objFrmCauHinhSieuAm = new Utilities.Configuration.Forms.FrmCauHinhSieuAm(ClsDangNhap.QuyenUserInAdminGroup, ClsDangNhap.QuyenAdmin, ClsDangNhap.QuyenFull, ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, ClsDangNhap.MaBVBH, false);
                    }
                    this.objFrmCauHinhSieuAm.MdiParent = this;
                    this.objFrmCauHinhSieuAm.Show();
                    this.objFrmCauHinhSieuAm.Activate();
                    // Trả lại dạng mũi tên
                    this.Cursor = Cursors.Default;
                    // Tắt form chờ đi
                    this.objFrmStatus.Close();
                    break;

                case "dcCauHinhNhuAnh":
                    this.Cursor = Cursors.WaitCursor;
                    // Hiện form chờ
                    this.objFrmStatus = new FrmStatus();
                    if (this.objFrmCauHinhXQ == null || this.objFrmCauHinhXQ.IsDisposed)
                    {
                        this.objFrmStatus.ShowForm();
                        // FrmCauHinhXQ is opened with selector 1 here and 2 in the next case. Each
                        // has its own cached field, so both can be open together.
                        this.objFrmCauHinhXQ = new Utilities.Configuration.Forms.FrmCauHinhXQ(1, ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, false);
                    }
                    this.objFrmCauHinhXQ.MdiParent = this;
                    this.objFrmCauHinhXQ.Show();
                    this.objFrmCauHinhXQ.Activate();
                    // Trả lại dạng mũi tên
                    this.Cursor = Cursors.Default;
                    // Tắt form chờ đi
                    this.objFrmStatus.Close();
                    break;

                case "dcCauHinhMatDoXuong":
                    this.Cursor = Cursors.WaitCursor;
                    // Hiện form chờ
                    this.objFrmStatus = new FrmStatus();
                    if (this.objFrmCauHinhCN == null || this.objFrmCauHinhCN.IsDisposed)
                    {
                        this.objFrmStatus.ShowForm();
                        this.objFrmCauHinhCN = new Utilities.Configuration.Forms.FrmCauHinhXQ(2, ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, false);
                    }
                    this.objFrmCauHinhCN.MdiParent = this;
                    this.objFrmCauHinhCN.Show();
                    this.objFrmCauHinhCN.Activate();

                    // Trả lại dạng mũi tên
                    this.Cursor = Cursors.Default;
                    // Tắt form chờ đi
                    this.objFrmStatus.Close();
                    break;

                case "dcPhanQuyen":
                    // Receives the ribbon itself, a tab-name text, the module name, the account
                    // and the machine name. It is cached and reused like the other child forms.
                    if (this.frmPhanQuyenND == null || this.frmPhanQuyenND.IsDisposed)
                        this.frmPhanQuyenND = new FrmPhanQuyenND(this.ribbonMain, "rtTroGiup;", FrmCauHinhMay.HopitalModule.Diagnose.ToString(), ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay);

                    this.frmPhanQuyenND.MdiParent = this;
                    this.frmPhanQuyenND.Show();
                    this.frmPhanQuyenND.Activate();
                    break;

                case "dcKetThuc":
                    // On this exit path the temp folder is cleared before confirmation, so it
                    // happens even if the user then cancels; the duty record is closed only on exit.
                    this.deleteTempImage();

                    if (MsgBoxAdv.Confirm(LORDELIX.Diagnose.Resources.Info.ThongBao, LORDELIX.Diagnose.Resources.Info.QuestionExit))
                    {
                        // Đóng lịch trực
                        this.closeLichTruc();
                        foreach (System.Windows.Forms.Form form in base.MdiChildren)
                        {
                            if (!form.IsDisposed && (form != null))
                            {
                                if (form.Name.Equals("FrmHome2"))
                                {
                                    // Đóng hình nền
                                    form.BackgroundImage = null;
                                    form.Dispose();
                                    form.Close();
                                    break;
                                }
                            }
                        }

                        // Đóng chương trình
                        this.Dispose(true);
                        this.Close();
                    }
                    break;

                case "dcDangXuat":
                    // This prompt uses literal text, while the exit prompts use resource strings.
                    if (MsgBoxAdv.Confirm("Thông báo", "Đăng xuất chương trình?"))
                    {
                        // Disposes every open child except FrmHome2, leaving the cached fields
                        // pointing at disposed forms. The IsDisposed checks then rebuild them on
                        // the next click.
                        foreach (System.Windows.Forms.Form form in base.MdiChildren)
                        {
                            if (!form.IsDisposed && (form != null))
                            {
                                if (form.Name.Equals("FrmHome2") == false)
                                {
                                    // Đóng form đang mở
                                    form.Dispose();
                                    form.Close();
                                }
                            }
                        }

                        // The old session's duty record is closed and the on-duty employee code
                        // cleared before the status bar is reset and dangNhap is called again.
                        this.closeLichTruc();
                        ClsBacSiTruc.Manv = "";
                        this.sbpThangLV.Text = "Ngày :              – Tháng : ";
                        this.sbpUsername.Text = "";
                        this.dangNhap();
                    }
                    break;
            }
        }

        private void loadCauHinhMay()
        {
            // Load module
            LibraryApp.CauHinhMay objCauHinhMay = new LibraryApp.CauHinhMay(FrmCauHinhMay.HopitalModule.Diagnose);

            // Lưu thông tin cấu hình máy
            ClsCauHinhMay.Module = objCauHinhMay.Module;
            ClsCauHinhMay.Madv = objCauHinhMay.Madv;
            ClsCauHinhMay.Maphong = objCauHinhMay.Maphong;
            ClsCauHinhMay.Tendv = objCauHinhMay.Tendv;
            ClsCauHinhMay.Tenmay = objCauHinhMay.Tenmay;
            ClsCauHinhMay.Tenmayw = objCauHinhMay.Tenmayw;
            ClsCauHinhMay.Tenphong = objCauHinhMay.Tenphong;
        }

        private void setSystemInfo()
        {
            try
            {
                // Copies four license fields into ClsSystemInfo.
                ClsSystemInfo.TenSYT = LicSupport.TenSYT;
                ClsSystemInfo.TenBV = LicSupport.TenBV;
                ClsSystemInfo.DiaChi = LicSupport.DiaChi;
                ClsSystemInfo.DienThoai = LicSupport.DienThoai;

                // A fixed marker text in the health-department name sets BLicense to false.
                // Nothing here ever sets it to true.
                if (ClsSystemInfo.TenSYT.Trim().Equals("***PHIÊN BẢN KHÔNG HỖ TRỢ***"))
                {
                    ClsSystemInfo.BLicense = false;
                }

                // The label prefix is added only when a phone number exists, so an empty number
                // stays empty rather than becoming a bare label.
                if (ClsSystemInfo.DienThoai.Trim().Equals("") == false)
                {
                    ClsSystemInfo.DienThoai = "Điện thoại: " + ClsSystemInfo.DienThoai;
                }
            }
            catch (Exception exception)
            {
                // A null field makes Trim throw and lands here. Values copied before the failure
                // are kept.
                MsgBoxAdv.Error("Lỗi lấy thông tin bản quyền!", exception);
            }
        }

        private void FrmMain2_Load(object sender, EventArgs e)
        {
            this.sbpCopyRight.Text = "Bản quyền © 2006-" + this.objClsCommon.GetCurrentYear() + " thuộc về CyvoVo";
            this.sbpThongTin.Text = Application.ProductVersion;

            // Load module
            this.loadCauHinhMay();

            LicSupport.bNOTCHECK_LICENSED = false;

            // Thông tin bản quyền
            this.setSystemInfo();

            // Đăng nhập
            this.dangNhap();
        }

        /// <summary>
        /// Khóa 1 số panel
        /// </summary>
        private void disPanel(bool flag)
        {
            // Applies the flag to the whole ribbon through Lock2Ribbon, then forces help, about,
            // remote, logout and exit back on so they stay usable whatever the flag is. Only the
            // data-configuration command follows the flag.
            ClsBRole objClsBRole = new ClsBRole();

            objClsBRole.Lock2Ribbon(this.ribbonMain, flag);

            this.rtTroGiup.Enabled = true;
            this.bcHelp.Enabled = true;
            this.bcGioiThieu.Enabled = true;
            this.bcRemote.Enabled = true;
            this.dcDangXuat.Enabled = true;
            this.dcCauHinhCLS.Enabled = flag;
            this.dcKetThuc.Enabled = true;
        }
    }
}
