CREATE VIEW v_stock AS
  SELECT p.*, p.enp_cantidad - IFNULL((SELECT SUM(s.ocp_cantidad) FROM oc_partes s WHERE s.enp_id = p.enp_id), 0) AS enp_existencia
  FROM entrada_partes p;
DELIMITER //
CREATE PROCEDURE USP_Rpt_Entrada_Header(p_ent_id INT)
BEGIN
  SELECT e.ent_id AS Ent_Id, e.ent_folio AS Folio, e.ent_factura AS NumFactura, e.ent_guia AS NumGuia, e.ent_po AS NumPO,
    e.ent_caja AS NumCaja, e.ent_valor AS ValorFactura, e.ent_bultos AS CountBultos, e.ent_bu_danados AS Bu_Danados,
    e.ent_bu_sinsello AS Bu_SinSello, e.ent_observaciones AS Observaciones, e.ent_tramite AS TramiteAduanal,
    e.ent_borrador AS EsBorrador, e.ent_fecha AS FecEntrada, DATE_FORMAT(e.ent_fecha, '%d/%m/%Y') AS Ent_Fecha_Date,
    DATE_FORMAT(e.ent_fecha, '%H:%i') AS Ent_Fecha_Time, a.alm_cve AS AlmacenCve, a.alm_nombre AS AlmacenNombre,
    a.alm_direccion AS AlmacenDir, c.cli_nombre AS Cliente, c.cli_nombre, c.cli_direccion, v.prv_nombre AS Proveedor,
    v.prv_nombre, v.prv_direccion, f.flt_nombre AS Flete,
    (SELECT SUM(enp_peso_neto) FROM entrada_partes WHERE ent_id = e.ent_id) AS total_pesoneto,
    (SELECT SUM(enp_peso_bruto) FROM entrada_partes WHERE ent_id = e.ent_id) AS total_pesobruto,
    (SELECT SUM(enp_cantidad) FROM entrada_partes WHERE ent_id = e.ent_id) AS total_piezas,
    (SELECT SUM(enp_damage) FROM entrada_partes WHERE ent_id = e.ent_id) AS Damage, e.ent_inbond_folio AS InbondFolio,
    e.ent_inbond_etiqueta AS InbondEtiqueta, e.ent_inbond_arribo AS FecArriboInbond, e.ent_inbond_cad AS FecInbondCad,
    IFNULL(e.ent_inbond_folio, '') <> '' AS HasInbond,
    (SELECT GROUP_CONCAT(DISTINCT enp_nopl) FROM entrada_partes WHERE ent_id = e.ent_id) AS NoPL,
    EXISTS (SELECT 1 FROM entrada_partes WHERE ent_id = e.ent_id AND enp_nopl <> '') AS packing_list_required,
    EXISTS (SELECT 1 FROM pronums WHERE ent_id = e.ent_id) AS pronums_list_required,
    EXISTS (SELECT 1 FROM entrada_campos c JOIN entrada_partes p ON p.enp_id = c.enp_id WHERE p.ent_id = e.ent_id) AS ca_list_required,
    (SELECT GROUP_CONCAT(DISTINCT d.osd_tipo) FROM entrada_danados d JOIN entrada_partes p ON p.enp_id = d.enp_id WHERE p.ent_id = e.ent_id) AS OSD
  FROM entradas e LEFT JOIN almacenes a ON a.alm_id = e.alm_id LEFT JOIN clientes c ON c.cli_id = e.cli_id
    LEFT JOIN proveedores v ON v.prv_id = e.prv_id LEFT JOIN fleteras f ON f.flt_id = e.flt_id
  WHERE e.ent_id = p_ent_id;
END //
CREATE PROCEDURE USP_Rpt_Entrada_Body(p_ent_id INT)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY enp_id) AS row_num, enp_parte AS PartNumber, enp_descripcion AS Descripcion,
    enp_cantidad AS Cantidad, enp_umed AS Umed, enp_contenedor AS Contenedor, enp_peso_neto AS PesoNeto,
    enp_peso_bruto AS PesoBruto, enp_fraccion AS Fraccion, enp_pais AS PaisOrigen, enp_overage AS Overage,
    enp_shortage AS Shortage, enp_damage AS Damage, enp_marca AS Marca, enp_modelo AS Modelo,
    enp_observaciones AS cnp_observaciones, enp_igi AS IGI, enp_nopl AS NoPL,
    (SELECT GROUP_CONCAT(osd_observaciones) FROM entrada_danados WHERE enp_id = p.enp_id AND osd_tipo <> 'DAM') AS rvnp_observaciones_obs,
    (SELECT GROUP_CONCAT(osd_observaciones) FROM entrada_danados WHERE enp_id = p.enp_id AND osd_tipo = 'DAM') AS rvnp_observaciones_dam
  FROM entrada_partes p WHERE ent_id = p_ent_id ORDER BY enp_id;
