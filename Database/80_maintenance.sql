-- Maintenance: maintenance contents, norm intervals per asset group, plans and their machines, execution
-- records; repair: requests, their contents and spare parts, quick spare-part issues and their closing into
-- use-issue vouchers (phiếu xuất, 50_warehouse.sql). Cards (taisan), positions (vitri, vitri_taisan) and maintenance staff
-- (dm_nhansucodien, vitri_nhansusuachua) come from 20_catalogue.sql, 21_catalogue_screens.sql and 50_warehouse.sql.

CREATE TABLE bd_noidungbaoduong (id serial PRIMARY KEY, tencongviec varchar(250) NOT NULL, mota varchar(500));
-- One norm per asset group: maintain every thoigian_nam years + thoigian_thang months + thoigian_ngay days.
CREATE TABLE bd_thoigiandinhmuc (
  id serial PRIMARY KEY, id_nhomtaisan int NOT NULL UNIQUE, thoigian_nam int NOT NULL DEFAULT 0, thoigian_thang int NOT NULL DEFAULT 0,
  thoigian_ngay int NOT NULL DEFAULT 0, noidung_baoduong varchar(500)
);
CREATE TABLE bd_lichbaoduong (
  id serial PRIMARY KEY, machinhanh varchar(2) NOT NULL, nguoitao varchar(50), ngaytao timestamp, pheduyet1 varchar(50),
  ngaypheduyet timestamp, trangthai int NOT NULL DEFAULT 1, ngaybatdau timestamp, ngayketthuc timestamp
);
-- danhgia: 1 passed (Đạt), 0 failed (Không đạt).
CREATE TABLE bd_lichbaoduong_chitiet (
  id serial PRIMARY KEY, id_lichbaoduong int NOT NULL REFERENCES bd_lichbaoduong ON DELETE CASCADE, id_taisan int NOT NULL,
  id_thoigiandinhmuc int, ngaykehoach timestamp, thoigianbatdau timestamp, thoigianhoanthanh timestamp, ketquathuchien varchar(500),
  nhanvienthuchien varchar(50), danhgia int
);
CREATE TABLE bd_baocaothuchienbaoduong (
  id serial PRIMARY KEY, nhanvientao varchar(50), thoigiantao timestamp, machinhanh varchar(2) NOT NULL, tungay timestamp, denngay timestamp
);
-- Repair requests; iddmtrangthai: 1 received, 2 in repair (content or parts given), 3 repaired. th_nhanvien: mans of the repairer.
CREATE TABLE sc_yeucau (
  id bigserial PRIMARY KEY, machinhanh varchar(2) NOT NULL, id_vitri int, nhanvienyeucau varchar(100), thoigianyeucau timestamp NOT NULL,
  motaloi varchar(500), id_taisan int, th_nhanvien varchar(20), th_thoigianbatdau timestamp, th_thoigianhoanthanh timestamp,
  th_ghichu varchar(500), iddmtrangthai int NOT NULL DEFAULT 1
);
CREATE TABLE sc_noidung_sc (id_yc bigint REFERENCES sc_yeucau ON DELETE CASCADE, id_noidung bigint, PRIMARY KEY (id_yc, id_noidung));
-- Spare parts given to a repair, and quick issues (to a position, without a request); ischotso: taken into a use-issue voucher.
CREATE TABLE sc_capphutung (
  id bigserial PRIMARY KEY, id_yeucau bigint NOT NULL REFERENCES sc_yeucau ON DELETE CASCADE, id_chungloaits int NOT NULL,
  donvitinh varchar(50), khoiluong double precision, ghichu varchar(500), dacap boolean NOT NULL DEFAULT true,
  khoiluongdacap double precision NOT NULL, ngaycap timestamp NOT NULL, ischotso boolean NOT NULL DEFAULT false, id_phieuxuat int
);
CREATE TABLE sc_capphatnhanh (
  id serial PRIMARY KEY, machinhanh varchar(2) NOT NULL, ngaycapphat timestamp NOT NULL, ghichu varchar(500),
  soluong double precision NOT NULL, id_chungloaits int NOT NULL, idvitri int, nguoitao varchar(50), ngaytao timestamp,
  ischotso boolean NOT NULL DEFAULT false, id_phieuxuat int
);

-- ===== Shared pieces =====
-- A row of branch p_cn passes the filter p_ma ('' = all) and, when a user is given, the user's branch rights.
CREATE FUNCTION m19_cn(p_cn text, p_ma text, p_user text) RETURNS boolean LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN (coalesce(p_ma, '') = '' OR p_cn = p_ma)
    AND (p_user IS NULL OR EXISTS (SELECT 1 FROM spchinhanhduocphanquyen_dg(p_user) x WHERE x.machinhanh = p_cn));
END $$;

CREATE FUNCTION m19_trangthai(p int) RETURNS varchar LANGUAGE plpgsql IMMUTABLE AS $$
BEGIN RETURN CASE p WHEN 1 THEN 'Chờ sửa chữa' WHEN 2 THEN 'Đang sửa chữa' WHEN 3 THEN 'Đã sửa chữa' END; END $$;

CREATE FUNCTION m19_tencn(p text) RETURNS varchar LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN (SELECT coalesce(nullif(c.stendaydu, ''), c.stenchinhanh) FROM dm_chinhanh c WHERE c.smachinhanh = p); END $$;

-- Unit price of a spare part: the standard price of the year (dinhmucts_dongia), else its last ordered price.
CREATE FUNCTION m19_dongia(p_cl int, p_ngay timestamp) RETURNS double precision LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN coalesce((SELECT d.dongia FROM dinhmucts_dongia d WHERE d.idchungloai = p_cl AND d.nam <= extract(year FROM p_ngay)
      ORDER BY d.nam DESC, d.id DESC LIMIT 1),
    (SELECT c.dongia FROM dondathang_chitiet c WHERE c.id_chungloaits = p_cl ORDER BY c.id DESC LIMIT 1), 0);
END $$;

CREATE FUNCTION m19_hoten(p_mans text) RETURNS varchar LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN (SELECT n.hoten FROM dm_nhansucodien n WHERE n.mans = p_mans ORDER BY n.id LIMIT 1); END $$;

-- Machines in use at a branch whose group has a norm: last finished maintenance, next due date, days left until it,
-- and whether an open plan already holds them.
CREATE TYPE m19_thietbi AS (id_taisan int, machinhanh varchar, tenchinhanh varchar, sothe_taisan varchar, masoketoan varchar,
  tentaisan varchar, kyhieu varchar, somay varchar, tenhangsx varchar, donvitinh varchar, id_loaitaisan int, id_nhomtaisan int,
  tennhomts varchar, iddmnguongoc int, id_thoigiandinhmuc int, dinhmuc varchar, ngaydenhan timestamp, thoigianbaoduongcuoi text,
  thoigianbaoduongtieptheo text, songaydenhanbd int, dalenkehoach boolean);
CREATE FUNCTION m19_thietbi(p_ma text, p_user text) RETURNS SETOF m19_thietbi LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY SELECT x.*, to_char(x.tiep, 'DD/MM/YYYY'), (x.tiep::date - localtimestamp::date)::int, EXISTS (SELECT 1 FROM bd_lichbaoduong_chitiet c
      WHERE c.id_taisan = x.id_taisan AND c.thoigianhoanthanh IS NULL)
  FROM (SELECT t.id_taisan, t.machinhanh_tt, t.tenchinhanhsd, t.sothe_taisan, coalesce(t.masoketoan, t.sothe_taisan)::varchar,
      t.tentaisan, t.kyhieu, t.somay, t.tenhangsx, t.donvitinh, t.id_loaitaisan, t.id_nhomtaisan, t.tennhomts, t.iddmnguongoc, d.id,
      concat_ws(' ', nullif(d.thoigian_nam, 0) || ' năm', nullif(d.thoigian_thang, 0) || ' tháng', nullif(d.thoigian_ngay, 0) || ' ngày')::varchar,
      coalesce(l.cuoi, s.ngaynhapxuat, s.ngaytao, localtimestamp)
        + make_interval(d.thoigian_nam, d.thoigian_thang, 0, d.thoigian_ngay) AS tiep, to_char(l.cuoi, 'DD/MM/YYYY')
    FROM w_taisan() t JOIN taisan s ON s.id_taisan = t.id_taisan JOIN bd_thoigiandinhmuc d ON d.id_nhomtaisan = t.id_nhomtaisan
    LEFT JOIN LATERAL (SELECT max(c.thoigianhoanthanh) AS cuoi FROM bd_lichbaoduong_chitiet c WHERE c.id_taisan = t.id_taisan) l ON true
    WHERE t.tontai AND m19_cn(t.machinhanh_tt, p_ma, p_user)) x;
