-- Cơ sở dữ liệu phân hệ Chẩn đoán hình ảnh (PostgreSQL). Chạy lại được trên cơ sở dữ liệu rỗng.
CREATE TABLE IF NOT EXISTS system (tents varchar(50), module smallint DEFAULT 0, giatri text, diengiai text, loai varchar(5) DEFAULT '0', PRIMARY KEY (tents, module));
CREATE TABLE IF NOT EXISTS nhanvien (manv varchar(20) PRIMARY KEY, holot varchar(100), ten varchar(50), taikhoan varchar(50) UNIQUE, matkhau varchar(64),
  nhom varchar(20), duockham smallint DEFAULT 0, thuchien smallint DEFAULT 0, qadmin smallint DEFAULT 0, qfull smallint DEFAULT 0,
  qnhap smallint DEFAULT 0, qxuat smallint DEFAULT 0, qxem smallint DEFAULT 1, qchinh smallint DEFAULT 0, qxoa smallint DEFAULT 0);
CREATE TABLE IF NOT EXISTS phanquyen (manv varchar(20), module varchar(30), lenh varchar(100), quyen smallint, PRIMARY KEY (manv, module, lenh));
CREATE TABLE IF NOT EXISTS donvi (madv varchar(20) PRIMARY KEY, tendv varchar(200), khocp varchar(20));
CREATE TABLE IF NOT EXISTS phong (maphong varchar(20) PRIMARY KEY, tenphong varchar(200), madv varchar(20));
CREATE TABLE IF NOT EXISTS cauhinhmay (tenmayw varchar(100), module varchar(30), madv varchar(20), maphong varchar(20), tenmay varchar(100), PRIMARY KEY (tenmayw, module));
CREATE TABLE IF NOT EXISTS lichtruc (id serial PRIMARY KEY, manv varchar(20), madv varchar(20), maphong varchar(20), holot varchar(100), ten varchar(50),
  tenmay varchar(100), module varchar(30), ngaytruc timestamp, duockham smallint, thuchien smallint, ketthuc timestamp);
CREATE TABLE IF NOT EXISTS loaicls (maloai varchar(20) PRIMARY KEY, tenloai varchar(200), diengiai text, kho varchar(20));
CREATE TABLE IF NOT EXISTS dmcls (macls varchar(20) PRIMARY KEY, tencls varchar(200), maloai varchar(20), dongia numeric(18,2) DEFAULT 0);
CREATE TABLE IF NOT EXISTS cauhinhcls (madv varchar(20), maphong varchar(20), tenmay varchar(100), maloai varchar(20), PRIMARY KEY (madv, maphong, tenmay, maloai));
CREATE TABLE IF NOT EXISTS benhly (mabl varchar(20) PRIMARY KEY, tenbl varchar(200), maloai varchar(20), folder varchar(200), mota text, ketluan text);
CREATE TABLE IF NOT EXISTS chidinhcls (id serial PRIMARY KEY, mabn varchar(20), hoten varchar(200), namsinh int, phai smallint, madv varchar(20), mabs varchar(20),
  macls varchar(20), ngaycd timestamp, soluong int DEFAULT 1, dongia numeric(18,2) DEFAULT 0, dath smallint DEFAULT 0, manvth varchar(20), tenmay varchar(100),
  madvth varchar(20), maphongth varchar(20), ngayth timestamp, mota text, ketluan text, mabl varchar(20), batthuong smallint DEFAULT 0, mabt varchar(20), divat smallint DEFAULT 0);
CREATE TABLE IF NOT EXISTS pshinhanh (id serial PRIMARY KEY, idcd int, tenfile varchar(500));
CREATE TABLE IF NOT EXISTS motabenhly (mamt varchar(20) PRIMARY KEY, tenmt varchar(200), mabl varchar(20), noidung text, ketluan text, tmh smallint DEFAULT 0);
CREATE TABLE IF NOT EXISTS psmotabenhly (id serial PRIMARY KEY, idcd int,
  mamt varchar(20) CONSTRAINT psmotabenhly_mamt_fkey REFERENCES motabenhly, macls varchar(20) CONSTRAINT psmotabenhly_macls_fkey REFERENCES dmcls);
CREATE TABLE IF NOT EXISTS chitietmtbl (id serial PRIMARY KEY, mamt varchar(20), stt int, noidung text);
CREATE TABLE IF NOT EXISTS batthuong (mabt varchar(20) PRIMARY KEY, tenbt varchar(200), madv varchar(20));
CREATE TABLE IF NOT EXISTS danhgia (madg varchar(20) PRIMARY KEY, tendg varchar(200));
CREATE TABLE IF NOT EXISTS cauhinhxq (id serial PRIMARY KEY, loai smallint, ma varchar(20), ten varchar(200), giatri text);
CREATE TABLE IF NOT EXISTS phimmacdinh (macls varchar(20), maphim varchar(20), soluong numeric(18,2) DEFAULT 1, PRIMARY KEY (macls, maphim));
CREATE TABLE IF NOT EXISTS dmkhoql (kho varchar(20), khoql varchar(20), diengiai varchar(200), PRIMARY KEY (kho, khoql));
CREATE TABLE IF NOT EXISTS nhapxuat (id serial PRIMARY KEY, loai char(1), ngay date, maphim varchar(50), tenphim varchar(200), dvt varchar(20),
  soluong numeric(18,2), madv varchar(20), taikhoan varchar(50));
CREATE TABLE IF NOT EXISTS sudungphim (id serial PRIMARY KEY, idcd int, macls varchar(20), maphim varchar(50), soluong numeric(18,2), ngay timestamp, loai varchar(5));
CREATE TABLE IF NOT EXISTS tonkho (thang int, nam int, maphim varchar(50), tenphim varchar(200), dvt varchar(20), soluong numeric(18,2), PRIMARY KEY (thang, nam, maphim));
CREATE TABLE IF NOT EXISTS dutru (id serial PRIMARY KEY, madv varchar(20), kho varchar(20), thang int, nam int, ngay date, mavt varchar(50), tenvt varchar(200),
  dvt varchar(20), soluong numeric(18,2), taikhoan varchar(50));
CREATE TABLE IF NOT EXISTS nhatky (id serial PRIMARY KEY, ngay timestamp DEFAULT now(), module varchar(10), taikhoan varchar(50), tenmay varchar(100), noidung text);

INSERT INTO loaicls (maloai, tenloai) VALUES ('XQ', 'X-Quang'), ('XQKTS', 'X-Quang kỹ thuật số'), ('CCT', 'Chụp CT'), ('DT', 'Điện tim'), ('DN', 'Điện não'), ('CN', 'Chức năng hô hấp')
  ON CONFLICT DO NOTHING;
INSERT INTO dmkhoql (kho, khoql, diengiai) VALUES ('03', 'XQ', 'Kho phim X-Quang') ON CONFLICT DO NOTHING;
-- Tài khoản quản trị: admin / admin (đổi mật khẩu sau khi cài đặt).
INSERT INTO nhanvien (manv, holot, ten, taikhoan, matkhau, nhom, duockham, thuchien, qadmin, qfull)
  VALUES ('ADMIN', 'Quản trị', 'Hệ thống', 'admin', md5('admin'), 'ADMIN', 1, 1, 1, 1) ON CONFLICT DO NOTHING;
