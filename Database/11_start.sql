-- Start-up: departments, login accounts (FENRIDOR.clsTAIKHOANDANGNHAP, spSYSDB_TAIKHOANDANGNHAP_*),
-- the views Global.GetFullThongTinOfUser reads, branch rights, the function catalogue and user rights
-- (funcKiemTraPhanQuyen), the login info of Common.GetInfo_byUser; setup rows: the head-office branch,
-- one department, the administrator account "Admin" (password "admin") with every function.

CREATE TABLE dm_bophan (
  mabp varchar(10) PRIMARY KEY,
  tenbophan varchar(100) NOT NULL,
  machinhanh varchar(2),
  modulid varchar(10),
  tinhtrangsudung boolean NOT NULL DEFAULT true,
  ps boolean NOT NULL DEFAULT true,
  id serial UNIQUE
);

-- Passwords are stored as Global.getMd5Hash(password) (frmLogin3 checks them with Global.verifyMd5Hash).
CREATE TABLE taikhoandangnhap (
  stendangnhap varchar(20) PRIMARY KEY,
  smatkhau varchar(50),
  stendaydu varchar(50),
  smabophan varchar(10),
  smachucvu varchar(2),
  dangaytaoaccount timestamp,
  btinhtrangtontai boolean NOT NULL DEFAULT true,
  byloaiquyen tinyint,
  byloai tinyint NOT NULL DEFAULT 0,
  dangaysinh timestamp NOT NULL,
  bygioitinh tinyint NOT NULL DEFAULT 0,
  semail varchar(50),
  sdienthoai varchar(20),
  smanhanvien varchar(50),
  sghichu varchar(200)
);

CREATE FUNCTION spsysdb_taikhoandangnhap_insert(stendangnhap text, smatkhau text, stendaydu text, smabophan text,
  smachucvu text, dangaytaoaccount timestamp, btinhtrangtontai boolean, byloaiquyen tinyint, byloai tinyint,
  dangaysinh timestamp, bygioitinh tinyint, semail text, sdienthoai text, smanhanvien text, sghichu text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO taikhoandangnhap VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15);
END $$;