END $$;

-- ===== Maintenance contents (frmNoiDungBaoDuong) =====
CREATE FUNCTION pr_bd_noidungbaoduong_selectall() RETURNS TABLE(id int, tencongviec varchar, mota varchar) LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT n.id, n.tencongviec, n.mota FROM bd_noidungbaoduong n ORDER BY n.id; END $$;

CREATE FUNCTION pr_bd_noidungbaoduong_insert(stencongviec text, smota text) RETURNS TABLE(id int) LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY INSERT INTO bd_noidungbaoduong AS n(tencongviec, mota) VALUES ($1, $2) RETURNING n.id; END $$;

CREATE FUNCTION pr_bd_noidungbaoduong_update(iid int, stencongviec text, smota text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN UPDATE bd_noidungbaoduong SET tencongviec = $2, mota = $3 WHERE id = $1; END $$;

CREATE FUNCTION pr_bd_noidungbaoduong_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM bd_noidungbaoduong WHERE id = $1; END $$;

-- ===== Norm intervals (frmThoiGianBaoDuongDinhMuc): every group of an asset type, with its norm if it has one =====
CREATE FUNCTION pr_baoduong_thoigiandinhmuc(idloaitaisan int) RETURNS TABLE(id int, id_nhomtaisan int, tennhomts varchar,
  thoigian_nam int, thoigian_thang int, thoigian_ngay int, noidung_baoduong varchar) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT coalesce(d.id, 0), n.id_nhomtaisan, n.tennhomts, coalesce(d.thoigian_nam, 0), coalesce(d.thoigian_thang, 0),
    coalesce(d.thoigian_ngay, 0), d.noidung_baoduong
  FROM dm_nhomtaisan n LEFT JOIN bd_thoigiandinhmuc d ON d.id_nhomtaisan = n.id_nhomtaisan
  WHERE n.issudung AND ($1 = 0 OR n.id_loaitaisan = $1) ORDER BY n.tennhomts;
END $$;

CREATE FUNCTION m19_dinhmuc_kiemtra(p_nam int, p_thang int, p_ngay int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF coalesce(p_nam, 0) < 0 OR coalesce(p_thang, 0) < 0 OR coalesce(p_ngay, 0) < 0
     OR coalesce(p_nam, 0) + coalesce(p_thang, 0) + coalesce(p_ngay, 0) = 0 THEN
    RAISE EXCEPTION 'Mời nhập thời gian bảo dưỡng định mức (số năm, tháng hoặc ngày lớn hơn 0)!';
  END IF;
END $$;

CREATE FUNCTION pr_bd_thoigiandinhmuc_insert(iid_nhomtaisan int, ithoigian_nam int, ithoigian_thang int, ithoigian_ngay int,
  snoidung_baoduong text) RETURNS TABLE(id int) LANGUAGE plpgsql AS $$
BEGIN
  PERFORM m19_dinhmuc_kiemtra($2, $3, $4);
  RETURN QUERY INSERT INTO bd_thoigiandinhmuc AS d(id_nhomtaisan, thoigian_nam, thoigian_thang, thoigian_ngay, noidung_baoduong)
    VALUES ($1, coalesce($2, 0), coalesce($3, 0), coalesce($4, 0), $5) RETURNING d.id;
END $$;

CREATE FUNCTION pr_bd_thoigiandinhmuc_update(iid int, iid_nhomtaisan int, ithoigian_nam int, ithoigian_thang int, ithoigian_ngay int,
  snoidung_baoduong text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM m19_dinhmuc_kiemtra($3, $4, $5);
  UPDATE bd_thoigiandinhmuc SET id_nhomtaisan = $2, thoigian_nam = coalesce($3, 0), thoigian_thang = coalesce($4, 0),
    thoigian_ngay = coalesce($5, 0), noidung_baoduong = $6 WHERE id = $1;
END $$;

CREATE FUNCTION pr_bd_thoigiandinhmuc_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM bd_thoigiandinhmuc WHERE id = $1; END $$;

-- ===== Machines due (frmKeHoachBaoDuong, rptBaoDuong_ThietBiDenHan) and all machines with their due date =====
-- Due: the next maintenance falls on or before denngay (overdue ones included), not yet in an open plan.
CREATE FUNCTION pr_baoduong_kehoach_v3(idloaits int, machinhanh text, tungay timestamp, denngay timestamp, nhanvienxem text)
  RETURNS SETOF m19_thietbi LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT * FROM m19_thietbi($2, $5) t WHERE ($1 = 0 OR t.id_loaitaisan = $1) AND NOT t.dalenkehoach
    AND t.ngaydenhan::date <= $4::date ORDER BY t.ngaydenhan, t.sothe_taisan;
END $$;

CREATE FUNCTION pr_baoduong_get_danhsachtaisan_phanquyen(machinhanh text, idloaitaisan int, idnguongoc int, sothe_taisan text,
  nhanvienxem text) RETURNS SETOF m19_thietbi LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT * FROM m19_thietbi($1, $5) t WHERE ($2 = 0 OR t.id_loaitaisan = $2) AND ($3 = 0 OR t.iddmnguongoc = $3)
    AND (coalesce($4, '') = '' OR t.sothe_taisan ILIKE '%' || $4 || '%') ORDER BY t.machinhanh, t.sothe_taisan;
END $$;

-- Full name of a branch, for report headings.
CREATE FUNCTION pr_hethong_get_tendaydu_chinhanh(smachinhanh text) RETURNS TABLE(machinhanh varchar, tendaydu varchar) LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT c.smachinhanh, m19_tencn(c.smachinhanh) FROM dm_chinhanh c WHERE c.smachinhanh = $1; END $$;

-- ===== Plans (frmKeHoachBaoDuong makes them, frmKeHoachThucHienBaoDuong records the work) =====
CREATE FUNCTION pr_bd_lichbaoduong_insert(smachinhanh text, snguoitao text, dangaytao timestamp, itrangthai int, ngaybatdau timestamp,
  ngayketthuc timestamp) RETURNS TABLE(id int) LANGUAGE plpgsql AS $$
BEGIN
  IF $6::date < $5::date THEN RAISE EXCEPTION 'Ngày kết thúc kế hoạch phải sau ngày bắt đầu!'; END IF;
  RETURN QUERY INSERT INTO bd_lichbaoduong AS l(machinhanh, nguoitao, ngaytao, trangthai, ngaybatdau, ngayketthuc)
    VALUES ($1, $2, $3, $4, $5, $6) RETURNING l.id;
END $$;

-- A machine planned on a day; it takes the norm of its group.
CREATE FUNCTION pr_bd_lichbaoduong_chitiet_insert(iid_lichbaoduong int, iid_taisan int, dangaykehoach timestamp) RETURNS TABLE(id int)
LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY INSERT INTO bd_lichbaoduong_chitiet AS c(id_lichbaoduong, id_taisan, id_thoigiandinhmuc, ngaykehoach)
    SELECT $1, $2, (SELECT d.id FROM w_taisan() t JOIN bd_thoigiandinhmuc d ON d.id_nhomtaisan = t.id_nhomtaisan WHERE t.id_taisan = $2), $3
  RETURNING c.id;
END $$;

CREATE FUNCTION pr_bd_lichbaoduong_v2(smachinhanh text, nhanvienxem text, tungay timestamp, denngay timestamp)
  RETURNS TABLE(id int, machinhanh varchar, tenchinhanh varchar, ngaybatdau timestamp, ngayketthuc timestamp, nguoitao varchar,
    ngaytao timestamp, soluong int, soluonghoanthanh int, trangthai varchar) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT l.id, l.machinhanh, c.stenchinhanh, l.ngaybatdau, l.ngayketthuc, l.nguoitao, l.ngaytao, x.n, x.xong,
    (CASE WHEN x.n > 0 AND x.n = x.xong THEN 'Hoàn thành' ELSE 'Đang thực hiện' END)::varchar
  FROM bd_lichbaoduong l LEFT JOIN dm_chinhanh c ON c.smachinhanh = l.machinhanh
  CROSS JOIN LATERAL (SELECT count(*)::int AS n, count(d.thoigianhoanthanh)::int AS xong FROM bd_lichbaoduong_chitiet d
    WHERE d.id_lichbaoduong = l.id) x
  WHERE m19_cn(l.machinhanh, $1, $2) AND l.ngaybatdau::date <= $4::date AND l.ngayketthuc::date >= $3::date
  ORDER BY l.ngaybatdau DESC, l.id DESC;
END $$;

CREATE FUNCTION pr_bd_lichbaoduongchitiet(idlichbaoduong int) RETURNS TABLE(id int, id_lichbaoduong int, id_taisan int,
  id_thoigiandinhmuc int, sothe_taisan varchar, masoketoan varchar, tentaisan varchar, kyhieu varchar, somay varchar, ngaykehoach timestamp,
  thoigianbatdau timestamp, thoigianhoanthanh timestamp, ketquathuchien varchar, nhanvienthuchien varchar, danhgia int)
LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT d.id, d.id_lichbaoduong, d.id_taisan, d.id_thoigiandinhmuc, t.sothe_taisan, t.masoketoan, t.tentaisan, t.kyhieu,
    t.somay, d.ngaykehoach, d.thoigianbatdau, d.thoigianhoanthanh, d.ketquathuchien, d.nhanvienthuchien, d.danhgia
  FROM bd_lichbaoduong_chitiet d LEFT JOIN w_taisan() t ON t.id_taisan = d.id_taisan WHERE d.id_lichbaoduong = $1
  ORDER BY d.ngaykehoach, t.sothe_taisan;
END $$;

CREATE FUNCTION pr_bd_lichbaoduong_chitiet_update(iid int, iid_lichbaoduong int, iid_taisan int, iid_thoigiandinhmuc int,
  dangaykehoach timestamp, dathoigianbatdau timestamp, dathoigianhoanthanh timestamp, sketquathuchien text, snhanvienthuchien text,
  idanhgia int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF $7 IS NOT NULL AND $6 IS NULL THEN RAISE EXCEPTION 'Mời nhập thời gian bắt đầu bảo dưỡng!'; END IF;
  IF $7 < $6 THEN RAISE EXCEPTION 'Thời gian hoàn thành phải sau thời gian bắt đầu bảo dưỡng!'; END IF;
  UPDATE bd_lichbaoduong_chitiet SET id_lichbaoduong = $2, id_taisan = $3, id_thoigiandinhmuc = $4, ngaykehoach = $5,
    thoigianbatdau = $6, thoigianhoanthanh = $7, ketquathuchien = $8, nhanvienthuchien = $9, danhgia = $10 WHERE id = $1;
END $$;

CREATE FUNCTION pr_bd_lichbaoduong_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF EXISTS (SELECT 1 FROM bd_lichbaoduong_chitiet d WHERE d.id_lichbaoduong = $1 AND d.thoigianhoanthanh IS NOT NULL) THEN
    RAISE EXCEPTION 'Kế hoạch đã có thiết bị bảo dưỡng xong, không thể xóa!';
  END IF;
  DELETE FROM bd_lichbaoduong WHERE id = $1;
END $$;

-- Planned machines of a branch in a period with what was done (rptTongHop_KH): the usual tasks are ticked where the
-- result names them, Khác where it names none of them.
CREATE FUNCTION pr_bd_lichbaoduong_chitiet_tonghopketqua_bd(machinhanh text, tungay timestamp, denngay timestamp)
  RETURNS TABLE(ngay text, tendaydu varchar, tentaisan varchar, somay varchar, tenhangsx varchar, donvitinh varchar, kyhieu varchar,
    ngaykehoach text, sietoc text, vesinhmay text, thaydaumay text, kiemtratongthe text, bosungdaumay text, khac text, dat text,
    khongdat text, thoigianhoanthanh text, ghichu_fg varchar) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT to_char($2, 'MM/YYYY'), coalesce(m19_tencn($1), 'Tất cả các chi nhánh'), t.tentaisan, t.somay, t.tenhangsx,
    t.donvitinh, t.kyhieu, to_char(d.ngaykehoach, 'DD/MM/YYYY'),
    CASE WHEN r.kq ~ 'siết|xiết' THEN 'x' END, CASE WHEN r.kq ~ 'vệ sinh' THEN 'x' END, CASE WHEN r.kq ~ 'thay dầu' THEN 'x' END,
    CASE WHEN r.kq ~ 'kiểm tra' THEN 'x' END, CASE WHEN r.kq ~ 'bổ sung dầu|châm dầu' THEN 'x' END,
    CASE WHEN r.kq <> '' AND r.kq !~ 'siết|xiết|vệ sinh|thay dầu|kiểm tra|bổ sung dầu|châm dầu' THEN 'x' END,
    CASE WHEN d.danhgia = 1 THEN 'x' END, CASE WHEN d.danhgia = 0 THEN 'x' END, to_char(d.thoigianhoanthanh, 'DD/MM/YYYY'),
    d.ketquathuchien
  FROM bd_lichbaoduong_chitiet d JOIN bd_lichbaoduong l ON l.id = d.id_lichbaoduong LEFT JOIN w_taisan() t ON t.id_taisan = d.id_taisan
  CROSS JOIN LATERAL (SELECT lower(coalesce(d.ketquathuchien, '')) AS kq) r
  WHERE m19_cn(l.machinhanh, $1, NULL) AND d.ngaykehoach::date BETWEEN $2::date AND $3::date
  ORDER BY d.ngaykehoach, t.sothe_taisan;
END $$;

-- Finished maintenance of the machines of an asset type (frmLichSu_BD) and of one machine (frmDanhSachTaiSanBaoDuong).
CREATE TYPE m19_lichsu AS (id int, tenchinhanh varchar, sothe_taisan varchar, tentaisan varchar, kyhieu varchar, somay varchar,
  tennhomts varchar, ngaykehoach timestamp, thoigianbatdau timestamp, thoigianhoanthanh timestamp, ketquathuchien varchar,
  nhanvienthuchien varchar, danhgia varchar);
CREATE FUNCTION m19_lichsu(p_loai int, p_taisan int) RETURNS SETOF m19_lichsu LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT d.id, c.stenchinhanh, t.sothe_taisan, t.tentaisan, t.kyhieu, t.somay, t.tennhomts, d.ngaykehoach, d.thoigianbatdau,
    d.thoigianhoanthanh, d.ketquathuchien, d.nhanvienthuchien, (CASE d.danhgia WHEN 1 THEN 'Đạt' WHEN 0 THEN 'Không đạt' END)::varchar
  FROM bd_lichbaoduong_chitiet d JOIN bd_lichbaoduong l ON l.id = d.id_lichbaoduong JOIN w_taisan() t ON t.id_taisan = d.id_taisan
  LEFT JOIN dm_chinhanh c ON c.smachinhanh = l.machinhanh
  WHERE d.thoigianhoanthanh IS NOT NULL AND (p_loai IS NULL OR p_loai = 0 OR t.id_loaitaisan = p_loai) AND (p_taisan IS NULL OR d.id_taisan = p_taisan)
  ORDER BY d.thoigianhoanthanh DESC, t.sothe_taisan;
END $$;
CREATE FUNCTION pr_bd_lichbaoduong_chitiet_lichsubd(idloaits int) RETURNS SETOF m19_lichsu LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM m19_lichsu($1, NULL); END $$;
CREATE FUNCTION pr_bd_lichbaoduong_chitiet_lichsubaoduong(iid_taisan int) RETURNS SETOF m19_lichsu LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM m19_lichsu(NULL, $1); END $$;

-- ===== Maintenance execution records (frmBaoCaoThucHienBaoDuong, rptBaoDuong_ThucHien): the planned machines of a
-- branch in a period =====
CREATE FUNCTION m19_bc_chitiet(p_id int) RETURNS TABLE(id int, masoketoan varchar, sothe_taisan varchar, somay varchar, tentaisan varchar,
  kyhieu varchar, ngaykehoach timestamp, ketquathuchien varchar, thoigianhoanthanh timestamp) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT d.id, coalesce(t.masoketoan, t.sothe_taisan), t.sothe_taisan, t.somay, t.tentaisan, t.kyhieu, d.ngaykehoach,
    d.ketquathuchien, d.thoigianhoanthanh
  FROM bd_baocaothuchienbaoduong b JOIN bd_lichbaoduong l ON l.machinhanh = b.machinhanh
  JOIN bd_lichbaoduong_chitiet d ON d.id_lichbaoduong = l.id LEFT JOIN w_taisan() t ON t.id_taisan = d.id_taisan
  WHERE b.id = p_id AND d.ngaykehoach::date BETWEEN b.tungay::date AND b.denngay::date ORDER BY d.ngaykehoach, t.sothe_taisan;
END $$;

CREATE FUNCTION pr_bd_baocaothuchienbaoduong_danhsach(datungay timestamp, dadenngay timestamp, machinhanh text, nhanvienxem text)
  RETURNS TABLE(id int, tenchinhanh varchar, tungay timestamp, denngay timestamp, nhanvientao varchar,
    thoigiantao timestamp, soluong int, soluonghoanthanh int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT b.id, c.stenchinhanh, b.tungay, b.denngay, b.nhanvientao, b.thoigiantao,
    (SELECT count(*)::int FROM m19_bc_chitiet(b.id)), (SELECT count(x.thoigianhoanthanh)::int FROM m19_bc_chitiet(b.id) x)
  FROM bd_baocaothuchienbaoduong b LEFT JOIN dm_chinhanh c ON c.smachinhanh = b.machinhanh
  WHERE m19_cn(b.machinhanh, $3, $4) AND b.tungay::date <= $2::date AND b.denngay::date >= $1::date ORDER BY b.tungay DESC, b.id DESC;
END $$;

CREATE FUNCTION pr_bd_baocaothuchienbaoduong_insert(snhanvientao text, dathoigiantao timestamp, smachinhanh text, datungay timestamp,
  dadenngay timestamp, OUT iid int) LANGUAGE plpgsql AS $$
BEGIN
  IF coalesce($3, '') = '' THEN RAISE EXCEPTION 'Hãy chọn chi nhánh thực hiện bảo dưỡng!'; END IF;
  IF $5::date < $4::date THEN RAISE EXCEPTION 'Ngày dự kiến xong phải sau ngày bắt đầu bảo dưỡng!'; END IF;
  INSERT INTO bd_baocaothuchienbaoduong(nhanvientao, thoigiantao, machinhanh, tungay, denngay) VALUES ($1, $2, $3, $4, $5) RETURNING id INTO iid;
END $$;

CREATE FUNCTION pr_bd_baocaothuchienbaoduong_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM bd_baocaothuchienbaoduong WHERE id = $1; END $$;

CREATE FUNCTION pr_bd_baocaothuchienbaoduong_getone(iid int) RETURNS TABLE(id int, machinhanh varchar, tenchinhanh varchar,
  tendayducn varchar, tungay timestamp, denngay timestamp, nhanvientao varchar, thoigiantao timestamp)
LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT b.id, b.machinhanh, c.stenchinhanh, m19_tencn(b.machinhanh), b.tungay, b.denngay,
    b.nhanvientao, b.thoigiantao
  FROM bd_baocaothuchienbaoduong b LEFT JOIN dm_chinhanh c ON c.smachinhanh = b.machinhanh WHERE b.id = $1;
END $$;

CREATE FUNCTION pr_bd_baocaothuchienbaoduongct(idbaocao int) RETURNS TABLE(id int, masoketoan varchar, sothe_taisan varchar, somay varchar,
  tentaisan varchar, kyhieu varchar, ngaykehoach timestamp, ketquathuchien varchar, thoigianhoanthanh timestamp) LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM m19_bc_chitiet($1); END $$;

-- ===== Maintenance statistics per branch for a month and the year up to it (frmBaoCaoThongKeThietBiBaoDuong) =====
CREATE FUNCTION pr_baoduong_baocao_soluong_theonam(ithang int, inam int) RETURNS TABLE(machinhanh varchar, tenchinhanh varchar,
  sl_kehoach int, sl_dabaoduong int, sl_chuabaoduong int, tyle double precision, sl_kehoach_nam int, sl_dabaoduong_nam int,
  tyle_nam double precision) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT x.smachinhanh, x.stenchinhanh, x.kh, x.xong, x.kh - x.xong,
    CASE WHEN x.kh > 0 THEN round(100.0 * x.xong / x.kh, 2)::float8 ELSE 0 END, x.khn, x.xongn,
    CASE WHEN x.khn > 0 THEN round(100.0 * x.xongn / x.khn, 2)::float8 ELSE 0 END
  FROM (SELECT c.smachinhanh, c.stenchinhanh, c.istt,
      count(d.id) FILTER (WHERE extract(month FROM d.ngaykehoach) = $1)::int AS kh,
      count(d.thoigianhoanthanh) FILTER (WHERE extract(month FROM d.ngaykehoach) = $1)::int AS xong,
      count(d.id)::int AS khn, count(d.thoigianhoanthanh)::int AS xongn
    FROM dm_chinhanh c LEFT JOIN bd_lichbaoduong l ON l.machinhanh = c.smachinhanh
    LEFT JOIN bd_lichbaoduong_chitiet d ON d.id_lichbaoduong = l.id AND extract(year FROM d.ngaykehoach) = $2
      AND extract(month FROM d.ngaykehoach) <= $1
    WHERE c.btinhtrangsudung AND c.btinhtrangtontai GROUP BY c.smachinhanh, c.stenchinhanh, c.istt) x
  ORDER BY x.istt, x.smachinhanh;
END $$;

CREATE FUNCTION pr_baoduong_baocao_soluong_theonam_chitiet(ithang int, inam int, smachinhanh text) RETURNS TABLE(sothe_taisan varchar,
  tentaisan varchar, kyhieu varchar, somay varchar, tennhomts varchar, ngaykehoach timestamp, thoigianhoanthanh timestamp,
  ketquathuchien varchar, nhanvienthuchien varchar, trangthai varchar) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT t.sothe_taisan, t.tentaisan, t.kyhieu, t.somay, t.tennhomts, d.ngaykehoach, d.thoigianhoanthanh, d.ketquathuchien,
    d.nhanvienthuchien, (CASE WHEN d.thoigianhoanthanh IS NULL THEN 'Chưa bảo dưỡng' ELSE 'Đã bảo dưỡng' END)::varchar
  FROM bd_lichbaoduong_chitiet d JOIN bd_lichbaoduong l ON l.id = d.id_lichbaoduong LEFT JOIN w_taisan() t ON t.id_taisan = d.id_taisan
  WHERE l.machinhanh = $3 AND extract(year FROM d.ngaykehoach) = $2 AND extract(month FROM d.ngaykehoach) = $1
  ORDER BY d.ngaykehoach, t.sothe_taisan;
END $$;

-- ===== Repair requests (frmSC_TiepNhanYeuCau, frmSC_ThucHienSuaChua) =====
CREATE TYPE m19_yeucau AS (id bigint, machinhanh varchar, tenchinhanh varchar, id_vitri int, tenvitri varchar, id_taisan int,
  sothe_taisan varchar, tentaisan varchar, kyhieu varchar, somay varchar, id_chungloaits int, nhanvienyeucau varchar,
  thoigianyeucau timestamp, motaloi varchar, th_nhanvien varchar, tennhanviensua varchar, th_thoigianbatdau timestamp,
  th_thoigianhoanthanh timestamp, sophut int, iddmtrangthai int, tentrangthai varchar);
CREATE FUNCTION m19_yeucau(p_ma text, p_user text, p_tu timestamp, p_den timestamp, p_tt int) RETURNS SETOF m19_yeucau LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT y.id, y.machinhanh, c.stenchinhanh, y.id_vitri, v.tenvitri::varchar, y.id_taisan, t.sothe_taisan, t.tentaisan,
    t.kyhieu, t.somay, t.id_chungloaits, y.nhanvienyeucau, y.thoigianyeucau, y.motaloi, y.th_nhanvien, m19_hoten(y.th_nhanvien),
    y.th_thoigianbatdau, y.th_thoigianhoanthanh, round(extract(epoch FROM y.th_thoigianhoanthanh - y.th_thoigianbatdau) / 60)::int,
    y.iddmtrangthai, m19_trangthai(y.iddmtrangthai)
  FROM sc_yeucau y LEFT JOIN dm_chinhanh c ON c.smachinhanh = y.machinhanh LEFT JOIN vitri v ON v.id = y.id_vitri
  LEFT JOIN w_taisan() t ON t.id_taisan = y.id_taisan
  WHERE m19_cn(y.machinhanh, p_ma, p_user) AND y.thoigianyeucau::date BETWEEN p_tu::date AND p_den::date
    AND (coalesce(p_tt, 0) = 0 OR y.iddmtrangthai = p_tt)
  ORDER BY y.thoigianyeucau DESC, y.id DESC;
END $$;

CREATE FUNCTION pr_sc_danhsachyeucau_phanquyen_mans(machinhanh text, idtrangthai int, nhanvienxem text, datungay timestamp,
  dadenngay timestamp) RETURNS SETOF m19_yeucau LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM m19_yeucau($1, $3, $4, $5, $2); END $$;

CREATE FUNCTION pr_sc_yeucau_thuchiensuachua_phanquyen_mans(datungay timestamp, dadenngay timestamp, machinhanh text, iddmtrangthai int,
  nhanvienxem text) RETURNS SETOF m19_yeucau LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM m19_yeucau($3, $5, $1, $2, $4); END $$;

CREATE FUNCTION pr_get_dsyeucau_theothoigian(datungay timestamp, dadenngay timestamp) RETURNS SETOF m19_yeucau LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM m19_yeucau('', NULL, $1, $2, 0); END $$;

CREATE FUNCTION pr_sc_yeucau_insert(smachinhanh text, iid_vitri int, snhanvienyeucau text, dathoigianyeucau timestamp, smotaloi text,
  iid_taisan int, sth_nhanvien text, iiddmtrangthai int) RETURNS TABLE(id bigint) LANGUAGE plpgsql AS $$
BEGIN
  IF coalesce($1, '') = '' THEN RAISE EXCEPTION 'Hãy chọn chi nhánh yêu cầu sửa chữa!'; END IF;
  IF coalesce($6, 0) = 0 THEN RAISE EXCEPTION 'Hãy chọn thiết bị cần sửa chữa!'; END IF;
  RETURN QUERY INSERT INTO sc_yeucau AS y(machinhanh, id_vitri, nhanvienyeucau, thoigianyeucau, motaloi, id_taisan, th_nhanvien, iddmtrangthai)
    VALUES ($1, coalesce(nullif($2, 0), (SELECT p.id_vitri FROM vitri_taisan p WHERE p.id_taisan = $6 LIMIT 1)), $3, $4, $5, $6,
      coalesce(nullif($7, ''), (SELECT n.mans FROM pr_get_nhanviensua($6) n LIMIT 1)), coalesce(nullif($8, 0), 1))
  RETURNING y.id;
END $$;

CREATE FUNCTION pr_sc_yeucau_update(lid bigint, smachinhanh text, iid_vitri int, snhanvienyeucau text, dathoigianyeucau timestamp,
  smotaloi text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF (SELECT y.iddmtrangthai FROM sc_yeucau y WHERE y.id = $1) = 3 THEN RAISE EXCEPTION 'Yêu cầu đã sửa chữa xong, không thể sửa!'; END IF;
  UPDATE sc_yeucau SET machinhanh = $2, id_vitri = nullif($3, 0), nhanvienyeucau = $4, thoigianyeucau = $5, motaloi = $6 WHERE id = $1;
END $$;

CREATE FUNCTION pr_sc_yeucau_xoa(lid bigint) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF (SELECT y.iddmtrangthai FROM sc_yeucau y WHERE y.id = $1) <> 1 THEN
    RAISE EXCEPTION 'Yêu cầu đã được sửa chữa, không thể xóa!';
  END IF;
  DELETE FROM sc_yeucau WHERE id = $1;
END $$;

-- Repairers of the position of a machine (frmGiaoViTriSuaChua), team leader first.
CREATE FUNCTION pr_get_nhanviensua(idtaisan int) RETURNS TABLE(mans varchar, hoten varchar) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT s.mans, m19_hoten(s.mans) FROM vitri_taisan p JOIN vitri_nhansusuachua s ON s.id_vitri = p.id_vitri
  WHERE p.id_taisan = $1 ORDER BY s.isnhomtruong DESC, s.mans;
END $$;

CREATE FUNCTION pr_sc_yeucau_updatengayhoanthanh(idyeucau int, th_thoigianbatdau timestamp, th_thoigianhoanthanh timestamp,
  th_nhanvien text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF coalesce($4, '') = '' THEN RAISE EXCEPTION 'Hãy chọn nhân viên sửa chữa!'; END IF;
  IF $3 < $2 THEN RAISE EXCEPTION 'Thời gian hoàn thành phải sau thời gian bắt đầu sửa chữa!'; END IF;
  UPDATE sc_yeucau SET th_thoigianbatdau = $2, th_thoigianhoanthanh = $3, th_nhanvien = $4, iddmtrangthai = 3 WHERE id = $1;
END $$;

-- Repair contents done on a request (catalogue sc_danhmucnoidung, 20_catalogue.sql).
CREATE FUNCTION pr_sc_noidung_sc_selectall_by_idyc(lid_yc bigint) RETURNS TABLE(id_yc bigint, id_noidung bigint, tencongviec varchar,
  mota varchar) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT s.id_yc, s.id_noidung, n.tencongviec, n.mota FROM sc_noidung_sc s JOIN sc_danhmucnoidung n ON n.id = s.id_noidung
  WHERE s.id_yc = $1 ORDER BY n.thutuhienthi, n.id;
END $$;

CREATE FUNCTION pr_sc_noidung_sc_insert(lid_yc bigint, lid_noidung bigint) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO sc_noidung_sc(id_yc, id_noidung) VALUES ($1, $2) ON CONFLICT DO NOTHING;
  UPDATE sc_yeucau SET iddmtrangthai = 2 WHERE id = $1 AND iddmtrangthai = 1;
END $$;

CREATE FUNCTION pr_sc_noidungsc_delete(id_yc bigint, id_noidung bigint) RETURNS void LANGUAGE plpgsql AS $$
BEGIN DELETE FROM sc_noidung_sc s WHERE s.id_yc = $1 AND s.id_noidung = $2; END $$;

-- ===== Spare parts: kinds of an asset type with the stock of a branch; parts given to repairs =====
CREATE FUNCTION pr_dm_loaitaisan_phutung_vattukhac() RETURNS TABLE(id_loaitaisan int, tenloai varchar) LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT l.id_loaitaisan, l.tenloai FROM dm_loaitaisan l WHERE l.id_loaitaisan IN (5, 9) ORDER BY l.id_loaitaisan; END $$;

CREATE FUNCTION pr_dm_chungloaits_danhsachphutung(machinhanh text, idloaits int) RETURNS TABLE(id_chungloaits int, tentaisan varchar,
  kyhieu varchar, donvitinh varchar, tenphutung varchar, soluongton double precision) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT c.id_chungloaits, c.tentaisan, c.kyhieu, c.donvitinh, concat_ws(' - ', c.tentaisan, nullif(c.kyhieu, ''))::varchar,
    coalesce((SELECT sum(k.soluong) FROM kho_taisan k JOIN dm_khotaisan d ON d.id_dmkhots = k.id_kho
      WHERE k.id_chungloaits = c.id_chungloaits AND d.machinhanh = $1), 0)::float8
  FROM w_chungloai() c WHERE (CASE WHEN coalesce($2, 0) = 0 THEN c.id_loaitaisan IN (5, 9) ELSE c.id_loaitaisan = $2 END)
  ORDER BY c.tentaisan;
END $$;

CREATE TYPE m19_capphutung AS (id bigint, id_yeucau bigint, machinhanh varchar, id_vitri int, tenvitri varchar, sothe_taisan varchar,
  tenmay varchar, motaloi varchar, id_chungloaits int, tentaisan varchar, kyhieu varchar, donvitinh varchar, id_loaitaisan int,
  soluong double precision, dongia double precision, thanhtien double precision, ngaycap timestamp, ghichu varchar, ischotso boolean,
  sophieuxuat varchar, th_nhanvien varchar, tennhanviensua varchar);
CREATE FUNCTION m19_capphutung() RETURNS SETOF m19_capphutung LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT p.id, p.id_yeucau, y.machinhanh, y.id_vitri, v.tenvitri::varchar, t.sothe_taisan, t.tentaisan, y.motaloi,
    p.id_chungloaits, c.tentaisan, c.kyhieu, coalesce(p.donvitinh, c.donvitinh), c.id_loaitaisan, p.khoiluongdacap,
    m19_dongia(p.id_chungloaits, p.ngaycap), p.khoiluongdacap * m19_dongia(p.id_chungloaits, p.ngaycap), p.ngaycap, p.ghichu, p.ischotso,
    x.sophieuxuat, y.th_nhanvien, m19_hoten(y.th_nhanvien)
  FROM sc_capphutung p JOIN sc_yeucau y ON y.id = p.id_yeucau LEFT JOIN vitri v ON v.id = y.id_vitri
  LEFT JOIN w_taisan() t ON t.id_taisan = y.id_taisan LEFT JOIN w_chungloai() c ON c.id_chungloaits = p.id_chungloaits
  LEFT JOIN phieuxuat x ON x.id_phieuxuat = p.id_phieuxuat;
END $$;

CREATE FUNCTION pr_sc_capphutung_danhsachtheoidyeucau(lid_yeucau bigint) RETURNS SETOF m19_capphutung LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM m19_capphutung() p WHERE p.id_yeucau = $1 ORDER BY p.id; END $$;

CREATE FUNCTION pr_sc_capphutung_insert(lid_yeucau bigint, iid_chungloaits int, sghichu text, fsoluongdacap double precision,
  dangaycap timestamp) RETURNS TABLE(id bigint) LANGUAGE plpgsql AS $$
BEGIN
  IF coalesce($2, 0) = 0 THEN RAISE EXCEPTION 'Hãy chọn phụ tùng cần cấp!'; END IF;
  IF coalesce($4, 0) <= 0 THEN RAISE EXCEPTION 'Số lượng phụ tùng phải lớn hơn 0!'; END IF;
  IF (SELECT y.iddmtrangthai FROM sc_yeucau y WHERE y.id = $1) = 3 THEN RAISE EXCEPTION 'Yêu cầu đã sửa chữa xong, không thể cấp thêm phụ tùng!'; END IF;
  UPDATE sc_yeucau SET iddmtrangthai = 2 WHERE sc_yeucau.id = $1 AND iddmtrangthai = 1;
  RETURN QUERY INSERT INTO sc_capphutung AS p(id_yeucau, id_chungloaits, donvitinh, khoiluong, ghichu, khoiluongdacap, ngaycap)
    SELECT $1, $2, c.donvitinh, $4, $3, $4, $5 FROM dm_chungloaits c WHERE c.id_chungloaits = $2 RETURNING p.id;
END $$;

CREATE FUNCTION pr_sc_capphutung_delete(lid bigint) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF (SELECT p.ischotso FROM sc_capphutung p WHERE p.id = $1) THEN RAISE EXCEPTION 'Phụ tùng đã chốt sổ, không thể xóa!'; END IF;
  DELETE FROM sc_capphutung WHERE id = $1;
END $$;

CREATE FUNCTION pr_sc_capphutung_thongkephutung(smachinhanh text, datungay timestamp, dadenngay timestamp, nhanvienxem text, idloaits int,
  idvitri int) RETURNS SETOF m19_capphutung LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT * FROM m19_capphutung() p WHERE m19_cn(p.machinhanh, $1, $4) AND p.ngaycap::date BETWEEN $2::date AND $3::date
    AND (coalesce($5, 0) = 0 OR p.id_loaitaisan = $5) AND (coalesce($6, 0) = 0 OR p.id_vitri = $6) ORDER BY p.ngaycap, p.id;
END $$;

CREATE FUNCTION pr_sc_capphutung_chotsobosung(smachinhanh text, datungay timestamp, dadenngay timestamp, idloaits int)
  RETURNS SETOF m19_capphutung LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT * FROM m19_capphutung() p WHERE NOT p.ischotso AND p.machinhanh = $1 AND p.ngaycap::date BETWEEN $2::date AND $3::date
    AND (coalesce($4, 0) = 0 OR p.id_loaitaisan = $4) ORDER BY p.ngaycap, p.id;
END $$;

-- ===== Quick spare-part issues to a position (frmSC_CapPhuTung) =====
CREATE TYPE m19_capphat AS (id int, machinhanh varchar, ngaycapphat timestamp, id_chungloaits int, tentaisan varchar, kyhieu varchar,
  donvitinh varchar, id_loaitaisan int, soluong double precision, dongia double precision, thanhtien double precision, idvitri int,
  id_vitri int, tenvitri varchar, ghichu varchar, nguoitao varchar, ischotso boolean, sophieuxuat varchar);
CREATE FUNCTION m19_capphat() RETURNS SETOF m19_capphat LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT q.id, q.machinhanh, q.ngaycapphat, q.id_chungloaits, c.tentaisan, c.kyhieu, c.donvitinh, c.id_loaitaisan, q.soluong,
    m19_dongia(q.id_chungloaits, q.ngaycapphat), q.soluong * m19_dongia(q.id_chungloaits, q.ngaycapphat), q.idvitri, q.idvitri,
    v.tenvitri::varchar, q.ghichu, q.nguoitao, q.ischotso, x.sophieuxuat
  FROM sc_capphatnhanh q LEFT JOIN w_chungloai() c ON c.id_chungloaits = q.id_chungloaits LEFT JOIN vitri v ON v.id = q.idvitri
  LEFT JOIN phieuxuat x ON x.id_phieuxuat = q.id_phieuxuat;
END $$;

CREATE FUNCTION pr_sc_capphatnhanh_danhsachcapphat(machinhanh text, tungay timestamp, denngay timestamp, idloaits int, idvitri int)
  RETURNS SETOF m19_capphat LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT * FROM m19_capphat() q WHERE m19_cn(q.machinhanh, $1, NULL) AND q.ngaycapphat::date BETWEEN $2::date AND $3::date
    AND (coalesce($4, 0) = 0 OR q.id_loaitaisan = $4) AND (coalesce($5, 0) = 0 OR q.idvitri = $5) ORDER BY q.ngaycapphat, q.id;
END $$;

CREATE FUNCTION pr_sc_capphatnhanh_chotsobosung(tungay timestamp, denngay timestamp, machinhanh text, idloaits int)
  RETURNS SETOF m19_capphat LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT * FROM m19_capphat() q WHERE NOT q.ischotso AND q.machinhanh = $3 AND q.ngaycapphat::date BETWEEN $1::date AND $2::date
    AND (coalesce($4, 0) = 0 OR q.id_loaitaisan = $4) ORDER BY q.ngaycapphat, q.id;
END $$;

CREATE FUNCTION pr_sc_capphatnhanh_insert(smachinhanh text, dangaycapphat timestamp, sghichu text, fsoluong double precision,
  iid_chungloaits int, iidvitri int, snguoitao text, dangaytao timestamp, bischotso boolean, iid_phieuxuat int, OUT iid int)
LANGUAGE plpgsql AS $$
BEGIN
  IF coalesce($4, 0) <= 0 THEN RAISE EXCEPTION 'Số lượng cấp phát phải lớn hơn 0!'; END IF;
  INSERT INTO sc_capphatnhanh(machinhanh, ngaycapphat, ghichu, soluong, id_chungloaits, idvitri, nguoitao, ngaytao, ischotso, id_phieuxuat)
    VALUES ($1, $2, $3, $4, $5, nullif($6, 0), $7, coalesce($8, localtimestamp), coalesce($9, false), nullif($10, 0)) RETURNING id INTO iid;
END $$;

CREATE FUNCTION pr_sc_capphatnhanh_delete(iid int) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF (SELECT q.ischotso FROM sc_capphatnhanh q WHERE q.id = $1) THEN RAISE EXCEPTION 'Phụ tùng đã chốt sổ, không thể xóa!'; END IF;
  DELETE FROM sc_capphatnhanh WHERE id = $1;
END $$;

-- ===== Closing (chốt sổ): the parts given in a period that are not closed yet go out of the branch's warehouse on one
-- use-issue voucher (type 1), one line per kind; the first closing of a period refuses a period already closed, the
-- supplementary one (bổ sung) takes what was entered after it and does nothing when there is nothing left; the warehouse of
-- the branch holding most of those parts must hold enough of each. =====
CREATE FUNCTION m19_chotso(p_cn text, p_user text, p_tu timestamp, p_den timestamp, p_loai int, p_bosung boolean)
  RETURNS TABLE(id_phieuxuat int, sophieuxuat varchar) LANGUAGE plpgsql AS $$
DECLARE v_kho int; v_px int; r record;
BEGIN
  CREATE TEMP TABLE IF NOT EXISTS m19_chot(loai int, id bigint, id_chungloaits int, soluong double precision, dongia double precision) ON COMMIT DROP;
  DELETE FROM m19_chot;
  INSERT INTO m19_chot SELECT 1, q.id, q.id_chungloaits, q.soluong, q.dongia FROM pr_sc_capphatnhanh_chotsobosung(p_tu, p_den, p_cn, p_loai) q;
  INSERT INTO m19_chot SELECT 2, p.id, p.id_chungloaits, p.soluong, p.dongia FROM pr_sc_capphutung_chotsobosung(p_cn, p_tu, p_den, p_loai) p;
  IF NOT p_bosung AND (EXISTS (SELECT 1 FROM m19_capphat() q WHERE q.ischotso AND q.machinhanh = p_cn AND q.ngaycapphat::date BETWEEN p_tu::date AND p_den::date
      AND (coalesce(p_loai, 0) = 0 OR q.id_loaitaisan = p_loai))
    OR EXISTS (SELECT 1 FROM m19_capphutung() p WHERE p.ischotso AND p.machinhanh = p_cn AND p.ngaycap::date BETWEEN p_tu::date AND p_den::date
      AND (coalesce(p_loai, 0) = 0 OR p.id_loaitaisan = p_loai))) THEN
    RAISE EXCEPTION 'Kỳ này đã chốt sổ, mời dùng Chốt sổ bổ sung!';
  END IF;
  IF NOT EXISTS (SELECT 1 FROM m19_chot) THEN
    IF p_bosung THEN RETURN; END IF;
    RAISE EXCEPTION 'Không có phụ tùng nào cần chốt sổ trong kỳ!';
  END IF;
  SELECT k.id_dmkhots INTO v_kho FROM dm_khotaisan k WHERE k.machinhanh = p_cn AND k.tontai
  ORDER BY (SELECT coalesce(sum(t.soluong), 0) FROM kho_taisan t WHERE t.id_kho = k.id_dmkhots AND t.id_chungloaits IN (SELECT c.id_chungloaits FROM m19_chot c)) DESC,
    k.id_dmkhots LIMIT 1;
  IF v_kho IS NULL THEN RAISE EXCEPTION 'Chi nhánh chưa có kho tài sản để xuất phụ tùng!'; END IF;
  FOR r IN SELECT w.tentaisan, sum(c.soluong) AS sl, coalesce(max(t.soluong), 0) AS ton FROM m19_chot c JOIN w_chungloai() w ON w.id_chungloaits = c.id_chungloaits
    LEFT JOIN kho_taisan t ON t.id_kho = v_kho AND t.id_chungloaits = c.id_chungloaits GROUP BY c.id_chungloaits, w.tentaisan HAVING sum(c.soluong) > coalesce(max(t.soluong), 0) LOOP
    RAISE EXCEPTION 'Kho không đủ "%" để chốt sổ: tồn %, cần %!', r.tentaisan, r.ton, r.sl;
  END LOOP;
  SELECT x.id_phieuxuat INTO v_px FROM pr_kho_phieuxuat_insert(v_kho, 0, '', NULL,
    'Chốt sổ ' || CASE WHEN p_bosung THEN 'bổ sung ' ELSE '' END || 'phụ tùng sửa chữa từ ' || to_char(p_tu, 'DD/MM/YYYY') || ' đến ' || to_char(p_den, 'DD/MM/YYYY'),
    p_den, p_user, 0, 1, 54, NULL, true, 0, p_user, localtimestamp) x;
  FOR r IN SELECT c.id_chungloaits, sum(c.soluong) AS sl, max(c.dongia) AS dg FROM m19_chot c GROUP BY c.id_chungloaits ORDER BY c.id_chungloaits LOOP
    PERFORM pr_kho_phieuxuat_chitiet_insert(v_px, r.id_chungloaits, r.dg, NULL, r.sl);
  END LOOP;
  PERFORM pr_kho_phieuxuat_updatesophieuxuat(v_px);
  UPDATE sc_capphatnhanh q SET ischotso = true, id_phieuxuat = v_px FROM m19_chot c WHERE c.loai = 1 AND q.id = c.id;
  UPDATE sc_capphutung p SET ischotso = true, id_phieuxuat = v_px FROM m19_chot c WHERE c.loai = 2 AND p.id = c.id;
  RETURN QUERY SELECT x.id_phieuxuat, x.sophieuxuat FROM phieuxuat x WHERE x.id_phieuxuat = v_px;
END $$;

CREATE FUNCTION pr_kho_phieuxuat_phieuxuatsudung_tudong(machinhanh text, nguoitao text, tungay timestamp, denngay timestamp, idloaits int)
  RETURNS TABLE(id_phieuxuat int, sophieuxuat varchar) LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM m19_chotso($1, $2, $3, $4, $5, false); END $$;

CREATE FUNCTION pr_kho_phieuxuat_phieuxuatsudung_tudong_bosung(machinhanh text, nguoitao text, tungay timestamp, denngay timestamp,
  idloaits int) RETURNS TABLE(id_phieuxuat int, sophieuxuat varchar) LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM m19_chotso($1, $2, $3, $4, $5, true); END $$;

-- ===== Repair reports (frmSC_BaoCao, frmBC_Ketqua_SC, frmSC_BaoCao_ChiTietMay) =====
-- Per position of a branch ('' = all): its repairers, requests, those not started / not finished, minutes, parts and their cost.
CREATE FUNCTION pr_suachua_baocaochitiettheotomay(smachinhanh text, dtungay timestamp, ddenngay timestamp) RETURNS TABLE(stt int,
  id_vitri int, tenvitri varchar, nhanvienphutrach varchar, th_nhanvien varchar, sl_cansc int, sl_chuasc int, sl_conlai int, sophut_dasua int,
  tylesuachua double precision, sl_pt_thaythe double precision, sl_cp_phutung double precision) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT row_number() OVER (ORDER BY x.ns, x.tenvitri)::int, x.* FROM (
    SELECT v.id, v.tenvitri::varchar, coalesce((SELECT string_agg(m19_hoten(s.mans), ', ' ORDER BY s.isnhomtruong DESC, s.mans)
        FROM vitri_nhansusuachua s WHERE s.id_vitri = v.id), '')::varchar AS ns,
      (SELECT string_agg(s.mans, ', ' ORDER BY s.isnhomtruong DESC, s.mans) FROM vitri_nhansusuachua s WHERE s.id_vitri = v.id)::varchar,
      y.n, y.chua, y.n - y.xong, y.phut, CASE WHEN y.n > 0 THEN round(100.0 * y.xong / y.n, 2)::float8 ELSE 0 END, p.sl, p.tien
    FROM vitri v
    CROSS JOIN LATERAL (SELECT count(*)::int AS n, count(*) FILTER (WHERE q.iddmtrangthai = 1)::int AS chua,
        count(*) FILTER (WHERE q.iddmtrangthai = 3)::int AS xong, coalesce(sum(q.sophut), 0)::int AS phut
      FROM m19_yeucau($1, NULL, $2, $3, 0) q WHERE q.id_vitri = v.id) y
    CROSS JOIN LATERAL (SELECT coalesce(sum(c.soluong), 0)::float8 AS sl, coalesce(sum(c.thanhtien), 0)::float8 AS tien FROM m19_capphutung() c
      WHERE c.id_vitri = v.id AND c.ngaycap::date BETWEEN $2::date AND $3::date) p
    WHERE m19_cn(v.machinhanh, $1, NULL) AND y.n > 0) x ORDER BY 1;
END $$;

-- Per machine kind: machines of the kind in use, requests, repaired, left, parts and cost.
CREATE FUNCTION pr_suachua_baocaothuchiensuachua_theochungloai(smachinhanh text, dtungay timestamp, ddenngay timestamp) RETURNS TABLE(
  stt int, id_chungloaits int, tentaisan varchar, kyhieu varchar, sl_quanly int, sl_cansc int, sl_dasua int, sl_conlai int,
  tylesuachua double precision, sl_pt_thaythe double precision, sl_cp_phutung double precision) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT row_number() OVER (ORDER BY x.tentaisan, x.id_chungloaits)::int, x.* FROM (
    SELECT y.id_chungloaits, c.tentaisan, c.kyhieu,
      (SELECT count(*)::int FROM taisan t WHERE t.tontai AND t.id_chungloaits = y.id_chungloaits AND m19_cn(t.machinhanh_tt, $1, NULL)),
      count(*)::int, count(*) FILTER (WHERE y.iddmtrangthai = 3)::int, count(*) FILTER (WHERE y.iddmtrangthai <> 3)::int, 0::float8,
      coalesce(sum(p.sl), 0)::float8, coalesce(sum(p.tien), 0)::float8
    FROM m19_yeucau($1, NULL, $2, $3, 0) y JOIN dm_chungloaits c ON c.id_chungloaits = y.id_chungloaits
    LEFT JOIN LATERAL (SELECT sum(k.soluong) AS sl, sum(k.thanhtien) AS tien FROM m19_capphutung() k WHERE k.id_yeucau = y.id) p ON true
    GROUP BY y.id_chungloaits, c.tentaisan, c.kyhieu) x ORDER BY 1;
END $$;

CREATE FUNCTION pr_suachua_baocaophutungthaythe(smachinhanh text, dtungay timestamp, ddenngay timestamp) RETURNS TABLE(stt int,
  ngaycap timestamp, tenvitri varchar, sothe_taisan varchar, tenmay varchar, tentaisan varchar, kyhieu varchar, donvitinh varchar,
  soluong double precision, dongia double precision, thanhtien double precision, tennhanviensua varchar, ghichu varchar) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT row_number() OVER (ORDER BY p.ngaycap, p.id)::int, p.ngaycap, p.tenvitri, p.sothe_taisan, p.tenmay, p.tentaisan,
    p.kyhieu, p.donvitinh, p.soluong, p.dongia, p.thanhtien, p.tennhanviensua, p.ghichu
  FROM m19_capphutung() p WHERE m19_cn(p.machinhanh, $1, NULL) AND p.ngaycap::date BETWEEN $2::date AND $3::date ORDER BY 1;
END $$;

CREATE FUNCTION pr_suachua_baocaothuchiensuachua_nhansu(smachinhanh text, dtungay timestamp, ddenngay timestamp) RETURNS TABLE(stt int,
  mans varchar, hoten varchar, tenchinhanh varchar, sl_suachua int, sophut_suachua int, sophut_tb double precision) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT row_number() OVER (ORDER BY count(*) DESC, y.th_nhanvien)::int, y.th_nhanvien, max(y.tennhanviensua)::varchar,
    max(y.tenchinhanh)::varchar, count(*)::int, sum(y.sophut)::int, round(avg(y.sophut), 2)::float8
  FROM m19_yeucau($1, NULL, $2, $3, 3) y WHERE y.th_nhanvien IS NOT NULL GROUP BY y.th_nhanvien ORDER BY 1;
END $$;

CREATE FUNCTION pr_baocaothuchiensuachua_chitiet(smachinhanh text, idchungloai int, dtungay timestamp, ddenngay timestamp)
  RETURNS SETOF m19_yeucau LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT * FROM m19_yeucau($1, NULL, $3, $4, 0) y WHERE y.id_chungloaits = $2 ORDER BY y.thoigianyeucau, y.id; END $$;

-- Results of this year per branch, and the parts (count, cost) a branch ('' = all) used per month of this year (frmBC_Ketqua_SC).
CREATE FUNCTION rpt_suachua_baocaokq_chung() RETURNS TABLE(machinhanh varchar, tenchinhanh varchar, sl_yeucau int, sl_dasua int,
  sl_conlai int, tylesuachua double precision, sl_phutung double precision, cp_phutung double precision) LANGUAGE plpgsql AS $$
DECLARE v_nam int := extract(year FROM localtimestamp);
BEGIN
  RETURN QUERY SELECT c.smachinhanh, c.stenchinhanh, y.n, y.xong, y.n - y.xong, CASE WHEN y.n > 0 THEN round(100.0 * y.xong / y.n, 2)::float8 ELSE 0 END,
    p.sl, p.tien
  FROM dm_chinhanh c
  CROSS JOIN LATERAL (SELECT count(*)::int AS n, count(*) FILTER (WHERE q.iddmtrangthai = 3)::int AS xong FROM sc_yeucau q
    WHERE q.machinhanh = c.smachinhanh AND extract(year FROM q.thoigianyeucau) = v_nam) y
  CROSS JOIN LATERAL (SELECT coalesce(sum(k.soluong), 0)::float8 AS sl, coalesce(sum(k.thanhtien), 0)::float8 AS tien FROM m19_capphutung() k
    WHERE k.machinhanh = c.smachinhanh AND extract(year FROM k.ngaycap) = v_nam) p
  WHERE c.btinhtrangsudung AND c.btinhtrangtontai ORDER BY c.istt, c.smachinhanh;
END $$;

CREATE FUNCTION m19_phutung_thang(p_cn text) RETURNS TABLE(thang int, soluong double precision, chiphi double precision) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT m::int, coalesce(sum(k.soluong), 0)::float8, coalesce(sum(k.thanhtien), 0)::float8
  FROM generate_series(1, 12) m LEFT JOIN m19_capphutung() k ON m19_cn(k.machinhanh, p_cn, NULL)
    AND date_trunc('month', k.ngaycap) = make_date(extract(year FROM localtimestamp)::int, m, 1)
  GROUP BY m ORDER BY m;
END $$;
CREATE FUNCTION rpt_suachua_baocaokq_slpt_cn(machinhanh text) RETURNS TABLE(thang int, soluong double precision) LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT x.thang, x.soluong FROM m19_phutung_thang($1) x; END $$;
CREATE FUNCTION rpt_suachua_baocaokq_cppt_cn(machinhanh text) RETURNS TABLE(thang int, chiphi double precision) LANGUAGE plpgsql AS $$
BEGIN RETURN QUERY SELECT x.thang, x.chiphi FROM m19_phutung_thang($1) x; END $$;

-- ===== Repairer skill ranking per machine group (frmSC_TayNgheGioi): more repairs first, then the shorter average time =====
CREATE FUNCTION pr_danhsachnhomts_hoithitaynghe() RETURNS TABLE(id_nhomtaisan int, tennhomts varchar, sl_suachua int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT n.id_nhomtaisan, n.tennhomts, count(*)::int FROM sc_yeucau y JOIN taisan t ON t.id_taisan = y.id_taisan
  JOIN dm_chungloaits c ON c.id_chungloaits = t.id_chungloaits JOIN dm_nhomtaisan n ON n.id_nhomtaisan = c.id_nhomtaisan
  WHERE y.iddmtrangthai = 3 GROUP BY n.id_nhomtaisan, n.tennhomts ORDER BY n.tennhomts;
END $$;

CREATE FUNCTION m19_taynghe(p_nhom int) RETURNS TABLE(mans varchar, hoten varchar, tenchinhanh varchar, id_chungloaits int, tentaisan varchar,
  kyhieu varchar, sophut int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT y.th_nhanvien, y.tennhanviensua, y.tenchinhanh, y.id_chungloaits, y.tentaisan, y.kyhieu, y.sophut
  FROM m19_yeucau('', NULL, '-infinity', 'infinity', 3) y JOIN dm_chungloaits c ON c.id_chungloaits = y.id_chungloaits
  WHERE c.id_nhomtaisan = p_nhom AND y.th_nhanvien IS NOT NULL;
END $$;

CREATE FUNCTION pr_sc_yeucau_xephangtaynghegioi(idnhomts int) RETURNS TABLE(xephang int, mans varchar, hoten varchar, tenchinhanh varchar,
  sl_suachua int, sophut_tb double precision) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT rank() OVER (ORDER BY count(*) DESC, avg(x.sophut))::int, x.mans, max(x.hoten)::varchar, max(x.tenchinhanh)::varchar, count(*)::int,
    round(avg(x.sophut), 2)::float8
  FROM m19_taynghe($1) x GROUP BY x.mans ORDER BY 1, x.mans;
END $$;

CREATE FUNCTION pr_sc_yeucau_baocaotaynghe(idnhomts int) RETURNS TABLE(mans varchar, hoten varchar, tentaisan varchar, kyhieu varchar,
  sl_suachua int, sophut_tb double precision, sophut_min int, sophut_max int) LANGUAGE plpgsql AS $$
BEGIN
  RETURN QUERY SELECT x.mans, max(x.hoten)::varchar, x.tentaisan, x.kyhieu, count(*)::int, round(avg(x.sophut), 2)::float8, min(x.sophut), max(x.sophut)
  FROM m19_taynghe($1) x GROUP BY x.mans, x.id_chungloaits, x.tentaisan, x.kyhieu ORDER BY x.mans, x.tentaisan;
END $$;
