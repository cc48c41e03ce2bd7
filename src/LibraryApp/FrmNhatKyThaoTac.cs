using System;
using Janus.Windows.Common;
using LORDELIX.PublicCLS.Forms;

namespace LibraryApp
{
    /// <summary>Nhật ký thao tác của một phân hệ trong khoảng ngày (mặc định ngày làm việc), mới nhất trước.</summary>
    public class FrmNhatKyThaoTac : FrmLuoi
    {
        private readonly string module;

        public FrmNhatKyThaoTac(VisualStyle visualStyle, string module, DateTime ngayLV, bool bLicense, string tenSYT, string tenBV, string tenDV, string taikhoan)
            : base("Nhật ký thao tác")
        {
            this.module = module;
            this.DauTrang(tenSYT, tenBV, tenDV);
            this.KhoangNgay(ngayLV, ngayLV);
        }

        protected override void TaiDuLieu()
        {
            this.HienBang("SELECT ngay AS \"Thời gian\", taikhoan AS \"Tài khoản\", tenmay AS \"Máy\", noidung AS \"Nội dung\" FROM nhatky " +
                "WHERE module = @p0 AND ngay >= @p1 AND ngay < @p2 ORDER BY ngay DESC, id DESC", this.module, this.dtpTuNgay.Value.Date, this.dtpDenNgay.Value.Date.AddDays(1));
        }
    }
}
