-- Approvals (SyneRel.PheDuyet, clsPheDuyet / clsPD_ThietLap / clsPD_QuyenDuyet / clsPD_Duyet):
-- approval steps set up per document table and branch (an empty branch applies to every branch),
-- the users allowed to approve each step, and one approval record per step of each submitted document.

CREATE TABLE pd_bangthongtin (
  bangthongtin varchar(50) PRIMARY KEY,
  tenbangthongtin varchar(100) NOT NULL
);

CREATE TABLE pd_thietlap (
  id serial PRIMARY KEY,
  bangthongtin varchar(50) NOT NULL,
  machinhanh varchar(10) NOT NULL DEFAULT '',
  id_kho int NOT NULL DEFAULT 0,
  id_loaiphieuxuat int NOT NULL DEFAULT 0,
  id_loaiphieunhap int NOT NULL DEFAULT 0,
  thutuduyet int NOT NULL,
  chucvu varchar(50),
  id_loaitotrinh int NOT NULL DEFAULT 0
);

CREATE TABLE pd_quyenduyet (
  id serial PRIMARY KEY,
  id_thietlap int NOT NULL REFERENCES pd_thietlap(id) ON DELETE CASCADE,
  manhanvien varchar(50) NOT NULL
);

CREATE TABLE pd_duyet (
  id serial PRIMARY KEY,
  tenbangthongtin varchar(50) NOT NULL,
  id_thongtin varchar(50) NOT NULL,
  id_thietlap int,
  id_loaiphieuxuat int,
  id_loaiphieunhap int,
  nhanviengui varchar(50),
  thoigiangui timestamp,
  nhanvienduyet varchar(50),
  chucvu varchar(50),
  thutuduyet int,
  thoigianduyet timestamp,
  ghichuduyet varchar(200),
  id_loaitotrinh int
);

-- Full name of a login (taikhoandangnhap is in 11_start.sql).
CREATE FUNCTION pd_tennhanvien(p_ten text) RETURNS text LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN coalesce((SELECT t.stendaydu FROM taikhoandangnhap t WHERE lower(t.stendangnhap) = lower(p_ten) LIMIT 1), p_ten);
END $$;

