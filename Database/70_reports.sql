-- Equipment reports: read-only views of the asset cards (taisan, 50_warehouse.sql),
-- receipts and issues, positions (vitri_taisan), disposal proposals and the config table (55_warehouse_other.sql).
-- A card's owner is machinhanh_ql; its holder is machinhanh_tt (else the owner) unless id_donvingoai_tt (lent to an
-- outside unit). A card with id_donvingoai_ql came from an outside unit (a supplier, dm_nhacungcap, which names it): rented
-- when its origin name holds "thuê" or it came in on a receipt of type 41, else borrowed. Condition and state are read from their catalogue names
-- (hỏng / kém, sửa / else good; mất / thanh lý / không / else in use). A card on a position (vitri_taisan) is "on the line".

-- The branch list of the legacy reports filters eSP_DM_CHINHANH_SELALL's rows on these names; they are added to
-- dm_chinhanh as generated copies (plus the "sewing branch" flag, true by default), so that function returns them too.
ALTER TABLE dm_chinhanh ADD COLUMN IF NOT EXISTS bchinhanh_may boolean NOT NULL DEFAULT true;
ALTER TABLE dm_chinhanh ADD COLUMN IF NOT EXISTS machinhanh varchar(2) GENERATED ALWAYS AS (smachinhanh) STORED;
ALTER TABLE dm_chinhanh ADD COLUMN IF NOT EXISTS tenchinhanh varchar(100) GENERATED ALWAYS AS (stenchinhanh) STORED;
ALTER TABLE dm_chinhanh ADD COLUMN IF NOT EXISTS tinhtrangsudung int GENERATED ALWAYS AS (btinhtrangsudung::int) STORED;
ALTER TABLE dm_chinhanh ADD COLUMN IF NOT EXISTS tinhtrangtontai int GENERATED ALWAYS AS (btinhtrangtontai::int) STORED;
ALTER TABLE dm_chinhanh ADD COLUMN IF NOT EXISTS chinhanh_ngoai int GENERATED ALWAYS AS (bchinhanh_ngoai::int) STORED;
ALTER TABLE dm_chinhanh ADD COLUMN IF NOT EXISTS chinhanh_may int GENERATED ALWAYS AS (bchinhanh_may::int) STORED;
ALTER TABLE dm_chinhanh ADD COLUMN IF NOT EXISTS stt int GENERATED ALWAYS AS (istt) STORED;

-- ===== Live asset cards with the classes the reports count =====
CREATE TYPE t_bc AS (id_taisan int, sothe_taisan varchar, tentaisan varchar, kyhieu varchar, somay varchar, tenhangsx varchar,
  id_nhomtaisan int, tennhomts varchar, id_loaitaisan int, tenloai varchar, machinhanh_ql varchar, chinhanhql varchar,
  machinhanh_tt varchar, tenchinhanh varchar, id_donvingoai_ql int, id_donvingoai_tt int, ten_donvingoai varchar, id_kho_quanly int,
  iddmtinhtrang int, tentinhtrang varchar, tentrangthai varchar, chatluong text, sudung text, nguon text, namsudung int, sonamsd int,
  trenchuyen boolean, id_loaimay int, ngayhantra timestamp);
CREATE FUNCTION w_bc() RETURNS SETOF t_bc LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT w.id_taisan, w.sothe_taisan, w.tentaisan, w.kyhieu, w.somay, w.tenhangsx, w.id_nhomtaisan, w.tennhomts,
    w.id_loaitaisan, w.tenloai, w.machinhanh_ql, w.tenchinhanh, coalesce(w.machinhanh_tt, w.machinhanh_ql),
    coalesce(w.tenchinhanhsd, w.tenchinhanh), w.id_donvingoai_ql, w.id_donvingoai_tt, coalesce(ncc.tendaydu, d.ten_donvingoai), w.id_kho_quanly,
    w.iddmtinhtrang, w.tentinhtrang, w.tentrangthai,
    CASE WHEN w.tentinhtrang ILIKE '%hỏng%' THEN 'Hong' WHEN w.tentinhtrang ILIKE '%kém%' OR w.tentinhtrang ILIKE '%sửa%' THEN 'Kem'
      ELSE 'Tot' END,
    CASE WHEN w.tentrangthai ILIKE '%mất%' THEN 'Mat' WHEN w.tentrangthai ILIKE '%thanh lý%' THEN 'ThanhLy'
      WHEN w.tentrangthai ILIKE '%không%' THEN 'KhongSD' ELSE 'DangSD' END,
    CASE WHEN w.id_donvingoai_ql IS NULL THEN NULL
      WHEN w.tennguongoc ILIKE '%thuê%' OR EXISTS (SELECT 1 FROM phieunhap_taisan pt JOIN phieunhap_chitiet c ON c.id = pt.idchitietphieunhap
        JOIN phieunhap p ON p.id_phieunhap = c.id_phieunhap WHERE pt.idthetaisan = w.id_taisan AND p.tontai AND p.iddmloaiphieunhap = 41)
      THEN 'Thue' ELSE 'Muon' END,
    w.namsudung, extract(year FROM localtimestamp)::int - coalesce(w.namsudung, w.namsanxuat),
    EXISTS (SELECT 1 FROM vitri_taisan v WHERE v.id_taisan = w.id_taisan),
    (SELECT coalesce(t.id_nhommaycn, n.id_loaimaycongnghe) FROM taisan t, dm_nhomtaisan n WHERE t.id_taisan = w.id_taisan
      AND n.id_nhomtaisan = w.id_nhomtaisan),
    (SELECT max(c.ngayychoantra) FROM phieunhap_taisan pt JOIN phieunhap_chitiet c ON c.id = pt.idchitietphieunhap
      WHERE pt.idthetaisan = w.id_taisan)
  FROM w_taisan() w LEFT JOIN dm_nhacungcap ncc ON ncc.id_nhacc = w.id_donvingoai_ql LEFT JOIN dm_donvingoai d ON d.id_donvingoai = w.id_donvingoai_tt
  WHERE w.tontai;
END $$;

-- Cards of type p_loai and group p_nhom (0 = all).
CREATE FUNCTION w_bc(p_loai int, p_nhom int) RETURNS SETOF t_bc LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM w_bc() b WHERE (p_loai = 0 OR b.id_loaitaisan = p_loai) AND (coalesce(p_nhom, 0) = 0 OR b.id_nhomtaisan = p_nhom)
  ORDER BY b.tennhomts, b.sothe_taisan;
END $$;

-- Counts per condition and state that several reports share.
CREATE TYPE t_bc_tt AS (tot int, hong int, kem int, tong_tinhtrang int, dang_sd int, khong_sd int, mat int, chothanhly int, tong_trangthai int);
CREATE FUNCTION w_bc_tt(b t_bc[]) RETURNS t_bc_tt LANGUAGE plpgsql IMMUTABLE AS $$
DECLARE r t_bc_tt;
BEGIN
  SELECT count(*) FILTER (WHERE x.chatluong = 'Tot'), count(*) FILTER (WHERE x.chatluong = 'Hong'), count(*) FILTER (WHERE x.chatluong = 'Kem'),
    count(*), count(*) FILTER (WHERE x.sudung = 'DangSD'), count(*) FILTER (WHERE x.sudung = 'KhongSD'), count(*) FILTER (WHERE x.sudung = 'Mat'),
    count(*) FILTER (WHERE x.sudung = 'ThanhLy'), count(*) INTO r FROM unnest(b) x;
  RETURN r;
END $$;

