using System;

namespace Utilities.Classes
{
    /// <summary>Thông tin phiên đăng nhập, dùng chung cho cả phân hệ.</summary>
    public static class ClsDangNhap
    {
        public static string MaBVBH = "";
        public static string Taikhoan = "";
        public static string Manv = "";
        public static string Hoten = "";
        public static DateTime NgayLV = DateTime.Today;
        public static string ThangLV = "";
        public static string ThangKT = "";
        public static string NamKT = "";
        public static bool QuyenAdmin, QuyenUserInAdminGroup, QuyenFull, QuyenNhap, QuyenXuat, QuyenXem, QuyenSua, QuyenXoa;
        public static bool DuocKham, ThucHien, ChungThuc;
        public static string DanThu1LAN = "", BHYTThuChenhLech = "", BHYTThu1LAN = "", TuDen = "";
        public static string haHomTruoc = "", haTaiKhoan = "", haPhieuCN = "", haPhieuXuong = "", haPhieuSA = "", haPhieuMO = "", haChuKyMO = "";
        public static string haPhieuNS = "", haPhieuNS_TMH = "", haSuDungSTT = "", haChuKyCN = "", haChuKyMRI = "", haSuDungMotaBenhly = "";
        public static string haPhieuLHN = "", haChuKyLHN = "", haSoLuongPhim = "", haChuKyCCT = "", haPhieuCCT = "", haPhieuMRI = "", haKhoPhimXQ = "";
        public static string haNgayGioIn = "", haSuDungChiTietMTBL = "", haXQTieuDeBSCK = "";
    }

    /// <summary>Cấu hình của máy này cho phân hệ.</summary>
    public static class ClsCauHinhMay
    {
        public static string Module = "", Madv = "", Tendv = "", Maphong = "", Tenphong = "", Tenmay = "", Tenmayw = "";
    }

    /// <summary>Thông tin đơn vị sử dụng, lấy từ bản quyền.</summary>
    public static class ClsSystemInfo
    {
        public static string TenSYT = "", TenBV = "", DiaChi = "", DienThoai = "";
        public static bool BLicense = true;
    }

    /// <summary>Bác sĩ đang trực (người chẩn đoán) ở máy này.</summary>
    public static class ClsBacSiTruc
    {
        public static string Manv = "", Hoten = "", Madv = "", Maphong = "";
    }

    /// <summary>Tham số trong appSettings của tệp cấu hình chương trình.</summary>
    public static class ClsThamSo
    {
        public static string GetThamSo(string key)
        {
            var muc = LibraryApp.ClsConnection.MoCauHinh().AppSettings.Settings[key];
            return muc == null ? "" : muc.Value;
        }
    }
}
