-- Warehouse: asset cards (SyneRel.Classes.clsTaiSan, pr_TaiSan_*), receipts (clsKho_PhieuNhap*, pr_Kho_PhieuNhap_*),
-- issues (clsKho_PhieuXuat*, pr_Kho_PhieuXuat_*), stock (clsKho_TaiSan, pr_Kho_TaiSan_*), receipt and issue types.

-- Asset cards: one row per asset; its warehouse (id_kho_quanly), managing/holding branch (machinhanh_ql/_tt),
-- condition (iddmtinhtrang) and state (iddmtrangthai) are catalogue ids.
CREATE TABLE taisan (
  id_taisan serial PRIMARY KEY,
  id_kho_quanly int, id_chungloaits int, id_nhacc int,
  sothe_taisan varchar(30), masoketoan varchar(30), sokhung varchar(50), somay varchar(50),
  namsanxuat int, congsuat numeric(18,2), khoiluong numeric(18,5), kichthuoc varchar(50),
  hanbaohanh timestamp, nienhansudung int,
  iddmnguongoc int, iddmtinhtrang int, iddmtrangthai int,
  id_donvingoai_ql int, machinhanh_ql_goc varchar(50), machinhanh_ql varchar(2), machinhanh_tt varchar(2), id_donvingoai_tt int,
  nguoitao varchar(50), ngaytao timestamp, nguoisua varchar(50), ngaysua timestamp,
  tontai boolean NOT NULL DEFAULT true, ccdc boolean NOT NULL DEFAULT false,
  isinqrcode boolean NOT NULL DEFAULT false, iddanqrcode boolean NOT NULL DEFAULT false,
  namsudung int, ngaynhapxuat timestamp
);

-- Receipts: header, lines (asset kind and quantity), and the asset cards of each line.
CREATE TABLE phieunhap (
  id_phieunhap serial PRIMARY KEY, id_dmkhots int, sophieunhap varchar(50), noidung varchar(500), ngaynhap timestamp,
  id_bienbangd int, id_phieuxuat int, id_dondathang int, idloaitaisan int, iddmloaiphieunhap int, iddmtrangthai int,
  tontai boolean NOT NULL DEFAULT true, ghichu varchar(500), nguoitao varchar(50), ngaytao timestamp, nguoisua varchar(50),
  ngaysua timestamp, ischuyendonvi_ql boolean NOT NULL DEFAULT false
);
CREATE TABLE phieunhap_chitiet (
  id serial PRIMARY KEY, id_phieunhap int NOT NULL REFERENCES phieunhap ON DELETE CASCADE, id_chungloaits int, id_nhacc int,
  soluong double precision, ghichu varchar(500), id_tinhtrang int, ngayychoantra timestamp
);
-- isnhapmoi: the card was made for this receipt; id_kho_cu: the warehouse an old card came from.
CREATE TABLE phieunhap_taisan (
  idchitietphieunhap int REFERENCES phieunhap_chitiet ON DELETE CASCADE, idthetaisan int, ghichu varchar(500),
  isnhapmoi boolean NOT NULL DEFAULT false, id_kho_cu int, PRIMARY KEY (idchitietphieunhap, idthetaisan)
);

-- Issues: header, lines, and the asset cards that leave the warehouse (id_kho_cu: the warehouse they left).
CREATE TABLE phieuxuat (
  id_phieuxuat serial PRIMARY KEY, id_khoxuat int, id_donvingoai int, chinhanh_nhan varchar(50), sophieuxuat varchar(50),
  lydo varchar(500), ngayxuat timestamp, nhanvien_nhan varchar(50), idquyetdinhdieuchuyen int, idphieunhap int,
  iddmloaiphieuxuat int, iddmtrangthai int, ghichu varchar(500), tontai boolean NOT NULL DEFAULT true, id_totrinh int,
  nguoitao varchar(50), ngaytao timestamp, nguoisua varchar(50), ngaysua timestamp, ischuyendonvi_ql boolean NOT NULL DEFAULT false,
  ngayychoantra timestamp
);
CREATE TABLE phieuxuat_chitiet (
  id serial PRIMARY KEY, id_phieuxuat int NOT NULL REFERENCES phieuxuat ON DELETE CASCADE, id_chungloaits int,
  dongia double precision, thuevat double precision, ghichu varchar(500), soluong double precision
);
CREATE TABLE phieuxuat_taisan (
  idchitietphieuxuat int REFERENCES phieuxuat_chitiet ON DELETE CASCADE, idthetaisan int, ghichu varchar(500), id_kho_cu int,
  PRIMARY KEY (idchitietphieuxuat, idthetaisan)
);

-- Stock quantity of each asset kind per warehouse: receipts add, issues take away.
CREATE TABLE kho_taisan (
  id bigserial PRIMARY KEY, id_kho int NOT NULL, id_chungloaits int NOT NULL, tenchungloai varchar(250), kyhieu varchar(100),
  donvitinh varchar(50), soluong double precision NOT NULL DEFAULT 0, UNIQUE (id_kho, id_chungloaits)
);

