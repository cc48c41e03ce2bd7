using System;

namespace LORDELIX.DALCLS.Entity
{
    /// <summary>Kho quản lý phim (bảng dmkhoql).</summary>
    public class DmKhoQL
    {
        public string Kho, Khoql, Diengiai;
    }

    /// <summary>Một dòng lịch trực (bảng lichtruc).</summary>
    public class LichTruc
    {
        public string Manv, Madv, Maphong, Holot, Ten, Tenmay, Module;
        public DateTime Ngaytruc;
        public decimal Duockham, Thuchien;
    }
}
