-- Catalogue and system screens: positions (clsViTri), customers (clsDM_KhachHang), price
-- types and yearly standard unit prices (clsDT_HoSoDuThau.Select_LoaiDonGia, clsDinhMucTS_DonGia), the function catalogue
-- and the users per function / per job title (clsPQ_ChucNang, clsPQ_PhanQuyen, clsDM_ChucVu_Append, clsHeThong_Append;
-- tables pq_chucnang and pq_phanquyen are in 11_start.sql), signature images (clsChuKy).
-- Users: v_taikhoandangnhap (20_catalogue.sql); pq_phanquyen.manhanvien holds the login name.

CREATE TABLE vitri (
  id serial PRIMARY KEY,
  machinhanh varchar(2) NOT NULL,
  tenvitri varchar(200) NOT NULL,
  iddmnhomvitri int,
  mabophan varchar(10),
  idtrangthai int NOT NULL DEFAULT 1
);

CREATE TABLE dm_khachhang (
  id_khachhang serial PRIMARY KEY,
  tendaydu varchar(250) NOT NULL,
  tenviettat varchar(100)
);

CREATE TABLE dm_loaidongia (
  id_dmloaidongia smallint PRIMARY KEY,
  tenloaidongia varchar(150) NOT NULL,
  sudung boolean NOT NULL DEFAULT true
);

CREATE TABLE dinhmucts_dongia (
  id serial PRIMARY KEY,
  nam int NOT NULL,
  idnhomtaisan int,
  idchungloai int,
  dongia double precision,
  idloaidongia int,
  idnhacungcap int,
  ghichu varchar(500)
);

CREATE TABLE chuky (
  tendangnhap varchar(50) PRIMARY KEY,
  signatureimage bytea NOT NULL
);

-- ===== Positions =====
CREATE FUNCTION pr_vitri_danhsachvitri_theochinhanh(machinhanh text)
  RETURNS TABLE("ID" int, "TenViTri" varchar, "MaChiNhanh" varchar, "MaBoPhan" varchar, "TenBoPhan" varchar, "TrangThai" text)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT v.id, v.tenvitri, v.machinhanh, v.mabophan, b.tenbophan,
    CASE WHEN v.idtrangthai = 1 THEN 'Đang sử dụng' ELSE 'Ngừng sử dụng' END
  FROM vitri v LEFT JOIN dm_bophan b ON b.mabp = v.mabophan
  WHERE $1 IS NULL OR v.machinhanh = $1 ORDER BY v.tenvitri, v.id;
END $$;

