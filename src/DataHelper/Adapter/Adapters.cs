namespace DataHelper.Adapter
{
    public class BenhLyAdapter
    {
        public bool CheckColumnFolder() { return ClsDuLieu.CoCot("benhly", "folder"); }
    }

    /// <summary>Cấu hình siêu âm tim (bảng cauhinhsatim), theo nhóm chỉ số.</summary>
    public class CauHinhSAAdapter
    {
        public void CreateTableCauHinhSATim(bool flag)
        {
            ClsDuLieu.ThucThi("CREATE TABLE IF NOT EXISTS cauhinhsatim (nhom int, ma varchar(20), ten varchar(200), donvitinh varchar(20), stt int DEFAULT 0, PRIMARY KEY (nhom, ma))");
        }

        /// <summary>Tạo dòng đầu của nhóm khi nhóm chưa có.</summary>
        public void CreateDataCauHinhSATim(int nhom, bool flag)
        {
            ClsDuLieu.ThucThi("INSERT INTO cauhinhsatim (nhom, ma, ten) SELECT @p0, @p1, @p2 WHERE NOT EXISTS (SELECT 1 FROM cauhinhsatim WHERE nhom = @p0)",
                nhom, "N" + nhom, "Nhóm " + nhom);
        }
    }
}