END //
CREATE PROCEDURE USP_Rpt_Entrada_Footer(p_ent_id INT)
BEGIN
  SELECT ent_recibido AS RecibidoPor, ent_capturado AS CapturadaPor, ent_revisado AS RevisadoPor, ent_descarga_id AS DescargaId
  FROM entradas WHERE ent_id = p_ent_id;
END //
CREATE PROCEDURE USP_Rpt_Entrada_CA(p_ent_id INT)
BEGIN
  SELECT p.enp_id AS Bud_Id, p.enp_parte AS NumParte, p.enp_cantidad AS Cantidad, c.eca_etiqueta AS CA_Etiqueta,
    c.eca_valor AS CA_Valor, c.eca_id AS RbncaId
  FROM entrada_campos c JOIN entrada_partes p ON p.enp_id = c.enp_id WHERE p.ent_id = p_ent_id ORDER BY c.eca_id;
END //
CREATE PROCEDURE USP_Rpt_Entrada_Damaged(p_ent_id INT)
BEGIN
  SELECT d.osd_id AS OSDNP_Id, d.osd_cantidad AS Cantidad, d.osd_tipo AS OSDType, p.ent_id AS Rv_Id,
    p.enp_parte AS PartNumber, p.enp_id AS IdNp, d.osd_observaciones AS onp_observaciones
  FROM entrada_danados d JOIN entrada_partes p ON p.enp_id = d.enp_id WHERE p.ent_id = p_ent_id ORDER BY d.osd_id;
END //
CREATE PROCEDURE USP_Rpt_Salidas_Data(p_oc_id INT)
BEGIN
  SELECT o.oc_folio, o.oc_fecha, c.cli_nombre, f.flt_nombre, o.oc_caja, o.oc_sello, o.oc_chofer, e.ent_folio,
    p.enp_parte AS PartNumber, p.enp_descripcion AS Descripcion, s.ocp_cantidad AS Cantidad, p.enp_umed AS Umed
  FROM ordenes_carga o JOIN oc_partes s ON s.oc_id = o.oc_id JOIN entrada_partes p ON p.enp_id = s.enp_id
    JOIN entradas e ON e.ent_id = p.ent_id LEFT JOIN clientes c ON c.cli_id = o.cli_id LEFT JOIN fleteras f ON f.flt_id = o.flt_id
  WHERE o.oc_id = p_oc_id ORDER BY s.ocp_id;
END //
CREATE PROCEDURE USP_Rpt_Inventario_Entradas(p_cli_id INT, p_usr_id INT, p_by_location BOOL)
BEGIN
  SELECT e.ent_id AS Ent_Id, e.ent_folio AS EntFolio, e.ent_fecha AS FecEntrada, f.flt_nombre AS Flete,
    v.prv_nombre AS Proveedor, e.ent_guia AS NumGuia, e.ent_caja AS NumCaja, e.ent_factura AS NumFactura,
    e.ent_bultos AS CountBultos, DATEDIFF(NOW(), e.ent_fecha) AS Dias, GROUP_CONCAT(DISTINCT s.enp_ubicacion) AS Ubicacion,
    e.ent_valor AS ValorFactura, e.ent_tramite AS TramiteAduanal
  FROM entradas e JOIN v_stock s ON s.ent_id = e.ent_id AND s.enp_existencia > 0
    LEFT JOIN fleteras f ON f.flt_id = e.flt_id LEFT JOIN proveedores v ON v.prv_id = e.prv_id
  WHERE e.cli_id = p_cli_id AND e.ent_procesada AND e.cli_id IN (SELECT cli_id FROM usuarios_clientes WHERE usr_id = p_usr_id)
  GROUP BY e.ent_id, IF(p_by_location, s.enp_ubicacion, NULL) ORDER BY e.ent_fecha, e.ent_id, Ubicacion;