-- ===== Equipment count per branch / group (frmBaoCao_SoLuongThietBi, frmBaoCao_SoLuongThietBiTheoNhom) =====
-- Managed (own cards), lent out (held by another branch or an outside unit), taken in (held here, not own), actual.
CREATE FUNCTION spbaocao_soluongthietbi_v4(idloaits int, idnhomts int)
  RETURNS TABLE(machinhanh varchar, tenchinhanh varchar, sl_ql int, sl_xuat int, sl_nhap int, thucte int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.smachinhanh, c.stenchinhanh,
    count(*) FILTER (WHERE b.machinhanh_ql = c.smachinhanh AND b.id_donvingoai_ql IS NULL)::int,
    count(*) FILTER (WHERE b.machinhanh_ql = c.smachinhanh AND b.id_donvingoai_ql IS NULL
      AND (b.machinhanh_tt <> c.smachinhanh OR b.id_donvingoai_tt IS NOT NULL))::int,
    count(*) FILTER (WHERE b.machinhanh_tt = c.smachinhanh AND b.id_donvingoai_tt IS NULL
      AND (b.machinhanh_ql <> c.smachinhanh OR b.id_donvingoai_ql IS NOT NULL))::int,
    count(*) FILTER (WHERE b.machinhanh_tt = c.smachinhanh AND b.id_donvingoai_tt IS NULL)::int
  FROM dm_chinhanh c JOIN w_bc($1, $2) b ON c.smachinhanh IN (b.machinhanh_ql, b.machinhanh_tt) AND b.sudung <> 'ThanhLy'
  WHERE c.btinhtrangtontai GROUP BY c.smachinhanh, c.stenchinhanh, c.istt ORDER BY c.istt, c.smachinhanh;
END $$;

CREATE FUNCTION spbaocao_soluongthietbi_theonhomts(idloaits int)
  RETURNS TABLE(id_nhomtaisan int, tennhomts varchar, sl_quanly int, sl_trongkho int, sl_trentruyen int, sl_dangdieuchuyen int,
    sl_dathanhly int, sl_mat int, sl_binhthuong int, sl_dangsuachua int, sl_hong int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT b.id_nhomtaisan, b.tennhomts, count(*) FILTER (WHERE b.sudung <> 'ThanhLy')::int,
    count(*) FILTER (WHERE NOT b.trenchuyen AND b.id_kho_quanly IS NOT NULL)::int, count(*) FILTER (WHERE b.trenchuyen)::int,
    count(*) FILTER (WHERE NOT b.trenchuyen AND b.id_kho_quanly IS NULL AND b.sudung <> 'ThanhLy')::int,
    count(*) FILTER (WHERE b.sudung = 'ThanhLy')::int,
    count(*) FILTER (WHERE b.sudung = 'Mat')::int, count(*) FILTER (WHERE b.chatluong = 'Tot')::int,
    count(*) FILTER (WHERE b.chatluong = 'Kem')::int, count(*) FILTER (WHERE b.chatluong = 'Hong')::int
  FROM w_bc($1, 0) b GROUP BY b.id_nhomtaisan, b.tennhomts ORDER BY b.tennhomts;
END $$;

-- Cards of a branch: QuanLy (own), ThucTe (held here), XuatChoMuonNoiBo / XuatChoMuonNgoai (own, lent to a branch / an
-- outside unit), MuonNoiBo (another branch's, held here), MuonNgoai / ThueNgoai (borrowed / rented from outside).
CREATE FUNCTION pr_baocao_soluongthietbi_chitiet_theochinhanh_v3(machinhanh text, idloaits int, idnhomts int, phanloai text)
  RETURNS SETOF t_bc LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM w_bc($2, $3) b WHERE CASE $4
    WHEN 'QuanLy' THEN b.machinhanh_ql = $1 AND b.id_donvingoai_ql IS NULL
    WHEN 'ThucTe' THEN b.machinhanh_tt = $1 AND b.id_donvingoai_tt IS NULL
    WHEN 'XuatChoMuonNoiBo' THEN b.machinhanh_ql = $1 AND b.id_donvingoai_ql IS NULL AND b.machinhanh_tt <> $1 AND b.id_donvingoai_tt IS NULL
    WHEN 'XuatChoMuonNgoai' THEN b.machinhanh_ql = $1 AND b.id_donvingoai_tt IS NOT NULL
    WHEN 'MuonNoiBo' THEN b.machinhanh_tt = $1 AND b.machinhanh_ql <> $1 AND b.id_donvingoai_ql IS NULL AND b.id_donvingoai_tt IS NULL
    WHEN 'MuonNgoai' THEN b.machinhanh_tt = $1 AND b.nguon = 'Muon'
    WHEN 'ThueNgoai' THEN b.machinhanh_tt = $1 AND b.nguon = 'Thue' ELSE false END;
END $$;

-- ===== Asset-card counts by using / managing unit (frmBC_SoLuong_New, frmBC_SoLuongNEW_ChiTiet) =====
CREATE FUNCTION pr_bcsoluong_tongsoluongtheoloaits() RETURNS TABLE(id_loaitaisan int, tenloai varchar, tong int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT l.id_loaitaisan, l.tenloai, (SELECT count(*)::int FROM w_bc(l.id_loaitaisan, 0)) FROM dm_loaitaisan l
  WHERE l.tontai ORDER BY l.id_loaitaisan;
END $$;

CREATE FUNCTION pr_bcsoluong_theodonvisudung(idloaits int)
  RETURNS TABLE(machinhanh varchar, tenchinhanh varchar, cuachinhanh int, muonnb int, muondvn int, thuedvn int, tong_sl int, tot int, hong int,
    kem int, tong_tinhtrang int, dang_sd int, khong_sd int, mat int, chothanhly int, tong_trangthai int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT x.ma, x.ten, x.cua, x.nb, x.dvn, x.thue, x.cua + x.nb + x.dvn + x.thue, (x.t).*
  FROM (SELECT b.machinhanh_tt AS ma, max(b.tenchinhanh)::varchar AS ten,
    count(*) FILTER (WHERE b.machinhanh_ql = b.machinhanh_tt AND b.nguon IS NULL)::int AS cua,
    count(*) FILTER (WHERE b.machinhanh_ql <> b.machinhanh_tt AND b.nguon IS NULL)::int AS nb,
    count(*) FILTER (WHERE b.nguon = 'Muon')::int AS dvn, count(*) FILTER (WHERE b.nguon = 'Thue')::int AS thue, w_bc_tt(array_agg(b)) AS t
    FROM w_bc($1, 0) b WHERE b.id_donvingoai_tt IS NULL GROUP BY b.machinhanh_tt) x
  LEFT JOIN dm_chinhanh c ON c.smachinhanh = x.ma ORDER BY c.istt, x.ma;
END $$;

CREATE FUNCTION pr_bcsoluong_theodonviquanly(idloaits int)
  RETURNS TABLE(machinhanh varchar, tenchinhanh varchar, taichinhanh int, chomuonnb int, chodvn_muon int, tong_sl int, tot int, hong int,
    kem int, tong_tinhtrang int, dang_sd int, khong_sd int, mat int, chothanhly int, tong_trangthai int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT x.ma, x.ten, x.tai, x.nb, x.dvn, x.tai + x.nb + x.dvn, (x.t).*
  FROM (SELECT b.machinhanh_ql AS ma, max(b.chinhanhql)::varchar AS ten,
    count(*) FILTER (WHERE b.machinhanh_tt = b.machinhanh_ql AND b.id_donvingoai_tt IS NULL)::int AS tai,
    count(*) FILTER (WHERE b.machinhanh_tt <> b.machinhanh_ql AND b.id_donvingoai_tt IS NULL)::int AS nb,
    count(*) FILTER (WHERE b.id_donvingoai_tt IS NOT NULL)::int AS dvn, w_bc_tt(array_agg(b)) AS t
    FROM w_bc($1, 0) b WHERE b.nguon IS NULL GROUP BY b.machinhanh_ql) x
  LEFT JOIN dm_chinhanh c ON c.smachinhanh = x.ma ORDER BY c.istt, x.ma;
END $$;

-- Own cards of a branch lent to outside units: per unit, and the cards lent to one unit.
CREATE FUNCTION pr_bcsoluong_chodonvingoaimuon(machinhanh text, idloaits int)
  RETURNS TABLE(id_donvingoai_tt int, ten_donvingoai varchar, soluong int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT b.id_donvingoai_tt, max(b.ten_donvingoai)::varchar, count(*)::int FROM w_bc($2, 0) b
  WHERE b.machinhanh_ql = $1 AND b.id_donvingoai_tt IS NOT NULL GROUP BY b.id_donvingoai_tt ORDER BY 2;
END $$;

CREATE FUNCTION pr_bcsoluong_chodonvingoaimuon_chitiet(machinhanh text, idloaits int, id_donvingoai_tt int) RETURNS SETOF t_bc
LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM w_bc($2, 0) b WHERE b.machinhanh_ql = $1 AND b.id_donvingoai_tt = $3; END $$;

-- ===== Internal lending (frmBC_LuanChuyen_New): own cards held by another branch =====
CREATE FUNCTION pr_bcluanchuyen_chomuon(machinhanh_tt text) RETURNS TABLE(machinhanh_ql varchar, soluong int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT b.machinhanh_ql, count(*)::int FROM w_bc() b WHERE b.machinhanh_tt = $1 AND b.machinhanh_ql <> $1
    AND b.nguon IS NULL AND b.id_donvingoai_tt IS NULL GROUP BY b.machinhanh_ql;
END $$;

CREATE FUNCTION pr_bcluanchuyen_dimuon(machinhanh_ql text) RETURNS TABLE(machinhanh_tt varchar, soluong int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT b.machinhanh_tt, count(*)::int FROM w_bc() b WHERE b.machinhanh_ql = $1 AND b.machinhanh_tt <> $1
    AND b.nguon IS NULL AND b.id_donvingoai_tt IS NULL GROUP BY b.machinhanh_tt;
END $$;

-- ===== Assets rented / borrowed from outside (frmBC_ThueMuon_New, frmBC_ChiTietTS); due = return date within 15 days =====
CREATE FUNCTION w_bc_han(b t_bc) RETURNS boolean LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN b.ngayhantra IS NOT NULL AND b.ngayhantra::date <= current_date + 15; END $$;

CREATE FUNCTION pr_bcthuemuon_tongsoluongtheoloaits() RETURNS TABLE(id_loaitaisan int, tenloai varchar, tong int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT l.id_loaitaisan, l.tenloai, (SELECT count(*)::int FROM w_bc(l.id_loaitaisan, 0) b WHERE b.nguon IS NOT NULL)
  FROM dm_loaitaisan l WHERE l.tontai ORDER BY l.id_loaitaisan;
END $$;

CREATE FUNCTION pr_bcthuemuon(id_loaitaisan int)
  RETURNS TABLE(machinhanh varchar, tenchinhanh varchar, dangmuon int, sl_hantramuon int, dangthue int, sl_hantrathue int,
    tongsltaisanmuonthue int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT b.machinhanh_tt, max(b.tenchinhanh)::varchar, count(*) FILTER (WHERE b.nguon = 'Muon')::int,
    count(*) FILTER (WHERE b.nguon = 'Muon' AND w_bc_han(b))::int, count(*) FILTER (WHERE b.nguon = 'Thue')::int,
    count(*) FILTER (WHERE b.nguon = 'Thue' AND w_bc_han(b))::int, count(*)::int
  FROM w_bc($1, 0) b LEFT JOIN dm_chinhanh c ON c.smachinhanh = b.machinhanh_tt WHERE b.nguon IS NOT NULL
  GROUP BY b.machinhanh_tt, c.istt ORDER BY c.istt, b.machinhanh_tt;
END $$;

-- Per outside unit (ID_NhaCC holds its id); a count of 0 comes back empty.
CREATE FUNCTION pr_bcthuemuon_theodonvingoai(machinhanh text, idloaits int)
  RETURNS TABLE(id_nhacc int, tenviettat varchar, soluongchothue int, sl_hanchothue int, soluongchomuon int, sl_hanchomuon int,
    tong_ts_chothuemuon int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT b.id_donvingoai_ql, max(b.ten_donvingoai)::varchar, NULLIF(count(*) FILTER (WHERE b.nguon = 'Thue'), 0)::int,
    count(*) FILTER (WHERE b.nguon = 'Thue' AND w_bc_han(b))::int, count(*) FILTER (WHERE b.nguon = 'Muon')::int,
    count(*) FILTER (WHERE b.nguon = 'Muon' AND w_bc_han(b))::int, count(*)::int
  FROM w_bc($2, 0) b WHERE b.nguon IS NOT NULL AND b.machinhanh_tt = $1 GROUP BY b.id_donvingoai_ql ORDER BY 2;
END $$;

CREATE FUNCTION pr_bcthuemuon_thue_theodonvingoai_chitiet(machinhanh text, idloaits int, iddonvingoai int) RETURNS SETOF t_bc
LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM w_bc($2, 0) b WHERE b.machinhanh_tt = $1 AND b.id_donvingoai_ql = $3 AND b.nguon = 'Thue'; END $$;

CREATE FUNCTION pr_bcthuemuon_muon_theodonvingoai_chitiet(machinhanh text, idloaits int, iddonvingoai int) RETURNS SETOF t_bc
LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM w_bc($2, 0) b WHERE b.machinhanh_tt = $1 AND b.id_donvingoai_ql = $3 AND b.nguon = 'Muon'; END $$;

-- ===== Receipts and issues in a period (frmBC_NhapXuat); a branch's vouchers are those of its warehouses =====
CREATE FUNCTION w_bc_phieu(p_cn text, p_tu timestamp, p_den timestamp)
  RETURNS TABLE(nhap boolean, id int, sophieu varchar, ngay timestamp, idloai int, tenloai varchar, machinhanh varchar, id_chitiet int,
    soluong double precision, idthe int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT true, p.id_phieunhap, p.sophieunhap, p.ngaynhap, p.iddmloaiphieunhap, d.tendanhmuc, k.machinhanh, c.id, c.soluong,
    t.idthetaisan
  FROM phieunhap p JOIN dm_khotaisan k ON k.id_dmkhots = p.id_dmkhots LEFT JOIN danhmucchung d ON d.id = p.iddmloaiphieunhap
  LEFT JOIN phieunhap_chitiet c ON c.id_phieunhap = p.id_phieunhap LEFT JOIN phieunhap_taisan t ON t.idchitietphieunhap = c.id
  WHERE p.tontai AND p.ngaynhap::date BETWEEN p_tu::date AND p_den::date AND (coalesce(p_cn, '') = '' OR k.machinhanh = p_cn)
  UNION ALL
  SELECT false, p.id_phieuxuat, p.sophieuxuat, p.ngayxuat, p.iddmloaiphieuxuat, d.tendanhmuc, k.machinhanh, c.id, c.soluong, t.idthetaisan
  FROM phieuxuat p JOIN dm_khotaisan k ON k.id_dmkhots = p.id_khoxuat LEFT JOIN danhmucchung d ON d.id = p.iddmloaiphieuxuat
  LEFT JOIN phieuxuat_chitiet c ON c.id_phieuxuat = p.id_phieuxuat LEFT JOIN phieuxuat_taisan t ON t.idchitietphieuxuat = c.id
  WHERE p.tontai AND p.ngayxuat::date BETWEEN p_tu::date AND p_den::date AND (coalesce(p_cn, '') = '' OR k.machinhanh = p_cn);
END $$;

CREATE FUNCTION pr_bcnhapxuat(ngaybatdau timestamp, ngayketthuc timestamp)
  RETURNS TABLE(machinhanh varchar, tenchinhanh varchar, sl_phieunhap int, sl_phieuxuat int, tong_phieunx int, sl_thets_nhap int,
    sl_thets_xuat int, tong_thets_nx int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT x.machinhanh, c.stenchinhanh, count(DISTINCT x.id) FILTER (WHERE x.nhap)::int,
    count(DISTINCT x.id) FILTER (WHERE NOT x.nhap)::int, count(DISTINCT (x.nhap, x.id))::int,
    count(x.idthe) FILTER (WHERE x.nhap)::int, count(x.idthe) FILTER (WHERE NOT x.nhap)::int, count(x.idthe)::int
  FROM w_bc_phieu('', $1, $2) x JOIN dm_chinhanh c ON c.smachinhanh = x.machinhanh
  GROUP BY x.machinhanh, c.stenchinhanh, c.istt ORDER BY c.istt, x.machinhanh;
END $$;

-- Vouchers per type, receipts and issues side by side (one type of each per row).
CREATE FUNCTION pr_bcnhapxuat_phieuct(machinhanh text, ngaybatdau timestamp, ngayketthuc timestamp)
  RETURNS TABLE(loaiphieunhap varchar, sl_phieunhap int, loaiphieuxuat varchar, sl_phieuxuat int, tong_sl_phieunx int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY WITH x AS (SELECT DISTINCT p.nhap, p.id, p.idloai FROM w_bc_phieu($1, $2, $3) p),
  l AS (SELECT d.madanhmuc = 'LoaiPhieuNhap' AS nhap, d.tendanhmuc,
      (SELECT count(*)::int FROM x WHERE x.idloai = d.id AND x.nhap = (d.madanhmuc = 'LoaiPhieuNhap')) AS sl,
      row_number() OVER (PARTITION BY d.madanhmuc ORDER BY d.thutuhienthi, d.id) AS n
    FROM danhmucchung d WHERE d.madanhmuc IN ('LoaiPhieuNhap', 'LoaiPhieuXuat'))
  SELECT a.tendanhmuc, a.sl, b.tendanhmuc, b.sl, coalesce(a.sl, 0) + coalesce(b.sl, 0)
  FROM (SELECT * FROM l WHERE l.nhap) a FULL JOIN (SELECT * FROM l WHERE NOT l.nhap) b ON a.n = b.n ORDER BY coalesce(a.n, b.n);
END $$;

-- Cards on the vouchers (a line without cards shows once with its quantity).
CREATE FUNCTION w_bc_thets(p_nhap boolean, p_cn text, p_tu timestamp, p_den timestamp)
  RETURNS TABLE(tentaisan varchar, sothe_taisan varchar, somay varchar, kyhieu varchar, soluong double precision, sophieu varchar,
    tendanhmuc varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT coalesce(t.tentaisan, l.tentaisan), t.sothe_taisan, t.somay, coalesce(t.kyhieu, l.kyhieu),
    CASE WHEN x.idthe IS NULL THEN x.soluong ELSE 1 END, x.sophieu, x.tenloai
  FROM w_bc_phieu(p_cn, p_tu, p_den) x LEFT JOIN w_taisan() t ON t.id_taisan = x.idthe
  LEFT JOIN (SELECT c.id, w.tentaisan, w.kyhieu FROM phieunhap_chitiet c JOIN w_chungloai() w ON w.id_chungloaits = c.id_chungloaits WHERE p_nhap
    UNION ALL SELECT c.id, w.tentaisan, w.kyhieu FROM phieuxuat_chitiet c JOIN w_chungloai() w ON w.id_chungloaits = c.id_chungloaits
    WHERE NOT p_nhap) l ON l.id = x.id_chitiet
  WHERE x.nhap = p_nhap AND x.id_chitiet IS NOT NULL ORDER BY x.sophieu, 1, 2;
END $$;

CREATE FUNCTION pr_bcnhapxuat_thets_nhap(machinhanh text, ngaybatdau timestamp, ngayketthuc timestamp)
  RETURNS TABLE(tentaisan varchar, sothe_taisan varchar, somay varchar, kyhieu varchar, soluong double precision, sophieunhap varchar,
    tendanhmuc varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM w_bc_thets(true, $1, $2, $3); END $$;

CREATE FUNCTION pr_bcnhapxuat_thets_xuat(machinhanh text, ngaybatdau timestamp, ngayketthuc timestamp)
  RETURNS TABLE(tentaisan varchar, sothe_taisan varchar, somay varchar, kyhieu varchar, soluong double precision, sophieuxuat varchar,
    tendanhmuc varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM w_bc_thets(false, $1, $2, $3); END $$;

-- ===== Equipment usage per asset group and branch (frmBaoCao_SD_Tbi and its detail screens) =====
-- Plan demand (PACN): the item codes (mã hàng, 60_balance.sql) a branch runs at its positions in the period ask for asset
-- groups (a line of a kind counts for the kind's group); codes at one position run one after another, so a position needs
-- the most any of its codes asks for.
CREATE FUNCTION w_bc_mahang(p_tu timestamp, p_den timestamp)
  RETURNS TABLE(machinhanh varchar, id_vitri int, id_mahang int, tenmahang varchar, ngayvao timestamp, ngayra timestamp, id_nhomtaisan int,
    soluong int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT m.machinhanh, m.id_vitri, m.id_mahang, m.tenmahang, m.ngayvao, m.ngayra, coalesce(n.id_nhomts, c.id_nhomtaisan),
    ceil(sum(n.soluong))::int
  FROM cd_mahang m JOIN cd_mahang_nhomts n ON n.id_mahang = m.id_mahang LEFT JOIN dm_chungloaits c ON c.id_chungloaits = n.id_chungloaits
  WHERE m.tontai AND m.ngayvao::date <= p_den::date AND coalesce(m.ngayra::date, p_tu::date) >= p_tu::date
  GROUP BY m.id_mahang, coalesce(n.id_nhomts, c.id_nhomtaisan);
END $$;

CREATE FUNCTION w_bc_nhucau(p_tu timestamp, p_den timestamp) RETURNS TABLE(machinhanh varchar, id_nhomtaisan int, nhucau int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT x.machinhanh, x.id_nhomtaisan, sum(x.sl)::int FROM (SELECT m.machinhanh, m.id_vitri, m.id_nhomtaisan, max(m.soluong) sl
    FROM w_bc_mahang(p_tu, p_den) m GROUP BY 1, 2, 3) x GROUP BY 1, 2;
END $$;

-- Columns per branch the screen names: on hand (held), in use (on a position), plan demand, surplus (on hand - demand).
CREATE FUNCTION pr_baocaosudungthietbi_v5(machinhanh text, tungay timestamp, denngay timestamp) RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE c refcursor := 'bc_sd_tbi'; s text := ''; r record;
BEGIN
  FOR r IN SELECT * FROM (VALUES ('02', 'VĐ'), ('03', 'VT'), ('04', 'SC1'), ('05', 'SC2'), ('12', 'SC3'), ('11', 'SC4'), ('06', 'PB1'),
      ('14', 'PB2'), ('21', 'PB3'), ('27', 'PB4'), ('35', 'VN1'), ('38', 'VN2'), ('19', 'TNGF'), ('36', 'ĐH'), ('29', 'ĐT')) v(ma, ten) LOOP
    s := s || format(', sum(x.hc) FILTER (WHERE x.cn = %1$L)::int AS "HienCo_%1$s", sum(x.sd) FILTER (WHERE x.cn = %1$L)::int AS "DangSD_%1$s",'
      || ' sum(x.nc) FILTER (WHERE x.cn = %1$L)::int AS "NhuCauCN_%1$s", sum(x.hc - x.nc) FILTER (WHERE x.cn = %1$L)::int AS "SoLuongDu_%2$s"',
      r.ma, r.ten);
  END LOOP;
  OPEN c FOR EXECUTE 'SELECT x.id AS "ID_NhomTaiSan", n.tennhomts AS "TenNhomTS"' || s || ', sum(x.hc)::int AS "HienCo_Tong",'
    || ' sum(x.sd)::int AS "Dang_SD_Tong", sum(x.nc)::int AS "NhuCauCN_Tong", sum(x.hc - x.nc)::int AS "SoLuongDu_Tong" FROM ('
    || ' SELECT b.machinhanh_tt cn, b.id_nhomtaisan id, count(*) hc, count(*) FILTER (WHERE b.trenchuyen) sd, 0 nc FROM w_bc() b'
    || ' WHERE b.id_donvingoai_tt IS NULL GROUP BY 1, 2 UNION ALL SELECT d.machinhanh, d.id_nhomtaisan, 0, 0, d.nhucau FROM w_bc_nhucau($2, $3) d) x'
    || ' JOIN dm_nhomtaisan n ON n.id_nhomtaisan = x.id WHERE $1 = '''' OR x.cn = $1 GROUP BY x.id, n.tennhomts ORDER BY n.tennhomts'
    USING coalesce(machinhanh, ''), tungay, denngay;
  RETURN NEXT c;
END $$;

CREATE FUNCTION pr_taisan_baocaosudung_taisabhienco(idnhomts int, machinhanh text) RETURNS SETOF t_bc LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM w_bc(0, $1) b WHERE b.machinhanh_tt = $2 AND b.id_donvingoai_tt IS NULL; END $$;

CREATE FUNCTION pr_taisan_baocaosudung_taisandangsd(idnhomts int, machinhanh text) RETURNS SETOF t_bc LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM w_bc(0, $1) b WHERE b.machinhanh_tt = $2 AND b.id_donvingoai_tt IS NULL AND b.trenchuyen; END $$;

-- The item codes behind a group's demand at a branch, each with its position and the group's stock placed there.
CREATE FUNCTION pr_taisan_baocaosudung_nhucaupacn(machinhanh text, tungay timestamp, denngay timestamp, idnhomts int)
  RETURNS TABLE(tenmahang varchar, tenvitri varchar, ngayvao timestamp, ngayra timestamp, tennhomts varchar, nhucau int, hienco int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT m.tenmahang, v.tenvitri, m.ngayvao, m.ngayra, n.tennhomts, m.soluong,
    (SELECT count(*)::int FROM w_bc(0, m.id_nhomtaisan) b JOIN vitri_taisan t ON t.id_taisan = b.id_taisan WHERE t.id_vitri = m.id_vitri)
  FROM w_bc_mahang($2, $3) m LEFT JOIN vitri v ON v.id = m.id_vitri LEFT JOIN dm_nhomtaisan n ON n.id_nhomtaisan = m.id_nhomtaisan
  WHERE m.machinhanh = $1 AND m.id_nhomtaisan = $4 ORDER BY m.ngayvao, m.tenmahang;
END $$;

-- Per item code of a branch ('' = all) and group (0 = all): demand against the stock placed at its position.
CREATE FUNCTION pr_baocaosudung_thietbi_xemtheomahang(machinhanh text, idnhomts int, tungay timestamp, denngay timestamp)
  RETURNS TABLE(tenchinhanh varchar, tenmahang varchar, tenvitri varchar, ngayvao timestamp, ngayra timestamp, tennhomts varchar, nhucau int,
    hienco int, chenhlech int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.stenchinhanh, x.tenmahang, v.tenvitri, x.ngayvao, x.ngayra, n.tennhomts, x.soluong, x.hc, x.hc - x.soluong
  FROM (SELECT m.*, (SELECT count(*)::int FROM w_bc(0, m.id_nhomtaisan) b JOIN vitri_taisan t ON t.id_taisan = b.id_taisan
      WHERE t.id_vitri = m.id_vitri) hc FROM w_bc_mahang($3, $4) m) x
  LEFT JOIN dm_chinhanh c ON c.smachinhanh = x.machinhanh LEFT JOIN vitri v ON v.id = x.id_vitri
  LEFT JOIN dm_nhomtaisan n ON n.id_nhomtaisan = x.id_nhomtaisan
  WHERE (coalesce($1, '') = '' OR x.machinhanh = $1) AND (coalesce($2, 0) = 0 OR x.id_nhomtaisan = $2) ORDER BY c.istt, x.ngayvao, x.tenmahang;
END $$;

-- ===== Machines per worker (frmBaoCao_TyLeCongNhan_SuDungTB); '0' = all branches =====
-- A position is one worker's place: May2 / May3 / May4 count the positions with 2, 3 and 4 or more machines, so that
-- DiLam + May2 + 2 May3 + 3 May4 is the machine count. Positions whose group is named for samples, trial making,
-- training or support are counted apart, with the branch's stock.
CREATE FUNCTION pr_reports_thongkecongnhan_sudungthietbi(machinhanh text, ngay timestamp) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c1 refcursor := 'tk_congnhan'; c2 refcursor := 'tk_thongke';
BEGIN
  CREATE TEMP TABLE IF NOT EXISTS tmp_bc_vt (machinhanh varchar, tenchinhanh varchar, tenphongban varchar, nhom text, somay int) ON COMMIT DROP;
  DELETE FROM tmp_bc_vt;
  INSERT INTO tmp_bc_vt SELECT v.machinhanh, c.stenchinhanh, coalesce(p.tenbophan, v.tenvitri),
    CASE WHEN d.tendanhmuc ILIKE '%mẫu%' THEN 'MayMau' WHEN d.tendanhmuc ILIKE '%chế thử%' THEN 'KTC' WHEN d.tendanhmuc ILIKE '%học%' THEN 'HocHang'
      WHEN d.tendanhmuc ILIKE '%phụ trợ%' THEN 'PhuTro' END,
    (SELECT count(*)::int FROM vitri_taisan t JOIN taisan s ON s.id_taisan = t.id_taisan WHERE t.id_vitri = v.id AND s.tontai)
  FROM vitri v JOIN dm_chinhanh c ON c.smachinhanh = v.machinhanh LEFT JOIN dm_bophan p ON p.mabp = v.mabophan
  LEFT JOIN danhmucchung d ON d.id = v.iddmnhomvitri WHERE $1 = '0' OR v.machinhanh = $1;
  OPEN c1 FOR SELECT t.tenchinhanh AS tendonvi, t.tenphongban, count(*) FILTER (WHERE t.somay > 0)::int AS dilam,
    count(*) FILTER (WHERE t.somay = 2)::int AS may2, count(*) FILTER (WHERE t.somay = 3)::int AS may3,
    count(*) FILTER (WHERE t.somay >= 4)::int AS may4, sum(t.somay)::int AS tong, NULL::numeric AS tyle
  FROM tmp_bc_vt t WHERE t.nhom IS NULL GROUP BY t.machinhanh, t.tenchinhanh, t.tenphongban HAVING sum(t.somay) > 0 ORDER BY 1, 2;
  RETURN NEXT c1;
  OPEN c2 FOR SELECT coalesce(sum(t.somay) FILTER (WHERE t.nhom = 'MayMau'), 0)::int AS maymau,
    coalesce(sum(t.somay) FILTER (WHERE t.nhom = 'KTC'), 0)::int AS ktc, coalesce(sum(t.somay) FILTER (WHERE t.nhom = 'HocHang'), 0)::int AS hochang,
    coalesce(sum(t.somay) FILTER (WHERE t.nhom = 'PhuTro'), 0)::int AS phutro,
    (SELECT count(*)::int FROM w_bc() b WHERE b.id_donvingoai_tt IS NULL AND ($1 = '0' OR b.machinhanh_tt = $1)) AS hienco
  FROM tmp_bc_vt t;
  RETURN NEXT c2;
END $$;

-- ===== Usage time (age) with the green / red year limits (frmBaoCaoThoiGian_SD_Tbi and its detail) =====
CREATE FUNCTION pr_cauhinh_selectone(smacauhinh text) RETURNS TABLE(macauhinh varchar, tencauhinh varchar, giatri varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT c.macauhinh, c.mota, c.giatri FROM cauhinh c WHERE c.macauhinh = $1; END $$;

CREATE FUNCTION pr_cauhinh_update(smacauhinh text, stencauhinh text, sgiatri text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE cauhinh c SET mota = $2, giatri = $3 WHERE c.macauhinh = $1; END $$;

CREATE FUNCTION pr_dm_nhomtaisan_selectone(iid_nhomtaisan int) RETURNS SETOF dm_nhomtaisan LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM dm_nhomtaisan n WHERE n.id_nhomtaisan = $1; END $$;

-- Age band of a card: NhoHon < tunam years, TuDen tunam .. dennam, LonHon >= dennam, ChuaXacDinh without a year.
CREATE FUNCTION w_bc_tuoi(p_tuoi int, p_tu int, p_den int) RETURNS text LANGUAGE plpgsql IMMUTABLE AS $$
BEGIN
  RETURN CASE WHEN p_tuoi IS NULL THEN 'ChuaXacDinh' WHEN p_tuoi < p_tu THEN 'NhoHon' WHEN p_tuoi < p_den THEN 'TuDen' ELSE 'LonHon' END;
END $$;

CREATE FUNCTION pr_taisan_baocaothoigian_sd_tbi(idloaits int, tunam int, dennam int)
  RETURNS TABLE(machinhanh varchar, tenchinhanh varchar, tong_sl int, tbi_nhohon int, tbi_tuden int, tbi_lonhon int, chenhlech int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT b.machinhanh_ql, max(b.chinhanhql)::varchar, count(*)::int,
    count(*) FILTER (WHERE w_bc_tuoi(b.sonamsd, $2, $3) = 'NhoHon')::int, count(*) FILTER (WHERE w_bc_tuoi(b.sonamsd, $2, $3) = 'TuDen')::int,
    count(*) FILTER (WHERE w_bc_tuoi(b.sonamsd, $2, $3) = 'LonHon')::int, count(*) FILTER (WHERE b.sonamsd IS NULL)::int
  FROM w_bc($1, 0) b LEFT JOIN dm_chinhanh c ON c.smachinhanh = b.machinhanh_ql WHERE b.nguon IS NULL
  GROUP BY b.machinhanh_ql, c.istt ORDER BY c.istt, b.machinhanh_ql;
END $$;

CREATE FUNCTION pr_taisan_baocaothoigian_sd_tbi_theonhomts(idloaits int, tunam int, dennam int)
  RETURNS TABLE(id_nhomtaisan int, tennhomts varchar, tong_sl int, tbi_nhohon int, tbi_tuden int, tbi_lonhon int, chenhlech int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT b.id_nhomtaisan, b.tennhomts, count(*)::int,
    count(*) FILTER (WHERE w_bc_tuoi(b.sonamsd, $2, $3) = 'NhoHon')::int, count(*) FILTER (WHERE w_bc_tuoi(b.sonamsd, $2, $3) = 'TuDen')::int,
    count(*) FILTER (WHERE w_bc_tuoi(b.sonamsd, $2, $3) = 'LonHon')::int, count(*) FILTER (WHERE b.sonamsd IS NULL)::int
  FROM w_bc($1, 0) b WHERE b.nguon IS NULL GROUP BY b.id_nhomtaisan, b.tennhomts ORDER BY b.tennhomts;
END $$;

CREATE FUNCTION pr_taisan_baocaothoigian_sd_tbi_tongsl(machinhanh text, idloaits int, phanloai text, tunam int, dennam int)
  RETURNS SETOF t_bc LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM w_bc($2, 0) b WHERE b.nguon IS NULL AND b.machinhanh_ql = $1
    AND ($3 = 'Tong' OR w_bc_tuoi(b.sonamsd, $4, $5) = $3);
END $$;

CREATE FUNCTION pr_taisan_baocaothoigian_sd_tbi_nhohon(idloaits int, tunam int, dennam int, phanloai text, idnhomts int)
  RETURNS SETOF t_bc LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM w_bc($1, $5) b WHERE b.nguon IS NULL AND ($4 = 'Tong' OR w_bc_tuoi(b.sonamsd, $2, $3) = $4)
  ORDER BY b.chinhanhql, b.sothe_taisan;
END $$;

-- ===== Circulation in / out of a branch in a period (frmBaoCao_LuanChuyenThietBi, frmBCLuanChuyen_Xuat/_Nhap,
-- frmBaoCao_DanhSachThietBiLuanChuyen). Lending: issues "cho mượn nội bộ" (36) to a branch and "cho đơn vị ngoài mượn"
-- (230) to an outside unit; taking in: those issues seen from the receiving branch, and receipts of borrowed (42) and
-- rented (41) equipment. Each row is one card with its voucher; MaDoiTac is the other branch (or outside unit id). =====
CREATE FUNCTION w_bc_lc(p_tu timestamp, p_den timestamp)
  RETURNS TABLE(phanloai text, machinhanh varchar, madoitac varchar, tendoitac varchar, idthe int, sophieu varchar, ngay timestamp)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT CASE p.iddmloaiphieuxuat WHEN 36 THEN 'ChoMuonNoiBo' ELSE 'ChoMuonNgoai' END, k.machinhanh,
    coalesce(p.chinhanh_nhan, p.id_donvingoai::varchar), coalesce(cn.stenchinhanh, d.ten_donvingoai), t.idthetaisan, p.sophieuxuat, p.ngayxuat
  FROM phieuxuat p JOIN dm_khotaisan k ON k.id_dmkhots = p.id_khoxuat JOIN phieuxuat_chitiet c ON c.id_phieuxuat = p.id_phieuxuat
  JOIN phieuxuat_taisan t ON t.idchitietphieuxuat = c.id LEFT JOIN dm_chinhanh cn ON cn.smachinhanh = p.chinhanh_nhan
  LEFT JOIN dm_donvingoai d ON d.id_donvingoai = p.id_donvingoai
  WHERE p.tontai AND p.iddmloaiphieuxuat IN (36, 230) AND p.ngayxuat::date BETWEEN p_tu::date AND p_den::date
  UNION ALL
  SELECT 'MuonNoiBo', p.chinhanh_nhan, k.machinhanh, cn.stenchinhanh, t.idthetaisan, p.sophieuxuat, p.ngayxuat
  FROM phieuxuat p JOIN dm_khotaisan k ON k.id_dmkhots = p.id_khoxuat JOIN phieuxuat_chitiet c ON c.id_phieuxuat = p.id_phieuxuat
  JOIN phieuxuat_taisan t ON t.idchitietphieuxuat = c.id JOIN dm_chinhanh cn ON cn.smachinhanh = k.machinhanh
  WHERE p.tontai AND p.iddmloaiphieuxuat = 36 AND p.ngayxuat::date BETWEEN p_tu::date AND p_den::date
  UNION ALL
  SELECT CASE p.iddmloaiphieunhap WHEN 41 THEN 'ThueNgoai' ELSE 'MuonNgoai' END, k.machinhanh, s.id_donvingoai_ql::varchar, d.tendaydu,
    t.idthetaisan, p.sophieunhap, p.ngaynhap
  FROM phieunhap p JOIN dm_khotaisan k ON k.id_dmkhots = p.id_dmkhots JOIN phieunhap_chitiet c ON c.id_phieunhap = p.id_phieunhap
  JOIN phieunhap_taisan t ON t.idchitietphieunhap = c.id JOIN taisan s ON s.id_taisan = t.idthetaisan
  LEFT JOIN dm_nhacungcap d ON d.id_nhacc = s.id_donvingoai_ql
  WHERE p.tontai AND p.iddmloaiphieunhap IN (41, 42) AND p.ngaynhap::date BETWEEN p_tu::date AND p_den::date;
END $$;

CREATE TYPE t_bc_lc AS (sothe_taisan varchar, tentaisan varchar, kyhieu varchar, somay varchar, tennhomts varchar, namsudung int,
  machinhanh varchar, tenchinhanh varchar, ngayxuat timestamp, sophieuxuat varchar);
CREATE FUNCTION w_bc_lc(p_cn text, p_doitac text, p_loai int, p_nhom int, p_phanloai text, p_tu timestamp, p_den timestamp)
  RETURNS SETOF t_bc_lc LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT w.sothe_taisan, w.tentaisan, w.kyhieu, w.somay, w.tennhomts, w.namsudung, x.madoitac, x.tendoitac, x.ngay, x.sophieu
  FROM w_bc_lc(p_tu, p_den) x JOIN w_taisan() w ON w.id_taisan = x.idthe
  WHERE x.machinhanh = p_cn AND x.phanloai = p_phanloai AND (p_doitac IS NULL OR x.madoitac = p_doitac)
    AND (p_loai = 0 OR w.id_loaitaisan = p_loai) AND (coalesce(p_nhom, 0) = 0 OR w.id_nhomtaisan = p_nhom) ORDER BY x.ngay, w.sothe_taisan;
END $$;

CREATE FUNCTION pr_baocao_luanchuyenthietbi_xuatv4(idloaits int, idnhomts int, tungay timestamp, denngay timestamp)
  RETURNS TABLE(machinhanh varchar, tenchinhanh varchar, chomuonnoibo int, chomuonngoai int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.smachinhanh, c.stenchinhanh, count(*) FILTER (WHERE x.phanloai = 'ChoMuonNoiBo')::int,
    count(*) FILTER (WHERE x.phanloai = 'ChoMuonNgoai')::int
  FROM w_bc_lc($3, $4) x JOIN w_taisan() w ON w.id_taisan = x.idthe JOIN dm_chinhanh c ON c.smachinhanh = x.machinhanh
  WHERE x.phanloai LIKE 'Cho%' AND ($1 = 0 OR w.id_loaitaisan = $1) AND (coalesce($2, 0) = 0 OR w.id_nhomtaisan = $2)
  GROUP BY c.smachinhanh, c.stenchinhanh, c.istt ORDER BY c.istt, c.smachinhanh;
END $$;

CREATE FUNCTION pr_baocao_luanchuyenthietbi_nhapv4(idloaits int, idnhomts int, tungay timestamp, denngay timestamp)
  RETURNS TABLE(machinhanh varchar, tenchinhanh varchar, muonnoibo int, muonngoai int, thuengoai int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.smachinhanh, c.stenchinhanh, count(*) FILTER (WHERE x.phanloai = 'MuonNoiBo')::int,
    count(*) FILTER (WHERE x.phanloai = 'MuonNgoai')::int, count(*) FILTER (WHERE x.phanloai = 'ThueNgoai')::int
  FROM w_bc_lc($3, $4) x JOIN w_taisan() w ON w.id_taisan = x.idthe JOIN dm_chinhanh c ON c.smachinhanh = x.machinhanh
  WHERE x.phanloai NOT LIKE 'Cho%' AND ($1 = 0 OR w.id_loaitaisan = $1) AND (coalesce($2, 0) = 0 OR w.id_nhomtaisan = $2)
  GROUP BY c.smachinhanh, c.stenchinhanh, c.istt ORDER BY c.istt, c.smachinhanh;
END $$;

-- The other branches / units of one branch and kind, with the cards that went between them.
CREATE TYPE t_bc_doitac AS (machinhanh varchar, tenchinhanh varchar, soluongchomuon int);
CREATE FUNCTION spbaocao_luanchuyencacchinhanh_v4(machinhanh text, idloaits int, idnhomts int, phanloai text, tungay timestamp,
  denngay timestamp) RETURNS SETOF t_bc_doitac LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT x.machinhanh, max(x.tenchinhanh)::varchar, count(*)::int FROM w_bc_lc($1, NULL, $2, $3, $4, $5, $6) x
  GROUP BY x.machinhanh ORDER BY 2;
END $$;

CREATE FUNCTION pr_baocao_luanchuyencacchinhanhnhap_v4(machinhanh text, idloaits int, idnhomts int, phanloai text, tungay timestamp,
  denngay timestamp) RETURNS SETOF t_bc_doitac LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM spbaocao_luanchuyencacchinhanh_v4($1, $2, $3, $4, $5, $6); END $$;

CREATE FUNCTION spthietbichomuon_v3(machinhanh_chomuon text, machinhanh_muon text, idloaits int, idnhomts int, phanloai text,
  tungay timestamp, denngay timestamp) RETURNS SETOF t_bc_lc LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM w_bc_lc($1, $2, $3, $4, $5, $6, $7); END $$;

CREATE FUNCTION pr_baocaoluanchuyen_chodvnmuon_v2(machinhanh_chomuon text, idloaits int, idnhomts int, tungay timestamp, denngay timestamp)
  RETURNS SETOF t_bc_lc LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM w_bc_lc($1, NULL, $2, $3, 'ChoMuonNgoai', $4, $5); END $$;

CREATE FUNCTION pr_baocaoluanchuyen_muondvn_v2(machinhanh_chomuon text, idloaits int, idnhomts int, tungay timestamp, denngay timestamp)
  RETURNS SETOF t_bc_lc LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM w_bc_lc($1, NULL, $2, $3, 'MuonNgoai', $4, $5); END $$;

CREATE FUNCTION pr_baocaoluanchuyen_thuedvn_v2(machinhanh_chomuon text, idloaits int, idnhomts int, tungay timestamp, denngay timestamp)
  RETURNS SETOF t_bc_lc LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM w_bc_lc($1, NULL, $2, $3, 'ThueNgoai', $4, $5); END $$;

-- Now: own cards held by other branches, and other branches' cards held here.
CREATE FUNCTION pr_baocaoluanchuyen_chomuon_v2(machinhanh text, idloaits int, idnhomts int) RETURNS SETOF t_bc LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM pr_baocao_soluongthietbi_chitiet_theochinhanh_v3($1, $2, $3, 'XuatChoMuonNoiBo'); END $$;

CREATE FUNCTION pr_baocaoluanchuyen_muon_v2(machinhanh text, idloaits int, idnhomts int) RETURNS SETOF t_bc LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM pr_baocao_soluongthietbi_chitiet_theochinhanh_v3($1, $2, $3, 'MuonNoiBo'); END $$;

-- Cards of branch machinhanh_chomuon now held by machinhanh_muon.
CREATE FUNCTION spthietbichomuon(machinhanh_chomuon text, machinhanh_muon text) RETURNS SETOF t_bc LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT * FROM w_bc(0, 0) b WHERE b.machinhanh_ql = $1 AND b.machinhanh_tt = $2 AND b.nguon IS NULL AND b.id_donvingoai_tt IS NULL;
END $$;

-- Cards moved to another managing branch: issues "chuyển đơn vị quản lý" (281) from one branch to the other.
CREATE FUNCTION pr_thietbidieuchuyen_donvi_ql(machinhanh_gui text, machinhanh_nhan text) RETURNS SETOF t_bc_lc LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT w.sothe_taisan, w.tentaisan, w.kyhieu, w.somay, w.tennhomts, w.namsudung, p.chinhanh_nhan, c.stenchinhanh, p.ngayxuat,
    p.sophieuxuat
  FROM phieuxuat p JOIN dm_khotaisan k ON k.id_dmkhots = p.id_khoxuat JOIN phieuxuat_chitiet x ON x.id_phieuxuat = p.id_phieuxuat
  JOIN phieuxuat_taisan t ON t.idchitietphieuxuat = x.id JOIN w_taisan() w ON w.id_taisan = t.idthetaisan
  LEFT JOIN dm_chinhanh c ON c.smachinhanh = p.chinhanh_nhan
  WHERE p.tontai AND p.iddmloaiphieuxuat = 281 AND k.machinhanh = $1 AND p.chinhanh_nhan = $2 ORDER BY p.ngayxuat, w.sothe_taisan;
END $$;

-- ===== Results of the balancing transfers (frmBCKetQua_DieuChuyen_CD and its two detail screens): what a branch sent
-- to other branches (issues 36 and 281) and what it received from them (receipts 44 and 282) in a period. =====
CREATE FUNCTION w_bc_dc(p_tu timestamp, p_den timestamp)
  RETURNS TABLE(giam boolean, id int, machinhanh varchar, doitac varchar, sophieu varchar, ngay timestamp, idloai int, id_loaitaisan int,
    noidung varchar, soluong int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT true, p.id_phieuxuat, k.machinhanh, p.chinhanh_nhan, p.sophieuxuat, p.ngayxuat, p.iddmloaiphieuxuat, NULL::int, p.lydo,
    (SELECT count(*)::int FROM phieuxuat_chitiet c JOIN phieuxuat_taisan t ON t.idchitietphieuxuat = c.id WHERE c.id_phieuxuat = p.id_phieuxuat)
  FROM phieuxuat p JOIN dm_khotaisan k ON k.id_dmkhots = p.id_khoxuat
  WHERE p.tontai AND p.iddmloaiphieuxuat IN (36, 281) AND p.ngayxuat::date BETWEEN p_tu::date AND p_den::date
  UNION ALL
  SELECT false, p.id_phieunhap, k.machinhanh, g.machinhanh, p.sophieunhap, p.ngaynhap, p.iddmloaiphieunhap, p.idloaitaisan, p.noidung,
    (SELECT count(*)::int FROM phieunhap_chitiet c JOIN phieunhap_taisan t ON t.idchitietphieunhap = c.id WHERE c.id_phieunhap = p.id_phieunhap)
  FROM phieunhap p JOIN dm_khotaisan k ON k.id_dmkhots = p.id_dmkhots LEFT JOIN phieuxuat x ON x.id_phieuxuat = p.id_phieuxuat
  LEFT JOIN dm_khotaisan g ON g.id_dmkhots = x.id_khoxuat
  WHERE p.tontai AND p.iddmloaiphieunhap IN (44, 282) AND p.ngaynhap::date BETWEEN p_tu::date AND p_den::date;
END $$;

CREATE FUNCTION pr_baocao_kq_dieuchuyen_candoi(lancandoi int, tungay timestamp, denngay timestamp)
  RETURNS TABLE(machinhanh varchar, tenchinhanh varchar, sophieu_giam int, sl_giam int, sophieu_tang int, sl_tang int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.smachinhanh, c.stenchinhanh, count(*) FILTER (WHERE x.giam)::int, coalesce(sum(x.soluong) FILTER (WHERE x.giam), 0)::int,
    count(*) FILTER (WHERE NOT x.giam)::int, coalesce(sum(x.soluong) FILTER (WHERE NOT x.giam), 0)::int
  FROM w_bc_dc($2, $3) x JOIN dm_chinhanh c ON c.smachinhanh = x.machinhanh
  GROUP BY c.smachinhanh, c.stenchinhanh, c.istt ORDER BY c.istt, c.smachinhanh;
END $$;

CREATE FUNCTION pr_baocao_kq_dieuchuyen_candoi_chitiet(tungay timestamp, denngay timestamp, machinhanh text)
  RETURNS TABLE(id_phieuxuat int, sophieuxuat varchar, ngayxuat timestamp, loaiphieu varchar, tenchinhanhnhan varchar, lydo varchar, soluong int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT x.id, x.sophieu, x.ngay, d.tendanhmuc, c.stenchinhanh, x.noidung, x.soluong FROM w_bc_dc($1, $2) x
  LEFT JOIN danhmucchung d ON d.id = x.idloai LEFT JOIN dm_chinhanh c ON c.smachinhanh = x.doitac
  WHERE x.giam AND x.machinhanh = $3 ORDER BY x.ngay, x.id;
END $$;

CREATE FUNCTION pr_baocao_kq_dieuchuyen_candoikhtang(tungay timestamp, denngay timestamp, machinhanh text)
  RETURNS TABLE(id_phieunhap int, sophieunhap varchar, ngaynhap timestamp, iddmloaiphieunhap int, loaiphieu varchar, id_loaitaisan int,
    tenchinhanhgui varchar, noidung varchar, soluong int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT x.id, x.sophieu, x.ngay, x.idloai, d.tendanhmuc, x.id_loaitaisan, c.stenchinhanh, x.noidung, x.soluong
  FROM w_bc_dc($1, $2) x LEFT JOIN danhmucchung d ON d.id = x.idloai LEFT JOIN dm_chinhanh c ON c.smachinhanh = x.doitac
  WHERE NOT x.giam AND x.machinhanh = $3 ORDER BY x.ngay, x.id;
END $$;

-- Lines of a rental receipt (type 41) with their supplier and return date.
CREATE FUNCTION pr_kho_phieunhapthue_chitiet(iid_phieunhap int)
  RETURNS TABLE(id int, id_chungloaits int, tentaisan varchar, kyhieu varchar, tennhomts varchar, donvitinh varchar, soluong double precision,
    sothe int, tendaydu varchar, ngayychoantra timestamp, ghichu varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT c.id, c.id_chungloaits, w.tentaisan, w.kyhieu, w.tennhomts, w.donvitinh, c.soluong,
    (SELECT count(*)::int FROM phieunhap_taisan t WHERE t.idchitietphieunhap = c.id), n.tendaydu, c.ngayychoantra, c.ghichu
  FROM phieunhap_chitiet c LEFT JOIN w_chungloai() w ON w.id_chungloaits = c.id_chungloaits LEFT JOIN dm_nhacungcap n ON n.id_nhacc = c.id_nhacc
  WHERE c.id_phieunhap = $1 ORDER BY c.id;
END $$;

-- ===== Legacy usage and rental summaries (frmBC_ThietBi, frmBaoCao_DanhSach_TB_SuDung, frmBaoCao_ThueMuonThietBi) =====
-- Held cards by place (other = in a warehouse) and by condition name (bảo dưỡng, sửa, hỏng, dự phòng, else normal).
CREATE FUNCTION w_bc_sd(p_cn text, p_loai int)
  RETURNS TABLE(ma varchar, ten varchar, id_nhomtaisan int, tennhomts varchar, sl_quanly int, sl_khac int, sl_thucdung int, sl_dangdieuchuyen int,
    sl_dathanhly int, sl_mat int, sl_binhthuong int, sl_dangbaoduong int, sl_dangsuachua int, sl_hong int, sl_duphong int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT b.machinhanh_tt, max(b.tenchinhanh)::varchar, CASE WHEN p_cn IS NULL THEN NULL ELSE b.id_nhomtaisan END,
    CASE WHEN p_cn IS NULL THEN NULL ELSE b.tennhomts END, count(*)::int,
    count(*) FILTER (WHERE NOT b.trenchuyen AND b.id_kho_quanly IS NOT NULL)::int, count(*) FILTER (WHERE b.trenchuyen)::int,
    count(*) FILTER (WHERE NOT b.trenchuyen AND b.id_kho_quanly IS NULL)::int, count(*) FILTER (WHERE b.sudung = 'ThanhLy')::int,
    count(*) FILTER (WHERE b.sudung = 'Mat')::int,
    count(*) FILTER (WHERE coalesce(b.tentinhtrang, '') NOT ILIKE ALL (ARRAY['%bảo dưỡng%', '%sửa%', '%hỏng%', '%dự phòng%']))::int,
    count(*) FILTER (WHERE b.tentinhtrang ILIKE '%bảo dưỡng%')::int, count(*) FILTER (WHERE b.tentinhtrang ILIKE '%sửa%')::int,
    count(*) FILTER (WHERE b.tentinhtrang ILIKE '%hỏng%')::int, count(*) FILTER (WHERE b.tentinhtrang ILIKE '%dự phòng%')::int
  FROM w_bc(p_loai, 0) b WHERE b.id_donvingoai_tt IS NULL AND (p_cn IS NULL OR b.machinhanh_tt = p_cn)
  GROUP BY 1, 3, 4;
END $$;

CREATE FUNCTION spbaocao_soluongthietbi_sd()
  RETURNS TABLE(machinhanh varchar, tenchinhanh varchar, sl_quanly int, sl_khac int, sl_thucdung int, sl_dangdieuchuyen int, sl_dathanhly int,
    sl_mat int, sl_binhthuong int, sl_dangbaoduong int, sl_dangsuachua int, sl_hong int, sl_duphong int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT x.ma, x.ten, x.sl_quanly, x.sl_khac, x.sl_thucdung, x.sl_dangdieuchuyen, x.sl_dathanhly, x.sl_mat, x.sl_binhthuong,
    x.sl_dangbaoduong, x.sl_dangsuachua, x.sl_hong, x.sl_duphong
  FROM w_bc_sd(NULL, 0) x LEFT JOIN dm_chinhanh c ON c.smachinhanh = x.ma ORDER BY c.istt, x.ma;
END $$;

CREATE FUNCTION spbaocao_soluongthietbitheonhom(machinhanh text, idloaits int)
  RETURNS TABLE(id_nhomtaisan int, tennhomts varchar, sl_quanly int, sl_khac int, sl_thucdung int, sl_dangdieuchuyen int, sl_dathanhly int,
    sl_mat int, sl_binhthuong int, sl_dangbaoduong int, sl_dangsuachua int, sl_hong int, sl_duphong int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT x.id_nhomtaisan, x.tennhomts, x.sl_quanly, x.sl_khac, x.sl_thucdung, x.sl_dangdieuchuyen, x.sl_dathanhly, x.sl_mat,
    x.sl_binhthuong, x.sl_dangbaoduong, x.sl_dangsuachua, x.sl_hong, x.sl_duphong FROM w_bc_sd($1, $2) x ORDER BY x.tennhomts;
END $$;

CREATE FUNCTION spbaocao_thuemuonthietbi() RETURNS TABLE(machinhanh varchar, tenchinhanh varchar, sl_thue int, sl_muon int, tong int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT b.machinhanh_tt, max(b.tenchinhanh)::varchar, count(*) FILTER (WHERE b.nguon = 'Thue')::int,
    count(*) FILTER (WHERE b.nguon = 'Muon')::int, count(*)::int
  FROM w_bc() b LEFT JOIN dm_chinhanh c ON c.smachinhanh = b.machinhanh_tt WHERE b.nguon IS NOT NULL
  GROUP BY b.machinhanh_tt, c.istt ORDER BY c.istt, b.machinhanh_tt;
END $$;

CREATE FUNCTION spbaocao_thuemuonthietbi_theonhacungcap() RETURNS TABLE(id_donvingoai int, ten_donvingoai varchar, sl_thue int, sl_muon int, tong int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT b.id_donvingoai_ql, max(b.ten_donvingoai)::varchar, count(*) FILTER (WHERE b.nguon = 'Thue')::int,
    count(*) FILTER (WHERE b.nguon = 'Muon')::int, count(*)::int
  FROM w_bc() b WHERE b.nguon IS NOT NULL GROUP BY b.id_donvingoai_ql ORDER BY 2;
END $$;

CREATE FUNCTION spbaocao_thuethietbi_chinhanh(machinhanh text) RETURNS SETOF t_bc LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM w_bc(0, 0) b WHERE b.machinhanh_tt = $1 AND b.nguon = 'Thue'; END $$;

CREATE FUNCTION spbaocao_muonthietbi_chinhanh(machinhanh text) RETURNS SETOF t_bc LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM w_bc(0, 0) b WHERE b.machinhanh_tt = $1 AND b.nguon = 'Muon'; END $$;

-- Machine types (dm_nhommaycn: the card's own, else its asset group's, as in 60_balance.sql) per branch: on hand, plan demand (the item
-- codes' machine groups, as in the usage report), on positions; with the lists behind them. Seven result sets.
CREATE FUNCTION pr_report_thietbi_tonghopthietbi_new_0208(datungay timestamp, dadenngay timestamp) RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE c0 refcursor := 'tb0'; c1 refcursor := 'tb1'; c2 refcursor := 'tb2'; c3 refcursor := 'tb3'; c4 refcursor := 'tb4';
  c5 refcursor := 'tb5'; c6 refcursor := 'tb6';
BEGIN
  CREATE TEMP TABLE IF NOT EXISTS tmp_bc_tb ON COMMIT DROP AS SELECT * FROM w_bc() WITH NO DATA;
  DELETE FROM tmp_bc_tb;
  INSERT INTO tmp_bc_tb SELECT * FROM w_bc() b WHERE b.id_loaimay IS NOT NULL AND b.id_donvingoai_tt IS NULL;
  OPEN c0 FOR SELECT m.id_nhommay AS id_loaimay, m.tennhommay AS tenloaimay FROM dm_nhommaycn m ORDER BY m.stt, m.tennhommay;
  RETURN NEXT c0;
  OPEN c1 FOR SELECT t.machinhanh_tt AS machinhanh, t.id_loaimay, t.sothe_taisan, t.tentaisan, t.kyhieu, t.somay, t.tennhomts, t.tenchinhanh
    FROM tmp_bc_tb t ORDER BY t.machinhanh_tt, t.sothe_taisan;
  RETURN NEXT c1;
  OPEN c2 FOR SELECT t.machinhanh_tt AS machinhanh, t.id_loaimay, count(*)::int AS hienco FROM tmp_bc_tb t GROUP BY 1, 2;
  RETURN NEXT c2;
  CREATE TEMP TABLE IF NOT EXISTS tmp_bc_nc (machinhanh varchar, id_loaimay int, id_vitri int, tenmahang varchar, soluong int) ON COMMIT DROP;
  DELETE FROM tmp_bc_nc;
  INSERT INTO tmp_bc_nc SELECT m.machinhanh, n.id_nhommay, m.id_vitri, m.tenmahang, ceil(sum(n.soluong))::int
  FROM cd_mahang m JOIN cd_mahang_nhommaycn n ON n.id_mahang = m.id_mahang
  WHERE m.tontai AND m.ngayvao::date <= $2::date AND coalesce(m.ngayra::date, $1::date) >= $1::date GROUP BY m.id_mahang, n.id_nhommay;
  OPEN c3 FOR SELECT x.machinhanh, x.id_loaimay, sum(x.sl)::int AS nhucau FROM (SELECT t.machinhanh, t.id_loaimay, t.id_vitri, max(t.soluong) sl
    FROM tmp_bc_nc t GROUP BY 1, 2, 3) x GROUP BY 1, 2;
  RETURN NEXT c3;
  OPEN c4 FOR SELECT t.machinhanh_tt AS machinhanh, t.id_loaimay, count(*)::int AS thucdung FROM tmp_bc_tb t WHERE t.trenchuyen GROUP BY 1, 2;
  RETURN NEXT c4;
  OPEN c5 FOR SELECT t.machinhanh_tt AS machinhanh, t.id_loaimay, t.sothe_taisan, t.tentaisan, t.kyhieu, t.somay, t.tennhomts,
      b.tenbophan AS tenphongban, v.tenvitri
    FROM tmp_bc_tb t JOIN vitri_taisan vt ON vt.id_taisan = t.id_taisan JOIN vitri v ON v.id = vt.id_vitri LEFT JOIN dm_bophan b ON b.mabp = v.mabophan
    ORDER BY t.machinhanh_tt, t.sothe_taisan;
  RETURN NEXT c5;
  OPEN c6 FOR SELECT t.machinhanh, t.id_loaimay, t.tenmahang, b.tenbophan AS tenphongban, v.tenvitri, t.soluong FROM tmp_bc_nc t
    LEFT JOIN vitri v ON v.id = t.id_vitri LEFT JOIN dm_bophan b ON b.mabp = v.mabophan ORDER BY 1, 3;
  RETURN NEXT c6;
END $$;

-- ===== Assets marked in the branches' disposal proposals of a round (frmBaoCao_DeNghiThanhLy, rptBienBan_ThanhLy) =====
-- loaidenghi 1 dispose, 2 keep, 3 transfer; machinhanh '' = all branches; idloaits 0 = all types.
CREATE FUNCTION w_bc_dntl(p_lan int, p_loai int)
  RETURNS TABLE(machinhanh varchar, idloaidenghi int, id_taisan int, sothe_taisan varchar, tentaisan varchar, kyhieu varchar, somay varchar,
    tennhomts varchar, namsudung int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT d.machinhanh, t.idloaidenghi, w.id_taisan, w.sothe_taisan, w.tentaisan, w.kyhieu, w.somay, w.tennhomts, w.namsudung
  FROM tl_chinhanhdntl d JOIN tl_taisandenghi t ON t.iddenghicn = d.id JOIN w_taisan() w ON w.id_taisan = t.idtaisan
  WHERE d.idlandenghi = p_lan AND (p_loai = 0 OR w.id_loaitaisan = p_loai);
END $$;

CREATE FUNCTION spbc_taisandenghithanhly_v3(machinhanh text, loaidenghi int, landenghi int, idloaits int)
  RETURNS TABLE(sothe_taisan varchar, tentaisan varchar, kyhieu varchar, somay varchar, tennhomts varchar, namsudung int, tenchinhanh varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT x.sothe_taisan, x.tentaisan, x.kyhieu, x.somay, x.tennhomts, x.namsudung, c.stenchinhanh
  FROM w_bc_dntl($3, $4) x LEFT JOIN dm_chinhanh c ON c.smachinhanh = x.machinhanh
  WHERE x.idloaidenghi = $2 AND (coalesce($1, '') = '' OR x.machinhanh = $1) ORDER BY c.istt, x.tennhomts, x.sothe_taisan;
END $$;

CREATE FUNCTION spbc_soluongtaisan_dntl_v4(landenghi int, idloaits int)
  RETURNS TABLE(machinhanh varchar, tenchinhanh varchar, sl_thanhly int, sl_giulai int, sl_dieuchuyen int, tong int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT x.machinhanh, c.stenchinhanh, count(*) FILTER (WHERE x.idloaidenghi = 1)::int,
    count(*) FILTER (WHERE x.idloaidenghi = 2)::int, count(*) FILTER (WHERE x.idloaidenghi = 3)::int, count(*)::int
  FROM w_bc_dntl($1, $2) x LEFT JOIN dm_chinhanh c ON c.smachinhanh = x.machinhanh
  GROUP BY x.machinhanh, c.stenchinhanh, c.istt ORDER BY c.istt, x.machinhanh;
END $$;

-- ===== Positions (frmBaoCaoViTri): cards of a type held per branch, placed on a position or not =====
CREATE FUNCTION pr_baocaovitri(idloaits int)
  RETURNS TABLE(machinhanh varchar, tenchinhanh varchar, sl_taisan int, sl_daquet int, sl_chuaquet int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT b.machinhanh_tt, max(b.tenchinhanh)::varchar, count(*)::int, count(*) FILTER (WHERE b.trenchuyen)::int,
    count(*) FILTER (WHERE NOT b.trenchuyen)::int
  FROM w_bc($1, 0) b LEFT JOIN dm_chinhanh c ON c.smachinhanh = b.machinhanh_tt WHERE b.id_donvingoai_tt IS NULL
  GROUP BY b.machinhanh_tt, c.istt ORDER BY c.istt, b.machinhanh_tt;
END $$;

CREATE FUNCTION pr_baocaovitri_danhsachmmtbchuaquet(machinhanh text, idloaits int) RETURNS SETOF t_bc LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN QUERY SELECT * FROM w_bc($2, 0) b WHERE b.machinhanh_tt = $1 AND b.id_donvingoai_tt IS NULL AND NOT b.trenchuyen; END $$;

-- ===== M&E ranking of the branches (frmBaoCao_XepHangCoDien): machines held per M&E staff member and the share of them
-- broken or poor; rank 1 = fewest broken, then most machines per person. Branch '' = all. =====
CREATE TYPE t_bc_xephang AS (machinhanh varchar, tenchinhanh varchar, sl_nhansu int, sl_thietbi int, sl_hong int, tyle_thietbi numeric,
  tyle_hong numeric, xephang int);
CREATE FUNCTION pr_xephangcodien(machinhanh text, tungay timestamp, denngay timestamp) RETURNS SETOF t_bc_xephang LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT x.ma, x.ten, x.ns, x.tb, x.hong, round(x.tb::numeric / NULLIF(x.ns, 0), 2), round(100.0 * x.hong / NULLIF(x.tb, 0), 2),
    rank() OVER (ORDER BY x.hong::numeric / NULLIF(x.tb, 0) NULLS LAST, x.tb::numeric / NULLIF(x.ns, 0) DESC NULLS LAST)::int
  FROM (SELECT c.smachinhanh AS ma, c.stenchinhanh AS ten, c.istt,
      (SELECT count(*)::int FROM dm_nhansucodien n WHERE n.machinhanh = c.smachinhanh AND n.ishoatdong) AS ns,
      (SELECT count(*)::int FROM w_bc() b WHERE b.machinhanh_tt = c.smachinhanh AND b.id_donvingoai_tt IS NULL) AS tb,
      (SELECT count(*)::int FROM w_bc() b WHERE b.machinhanh_tt = c.smachinhanh AND b.id_donvingoai_tt IS NULL AND b.chatluong <> 'Tot') AS hong
    FROM dm_chinhanh c WHERE c.btinhtrangtontai AND (coalesce($1, '') = '' OR c.smachinhanh = $1)) x
  WHERE x.ns > 0 OR x.tb > 0 ORDER BY 8, x.istt;
END $$;

-- ===== Transfer follow-up (frmTheoDoiDieuChuyen): internal loans a branch received in a year and the loans / rentals it
-- took from outside units, with the cards still held =====
CREATE FUNCTION pr_theodoidieuchuyennoibo(machinhanhsd text, nam int)
  RETURNS TABLE(id_phieuxuat int, sophieuxuat varchar, ngayxuat timestamp, chinhanhchomuon varchar, ngayychoantra timestamp, soluong int,
    soluongdangmuon int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT p.id_phieuxuat, p.sophieuxuat, p.ngayxuat, c.stenchinhanh, p.ngayychoantra, count(t.idthetaisan)::int,
    count(*) FILTER (WHERE s.tontai AND s.machinhanh_tt = $1 AND s.machinhanh_ql <> $1)::int
  FROM phieuxuat p JOIN dm_khotaisan k ON k.id_dmkhots = p.id_khoxuat LEFT JOIN dm_chinhanh c ON c.smachinhanh = k.machinhanh
  JOIN phieuxuat_chitiet x ON x.id_phieuxuat = p.id_phieuxuat JOIN phieuxuat_taisan t ON t.idchitietphieuxuat = x.id
  JOIN taisan s ON s.id_taisan = t.idthetaisan
  WHERE p.tontai AND p.iddmloaiphieuxuat = 36 AND p.chinhanh_nhan = $1 AND extract(year FROM p.ngayxuat) = $2
  GROUP BY p.id_phieuxuat, c.stenchinhanh ORDER BY p.ngayxuat, p.id_phieuxuat;
END $$;

CREATE FUNCTION pr_theodoidieuchuyennoibo_chitiet(idphieuxuat int)
  RETURNS TABLE(sothe_taisan varchar, tentaisan varchar, kyhieu varchar, somay varchar, tennhomts varchar, tenchinhanh varchar, dangmuon boolean)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT w.sothe_taisan, w.tentaisan, w.kyhieu, w.somay, w.tennhomts, coalesce(w.tenchinhanhsd, w.tenchinhanh),
    w.tontai AND w.machinhanh_tt = p.chinhanh_nhan AND w.machinhanh_ql <> p.chinhanh_nhan
  FROM phieuxuat p JOIN phieuxuat_chitiet x ON x.id_phieuxuat = p.id_phieuxuat JOIN phieuxuat_taisan t ON t.idchitietphieuxuat = x.id
  JOIN w_taisan() w ON w.id_taisan = t.idthetaisan WHERE p.id_phieuxuat = $1 ORDER BY w.sothe_taisan;
END $$;

CREATE FUNCTION pr_theodoidieuchuyenmuonngoai(machinhanh text, nam int)
  RETURNS TABLE(id_phieunhap int, sophieunhap varchar, ngaynhap timestamp, loaiphieu varchar, ten_donvingoai varchar, ngayychoantra timestamp,
    soluong int, soluongdangmuon int) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT p.id_phieunhap, p.sophieunhap, p.ngaynhap, d.tendanhmuc, max(n.tendaydu)::varchar, max(c.ngayychoantra),
    count(t.idthetaisan)::int, count(*) FILTER (WHERE s.tontai AND s.id_donvingoai_ql IS NOT NULL)::int
  FROM phieunhap p JOIN dm_khotaisan k ON k.id_dmkhots = p.id_dmkhots LEFT JOIN danhmucchung d ON d.id = p.iddmloaiphieunhap
  JOIN phieunhap_chitiet c ON c.id_phieunhap = p.id_phieunhap JOIN phieunhap_taisan t ON t.idchitietphieunhap = c.id
  JOIN taisan s ON s.id_taisan = t.idthetaisan LEFT JOIN dm_nhacungcap n ON n.id_nhacc = s.id_donvingoai_ql
  WHERE p.tontai AND p.iddmloaiphieunhap IN (41, 42) AND k.machinhanh = $1 AND extract(year FROM p.ngaynhap) = $2
  GROUP BY p.id_phieunhap, d.tendanhmuc ORDER BY p.ngaynhap, p.id_phieunhap;
END $$;

CREATE FUNCTION pr_theodoidieuchuyenmuonngoai_chitiet(idphieunhap int)
  RETURNS TABLE(sothe_taisan varchar, tentaisan varchar, kyhieu varchar, somay varchar, tennhomts varchar, tenchinhanh varchar, dangmuon boolean)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT w.sothe_taisan, w.tentaisan, w.kyhieu, w.somay, w.tennhomts, coalesce(w.tenchinhanhsd, w.tenchinhanh),
    w.tontai AND w.id_donvingoai_ql IS NOT NULL
  FROM phieunhap_chitiet c JOIN phieunhap_taisan t ON t.idchitietphieunhap = c.id JOIN w_taisan() w ON w.id_taisan = t.idthetaisan
  WHERE c.id_phieunhap = $1 ORDER BY w.sothe_taisan;
END $$;