CREATE FUNCTION pr_vitri_selectone(iid int)
  RETURNS TABLE("ID" int, "MaChiNhanh" varchar, "TenViTri" varchar, "iddmNhomViTri" int, "MaBoPhan" varchar, "idTrangThai" int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT v.id, v.machinhanh, v.tenvitri, v.iddmnhomvitri, v.mabophan, v.idtrangthai FROM vitri v WHERE v.id = $1;
END $$;

CREATE FUNCTION pr_vitri_themmoi(smachinhanh text, stenvitri text, iiddmnhomvitri int, smabophan text, idtrangthai int)
  RETURNS TABLE("ID" int)
LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO vitri(machinhanh, tenvitri, iddmnhomvitri, mabophan, idtrangthai)
    VALUES ($1, $2, NULLIF($3, 0), NULLIF($4, ''), $5) RETURNING vitri.id;
END $$;

CREATE FUNCTION pr_vitri_capnhat(iid int, smachinhanh text, stenvitri text, iiddmnhomvitri int, smabophan text, idtrangthai int)
  RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  UPDATE vitri SET machinhanh = $2, tenvitri = $3, iddmnhomvitri = NULLIF($4, 0), mabophan = NULLIF($5, ''), idtrangthai = $6
  WHERE vitri.id = $1;
END $$;

CREATE FUNCTION pr_vitri_xoa(id int) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM vitri v WHERE v.id = $1;
END $$;

-- ===== Customers =====
CREATE FUNCTION pr_dm_khachhang_danhsach()
  RETURNS TABLE("ID_KhachHang" int, "TenDayDu" varchar, "TenVietTat" varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT k.id_khachhang, k.tendaydu, k.tenviettat FROM dm_khachhang k ORDER BY k.tendaydu, k.id_khachhang;
END $$;

-- ID_KhachHang 0 (a new grid row) adds the customer, any other id updates it.
CREATE FUNCTION pr_dm_khachhang_themsua(id_khachhang int, tendaydu text, tenviettat text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  IF coalesce($1, 0) = 0 THEN
    INSERT INTO dm_khachhang(tendaydu, tenviettat) VALUES ($2, $3);
  ELSE
    UPDATE dm_khachhang k SET tendaydu = $2, tenviettat = $3 WHERE k.id_khachhang = $1;
  END IF;
END $$;

CREATE FUNCTION pr_dm_khachhang_delete(iid_khachhang int) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM dm_khachhang k WHERE k.id_khachhang = $1;
END $$;

-- ===== Price types and yearly standard unit prices =====
CREATE FUNCTION pr_dm_loaidongia_select_loaidongia()
  RETURNS TABLE("ID_DMLoaiDonGia" int, "TenLoaiDonGia" varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT l.id_dmloaidongia::int, l.tenloaidongia FROM dm_loaidongia l WHERE l.sudung ORDER BY l.id_dmloaidongia;
END $$;

-- Lists one price row per asset group in use for the year, adding the rows a group does not have yet.
CREATE FUNCTION pr_dinhmucts_dongia_danhsachdongia(nam int)
  RETURNS TABLE("ID" int, "IdNhomTaiSan" int, "TenNhomTS" varchar, "DonGia" double precision, "ID_DMLoaiDonGia" int)
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO dinhmucts_dongia(nam, idnhomtaisan)
  SELECT $1, n.id_nhomtaisan FROM dm_nhomtaisan n
  WHERE n.issudung AND NOT EXISTS (SELECT 1 FROM dinhmucts_dongia d WHERE d.nam = $1 AND d.idnhomtaisan = n.id_nhomtaisan);
  RETURN QUERY SELECT d.id, d.idnhomtaisan, n.tennhomts, d.dongia, d.idloaidongia
  FROM dinhmucts_dongia d JOIN dm_nhomtaisan n ON n.id_nhomtaisan = d.idnhomtaisan
  WHERE d.nam = $1 ORDER BY n.tennhomts, d.id;
END $$;

CREATE FUNCTION pr_dinhmucts_dongia_update_dongia(dongia double precision, id int) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  UPDATE dinhmucts_dongia d SET dongia = $1 WHERE d.id = $2;
END $$;

CREATE FUNCTION pr_dinhmucts_dongia_update_loaidongia(loaidongia double precision, id int) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  UPDATE dinhmucts_dongia d SET idloaidongia = NULLIF($1::int, 0) WHERE d.id = $2;
END $$;

-- ===== Function catalogue and users per function =====
-- Root functions have idCapCha 0 (frmDanhMucChucNang_ChiTiet reads it as a number).
CREATE FUNCTION pr_danhmucchucnang_getall()
  RETURNS TABLE("ID" int, "idCapCha" int, "TenChucNang" varchar, "Level" int, "MoTa" varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.id, coalesce(c.idcapcha, 0), c.tenchucnang, c.level, c.mota FROM pq_chucnang c ORDER BY c.level, c.id;
END $$;

CREATE FUNCTION pr_pq_chucnang_insert(iidcapcha int, stenchucnang text, ilevel int, smota text) RETURNS TABLE("ID" int)
LANGUAGE plpgsql AS $$
BEGIN
  LOCK TABLE pq_chucnang IN EXCLUSIVE MODE;
  RETURN QUERY INSERT INTO pq_chucnang(id, idcapcha, tenchucnang, level, mota)
    SELECT coalesce(max(c.id), 0) + 1, NULLIF($1, 0), $2, $3, $4 FROM pq_chucnang c RETURNING pq_chucnang.id;
END $$;

CREATE FUNCTION pr_pq_chucnang_update(iid int, iidcapcha int, stenchucnang text, ilevel int, smota text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  UPDATE pq_chucnang c SET idcapcha = NULLIF($2, 0), tenchucnang = $3, level = $4, mota = $5 WHERE c.id = $1;
END $$;

CREATE FUNCTION pr_pq_chucnang_delete(iid int) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM pq_chucnang c WHERE c.id = $1;
END $$;

CREATE FUNCTION pr_pq_phanquyen_insert(iidchucnang int, smanhanvien text, sghichu text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO pq_phanquyen(idchucnang, manhanvien, ghichu) VALUES ($1, $2, $3) ON CONFLICT DO NOTHING;
END $$;

CREATE FUNCTION pr_pq_phanquyen_delete(iidchucnang int, smanhanvien text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM pq_phanquyen p WHERE p.idchucnang = $1 AND lower(p.manhanvien) = lower($2);
END $$;

CREATE FUNCTION pr_pq_phanquyen_deletewidchucnanglogic(iidchucnang int) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM pq_phanquyen p WHERE p.idchucnang = $1;
END $$;

CREATE FUNCTION pr_phanquyenchucnang_selectallwidchucnanglogic(iidchucnang int, ierrorcode int)
  RETURNS TABLE("idChucNang" int, "maNhanVien" varchar, "GhiChu" varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT p.idchucnang, p.manhanvien, p.ghichu FROM pq_phanquyen p WHERE p.idchucnang = $1;
END $$;

CREATE FUNCTION pr_phanquyenchucnang_selectallwiththongtinnhanvien(iidchucnang int)
  RETURNS TABLE("MaNhanVien" varchar, "HoTen" varchar, "TenChucVu" varchar, "TenBoPhan" varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT p.manhanvien, t.tendaydu, t.tenchucvu, t.tenbophan
  FROM pq_phanquyen p LEFT JOIN v_taikhoandangnhap t ON lower(t.tendangnhap) = lower(p.manhanvien)
  WHERE p.idchucnang = $1 ORDER BY p.manhanvien;
END $$;

-- Logins that do not hold the function yet; empty filters match everything.
CREATE FUNCTION pr_phanquyenchucnang_timkiemnhanvien(smachinhanh text, smabophan text, smanhanvien text, stendangnhap text,
  shoten text, iidchucnang int)
  RETURNS TABLE("TenDangNhap" varchar, "MaNhanVien" varchar, "HoTen" varchar, "TenBoPhan" varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT t.tendangnhap, t.manhanvien, t.tendaydu, t.tenbophan FROM v_taikhoandangnhap t
  WHERE t.tontai AND coalesce($1, '') IN ('', t.machinhanh) AND coalesce($2, '') IN ('', t.mabophan)
    AND coalesce($3, '') IN ('', t.manhanvien) AND coalesce($4, '') IN ('', t.tendangnhap)
    AND (coalesce($5, '') = '' OR t.tendaydu ILIKE '%' || $5 || '%' OR t.tendangnhap ILIKE '%' || $5 || '%')
    AND NOT EXISTS (SELECT 1 FROM pq_phanquyen p WHERE p.idchucnang = $6 AND lower(p.manhanvien) = lower(t.tendangnhap))
  ORDER BY t.tendangnhap;
END $$;

-- ===== Functions per job title: a title holds the functions its logins hold =====
CREATE FUNCTION pr_pq_phanquyen_danhsacpqtheochucvu(smachucvu text) RETURNS TABLE("maNhanVien" varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT t.stendangnhap FROM taikhoandangnhap t WHERE t.smachucvu = $1 ORDER BY t.stendangnhap;
END $$;

CREATE FUNCTION pr_getdaphanquyen_chucnang_bymachucvu(smachucvu text) RETURNS TABLE("ID" int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT DISTINCT p.idchucnang FROM pq_phanquyen p JOIN taikhoandangnhap t ON lower(t.stendangnhap) = lower(p.manhanvien)
  WHERE t.smachucvu = $1 ORDER BY 1;
END $$;

CREATE FUNCTION pr_themnhanvienchochucnang_dg(idchucnang int, machucvu text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO pq_phanquyen(idchucnang, manhanvien)
  SELECT $1, t.stendangnhap FROM taikhoandangnhap t WHERE t.smachucvu = $2 ON CONFLICT DO NOTHING;
END $$;

-- ===== Signature images =====
CREATE FUNCTION pr_danhsachtaikhoan() RETURNS TABLE("TenDangNhap" varchar, "TenDayDu" varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT t.stendangnhap, t.stendaydu FROM taikhoandangnhap t WHERE t.btinhtrangtontai ORDER BY t.stendangnhap;
END $$;

CREATE FUNCTION pr_getsignatureimagebytendangnhap(tendangnhap text) RETURNS TABLE("SignatureImage" bytea)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.signatureimage FROM chuky c WHERE lower(c.tendangnhap) = lower($1);
END $$;

CREATE FUNCTION pr_insertsignatureimage(tendangnhap text, signatureimage bytea) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO chuky AS c(tendangnhap, signatureimage) VALUES ($1, $2)
  ON CONFLICT ON CONSTRAINT chuky_pkey DO UPDATE SET signatureimage = $2;
END $$;

CREATE FUNCTION pr_deletechuky(tendangnhap text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM chuky c WHERE lower(c.tendangnhap) = lower($1);
END $$;

-- Setup rows: the price types (currencies) the unit-price and proposal screens pick from; no screen adds them.
INSERT INTO dm_loaidongia(id_dmloaidongia, tenloaidongia) VALUES (1, 'VNĐ'), (2, 'USD');
