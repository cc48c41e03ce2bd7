namespace LORDELIX.Diagnose.Forms
{
    partial class FrmMain2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain2));
            this.ribbonMain = new Janus.Windows.Ribbon.Ribbon();
            this.dcCauHinhDuLieu = new Janus.Windows.Ribbon.DropDownCommand();
            this.dcCauHinhMay = new Janus.Windows.Ribbon.DropDownCommand();
            this.dcCauHinhCLS = new Janus.Windows.Ribbon.DropDownCommand();
            this.dcCauHinhSieuAm = new Janus.Windows.Ribbon.DropDownCommand();
            this.dcCauHinhNhuAnh = new Janus.Windows.Ribbon.DropDownCommand();
            this.dcCauHinhMatDoXuong = new Janus.Windows.Ribbon.DropDownCommand();
            this.dcPhanQuyen = new Janus.Windows.Ribbon.DropDownCommand();
            this.dcDangXuat = new Janus.Windows.Ribbon.DropDownCommand();
            this.dcKetThuc = new Janus.Windows.Ribbon.DropDownCommand();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.rtChanDoan = new Janus.Windows.Ribbon.RibbonTab();
            this.rgChanDoan = new Janus.Windows.Ribbon.RibbonGroup();
            this.bcChanDoan = new Janus.Windows.Ribbon.ButtonCommand();
            this.rtDanhMuc = new Janus.Windows.Ribbon.RibbonTab();
            this.rgBatThuong = new Janus.Windows.Ribbon.RibbonGroup();
            this.bcBatThuong = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcDanhGia = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcBiRads = new Janus.Windows.Ribbon.ButtonCommand();
            this.rgBenhLy = new Janus.Windows.Ribbon.RibbonGroup();
            this.bcBenhLy = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcMoTaBenhLy = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcMoTaBenhLyTMH = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcChiTietMoTaBenhLy = new Janus.Windows.Ribbon.ButtonCommand();
            this.rtKhoXQuang = new Janus.Windows.Ribbon.RibbonTab();
            this.rgNhapXuatKhoXQuang = new Janus.Windows.Ribbon.RibbonGroup();
            this.bcNhapKho = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcXuatDieuVe = new Janus.Windows.Ribbon.ButtonCommand();
            this.rgBaoCaoKhoXQuang = new Janus.Windows.Ribbon.RibbonGroup();
            this.bcTonKhoXQuang = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcNhapXuatTon = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcTheKho = new Janus.Windows.Ribbon.ButtonCommand();
            this.rgTienIchKhoXQuang = new Janus.Windows.Ribbon.RibbonGroup();
            this.bcDuTruXQuang = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcCatChuyenTonKho = new Janus.Windows.Ribbon.ButtonCommand();
            this.rtBaoCao = new Janus.Windows.Ribbon.RibbonTab();
            this.rgLuotChiDinh = new Janus.Windows.Ribbon.RibbonGroup();
            this.bcLuotChiDinhTheoKhoa = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcLuotChiDinhTheoBacSi = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcLuotChiDinhTheoCLS = new Janus.Windows.Ribbon.ButtonCommand();
            this.rgLuotThucHien = new Janus.Windows.Ribbon.RibbonGroup();
            this.bcLuotThucHienTheoNhanVien = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcLuotThucHienTheoCLS = new Janus.Windows.Ribbon.ButtonCommand();
            this.rgBaoCaoPhim = new Janus.Windows.Ribbon.RibbonGroup();
            this.bcSuDungPhimXQuang = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcSuDungPhimCT = new Janus.Windows.Ribbon.ButtonCommand();
            this.rgBaoCaoChiPhi = new Janus.Windows.Ribbon.RibbonGroup();
            this.bcChiPhiChiDinhCLS = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcChiPhiThucHienCLS = new Janus.Windows.Ribbon.ButtonCommand();
            this.rgBaoCaoBatThuong = new Janus.Windows.Ribbon.RibbonGroup();
            this.bcLuotBatThuong = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcDanhSachBatThuong = new Janus.Windows.Ribbon.ButtonCommand();
            this.rgSoChanDoan = new Janus.Windows.Ribbon.RibbonGroup();
            this.bcSoChanDoan = new Janus.Windows.Ribbon.ButtonCommand();
            this.rtTienIch = new Janus.Windows.Ribbon.RibbonTab();
            this.rgPhimMacDinh = new Janus.Windows.Ribbon.RibbonGroup();
            this.bcPhimXQuangMacDinh = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcChupCTMacDinh = new Janus.Windows.Ribbon.ButtonCommand();
            this.rgTienIch = new Janus.Windows.Ribbon.RibbonGroup();
            this.bcChonNhanVien = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcNhatKy = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcDuTruThuoc = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcHuyKetQua = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcCapNhatCauTruc = new Janus.Windows.Ribbon.ButtonCommand();
            this.rgCauHinh = new Janus.Windows.Ribbon.RibbonGroup();
            this.bcCauHinhCLS = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcCauHinhSieuAm = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcCauHinhNhuAnh = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcCauHinhMatDoXuong = new Janus.Windows.Ribbon.ButtonCommand();
            this.rtTroGiup = new Janus.Windows.Ribbon.RibbonTab();
            this.rgTroGiup = new Janus.Windows.Ribbon.RibbonGroup();
            this.bcHelp = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcGioiThieu = new Janus.Windows.Ribbon.ButtonCommand();
            this.bcRemote = new Janus.Windows.Ribbon.ButtonCommand();
            this.uiPanelManager = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.ribbonStatusBar = new Janus.Windows.Ribbon.RibbonStatusBar();
            this.sbpThangLV = new Janus.Windows.Ribbon.StatusBarPanel();
            this.sbpUsername = new Janus.Windows.Ribbon.StatusBarPanel();
            this.sbpCopyRight = new Janus.Windows.Ribbon.StatusBarPanel();
            this.sbpThongTin = new Janus.Windows.Ribbon.StatusBarPanel();
            this.pbCYVOVO = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCYVOVO)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonMain
            // 
            this.ribbonMain.ControlBoxMenu.LeftCommands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.dcCauHinhDuLieu,
            this.dcCauHinhMay,
            this.dcCauHinhCLS,
            this.dcCauHinhSieuAm,
            this.dcCauHinhNhuAnh,
            this.dcCauHinhMatDoXuong,
            this.dcPhanQuyen,
            this.dcDangXuat,
            this.dcKetThuc});
            this.ribbonMain.ControlBoxMenu.SuperTipSettings.ImageListProvider = this.ribbonMain.ControlBoxMenu;
            this.ribbonMain.EnableGlassEffect = false;
            this.ribbonMain.ImageList = this.imageList;
            this.ribbonMain.Location = new System.Drawing.Point(0, 0);
            this.ribbonMain.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonMain.Name = "ribbonMain";
            this.ribbonMain.ShowCustomizeButton = false;
            this.ribbonMain.Size = new System.Drawing.Size(1135, 150);
            this.ribbonMain.SuperTipComponent.AutoPopDelay = 2000;
            this.ribbonMain.SuperTipComponent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonMain.SuperTipComponent.ImageList = this.imageList;
            this.ribbonMain.TabIndex = 0;
            this.ribbonMain.Tabs.AddRange(new Janus.Windows.Ribbon.RibbonTab[] {
            this.rtChanDoan,
            this.rtDanhMuc,
            this.rtKhoXQuang,
            this.rtBaoCao,
            this.rtTienIch,
            this.rtTroGiup});
            // 
            // dcCauHinhDuLieu
            // 
            this.dcCauHinhDuLieu.Icon = ((System.Drawing.Icon)(resources.GetObject("dcCauHinhDuLieu.Icon")));
            this.dcCauHinhDuLieu.Key = "dcCauHinhDuLieu";
            this.dcCauHinhDuLieu.Name = "dcCauHinhDuLieu";
            this.dcCauHinhDuLieu.SuperTipSettings.ImageListProvider = this.dcCauHinhDuLieu;
            this.dcCauHinhDuLieu.Text = "Cấu hình dữ liệu";
            this.dcCauHinhDuLieu.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dc_Click);
            // 
            // dcCauHinhMay
            // 
            this.dcCauHinhMay.Icon = ((System.Drawing.Icon)(resources.GetObject("dcCauHinhMay.Icon")));
            this.dcCauHinhMay.Key = "dcCauHinhMay";
            this.dcCauHinhMay.Name = "dcCauHinhMay";
            this.dcCauHinhMay.SuperTipSettings.ImageListProvider = this.dcCauHinhMay;
            this.dcCauHinhMay.Text = "Cấu hình máy";
            this.dcCauHinhMay.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dc_Click);
            // 
            // dcCauHinhCLS
            // 
            this.dcCauHinhCLS.Icon = ((System.Drawing.Icon)(resources.GetObject("dcCauHinhCLS.Icon")));
            this.dcCauHinhCLS.Key = "dcCauHinhCLS";
            this.dcCauHinhCLS.Name = "dcCauHinhCLS";
            this.dcCauHinhCLS.SuperTipSettings.ImageListProvider = this.dcCauHinhCLS;
            this.dcCauHinhCLS.Text = "Cấu hình cận lâm sàng";
            this.dcCauHinhCLS.Visible = false;
            this.dcCauHinhCLS.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dc_Click);
            // 
            // dcCauHinhSieuAm
            // 
            this.dcCauHinhSieuAm.Icon = ((System.Drawing.Icon)(resources.GetObject("dcCauHinhSieuAm.Icon")));
            this.dcCauHinhSieuAm.Key = "dcCauHinhSieuAm";
            this.dcCauHinhSieuAm.Name = "dcCauHinhSieuAm";
            this.dcCauHinhSieuAm.SuperTipSettings.ImageListProvider = this.dcCauHinhSieuAm;
            this.dcCauHinhSieuAm.Text = "Cấu hình siêu âm";
            this.dcCauHinhSieuAm.Visible = false;
            this.dcCauHinhSieuAm.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dc_Click);
            // 
            // dcCauHinhNhuAnh
            // 
            this.dcCauHinhNhuAnh.Icon = ((System.Drawing.Icon)(resources.GetObject("dcCauHinhNhuAnh.Icon")));
            this.dcCauHinhNhuAnh.Key = "dcCauHinhNhuAnh";
            this.dcCauHinhNhuAnh.Name = "dcCauHinhNhuAnh";
            this.dcCauHinhNhuAnh.SuperTipSettings.ImageListProvider = this.dcCauHinhNhuAnh;
            this.dcCauHinhNhuAnh.Text = "Cấu hình X-quang nhũ ảnh";
            this.dcCauHinhNhuAnh.Visible = false;
            this.dcCauHinhNhuAnh.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dc_Click);
            // 
            // dcCauHinhMatDoXuong
            // 
            this.dcCauHinhMatDoXuong.Icon = ((System.Drawing.Icon)(resources.GetObject("dcCauHinhMatDoXuong.Icon")));
            this.dcCauHinhMatDoXuong.Key = "dcCauHinhMatDoXuong";
            this.dcCauHinhMatDoXuong.Name = "dcCauHinhMatDoXuong";
            this.dcCauHinhMatDoXuong.SuperTipSettings.ImageListProvider = this.dcCauHinhMatDoXuong;
            this.dcCauHinhMatDoXuong.Text = "Cấu hình đo mật độ xương";
            this.dcCauHinhMatDoXuong.Visible = false;
            this.dcCauHinhMatDoXuong.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dc_Click);
            // 
            // dcPhanQuyen
            // 
            this.dcPhanQuyen.Icon = ((System.Drawing.Icon)(resources.GetObject("dcPhanQuyen.Icon")));
            this.dcPhanQuyen.Key = "dcPhanQuyen";
            this.dcPhanQuyen.Name = "dcPhanQuyen";
            this.dcPhanQuyen.SuperTipSettings.ImageListProvider = this.dcPhanQuyen;
            this.dcPhanQuyen.Text = "Phân quyền";
            this.dcPhanQuyen.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dc_Click);
            // 
            // dcDangXuat
            // 
            this.dcDangXuat.Icon = ((System.Drawing.Icon)(resources.GetObject("dcDangXuat.Icon")));
            this.dcDangXuat.Key = "dcDangXuat";
            this.dcDangXuat.Name = "dcDangXuat";
            this.dcDangXuat.SuperTipSettings.ImageListProvider = this.dcDangXuat;
            this.dcDangXuat.Text = "Đăng xuất";
            this.dcDangXuat.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dc_Click);
            // 
            // dcKetThuc
            // 
            this.dcKetThuc.Icon = ((System.Drawing.Icon)(resources.GetObject("dcKetThuc.Icon")));
            this.dcKetThuc.Key = "dcKetThuc";
            this.dcKetThuc.Name = "dcKetThuc";
            this.dcKetThuc.SuperTipSettings.ImageListProvider = this.dcKetThuc;
            this.dcKetThuc.Text = "Kết thúc";
            this.dcKetThuc.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dc_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "CSDL.ico");
            this.imageList.Images.SetKeyName(1, "CauHinhMay.ico");
            this.imageList.Images.SetKeyName(2, "CauHinhDichVu.ico");
            this.imageList.Images.SetKeyName(3, "BenhLy.ico");
            this.imageList.Images.SetKeyName(4, "PhanQuyen16.ico");
            this.imageList.Images.SetKeyName(5, "dangxuat16.ico");
            this.imageList.Images.SetKeyName(6, "Quit.ico");
            // 
            // rtChanDoan
            // 
            this.rtChanDoan.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.rgChanDoan});
            this.rtChanDoan.Key = "rtChanDoan";
            this.rtChanDoan.Name = "rtChanDoan";
            this.rtChanDoan.Text = "Chẩn đoán";
            // 
            // rgChanDoan
            // 
            this.rgChanDoan.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.bcChanDoan});
            this.rgChanDoan.DialogButtonSuperTipSettings.ImageListProvider = this.rgChanDoan;
            this.rgChanDoan.Key = "rgChanDoan";
            this.rgChanDoan.Name = "rgChanDoan";
            this.rgChanDoan.SuperTipSettings.ImageListProvider = this.rgChanDoan;
            // 
            // bcChanDoan
            // 
            this.bcChanDoan.Icon = ((System.Drawing.Icon)(resources.GetObject("bcChanDoan.Icon")));
            this.bcChanDoan.Key = "ChanDoan";
            this.bcChanDoan.Name = "bcChanDoan";
            this.bcChanDoan.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Large;
            this.bcChanDoan.SuperTipSettings.ImageListProvider = this.bcChanDoan;
            this.bcChanDoan.Text = " Chẩn đoán";
            this.bcChanDoan.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcChanDoan_Click);
            // 
            // rtDanhMuc
            // 
            this.rtDanhMuc.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.rgBatThuong,
            this.rgBenhLy});
            this.rtDanhMuc.Key = "rtDanhMuc";
            this.rtDanhMuc.Name = "rtDanhMuc";
            this.rtDanhMuc.Text = "Danh mục";
            // 
            // rgBatThuong
            // 
            this.rgBatThuong.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.bcBatThuong,
            this.bcDanhGia,
            this.bcBiRads});
            this.rgBatThuong.DialogButtonSuperTipSettings.ImageListProvider = this.rgBatThuong;
            this.rgBatThuong.Key = "rgBatThuong";
            this.rgBatThuong.Name = "rgBatThuong";
            this.rgBatThuong.SuperTipSettings.ImageListProvider = this.rgBatThuong;
            // 
            // bcBatThuong
            // 
            this.bcBatThuong.Icon = ((System.Drawing.Icon)(resources.GetObject("bcBatThuong.Icon")));
            this.bcBatThuong.Key = "BatThuong";
            this.bcBatThuong.Name = "bcBatThuong";
            this.bcBatThuong.SuperTipSettings.ImageListProvider = this.bcBatThuong;
            this.bcBatThuong.Text = " Bất thường";
            this.bcBatThuong.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcBatThuong_Click);
            // 
            // bcDanhGia
            // 
            this.bcDanhGia.Icon = ((System.Drawing.Icon)(resources.GetObject("bcDanhGia.Icon")));
            this.bcDanhGia.Key = "DanhGia";
            this.bcDanhGia.Name = "bcDanhGia";
            this.bcDanhGia.SuperTipSettings.ImageListProvider = this.bcDanhGia;
            this.bcDanhGia.Text = " Đánh giá";
            this.bcDanhGia.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcDanhGia_Click);
            // 
            // bcBiRads
            // 
            this.bcBiRads.Icon = ((System.Drawing.Icon)(resources.GetObject("bcBiRads.Icon")));
            this.bcBiRads.Key = "BiRads";
            this.bcBiRads.Name = "bcBiRads";
            this.bcBiRads.SuperTipSettings.ImageListProvider = this.bcBiRads;
            this.bcBiRads.Text = " Loại BI-RADS";
            this.bcBiRads.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcBiRads_Click);
            // 
            // rgBenhLy
            // 
            this.rgBenhLy.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.bcBenhLy,
            this.bcMoTaBenhLy,
            this.bcMoTaBenhLyTMH,
            this.bcChiTietMoTaBenhLy});
            this.rgBenhLy.DialogButtonSuperTipSettings.ImageListProvider = this.rgBenhLy;
            this.rgBenhLy.Key = "rgBenhLy";
            this.rgBenhLy.Name = "rgBenhLy";
            this.rgBenhLy.SuperTipSettings.ImageListProvider = this.rgBenhLy;
            this.rgBenhLy.Text = "Vùng khảo sát";
            // 
            // bcBenhLy
            // 
            this.bcBenhLy.Icon = ((System.Drawing.Icon)(resources.GetObject("bcBenhLy.Icon")));
            this.bcBenhLy.Key = "BenhLy";
            this.bcBenhLy.Name = "bcBenhLy";
            this.bcBenhLy.SuperTipSettings.ImageListProvider = this.bcBenhLy;
            this.bcBenhLy.Text = " Bệnh lý";
            this.bcBenhLy.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcBenhLy_Click);
            // 
            // bcMoTaBenhLy
            // 
            this.bcMoTaBenhLy.Icon = ((System.Drawing.Icon)(resources.GetObject("bcMoTaBenhLy.Icon")));
            this.bcMoTaBenhLy.Key = "MoTaBenhLy";
            this.bcMoTaBenhLy.Name = "bcMoTaBenhLy";
            this.bcMoTaBenhLy.SuperTipSettings.ImageListProvider = this.bcMoTaBenhLy;
            this.bcMoTaBenhLy.Text = "Mô tả bệnh lý";
            this.bcMoTaBenhLy.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcMoTaBenhLy_Click);
            // 
            // bcMoTaBenhLyTMH
            // 
            this.bcMoTaBenhLyTMH.Icon = ((System.Drawing.Icon)(resources.GetObject("bcMoTaBenhLyTMH.Icon")));
            this.bcMoTaBenhLyTMH.Key = "MoTaBenhLyTMH";
            this.bcMoTaBenhLyTMH.Name = "bcMoTaBenhLyTMH";
            this.bcMoTaBenhLyTMH.SuperTipSettings.ImageListProvider = this.bcMoTaBenhLyTMH;
            this.bcMoTaBenhLyTMH.Text = "Mô tả bệnh lý TMH";
            this.bcMoTaBenhLyTMH.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcMoTaBenhLyTMH_Click);
            // 
            // bcChiTietMoTaBenhLy
            // 
            this.bcChiTietMoTaBenhLy.Icon = ((System.Drawing.Icon)(resources.GetObject("bcChiTietMoTaBenhLy.Icon")));
            this.bcChiTietMoTaBenhLy.Key = "ChiTietMTBL";
            this.bcChiTietMoTaBenhLy.Name = "bcChiTietMoTaBenhLy";
            this.bcChiTietMoTaBenhLy.SuperTipSettings.ImageListProvider = this.bcChiTietMoTaBenhLy;
            this.bcChiTietMoTaBenhLy.Text = "Chi tiết mô tả bệnh lý";
            this.bcChiTietMoTaBenhLy.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcChiTietMoTaBenhLy_Click);
            // 
            // rtKhoXQuang
            // 
            this.rtKhoXQuang.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.rgNhapXuatKhoXQuang,
            this.rgBaoCaoKhoXQuang,
            this.rgTienIchKhoXQuang});
            this.rtKhoXQuang.Key = "rtKhoXQuang";
            this.rtKhoXQuang.Name = "rtKhoXQuang";
            this.rtKhoXQuang.Text = "Kho phim X-Quang";
            // 
            // rgNhapXuatKhoXQuang
            // 
            this.rgNhapXuatKhoXQuang.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.bcNhapKho,
            this.bcXuatDieuVe});
            this.rgNhapXuatKhoXQuang.DialogButtonSuperTipSettings.ImageListProvider = this.rgNhapXuatKhoXQuang;
            this.rgNhapXuatKhoXQuang.Key = "rgNhapXuatKhoXQuang";
            this.rgNhapXuatKhoXQuang.Name = "rgNhapXuatKhoXQuang";
            this.rgNhapXuatKhoXQuang.SuperTipSettings.ImageListProvider = this.rgNhapXuatKhoXQuang;
            this.rgNhapXuatKhoXQuang.Text = "Nhập - Xuất";
            // 
            // bcNhapKho
            // 
            this.bcNhapKho.Icon = ((System.Drawing.Icon)(resources.GetObject("bcNhapKho.Icon")));
            this.bcNhapKho.Key = "NhapKho";
            this.bcNhapKho.Name = "bcNhapKho";
            this.bcNhapKho.SuperTipSettings.ImageListProvider = this.bcNhapKho;
            this.bcNhapKho.Text = " Nhập kho";
            this.bcNhapKho.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcNhapKho_Click);
            // 
            // bcXuatDieuVe
            // 
            this.bcXuatDieuVe.Icon = ((System.Drawing.Icon)(resources.GetObject("bcXuatDieuVe.Icon")));
            this.bcXuatDieuVe.Key = "XuatDieuVe";
            this.bcXuatDieuVe.Name = "bcXuatDieuVe";
            this.bcXuatDieuVe.SuperTipSettings.ImageListProvider = this.bcXuatDieuVe;
            this.bcXuatDieuVe.Text = "Xuất điều về";
            this.bcXuatDieuVe.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcXuatDieuVe_Click);
            // 
            // rgBaoCaoKhoXQuang
            // 
            this.rgBaoCaoKhoXQuang.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.bcTonKhoXQuang,
            this.bcNhapXuatTon,
            this.bcTheKho});
            this.rgBaoCaoKhoXQuang.DialogButtonSuperTipSettings.ImageListProvider = this.rgBaoCaoKhoXQuang;
            this.rgBaoCaoKhoXQuang.Key = "rgBaoCaoKhoXQuang";
            this.rgBaoCaoKhoXQuang.Name = "rgBaoCaoKhoXQuang";
            this.rgBaoCaoKhoXQuang.SuperTipSettings.ImageListProvider = this.rgBaoCaoKhoXQuang;
            this.rgBaoCaoKhoXQuang.Text = "Báo cáo";
            // 
            // bcTonKhoXQuang
            // 
            this.bcTonKhoXQuang.Icon = ((System.Drawing.Icon)(resources.GetObject("bcTonKhoXQuang.Icon")));
            this.bcTonKhoXQuang.Key = "TonKho";
            this.bcTonKhoXQuang.Name = "bcTonKhoXQuang";
            this.bcTonKhoXQuang.SuperTipSettings.ImageListProvider = this.bcTonKhoXQuang;
            this.bcTonKhoXQuang.Text = " Tồn kho";
            this.bcTonKhoXQuang.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcTonKhoXQuang_Click);
            // 
            // bcNhapXuatTon
            // 
            this.bcNhapXuatTon.Icon = ((System.Drawing.Icon)(resources.GetObject("bcNhapXuatTon.Icon")));
            this.bcNhapXuatTon.Key = "NhapXuatTon";
            this.bcNhapXuatTon.Name = "bcNhapXuatTon";
            this.bcNhapXuatTon.SuperTipSettings.ImageListProvider = this.bcNhapXuatTon;
            this.bcNhapXuatTon.Text = "Nhập - Xuất - Tồn";
            this.bcNhapXuatTon.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcNhapXuatTon_Click);
            // 
            // bcTheKho
            // 
            this.bcTheKho.Icon = ((System.Drawing.Icon)(resources.GetObject("bcTheKho.Icon")));
            this.bcTheKho.Key = "TheKho";
            this.bcTheKho.Name = "bcTheKho";
            this.bcTheKho.SuperTipSettings.ImageListProvider = this.bcTheKho;
            this.bcTheKho.Text = " Thẻ kho";
            this.bcTheKho.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcTheKho_Click);
            // 
            // rgTienIchKhoXQuang
            // 
            this.rgTienIchKhoXQuang.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.bcDuTruXQuang,
            this.bcCatChuyenTonKho});
            this.rgTienIchKhoXQuang.DialogButtonSuperTipSettings.ImageListProvider = this.rgTienIchKhoXQuang;
            this.rgTienIchKhoXQuang.Key = "rgTienIchKhoXQuang";
            this.rgTienIchKhoXQuang.Name = "rgTienIchKhoXQuang";
            this.rgTienIchKhoXQuang.SuperTipSettings.ImageListProvider = this.rgTienIchKhoXQuang;
            this.rgTienIchKhoXQuang.Text = "Tiện ích";
            // 
            // bcDuTruXQuang
            // 
            this.bcDuTruXQuang.Icon = ((System.Drawing.Icon)(resources.GetObject("bcDuTruXQuang.Icon")));
            this.bcDuTruXQuang.Key = "DuTru";
            this.bcDuTruXQuang.Name = "bcDuTruXQuang";
            this.bcDuTruXQuang.SuperTipSettings.ImageListProvider = this.bcDuTruXQuang;
            this.bcDuTruXQuang.Text = "Dự trù phim X-Quang";
            this.bcDuTruXQuang.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcDuTruXQuang_Click);
            // 
            // bcCatChuyenTonKho
            // 
            this.bcCatChuyenTonKho.Icon = ((System.Drawing.Icon)(resources.GetObject("bcCatChuyenTonKho.Icon")));
            this.bcCatChuyenTonKho.Key = "CatChuyen";
            this.bcCatChuyenTonKho.Name = "bcCatChuyenTonKho";
            this.bcCatChuyenTonKho.SuperTipSettings.ImageListProvider = this.bcCatChuyenTonKho;
            this.bcCatChuyenTonKho.Text = "Cắt chuyển tồn kho";
            this.bcCatChuyenTonKho.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcCatChuyenTonKho_Click);
            // 
            // rtBaoCao
            // 
            this.rtBaoCao.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.rgLuotChiDinh,
            this.rgLuotThucHien,
            this.rgBaoCaoPhim,
            this.rgBaoCaoChiPhi,
            this.rgBaoCaoBatThuong,
            this.rgSoChanDoan});
            this.rtBaoCao.Key = "rtBaoCao";
            this.rtBaoCao.Name = "rtBaoCao";
            this.rtBaoCao.Text = "Báo cáo";
            // 
            // rgLuotChiDinh
            // 
            this.rgLuotChiDinh.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.bcLuotChiDinhTheoKhoa,
            this.bcLuotChiDinhTheoBacSi,
            this.bcLuotChiDinhTheoCLS});
            this.rgLuotChiDinh.DialogButtonSuperTipSettings.ImageListProvider = this.rgLuotChiDinh;
            this.rgLuotChiDinh.Key = "rgLuotChiDinh";
            this.rgLuotChiDinh.Name = "rgLuotChiDinh";
            this.rgLuotChiDinh.SuperTipSettings.ImageListProvider = this.rgLuotChiDinh;
            this.rgLuotChiDinh.Text = "Lượt chỉ định";
            // 
            // bcLuotChiDinhTheoKhoa
            // 
            this.bcLuotChiDinhTheoKhoa.Icon = ((System.Drawing.Icon)(resources.GetObject("bcLuotChiDinhTheoKhoa.Icon")));
            this.bcLuotChiDinhTheoKhoa.Key = "LuotChiDinhKhoa";
            this.bcLuotChiDinhTheoKhoa.Name = "bcLuotChiDinhTheoKhoa";
            this.bcLuotChiDinhTheoKhoa.SuperTipSettings.ImageListProvider = this.bcLuotChiDinhTheoKhoa;
            this.bcLuotChiDinhTheoKhoa.Text = " Theo khoa";
            this.bcLuotChiDinhTheoKhoa.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcLuotChiDinhTheoKhoa_Click);
            // 
            // bcLuotChiDinhTheoBacSi
            // 
            this.bcLuotChiDinhTheoBacSi.Icon = ((System.Drawing.Icon)(resources.GetObject("bcLuotChiDinhTheoBacSi.Icon")));
            this.bcLuotChiDinhTheoBacSi.Key = "LuotChiDinhBacSi";
            this.bcLuotChiDinhTheoBacSi.Name = "bcLuotChiDinhTheoBacSi";
            this.bcLuotChiDinhTheoBacSi.SuperTipSettings.ImageListProvider = this.bcLuotChiDinhTheoBacSi;
            this.bcLuotChiDinhTheoBacSi.Text = "Theo bác sĩ";
            this.bcLuotChiDinhTheoBacSi.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcLuotChiDinhTheoBacSi_Click);
            // 
            // bcLuotChiDinhTheoCLS
            // 
            this.bcLuotChiDinhTheoCLS.Icon = ((System.Drawing.Icon)(resources.GetObject("bcLuotChiDinhTheoCLS.Icon")));
            this.bcLuotChiDinhTheoCLS.Key = "LuotChiDinhCLS";
            this.bcLuotChiDinhTheoCLS.Name = "bcLuotChiDinhTheoCLS";
            this.bcLuotChiDinhTheoCLS.SuperTipSettings.ImageListProvider = this.bcLuotChiDinhTheoCLS;
            this.bcLuotChiDinhTheoCLS.Text = "Theo cận lâm sàng";
            this.bcLuotChiDinhTheoCLS.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcLuotChiDinhTheoCLS_Click);
            // 
            // rgLuotThucHien
            // 
            this.rgLuotThucHien.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.bcLuotThucHienTheoNhanVien,
            this.bcLuotThucHienTheoCLS});
            this.rgLuotThucHien.DialogButtonSuperTipSettings.ImageListProvider = this.rgLuotThucHien;
            this.rgLuotThucHien.Key = "ribbonGroup1";
            this.rgLuotThucHien.Name = "rgLuotThucHien";
            this.rgLuotThucHien.SuperTipSettings.ImageListProvider = this.rgLuotThucHien;
            this.rgLuotThucHien.Text = "Lượt thực hiện";
            // 
            // bcLuotThucHienTheoNhanVien
            // 
            this.bcLuotThucHienTheoNhanVien.Icon = ((System.Drawing.Icon)(resources.GetObject("bcLuotThucHienTheoNhanVien.Icon")));
            this.bcLuotThucHienTheoNhanVien.Key = "LuotChanDoanBS";
            this.bcLuotThucHienTheoNhanVien.Name = "bcLuotThucHienTheoNhanVien";
            this.bcLuotThucHienTheoNhanVien.SuperTipSettings.ImageListProvider = this.bcLuotThucHienTheoNhanVien;
            this.bcLuotThucHienTheoNhanVien.Text = "Theo nhân viên";
            this.bcLuotThucHienTheoNhanVien.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcLuotThucHienTheoNhanVien_Click);
            // 
            // bcLuotThucHienTheoCLS
            // 
            this.bcLuotThucHienTheoCLS.Icon = ((System.Drawing.Icon)(resources.GetObject("bcLuotThucHienTheoCLS.Icon")));
            this.bcLuotThucHienTheoCLS.Key = "LuotChanDoanCLS";
            this.bcLuotThucHienTheoCLS.Name = "bcLuotThucHienTheoCLS";
            this.bcLuotThucHienTheoCLS.SuperTipSettings.ImageListProvider = this.bcLuotThucHienTheoCLS;
            this.bcLuotThucHienTheoCLS.Text = "Theo cận lâm sàng";
            this.bcLuotThucHienTheoCLS.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcLuotThucHienTheoCLS_Click);
            // 
            // rgBaoCaoPhim
            // 
            this.rgBaoCaoPhim.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.bcSuDungPhimXQuang,
            this.bcSuDungPhimCT});
            this.rgBaoCaoPhim.DialogButtonSuperTipSettings.ImageListProvider = this.rgBaoCaoPhim;
            this.rgBaoCaoPhim.Key = "rgBaoCaoPhim";
            this.rgBaoCaoPhim.Name = "rgBaoCaoPhim";
            this.rgBaoCaoPhim.SuperTipSettings.ImageListProvider = this.rgBaoCaoPhim;
            this.rgBaoCaoPhim.Text = "Sử dụng phim";
            // 
            // bcSuDungPhimXQuang
            // 
            this.bcSuDungPhimXQuang.Icon = ((System.Drawing.Icon)(resources.GetObject("bcSuDungPhimXQuang.Icon")));
            this.bcSuDungPhimXQuang.Key = "SuDungPhim";
            this.bcSuDungPhimXQuang.Name = "bcSuDungPhimXQuang";
            this.bcSuDungPhimXQuang.SuperTipSettings.ImageListProvider = this.bcSuDungPhimXQuang;
            this.bcSuDungPhimXQuang.Text = "X-Quang";
            this.bcSuDungPhimXQuang.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcSuDungPhimXQuang_Click);
            // 
            // bcSuDungPhimCT
            // 
            this.bcSuDungPhimCT.Icon = ((System.Drawing.Icon)(resources.GetObject("bcSuDungPhimCT.Icon")));
            this.bcSuDungPhimCT.Key = "SuDungPhimCT";
            this.bcSuDungPhimCT.Name = "bcSuDungPhimCT";
            this.bcSuDungPhimCT.SuperTipSettings.ImageListProvider = this.bcSuDungPhimCT;
            this.bcSuDungPhimCT.Text = " Chụp CT";
            this.bcSuDungPhimCT.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcSuDungPhimCT_Click);
            // 
            // rgBaoCaoChiPhi
            // 
            this.rgBaoCaoChiPhi.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.bcChiPhiChiDinhCLS,
            this.bcChiPhiThucHienCLS});
            this.rgBaoCaoChiPhi.DialogButtonSuperTipSettings.ImageListProvider = this.rgBaoCaoChiPhi;
            this.rgBaoCaoChiPhi.Key = "rgBaoCaoChiPhi";
            this.rgBaoCaoChiPhi.Name = "rgBaoCaoChiPhi";
            this.rgBaoCaoChiPhi.SuperTipSettings.ImageListProvider = this.rgBaoCaoChiPhi;
            this.rgBaoCaoChiPhi.Text = "Chi phí";
            // 
            // bcChiPhiChiDinhCLS
            // 
            this.bcChiPhiChiDinhCLS.Icon = ((System.Drawing.Icon)(resources.GetObject("bcChiPhiChiDinhCLS.Icon")));
            this.bcChiPhiChiDinhCLS.Key = "TienChiDinhCLS";
            this.bcChiPhiChiDinhCLS.Name = "bcChiPhiChiDinhCLS";
            this.bcChiPhiChiDinhCLS.SuperTipSettings.ImageListProvider = this.bcChiPhiChiDinhCLS;
            this.bcChiPhiChiDinhCLS.Text = "Chỉ định cận lâm sàng";
            this.bcChiPhiChiDinhCLS.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcChiPhiChiDinhCLS_Click);
            // 
            // bcChiPhiThucHienCLS
            // 
            this.bcChiPhiThucHienCLS.Icon = ((System.Drawing.Icon)(resources.GetObject("bcChiPhiThucHienCLS.Icon")));
            this.bcChiPhiThucHienCLS.Key = "TienCLS";
            this.bcChiPhiThucHienCLS.Name = "bcChiPhiThucHienCLS";
            this.bcChiPhiThucHienCLS.SuperTipSettings.ImageListProvider = this.bcChiPhiThucHienCLS;
            this.bcChiPhiThucHienCLS.Text = "Thực hiện cận lâm sàng";
            this.bcChiPhiThucHienCLS.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcChiPhiThucHienCLS_Click);
            // 
            // rgBaoCaoBatThuong
            // 
            this.rgBaoCaoBatThuong.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.bcLuotBatThuong,
            this.bcDanhSachBatThuong});
            this.rgBaoCaoBatThuong.DialogButtonSuperTipSettings.ImageListProvider = this.rgBaoCaoBatThuong;
            this.rgBaoCaoBatThuong.Key = "rgBaoCaoBatThuong";
            this.rgBaoCaoBatThuong.Name = "rgBaoCaoBatThuong";
            this.rgBaoCaoBatThuong.SuperTipSettings.ImageListProvider = this.rgBaoCaoBatThuong;
            this.rgBaoCaoBatThuong.Text = "Bất thường";
            // 
            // bcLuotBatThuong
            // 
            this.bcLuotBatThuong.Icon = ((System.Drawing.Icon)(resources.GetObject("bcLuotBatThuong.Icon")));
            this.bcLuotBatThuong.Key = "LuotBatThuong";
            this.bcLuotBatThuong.Name = "bcLuotBatThuong";
            this.bcLuotBatThuong.SuperTipSettings.ImageListProvider = this.bcLuotBatThuong;
            this.bcLuotBatThuong.Text = "Lượt bất thường";
            this.bcLuotBatThuong.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcLuotBatThuong_Click);
            // 
            // bcDanhSachBatThuong
            // 
            this.bcDanhSachBatThuong.Icon = ((System.Drawing.Icon)(resources.GetObject("bcDanhSachBatThuong.Icon")));
            this.bcDanhSachBatThuong.Key = "DanhSachBatThuong";
            this.bcDanhSachBatThuong.Name = "bcDanhSachBatThuong";
            this.bcDanhSachBatThuong.SuperTipSettings.ImageListProvider = this.bcDanhSachBatThuong;
            this.bcDanhSachBatThuong.Text = " Danh sách";
            this.bcDanhSachBatThuong.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcDanhSachBatThuong_Click);
            // 
            // rgSoChanDoan
            // 
            this.rgSoChanDoan.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.bcSoChanDoan});
            this.rgSoChanDoan.DialogButtonSuperTipSettings.ImageListProvider = this.rgSoChanDoan;
            this.rgSoChanDoan.Key = "rgSoChanDoan";
            this.rgSoChanDoan.Name = "rgSoChanDoan";
            this.rgSoChanDoan.SuperTipSettings.ImageListProvider = this.rgSoChanDoan;
            // 
            // bcSoChanDoan
            // 
            this.bcSoChanDoan.Icon = ((System.Drawing.Icon)(resources.GetObject("bcSoChanDoan.Icon")));
            this.bcSoChanDoan.Key = "SoChanDoan";
            this.bcSoChanDoan.Name = "bcSoChanDoan";
            this.bcSoChanDoan.SuperTipSettings.ImageListProvider = this.bcSoChanDoan;
            this.bcSoChanDoan.Text = "Sổ chẩn đoán";
            this.bcSoChanDoan.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcSoChanDoan_Click);
            // 
            // rtTienIch
            // 
            this.rtTienIch.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.rgPhimMacDinh,
            this.rgTienIch,
            this.rgCauHinh});
            this.rtTienIch.Key = "rtTienIch";
            this.rtTienIch.Name = "rtTienIch";
            this.rtTienIch.Text = "Tiện ích";
            // 
            // rgPhimMacDinh
            // 
            this.rgPhimMacDinh.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.bcPhimXQuangMacDinh,
            this.bcChupCTMacDinh});
            this.rgPhimMacDinh.DialogButtonSuperTipSettings.ImageListProvider = this.rgPhimMacDinh;
            this.rgPhimMacDinh.Key = "rgPhimMacDinh";
            this.rgPhimMacDinh.Name = "rgPhimMacDinh";
            this.rgPhimMacDinh.SuperTipSettings.ImageListProvider = this.rgPhimMacDinh;
            this.rgPhimMacDinh.Text = "Phim mặc định";
            // 
            // bcPhimXQuangMacDinh
            // 
            this.bcPhimXQuangMacDinh.Icon = ((System.Drawing.Icon)(resources.GetObject("bcPhimXQuangMacDinh.Icon")));
            this.bcPhimXQuangMacDinh.Key = "PhimMacDinh";
            this.bcPhimXQuangMacDinh.Name = "bcPhimXQuangMacDinh";
            this.bcPhimXQuangMacDinh.SuperTipSettings.ImageListProvider = this.bcPhimXQuangMacDinh;
            this.bcPhimXQuangMacDinh.Text = "X-Quang";
            this.bcPhimXQuangMacDinh.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcPhimXQuangMacDinh_Click);
            // 
            // bcChupCTMacDinh
            // 
            this.bcChupCTMacDinh.Icon = ((System.Drawing.Icon)(resources.GetObject("bcChupCTMacDinh.Icon")));
            this.bcChupCTMacDinh.Key = "PhimMacDinhCT";
            this.bcChupCTMacDinh.Name = "bcChupCTMacDinh";
            this.bcChupCTMacDinh.SuperTipSettings.ImageListProvider = this.bcChupCTMacDinh;
            this.bcChupCTMacDinh.Text = " Chụp CT";
            this.bcChupCTMacDinh.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcChupCTMacDinh_Click);
            // 
            // rgTienIch
            // 
            this.rgTienIch.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.bcChonNhanVien,
            this.bcNhatKy,
            this.bcDuTruThuoc,
            this.bcHuyKetQua,
            this.bcCapNhatCauTruc});
            this.rgTienIch.DialogButtonSuperTipSettings.ImageListProvider = this.rgTienIch;
            this.rgTienIch.Key = "rgTienIch";
            this.rgTienIch.Name = "rgTienIch";
            this.rgTienIch.SuperTipSettings.ImageListProvider = this.rgTienIch;
            // 
            // bcChonNhanVien
            // 
            this.bcChonNhanVien.Icon = ((System.Drawing.Icon)(resources.GetObject("bcChonNhanVien.Icon")));
            this.bcChonNhanVien.Key = "BacSi";
            this.bcChonNhanVien.Name = "bcChonNhanVien";
            this.bcChonNhanVien.SuperTipSettings.ImageListProvider = this.bcChonNhanVien;
            this.bcChonNhanVien.Text = "Chọn nhân viên chẩn đoán";
            this.bcChonNhanVien.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcChonNhanVien_Click);
            // 
            // bcNhatKy
            // 
            this.bcNhatKy.Icon = ((System.Drawing.Icon)(resources.GetObject("bcNhatKy.Icon")));
            this.bcNhatKy.Key = "NhatKy";
            this.bcNhatKy.Name = "bcNhatKy";
            this.bcNhatKy.SuperTipSettings.ImageListProvider = this.bcNhatKy;
            this.bcNhatKy.Text = "Nhật ký thao tác";
            this.bcNhatKy.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcNhatKy_Click);
            // 
            // bcDuTruThuoc
            // 
            this.bcDuTruThuoc.Icon = ((System.Drawing.Icon)(resources.GetObject("bcDuTruThuoc.Icon")));
            this.bcDuTruThuoc.Key = "DuTruVT";
            this.bcDuTruThuoc.Name = "bcDuTruThuoc";
            this.bcDuTruThuoc.SuperTipSettings.ImageListProvider = this.bcDuTruThuoc;
            this.bcDuTruThuoc.Text = "Dự trù thuốc. vật tư";
            this.bcDuTruThuoc.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcDuTruThuoc_Click);
            // 
            // bcHuyKetQua
            // 
            this.bcHuyKetQua.Icon = ((System.Drawing.Icon)(resources.GetObject("bcHuyKetQua.Icon")));
            this.bcHuyKetQua.Key = "HuyKetQua";
            this.bcHuyKetQua.Name = "bcHuyKetQua";
            this.bcHuyKetQua.SuperTipSettings.ImageListProvider = this.bcHuyKetQua;
            this.bcHuyKetQua.Text = "Hủy kết quả";
            this.bcHuyKetQua.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcHuyKetQua_Click);
            // 
            // bcCapNhatCauTruc
            // 
            this.bcCapNhatCauTruc.Icon = ((System.Drawing.Icon)(resources.GetObject("bcCapNhatCauTruc.Icon")));
            this.bcCapNhatCauTruc.Key = "CapNhatCauTruc";
            this.bcCapNhatCauTruc.Name = "bcCapNhatCauTruc";
            this.bcCapNhatCauTruc.SuperTipSettings.ImageListProvider = this.bcCapNhatCauTruc;
            this.bcCapNhatCauTruc.Text = "Cập nhật cấu trúc";
            this.bcCapNhatCauTruc.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcCapNhatCauTruc_Click);
            // 
            // rgCauHinh
            // 
            this.rgCauHinh.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.bcCauHinhCLS,
            this.bcCauHinhSieuAm,
            this.bcCauHinhNhuAnh,
            this.bcCauHinhMatDoXuong});
            this.rgCauHinh.DialogButtonSuperTipSettings.ImageListProvider = this.rgCauHinh;
            this.rgCauHinh.Key = "rgCauHinh";
            this.rgCauHinh.Name = "rgCauHinh";
            this.rgCauHinh.SuperTipSettings.ImageListProvider = this.rgCauHinh;
            this.rgCauHinh.Text = "Cấu hình";
            // 
            // bcCauHinhCLS
            // 
            this.bcCauHinhCLS.Icon = ((System.Drawing.Icon)(resources.GetObject("bcCauHinhCLS.Icon")));
            this.bcCauHinhCLS.Key = "bcCauHinhCLS";
            this.bcCauHinhCLS.KeyTip = "Cấu hình cận lâm sàng";
            this.bcCauHinhCLS.Name = "bcCauHinhCLS";
            this.bcCauHinhCLS.SuperTipSettings.ImageListProvider = this.bcCauHinhCLS;
            this.bcCauHinhCLS.Text = "Cận lâm sàng";
            this.bcCauHinhCLS.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcCauHinhCLS_Click);
            // 
            // bcCauHinhSieuAm
            // 
            this.bcCauHinhSieuAm.Icon = ((System.Drawing.Icon)(resources.GetObject("bcCauHinhSieuAm.Icon")));
            this.bcCauHinhSieuAm.Key = "bcCauHinhSieuAm";
            this.bcCauHinhSieuAm.KeyTip = "Cấu hình siêu âm";
            this.bcCauHinhSieuAm.Name = "bcCauHinhSieuAm";
            this.bcCauHinhSieuAm.SuperTipSettings.ImageListProvider = this.bcCauHinhSieuAm;
            this.bcCauHinhSieuAm.Text = " Siêu âm";
            this.bcCauHinhSieuAm.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcCauHinhSieuAm_Click);
            // 
            // bcCauHinhNhuAnh
            // 
            this.bcCauHinhNhuAnh.Icon = ((System.Drawing.Icon)(resources.GetObject("bcCauHinhNhuAnh.Icon")));
            this.bcCauHinhNhuAnh.Key = "bcCauHinhNhuAnh";
            this.bcCauHinhNhuAnh.KeyTip = "Cấu hình X-quang nhũ ảnh";
            this.bcCauHinhNhuAnh.Name = "bcCauHinhNhuAnh";
            this.bcCauHinhNhuAnh.SuperTipSettings.ImageListProvider = this.bcCauHinhNhuAnh;
            this.bcCauHinhNhuAnh.Text = "X-quang nhũ ảnh";
            this.bcCauHinhNhuAnh.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcCauHinhNhuAnh_Click);
            // 
            // bcCauHinhMatDoXuong
            // 
            this.bcCauHinhMatDoXuong.Icon = ((System.Drawing.Icon)(resources.GetObject("bcCauHinhMatDoXuong.Icon")));
            this.bcCauHinhMatDoXuong.Key = "bcCauHinhMatDoXuong";
            this.bcCauHinhMatDoXuong.KeyTip = "Cấu hình đo mật độ xương";
            this.bcCauHinhMatDoXuong.Name = "bcCauHinhMatDoXuong";
            this.bcCauHinhMatDoXuong.SuperTipSettings.ImageListProvider = this.bcCauHinhMatDoXuong;
            this.bcCauHinhMatDoXuong.Text = "Đo mật độ xương";
            this.bcCauHinhMatDoXuong.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcCauHinhMatDoXuong_Click);
            // 
            // rtTroGiup
            // 
            this.rtTroGiup.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.rgTroGiup});
            this.rtTroGiup.Key = "rtTroGiup";
            this.rtTroGiup.Name = "rtTroGiup";
            this.rtTroGiup.Text = "Trợ giúp";
            // 
            // rgTroGiup
            // 
            this.rgTroGiup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.bcHelp,
            this.bcGioiThieu,
            this.bcRemote});
            this.rgTroGiup.DialogButtonSuperTipSettings.ImageListProvider = this.rgTroGiup;
            this.rgTroGiup.Key = "rgTroGiup";
            this.rgTroGiup.Name = "rgTroGiup";
            this.rgTroGiup.SuperTipSettings.ImageListProvider = this.rgTroGiup;
            // 
            // bcHelp
            // 
            this.bcHelp.Icon = ((System.Drawing.Icon)(resources.GetObject("bcHelp.Icon")));
            this.bcHelp.Key = "HuongDanSuDung";
            this.bcHelp.Name = "bcHelp";
            this.bcHelp.SuperTipSettings.ImageListProvider = this.bcHelp;
            this.bcHelp.Text = "Hướng dẫn sử dụng";
            // 
            // bcGioiThieu
            // 
            this.bcGioiThieu.Icon = ((System.Drawing.Icon)(resources.GetObject("bcGioiThieu.Icon")));
            this.bcGioiThieu.Key = "ThongTin";
            this.bcGioiThieu.Name = "bcGioiThieu";
            this.bcGioiThieu.SuperTipSettings.ImageListProvider = this.bcGioiThieu;
            this.bcGioiThieu.Text = " Giới thiệu";
            this.bcGioiThieu.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcGioiThieu_Click);
            // 
            // bcRemote
            // 
            this.bcRemote.Icon = ((System.Drawing.Icon)(resources.GetObject("bcRemote.Icon")));
            this.bcRemote.Key = "Remote";
            this.bcRemote.Name = "bcRemote";
            this.bcRemote.SuperTipSettings.ImageListProvider = this.bcRemote;
            this.bcRemote.Text = "Hỗ trợ từ xa";
            this.bcRemote.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.bcRemote_Click);
            // 
            // uiPanelManager
            // 
            this.uiPanelManager.ContainerControl = this;
            this.uiPanelManager.PanelPadding.Bottom = 0;
            this.uiPanelManager.PanelPadding.Left = 0;
            this.uiPanelManager.PanelPadding.Right = 0;
            this.uiPanelManager.PanelPadding.Top = 0;
            this.uiPanelManager.TabbedMdi = true;
            this.uiPanelManager.TabbedMdiSettings.ShowCloseButton = false;
            this.uiPanelManager.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            this.uiPanelManager.MdiTabCreated += new Janus.Windows.UI.Dock.MdiTabEventHandler(this.uiPanelManager_MdiTabCreated);
            this.uiPanelManager.MdiTabClosed += new Janus.Windows.UI.Dock.MdiTabClosedEventHandler(this.uiPanelManager_MdiTabClosed);
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ImageSize = new System.Drawing.Size(16, 16);
            this.ribbonStatusBar.LeftPanelCommands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.sbpThangLV,
            this.sbpUsername,
            this.sbpCopyRight});
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 706);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Office2007CustomColor = System.Drawing.Color.Empty;
            this.ribbonStatusBar.RightPanelCommands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.sbpThongTin});
            this.ribbonStatusBar.ShowToolTips = false;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1135, 28);
            this.ribbonStatusBar.SuperTipComponent.AutoPopDelay = 2000;
            this.ribbonStatusBar.SuperTipComponent.ImageList = null;
            this.ribbonStatusBar.TabIndex = 5;
            this.ribbonStatusBar.UseCompatibleTextRendering = false;
            // 
            // sbpThangLV
            // 
            this.sbpThangLV.Icon = ((System.Drawing.Icon)(resources.GetObject("sbpThangLV.Icon")));
            this.sbpThangLV.Key = "sbpThangLV";
            this.sbpThangLV.Name = "sbpThangLV";
            this.sbpThangLV.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.sbpThangLV.SuperTipSettings.ImageListProvider = this.sbpThangLV;
            this.sbpThangLV.Text = "Ngày :              – Tháng : ";
            this.sbpThangLV.Width = 230;
            // 
            // sbpUsername
            // 
            this.sbpUsername.Icon = ((System.Drawing.Icon)(resources.GetObject("sbpUsername.Icon")));
            this.sbpUsername.Key = "statusBarPanel1";
            this.sbpUsername.Name = "sbpUsername";
            this.sbpUsername.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.sbpUsername.SuperTipSettings.ImageListProvider = this.sbpUsername;
            this.sbpUsername.Text = "";
            this.sbpUsername.Width = 250;
            // 
            // sbpCopyRight
            // 
            this.sbpCopyRight.Icon = ((System.Drawing.Icon)(resources.GetObject("sbpCopyRight.Icon")));
            this.sbpCopyRight.Key = "sbpCopyRight";
            this.sbpCopyRight.Name = "sbpCopyRight";
            this.sbpCopyRight.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.sbpCopyRight.SuperTipSettings.ImageListProvider = this.sbpCopyRight;
            this.sbpCopyRight.Text = "Bản quyền © 2015-2022 thuộc về LORDELIX";
            this.sbpCopyRight.Width = 265;
            this.sbpCopyRight.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.sbpCopyRight_Click);
            // 
            // sbpThongTin
            // 
            this.sbpThongTin.Icon = ((System.Drawing.Icon)(resources.GetObject("sbpThongTin.Icon")));
            this.sbpThongTin.Key = "sbpThongTin";
            this.sbpThongTin.Name = "sbpThongTin";
            this.sbpThongTin.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.sbpThongTin.SuperTipSettings.ImageListProvider = this.sbpThongTin;
            this.sbpThongTin.Text = "Phiên bản";
            this.sbpThongTin.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.sbpThongTin_Click);
            // 
            // pbCYVOVO
            // 
            this.pbCYVOVO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCYVOVO.BackColor = System.Drawing.Color.Transparent;
            this.pbCYVOVO.Image = global::LORDELIX.Diagnose.Properties.Resources.logo_DH;
            this.pbCYVOVO.Location = new System.Drawing.Point(953, 556);
            this.pbCYVOVO.Margin = new System.Windows.Forms.Padding(4);
            this.pbCYVOVO.Name = "pbCYVOVO";
            this.pbCYVOVO.Size = new System.Drawing.Size(111, 98);
            this.pbCYVOVO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbCYVOVO.TabIndex = 7;
            this.pbCYVOVO.TabStop = false;
            // 
            // FrmMain2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LORDELIX.Diagnose.Properties.Resources.background_v41;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1135, 734);
            this.Controls.Add(this.pbCYVOVO);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonMain);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmMain2";
            this.Text = "LORDELIX.HIS [Diagnose]";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain2_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCYVOVO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