-- Setup rows of the general catalogue (20_catalogue.sql): the receipt and issue types frmMain passes, the states of a
-- receipt/issue (drawn up, submitted: editable while <= 55; approval steps, approved), the condition and state
-- frmThemTheTaiSan gives new cards, and the states an approved issue gives its cards (repair, disposal).
INSERT INTO danhmucchung(id, madanhmuc, tendanhmuc, thutuhienthi) VALUES
  (40, 'LoaiPhieuNhap', 'Nhập mua mới MMTB', 1), (41, 'LoaiPhieuNhap', 'Nhập thuê đơn vị ngoài', 2),
  (42, 'LoaiPhieuNhap', 'Nhập mượn đơn vị ngoài', 3), (186, 'LoaiPhieuNhap', 'Nhập thiết bị chế tạo', 4),
  (324, 'LoaiPhieuNhap', 'Nhập mua mới phụ tùng (VTK)', 5), (44, 'LoaiPhieuNhap', 'Nhập mượn nội bộ', 6),
  (318, 'LoaiPhieuNhap', 'Nhập hoàn trả nội bộ', 7), (282, 'LoaiPhieuNhap', 'Nhập chuyển đơn vị quản lý', 8),
  (43, 'LoaiPhieuNhap', 'Nhập đơn vị ngoài hoàn trả thiết bị', 9), (309, 'LoaiPhieuNhap', 'Nhập MMTB sau sửa chữa', 10),
  (319, 'LoaiPhieuNhap', 'Nhập MMTB sau bảo hành', 11), (320, 'LoaiPhieuNhap', 'Nhập linh kiện đi sửa chữa/bảo hành', 12),
  (317, 'LoaiPhieuXuat', 'Xuất hoàn trả nội bộ', 1), (36, 'LoaiPhieuXuat', 'Xuất cho mượn nội bộ', 2),
  (281, 'LoaiPhieuXuat', 'Xuất chuyển đơn vị quản lý', 3), (313, 'LoaiPhieuXuat', 'Xuất trả mượn đơn vị ngoài', 4),
  (39, 'LoaiPhieuXuat', 'Xuất trả thuê đơn vị ngoài', 5), (230, 'LoaiPhieuXuat', 'Xuất cho đơn vị ngoài mượn', 6),
  (312, 'LoaiPhieuXuat', 'Xuất trả nhà cung cấp', 7), (170, 'LoaiPhieuXuat', 'Xuất MMTB đi sửa chữa/bảo hành', 8),
  (314, 'LoaiPhieuXuat', 'Xuất linh kiện đi sửa chữa/bảo hành', 9), (1, 'LoaiPhieuXuat', 'Xuất sử dụng phụ tùng/vtk', 10),
  (315, 'LoaiPhieuXuat', 'Xuất phụ tùng/vtk đi tiêu hủy/thanh lý', 11), (38, 'LoaiPhieuXuat', 'Xuất thanh lý', 12),
  (54, 'TrangThai_NhapXuat', 'Đang lập', 1), (113, 'TinhTrang_TaiSan', 'Hoạt động tốt', 1), (116, 'TrangThai_TaiSan', 'Đang quản lý', 1),
  (55, 'TrangThai_NhapXuat', 'Trình duyệt', 2), (56, 'TrangThai_NhapXuat', 'Duyệt bậc 1', 3), (57, 'TrangThai_NhapXuat', 'Duyệt bậc 2', 4),
  (58, 'TrangThai_NhapXuat', 'Đã duyệt', 5), (117, 'TrangThai_TaiSan', 'Đang sửa chữa/bảo hành', 2), (118, 'TrangThai_TaiSan', 'Đã thanh lý', 3)
ON CONFLICT (id) DO NOTHING;
DO $$ BEGIN PERFORM setval(pg_get_serial_sequence('danhmucchung', 'id'), (SELECT max(id) FROM danhmucchung)); END $$;

-- ===== Asset cards with their catalogue names (one place for the joins) =====
CREATE TYPE t_taisan AS (id_taisan int, sothe_taisan varchar, masoketoan varchar, somay varchar, sokhung varchar,
  namsanxuat int, namsudung int, congsuat numeric(18,2), khoiluong numeric(18,5), kichthuoc varchar, hanbaohanh timestamp, nienhansudung int,
  id_kho_quanly int, tenkho varchar, machinhanh_ql varchar, tenchinhanh varchar, machinhanh_tt varchar, tenchinhanhsd varchar,
  id_chungloaits int, tentaisan varchar, kyhieu varchar, donvitinh varchar, tenhangsx varchar, id_nhomtaisan int, tennhomts varchar,
  id_loaitaisan int, tenloai varchar, iddmtinhtrang int, tentinhtrang varchar, iddmtrangthai int, tentrangthai varchar,
  iddmnguongoc int, tennguongoc varchar, id_nhacc int, id_donvingoai_ql int, id_donvingoai_tt int, tontai boolean,
  isinqrcode boolean, iddanqrcode boolean);
CREATE FUNCTION w_taisan() RETURNS SETOF t_taisan
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT t.id_taisan, t.sothe_taisan, t.masoketoan, t.somay, t.sokhung, t.namsanxuat, t.namsudung, t.congsuat, t.khoiluong,
    t.kichthuoc, t.hanbaohanh, t.nienhansudung, t.id_kho_quanly, k.tenkho, t.machinhanh_ql, q.stenchinhanh, t.machinhanh_tt,
    s.stenchinhanh, t.id_chungloaits, c.tentaisan, c.kyhieu, c.donvitinh, h.tenhangsx, n.id_nhomtaisan, n.tennhomts, l.id_loaitaisan,
    l.tenloai, t.iddmtinhtrang, d1.tendanhmuc, t.iddmtrangthai, d2.tendanhmuc, t.iddmnguongoc, d3.tendanhmuc, t.id_nhacc,
    t.id_donvingoai_ql, t.id_donvingoai_tt, t.tontai, t.isinqrcode, t.iddanqrcode
  FROM taisan t LEFT JOIN dm_khotaisan k ON k.id_dmkhots = t.id_kho_quanly
  LEFT JOIN dm_chinhanh q ON q.smachinhanh = t.machinhanh_ql LEFT JOIN dm_chinhanh s ON s.smachinhanh = t.machinhanh_tt
  LEFT JOIN dm_chungloaits c ON c.id_chungloaits = t.id_chungloaits LEFT JOIN dm_hangsanxuat h ON h.id_hangsanxuat = c.id_hangsanxuat
  LEFT JOIN dm_nhomtaisan n ON n.id_nhomtaisan = c.id_nhomtaisan LEFT JOIN dm_loaitaisan l ON l.id_loaitaisan = n.id_loaitaisan
  LEFT JOIN danhmucchung d1 ON d1.id = t.iddmtinhtrang LEFT JOIN danhmucchung d2 ON d2.id = t.iddmtrangthai
  LEFT JOIN danhmucchung d3 ON d3.id = t.iddmnguongoc;
END $$;

