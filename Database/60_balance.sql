-- Balancing equipment demand against stock: item codes (mã hàng: a customer's product run at a
-- position (vitri) from NgayVao to NgayRa, with the asset kinds and machine groups it needs; clsMaHang), machine groups of
-- assets (clsNhomMayCN), rent/buy/borrow orders of machine groups (lệnh, bangcandoi_dieuchuyen), and balancing runs
-- (lần cân đối, clsCanDoi): per branch and run a snapshot of need and stock per position and asset kind, transfers
-- between positions of the run's branches and purchase/rent/borrow lines.
-- Stock: an asset counts at the position it is placed at (vitri_taisan, 20_catalogue.sql) and for a machine group at
-- its holding branch (taisan.machinhanh_tt); its machine group is its own (taisan.id_nhommaycn) or that of its asset
-- group (dm_nhomtaisan.id_loaimaycongnghe). Result columns are named as the grids of the screens name them.

ALTER TABLE taisan ADD COLUMN IF NOT EXISTS id_nhommaycn int;

CREATE TABLE cd_mahang (
  id_mahang serial PRIMARY KEY, machinhanh varchar(2), id_vitri int, id_khachhang int, tenmahang varchar(200) NOT NULL,
  ngayvao timestamp, ngayra timestamp, id_trangthai int, id_donghang int, tontai boolean NOT NULL DEFAULT true,
  nguoitao varchar(50), ngaytao timestamp, nguoisua varchar(50), ngaysua timestamp
);
CREATE TABLE cd_mahang_nhomts (
  id serial PRIMARY KEY, id_mahang int NOT NULL REFERENCES cd_mahang ON DELETE CASCADE, id_nhomts int, id_chungloaits int,
  soluong double precision, mucdich varchar(500)
);
CREATE TABLE cd_mahang_nhommaycn (
  id serial PRIMARY KEY, id_mahang int NOT NULL REFERENCES cd_mahang ON DELETE CASCADE, id_nhommay int,
  soluong double precision, mucdich varchar(500)
);
-- Order types (pr_DSPhieuCanDoi) and execution states (pr_DSTrangThaiThucHien).
CREATE TABLE cd_loaiphieu (id int PRIMARY KEY, tenphieu varchar(50) NOT NULL);
CREATE TABLE cd_trangthaith (id int PRIMARY KEY, tentrangthai varchar(50) NOT NULL);
CREATE TABLE bangcandoi_dieuchuyen (
  id serial PRIMARY KEY, macn_thuchien varchar(2), id_nhommaycn int, soluong double precision, macn_thuemuon varchar(2),
  id_donvingoai_thuemuon int, thuemuon_tungay timestamp, thuemuon_denngay timestamp, id_trangthai int, nguoilap varchar(50),
  ngaylap timestamp, id_phieu int, id_trangthaith int NOT NULL DEFAULT 1
);
CREATE TABLE lancandoi (
  id serial PRIMARY KEY, nam int NOT NULL, thang int NOT NULL, lan int NOT NULL, tungay timestamp, denngay timestamp,
  id_trangthai int, tontai boolean NOT NULL DEFAULT true, nguoitao varchar(50), ngaytao timestamp, nguoisua varchar(50),
  ngaysua timestamp, UNIQUE (nam, thang, lan)
);
CREATE TABLE bangcandoi_chitiet (
  id serial PRIMARY KEY, idcandoi int NOT NULL REFERENCES lancandoi ON DELETE CASCADE, machinhanh varchar(2) NOT NULL,
  ngaycapnhat timestamp, UNIQUE (idcandoi, machinhanh)
);
CREATE TABLE bangcandoi_taisan (
  id_chitietcandoi int REFERENCES bangcandoi_chitiet ON DELETE CASCADE, id_vitri int, id_chungloaits int,
  sl_cansudung int NOT NULL DEFAULT 0, sl_hienco int NOT NULL DEFAULT 0, PRIMARY KEY (id_chitietcandoi, id_vitri, id_chungloaits)
);
-- A transfer into a detail (receiving branch) of a kind from a sending position (id_vitri) of another branch of the run.
CREATE TABLE bangcandoi_chuyen (
  id serial PRIMARY KEY, id_chitietcandoi int NOT NULL REFERENCES bangcandoi_chitiet ON DELETE CASCADE, id_chungloaits int,
  soluong double precision, machinhanh_nhan varchar(2), machinhanh_xuat varchar(2), id_vitri int, id_vitri_nhan int,
  CONSTRAINT bcd_chuyen_khoa UNIQUE (id_chitietcandoi, id_chungloaits, id_vitri)
);
-- Purchase (0), rent (1) and borrow (2) lines (clsEnum.LoaiBang) of a detail.
CREATE TABLE bangcandoi_totrinh (
  id_candoi_totrinh serial PRIMARY KEY, id_chitietcandoi int NOT NULL REFERENCES bangcandoi_chitiet ON DELETE CASCADE,
  id_chungloaits int, soluong double precision, machinhanh varchar(2), id_loaidonhang int
);

