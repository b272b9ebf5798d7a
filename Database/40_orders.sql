-- Orders and purchasing: proposals (tờ trình, clsToTrinh*), purchase orders (clsDonDatHang*), tender
-- packages with quantity lists, bids and quotes (clsDT_*), spare-part cost limits with the USD rate
-- (clsPT_HanMucChiPhi), payment requests and batches (clsDNTT_*), yearly purchase limits (clsHanMucDauTuThietBi,
-- clsHanMucChiPhiTheoKeHoach) and applied asset unit prices (clsKHDT_DonGiaNhomTaiSan).
-- Statuses and order types are ids of the general catalogue (danhmucchung, 20_catalogue.sql); the screens compare
-- them by number: order types 13 buy / 14 rent / 340 borrow, proposal 71-76, order 82-87, tender package 92-97,
-- payment request 401-406.

CREATE TABLE totrinh (
  id_totrinh serial PRIMARY KEY, iddmloaidonhang int, id_loaitaisan int, sototrinh varchar(50), tentotrinh varchar(200),
  ngaylap timestamp, machinhanh_gui varchar(50), nguoitao varchar(50), ngaytao timestamp, iddmtrangthai int,
  noidung varchar(500), tontai boolean NOT NULL DEFAULT true, nguoisua varchar(50), ngaysua timestamp,
  idvanban_vps int, cancu text, ishopdong boolean NOT NULL DEFAULT false
);
CREATE TABLE totrinh_chitiet (
  id serial PRIMARY KEY, id_totrinh int NOT NULL REFERENCES totrinh ON DELETE CASCADE, id_chungloai int, id_hangmuc int,
  soluong double precision, dongia double precision, ghichu varchar(500), id_nhacc int, thoigianthue int,
  ngaythuedukien timestamp, ngaytradukien timestamp, cungcapdukien_tungay timestamp, cungcapdukien_denngay timestamp,
  id_dmloaidongia int
);
CREATE TABLE dondathang (
  id_dondathang serial PRIMARY KEY, so_dondathang varchar(50), tendonhang varchar(500), ngaydathang timestamp, id_nhacc int,
  nguoitao varchar(50), ngaytao timestamp, nguoisua varchar(50), ngaysua timestamp, iddmtrangthai int,
  tontai boolean NOT NULL DEFAULT true, iddmloaidonhang int, id_loaitaisan int
);
CREATE TABLE dondathang_chitiet (
  id bigserial PRIMARY KEY, id_dondathang int NOT NULL REFERENCES dondathang ON DELETE CASCADE, id_totrinhct int,
  id_chungloaits int, tentaisan varchar(500), donvitinh varchar(50), soluong double precision, dongia double precision,
  ghichu varchar(500), thoigianthue int, ngaytradukien timestamp
);
-- Tender packages: quantity lists (tiên lượng) per asset kind, bids (hồ sơ dự thầu) per supplier, quotes per line.
CREATE TABLE dt_goithau (
  id serial PRIMARY KEY, nam int, id_loaitaisan int, tengoithau varchar(500), thoigianphathanh timestamp,
  thoigiandongthau timestamp, thoigianmothau timestamp, iddmtrangthai int, nguoitao varchar(50), ngaytao timestamp,
  apdung_tungay timestamp, apdung_denngay timestamp
);
CREATE TABLE dt_tienluong (
  id bigserial PRIMARY KEY, idgoithau int NOT NULL REFERENCES dt_goithau ON DELETE CASCADE, idchungloaitaisan int,
  soluong double precision, ghichu varchar(500)
);
CREATE TABLE dt_hosoduthau (
  id serial PRIMARY KEY, idgoithau int NOT NULL REFERENCES dt_goithau ON DELETE CASCADE, idnhacungcap int,
  thoigiannop timestamp, thongtin varchar(500)
);
CREATE TABLE dt_chaogia (
  id bigserial PRIMARY KEY, idhoso int NOT NULL REFERENCES dt_hosoduthau ON DELETE CASCADE,
  idtienluong bigint NOT NULL REFERENCES dt_tienluong ON DELETE CASCADE, thongtin varchar(500), dongia double precision,
  id_dmloaidongia smallint, ghichu varchar(500), ischon boolean NOT NULL DEFAULT false
);
-- Applied unit prices per year and asset kind: entered in frmBangDonGia or saved from a fully approved tender.
CREATE TABLE khdt_dongianhomtaisan (
  id serial PRIMARY KEY, idlandongia int, nam int, idnhomtaisan int, idchungloai int, dongia double precision,
  idloaidongia int, idnhacungcap int, ghichu varchar(500), idgoithau int
);
-- Monthly spare-part cost limit per branch; tygia is the USD rate applied by "Cập nhật doanh số".
CREATE TABLE pt_hanmucchiphi (
  id serial PRIMARY KEY, machinhanh varchar(10), thang int, nam int, doanhso double precision, tyle double precision,
  hanmucchiphi double precision, tygia numeric(18,2)
);
-- Payment requests for received spare parts (lines per warehouse receipt) and payment batches.
CREATE TABLE dntt_denghithanhtoan (
  id serial PRIMARY KEY, machinhanh varchar(10), sodenghi varchar(50), idnhacungcap int, ngaycanthanhtoan timestamp,
  ghichu varchar(500), nhanvienlap varchar(50), thoigianlap timestamp, iddmtrangthai int,
  tontai boolean NOT NULL DEFAULT true, nhanviencapnhat varchar(50), thoigiancapnhat timestamp
);
CREATE TABLE dntt_denghithanhtoanct (
  id serial PRIMARY KEY, iddenghi int NOT NULL REFERENCES dntt_denghithanhtoan ON DELETE CASCADE, idphieunhap int,
  gt_canthanhtoan double precision, gt_luykekytruoc double precision, gt_kynay double precision, gt_conlai double precision
);
CREATE TABLE dntt_dotthanhtoan (
  id serial PRIMARY KEY, ten varchar(200), id_nhacc int, tungay timestamp, denngay timestamp, nhanvienlap varchar(50),
  thoigianlap timestamp, iddmtrangthai int, tontai boolean NOT NULL DEFAULT true
);
CREATE TABLE dntt_dotthanhtoanct (
  id serial PRIMARY KEY, iddotthanhtoan int NOT NULL REFERENCES dntt_dotthanhtoan ON DELETE CASCADE,
  iddenghithanhtoan int, ghichu varchar(500)
);
-- Yearly equipment purchase limits (quantity per branch and asset group).
CREATE TABLE hanmucdaututhietbi (
  id serial PRIMARY KEY, idlancandoi int, ngaytonghop timestamp, nguoitonghop varchar(50), idtrangthai int
);
CREATE TABLE hanmucdaututhietbict (
  id serial PRIMARY KEY, iddinhmuc int NOT NULL REFERENCES hanmucdaututhietbi ON DELETE CASCADE, machinhanh varchar(10),
  idnhomtaisan int, soluong int
);

-- Asset type code: frmToTrinh and frmGoiThau add an "all" row with MaLoai to the asset type list.
ALTER TABLE dm_loaitaisan ADD COLUMN IF NOT EXISTS maloai varchar(20);

-- ===== Look-ups into other modules' tables (one place each) =====
CREATE FUNCTION o_dm(p_id int) RETURNS TABLE(ten text, maunen text, mauchu text) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT d.tendanhmuc::text, d.maunen::text, d.mauchu::text FROM danhmucchung d WHERE d.id = p_id;
END $$;
CREATE FUNCTION o_chinhanh(p_ma text) RETURNS text LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN (SELECT c.stenchinhanh FROM dm_chinhanh c WHERE c.smachinhanh = p_ma);
END $$;
CREATE FUNCTION o_ncc(p_id int) RETURNS TABLE(ten text, sotaikhoan text, nganhang text) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT n.tendaydu::text, n.sotaikhoan::text, n.nganhang::text FROM dm_nhacungcap n WHERE n.id_nhacc = p_id;
END $$;
CREATE FUNCTION o_chungloai(p_id int)
  RETURNS TABLE(kyhieu text, tentaisan text, donvitinh text, id_nhomtaisan int, tennhomts text, id_loaitaisan int, tenhangsx text)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT c.kyhieu::text, c.tentaisan::text, c.donvitinh::text, c.id_nhomtaisan, n.tennhomts::text, n.id_loaitaisan,
    h.tenhangsx::text
  FROM dm_chungloaits c LEFT JOIN dm_nhomtaisan n ON n.id_nhomtaisan = c.id_nhomtaisan
  LEFT JOIN dm_hangsanxuat h ON h.id_hangsanxuat = c.id_hangsanxuat WHERE c.id_chungloaits = p_id;
END $$;
CREATE FUNCTION o_loaits(p_id int) RETURNS text LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN (SELECT l.tenloai FROM dm_loaitaisan l WHERE l.id_loaitaisan = p_id);
END $$;
CREATE FUNCTION o_loaidongia(p_id int) RETURNS text LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN (SELECT l.tenloaidongia FROM dm_loaidongia l WHERE l.id_dmloaidongia = p_id);
END $$;
CREATE FUNCTION o_nhanvien(p_user text) RETURNS text LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN coalesce((SELECT t.stendaydu FROM taikhoandangnhap t WHERE lower(t.stendangnhap) = lower(p_user)), p_user);
END $$;

-- ===== Proposals (tờ trình) =====
CREATE FUNCTION pr_totrinh_insert(iiddmloaidonhang int, iid_loaitaisan int, ssototrinh text, stentotrinh text,
  dangaylap timestamp, smachinhanh_gui text, snguoitao text, dangaytao timestamp, iiddmtrangthai int, snoidung text,
  btontai boolean, scancu text DEFAULT NULL, snguoisua text DEFAULT NULL, dangaysua timestamp DEFAULT NULL,
  iidvanban_vps int DEFAULT NULL, OUT iid_totrinh int) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  INSERT INTO totrinh(iddmloaidonhang, id_loaitaisan, sototrinh, tentotrinh, ngaylap, machinhanh_gui, nguoitao, ngaytao,
    iddmtrangthai, noidung, tontai, cancu, nguoisua, ngaysua, idvanban_vps)
  VALUES (iiddmloaidonhang, iid_loaitaisan, ssototrinh, stentotrinh, dangaylap, smachinhanh_gui, snguoitao, dangaytao,
    iiddmtrangthai, snoidung, coalesce(btontai, true), scancu, snguoisua, dangaysua, iidvanban_vps)
  RETURNING totrinh.id_totrinh INTO iid_totrinh;
END $$;

