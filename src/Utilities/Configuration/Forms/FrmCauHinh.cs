/*
 * Holds four FrmLuoi grid editors for configuration tables. Each editor's TaiDuLieu loads a
 * filtered query and sets default values for the filter columns, and its Luu passes the table name
 * and key columns to LuuBang. FrmCauHinhCLS holds, for each department, room and machine, the test
 * types that FrmDanhSach later uses to choose which orders it lists. FrmCauHinhPhimXQuang holds
 * the default films that FrmDanhSach copies into sudungphim. The siêu âm editor is read-only
 * unless the user has one of the three admin rights.
 */
using LORDELIX.PublicCLS.Forms;

namespace Utilities.Configuration.Forms
{
    /// <summary>Các loại cận lâm sàng mà khoa, phòng, máy này thực hiện (bảng cauhinhcls).</summary>
    public class FrmCauHinhCLS : FrmLuoi
    {
        /// <summary>
        /// The machine name is kept in its own field because every row is filtered and defaulted by
        /// it.
        /// </summary>
        private readonly string madv, maphong, tenmayCH;

        public FrmCauHinhCLS(string madv, string maphong, string taikhoan, string tenmay, string tenmayw, string mabvbh, bool flag) : base("Cấu hình cận lâm sàng")
        {
            this.madv = madv;
            this.maphong = maphong;
            this.tenmayCH = tenmay;
            this.ChoSua(taikhoan, tenmay);
        }

        protected override void TaiDuLieu()
        {
            // A test type listed here makes its orders appear in FrmDanhSach for the same madv,
            // maphong and tenmay. If this machine has no rows, that list stays empty.
            this.HienBang("SELECT c.madv, c.maphong, c.tenmay, c.maloai FROM cauhinhcls c WHERE c.madv = @p0 AND c.maphong = @p1 AND c.tenmay = @p2 ORDER BY c.maloai",
                this.madv, this.maphong, this.tenmayCH);
            this.MacDinh("madv", this.madv);
            this.MacDinh("maphong", this.maphong);
            this.MacDinh("tenmay", this.tenmayCH);
            this.TieuDeCot("maloai", "Loại cận lâm sàng (XQ, XQKTS, CCT, DT, DN, CN, ...)");
        }

        /// <summary>
        /// The key is all four columns, so the same maloai can appear once for each department,
        /// room and machine.
        /// </summary>
        protected override string Luu() { return this.LuuBang("cauhinhcls", "madv", "maphong", "tenmay", "maloai"); }
    }

    /// <summary>Cấu hình siêu âm tim (bảng cauhinhsatim): chỉ sửa được khi có quyền quản trị, nhóm quản trị hoặc toàn quyền.</summary>
    public class FrmCauHinhSieuAm : FrmLuoi
    {
        public FrmCauHinhSieuAm(bool userInAdminGroup, bool qAdmin, bool qFull, string taikhoan, string tenmay, string mabvbh, bool flag) : base("Cấu hình siêu âm")
        {
            // If none of the three flags is set, ChoSua is never called and the grid opens as the
            // base form leaves it.
            if (userInAdminGroup || qAdmin || qFull) this.ChoSua(taikhoan, tenmay);
        }

        protected override void TaiDuLieu()
        {
            this.HienBang("SELECT nhom, ma, ten, donvitinh, stt FROM cauhinhsatim ORDER BY nhom, stt, ma");
            this.TieuDeCot("nhom", "Nhóm", "ma", "Mã", "ten", "Chỉ số", "donvitinh", "Đơn vị tính", "stt", "STT");
        }

        protected override string Luu() { return this.LuuBang("cauhinhsatim", "nhom", "ma"); }
    }

    /// <summary>Cấu hình X-quang theo loại: 1 nhũ ảnh, 2 đo mật độ xương (bảng cauhinhxq).</summary>
    public class FrmCauHinhXQ : FrmLuoi
    {
        private readonly int loai;

        /// <summary>
        /// Only loai 1 gets the mammography title. Any other value, not just 2, gets the bone
        /// density title.
        /// </summary>
        public FrmCauHinhXQ(int loai, string taikhoan, string tenmay, bool flag) : base(loai == 1 ? "Cấu hình X-quang nhũ ảnh" : "Cấu hình đo mật độ xương")
        {
            this.loai = loai;
            this.ChoSua(taikhoan, tenmay);
        }

        protected override void TaiDuLieu()
        {
            this.HienBang("SELECT id, loai, ma, ten, giatri FROM cauhinhxq WHERE loai = @p0 ORDER BY ma", (short)this.loai);
            this.grdDuLieu.Columns["id"].Visible = false;
            this.MacDinh("loai", (short)this.loai);
            this.TieuDeCot("ma", "Mã", "ten", "Tên", "giatri", "Giá trị");
        }

        protected override string Luu() { return this.LuuBang("cauhinhxq", "id"); }
    }

    /// <summary>Phim mặc định dùng cho mỗi cận lâm sàng, theo loại phim XQ hoặc CT (bảng phimmacdinh).</summary>
    public class FrmCauHinhPhimXQuang : FrmLuoi
    {
        private readonly string loai;

        /// <summary>
        /// Only the exact text "CT" picks the CT title. Any other value is shown as X-ray, while
        /// the filter still uses the value as given.
        /// </summary>
        public FrmCauHinhPhimXQuang(string loai, string thangKT, string namKT, string taikhoan, string tenmay, string mabvbh)
            : base(loai == "CT" ? "Phim chụp CT mặc định" : "Phim X-Quang mặc định")
        {
            this.loai = loai;
            this.ChoSua(taikhoan, tenmay);
        }

        protected override void TaiDuLieu()
        {
            // FrmDanhSach copies these rows into sudungphim when it finds the same macls and a
            // matching loai, where a null loai counts as XQ.
            this.HienBang("SELECT macls, maphim, soluong, loai FROM phimmacdinh WHERE loai = @p0 ORDER BY macls, maphim", this.loai);
            this.MacDinh("loai", this.loai);
            this.TieuDeCot("macls", "Mã cận lâm sàng", "maphim", "Mã phim", "soluong", "Số lượng");
        }

        protected override string Luu() { return this.LuuBang("phimmacdinh", "macls", "maphim"); }
    }
}