CREATE FUNCTION spsysdb_taikhoandangnhap_update(stendangnhap text, smatkhau text, stendaydu text, smabophan text,
  smachucvu text, dangaytaoaccount timestamp, btinhtrangtontai boolean, byloaiquyen tinyint, byloai tinyint,
  dangaysinh timestamp, bygioitinh tinyint, semail text, sdienthoai text, smanhanvien text, sghichu text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  UPDATE taikhoandangnhap t SET smatkhau = $2, stendaydu = $3, smabophan = $4, smachucvu = $5, dangaytaoaccount = $6,
    btinhtrangtontai = $7, byloaiquyen = $8, byloai = $9, dangaysinh = $10, bygioitinh = $11, semail = $12,
    sdienthoai = $13, smanhanvien = $14, sghichu = $15
  WHERE lower(t.stendangnhap) = lower($1);
END $$;

-- The class sends no key (only @iErrorCode); a key given by a caller deletes that account.
CREATE FUNCTION spsysdb_taikhoandangnhap_delete(stendangnhap text DEFAULT NULL) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM taikhoandangnhap t WHERE lower(t.stendangnhap) = lower($1);
END $$;

CREATE FUNCTION spsysdb_taikhoandangnhap_selectone(stendangnhap text) RETURNS SETOF taikhoandangnhap
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM taikhoandangnhap t WHERE lower(t.stendangnhap) = lower($1);
END $$;

CREATE FUNCTION spsysdb_taikhoandangnhap_selectall() RETURNS SETOF taikhoandangnhap
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM taikhoandangnhap t ORDER BY t.stendangnhap;
END $$;

-- Read by the text query of Global.GetFullThongTinOfUser (user groups by byLoaiQuyen).
CREATE TABLE dm_nhom_nguoi_dung (idm_nnd tinyint PRIMARY KEY, tennhom varchar(50) NOT NULL);

CREATE VIEW dm_nguoi_dung AS
  SELECT coalesce(t.byloaiquyen, 0)::tinyint AS idm_nnd, t.stendangnhap AS tendangnhap, t.stendaydu AS honvaten,
    t.smanhanvien AS manhanvien, b.machinhanh AS madv, c.stenchinhanh AS tenchinhanh, b.tenbophan AS tenbp,
    t.smachucvu AS machucvu, NULL::varchar(10) AS maloaihinhthucxl
  FROM taikhoandangnhap t LEFT JOIN dm_bophan b ON b.mabp = t.smabophan LEFT JOIN dm_chinhanh c ON c.smachinhanh = b.machinhanh
  WHERE t.btinhtrangtontai;

-- Branches a login may work on (FENRIDOR/SyneRel clsPhanQuyen_ChiNhanh); loai 1 = the default branch.
CREATE TABLE phanquyen_chinhanh (
  tendangnhap varchar(50) NOT NULL,
  machinhanh varchar(2) NOT NULL,
  loai tinyint,
  PRIMARY KEY (tendangnhap, machinhanh)
);

CREATE FUNCTION sprocphanquyen_chinhanhselect_by_tendangnhap(tendangnhap text) RETURNS SETOF phanquyen_chinhanh
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM phanquyen_chinhanh p WHERE lower(p.tendangnhap) = lower($1) ORDER BY p.machinhanh;
END $$;

CREATE FUNCTION spchinhanhduocphanquyen_dg(manhanvien text) RETURNS TABLE(machinhanh varchar, tenchinhanh varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.smachinhanh, c.stenchinhanh FROM phanquyen_chinhanh p JOIN dm_chinhanh c ON c.smachinhanh = p.machinhanh
    WHERE lower(p.tendangnhap) = lower($1) ORDER BY c.istt, c.smachinhanh;
END $$;

CREATE FUNCTION spchinhanhduocphanquyen(manhanvien text) RETURNS TABLE(machinhanh varchar, tenchinhanh varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM spchinhanhduocphanquyen_dg($1);
END $$;

-- Branches in use, for the branch pickers (Classes.clsDM_ChiNhanh_Append.DanhSach).
CREATE FUNCTION pr_dm_chinhanh_danhsach() RETURNS TABLE(machinhanh varchar, tenchinhanh varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.smachinhanh, c.stenchinhanh FROM dm_chinhanh c WHERE c.btinhtrangsudung AND c.btinhtrangtontai
    ORDER BY c.istt, c.smachinhanh;
END $$;

-- Login info of Common.GetInfo_byUser: the account's department and its branch.
CREATE FUNCTION pr_hethong_get_thongtin_wuser_dg(stendangnhap text)
  RETURNS TABLE(machinhanh varchar, tenchinhanh varchar, mabophan varchar, tenbophan varchar, hoten varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT n.madv, n.tenchinhanh, t.smabophan, n.tenbp, n.honvaten
    FROM dm_nguoi_dung n JOIN taikhoandangnhap t ON t.stendangnhap = n.tendangnhap WHERE lower(n.tendangnhap) = lower($1);
END $$;

-- Units of time (Common.GetDVT_TheoThoiGian).
CREATE TABLE dm_dvt_thoigian (id int PRIMARY KEY, tendvt varchar(20) NOT NULL);

CREATE FUNCTION pr_hethong_get_danhsachdvt_thoigian() RETURNS SETOF dm_dvt_thoigian
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM dm_dvt_thoigian ORDER BY id;
END $$;

-- Function catalogue (clsPQ_ChucNang) and the functions granted to each login (clsPQ_PhanQuyen.maNhanVien holds
-- the login name, as ComponentAppend.KiemTraChucNang passes Global.glbUName).
CREATE TABLE pq_chucnang (
  id int PRIMARY KEY,
  idcapcha int,
  tenchucnang varchar(100) NOT NULL,
  level int NOT NULL DEFAULT 1,
  mota varchar(200)
);

CREATE TABLE pq_phanquyen (
  idchucnang int NOT NULL,
  manhanvien varchar(50) NOT NULL,
  ghichu varchar(100),
  PRIMARY KEY (idchucnang, manhanvien)
);

CREATE FUNCTION funckiemtraphanquyen(manhanvien text, idchucnang int) RETURNS boolean
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN EXISTS (SELECT 1 FROM pq_phanquyen p WHERE p.idchucnang = $2 AND lower(p.manhanvien) = lower($1));
END $$;

-- Setup rows.
INSERT INTO dm_chinhanh(smachinhanh, stenchinhanh, bloaichinhanh, istt) VALUES ('01', 'Công ty', true, 1);
INSERT INTO dm_bophan(mabp, tenbophan, machinhanh) VALUES ('0101', 'Phòng quản trị', '01');
INSERT INTO dm_nhom_nguoi_dung VALUES (0, 'Người dùng'), (1, 'Quản trị');
INSERT INTO taikhoandangnhap(stendangnhap, smatkhau, stendaydu, smabophan, dangaytaoaccount, byloaiquyen, dangaysinh)
  VALUES ('Admin', md5('admin'), 'Quản trị hệ thống', '0101', localtimestamp, 1, '2000-01-01');
INSERT INTO phanquyen_chinhanh VALUES ('Admin', '01', 1);
INSERT INTO dm_dvt_thoigian VALUES (1, 'Giờ'), (2, 'Ngày'), (3, 'Tháng'), (4, 'Năm');
INSERT INTO pq_chucnang(id, idcapcha, tenchucnang, level) VALUES
  (8, NULL, 'Cân đối', 1), (10, NULL, 'Báo giá', 1), (13, NULL, 'Bảo dưỡng', 1), (14, NULL, 'Sửa chữa', 1),
  (347, NULL, 'Thông tin vị trí', 1), (352, NULL, 'Phân loại tài sản', 1), (393, NULL, 'Tài khoản phân quyền', 1),
  (394, NULL, 'Thông tin chung', 1), (401, NULL, 'Thẻ tài sản', 1), (402, NULL, 'Quản lý kho', 1), (409, NULL, 'Đơn hàng', 1),
  (11, 409, 'Đơn hàng - Tạo, sửa', 2), (12, 409, 'Đơn hàng - Xóa', 2),
  (60, 409, 'Hạn mức CP phụ tùng - Tạo', 2), (61, 409, 'Hạn mức CP phụ tùng - Sửa', 2), (62, 409, 'Hạn mức CP phụ tùng - Xóa', 2),
  (266, 409, 'Hạn mức CP phụ tùng - Cập nhật doanh số', 2),
  (407, 409, 'Tờ trình - Thêm, sửa', 2), (408, 409, 'Tờ trình - Xóa', 2),
  (50, 10, 'Gói thầu - Tạo', 2), (51, 10, 'Gói thầu - Sửa', 2), (52, 10, 'Gói thầu - Xóa', 2), (53, 10, 'Gói thầu - Tiền lương', 2),
  (239, 10, 'Hồ sơ dự thầu - Thêm', 2), (240, 10, 'Hồ sơ dự thầu - Sửa', 2), (241, 10, 'Hồ sơ dự thầu - Xóa', 2),
  (242, 10, 'Hồ sơ dự thầu - Báo giá', 2), (243, 10, 'Hồ sơ dự thầu - Lựa chọn', 2),
  (103, 402, 'Kiểm kê - Thêm', 2), (104, 402, 'Kiểm kê - Sửa', 2), (105, 402, 'Kiểm kê - Xóa', 2),
  (106, 402, 'Kiểm kê - Chốt số', 2), (107, 402, 'Kiểm kê - Kiểm kê', 2),
  (399, 402, 'List hàng về - Thêm, cập nhật', 2), (400, 402, 'List hàng về - Xóa', 2),
  (345, 347, 'Vị trí - Thêm, cập nhật', 2), (346, 347, 'Vị trí - Xóa', 2),
  (353, 394, 'Khách hàng - Cập nhật', 2), (354, 394, 'Khách hàng - Xóa', 2),
  (364, 393, 'Phân quyền chức vụ - Lưu', 2);
INSERT INTO pq_phanquyen(idchucnang, manhanvien) SELECT id, 'Admin' FROM pq_chucnang;

-- ===== Overview tab (frmDashboard2) and its branch tiles (ucDashboardItem1) =====
-- Asset type of a card: dm_chungloaits -> dm_nhomtaisan.id_loaitaisan (setup: 3 machines, 5 spare parts, 9 other
-- supplies, 10 tools). Counts and values come from the cards, stock, orders and receipts/issues of the other files.
CREATE FUNCTION start_loaits(idchungloai int) RETURNS int LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN (SELECT n.id_loaitaisan FROM dm_chungloaits c JOIN dm_nhomtaisan n ON n.id_nhomtaisan = c.id_nhomtaisan
    WHERE c.id_chungloaits = $1);
END $$;

-- The eight headline tiles, in tile order: cards, spare parts, tools, orders, receipts, issues, maintenance, repairs.
CREATE FUNCTION pr_baocao_soluong_tongquan() RETURNS TABLE(stt int, soluong bigint) LANGUAGE plpgsql STABLE AS $$
DECLARE v_bd bigint := 0; v_sc bigint := 0;
BEGIN
  IF to_regclass('bd_lichbaoduong_chitiet') IS NOT NULL THEN
    SELECT count(*) INTO v_bd FROM bd_lichbaoduong_chitiet c WHERE c.thoigianhoanthanh IS NOT NULL;
  END IF;
  IF to_regclass('sc_yeucau') IS NOT NULL THEN SELECT count(*) INTO v_sc FROM sc_yeucau; END IF;
  RETURN QUERY VALUES
    (1, (SELECT count(*) FROM taisan t WHERE t.tontai AND NOT t.ccdc AND start_loaits(t.id_chungloaits) = 3)),
    (2, (SELECT coalesce(sum(k.soluong), 0)::bigint FROM kho_taisan k WHERE start_loaits(k.id_chungloaits) IN (5, 9))),
    (3, (SELECT coalesce(sum(k.soluong), 0)::bigint FROM kho_taisan k WHERE start_loaits(k.id_chungloaits) = 10)
        + (SELECT count(*) FROM taisan t WHERE t.tontai AND t.ccdc)),
    (4, (SELECT count(*) FROM dondathang d WHERE d.tontai)),
    (5, (SELECT count(*) FROM phieunhap p WHERE p.tontai)),
    (6, (SELECT count(*) FROM phieuxuat p WHERE p.tontai)),
    (7, v_bd), (8, v_sc);
END $$;

-- Machine cards per branch: managed by it (machinhanh_ql) or in use there (machinhanh_tt).
CREATE FUNCTION start_thetaisan_chinhanh(p_sudung boolean) RETURNS TABLE(tenchinhanh varchar, soluong bigint)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.stenchinhanh, count(t.id_taisan) FROM dm_chinhanh c
    LEFT JOIN taisan t ON t.tontai AND NOT t.ccdc AND start_loaits(t.id_chungloaits) = 3
      AND (CASE WHEN p_sudung THEN t.machinhanh_tt ELSE t.machinhanh_ql END) = c.smachinhanh
    WHERE c.btinhtrangsudung AND c.btinhtrangtontai GROUP BY c.smachinhanh, c.stenchinhanh, c.istt ORDER BY c.istt, c.smachinhanh;
END $$;
CREATE FUNCTION rptsoluongthetaisanquanly() RETURNS TABLE(tenchinhanh varchar, soluong bigint) LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM start_thetaisan_chinhanh(false); END $$;
CREATE FUNCTION rptsoluongthetaisansudung() RETURNS TABLE(tenchinhanh varchar, soluong bigint) LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM start_thetaisan_chinhanh(true); END $$;

-- Ordered value (million VND) of one asset type per order line, for a branch ('' or NULL = all) through the proposal
-- (tờ trình) the line came from.
CREATE FUNCTION start_giatrimua(p_machinhanh text, p_loai int)
  RETURNS TABLE(ngay timestamp, giatri double precision) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT d.ngaydathang, coalesce(ct.soluong, 0) * coalesce(ct.dongia, 0) / 1e6
    FROM dondathang d JOIN dondathang_chitiet ct ON ct.id_dondathang = d.id_dondathang
    LEFT JOIN totrinh_chitiet tc ON tc.id = ct.id_totrinhct LEFT JOIN totrinh tt ON tt.id_totrinh = tc.id_totrinh
    WHERE d.tontai AND d.id_loaitaisan = p_loai AND (coalesce(p_machinhanh, '') = '' OR tt.machinhanh_gui = p_machinhanh);
END $$;

-- Machines bought per year over the last five years.
CREATE FUNCTION rptgiatrimuammtb(machinhanh text) RETURNS TABLE(nam int, giatri int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT y::int, round(coalesce((SELECT sum(g.giatri) FROM start_giatrimua($1, 3) g
      WHERE extract(year FROM g.ngay) = y), 0))::int
    FROM generate_series(extract(year FROM localtimestamp)::int - 4, extract(year FROM localtimestamp)::int) y;
END $$;

-- Spare parts (and other supplies) bought per month of this year.
CREATE FUNCTION rptgiatrimuaphutung(machinhanh text) RETURNS TABLE(thang int, giatri int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT m::int, round(coalesce((SELECT sum(g.giatri) FROM (SELECT * FROM start_giatrimua($1, 5)
      UNION ALL SELECT * FROM start_giatrimua($1, 9)) g
      WHERE date_trunc('month', g.ngay) = make_date(extract(year FROM localtimestamp)::int, m, 1)), 0))::int
    FROM generate_series(1, 12) m;
END $$;

-- Maintenance finished (bd_lichbaoduong_chitiet.thoigianhoanthanh) per month of this year, on the machines used by a branch ('' = all).
CREATE FUNCTION rptsoluongbaoduongtheothang(machinhanh text) RETURNS TABLE(thang int, soluong bigint) LANGUAGE plpgsql STABLE AS $$
BEGIN
  IF to_regclass('bd_lichbaoduong_chitiet') IS NULL THEN
    RETURN QUERY SELECT m::int, 0::bigint FROM generate_series(1, 12) m; RETURN;
  END IF;
  RETURN QUERY SELECT m::int, (SELECT count(*) FROM bd_lichbaoduong_chitiet c JOIN taisan t ON t.id_taisan = c.id_taisan
      WHERE (coalesce($1, '') = '' OR t.machinhanh_tt = $1)
        AND date_trunc('month', c.thoigianhoanthanh) = make_date(extract(year FROM localtimestamp)::int, m, 1))
    FROM generate_series(1, 12) m;
END $$;

-- Repair requests (sc_yeucau.thoigianyeucau) per month of this year, of a branch ('' = all).
CREATE FUNCTION rptsoluongsuachuatheothang(machinhanh text) RETURNS TABLE(thang int, soluong bigint) LANGUAGE plpgsql STABLE AS $$
BEGIN
  IF to_regclass('sc_yeucau') IS NULL THEN
    RETURN QUERY SELECT m::int, 0::bigint FROM generate_series(1, 12) m; RETURN;
  END IF;
  RETURN QUERY SELECT m::int, (SELECT count(*) FROM sc_yeucau y WHERE (coalesce($1, '') = '' OR y.machinhanh = $1)
        AND date_trunc('month', y.thoigianyeucau) = make_date(extract(year FROM localtimestamp)::int, m, 1))
    FROM generate_series(1, 12) m;
END $$;

-- Quantities received in a year: bought (40), rented (41) and borrowed (42) from outside.
CREATE FUNCTION rpttyle_muathuemuon(nam int) RETURNS TABLE(tenloai varchar, soluong bigint) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT l.ten::varchar, coalesce((SELECT sum(ct.soluong) FROM phieunhap p JOIN phieunhap_chitiet ct ON ct.id_phieunhap = p.id_phieunhap
      WHERE p.tontai AND p.iddmloaiphieunhap = l.id AND extract(year FROM p.ngaynhap) = $1), 0)::bigint
    FROM (VALUES (40, 'Mua mới', 1), (41, 'Thuê', 2), (42, 'Mượn', 3)) l(id, ten, stt) ORDER BY l.stt;
END $$;

-- A branch tile of ucDashboard1: machine cards managed by a branch ('' = all) of a kind, type and group (0 = all),
-- the total and the count per condition.
CREATE FUNCTION pr_tongquanmmtb(idchungloai int, machinhanh text, idloaits int, idnhomts int)
  RETURNS TABLE(noidung varchar, soluong bigint) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY WITH the AS (SELECT t.iddmtinhtrang FROM taisan t JOIN dm_chungloaits c ON c.id_chungloaits = t.id_chungloaits
      JOIN dm_nhomtaisan n ON n.id_nhomtaisan = c.id_nhomtaisan
      WHERE t.tontai AND ($1 = 0 OR c.id_chungloaits = $1) AND (coalesce($2, '') = '' OR t.machinhanh_ql = $2)
        AND ($3 = 0 OR n.id_loaitaisan = $3) AND ($4 = 0 OR n.id_nhomtaisan = $4))
    SELECT 'Tổng số'::varchar, count(*) FROM the
    UNION ALL (SELECT coalesce(d.tendanhmuc, 'Chưa rõ')::varchar, count(*) FROM the LEFT JOIN danhmucchung d ON d.id = the.iddmtinhtrang
      GROUP BY d.tendanhmuc ORDER BY 1);
END $$;

-- Condition pie of ucDashboard1: share of the live cards of an asset type (0 = all) in good and in broken condition
-- (the condition name says "hỏng"); no row when there is no card.
CREATE FUNCTION pr_bieudotinhtrangtaisan(idloaits int) RETURNS TABLE(tyle_tot double precision, tyle_hong double precision)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT round(100.0 * count(*) FILTER (WHERE coalesce(d.tendanhmuc, '') NOT ILIKE '%hỏng%') / count(*), 2)::double precision,
      round(100.0 * count(*) FILTER (WHERE d.tendanhmuc ILIKE '%hỏng%') / count(*), 2)::double precision
    FROM taisan t JOIN dm_chungloaits c ON c.id_chungloaits = t.id_chungloaits JOIN dm_nhomtaisan n ON n.id_nhomtaisan = c.id_nhomtaisan
    LEFT JOIN danhmucchung d ON d.id = t.iddmtinhtrang
    WHERE t.tontai AND ($1 = 0 OR n.id_loaitaisan = $1) HAVING count(*) > 0;
END $$;

-- Maintenance pie of ucDashboard1 for a period: share of the live cards of an asset type (0 = all) whose planned
-- maintenance in the period is done, overdue (planned before today, not done), due (planned from today on), and the rest.
CREATE FUNCTION pr_bieudobaoduongtaisan(tungay timestamp, denngay timestamp, idloaits int)
  RETURNS TABLE(tyle_dabd double precision, tyle_quahan double precision, tyle_denhan double precision, tyle_conlai double precision)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY WITH the AS (
      SELECT t.id_taisan, (SELECT CASE WHEN bool_or(b.thoigianhoanthanh IS NOT NULL) THEN 'da'
            WHEN min(b.ngaykehoach) < current_date THEN 'qua' WHEN count(*) > 0 THEN 'den' END
          FROM bd_lichbaoduong_chitiet b WHERE b.id_taisan = t.id_taisan AND b.ngaykehoach::date BETWEEN $1::date AND $2::date) AS tt
      FROM taisan t JOIN dm_chungloaits c ON c.id_chungloaits = t.id_chungloaits JOIN dm_nhomtaisan n ON n.id_nhomtaisan = c.id_nhomtaisan
      WHERE t.tontai AND ($3 = 0 OR n.id_loaitaisan = $3))
    SELECT round(100.0 * count(*) FILTER (WHERE tt = 'da') / count(*), 2)::double precision,
      round(100.0 * count(*) FILTER (WHERE tt = 'qua') / count(*), 2)::double precision,
      round(100.0 * count(*) FILTER (WHERE tt = 'den') / count(*), 2)::double precision,
      round(100.0 * count(*) FILTER (WHERE tt IS NULL) / count(*), 2)::double precision
    FROM the HAVING count(*) > 0;
END $$;