-- Header edit; parameters not sent keep their values.
CREATE FUNCTION pr_totrinh_update(iid_totrinh int, stentotrinh text, dangaylap timestamp, snoidung text, snguoisua text,
  dangaysua timestamp, iiddmloaidonhang int DEFAULT NULL, iid_loaitaisan int DEFAULT NULL, ssototrinh text DEFAULT NULL,
  smachinhanh_gui text DEFAULT NULL, snguoitao text DEFAULT NULL, dangaytao timestamp DEFAULT NULL,
  iiddmtrangthai int DEFAULT NULL, btontai boolean DEFAULT NULL, iidvanban_vps int DEFAULT NULL, scancu text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE totrinh t SET tentotrinh = coalesce(stentotrinh, t.tentotrinh), ngaylap = coalesce(dangaylap, t.ngaylap),
    noidung = coalesce(snoidung, t.noidung), nguoisua = snguoisua, ngaysua = dangaysua,
    iddmloaidonhang = coalesce(iiddmloaidonhang, t.iddmloaidonhang), id_loaitaisan = coalesce(iid_loaitaisan, t.id_loaitaisan),
    sototrinh = coalesce(ssototrinh, t.sototrinh), machinhanh_gui = coalesce(smachinhanh_gui, t.machinhanh_gui),
    iddmtrangthai = coalesce(iiddmtrangthai, t.iddmtrangthai), tontai = coalesce(btontai, t.tontai),
    idvanban_vps = coalesce(iidvanban_vps, t.idvanban_vps), cancu = coalesce(scancu, t.cancu)
  WHERE t.id_totrinh = iid_totrinh;
END $$;

CREATE FUNCTION pr_totrinh_delete(iid_totrinh int) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN DELETE FROM totrinh t WHERE t.id_totrinh = iid_totrinh; END $$;

CREATE FUNCTION pr_totrinh_xoa(idtotrinh int, manv_sua text) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE totrinh SET tontai = false, nguoisua = manv_sua, ngaysua = now() WHERE id_totrinh = idtotrinh;
END $$;

CREATE FUNCTION pr_totrinh_capnhattrangthai(idtotrinh int, idtrangthai int) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN UPDATE totrinh SET iddmtrangthai = idtrangthai WHERE id_totrinh = idtotrinh; END $$;

CREATE FUNCTION pr_totrinh_updateishopdong(id_totrinh int, ishopdong boolean) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN UPDATE totrinh t SET ishopdong = pr_totrinh_updateishopdong.ishopdong WHERE t.id_totrinh = pr_totrinh_updateishopdong.id_totrinh; END $$;

CREATE FUNCTION pr_totrinh_selectone(iid_totrinh int) RETURNS TABLE(id_totrinh int, iddmloaidonhang int, id_loaitaisan int,
  sototrinh text, tentotrinh text, ngaylap timestamp, machinhanh_gui text, tenchinhanh text, nguoitao text, ngaytao timestamp,
  iddmtrangthai int, noidung text, tontai boolean, nguoisua text, ngaysua timestamp, idvanban_vps int, cancu text)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT t.id_totrinh, t.iddmloaidonhang, t.id_loaitaisan, t.sototrinh::text, t.tentotrinh::text, t.ngaylap,
    t.machinhanh_gui::text, o_chinhanh(t.machinhanh_gui), t.nguoitao::text, t.ngaytao, t.iddmtrangthai, t.noidung::text,
    t.tontai, t.nguoisua::text, t.ngaysua, t.idvanban_vps, t.cancu
  FROM totrinh t WHERE t.id_totrinh = iid_totrinh;
END $$;

-- Proposals of a branch ('' = all), order type (0 = all) and asset type (0 = all) made in the date range.
CREATE FUNCTION pr_totrinh_danhsach_byloaitaisan(machinhanh text, idloaidonhang int, datungay timestamp, dadenngay timestamp,
  idloaitaisan int, nhanvienxem text) RETURNS TABLE(id_totrinh int, sototrinh text, tentotrinh text, ngaylap timestamp,
  machinhanh_gui text, tenchinhanh text, iddmloaidonhang int, id_donhang int, tenloaidonhang text, id_loaitaisan int,
  tenloai text, noidung text, iddmtrangthai int, trangthai text, maunen text, mauchu text, tongtien double precision,
  nguoitao text, ngaytao timestamp, ishopdong boolean, idvanban_vps int)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT t.id_totrinh, t.sototrinh::text, t.tentotrinh::text, t.ngaylap, t.machinhanh_gui::text,
    o_chinhanh(t.machinhanh_gui), t.iddmloaidonhang, t.iddmloaidonhang, ld.ten, t.id_loaitaisan, o_loaits(t.id_loaitaisan),
    t.noidung::text, t.iddmtrangthai, tt.ten, tt.maunen, tt.mauchu,
    (SELECT coalesce(sum(c.soluong * coalesce(c.dongia, 0)), 0) FROM totrinh_chitiet c WHERE c.id_totrinh = t.id_totrinh),
    o_nhanvien(t.nguoitao), t.ngaytao, t.ishopdong, t.idvanban_vps
  FROM totrinh t LEFT JOIN LATERAL o_dm(t.iddmloaidonhang) ld ON true LEFT JOIN LATERAL o_dm(t.iddmtrangthai) tt ON true
  WHERE t.tontai AND (coalesce(machinhanh, '') = '' OR t.machinhanh_gui = machinhanh)
    AND (coalesce(idloaidonhang, 0) = 0 OR t.iddmloaidonhang = idloaidonhang)
    AND (coalesce(idloaitaisan, 0) = 0 OR t.id_loaitaisan = idloaitaisan)
    AND t.ngaylap::date BETWEEN datungay::date AND dadenngay::date
  ORDER BY t.ngaylap DESC, t.id_totrinh DESC;
END $$;

-- Lines of one proposal with the asset kind, supplier and price type names (all line views and the reports).
CREATE TYPE totrinh_line AS (id int, id_totrinh int, id_chungloai int, kyhieu text, tentaisan text, tenchungloai text,
  donvitinh text, tennhomts text, soluong double precision, dongia double precision, thanhtien double precision, ghichu text,
  id_nhacc int, tenncc text, id_dmloaidongia int, tenloaidongia text, thoigianthue int, ngaythuedukien timestamp,
  ngaytradukien timestamp, cungcapdukien_tungay timestamp, cungcapdukien_denngay timestamp, tenchinhanh text, sototrinh text);
CREATE FUNCTION totrinh_lines(p_id int) RETURNS SETOF totrinh_line LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT c.id, c.id_totrinh, c.id_chungloai, cl.kyhieu, cl.tentaisan, cl.tentaisan, cl.donvitinh, cl.tennhomts,
    c.soluong, c.dongia, c.soluong * coalesce(c.dongia, 0), c.ghichu::text, c.id_nhacc, n.ten, c.id_dmloaidongia,
    o_loaidongia(c.id_dmloaidongia), c.thoigianthue, c.ngaythuedukien, c.ngaytradukien, c.cungcapdukien_tungay,
    c.cungcapdukien_denngay, o_chinhanh(t.machinhanh_gui), t.sototrinh::text
  FROM totrinh_chitiet c JOIN totrinh t ON t.id_totrinh = c.id_totrinh
  LEFT JOIN LATERAL o_chungloai(c.id_chungloai) cl ON true LEFT JOIN LATERAL o_ncc(c.id_nhacc) n ON true
  WHERE c.id_totrinh = p_id ORDER BY c.id;
END $$;
CREATE FUNCTION pr_totrinh_chitiet_select_wid_totrinh(iid_totrinh int) RETURNS SETOF totrinh_line LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN RETURN QUERY SELECT * FROM totrinh_lines(iid_totrinh); END $$;
CREATE FUNCTION pr_totrinh_chitiet_select_chitiet_wid_totrinh(iid_totrinh int) RETURNS SETOF totrinh_line
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN RETURN QUERY SELECT * FROM totrinh_lines(iid_totrinh); END $$;
CREATE FUNCTION pr_totrinh_chitiet_mmtbmuamoi(iid_totrinh int) RETURNS SETOF totrinh_line LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN RETURN QUERY SELECT * FROM totrinh_lines(iid_totrinh); END $$;

CREATE FUNCTION pr_totrinh_chitiet_insert(iid_totrinh int, iid_chungloai int, iid_hangmuc int, fsoluong double precision,
  fdongia double precision, sghichu text, iid_nhacc int, ithoigianthue int, dangaythuedukien timestamp,
  dangaytradukien timestamp, iid_dmloaidongia int, OUT iid int) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  INSERT INTO totrinh_chitiet(id_totrinh, id_chungloai, id_hangmuc, soluong, dongia, ghichu, id_nhacc, thoigianthue,
    ngaythuedukien, ngaytradukien, id_dmloaidongia)
  VALUES (iid_totrinh, iid_chungloai, iid_hangmuc, fsoluong, fdongia, sghichu, iid_nhacc, ithoigianthue, dangaythuedukien,
    dangaytradukien, iid_dmloaidongia) RETURNING totrinh_chitiet.id INTO iid;
END $$;
CREATE FUNCTION pr_totrinh_chitiet_update(iid int, iid_totrinh int, iid_chungloai int, iid_hangmuc int,
  fsoluong double precision, fdongia double precision, sghichu text, iid_nhacc int, ithoigianthue int,
  dangaythuedukien timestamp, dangaytradukien timestamp, iid_dmloaidongia int) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE totrinh_chitiet SET id_totrinh = iid_totrinh, id_chungloai = iid_chungloai, id_hangmuc = iid_hangmuc,
    soluong = fsoluong, dongia = fdongia, ghichu = sghichu, id_nhacc = iid_nhacc, thoigianthue = ithoigianthue,
    ngaythuedukien = dangaythuedukien, ngaytradukien = dangaytradukien, id_dmloaidongia = iid_dmloaidongia
  WHERE id = iid;
END $$;
CREATE FUNCTION pr_totrinh_chitiet_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN DELETE FROM totrinh_chitiet WHERE id = iid; END $$;
CREATE FUNCTION pr_totrinh_chitiet_selectone(iid int) RETURNS SETOF totrinh_chitiet LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN RETURN QUERY SELECT * FROM totrinh_chitiet WHERE id = iid; END $$;

-- Orders placed from the lines of one proposal.
CREATE FUNCTION pr_totrinh_danhsachdonhangdadat(iid_totrinh int) RETURNS TABLE(id_dondathang int, so_dondathang text,
  tendonhang text, ngaydathang timestamp, tenncc text, soluong double precision, thanhtien double precision, trangthai text)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT d.id_dondathang, d.so_dondathang::text, d.tendonhang::text, d.ngaydathang, n.ten,
    sum(c.soluong), sum(c.soluong * coalesce(c.dongia, 0)), tt.ten
  FROM dondathang d JOIN dondathang_chitiet c ON c.id_dondathang = d.id_dondathang
  JOIN totrinh_chitiet tc ON tc.id = c.id_totrinhct
  LEFT JOIN LATERAL o_ncc(d.id_nhacc) n ON true LEFT JOIN LATERAL o_dm(d.iddmtrangthai) tt ON true
  WHERE tc.id_totrinh = iid_totrinh AND d.tontai
  GROUP BY d.id_dondathang, n.ten, tt.ten ORDER BY d.id_dondathang;
END $$;

-- Reprices the lines from the applied unit prices of the proposal's year (latest price per asset kind).
CREATE FUNCTION pr_totrinh_capnhatdongia_dongiaapdung(idtotrinh int) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE totrinh_chitiet c SET dongia = g.dongia, id_nhacc = coalesce(g.idnhacungcap, c.id_nhacc),
    id_dmloaidongia = coalesce(g.idloaidongia, c.id_dmloaidongia)
  FROM (SELECT DISTINCT ON (x.id) x.id, k.dongia, k.idnhacungcap, k.idloaidongia
        FROM totrinh_chitiet x JOIN totrinh t ON t.id_totrinh = x.id_totrinh
        JOIN khdt_dongianhomtaisan k ON k.idchungloai = x.id_chungloai AND k.nam = extract(year FROM t.ngaylap)
        WHERE x.id_totrinh = idtotrinh ORDER BY x.id, k.id DESC) g
  WHERE c.id = g.id;
END $$;

CREATE FUNCTION pr_get_id_from_danhmucchung(smadanhmuc text, stendanhmuc text) RETURNS TABLE(id int)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT d.id FROM danhmucchung d WHERE lower(d.madanhmuc) = lower(smadanhmuc)
    AND lower(d.tendanhmuc) = lower(stendanhmuc) ORDER BY d.id;
END $$;

-- ===== Purchase orders =====
CREATE FUNCTION pr_dondathang_insert(stendonhang text, dangaydathang timestamp, iid_nhacc int, snguoitao text,
  dangaytao timestamp, iiddmtrangthai int, btontai boolean, iiddmloaidonhang int, iid_loaitaisan int,
  sso_dondathang text DEFAULT NULL, snguoisua text DEFAULT NULL, dangaysua timestamp DEFAULT NULL,
  OUT iid_dondathang int) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  INSERT INTO dondathang(so_dondathang, tendonhang, ngaydathang, id_nhacc, nguoitao, ngaytao, nguoisua, ngaysua,
    iddmtrangthai, tontai, iddmloaidonhang, id_loaitaisan)
  VALUES (sso_dondathang, stendonhang, dangaydathang, iid_nhacc, snguoitao, dangaytao, snguoisua, dangaysua,
    iiddmtrangthai, coalesce(btontai, true), iiddmloaidonhang, iid_loaitaisan) RETURNING dondathang.id_dondathang INTO iid_dondathang;
  -- An order without a number gets DH<year>-<id>.
  UPDATE dondathang SET so_dondathang = 'DH' || to_char(coalesce(dangaydathang, now()), 'YYYY') || '-' || iid_dondathang
  WHERE id_dondathang = iid_dondathang AND coalesce(so_dondathang, '') = '';
END $$;
CREATE FUNCTION pr_dondathang_update(iid_dondathang int, stendonhang text, dangaydathang timestamp, iid_nhacc int,
  snguoisua text, dangaysua timestamp, sso_dondathang text DEFAULT NULL, snguoitao text DEFAULT NULL,
  dangaytao timestamp DEFAULT NULL, iiddmtrangthai int DEFAULT NULL, btontai boolean DEFAULT NULL,
  iiddmloaidonhang int DEFAULT NULL, iid_loaitaisan int DEFAULT NULL) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE dondathang d SET tendonhang = stendonhang, ngaydathang = dangaydathang, id_nhacc = iid_nhacc,
    nguoisua = snguoisua, ngaysua = dangaysua, so_dondathang = coalesce(sso_dondathang, d.so_dondathang),
    iddmtrangthai = coalesce(iiddmtrangthai, d.iddmtrangthai), tontai = coalesce(btontai, d.tontai),
    iddmloaidonhang = coalesce(iiddmloaidonhang, d.iddmloaidonhang), id_loaitaisan = coalesce(iid_loaitaisan, d.id_loaitaisan)
  WHERE d.id_dondathang = iid_dondathang;
END $$;
CREATE FUNCTION pr_dondathang_selectone(iid_dondathang int) RETURNS SETOF dondathang LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN RETURN QUERY SELECT * FROM dondathang d WHERE d.id_dondathang = iid_dondathang; END $$;
CREATE FUNCTION pr_dondathang_xoa(id_dondathang int) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN UPDATE dondathang d SET tontai = false WHERE d.id_dondathang = pr_dondathang_xoa.id_dondathang; END $$;
CREATE FUNCTION pr_dondathang_capnhattrangthai(iddonhang int, idtrangthai int) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN UPDATE dondathang SET iddmtrangthai = idtrangthai WHERE id_dondathang = iddonhang; END $$;

-- Orders of an order type (0 = all) dated in the range.
CREATE FUNCTION pr_dondathang_select_wid_dondathang(datungay timestamp, dadenngay timestamp, iiddmloaidonhang int)
RETURNS TABLE(id_dondathang int, so_dondathang text, tendonhang text, ngaydathang timestamp, id_nhacc int, tenncc text,
  iddmloaidonhang int, tenloaidonhang text, id_loaitaisan int, tenloai text, iddmtrangthai int, trangthai text,
  maunen text, mauchu text, tongtien double precision, sototrinh text, nguoitao text, ngaytao timestamp)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT d.id_dondathang, d.so_dondathang::text, d.tendonhang::text, d.ngaydathang, d.id_nhacc, n.ten,
    d.iddmloaidonhang, ld.ten, d.id_loaitaisan, o_loaits(d.id_loaitaisan), d.iddmtrangthai, tt.ten, tt.maunen, tt.mauchu,
    (SELECT coalesce(sum(c.soluong * coalesce(c.dongia, 0)), 0) FROM dondathang_chitiet c WHERE c.id_dondathang = d.id_dondathang),
    (SELECT string_agg(DISTINCT t.sototrinh, ', ') FROM dondathang_chitiet c JOIN totrinh_chitiet tc ON tc.id = c.id_totrinhct
       JOIN totrinh t ON t.id_totrinh = tc.id_totrinh WHERE c.id_dondathang = d.id_dondathang)::text,
    o_nhanvien(d.nguoitao), d.ngaytao
  FROM dondathang d LEFT JOIN LATERAL o_ncc(d.id_nhacc) n ON true LEFT JOIN LATERAL o_dm(d.iddmloaidonhang) ld ON true
  LEFT JOIN LATERAL o_dm(d.iddmtrangthai) tt ON true
  WHERE d.tontai AND (coalesce(iiddmloaidonhang, 0) = 0 OR d.iddmloaidonhang = iiddmloaidonhang)
    AND d.ngaydathang::date BETWEEN datungay::date AND dadenngay::date
  ORDER BY d.ngaydathang DESC, d.id_dondathang DESC;
END $$;

CREATE TYPE dondathang_line AS (id bigint, id_dondathang int, id_totrinhct int, id_chungloaits int, kyhieu text,
  tentaisan text, donvitinh text, tenhangsx text, soluong double precision, dongia double precision,
  thanhtien double precision, ghichu text, thoigianthue int, ngaytradukien timestamp, ngayyeucau timestamp, sototrinh text);
CREATE FUNCTION dondathang_lines(p_id int) RETURNS SETOF dondathang_line LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT c.id, c.id_dondathang, c.id_totrinhct, c.id_chungloaits, cl.kyhieu,
    coalesce(c.tentaisan::text, cl.tentaisan), coalesce(c.donvitinh::text, cl.donvitinh), cl.tenhangsx, c.soluong, c.dongia,
    c.soluong * coalesce(c.dongia, 0), c.ghichu::text, c.thoigianthue, c.ngaytradukien,
    coalesce(tc.cungcapdukien_tungay, tc.ngaythuedukien), t.sototrinh::text
  FROM dondathang_chitiet c LEFT JOIN totrinh_chitiet tc ON tc.id = c.id_totrinhct
  LEFT JOIN totrinh t ON t.id_totrinh = tc.id_totrinh LEFT JOIN LATERAL o_chungloai(c.id_chungloaits) cl ON true
  WHERE c.id_dondathang = p_id ORDER BY c.id;
END $$;
CREATE FUNCTION pr_dondathang_chitiet(iddonhang int) RETURNS SETOF dondathang_line LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN RETURN QUERY SELECT * FROM dondathang_lines(iddonhang); END $$;
CREATE FUNCTION pr_dondathangthue_chitiet(iddonhang int) RETURNS SETOF dondathang_line LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN RETURN QUERY SELECT * FROM dondathang_lines(iddonhang); END $$;

CREATE FUNCTION pr_dondathang_thongtindonhang(iddonhang int) RETURNS TABLE(id_dondathang int, so_dondathang text,
  tendonhang text, ngaydathang timestamp, tenncc text, sotaikhoan text, nganhang text) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT d.id_dondathang, d.so_dondathang::text, d.tendonhang::text, d.ngaydathang, n.ten, n.sotaikhoan, n.nganhang
  FROM dondathang d LEFT JOIN LATERAL o_ncc(d.id_nhacc) n ON true WHERE d.id_dondathang = iddonhang;
END $$;

CREATE FUNCTION pr_dondathang_chitiet_insert(iid_dondathang int, iid_totrinhct int, iid_chungloaits int, stentaisan text,
  sdonvitinh text, fsoluong double precision, fdongia double precision, sghichu text, ithoigianthue int DEFAULT NULL,
  dangaytradukien timestamp DEFAULT NULL, OUT lid bigint) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  INSERT INTO dondathang_chitiet(id_dondathang, id_totrinhct, id_chungloaits, tentaisan, donvitinh, soluong, dongia, ghichu,
    thoigianthue, ngaytradukien)
  VALUES (iid_dondathang, iid_totrinhct, iid_chungloaits, stentaisan, sdonvitinh, fsoluong, fdongia, sghichu, ithoigianthue,
    dangaytradukien) RETURNING dondathang_chitiet.id INTO lid;
END $$;
-- Line edit from frmLapDonDatHang_Sua (quantity, price, note); the other parameters come from the class-based update.
CREATE FUNCTION pr_dondathang_chitiet_update(lid bigint, fsoluong double precision, fdongia double precision, sghichu text,
  iid_dondathang int DEFAULT NULL, iid_totrinhct int DEFAULT NULL, iid_chungloaits int DEFAULT NULL,
  stentaisan text DEFAULT NULL, sdonvitinh text DEFAULT NULL, ithoigianthue int DEFAULT NULL,
  dangaytradukien timestamp DEFAULT NULL) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE dondathang_chitiet c SET soluong = fsoluong, dongia = fdongia, ghichu = sghichu,
    id_dondathang = coalesce(iid_dondathang, c.id_dondathang), id_totrinhct = coalesce(iid_totrinhct, c.id_totrinhct),
    id_chungloaits = coalesce(iid_chungloaits, c.id_chungloaits), tentaisan = coalesce(stentaisan, c.tentaisan),
    donvitinh = coalesce(sdonvitinh, c.donvitinh), thoigianthue = coalesce(ithoigianthue, c.thoigianthue),
    ngaytradukien = coalesce(dangaytradukien, c.ngaytradukien)
  WHERE c.id = lid;
END $$;
CREATE FUNCTION pr_dondathang_chitiet_delete(lid bigint) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN DELETE FROM dondathang_chitiet WHERE id = lid; END $$;

-- Proposals an order can be made from: approved (73-76) with no approval step still waiting, of the month (0 = whole
-- year), asset type and order type (0 = all), with the quantity still to order.
CREATE FUNCTION pr_dondathang_danhsachtotrinh(inam int, ithang int, iid_loaitaisan int, iddmloaidonhang int)
RETURNS TABLE(id_totrinh int, sototrinh text, tentotrinh text, ngaylap timestamp, tenchinhanh text, idloaidonhang int,
  tenloaidonhang text, id_loaitaisan int, tenloai text, soluong double precision, soluongdadat double precision)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT t.id_totrinh, t.sototrinh::text, t.tentotrinh::text, t.ngaylap, o_chinhanh(t.machinhanh_gui),
    t.iddmloaidonhang, ld.ten, t.id_loaitaisan, o_loaits(t.id_loaitaisan),
    (SELECT sum(c.soluong) FROM totrinh_chitiet c WHERE c.id_totrinh = t.id_totrinh),
    (SELECT coalesce(sum(dc.soluong), 0) FROM totrinh_chitiet c JOIN dondathang_chitiet dc ON dc.id_totrinhct = c.id
       JOIN dondathang d ON d.id_dondathang = dc.id_dondathang AND d.tontai WHERE c.id_totrinh = t.id_totrinh)
  FROM totrinh t LEFT JOIN LATERAL o_dm(t.iddmloaidonhang) ld ON true
  WHERE t.tontai AND t.iddmtrangthai BETWEEN 73 AND 76 AND extract(year FROM t.ngaylap) = inam
    AND NOT EXISTS (SELECT 1 FROM pd_duyet p WHERE p.tenbangthongtin IN ('ToTrinh', 'ToTrinhMua_Tbi')
      AND p.id_thongtin = t.id_totrinh::text AND p.nhanvienduyet IS NULL)
    AND (coalesce(ithang, 0) = 0 OR extract(month FROM t.ngaylap) = ithang)
    AND (coalesce(iid_loaitaisan, 0) = 0 OR t.id_loaitaisan = iid_loaitaisan)
    AND (coalesce(iddmloaidonhang, 0) = 0 OR t.iddmloaidonhang = iddmloaidonhang)
  ORDER BY t.ngaylap, t.id_totrinh;
END $$;

-- Lines of a proposal with the quantity not yet ordered, for a new order.
CREATE FUNCTION pr_dh_baogiachitiettotrinh(idtotrinh int) RETURNS TABLE(id_totrinh int, id_totrinhct int, id_chungloaits int,
  id_nhacc int, tennhacungcap text, tentaisan text, kyhieu text, donvitinh text, dongia double precision,
  soluong double precision, ghichu text, thoigianthue int, ngaytradukien timestamp)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT l.id_totrinh, l.id, l.id_chungloai, l.id_nhacc, l.tenncc, l.tentaisan, l.kyhieu, l.donvitinh, l.dongia,
    l.soluong - (SELECT coalesce(sum(dc.soluong), 0) FROM dondathang_chitiet dc JOIN dondathang d
      ON d.id_dondathang = dc.id_dondathang AND d.tontai WHERE dc.id_totrinhct = l.id),
    l.ghichu, l.thoigianthue, l.ngaytradukien
  FROM totrinh_lines(idtotrinh) l;
END $$;

-- ===== Monthly spare-part cost limits (asset type 5 = spare parts) =====
CREATE FUNCTION pr_pt_hanmucchiphi_insert(smachinhanh text, ithang int, inam int, fdoanhso double precision,
  ftyle double precision, fhanmucchiphi double precision, OUT iid int) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  INSERT INTO pt_hanmucchiphi(machinhanh, thang, nam, doanhso, tyle, hanmucchiphi)
  VALUES (smachinhanh, ithang, inam, fdoanhso, ftyle, fhanmucchiphi) RETURNING pt_hanmucchiphi.id INTO iid;
END $$;
CREATE FUNCTION pr_pt_hanmucchiphi_update(iid int, smachinhanh text, ithang int, inam int, fdoanhso double precision,
  ftyle double precision, fhanmucchiphi double precision) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE pt_hanmucchiphi SET machinhanh = smachinhanh, thang = ithang, nam = inam, doanhso = fdoanhso, tyle = ftyle,
    hanmucchiphi = fhanmucchiphi WHERE id = iid;
END $$;
CREATE FUNCTION pr_pt_hanmucchiphi_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN DELETE FROM pt_hanmucchiphi WHERE id = iid; END $$;
CREATE FUNCTION pr_pt_hanmucchiphi_selectone(iid int) RETURNS SETOF pt_hanmucchiphi LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN RETURN QUERY SELECT * FROM pt_hanmucchiphi WHERE id = iid; END $$;

-- Spare-part proposals and orders counted against a branch's limit of a month.
CREATE FUNCTION pt_totrinh_thang(p_ma text, p_nam int, p_thang int) RETURNS SETOF totrinh LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT t.* FROM totrinh t WHERE t.tontai AND t.id_loaitaisan = 5 AND t.machinhanh_gui = p_ma
    AND extract(year FROM t.ngaylap) = p_nam AND extract(month FROM t.ngaylap) = p_thang;
END $$;
CREATE FUNCTION pt_tongtotrinh(p_id int) RETURNS double precision LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN (SELECT coalesce(sum(c.soluong * coalesce(c.dongia, 0)), 0) FROM totrinh_chitiet c WHERE c.id_totrinh = p_id);
END $$;

CREATE TYPE pt_hanmuc_row AS (id int, machinhanh text, tenchinhanh text, thang int, nam int, doanhso double precision,
  tyle double precision, tygia numeric(18,2), hanmucchiphi double precision, datrinh double precision,
  dadat double precision, conlai double precision);
CREATE FUNCTION pt_hanmuc(p_nam int, p_thang int, p_ma text) RETURNS SETOF pt_hanmuc_row LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT h.id, h.machinhanh::text, o_chinhanh(h.machinhanh), h.thang, h.nam, h.doanhso, h.tyle, h.tygia,
    h.hanmucchiphi, x.tt, x.dh, coalesce(h.hanmucchiphi, 0) - x.tt
  FROM pt_hanmucchiphi h, LATERAL (SELECT
      (SELECT coalesce(sum(pt_tongtotrinh(t.id_totrinh)), 0) FROM pt_totrinh_thang(h.machinhanh, h.nam, h.thang) t) tt,
      (SELECT coalesce(sum(dc.soluong * coalesce(dc.dongia, 0)), 0) FROM pt_totrinh_thang(h.machinhanh, h.nam, h.thang) t
         JOIN totrinh_chitiet c ON c.id_totrinh = t.id_totrinh JOIN dondathang_chitiet dc ON dc.id_totrinhct = c.id
         JOIN dondathang d ON d.id_dondathang = dc.id_dondathang AND d.tontai) dh) x
  WHERE h.nam = p_nam AND h.thang = p_thang AND (p_ma IS NULL OR h.machinhanh = p_ma) ORDER BY h.machinhanh;
END $$;
CREATE FUNCTION pr_pt_hanmucchiphi_phutung_new2907(inam int, ithang int) RETURNS SETOF pt_hanmuc_row
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN RETURN QUERY SELECT * FROM pt_hanmuc(inam, ithang, NULL); END $$;
CREATE FUNCTION pr_pt_hanmucchiphi_phutung_bychinhanh(inam int, ithang int, smachinhanh text) RETURNS SETOF pt_hanmuc_row
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN RETURN QUERY SELECT * FROM pt_hanmuc(inam, ithang, smachinhanh); END $$;
CREATE FUNCTION pr_pt_hanmucchiphi_chinhanh(inam int, ithang int, smachinhanh text) RETURNS SETOF pt_hanmuc_row
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN RETURN QUERY SELECT * FROM pt_hanmuc(inam, ithang, smachinhanh); END $$;

CREATE FUNCTION pr_hanmucchiphi_totrinh(idhanmuc int) RETURNS TABLE(id_totrinh int, sototrinh text, tentotrinh text,
  ngaylap timestamp, trangthai text, tongtien double precision) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT t.id_totrinh, t.sototrinh::text, t.tentotrinh::text, t.ngaylap, tt.ten, pt_tongtotrinh(t.id_totrinh)
  FROM pt_hanmucchiphi h, LATERAL pt_totrinh_thang(h.machinhanh, h.nam, h.thang) t LEFT JOIN LATERAL o_dm(t.iddmtrangthai) tt ON true
  WHERE h.id = idhanmuc ORDER BY t.ngaylap, t.id_totrinh;
END $$;
CREATE FUNCTION pr_hanmucchiphi_donhang(idhanmuc int) RETURNS TABLE(id_dondathang int, so_dondathang text, tendonhang text,
  ngaydathang timestamp, trangthai text, tongtien double precision) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT d.id_dondathang, d.so_dondathang::text, d.tendonhang::text, d.ngaydathang, tt.ten,
    sum(dc.soluong * coalesce(dc.dongia, 0))
  FROM pt_hanmucchiphi h, LATERAL pt_totrinh_thang(h.machinhanh, h.nam, h.thang) t
  JOIN totrinh_chitiet c ON c.id_totrinh = t.id_totrinh JOIN dondathang_chitiet dc ON dc.id_totrinhct = c.id
  JOIN dondathang d ON d.id_dondathang = dc.id_dondathang AND d.tontai LEFT JOIN LATERAL o_dm(d.iddmtrangthai) tt ON true
  WHERE h.id = idhanmuc GROUP BY d.id_dondathang, tt.ten ORDER BY d.id_dondathang;
END $$;

-- "Cập nhật doanh số": records the USD rate of the month on the branch's row; UpdateHanMuc then recomputes the limit
-- as sales (USD) x rate x rate-of-cost (%).
CREATE FUNCTION pr_hanmucchiphi_updatedoanhso(ithang int, inam int, smachinhanh text, tigiadola numeric) RETURNS void
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE pt_hanmucchiphi SET tygia = tigiadola WHERE thang = ithang AND nam = inam AND machinhanh = smachinhanh;
END $$;
CREATE FUNCTION pr_hanmucchiphi_updatehanmuc(ithang int, inam int, smachinhanh text) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE pt_hanmucchiphi SET hanmucchiphi = coalesce(doanhso, 0) * coalesce(tygia, 1) * coalesce(tyle, 0) / 100
  WHERE thang = ithang AND nam = inam AND machinhanh = smachinhanh;
END $$;
CREATE FUNCTION pr_pt_hanmucchiphi_checktontai(ithang int, inam int) RETURNS TABLE(soluong int) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN RETURN QUERY SELECT count(*)::int FROM pt_hanmucchiphi h WHERE h.thang = ithang AND h.nam = inam; END $$;
-- Branches that get a limit row for the next month.
CREATE FUNCTION pr_get_ds_chinhanhmay() RETURNS TABLE(machinhanh text, tenchinhanh text) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT c.smachinhanh::text, c.stenchinhanh::text FROM dm_chinhanh c
  WHERE c.btinhtrangsudung AND c.btinhtrangtontai ORDER BY c.istt, c.smachinhanh;
END $$;

-- ===== Tender packages =====
CREATE FUNCTION pr_dt_goithau_insert(inam int, iid_loaitaisan int, stengoithau text, dathoigianphathanh timestamp,
  dathoigiandongthau timestamp, dathoigianmothau timestamp, iiddmtrangthai int, snguoitao text, dangaytao timestamp,
  daapdung_tungay timestamp, daapdung_denngay timestamp, OUT iid int) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  INSERT INTO dt_goithau(nam, id_loaitaisan, tengoithau, thoigianphathanh, thoigiandongthau, thoigianmothau, iddmtrangthai,
    nguoitao, ngaytao, apdung_tungay, apdung_denngay)
  VALUES (inam, iid_loaitaisan, stengoithau, dathoigianphathanh, dathoigiandongthau, dathoigianmothau, iiddmtrangthai,
    snguoitao, dangaytao, daapdung_tungay, daapdung_denngay) RETURNING dt_goithau.id INTO iid;
END $$;
CREATE FUNCTION pr_dt_goithau_update(iid int, inam int, iid_loaitaisan int, stengoithau text, dathoigianphathanh timestamp,
  dathoigiandongthau timestamp, dathoigianmothau timestamp, iiddmtrangthai int, snguoitao text, dangaytao timestamp,
  daapdung_tungay timestamp, daapdung_denngay timestamp) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE dt_goithau SET nam = inam, id_loaitaisan = iid_loaitaisan, tengoithau = stengoithau,
    thoigianphathanh = dathoigianphathanh, thoigiandongthau = dathoigiandongthau, thoigianmothau = dathoigianmothau,
    iddmtrangthai = iiddmtrangthai, nguoitao = snguoitao, ngaytao = dangaytao, apdung_tungay = daapdung_tungay,
    apdung_denngay = daapdung_denngay WHERE id = iid;
END $$;
CREATE FUNCTION pr_dt_goithau_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN DELETE FROM dt_goithau WHERE id = iid; END $$;
CREATE FUNCTION pr_dt_goithau_selectone(iid int) RETURNS SETOF dt_goithau LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN RETURN QUERY SELECT * FROM dt_goithau WHERE id = iid; END $$;
CREATE FUNCTION pr_dt_goithau_capnhattrangthai(id int, idtrangthai int) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN UPDATE dt_goithau g SET iddmtrangthai = idtrangthai WHERE g.id = pr_dt_goithau_capnhattrangthai.id; END $$;

-- Packages of a year and asset type (0 = all).
CREATE FUNCTION pr_dt_goithau_danhsachtheonam(nam int, iid_loaitaisan int) RETURNS TABLE(id int, tengoithau text,
  namgoithau int, id_loaitaisan int, tenloai text, thoigianphathanh timestamp, thoigianmothau timestamp,
  thoigiandongthau timestamp, apdung_tungay timestamp, apdung_denngay timestamp, iddmtrangthai int,
  trangthaiduyet int, tentrangthai text, maunen text, mauchu text, nguoitao text, ngaytao timestamp)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT g.id, g.tengoithau::text, g.nam, g.id_loaitaisan, o_loaits(g.id_loaitaisan), g.thoigianphathanh,
    g.thoigianmothau, g.thoigiandongthau, g.apdung_tungay, g.apdung_denngay, g.iddmtrangthai, g.iddmtrangthai, tt.ten,
    tt.maunen, tt.mauchu, o_nhanvien(g.nguoitao), g.ngaytao
  FROM dt_goithau g LEFT JOIN LATERAL o_dm(g.iddmtrangthai) tt ON true
  WHERE g.nam = pr_dt_goithau_danhsachtheonam.nam AND (coalesce(iid_loaitaisan, 0) = 0 OR g.id_loaitaisan = iid_loaitaisan)
  ORDER BY g.id;
END $$;

CREATE FUNCTION pr_dt_tienluong_insert(iidgoithau int, iidchungloaitaisan int, fsoluong double precision, sghichu text,
  OUT lid bigint) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  INSERT INTO dt_tienluong(idgoithau, idchungloaitaisan, soluong, ghichu) VALUES (iidgoithau, iidchungloaitaisan, fsoluong, sghichu)
  RETURNING dt_tienluong.id INTO lid;
END $$;
CREATE FUNCTION pr_dt_tienluong_update(lid bigint, iidgoithau int, iidchungloaitaisan int, fsoluong double precision,
  sghichu text) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE dt_tienluong SET idgoithau = iidgoithau, idchungloaitaisan = iidchungloaitaisan, soluong = fsoluong, ghichu = sghichu
  WHERE id = lid;
END $$;
CREATE FUNCTION pr_dt_tienluong_delete(lid bigint) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN DELETE FROM dt_tienluong WHERE id = lid; END $$;
CREATE FUNCTION pr_dt_tienluong_delete_widgoithau_idchungloaitaisan(iidgoithau int, iidchungloaitaisan int) RETURNS void
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN DELETE FROM dt_tienluong WHERE idgoithau = iidgoithau AND idchungloaitaisan = iidchungloaitaisan; END $$;
CREATE FUNCTION pr_dt_tienluong_danhsach(idgoithau int) RETURNS TABLE(id bigint, idchungloaitaisan int, kyhieu text,
  tentaisan text, donvitinh text, idnhomtaisan int, tennhomts text, soluong double precision, ghichu text, xoa boolean,
  isdelete boolean) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT l.id, l.idchungloaitaisan, cl.kyhieu, cl.tentaisan, cl.donvitinh, cl.id_nhomtaisan, cl.tennhomts,
    l.soluong, l.ghichu::text, false, false
  FROM dt_tienluong l LEFT JOIN LATERAL o_chungloai(l.idchungloaitaisan) cl ON true
  WHERE l.idgoithau = pr_dt_tienluong_danhsach.idgoithau ORDER BY cl.tennhomts, cl.tentaisan, l.id;
END $$;
-- Asset kinds of the package's asset type with the quantity already listed (0 when not yet in the package).
CREATE FUNCTION pr_dt_goithau_tienluongtheonhom(idgoithau int, idnhomtaisan int) RETURNS TABLE(idtienluong bigint,
  idchungloaitaisan int, kyhieu text, tentaisan text, donvitinh text, tennhomts text, soluong double precision, ghichu text)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT l.id, c.id_chungloaits, cl.kyhieu, cl.tentaisan, cl.donvitinh, cl.tennhomts, l.soluong, l.ghichu::text
  FROM dt_goithau g JOIN dm_chungloaits c ON c.tontai LEFT JOIN LATERAL o_chungloai(c.id_chungloaits) cl ON true
  LEFT JOIN dt_tienluong l ON l.idgoithau = g.id AND l.idchungloaitaisan = c.id_chungloaits
  WHERE g.id = pr_dt_goithau_tienluongtheonhom.idgoithau
    AND (coalesce(g.id_loaitaisan, 0) = 0 OR cl.id_loaitaisan = g.id_loaitaisan)
    AND (coalesce(pr_dt_goithau_tienluongtheonhom.idnhomtaisan, 0) = 0 OR cl.id_nhomtaisan = pr_dt_goithau_tienluongtheonhom.idnhomtaisan)
  ORDER BY cl.tennhomts, cl.tentaisan;
END $$;

CREATE FUNCTION pr_dt_hosoduthau_insert(iidgoithau int, iidnhacungcap int, dathoigiannop timestamp, sthongtin text,
  OUT iid int) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  INSERT INTO dt_hosoduthau(idgoithau, idnhacungcap, thoigiannop, thongtin) VALUES (iidgoithau, iidnhacungcap, dathoigiannop, sthongtin)
  RETURNING dt_hosoduthau.id INTO iid;
END $$;
CREATE FUNCTION pr_dt_hosoduthau_update(iid int, iidgoithau int, iidnhacungcap int, dathoigiannop timestamp, sthongtin text)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE dt_hosoduthau SET idgoithau = iidgoithau, idnhacungcap = iidnhacungcap, thoigiannop = dathoigiannop, thongtin = sthongtin
  WHERE id = iid;
END $$;
CREATE FUNCTION pr_dt_hosoduthau_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN DELETE FROM dt_hosoduthau WHERE id = iid; END $$;
CREATE FUNCTION pr_dt_hosoduthau_selectone(iid int) RETURNS SETOF dt_hosoduthau LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN RETURN QUERY SELECT * FROM dt_hosoduthau WHERE id = iid; END $$;
CREATE FUNCTION pr_dt_hosoduthau_danhsachtheo_idgoithau(iidgoithau int) RETURNS TABLE(id int, idgoithau int,
  idnhacungcap int, tennhacc text, thoigiannop timestamp, thongtin text, sodong int, tongtien double precision)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT h.id, h.idgoithau, h.idnhacungcap, n.ten, h.thoigiannop, h.thongtin::text,
    (SELECT count(*)::int FROM dt_chaogia q WHERE q.idhoso = h.id),
    (SELECT coalesce(sum(q.dongia * l.soluong), 0) FROM dt_chaogia q JOIN dt_tienluong l ON l.id = q.idtienluong WHERE q.idhoso = h.id)
  FROM dt_hosoduthau h LEFT JOIN LATERAL o_ncc(h.idnhacungcap) n ON true
  WHERE h.idgoithau = iidgoithau ORDER BY h.id;
END $$;

CREATE FUNCTION pr_dt_chaogia_insert(iidhoso int, lidtienluong bigint, sthongtin text, fdongia double precision,
  siid_dmloaidongia smallint, sghichu text, bischon boolean, OUT lid bigint) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  INSERT INTO dt_chaogia(idhoso, idtienluong, thongtin, dongia, id_dmloaidongia, ghichu, ischon)
  VALUES (iidhoso, lidtienluong, sthongtin, fdongia, siid_dmloaidongia, sghichu, coalesce(bischon, false))
  RETURNING dt_chaogia.id INTO lid;
END $$;
CREATE FUNCTION pr_dt_chaogia_update(lid bigint, iidhoso int, lidtienluong bigint, sthongtin text, fdongia double precision,
  siid_dmloaidongia smallint, sghichu text, bischon boolean) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE dt_chaogia SET idhoso = iidhoso, idtienluong = lidtienluong, thongtin = sthongtin, dongia = fdongia,
    id_dmloaidongia = siid_dmloaidongia, ghichu = sghichu, ischon = coalesce(bischon, false) WHERE id = lid;
END $$;
CREATE FUNCTION pr_dt_chaogia_delete(lid bigint) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN DELETE FROM dt_chaogia WHERE id = lid; END $$;
CREATE FUNCTION pr_dt_chaogia_selectone(lid bigint) RETURNS SETOF dt_chaogia LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN RETURN QUERY SELECT * FROM dt_chaogia WHERE id = lid; END $$;
-- Choosing a quote for a line drops the choice of the other bidders' quotes for the same line.
CREATE FUNCTION pr_dt_chaogia_update_wbischon(lid bigint, bischon boolean) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF bischon THEN
    UPDATE dt_chaogia SET ischon = false WHERE idtienluong = (SELECT q.idtienluong FROM dt_chaogia q WHERE q.id = lid) AND id <> lid;
  END IF;
  UPDATE dt_chaogia SET ischon = bischon WHERE id = lid;
END $$;

-- Quote sheet of one bid: every quantity-list line of its package with the bid's quote (ID empty when none yet).
CREATE FUNCTION pr_dt_baogia(idhosoduthau int) RETURNS TABLE(id bigint, idtienluong bigint, kyhieu text, tentaisan text,
  donvitinh text, tennhomts text, soluong double precision, dongia double precision, id_dmloaidongia smallint,
  thanhtien double precision, thongtin text, ghichu text) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT q.id, l.id, cl.kyhieu, cl.tentaisan, cl.donvitinh, cl.tennhomts, l.soluong, q.dongia, q.id_dmloaidongia,
    l.soluong * q.dongia, q.thongtin::text, q.ghichu::text
  FROM dt_hosoduthau h JOIN dt_tienluong l ON l.idgoithau = h.idgoithau
  LEFT JOIN dt_chaogia q ON q.idhoso = h.id AND q.idtienluong = l.id LEFT JOIN LATERAL o_chungloai(l.idchungloaitaisan) cl ON true
  WHERE h.id = idhosoduthau ORDER BY cl.tennhomts, cl.tentaisan, l.id;
END $$;
-- All quotes of a package, cheapest first per line, for choosing the winners.
CREATE FUNCTION pr_dt_luachonchaogia(idgoithau int) RETURNS TABLE(id bigint, idtienluong bigint, kyhieu text, tentaisan text,
  donvitinh text, soluong double precision, tennhacc text, dongia double precision, thanhtien double precision,
  tenloaidongia text, ghichu text, ischon boolean) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT q.id, l.id, cl.kyhieu, cl.tentaisan, cl.donvitinh, l.soluong, n.ten, q.dongia, l.soluong * q.dongia,
    o_loaidongia(q.id_dmloaidongia), q.ghichu::text, q.ischon
  FROM dt_tienluong l JOIN dt_chaogia q ON q.idtienluong = l.id JOIN dt_hosoduthau h ON h.id = q.idhoso
  LEFT JOIN LATERAL o_chungloai(l.idchungloaitaisan) cl ON true LEFT JOIN LATERAL o_ncc(h.idnhacungcap) n ON true
  WHERE l.idgoithau = pr_dt_luachonchaogia.idgoithau ORDER BY cl.tentaisan, l.id, q.dongia;
END $$;
CREATE FUNCTION pr_dt_ketqualuachonchaogia(idgoithau int) RETURNS TABLE(id bigint, chungloai text, kyhieu text, donvitinh text,
  tennhacc text, soluong double precision, dongia double precision, thanhtien double precision, tenloaidongia text,
  ghichu text) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT q.id, cl.tentaisan, cl.kyhieu, cl.donvitinh, n.ten, l.soluong, q.dongia, l.soluong * q.dongia,
    o_loaidongia(q.id_dmloaidongia), q.ghichu::text
  FROM dt_tienluong l JOIN dt_chaogia q ON q.idtienluong = l.id AND q.ischon JOIN dt_hosoduthau h ON h.id = q.idhoso
  LEFT JOIN LATERAL o_chungloai(l.idchungloaitaisan) cl ON true LEFT JOIN LATERAL o_ncc(h.idnhacungcap) n ON true
  WHERE l.idgoithau = pr_dt_ketqualuachonchaogia.idgoithau ORDER BY n.ten, cl.tentaisan;
END $$;
-- Final approval stores the chosen quotes as the applied unit prices of the package's year; cancelling removes them.
CREATE FUNCTION prluudongiadauthau_duyetxong(idgoithau int) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  DELETE FROM khdt_dongianhomtaisan k WHERE k.idgoithau = prluudongiadauthau_duyetxong.idgoithau;
  INSERT INTO khdt_dongianhomtaisan(nam, idnhomtaisan, idchungloai, dongia, idloaidongia, idnhacungcap, ghichu, idgoithau)
  SELECT g.nam, cl.id_nhomtaisan, l.idchungloaitaisan, q.dongia, q.id_dmloaidongia, h.idnhacungcap, g.tengoithau, g.id
  FROM dt_goithau g JOIN dt_tienluong l ON l.idgoithau = g.id JOIN dt_chaogia q ON q.idtienluong = l.id AND q.ischon
  JOIN dt_hosoduthau h ON h.id = q.idhoso LEFT JOIN LATERAL o_chungloai(l.idchungloaitaisan) cl ON true
  WHERE g.id = prluudongiadauthau_duyetxong.idgoithau;
END $$;
CREATE FUNCTION prhuydongiadauthau_duyetxong(idgoithau int) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN DELETE FROM khdt_dongianhomtaisan k WHERE k.idgoithau = prhuydongiadauthau_duyetxong.idgoithau; END $$;

-- ===== Payment requests for received goods =====
CREATE FUNCTION pr_dntt_denghithanhtoan_insert(smachinhanh text, ssodenghi text, iidnhacungcap int,
  dangaycanthanhtoan timestamp, sghichu text, snhanvienlap text, dathoigianlap timestamp, iiddmtrangthai int,
  btontai boolean, snhanviencapnhat text, dathoigiancapnhat timestamp, OUT iid int) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  INSERT INTO dntt_denghithanhtoan(machinhanh, sodenghi, idnhacungcap, ngaycanthanhtoan, ghichu, nhanvienlap, thoigianlap,
    iddmtrangthai, tontai, nhanviencapnhat, thoigiancapnhat)
  VALUES (smachinhanh, ssodenghi, iidnhacungcap, dangaycanthanhtoan, sghichu, snhanvienlap, dathoigianlap, iiddmtrangthai,
    coalesce(btontai, true), snhanviencapnhat, dathoigiancapnhat) RETURNING dntt_denghithanhtoan.id INTO iid;
  -- A request without a number gets DNTT<year>-<id>.
  UPDATE dntt_denghithanhtoan SET sodenghi = 'DNTT' || to_char(coalesce(dathoigianlap, now()), 'YYYY') || '-' || iid
  WHERE id = iid AND coalesce(sodenghi, '') = '';
END $$;
CREATE FUNCTION pr_dntt_denghithanhtoan_update(iid int, smachinhanh text, ssodenghi text, iidnhacungcap int,
  dangaycanthanhtoan timestamp, sghichu text, snhanvienlap text, dathoigianlap timestamp, iiddmtrangthai int,
  btontai boolean, snhanviencapnhat text, dathoigiancapnhat timestamp) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE dntt_denghithanhtoan SET machinhanh = smachinhanh, sodenghi = ssodenghi, idnhacungcap = iidnhacungcap,
    ngaycanthanhtoan = dangaycanthanhtoan, ghichu = sghichu, nhanvienlap = snhanvienlap, thoigianlap = dathoigianlap,
    iddmtrangthai = iiddmtrangthai, tontai = btontai, nhanviencapnhat = snhanviencapnhat, thoigiancapnhat = dathoigiancapnhat
  WHERE id = iid;
END $$;
CREATE FUNCTION pr_dntt_denghithanhtoan_selectone(iid int) RETURNS SETOF dntt_denghithanhtoan LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN RETURN QUERY SELECT * FROM dntt_denghithanhtoan WHERE id = iid; END $$;
CREATE FUNCTION pr_dntt_denghithanhtoan_update_tontai(iid int, btontai boolean) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN UPDATE dntt_denghithanhtoan SET tontai = btontai, thoigiancapnhat = now() WHERE id = iid; END $$;
CREATE FUNCTION pr_dntt_denghithanhtoan_capnhattrangthai(id int, idtrangthai int) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN UPDATE dntt_denghithanhtoan d SET iddmtrangthai = idtrangthai WHERE d.id = pr_dntt_denghithanhtoan_capnhattrangthai.id; END $$;

CREATE FUNCTION pr_dntt_denghithanhtoanct_insert(iiddenghi int, iidphieunhap int, fgt_canthanhtoan double precision,
  fgt_luykekytruoc double precision, fgt_kynay double precision, fgt_conlai double precision, OUT iid int)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  INSERT INTO dntt_denghithanhtoanct(iddenghi, idphieunhap, gt_canthanhtoan, gt_luykekytruoc, gt_kynay, gt_conlai)
  VALUES (iiddenghi, iidphieunhap, fgt_canthanhtoan, fgt_luykekytruoc, fgt_kynay, fgt_conlai) RETURNING dntt_denghithanhtoanct.id INTO iid;
END $$;

-- Requests of a branch ('' = all) and supplier (0 = all) made in the date range.
CREATE FUNCTION pr_dntt_denghithanhtoan_danhsachdenghi(machinhanh text, nhanvienxem text, idncc int, tungay timestamp,
  dennngay timestamp) RETURNS TABLE(id int, sodenghi text, machinhanh_dn text, tenchinhanh text, idnhacungcap int,
  tennhacc text, ngaycanthanhtoan timestamp, ghichu text, nhanvienlap text, tennhanvienlap text, thoigianlap timestamp,
  iddmtrangthai int, trangthai text, gt_kynay double precision, gt_conlai double precision) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT d.id, d.sodenghi::text, d.machinhanh::text, o_chinhanh(d.machinhanh), d.idnhacungcap, n.ten,
    d.ngaycanthanhtoan, d.ghichu::text, d.nhanvienlap::text, o_nhanvien(d.nhanvienlap), d.thoigianlap, d.iddmtrangthai, tt.ten,
    (SELECT coalesce(sum(c.gt_kynay), 0) FROM dntt_denghithanhtoanct c WHERE c.iddenghi = d.id),
    (SELECT coalesce(sum(c.gt_conlai), 0) FROM dntt_denghithanhtoanct c WHERE c.iddenghi = d.id)
  FROM dntt_denghithanhtoan d LEFT JOIN LATERAL o_ncc(d.idnhacungcap) n ON true LEFT JOIN LATERAL o_dm(d.iddmtrangthai) tt ON true
  WHERE d.tontai AND (coalesce(pr_dntt_denghithanhtoan_danhsachdenghi.machinhanh, '') = ''
      OR d.machinhanh = pr_dntt_denghithanhtoan_danhsachdenghi.machinhanh)
    AND (coalesce(idncc, 0) = 0 OR d.idnhacungcap = idncc) AND d.thoigianlap::date BETWEEN tungay::date AND dennngay::date
  ORDER BY d.thoigianlap DESC, d.id DESC;
END $$;

-- Receipts (phieunhap, 50_warehouse.sql) of a supplier into a branch's warehouses, valued at the prices of the order they
-- came from (else the applied unit price of the year), with what was already requested for payment.
CREATE FUNCTION dntt_phieunhap(p_ma text, p_ncc int) RETURNS TABLE(id_phieunhap int, sophieu text, ngaynhap timestamp,
  ten_taisan text, giatri double precision, dathanhtoan double precision) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT p.id_phieunhap, p.sophieunhap::text, p.ngaynhap,
    (SELECT string_agg(DISTINCT cl.tentaisan, ', ') FROM phieunhap_chitiet c, LATERAL o_chungloai(c.id_chungloaits) cl
       WHERE c.id_phieunhap = p.id_phieunhap),
    (SELECT coalesce(sum(c.soluong * coalesce(
        (SELECT dc.dongia FROM dondathang_chitiet dc WHERE dc.id_dondathang = p.id_dondathang AND dc.id_chungloaits = c.id_chungloaits
         ORDER BY dc.id LIMIT 1),
        (SELECT k.dongia FROM khdt_dongianhomtaisan k WHERE k.idchungloai = c.id_chungloaits AND k.nam = extract(year FROM p.ngaynhap)
         ORDER BY k.id DESC LIMIT 1), 0)), 0)
       FROM phieunhap_chitiet c WHERE c.id_phieunhap = p.id_phieunhap),
    (SELECT coalesce(sum(x.gt_kynay), 0) FROM dntt_denghithanhtoanct x JOIN dntt_denghithanhtoan d ON d.id = x.iddenghi AND d.tontai
       WHERE x.idphieunhap = p.id_phieunhap)
  FROM phieunhap p JOIN dm_khotaisan k ON k.id_dmkhots = p.id_dmkhots LEFT JOIN dondathang o ON o.id_dondathang = p.id_dondathang
  WHERE p.tontai AND k.machinhanh = p_ma
    AND (o.id_nhacc = p_ncc OR EXISTS (SELECT 1 FROM phieunhap_chitiet c WHERE c.id_phieunhap = p.id_phieunhap AND c.id_nhacc = p_ncc))
  ORDER BY p.ngaynhap, p.id_phieunhap;
END $$;
CREATE FUNCTION pr_kho_phieunhap_chitiet_danhsachdntt_theoncc(machinhanh text, idncc int) RETURNS TABLE(id_phieunhap int,
  sophieu text, ngaynhap timestamp, ten_taisan text, gt_canthanhtoan double precision, gt_luykekytruoc double precision,
  gt_kynay double precision, gt_conlai double precision, chon boolean) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT p.id_phieunhap, p.sophieu, p.ngaynhap, p.ten_taisan, p.giatri, p.dathanhtoan, p.giatri - p.dathanhtoan,
    0::double precision, false
  FROM dntt_phieunhap(machinhanh, idncc) p WHERE p.giatri - p.dathanhtoan > 0;
END $$;
CREATE FUNCTION pr_dntt_denghithanhtoanct_chitietdenghi(iddenghi int) RETURNS TABLE(id int, idphieunhap int, sophieu text,
  ngaynhap timestamp, ten_taisan text, gt_canthanhtoan double precision, gt_luykekytruoc double precision,
  gt_kynay double precision, gt_conlai double precision) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT c.id, c.idphieunhap, p.sophieunhap::text, p.ngaynhap,
    (SELECT string_agg(DISTINCT cl.tentaisan, ', ') FROM phieunhap_chitiet k, LATERAL o_chungloai(k.id_chungloaits) cl
       WHERE k.id_phieunhap = c.idphieunhap),
    c.gt_canthanhtoan, c.gt_luykekytruoc, c.gt_kynay, c.gt_conlai
  FROM dntt_denghithanhtoanct c LEFT JOIN phieunhap p ON p.id_phieunhap = c.idphieunhap
  WHERE c.iddenghi = pr_dntt_denghithanhtoanct_chitietdenghi.iddenghi ORDER BY c.id;
END $$;
-- The printed request: one row with its receipts, goods and totals.
CREATE FUNCTION pr_dntt_denghithanhtoan_inphieu(iddenghi int) RETURNS TABLE(sodenghi text, donvidenghi text,
  nguoidenghi text, nhacungcap text, sotaikhoan text, nganhang text, sophieunhap text, ten_taisan text,
  gt_thanhtoankynay double precision, gt_dathanhtoan double precision, gt_conlai double precision,
  ngaycanthanhtoan timestamp, ghichu text) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT d.sodenghi::text, o_chinhanh(d.machinhanh), o_nhanvien(d.nhanvienlap), n.ten, n.sotaikhoan, n.nganhang,
    (SELECT string_agg(x.sophieu, ', ' ORDER BY x.id) FROM pr_dntt_denghithanhtoanct_chitietdenghi(d.id) x),
    (SELECT string_agg(x.ten_taisan, ', ' ORDER BY x.id) FROM pr_dntt_denghithanhtoanct_chitietdenghi(d.id) x),
    (SELECT sum(c.gt_kynay) FROM dntt_denghithanhtoanct c WHERE c.iddenghi = d.id),
    (SELECT sum(c.gt_luykekytruoc) FROM dntt_denghithanhtoanct c WHERE c.iddenghi = d.id),
    (SELECT sum(c.gt_conlai) FROM dntt_denghithanhtoanct c WHERE c.iddenghi = d.id),
    d.ngaycanthanhtoan, d.ghichu::text
  FROM dntt_denghithanhtoan d LEFT JOIN LATERAL o_ncc(d.idnhacungcap) n ON true WHERE d.id = iddenghi;
END $$;

-- Payment batches: requests of one supplier gathered over a period.
CREATE FUNCTION pr_dntt_dotthanhtoan_insert(sten text, iid_nhacc int, datungay timestamp, dadenngay timestamp,
  snhanvienlap text, dathoigianlap timestamp, iiddmtrangthai int, btontai boolean, OUT iid int) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  INSERT INTO dntt_dotthanhtoan(ten, id_nhacc, tungay, denngay, nhanvienlap, thoigianlap, iddmtrangthai, tontai)
  VALUES (sten, iid_nhacc, datungay, dadenngay, snhanvienlap, dathoigianlap, iiddmtrangthai, coalesce(btontai, true))
  RETURNING dntt_dotthanhtoan.id INTO iid;
END $$;
CREATE FUNCTION pr_dntt_dotthanhtoanct_insert(iiddotthanhtoan int, iiddenghithanhtoan int, sghichu text, OUT iid int)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  INSERT INTO dntt_dotthanhtoanct(iddotthanhtoan, iddenghithanhtoan, ghichu) VALUES (iiddotthanhtoan, iiddenghithanhtoan, sghichu)
  RETURNING dntt_dotthanhtoanct.id INTO iid;
END $$;
CREATE FUNCTION pr_dntt_dotthanhtoan_updatetontai(id int, tontai boolean) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE dntt_dotthanhtoan d SET tontai = pr_dntt_dotthanhtoan_updatetontai.tontai WHERE d.id = pr_dntt_dotthanhtoan_updatetontai.id;
END $$;
CREATE FUNCTION pr_dntt_dotthanhtoan_danhsachdotthanhtoan(tungay timestamp, denngay timestamp) RETURNS TABLE(id int,
  ten text, id_nhacc int, tennhacc text, tu_ngay timestamp, den_ngay timestamp, nhanvienlap text, thoigianlap timestamp,
  sodenghi int, tongtien double precision) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT d.id, d.ten::text, d.id_nhacc, n.ten, d.tungay, d.denngay, o_nhanvien(d.nhanvienlap), d.thoigianlap,
    (SELECT count(*)::int FROM dntt_dotthanhtoanct c WHERE c.iddotthanhtoan = d.id),
    (SELECT coalesce(sum(x.gt_kynay), 0) FROM dntt_dotthanhtoanct c JOIN dntt_denghithanhtoanct x ON x.iddenghi = c.iddenghithanhtoan
       WHERE c.iddotthanhtoan = d.id)
  FROM dntt_dotthanhtoan d LEFT JOIN LATERAL o_ncc(d.id_nhacc) n ON true
  WHERE d.tontai AND d.thoigianlap::date BETWEEN pr_dntt_dotthanhtoan_danhsachdotthanhtoan.tungay::date
    AND pr_dntt_dotthanhtoan_danhsachdotthanhtoan.denngay::date ORDER BY d.thoigianlap DESC, d.id DESC;
END $$;
CREATE FUNCTION dntt_denghi_rows(p_ids int[]) RETURNS TABLE(id int, sodenghi text, tenchinhanh text, ngaycanthanhtoan timestamp,
  thoigianlap timestamp, sophieunhap text, gt_kynay double precision, ghichu text, chon boolean) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT d.id, d.sodenghi::text, o_chinhanh(d.machinhanh), d.ngaycanthanhtoan, d.thoigianlap, i.sophieunhap, i.gt_thanhtoankynay,
    d.ghichu::text, true
  FROM dntt_denghithanhtoan d, LATERAL pr_dntt_denghithanhtoan_inphieu(d.id) i WHERE d.id = ANY(p_ids) ORDER BY d.id;
END $$;
CREATE FUNCTION pr_dntt_dotthanhtoanct_chitiet(id int) RETURNS TABLE(iddenghi int, sodenghi text, tenchinhanh text,
  ngaycanthanhtoan timestamp, thoigianlap timestamp, sophieunhap text, gt_kynay double precision, ghichu text, chon boolean)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT * FROM dntt_denghi_rows(ARRAY(SELECT c.iddenghithanhtoan FROM dntt_dotthanhtoanct c
    WHERE c.iddotthanhtoan = pr_dntt_dotthanhtoanct_chitiet.id));
END $$;
-- Requests of a supplier in the period not yet in a batch.
CREATE FUNCTION pr_dntt_denghithanhtoan_dntt_tungaydenngay(tungay timestamp, denngay timestamp, idnhacc int) RETURNS TABLE(id int,
  sodenghi text, tenchinhanh text, ngaycanthanhtoan timestamp, thoigianlap timestamp, sophieunhap text,
  gt_kynay double precision, ghichu text, chon boolean) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT * FROM dntt_denghi_rows(ARRAY(SELECT d.id FROM dntt_denghithanhtoan d WHERE d.tontai
    AND d.idnhacungcap = idnhacc AND d.thoigianlap::date BETWEEN tungay::date AND denngay::date
    AND NOT EXISTS (SELECT 1 FROM dntt_dotthanhtoanct c JOIN dntt_dotthanhtoan b ON b.id = c.iddotthanhtoan AND b.tontai
      WHERE c.iddenghithanhtoan = d.id)));
END $$;

-- ===== Applied unit prices (frmBangDonGia) =====
CREATE FUNCTION pr_khdt_dongianhomtaisan_insert(iidlandongia int, inam int, iidnhomtaisan int, iidchungloai int,
  fdongia double precision, iidloaidongia int, iidnhacungcap int, sghichu text, OUT iid int) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  INSERT INTO khdt_dongianhomtaisan(idlandongia, nam, idnhomtaisan, idchungloai, dongia, idloaidongia, idnhacungcap, ghichu)
  VALUES (iidlandongia, inam, coalesce(iidnhomtaisan, (SELECT cl.id_nhomtaisan FROM o_chungloai(iidchungloai) cl)), iidchungloai,
    fdongia, iidloaidongia, iidnhacungcap, sghichu) RETURNING khdt_dongianhomtaisan.id INTO iid;
END $$;
CREATE FUNCTION pr_khdt_dongianhomtaisan_update(iid int, iidlandongia int, inam int, iidnhomtaisan int, iidchungloai int,
  fdongia double precision, iidloaidongia int, iidnhacungcap int, sghichu text) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE khdt_dongianhomtaisan SET idlandongia = iidlandongia, nam = inam,
    idnhomtaisan = coalesce(iidnhomtaisan, (SELECT cl.id_nhomtaisan FROM o_chungloai(iidchungloai) cl)), idchungloai = iidchungloai,
    dongia = fdongia, idloaidongia = iidloaidongia, idnhacungcap = iidnhacungcap, ghichu = sghichu WHERE id = iid;
END $$;
CREATE FUNCTION pr_khdt_dongianhomtaisan_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN DELETE FROM khdt_dongianhomtaisan WHERE id = iid; END $$;
CREATE FUNCTION pr_khdt_dongianhomtaisan_selectone(iid int) RETURNS SETOF khdt_dongianhomtaisan LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN RETURN QUERY SELECT * FROM khdt_dongianhomtaisan WHERE id = iid; END $$;
-- Prices of a year and asset type (0 = all), tender prices named by their package.
CREATE FUNCTION pr_dt_dongia(nam int, idloaitaisan int) RETURNS TABLE(id int, idnhomtaisan int, tennhomts text,
  idchungloai int, kyhieu text, tentaisan text, donvitinh text, dongia double precision, idloaidongia int,
  tenloaidongia text, idnhacungcap int, tennhacc text, ghichu text, nguongia text) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT k.id, k.idnhomtaisan, cl.tennhomts, k.idchungloai, cl.kyhieu, cl.tentaisan, cl.donvitinh, k.dongia,
    k.idloaidongia, o_loaidongia(k.idloaidongia), k.idnhacungcap, n.ten, k.ghichu::text,
    CASE WHEN k.idgoithau IS NULL THEN 'Nhập tay' ELSE 'Đấu thầu' END
  FROM khdt_dongianhomtaisan k LEFT JOIN LATERAL o_chungloai(k.idchungloai) cl ON true LEFT JOIN LATERAL o_ncc(k.idnhacungcap) n ON true
  WHERE k.nam = pr_dt_dongia.nam AND (coalesce(idloaitaisan, 0) = 0 OR cl.id_loaitaisan = idloaitaisan)
  ORDER BY cl.tennhomts, cl.tentaisan, k.id;
END $$;

-- ===== Yearly equipment purchase limits by plan =====
CREATE FUNCTION pr_hanmucdaututhietbi_insert(iidlancandoi int, dangaytonghop timestamp, snguoitonghop text, iidtrangthai int,
  OUT iid int) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  INSERT INTO hanmucdaututhietbi(idlancandoi, ngaytonghop, nguoitonghop, idtrangthai)
  VALUES (iidlancandoi, dangaytonghop, snguoitonghop, iidtrangthai) RETURNING hanmucdaututhietbi.id INTO iid;
END $$;
CREATE FUNCTION pr_hanmucdaututhietbi_danhsachtheonam(nam int) RETURNS SETOF hanmucdaututhietbi LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT * FROM hanmucdaututhietbi h WHERE extract(year FROM h.ngaytonghop) = nam ORDER BY h.id;
END $$;
CREATE FUNCTION pr_hanmucdaututhietbict_updatesoluong(machinhanh text, iddinhmuc int, idnhomtaisan int, soluong int)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE hanmucdaututhietbict c SET soluong = soluong
  WHERE c.iddinhmuc = iddinhmuc AND c.machinhanh = machinhanh AND c.idnhomtaisan = idnhomtaisan;
  IF NOT FOUND THEN
    INSERT INTO hanmucdaututhietbict(iddinhmuc, machinhanh, idnhomtaisan, soluong) VALUES (iddinhmuc, machinhanh, idnhomtaisan, soluong);
  END IF;
END $$;
-- Bought quantity: lines of buy proposals (order type 13) of the branch and year, not rejected.
CREATE FUNCTION hm_damua(p_nam int, p_ma text) RETURNS TABLE(id_totrinh int, sototrinh text, ngaylap timestamp,
  id_chungloai int, soluong double precision, dongia double precision) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT t.id_totrinh, t.sototrinh::text, t.ngaylap, c.id_chungloai, c.soluong, c.dongia
  FROM totrinh t JOIN totrinh_chitiet c ON c.id_totrinh = t.id_totrinh
  WHERE t.tontai AND t.iddmloaidonhang = 13 AND extract(year FROM t.ngaylap) = p_nam AND t.machinhanh_gui = p_ma;
END $$;
CREATE FUNCTION sphanmucmuatheokehoachnam(nam int, machinhanh text) RETURNS TABLE(iddinhmuc int, id_nhomtaisan int,
  tennhomts text, id_loaitaisan int, tenloai text, donvitinh text, soluonghanmuc int, soluongdamua double precision,
  soluongconlai double precision, giatridamua double precision) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
DECLARE v_dm int := (SELECT min(h.id) FROM hanmucdaututhietbi h WHERE extract(year FROM h.ngaytonghop) = nam);
BEGIN
  RETURN QUERY SELECT v_dm, n.id_nhomtaisan, n.tennhomts::text, n.id_loaitaisan, o_loaits(n.id_loaitaisan), n.donvitinh::text,
    coalesce(h.soluong, 0), coalesce(m.sl, 0), coalesce(h.soluong, 0) - coalesce(m.sl, 0), coalesce(m.gt, 0)
  FROM dm_nhomtaisan n
  LEFT JOIN hanmucdaututhietbict h ON h.iddinhmuc = v_dm AND h.machinhanh = sphanmucmuatheokehoachnam.machinhanh
    AND h.idnhomtaisan = n.id_nhomtaisan
  LEFT JOIN LATERAL (SELECT sum(d.soluong) sl, sum(d.soluong * coalesce(d.dongia, 0)) gt FROM hm_damua(nam, sphanmucmuatheokehoachnam.machinhanh) d,
      LATERAL o_chungloai(d.id_chungloai) cl WHERE cl.id_nhomtaisan = n.id_nhomtaisan) m ON true
  WHERE n.id_loaitaisan <> 5 ORDER BY o_loaits(n.id_loaitaisan), n.tennhomts;
END $$;
CREATE FUNCTION spluachonthietbitheokhdt(nam int, machinhanh text, idloaitaisan int, idnhomtaisan int) RETURNS TABLE(
  sototrinh text, ngaylap timestamp, kyhieu text, tentaisan text, donvitinh text, soluong double precision,
  dongia double precision, thanhtien double precision) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT d.sototrinh, d.ngaylap, cl.kyhieu, cl.tentaisan, cl.donvitinh, d.soluong, d.dongia, d.soluong * coalesce(d.dongia, 0)
  FROM hm_damua(nam, machinhanh) d, LATERAL o_chungloai(d.id_chungloai) cl
  WHERE (coalesce(idloaitaisan, 0) = 0 OR cl.id_loaitaisan = idloaitaisan)
    AND (coalesce(idnhomtaisan, 0) = 0 OR cl.id_nhomtaisan = idnhomtaisan)
  ORDER BY d.ngaylap, d.sototrinh, cl.tentaisan;
END $$;

-- Branch list of the limit screens (clsHeThong_Append.GetDanhSach_ChiNhanh).
CREATE FUNCTION pr_hethong_get_danhsachchinhanh_dg() RETURNS TABLE(machinhanh text, tenchinhanh text) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.smachinhanh::text, c.stenchinhanh::text FROM dm_chinhanh c WHERE c.btinhtrangtontai ORDER BY c.istt, c.smachinhanh;
END $$;

-- ===== Setup rows: order types and the statuses the screens compare by id (colours as hex) =====
INSERT INTO danhmucchung(id, madanhmuc, tendanhmuc, thutuhienthi, maunen, mauchu) VALUES
  (13, 'Loai_DonHang', 'Mua', 1, NULL, NULL), (14, 'Loai_DonHang', 'Thuê', 2, NULL, NULL), (340, 'Loai_DonHang', 'Mượn', 3, NULL, NULL),
  (71, 'ToTrinh', 'Đang lập', 1, 'FFFFFF', '000000'), (72, 'ToTrinh', 'Chờ duyệt', 2, 'FFF2CC', '000000'),
  (73, 'ToTrinh', 'Duyệt bậc 1', 3, 'DDEBF7', '000000'), (74, 'ToTrinh', 'Duyệt bậc 2', 4, 'DDEBF7', '000000'),
  (75, 'ToTrinh', 'Duyệt bậc 3', 5, 'DDEBF7', '000000'), (76, 'ToTrinh', 'Đã duyệt', 6, 'C6EFCE', '006100'),
  (82, 'TrangThai_DonHang', 'Mới tạo', 1, 'FFFFFF', '000000'), (83, 'TrangThai_DonHang', 'Đã trình duyệt', 2, 'FFF2CC', '000000'),
  (84, 'TrangThai_DonHang', 'Duyệt bậc 1', 3, 'DDEBF7', '000000'), (85, 'TrangThai_DonHang', 'Duyệt bậc 2', 4, 'DDEBF7', '000000'),
  (86, 'TrangThai_DonHang', 'Duyệt bậc 3', 5, 'DDEBF7', '000000'), (87, 'TrangThai_DonHang', 'Đã duyệt', 6, 'C6EFCE', '006100'),
  (92, 'TrangThaiGoiThau', 'Mới tạo', 1, 'FFFFFF', '000000'), (93, 'TrangThaiGoiThau', 'Đã trình duyệt', 2, 'FFF2CC', '000000'),
  (94, 'TrangThaiGoiThau', 'Duyệt bậc 1', 3, 'DDEBF7', '000000'), (95, 'TrangThaiGoiThau', 'Duyệt bậc 2', 4, 'DDEBF7', '000000'),
  (96, 'TrangThaiGoiThau', 'Duyệt bậc 3', 5, 'DDEBF7', '000000'), (97, 'TrangThaiGoiThau', 'Đã duyệt', 6, 'C6EFCE', '006100'),
  (401, 'TrangThai_DNTT', 'Mới tạo', 1, 'FFFFFF', '000000'), (402, 'TrangThai_DNTT', 'Chờ duyệt', 2, 'FFF2CC', '000000'),
  (403, 'TrangThai_DNTT', 'Duyệt bậc 1', 3, 'DDEBF7', '000000'), (404, 'TrangThai_DNTT', 'Duyệt bậc 2', 4, 'DDEBF7', '000000'),
  (405, 'TrangThai_DNTT', 'Duyệt bậc 3', 5, 'DDEBF7', '000000'), (406, 'TrangThai_DNTT', 'Đã duyệt', 6, 'C6EFCE', '006100')
ON CONFLICT (id) DO NOTHING;
DO $$ BEGIN PERFORM setval(pg_get_serial_sequence('danhmucchung', 'id'), (SELECT max(id) FROM danhmucchung)); END $$;
-- Payment requests go through the approval panel (30_approval.sql) under this table name.
INSERT INTO pd_bangthongtin VALUES ('DeNghiThanhToan', 'Đề nghị thanh toán') ON CONFLICT DO NOTHING;