END //
CREATE PROCEDURE USP_Rpt_Inventario_Child(p_ent_folio VARCHAR(30), p_cli_id INT)
BEGIN
  SELECT s.enp_parte AS PartNumber, s.enp_descripcion AS Descripcion, s.enp_existencia AS Cantidad, s.enp_umed AS Umed,
    s.enp_ubicacion AS Ubicacion, s.enp_peso_neto AS PesoNeto, s.enp_peso_bruto AS PesoBruto, s.enp_overage AS Overage,
    s.enp_shortage AS Shortage, s.enp_damage AS Damage
  FROM v_stock s JOIN entradas e ON e.ent_id = s.ent_id
  WHERE e.ent_folio = p_ent_folio AND e.cli_id = p_cli_id AND s.enp_existencia > 0 ORDER BY s.enp_id;
END //
CREATE PROCEDURE USP_Rpt_Inventario_NP(p_cli_id INT, p_usr_id INT)
BEGIN
  SELECT e.ent_id AS Ent_Id, e.ent_folio AS EntFolio, e.ent_fecha AS FecEntrada, c.cli_nombre AS Cliente,
    v.prv_nombre AS Proveedor, e.ent_factura AS NumFactura, e.ent_bultos AS CountBultos, DATEDIFF(NOW(), e.ent_fecha) AS Dias
  FROM entradas e LEFT JOIN clientes c ON c.cli_id = e.cli_id LEFT JOIN proveedores v ON v.prv_id = e.prv_id
  WHERE NOT e.ent_procesada AND e.cli_id = p_cli_id AND e.cli_id IN (SELECT cli_id FROM usuarios_clientes WHERE usr_id = p_usr_id)
  ORDER BY e.ent_fecha, e.ent_id;
END //
CREATE PROCEDURE USP_Entradas_Search(p_usr_id INT, p_cli_id INT, p_folio VARCHAR(30), p_fecha_ini DATETIME, p_fecha_fin DATETIME, p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT e.ent_id AS Ent_Id, e.ent_folio AS Folio, e.ent_fecha AS FecEntrada, c.cli_nombre AS Cliente, v.prv_nombre AS Proveedor,
    e.ent_factura AS NumFactura, e.ent_guia AS NumGuia, e.ent_bultos AS CountBultos, COUNT(*) OVER () AS totalRows
  FROM entradas e LEFT JOIN clientes c ON c.cli_id = e.cli_id LEFT JOIN proveedores v ON v.prv_id = e.prv_id
  WHERE e.cli_id IN (SELECT cli_id FROM usuarios_clientes WHERE usr_id = p_usr_id) AND (p_cli_id IS NULL OR e.cli_id = p_cli_id)
    AND (IFNULL(p_folio, '') = '' OR e.ent_folio LIKE CONCAT('%', p_folio, '%'))
    AND (p_fecha_ini IS NULL OR e.ent_fecha >= p_fecha_ini) AND (p_fecha_fin IS NULL OR e.ent_fecha < p_fecha_fin + INTERVAL 1 DAY)
  ORDER BY e.ent_fecha DESC, e.ent_id DESC LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_Salidas_Search(p_usr_id INT, p_cli_id INT, p_folio VARCHAR(30), p_fecha_ini DATETIME, p_fecha_fin DATETIME, p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT o.oc_id, o.oc_folio AS Folio, o.oc_fecha AS FecSalida, c.cli_nombre AS Cliente, f.flt_nombre AS Fletera,
    o.oc_caja AS NumCaja, o.oc_sello AS NumSello, COUNT(*) OVER () AS totalRows
  FROM ordenes_carga o LEFT JOIN clientes c ON c.cli_id = o.cli_id LEFT JOIN fleteras f ON f.flt_id = o.flt_id
  WHERE o.cli_id IN (SELECT cli_id FROM usuarios_clientes WHERE usr_id = p_usr_id) AND (p_cli_id IS NULL OR o.cli_id = p_cli_id)
    AND (IFNULL(p_folio, '') = '' OR o.oc_folio LIKE CONCAT('%', p_folio, '%'))
    AND (p_fecha_ini IS NULL OR o.oc_fecha >= p_fecha_ini) AND (p_fecha_fin IS NULL OR o.oc_fecha < p_fecha_fin + INTERVAL 1 DAY)
  ORDER BY o.oc_fecha DESC, o.oc_id DESC LIMIT v_off, v_len;
END //
DELIMITER ;
