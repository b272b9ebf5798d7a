-- System catalogue: branches (FENRIDOR.clsDM_CHINHANH, eSP_DM_CHINHANH_*) and asset warehouses
-- (SyneRel.clsDM_KhoTaiSan, pr_DM_KhoTaiSan_*).

CREATE TABLE dm_chinhanh (
  smachinhanh varchar(2) PRIMARY KEY,
  stenchinhanh varchar(100) NOT NULL,
  bloaichinhanh boolean NOT NULL DEFAULT false,
  bchinhanh_phutro boolean NOT NULL DEFAULT false,
  bchinhanh_ngoai boolean NOT NULL DEFAULT false,
  btinhtrangsudung boolean NOT NULL DEFAULT true,
  btinhtrangtontai boolean NOT NULL DEFAULT true,
  iid serial UNIQUE,
  stendaydu varchar(200), sdiachi varchar(200), semail varchar(100), snguoidaidien varchar(50),
  ssodienthoai varchar(20), sfax varchar(50), snguoidaidien_dienthoai varchar(20),
  stendaydu_ta varchar(100), sdiachi_ta varchar(200), bythuocvung tinyint, istt int
);

CREATE FUNCTION esp_dm_chinhanh_ins(smachinhanh text, stenchinhanh text, bloaichinhanh boolean, bchinhanh_phutro boolean,
  bchinhanh_ngoai boolean, btinhtrangsudung boolean, btinhtrangtontai boolean, stendaydu text, sdiachi text, semail text,
  snguoidaidien text, ssodienthoai text, sfax text, snguoidaidien_dienthoai text, stendaydu_ta text, sdiachi_ta text,
  bythuocvung tinyint, istt int, OUT iid int)
LANGUAGE sql AS $$
  INSERT INTO dm_chinhanh(smachinhanh, stenchinhanh, bloaichinhanh, bchinhanh_phutro, bchinhanh_ngoai, btinhtrangsudung,
    btinhtrangtontai, stendaydu, sdiachi, semail, snguoidaidien, ssodienthoai, sfax, snguoidaidien_dienthoai, stendaydu_ta,
    sdiachi_ta, bythuocvung, istt)
  VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18) RETURNING iid
$$;

CREATE FUNCTION esp_dm_chinhanh_upd(smachinhanh text, stenchinhanh text, bloaichinhanh boolean, bchinhanh_phutro boolean,
  bchinhanh_ngoai boolean, btinhtrangsudung boolean, btinhtrangtontai boolean, stendaydu text, sdiachi text, semail text,
  snguoidaidien text, ssodienthoai text, sfax text, snguoidaidien_dienthoai text, stendaydu_ta text, sdiachi_ta text,
  bythuocvung tinyint, istt int) RETURNS void
LANGUAGE sql AS $$
  UPDATE dm_chinhanh SET stenchinhanh = $2, bloaichinhanh = $3, bchinhanh_phutro = $4, bchinhanh_ngoai = $5,
    btinhtrangsudung = $6, btinhtrangtontai = $7, stendaydu = $8, sdiachi = $9, semail = $10, snguoidaidien = $11,
    ssodienthoai = $12, sfax = $13, snguoidaidien_dienthoai = $14, stendaydu_ta = $15, sdiachi_ta = $16,
    bythuocvung = $17, istt = $18
  WHERE dm_chinhanh.smachinhanh = $1
$$;

CREATE FUNCTION esp_dm_chinhanh_del(smachinhanh text) RETURNS void
LANGUAGE sql AS $$ DELETE FROM dm_chinhanh WHERE dm_chinhanh.smachinhanh = $1 $$;

CREATE FUNCTION esp_dm_chinhanh_sel(smachinhanh text) RETURNS SETOF dm_chinhanh
LANGUAGE sql STABLE AS $$ SELECT * FROM dm_chinhanh WHERE dm_chinhanh.smachinhanh = $1 $$;

CREATE FUNCTION esp_dm_chinhanh_selall() RETURNS SETOF dm_chinhanh
LANGUAGE sql STABLE AS $$ SELECT * FROM dm_chinhanh ORDER BY istt, smachinhanh $$;

CREATE TABLE dm_khotaisan (
  id_dmkhots serial PRIMARY KEY,
  tenkho varchar(50) NOT NULL,
  machinhanh varchar(2) NOT NULL,
  tontai boolean NOT NULL DEFAULT true
);

CREATE FUNCTION pr_dm_khotaisan_insert(stenkho text, smachinhanh text, btontai boolean, OUT iid_dmkhots int)
LANGUAGE sql AS $$ INSERT INTO dm_khotaisan(tenkho, machinhanh, tontai) VALUES ($1, $2, $3) RETURNING id_dmkhots $$;

CREATE FUNCTION pr_dm_khotaisan_update(iid_dmkhots int, stenkho text, smachinhanh text, btontai boolean) RETURNS void
LANGUAGE sql AS $$ UPDATE dm_khotaisan SET tenkho = $2, machinhanh = $3, tontai = $4 WHERE id_dmkhots = $1 $$;

CREATE FUNCTION pr_dm_khotaisan_delete(iid_dmkhots int) RETURNS void
LANGUAGE sql AS $$ DELETE FROM dm_khotaisan WHERE id_dmkhots = $1 $$;

CREATE FUNCTION pr_dm_khotaisan_selectone(iid_dmkhots int) RETURNS SETOF dm_khotaisan
LANGUAGE sql STABLE AS $$ SELECT * FROM dm_khotaisan WHERE id_dmkhots = $1 $$;

CREATE FUNCTION pr_dm_khotaisan_selectall() RETURNS SETOF dm_khotaisan
LANGUAGE sql STABLE AS $$ SELECT * FROM dm_khotaisan ORDER BY machinhanh, tenkho $$;
