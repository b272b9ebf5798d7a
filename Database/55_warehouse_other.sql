-- Warehouse, other jobs: incoming-goods lists from purchase orders (clsListNhap, pr_ListNhap_*), inspection
-- records (clsBienBan_GiamDinh, pr_BienBan_GiamDinh_*), stock counts (clsKho_KiemKe*, pr_Kho_KiemKe_*), transfer decisions
-- (clsKho_QuyetDinhDieuChuyen*), receiving assets for disposal, disposal proposals and submissions (clsTL_*,
-- clsKho_ToTrinhThanhLy*). Statuses are ids of the general catalogue (danhmucchung, 20_catalogue.sql) that the screens
-- compare by number: list 99-101, inspection 102-106 and 188, stock count 68-70, 213, 214, disposal receipt 237-241.
-- Asset cards, receipts and their helpers w_taisan/w_chungloai/w_cn_duoc_xem are in 50_warehouse.sql.

CREATE TABLE listnhap (
  id_listnhap serial PRIMARY KEY, so_listnhap varchar(50), machinhanh varchar(2), ngaynhap timestamp, noidung varchar(500),
  nguoitao varchar(50), ngaytao timestamp, nguoisua varchar(50), ngaysua timestamp, trangthai int,
  tontai boolean NOT NULL DEFAULT true, id_dondathang int
);
CREATE TABLE listnhap_chitiet (
  id serial PRIMARY KEY, id_listnhap int NOT NULL REFERENCES listnhap ON DELETE CASCADE, id_chungloaits int, machinhanh varchar(2),
  soluong int, ghichu varchar(500), id_nhacc int, ngaygiaohang timestamp
);
CREATE TABLE bienban_giamdinh (
  id_bienbangd serial PRIMARY KEY, sobienban varchar(50), tieude varchar(500), ghichu varchar(500), nguoitao varchar(50),
  ngaytao timestamp, nguoisua varchar(50), ngaysua timestamp, trangthai int, tontai boolean NOT NULL DEFAULT true,
  machinhanh varchar(2), id_listnhap int
);
CREATE TABLE bienban_giamdinh_ct (
  id serial PRIMARY KEY, id_bienbangd int NOT NULL REFERENCES bienban_giamdinh ON DELETE CASCADE, id_chungloaits int,
  id_tinhtrang int, ghichu varchar(500), soluong int
);
CREATE TABLE kho_kiemke (
  id serial PRIMARY KEY, id_kho int, sobienban varchar(50), tenbienban varchar(500), noidung varchar(500), thoigianchotso timestamp,
  thoigianbatdau timestamp NOT NULL, thoigianketthuc timestamp, nguoitao varchar(50) NOT NULL, ngaytao timestamp NOT NULL,
  iddmtrangthai int, tontai boolean NOT NULL DEFAULT true, idloaits int
);
CREATE TABLE kho_kiemke_chitiet (
  id serial PRIMARY KEY, id_kiemke int NOT NULL REFERENCES kho_kiemke ON DELETE CASCADE, id_nhomts int,
  soluongtonkho double precision, soluongkiemke double precision, soluonghong double precision, ghichu varchar(500)
);
CREATE TABLE kho_kiemke_hoidong (
  id serial PRIMARY KEY, id_kiemke int NOT NULL REFERENCES kho_kiemke ON DELETE CASCADE, manhanvien varchar(50),
  tennhanvien varchar(100), chucvu varchar(100), bophan varchar(100)
);
CREATE TABLE kho_quyetdinhdieuchuyen (
  id serial PRIMARY KEY, soquyetdinh varchar(50), tieude varchar(500), ngaylap timestamp, id_kho_gui int, macn_gui varchar(2),
  id_kho_nhan int, id_donvingoai int, macn_nhan varchar(2), nguoitao varchar(50), ngaytao timestamp, iddmtrangthai int,
  iddmloaidieuchuyen int, handieuchuyen timestamp, tontai boolean NOT NULL DEFAULT true,
  isxacnhanhoantra boolean NOT NULL DEFAULT false, ischuyendonvi_ql boolean NOT NULL DEFAULT false
);
CREATE TABLE kho_quyetdinhdieuchuyen_chitiet (
  id serial PRIMARY KEY, id_quyetdinh int NOT NULL REFERENCES kho_quyetdinhdieuchuyen ON DELETE CASCADE, id_chungloaits int,
  soluong double precision, ghichu varchar(500)
);
CREATE TABLE kho_quyetdinhdieuchuyen_taisan (
  idchitietquyetdinh int REFERENCES kho_quyetdinhdieuchuyen_chitiet ON DELETE CASCADE, idthetaisan int, ghichu varchar(500),
  PRIMARY KEY (idchitietquyetdinh, idthetaisan)
);
-- Disposal: rounds of proposals, a branch's proposal per round (iddmtrangthai 0 open, 1 closed), the assets marked in it
-- (idloaidenghi 1 dispose, 2 keep, 3 transfer), receipt records of the assets to dispose, and the submissions.
CREATE TABLE tl_lanthanhly (
  id serial PRIMARY KEY, lanthanhly varchar(50), ngaybatdaudenghi timestamp, ngayketthucdenghi timestamp
);
CREATE TABLE tl_chinhanhdntl (
  id serial PRIMARY KEY, idlandenghi int, machinhanh varchar(2), nhanvientao varchar(50), iddmtrangthai int, thoigiantao timestamp
);
CREATE TABLE tl_taisandenghi (
  id bigserial PRIMARY KEY, idtaisan int, idloaidenghi int, istiepnhan boolean NOT NULL DEFAULT false, lydo varchar(500),
  iddenghicn int REFERENCES tl_chinhanhdntl ON DELETE CASCADE
);
CREATE TABLE tl_bienbantiepnhan (
  id serial PRIMARY KEY, machinhanh varchar(2), tenbienban varchar(500), thoigiantiepnhan timestamp, nguoitiepnhan varchar(50),
  nguoibangiao varchar(100), isxacnhan boolean NOT NULL DEFAULT false, nguoixacnhan varchar(50), nguoigiaoxacnhan varchar(50),
  trangthai int, ghichu varchar(500)
);
CREATE TABLE tl_bienbantiepnhanct (
  id serial PRIMARY KEY, idbienban int NOT NULL REFERENCES tl_bienbantiepnhan ON DELETE CASCADE, idtaisan int, ghichu varchar(500)
);
CREATE TABLE kho_totrinhthanhly (
  id serial PRIMARY KEY, iddenghithanhly int, idkho int, machinhanh varchar(2), tentotrinh varchar(500), sototrinh varchar(50),
  noidung varchar(1000), ngaytrinh timestamp, iddmtrangthai int, nguoitao varchar(50), thoigiantao timestamp,
  tontai boolean NOT NULL DEFAULT true
);
CREATE TABLE kho_totrinhthanhly_chitiet (
  id serial PRIMARY KEY, idtotrinh int NOT NULL REFERENCES kho_totrinhthanhly ON DELETE CASCADE, idchungloai int,
  soluong double precision, ghichu varchar(500)
);
CREATE TABLE kho_totrinhthanhly_taisan (
  idchitiettotrinh int REFERENCES kho_totrinhthanhly_chitiet ON DELETE CASCADE, idthetaisan int, ghichu varchar(500),
  PRIMARY KEY (idchitiettotrinh, idthetaisan)
);

INSERT INTO danhmucchung(id, madanhmuc, tendanhmuc, thutuhienthi, maunen, mauchu) VALUES
  (99, 'TrangThai_ListNhap', 'Đang lập', 1, 'FFFFFF', '000000'), (100, 'TrangThai_ListNhap', 'Trình duyệt', 2, 'FFF2CC', '000000'),
  (101, 'TrangThai_ListNhap', 'Đã duyệt', 3, 'C6EFCE', '006100'),
  (102, 'TrangThai_BienBanGD', 'Đang lập', 1, 'FFFFFF', '000000'), (103, 'TrangThai_BienBanGD', 'Trình duyệt', 2, 'FFF2CC', '000000'),
  (104, 'TrangThai_BienBanGD', 'Duyệt bậc 1', 3, 'DDEBF7', '000000'), (105, 'TrangThai_BienBanGD', 'Duyệt bậc 2', 4, 'DDEBF7', '000000'),
  (188, 'TrangThai_BienBanGD', 'Duyệt bậc 3', 5, 'DDEBF7', '000000'), (106, 'TrangThai_BienBanGD', 'Đã duyệt', 6, 'C6EFCE', '006100'),
  (68, 'TrangThai_KiemKe', 'Đang lập', 1, 'FFFFFF', '000000'), (69, 'TrangThai_KiemKe', 'Trình duyệt', 2, 'FFF2CC', '000000'),
  (70, 'TrangThai_KiemKe', 'Duyệt bậc 1', 3, 'DDEBF7', '000000'), (213, 'TrangThai_KiemKe', 'Duyệt bậc 2', 4, 'DDEBF7', '000000'),
  (214, 'TrangThai_KiemKe', 'Đã duyệt', 5, 'C6EFCE', '006100'),
  (237, 'TrangThai_TiepNhanThanhLy', 'Đang lập', 1, 'FFFFFF', '000000'),
  (238, 'TrangThai_TiepNhanThanhLy', 'Trình duyệt', 2, 'FFF2CC', '000000'),
  (239, 'TrangThai_TiepNhanThanhLy', 'Duyệt bậc 1', 3, 'DDEBF7', '000000'),
  (240, 'TrangThai_TiepNhanThanhLy', 'Duyệt bậc 2', 4, 'DDEBF7', '000000'),
  (241, 'TrangThai_TiepNhanThanhLy', 'Đã duyệt', 5, 'C6EFCE', '006100')
