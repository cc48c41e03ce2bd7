/*
 * Runs the login flow for the main window. It shows a modal login dialog and, on success, copies
 * its rights and working date into static ClsDangNhap members and loads the staff row for the
 * account. It may write a duty record for the workstation, then reads a series of system settings,
 * adding any missing key with a default first. Those values and rights then show, hide, enable or
 * disable controls on this form. Most database steps log or ignore their own failures so login
 * continues, but a few calls are unwrapped and can end the method with an exception. On a failed
 * login, the home child form and this form are disposed and closed.
 */
namespace LORDELIX.Diagnose.Forms
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using LibraryApp;
    using Utilities.Classes;
    using Janus.Windows.Common;
    using MessageBoxAdv;

    public partial class FrmMain2 : Form
    {
        /// <summary>
        /// Shows the login dialog and branches on its result. The success path fills session state,
        /// prepares settings and sets control visibility and rights. The failure path tears down
        /// the window and returns. Only the success path reaches the workstation configuration
        /// check at the end.
        /// </summary>
        private void dangNhap()
        {
            FrmDangNhap formDangNhap;
            // The dialog is built for the DIAGNOSE module. ShowDialog(this) blocks until it
            // closes, so every field read below is final by the time it is copied.
            formDangNhap = new FrmDangNhap(VisualStyle.Office2007, FrmCauHinhMay.HopitalModule.DIAGNOSE);
            formDangNhap.ShowDialog(this);
            // The dialog's Login flag alone decides the path. Its other fields are read only on
            // the true branch.
            if (formDangNhap.Login)
            {
                // The dialog's results are copied into static ClsDangNhap members. From here on,
                // this method reads the session values from ClsDangNhap rather than from the
                // dialog, except in the admin check further down.
                ClsDangNhap.QuyenAdmin = formDangNhap.qAdmin;
                ClsDangNhap.QuyenUserInAdminGroup = formDangNhap.UserInAdminGroup;
                ClsDangNhap.NgayLV = formDangNhap.NgayLV;

                ClsDangNhap.ThangLV = formDangNhap.strThangNam;
                ClsDangNhap.Taikhoan = formDangNhap.strUserName;

                ClsDangNhap.ThangKT = formDangNhap.strThangKT;
                ClsDangNhap.NamKT = formDangNhap.strNamKT;
                ClsDangNhap.QuyenAdmin = formDangNhap.qAdmin;
                ClsDangNhap.QuyenFull = formDangNhap.qFullControl;
                ClsDangNhap.QuyenNhap = formDangNhap.qNhap;
                ClsDangNhap.QuyenXuat = formDangNhap.qXuat;
                ClsDangNhap.QuyenXem = formDangNhap.qXem;
                ClsDangNhap.QuyenSua = formDangNhap.qChinh;
                ClsDangNhap.QuyenXoa = formDangNhap.qXoa;
                // The surname and given name are declared outside the try because the duty record
                // and ClsBacSiTruc reuse the raw values further down. If the staff lookup fails,
                // both stay empty.
                string timKiemHo = "";
                string timKiemTen = "";
                try
                {
                    // Any exception from the lookup or from reading a column goes to ErrorGetData,
                    // and login goes on. Fields assigned before the failing step keep their new
                    // values, and later ones keep their old values.
                    DataRow row = objNhanVien.GetDataBy("taikhoan", Utilities.Classes.ClsDangNhap.Taikhoan);
                    // A database null comes back from the DataRow indexer as DBNull.Value, whose
                    // ToString() is an empty string. The ?? "" only covers a null reference.
                    // Either way Manv ends up as text, never null.
                    Utilities.Classes.ClsDangNhap.Manv = row["manv"]?.ToString() ?? "";
                    string duocKham = row["duockham"]?.ToString() ?? "";
                    string thucHien = row["thuchien"]?.ToString() ?? "";
                    // The flags are only ever set to true here. Any value other than "1" after
                    // trimming, such as "0", "" or "2", leaves DuocKham and ThucHien as they
                    // already were.
                    if (duocKham.Trim().Equals("1")) Utilities.Classes.ClsDangNhap.DuocKham = true;
                    if (thucHien.Trim().Equals("1")) Utilities.Classes.ClsDangNhap.ThucHien = true;
                    timKiemHo = row["holot"]?.ToString() ?? "";
                    timKiemTen = row["ten"]?.ToString() ?? "";
                    // Hoten is built from each name part run through ToProper and joined by one
                    // space. For example, parts "A" and "B" give ToProper("A") + " " +
                    // ToProper("B"). ClsBacSiTruc.Hoten further down uses the raw parts instead.
                    Utilities.Classes.ClsDangNhap.Hoten = objClsCommon.ToProper(timKiemHo, true) + " " + objClsCommon.ToProper(timKiemTen, true);
                }
                catch (Exception ex)
                {
                    objClsCommon.ErrorGetData(ex);
                }
                // The column creation is attempted with every error swallowed. UpdateDefaultLoai
                // is not wrapped, so an exception there leaves dangNhap at once and skips
                // everything after it.
                BLLCLS.PhimMacDinh pmd = new BLLCLS.PhimMacDinh(ClsDangNhap.MaBVBH);
                try
                {
                    pmd.CreateColumnLoai();
                }
                catch { }
                pmd.UpdateDefaultLoai();

                // ReSetDaTH runs only when the machine name is not blank after trimming. It is
                // passed the working date and false, and any exception it throws is ignored.
                if (!ClsCauHinhMay.Tenmay.Trim().Equals(""))
                {
                    try
                    {
                        this.objCauHinhCLS.ReSetDaTH(ClsCauHinhMay.Tenmay, ClsDangNhap.NgayLV, false);
                    }
                    catch { }
                }

                //---update bang kho chup
                BLLCLS.DmKhoQL dmkho = new BLLCLS.DmKhoQL();
                // This block adds a fixed storage row (Kho "03", Khoql "CT") on every login. Any
                // exception from Add is swallowed, whatever its cause, so this step never stops
                // the login.
                try
                {
                    dmkho.Khoql = new LORDELIX.DALCLS.Entity.DmKhoQL();
                    dmkho.Khoql.Kho = "03";
                    dmkho.Khoql.Khoql = "CT";
                    dmkho.Khoql.Diengiai = "Kho phim chụp CT";
                    dmkho.Add();
                }
                catch
                {
                }

                // A duty record is written only for a user whose DuocKham flag is set, and only
                // when service, room and machine name are all non-empty.
                if (ClsDangNhap.DuocKham)
                {
                    try
                    {
                        if (!ClsCauHinhMay.Madv.Equals("") && !ClsCauHinhMay.Maphong.Equals("") && !ClsCauHinhMay.Tenmay.Equals(""))
                        {
                            objLichTruc.lichtruc.Manv = ClsDangNhap.Manv;
                            objLichTruc.lichtruc.Madv = ClsCauHinhMay.Madv;
                            objLichTruc.lichtruc.Maphong = ClsCauHinhMay.Maphong;
                            objLichTruc.lichtruc.Holot = timKiemHo;
                            objLichTruc.lichtruc.Ten = timKiemTen;
                            objLichTruc.lichtruc.Tenmay = ClsCauHinhMay.Tenmay;
                            objLichTruc.lichtruc.Module = ClsCauHinhMay.Module;
                            // This branch is entered only when DuocKham is true, so Duockham is
                            // always stored as 1 here. Thuchien is 1 or 0 from ThucHien.
                            objLichTruc.lichtruc.Duockham = ClsDangNhap.DuocKham ? 1 : 0;
                            objLichTruc.lichtruc.Thuchien = ClsDangNhap.ThucHien ? 1 : 0;

                            // ClsBacSiTruc is filled only after Add returns. If Add throws,
                            // ErrorInsert logs it and ClsBacSiTruc keeps its previous values.
                            objLichTruc.Add();

                            ClsBacSiTruc.Hoten = timKiemHo + " " + timKiemTen;
                            ClsBacSiTruc.Madv = ClsCauHinhMay.Madv;
                            ClsBacSiTruc.Manv = ClsDangNhap.Manv;
                            ClsBacSiTruc.Maphong = ClsCauHinhMay.Maphong;
                        }
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                // The status bar shows the working date, converted by ConvertDateToString with
                // format 0, followed by the ThangLV text copied from the dialog.
                sbpThangLV.Text = "Ngày : " + objClsCommon.ConvertDateToString(ClsDangNhap.NgayLV, 0) + " – Tháng : " + ClsDangNhap.ThangLV;
                sbpUsername.Text = ClsDangNhap.Hoten;

                // ChungThuc is reset to false on every successful login, before any setting is
                // read.
                ClsDangNhap.ChungThuc = false;
                

              
                DataTable tblSystem;
                BLLCLS.System sysBLL = new BLLCLS.System();
                // Every GetSystem call below reads from this one table. It is replaced only inside
                // an add branch, so a row added for one key is also visible to all lookups that
                // follow.
                tblSystem = sysBLL.GetData();
                // These calls run before any setting is read, and nothing here catches their
                // exceptions.
                objCauHinhSA.CreateTableCauHinhSATim(false);
                // The three CreateDataCauHinhSATim calls differ only in the number passed (3, 4,
                // 5), each with false.
                objCauHinhSA.CreateDataCauHinhSATim(3, false);
                objCauHinhSA.CreateDataCauHinhSATim(4, false);
                objCauHinhSA.CreateDataCauHinhSATim(5, false);
                // Chi thu 1 lan
                ClsDangNhap.DanThu1LAN = objClsCommon.GetSystem(tblSystem, "thu1lan", 0);
                // Each setting follows the same pattern. GetSystem is read first, and the code
                // treats "---" as the missing case. Add then inserts the key, a text and three
                // more strings. GetData reloads the table, SetPrimaryKey keys it on tents and
                // module, and GetSystem reads the key again. If any of these throws, ErrorInsert
                // logs it and the field keeps "---". The last Add argument always matches the
                // number given to GetSystem: 0 here, 7 for the ha.* keys.
                if (ClsDangNhap.DanThu1LAN.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("thu1lan", "Bệnh nhân đóng tiền viện phí mới thực hiện được CLS. Giá trị: 0: Không bắt buộc đóng tiền, 1: Bắt buộc đóng tiền.", "1", "0", "0");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.DanThu1LAN = objClsCommon.GetSystem(tblSystem, "thu1lan", 0);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //BHYT Thu chenh lech
                ClsDangNhap.BHYTThuChenhLech = objClsCommon.GetSystem(tblSystem, "bhytthuchenhlech", 0);
                // Same pattern for bhytthuchenhlech, in module group 0. The new row's value is "1"
                // and its fourth argument is "1". For thu1lan both of those were "1" and "0", so
                // the rows differ in that fourth string.
                if (ClsDangNhap.BHYTThuChenhLech.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("bhytthuchenhlech", "Bệnh nhân BHYT có thu chênh lệch/BHYT không thanh khi thực hiện CLS. Giá trị: 1 (mặc định): Bắt đóng tiền trước khi thực hiện; 0: Không bắt buộc đóng tiền; 2: Không bắt buộc (có cảnh báo tùy chọn).", "1", "1", "0");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.BHYTThuChenhLech = objClsCommon.GetSystem(tblSystem, "bhytthuchenhlech", 0);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                ClsDangNhap.TuDen = objClsCommon.GetSystem(tblSystem, "tuden", 0);
                // Same pattern for tuden, in group 0. The stored value here is text rather than a
                // number, and it is the only group-0 key in this method whose value is not a
                // digit.
                if (ClsDangNhap.TuDen.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("tuden", "Tiêu đề \"TỰ ĐẾN\" trong các phiếu kết quả CLS trường hợp các bệnh nhân có làm CLS được chỉ định tự do. Mặc định là từ \"TỰ ĐẾN\"", "TỰ ĐẾN", "0", "0");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.TuDen = objClsCommon.GetSystem(tblSystem, "tuden", 0);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                
                ClsDangNhap.haSuDungChiTietMTBL = objClsCommon.GetSystem(tblSystem, "ha.sudungchitietmtbl", 7);
                // This is the first key in group 7, and every ha.* key below uses 7 both in Add
                // and in GetSystem. A mismatch there would make the re-read miss the added row and
                // leave "---".
                if (ClsDangNhap.haSuDungChiTietMTBL.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.sudungchitietmtbl", "Sử dụng chi tiết mô tả bệnh lý. Giá trị: 0: Không sử dụng, 1: sử dụng", "1", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haSuDungChiTietMTBL = objClsCommon.GetSystem(tblSystem, "ha.sudungchitietmtbl", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //Them tieu de mac dinh cho phieu xquang
                ClsDangNhap.haXQTieuDeBSCK = objClsCommon.GetSystem(tblSystem, "ha.xq.tieudebsck", 7);
                // Same pattern for the X-ray title key. Its value is text, and the fourth Add
                // argument is "0", as with the other text-valued keys (tuden, ha.taikhoan).
                if (ClsDangNhap.haXQTieuDeBSCK.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.xq.tieudebsck", "Tiêu đề mặc định \"BÁC SĨ CHUYÊN KHOA\" của phiếu XQ. Giá trị: (mặc định) giá trị \"BÁC SĨ CHUYÊN KHOA\", ngược lại có nhập giá trị sẽ lấy giá trị nhập", "BÁC SĨ CHUYÊN KHOA", "0", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haXQTieuDeBSCK = objClsCommon.GetSystem(tblSystem, "ha.xq.tieudebsck", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }

                //Ngay gio in
                ClsDangNhap.haNgayGioIn = objClsCommon.GetSystem(tblSystem, "ha.ngaygioin", 7);
                // Same pattern for ha.ngaygioin, with value "1" on creation.
                if (ClsDangNhap.haNgayGioIn.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.ngaygioin", "Hiển thị ngày giờ in trên các phiếu của module Diagnose. Giá trị ==> 0: Không hiển thị; 1: Hiển thị (mặc định).", "1", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haNgayGioIn = objClsCommon.GetSystem(tblSystem, "ha.ngaygioin", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //Lay ngay truoc
                ClsDangNhap.haHomTruoc = objClsCommon.GetSystem(tblSystem, "ha.homtruoc", 7);
                // Same pattern for ha.homtruoc, created with "1". Nothing here checks the 0 to 30
                // range stated in its text, so whatever is stored is read back as is.
                if (ClsDangNhap.haHomTruoc.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.homtruoc", "Lấy danh sách bệnh nhân ngày trước. Giá trị: 1 (mặc định lấy 1 ngày). Lưu ý: giá trị phải >= 0 và <= 30 ", "1", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haHomTruoc = objClsCommon.GetSystem(tblSystem, "ha.homtruoc", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //tai khoan chung thu mục hình ảnh
                ClsDangNhap.haTaiKhoan = objClsCommon.GetSystem(tblSystem, "ha.taikhoan", 7);
                // Same pattern for ha.taikhoan, created with an empty value. After a successful
                // add, the field holds whatever GetSystem returns for that empty row.
                if (ClsDangNhap.haTaiKhoan.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.taikhoan", "Tài khoản chứng thực thư mục lưu trữ hình ảnh (bắt buộc phải có mật khẩu), cú pháp: <tài khoản>:<mật khẩu>. Ví dụ: user:123, tài khoản: user, mật khẩu: 123", "", "0", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haTaiKhoan = objClsCommon.GetSystem(tblSystem, "ha.taikhoan", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //In in phieu chuc nang ho hap kich thuoc giay A4 (in ngang) hay A5 (in ngang)
                ClsDangNhap.haPhieuCN = objClsCommon.GetSystem(tblSystem, "ha.phieucn", 7);
                // Same pattern for ha.phieucn, created with "0".
                if (ClsDangNhap.haPhieuCN.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.phieucn", "Phiếu kết quả Chức năng hô hấp. Giá trị: 0 (mặc định): Phiếu chuẩn (26/BV-01) A5 (In ngang); 1: Không chuẩn A5 (In đứng); 2: Không chuẩn A4 (In đứng)", "0", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haPhieuCN = objClsCommon.GetSystem(tblSystem, "ha.phieucn", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //In Phieu ket qua Do Mat do xuong kich thuoc giay A4 (in ngang) hay A5 (in ngang)
                ClsDangNhap.haPhieuXuong = objClsCommon.GetSystem(tblSystem, "ha.phieuxuong", 7);
                // Same pattern for ha.phieuxuong, created with "2" rather than "0".
                if (ClsDangNhap.haPhieuXuong.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.phieuxuong", "Phiếu kết quả Đo mật độ xương. Giá trị: 2 (mặc định): A4 (In đứng); 1: A5 (In đứng)", "2", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haPhieuXuong = objClsCommon.GetSystem(tblSystem, "ha.phieuxuong", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //In Phiếu Siêu âm giấy đứng/giấy ngang
                ClsDangNhap.haPhieuSA = objClsCommon.GetSystem(tblSystem, "ha.phieusa", 7);
                // Same pattern for ha.phieusa, created with "0". Its text is replaced later by
                // UpdateDienGiai with a longer list of values, but the stored value is not
                // touched.
                if (ClsDangNhap.haPhieuSA.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.phieusa", "Phiếu kết quả Siêu âm (0 : In giấy đứng, 1 : In giấy ngang)", "0", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haPhieuSA = objClsCommon.GetSystem(tblSystem, "ha.phieusa", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //In Phiếu Monitor giấy đứng/giấy ngang
                ClsDangNhap.haPhieuMO = objClsCommon.GetSystem(tblSystem, "ha.phieumo", 7);
                // Same pattern for ha.phieumo. Its text is built with embedded \n line breaks.
                if (ClsDangNhap.haPhieuMO.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.phieumo", "Phiếu kết quả Monitor. Giá trị: " +
                                                 "\n- 0 : In đứng (mẫu chuẩn); " +
                                                 "\n- 1 : In ngang; " +
                                                 "\n- 2: In đứng kéo lụa header (bỏ phần header); " +
                                                 "\n- 3: In đứng (không có chữ ký bác sĩ chỉ định).", "0", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haPhieuMO = objClsCommon.GetSystem(tblSystem, "ha.phieumo", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //Chu ky dien tu cho phiếu Monitor
                ClsDangNhap.haChuKyMO = objClsCommon.GetSystem(tblSystem, "ha.chukymo", 7);
                // Same pattern for ha.chukymo, created with "0".
                if (ClsDangNhap.haChuKyMO.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.chukymo", "BV sử dụng chữ ký điện tử cho phiếu Monitor (1: sử dụng, 0: không).", "0", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haChuKyMO = objClsCommon.GetSystem(tblSystem, "ha.chukymo", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //In In Phiếu nội soi giấy đứng/giấy ngang
                ClsDangNhap.haPhieuNS = objClsCommon.GetSystem(tblSystem, "ha.phieuns", 7);
                // Same pattern for ha.phieuns, created with "0".
                if (ClsDangNhap.haPhieuNS.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.phieuns", "Phiếu kết quả Nội soi (0 : In giấy đứng, 1 : In giấy ngang)", "0", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haPhieuNS = objClsCommon.GetSystem(tblSystem, "ha.phieuns", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }

                //phieu ns tmh
                ClsDangNhap.haPhieuNS_TMH = objClsCommon.GetSystem(tblSystem, "ha.phieuns_tmh", 7);
                // Same pattern for ha.phieuns_tmh, whose text also contains \n line breaks.
                if (ClsDangNhap.haPhieuNS_TMH.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.phieuns_tmh", "Phiếu kết quả Nội soi TMH. Giá trị:" +
                                                     "\n - 0 : Phiếu không chuẩn." +
                                                     "\n - 1 : Phiếu chuẩn.", "0", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haPhieuNS_TMH = objClsCommon.GetSystem(tblSystem, "ha.phieuns_tmh", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }

                // This call removes the ha.them.tmh key. It has no try, so an exception ends
                // dangNhap here. tblSystem is not reloaded afterwards, and no later lookup in this
                // method reads that key.
                sysBLL.Delete("ha.them.tmh");

                //Su dung stt
                ClsDangNhap.haSuDungSTT = objClsCommon.GetSystem(tblSystem, "ha.sudungstt", 7);
                // Same pattern for ha.sudungstt, created with "0".
                if (ClsDangNhap.haSuDungSTT.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.sudungstt", "Sử dụng chức năng lấy số thứ tự theo phòng. Giá trị: (mặc định) 0: không sử dụng, 1: có sử dụng chức năng lấy số.", "0", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haSuDungSTT = objClsCommon.GetSystem(tblSystem, "ha.sudungstt", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //Chu ky dien tu CN
                ClsDangNhap.haChuKyCN = objClsCommon.GetSystem(tblSystem, "ha.chukycn", 7);
                // Same pattern for ha.chukycn, created with "0".
                if (ClsDangNhap.haChuKyCN.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.chukycn", "Sử dụng chữ ký điện tử cho phiếu CN. Giá trị: (mặc định) 0: không sử dụng, 1: có sử dụng.", "0", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haChuKyCN = objClsCommon.GetSystem(tblSystem, "ha.chukycn", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //Chu ky dien tu MRI - 23/5/2015
                ClsDangNhap.haChuKyMRI = objClsCommon.GetSystem(tblSystem, "ha.chukymri", 7);
                // Same pattern for ha.chukymri, created with "0".
                if (ClsDangNhap.haChuKyMRI.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.chukymri", "Sử dụng chữ ký điện tử cho phiếu cộng hưởng từ (MRI). Giá trị: (mặc định) 0: không sử dụng, 1: có sử dụng.", "0", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haChuKyMRI = objClsCommon.GetSystem(tblSystem, "ha.chukymri", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //Su dung mo ta benh ly
                ClsDangNhap.haSuDungMotaBenhly = objClsCommon.GetSystem(tblSystem, "ha.sudungmotabenhly", 7);
                // Same pattern for ha.sudungmotabenhly, created with "1". This value drives the
                // visibility branch further down.
                if (ClsDangNhap.haSuDungMotaBenhly.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.sudungmotabenhly", "Sử dụng mô tả bệnh lý. Giá trị: (mặc định) 1: sử dụng, 0: không sử dụng.", "1", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haSuDungMotaBenhly = objClsCommon.GetSystem(tblSystem, "ha.sudungmotabenhly", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //In Phiếu in Phiếu kết quả Điện não 15/11/2018
                ClsDangNhap.haPhieuLHN = objClsCommon.GetSystem(tblSystem, "ha.phieulhn", 7);
                // Same pattern for ha.phieulhn, created with "0".
                if (ClsDangNhap.haPhieuLHN.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.phieulhn", "Phiếu kết quả Điện não. Giá trị: 0: A4, 1: A5; 2: A4 (Không có chữ ký bác sĩ chỉ định)", "0", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haPhieuLHN = objClsCommon.GetSystem(tblSystem, "ha.phieulhn", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //Chu ky dien tu cho phiếu lưu huyết não
                ClsDangNhap.haChuKyLHN = objClsCommon.GetSystem(tblSystem, "ha.chukylhn", 7);
                // Same pattern for ha.chukylhn, created with "0".
                if (ClsDangNhap.haChuKyLHN.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.chukylhn", "BV sử dụng chữ ký điện tử cho phiếu lưu huyết não (1: sử dụng, 0: không)", "0", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haChuKyLHN = objClsCommon.GetSystem(tblSystem, "ha.chukylhn", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //sua dien giai kho dien tim, dien nao va ct loaixq trong bang loaicls
                BLLCLS.LoaiCLS loai = new BLLCLS.LoaiCLS(ClsDangNhap.MaBVBH);
                // Both LoaiCLS updates share one try. If the first throws, the second is skipped,
                // and ErrorUpdate logs the exception.
                try
                {
                    loai.UpdateKho_DT_DN();
                    loai.Update_DienGiai_Loai_CN();
                }
                catch (Exception ex)
                {
                    objClsCommon.ErrorUpdate(ex);
                }
                // update lai dien giai bang system
                try
                {
                    // These calls only rewrite description texts, some for keys this method never
                    // reads. The settings already held in ClsDangNhap are not affected. The single
                    // empty catch means the first failure silently skips every call after it.
                    sysBLL.UpdateDienGiai("ha.sudungmotabenhly", "Sử dụng mô tả bệnh lý. Giá trị: 1: Sử dụng; 0: Không sử dụng; 2: Chỉ nội soi Tai-Mũi-Họng sử dụng.");
                    sysBLL.UpdateDienGiai("ha.phieusa", "Phiếu kết quả Siêu âm. Giá trị: 0 : In đứng (mẫu chuẩn); 1 : In ngang; 2: In đứng kéo lụa header (bỏ phần header); 3: In đứng (không có chữ ký bác sĩ chỉ định)");
                    sysBLL.UpdateDienGiai("phieudt", "Phiếu kết quả Điện tim. Giá trị: 0: A4, 1: A5; 2: A4 (Không có chữ ký bác sĩ chỉ định)");
                    sysBLL.UpdateDienGiai("phieudn", "Phiếu kết quả Điện não. Giá trị: 0: A4, 1: A5; 2: A4 (Không có chữ ký bác sĩ chỉ định)");
                    sysBLL.UpdateDienGiai("ha.phieucct", "Phiếu kết quả CCT. Giá trị: 0: A4, 1: A5; 2: A4 (Không có chữ ký bác sĩ chỉ định)");
                    sysBLL.UpdateDienGiai("phieuxq", "Phiếu kết quả X-Quang. Giá trị: 0: A4 (chuẩn), 1: A5 (khổ giấy đứng), 2: A4 bỏ trống header và footer (giấy kéo lụa), 3: A5 (khổ giấy ngang không tiêu đề); 4: A4 (Không có chữ ký bác sĩ chỉ định)");
                    sysBLL.UpdateDienGiai("ha.homtruoc", "Lấy danh sách bệnh nhân ngày trước. Giá trị: 1 (mặc định lấy 1 ngày). Lưu ý: giá trị phải >= 0 và <= 30");
                    sysBLL.UpdateDienGiai("chukydtdn", "Chọn chữ ký và tên bác sĩ chẩn đoán trên phiếu Điện tim/Điện não/Lưu huyết não. Giá trị: 0 ==> Lấy chữ ký và tên bác sĩ chẩn đoán; 1 ==> Lấy chữ ký và tên bác sĩ chỉ định; 2 ==> Lấy thông tin người thực hiện là cán bộ đăng nhập (bỏ trống chữ ký và họ tên trên phiếu kết quả).");
                    sysBLL.UpdateDienGiai("ha.chukyxq", "BV sử dụng chữ ký điện tử cho phiếu x-quang. Giá trị: 0: Không sử dụng chữ ký (hiển thị tên người thực hiện); 1: Sử dụng; 2: Không sử dụng chữ ký và tên người thực hiện.");

                    // UpdateLoai sets the fourth-column-style type string to "1" for these
                    // signature keys. None of them is read into a field in this method.
                    sysBLL.UpdateLoai("ha.chukydt", "1");//INT
                    sysBLL.UpdateLoai("ha.chukydn", "1");//INT
                    sysBLL.UpdateLoai("ha.chukyns", "1"); //INT

                    sysBLL.UpdateLoai("ha.chukyxq", "1"); //INT
                    sysBLL.UpdateLoai("ha.chukysa", "1"); //INT
                }
                catch { }

                Role.ClsBRole objquyen = new Role.ClsBRole();
                // The ribbon is adjusted from rights tied to Manv. If the staff lookup failed,
                // this is whatever Manv held before. The module is passed as the enum member name
                // from ToString(), that is "DIAGNOSE".
                objquyen.Quyen2Ribbon(this.ribbonMain, ClsDangNhap.Manv, FrmCauHinhMay.HopitalModule.DIAGNOSE.ToString());

                //CLS
                if (ClsDangNhap.haSuDungMotaBenhly.Trim().Equals("0"))
                {
                    this.bcMoTaBenhLy.Visible = false;
                    bcMoTaBenhLyTMH.Visible = false;
                    this.bcChiTietMoTaBenhLy.Visible = false;
                }
                else if (ClsDangNhap.haSuDungMotaBenhly.Trim().Equals("2"))
                {
                    this.bcMoTaBenhLy.Visible = false;
                    bcMoTaBenhLyTMH.Visible = true;
                    this.bcChiTietMoTaBenhLy.Visible = false;
                }
                else
                {
                    this.bcMoTaBenhLy.Visible = true;
                    bcMoTaBenhLyTMH.Visible = true;
                }

                //Phim XQ chấp nhận số lượng 0
                ClsDangNhap.haSoLuongPhim= objClsCommon.GetSystem(tblSystem, "ha.xq.soluongphim", 7);
                // Same pattern for ha.xq.soluongphim, created with "0". Its text ties it to
                // ha.khophimxq, which is read only after this.
                if (ClsDangNhap.haSoLuongPhim.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.xq.soluongphim", "Phim XQ chấp nhận số lượng 0. Lưu ý: chỉ áp dụng đối với tham số ha.khophimxq = 1. 0: Không chấp nhận giá trị 0, 1: Chấp nhận giá trị 0.", "0", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haSoLuongPhim = objClsCommon.GetSystem(tblSystem, "ha.xq.soluongphim", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }

                //BHYT thu 1 lan
                ClsDangNhap.BHYTThu1LAN = objClsCommon.GetSystem(tblSystem, "bhytthu1lan", 0);
                // Same pattern for bhytthu1lan, back in group 0, created with "0".
                if (ClsDangNhap.BHYTThu1LAN.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("bhytthu1lan", "Bệnh nhân BHYT có phát sinh % cùng chi trả phải đóng tiền viện phí. Giá trị: 0: Không bắt buộc đóng tiền (có cảnh báo), 1: Bắt buộc đóng tiền.", "0", "1", "0");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.BHYTThu1LAN = objClsCommon.GetSystem(tblSystem, "bhytthu1lan", 0);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //Chu ky dien tu CCT
                ClsDangNhap.haChuKyCCT = objClsCommon.GetSystem(tblSystem, "ha.chukycct", 7);
                // Same pattern for ha.chukycct, created with "0".
                if (ClsDangNhap.haChuKyCCT.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.chukycct", "BV sử dụng chữ ký điện tử cho phiếu chụp CT (1: sử dụng, 0: không)", "0", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haChuKyCCT = objClsCommon.GetSystem(tblSystem, "ha.chukycct", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //In Phiếu kết quả CCT giấy đứng/giấy ngang
                ClsDangNhap.haPhieuCCT = objClsCommon.GetSystem(tblSystem, "ha.phieucct", 7);
                // Same pattern for ha.phieucct, created with "1". This is the one print-layout key
                // here whose initial value is not "0" or "2".
                if (ClsDangNhap.haPhieuCCT.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.phieucct", "Phiếu kết quả CCT. Giá trị: 0: A4, 1: A5", "1", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haPhieuCCT = objClsCommon.GetSystem(tblSystem, "ha.phieucct", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //In In Phiếu cộng hưởng từ 
                ClsDangNhap.haPhieuMRI = objClsCommon.GetSystem(tblSystem, "ha.phieumri", 7);
                // Same pattern for ha.phieumri, created with "0".
                if (ClsDangNhap.haPhieuMRI.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.phieumri", "Phiếu kết quả cộng hưởng từ (MRI). Giá trị: 0 : In đứng (mẫu chuẩn 21/BV-01); 1: In đứng (không có chữ ký bác sĩ chỉ định)", "0", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haPhieuMRI = objClsCommon.GetSystem(tblSystem, "ha.phieumri", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //Phiếu kho phim x-quang
                ClsDangNhap.haKhoPhimXQ = objClsCommon.GetSystem(tblSystem, "ha.khophimxq", 7);
                // Same pattern for ha.khophimxq, created with "0". This value decides the X-ray
                // storage tab below.
                if (ClsDangNhap.haKhoPhimXQ.Trim().Equals("---"))
                {
                    try
                    {
                        sysBLL.Add("ha.khophimxq", "Sử dụng kho phim X-Quang. Giá trị: 0: Không sử dụng, 1: sử dụng", "0", "1", "7");

                        tblSystem = sysBLL.GetData();
                        objClsCommon.SetPrimaryKey(tblSystem, "tents", "module");
                        ClsDangNhap.haKhoPhimXQ = objClsCommon.GetSystem(tblSystem, "ha.khophimxq", 7);
                    }
                    catch (Exception ex)
                    {
                        objClsCommon.ErrorInsert("", ex);
                    }
                }
                //Hien thi kho phim x-quang
                bool xq = false;
                bool xqKts = false;
                // Both checks look up the current service, room and machine against a type code.
                // If either throws, the flags keep their false defaults, so the tab ends up
                // hidden.
                try
                {
                    xq = objCauHinhCLS.Exists(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsCauHinhMay.Tenmay, "XQ");
                    xqKts = objCauHinhCLS.Exists(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsCauHinhMay.Tenmay, "XQKTS");
                }
                catch
                {                    
                }
                // The tab is visible only when the machine is set up for XQ or XQKTS and the
                // setting is anything but "0". For example, XQKTS only with "1" gives visible, and
                // with "---" also visible. With "0", or with neither type present, it is hidden.
                if (xq | xqKts)
                {
                    if (ClsDangNhap.haKhoPhimXQ.Trim().Equals("0"))
                    {
                        rtKhoXQuang.Visible = false;
                    }
                    else
                    {
                        rtKhoXQuang.Visible = true;
                    }
                }
                else
                {
                    rtKhoXQuang.Visible = false;
                }

                //neu la admin  full control thì mở Quản trị
                if ((ClsDangNhap.QuyenAdmin == true || formDangNhap.UserInAdminGroup == true || ClsDangNhap.Taikhoan.Trim().ToUpper().Equals("ADMIN")) || formDangNhap.qFullControl)
                {
                    bcCapNhatCauTruc.Enabled = true;
                    
                    bcCatChuyenTonKho.Enabled = true;
                    
                    dcPhanQuyen.Enabled = true;
                   
                    dcCauHinhMay.Enabled = true;
                    dcCauHinhDuLieu.Enabled = true;
                    dcCauHinhCLS.Enabled = true;
                    dcCauHinhSieuAm.Enabled = true;
                    dcCauHinhNhuAnh.Enabled = true;
                    dcCauHinhMatDoXuong.Enabled = true;
                    // Users who got in by QuyenAdmin or full control, but are neither in the admin
                    // group nor the ADMIN account, lose rights, machine and data configuration.
                    // They keep structure update, stock transfer and the CLS, ultrasound,
                    // mammography and bone density configuration.
                    if (!formDangNhap.UserInAdminGroup && !ClsDangNhap.Taikhoan.Trim().ToUpper().Equals("ADMIN"))
                    {
                      
                        dcPhanQuyen.Enabled = false;
                      
                        dcCauHinhMay.Enabled = false;
                        dcCauHinhDuLieu.Enabled = false;
                    }
                   
                }
                else
                {
                    // Without any admin right, every item enabled in the branch above is disabled,
                    // so rights never carry over from an earlier login.
                    bcCapNhatCauTruc.Enabled = false;
                  
                    bcCatChuyenTonKho.Enabled = false;
                   
                    dcPhanQuyen.Enabled = false;
                   
                    dcCauHinhMay.Enabled = false;
                    dcCauHinhDuLieu.Enabled = false;
                    dcCauHinhCLS.Enabled = false;
                    dcCauHinhSieuAm.Enabled = false;
                    dcCauHinhNhuAnh.Enabled = false;
                    dcCauHinhMatDoXuong.Enabled = false;
                }
            }
            else
            {
                // Only the first MDI child named FrmHome is torn down. Its background image is
                // cleared before it is disposed and closed, and the loop stops there.
                foreach (Form form in MdiChildren)
                {
                    if (!form.IsDisposed && form != null)
                    {
                        if (form.Name.Equals("FrmHome"))
                        {
                            form.BackgroundImage = null;
                            form.Dispose();
                            form.Close();
                            break;
                        }
                    }
                }
                // The main form is disposed and closed here, and the method stops before the
                // configuration check below.
                this.Dispose(true);
                this.Close();
                return;
            }
            // This check runs after a successful login. An empty service, room or workstation
            // name shows the warning and disables the panel through disPanel(false).
            if (ClsCauHinhMay.Madv.Equals("") || ClsCauHinhMay.Maphong.Equals("") || ClsCauHinhMay.Tenmay.Equals(""))
            {

                MsgBoxAdv.Warning("Chưa cấu hình hệ thống!\nVui lòng cấu hình trước khi sử dụng chương trình.");
                this.disPanel(false);
            }

        }
    }
}
