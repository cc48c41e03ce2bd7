/*
 * Holds grid editors for the diagnosis lookup tables: abnormalities, assessments, BI-RADS,
 * diseases, disease description templates and their detail lines. Each one loads its table in
 * TaiDuLieu, sets column captions and saves with LuuBang by its key column. FrmBenhLy and
 * FrmMoTaBenhLy have protected constructors, and their subclasses reuse them to show more columns
 * or the Tai-Mũi-Họng rows. FrmDanhSach reads the benhly, batthuong and motabenhly rows kept here.
 */
using LORDELIX.PublicCLS.Forms;

namespace Utilities.Forms.Subclinical.Diagnose
{
    /// <summary>Danh mục bất thường của khoa (bảng batthuong).</summary>
    public class FrmBatThuong : FrmLuoi
    {
        private readonly string madv;

        public FrmBatThuong(string madv, string maphong, string taikhoan, string tenmay, string mabvbh, bool flag) : base("Danh mục bất thường")
        {
            this.madv = madv;
            this.ChoSua(taikhoan, tenmay);
        }

        protected override void TaiDuLieu()
        {
            // Each department has its own abnormality list, and FrmDanhSach offers only the rows
            // for its own madv.
            this.HienBang("SELECT mabt, tenbt, madv FROM batthuong WHERE madv = @p0 ORDER BY mabt", this.madv);
            this.MacDinh("madv", this.madv);
            this.TieuDeCot("mabt", "Mã", "tenbt", "Tên bất thường");
        }

        protected override string Luu() { return this.LuuBang("batthuong", "mabt"); }
    }

    /// <summary>Danh mục đánh giá (bảng danhgia).</summary>
    public class FrmDanhGia : FrmLuoi
    {
        public FrmDanhGia(bool flag) : base("Danh mục đánh giá")
        {
            // No account or machine name is passed for this editor.
            this.ChoSua(null, null);
        }

        protected override void TaiDuLieu()
        {
            this.HienBang("SELECT madg, tendg FROM danhgia ORDER BY madg");
            this.TieuDeCot("madg", "Mã", "tendg", "Đánh giá");
        }

        protected override string Luu() { return this.LuuBang("danhgia", "madg"); }
    }

    /// <summary>Loại BI-RADS (bảng birads).</summary>
    public class FrmBiRads : FrmLuoi
    {
        public FrmBiRads(string taikhoan, string tenmay) : base("Loại BI-RADS")
        {
            this.ChoSua(taikhoan, tenmay);
        }

        protected override void TaiDuLieu()
        {
            this.HienBang("SELECT ma, ten, diengiai FROM birads ORDER BY ma");
            this.TieuDeCot("ma", "Mã", "ten", "Loại", "diengiai", "Diễn giải");
        }

        protected override string Luu() { return this.LuuBang("birads", "ma"); }
    }

    /// <summary>Danh mục bệnh lý (bảng benhly); khi không dùng mô tả bệnh lý riêng, có cả mô tả và kết luận mẫu.</summary>
    public class FrmBenhLy : FrmLuoi
    {
        /// <summary>
        /// The column list chosen by the constructor is put straight into the SELECT.
        /// </summary>
        private readonly string cot;

        /// <summary>
        /// This public constructor shows only code, name, test type and folder. FrmBenhLy2 adds the
        /// template columns.
        /// </summary>
        public FrmBenhLy(string madv, string maphong, string taikhoan, string tenmay, string mabvbh, bool flag) : this(taikhoan, tenmay, "mabl, tenbl, maloai, folder") { }

        protected FrmBenhLy(string taikhoan, string tenmay, string cot) : base("Danh mục bệnh lý")
        {
            this.cot = cot;
            this.ChoSua(taikhoan, tenmay);
        }

        protected override void TaiDuLieu()
        {
            this.HienBang("SELECT " + this.cot + " FROM benhly ORDER BY mabl");
            // The captions for mota and ketluan are passed every time, but only the FrmBenhLy2
            // column list selects those columns.
            this.TieuDeCot("mabl", "Mã", "tenbl", "Tên bệnh lý", "maloai", "Loại CLS", "folder", "Thư mục", "mota", "Mô tả", "ketluan", "Kết luận");
        }

        protected override string Luu() { return this.LuuBang("benhly", "mabl"); }
    }

    public class FrmBenhLy2 : FrmBenhLy
    {
        public FrmBenhLy2(string madv, string maphong, string taikhoan, string tenmay, string mabvbh, bool flag) : base(taikhoan, tenmay, "mabl, tenbl, maloai, folder, mota, ketluan") { }
    }

    /// <summary>Mô tả bệnh lý mẫu (bảng motabenhly); dòng Tai-Mũi-Họng (tmh = 1) ở cửa sổ riêng.</summary>
    public class FrmMoTaBenhLy : FrmLuoi
    {
        /// <summary>
        /// Filters the rows and is the default for new rows. 0 is for general templates, which
        /// FrmDanhSach uses, and 1 is for Tai-Mũi-Họng.
        /// </summary>
        private readonly int tmh;

        public FrmMoTaBenhLy(string madv, string maphong, string taikhoan, string tenmay, string mabvbh, bool bLicense) : this(taikhoan, tenmay, 0, "Mô tả bệnh lý") { }

        protected FrmMoTaBenhLy(string taikhoan, string tenmay, int tmh, string tieuDe) : base(tieuDe)
        {
            this.tmh = tmh;
            this.ChoSua(taikhoan, tenmay);
        }

        protected override void TaiDuLieu()
        {
            this.HienBang("SELECT mamt, tenmt, mabl, noidung, ketluan, tmh FROM motabenhly WHERE tmh = @p0 ORDER BY mamt", (short)this.tmh);
            this.MacDinh("tmh", (short)this.tmh);
            this.TieuDeCot("mamt", "Mã", "tenmt", "Tên mô tả", "mabl", "Mã bệnh lý", "noidung", "Nội dung mô tả", "ketluan", "Kết luận");
        }

        protected override string Luu() { return this.LuuBang("motabenhly", "mamt"); }
    }

    public class FrmMoTaBenhLyTMH : FrmMoTaBenhLy
    {
        /// <summary>
        /// This passes tmh 1, so the grid lists and creates only Tai-Mũi-Họng templates.
        /// </summary>
        public FrmMoTaBenhLyTMH(string madv, string maphong, string taikhoan, string tenmay, string mabvbh, bool bLicense) : base(taikhoan, tenmay, 1, "Mô tả bệnh lý Tai-Mũi-Họng") { }
    }

    /// <summary>Chi tiết của mô tả bệnh lý (bảng chitietmtbl).</summary>
    public class FrmChiTietMTBL : FrmLuoi
    {
        public FrmChiTietMTBL(string madv, string maphong, string tenmay, bool flag) : base("Chi tiết mô tả bệnh lý")
        {
            // Only the machine name is passed. The account is null.
            this.ChoSua(null, tenmay);
        }

        protected override void TaiDuLieu()
        {
            this.HienBang("SELECT id, mamt, stt, noidung FROM chitietmtbl ORDER BY mamt, stt");
            // The id key is hidden but kept in the table, because LuuBang saves rows by it.
            this.grdDuLieu.Columns["id"].Visible = false;
            this.TieuDeCot("mamt", "Mã mô tả", "stt", "STT", "noidung", "Nội dung");
        }

        protected override string Luu() { return this.LuuBang("chitietmtbl", "id"); }
    }
}