ON CONFLICT (id) DO NOTHING;
DO $$ BEGIN PERFORM setval(pg_get_serial_sequence('danhmucchung', 'id'), (SELECT max(id) FROM danhmucchung)); END $$;

-- Name and colours of a status id.
CREATE FUNCTION w_trangthai(p_id int) RETURNS TABLE(ten varchar, maunen varchar, mauchu varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT d.tendanhmuc, d.maunen, d.mauchu FROM danhmucchung d WHERE d.id = p_id; END $$;

-- ===== Incoming-goods lists (clsListNhap) =====
CREATE FUNCTION pr_listnhap_select_wdatungay_dadenngay(datungay timestamp, dadenngay timestamp, smachinhanh text, nhanvienxem text)
  RETURNS TABLE(id_listnhap int, so_listnhap varchar, machinhanh varchar, tenchinhanh varchar, ngaynhap timestamp, noidung varchar,
    id_dondathang int, tendonhang varchar, nguoitao varchar, ngaytao timestamp, trangthai int, tentrangthai varchar,
    maunen varchar, mauchu varchar, id_bienbangd int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT l.id_listnhap, l.so_listnhap, l.machinhanh, c.stenchinhanh, l.ngaynhap, l.noidung, l.id_dondathang, d.tendonhang,
    l.nguoitao, l.ngaytao, l.trangthai, s.ten, s.maunen, s.mauchu,
    (SELECT max(b.id_bienbangd) FROM bienban_giamdinh b WHERE b.id_listnhap = l.id_listnhap AND b.tontai)
  FROM listnhap l LEFT JOIN dm_chinhanh c ON c.smachinhanh = l.machinhanh LEFT JOIN dondathang d ON d.id_dondathang = l.id_dondathang
  LEFT JOIN w_trangthai(l.trangthai) s ON true
  WHERE l.tontai AND l.ngaynhap::date BETWEEN $1::date AND $2::date AND l.machinhanh IN (SELECT w.machinhanh FROM w_cn_duoc_xem($3, $4) w)
  ORDER BY l.ngaynhap DESC, l.id_listnhap DESC;
END $$;

CREATE FUNCTION pr_listnhap_select_wid_listnhap(iid_listnhap int) RETURNS SETOF listnhap LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM listnhap l WHERE l.id_listnhap = $1; END $$;

CREATE FUNCTION pr_listnhap_thongtinlistnhap(idlistnhap int)
  RETURNS TABLE(so_listnhap varchar, tenchinhanh varchar, ngaynhap timestamp, noidung varchar, tendonhang varchar, nguoitao text)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT l.so_listnhap, coalesce(NULLIF(c.stendaydu, '')::varchar, c.stenchinhanh), l.ngaynhap, l.noidung, d.tendonhang, pd_tennhanvien(l.nguoitao)
  FROM listnhap l LEFT JOIN dm_chinhanh c ON c.smachinhanh = l.machinhanh LEFT JOIN dondathang d ON d.id_dondathang = l.id_dondathang
  WHERE l.id_listnhap = $1;
END $$;

-- Lists of a branch ('' = all) that have no inspection record yet.
CREATE FUNCTION pr_listnhap_listnhaptheochinhanh(machinhanh text) RETURNS SETOF listnhap LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT l.* FROM listnhap l
  WHERE l.tontai AND (coalesce($1, '') = '' OR l.machinhanh = $1)
    AND NOT EXISTS (SELECT 1 FROM bienban_giamdinh b WHERE b.id_listnhap = l.id_listnhap AND b.tontai)
  ORDER BY l.ngaynhap DESC, l.id_listnhap DESC;
END $$;

-- Lines of a list with the quantity ordered of the same asset kind on its order.
CREATE FUNCTION pr_listnhap_chitiet_select_wsl_dondathang(iid_listnhap int)
  RETURNS TABLE(id int, id_listnhap int, id_chungloaits int, tentaisan varchar, kyhieu varchar, donvitinh varchar, tenhangsx varchar,
    id_nhacc int, tennhacc varchar, sl_dathang int, soluong int, ngaygiaohang timestamp, ghichu varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.id, c.id_listnhap, c.id_chungloaits, w.tentaisan, w.kyhieu, w.donvitinh, w.tenhangsx, c.id_nhacc, n.tendaydu,
    (SELECT sum(d.soluong)::int FROM dondathang_chitiet d WHERE d.id_dondathang = l.id_dondathang AND d.id_chungloaits = c.id_chungloaits),
    c.soluong, c.ngaygiaohang, c.ghichu
  FROM listnhap_chitiet c JOIN listnhap l ON l.id_listnhap = c.id_listnhap LEFT JOIN w_chungloai() w ON w.id_chungloaits = c.id_chungloaits
  LEFT JOIN dm_nhacungcap n ON n.id_nhacc = c.id_nhacc
  WHERE c.id_listnhap = $1 ORDER BY c.id;
END $$;

-- Lines of a list for its inspection record, in the first asset condition.
CREATE FUNCTION pr_listnhap_chitiet_chitiet(idlist int)
  RETURNS TABLE(id int, id_chungloaits int, tentaisan varchar, kyhieu varchar, donvitinh varchar, soluong int, id_tinhtrang int,
    ghichu_fg varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT 0, c.id_chungloaits, w.tentaisan, w.kyhieu, w.donvitinh, c.soluong,
    (SELECT t.id FROM pr_dm_tinhtrangtaisan_select() t LIMIT 1), c.ghichu
  FROM listnhap_chitiet c LEFT JOIN w_chungloai() w ON w.id_chungloaits = c.id_chungloaits WHERE c.id_listnhap = $1 ORDER BY c.id;
END $$;

CREATE FUNCTION pr_listnhap_insert(sso_listnhap text, smachinhanh text, dangaynhap timestamp, snoidung text, snguoitao text,
  dangaytao timestamp, bytrangthai int, btontai boolean, iid_dondathang int) RETURNS TABLE(id_listnhap int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO listnhap AS l(so_listnhap, machinhanh, ngaynhap, noidung, nguoitao, ngaytao, trangthai, tontai, id_dondathang)
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8, NULLIF($9, 0)) RETURNING l.id_listnhap;
END $$;

CREATE FUNCTION pr_listnhap_update(iid_listnhap int, sso_listnhap text, smachinhanh text, dangaynhap timestamp, snoidung text,
  snguoisua text, dangaysua timestamp, iid_dondathang int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE listnhap l SET so_listnhap = $2, machinhanh = $3, ngaynhap = $4, noidung = $5, nguoisua = $6, ngaysua = $7,
    id_dondathang = NULLIF($8, 0) WHERE l.id_listnhap = $1;
END $$;

CREATE FUNCTION pr_listnhap_chitiet_insert(iid_listnhap int, iid_chungloaits int, smachinhanh text, isoluong int, sghichu text,
  iid_nhacc int, dangaygiaohang timestamp, OUT iid int) LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO listnhap_chitiet(id_listnhap, id_chungloaits, machinhanh, soluong, ghichu, id_nhacc, ngaygiaohang)
    VALUES ($1, $2, $3, $4, $5, NULLIF($6, 0), $7) RETURNING id INTO iid;
END $$;

CREATE FUNCTION pr_listnhap_chitiet_update(iid int, iid_listnhap int, iid_chungloaits int, smachinhanh text, isoluong int, sghichu text,
  iid_nhacc int, dangaygiaohang timestamp) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE listnhap_chitiet c SET id_listnhap = $2, id_chungloaits = $3, machinhanh = $4, soluong = $5, ghichu = $6,
    id_nhacc = NULLIF($7, 0), ngaygiaohang = $8 WHERE c.id = $1;
END $$;

CREATE FUNCTION pr_listnhap_chitiet_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM listnhap_chitiet c WHERE c.id = $1; END $$;

CREATE FUNCTION pr_listnhap_update_tontai(iid_listnhap int, btontai boolean) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE listnhap l SET tontai = $2 WHERE l.id_listnhap = $1; END $$;

-- Inspection records that still exist for the list: the list may be deleted only when there is none.
CREATE FUNCTION pr_listnhap_checkto_delete(iid_listnhap int, btontai boolean) RETURNS TABLE(id_bienbangd int) LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT b.id_bienbangd FROM bienban_giamdinh b WHERE b.id_listnhap = $1 AND b.tontai = $2; END $$;

CREATE FUNCTION pr_listnhap_capnhattrangthai(id int, idtrangthai int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE listnhap l SET trangthai = $2 WHERE l.id_listnhap = $1; END $$;

-- Undoes what the list's approved inspection put in stock: the receipts made from its records are deleted.
CREATE FUNCTION pr_listnhap_huyduyet(id_listnhap int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM pr_kho_phieunhap_xoa(p.id_phieunhap) FROM phieunhap p JOIN bienban_giamdinh b ON b.id_bienbangd = p.id_bienbangd
  WHERE b.id_listnhap = $1 AND p.tontai;
END $$;

-- Approved purchase orders (status 87) with ordered quantities not yet on a list.
CREATE FUNCTION pr_dondathang_cantaolistnhap()
  RETURNS TABLE(id_dondathang int, so_dondathang varchar, tendonhang varchar, ngaydathang timestamp, tennhacc varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT d.id_dondathang, d.so_dondathang, d.tendonhang, d.ngaydathang, n.tendaydu
  FROM dondathang d LEFT JOIN dm_nhacungcap n ON n.id_nhacc = d.id_nhacc
  WHERE d.tontai AND d.iddmtrangthai = 87
    AND (SELECT coalesce(sum(c.soluong), 0) FROM dondathang_chitiet c WHERE c.id_dondathang = d.id_dondathang)
      > (SELECT coalesce(sum(lc.soluong), 0) FROM listnhap_chitiet lc JOIN listnhap l ON l.id_listnhap = lc.id_listnhap
         WHERE l.id_dondathang = d.id_dondathang AND l.tontai)
  ORDER BY d.ngaydathang DESC, d.id_dondathang DESC;
END $$;

-- Lines of an order for a branch (the branch of the proposal each line came from; a line without one is for every
-- branch), with what earlier lists already brought; SoLuong proposes the rest.
CREATE FUNCTION pr_getlistnhap_wid_dondathang(iid_dondathang int, machinhanh text)
  RETURNS TABLE(id_chungloaits int, tentaisan varchar, kyhieu varchar, donvitinh varchar, id_nhacc int, tennhacc varchar,
    sl_dathang int, sl_dave int, soluong int, ghichu varchar)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_column
BEGIN
  RETURN QUERY SELECT x.id_chungloaits, w.tentaisan, w.kyhieu, w.donvitinh, d.id_nhacc, n.tendaydu, x.sl, x.dave, greatest(x.sl - x.dave, 0),
    NULL::varchar
  FROM (SELECT c.id_chungloaits, sum(c.soluong)::int AS sl,
          (SELECT coalesce(sum(lc.soluong), 0)::int FROM listnhap_chitiet lc JOIN listnhap l ON l.id_listnhap = lc.id_listnhap
           WHERE l.id_dondathang = $1 AND l.tontai AND l.machinhanh = $2 AND lc.id_chungloaits = c.id_chungloaits) AS dave
        FROM dondathang_chitiet c LEFT JOIN totrinh_chitiet tc ON tc.id = c.id_totrinhct LEFT JOIN totrinh t ON t.id_totrinh = tc.id_totrinh
        WHERE c.id_dondathang = $1 AND (t.machinhanh_gui IS NULL OR t.machinhanh_gui = $2) GROUP BY c.id_chungloaits) x
  JOIN dondathang d ON d.id_dondathang = $1 LEFT JOIN dm_nhacungcap n ON n.id_nhacc = d.id_nhacc
  LEFT JOIN w_chungloai() w ON w.id_chungloaits = x.id_chungloaits
  ORDER BY w.tentaisan;
END $$;

-- ===== Inspection records (clsBienBan_GiamDinh) =====
CREATE FUNCTION pr_dm_tinhtrangtaisan_select() RETURNS TABLE(id int, tentinhtrang varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT d.id, d.tendanhmuc FROM danhmucchung d WHERE d.madanhmuc = 'TinhTrang_TaiSan' ORDER BY d.thutuhienthi, d.id; END $$;

CREATE FUNCTION pr_bienban_giamdinh_select_wdatungay_dadenngay(datungay timestamp, dadenngay timestamp, smachinhanh text, nhanvienxem text)
  RETURNS TABLE(id_bienbangd int, sobienban varchar, tieude varchar, ghichu varchar, machinhanh varchar, tenchinhanh varchar,
    id_listnhap int, so_listnhap varchar, ngaytao timestamp, nguoitao varchar, trangthai int, ten_trangthai varchar,
    maunen varchar, mauchu varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT b.id_bienbangd, b.sobienban, b.tieude, b.ghichu, b.machinhanh, c.stenchinhanh, b.id_listnhap, l.so_listnhap,
    b.ngaytao, b.nguoitao, b.trangthai, s.ten, s.maunen, s.mauchu
  FROM bienban_giamdinh b LEFT JOIN dm_chinhanh c ON c.smachinhanh = b.machinhanh LEFT JOIN listnhap l ON l.id_listnhap = b.id_listnhap
  LEFT JOIN w_trangthai(b.trangthai) s ON true
  WHERE b.tontai AND b.ngaytao::date BETWEEN $1::date AND $2::date AND b.machinhanh IN (SELECT w.machinhanh FROM w_cn_duoc_xem($3, $4) w)
  ORDER BY b.ngaytao DESC, b.id_bienbangd DESC;
END $$;

CREATE FUNCTION pr_bienban_giamdinh_ct_chitietbienbangiamdinh(iid_bienbangd int)
  RETURNS TABLE(id int, id_bienbangd int, id_chungloaits int, tentaisan varchar, kyhieu varchar, tenhangsx varchar, donvitinh varchar,
    soluong int, ngaynhap timestamp, id_tinhtrang int, tentinhtrang varchar, ghichu_fg varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.id, c.id_bienbangd, c.id_chungloaits, w.tentaisan, w.kyhieu, w.tenhangsx, w.donvitinh, c.soluong, l.ngaynhap,
    c.id_tinhtrang, t.tendanhmuc, c.ghichu
  FROM bienban_giamdinh_ct c JOIN bienban_giamdinh b ON b.id_bienbangd = c.id_bienbangd LEFT JOIN listnhap l ON l.id_listnhap = b.id_listnhap
  LEFT JOIN w_chungloai() w ON w.id_chungloaits = c.id_chungloaits LEFT JOIN danhmucchung t ON t.id = c.id_tinhtrang
  WHERE c.id_bienbangd = $1 ORDER BY w.tentaisan, c.id;
END $$;

-- Lines of the inspection records of a list (tab "Thực hiện giám định").
CREATE FUNCTION pr_bienban_giamdinh_select_wdanhmuc(iid_listnhap int)
  RETURNS TABLE(id_bienbangd int, sobienban varchar, tentaisan varchar, soluong int, tentinhtrang varchar, ghichu varchar, ngaytao timestamp)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT b.id_bienbangd, b.sobienban, c.tentaisan, c.soluong, c.tentinhtrang, c.ghichu_fg, b.ngaytao
  FROM bienban_giamdinh b CROSS JOIN LATERAL pr_bienban_giamdinh_ct_chitietbienbangiamdinh(b.id_bienbangd) c
  WHERE b.id_listnhap = $1 AND b.tontai ORDER BY b.id_bienbangd, c.tentaisan;
END $$;

CREATE FUNCTION pr_bienban_giamdinh_selectone(iid_bienbangd int) RETURNS SETOF bienban_giamdinh LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM bienban_giamdinh b WHERE b.id_bienbangd = $1; END $$;

CREATE FUNCTION pr_bienban_giamdinh_thongtinbienbangd(idbienban int)
  RETURNS TABLE(sobienban varchar, tendayduchinhanh varchar, ngaytao timestamp) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT b.sobienban, coalesce(NULLIF(c.stendaydu, '')::varchar, c.stenchinhanh), b.ngaytao
  FROM bienban_giamdinh b LEFT JOIN dm_chinhanh c ON c.smachinhanh = b.machinhanh WHERE b.id_bienbangd = $1;
END $$;

-- BienBan_GiamDinh_Insert(...) reads the new id from the row (Insert() also sends the two fields it adds).
CREATE FUNCTION pr_bienban_giamdinh_insert(ssobienban text, stieude text, sghichu text, snguoitao text, dangaytao timestamp,
  bytrangthai int, btontai boolean, smachinhanh text, iid_listnhap int, snguoisua text DEFAULT NULL, dangaysua timestamp DEFAULT NULL)
  RETURNS TABLE(id_bienbangd int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO bienban_giamdinh AS b(sobienban, tieude, ghichu, nguoitao, ngaytao, nguoisua, ngaysua, trangthai, tontai,
    machinhanh, id_listnhap) VALUES ($1, $2, $3, $4, $5, $10, $11, $6, $7, $8, $9) RETURNING b.id_bienbangd;
END $$;

CREATE FUNCTION pr_bienban_giamdinh_update(iid_bienbangd int, stieude text, sghichu text, dangaytao timestamp, snguoisua text,
  dangaysua timestamp, ssobienban text DEFAULT NULL, snguoitao text DEFAULT NULL, bytrangthai int DEFAULT NULL,
  btontai boolean DEFAULT NULL, smachinhanh text DEFAULT NULL, iid_listnhap int DEFAULT NULL) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE bienban_giamdinh b SET tieude = $2, ghichu = $3, ngaytao = $4, nguoisua = $5, ngaysua = $6,
    sobienban = coalesce($7, b.sobienban), nguoitao = coalesce($8, b.nguoitao), trangthai = coalesce($9, b.trangthai),
    tontai = coalesce($10, b.tontai), machinhanh = coalesce($11, b.machinhanh), id_listnhap = coalesce($12, b.id_listnhap)
  WHERE b.id_bienbangd = $1;
END $$;

-- A deleted record stays (tontai = false), so ListNhap_HuyDuyet still finds the receipts made from it.
CREATE FUNCTION pr_bienban_giamdinh_delete(iid_bienbangd int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE bienban_giamdinh b SET tontai = false WHERE b.id_bienbangd = $1; END $$;

CREATE FUNCTION pr_bienban_giamdinh_capnhattrangthai(id int, idtrangthai int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE bienban_giamdinh b SET trangthai = $2 WHERE b.id_bienbangd = $1; END $$;

CREATE FUNCTION pr_bienban_giamdinh_ct_insert(iid_bienbangd int, iid_chungloaits int, iid_tinhtrang int, sghichu text, isoluong int,
  OUT iid int) LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO bienban_giamdinh_ct(id_bienbangd, id_chungloaits, id_tinhtrang, ghichu, soluong) VALUES ($1, $2, NULLIF($3, 0), $4, $5)
    RETURNING id INTO iid;
END $$;

CREATE FUNCTION pr_bienban_giamdinh_ct_update(iid int, iid_bienbangd int, iid_chungloaits int, iid_tinhtrang int, sghichu text,
  isoluong int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE bienban_giamdinh_ct c SET id_bienbangd = $2, id_chungloaits = $3, id_tinhtrang = NULLIF($4, 0), ghichu = $5, soluong = $6
  WHERE c.id = $1;
END $$;

CREATE FUNCTION pr_bienban_giamdinh_ct_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM bienban_giamdinh_ct c WHERE c.id = $1; END $$;

-- Inspection record made from a list by its creator: one line per list line, in the first asset condition.
CREATE FUNCTION pr_taobienbangiamdinhtudong(idlist int) RETURNS TABLE(id_bienbangd int) LANGUAGE plpgsql AS $$
DECLARE v_id int;
BEGIN
  INSERT INTO bienban_giamdinh AS b(sobienban, tieude, nguoitao, ngaytao, trangthai, tontai, machinhanh, id_listnhap)
    SELECT 'GD-' || l.so_listnhap, 'Biên bản giám định ' || l.so_listnhap, l.nguoitao, localtimestamp, 102, true, l.machinhanh, l.id_listnhap
    FROM listnhap l WHERE l.id_listnhap = $1 RETURNING b.id_bienbangd INTO v_id;
  INSERT INTO bienban_giamdinh_ct(id_bienbangd, id_chungloaits, id_tinhtrang, ghichu, soluong)
    SELECT v_id, c.id_chungloaits, c.id_tinhtrang, c.ghichu_fg, c.soluong FROM pr_listnhap_chitiet_chitiet($1) c;
  RETURN QUERY SELECT v_id;
END $$;

-- Receipt of the goods of a fully approved inspection record into the first warehouse of its branch (new spare parts,
-- type 324, state 54); the record's list order and suppliers go with it.
CREATE FUNCTION pr_taophieunhapphutungtudong(idbienbangd int) RETURNS TABLE(id_phieunhap int) LANGUAGE plpgsql AS $$
DECLARE b record; v_kho int; v_pn int; r record;
BEGIN
  SELECT g.*, l.id_dondathang, l.so_listnhap INTO b FROM bienban_giamdinh g LEFT JOIN listnhap l ON l.id_listnhap = g.id_listnhap
  WHERE g.id_bienbangd = $1;
  SELECT min(k.id_dmkhots) INTO v_kho FROM dm_khotaisan k WHERE k.machinhanh = b.machinhanh AND k.tontai;
  IF v_kho IS NULL THEN RAISE EXCEPTION 'Chi nhánh % chưa có kho để nhập hàng', b.machinhanh; END IF;
  SELECT p.id_phieunhap INTO v_pn FROM pr_kho_phieunhap_insert(v_kho, (SELECT s.sophieu FROM pr_kho_phieunhap_get_sophieu(localtimestamp) s),
    'Nhập theo biên bản giám định ' || b.sobienban, localtimestamp, coalesce(b.id_dondathang, 0), 0,
    (SELECT w.id_loaitaisan FROM bienban_giamdinh_ct c JOIN w_chungloai() w ON w.id_chungloaits = c.id_chungloaits
     WHERE c.id_bienbangd = $1 LIMIT 1), 324, 54, true, 'List ' || b.so_listnhap, b.nguoitao, localtimestamp) p;
  UPDATE phieunhap p SET id_bienbangd = $1 WHERE p.id_phieunhap = v_pn;
  FOR r IN SELECT c.id_chungloaits, c.soluong, c.ghichu, c.id_tinhtrang FROM bienban_giamdinh_ct c WHERE c.id_bienbangd = $1 AND c.soluong > 0 LOOP
    UPDATE phieunhap_chitiet pc SET id_nhacc = (SELECT lc.id_nhacc FROM listnhap_chitiet lc WHERE lc.id_listnhap = b.id_listnhap
      AND lc.id_chungloaits = r.id_chungloaits LIMIT 1)
    WHERE pc.id = (SELECT x.id FROM pr_kho_phieunhap_chitiet_insert(v_pn, r.id_chungloaits, r.soluong, r.ghichu, coalesce(r.id_tinhtrang, 0)) x);
  END LOOP;
  RETURN QUERY SELECT v_pn;
END $$;

-- ===== Stock counts (clsKho_KiemKe, clsKho_KiemKe_ChiTiet, clsKho_KiemKe_HoiDong) =====
CREATE FUNCTION pr_dm_khotaisan_chinhanh(machinhanh text) RETURNS SETOF dm_khotaisan LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM dm_khotaisan k WHERE k.machinhanh = $1 AND k.tontai ORDER BY k.tenkho; END $$;

-- Staff of a branch ('' = all) for the count committee: the login name is the employee code.
CREATE FUNCTION pr_danhsachnhanvien_theomachinhanh(smachinhanh text) RETURNS TABLE(manhanvien varchar, tendaydu varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT n.tendangnhap, n.honvaten FROM dm_nguoi_dung n WHERE coalesce($1, '') = '' OR n.madv = $1 ORDER BY n.honvaten;
END $$;

CREATE FUNCTION pr_danhsachnhanvien_select_wtendangnhap(stendangnhap text) RETURNS TABLE(tendaydu varchar, chucvu varchar, bophan varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT n.honvaten, coalesce(c.tenchucvu, n.machucvu), n.tenbp FROM dm_nguoi_dung n
  LEFT JOIN dm_chucvu c ON c.machucvu = n.machucvu WHERE lower(n.tendangnhap) = lower($1);
END $$;

CREATE FUNCTION pr_kiemke_danhsach(smachinhanh text, idkho int, nhanvienxem text)
  RETURNS TABLE(id int, sobienban varchar, tenbienban varchar, noidung varchar, id_kho int, tenkho varchar, machinhanh varchar,
    idloaits int, tenloai varchar, thoigianbatdau timestamp, thoigianketthuc timestamp, thoigianchotso timestamp, nguoitao varchar,
    ngaytao timestamp, iddmtrangthai int, trangthai varchar, maunen varchar, mauchu varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT k.id, k.sobienban, k.tenbienban, k.noidung, k.id_kho, d.tenkho, d.machinhanh, k.idloaits, l.tenloai,
    k.thoigianbatdau, k.thoigianketthuc, k.thoigianchotso, k.nguoitao, k.ngaytao, k.iddmtrangthai, s.ten, s.maunen, s.mauchu
  FROM kho_kiemke k JOIN dm_khotaisan d ON d.id_dmkhots = k.id_kho LEFT JOIN dm_loaitaisan l ON l.id_loaitaisan = k.idloaits
  LEFT JOIN w_trangthai(k.iddmtrangthai) s ON true
  WHERE k.tontai AND ($2 = 0 OR k.id_kho = $2) AND d.machinhanh IN (SELECT w.machinhanh FROM w_cn_duoc_xem($1, $3) w)
  ORDER BY k.thoigianbatdau DESC, k.id DESC;
END $$;

-- A count's warehouse, branch and asset type.
CREATE FUNCTION w_kiemke(p_id int) RETURNS TABLE(id_kho int, machinhanh varchar, idloaits int, batdau timestamp, ketthuc timestamp,
  sobienban varchar, tendaydu varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT k.id_kho, d.machinhanh, coalesce(k.idloaits, 0), k.thoigianbatdau, coalesce(k.thoigianketthuc, k.thoigianbatdau),
    k.sobienban, coalesce(NULLIF(c.stendaydu, '')::varchar, c.stenchinhanh)
  FROM kho_kiemke k JOIN dm_khotaisan d ON d.id_dmkhots = k.id_kho LEFT JOIN dm_chinhanh c ON c.smachinhanh = d.machinhanh WHERE k.id = p_id;
END $$;

-- Equipment per asset group: cards booked in the warehouse (a closed count keeps its booked figure), those in use at the
-- branch, borrowed from other branches and lent to them, with the counted and broken quantities entered.
CREATE FUNCTION pr_kiemke_chitiet(idkiemke int)
  RETURNS TABLE(id int, id_nhomts int, tennhomts varchar, donvitinh varchar, soluongtonkho double precision, sl_dangsudung double precision,
    sl_dimuon double precision, sl_chomuon double precision, soluongkiemke double precision, soluonghong double precision, ghichu varchar,
    tendaydu varchar, sobienban varchar)
LANGUAGE plpgsql STABLE AS $$
DECLARE k record;
BEGIN
  SELECT * INTO k FROM w_kiemke($1);
  RETURN QUERY SELECT coalesce(ct.id, 0), n.id_nhomtaisan, n.tennhomts, n.donvitinh,
    coalesce(ct.soluongtonkho, x.tonkho, 0), coalesce(x.dangsd, 0), coalesce(x.dimuon, 0), coalesce(x.chomuon, 0),
    ct.soluongkiemke, ct.soluonghong, ct.ghichu, k.tendaydu, k.sobienban
  FROM dm_nhomtaisan n
  LEFT JOIN (SELECT w.id_nhomtaisan, count(*) FILTER (WHERE w.id_kho_quanly = k.id_kho)::float8 AS tonkho,
      count(*) FILTER (WHERE w.id_kho_quanly = k.id_kho AND coalesce(w.machinhanh_tt, k.machinhanh) = k.machinhanh)::float8 AS dangsd,
      count(*) FILTER (WHERE w.machinhanh_tt = k.machinhanh AND w.machinhanh_ql <> k.machinhanh)::float8 AS dimuon,
      count(*) FILTER (WHERE w.id_kho_quanly = k.id_kho AND w.machinhanh_tt <> k.machinhanh)::float8 AS chomuon
    FROM w_taisan() w WHERE w.tontai GROUP BY w.id_nhomtaisan) x ON x.id_nhomtaisan = n.id_nhomtaisan
  LEFT JOIN kho_kiemke_chitiet ct ON ct.id_kiemke = $1 AND ct.id_nhomts = n.id_nhomtaisan
  WHERE (k.idloaits = 0 OR n.id_loaitaisan = k.idloaits) AND (ct.id IS NOT NULL OR coalesce(x.tonkho, 0) + coalesce(x.dimuon, 0) > 0)
  ORDER BY n.tennhomts;
END $$;

-- Spare parts per asset group: the warehouse stock, what came in and went out during the count, counted and broken.
CREATE FUNCTION pr_kho_kiemke_chitiet_chitiet_phutung(idkiemke int)
  RETURNS TABLE(id int, id_nhomts int, tennhomts varchar, kyhieu text, donvitinh varchar, soluongtonkho double precision,
    sl_nhapmoi double precision, sl_xuat double precision, soluongkiemke double precision, soluonghong double precision, ghichu varchar,
    tendaydu varchar, sobienban varchar)
LANGUAGE plpgsql STABLE AS $$
DECLARE k record;
BEGIN
  SELECT * INTO k FROM w_kiemke($1);
  RETURN QUERY SELECT coalesce(ct.id, 0), n.id_nhomtaisan, n.tennhomts,
    (SELECT string_agg(DISTINCT c.kyhieu, ', ') FROM dm_chungloaits c WHERE c.id_nhomtaisan = n.id_nhomtaisan), n.donvitinh,
    coalesce(ct.soluongtonkho, (SELECT sum(t.soluong) FROM kho_taisan t JOIN dm_chungloaits c ON c.id_chungloaits = t.id_chungloaits
      WHERE t.id_kho = k.id_kho AND c.id_nhomtaisan = n.id_nhomtaisan), 0),
    coalesce((SELECT sum(pc.soluong) FROM phieunhap p JOIN phieunhap_chitiet pc ON pc.id_phieunhap = p.id_phieunhap
      JOIN dm_chungloaits c ON c.id_chungloaits = pc.id_chungloaits WHERE p.tontai AND p.id_dmkhots = k.id_kho
      AND c.id_nhomtaisan = n.id_nhomtaisan AND p.ngaynhap::date BETWEEN k.batdau::date AND k.ketthuc::date), 0),
    coalesce((SELECT sum(xc.soluong) FROM phieuxuat p JOIN phieuxuat_chitiet xc ON xc.id_phieuxuat = p.id_phieuxuat
      JOIN dm_chungloaits c ON c.id_chungloaits = xc.id_chungloaits WHERE p.tontai AND p.id_khoxuat = k.id_kho
      AND c.id_nhomtaisan = n.id_nhomtaisan AND p.ngayxuat::date BETWEEN k.batdau::date AND k.ketthuc::date), 0),
    ct.soluongkiemke, ct.soluonghong, ct.ghichu, k.tendaydu, k.sobienban
  FROM dm_nhomtaisan n LEFT JOIN kho_kiemke_chitiet ct ON ct.id_kiemke = $1 AND ct.id_nhomts = n.id_nhomtaisan
  WHERE (k.idloaits = 0 OR n.id_loaitaisan = k.idloaits)
    AND (ct.id IS NOT NULL OR EXISTS (SELECT 1 FROM kho_taisan t JOIN dm_chungloaits c ON c.id_chungloaits = t.id_chungloaits
      WHERE t.id_kho = k.id_kho AND c.id_nhomtaisan = n.id_nhomtaisan))
  ORDER BY n.tennhomts;
END $$;

CREATE FUNCTION pr_kho_kiemke_chitiet_danhsachmaydimuon(idkiemke int)
  RETURNS TABLE(id_taisan int, sothe_taisan varchar, tentaisan varchar, somay varchar, tenhangsx varchar, chinhanhquanly varchar)
LANGUAGE plpgsql STABLE AS $$
DECLARE k record;
BEGIN
  SELECT * INTO k FROM w_kiemke($1);
  RETURN QUERY SELECT w.id_taisan, w.sothe_taisan, w.tentaisan, w.somay, w.tenhangsx, w.tenchinhanh FROM w_taisan() w
  WHERE w.tontai AND w.machinhanh_tt = k.machinhanh AND w.machinhanh_ql <> k.machinhanh AND (k.idloaits = 0 OR w.id_loaitaisan = k.idloaits)
  ORDER BY w.sothe_taisan;
END $$;

CREATE FUNCTION pr_kho_kiemke_chitiet_danhsachmaychomuon(idkiemke int)
  RETURNS TABLE(id_taisan int, sothe_taisan varchar, tentaisan varchar, somay varchar, tenhangsx varchar, chinhanhsudung varchar)
LANGUAGE plpgsql STABLE AS $$
DECLARE k record;
BEGIN
  SELECT * INTO k FROM w_kiemke($1);
  RETURN QUERY SELECT w.id_taisan, w.sothe_taisan, w.tentaisan, w.somay, w.tenhangsx, w.tenchinhanhsd FROM w_taisan() w
  WHERE w.tontai AND w.id_kho_quanly = k.id_kho AND w.machinhanh_tt <> k.machinhanh AND (k.idloaits = 0 OR w.id_loaitaisan = k.idloaits)
  ORDER BY w.sothe_taisan;
END $$;

CREATE FUNCTION pr_kho_kiemke_chitiet_danhsachmaychinhanh(idkiemke int)
  RETURNS TABLE(id_taisan int, sothe_taisan varchar, tentaisan varchar, tennhomts varchar, somay varchar, kyhieu varchar, namsudung int,
    tentinhtrang varchar)
LANGUAGE plpgsql STABLE AS $$
DECLARE k record;
BEGIN
  SELECT * INTO k FROM w_kiemke($1);
  RETURN QUERY SELECT w.id_taisan, w.sothe_taisan, w.tentaisan, w.tennhomts, w.somay, w.kyhieu, w.namsudung, w.tentinhtrang FROM w_taisan() w
  WHERE w.tontai AND w.id_kho_quanly = k.id_kho AND (k.idloaits = 0 OR w.id_loaitaisan = k.idloaits) ORDER BY w.tennhomts, w.sothe_taisan;
END $$;

-- Cards a branch manages and holds (transfer decisions pick from them), of one asset type (0 = all).
CREATE FUNCTION pr_kho_kiemke_danhsachtaisan_theochinhanh(machinhanh text, idloaits int)
  RETURNS TABLE(id_taisan int, id_chungloaits int, chon boolean, sothe_taisan varchar, tentaisan varchar, kyhieu varchar, somay varchar,
    tenhangsx varchar, donvitinh varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT w.id_taisan, w.id_chungloaits, false, w.sothe_taisan, w.tentaisan, w.kyhieu, w.somay, w.tenhangsx, w.donvitinh
  FROM w_taisan() w WHERE w.tontai AND w.machinhanh_ql = $1 AND coalesce(w.machinhanh_tt, $1) = $1 AND ($2 = 0 OR w.id_loaitaisan = $2)
  ORDER BY w.tentaisan, w.sothe_taisan;
END $$;

CREATE FUNCTION pr_kho_kiemke_insert(iid_kho int, ssobienban text, stenbienban text, snoidung text, dathoigianchotso timestamp,
  dathoigianbatdau timestamp, dathoigianketthuc timestamp, snguoitao text, dangaytao timestamp, iiddmtrangthai int, btontai boolean,
  iidloaits int, OUT iid int) LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO kho_kiemke(id_kho, sobienban, tenbienban, noidung, thoigianchotso, thoigianbatdau, thoigianketthuc, nguoitao, ngaytao,
    iddmtrangthai, tontai, idloaits) VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12) RETURNING id INTO iid;
END $$;

CREATE FUNCTION pr_kho_kiemke_update(iid int, iid_kho int, ssobienban text, stenbienban text, snoidung text, dathoigianchotso timestamp,
  dathoigianbatdau timestamp, dathoigianketthuc timestamp, snguoitao text, dangaytao timestamp, iiddmtrangthai int, btontai boolean,
  iidloaits int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE kho_kiemke k SET id_kho = $2, sobienban = $3, tenbienban = $4, noidung = $5, thoigianchotso = $6, thoigianbatdau = $7,
    thoigianketthuc = $8, nguoitao = $9, ngaytao = $10, iddmtrangthai = $11, tontai = $12, idloaits = $13 WHERE k.id = $1;
END $$;

CREATE FUNCTION pr_kho_kiemke_selectone(iid int) RETURNS SETOF kho_kiemke LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM kho_kiemke k WHERE k.id = $1; END $$;

CREATE FUNCTION pr_kho_kiemke_capnhattrangthai(id int, idtrangthai int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE kho_kiemke k SET iddmtrangthai = $2 WHERE k.id = $1; END $$;

CREATE FUNCTION pr_kho_kiemke_xoabienban(id int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE kho_kiemke k SET tontai = false WHERE k.id = $1; END $$;

-- Closing the book: the booked quantity of every group is fixed on the count's lines as of now.
CREATE FUNCTION pr_kho_kiemke_updatethoigianchotso(iid int, dthoigianchotso timestamp) RETURNS void LANGUAGE plpgsql AS $$
DECLARE r record; v_pt boolean;
BEGIN
  UPDATE kho_kiemke k SET thoigianchotso = $2 WHERE k.id = $1 RETURNING k.idloaits IN (5, 9) INTO v_pt;
  UPDATE kho_kiemke_chitiet c SET soluongtonkho = NULL WHERE c.id_kiemke = $1;
  FOR r IN SELECT x.id, x.id_nhomts, x.soluongtonkho FROM pr_kiemke_chitiet($1) x WHERE NOT coalesce(v_pt, false)
           UNION ALL SELECT x.id, x.id_nhomts, x.soluongtonkho FROM pr_kho_kiemke_chitiet_chitiet_phutung($1) x WHERE coalesce(v_pt, false) LOOP
    IF r.id = 0 THEN INSERT INTO kho_kiemke_chitiet(id_kiemke, id_nhomts, soluongtonkho) VALUES ($1, r.id_nhomts, r.soluongtonkho);
    ELSE UPDATE kho_kiemke_chitiet c SET soluongtonkho = r.soluongtonkho WHERE c.id = r.id; END IF;
  END LOOP;
END $$;

CREATE FUNCTION pr_kho_kiemke_chitiet_insert(iid_kiemke int, iid_nhomts int, fsoluongtonkho double precision, fsoluongkiemke double precision,
  fsoluonghong double precision, sghichu text, OUT iid int) LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO kho_kiemke_chitiet(id_kiemke, id_nhomts, soluongtonkho, soluongkiemke, soluonghong, ghichu) VALUES ($1, $2, $3, $4, $5, $6)
    RETURNING id INTO iid;
END $$;

CREATE FUNCTION pr_kho_kiemke_chitiet_update(iid int, iid_kiemke int, iid_nhomts int, fsoluongtonkho double precision,
  fsoluongkiemke double precision, fsoluonghong double precision, sghichu text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE kho_kiemke_chitiet c SET id_kiemke = $2, id_nhomts = $3, soluongtonkho = $4, soluongkiemke = $5, soluonghong = $6, ghichu = $7
  WHERE c.id = $1;
END $$;

CREATE FUNCTION pr_kho_kiemke_hoidong_danhsachhoidongtheobienban(iid_kiemke int) RETURNS SETOF kho_kiemke_hoidong
LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM kho_kiemke_hoidong h WHERE h.id_kiemke = $1 ORDER BY h.id; END $$;

CREATE FUNCTION pr_kho_kiemke_hoidong_insert(iid_kiemke int, smanhanvien text, stennhanvien text, schucvu text, sbophan text,
  OUT iid int) LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO kho_kiemke_hoidong(id_kiemke, manhanvien, tennhanvien, chucvu, bophan) VALUES ($1, $2, $3, $4, $5) RETURNING id INTO iid;
END $$;

CREATE FUNCTION pr_kho_kiemke_hoidong_update(iid int, iid_kiemke int, smanhanvien text, stennhanvien text, schucvu text, sbophan text)
  RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE kho_kiemke_hoidong h SET id_kiemke = $2, manhanvien = $3, tennhanvien = $4, chucvu = $5, bophan = $6 WHERE h.id = $1;
END $$;

CREATE FUNCTION pr_kho_kiemke_hoidong_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM kho_kiemke_hoidong h WHERE h.id = $1; END $$;

-- ===== Transfer decisions (clsKho_QuyetDinhDieuChuyen*) =====
CREATE FUNCTION pr_kho_quyetdinhdieuchuyen(chinhanh text, idloaiphieu int, nhanvienxem text, trangthai int)
  RETURNS TABLE(id int, soquyetdinh varchar, tieude varchar, ngaylap timestamp, macn_gui varchar, chinhanhgui varchar, macn_nhan varchar,
    chinhanhnhan varchar, nguoitao varchar, soluong int, iddmtrangthai int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT q.id, q.soquyetdinh, q.tieude, q.ngaylap, q.macn_gui, g.stenchinhanh, q.macn_nhan,
    coalesce(n.stenchinhanh, d.ten_donvingoai), q.nguoitao,
    (SELECT count(*)::int FROM kho_quyetdinhdieuchuyen_chitiet c JOIN kho_quyetdinhdieuchuyen_taisan t ON t.idchitietquyetdinh = c.id
     WHERE c.id_quyetdinh = q.id), q.iddmtrangthai
  FROM kho_quyetdinhdieuchuyen q LEFT JOIN dm_chinhanh g ON g.smachinhanh = q.macn_gui LEFT JOIN dm_chinhanh n ON n.smachinhanh = q.macn_nhan
  LEFT JOIN dm_donvingoai d ON d.id_donvingoai = q.id_donvingoai
  WHERE q.tontai AND q.macn_gui IN (SELECT w.machinhanh FROM w_cn_duoc_xem($1, $3) w) AND ($2 = 0 OR q.iddmloaidieuchuyen = $2)
    AND ($4 = 0 OR q.iddmtrangthai = $4)
  ORDER BY q.ngaylap DESC, q.id DESC;
END $$;

CREATE FUNCTION pr_kho_quyetdinhdieuchuyen_themmoi(soquyetdinh text, tieude text, ngaylap timestamp, id_kho_gui int, macn_gui text,
  id_donvingoai int, macn_nhan text, nguoitao text, ngaytao timestamp, iddmtrangthai int, iddmloaidieuchuyen int, tontai boolean)
  RETURNS TABLE(id int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO kho_quyetdinhdieuchuyen AS q(soquyetdinh, tieude, ngaylap, id_kho_gui, macn_gui, id_donvingoai, macn_nhan,
    nguoitao, ngaytao, iddmtrangthai, iddmloaidieuchuyen, tontai)
  VALUES ($1, $2, $3, NULLIF($4, 0), $5, NULLIF($6, 0), NULLIF($7, ''), $8, $9, $10, $11, $12) RETURNING q.id;
END $$;

CREATE FUNCTION pr_kho_quyetdinhdieuchuyen_updatetontai(iid int, btontai boolean) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE kho_quyetdinhdieuchuyen q SET tontai = $2 WHERE q.id = $1; END $$;

CREATE FUNCTION pr_kho_quyetdinhdieuchuyen_chitiet_insert(iid_quyetdinh int, iid_chungloaits int, fsoluong double precision, sghichu text,
  OUT iid int) LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO kho_quyetdinhdieuchuyen_chitiet(id_quyetdinh, id_chungloaits, soluong, ghichu) VALUES ($1, $2, $3, $4) RETURNING id INTO iid;
END $$;

CREATE FUNCTION pr_kho_quyetdinhdieuchuyen_taisan_themmoi(iidchitietquyetdinh int, iidthetaisan int, sghichu text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO kho_quyetdinhdieuchuyen_taisan(idchitietquyetdinh, idthetaisan, ghichu) VALUES ($1, $2, $3) ON CONFLICT DO NOTHING;
END $$;

CREATE FUNCTION prthetaisandieuchuyen(iddieuchuyen int)
  RETURNS TABLE(id_taisan int, sothe_taisan varchar, tentaisan varchar, kyhieu varchar, somay varchar, tenhangsx varchar, donvitinh varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT w.id_taisan, w.sothe_taisan, w.tentaisan, w.kyhieu, w.somay, w.tenhangsx, w.donvitinh
  FROM kho_quyetdinhdieuchuyen_chitiet c JOIN kho_quyetdinhdieuchuyen_taisan t ON t.idchitietquyetdinh = c.id
  JOIN w_taisan() w ON w.id_taisan = t.idthetaisan WHERE c.id_quyetdinh = $1 ORDER BY w.tentaisan, w.sothe_taisan;
END $$;

CREATE FUNCTION pr_kho_quyetdinhdieuchuyen_thongtinquyetdinh(idquyetdinh int)
  RETURNS TABLE(soquyetdinh varchar, tieude varchar, ngaylap timestamp, chinhanhgui varchar, chinhanhnhan varchar, ten_donvingoai varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT q.soquyetdinh, q.tieude, q.ngaylap, coalesce(NULLIF(g.stendaydu, '')::varchar, g.stenchinhanh), coalesce(NULLIF(n.stendaydu, '')::varchar, n.stenchinhanh),
    d.ten_donvingoai
  FROM kho_quyetdinhdieuchuyen q LEFT JOIN dm_chinhanh g ON g.smachinhanh = q.macn_gui LEFT JOIN dm_chinhanh n ON n.smachinhanh = q.macn_nhan
  LEFT JOIN dm_donvingoai d ON d.id_donvingoai = q.id_donvingoai WHERE q.id = $1;
END $$;

-- ===== Disposal proposals (clsTL_LanThanhLy, clsTL_BienBanTiepNhan, clsTL_TaiSanDeNghi) =====
CREATE FUNCTION pr_tl_lanthanhly_insert(slanthanhly text, dangaybatdaudenghi timestamp, dangayketthucdenghi timestamp, OUT iid int)
LANGUAGE plpgsql AS $$
BEGIN INSERT INTO tl_lanthanhly(lanthanhly, ngaybatdaudenghi, ngayketthucdenghi) VALUES ($1, $2, $3) RETURNING id INTO iid; END $$;

CREATE FUNCTION pr_tl_lanthanhly_selectall() RETURNS SETOF tl_lanthanhly LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM tl_lanthanhly ORDER BY id; END $$;

CREATE FUNCTION pr_tl_chinhanhdntl_themmoi(idlandennghi int, machinhanh text, nhanvienchot text, iddmtrangthai int, thoigiantao timestamp)
  RETURNS TABLE(id int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO tl_chinhanhdntl AS d(idlandenghi, machinhanh, nhanvientao, iddmtrangthai, thoigiantao)
    VALUES ($1, $2, $3, $4, $5) RETURNING d.id;
END $$;

CREATE FUNCTION pr_tl_chinhanhdntl_capnhattrangthai(id int, idtrangthai int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE tl_chinhanhdntl d SET iddmtrangthai = $2 WHERE d.id = $1; END $$;

CREATE FUNCTION pr_tl_chinhanhdntl_danhsachdenghithanhly(machinhanh text, lan int)
  RETURNS TABLE(id int, idlandenghi int, lanthanhly varchar, tenchinhanh varchar, nhanvientao varchar,
    thoigiantao timestamp, iddmtrangthai int, tentrangthai text, sl_thanhly int, sl_giulai int, sl_dieuchuyen int)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_column
BEGIN
  RETURN QUERY SELECT d.id, d.idlandenghi, l.lanthanhly, c.stenchinhanh, d.nhanvientao, d.thoigiantao, d.iddmtrangthai,
    CASE d.iddmtrangthai WHEN 1 THEN 'Đã chốt' ELSE 'Đang lập' END,
    (SELECT count(*)::int FROM tl_taisandenghi t WHERE t.iddenghicn = d.id AND t.idloaidenghi = 1),
    (SELECT count(*)::int FROM tl_taisandenghi t WHERE t.iddenghicn = d.id AND t.idloaidenghi = 2),
    (SELECT count(*)::int FROM tl_taisandenghi t WHERE t.iddenghicn = d.id AND t.idloaidenghi = 3)
  FROM tl_chinhanhdntl d LEFT JOIN tl_lanthanhly l ON l.id = d.idlandenghi LEFT JOIN dm_chinhanh c ON c.smachinhanh = d.machinhanh
  WHERE (coalesce($1, '') = '' OR d.machinhanh = $1) AND ($2 = 0 OR d.idlandenghi = $2) ORDER BY d.thoigiantao DESC, d.id DESC;
END $$;

CREATE FUNCTION pr_tl_taisandenghi_denghithanhly_chitiet(iddenghicn int, idloaidenghi int)
  RETURNS TABLE(id_taisan int, sothe_taisan varchar, tentaisan varchar, tennhomts varchar, somay varchar, namsudung int, loaidenghi text,
    tiepnhan boolean)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT w.id_taisan, w.sothe_taisan, w.tentaisan, w.tennhomts, w.somay, w.namsudung,
    CASE t.idloaidenghi WHEN 1 THEN 'Thanh lý' WHEN 2 THEN 'Giữ lại' ELSE 'Điều chuyển' END, t.istiepnhan
  FROM tl_taisandenghi t JOIN w_taisan() w ON w.id_taisan = t.idtaisan
  WHERE t.iddenghicn = $1 AND ($2 = 0 OR t.idloaidenghi = $2) ORDER BY t.idloaidenghi, w.tennhomts, w.sothe_taisan;
END $$;

-- Ticking a mark saves it as the asset's only mark in the proposal; unticking removes it.
CREATE FUNCTION pr_tl_taisandenghi_themmoi(idtaisan int, loaidenghi int, bcheck boolean, iddenghicn int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM tl_taisandenghi t WHERE t.idtaisan = $1 AND t.iddenghicn = $4 AND ($3 OR t.idloaidenghi = $2);
  IF $3 THEN INSERT INTO tl_taisandenghi(idtaisan, idloaidenghi, iddenghicn) VALUES ($1, $2, $4); END IF;
END $$;

-- Equipment of a branch in one age band ("NhoHon" < tunam years, "TuDen" tunam to dennam, "LonHon" >= dennam), with the
-- marks of proposal p_denghi.
CREATE FUNCTION w_mmtb_denghi(p_cn text, p_loai int, p_phanloai text, p_tu int, p_den int, p_denghi int)
  RETURNS TABLE(id_taisan int, sothe_taisan varchar, tentaisan varchar, tennhomts varchar, somay varchar, kyhieu varchar, namsudung int,
    sonamsd int, thanhly boolean, giulai boolean, dieuchuyen boolean)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT x.id_taisan, x.sothe_taisan, x.tentaisan, x.tennhomts, x.somay, x.kyhieu, x.namsudung, x.tuoi,
    EXISTS (SELECT 1 FROM tl_taisandenghi t WHERE t.idtaisan = x.id_taisan AND t.iddenghicn = p_denghi AND t.idloaidenghi = 1),
    EXISTS (SELECT 1 FROM tl_taisandenghi t WHERE t.idtaisan = x.id_taisan AND t.iddenghicn = p_denghi AND t.idloaidenghi = 2),
    EXISTS (SELECT 1 FROM tl_taisandenghi t WHERE t.idtaisan = x.id_taisan AND t.iddenghicn = p_denghi AND t.idloaidenghi = 3)
  FROM (SELECT w.*, (extract(year FROM localtimestamp)::int - coalesce(w.namsudung, w.namsanxuat, extract(year FROM localtimestamp)::int)) AS tuoi
        FROM w_taisan() w WHERE w.tontai AND w.machinhanh_ql = p_cn AND (p_loai = 0 OR w.id_loaitaisan = p_loai)
          AND NOT EXISTS (SELECT 1 FROM tl_taisandenghi t WHERE t.idtaisan = w.id_taisan AND t.istiepnhan)) x
  WHERE CASE p_phanloai WHEN 'NhoHon' THEN x.tuoi < p_tu WHEN 'TuDen' THEN x.tuoi >= p_tu AND x.tuoi < p_den ELSE x.tuoi >= p_den END
  ORDER BY x.tennhomts, x.sothe_taisan;
END $$;

-- For a new proposal: the marks of the branch's latest proposal.
CREATE FUNCTION pr_tl_taisandenghi_danhsachmmtb_denghithanhly(machinhanh text, idloaits int, phanloai text, tunam int, dennam int)
  RETURNS TABLE(id_taisan int, sothe_taisan varchar, tentaisan varchar, tennhomts varchar, somay varchar, kyhieu varchar, namsudung int,
    sonamsd int, thanhly boolean, giulai boolean, dieuchuyen boolean)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM w_mmtb_denghi($1, $2, $3, $4, $5, (SELECT max(d.id) FROM tl_chinhanhdntl d WHERE d.machinhanh = $1));
END $$;

CREATE FUNCTION pr_tl_taisandenghi_danhsachcapnhat(tunam int, dennam int, idloaits int, iddenghicn int, phanloai text)
  RETURNS TABLE(id_taisan int, sothe_taisan varchar, tentaisan varchar, tennhomts varchar, somay varchar, kyhieu varchar, namsudung int,
    sonamsd int, thanhly boolean, giulai boolean, dieuchuyen boolean)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM w_mmtb_denghi((SELECT d.machinhanh FROM tl_chinhanhdntl d WHERE d.id = $4), $3, $5, $1, $2, $4);
END $$;

-- ===== Receiving assets for disposal (clsTL_BienBanTiepNhan, clsTL_BienBanTiepNhanCT) =====
CREATE FUNCTION pr_tl_bienbantiepnhan_insert(smachinhanh text, stenbienban text, dathoigiantiepnhan timestamp, snguoitiepnhan text,
  snguoibangiao text, bisxacnhan boolean, snguoixacnhan text, snguoigiaoxacnhan text, itrangthai int, sghichu text, OUT iid int)
LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO tl_bienbantiepnhan(machinhanh, tenbienban, thoigiantiepnhan, nguoitiepnhan, nguoibangiao, isxacnhan, nguoixacnhan,
    nguoigiaoxacnhan, trangthai, ghichu) VALUES ($1, $2, $3, $4, $5, coalesce($6, false), $7, $8, $9, $10) RETURNING id INTO iid;
END $$;

CREATE FUNCTION pr_tl_bienbantiepnhan_update(iid int, smachinhanh text, stenbienban text, dathoigiantiepnhan timestamp, snguoitiepnhan text,
  snguoibangiao text, bisxacnhan boolean, snguoixacnhan text, snguoigiaoxacnhan text, itrangthai int, sghichu text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  UPDATE tl_bienbantiepnhan b SET machinhanh = $2, tenbienban = $3, thoigiantiepnhan = $4, nguoitiepnhan = $5, nguoibangiao = $6,
    isxacnhan = coalesce($7, false), nguoixacnhan = $8, nguoigiaoxacnhan = $9, trangthai = $10, ghichu = $11 WHERE b.id = $1;
END $$;

CREATE FUNCTION pr_tl_bienbantiepnhan_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM tl_bienbantiepnhan b WHERE b.id = $1; END $$;

CREATE FUNCTION pr_tl_bienbantiepnhan_selectone(iid int) RETURNS SETOF tl_bienbantiepnhan LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM tl_bienbantiepnhan b WHERE b.id = $1; END $$;

CREATE FUNCTION pr_tl_bienbantiepnhan_capnhattrangthai(iddieuchuyen int, idtrangthai int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE tl_bienbantiepnhan b SET trangthai = $2 WHERE b.id = $1; END $$;

CREATE FUNCTION pr_tl_bienbantiepnhan_update_nguoixacnhan(id int, nguoixacnhan text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE tl_bienbantiepnhan b SET nguoixacnhan = $2, isxacnhan = true WHERE b.id = $1; END $$;

CREATE FUNCTION pr_tl_bienbantiepnhan_update_huynguoixacnhan(id int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE tl_bienbantiepnhan b SET nguoixacnhan = NULL, isxacnhan = false WHERE b.id = $1; END $$;

CREATE FUNCTION pr_tl_bienbantiepnhan_update_nguoigiaoxn(id int, nguoigiaoxn text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE tl_bienbantiepnhan b SET nguoigiaoxacnhan = $2 WHERE b.id = $1; END $$;

CREATE FUNCTION pr_tl_bienbantiepnhan_update_huynguoigiao(id int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE tl_bienbantiepnhan b SET nguoigiaoxacnhan = NULL WHERE b.id = $1; END $$;

CREATE TYPE t_bienbantiepnhan AS (id int, tenbienban varchar, machinhanh varchar, tenchinhanh varchar, thoigiantiepnhan timestamp,
  nguoitiepnhan varchar, nguoibangiao varchar, nguoigiaoxacnhan varchar, nguoixacnhan varchar, soluong int, ghichu varchar, trangthai int,
  tentrangthai varchar, maunen varchar, mauchu varchar);
CREATE FUNCTION spds_bienbantiepnhanmaythanhly(machinhanh text) RETURNS SETOF t_bienbantiepnhan LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT b.id, b.tenbienban, b.machinhanh, c.stenchinhanh, b.thoigiantiepnhan, b.nguoitiepnhan, b.nguoibangiao,
    b.nguoigiaoxacnhan, b.nguoixacnhan, (SELECT count(*)::int FROM tl_bienbantiepnhanct t WHERE t.idbienban = b.id), b.ghichu,
    b.trangthai, s.ten, s.maunen, s.mauchu
  FROM tl_bienbantiepnhan b LEFT JOIN dm_chinhanh c ON c.smachinhanh = b.machinhanh LEFT JOIN w_trangthai(b.trangthai) s ON true
  WHERE coalesce($1, '') = '' OR b.machinhanh = $1 ORDER BY b.thoigiantiepnhan DESC, b.id DESC;
END $$;

-- The lines of a receipt record (ticked) and the assets still to receive share one shape (frmTiepNhanTaiSanThanhLy_Sua
-- merges them).
CREATE FUNCTION spbb_tiepnhanmaythanhly_chitiet(idbienban int)
  RETURNS TABLE(id int, id_taisan int, chon boolean, sothe_taisan varchar, tentaisan varchar, tennhomts varchar, somay varchar,
    kyhieu varchar, namsudung int, tinhtrang varchar, ghichu varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT t.id, w.id_taisan, true, w.sothe_taisan, w.tentaisan, w.tennhomts, w.somay, w.kyhieu, w.namsudung, w.tentinhtrang,
    t.ghichu
  FROM tl_bienbantiepnhanct t JOIN w_taisan() w ON w.id_taisan = t.idtaisan WHERE t.idbienban = $1 ORDER BY w.tennhomts, w.sothe_taisan;
END $$;

-- Assets of a branch marked for disposal in a closed proposal, not received and on no receipt record yet.
CREATE FUNCTION pr_tl_taisandenghi_danhsachtaisancantiepnhan(machinhanh text)
  RETURNS TABLE(id int, id_taisan int, chon boolean, sothe_taisan varchar, tentaisan varchar, tennhomts varchar, somay varchar,
    kyhieu varchar, namsudung int, tinhtrang varchar, ghichu varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT DISTINCT 0, w.id_taisan, false, w.sothe_taisan, w.tentaisan, w.tennhomts, w.somay, w.kyhieu, w.namsudung,
    w.tentinhtrang, NULL::varchar
  FROM tl_taisandenghi t JOIN tl_chinhanhdntl d ON d.id = t.iddenghicn JOIN w_taisan() w ON w.id_taisan = t.idtaisan
  WHERE d.machinhanh = $1 AND d.iddmtrangthai = 1 AND t.idloaidenghi = 1 AND NOT t.istiepnhan
    AND NOT EXISTS (SELECT 1 FROM tl_bienbantiepnhanct c WHERE c.idtaisan = t.idtaisan)
  ORDER BY w.tennhomts, w.sothe_taisan;
END $$;

-- After final approval the record's assets count as received.
CREATE FUNCTION spbb_tiepnhanmaythanhly_chitiet_updatetiepnhan(idbienban int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE tl_taisandenghi t SET istiepnhan = true WHERE t.idloaidenghi = 1
    AND t.idtaisan IN (SELECT c.idtaisan FROM tl_bienbantiepnhanct c WHERE c.idbienban = $1);
END $$;

CREATE FUNCTION pr_tl_bienbantiepnhanct_insert(iidbienban int, iidtaisan int, sghichu text, OUT iid int) LANGUAGE plpgsql AS $$
BEGIN INSERT INTO tl_bienbantiepnhanct(idbienban, idtaisan, ghichu) VALUES ($1, $2, $3) RETURNING id INTO iid; END $$;

CREATE FUNCTION pr_tl_bienbantiepnhanct_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM tl_bienbantiepnhanct c WHERE c.id = $1; END $$;

-- ===== Disposal submissions (clsKho_ToTrinhThanhLy) =====
CREATE FUNCTION pr_tl_chinhanhdntl_danhsachtheochinhanh(machinhanh text) RETURNS TABLE(id int, tendenghi text) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT d.id, coalesce(l.lanthanhly, '') || ' - ' || to_char(d.thoigiantao, 'DD/MM/YYYY') || ' - ' || coalesce(d.nhanvientao, '')
  FROM tl_chinhanhdntl d LEFT JOIN tl_lanthanhly l ON l.id = d.idlandenghi WHERE d.machinhanh = $1 AND d.iddmtrangthai = 1
  ORDER BY d.id DESC;
END $$;

CREATE FUNCTION pr_kho_totrinhthanhly_themmoi(iddenghithanhly int, machinhanh text, tentotrinh text, sototrinh text, noidung text,
  ngaytrinh timestamp, iddmtrangthai int, nguoitao text, thoigiantao timestamp, tontai boolean) RETURNS TABLE(id int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO kho_totrinhthanhly AS t(iddenghithanhly, machinhanh, tentotrinh, sototrinh, noidung, ngaytrinh, iddmtrangthai,
    nguoitao, thoigiantao, tontai) VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10) RETURNING t.id;
END $$;

-- The proposal's assets marked for disposal become the submission's lines, one per asset kind.
CREATE FUNCTION spthemchitiet_tttl_theodenghi(idtotrinh int) RETURNS void LANGUAGE plpgsql AS $$
DECLARE r record; v_ct int;
BEGIN
  FOR r IN SELECT w.id_chungloaits, array_agg(w.id_taisan) AS ts FROM kho_totrinhthanhly k
           JOIN tl_taisandenghi t ON t.iddenghicn = k.iddenghithanhly AND t.idloaidenghi = 1 JOIN w_taisan() w ON w.id_taisan = t.idtaisan
           WHERE k.id = $1 GROUP BY w.id_chungloaits LOOP
    INSERT INTO kho_totrinhthanhly_chitiet(idtotrinh, idchungloai, soluong) VALUES ($1, r.id_chungloaits, cardinality(r.ts)) RETURNING id INTO v_ct;
    INSERT INTO kho_totrinhthanhly_taisan(idchitiettotrinh, idthetaisan) SELECT v_ct, unnest(r.ts);
  END LOOP;
END $$;

CREATE FUNCTION pr_kho_totrinhthanhly_danhsachtotrinh(datungay timestamp, dadenngay timestamp, machinhanh text)
  RETURNS TABLE(id int, sototrinh varchar, tentotrinh varchar, ngaytrinh timestamp, tenchinhanh varchar, soluong int,
    nguoitao varchar, iddmtrangthai int)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_column
BEGIN
  RETURN QUERY SELECT t.id, t.sototrinh, t.tentotrinh, t.ngaytrinh, c.stenchinhanh,
    (SELECT coalesce(sum(x.soluong), 0)::int FROM kho_totrinhthanhly_chitiet x WHERE x.idtotrinh = t.id), t.nguoitao, t.iddmtrangthai
  FROM kho_totrinhthanhly t LEFT JOIN dm_chinhanh c ON c.smachinhanh = t.machinhanh
  WHERE t.tontai AND t.ngaytrinh::date BETWEEN $1::date AND $2::date AND (coalesce($3, '') = '' OR t.machinhanh = $3)
  ORDER BY t.ngaytrinh DESC, t.id DESC;
END $$;

CREATE FUNCTION pr_kho_totrinhthanhly_chitiet_chitiettotrinh(iidtotrinh int)
  RETURNS TABLE(id int, idchungloai int, tentaisan varchar, kyhieu varchar, tenhangsx varchar, namsudung text, soluong double precision,
    ghichu varchar, ngaytrinh timestamp, sototrinh varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.id, c.idchungloai, w.tentaisan, w.kyhieu, w.tenhangsx,
    (SELECT string_agg(DISTINCT ts.namsudung::text, ', ') FROM kho_totrinhthanhly_taisan x JOIN taisan ts ON ts.id_taisan = x.idthetaisan
     WHERE x.idchitiettotrinh = c.id), c.soluong, c.ghichu, t.ngaytrinh, t.sototrinh
  FROM kho_totrinhthanhly_chitiet c JOIN kho_totrinhthanhly t ON t.id = c.idtotrinh LEFT JOIN w_chungloai() w ON w.id_chungloaits = c.idchungloai
  WHERE c.idtotrinh = $1 ORDER BY w.tentaisan;
END $$;

CREATE FUNCTION pr_kho_totrinhthanhly_selectone(iid int) RETURNS SETOF kho_totrinhthanhly LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM kho_totrinhthanhly t WHERE t.id = $1; END $$;

CREATE FUNCTION pr_kho_totrinhthanhly_xoa(id int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE kho_totrinhthanhly t SET tontai = false WHERE t.id = $1; END $$;

-- ===== Shared with the equipment reports: age limits and one branch =====
-- Age limits in years (clsBaoCaoThietBi.LayGiaTriLuong): under GioiHanNam_LuongXanh "green", from GioiHanNam_LuongDo "red".
CREATE TABLE cauhinh (macauhinh varchar(50) PRIMARY KEY, giatri varchar(100), mota varchar(200));
INSERT INTO cauhinh VALUES ('GioiHanNam_LuongXanh', '5', 'Số năm sử dụng: dưới mức này là luồng xanh'),
  ('GioiHanNam_LuongDo', '10', 'Số năm sử dụng: từ mức này là luồng đỏ') ON CONFLICT DO NOTHING;

CREATE FUNCTION pr_cauhinh_laygiatriluong(macauhinh text) RETURNS TABLE(giatri varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT c.giatri FROM cauhinh c WHERE c.macauhinh = $1; END $$;

CREATE OR REPLACE FUNCTION pr_dm_chinhanh_select_wmachinhanh_dg(smachinhanh text)
  RETURNS TABLE(machinhanh varchar, tenchinhanh varchar, tendaydu varchar, diachi varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.smachinhanh, c.stenchinhanh, coalesce(NULLIF(c.stendaydu, '')::varchar, c.stenchinhanh), c.sdiachi FROM dm_chinhanh c
  WHERE c.smachinhanh = $1;
END $$;