CREATE FUNCTION pr_pd_thietlap_bangthongtin() RETURNS TABLE(bangthongtin varchar, tenbangthongtin varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT b.bangthongtin, b.tenbangthongtin FROM pd_bangthongtin b ORDER BY b.tenbangthongtin;
END $$;

CREATE FUNCTION pr_pd_thietlap_danhsach(bangthongtin text, machinhanh text, idkho int, idloaiphieuxuat int, idloaiphieunhap int,
  idloaitotrinh int) RETURNS TABLE(id int, thutuduyet int, chucvu varchar, nguoiduyet text)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT t.id, t.thutuduyet, t.chucvu,
      (SELECT string_agg(pd_tennhanvien(q.manhanvien), ', ' ORDER BY q.id) FROM pd_quyenduyet q WHERE q.id_thietlap = t.id)
    FROM pd_thietlap t
    WHERE t.bangthongtin = $1 AND t.machinhanh = coalesce($2, '') AND t.id_kho = $3 AND t.id_loaiphieuxuat = $4
      AND t.id_loaiphieunhap = $5 AND t.id_loaitotrinh = $6
    ORDER BY t.thutuduyet;
END $$;

CREATE FUNCTION pr_pd_thietlap_chucvuduyet(machinhanh text) RETURNS TABLE(thutuduyet int, chucvu varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT t.thutuduyet, t.chucvu FROM pd_thietlap t
    WHERE t.bangthongtin = 'ToTrinh' AND t.machinhanh IN (coalesce($1, ''), '') ORDER BY t.thutuduyet;
END $$;

CREATE FUNCTION pr_pd_thietlap_insert(sbangthongtin text, smachinhanh text, iid_kho int, iid_loaiphieuxuat int,
  iid_loaiphieunhap int, ithutuduyet int, schucvu text, iid_loaitotrinh int) RETURNS TABLE(id int)
LANGUAGE plpgsql AS $$
BEGIN
  IF EXISTS (SELECT 1 FROM pd_thietlap t WHERE t.bangthongtin = $1 AND t.machinhanh = coalesce($2, '') AND t.id_kho = $3
      AND t.id_loaiphieuxuat = $4 AND t.id_loaiphieunhap = $5 AND t.id_loaitotrinh = $8 AND t.thutuduyet = $6) THEN
    RAISE EXCEPTION 'Bước duyệt % đã có', $6;
  END IF;
  RETURN QUERY INSERT INTO pd_thietlap(bangthongtin, machinhanh, id_kho, id_loaiphieuxuat, id_loaiphieunhap, thutuduyet, chucvu,
    id_loaitotrinh) VALUES ($1, coalesce($2, ''), $3, $4, $5, $6, $7, $8) RETURNING pd_thietlap.id;
END $$;

CREATE FUNCTION pr_pd_thietlap_capnhat(ithutuduyet int, schucvu text, id int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE pd_thietlap SET thutuduyet = $1, chucvu = $2 WHERE pd_thietlap.id = $3;
END $$;

CREATE FUNCTION pr_pd_thietlap_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM pd_thietlap WHERE id = $1;
END $$;

CREATE FUNCTION pr_pd_quyenduyet_danhsach(iid_thietlap int) RETURNS TABLE(id int, id_thietlap int, manhanvien varchar, tennhanvien text)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT q.id, q.id_thietlap, q.manhanvien, pd_tennhanvien(q.manhanvien) FROM pd_quyenduyet q
    WHERE q.id_thietlap = $1 ORDER BY q.id;
END $$;

CREATE FUNCTION pr_pd_quyenduyet_insert(iid_thietlap int, smanhanvien text, OUT iid int) LANGUAGE plpgsql AS $$
BEGIN
  IF EXISTS (SELECT 1 FROM pd_quyenduyet q WHERE q.id_thietlap = $1 AND lower(q.manhanvien) = lower($2)) THEN
    RAISE EXCEPTION 'Người duyệt % đã có ở bước này', $2;
  END IF;
  INSERT INTO pd_quyenduyet(id_thietlap, manhanvien) VALUES ($1, $2) RETURNING id INTO iid;
END $$;

CREATE FUNCTION pr_pd_quyenduyet_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM pd_quyenduyet WHERE id = $1;
END $$;

-- Submit: one record per set-up step of the document's table and branch (else the all-branch steps), of its warehouse and
-- slip kind where steps are set up for them (else those set up for all, 0).
CREATE FUNCTION pr_pd_trinhduyet(tenbangthongtin text, machinhanh text, idkho int, idloaiphieuxuat int, idloaiphieunhap int,
  idthongtin text, nhanvientrinh text) RETURNS TABLE(id int, thutuduyet int, chucvu varchar)
LANGUAGE plpgsql AS $$
DECLARE v_cn text := coalesce($2, ''); v_kho int; v_px int; v_pn int;
BEGIN
  IF EXISTS (SELECT 1 FROM pd_duyet d WHERE d.tenbangthongtin = $1 AND d.id_thongtin = $6) THEN
    RAISE EXCEPTION 'Nội dung này đã được trình duyệt';
  END IF;
  IF NOT EXISTS (SELECT 1 FROM pd_thietlap t WHERE t.bangthongtin = $1 AND t.machinhanh = v_cn) THEN v_cn := ''; END IF;
  SELECT t.id_kho, t.id_loaiphieuxuat, t.id_loaiphieunhap INTO v_kho, v_px, v_pn FROM pd_thietlap t
    WHERE t.bangthongtin = $1 AND t.machinhanh = v_cn AND t.id_kho IN (coalesce($3, 0), 0)
      AND t.id_loaiphieuxuat IN (coalesce($4, 0), 0) AND t.id_loaiphieunhap IN (coalesce($5, 0), 0)
    ORDER BY t.id_kho DESC, t.id_loaiphieuxuat DESC, t.id_loaiphieunhap DESC LIMIT 1;
  RETURN QUERY INSERT INTO pd_duyet(tenbangthongtin, id_thongtin, id_thietlap, id_loaiphieuxuat, id_loaiphieunhap, nhanviengui,
      thoigiangui, chucvu, thutuduyet, id_loaitotrinh)
    SELECT $1, $6, t.id, $4, $5, $7, localtimestamp, t.chucvu, t.thutuduyet, t.id_loaitotrinh FROM pd_thietlap t
    WHERE t.bangthongtin = $1 AND t.machinhanh = v_cn AND t.id_kho = v_kho AND t.id_loaiphieuxuat = v_px AND t.id_loaiphieunhap = v_pn
    ORDER BY t.thutuduyet
    RETURNING pd_duyet.id, pd_duyet.thutuduyet, pd_duyet.chucvu;
END $$;

CREATE FUNCTION pr_pd_huytrinhduyet(tenbangthongtin text, idthongtin text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF EXISTS (SELECT 1 FROM pd_duyet d WHERE d.tenbangthongtin = $1 AND d.id_thongtin = $2 AND d.nhanvienduyet IS NOT NULL) THEN
    RAISE EXCEPTION 'Nội dung đã được duyệt, không hủy trình được';
  END IF;
  DELETE FROM pd_duyet d WHERE d.tenbangthongtin = $1 AND d.id_thongtin = $2;
END $$;

CREATE FUNCTION pr_pd_danhsachduyet(tenbangthongtin text, id_thongtin text) RETURNS TABLE(id int, thutuduyet int, chucvu varchar,
  nhanviengui varchar, thoigiangui timestamp, nhanvienduyet varchar, tennhanvienduyet text, thoigianduyet timestamp, ghichuduyet varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT d.id, d.thutuduyet, d.chucvu, d.nhanviengui, d.thoigiangui, d.nhanvienduyet,
      CASE WHEN d.nhanvienduyet IS NULL THEN NULL ELSE pd_tennhanvien(d.nhanvienduyet) END, d.thoigianduyet, d.ghichuduyet
    FROM pd_duyet d WHERE d.tenbangthongtin = $1 AND d.id_thongtin = $2 ORDER BY d.thutuduyet;
END $$;

CREATE FUNCTION pr_pd_thongtinduyet(idduyet int) RETURNS TABLE(id int, tencongviec text, tennhanviengui text, thoigiangui timestamp,
  thutuduyet int, tennhanvienduyet text, thoigianduyet timestamp, ghichuduyet varchar, tenbangthongtin varchar, id_thongtin varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT d.id, coalesce(b.tenbangthongtin, d.tenbangthongtin) || ' số ' || d.id_thongtin || ' - ' || coalesce(d.chucvu, ''),
      pd_tennhanvien(d.nhanviengui), d.thoigiangui, d.thutuduyet,
      CASE WHEN d.nhanvienduyet IS NULL THEN NULL ELSE pd_tennhanvien(d.nhanvienduyet) END, d.thoigianduyet, d.ghichuduyet,
      d.tenbangthongtin, d.id_thongtin
    FROM pd_duyet d LEFT JOIN pd_bangthongtin b ON b.bangthongtin = d.tenbangthongtin WHERE d.id = $1;
END $$;

-- True when the login may approve this step (holds the right on the set-up step the record came from).
CREATE FUNCTION funccheckquyenduyet(idduyet int, manhanvien text) RETURNS boolean LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN EXISTS (SELECT 1 FROM pd_duyet d JOIN pd_quyenduyet q ON q.id_thietlap = d.id_thietlap
    WHERE d.id = $1 AND lower(q.manhanvien) = lower($2));
END $$;

CREATE FUNCTION pr_pd_duyet(tenbangthongtin text, idthongtin text, thutuduyet int, nhanvienduyet text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  IF EXISTS (SELECT 1 FROM pd_duyet d WHERE d.tenbangthongtin = $1 AND d.id_thongtin = $2 AND d.thutuduyet < $3
      AND d.nhanvienduyet IS NULL) THEN
    RAISE EXCEPTION 'Bước duyệt trước chưa được duyệt';
  END IF;
  UPDATE pd_duyet d SET nhanvienduyet = $4, thoigianduyet = localtimestamp
    WHERE d.tenbangthongtin = $1 AND d.id_thongtin = $2 AND d.thutuduyet = $3 AND d.nhanvienduyet IS NULL;
END $$;

CREATE FUNCTION pr_pd_huyduyet(tenbangthongtin text, idthongtin text, thutuduyet int, nhanvienhuyduyet text) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  UPDATE pd_duyet d SET nhanvienduyet = NULL, thoigianduyet = NULL, ghichuduyet = 'Hủy duyệt: ' || $4 || ' ' || to_char(localtimestamp, 'DD/MM/YYYY HH24:MI')
    WHERE d.tenbangthongtin = $1 AND d.id_thongtin = $2 AND d.thutuduyet = $3;
END $$;

-- Reject: frmThongTinPheDuyet calls this once per step; each call drops the document's last step record.
CREATE FUNCTION pr_pd_duyet_khongduyet(id_thongtin text, tenbangthongtin text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM pd_duyet WHERE pd_duyet.id = (SELECT d.id FROM pd_duyet d WHERE d.id_thongtin = $1 AND d.tenbangthongtin = $2
    ORDER BY d.thutuduyet DESC LIMIT 1);
END $$;

-- The steps waiting for (isdaduyet false: previous steps done) or done by (true) the login, for the steps it may approve.
CREATE FUNCTION pr_pd_danhsachduyetcanhan(tenbangthongtin text, machinhanh text, idkho int, manhanvien text, isdaduyet boolean)
  RETURNS TABLE(id int, bangthongtin varchar, tencongviec varchar, id_thongtin varchar, thutuduyet int, chucvu varchar,
    tennhanviengui text, thoigiangui timestamp, tennhanvienduyet text, thoigianduyet timestamp)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT d.id, d.tenbangthongtin, coalesce(b.tenbangthongtin, d.tenbangthongtin), d.id_thongtin, d.thutuduyet, d.chucvu,
      pd_tennhanvien(d.nhanviengui), d.thoigiangui,
      CASE WHEN d.nhanvienduyet IS NULL THEN NULL ELSE pd_tennhanvien(d.nhanvienduyet) END, d.thoigianduyet
    FROM pd_duyet d JOIN pd_thietlap t ON t.id = d.id_thietlap LEFT JOIN pd_bangthongtin b ON b.bangthongtin = d.tenbangthongtin
    WHERE (coalesce($1, '') = '' OR d.tenbangthongtin = $1) AND (coalesce($2, '') = '' OR t.machinhanh IN ($2, ''))
      AND (coalesce($3, 0) = 0 OR t.id_kho = $3)
      AND EXISTS (SELECT 1 FROM pd_quyenduyet q WHERE q.id_thietlap = t.id AND lower(q.manhanvien) = lower($4))
      AND CASE WHEN $5 THEN d.nhanvienduyet IS NOT NULL
        ELSE d.nhanvienduyet IS NULL AND NOT EXISTS (SELECT 1 FROM pd_duyet p WHERE p.tenbangthongtin = d.tenbangthongtin
          AND p.id_thongtin = d.id_thongtin AND p.thutuduyet < d.thutuduyet AND p.nhanvienduyet IS NULL) END
    ORDER BY d.thoigiangui DESC, d.id;
END $$;

-- Approvers of a document for its printed form, with their signature images (chuky is in 21_catalogue_screens.sql).
-- rptDonHang asks for "DonDatHang", the orders' approval bar records "DonHang".
CREATE FUNCTION pr_get_thongtin_pheduyet(stenbangthongtin text, iid_thongtin int) RETURNS TABLE(thutuduyet int, tendaydu text,
  tenchucvu varchar, chuky bytea, nhanvienduyet varchar, thoigianduyet timestamp)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT d.thutuduyet, pd_tennhanvien(d.nhanvienduyet), d.chucvu, c.signatureimage, d.nhanvienduyet, d.thoigianduyet
    FROM pd_duyet d LEFT JOIN chuky c ON lower(c.tendangnhap) = lower(d.nhanvienduyet)
    WHERE d.tenbangthongtin = CASE $1 WHEN 'DonDatHang' THEN 'DonHang' ELSE $1 END AND d.id_thongtin = $2::text
      AND d.nhanvienduyet IS NOT NULL ORDER BY d.thutuduyet;
END $$;

-- Cancelling the last approval step is blocked when later documents were made from this one (frmThongTinPheDuyet):
-- orders from a proposal, receipts from an order or an issue, issues from a disposal proposal (tables in 40/50_*.sql).
CREATE FUNCTION pr_dondathang_checkhuyduyetdonhangchototrinh(id_totrinh int) RETURNS TABLE(id_dondathang int, so_dondathang varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT DISTINCT d.id_dondathang, d.so_dondathang FROM dondathang d
    JOIN dondathang_chitiet c ON c.id_dondathang = d.id_dondathang JOIN totrinh_chitiet t ON t.id = c.id_totrinhct
    WHERE t.id_totrinh = $1 AND d.tontai;
END $$;

CREATE FUNCTION pr_dondathang_checkhuyduyetchodonhang(id_dondathang int) RETURNS TABLE(id_phieunhap int, sophieunhap varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT p.id_phieunhap, p.sophieunhap FROM phieunhap p WHERE p.id_dondathang = $1 AND p.tontai;
END $$;

CREATE FUNCTION pr_kho_phieunhap_checkhuyduyetphieuxuat(id_phieuxuat int) RETURNS TABLE(id_phieunhap int, sophieunhap varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT p.id_phieunhap, p.sophieunhap FROM phieunhap p WHERE p.id_phieuxuat = $1 AND p.tontai;
END $$;

CREATE FUNCTION pr_kho_phieuxuat_checkhuyduyettotrinhthanhly(id_totrinh int) RETURNS TABLE(id_phieuxuat int, sophieuxuat varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT x.id_phieuxuat, x.sophieuxuat FROM phieuxuat x WHERE x.id_totrinh = $1 AND x.tontai;
END $$;

INSERT INTO pd_bangthongtin VALUES
  ('ToTrinh', 'Tờ trình'), ('ToTrinhMua_Tbi', 'Tờ trình mua thiết bị'), ('DonHang', 'Đơn hàng'), ('GoiThau', 'Gói thầu'),
  ('BienBanGiamDinh', 'Biên bản giám định'), ('BienBanKiemKe', 'Biên bản kiểm kê'), ('ListNhap', 'Danh sách hàng về'),
  ('TiepNhanThanhLy', 'Tiếp nhận tài sản thanh lý'), ('PhieuNhap', 'Phiếu nhập'), ('PhieuXuat', 'Phiếu xuất'),
  ('ToTrinhThanhLySauDeNghi', 'Tờ trình thanh lý'), ('DeNghiThanhToan', 'Đề nghị thanh toán'),
  ('QuyetDinhDieuChuyen', 'Quyết định điều chuyển');
