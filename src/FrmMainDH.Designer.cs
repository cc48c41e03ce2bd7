namespace LORDELIX.Diagnose.Forms
{
    public class FrmMainDH : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FrmMainDH()
        {
            InitializeComponent();
            rcMain.SelectedPage = this.rpDanhSach;
        }

        private Utilities.Executable.Forms.FrmDSBacSi objFrmDSBacSi;

        private void bbTienIch_ChonNhanVienTH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Chọn nhân viên thực hiện: như lệnh chọn nhân viên chẩn đoán của FrmMain2.
            if (objFrmDSBacSi == null || objFrmDSBacSi.IsDisposed)
                objFrmDSBacSi = new Utilities.Executable.Forms.FrmDSBacSi(0);
            objFrmDSBacSi.ShowDialog(this);
            Activate();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
       
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainDH));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager();
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView();
            this.rcMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDangXuat = new DevExpress.XtraBars.BarHeaderItem();
            this.btnKetThuc = new DevExpress.XtraBars.BarHeaderItem();
            this.bbDanhSach_XetNghiem_KSK_HD = new DevExpress.XtraBars.BarButtonItem();
            this.bbSoXetNghiem = new DevExpress.XtraBars.BarButtonItem();
            this.bbSoXetNghiem14BV01 = new DevExpress.XtraBars.BarButtonItem();
            this.bbSoXetNghiemCovid19 = new DevExpress.XtraBars.BarButtonItem();
            this.bbLuotChiDinhTheoKhoaBS = new DevExpress.XtraBars.BarButtonItem();
            this.bbLuotChiDinhTheoXN = new DevExpress.XtraBars.BarButtonItem();
            this.bbLuotChiDinhTheoNhanVienKhoaChiDinh = new DevExpress.XtraBars.BarButtonItem();
            this.bbLuotXetNghiemChiTiet = new DevExpress.XtraBars.BarButtonItem();
            this.bbLuotXetNghiemTheoDoiTuong = new DevExpress.XtraBars.BarButtonItem();
            this.bbMauXetNghiem = new DevExpress.XtraBars.BarButtonItem();
            this.bbDanhSach_CDHA_TDCN = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_ChonNhanVienTH = new DevExpress.XtraBars.BarButtonItem();
            this.bbHeThong_PhanQuyen = new DevExpress.XtraBars.BarButtonItem();
            this.bbHeThong_CauHinhCSDL = new DevExpress.XtraBars.BarButtonItem();
            this.bbHeThong_CauHinhMay = new DevExpress.XtraBars.BarButtonItem();
            this.bbHeThong_CauHinhHuyetHoc = new DevExpress.XtraBars.BarButtonItem();
            this.bbHeThong_CauHinhNuocTieu = new DevExpress.XtraBars.BarButtonItem();
            this.bbHeThong_CauHinhHoaSinhMau = new DevExpress.XtraBars.BarButtonItem();
            this.bbHeThong_CauHinhRoiLoanDongCamMau = new DevExpress.XtraBars.BarButtonItem();
            this.bbHeThong_CauHinhViSinh = new DevExpress.XtraBars.BarButtonItem();
            this.bbHeThong_CauHinhNuocDich = new DevExpress.XtraBars.BarButtonItem();
            this.bbHeThong_CauHinhThucHien = new DevExpress.XtraBars.BarButtonItem();
            this.bbHeThong_MapRoche = new DevExpress.XtraBars.BarButtonItem();
            this.bbHeThong_XetNghiemRoche = new DevExpress.XtraBars.BarButtonItem();
            this.bbHeThong_XuatLCD = new DevExpress.XtraBars.BarButtonItem();
            this.bbHeThong_PhanKhu = new DevExpress.XtraBars.BarButtonItem();
            this.bbDanhSach_XetNghiemDom = new DevExpress.XtraBars.BarButtonItem();
            this.bbDanhSach_XetNghiemCovid19 = new DevExpress.XtraBars.BarButtonItem();
            this.bbDanhSach_TheoDoiKetQuaCobasIT = new DevExpress.XtraBars.BarButtonItem();
            this.bbDanhSach_QuayDieuPhoi = new DevExpress.XtraBars.BarButtonItem();
            this.bbDanhSach_TheoDoiSMS = new DevExpress.XtraBars.BarButtonItem();
            this.bbDanhSach_TheoDoiTraKetQua = new DevExpress.XtraBars.BarButtonItem();
            this.bbDanhSach_TheoDoiKetQuaCovid19 = new DevExpress.XtraBars.BarButtonItem();
            this.bbDanhSach_XetNghiemTBTC = new DevExpress.XtraBars.BarButtonItem();
            this.bbDanhSach_SinhThiet = new DevExpress.XtraBars.BarButtonItem();
            this.bbDanhSach_ChiDinhMau = new DevExpress.XtraBars.BarButtonItem();
            this.bbDanhSach_ChanDoanGiaiPhau = new DevExpress.XtraBars.BarButtonItem();
            this.bbKhoHoaChat_NhapKho = new DevExpress.XtraBars.BarButtonItem();
            this.bbKhoHoaChat_XuatDieuVe = new DevExpress.XtraBars.BarButtonItem();
            this.bbKhoHoaChat_DinhNghiaDanhMuc = new DevExpress.XtraBars.BarButtonItem();
            this.bbKhoHoaChat_DinhMucThucHien = new DevExpress.XtraBars.BarButtonItem();
            this.bbKhoHoaChat_TheKho = new DevExpress.XtraBars.BarButtonItem();
            this.bbKhoHoaChat_TonKho = new DevExpress.XtraBars.BarButtonItem();
            this.bbKhoHoaChat_NhapXuatTon = new DevExpress.XtraBars.BarButtonItem();
            this.bbKhoHoaChat_CatChuyenTonKho = new DevExpress.XtraBars.BarButtonItem();
            this.bbSoXetNghiemTBTC = new DevExpress.XtraBars.BarButtonItem();
            this.bbSoXetNghiemSinhThiet = new DevExpress.XtraBars.BarButtonItem();
            this.bbTheXetNghiem = new DevExpress.XtraBars.BarButtonItem();
            this.bbBNChuaThuVP = new DevExpress.XtraBars.BarButtonItem();
            this.bbChiPhiChiDinhXN = new DevExpress.XtraBars.BarButtonItem();
            this.bbChiPhiThucHienXN = new DevExpress.XtraBars.BarButtonItem();
            this.bbTieuHaoHoaChat = new DevExpress.XtraBars.BarButtonItem();
            this.bbBangKeSoLanThu = new DevExpress.XtraBars.BarButtonItem();
            this.bbThongKeThoiGianXN = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_HuyKetQua = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_TamNgungXN = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_MauXN = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_NhatKy = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_DuTruHoaChat = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_DuTruThuocVTYT = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_DonViHopDong = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_XNThucHienTay = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_DieuChinhNgayXN = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_CauHinhTenRutGon = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_TheoDoiMonitorTV = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_MaMayMacDinh = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_CauHinhMayASTM = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_DanhMucPhongCLSXuatLCD = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_CauHinhCLSTheoPhongXuatLCD = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_CauHinhLoaiXN = new DevExpress.XtraBars.BarButtonItem();
            this.bbTienIch_CauHinhNguoiThucHienXN = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.rpHeThong = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgHeThong = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgHeThong_CauHinh = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpDanhSach = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgDanhSach_ThucHienXetNghiem = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDanhSach_TienIchTheoDoi = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDanhSach_DanhMuc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpKhoHoaChat = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgKhoPhimXQCT = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpBaoCaoThongKe = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgCacLoaiSo = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgThongKe = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpTienIch = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgTienIch = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcMain)).BeginInit();
            this.SuspendLayout();
            // 
            // documentManager
            // 
            this.documentManager.MdiParent = this;
            this.documentManager.View = this.tabbedView1;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // tabbedView1
            // 
            this.tabbedView1.RootContainer.Element = null;
            // 
            // rcMain
            // 
            this.rcMain.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.rcMain.ExpandCollapseItem.Id = 0;
            this.rcMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rcMain.ExpandCollapseItem,
            this.barButtonItem1,
            this.btnDangXuat,
            this.btnKetThuc,
            this.bbDanhSach_XetNghiem_KSK_HD,
            this.bbSoXetNghiem,
            this.bbSoXetNghiem14BV01,
            this.bbSoXetNghiemCovid19,
            this.bbLuotChiDinhTheoKhoaBS,
            this.bbLuotChiDinhTheoXN,
            this.bbLuotChiDinhTheoNhanVienKhoaChiDinh,
            this.bbLuotXetNghiemChiTiet,
            this.bbLuotXetNghiemTheoDoiTuong,
            this.bbMauXetNghiem,
            this.bbDanhSach_CDHA_TDCN,
            this.bbTienIch_ChonNhanVienTH,
            this.bbHeThong_PhanQuyen,
            this.bbHeThong_CauHinhCSDL,
            this.bbHeThong_CauHinhMay,
            this.bbHeThong_CauHinhHuyetHoc,
            this.bbHeThong_CauHinhNuocTieu,
            this.bbHeThong_CauHinhHoaSinhMau,
            this.bbHeThong_CauHinhRoiLoanDongCamMau,
            this.bbHeThong_CauHinhViSinh,
            this.bbHeThong_CauHinhNuocDich,
            this.bbHeThong_CauHinhThucHien,
            this.bbHeThong_MapRoche,
            this.bbHeThong_XetNghiemRoche,
            this.bbHeThong_XuatLCD,
            this.bbHeThong_PhanKhu,
            this.bbDanhSach_XetNghiemDom,
            this.bbDanhSach_XetNghiemCovid19,
            this.bbDanhSach_TheoDoiKetQuaCobasIT,
            this.bbDanhSach_QuayDieuPhoi,
            this.bbDanhSach_TheoDoiSMS,
            this.bbDanhSach_TheoDoiTraKetQua,
            this.bbDanhSach_TheoDoiKetQuaCovid19,
            this.bbDanhSach_XetNghiemTBTC,
            this.bbDanhSach_SinhThiet,
            this.bbDanhSach_ChiDinhMau,
            this.bbDanhSach_ChanDoanGiaiPhau,
            this.bbKhoHoaChat_NhapKho,
            this.bbKhoHoaChat_XuatDieuVe,
            this.bbKhoHoaChat_DinhNghiaDanhMuc,
            this.bbKhoHoaChat_DinhMucThucHien,
            this.bbKhoHoaChat_TheKho,
            this.bbKhoHoaChat_TonKho,
            this.bbKhoHoaChat_NhapXuatTon,
            this.bbKhoHoaChat_CatChuyenTonKho,
            this.bbSoXetNghiemTBTC,
            this.bbSoXetNghiemSinhThiet,
            this.bbTheXetNghiem,
            this.bbBNChuaThuVP,
            this.bbChiPhiChiDinhXN,
            this.bbChiPhiThucHienXN,
            this.bbTieuHaoHoaChat,
            this.bbBangKeSoLanThu,
            this.bbThongKeThoiGianXN,
            this.bbTienIch_HuyKetQua,
            this.bbTienIch_TamNgungXN,
            this.bbTienIch_MauXN,
            this.bbTienIch_NhatKy,
            this.bbTienIch_DuTruHoaChat,
            this.bbTienIch_DuTruThuocVTYT,
            this.bbTienIch_DonViHopDong,
            this.bbTienIch_XNThucHienTay,
            this.bbTienIch_DieuChinhNgayXN,
            this.bbTienIch_CauHinhTenRutGon,
            this.bbTienIch_TheoDoiMonitorTV,
            this.bbTienIch_MaMayMacDinh,
            this.bbTienIch_CauHinhMayASTM,
            this.bbTienIch_DanhMucPhongCLSXuatLCD,
            this.bbTienIch_CauHinhCLSTheoPhongXuatLCD,
            this.bbTienIch_CauHinhLoaiXN,
            this.bbTienIch_CauHinhNguoiThucHienXN,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem13});
            this.rcMain.Location = new System.Drawing.Point(0, 0);
            this.rcMain.Margin = new System.Windows.Forms.Padding(4);
            this.rcMain.MaxItemId = 86;
            this.rcMain.Name = "rcMain";
            this.rcMain.PageHeaderItemLinks.Add(this.btnDangXuat);
            this.rcMain.PageHeaderItemLinks.Add(this.btnKetThuc);
            this.rcMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpHeThong,
            this.rpDanhSach,
            this.rpKhoHoaChat,
            this.rpBaoCaoThongKe,
            this.rpTienIch});
            this.rcMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.rcMain.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rcMain.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rcMain.ShowToolbarCustomizeItem = false;
            this.rcMain.Size = new System.Drawing.Size(1584, 145);
            this.rcMain.Toolbar.ShowCustomizeItem = false;
            this.rcMain.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnDangXuat
            // 
            this.btnDangXuat.Caption = "Đăng xuất";
            this.btnDangXuat.Id = 2;
            this.btnDangXuat.ImageOptions.Image = global::LORDELIX.Diagnose.Properties.Resources.dangxuat;
            this.btnDangXuat.Name = "btnDangXuat";
            // 
            // btnKetThuc
            // 
            this.btnKetThuc.Caption = "Kết thúc";
            this.btnKetThuc.Id = 3;
            this.btnKetThuc.ImageOptions.Image = global::LORDELIX.Diagnose.Properties.Resources.Quit;
            this.btnKetThuc.Name = "btnKetThuc";
            // 
            // bbDanhSach_XetNghiem_KSK_HD
            // 
            this.bbDanhSach_XetNghiem_KSK_HD.Caption = "Xét nghiệm (Khám sức khỏe hợp đồng)";
            this.bbDanhSach_XetNghiem_KSK_HD.Id = 4;
            this.bbDanhSach_XetNghiem_KSK_HD.ImageOptions.LargeImage = global::LORDELIX.Diagnose.Properties.Resources.ChanDoan16;
            this.bbDanhSach_XetNghiem_KSK_HD.Name = "bbDanhSach_XetNghiem_KSK_HD";
            this.bbDanhSach_XetNghiem_KSK_HD.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbSoXetNghiem
            // 
            this.bbSoXetNghiem.Caption = "Sổ chẩn đoán";
            this.bbSoXetNghiem.Id = 5;
            this.bbSoXetNghiem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbSoXetNghiem.ImageOptions.Image")));
            this.bbSoXetNghiem.Name = "bbSoXetNghiem";
            this.bbSoXetNghiem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbSoXetNghiem14BV01
            // 
            this.bbSoXetNghiem14BV01.Caption = "Sổ phẫu thuật";
            this.bbSoXetNghiem14BV01.Id = 6;
            this.bbSoXetNghiem14BV01.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbSoXetNghiem14BV01.ImageOptions.Image")));
            this.bbSoXetNghiem14BV01.Name = "bbSoXetNghiem14BV01";
            this.bbSoXetNghiem14BV01.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbSoXetNghiemCovid19
            // 
            this.bbSoXetNghiemCovid19.Caption = "Sổ thủ thuật";
            this.bbSoXetNghiemCovid19.Id = 7;
            this.bbSoXetNghiemCovid19.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbSoXetNghiemCovid19.ImageOptions.Image")));
            this.bbSoXetNghiemCovid19.Name = "bbSoXetNghiemCovid19";
            this.bbSoXetNghiemCovid19.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbLuotChiDinhTheoKhoaBS
            // 
            this.bbLuotChiDinhTheoKhoaBS.Caption = "Lượt chỉ định theo khoa";
            this.bbLuotChiDinhTheoKhoaBS.Id = 8;
            this.bbLuotChiDinhTheoKhoaBS.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbLuotChiDinhTheoKhoaBS.ImageOptions.Image")));
            this.bbLuotChiDinhTheoKhoaBS.Name = "bbLuotChiDinhTheoKhoaBS";
            this.bbLuotChiDinhTheoKhoaBS.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbLuotChiDinhTheoXN
            // 
            this.bbLuotChiDinhTheoXN.Caption = "Lượt chỉ định theo bác sĩ";
            this.bbLuotChiDinhTheoXN.Id = 9;
            this.bbLuotChiDinhTheoXN.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbLuotChiDinhTheoXN.ImageOptions.Image")));
            this.bbLuotChiDinhTheoXN.Name = "bbLuotChiDinhTheoXN";
            this.bbLuotChiDinhTheoXN.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbLuotChiDinhTheoNhanVienKhoaChiDinh
            // 
            this.bbLuotChiDinhTheoNhanVienKhoaChiDinh.Caption = "Lượt chỉ định theo CLS";
            this.bbLuotChiDinhTheoNhanVienKhoaChiDinh.Id = 10;
            this.bbLuotChiDinhTheoNhanVienKhoaChiDinh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbLuotChiDinhTheoNhanVienKhoaChiDinh.ImageOptions.Image")));
            this.bbLuotChiDinhTheoNhanVienKhoaChiDinh.Name = "bbLuotChiDinhTheoNhanVienKhoaChiDinh";
            this.bbLuotChiDinhTheoNhanVienKhoaChiDinh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbLuotXetNghiemChiTiet
            // 
            this.bbLuotXetNghiemChiTiet.Caption = "Lượt thực hiện theo nhân viên";
            this.bbLuotXetNghiemChiTiet.Id = 11;
            this.bbLuotXetNghiemChiTiet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbLuotXetNghiemChiTiet.ImageOptions.Image")));
            this.bbLuotXetNghiemChiTiet.Name = "bbLuotXetNghiemChiTiet";
            this.bbLuotXetNghiemChiTiet.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbLuotXetNghiemTheoDoiTuong
            // 
            this.bbLuotXetNghiemTheoDoiTuong.Caption = "Lượt thực hiện theo CLS";
            this.bbLuotXetNghiemTheoDoiTuong.Id = 12;
            this.bbLuotXetNghiemTheoDoiTuong.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbLuotXetNghiemTheoDoiTuong.ImageOptions.Image")));
            this.bbLuotXetNghiemTheoDoiTuong.Name = "bbLuotXetNghiemTheoDoiTuong";
            this.bbLuotXetNghiemTheoDoiTuong.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbMauXetNghiem
            // 
            this.bbMauXetNghiem.Caption = "Sử dụng phim X-Quang";
            this.bbMauXetNghiem.Id = 13;
            this.bbMauXetNghiem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbMauXetNghiem.ImageOptions.Image")));
            this.bbMauXetNghiem.Name = "bbMauXetNghiem";
            this.bbMauXetNghiem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbDanhSach_CDHA_TDCN
            // 
            this.bbDanhSach_CDHA_TDCN.Caption = "Chẩn đoán hình ảnh/Thăm dò chức năng";
            this.bbDanhSach_CDHA_TDCN.Id = 14;
            this.bbDanhSach_CDHA_TDCN.ImageOptions.LargeImage = global::LORDELIX.Diagnose.Properties.Resources.ChanDoan;
            this.bbDanhSach_CDHA_TDCN.Name = "bbDanhSach_CDHA_TDCN";
            this.bbDanhSach_CDHA_TDCN.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            toolTipItem1.Text = "Chẩn đoán hình ảnh/Thăm dò chức năng";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbDanhSach_CDHA_TDCN.SuperTip = superToolTip1;
            // 
            // bbTienIch_ChonNhanVienTH
            // 
            this.bbTienIch_ChonNhanVienTH.Caption = "Chọn nhân viên thực hiện";
            this.bbTienIch_ChonNhanVienTH.Id = 15;
            this.bbTienIch_ChonNhanVienTH.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_ChonNhanVienTH.ImageOptions.Image")));
            this.bbTienIch_ChonNhanVienTH.Name = "bbTienIch_ChonNhanVienTH";
            this.bbTienIch_ChonNhanVienTH.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bbTienIch_ChonNhanVienTH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbTienIch_ChonNhanVienTH_ItemClick);
            // 
            // bbHeThong_PhanQuyen
            // 
            this.bbHeThong_PhanQuyen.Caption = "Phân quyền";
            this.bbHeThong_PhanQuyen.Id = 16;
            this.bbHeThong_PhanQuyen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbHeThong_PhanQuyen.ImageOptions.Image")));
            this.bbHeThong_PhanQuyen.Name = "bbHeThong_PhanQuyen";
            this.bbHeThong_PhanQuyen.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbHeThong_CauHinhCSDL
            // 
            this.bbHeThong_CauHinhCSDL.Caption = "Cơ sở dữ liệu";
            this.bbHeThong_CauHinhCSDL.Id = 18;
            this.bbHeThong_CauHinhCSDL.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbHeThong_CauHinhCSDL.ImageOptions.Image")));
            this.bbHeThong_CauHinhCSDL.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbHeThong_CauHinhCSDL.ImageOptions.LargeImage")));
            this.bbHeThong_CauHinhCSDL.Name = "bbHeThong_CauHinhCSDL";
            this.bbHeThong_CauHinhCSDL.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbHeThong_CauHinhMay
            // 
            this.bbHeThong_CauHinhMay.Caption = "Cấu hình máy";
            this.bbHeThong_CauHinhMay.Id = 19;
            this.bbHeThong_CauHinhMay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbHeThong_CauHinhMay.ImageOptions.Image")));
            this.bbHeThong_CauHinhMay.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbHeThong_CauHinhMay.ImageOptions.LargeImage")));
            this.bbHeThong_CauHinhMay.Name = "bbHeThong_CauHinhMay";
            this.bbHeThong_CauHinhMay.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbHeThong_CauHinhHuyetHoc
            // 
            this.bbHeThong_CauHinhHuyetHoc.Caption = "Huyết học";
            this.bbHeThong_CauHinhHuyetHoc.Id = 20;
            this.bbHeThong_CauHinhHuyetHoc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbHeThong_CauHinhHuyetHoc.ImageOptions.Image")));
            this.bbHeThong_CauHinhHuyetHoc.Name = "bbHeThong_CauHinhHuyetHoc";
            this.bbHeThong_CauHinhHuyetHoc.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbHeThong_CauHinhNuocTieu
            // 
            this.bbHeThong_CauHinhNuocTieu.Caption = "Hóa sinh nước tiểu";
            this.bbHeThong_CauHinhNuocTieu.Id = 21;
            this.bbHeThong_CauHinhNuocTieu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbHeThong_CauHinhNuocTieu.ImageOptions.Image")));
            this.bbHeThong_CauHinhNuocTieu.Name = "bbHeThong_CauHinhNuocTieu";
            this.bbHeThong_CauHinhNuocTieu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbHeThong_CauHinhHoaSinhMau
            // 
            this.bbHeThong_CauHinhHoaSinhMau.Caption = "Hóa sinh máu";
            this.bbHeThong_CauHinhHoaSinhMau.Id = 22;
            this.bbHeThong_CauHinhHoaSinhMau.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbHeThong_CauHinhHoaSinhMau.ImageOptions.Image")));
            this.bbHeThong_CauHinhHoaSinhMau.Name = "bbHeThong_CauHinhHoaSinhMau";
            this.bbHeThong_CauHinhHoaSinhMau.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbHeThong_CauHinhRoiLoanDongCamMau
            // 
            this.bbHeThong_CauHinhRoiLoanDongCamMau.Caption = "Rối loạn đông cầm máu";
            this.bbHeThong_CauHinhRoiLoanDongCamMau.Id = 23;
            this.bbHeThong_CauHinhRoiLoanDongCamMau.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbHeThong_CauHinhRoiLoanDongCamMau.ImageOptions.Image")));
            this.bbHeThong_CauHinhRoiLoanDongCamMau.Name = "bbHeThong_CauHinhRoiLoanDongCamMau";
            this.bbHeThong_CauHinhRoiLoanDongCamMau.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbHeThong_CauHinhViSinh
            // 
            this.bbHeThong_CauHinhViSinh.Caption = "Vi sinh";
            this.bbHeThong_CauHinhViSinh.Id = 24;
            this.bbHeThong_CauHinhViSinh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbHeThong_CauHinhViSinh.ImageOptions.Image")));
            this.bbHeThong_CauHinhViSinh.Name = "bbHeThong_CauHinhViSinh";
            this.bbHeThong_CauHinhViSinh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbHeThong_CauHinhNuocDich
            // 
            this.bbHeThong_CauHinhNuocDich.Caption = "Nước dịch";
            this.bbHeThong_CauHinhNuocDich.Id = 25;
            this.bbHeThong_CauHinhNuocDich.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbHeThong_CauHinhNuocDich.ImageOptions.Image")));
            this.bbHeThong_CauHinhNuocDich.Name = "bbHeThong_CauHinhNuocDich";
            this.bbHeThong_CauHinhNuocDich.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbHeThong_CauHinhThucHien
            // 
            this.bbHeThong_CauHinhThucHien.Caption = "Cận lâm sàng";
            this.bbHeThong_CauHinhThucHien.Id = 26;
            this.bbHeThong_CauHinhThucHien.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbHeThong_CauHinhThucHien.ImageOptions.Image")));
            this.bbHeThong_CauHinhThucHien.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbHeThong_CauHinhThucHien.ImageOptions.LargeImage")));
            this.bbHeThong_CauHinhThucHien.Name = "bbHeThong_CauHinhThucHien";
            this.bbHeThong_CauHinhThucHien.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbHeThong_MapRoche
            // 
            this.bbHeThong_MapRoche.Caption = "Siêu âm";
            this.bbHeThong_MapRoche.Id = 27;
            this.bbHeThong_MapRoche.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbHeThong_MapRoche.ImageOptions.Image")));
            this.bbHeThong_MapRoche.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbHeThong_MapRoche.ImageOptions.LargeImage")));
            this.bbHeThong_MapRoche.Name = "bbHeThong_MapRoche";
            this.bbHeThong_MapRoche.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbHeThong_XetNghiemRoche
            // 
            this.bbHeThong_XetNghiemRoche.Caption = "X-Quang nhũ ảnh";
            this.bbHeThong_XetNghiemRoche.Id = 28;
            this.bbHeThong_XetNghiemRoche.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbHeThong_XetNghiemRoche.ImageOptions.LargeImage")));
            this.bbHeThong_XetNghiemRoche.Name = "bbHeThong_XetNghiemRoche";
            this.bbHeThong_XetNghiemRoche.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbHeThong_XuatLCD
            // 
            this.bbHeThong_XuatLCD.Caption = "Đo mật độ xương";
            this.bbHeThong_XuatLCD.Id = 29;
            this.bbHeThong_XuatLCD.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbHeThong_XuatLCD.ImageOptions.LargeImage")));
            this.bbHeThong_XuatLCD.Name = "bbHeThong_XuatLCD";
            this.bbHeThong_XuatLCD.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbHeThong_PhanKhu
            // 
            this.bbHeThong_PhanKhu.Caption = "Phân khu";
            this.bbHeThong_PhanKhu.Id = 30;
            this.bbHeThong_PhanKhu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbHeThong_PhanKhu.ImageOptions.Image")));
            this.bbHeThong_PhanKhu.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbHeThong_PhanKhu.ImageOptions.LargeImage")));
            this.bbHeThong_PhanKhu.Name = "bbHeThong_PhanKhu";
            this.bbHeThong_PhanKhu.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbDanhSach_XetNghiemDom
            // 
            this.bbDanhSach_XetNghiemDom.Caption = "Xét nghiệm đờm";
            this.bbDanhSach_XetNghiemDom.Id = 31;
            this.bbDanhSach_XetNghiemDom.ImageOptions.LargeImage = global::LORDELIX.Diagnose.Properties.Resources.ChanDoan16;
            this.bbDanhSach_XetNghiemDom.Name = "bbDanhSach_XetNghiemDom";
            this.bbDanhSach_XetNghiemDom.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbDanhSach_XetNghiemCovid19
            // 
            this.bbDanhSach_XetNghiemCovid19.Caption = "Xét nghiệm Covid-19";
            this.bbDanhSach_XetNghiemCovid19.Id = 32;
            this.bbDanhSach_XetNghiemCovid19.Name = "bbDanhSach_XetNghiemCovid19";
            this.bbDanhSach_XetNghiemCovid19.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbDanhSach_TheoDoiKetQuaCobasIT
            // 
            this.bbDanhSach_TheoDoiKetQuaCobasIT.Caption = "Theo dõi kết quả từ CobasIT";
            this.bbDanhSach_TheoDoiKetQuaCobasIT.Id = 33;
            this.bbDanhSach_TheoDoiKetQuaCobasIT.Name = "bbDanhSach_TheoDoiKetQuaCobasIT";
            this.bbDanhSach_TheoDoiKetQuaCobasIT.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbDanhSach_QuayDieuPhoi
            // 
            this.bbDanhSach_QuayDieuPhoi.Caption = "Quầy điều phối";
            this.bbDanhSach_QuayDieuPhoi.Id = 34;
            this.bbDanhSach_QuayDieuPhoi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbDanhSach_QuayDieuPhoi.ImageOptions.Image")));
            this.bbDanhSach_QuayDieuPhoi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbDanhSach_QuayDieuPhoi.ImageOptions.LargeImage")));
            this.bbDanhSach_QuayDieuPhoi.Name = "bbDanhSach_QuayDieuPhoi";
            this.bbDanhSach_QuayDieuPhoi.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbDanhSach_TheoDoiSMS
            // 
            this.bbDanhSach_TheoDoiSMS.Caption = "Theo dõi SMS";
            this.bbDanhSach_TheoDoiSMS.Id = 35;
            this.bbDanhSach_TheoDoiSMS.ImageOptions.LargeImage = global::LORDELIX.Diagnose.Properties.Resources.sms;
            this.bbDanhSach_TheoDoiSMS.Name = "bbDanhSach_TheoDoiSMS";
            this.bbDanhSach_TheoDoiSMS.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbDanhSach_TheoDoiTraKetQua
            // 
            this.bbDanhSach_TheoDoiTraKetQua.Caption = "Theo dõi trả kết quả siêu âm";
            this.bbDanhSach_TheoDoiTraKetQua.Id = 36;
            this.bbDanhSach_TheoDoiTraKetQua.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbDanhSach_TheoDoiTraKetQua.ImageOptions.Image")));
            this.bbDanhSach_TheoDoiTraKetQua.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbDanhSach_TheoDoiTraKetQua.ImageOptions.LargeImage")));
            this.bbDanhSach_TheoDoiTraKetQua.Name = "bbDanhSach_TheoDoiTraKetQua";
            this.bbDanhSach_TheoDoiTraKetQua.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbDanhSach_TheoDoiKetQuaCovid19
            // 
            this.bbDanhSach_TheoDoiKetQuaCovid19.Caption = "Theo dõi kết quả Covid-19";
            this.bbDanhSach_TheoDoiKetQuaCovid19.Id = 37;
            this.bbDanhSach_TheoDoiKetQuaCovid19.Name = "bbDanhSach_TheoDoiKetQuaCovid19";
            this.bbDanhSach_TheoDoiKetQuaCovid19.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbDanhSach_XetNghiemTBTC
            // 
            this.bbDanhSach_XetNghiemTBTC.Caption = "Tế bào cổ tử cung";
            this.bbDanhSach_XetNghiemTBTC.Id = 38;
            this.bbDanhSach_XetNghiemTBTC.ImageOptions.LargeImage = global::LORDELIX.Diagnose.Properties.Resources.ChanDoan16;
            this.bbDanhSach_XetNghiemTBTC.Name = "bbDanhSach_XetNghiemTBTC";
            this.bbDanhSach_XetNghiemTBTC.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbDanhSach_SinhThiet
            // 
            this.bbDanhSach_SinhThiet.Caption = "Bất thường";
            this.bbDanhSach_SinhThiet.Id = 39;
            this.bbDanhSach_SinhThiet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbDanhSach_SinhThiet.ImageOptions.Image")));
            this.bbDanhSach_SinhThiet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbDanhSach_SinhThiet.ImageOptions.LargeImage")));
            this.bbDanhSach_SinhThiet.Name = "bbDanhSach_SinhThiet";
            this.bbDanhSach_SinhThiet.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbDanhSach_ChiDinhMau
            // 
            this.bbDanhSach_ChiDinhMau.Caption = "Chỉ định máu";
            this.bbDanhSach_ChiDinhMau.Id = 40;
            this.bbDanhSach_ChiDinhMau.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbDanhSach_ChiDinhMau.ImageOptions.Image")));
            this.bbDanhSach_ChiDinhMau.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbDanhSach_ChiDinhMau.ImageOptions.LargeImage")));
            this.bbDanhSach_ChiDinhMau.Name = "bbDanhSach_ChiDinhMau";
            this.bbDanhSach_ChiDinhMau.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbDanhSach_ChanDoanGiaiPhau
            // 
            this.bbDanhSach_ChanDoanGiaiPhau.Caption = "Bệnh lý";
            this.bbDanhSach_ChanDoanGiaiPhau.Id = 41;
            this.bbDanhSach_ChanDoanGiaiPhau.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbDanhSach_ChanDoanGiaiPhau.ImageOptions.Image")));
            this.bbDanhSach_ChanDoanGiaiPhau.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbDanhSach_ChanDoanGiaiPhau.ImageOptions.LargeImage")));
            this.bbDanhSach_ChanDoanGiaiPhau.Name = "bbDanhSach_ChanDoanGiaiPhau";
            this.bbDanhSach_ChanDoanGiaiPhau.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbKhoHoaChat_NhapKho
            // 
            this.bbKhoHoaChat_NhapKho.Caption = "Nhập kho";
            this.bbKhoHoaChat_NhapKho.Id = 42;
            this.bbKhoHoaChat_NhapKho.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbKhoHoaChat_NhapKho.ImageOptions.Image")));
            this.bbKhoHoaChat_NhapKho.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbKhoHoaChat_NhapKho.ImageOptions.LargeImage")));
            this.bbKhoHoaChat_NhapKho.Name = "bbKhoHoaChat_NhapKho";
            this.bbKhoHoaChat_NhapKho.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbKhoHoaChat_XuatDieuVe
            // 
            this.bbKhoHoaChat_XuatDieuVe.Caption = "Xuất điều về";
            this.bbKhoHoaChat_XuatDieuVe.Id = 43;
            this.bbKhoHoaChat_XuatDieuVe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbKhoHoaChat_XuatDieuVe.ImageOptions.Image")));
            this.bbKhoHoaChat_XuatDieuVe.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbKhoHoaChat_XuatDieuVe.ImageOptions.LargeImage")));
            this.bbKhoHoaChat_XuatDieuVe.Name = "bbKhoHoaChat_XuatDieuVe";
            this.bbKhoHoaChat_XuatDieuVe.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbKhoHoaChat_DinhNghiaDanhMuc
            // 
            this.bbKhoHoaChat_DinhNghiaDanhMuc.Caption = "Định nghĩa danh mục";
            this.bbKhoHoaChat_DinhNghiaDanhMuc.Id = 44;
            this.bbKhoHoaChat_DinhNghiaDanhMuc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbKhoHoaChat_DinhNghiaDanhMuc.ImageOptions.Image")));
            this.bbKhoHoaChat_DinhNghiaDanhMuc.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbKhoHoaChat_DinhNghiaDanhMuc.ImageOptions.LargeImage")));
            this.bbKhoHoaChat_DinhNghiaDanhMuc.Name = "bbKhoHoaChat_DinhNghiaDanhMuc";
            this.bbKhoHoaChat_DinhNghiaDanhMuc.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbKhoHoaChat_DinhMucThucHien
            // 
            this.bbKhoHoaChat_DinhMucThucHien.Caption = "Định mức thực hiện";
            this.bbKhoHoaChat_DinhMucThucHien.Id = 45;
            this.bbKhoHoaChat_DinhMucThucHien.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbKhoHoaChat_DinhMucThucHien.ImageOptions.Image")));
            this.bbKhoHoaChat_DinhMucThucHien.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbKhoHoaChat_DinhMucThucHien.ImageOptions.LargeImage")));
            this.bbKhoHoaChat_DinhMucThucHien.Name = "bbKhoHoaChat_DinhMucThucHien";
            this.bbKhoHoaChat_DinhMucThucHien.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbKhoHoaChat_TheKho
            // 
            this.bbKhoHoaChat_TheKho.Caption = "Thẻ kho";
            this.bbKhoHoaChat_TheKho.Id = 46;
            this.bbKhoHoaChat_TheKho.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbKhoHoaChat_TheKho.ImageOptions.Image")));
            this.bbKhoHoaChat_TheKho.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbKhoHoaChat_TheKho.ImageOptions.LargeImage")));
            this.bbKhoHoaChat_TheKho.Name = "bbKhoHoaChat_TheKho";
            this.bbKhoHoaChat_TheKho.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbKhoHoaChat_TonKho
            // 
            this.bbKhoHoaChat_TonKho.Caption = "Tồn kho";
            this.bbKhoHoaChat_TonKho.Id = 47;
            this.bbKhoHoaChat_TonKho.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbKhoHoaChat_TonKho.ImageOptions.Image")));
            this.bbKhoHoaChat_TonKho.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbKhoHoaChat_TonKho.ImageOptions.LargeImage")));
            this.bbKhoHoaChat_TonKho.Name = "bbKhoHoaChat_TonKho";
            this.bbKhoHoaChat_TonKho.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbKhoHoaChat_NhapXuatTon
            // 
            this.bbKhoHoaChat_NhapXuatTon.Caption = "Nhập xuất tồn";
            this.bbKhoHoaChat_NhapXuatTon.Id = 48;
            this.bbKhoHoaChat_NhapXuatTon.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbKhoHoaChat_NhapXuatTon.ImageOptions.Image")));
            this.bbKhoHoaChat_NhapXuatTon.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbKhoHoaChat_NhapXuatTon.ImageOptions.LargeImage")));
            this.bbKhoHoaChat_NhapXuatTon.Name = "bbKhoHoaChat_NhapXuatTon";
            this.bbKhoHoaChat_NhapXuatTon.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbKhoHoaChat_CatChuyenTonKho
            // 
            this.bbKhoHoaChat_CatChuyenTonKho.Caption = "Cắt chuyển tồn kho";
            this.bbKhoHoaChat_CatChuyenTonKho.Id = 49;
            this.bbKhoHoaChat_CatChuyenTonKho.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbKhoHoaChat_CatChuyenTonKho.ImageOptions.Image")));
            this.bbKhoHoaChat_CatChuyenTonKho.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbKhoHoaChat_CatChuyenTonKho.ImageOptions.LargeImage")));
            this.bbKhoHoaChat_CatChuyenTonKho.Name = "bbKhoHoaChat_CatChuyenTonKho";
            this.bbKhoHoaChat_CatChuyenTonKho.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // bbSoXetNghiemTBTC
            // 
            this.bbSoXetNghiemTBTC.Caption = "Sổ tế bào học tử cung";
            this.bbSoXetNghiemTBTC.Id = 50;
            this.bbSoXetNghiemTBTC.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbSoXetNghiemTBTC.ImageOptions.Image")));
            this.bbSoXetNghiemTBTC.Name = "bbSoXetNghiemTBTC";
            this.bbSoXetNghiemTBTC.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbSoXetNghiemSinhThiet
            // 
            this.bbSoXetNghiemSinhThiet.Caption = "Sổ giải phẫu bệnh sinh thiết";
            this.bbSoXetNghiemSinhThiet.Id = 51;
            this.bbSoXetNghiemSinhThiet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbSoXetNghiemSinhThiet.ImageOptions.Image")));
            this.bbSoXetNghiemSinhThiet.Name = "bbSoXetNghiemSinhThiet";
            this.bbSoXetNghiemSinhThiet.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTheXetNghiem
            // 
            this.bbTheXetNghiem.Caption = "Sử dụng phim CT";
            this.bbTheXetNghiem.Id = 52;
            this.bbTheXetNghiem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTheXetNghiem.ImageOptions.Image")));
            this.bbTheXetNghiem.Name = "bbTheXetNghiem";
            this.bbTheXetNghiem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbBNChuaThuVP
            // 
            this.bbBNChuaThuVP.Caption = "Sử dụng phim MRI";
            this.bbBNChuaThuVP.Id = 53;
            this.bbBNChuaThuVP.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbBNChuaThuVP.ImageOptions.Image")));
            this.bbBNChuaThuVP.Name = "bbBNChuaThuVP";
            this.bbBNChuaThuVP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbChiPhiChiDinhXN
            // 
            this.bbChiPhiChiDinhXN.Caption = "Chi phí chỉ định CLS";
            this.bbChiPhiChiDinhXN.Id = 54;
            this.bbChiPhiChiDinhXN.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbChiPhiChiDinhXN.ImageOptions.Image")));
            this.bbChiPhiChiDinhXN.Name = "bbChiPhiChiDinhXN";
            this.bbChiPhiChiDinhXN.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbChiPhiThucHienXN
            // 
            this.bbChiPhiThucHienXN.Caption = "Chi phí thực hiện CLS";
            this.bbChiPhiThucHienXN.Id = 55;
            this.bbChiPhiThucHienXN.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbChiPhiThucHienXN.ImageOptions.Image")));
            this.bbChiPhiThucHienXN.Name = "bbChiPhiThucHienXN";
            this.bbChiPhiThucHienXN.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTieuHaoHoaChat
            // 
            this.bbTieuHaoHoaChat.Caption = "Lượt bất thường";
            this.bbTieuHaoHoaChat.Id = 56;
            this.bbTieuHaoHoaChat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTieuHaoHoaChat.ImageOptions.Image")));
            this.bbTieuHaoHoaChat.Name = "bbTieuHaoHoaChat";
            this.bbTieuHaoHoaChat.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbBangKeSoLanThu
            // 
            this.bbBangKeSoLanThu.Caption = "Danh sách bất thường";
            this.bbBangKeSoLanThu.Id = 57;
            this.bbBangKeSoLanThu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbBangKeSoLanThu.ImageOptions.Image")));
            this.bbBangKeSoLanThu.Name = "bbBangKeSoLanThu";
            this.bbBangKeSoLanThu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbThongKeThoiGianXN
            // 
            this.bbThongKeThoiGianXN.Caption = "Sử dụng Thuốc/VTYT";
            this.bbThongKeThoiGianXN.Id = 58;
            this.bbThongKeThoiGianXN.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbThongKeThoiGianXN.ImageOptions.Image")));
            this.bbThongKeThoiGianXN.Name = "bbThongKeThoiGianXN";
            this.bbThongKeThoiGianXN.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTienIch_HuyKetQua
            // 
            this.bbTienIch_HuyKetQua.Caption = "Hủy kết quả";
            this.bbTienIch_HuyKetQua.Id = 59;
            this.bbTienIch_HuyKetQua.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_HuyKetQua.ImageOptions.Image")));
            this.bbTienIch_HuyKetQua.Name = "bbTienIch_HuyKetQua";
            this.bbTienIch_HuyKetQua.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTienIch_TamNgungXN
            // 
            this.bbTienIch_TamNgungXN.Caption = "Tạm ngưng xét nghiệm";
            this.bbTienIch_TamNgungXN.Id = 60;
            this.bbTienIch_TamNgungXN.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_TamNgungXN.ImageOptions.Image")));
            this.bbTienIch_TamNgungXN.Name = "bbTienIch_TamNgungXN";
            this.bbTienIch_TamNgungXN.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTienIch_MauXN
            // 
            this.bbTienIch_MauXN.Caption = "Mẫu xét nghiệm";
            this.bbTienIch_MauXN.Id = 61;
            this.bbTienIch_MauXN.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_MauXN.ImageOptions.Image")));
            this.bbTienIch_MauXN.Name = "bbTienIch_MauXN";
            this.bbTienIch_MauXN.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTienIch_NhatKy
            // 
            this.bbTienIch_NhatKy.Caption = "Nhật ký thao tác";
            this.bbTienIch_NhatKy.Id = 62;
            this.bbTienIch_NhatKy.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_NhatKy.ImageOptions.Image")));
            this.bbTienIch_NhatKy.Name = "bbTienIch_NhatKy";
            this.bbTienIch_NhatKy.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTienIch_DuTruHoaChat
            // 
            this.bbTienIch_DuTruHoaChat.Caption = "Dự trù hóa chất";
            this.bbTienIch_DuTruHoaChat.Id = 63;
            this.bbTienIch_DuTruHoaChat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_DuTruHoaChat.ImageOptions.Image")));
            this.bbTienIch_DuTruHoaChat.Name = "bbTienIch_DuTruHoaChat";
            this.bbTienIch_DuTruHoaChat.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTienIch_DuTruThuocVTYT
            // 
            this.bbTienIch_DuTruThuocVTYT.Caption = "Dự trù thuốc, vật tư";
            this.bbTienIch_DuTruThuocVTYT.Id = 64;
            this.bbTienIch_DuTruThuocVTYT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_DuTruThuocVTYT.ImageOptions.Image")));
            this.bbTienIch_DuTruThuocVTYT.Name = "bbTienIch_DuTruThuocVTYT";
            this.bbTienIch_DuTruThuocVTYT.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTienIch_DonViHopDong
            // 
            this.bbTienIch_DonViHopDong.Caption = "Đơn vị hợp đồng";
            this.bbTienIch_DonViHopDong.Id = 65;
            this.bbTienIch_DonViHopDong.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_DonViHopDong.ImageOptions.Image")));
            this.bbTienIch_DonViHopDong.Name = "bbTienIch_DonViHopDong";
            this.bbTienIch_DonViHopDong.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTienIch_XNThucHienTay
            // 
            this.bbTienIch_XNThucHienTay.Caption = "Xét nghiệm thực hiện tay";
            this.bbTienIch_XNThucHienTay.Id = 66;
            this.bbTienIch_XNThucHienTay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_XNThucHienTay.ImageOptions.Image")));
            this.bbTienIch_XNThucHienTay.Name = "bbTienIch_XNThucHienTay";
            this.bbTienIch_XNThucHienTay.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTienIch_DieuChinhNgayXN
            // 
            this.bbTienIch_DieuChinhNgayXN.Caption = "Điều chỉnh ngày XN";
            this.bbTienIch_DieuChinhNgayXN.Id = 67;
            this.bbTienIch_DieuChinhNgayXN.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_DieuChinhNgayXN.ImageOptions.Image")));
            this.bbTienIch_DieuChinhNgayXN.Name = "bbTienIch_DieuChinhNgayXN";
            this.bbTienIch_DieuChinhNgayXN.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTienIch_CauHinhTenRutGon
            // 
            this.bbTienIch_CauHinhTenRutGon.Caption = "Cấu hình tên rút gọn";
            this.bbTienIch_CauHinhTenRutGon.Id = 68;
            this.bbTienIch_CauHinhTenRutGon.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_CauHinhTenRutGon.ImageOptions.Image")));
            this.bbTienIch_CauHinhTenRutGon.Name = "bbTienIch_CauHinhTenRutGon";
            this.bbTienIch_CauHinhTenRutGon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTienIch_TheoDoiMonitorTV
            // 
            this.bbTienIch_TheoDoiMonitorTV.Caption = "Theo dõi Monitor TV";
            this.bbTienIch_TheoDoiMonitorTV.Id = 69;
            this.bbTienIch_TheoDoiMonitorTV.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_TheoDoiMonitorTV.ImageOptions.Image")));
            this.bbTienIch_TheoDoiMonitorTV.Name = "bbTienIch_TheoDoiMonitorTV";
            this.bbTienIch_TheoDoiMonitorTV.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTienIch_MaMayMacDinh
            // 
            this.bbTienIch_MaMayMacDinh.Caption = "Mã máy mặc định";
            this.bbTienIch_MaMayMacDinh.Id = 70;
            this.bbTienIch_MaMayMacDinh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_MaMayMacDinh.ImageOptions.Image")));
            this.bbTienIch_MaMayMacDinh.Name = "bbTienIch_MaMayMacDinh";
            this.bbTienIch_MaMayMacDinh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTienIch_CauHinhMayASTM
            // 
            this.bbTienIch_CauHinhMayASTM.Caption = "Cấu hình mã máy ASTM";
            this.bbTienIch_CauHinhMayASTM.Id = 71;
            this.bbTienIch_CauHinhMayASTM.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_CauHinhMayASTM.ImageOptions.Image")));
            this.bbTienIch_CauHinhMayASTM.Name = "bbTienIch_CauHinhMayASTM";
            this.bbTienIch_CauHinhMayASTM.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTienIch_DanhMucPhongCLSXuatLCD
            // 
            this.bbTienIch_DanhMucPhongCLSXuatLCD.Caption = "Danh mục phòng CLS xuất LCD";
            this.bbTienIch_DanhMucPhongCLSXuatLCD.Id = 72;
            this.bbTienIch_DanhMucPhongCLSXuatLCD.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_DanhMucPhongCLSXuatLCD.ImageOptions.Image")));
            this.bbTienIch_DanhMucPhongCLSXuatLCD.Name = "bbTienIch_DanhMucPhongCLSXuatLCD";
            this.bbTienIch_DanhMucPhongCLSXuatLCD.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTienIch_CauHinhCLSTheoPhongXuatLCD
            // 
            this.bbTienIch_CauHinhCLSTheoPhongXuatLCD.Caption = "Cấu hình CLS theo phòng xuất LCD";
            this.bbTienIch_CauHinhCLSTheoPhongXuatLCD.Id = 73;
            this.bbTienIch_CauHinhCLSTheoPhongXuatLCD.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_CauHinhCLSTheoPhongXuatLCD.ImageOptions.Image")));
            this.bbTienIch_CauHinhCLSTheoPhongXuatLCD.Name = "bbTienIch_CauHinhCLSTheoPhongXuatLCD";
            this.bbTienIch_CauHinhCLSTheoPhongXuatLCD.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTienIch_CauHinhLoaiXN
            // 
            this.bbTienIch_CauHinhLoaiXN.Caption = "Cấu hình loại xét nghiệm";
            this.bbTienIch_CauHinhLoaiXN.Id = 74;
            this.bbTienIch_CauHinhLoaiXN.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_CauHinhLoaiXN.ImageOptions.Image")));
            this.bbTienIch_CauHinhLoaiXN.Name = "bbTienIch_CauHinhLoaiXN";
            this.bbTienIch_CauHinhLoaiXN.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // bbTienIch_CauHinhNguoiThucHienXN
            // 
            this.bbTienIch_CauHinhNguoiThucHienXN.Caption = "Cấu hình người thực hiện XN";
            this.bbTienIch_CauHinhNguoiThucHienXN.Id = 75;
            this.bbTienIch_CauHinhNguoiThucHienXN.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbTienIch_CauHinhNguoiThucHienXN.ImageOptions.Image")));
            this.bbTienIch_CauHinhNguoiThucHienXN.Name = "bbTienIch_CauHinhNguoiThucHienXN";
            this.bbTienIch_CauHinhNguoiThucHienXN.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Phiếu điện tim";
            this.barButtonItem3.Id = 76;
            this.barButtonItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.Image")));
            this.barButtonItem3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.LargeImage")));
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Dữ liệu LED";
            this.barButtonItem4.Id = 77;
            this.barButtonItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.Image")));
            this.barButtonItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.LargeImage")));
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // rpHeThong
            // 
            this.rpHeThong.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgHeThong,
            this.rpgHeThong_CauHinh});
            this.rpHeThong.Name = "rpHeThong";
            this.rpHeThong.Text = "Hệ thống";
            // 
            // rpgHeThong
            // 
            this.rpgHeThong.ItemLinks.Add(this.bbHeThong_CauHinhCSDL);
            this.rpgHeThong.ItemLinks.Add(this.bbHeThong_CauHinhMay);
            this.rpgHeThong.ItemLinks.Add(this.bbHeThong_PhanQuyen);
            this.rpgHeThong.Name = "rpgHeThong";
            this.rpgHeThong.Text = "Hệ thống";
            // 
            // rpgHeThong_CauHinh
            // 
            this.rpgHeThong_CauHinh.ItemLinks.Add(this.bbHeThong_CauHinhThucHien);
            this.rpgHeThong_CauHinh.ItemLinks.Add(this.bbHeThong_MapRoche);
            this.rpgHeThong_CauHinh.ItemLinks.Add(this.bbHeThong_XetNghiemRoche);
            this.rpgHeThong_CauHinh.ItemLinks.Add(this.bbHeThong_XuatLCD);
            this.rpgHeThong_CauHinh.ItemLinks.Add(this.barButtonItem3);
            this.rpgHeThong_CauHinh.ItemLinks.Add(this.bbHeThong_PhanKhu);
            this.rpgHeThong_CauHinh.ItemLinks.Add(this.barButtonItem4);
            this.rpgHeThong_CauHinh.Name = "rpgHeThong_CauHinh";
            this.rpgHeThong_CauHinh.Text = "Cấu hình";
            // 
            // rpDanhSach
            // 
            this.rpDanhSach.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgDanhSach_ThucHienXetNghiem,
            this.rpgDanhSach_TienIchTheoDoi,
            this.rpgDanhSach_DanhMuc});
            this.rpDanhSach.Name = "rpDanhSach";
            this.rpDanhSach.Text = "Danh sách";
            // 
            // rpgDanhSach_ThucHienXetNghiem
            // 
            this.rpgDanhSach_ThucHienXetNghiem.Glyph = ((System.Drawing.Image)(resources.GetObject("rpgDanhSach_ThucHienXetNghiem.Glyph")));
            this.rpgDanhSach_ThucHienXetNghiem.ItemLinks.Add(this.bbDanhSach_CDHA_TDCN);
            this.rpgDanhSach_ThucHienXetNghiem.Name = "rpgDanhSach_ThucHienXetNghiem";
            this.rpgDanhSach_ThucHienXetNghiem.Text = "Danh sách";
            // 
            // rpgDanhSach_TienIchTheoDoi
            // 
            this.rpgDanhSach_TienIchTheoDoi.ItemLinks.Add(this.bbDanhSach_TheoDoiTraKetQua);
            this.rpgDanhSach_TienIchTheoDoi.ItemLinks.Add(this.bbDanhSach_TheoDoiSMS);
            this.rpgDanhSach_TienIchTheoDoi.Name = "rpgDanhSach_TienIchTheoDoi";
            this.rpgDanhSach_TienIchTheoDoi.Text = "Tiện ích theo dõi";
            // 
            // rpgDanhSach_DanhMuc
            // 
            this.rpgDanhSach_DanhMuc.ItemLinks.Add(this.bbDanhSach_SinhThiet);
            this.rpgDanhSach_DanhMuc.ItemLinks.Add(this.bbDanhSach_ChanDoanGiaiPhau);
            this.rpgDanhSach_DanhMuc.ItemLinks.Add(this.barButtonItem5);
            this.rpgDanhSach_DanhMuc.ItemLinks.Add(this.barButtonItem6);
            this.rpgDanhSach_DanhMuc.ItemLinks.Add(this.barButtonItem7);
            this.rpgDanhSach_DanhMuc.ItemLinks.Add(this.barButtonItem8);
            this.rpgDanhSach_DanhMuc.ItemLinks.Add(this.barButtonItem9);
            this.rpgDanhSach_DanhMuc.ItemLinks.Add(this.barButtonItem10);
            this.rpgDanhSach_DanhMuc.ItemLinks.Add(this.barButtonItem11);
            this.rpgDanhSach_DanhMuc.Name = "rpgDanhSach_DanhMuc";
            this.rpgDanhSach_DanhMuc.Text = "Danh mục";
            // 
            // rpKhoHoaChat
            // 
            this.rpKhoHoaChat.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgKhoPhimXQCT});
            this.rpKhoHoaChat.Name = "rpKhoHoaChat";
            this.rpKhoHoaChat.Text = "Kho phim X-Quang/CT";
            // 
            // rpgKhoPhimXQCT
            // 
            this.rpgKhoPhimXQCT.ItemLinks.Add(this.bbKhoHoaChat_NhapKho);
            this.rpgKhoPhimXQCT.ItemLinks.Add(this.bbKhoHoaChat_XuatDieuVe);
            this.rpgKhoPhimXQCT.ItemLinks.Add(this.bbKhoHoaChat_TonKho);
            this.rpgKhoPhimXQCT.ItemLinks.Add(this.bbKhoHoaChat_NhapXuatTon);
            this.rpgKhoPhimXQCT.ItemLinks.Add(this.bbKhoHoaChat_TheKho);
            this.rpgKhoPhimXQCT.ItemLinks.Add(this.bbKhoHoaChat_CatChuyenTonKho);
            this.rpgKhoPhimXQCT.Name = "rpgKhoPhimXQCT";
            this.rpgKhoPhimXQCT.Text = "Quản lý kho";
            // 
            // rpBaoCaoThongKe
            // 
            this.rpBaoCaoThongKe.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgCacLoaiSo,
            this.rpgThongKe});
            this.rpBaoCaoThongKe.Name = "rpBaoCaoThongKe";
            this.rpBaoCaoThongKe.Text = "Báo cáo thống kê";
            // 
            // rpgCacLoaiSo
            // 
            this.rpgCacLoaiSo.ItemLinks.Add(this.bbSoXetNghiem);
            this.rpgCacLoaiSo.ItemLinks.Add(this.bbSoXetNghiem14BV01);
            this.rpgCacLoaiSo.ItemLinks.Add(this.bbSoXetNghiemCovid19);
            this.rpgCacLoaiSo.Name = "rpgCacLoaiSo";
            this.rpgCacLoaiSo.Text = "Các loại sổ";
            // 
            // rpgThongKe
            // 
            this.rpgThongKe.ItemLinks.Add(this.bbLuotChiDinhTheoKhoaBS);
            this.rpgThongKe.ItemLinks.Add(this.bbLuotChiDinhTheoXN);
            this.rpgThongKe.ItemLinks.Add(this.bbLuotChiDinhTheoNhanVienKhoaChiDinh);
            this.rpgThongKe.ItemLinks.Add(this.bbLuotXetNghiemChiTiet);
            this.rpgThongKe.ItemLinks.Add(this.bbLuotXetNghiemTheoDoiTuong);
            this.rpgThongKe.ItemLinks.Add(this.bbMauXetNghiem);
            this.rpgThongKe.ItemLinks.Add(this.bbTheXetNghiem);
            this.rpgThongKe.ItemLinks.Add(this.bbBNChuaThuVP);
            this.rpgThongKe.ItemLinks.Add(this.bbChiPhiChiDinhXN);
            this.rpgThongKe.ItemLinks.Add(this.bbChiPhiThucHienXN);
            this.rpgThongKe.ItemLinks.Add(this.bbTieuHaoHoaChat);
            this.rpgThongKe.ItemLinks.Add(this.bbBangKeSoLanThu);
            this.rpgThongKe.ItemLinks.Add(this.bbThongKeThoiGianXN);
            this.rpgThongKe.ItemLinks.Add(this.barButtonItem13);
            this.rpgThongKe.Name = "rpgThongKe";
            this.rpgThongKe.Text = "Thống kê";
            // 
            // rpTienIch
            // 
            this.rpTienIch.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgTienIch});
            this.rpTienIch.Name = "rpTienIch";
            this.rpTienIch.Text = "Tiện ích";
            // 
            // rpgTienIch
            // 
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_ChonNhanVienTH);
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_HuyKetQua);
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_TamNgungXN);
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_MauXN);
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_NhatKy);
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_DuTruHoaChat);
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_DuTruThuocVTYT);
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_DonViHopDong);
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_XNThucHienTay);
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_DieuChinhNgayXN);
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_CauHinhTenRutGon);
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_TheoDoiMonitorTV);
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_MaMayMacDinh);
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_CauHinhMayASTM);
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_DanhMucPhongCLSXuatLCD);
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_CauHinhCLSTheoPhongXuatLCD);
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_CauHinhLoaiXN);
            this.rpgTienIch.ItemLinks.Add(this.bbTienIch_CauHinhNguoiThucHienXN);
            this.rpgTienIch.Name = "rpgTienIch";
            this.rpgTienIch.Text = "Tiện ích";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Sổ giải phẫu bệnh sinh thiết";
            this.barButtonItem2.Id = 51;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Sổ giải phẫu bệnh sinh thiết";
            this.barButtonItem12.Id = 51;
            this.barButtonItem12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem12.ImageOptions.Image")));
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Sổ giải phẫu bệnh sinh thiết";
            this.barButtonItem14.Id = 51;
            this.barButtonItem14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem14.ImageOptions.Image")));
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Sổ giải phẫu bệnh sinh thiết";
            this.barButtonItem15.Id = 51;
            this.barButtonItem15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem15.ImageOptions.Image")));
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Mô tả bệnh lý";
            this.barButtonItem5.Id = 78;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Mô tả bệnh lý TMH";
            this.barButtonItem6.Id = 79;
            this.barButtonItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.Image")));
            this.barButtonItem6.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.LargeImage")));
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Chi tiết mô tả bệnh lý";
            this.barButtonItem7.Id = 80;
            this.barButtonItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.Image")));
            this.barButtonItem7.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.LargeImage")));
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Đánh giá";
            this.barButtonItem8.Id = 81;
            this.barButtonItem8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.Image")));
            this.barButtonItem8.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.LargeImage")));
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Loại BI-RADS";
            this.barButtonItem9.Id = 82;
            this.barButtonItem9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.ImageOptions.Image")));
            this.barButtonItem9.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.ImageOptions.LargeImage")));
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Nhóm thực hiện";
            this.barButtonItem10.Id = 83;
            this.barButtonItem10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem10.ImageOptions.Image")));
            this.barButtonItem10.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem10.ImageOptions.LargeImage")));
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Loại CLS mã máy";
            this.barButtonItem11.Id = 84;
            this.barButtonItem11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem11.ImageOptions.Image")));
            this.barButtonItem11.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem11.ImageOptions.LargeImage")));
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default));
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Thống kê thời gian siêu âm";
            this.barButtonItem13.Id = 85;
            this.barButtonItem13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem13.ImageOptions.Image")));
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // FrmMainDH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LORDELIX.Diagnose.Properties.Resources.background_dh;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1584, 897);
            this.Controls.Add(this.rcMain);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmMainDH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LORDELIX.HIS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.Ribbon.RibbonControl rcMain;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarHeaderItem btnDangXuat;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpDanhSach;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDanhSach_ThucHienXetNghiem;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpBaoCaoThongKe;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCacLoaiSo;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpTienIch;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgTienIch;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpHeThong;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgHeThong;
        private DevExpress.XtraBars.BarHeaderItem btnKetThuc;
        private DevExpress.XtraBars.BarButtonItem bbDanhSach_XetNghiem_KSK_HD;
        private DevExpress.XtraBars.BarButtonItem bbSoXetNghiem;
        private DevExpress.XtraBars.BarButtonItem bbSoXetNghiem14BV01;
        private DevExpress.XtraBars.BarButtonItem bbSoXetNghiemCovid19;
        private DevExpress.XtraBars.BarButtonItem bbLuotChiDinhTheoKhoaBS;
        private DevExpress.XtraBars.BarButtonItem bbLuotChiDinhTheoXN;
        private DevExpress.XtraBars.BarButtonItem bbLuotChiDinhTheoNhanVienKhoaChiDinh;
        private DevExpress.XtraBars.BarButtonItem bbLuotXetNghiemChiTiet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgThongKe;
        private DevExpress.XtraBars.BarButtonItem bbLuotXetNghiemTheoDoiTuong;
        private DevExpress.XtraBars.BarButtonItem bbMauXetNghiem;
        private DevExpress.XtraBars.BarButtonItem bbDanhSach_CDHA_TDCN;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_ChonNhanVienTH;
        private DevExpress.XtraBars.BarButtonItem bbHeThong_PhanQuyen;
        private DevExpress.XtraBars.BarButtonItem bbHeThong_CauHinhCSDL;
        private DevExpress.XtraBars.BarButtonItem bbHeThong_CauHinhMay;
        private DevExpress.XtraBars.BarButtonItem bbHeThong_CauHinhHuyetHoc;
        private DevExpress.XtraBars.BarButtonItem bbHeThong_CauHinhNuocTieu;
        private DevExpress.XtraBars.BarButtonItem bbHeThong_CauHinhHoaSinhMau;
        private DevExpress.XtraBars.BarButtonItem bbHeThong_CauHinhRoiLoanDongCamMau;
        private DevExpress.XtraBars.BarButtonItem bbHeThong_CauHinhViSinh;
        private DevExpress.XtraBars.BarButtonItem bbHeThong_CauHinhNuocDich;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgHeThong_CauHinh;
        private DevExpress.XtraBars.BarButtonItem bbHeThong_CauHinhThucHien;
        private DevExpress.XtraBars.BarButtonItem bbHeThong_MapRoche;
        private DevExpress.XtraBars.BarButtonItem bbHeThong_XetNghiemRoche;
        private DevExpress.XtraBars.BarButtonItem bbHeThong_XuatLCD;
        private DevExpress.XtraBars.BarButtonItem bbHeThong_PhanKhu;
        private DevExpress.XtraBars.BarButtonItem bbDanhSach_XetNghiemDom;
        private DevExpress.XtraBars.BarButtonItem bbDanhSach_XetNghiemCovid19;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDanhSach_TienIchTheoDoi;
        private DevExpress.XtraBars.BarButtonItem bbDanhSach_TheoDoiKetQuaCobasIT;
        private DevExpress.XtraBars.BarButtonItem bbDanhSach_QuayDieuPhoi;
        private DevExpress.XtraBars.BarButtonItem bbDanhSach_TheoDoiSMS;
        private DevExpress.XtraBars.BarButtonItem bbDanhSach_TheoDoiTraKetQua;
        private DevExpress.XtraBars.BarButtonItem bbDanhSach_TheoDoiKetQuaCovid19;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpKhoHoaChat;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgKhoPhimXQCT;
        private DevExpress.XtraBars.BarButtonItem bbDanhSach_XetNghiemTBTC;
        private DevExpress.XtraBars.BarButtonItem bbDanhSach_SinhThiet;
        private DevExpress.XtraBars.BarButtonItem bbDanhSach_ChiDinhMau;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDanhSach_DanhMuc;
        private DevExpress.XtraBars.BarButtonItem bbDanhSach_ChanDoanGiaiPhau;
        private DevExpress.XtraBars.BarButtonItem bbKhoHoaChat_NhapKho;
        private DevExpress.XtraBars.BarButtonItem bbKhoHoaChat_XuatDieuVe;
        private DevExpress.XtraBars.BarButtonItem bbKhoHoaChat_DinhNghiaDanhMuc;
        private DevExpress.XtraBars.BarButtonItem bbKhoHoaChat_DinhMucThucHien;
        private DevExpress.XtraBars.BarButtonItem bbKhoHoaChat_TheKho;
        private DevExpress.XtraBars.BarButtonItem bbKhoHoaChat_TonKho;
        private DevExpress.XtraBars.BarButtonItem bbKhoHoaChat_NhapXuatTon;
        private DevExpress.XtraBars.BarButtonItem bbKhoHoaChat_CatChuyenTonKho;
        private DevExpress.XtraBars.BarButtonItem bbSoXetNghiemTBTC;
        private DevExpress.XtraBars.BarButtonItem bbSoXetNghiemSinhThiet;
        private DevExpress.XtraBars.BarButtonItem bbTheXetNghiem;
        private DevExpress.XtraBars.BarButtonItem bbBNChuaThuVP;
        private DevExpress.XtraBars.BarButtonItem bbChiPhiChiDinhXN;
        private DevExpress.XtraBars.BarButtonItem bbChiPhiThucHienXN;
        private DevExpress.XtraBars.BarButtonItem bbTieuHaoHoaChat;
        private DevExpress.XtraBars.BarButtonItem bbBangKeSoLanThu;
        private DevExpress.XtraBars.BarButtonItem bbThongKeThoiGianXN;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_HuyKetQua;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_TamNgungXN;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_MauXN;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_NhatKy;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_DuTruHoaChat;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_DuTruThuocVTYT;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_DonViHopDong;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_XNThucHienTay;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_DieuChinhNgayXN;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_CauHinhTenRutGon;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_TheoDoiMonitorTV;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_MaMayMacDinh;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_CauHinhMayASTM;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_DanhMucPhongCLSXuatLCD;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_CauHinhCLSTheoPhongXuatLCD;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_CauHinhLoaiXN;
        private DevExpress.XtraBars.BarButtonItem bbTienIch_CauHinhNguoiThucHienXN;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
    }
}
