-- System: FENRIDOR issue slips with multi-level approval (frmPXD_PhieuXuat*, clsPXD_*), MAC addresses
-- per login (frmTK_MACAddress), notification types and subscriptions (frmUsersNotification), branch rights per
-- login (frmPhanQuyen_ChiNhanh), the user guide (clsBHD_*), functions and warehouses per user, password change/reset.
-- Accounts (taikhoandangnhap), branch rights (phanquyen_chinhanh) and user rights (pq_phanquyen) are 11_start.sql's.

-- Accounts with their department (pr_USER_SELECT_FullThongTinNhanVien: the account grids of the FENRIDOR screens).
CREATE FUNCTION pr_user_select_fullthongtinnhanvien()
  RETURNS TABLE(stendangnhap varchar, stendaydu varchar, smabophan varchar, stenbophan varchar, smachinhanh varchar,
    smachucvu varchar, smanhanvien varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT t.stendangnhap, t.stendaydu, t.smabophan, b.tenbophan, b.machinhanh, t.smachucvu, t.smanhanvien
    FROM taikhoandangnhap t LEFT JOIN dm_bophan b ON b.mabp = t.smabophan WHERE t.btinhtrangtontai ORDER BY t.stendangnhap;
END $$;

-- Password change and reset (SyneRel.clsTaiKhoan); the screens send Global.getMd5Hash of the password.
CREATE FUNCTION sptaikhoan_chitiet(tendangnhap text)
  RETURNS TABLE(stendangnhap varchar, stendaydu varchar, smatkhau varchar, smabophan varchar, smachucvu varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT t.stendangnhap, t.stendaydu, t.smatkhau, t.smabophan, t.smachucvu
    FROM taikhoandangnhap t WHERE lower(t.stendangnhap) = lower($1);
END $$;

CREATE FUNCTION sptaikhoan_doimatkhau(tendangnhap text, matkhaumoi text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  UPDATE taikhoandangnhap t SET smatkhau = $2 WHERE lower(t.stendangnhap) = lower($1);
  IF NOT FOUND THEN RAISE EXCEPTION 'Không có tài khoản %', $1; END IF;
END $$;

-- Branch rights per login (FENRIDOR.clsPhanQuyen_ChiNhanh; the table is 11_start.sql's). Its rows are read as
-- sMaChiNhanh/byLoai (frmPhanQuyen_ChiNhanh) and MADV (Global.isCoQuyenDonVi).
ALTER TABLE phanquyen_chinhanh ADD COLUMN IF NOT EXISTS smachinhanh varchar(2) GENERATED ALWAYS AS (machinhanh) STORED,
  ADD COLUMN IF NOT EXISTS byloai smallint GENERATED ALWAYS AS (loai) STORED,
  ADD COLUMN IF NOT EXISTS madv varchar(2) GENERATED ALWAYS AS (machinhanh) STORED;

CREATE FUNCTION spu_machinhanh_select(byloai tinyint) RETURNS TABLE(smachinhanh varchar, stenchinhanh varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.smachinhanh, c.stenchinhanh FROM dm_chinhanh c WHERE c.btinhtrangtontai ORDER BY c.istt, c.smachinhanh;
END $$;

CREATE FUNCTION sprocphanquyen_chinhanhdelete_tendangnhap(tendangnhap text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM phanquyen_chinhanh p WHERE lower(p.tendangnhap) = lower($1);
END $$;

CREATE FUNCTION sprocphanquyen_chinhanhinsert(tendangnhap text, machinhanh text, loai tinyint) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO phanquyen_chinhanh(tendangnhap, machinhanh, loai) VALUES ($1, $2, $3);
END $$;

-- Functions per user (SyneRel.clsPQ_PhanQuyen; pq_phanquyen.manhanvien holds the login name).
CREATE FUNCTION pr_getdaphanquyen_chucnang_byuser(smanhanvien text, ierrorcode int DEFAULT 0) RETURNS TABLE(id int, tenchucnang varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.id, c.tenchucnang FROM pq_phanquyen p JOIN pq_chucnang c ON c.id = p.idchucnang
    WHERE lower(p.manhanvien) = lower($1) ORDER BY c.id;
END $$;

CREATE FUNCTION pr_pq_phanquyen_them(iidchucnang int, smanhanvien text, sghichu text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO pq_phanquyen(idchucnang, manhanvien, ghichu) VALUES ($1, $2, $3) ON CONFLICT DO NOTHING;
END $$;

-- Warehouses per user (SyneRel.clsPQ_QuanLyKho): who manages each warehouse and who is its keeper.
CREATE TABLE pq_quanlykho (
  idkho int NOT NULL,
  manhanvien varchar(50) NOT NULL,
  chucdanh varchar(50),
  isthukho boolean,
  PRIMARY KEY (idkho, manhanvien)
);

CREATE FUNCTION pr_pq_quanlykho_insert(iidkho int, smanhanvien text, schucdanh text, bisthukho boolean) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO pq_quanlykho VALUES ($1, $2, $3, $4) ON CONFLICT (idkho, manhanvien) DO UPDATE SET chucdanh = $3, isthukho = $4;
END $$;

CREATE FUNCTION pr_pq_quanlykho_delete(iidkho int, smanhanvien text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM pq_quanlykho q WHERE q.idkho = $1 AND lower(q.manhanvien) = lower($2);
END $$;

CREATE FUNCTION pr_pq_quanlykho_selectallwidkhologic(iidkho int)
  RETURNS TABLE(idkho int, manhanvien varchar, chucdanh varchar, isthukho boolean, stendaydu varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT q.idkho, q.manhanvien, q.chucdanh, q.isthukho, t.stendaydu
    FROM pq_quanlykho q LEFT JOIN taikhoandangnhap t ON lower(t.stendangnhap) = lower(q.manhanvien)
    WHERE q.idkho = $1 ORDER BY q.manhanvien;
END $$;

-- MAC addresses per login (FENRIDOR.clsTK_MACAddress); a removed address keeps its row with btontai false.
CREATE TABLE tk_macaddress (
  iid_macaddress serial PRIMARY KEY,
  stendangnhap varchar(50) NOT NULL,
  smac_address varchar(30) NOT NULL,
  scomputername varchar(100) NOT NULL DEFAULT '',
  scomputersn varchar(100),
  bsudung boolean NOT NULL DEFAULT true,
  btontai boolean NOT NULL DEFAULT true
);

CREATE FUNCTION sptk_macaddress_insert(stendangnhap text, smac_address text, scomputername text, scomputersn text,
  bsudung boolean, btontai boolean, OUT iid_macaddress int)
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO tk_macaddress(stendangnhap, smac_address, scomputername, scomputersn, bsudung, btontai)
    VALUES ($1, $2, coalesce($3, ''), $4, coalesce($5, true), coalesce($6, true)) RETURNING tk_macaddress.iid_macaddress INTO iid_macaddress;
END $$;

CREATE FUNCTION sptk_macaddress_update(iid_macaddress int, stendangnhap text, smac_address text, scomputername text,
  scomputersn text, bsudung boolean, btontai boolean) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  UPDATE tk_macaddress m SET stendangnhap = $2, smac_address = $3, scomputername = coalesce($4, ''), scomputersn = $5,
    bsudung = coalesce($6, true), btontai = coalesce($7, true) WHERE m.iid_macaddress = $1;
END $$;

CREATE FUNCTION sptk_macaddress_selectone(iid_macaddress int) RETURNS SETOF tk_macaddress
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM tk_macaddress m WHERE m.iid_macaddress = $1;
END $$;

CREATE FUNCTION sptk_macaddress_select_wtendangnhap(stendangnhap text) RETURNS SETOF tk_macaddress
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM tk_macaddress m WHERE lower(m.stendangnhap) = lower($1) AND m.btontai ORDER BY m.iid_macaddress;
END $$;

CREATE FUNCTION sptk_macaddress_select_countmac() RETURNS TABLE(stendangnhap varchar, isoluongmac int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT m.stendangnhap, count(*)::int FROM tk_macaddress m WHERE m.btontai GROUP BY m.stendangnhap;
END $$;

-- Notification types (ids of HeThong.Utils.NotificationsManager.NotificationType) and who receives each.
CREATE TABLE dm_notificationtype (
  inotificationtypeid int PRIMARY KEY,
  snotificationtypename varchar(50) NOT NULL
);

CREATE TABLE taikhoandangnhap_notifications (
  stendangnhap varchar(50) NOT NULL,
  inotificationtypeid int NOT NULL,
  bnhanthongbao boolean NOT NULL DEFAULT false,
  bkhongnhan boolean NOT NULL DEFAULT false,
  PRIMARY KEY (stendangnhap, inotificationtypeid)
);

CREATE FUNCTION usp_dm_notificationtype_selall() RETURNS SETOF dm_notificationtype
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM dm_notificationtype ORDER BY inotificationtypeid;
END $$;

CREATE FUNCTION sptaikhoandangnhap_notifications_deletewtendangnhaplogic(stendangnhap text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM taikhoandangnhap_notifications n WHERE lower(n.stendangnhap) = lower($1);
END $$;

CREATE FUNCTION sptaikhoandangnhap_notifications_insert(stendangnhap text, inotificationtypeid int, bnhanthongbao boolean,
  bkhongnhan boolean) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO taikhoandangnhap_notifications VALUES ($1, $2, coalesce($3, false), coalesce($4, false));
END $$;

CREATE FUNCTION sptaikhoandangnhap_notifications_select_wtendangnhap(stendangnhap text)
  RETURNS SETOF taikhoandangnhap_notifications
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM taikhoandangnhap_notifications n WHERE lower(n.stendangnhap) = lower($1);
END $$;

-- Issue slips ("phiếu xuất đen"): slip types and their approval levels (clsPXD_DM_LoaiPhieuXuat*, whose procedure
-- names are hidden), slips, lines and the approval given at each level (bystt_pheduyet 1..5 = PheDuyet_1..5).
CREATE TABLE pxd_dm_loaiphieuxuat (
  iid_loaiphieuxuat tinyint PRIMARY KEY,
  stenloaiphieuxuat varchar(100) NOT NULL,
  smact varchar(20)
);

CREATE TABLE pxd_dm_loaiphieuxuat_pheduyet (
  iid_loaiphieuxuat tinyint NOT NULL,
  smaphancap varchar(20) NOT NULL,
  smachucvu varchar(2) NOT NULL,
  PRIMARY KEY (iid_loaiphieuxuat, smaphancap, smachucvu)
);

CREATE TABLE pxd_phieuxuat (
  iid_phieuxuat serial PRIMARY KEY,
  byid_loaiphieuxuat tinyint NOT NULL,
  ssophieuxuat varchar(20) NOT NULL,
  dangayxuat timestamp NOT NULL,
  smachinhanh varchar(2) NOT NULL,
  snguoinhanhang varchar(100), sdiachi_bophan varchar(100), slydoxuat varchar(255), sxuattaikho varchar(50),
  sdiadiem varchar(100), ssoxe varchar(30), sghichu varchar(250),
  stendangnhap_lap varchar(50) NOT NULL, dangay_lap timestamp NOT NULL,
  stendangnhap_suacuoi varchar(50) NOT NULL, dangay_suacuoi timestamp NOT NULL,
  stendangnhap_trinhduyet varchar(50), dangay_trinhduyet timestamp,
  bytrangthai tinyint NOT NULL DEFAULT 0,
  btontai boolean NOT NULL DEFAULT true
);

CREATE TABLE pxd_phieuxuat_chitiet (
  iid_phieuxuat int NOT NULL,
  sistt_chitiet smallint NOT NULL,
  snoidung varchar(255), smaso varchar(20), sdonvitinh varchar(20),
  dcsoluong_yeucau numeric(18,5), dcsoluong_thucxuat numeric(18,5), dcdongia numeric(18,5), dcthanhtien numeric(18,5),
  PRIMARY KEY (iid_phieuxuat, sistt_chitiet)
);

CREATE TABLE pxd_phieuxuat_pheduyet (
  iid_phieuxuat int NOT NULL,
  bystt_pheduyet tinyint NOT NULL,
  stendangnhap_pheduyet varchar(50),
  dangay_pheduyet timestamp,
  smachucvu varchar(2),
  PRIMARY KEY (iid_phieuxuat, bystt_pheduyet)
);

-- A slip with the names the editor (iID_LoaiPhieuXuat, snChiNhanh, dtNgayXuat) and the list grid read.
CREATE VIEW v_pxd_phieuxuat AS
  SELECT p.*, p.byid_loaiphieuxuat AS iid_loaiphieuxuat, p.smachinhanh AS snchinhanh, p.dangayxuat AS dtngayxuat,
    l.stenloaiphieuxuat, p.iid_phieuxuat AS id_phieuxuat, p.ssophieuxuat AS sophieu, p.dangayxuat AS ngayxuat,
    p.smachinhanh AS id_ctyxuathang, c.stenchinhanh AS tenctyxuathang, p.snguoinhanhang AS nguoinhanhang, p.slydoxuat AS lydoxuat, p.bytrangthai::int AS trangthai
  FROM pxd_phieuxuat p LEFT JOIN dm_chinhanh c ON c.smachinhanh = p.smachinhanh
    LEFT JOIN pxd_dm_loaiphieuxuat l ON l.iid_loaiphieuxuat = p.byid_loaiphieuxuat;

-- Next slip number of the month of ngay: PX<yyMM>-<nnn>.
CREATE FUNCTION sp_pxd_getstt(ngay timestamp) RETURNS TABLE(ssophieuxuat text)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT 'PX' || to_char($1, 'YYMM') || '-' || lpad((count(*) + 1)::text, 3, '0')
    FROM pxd_phieuxuat p WHERE date_trunc('month', p.dangayxuat) = date_trunc('month', $1);
END $$;

CREATE FUNCTION sp_pxd_insert(byid_loaiphieuxuat tinyint, ssophieuxuat text, dangayxuat timestamp, smachinhanh text,
  snguoinhanhang text, sdiachi_bophan text, slydoxuat text, sxuattaikho text, sdiadiem text, ssoxe text, sghichu text,
  stendangnhap_lap text, dangay_lap timestamp, stendangnhap_suacuoi text, dangay_suacuoi timestamp,
  stendangnhap_trinhduyet text, dangay_trinhduyet timestamp, bytrangthai tinyint, btontai boolean, OUT iid_phieuxuat int)
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO pxd_phieuxuat(byid_loaiphieuxuat, ssophieuxuat, dangayxuat, smachinhanh, snguoinhanhang, sdiachi_bophan,
    slydoxuat, sxuattaikho, sdiadiem, ssoxe, sghichu, stendangnhap_lap, dangay_lap, stendangnhap_suacuoi, dangay_suacuoi,
    stendangnhap_trinhduyet, dangay_trinhduyet, bytrangthai, btontai)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, coalesce($18, 0), coalesce($19, true))
  RETURNING pxd_phieuxuat.iid_phieuxuat INTO iid_phieuxuat;
END $$;

CREATE FUNCTION sp_pxd_update(iid_phieuxuat int, byid_loaiphieuxuat tinyint, ssophieuxuat text, dangayxuat timestamp,
  smachinhanh text, snguoinhanhang text, sdiachi_bophan text, slydoxuat text, sxuattaikho text, sdiadiem text, ssoxe text,
  sghichu text, stendangnhap_lap text, dangay_lap timestamp, stendangnhap_suacuoi text, dangay_suacuoi timestamp,
  stendangnhap_trinhduyet text, dangay_trinhduyet timestamp, bytrangthai tinyint, btontai boolean) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  UPDATE pxd_phieuxuat p SET byid_loaiphieuxuat = $2, ssophieuxuat = $3, dangayxuat = $4, smachinhanh = $5,
    snguoinhanhang = $6, sdiachi_bophan = $7, slydoxuat = $8, sxuattaikho = $9, sdiadiem = $10, ssoxe = $11, sghichu = $12,
    stendangnhap_lap = $13, dangay_lap = $14, stendangnhap_suacuoi = $15, dangay_suacuoi = $16,
    stendangnhap_trinhduyet = $17, dangay_trinhduyet = $18, bytrangthai = coalesce($19, 0), btontai = coalesce($20, true)
  WHERE p.iid_phieuxuat = $1;
END $$;

CREATE FUNCTION sp_pxd_selectone(iid_phieuxuat int) RETURNS SETOF v_pxd_phieuxuat
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM v_pxd_phieuxuat v WHERE v.iid_phieuxuat = $1;
END $$;

-- The slips of every branch issued from datungay to dadenngay (a NULL end is open); the list of frmPXD_PhieuXuat_Main.
CREATE FUNCTION sp_pxd_selectall(datungay timestamp DEFAULT NULL, dadenngay timestamp DEFAULT NULL) RETURNS SETOF v_pxd_phieuxuat
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM v_pxd_phieuxuat v WHERE v.btontai AND ($1 IS NULL OR v.dangayxuat >= date_trunc('day', $1))
    AND ($2 IS NULL OR v.dangayxuat < date_trunc('day', $2) + interval '1 day') ORDER BY v.dangayxuat DESC, v.iid_phieuxuat DESC;
END $$;

-- The printed slip (rptPhieuXuatKho): the header, then its lines.
CREATE FUNCTION sp_pxd_select_thongtinxemin(iid_phieuxuat int) RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE h refcursor; d refcursor;
BEGIN
  OPEN h FOR SELECT v.ssophieuxuat, v.dangayxuat, v.tenctyxuathang AS stenchinhanh, v.stenloaiphieuxuat,
    v.snguoinhanhang, v.sdiachi_bophan, v.slydoxuat, v.sxuattaikho, v.sdiadiem, v.ssoxe, v.sghichu
    FROM v_pxd_phieuxuat v WHERE v.iid_phieuxuat = $1;
  RETURN NEXT h;
  OPEN d FOR SELECT * FROM v_pxd_phieuxuat_chitiet c WHERE c.iid_phieuxuat = $1 ORDER BY c.sistt_chitiet;
  RETURN NEXT d;
END $$;

CREATE FUNCTION spd_pxd_phieuxuat_chitiet_ins(iid_phieuxuat int, sistt_chitiet smallint, snoidung text, smaso text,
  sdonvitinh text, dcsoluong_yeucau numeric, dcsoluong_thucxuat numeric, dcdongia numeric, dcthanhtien numeric) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO pxd_phieuxuat_chitiet VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9);
END $$;

CREATE FUNCTION spd_pxd_phieuxuat_chitiet_delwid_phieuxuatlogic(iid_phieuxuat int) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM pxd_phieuxuat_chitiet c WHERE c.iid_phieuxuat = $1;
END $$;

-- iID_XuatTaiKho is the line number: the editor keeps only grid rows that have one.
CREATE VIEW v_pxd_phieuxuat_chitiet AS SELECT c.*, c.sistt_chitiet::int AS iid_xuattaikho FROM pxd_phieuxuat_chitiet c;

CREATE FUNCTION spd_pxd_phieuxuat_chitiet_selwid_phieuxuat(iid_phieuxuat int) RETURNS SETOF v_pxd_phieuxuat_chitiet
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM v_pxd_phieuxuat_chitiet c WHERE c.iid_phieuxuat = $1 ORDER BY c.sistt_chitiet;
END $$;

CREATE FUNCTION sp_insert_tblpxd_phieuxuat_pheduyet(iid_phieuxuat int, bystt_pheduyet tinyint, stendangnhap_pheduyet text,
  dangay_pheduyet timestamp, smachucvu text, OUT returnvalue int)
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO pxd_phieuxuat_pheduyet VALUES ($1, $2, $3, $4, $5);
  returnvalue := 0;
END $$;

CREATE FUNCTION sp_delete_tblpxd_phieuxuat_pheduyet(iid_phieuxuat int, bystt_pheduyet tinyint, OUT returnvalue int)
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM pxd_phieuxuat_pheduyet d WHERE d.iid_phieuxuat = $1 AND d.bystt_pheduyet = $2;
  returnvalue := 0;
END $$;

CREATE FUNCTION sp_delete_wphieuxuat_tblpxd_phieuxuat_pheduyet(iid_phieuxuat int, OUT returnvalue int)
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM pxd_phieuxuat_pheduyet d WHERE d.iid_phieuxuat = $1;
  returnvalue := 0;
END $$;

-- The approvals of a slip; sMaPhanCap names the level (SetPhanCap_PhieuXuat.PheDuyet_n).
CREATE VIEW v_pxd_phieuxuat_pheduyet AS SELECT d.*, 'PheDuyet_' || d.bystt_pheduyet AS smaphancap FROM pxd_phieuxuat_pheduyet d;

CREATE FUNCTION sp_selectone_wphieuxuat_tblpxd_phieuxuat_pheduyet(iid_phieuxuat int) RETURNS SETOF v_pxd_phieuxuat_pheduyet
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM v_pxd_phieuxuat_pheduyet d WHERE d.iid_phieuxuat = $1 ORDER BY d.bystt_pheduyet;
END $$;

-- User guide (FENRIDOR clsBHD_*): processes of a program (smact, a tree by iparentid), their issues (noi dung, one per
-- issue date) and the forms (bieu mau) of an issue.
CREATE TABLE bhd_dm_quytrinh (
  iid_quytrinh serial PRIMARY KEY,
  smact varchar(20) NOT NULL,
  sten_quytrinh varchar(200) NOT NULL,
  iparentid int,
  istt int NOT NULL
);

CREATE TABLE bhd_quytrinh_noidung (
  iid_noidung serial PRIMARY KEY,
  iid_quytrinh int NOT NULL,
  stendangnhap_lap varchar(50) NOT NULL, dangaybanhanh timestamp NOT NULL, dangay_lap timestamp NOT NULL,
  stendangnhap_suacuoi varchar(50) NOT NULL, dangay_suacuoi timestamp NOT NULL,
  btinhtrangtontai boolean NOT NULL DEFAULT true
);

CREATE TABLE bhd_quytrinh_bieumau (
  iid_bieumau serial PRIMARY KEY,
  iid_noidung int NOT NULL,
  sghichu varchar(250),
  stendangnhap_lap varchar(50) NOT NULL, dangay_lap timestamp NOT NULL,
  stendangnhap_suacuoi varchar(50) NOT NULL, dangay_suacuoi timestamp NOT NULL,
  btinhtrangtontai boolean NOT NULL DEFAULT true
);

CREATE FUNCTION up_bhd_dm_quytrinh_insert(smact text, sten_quytrinh text, iparentid int, istt int, OUT iid_quytrinh int)
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO bhd_dm_quytrinh(smact, sten_quytrinh, iparentid, istt) VALUES ($1, $2, $3, $4)
    RETURNING bhd_dm_quytrinh.iid_quytrinh INTO iid_quytrinh;
END $$;

-- Deleting a process deletes its sub-processes, issues and forms.
CREATE FUNCTION up_bhd_dm_quytrinh_delete(iid_quytrinh int) RETURNS void
LANGUAGE plpgsql AS $$
DECLARE ids int[];
BEGIN
  WITH RECURSIVE t AS (SELECT $1 AS id UNION ALL SELECT q.iid_quytrinh FROM bhd_dm_quytrinh q JOIN t ON q.iparentid = t.id)
  SELECT array_agg(id) INTO ids FROM t;
  DELETE FROM bhd_quytrinh_bieumau b USING bhd_quytrinh_noidung n WHERE b.iid_noidung = n.iid_noidung AND n.iid_quytrinh = ANY(ids);
  DELETE FROM bhd_quytrinh_noidung n WHERE n.iid_quytrinh = ANY(ids);
  DELETE FROM bhd_dm_quytrinh q WHERE q.iid_quytrinh = ANY(ids);
END $$;

CREATE FUNCTION up_bhd_dm_quytrinh_select_wmact(smact text) RETURNS SETOF bhd_dm_quytrinh
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM bhd_dm_quytrinh q WHERE lower(q.smact) = lower($1) ORDER BY q.istt, q.iid_quytrinh;
END $$;

CREATE FUNCTION up_bhd_quytrinh_noidung_insert(iid_quytrinh int, stendangnhap_lap text, dangaybanhanh timestamp,
  dangay_lap timestamp, stendangnhap_suacuoi text, dangay_suacuoi timestamp, btinhtrangtontai boolean, OUT iid_noidung int)
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO bhd_quytrinh_noidung(iid_quytrinh, stendangnhap_lap, dangaybanhanh, dangay_lap, stendangnhap_suacuoi,
    dangay_suacuoi, btinhtrangtontai) VALUES ($1, $2, $3, $4, $5, $6, coalesce($7, true))
  RETURNING bhd_quytrinh_noidung.iid_noidung INTO iid_noidung;
END $$;

-- The issues of a process, newest first.
CREATE FUNCTION up_bhd_quytrinh_noidung_layngaybanhanh(iid_quytrinh int) RETURNS SETOF bhd_quytrinh_noidung
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM bhd_quytrinh_noidung n WHERE n.iid_quytrinh = $1 AND n.btinhtrangtontai
    ORDER BY n.dangaybanhanh DESC, n.iid_noidung DESC;
END $$;

CREATE FUNCTION procbhd_quytrinh_bieumau_insert(iid_noidung int, sghichu text, stendangnhap_lap text, dangay_lap timestamp,
  stendangnhap_suacuoi text, dangay_suacuoi timestamp, btinhtrangtontai boolean, OUT iid_bieumau int)
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO bhd_quytrinh_bieumau(iid_noidung, sghichu, stendangnhap_lap, dangay_lap, stendangnhap_suacuoi, dangay_suacuoi,
    btinhtrangtontai) VALUES ($1, $2, $3, $4, $5, $6, coalesce($7, true))
  RETURNING bhd_quytrinh_bieumau.iid_bieumau INTO iid_bieumau;
END $$;

CREATE FUNCTION procbhd_quytrinh_bieumau_select_by_id_noidung(iid_noidung int) RETURNS SETOF bhd_quytrinh_bieumau
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM bhd_quytrinh_bieumau b WHERE b.iid_noidung = $1 AND b.btinhtrangtontai ORDER BY b.iid_bieumau;
END $$;

-- Setup rows: the notification types NotificationsManager.NotificationType names, and the slip type of the
-- "phiếu xuất đen" entry (frmMain passes MaCT "09").
INSERT INTO dm_notificationtype VALUES
  (1, 'Phương án kinh doanh - Phê duyệt cấp 2'), (2, 'Phương án kinh doanh - Hủy duyệt cấp 2'),
  (3, 'Đơn đặt hàng - Phê duyệt'), (4, 'Đề nghị thanh toán - Phê duyệt cấp 1'), (5, 'Đề nghị thanh toán - Phê duyệt cấp 2'),
  (6, 'Bảng tính giá thành - Phê duyệt cấp 1'), (7, 'Bảng tính giá thành - Phê duyệt cấp 2'),
  (8, 'Lệnh cấp NPL - Phê duyệt'), (9, 'Lệnh cấp BTP - Phê duyệt');
INSERT INTO pxd_dm_loaiphieuxuat VALUES (1, 'Phiếu xuất kho', '09');

-- File-transfer server settings (clsThongSo_FTP.SelectAll); no row until an installation sets its server.
CREATE TABLE thongsosftp (
  ftp_server varchar(100), ftp_port varchar(10), ftp_username varchar(100), ftp_password varchar(100),
  ftp_rootdirectory varchar(200), ftp_tailieu_chamcong varchar(200)
);
CREATE FUNCTION usp_thongsosftp_selectall() RETURNS SETOF thongsosftp LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM thongsosftp; END $$;
