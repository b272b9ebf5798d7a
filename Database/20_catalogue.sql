-- Catalogues: asset types, groups and kinds, machine groups, job titles, suppliers, makers, product
-- lines and their structure, the general catalogue, outside units, repair contents, maintenance staff and their
-- repair positions, asset positions; plus the list/edit procedures these screens call on departments and login
-- accounts (11_start.sql), warehouses (10_system.sql), positions (vitri) and assets (50_warehouse.sql).

CREATE TABLE dm_loaitaisan (id_loaitaisan serial PRIMARY KEY, tenloai varchar(100) NOT NULL, tontai boolean NOT NULL DEFAULT true);

CREATE TABLE dm_nhomtaisan (
  id_nhomtaisan serial PRIMARY KEY, idcapcha int, tennhomts varchar(100) NOT NULL, id_loaitaisan int, donvitinh varchar(50),
  idcu int, issudung boolean NOT NULL DEFAULT true, id_bophan int, congsuat numeric(18,2), sudungnenkhi boolean NOT NULL DEFAULT false,
  id_loaimaycongnghe int
);

CREATE TABLE dm_chungloaits (
  id_chungloaits serial PRIMARY KEY, id_nhomtaisan int, id_hangsanxuat int, kyhieu varchar(100), tentaisan varchar(250) NOT NULL,
  donvitinh varchar(50), quicach varchar(500), ghichu varchar(500), nguoitao varchar(50), ngaytao timestamp,
  tontai boolean NOT NULL DEFAULT true, sudung boolean NOT NULL DEFAULT true, idcu int, namsanxuat int
);

CREATE TABLE dm_nhommaycn (id_nhommay serial PRIMARY KEY, tennhommay varchar(100) NOT NULL, stt int, dvt varchar(50));

CREATE TABLE dm_chucvu (machucvu varchar(2) PRIMARY KEY, tenchucvu varchar(100) NOT NULL, tontai boolean NOT NULL DEFAULT true);

CREATE TABLE dm_nhacungcap (
  id_nhacc serial PRIMARY KEY, maso varchar(50), tendaydu varchar(250) NOT NULL, tenviettat varchar(100), tentienganh varchar(250),
  masothue varchar(50), sodangkykinhdoanh varchar(50), sodienthoai varchar(50), email varchar(100), diachi varchar(250),
  website varchar(100), nguoidaidien varchar(100), sotaikhoan varchar(50), nganhang varchar(250),
  nguoitao varchar(50), ngaytao timestamp, nguoisua varchar(50), ngaysua timestamp, idcu int, tontai boolean NOT NULL DEFAULT true
);

CREATE TABLE dm_hangsanxuat (id_hangsanxuat serial PRIMARY KEY, tenhangsx varchar(100) NOT NULL, tenviettat varchar(50), xuatxu varchar(100));

CREATE TABLE dm_cocaudonghang (id serial PRIMARY KEY, ten_donghang varchar(100) NOT NULL, issudung boolean NOT NULL DEFAULT true);

CREATE TABLE dm_donghang (
  id_donghang serial PRIMARY KEY, ten_donghang varchar(100) NOT NULL, issudung boolean NOT NULL DEFAULT true, phanloai int
);

CREATE TABLE danhmucchung (
  id serial PRIMARY KEY, idcapcha int, madanhmuc varchar(50) NOT NULL, tendanhmuc varchar(250) NOT NULL, mota varchar(500),
  giatrimacdinh varchar(100), thutuhienthi int, maunen varchar(20), mauchu varchar(20)
);

CREATE TABLE dm_donvingoai (id_donvingoai serial PRIMARY KEY, ten_donvingoai varchar(150) NOT NULL, diachi varchar(250), ghichu varchar(250));

CREATE TABLE sc_danhmucnoidung (
  id bigserial PRIMARY KEY, tencongviec varchar(250) NOT NULL, mota varchar(500), sudung boolean NOT NULL DEFAULT true, thutuhienthi int
);

CREATE TABLE dm_nhansucodien (
  id serial PRIMARY KEY, mans varchar(20) NOT NULL, hoten varchar(100) NOT NULL, machinhanh varchar(2), sdt varchar(20),
  ishoatdong boolean NOT NULL DEFAULT true
);

CREATE TABLE vitri_nhansusuachua (id_vitri int, mans varchar(20), isnhomtruong boolean NOT NULL DEFAULT false, PRIMARY KEY (id_vitri, mans));

CREATE TABLE vitri_taisan (
  id_taisan int, id_vitri int, thoigiancapnhat timestamp, nhanviencapnhat varchar(50), PRIMARY KEY (id_taisan, id_vitri)
);

