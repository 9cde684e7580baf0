CREATE TABLE clientes (cli_id INT PRIMARY KEY, cli_nombre VARCHAR(200), cli_rfc VARCHAR(20), cli_direccion VARCHAR(300));
CREATE TABLE usuarios_clientes (usr_id INT, cli_id INT, PRIMARY KEY (usr_id, cli_id));
CREATE TABLE almacenes (alm_id INT PRIMARY KEY, alm_cve VARCHAR(20), alm_nombre VARCHAR(200), alm_direccion VARCHAR(300));
CREATE TABLE proveedores (prv_id INT PRIMARY KEY, prv_nombre VARCHAR(200), prv_direccion VARCHAR(300));
CREATE TABLE fleteras (flt_id INT PRIMARY KEY, flt_nombre VARCHAR(200));
CREATE TABLE entradas (ent_id INT PRIMARY KEY, ent_folio VARCHAR(30), cli_id INT, prv_id INT, alm_id INT, flt_id INT,
  ent_fecha DATETIME, ent_factura VARCHAR(50), ent_guia VARCHAR(50), ent_po VARCHAR(50), ent_caja VARCHAR(50),
  ent_valor DECIMAL(18,2), ent_bultos DECIMAL(18,2), ent_bu_danados INT DEFAULT 0, ent_bu_sinsello INT DEFAULT 0,
  ent_observaciones VARCHAR(500), ent_tramite VARCHAR(100), ent_inbond_folio VARCHAR(50), ent_inbond_etiqueta VARCHAR(100),
  ent_inbond_arribo DATETIME, ent_inbond_cad DATETIME, ent_descarga_id INT, ent_borrador BOOL DEFAULT 0, ent_procesada BOOL DEFAULT 1,
  ent_recibido VARCHAR(100), ent_capturado VARCHAR(100), ent_revisado VARCHAR(100));
CREATE TABLE entrada_partes (enp_id INT PRIMARY KEY, ent_id INT, enp_parte VARCHAR(50), enp_descripcion VARCHAR(200),
  enp_cantidad DECIMAL(18,2), enp_umed VARCHAR(10), enp_contenedor VARCHAR(50), enp_peso_neto DECIMAL(18,2),
  enp_peso_bruto DECIMAL(18,2), enp_fraccion VARCHAR(20), enp_pais VARCHAR(50), enp_marca VARCHAR(50), enp_modelo VARCHAR(50),
  enp_ubicacion VARCHAR(50), enp_overage DECIMAL(18,2) DEFAULT 0, enp_shortage DECIMAL(18,2) DEFAULT 0,
  enp_damage DECIMAL(18,2) DEFAULT 0, enp_observaciones VARCHAR(500), enp_igi VARCHAR(20), enp_nopl VARCHAR(50), pro_id INT);
CREATE TABLE entrada_campos (eca_id INT PRIMARY KEY, enp_id INT, eca_etiqueta VARCHAR(100), eca_valor VARCHAR(200));
CREATE TABLE entrada_danados (osd_id INT PRIMARY KEY, enp_id INT, osd_tipo VARCHAR(20), osd_cantidad DECIMAL(18,2), osd_observaciones VARCHAR(500));
CREATE TABLE ordenes_carga (oc_id INT PRIMARY KEY, oc_folio VARCHAR(30), cli_id INT, flt_id INT, oc_fecha DATETIME,
  oc_caja VARCHAR(50), oc_sello VARCHAR(50), oc_chofer VARCHAR(100), oc_observaciones VARCHAR(500));
CREATE TABLE oc_partes (ocp_id INT PRIMARY KEY, oc_id INT, enp_id INT, ocp_cantidad DECIMAL(18,2));
CREATE TABLE page_labels (pg_key VARCHAR(50), lc_key VARCHAR(10), lbl_key VARCHAR(20), lbl_text VARCHAR(300), usr_id INT NULL);
CREATE TABLE pedimentos (ped_id INT PRIMARY KEY, ped_numero VARCHAR(20), ped_aduana VARCHAR(10), ped_patente VARCHAR(10),
  ped_anio VARCHAR(4), cli_id INT, ped_clave VARCHAR(5), ped_tipo_oper VARCHAR(20), ped_fecha_pago DATETIME, ped_path VARCHAR(300),
  ped_partidas INT DEFAULT 0, ped_usuario VARCHAR(50), ped_soia VARCHAR(50), ped_importe DECIMAL(18,2));
CREATE TABLE tipos_expediente (tex_id INT PRIMARY KEY, tex_nombre VARCHAR(100));
CREATE TABLE expedientes (exp_id INT PRIMARY KEY, cli_id INT, ped_id INT, tex_id INT, exp_referencia VARCHAR(50), exp_fecha DATETIME);
CREATE TABLE expediente_docs (doc_id INT PRIMARY KEY, exp_id INT, doc_nombre VARCHAR(200), doc_path VARCHAR(300));