-- ===== Helpers =====
CREATE FUNCTION bcd_maycn() RETURNS TABLE(id_taisan int, id_nhommay int, machinhanh_ql varchar, machinhanh_tt varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT t.id_taisan, coalesce(t.id_nhommaycn, n.id_loaimaycongnghe), t.machinhanh_ql, t.machinhanh_tt FROM taisan t
    LEFT JOIN dm_chungloaits c ON c.id_chungloaits = t.id_chungloaits LEFT JOIN dm_nhomtaisan n ON n.id_nhomtaisan = c.id_nhomtaisan
  WHERE t.tontai;
END $$;

-- Details of run (nam, thang, lan), of one branch or of all ('').
CREATE FUNCTION bcd_ct(nam int, thang int, lan int, machinhanh text) RETURNS SETOF bangcandoi_chitiet LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.* FROM bangcandoi_chitiet c JOIN lancandoi l ON l.id = c.idcandoi
  WHERE l.nam = $1 AND l.thang = $2 AND l.lan = $3 AND (coalesce($4, '') = '' OR c.machinhanh = $4);
END $$;

-- Snapshot of a detail: need per position and kind = the largest quantity an item code of the branch running there in
-- the run's period asks for (codes at one position run one after another); stock = assets of the kind placed there.
CREATE FUNCTION bcd_tinh(idct int) RETURNS void LANGUAGE plpgsql AS $$
DECLARE r record;
BEGIN
  SELECT c.machinhanh, l.tungay, l.denngay INTO r FROM bangcandoi_chitiet c JOIN lancandoi l ON l.id = c.idcandoi WHERE c.id = $1;
  DELETE FROM bangcandoi_taisan WHERE id_chitietcandoi = $1;
  INSERT INTO bangcandoi_taisan(id_chitietcandoi, id_vitri, id_chungloaits, sl_cansudung, sl_hienco)
  SELECT $1, k.id_vitri, k.id_chungloaits, coalesce(max(k.nc), 0), coalesce(max(k.hc), 0) FROM (
    SELECT m.id_vitri, n.id_chungloaits, ceil(n.soluong)::int nc, NULL::int hc FROM cd_mahang m
      JOIN cd_mahang_nhomts n ON n.id_mahang = m.id_mahang
    WHERE m.tontai AND m.machinhanh = r.machinhanh AND m.ngayvao::date <= r.denngay::date AND m.ngayra::date >= r.tungay::date
    UNION ALL
    SELECT vt.id_vitri, t.id_chungloaits, NULL, count(DISTINCT t.id_taisan)::int FROM vitri_taisan vt
      JOIN taisan t ON t.id_taisan = vt.id_taisan JOIN vitri v ON v.id = vt.id_vitri
    WHERE t.tontai AND v.machinhanh = r.machinhanh AND t.id_chungloaits IS NOT NULL GROUP BY vt.id_vitri, t.id_chungloaits) k
  GROUP BY k.id_vitri, k.id_chungloaits;
  UPDATE bangcandoi_chitiet SET ngaycapnhat = localtimestamp WHERE id = $1;
END $$;

-- Per kind of a detail: need, stock, transfers in, order lines, and the receiving position (the one most short).
CREATE FUNCTION bcd_loai(idct int) RETURNS TABLE(id_chungloaits int, nc int, hc int, dc int, mua int, thue int, muon int, id_vitri_nhan int)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_column
BEGIN
  RETURN QUERY SELECT k.id_chungloaits, k.nc::int, k.hc::int,
    coalesce((SELECT sum(d.soluong) FROM bangcandoi_chuyen d WHERE d.id_chitietcandoi = $1 AND d.id_chungloaits = k.id_chungloaits), 0)::int,
    coalesce((SELECT sum(t.soluong) FROM bangcandoi_totrinh t WHERE t.id_chitietcandoi = $1 AND t.id_chungloaits = k.id_chungloaits AND t.id_loaidonhang = 0), 0)::int,
    coalesce((SELECT sum(t.soluong) FROM bangcandoi_totrinh t WHERE t.id_chitietcandoi = $1 AND t.id_chungloaits = k.id_chungloaits AND t.id_loaidonhang = 1), 0)::int,
    coalesce((SELECT sum(t.soluong) FROM bangcandoi_totrinh t WHERE t.id_chitietcandoi = $1 AND t.id_chungloaits = k.id_chungloaits AND t.id_loaidonhang = 2), 0)::int,
    coalesce((SELECT s.id_vitri FROM bangcandoi_taisan s WHERE s.id_chitietcandoi = $1 AND s.id_chungloaits = k.id_chungloaits
      ORDER BY s.sl_cansudung - s.sl_hienco DESC, s.id_vitri LIMIT 1), 0)
  FROM (SELECT s.id_chungloaits, sum(s.sl_cansudung) nc, sum(s.sl_hienco) hc FROM bangcandoi_taisan s WHERE s.id_chitietcandoi = $1
        GROUP BY s.id_chungloaits) k;
END $$;

-- ===== Balancing runs (clsCanDoi) =====
CREATE FUNCTION pr_lancandoi_lannhap(nam int, thang int) RETURNS TABLE("Lan" int) LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT coalesce(max(l.lan), 0) + 1 FROM lancandoi l WHERE l.nam = $1 AND l.thang = $2; END $$;

CREATE FUNCTION pr_lancandoi_themmoi(nam int, thang int, lan int, tungay timestamp, denngay timestamp, id_trangthai int,
  tontai boolean, nguoitao text, ngaytao timestamp) RETURNS TABLE("ID" int) LANGUAGE plpgsql AS $$
BEGIN
  IF EXISTS (SELECT 1 FROM lancandoi l WHERE l.nam = $1 AND l.thang = $2 AND l.lan = $3) THEN
    RAISE EXCEPTION 'Lần cân đối % tháng %/% đã có!', $3, $2, $1;
  END IF;
  RETURN QUERY INSERT INTO lancandoi AS l(nam, thang, lan, tungay, denngay, id_trangthai, tontai, nguoitao, ngaytao)
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9) RETURNING l.id;
END $$;