-- Asset types (clsDM_LoaiTaiSan; frmDM_LoaiTaiSan writes through clsDB_Helper).
CREATE FUNCTION pr_dm_loaitaisan_selectall() RETURNS SETOF dm_loaitaisan LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM dm_loaitaisan ORDER BY id_loaitaisan; END $$;

CREATE FUNCTION pr_dm_loaitaisan_danhsach() RETURNS SETOF dm_loaitaisan LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM dm_loaitaisan WHERE tontai ORDER BY id_loaitaisan; END $$;

CREATE FUNCTION pr_dm_loaitaisan_themsua(id_loaitaisan int, tenloai text, tontai boolean) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF id_loaitaisan > 0 THEN UPDATE dm_loaitaisan d SET tenloai = $2, tontai = $3 WHERE d.id_loaitaisan = $1;
  ELSE INSERT INTO dm_loaitaisan(tenloai, tontai) VALUES ($2, $3); END IF;
END $$;

CREATE FUNCTION pr_dm_loaitaisan_xoa(id_loaitaisan int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM dm_loaitaisan d WHERE d.id_loaitaisan = $1; END $$;

-- Asset groups (clsDM_NhomTaiSan).
CREATE FUNCTION pr_dm_nhomtaisan_loadds() RETURNS SETOF dm_nhomtaisan LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM dm_nhomtaisan ORDER BY id_loaitaisan, tennhomts; END $$;

CREATE FUNCTION pr_dm_nhomtaisan_danhsachtheoloai(idloai int) RETURNS SETOF dm_nhomtaisan LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM dm_nhomtaisan WHERE id_loaitaisan = idloai AND issudung ORDER BY tennhomts; END $$;

CREATE FUNCTION pr_dm_nhomtaisan_themmoi(stennhomts text, iid_loaitaisan int, sdonvitinh text, bissudung boolean, iid_bophan int,
  dccongsuat numeric, bsudungnenkhi boolean) RETURNS TABLE(id_nhomtaisan int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO dm_nhomtaisan AS n(tennhomts, id_loaitaisan, donvitinh, issudung, id_bophan, congsuat, sudungnenkhi)
    VALUES ($1, $2, $3, $4, NULLIF($5, 0), $6, $7) RETURNING n.id_nhomtaisan;
END $$;

CREATE FUNCTION pr_dm_nhomtaisan_capnhat(iid_nhomtaisan int, stennhomts text, iid_loaitaisan int, sdonvitinh text, bissudung boolean,
  iid_bophan int, dccongsuat numeric, bsudungnenkhi boolean) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE dm_nhomtaisan SET tennhomts = $2, id_loaitaisan = $3, donvitinh = $4, issudung = $5, id_bophan = NULLIF($6, 0),
    congsuat = $7, sudungnenkhi = $8 WHERE id_nhomtaisan = $1;
END $$;

CREATE FUNCTION pr_dm_nhomtaisan_xoa(iid_nhomtaisan int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM dm_nhomtaisan WHERE id_nhomtaisan = $1; END $$;

-- Departments a group may belong to (clsDM_NhomTaiSan.SelecALL).
CREATE FUNCTION pr_dinhmuc_dm_bophan_selecall() RETURNS TABLE(id_bophan int, tenbophan varchar) LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT b.id, b.tenbophan FROM dm_bophan b WHERE b.tinhtrangsudung ORDER BY b.tenbophan; END $$;

-- Asset kinds (clsDM_ChungLoaiTS).
CREATE FUNCTION pr_dm_chungloaits_danhsachtheonhom(idloaitaisan int, idnhomtaisan int)
  RETURNS TABLE(id_chungloaits int, id_nhomtaisan int, id_hangsanxuat int, kyhieu varchar, tentaisan varchar, donvitinh varchar,
    quicach varchar, ghichu varchar, nguoitao varchar, ngaytao timestamp, tontai boolean, sudung boolean, namsanxuat int)
LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT c.id_chungloaits, c.id_nhomtaisan, c.id_hangsanxuat, c.kyhieu, c.tentaisan, c.donvitinh, c.quicach, c.ghichu,
    c.nguoitao, c.ngaytao, c.tontai, c.sudung, c.namsanxuat
  FROM dm_chungloaits c JOIN dm_nhomtaisan n ON n.id_nhomtaisan = c.id_nhomtaisan
  WHERE n.id_loaitaisan = idloaitaisan AND (idnhomtaisan = 0 OR c.id_nhomtaisan = idnhomtaisan) ORDER BY c.tentaisan;
END $$;

-- Kinds of an asset type and group (0 = every group) with their group and type names; id first, name second (ucDashboard1).
CREATE FUNCTION pr_dm_chungloaits_danhsachtheoloaits(id_loaitaisan int, idnhomts int)
  RETURNS TABLE(id_chungloaits int, tentaisan varchar, kyhieu varchar, tennhomts varchar, tenloai varchar) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT c.id_chungloaits, c.tentaisan, c.kyhieu, n.tennhomts, l.tenloai
  FROM dm_chungloaits c JOIN dm_nhomtaisan n ON n.id_nhomtaisan = c.id_nhomtaisan LEFT JOIN dm_loaitaisan l ON l.id_loaitaisan = n.id_loaitaisan
  WHERE n.id_loaitaisan = $1 AND ($2 = 0 OR c.id_nhomtaisan = $2) ORDER BY c.tentaisan;
END $$;

CREATE FUNCTION pr_dm_chungloaits_themmoi(iid_nhomtaisan int, iid_hangsanxuat int, skyhieu text, stentaisan text, sdonvitinh text,
  squicach text, sghichu text, snguoitao text, dangaytao timestamp, btontai boolean, bsudung boolean, inamsanxuat int)
  RETURNS TABLE(id_chungloaits int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO dm_chungloaits AS c(id_nhomtaisan, id_hangsanxuat, kyhieu, tentaisan, donvitinh, quicach, ghichu, nguoitao,
    ngaytao, tontai, sudung, namsanxuat) VALUES ($1, NULLIF($2, 0), $3, $4, $5, $6, $7, $8, $9, $10, $11, NULLIF($12, 0))
  RETURNING c.id_chungloaits;
END $$;

CREATE FUNCTION pr_dm_chungloaits_update(iid_chungloaits int, iid_nhomtaisan int, iid_hangsanxuat int, skyhieu text, stentaisan text,
  sdonvitinh text, squicach text, sghichu text, snguoitao text, dangaytao timestamp, btontai boolean, bsudung boolean, inamsanxuat int)
  RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE dm_chungloaits SET id_nhomtaisan = $2, id_hangsanxuat = NULLIF($3, 0), kyhieu = $4, tentaisan = $5, donvitinh = $6,
    quicach = $7, ghichu = $8, tontai = $11, sudung = $12, namsanxuat = NULLIF($13, 0) WHERE id_chungloaits = $1;
END $$;

CREATE FUNCTION pr_dm_chungloaits_delete_append(iid_chungloaits int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM dm_chungloaits WHERE id_chungloaits = $1; END $$;

-- Assets without a kind in a branch, and giving an asset its kind (frmThemTSVaoCLTS; assets are in 50_warehouse.sql).
CREATE FUNCTION pr_taisan_chuaco_clts_theochinhanh(machinhanh text)
  RETURNS TABLE(id_taisan int, sothe_taisan varchar, masoketoan varchar, somay varchar, sokhung varchar, namsanxuat int)
LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT t.id_taisan, t.sothe_taisan, t.masoketoan, t.somay, t.sokhung, t.namsanxuat FROM taisan t
  WHERE coalesce(t.id_chungloaits, 0) = 0 AND t.tontai AND t.machinhanh_ql = $1 ORDER BY t.id_taisan;
END $$;

CREATE FUNCTION pr_taisan_capnhatidchungloai(idtaisan int, id_chungloaits int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE taisan t SET id_chungloaits = $2 WHERE t.id_taisan = $1; END $$;

-- Machine groups (clsNhomMayCN.DanhSachNhomMayCN, clsDM_NhomTaiSan) and their link to asset groups (frmDongBoNhomMay_CN).
-- Only the id and name: frmCanDoiNhuCau treats every further column as a date column.
CREATE FUNCTION pr_danhsachnhommaycn() RETURNS TABLE(id_nhommay int, tennhommay varchar) LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT d.id_nhommay, d.tennhommay FROM dm_nhommaycn d ORDER BY d.stt, d.tennhommay; END $$;

CREATE FUNCTION pr_loadds_nhommaycn() RETURNS SETOF dm_nhommaycn LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM dm_nhommaycn ORDER BY stt, tennhommay; END $$;

CREATE FUNCTION pr_themmoihoaccapnhatnhommaycn(idnhommaycn int, tennhommay text, stt int, dvt text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF idnhommaycn > 0 THEN UPDATE dm_nhommaycn d SET tennhommay = $2, stt = $3, dvt = $4 WHERE d.id_nhommay = $1;
  ELSE INSERT INTO dm_nhommaycn(tennhommay, stt, dvt) VALUES ($2, $3, $4); END IF;
END $$;

CREATE FUNCTION pr_nhommaycn_xoa(idnhommaycn int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE dm_nhomtaisan SET id_loaimaycongnghe = NULL WHERE id_loaimaycongnghe = $1;
  DELETE FROM dm_nhommaycn WHERE id_nhommay = $1;
END $$;

CREATE FUNCTION spdm_loaimaycn_dongbo()
  RETURNS TABLE(id_nhomtaisan int, tenloai varchar, tennhomts varchar, id_loaimaycn int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT n.id_nhomtaisan, l.tenloai, n.tennhomts, n.id_loaimaycongnghe FROM dm_nhomtaisan n
  LEFT JOIN dm_loaitaisan l ON l.id_loaitaisan = n.id_loaitaisan WHERE n.issudung ORDER BY l.tenloai, n.tennhomts;
END $$;

CREATE FUNCTION spdm_loaimaycn_capnhat(idloaimaycn int, idnhomtaisan int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE dm_nhomtaisan SET id_loaimaycongnghe = NULLIF($1, 0) WHERE id_nhomtaisan = $2; END $$;

-- Departments (clsDM_BoPhan_Append).
CREATE VIEW v_dm_bophan AS SELECT b.mabp AS mabophan, b.tenbophan, b.machinhanh, b.tinhtrangsudung AS tontai FROM dm_bophan b;

CREATE FUNCTION pr_danhsachbophan_theochinhanh(machinhanh text) RETURNS SETOF v_dm_bophan LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM v_dm_bophan b WHERE b.machinhanh = $1 ORDER BY b.mabophan; END $$;

CREATE FUNCTION pr_dm_bophan_themsua(mabophan text, machinhanh text, tenbophan text, tontai boolean) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO dm_bophan AS b(mabp, machinhanh, tenbophan, tinhtrangsudung) VALUES ($1, $2, $3, $4)
  ON CONFLICT ON CONSTRAINT dm_bophan_pkey DO UPDATE SET machinhanh = $2, tenbophan = $3, tinhtrangsudung = $4;
END $$;

CREATE FUNCTION pr_dm_bophan_xoa(mabophan text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM dm_bophan b WHERE b.mabp = $1; END $$;

-- Job titles (clsDM_ChucVu_Append).
CREATE FUNCTION pr_dm_chucvu_danhsach() RETURNS SETOF dm_chucvu LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM dm_chucvu ORDER BY machucvu; END $$;

CREATE FUNCTION pr_dm_chucvu_themsua(machucvu text, tenchucvu text, tontai boolean) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO dm_chucvu AS c(machucvu, tenchucvu, tontai) VALUES ($1, $2, $3)
  ON CONFLICT ON CONSTRAINT dm_chucvu_pkey DO UPDATE SET tenchucvu = $2, tontai = $3;
END $$;

CREATE FUNCTION pr_dm_chucvu_xoa(machucvu text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM dm_chucvu c WHERE c.machucvu = $1; END $$;

-- Warehouses of a branch (clsDM_KhoTaiSan; the table is in 10_system.sql).
CREATE FUNCTION pr_dm_khotaisan_danhsachkhotaisan(smachinhanh text) RETURNS SETOF dm_khotaisan LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM dm_khotaisan WHERE machinhanh = smachinhanh ORDER BY tenkho; END $$;

CREATE FUNCTION pr_dm_khotaisan_themsua(id int, tenkho text, machinhanh text, tontai boolean) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF id > 0 THEN UPDATE dm_khotaisan k SET tenkho = $2, machinhanh = $3, tontai = $4 WHERE k.id_dmkhots = $1;
  ELSE INSERT INTO dm_khotaisan(tenkho, machinhanh, tontai) VALUES ($2, $3, $4); END IF;
END $$;

-- Suppliers (clsDM_NhaCungCap).
CREATE FUNCTION pr_dm_nhacungcap_danhsach() RETURNS SETOF dm_nhacungcap LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM dm_nhacungcap WHERE tontai ORDER BY tendaydu; END $$;

CREATE FUNCTION pr_dm_nhacungcap_themmoi(maso text, tendaydu text, tenviettat text, tentienganh text, masothue text,
  sodangkykinhdoanh text, sodienthoai text, email text, diachi text, website text, nguoidaidien text, sotaikhoan text, nganhang text,
  nguoitao text, ngaytao timestamp) RETURNS TABLE(id_nhacc int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO dm_nhacungcap AS n(maso, tendaydu, tenviettat, tentienganh, masothue, sodangkykinhdoanh, sodienthoai, email,
    diachi, website, nguoidaidien, sotaikhoan, nganhang, nguoitao, ngaytao)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15) RETURNING n.id_nhacc;
END $$;

CREATE FUNCTION pr_dm_nhacungcap_capnhat(id_nhacc int, maso text, tendaydu text, tenviettat text, tentienganh text, masothue text,
  sodangkykinhdoanh text, sodienthoai text, email text, diachi text, website text, nguoidaidien text, sotaikhoan text, nganhang text,
  nguoisua text, ngaysua timestamp) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE dm_nhacungcap n SET maso = $2, tendaydu = $3, tenviettat = $4, tentienganh = $5, masothue = $6, sodangkykinhdoanh = $7,
    sodienthoai = $8, email = $9, diachi = $10, website = $11, nguoidaidien = $12, sotaikhoan = $13, nganhang = $14, nguoisua = $15,
    ngaysua = $16 WHERE n.id_nhacc = $1;
END $$;

CREATE FUNCTION pr_dm_nhacungcap_delete_append(iid_nhacc int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE dm_nhacungcap SET tontai = false WHERE id_nhacc = $1; END $$;

-- Makers (clsDM_HangSanXuat).
CREATE FUNCTION pr_dm_hangsanxuat_danhsach() RETURNS SETOF dm_hangsanxuat LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM dm_hangsanxuat ORDER BY tenhangsx; END $$;

CREATE FUNCTION pr_dm_hangsanxuat_themsua(id_hangsx int, tenhangsx text, tenviettat text, xuatxu text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF id_hangsx > 0 THEN UPDATE dm_hangsanxuat h SET tenhangsx = $2, tenviettat = $3, xuatxu = $4 WHERE h.id_hangsanxuat = $1;
  ELSE INSERT INTO dm_hangsanxuat(tenhangsx, tenviettat, xuatxu) VALUES ($2, $3, $4); END IF;
END $$;

CREATE FUNCTION pr_dm_hangsanxuat_delete_append(iid_hangsanxuat int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM dm_hangsanxuat WHERE id_hangsanxuat = $1; END $$;

-- Product lines (clsDM_DongHang) and their structure groups (clsDM_CoCauDongHang).
CREATE FUNCTION pr_donghang_danhsach() RETURNS SETOF dm_donghang LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM dm_donghang ORDER BY ten_donghang; END $$;

CREATE FUNCTION pr_donghang_themsua(id_donghang int, ten_donghang text, issudung boolean, phanloai int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF id_donghang > 0 THEN UPDATE dm_donghang d SET ten_donghang = $2, issudung = $3, phanloai = NULLIF($4, 0) WHERE d.id_donghang = $1;
  ELSE INSERT INTO dm_donghang(ten_donghang, issudung, phanloai) VALUES ($2, $3, NULLIF($4, 0)); END IF;
END $$;

CREATE FUNCTION pr_donghang_delete(id_donghang int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM dm_donghang d WHERE d.id_donghang = $1; END $$;

CREATE FUNCTION pr_dm_cocaudonghang_insert(sten_donghang text, bissudung boolean, OUT iid int) LANGUAGE plpgsql AS $$
BEGIN INSERT INTO dm_cocaudonghang(ten_donghang, issudung) VALUES ($1, $2) RETURNING id INTO iid; END $$;

CREATE FUNCTION pr_dm_cocaudonghang_update(iid int, sten_donghang text, bissudung boolean) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE dm_cocaudonghang SET ten_donghang = $2, issudung = $3 WHERE id = $1; END $$;

CREATE FUNCTION pr_dm_cocaudonghang_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM dm_cocaudonghang WHERE id = $1; END $$;

CREATE FUNCTION pr_dm_cocaudonghang_selectall() RETURNS SETOF dm_cocaudonghang LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM dm_cocaudonghang ORDER BY id; END $$;

-- General catalogue (clsDanhMucChung): rows grouped by MaDanhMuc.
CREATE FUNCTION pr_danhmucchung_selectma() RETURNS TABLE(madanhmuc varchar) LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT DISTINCT d.madanhmuc FROM danhmucchung d ORDER BY d.madanhmuc; END $$;

CREATE FUNCTION pr_danhmucchung_selectdanhmuc(smadanhmuc text) RETURNS SETOF danhmucchung LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM danhmucchung WHERE madanhmuc = smadanhmuc ORDER BY thutuhienthi, id; END $$;

CREATE FUNCTION pr_danhmucchung_insert(iidcapcha int, smadanhmuc text, stendanhmuc text, smota text, sgiatrimacdinh text,
  ithutuhienthi int, smaunen text, smauchu text) RETURNS TABLE(id int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO danhmucchung AS d(idcapcha, madanhmuc, tendanhmuc, mota, giatrimacdinh, thutuhienthi, maunen, mauchu)
  VALUES (NULLIF($1, 0), $2, $3, $4, $5, $6, $7, $8) RETURNING d.id;
END $$;

CREATE FUNCTION pr_danhmucchung_update(iid int, iidcapcha int, smadanhmuc text, stendanhmuc text, smota text, sgiatrimacdinh text,
  ithutuhienthi int, smaunen text, smauchu text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE danhmucchung SET idcapcha = NULLIF($2, 0), madanhmuc = $3, tendanhmuc = $4, mota = $5, giatrimacdinh = $6, thutuhienthi = $7,
    maunen = $8, mauchu = $9 WHERE id = $1;
END $$;

CREATE FUNCTION pr_danhmucchung_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM danhmucchung WHERE id = $1; END $$;

-- Outside units (clsDM_DonViNgoai).
CREATE FUNCTION pr_dm_donvingoai_selectall() RETURNS SETOF dm_donvingoai LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM dm_donvingoai ORDER BY ten_donvingoai; END $$;

CREATE FUNCTION pr_dm_donvingoai_insert(sten_donvingoai text, sdiachi text, sghichu text, OUT iid_donvingoai int) LANGUAGE plpgsql AS $$
BEGIN INSERT INTO dm_donvingoai(ten_donvingoai, diachi, ghichu) VALUES ($1, $2, $3) RETURNING id_donvingoai INTO iid_donvingoai; END $$;

CREATE FUNCTION pr_dm_donvingoai_update(iid_donvingoai int, sten_donvingoai text, sdiachi text, sghichu text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE dm_donvingoai SET ten_donvingoai = $2, diachi = $3, ghichu = $4 WHERE id_donvingoai = $1; END $$;

CREATE FUNCTION pr_dm_donvingoai_delete(iid_donvingoai int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM dm_donvingoai WHERE id_donvingoai = $1; END $$;

-- Repair contents (clsSC_DanhMucNoiDung_Append): a removed content is only marked unused.
CREATE FUNCTION pr_sc_danhmucnoidung_getall(bsudung boolean) RETURNS SETOF sc_danhmucnoidung LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM sc_danhmucnoidung WHERE sudung OR NOT bsudung ORDER BY thutuhienthi, id; END $$;

CREATE FUNCTION pr_sc_danhmucnoidung_insert(stencongviec text, smota text, bsudung boolean, ithutuhienthi int)
  RETURNS TABLE(id bigint) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO sc_danhmucnoidung AS s(tencongviec, mota, sudung, thutuhienthi) VALUES ($1, $2, $3, $4) RETURNING s.id;
END $$;

CREATE FUNCTION pr_sc_danhmucnoidung_update(lid bigint, stencongviec text, smota text, bsudung boolean, ithutuhienthi int)
  RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE sc_danhmucnoidung SET tencongviec = $2, mota = $3, sudung = $4, thutuhienthi = $5 WHERE id = $1; END $$;

CREATE FUNCTION pr_sc_danhmucnoidung_update_unused(lid bigint) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE sc_danhmucnoidung SET sudung = false WHERE id = $1; END $$;

-- Maintenance staff (clsDM_NhanSuCoDien).
CREATE FUNCTION pr_dm_nhansucodien_danhsachcodien_theochinhanh(machinhanh text, nhanvienxem text)
  RETURNS SETOF dm_nhansucodien LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM dm_nhansucodien n WHERE n.machinhanh = $1 ORDER BY n.mans; END $$;

CREATE FUNCTION pr_dm_nhansucodien_insert(smans text, shoten text, smachinhanh text, ssdt text, bishoatdong boolean)
  RETURNS TABLE(id int) LANGUAGE plpgsql AS $$
BEGIN
  IF EXISTS (SELECT 1 FROM dm_nhansucodien n WHERE n.mans = smans) THEN
    RAISE EXCEPTION 'Mã nhân sự % đã có trong danh sách!', smans;
  END IF;
  RETURN QUERY INSERT INTO dm_nhansucodien AS n(mans, hoten, machinhanh, sdt, ishoatdong) VALUES ($1, $2, $3, $4, $5) RETURNING n.id;
END $$;

CREATE FUNCTION pr_dm_nhansucodien_update(iid int, smans text, shoten text, smachinhanh text, ssdt text, bishoatdong boolean)
  RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE dm_nhansucodien SET mans = $2, hoten = $3, machinhanh = $4, sdt = $5, ishoatdong = $6 WHERE id = $1;
END $$;

CREATE FUNCTION pr_dm_nhansucodien_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM vitri_nhansusuachua v USING dm_nhansucodien n WHERE n.id = iid AND v.mans = n.mans;
  DELETE FROM dm_nhansucodien WHERE id = $1;
END $$;

-- Repair positions given to maintenance staff (clsViTri_NhanSuSuaChua; positions are the table vitri).
CREATE FUNCTION pr_vitri_giaosuachua(machinhanh text) RETURNS TABLE(id_vitri int, tenvitri varchar, nhansu text) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT v.id, v.tenvitri::varchar, string_agg(n.hoten || CASE WHEN s.isnhomtruong THEN ' (NT)' ELSE '' END, ', ' ORDER BY n.hoten)
  FROM vitri v LEFT JOIN vitri_nhansusuachua s ON s.id_vitri = v.id LEFT JOIN dm_nhansucodien n ON n.mans = s.mans
  WHERE v.machinhanh = $1 GROUP BY v.id, v.tenvitri ORDER BY v.tenvitri;
END $$;

CREATE FUNCTION pr_danhsachnhansu_theochinhanh(idvitri int)
  RETURNS TABLE(mans varchar, hoten varchar, sdt varchar, chon boolean, dachon boolean, isnhomtruong boolean) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT n.mans, n.hoten, n.sdt, s.mans IS NOT NULL, s.mans IS NOT NULL, coalesce(s.isnhomtruong, false)
  FROM dm_nhansucodien n JOIN vitri v ON v.id = idvitri AND v.machinhanh = n.machinhanh
  LEFT JOIN vitri_nhansusuachua s ON s.id_vitri = idvitri AND s.mans = n.mans
  WHERE n.ishoatdong ORDER BY n.hoten;
END $$;

CREATE FUNCTION pr_vitri_nhansusuachua_insert(iid_vitri int, smans text, bisnhomtruong boolean) RETURNS void LANGUAGE plpgsql AS $$
BEGIN INSERT INTO vitri_nhansusuachua(id_vitri, mans, isnhomtruong) VALUES ($1, $2, $3); END $$;

CREATE FUNCTION pr_vitri_nhansusuachua_update(iid_vitri int, smans text, bisnhomtruong boolean) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE vitri_nhansusuachua SET isnhomtruong = $3 WHERE id_vitri = $1 AND mans = $2; END $$;

CREATE FUNCTION pr_vitri_nhansusuachua_delete(iid_vitri int, smans text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM vitri_nhansusuachua WHERE id_vitri = $1 AND mans = $2; END $$;

-- Asset positions (clsTaiSan.ViTriTaiSan_byChiNhanh / TaiSanViTri / TaiSanChiNhanh, clsViTri_TaiSan).
CREATE FUNCTION pr_taisan_getdm_vitritaisan(machinhanh text) RETURNS TABLE(id_vitri int, tenvitri varchar, soluong bigint)
LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT v.id, v.tenvitri::varchar, count(p.id_taisan) FROM vitri v LEFT JOIN vitri_taisan p ON p.id_vitri = v.id
  WHERE v.machinhanh = $1 GROUP BY v.id, v.tenvitri ORDER BY v.tenvitri;
END $$;

CREATE FUNCTION pr_taisan_getdm_taisanvitri(iid_vitri int)
  RETURNS TABLE(id_taisan int, sothe_taisan varchar, somay varchar, tentaisan varchar, thoigiancapnhat timestamp, nhanviencapnhat varchar)
LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT t.id_taisan, t.sothe_taisan, t.somay, c.tentaisan, p.thoigiancapnhat, p.nhanviencapnhat
  FROM vitri_taisan p JOIN taisan t ON t.id_taisan = p.id_taisan LEFT JOIN dm_chungloaits c ON c.id_chungloaits = t.id_chungloaits
  WHERE p.id_vitri = $1 ORDER BY t.sothe_taisan;
END $$;

CREATE FUNCTION pr_taisan_getdm_taisanchinhanh(machinhanh text)
  RETURNS TABLE(id_taisan int, sothe_taisan varchar, somay varchar, tentaisan varchar, tenvitri varchar) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT t.id_taisan, t.sothe_taisan, t.somay, c.tentaisan, v.tenvitri::varchar
  FROM taisan t LEFT JOIN dm_chungloaits c ON c.id_chungloaits = t.id_chungloaits
  LEFT JOIN vitri_taisan p ON p.id_taisan = t.id_taisan LEFT JOIN vitri v ON v.id = p.id_vitri
  WHERE t.machinhanh_tt = $1 AND t.tontai ORDER BY t.sothe_taisan;
END $$;

CREATE FUNCTION pr_vitri_taisan_insert(iid_taisan int, iid_vitri int, dathoigiancapnhat timestamp, snhanviencapnhat text)
  RETURNS void LANGUAGE plpgsql AS $$
BEGIN INSERT INTO vitri_taisan(id_taisan, id_vitri, thoigiancapnhat, nhanviencapnhat) VALUES ($1, $2, $3, $4); END $$;

CREATE FUNCTION pr_vitri_taisan_delete(iid_taisan int, iid_vitri int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM vitri_taisan WHERE id_taisan = $1 AND id_vitri = $2; END $$;

CREATE FUNCTION pr_vitri_taisan_deletewid_taisanlogic(iid_taisan int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM vitri_taisan WHERE id_taisan = $1; END $$;

-- Login accounts (clsTaiKhoan; the table is in 11_start.sql, passwords as Global.getMd5Hash; the branch is the department's).
CREATE VIEW v_taikhoandangnhap AS
  SELECT t.stendangnhap AS tendangnhap, t.smanhanvien AS manhanvien, t.stendaydu AS tendaydu, b.machinhanh, c.stenchinhanh AS tenchinhanh,
    t.smabophan AS mabophan, b.tenbophan, t.smachucvu AS machucvu, v.tenchucvu, t.sdienthoai AS dienthoai, t.semail AS email,
    t.btinhtrangtontai AS tontai
  FROM taikhoandangnhap t LEFT JOIN dm_bophan b ON b.mabp = t.smabophan LEFT JOIN dm_chinhanh c ON c.smachinhanh = b.machinhanh
  LEFT JOIN dm_chucvu v ON v.machucvu = t.smachucvu;

CREATE FUNCTION pr_taikhoandangnhap_danhsach(machinhanh text, mabophan text) RETURNS SETOF v_taikhoandangnhap LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT * FROM v_taikhoandangnhap t
  WHERE coalesce($1, '') IN ('', t.machinhanh) AND coalesce($2, '') IN ('', t.mabophan) ORDER BY t.tendangnhap;
END $$;

CREATE FUNCTION pr_taikhoandangnhap_them(tendangnhap text, matkhau text, manhanvien text, tendaydu text, machinhanh text,
  tenchinhanh text, mabophan text, tenbophan text, machucvu text, tenchucvu text, dienthoai text, email text, nguoitao text,
  ngaytao timestamp, tontai boolean) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF EXISTS (SELECT 1 FROM taikhoandangnhap t WHERE lower(t.stendangnhap) = lower($1)) THEN
    RAISE EXCEPTION 'Tên đăng nhập % đã tồn tại!', $1;
  END IF;
  INSERT INTO taikhoandangnhap(stendangnhap, smatkhau, stendaydu, smabophan, smachucvu, dangaytaoaccount, btinhtrangtontai,
    byloaiquyen, dangaysinh, semail, sdienthoai, smanhanvien)
  VALUES ($1, $2, $4, NULLIF($7, ''), NULLIF($9, ''), $14, $15, 0, '1900-01-01', $12, $11, $3);
END $$;

CREATE FUNCTION pr_taikhoandangnhap_capnhat(tendangnhap text, manhanvien text, tendaydu text, machinhanh text, tenchinhanh text,
  mabophan text, tenbophan text, machucvu text, tenchucvu text, dienthoai text, email text, tontai boolean) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE taikhoandangnhap t SET smanhanvien = $2, stendaydu = $3, smabophan = NULLIF($6, ''), smachucvu = NULLIF($8, ''),
    sdienthoai = $10, semail = $11, btinhtrangtontai = $12 WHERE lower(t.stendangnhap) = lower($1);
END $$;

CREATE FUNCTION pr_taikhoandangnhap_xoa(tendangnhap text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM taikhoandangnhap t WHERE lower(t.stendangnhap) = lower($1); END $$;

-- Setup rows: the asset types the code names by id (3 and 10 have asset cards; 5 and 9 are counted as spare parts).
INSERT INTO dm_loaitaisan(id_loaitaisan, tenloai) VALUES (3, 'Máy móc thiết bị'), (5, 'Phụ tùng'), (9, 'Vật tư khác'), (10, 'Công cụ dụng cụ');
SELECT setval('dm_loaitaisan_id_loaitaisan_seq', 10);
