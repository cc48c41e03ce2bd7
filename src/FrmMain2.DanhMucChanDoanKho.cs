/*
 * Ribbon command handlers that each open one child form inside this MDI window. Each form is
 * cached in its own field and rebuilt only when that field is null or the form has been disposed.
 * Most handlers follow one pattern: set the wait cursor, put a new status form in the shared
 * objFrmStatus field, show it only while a new child is built, attach the child to this window,
 * Show and Activate it, then restore the cursor and close the status form. Several handlers first
 * require objCauHinhCLS.Exists for the machine's Madv, Maphong and Tenmay, and some also run
 * structure checks that return early with a warning. Constructor arguments from ClsDangNhap,
 * ClsCauHinhMay and ClsSystemInfo are read only when a child is created, so a reused child keeps
 * the values it was built with.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.Ribbon;
using MessageBoxAdv;
using LibraryApp;
using Utilities.Classes;

namespace LORDELIX.Diagnose.Forms
{
    public  partial class FrmMain2 : Form
    {
        /// <summary>
        /// Opens FrmBatThuong only when Exists accepts the machine's Madv, Maphong and Tenmay.
        /// Otherwise it shows the NotConfig message and opens nothing.
        /// </summary>
        private void bcBatThuong_Click(object sender, CommandEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            objFrmStatus = new PublicCLS.Forms.FrmStatus();
            if (objCauHinhCLS.Exists(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsCauHinhMay.Tenmay))
            {
                // A form shown with Show is disposed when the user closes it, so IsDisposed
                // catches a closed window and a fresh instance is built instead of showing a dead
                // one.
                if (objFrmBatThuong == null || objFrmBatThuong.IsDisposed)
                {
                    // The status form appears only on this construction path; reusing an open
                    // instance skips it.
                    objFrmStatus.ShowForm();//Hiện From thông báo
                    objFrmBatThuong = new Utilities.Forms.Subclinical.Diagnose.FrmBatThuong(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong,
                        ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, ClsDangNhap.MaBVBH,false);
                }
                // MdiParent is set on every click, for new and reused instances alike, so the form
                // always opens inside this window.
                objFrmBatThuong.MdiParent = this;
                objFrmBatThuong.Show();
                // Activate brings an already open instance to the front, so repeated clicks never
                // open a second copy.
                objFrmBatThuong.Activate();
                Cursor = Cursors.Default;
                // Close runs whether or not the status form was shown during this click.
                objFrmStatus.Close();
            }
            else
            {
                // The wait cursor was set before the check, so this branch must reset it too.
                Cursor = Cursors.Default;
                MsgBoxAdv.Information(LORDELIX.Diagnose.Resources.Info.NotConfig);
            }
        }

        /// <summary>
        /// Opens FrmDanhGia with no configuration check; the constructor receives only the false
        /// flag.
        /// </summary>
        private void bcDanhGia_Click(object sender, CommandEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            objFrmStatus = new PublicCLS.Forms.FrmStatus();
            if (objFrmDanhGia == null || objFrmDanhGia.IsDisposed)
            {
                objFrmStatus.ShowForm();//Hiện From thông báo
                objFrmDanhGia = new Utilities.Forms.Subclinical.Diagnose.FrmDanhGia(false);
            }
            objFrmDanhGia.MdiParent = this;
            objFrmDanhGia.Show();
            objFrmDanhGia.Activate();
            Cursor = Cursors.Default;
            objFrmStatus.Close();
        }


        /// <summary>
        /// Opens FrmBiRads with no configuration check, passing the login account and machine name.
        /// </summary>
        private void bcBiRads_Click(object sender, CommandEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            objFrmStatus = new PublicCLS.Forms.FrmStatus();
            if (objFrmBiRads == null || objFrmBiRads.IsDisposed)
            {
                objFrmStatus.ShowForm();//Hiện From thông báo
                objFrmBiRads = new Utilities.Forms.Subclinical.Diagnose.FrmBiRads(ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay);
            }
            objFrmBiRads.MdiParent = this;
            objFrmBiRads.Show();
            objFrmBiRads.Activate();
            Cursor = Cursors.Default;
            objFrmStatus.Close();
        }

        /// <summary>
        /// The structure check runs before the cursor or status form is touched, so the early
        /// return needs no cleanup.
        /// </summary>
        private void bcBenhLy_Click(object sender, CommandEventArgs e)
        {
            if (!objBenhLy.CheckColumnFolder())
            {
                MsgBoxAdv.Warning("Dữ liệu bị thiếu cấu trúc!" + "\n" + "Vui lòng chạy cập nhật UpdateStructures mới nhất.");
                return;
            }
            Cursor = Cursors.WaitCursor;
            objFrmStatus = new PublicCLS.Forms.FrmStatus();
            if (objCauHinhCLS.Exists(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsCauHinhMay.Tenmay))
            {
                // The ha.sudungmotabenhly setting is read again on every click and stored in
                // ClsDangNhap, so a change takes effect on the next click without a restart.
                ClsDangNhap.haSuDungMotaBenhly = objClsCommon.GetSystem("ha.sudungmotabenhly", ClsConnection.conn);
                // Only "1" after trimming selects FrmBenhLy; any other value, such as "0" or "2",
                // opens FrmBenhLy2. Each variant has its own cached field, so changing the setting
                // between clicks can leave both forms open at once.
                if (ClsDangNhap.haSuDungMotaBenhly.Trim().Equals("1"))
                {
                    if (objFrmBenhLy == null || objFrmBenhLy.IsDisposed)
                    {
                        objFrmStatus.ShowForm();//Hiện From thông báo
                        objFrmBenhLy = new Utilities.Forms.Subclinical.Diagnose.FrmBenhLy(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, ClsDangNhap.MaBVBH,false);
                    }
                    objFrmBenhLy.MdiParent = this;
                    objFrmBenhLy.Show();
                    objFrmBenhLy.Activate();
                }
                else
                {
                    if (objFrmBenhLy2 == null || objFrmBenhLy2.IsDisposed)
                    {
                        objFrmStatus.ShowForm();//Hiện From thông báo
                        objFrmBenhLy2 = new Utilities.Forms.Subclinical.Diagnose.FrmBenhLy2(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, ClsDangNhap.MaBVBH,false);
                    }
                    objFrmBenhLy2.MdiParent = this;
                    objFrmBenhLy2.Show();
                    objFrmBenhLy2.Activate();
                }
                // Cleanup is shared by both variants and runs after whichever branch was taken.
                Cursor = Cursors.Default;
                objFrmStatus.Close();
            }
            else
            {
                Cursor = Cursors.Default;
                MsgBoxAdv.Information(LORDELIX.Diagnose.Resources.Info.NotConfig);
            }
        }

        /// <summary>
        /// Uses the same guards as bcBenhLy but always opens FrmMoTaBenhLy, and passes
        /// ClsSystemInfo.BLicense as the last argument instead of a false flag.
        /// </summary>
        private void bcMoTaBenhLy_Click(object sender, CommandEventArgs e)
        {
            if (!objBenhLy.CheckColumnFolder())
            {
                MsgBoxAdv.Warning("Dữ liệu bị thiếu cấu trúc!" + "\n" + "Vui lòng chạy cập nhật UpdateStructures mới nhất.");
                return;
            }
            Cursor = Cursors.WaitCursor;
            objFrmStatus = new PublicCLS.Forms.FrmStatus();
            if (objCauHinhCLS.Exists(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsCauHinhMay.Tenmay))
            {
                if (objFrmMoTaBenhLy == null || objFrmMoTaBenhLy.IsDisposed)
                {
                    objFrmStatus.ShowForm();//Hiện From thông báo
                    objFrmMoTaBenhLy = new Utilities.Forms.Subclinical.Diagnose.FrmMoTaBenhLy(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, ClsDangNhap.MaBVBH,ClsSystemInfo.BLicense);
                }
                objFrmMoTaBenhLy.MdiParent = this;
                objFrmMoTaBenhLy.Show();
                objFrmMoTaBenhLy.Activate();
                Cursor = Cursors.Default;
                objFrmStatus.Close();
            }
            else
            {
                Cursor = Cursors.Default;
                MsgBoxAdv.Information(LORDELIX.Diagnose.Resources.Info.NotConfig);
            }
        }

        /// <summary>
        /// Same guard and cache pattern as bcMoTaBenhLy, applied to FrmMoTaBenhLyTMH with its own
        /// field, so the two forms can be open side by side.
        /// </summary>
        private void bcMoTaBenhLyTMH_Click(object sender, CommandEventArgs e)
        {
            if (!objBenhLy.CheckColumnFolder())
            {
                MsgBoxAdv.Warning("Dữ liệu bị thiếu cấu trúc!" + "\n" + "Vui lòng chạy cập nhật UpdateStructures mới nhất.");
                return;
            }
            Cursor = Cursors.WaitCursor;
            objFrmStatus = new PublicCLS.Forms.FrmStatus();
            if (objCauHinhCLS.Exists(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsCauHinhMay.Tenmay))
            {
                if (objFrmMoTaBenhLyTMH == null || objFrmMoTaBenhLyTMH.IsDisposed)
                {
                    objFrmStatus.ShowForm();//Hiện From thông báo
                    objFrmMoTaBenhLyTMH = new Utilities.Forms.Subclinical.Diagnose.FrmMoTaBenhLyTMH(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, ClsDangNhap.MaBVBH,ClsSystemInfo.BLicense);

                }
                objFrmMoTaBenhLyTMH.MdiParent = this;
                objFrmMoTaBenhLyTMH.Show();
                objFrmMoTaBenhLyTMH.Activate();
                Cursor = Cursors.Default;
                objFrmStatus.Close();
            }
            else
            {
                Cursor = Cursors.Default;
                MsgBoxAdv.Information(LORDELIX.Diagnose.Resources.Info.NotConfig);
            }
        }

        /// <summary>
        /// Requires the configuration check but skips the structure check. FrmChiTietMTBL receives
        /// no account or MaBVBH, only unit, room, machine and a false flag.
        /// </summary>
        private void bcChiTietMoTaBenhLy_Click(object sender, CommandEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            objFrmStatus = new PublicCLS.Forms.FrmStatus();
            if (objCauHinhCLS.Exists(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsCauHinhMay.Tenmay))
            {
                if (objFrmChiTietMTBL == null || objFrmChiTietMTBL.IsDisposed)
                {
                    objFrmStatus.ShowForm();//Hiện From thông báo
                    objFrmChiTietMTBL = new Utilities.Forms.Subclinical.Diagnose.FrmChiTietMTBL(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsCauHinhMay.Tenmay,false);
                }
                objFrmChiTietMTBL.MdiParent = this;
                objFrmChiTietMTBL.Show();
                objFrmChiTietMTBL.Activate();
                Cursor = Cursors.Default;
                objFrmStatus.Close();
            }
            else
            {
                Cursor = Cursors.Default;
                MsgBoxAdv.Information(LORDELIX.Diagnose.Resources.Info.NotConfig);
            }
        }

        /// <summary>
        /// Runs its preconditions in order and returns with a warning at the first failure:
        /// ha.homtruoc must parse and be at most 30, then CheckColumnFolder, CheckChon and
        /// CheckDiVat must each pass. Only then is the list form opened.
        /// </summary>
        private void bcChanDoan_Click(object sender, CommandEventArgs e)
        {
            // Read again on every click, so an edited setting is validated before each open.
            ClsDangNhap.haHomTruoc = objClsCommon.GetSystem("ha.homtruoc", ClsConnection.conn);
            decimal _homtruoc = 0;
            // Prefixing "0" leaves a plain number unchanged: "5" becomes "05" and parses to 5.
            // Text such as "abc" becomes "0abc", fails to parse, and the catch warns and returns.
            try { _homtruoc = Decimal.Parse("0" + ClsDangNhap.haHomTruoc); }
            catch { MsgBoxAdv.Warning("Tham số ha.homtruoc có giá trị không hợp lệ." + "\n\n" + "Vui lòng kiểm tra lại!"); return; }
            // The limit is inclusive: 30 passes and 31 is rejected.
            if (_homtruoc> 30)
            {
                MsgBoxAdv.Warning("Tham số ha.homtruoc có giá trị quá lớn. Vượt mức cho phép." + "\n\n" + "Vui lòng kiểm tra lại!");
                return;
            }
            if (!objBenhLy.CheckColumnFolder())
            {
                MsgBoxAdv.Warning("Dữ liệu bị thiếu cấu trúc!" + "\n" + "Vui lòng chạy cập nhật UpdateStructures mới nhất.");
                return;
            }
            // A second structure check on a different business object; its warning sends the user
            // to the structure-update menu instead.
            BLLCLS.PsHinhAnh _Ps = new BLLCLS.PsHinhAnh();
            if (!_Ps.CheckChon())
            {
                MsgBoxAdv.Warning("Dữ liệu bị thiếu cấu trúc!" + "\n" + @"Vui lòng vào menu [Tiện ích] ==> [Cập nhật cấu trúc].");
                return;
            }
            //check cot Divat
            BLLCLS.ChiDinhCLS _ChiDinh = new BLLCLS.ChiDinhCLS(ClsDangNhap.MaBVBH);
            // The third structure check, built with the hospital code MaBVBH. Its message names a
            // separate update module.
            if (!_ChiDinh.CheckDiVat())
            {
                MsgBoxAdv.Warning("Dữ liệu bị thiếu cấu trúc!" + "\n" + @"Vui lòng vào chạy module [MIRORIA.Hospital UpdateStruct] mới nhất.");
                return;
            }                    
            //tao fom danh sach
            try
            {
                // An exception thrown by Exists reaches the outer catch and ErrorGetData. The
                // setting read and the three structure checks above sit outside both try blocks,
                // so their exceptions leave this method.
                if (objCauHinhCLS.Exists(ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsCauHinhMay.Tenmay))
                {
                    try
                    {
                        // The wait cursor is set inside the inner try, so its catch is the place
                        // that restores it.
                        Cursor = Cursors.WaitCursor;
                        objFrmStatus = new PublicCLS.Forms.FrmStatus();
                        if (objFrmDanhSach == null || objFrmDanhSach.IsDisposed)
                        {
                            objFrmStatus.ShowForm();//Hiện From thông báo
                            // NgayLV, ThangKT, NamKT, unit, room, machine, user and hospital
                            // details are fixed when the form is built. A reused instance keeps
                            // them even if ClsDangNhap changes later.
                            objFrmDanhSach = new Utilities.Executable.Forms.Diagnose.FrmDanhSach(
                                ClsDangNhap.NgayLV, ClsDangNhap.ThangKT, ClsDangNhap.NamKT,
                                ClsCauHinhMay.Madv, ClsCauHinhMay.Tendv, ClsCauHinhMay.Maphong,
                                ClsCauHinhMay.Tenmay,ClsCauHinhMay.Tenmayw, ClsDangNhap.Manv,
                                ClsDangNhap.Hoten, ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV,
                                ClsSystemInfo.DiaChi, ClsSystemInfo.DienThoai, ClsDangNhap.Taikhoan, ClsDangNhap.MaBVBH, ClsSystemInfo.BLicense, false);
                        }
                        objFrmDanhSach.MdiParent = this;
                        objFrmDanhSach.Show();
                        objFrmDanhSach.Activate();
                        Cursor = Cursors.Default;
                        objFrmStatus.Close();
                    }
                    catch(Exception ex)
                    {
                        // Failures while building or showing the list are handled here: the cursor
                        // and status form are reset and the full exception text is shown in a
                        // standard MessageBox.
                        Cursor = Cursors.Default;
                        objFrmStatus.Close();
                        MessageBox.Show(ex.ToString());
                    }
                }
                else
                {
                    // No wait cursor has been set on this path yet, so there is nothing to restore
                    // before returning.
                    MsgBoxAdv.Information(LORDELIX.Diagnose.Resources.Info.NotConfig);
                    return;
                }
            }
            catch (Exception ex)
            {
                objClsCommon.ErrorGetData(ex);
            }
        }
        /// <summary>
        /// Opens FrmPhieuDuTru with no configuration check. GetKhoCP runs on every click, but its
        /// result reaches the form only when a new instance is built, so a reused form keeps the
        /// _Kho value it was created with.
        /// </summary>
        private void bcDuTruXQuang_Click(object sender, CommandEventArgs e)
        {
            string _Kho = "";
            _Kho = objDonVi.GetKhoCP(ClsCauHinhMay.Madv);
            
            Cursor = Cursors.WaitCursor;
            objFrmStatus = new PublicCLS.Forms.FrmStatus();
            if (objFrmPhieuDuTru == null || objFrmPhieuDuTru.IsDisposed)
            {
                objFrmStatus.ShowForm();//Hiện From thông báo
                objFrmPhieuDuTru = new Statistics.Forms.Laboratory.Warehouse.FrmPhieuDuTru(ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsCauHinhMay.Madv, ClsCauHinhMay.Tenmay, ClsDangNhap.Taikhoan, ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsDangNhap.NgayLV, 2, _Kho, ClsDangNhap.MaBVBH, ClsSystemInfo.BLicense);
            }
            objFrmPhieuDuTru.MdiParent = this;
            objFrmPhieuDuTru.Show();
            objFrmPhieuDuTru.Activate();
            Cursor = Cursors.Default;
            objFrmStatus.Close();
        }


        /// <summary>
        /// Opens FrmNhapKho with no configuration check, using the common cache, status and
        /// activate sequence.
        /// </summary>
        private void bcNhapKho_Click(object sender, CommandEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            objFrmStatus = new PublicCLS.Forms.FrmStatus();
            if (objFrmNhapKho == null || objFrmNhapKho.IsDisposed)
            {
                objFrmStatus.ShowForm();//Hiện From thông báo
                objFrmNhapKho = new Statistics.Forms.Diagnose.Warehouse.FrmNhapKho(ClsDangNhap.NgayLV, ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, ClsCauHinhMay.Madv, ClsCauHinhMay.Tendv, ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsSystemInfo.BLicense);
            }
            objFrmNhapKho.MdiParent = this;
            objFrmNhapKho.Show();
            objFrmNhapKho.Activate();
            Cursor = Cursors.Default;
            objFrmStatus.Close();
        }
        /// <summary>
        /// Opens FrmXuatDieuVe with no configuration check. Unlike the stock-entry form, it also
        /// receives Manv and Maphong.
        /// </summary>
        private void bcXuatDieuVe_Click(object sender, CommandEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            objFrmStatus = new PublicCLS.Forms.FrmStatus();
            if (objFrmXuatDieuVe == null || objFrmXuatDieuVe.IsDisposed)
            {
                objFrmStatus.ShowForm();//Hiện From thông báo
                objFrmXuatDieuVe = new Statistics.Forms.Diagnose.Warehouse.FrmXuatDieuVe(ClsDangNhap.NgayLV, ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsDangNhap.Taikhoan, ClsDangNhap.Manv, ClsCauHinhMay.Tenmay, ClsCauHinhMay.Madv, ClsCauHinhMay.Maphong, ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsCauHinhMay.Tendv, ClsSystemInfo.BLicense);
            }
            objFrmXuatDieuVe.MdiParent = this;
            objFrmXuatDieuVe.Show();
            objFrmXuatDieuVe.Activate();
            Cursor = Cursors.Default;
            objFrmStatus.Close();
        }

        /// <summary>
        /// Opens FrmTonKho with no configuration check. It receives the unit name Tendv but not the
        /// unit code Madv.
        /// </summary>
        private void bcTonKhoXQuang_Click(object sender, CommandEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            objFrmStatus = new PublicCLS.Forms.FrmStatus();
            if (objFrmTonKho == null || objFrmTonKho.IsDisposed)
            {
                objFrmStatus.ShowForm();//Hiện From thông báo
                objFrmTonKho = new Statistics.Forms.Diagnose.Warehouse.FrmTonKho(ClsDangNhap.NgayLV, ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, ClsCauHinhMay.Tendv, ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsSystemInfo.BLicense);
            }
            objFrmTonKho.MdiParent = this;
            objFrmTonKho.Show();
            objFrmTonKho.Activate();
            Cursor = Cursors.Default;
            objFrmStatus.Close();
        }
        /// <summary>
        /// Opens FrmNhapXuatTon with no configuration check, passing only date, period, unit name,
        /// hospital names and license.
        /// </summary>
        private void bcNhapXuatTon_Click(object sender, CommandEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            objFrmStatus = new PublicCLS.Forms.FrmStatus();
            if (objFrmNhapXuatTon == null || objFrmNhapXuatTon.IsDisposed)
            {
                objFrmStatus.ShowForm();//Hiện From thông báo
                objFrmNhapXuatTon = new Statistics.Forms.Diagnose.Warehouse.FrmNhapXuatTon(ClsDangNhap.NgayLV, ClsDangNhap.ThangKT, ClsDangNhap.NamKT,ClsCauHinhMay.Tendv, ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV,ClsSystemInfo.BLicense);
            }
            objFrmNhapXuatTon.MdiParent = this;
            objFrmNhapXuatTon.Show();
            objFrmNhapXuatTon.Activate();
            Cursor = Cursors.Default;
            objFrmStatus.Close();
        }
        /// <summary>
        /// Opens FrmTheKho with no configuration check; its arguments match FrmNhapXuatTon apart
        /// from their order.
        /// </summary>
        private void bcTheKho_Click(object sender, CommandEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            objFrmStatus = new PublicCLS.Forms.FrmStatus();
            if (objFrmTheKho == null || objFrmTheKho.IsDisposed)
            {
                objFrmStatus.ShowForm();//Hiện From thông báo
                objFrmTheKho = new Statistics.Forms.Diagnose.Warehouse.FrmTheKho(ClsDangNhap.NgayLV, ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsCauHinhMay.Tendv, ClsSystemInfo.BLicense);
            }
            objFrmTheKho.MdiParent = this;
            objFrmTheKho.Show();
            objFrmTheKho.Activate();
            Cursor = Cursors.Default;
            objFrmStatus.Close();
        }
        /// <summary>
        /// Shows FrmCatChuyenTonKho modally, owned by this window, with no wait cursor, status form
        /// or configuration check. ShowDialog blocks until the user closes the dialog.
        /// </summary>
        private void bcCatChuyenTonKho_Click(object sender, CommandEventArgs e)
        {
            if (objFrmCatChuyenTonKho == null || objFrmCatChuyenTonKho.IsDisposed)
                objFrmCatChuyenTonKho = new Utilities.Forms.Subclinical.Diagnose.FrmCatChuyenTonKho(ClsDangNhap.ThangKT,
                    ClsDangNhap.NamKT, ClsDangNhap.Taikhoan, ClsCauHinhMay.Tenmay, ClsCauHinhMay.Madv);
            // A form closed after ShowDialog is hidden rather than disposed, so the cached
            // instance and its state are reused on the next click.
            objFrmCatChuyenTonKho.ShowDialog(this);
            // Focus returns to the main window once the dialog has closed.
            Activate();
        }

        /// <summary>
        /// Opens FrmLuotChiDinhKhoa with no configuration check. The leading 0 is passed on every
        /// construction.
        /// </summary>
        private void bcLuotChiDinhTheoKhoa_Click(object sender, CommandEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            objFrmStatus = new PublicCLS.Forms.FrmStatus();
            if (objFrmLuotChiDinhKhoa == null || objFrmLuotChiDinhKhoa.IsDisposed)
            {
                objFrmStatus.ShowForm();//Hiện From thông báo
                objFrmLuotChiDinhKhoa = new Statistics.Forms.Diagnose.FrmLuotChiDinhKhoa(0, ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsDangNhap.NgayLV, ClsCauHinhMay.Tenmay, ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsCauHinhMay.Tendv, ClsDangNhap.MaBVBH, ClsSystemInfo.BLicense);
            }
            objFrmLuotChiDinhKhoa.MdiParent = this;
            objFrmLuotChiDinhKhoa.Show();
            objFrmLuotChiDinhKhoa.Activate();
            Cursor = Cursors.Default;
            objFrmStatus.Close();
        }

        /// <summary>
        /// Opens FrmLuotChiDinhBacSi with no configuration check; its arguments match the
        /// per-department report without the leading number.
        /// </summary>
        private void bcLuotChiDinhTheoBacSi_Click(object sender, CommandEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            objFrmStatus = new PublicCLS.Forms.FrmStatus();
            if (objFrmLuotChiDinhBacSi == null || objFrmLuotChiDinhBacSi.IsDisposed)
            {
                objFrmStatus.ShowForm();//Hiện From thông báo
                objFrmLuotChiDinhBacSi = new Statistics.Forms.Diagnose.FrmLuotChiDinhBacSi(ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsDangNhap.NgayLV, ClsCauHinhMay.Tenmay, ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsCauHinhMay.Tendv, ClsDangNhap.MaBVBH, ClsSystemInfo.BLicense);
            }
            objFrmLuotChiDinhBacSi.MdiParent = this;
            objFrmLuotChiDinhBacSi.Show();
            objFrmLuotChiDinhBacSi.Activate();
            Cursor = Cursors.Default;
            objFrmStatus.Close();
        }

        /// <summary>
        /// Opens FrmLuotChiDinhCLS with no configuration check. It is the only report here that
        /// also receives the account, address and phone number.
        /// </summary>
        private void bcLuotChiDinhTheoCLS_Click(object sender, CommandEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            objFrmStatus = new PublicCLS.Forms.FrmStatus();
            if (objFrmLuotChiDinhCLS == null || objFrmLuotChiDinhCLS.IsDisposed)
            {
                objFrmStatus.ShowForm();//Hiện From thông báo
                objFrmLuotChiDinhCLS = new Statistics.Forms.Diagnose.FrmLuotChiDinhCLS(ClsDangNhap.Taikhoan, ClsDangNhap.ThangKT, ClsDangNhap.NamKT, ClsDangNhap.NgayLV, ClsCauHinhMay.Tenmay, ClsSystemInfo.TenSYT, ClsSystemInfo.TenBV, ClsSystemInfo.DiaChi, ClsSystemInfo.DienThoai, ClsCauHinhMay.Tendv, ClsDangNhap.MaBVBH, ClsSystemInfo.BLicense);
            }
            objFrmLuotChiDinhCLS.MdiParent = this;
            objFrmLuotChiDinhCLS.Show();
            objFrmLuotChiDinhCLS.Activate();
            Cursor = Cursors.Default;
            objFrmStatus.Close();
        }

    }
}