-- A new period computes the need and stock of the run's branches again.
CREATE FUNCTION pr_lancandoi_capnhat(nam int, thang int, lan int, tungay timestamp, denngay timestamp, nguoisua text, ngaysua timestamp)
  RETURNS TABLE("ID" int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY UPDATE lancandoi l SET tungay = $4, denngay = $5, nguoisua = $6, ngaysua = $7
    WHERE l.nam = $1 AND l.thang = $2 AND l.lan = $3 RETURNING l.id;
  PERFORM bcd_tinh(c.id) FROM bcd_ct($1, $2, $3, '') c;
END $$;

-- lan 0: every run of the month.
CREATE FUNCTION pr_lancandoi_danhsachlancandoi(nam int, thang int, lan int)
  RETURNS TABLE("ID" int, "Nam" int, "Thang" int, "Lan" int, "TuNgay" timestamp, "DenNgay" timestamp, "ID_TrangThai" int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT l.id, l.nam, l.thang, l.lan, l.tungay, l.denngay, l.id_trangthai FROM lancandoi l
  WHERE l.nam = $1 AND l.thang = $2 AND ($3 = 0 OR l.lan = $3) ORDER BY l.lan;
END $$;

CREATE FUNCTION pr_lancandoi_xoa(nam int, thang int, lan int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM lancandoi l WHERE l.nam = $1 AND l.thang = $2 AND l.lan = $3; END $$;

CREATE FUNCTION pr_bangcandoi_chitiet_themmoi(idcandoi int, machinhanh text) RETURNS TABLE("ID" int) LANGUAGE plpgsql AS $$
DECLARE v int;
BEGIN
  INSERT INTO bangcandoi_chitiet AS c(idcandoi, machinhanh) VALUES ($1, $2) RETURNING c.id INTO v;
  PERFORM bcd_tinh(v);
  RETURN QUERY SELECT v;
END $$;

-- Đồng bộ: recomputes the snapshot of one branch ('' = every branch) of the run.
CREATE FUNCTION pr_bangcandoi_chitiet_capnhat(nam int, thang int, lan int, machinhanh text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN PERFORM bcd_tinh(c.id) FROM bcd_ct($1, $2, $3, $4) c; END $$;

-- Branches of the run; the totals leave out kinds whose stock exceeds their need (as frmCanDoi_Main.TinhTong does).
CREATE FUNCTION pr_bangcandoi_chitiet_danhsachchinhanhcandoi(nam int, thang int, lan int)
  RETURNS TABLE("ID" int, "MaChiNhanh" varchar, "TenChiNhanh" varchar, "SL_CanSuDung" int, "SL_CanSuDung2" int, "SL_HienCo" int,
    "SL_CanBoSung" int, "SL_DieuChuyen" int, "SL_MuaMoi" int, "SL_Thue" int, "SL_Muon" int, "SL_ConThieu" int, "NgayCapNhat" timestamp)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.id, c.machinhanh, cn.stenchinhanh, s.nc, s.nc2, s.hc, s.nc2 - s.hc, s.dc, s.mua, s.thue, s.muon,
    s.nc2 - s.hc - s.dc - s.mua - s.thue - s.muon, c.ngaycapnhat
  FROM bcd_ct($1, $2, $3, '') c LEFT JOIN dm_chinhanh cn ON cn.smachinhanh = c.machinhanh
  CROSS JOIN LATERAL (SELECT coalesce(sum(k.nc), 0)::int nc, coalesce(sum(k.nc) FILTER (WHERE k.hc <= k.nc), 0)::int nc2,
    coalesce(sum(k.hc) FILTER (WHERE k.hc <= k.nc), 0)::int hc, coalesce(sum(k.dc) FILTER (WHERE k.hc <= k.nc), 0)::int dc,
    coalesce(sum(k.mua) FILTER (WHERE k.hc <= k.nc), 0)::int mua, coalesce(sum(k.thue) FILTER (WHERE k.hc <= k.nc), 0)::int thue,
    coalesce(sum(k.muon) FILTER (WHERE k.hc <= k.nc), 0)::int muon FROM bcd_loai(c.id) k) s
  ORDER BY cn.istt, c.machinhanh;
END $$;

-- Tab 1: per kind of the branch.
CREATE FUNCTION pr_bangcandoi_chitiet_chitietcandoi(nam int, thang int, lan int, machinhanh text)
  RETURNS TABLE("ID" int, "ID_ChungLoaiTS" int, "ID_ViTri_Nhan" int, "MaChiNhanh" varchar, "TenNhomTS" varchar, "TenTaiSan" varchar,
    "KyHieu" varchar, "DonViTinh" varchar, "SL_CanSuDung" int, "SL_HienCo" int, "SL_CanBoSung" int, "SL_DieuChuyen" int,
    "SL_MuaMoi" int, "SL_Thue" int, "SL_Muon" int, "SL_ConThieu" int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.id, k.id_chungloaits, k.id_vitri_nhan, c.machinhanh, n.tennhomts, cl.tentaisan, cl.kyhieu, cl.donvitinh,
    k.nc, k.hc, greatest(k.nc - k.hc, 0), k.dc, k.mua, k.thue, k.muon, greatest(k.nc - k.hc, 0) - k.dc - k.mua - k.thue - k.muon
  FROM bcd_ct($1, $2, $3, $4) c CROSS JOIN LATERAL bcd_loai(c.id) k
  LEFT JOIN dm_chungloaits cl ON cl.id_chungloaits = k.id_chungloaits LEFT JOIN dm_nhomtaisan n ON n.id_nhomtaisan = cl.id_nhomtaisan
  ORDER BY n.tennhomts, cl.tentaisan;
END $$;

-- Tab 2 (grouped by position) and tab 3 (grouped by kind).
CREATE FUNCTION pr_bangcandoi_chitiet_chitietcandoitheovitri(nam int, thang int, lan int, machinhanh text)
  RETURNS TABLE("MaChiNhanh" varchar, "ID_ViTri" int, "ID_ChungLoaiTS" int, "TenTaiSan" varchar, "TenViTri" varchar,
    "SL_CanSuDung" int, "SL_HienCo" int, "SL_CanBoSung" int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.machinhanh, s.id_vitri, s.id_chungloaits, cl.tentaisan, v.tenvitri, s.sl_cansudung, s.sl_hienco,
    greatest(s.sl_cansudung - s.sl_hienco, 0)
  FROM bcd_ct($1, $2, $3, $4) c JOIN bangcandoi_taisan s ON s.id_chitietcandoi = c.id
  LEFT JOIN vitri v ON v.id = s.id_vitri LEFT JOIN dm_chungloaits cl ON cl.id_chungloaits = s.id_chungloaits
  ORDER BY v.tenvitri, cl.tentaisan;
END $$;

CREATE FUNCTION pr_bangcandoi_chitiet_chitietcandoitheochungloai(nam int, thang int, lan int, machinhanh text)
  RETURNS TABLE("MaChiNhanh" varchar, "ID_ViTri" int, "ID_ChungLoaiTS" int, "TenViTri" varchar, "TenTaiSan" varchar,
    "SL_CanSuDung" int, "SL_HienCo" int, "SL_Thua" int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.machinhanh, s.id_vitri, s.id_chungloaits, v.tenvitri, cl.tentaisan, s.sl_cansudung, s.sl_hienco,
    s.sl_hienco - s.sl_cansudung
  FROM bcd_ct($1, $2, $3, $4) c JOIN bangcandoi_taisan s ON s.id_chitietcandoi = c.id
  LEFT JOIN vitri v ON v.id = s.id_vitri LEFT JOIN dm_chungloaits cl ON cl.id_chungloaits = s.id_chungloaits
  ORDER BY cl.tentaisan, v.tenvitri;
END $$;

-- ===== Transfers of a run (frmDieuChuyen, tab 4) =====
-- Positions of the run's other branches holding more of the kind than they need, less what they already send.
CREATE FUNCTION pr_bangcandoi_danhsachcn_thua(id_chungloaits int, idcandoichitiet int)
  RETURNS TABLE("MaChiNhanh" varchar, "TenChiNhanh" varchar, "ID_ViTri" int, "TenViTri" varchar, "SL_HienCo" int,
    "SL_CanSuDung" int, "SL_Thua" int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT x.machinhanh, cn.stenchinhanh, x.id_vitri, v.tenvitri, x.sl_hienco, x.sl_cansudung, x.thua FROM (
    SELECT c.machinhanh, s.id_vitri, s.sl_hienco, s.sl_cansudung, (s.sl_hienco - s.sl_cansudung - coalesce((SELECT sum(d.soluong)
      FROM bangcandoi_chuyen d JOIN bangcandoi_chitiet dc ON dc.id = d.id_chitietcandoi
      WHERE dc.idcandoi = c.idcandoi AND d.id_vitri = s.id_vitri AND d.id_chungloaits = $1), 0))::int thua
    FROM bangcandoi_chitiet me JOIN bangcandoi_chitiet c ON c.idcandoi = me.idcandoi AND c.id <> me.id
    JOIN bangcandoi_taisan s ON s.id_chitietcandoi = c.id AND s.id_chungloaits = $1
    WHERE me.id = $2) x
  LEFT JOIN dm_chinhanh cn ON cn.smachinhanh = x.machinhanh LEFT JOIN vitri v ON v.id = x.id_vitri
  WHERE x.thua > 0 ORDER BY x.machinhanh, v.tenvitri;
END $$;

-- A second transfer from the same position into the same detail adds to the first.
CREATE FUNCTION pr_bangcandoi_dieuchuyen_insert(id_chitietcandoi int, id_chungloaits int, soluong double precision,
  machinhanh_nhan text, machinhanh_xuat text, id_vitri int, id_vitri_nhan int) RETURNS TABLE("ID" int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO bangcandoi_chuyen AS d(id_chitietcandoi, id_chungloaits, soluong, machinhanh_nhan, machinhanh_xuat, id_vitri, id_vitri_nhan)
    VALUES ($1, $2, $3, $4, $5, $6, $7)
    ON CONFLICT ON CONSTRAINT bcd_chuyen_khoa DO UPDATE SET soluong = d.soluong + excluded.soluong RETURNING d.id;
END $$;

CREATE FUNCTION pr_bangcandoi_dieuchuyen_updatesoluong(id_chitietcandoi int, id_chungloaits int, id_vitri int, soluong double precision)
  RETURNS TABLE("ID" int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY UPDATE bangcandoi_chuyen d SET soluong = $4
    WHERE d.id_chitietcandoi = $1 AND d.id_chungloaits = $2 AND d.id_vitri = $3 RETURNING d.id;
END $$;

CREATE FUNCTION pr_bangcandoi_dieuchuyen_deletedc(id_chitietcandoi int, id_chungloaits int, id_vitri int)
  RETURNS TABLE("ID" int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY DELETE FROM bangcandoi_chuyen d WHERE d.id_chitietcandoi = $1 AND d.id_chungloaits = $2 AND d.id_vitri = $3 RETURNING d.id;
END $$;

-- Transfers into or out of a branch ('' = all) of the run, grouped by receiving branch.
CREATE FUNCTION pr_bangcandoi_chitiet_tonghoplenhdieuchuyen(nam int, thang int, lan int, machinhanh text)
  RETURNS TABLE("ID_ChiTietCanDoi" int, "ID_ChungLoaiTS" int, "ID_ViTri" int, "Is_Edit" boolean, "TenTaiSan" varchar,
    "ChiNhanh_Nhan" varchar, "TenViTri_Nhan" varchar, "ChiNhanh_Xuat" varchar, "TenViTri_Xuat" varchar, "SL_SD" int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT d.id_chitietcandoi, d.id_chungloaits, d.id_vitri, false, cl.tentaisan, cn.stenchinhanh, vn.tenvitri,
    cx.stenchinhanh, vx.tenvitri, d.soluong::int
  FROM bcd_ct($1, $2, $3, '') c JOIN bangcandoi_chuyen d ON d.id_chitietcandoi = c.id
  LEFT JOIN dm_chungloaits cl ON cl.id_chungloaits = d.id_chungloaits
  LEFT JOIN dm_chinhanh cn ON cn.smachinhanh = d.machinhanh_nhan LEFT JOIN dm_chinhanh cx ON cx.smachinhanh = d.machinhanh_xuat
  LEFT JOIN vitri vn ON vn.id = d.id_vitri_nhan LEFT JOIN vitri vx ON vx.id = d.id_vitri
  WHERE coalesce($4, '') = '' OR d.machinhanh_nhan = $4 OR d.machinhanh_xuat = $4
  ORDER BY cn.stenchinhanh, cl.tentaisan, cx.stenchinhanh;
END $$;

-- Transfers already planned into one detail for one kind.
CREATE FUNCTION pr_bangcandoi_dieuchuyen_danhsach2(nam int, thang int, lan int, machinhanh text, id_chitietcandoi int, id_chungloaits int)
  RETURNS TABLE("ChiNhanh_Xuat" varchar, "TenViTri_Xuat" varchar, "TenViTri_Nhan" varchar, "SoLuong" int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT cx.stenchinhanh, vx.tenvitri, vn.tenvitri, d.soluong::int
  FROM bcd_ct($1, $2, $3, $4) c JOIN bangcandoi_chuyen d ON d.id_chitietcandoi = c.id
  LEFT JOIN dm_chinhanh cx ON cx.smachinhanh = d.machinhanh_xuat LEFT JOIN vitri vx ON vx.id = d.id_vitri
  LEFT JOIN vitri vn ON vn.id = d.id_vitri_nhan
  WHERE d.id_chitietcandoi = $5 AND d.id_chungloaits = $6 ORDER BY cx.stenchinhanh, vx.tenvitri;
END $$;

-- ===== Purchase / rent / borrow lines of a run (tabs 5-7) =====
CREATE FUNCTION pr_bangcandoi_totrinh_tonghoptotrinh(nam int, thang int, lan int, machinhanh text, id_loaidonhang int)
  RETURNS TABLE("ID_CanDoi_ToTrinh" int, "Is_Edit" boolean, "TenTaiSan" varchar, "TenChiNhanh" varchar, "SoLuong" int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT t.id_candoi_totrinh, false, cl.tentaisan, cn.stenchinhanh, t.soluong::int
  FROM bcd_ct($1, $2, $3, $4) c JOIN bangcandoi_totrinh t ON t.id_chitietcandoi = c.id
  LEFT JOIN dm_chungloaits cl ON cl.id_chungloaits = t.id_chungloaits LEFT JOIN dm_chinhanh cn ON cn.smachinhanh = t.machinhanh
  WHERE t.id_loaidonhang = $5 ORDER BY cn.stenchinhanh, cl.tentaisan;
END $$;

CREATE FUNCTION pr_bangcandoi_chitiet_tonghoptotrinh(nam int, thang int, lan int, machinhanh text, idloaidonhang int)
  RETURNS TABLE("ID_ChungLoaiTS" int, "TenTaiSan" varchar, "SoLuong" int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT t.id_chungloaits, min(cl.tentaisan), sum(t.soluong)::int
  FROM bcd_ct($1, $2, $3, $4) c JOIN bangcandoi_totrinh t ON t.id_chitietcandoi = c.id
  LEFT JOIN dm_chungloaits cl ON cl.id_chungloaits = t.id_chungloaits WHERE t.id_loaidonhang = $5 GROUP BY t.id_chungloaits;
END $$;

CREATE FUNCTION pr_bangcandoi_totrinh_delete(id_candoi_totrinh int) RETURNS TABLE("ID_CanDoi_ToTrinh" int) LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY DELETE FROM bangcandoi_totrinh t WHERE t.id_candoi_totrinh = $1 RETURNING t.id_candoi_totrinh; END $$;

CREATE FUNCTION pr_bangcandoi_totrinh_updatesl(id_candoi_totrinh int, soluong double precision) RETURNS TABLE("ID_CanDoi_ToTrinh" int)
LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY UPDATE bangcandoi_totrinh t SET soluong = $2 WHERE t.id_candoi_totrinh = $1 RETURNING t.id_candoi_totrinh; END $$;

-- ===== Machine groups: demand per day, orders, classification (clsNhomMayCN) =====
-- Need of each machine group on a day: the item codes of the branch ('' = all) running that day.
CREATE FUNCTION pr_selectsl_nhommaycnnhucau(macn text, date timestamp) RETURNS TABLE("ID_NhomMay" int, "SL_NhuCau" int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT n.id_nhommay, ceil(sum(n.soluong))::int FROM cd_mahang m JOIN cd_mahang_nhommaycn n ON n.id_mahang = m.id_mahang
  WHERE m.tontai AND (coalesce($1, '') = '' OR m.machinhanh = $1) AND $2::date BETWEEN m.ngayvao::date AND m.ngayra::date
  GROUP BY n.id_nhommay;
END $$;

CREATE FUNCTION pr_sl_maycn_byid(macn text, idnhommaycn int) RETURNS TABLE("SoLuong" int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT count(*)::int FROM bcd_maycn() t WHERE t.id_nhommay = $2 AND (coalesce($1, '') = '' OR t.machinhanh_tt = $1);
END $$;

CREATE FUNCTION pr_nhucautheovitri(date timestamp, idnhommay int)
  RETURNS TABLE("ID_ViTri" int, "TenViTri" varchar, "TenMaHang" varchar, "NgayVao" timestamp, "NgayRa" timestamp, "SoLuong" int,
    "SL_HienCo" int, "SL_BoSung" int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT m.id_vitri, v.tenvitri, m.tenmahang, m.ngayvao, m.ngayra, ceil(n.soluong)::int, h.sl, ceil(n.soluong)::int - h.sl
  FROM cd_mahang m JOIN cd_mahang_nhommaycn n ON n.id_mahang = m.id_mahang LEFT JOIN vitri v ON v.id = m.id_vitri
  CROSS JOIN LATERAL (SELECT count(DISTINCT t.id_taisan)::int sl FROM vitri_taisan vt JOIN bcd_maycn() t ON t.id_taisan = vt.id_taisan
    WHERE vt.id_vitri = m.id_vitri AND t.id_nhommay = $2) h
  WHERE m.tontai AND n.id_nhommay = $2 AND $1::date BETWEEN m.ngayvao::date AND m.ngayra::date ORDER BY v.tenvitri, m.tenmahang;
END $$;

CREATE FUNCTION pr_nhucautheocn(date timestamp, idnhommay int)
  RETURNS TABLE("MaChiNhanh" varchar, "TenChiNhanh" varchar, "SL_NhuCau" int, "SL_HienCo" int, "SL_Thua" int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT cn.smachinhanh, cn.stenchinhanh, x.nc, x.hc, x.hc - x.nc FROM dm_chinhanh cn
  CROSS JOIN LATERAL (SELECT coalesce((SELECT ceil(sum(n.soluong)) FROM cd_mahang m JOIN cd_mahang_nhommaycn n ON n.id_mahang = m.id_mahang
      WHERE m.tontai AND m.machinhanh = cn.smachinhanh AND n.id_nhommay = $2 AND $1::date BETWEEN m.ngayvao::date AND m.ngayra::date), 0)::int nc,
    (SELECT count(*) FROM bcd_maycn() t WHERE t.id_nhommay = $2 AND t.machinhanh_tt = cn.smachinhanh)::int hc) x
  WHERE x.nc > 0 OR x.hc > 0 ORDER BY cn.istt, cn.smachinhanh;
END $$;

CREATE FUNCTION pr_dsdonvingoai() RETURNS TABLE("ID_DonViNgoai" int, "Ten_DonViNgoai" varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT d.id_donvingoai, d.ten_donvingoai FROM dm_donvingoai d ORDER BY d.ten_donvingoai; END $$;

CREATE FUNCTION pr_dstrangthaithuchien() RETURNS TABLE("ID" int, "TenTrangThai" varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT t.id, t.tentrangthai FROM cd_trangthaith t ORDER BY t.id; END $$;

CREATE FUNCTION pr_dsphieucandoi() RETURNS TABLE("ID" int, "TenPhieu" varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT p.id, p.tenphieu FROM cd_loaiphieu p ORDER BY p.id; END $$;

CREATE FUNCTION pr_candoi_themlenh(macn_thuchien text, id_nhommaycn int, soluong double precision, macn_thuemuon text,
  id_donvingoai_thuemuon int, tungay timestamp, denngay timestamp, id_trangthai int, nguoilap text, ngaylap timestamp, id_phieu int)
  RETURNS TABLE("ID" int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO bangcandoi_dieuchuyen AS d(macn_thuchien, id_nhommaycn, soluong, macn_thuemuon, id_donvingoai_thuemuon,
    thuemuon_tungay, thuemuon_denngay, id_trangthai, nguoilap, ngaylap, id_phieu)
    VALUES ($1, $2, $3, NULLIF($4, ''), NULLIF($5, 0), $6, $7, $8, $9, $10, $11) RETURNING d.id;
END $$;

CREATE FUNCTION pr_capnhatlenh(id int, macn_thuchien text, id_nhommaycn int, soluong double precision, macn_thuemuon text,
  id_donvingoai_thuemuon int, tungay timestamp, denngay timestamp, id_trangthai int, nguoilap text, ngaylap timestamp, id_phieu int)
  RETURNS TABLE("ID" int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY UPDATE bangcandoi_dieuchuyen d SET macn_thuchien = $2, id_nhommaycn = $3, soluong = $4, macn_thuemuon = NULLIF($5, ''),
    id_donvingoai_thuemuon = NULLIF($6, 0), thuemuon_tungay = $7, thuemuon_denngay = $8, id_trangthai = $9, nguoilap = $10,
    ngaylap = $11, id_phieu = $12 WHERE d.id = $1 RETURNING d.id;
END $$;

CREATE FUNCTION pr_xoacandoi_dieuchuyen_byid(id int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM bangcandoi_dieuchuyen d WHERE d.id = $1; END $$;

CREATE TYPE t_bcd_lenh AS ("ID" int, "ID_NhomMayCN" int, "TenNhomMay" varchar, "MaCN_ThucHien" varchar, "TenCN_ThucHien" varchar,
  "ID_Phieu" int, "TenPhieu" varchar, "SoLuong" int, "MaCN_ThueMuon" varchar, "TenCN_ThueMuon" varchar, "ID_DonViNgoai_ThueMuon" int,
  "Ten_DonViNgoai" varchar, "ThueMuon_TuNgay" timestamp, "ThueMuon_DenNgay" timestamp, "ID_TrangThaiTH" int, "NguoiLap" varchar);

CREATE FUNCTION bcd_lenh() RETURNS SETOF t_bcd_lenh LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT d.id, d.id_nhommaycn, nm.tennhommay, d.macn_thuchien, c1.stenchinhanh, d.id_phieu, p.tenphieu, d.soluong::int,
    d.macn_thuemuon, c2.stenchinhanh, d.id_donvingoai_thuemuon, dv.ten_donvingoai, d.thuemuon_tungay, d.thuemuon_denngay,
    d.id_trangthaith, d.nguoilap
  FROM bangcandoi_dieuchuyen d LEFT JOIN dm_nhommaycn nm ON nm.id_nhommay = d.id_nhommaycn
  LEFT JOIN dm_chinhanh c1 ON c1.smachinhanh = d.macn_thuchien LEFT JOIN dm_chinhanh c2 ON c2.smachinhanh = d.macn_thuemuon
  LEFT JOIN dm_donvingoai dv ON dv.id_donvingoai = d.id_donvingoai_thuemuon LEFT JOIN cd_loaiphieu p ON p.id = d.id_phieu;
END $$;

CREATE FUNCTION pr_dsbangcandoi_dieuchuyen() RETURNS SETOF t_bcd_lenh LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM bcd_lenh() l ORDER BY l."ThueMuon_TuNgay", l."ID"; END $$;

-- Orders of a branch ('' = all) whose period meets [tungay, denngay].
CREATE FUNCTION pr_dskehoachthuchiencandoi(macn text, tungay timestamp, denngay timestamp) RETURNS SETOF t_bcd_lenh
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM bcd_lenh() l WHERE (coalesce($1, '') = '' OR l."MaCN_ThucHien" = $1)
    AND l."ThueMuon_TuNgay"::date <= $3::date AND l."ThueMuon_DenNgay"::date >= $2::date ORDER BY l."ThueMuon_TuNgay", l."ID";
END $$;

CREATE FUNCTION pr_capnhattrangthaith_bangcandoi_dieuchuyen(id int, id_trangthaith int) RETURNS TABLE("ID" int) LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY UPDATE bangcandoi_dieuchuyen d SET id_trangthaith = $2 WHERE d.id = $1 RETURNING d.id; END $$;

-- Machines per group of a managing branch ('' = all).
CREATE FUNCTION prsoluongmaycn(machinhanhql text) RETURNS TABLE("ID_NhomMay" int, "TenNhomMay" varchar, "SoLuong" int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT nm.id_nhommay, nm.tennhommay, (SELECT count(*) FROM bcd_maycn() t WHERE t.id_nhommay = nm.id_nhommay
    AND (coalesce($1, '') = '' OR t.machinhanh_ql = $1))::int FROM dm_nhommaycn nm ORDER BY nm.stt, nm.tennhommay;
END $$;

CREATE TYPE t_bcd_may AS ("Chon" boolean, "ID_TaiSan" int, "SoThe_TaiSan" varchar, "SoMay" varchar, "TenTaiSan" varchar,
  "TenNhomTS" varchar, "MaChiNhanh_QL" varchar, "ID_NhomMayCN" int, "TenNhomMay" varchar, "GanRieng" boolean);

-- Assets of a managing branch with their machine group; GanRieng: the group is the asset's own, not its asset group's.
CREATE FUNCTION bcd_may() RETURNS SETOF t_bcd_may LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT false, t.id_taisan, t.sothe_taisan, t.somay, c.tentaisan, n.tennhomts, t.machinhanh_ql,
    coalesce(t.id_nhommaycn, n.id_loaimaycongnghe), nm.tennhommay, t.id_nhommaycn IS NOT NULL
  FROM taisan t LEFT JOIN dm_chungloaits c ON c.id_chungloaits = t.id_chungloaits LEFT JOIN dm_nhomtaisan n ON n.id_nhomtaisan = c.id_nhomtaisan
  LEFT JOIN dm_nhommaycn nm ON nm.id_nhommay = coalesce(t.id_nhommaycn, n.id_loaimaycongnghe) WHERE t.tontai;
END $$;

-- ischecked false: only assets without a machine group.
CREATE FUNCTION pr_selectall_taisan_maycn(macn_ql text, idloaits int, idnhomts int, ischecked boolean) RETURNS SETOF t_bcd_may
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT m.* FROM bcd_may() m JOIN taisan t ON t.id_taisan = m."ID_TaiSan"
    LEFT JOIN dm_chungloaits c ON c.id_chungloaits = t.id_chungloaits LEFT JOIN dm_nhomtaisan n ON n.id_nhomtaisan = c.id_nhomtaisan
  WHERE (coalesce($1, '') = '' OR m."MaChiNhanh_QL" = $1) AND ($2 = 0 OR n.id_loaitaisan = $2) AND ($3 = 0 OR n.id_nhomtaisan = $3)
    AND ($4 OR m."ID_NhomMayCN" IS NULL) ORDER BY m."TenTaiSan", m."SoThe_TaiSan";
END $$;

CREATE FUNCTION pr_tonghopnhommaycn_theocn(idnhommay int, macn text) RETURNS SETOF t_bcd_may LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM bcd_may() m WHERE m."ID_NhomMayCN" = $1 AND (coalesce($2, '') = '' OR m."MaChiNhanh_QL" = $2)
  ORDER BY m."TenTaiSan", m."SoThe_TaiSan";
END $$;

CREATE FUNCTION pr_update_nhommaycn_for_taisan(idtaisan int, idnhommaycn int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE taisan t SET id_nhommaycn = $2 WHERE t.id_taisan = $1; END $$;

CREATE FUNCTION pr_update_nhommaycn_null(idtaisan int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE taisan t SET id_nhommaycn = NULL WHERE t.id_taisan = $1; END $$;

-- ===== Item codes (clsMaHang) =====
CREATE FUNCTION pr_ds_vitri_theocn(macn text) RETURNS TABLE("ID_ViTri" int, "TenViTri" varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT v.id, v.tenvitri FROM vitri v WHERE v.machinhanh = $1 ORDER BY v.tenvitri; END $$;

CREATE FUNCTION pr_candoi_mahang_them(machinhanh text, id_vitri int, id_khachhang int, tenmahang text, ngayvao timestamp,
  ngayra timestamp, id_trangthai int, id_donghang int, tontai boolean, nguoitao text, ngaytao timestamp)
  RETURNS TABLE("ID_MaHang" int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO cd_mahang AS m(machinhanh, id_vitri, id_khachhang, tenmahang, ngayvao, ngayra, id_trangthai, id_donghang,
    tontai, nguoitao, ngaytao) VALUES ($1, $2, NULLIF($3, 0), $4, $5, $6, $7, NULLIF($8, 0), $9, $10, $11) RETURNING m.id_mahang;
END $$;

CREATE FUNCTION pr_candoi_mahang_updatebyidmahang(id_mahang int, machinhanh text, id_vitri int, id_khachhang int, tenmahang text,
  ngayvao timestamp, ngayra timestamp, id_trangthai int, id_donghang int, tontai boolean, nguoisua text, ngaysua timestamp)
  RETURNS TABLE("ID_MaHang" int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY UPDATE cd_mahang m SET machinhanh = $2, id_vitri = $3, id_khachhang = NULLIF($4, 0), tenmahang = $5, ngayvao = $6,
    ngayra = $7, id_trangthai = $8, id_donghang = NULLIF($9, 0), tontai = $10, nguoisua = $11, ngaysua = $12
  WHERE m.id_mahang = $1 RETURNING m.id_mahang;
END $$;

CREATE FUNCTION pr_mahang_updatetontaimahangbyid_mahang(id_mahang int) RETURNS TABLE("ID_MaHang" int) LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY UPDATE cd_mahang m SET tontai = false WHERE m.id_mahang = $1 RETURNING m.id_mahang; END $$;

-- Codes of a branch (NULL = all) and position / state (0 = all) whose period meets [ngayvao, ngayra]; mahang: part of the name.
CREATE FUNCTION pr_mahang_danhsach(machinhanh text, id_vitri int, id_trangthai int, mahang text, ngayvao timestamp, ngayra timestamp)
  RETURNS TABLE("ID_MaHang" int, "MaChiNhanh" varchar, "TenChiNhanh" varchar, "ID_ViTri" int, "TenViTri" varchar, "ID_KhachHang" int,
    "TenKhachHang" varchar, "TenMaHang" varchar, "NgayVao" timestamp, "NgayRa" timestamp, "ID_TrangThai" int, "ID_DongHang" int,
    "Ten_DongHang" varchar, "NguoiTao" varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT m.id_mahang, m.machinhanh, cn.stenchinhanh, m.id_vitri, v.tenvitri, m.id_khachhang, kh.tendaydu, m.tenmahang,
    m.ngayvao, m.ngayra, m.id_trangthai, m.id_donghang, dh.ten_donghang, m.nguoitao
  FROM cd_mahang m LEFT JOIN dm_chinhanh cn ON cn.smachinhanh = m.machinhanh LEFT JOIN vitri v ON v.id = m.id_vitri
  LEFT JOIN dm_khachhang kh ON kh.id_khachhang = m.id_khachhang LEFT JOIN dm_donghang dh ON dh.id_donghang = m.id_donghang
  WHERE m.tontai AND ($1 IS NULL OR m.machinhanh = $1) AND ($2 = 0 OR m.id_vitri = $2) AND ($3 = 0 OR m.id_trangthai = $3)
    AND ($4 IS NULL OR m.tenmahang ILIKE '%' || $4 || '%') AND m.ngayvao::date <= $6::date AND m.ngayra::date >= $5::date
  ORDER BY m.ngayvao, m.tenmahang;
END $$;

CREATE FUNCTION pr_candoi_mahang_nhomts_insert(id_mahang int, id_nhomts int, id_chungloaits int, soluong double precision, mucdich text)
  RETURNS void LANGUAGE plpgsql AS $$
BEGIN INSERT INTO cd_mahang_nhomts(id_mahang, id_nhomts, id_chungloaits, soluong, mucdich) VALUES ($1, NULLIF($2, 0), $3, $4, $5); END $$;

CREATE FUNCTION pr_mahang_nhomts_selectmahangbyid(id_mahang int)
  RETURNS TABLE("ID" int, "ID_NhomTS" int, "ID_ChungLoaiTS" int, "TenTaiSan" varchar, "SoLuong" double precision, "MucDich" varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT n.id, n.id_nhomts, n.id_chungloaits, c.tentaisan, n.soluong, n.mucdich FROM cd_mahang_nhomts n
    LEFT JOIN dm_chungloaits c ON c.id_chungloaits = n.id_chungloaits WHERE n.id_mahang = $1 ORDER BY n.id;
END $$;

CREATE FUNCTION pr_mahang_nhomts_deletemahangbyid(id_mahang int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM cd_mahang_nhomts n WHERE n.id_mahang = $1; END $$;

CREATE FUNCTION pr_mahang_nhommaycn_ds(id_mahang int)
  RETURNS TABLE("ID" int, "ID_NhomMay" int, "TenNhomMay" varchar, "SoLuong" double precision, "MucDich" varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT n.id, n.id_nhommay, nm.tennhommay, n.soluong, n.mucdich FROM cd_mahang_nhommaycn n
    LEFT JOIN dm_nhommaycn nm ON nm.id_nhommay = n.id_nhommay WHERE n.id_mahang = $1 ORDER BY n.id;
END $$;

CREATE FUNCTION pr_mahang_nhommaycn_insert(id_mahang int, id_nhommay int, soluong double precision, mucdich text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN INSERT INTO cd_mahang_nhommaycn(id_mahang, id_nhommay, soluong, mucdich) VALUES ($1, $2, $3, $4); END $$;

CREATE FUNCTION pr_mahang_nhommaycn_delete(idmahang int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM cd_mahang_nhommaycn n WHERE n.id_mahang = $1; END $$;

-- ===== Setup rows =====
INSERT INTO cd_loaiphieu VALUES (1, 'Thuê'), (2, 'Mua'), (3, 'Mượn');
INSERT INTO cd_trangthaith VALUES (1, 'Chưa thực hiện'), (2, 'Đang thực hiện'), (3, 'Đã hoàn thành'), (4, 'Hủy');
-- Button rights of frmCanDoi_Main (BangCanDoi.CanDoi.ChucNang); the administrator holds every function.
INSERT INTO pq_chucnang(id, idcapcha, tenchucnang, level) VALUES
  (85, 8, 'Bảng cân đối - Thêm, cập nhật, đồng bộ', 2), (86, 8, 'Bảng cân đối - Xóa', 2);
INSERT INTO pq_phanquyen(idchucnang, manhanvien) VALUES (85, 'Admin'), (86, 'Admin');