-- Asset kinds with their maker, group and type names.
CREATE FUNCTION w_chungloai() RETURNS TABLE(id_chungloaits int, tentaisan varchar, kyhieu varchar, donvitinh varchar,
  tenhangsx varchar, id_nhomtaisan int, tennhomts varchar, id_loaitaisan int, tenloai varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.id_chungloaits, c.tentaisan, c.kyhieu, c.donvitinh, h.tenhangsx, n.id_nhomtaisan, n.tennhomts, l.id_loaitaisan, l.tenloai
  FROM dm_chungloaits c LEFT JOIN dm_hangsanxuat h ON h.id_hangsanxuat = c.id_hangsanxuat
  LEFT JOIN dm_nhomtaisan n ON n.id_nhomtaisan = c.id_nhomtaisan LEFT JOIN dm_loaitaisan l ON l.id_loaitaisan = n.id_loaitaisan;
END $$;

-- Branches a user may see (11_start.sql); '' = all of them.
CREATE FUNCTION w_cn_duoc_xem(p_ma text, p_user text) RETURNS TABLE(machinhanh varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT p.machinhanh FROM spchinhanhduocphanquyen_dg(p_user) p WHERE coalesce(p_ma, '') = '' OR p.machinhanh = p_ma;
END $$;

-- Stock of one kind in one warehouse changes by p_sl.
CREATE FUNCTION w_ton(p_kho int, p_cl int, p_sl double precision) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO kho_taisan AS k(id_kho, id_chungloaits, tenchungloai, kyhieu, donvitinh, soluong)
    SELECT p_kho, p_cl, c.tentaisan, c.kyhieu, c.donvitinh, p_sl FROM w_chungloai() c WHERE c.id_chungloaits = p_cl
  ON CONFLICT (id_kho, id_chungloaits) DO UPDATE SET soluong = k.soluong + p_sl;
END $$;

-- ===== Receipts (clsKho_PhieuNhap, clsKho_PhieuNhap_TaiSan) =====
CREATE FUNCTION pr_kho_phieunhap_getall(idkho int, idloaiphieunhap int, idloaitaisan int, datungay timestamp, dadenngay timestamp,
  smachinhanh text, nhanvienxem text)
  RETURNS TABLE(id_phieunhap int, sophieunhap varchar, ngaynhap timestamp, id_dmkhots int, tenkho varchar, machinhanh varchar,
    id_loaitaisan int, tenloai varchar, noidung varchar, iddmtrangthai int, tentrangthai varchar, nguoitao varchar)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_column
BEGIN
  RETURN QUERY SELECT p.id_phieunhap, p.sophieunhap, p.ngaynhap, p.id_dmkhots, k.tenkho, k.machinhanh, p.idloaitaisan, l.tenloai,
    p.noidung, p.iddmtrangthai, d.tendanhmuc, p.nguoitao
  FROM phieunhap p JOIN dm_khotaisan k ON k.id_dmkhots = p.id_dmkhots LEFT JOIN dm_loaitaisan l ON l.id_loaitaisan = p.idloaitaisan
  LEFT JOIN danhmucchung d ON d.id = p.iddmtrangthai
  WHERE p.tontai AND p.iddmloaiphieunhap = $2 AND ($1 = 0 OR p.id_dmkhots = $1) AND ($3 = 0 OR p.idloaitaisan = $3)
    AND p.ngaynhap::date BETWEEN $4::date AND $5::date AND k.machinhanh IN (SELECT w.machinhanh FROM w_cn_duoc_xem($6, $7) w)
  ORDER BY p.ngaynhap DESC, p.id_phieunhap DESC;
END $$;

CREATE FUNCTION pr_kho_phieunhap_get_sophieu(dangay timestamp) RETURNS TABLE(sophieu text) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT 'PN' || to_char($1, 'YYMM') || '-' || lpad((count(*) + 1)::text, 4, '0') FROM phieunhap p
  WHERE date_trunc('month', p.ngaytao) = date_trunc('month', $1) OR p.sophieunhap LIKE 'PN' || to_char($1, 'YYMM') || '-%';
END $$;

CREATE FUNCTION pr_kho_phieunhap_insert(iid_dmkhots int, ssophieunhap text, snoidung text, dangaynhap timestamp, iid_dondathang int,
  iid_phieuxuat int, iidloaitaisan int, iiddmloaiphieunhap int, iiddmtrangthai int, btontai boolean, sghichu text, snguoitao text,
  dangaytao timestamp) RETURNS TABLE(id_phieunhap int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO phieunhap AS p(id_dmkhots, sophieunhap, noidung, ngaynhap, id_dondathang, id_phieuxuat, idloaitaisan,
    iddmloaiphieunhap, iddmtrangthai, tontai, ghichu, nguoitao, ngaytao)
  VALUES ($1, $2, $3, $4, NULLIF($5, 0), NULLIF($6, 0), $7, $8, $9, $10, $11, $12, $13) RETURNING p.id_phieunhap;
END $$;

CREATE FUNCTION pr_kho_phieunhap_select_one(iid_phieunhap int) RETURNS SETOF phieunhap LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM phieunhap p WHERE p.id_phieunhap = $1; END $$;

-- Deleting a receipt takes its quantities out of stock, drops the cards it made and sends old cards back.
CREATE FUNCTION pr_kho_phieunhap_xoa(iid_phieunhap int) RETURNS void LANGUAGE plpgsql AS $$
DECLARE r record;
BEGIN
  FOR r IN SELECT c.id FROM phieunhap_chitiet c WHERE c.id_phieunhap = $1 LOOP PERFORM pr_kho_phieunhap_chitiet_delete(r.id); END LOOP;
  UPDATE phieunhap p SET tontai = false WHERE p.id_phieunhap = $1;
END $$;

CREATE FUNCTION pr_kho_phieunhap_chitiet_select_wid_phieunhap(iid_phieunhap int)
  RETURNS TABLE(id int, id_phieunhap int, id_chungloaits int, tentaisan varchar, kyhieu varchar, tenhangsx varchar, donvitinh varchar,
    soluong double precision, sothe int, ghichu varchar, id_nhacc int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.id, c.id_phieunhap, c.id_chungloaits, w.tentaisan, w.kyhieu, w.tenhangsx, w.donvitinh, c.soluong,
    (SELECT count(*)::int FROM phieunhap_taisan t WHERE t.idchitietphieunhap = c.id), c.ghichu, c.id_nhacc
  FROM phieunhap_chitiet c LEFT JOIN w_chungloai() w ON w.id_chungloaits = c.id_chungloaits WHERE c.id_phieunhap = $1 ORDER BY c.id;
END $$;

CREATE FUNCTION pr_kho_phieunhap_chitiet_insert(iid_phieunhap int, iid_chungloaits int, fsoluong double precision, sghichu text,
  id_tinhtrang int) RETURNS TABLE(id int) LANGUAGE plpgsql AS $$
BEGIN
  PERFORM w_ton(p.id_dmkhots, $2, $3) FROM phieunhap p WHERE p.id_phieunhap = $1;
  RETURN QUERY INSERT INTO phieunhap_chitiet AS c(id_phieunhap, id_chungloaits, soluong, ghichu, id_tinhtrang)
    VALUES ($1, $2, $3, $4, NULLIF($5, 0)) RETURNING c.id;
END $$;

CREATE FUNCTION pr_kho_phieunhap_chitiet_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
DECLARE r record;
BEGIN
  FOR r IN SELECT t.idthetaisan FROM phieunhap_taisan t WHERE t.idchitietphieunhap = $1 LOOP
    PERFORM pr_kho_phieunhap_taisan_xoa($1, r.idthetaisan);
  END LOOP;
  PERFORM w_ton(p.id_dmkhots, c.id_chungloaits, -c.soluong) FROM phieunhap_chitiet c JOIN phieunhap p ON p.id_phieunhap = c.id_phieunhap
  WHERE c.id = $1;
  DELETE FROM phieunhap_chitiet c WHERE c.id = $1;
END $$;

CREATE FUNCTION pr_kho_phieunhap_taisan_danhsachthetaisan_v2(idchitiet int)
  RETURNS TABLE(idchitietphieunhap int, idthetaisan int, sothe_taisan varchar, tentaisan varchar, kyhieu varchar, tenhangsx varchar,
    somay varchar, sokhung varchar, namsanxuat int, congsuat numeric)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT p.idchitietphieunhap, p.idthetaisan, w.sothe_taisan, w.tentaisan, w.kyhieu, w.tenhangsx, w.somay, w.sokhung,
    w.namsanxuat, w.congsuat
  FROM phieunhap_taisan p JOIN w_taisan() w ON w.id_taisan = p.idthetaisan WHERE p.idchitietphieunhap = $1 ORDER BY w.sothe_taisan;
END $$;

-- Links a card to a receipt line and puts it in the receipt's warehouse; a card already there was made for this receipt.
CREATE FUNCTION pr_kho_phieunhap_taisan_themmoichitiet2(iidchitietphieunhap int, iidthetaisan int, sghichu text)
  RETURNS void LANGUAGE plpgsql AS $$
DECLARE v_kho int; v_cu int;
BEGIN
  SELECT p.id_dmkhots INTO v_kho FROM phieunhap_chitiet c JOIN phieunhap p ON p.id_phieunhap = c.id_phieunhap WHERE c.id = $1;
  SELECT t.id_kho_quanly INTO v_cu FROM taisan t WHERE t.id_taisan = $2;
  INSERT INTO phieunhap_taisan(idchitietphieunhap, idthetaisan, ghichu, isnhapmoi, id_kho_cu)
    VALUES ($1, $2, $3, v_cu IS NOT DISTINCT FROM v_kho, v_cu);
  UPDATE taisan t SET id_kho_quanly = v_kho, machinhanh_ql = coalesce(k.machinhanh, t.machinhanh_ql), ngaynhapxuat = now()
  FROM dm_khotaisan k WHERE k.id_dmkhots = v_kho AND t.id_taisan = $2;
END $$;

-- A card already on a later issue (not the one the receipt came from) or placed at a position stays with its receipt.
CREATE FUNCTION pr_kho_phieunhap_taisan_xoa(iidchitietphieunhap int, iidthetaisan int) RETURNS void LANGUAGE plpgsql AS $$
DECLARE r phieunhap_taisan;
BEGIN
  IF EXISTS (SELECT 1 FROM phieuxuat_taisan x JOIN phieuxuat_chitiet c ON c.id = x.idchitietphieuxuat JOIN phieuxuat p ON p.id_phieuxuat = c.id_phieuxuat
      WHERE x.idthetaisan = $2 AND p.tontai AND p.id_phieuxuat IS DISTINCT FROM (SELECT n.id_phieuxuat FROM phieunhap_chitiet nc
        JOIN phieunhap n ON n.id_phieunhap = nc.id_phieunhap WHERE nc.id = $1))
    OR EXISTS (SELECT 1 FROM vitri_taisan v WHERE v.id_taisan = $2) THEN
    RAISE EXCEPTION 'Thẻ tài sản % đã được xuất kho hoặc gán vị trí, không thể xóa khỏi phiếu nhập',
      (SELECT t.sothe_taisan FROM taisan t WHERE t.id_taisan = $2);
  END IF;
  DELETE FROM phieunhap_taisan p WHERE p.idchitietphieunhap = $1 AND p.idthetaisan = $2 RETURNING p.* INTO r;
  IF r.isnhapmoi THEN DELETE FROM taisan t WHERE t.id_taisan = $2;
  ELSIF FOUND THEN UPDATE taisan t SET id_kho_quanly = r.id_kho_cu WHERE t.id_taisan = $2; END IF;
END $$;

-- Heading of the printed receipt: asset type, branch and its full name, receipt date.
CREATE FUNCTION pr_bieumauin_get_loaitaisan(sloaiphieu text, iid_phieu int)
  RETURNS TABLE(tenloai varchar, machinhanh varchar, tendaydu varchar, ngaynhap timestamp) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT l.tenloai, k.machinhanh, coalesce(NULLIF(c.stendaydu, '')::varchar, c.stenchinhanh), p.ngaynhap
  FROM phieunhap p JOIN dm_khotaisan k ON k.id_dmkhots = p.id_dmkhots LEFT JOIN dm_chinhanh c ON c.smachinhanh = k.machinhanh
  LEFT JOIN dm_loaitaisan l ON l.id_loaitaisan = p.idloaitaisan WHERE $1 = 'PhieuNhap' AND p.id_phieunhap = $2;
END $$;

-- ===== Asset cards (clsTaiSan) =====
CREATE FUNCTION pr_dm_chungloaits_loadthongtinthetaisan(idchungloai int)
  RETURNS TABLE(tenloai varchar, tennhomts varchar, tentaisan varchar, kyhieu varchar, donvitinh varchar, tenhangsx varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT w.tenloai, w.tennhomts, w.tentaisan, w.kyhieu, w.donvitinh, w.tenhangsx FROM w_chungloai() w WHERE w.id_chungloaits = $1;
END $$;

CREATE FUNCTION pr_dm_chungloaits_danhsachchungloai_theoloaits(iid_loaitaisan int)
  RETURNS TABLE(id_chungloaits int, tentaisan varchar, kyhieu varchar, tenhangsx varchar, donvitinh varchar, tennhomts varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT w.id_chungloaits, w.tentaisan, w.kyhieu, w.tenhangsx, w.donvitinh, w.tennhomts FROM w_chungloai() w
  WHERE $1 = 0 OR w.id_loaitaisan = $1 ORDER BY w.tentaisan;
END $$;

CREATE FUNCTION pr_dm_khotaisan_machinhanh(idkho int) RETURNS TABLE(machinhanh varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT k.machinhanh FROM dm_khotaisan k WHERE k.id_dmkhots = $1; END $$;

CREATE FUNCTION pr_taisan_checktrung_idchungloai_somay(idchungloai int, somay text) RETURNS TABLE(id_taisan int, sothe_taisan varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT t.id_taisan, t.sothe_taisan FROM taisan t
  WHERE t.tontai AND t.id_chungloaits = $1 AND lower(trim(t.somay)) = lower(trim($2));
END $$;

-- frmThemTheTaiSan passes its IsDeleted flag (false) as @bTonTai: a new card exists.
CREATE FUNCTION pr_taisan_insert(iid_kho_quanly int, iid_chungloaits int, ssokhung text, ssomay text, inamsanxuat int, dccongsuat numeric,
  dckhoiluong numeric, skichthuoc text, iiddmnguongoc int, iiddmtinhtrang int, iiddmtrangthai int, iid_donvingoai_ql int,
  smachinhanh_ql text, smachinhanh_tt text, snguoitao text, dangaytao timestamp, btontai boolean, inamsudung int)
  RETURNS TABLE(new_id int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO taisan AS t(id_kho_quanly, id_chungloaits, sokhung, somay, namsanxuat, congsuat, khoiluong, kichthuoc,
    iddmnguongoc, iddmtinhtrang, iddmtrangthai, id_donvingoai_ql, machinhanh_ql, machinhanh_ql_goc, machinhanh_tt, nguoitao, ngaytao,
    tontai, namsudung, ngaynhapxuat)
  VALUES (NULLIF($1, 0), $2, $3, $4, $5, $6, $7, $8, NULLIF($9, 0), NULLIF($10, 0), NULLIF($11, 0), NULLIF($12, 0), $13, $13, $14, $15, $16,
    true, $18, $16) RETURNING t.id_taisan;
END $$;

CREATE FUNCTION pr_taisan_updatesothetaisan(idtaisan int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE taisan t SET sothe_taisan = coalesce(t.machinhanh_ql, '') || lpad(t.id_taisan::text, 6, '0') WHERE t.id_taisan = $1; END $$;

-- One card with all its names (frmSoMayTrongKho_ChiTietChungLoai).
CREATE FUNCTION pr_taisan_getall(iid_taisan int) RETURNS SETOF t_taisan LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM w_taisan() w WHERE w.id_taisan = $1; END $$;

-- Cards of a kind (0 = any) that may leave warehouse idkho (0 = any) in state iddmtrangthai (0 = any).
CREATE FUNCTION pr_taisan_thetaisan_cothexuat_v2(iid_chungloaits int, idkho int, iddmtrangthai int) RETURNS SETOF t_taisan
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM w_taisan() w WHERE w.tontai AND ($1 = 0 OR w.id_chungloaits = $1) AND ($2 = 0 OR w.id_kho_quanly = $2)
    AND ($3 = 0 OR w.iddmtrangthai = $3) ORDER BY w.sothe_taisan;
END $$;

-- Asset lists of a managing branch ('' = all), by type, group and origin (0 = all).
CREATE FUNCTION pr_taisan_danhsachtaisan_theochinhanh(machinhanh text, idloaitaisan int, idnhomts int, idnguongoc int)
  RETURNS SETOF t_taisan LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM w_taisan() w WHERE w.tontai AND ($1 = '' OR w.machinhanh_ql = $1) AND ($2 = 0 OR w.id_loaitaisan = $2)
    AND ($3 = 0 OR w.id_nhomtaisan = $3) AND ($4 = 0 OR w.iddmnguongoc = $4) ORDER BY w.tentaisan, w.sothe_taisan;
END $$;

CREATE FUNCTION pr_taisan_danhsachtaisan_theochinhanh_v2(iid_loaitaisan int, idnhomts int, machinhanh text, cnsudung text, idnguongoc int)
  RETURNS SETOF t_taisan LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM pr_taisan_danhsachtaisan_theochinhanh($3, $1, $2, $5) w WHERE coalesce($4, '') = '' OR w.machinhanh_tt = $4;
END $$;

CREATE FUNCTION pr_taisan_danhsachtaisan_theochinhanh_v3(machinhanh_ql text, machinhanh_tt text, idloaitaisan int, idnhomts int, idnguongoc int)
  RETURNS SETOF t_taisan LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM pr_taisan_danhsachtaisan_theochinhanh($1, $3, $4, $5) w WHERE coalesce($2, '') = '' OR w.machinhanh_tt = $2;
END $$;

CREATE FUNCTION pr_taisan_update_v3(iid_taisan int, iid_chungloaits int, iid_nhacc int, ssomay text, inamsanxuat int, dccongsuat numeric,
  dckhoiluong numeric, skichthuoc text, inienhansudung int, iiddmnguongoc int, iiddmtinhtrang int, iiddmtrangthai int,
  iid_donvingoai_ql int, smachinhanh_ql text, smachinhanh_tt text, snguoisua text, dangaysua timestamp, inamsudung int,
  iid_donvingoai_tt int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE taisan t SET id_chungloaits = $2, id_nhacc = NULLIF($3, 0), somay = $4, namsanxuat = $5, congsuat = $6, khoiluong = $7,
    kichthuoc = $8, nienhansudung = $9, iddmnguongoc = NULLIF($10, 0), iddmtinhtrang = NULLIF($11, 0), iddmtrangthai = NULLIF($12, 0),
    id_donvingoai_ql = NULLIF($13, 0), machinhanh_ql = $14, machinhanh_tt = $15, nguoisua = $16, ngaysua = $17, namsudung = $18,
    id_donvingoai_tt = NULLIF($19, 0)
  WHERE t.id_taisan = $1;
END $$;

CREATE FUNCTION pr_taisan_updatetontai_v2(idtaisan int, nguoisua text, ngaysua timestamp) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE taisan t SET tontai = false, nguoisua = $2, ngaysua = $3 WHERE t.id_taisan = $1; END $$;

CREATE FUNCTION pr_taisan_update_tinhtrang(idtinhtrang int, id int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE taisan t SET iddmtinhtrang = $1 WHERE t.id_taisan = $2; END $$;

CREATE FUNCTION pr_taisan_update_trangthai(idtrangthai int, id int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE taisan t SET iddmtrangthai = $1 WHERE t.id_taisan = $2; END $$;

CREATE FUNCTION pr_taisan_updatenamsd(inam int, idtaisan int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE taisan t SET namsudung = $1 WHERE t.id_taisan = $2; END $$;

-- Cards whose condition is to be updated: type, branch the user may see ('' = all), position and group (0 = all).
CREATE FUNCTION pr_taisan_capnhattinhtrangtbi(iid_loaitaisan int, machinhanh text, idvitri int, nhanvienxem text, idnhomts int)
  RETURNS SETOF t_taisan LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM w_taisan() w WHERE w.tontai AND ($1 = 0 OR w.id_loaitaisan = $1) AND ($5 = 0 OR w.id_nhomtaisan = $5)
    AND w.machinhanh_ql IN (SELECT c.machinhanh FROM w_cn_duoc_xem($2, $4) c)
    AND ($3 = 0 OR EXISTS (SELECT 1 FROM vitri_taisan v WHERE v.id_taisan = w.id_taisan AND v.id_vitri = $3))
  ORDER BY w.tentaisan, w.sothe_taisan;
END $$;

-- Cards for QR labels, the same filters and origin (0 = all).
CREATE FUNCTION prtaisaninqrcode_v2(iid_loaitaisan int, machinhanh text, idvitri int, nhanvienxem text, idnguongoc int)
  RETURNS SETOF t_taisan LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM pr_taisan_capnhattinhtrangtbi($1, $2, $3, $4, 0) w WHERE $5 = 0 OR w.iddmnguongoc = $5;
END $$;

CREATE FUNCTION prupdateinqrcode(idtaisan int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE taisan t SET isinqrcode = true WHERE t.id_taisan = $1; END $$;

-- ===== Stock (clsKho_TaiSan) =====
-- Kinds held in a warehouse: the recorded quantity and the cards now there.
CREATE FUNCTION pr_kho_taisan_danhsach(idkho int, idloaitaisan int, idnhomtaisan int)
  RETURNS TABLE(id_chungloaits int, tentaisan varchar, kyhieu varchar, tenhangsx varchar, donvitinh varchar, tennhomts varchar,
    tenloai varchar, soluong double precision, sothe int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT w.id_chungloaits, w.tentaisan, w.kyhieu, w.tenhangsx, w.donvitinh, w.tennhomts, w.tenloai,
    coalesce((SELECT sum(k.soluong) FROM kho_taisan k WHERE k.id_kho = $1 AND k.id_chungloaits = w.id_chungloaits), 0),
    (SELECT count(*)::int FROM taisan t WHERE t.tontai AND t.id_kho_quanly = $1 AND t.id_chungloaits = w.id_chungloaits)
  FROM w_chungloai() w
  WHERE ($2 = 0 OR w.id_loaitaisan = $2) AND ($3 = 0 OR w.id_nhomtaisan = $3)
    AND (EXISTS (SELECT 1 FROM kho_taisan k WHERE k.id_kho = $1 AND k.id_chungloaits = w.id_chungloaits AND k.soluong <> 0)
      OR EXISTS (SELECT 1 FROM taisan t WHERE t.tontai AND t.id_kho_quanly = $1 AND t.id_chungloaits = w.id_chungloaits))
  ORDER BY w.tentaisan;
END $$;

CREATE FUNCTION sptheTaiSanTrongKho(idkhoquanly int, idchungloai int) RETURNS SETOF t_taisan LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM pr_taisan_thetaisan_cothexuat_v2($2, $1, 0); END $$;

-- ===== Issues (clsKho_PhieuXuat) =====
CREATE FUNCTION pr_kho_phieuxuat_danhsachphieuxuat(machinhanh text, idkho int, idloaiphieuxuat int, idloaitaisan int, datungay timestamp,
  dadenngay timestamp, nhanvienxem text)
  RETURNS TABLE(id_phieuxuat int, sophieuxuat varchar, ngayxuat timestamp, id_khoxuat int, tenkho varchar, machinhanh_xuat varchar,
    chinhanh_nhan varchar, tenchinhanhnhan varchar, id_donvingoai int, ten_donvingoai varchar, lydo varchar, iddmtrangthai int,
    tentrangthai varchar, nguoitao varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT p.id_phieuxuat, p.sophieuxuat, p.ngayxuat, p.id_khoxuat, k.tenkho, k.machinhanh, p.chinhanh_nhan, c.stenchinhanh,
    p.id_donvingoai, n.ten_donvingoai, p.lydo, p.iddmtrangthai, d.tendanhmuc, p.nguoitao
  FROM phieuxuat p JOIN dm_khotaisan k ON k.id_dmkhots = p.id_khoxuat LEFT JOIN dm_chinhanh c ON c.smachinhanh = p.chinhanh_nhan
  LEFT JOIN dm_donvingoai n ON n.id_donvingoai = p.id_donvingoai LEFT JOIN danhmucchung d ON d.id = p.iddmtrangthai
  WHERE p.tontai AND p.iddmloaiphieuxuat = $3 AND ($2 = 0 OR p.id_khoxuat = $2) AND p.ngayxuat::date BETWEEN $5::date AND $6::date
    AND k.machinhanh IN (SELECT w.machinhanh FROM w_cn_duoc_xem($1, $7) w)
    AND ($4 = 0 OR NOT EXISTS (SELECT 1 FROM phieuxuat_chitiet x WHERE x.id_phieuxuat = p.id_phieuxuat)
      OR EXISTS (SELECT 1 FROM phieuxuat_chitiet x JOIN w_chungloai() l ON l.id_chungloaits = x.id_chungloaits
        WHERE x.id_phieuxuat = p.id_phieuxuat AND l.id_loaitaisan = $4))
  ORDER BY p.ngayxuat DESC, p.id_phieuxuat DESC;
END $$;

CREATE FUNCTION pr_kho_phieuxuat_insert(iid_khoxuat int, iid_donvingoai int, schinhanh_nhan text, ssophieuxuat text, slydo text,
  dangayxuat timestamp, snhanvien_nhan text, iidphieunhap int, iiddmloaiphieuxuat int, iiddmtrangthai int, sghichu text, btontai boolean,
  iid_totrinh int, snguoitao text, dangaytao timestamp) RETURNS TABLE(id_phieuxuat int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO phieuxuat AS p(id_khoxuat, id_donvingoai, chinhanh_nhan, sophieuxuat, lydo, ngayxuat, nhanvien_nhan, idphieunhap,
    iddmloaiphieuxuat, iddmtrangthai, ghichu, tontai, id_totrinh, nguoitao, ngaytao)
  VALUES ($1, NULLIF($2, 0), NULLIF($3, ''), $4, $5, $6, $7, NULLIF($8, 0), $9, $10, $11, $12, NULLIF($13, 0), $14, $15)
  RETURNING p.id_phieuxuat;
END $$;

CREATE FUNCTION pr_kho_phieuxuat_updatesophieuxuat(id_phieuxuat int) RETURNS TABLE(sophieuxuat varchar) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY UPDATE phieuxuat p SET sophieuxuat = 'PX' || to_char(p.ngayxuat, 'YYMM') || '-' || lpad(p.id_phieuxuat::text, 5, '0')
  WHERE p.id_phieuxuat = $1 RETURNING p.sophieuxuat;
END $$;

-- Deleting an issue puts its quantities and cards back in the warehouse.
CREATE FUNCTION pr_kho_phieuxuat_update_tontai(id int) RETURNS void LANGUAGE plpgsql AS $$
DECLARE r record;
BEGIN
  FOR r IN SELECT c.id FROM phieuxuat_chitiet c WHERE c.id_phieuxuat = $1 LOOP PERFORM pr_kho_phieuxuat_chitiet_delete(r.id); END LOOP;
  UPDATE phieuxuat p SET tontai = false WHERE p.id_phieuxuat = $1;
END $$;

CREATE FUNCTION pr_kho_phieuxuat_chitiet_chitietphieuxuat(iid_phieuxuat int)
  RETURNS TABLE(id int, id_phieuxuat int, id_chungloaits int, tentaisan varchar, kyhieu varchar, tenhangsx varchar, donvitinh varchar,
    soluong double precision, dongia double precision, sothe int, ghichu varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.id, c.id_phieuxuat, c.id_chungloaits, w.tentaisan, w.kyhieu, w.tenhangsx, w.donvitinh, c.soluong, c.dongia,
    (SELECT count(*)::int FROM phieuxuat_taisan t WHERE t.idchitietphieuxuat = c.id), c.ghichu
  FROM phieuxuat_chitiet c LEFT JOIN w_chungloai() w ON w.id_chungloaits = c.id_chungloaits WHERE c.id_phieuxuat = $1 ORDER BY c.id;
END $$;

CREATE FUNCTION pr_kho_phieuxuat_chitiet_insert(iid_phieuxuat int, iid_chungloaits int, fdongia double precision, sghichu text,
  fsoluong double precision) RETURNS TABLE(id int) LANGUAGE plpgsql AS $$
BEGIN
  PERFORM w_ton(p.id_khoxuat, $2, -$5) FROM phieuxuat p WHERE p.id_phieuxuat = $1;
  RETURN QUERY INSERT INTO phieuxuat_chitiet AS c(id_phieuxuat, id_chungloaits, dongia, ghichu, soluong) VALUES ($1, $2, $3, $4, $5)
  RETURNING c.id;
END $$;

CREATE FUNCTION pr_kho_phieuxuat_chitiet_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
DECLARE r record;
BEGIN
  FOR r IN SELECT t.idthetaisan FROM phieuxuat_taisan t WHERE t.idchitietphieuxuat = $1 LOOP
    PERFORM pr_kho_phieuxuat_taisan_delete($1, r.idthetaisan);
  END LOOP;
  PERFORM w_ton(p.id_khoxuat, c.id_chungloaits, c.soluong) FROM phieuxuat_chitiet c JOIN phieuxuat p ON p.id_phieuxuat = c.id_phieuxuat
  WHERE c.id = $1;
  DELETE FROM phieuxuat_chitiet c WHERE c.id = $1;
END $$;

CREATE FUNCTION pr_kho_phieuxuat_taisan_danhsachthetaisan(idchitiet int)
  RETURNS TABLE(idchitietphieuxuat int, idthetaisan int, sothe_taisan varchar, tentaisan varchar, kyhieu varchar, tenhangsx varchar,
    somay varchar, namsanxuat int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT p.idchitietphieuxuat, p.idthetaisan, w.sothe_taisan, w.tentaisan, w.kyhieu, w.tenhangsx, w.somay, w.namsanxuat
  FROM phieuxuat_taisan p JOIN w_taisan() w ON w.id_taisan = p.idthetaisan WHERE p.idchitietphieuxuat = $1 ORDER BY w.sothe_taisan;
END $$;

-- A card on an issue leaves its warehouse; removing it from the issue puts it back.
CREATE FUNCTION pr_kho_phieuxuat_taisan_insert(iidchitietphieuxuat int, iidthetaisan int, sghichu text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO phieuxuat_taisan(idchitietphieuxuat, idthetaisan, ghichu, id_kho_cu)
    SELECT $1, $2, $3, t.id_kho_quanly FROM taisan t WHERE t.id_taisan = $2;
  UPDATE taisan t SET id_kho_quanly = NULL, ngaynhapxuat = now() WHERE t.id_taisan = $2;
END $$;

CREATE FUNCTION pr_kho_phieuxuat_taisan_delete(iidchitietphieuxuat int, iidthetaisan int) RETURNS void LANGUAGE plpgsql AS $$
DECLARE v_cu int;
BEGIN
  DELETE FROM phieuxuat_taisan p WHERE p.idchitietphieuxuat = $1 AND p.idthetaisan = $2 RETURNING p.id_kho_cu INTO v_cu;
  IF FOUND THEN UPDATE taisan t SET id_kho_quanly = v_cu WHERE t.id_taisan = $2; END IF;
END $$;

-- ===== Machine capacity summary (clsBaoCaoThietBi / clsDM_NhomTaiSan; frmTongHopCongSuatMay) =====
CREATE FUNCTION pr_baocaotonghopcongsuatmay(idloaits int DEFAULT 0)
  RETURNS TABLE(machinhanh varchar, tenchinhanh varchar, soluong int, tongcongsuat numeric(18,2)) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT w.machinhanh_ql, max(w.tenchinhanh)::varchar, count(*)::int, coalesce(sum(w.congsuat), 0)::numeric(18,2)
  FROM w_taisan() w WHERE w.tontai AND ($1 = 0 OR w.id_loaitaisan = $1) GROUP BY w.machinhanh_ql ORDER BY w.machinhanh_ql;
END $$;

CREATE FUNCTION pr_baocaotonghopcongsuatmay_chitiet(machinhanh text, idloaits int DEFAULT 0) RETURNS SETOF t_taisan
LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM pr_taisan_danhsachtaisan_theochinhanh($1, $2, 0, 0) w WHERE w.machinhanh_ql IS NOT DISTINCT FROM $1; END $$;

-- One issue slip (clsKho_PhieuXuat.SelectOne / PhieuXuat_SelectOne).
CREATE FUNCTION pr_kho_phieuxuat_selectone(iid_phieuxuat int) RETURNS SETOF phieuxuat LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM phieuxuat p WHERE p.id_phieuxuat = iid_phieuxuat;
END $$;

-- ===== Approval of receipts and issues (frmNhapKhoMain, frmXuatKhoMain with ucPheDuyet) =====
CREATE FUNCTION pr_kho_phieunhap_capnhattrangthai(idphieunhap int, idtrangthai int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE phieunhap p SET iddmtrangthai = $2 WHERE p.id_phieunhap = $1; END $$;

CREATE FUNCTION pr_kho_phieuxuat_capnhattrangthai(idphieuxuat int, idtrangthai int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE phieuxuat p SET iddmtrangthai = $2 WHERE p.id_phieuxuat = $1; END $$;

-- An approved receipt that brings cards back: inside the company (44 borrowed, 318 returned) they are held by the receiving
-- branch, 282 makes it their managing branch too, 43 ends the outside loan, 309/319/320 end the repair.
CREATE FUNCTION spphieunhap_capnhatsauduyet(idphieunhap int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE taisan t SET machinhanh_tt = CASE WHEN p.iddmloaiphieunhap IN (44, 318, 282) THEN k.machinhanh ELSE t.machinhanh_tt END,
    machinhanh_ql = CASE WHEN p.iddmloaiphieunhap = 282 THEN k.machinhanh ELSE t.machinhanh_ql END,
    id_donvingoai_tt = CASE WHEN p.iddmloaiphieunhap = 43 THEN NULL ELSE t.id_donvingoai_tt END,
    iddmtrangthai = CASE WHEN p.iddmloaiphieunhap IN (309, 319, 320) THEN 116 ELSE t.iddmtrangthai END
  FROM phieunhap p JOIN dm_khotaisan k ON k.id_dmkhots = p.id_dmkhots JOIN phieunhap_chitiet c ON c.id_phieunhap = p.id_phieunhap
    JOIN phieunhap_taisan x ON x.idchitietphieunhap = c.id
  WHERE p.id_phieunhap = $1 AND t.id_taisan = x.idthetaisan;
END $$;

-- What an approved issue (state 58) does to its cards, undone when it is no longer approved: lending / returning inside
-- the company (36, 317) moves the holding branch, 281 the managing branch too, lending to / returning to an outside unit
-- (230, 313, 39, 312) sets the outside holder, disposal (38, 315) and repair (170, 314) the card's state.
CREATE FUNCTION spphieuxuat_capnhatsauduyet(idphieuxuat int) RETURNS void LANGUAGE plpgsql AS $$
DECLARE p phieuxuat; v_cn varchar; v_duyet boolean;
BEGIN
  SELECT * INTO p FROM phieuxuat x WHERE x.id_phieuxuat = $1;
  SELECT k.machinhanh INTO v_cn FROM dm_khotaisan k WHERE k.id_dmkhots = p.id_khoxuat;
  v_duyet := p.iddmtrangthai = 58;
  UPDATE taisan t SET
    machinhanh_tt = CASE WHEN p.iddmloaiphieuxuat IN (36, 317, 281) THEN CASE WHEN v_duyet THEN p.chinhanh_nhan ELSE v_cn END
      ELSE t.machinhanh_tt END,
    machinhanh_ql = CASE WHEN p.iddmloaiphieuxuat = 281 THEN CASE WHEN v_duyet THEN p.chinhanh_nhan ELSE v_cn END ELSE t.machinhanh_ql END,
    id_donvingoai_tt = CASE WHEN p.iddmloaiphieuxuat IN (230, 313, 39, 312) THEN CASE WHEN v_duyet THEN p.id_donvingoai END
      ELSE t.id_donvingoai_tt END,
    iddmtrangthai = CASE WHEN p.iddmloaiphieuxuat NOT IN (38, 315, 170, 314) THEN t.iddmtrangthai WHEN NOT v_duyet THEN 116
      WHEN p.iddmloaiphieuxuat IN (38, 315) THEN 118 ELSE 117 END
  FROM phieuxuat_chitiet c JOIN phieuxuat_taisan x ON x.idchitietphieuxuat = c.id
  WHERE c.id_phieuxuat = $1 AND t.id_taisan = x.idthetaisan;
END $$;

-- Receipt of an approved issue that another branch receives (36 → 44, 317 → 318, 281 → 282) into the first warehouse of
-- the receiving branch (state 54), with the issue's lines and cards.
CREATE FUNCTION pr_taophieunhaptudong(idphieuxuat int) RETURNS TABLE(id_phieunhap int) LANGUAGE plpgsql AS $$
DECLARE p phieuxuat; v_kho int; v_pn int; v_ct int; r record;
BEGIN
  SELECT * INTO p FROM phieuxuat x WHERE x.id_phieuxuat = $1;
  SELECT min(k.id_dmkhots) INTO v_kho FROM dm_khotaisan k WHERE k.machinhanh = p.chinhanh_nhan AND k.tontai;
  IF v_kho IS NULL THEN RAISE EXCEPTION 'Chi nhánh % chưa có kho để nhập hàng', p.chinhanh_nhan; END IF;
  SELECT n.id_phieunhap INTO v_pn FROM pr_kho_phieunhap_insert(v_kho, (SELECT s.sophieu FROM pr_kho_phieunhap_get_sophieu(localtimestamp) s),
    'Nhận theo phiếu xuất ' || p.sophieuxuat, localtimestamp, 0, $1, (SELECT w.id_loaitaisan FROM phieuxuat_chitiet c
      JOIN w_chungloai() w ON w.id_chungloaits = c.id_chungloaits WHERE c.id_phieuxuat = $1 LIMIT 1),
    CASE p.iddmloaiphieuxuat WHEN 36 THEN 44 WHEN 317 THEN 318 ELSE 282 END, 54, true, '', p.nguoitao, localtimestamp) n;
  FOR r IN SELECT c.id, c.id_chungloaits, c.soluong, c.ghichu FROM phieuxuat_chitiet c WHERE c.id_phieuxuat = $1 ORDER BY c.id LOOP
    SELECT x.id INTO v_ct FROM pr_kho_phieunhap_chitiet_insert(v_pn, r.id_chungloaits, r.soluong, r.ghichu, 0) x;
    INSERT INTO phieunhap_taisan(idchitietphieunhap, idthetaisan, ghichu, isnhapmoi, id_kho_cu)
      SELECT v_ct, x.idthetaisan, '', false, t.id_kho_quanly FROM phieuxuat_taisan x JOIN taisan t ON t.id_taisan = x.idthetaisan
      WHERE x.idchitietphieuxuat = r.id;
    UPDATE taisan t SET id_kho_quanly = v_kho, ngaynhapxuat = now() FROM phieuxuat_taisan x
      WHERE x.idchitietphieuxuat = r.id AND t.id_taisan = x.idthetaisan;
  END LOOP;
  RETURN QUERY SELECT v_pn;
END $$;
