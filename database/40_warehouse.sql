CREATE TABLE pronums (pro_id INT PRIMARY KEY, pro_numero VARCHAR(50), ent_id INT);
CREATE TABLE rampas (ram_id INT PRIMARY KEY, alm_id INT, ram_nombre VARCHAR(100));
CREATE TABLE status_tree (sts_id INT, lc_key VARCHAR(10), sts_parent INT, sts_nombre VARCHAR(100), PRIMARY KEY (sts_id, lc_key));
DELIMITER //
CREATE PROCEDURE USP_Warehouse_Stock_Search(p_usr_id INT, p_cli_id INT, p_num_parte VARCHAR(50), p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT c.cli_nombre AS cliente, s.enp_parte AS num_parte, MAX(s.enp_descripcion) AS descripcion,
    SUM(s.enp_existencia) AS existencia, COUNT(*) OVER () AS totalRows
  FROM v_stock s JOIN entradas e ON e.ent_id = s.ent_id LEFT JOIN clientes c ON c.cli_id = e.cli_id
  WHERE s.enp_existencia > 0 AND e.cli_id IN (SELECT cli_id FROM usuarios_clientes WHERE usr_id = p_usr_id)
    AND (IFNULL(p_cli_id, 0) = 0 OR e.cli_id = p_cli_id) AND s.enp_parte LIKE CONCAT('%', IFNULL(p_num_parte, ''), '%')
  GROUP BY e.cli_id, s.enp_parte ORDER BY c.cli_nombre, s.enp_parte LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_Warehouse_Recibo_Search(p_usr_id INT, p_cli_id INT, p_folio VARCHAR(30), p_fecha_inicio VARCHAR(30),
  p_fecha_fin VARCHAR(30), p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT e.ent_folio AS folio, e.ent_fecha AS fecha, c.cli_nombre AS cliente, v.prv_nombre AS proveedor, COUNT(*) OVER () AS totalRows
  FROM entradas e LEFT JOIN clientes c ON c.cli_id = e.cli_id LEFT JOIN proveedores v ON v.prv_id = e.prv_id
  WHERE e.cli_id IN (SELECT cli_id FROM usuarios_clientes WHERE usr_id = p_usr_id) AND (IFNULL(p_cli_id, 0) = 0 OR e.cli_id = p_cli_id)
    AND e.ent_folio LIKE CONCAT('%', IFNULL(p_folio, ''), '%')
    AND (IFNULL(p_fecha_inicio, '') = '' OR e.ent_fecha >= p_fecha_inicio)
    AND (IFNULL(p_fecha_fin, '') = '' OR e.ent_fecha < DATE(p_fecha_fin) + INTERVAL 1 DAY)
  ORDER BY e.ent_fecha DESC, e.ent_id DESC LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_Warehouse_Layout(p_usr_id INT, p_cli_id INT, p_fecha_inicio VARCHAR(30), p_fecha_fin VARCHAR(30))
BEGIN
  SELECT e.ent_folio AS folio, e.ent_fecha AS fecha, v.prv_nombre AS proveedor, p.enp_parte AS num_parte,
    p.enp_descripcion AS descripcion, p.enp_cantidad AS cantidad
  FROM entradas e JOIN entrada_partes p ON p.ent_id = e.ent_id LEFT JOIN proveedores v ON v.prv_id = e.prv_id
  WHERE e.cli_id IN (SELECT cli_id FROM usuarios_clientes WHERE usr_id = p_usr_id) AND (IFNULL(p_cli_id, 0) = 0 OR e.cli_id = p_cli_id)
    AND (IFNULL(p_fecha_inicio, '') = '' OR e.ent_fecha >= p_fecha_inicio)
    AND (IFNULL(p_fecha_fin, '') = '' OR e.ent_fecha < DATE(p_fecha_fin) + INTERVAL 1 DAY)
  ORDER BY e.ent_fecha, p.enp_id;
END //
CREATE PROCEDURE USP_Pronum_Detail_General(p_pronum VARCHAR(50))
BEGIN
  SELECT r.pro_numero AS pronum, e.ent_folio AS folio, e.ent_fecha AS fecha, c.cli_nombre AS cliente
  FROM pronums r LEFT JOIN entradas e ON e.ent_id = r.ent_id LEFT JOIN clientes c ON c.cli_id = e.cli_id WHERE r.pro_numero = p_pronum;
END //
CREATE PROCEDURE USP_Pronum_Detail_Content(p_pronum VARCHAR(50), p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT p.enp_parte AS num_parte, p.enp_descripcion AS descripcion, p.enp_cantidad AS cantidad, p.enp_ubicacion AS ubicacion,
    COUNT(*) OVER () AS totalRows
  FROM entrada_partes p JOIN pronums r ON r.pro_id = p.pro_id WHERE r.pro_numero = p_pronum ORDER BY p.enp_id LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_Pronum_Detail_OCs(p_pronum VARCHAR(50))
BEGIN
  SELECT o.oc_folio AS folio, o.oc_fecha AS fecha, f.flt_nombre AS fletera, SUM(s.ocp_cantidad) AS cantidad
  FROM ordenes_carga o JOIN oc_partes s ON s.oc_id = o.oc_id JOIN entrada_partes p ON p.enp_id = s.enp_id
    JOIN pronums r ON r.pro_id = p.pro_id LEFT JOIN fleteras f ON f.flt_id = o.flt_id
  WHERE r.pro_numero = p_pronum GROUP BY o.oc_id ORDER BY o.oc_id;
END //
CREATE PROCEDURE USP_OC_Detail_Header(p_folio VARCHAR(30))
BEGIN
  SELECT o.oc_folio AS folio, o.oc_fecha AS fecha, c.cli_nombre AS cliente, f.flt_nombre AS fletera, o.oc_caja AS caja
  FROM ordenes_carga o LEFT JOIN clientes c ON c.cli_id = o.cli_id LEFT JOIN fleteras f ON f.flt_id = o.flt_id
  WHERE o.oc_folio = p_folio;
END //
CREATE PROCEDURE USP_OC_Detail_Content(p_folio VARCHAR(30), p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT e.ent_folio AS entrada, p.enp_parte AS num_parte, p.enp_descripcion AS descripcion, s.ocp_cantidad AS cantidad,
    COUNT(*) OVER () AS totalRows
  FROM ordenes_carga o JOIN oc_partes s ON s.oc_id = o.oc_id JOIN entrada_partes p ON p.enp_id = s.enp_id
    LEFT JOIN entradas e ON e.ent_id = p.ent_id
  WHERE o.oc_folio = p_folio ORDER BY s.ocp_id LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_Warehouse_Status_Tree(p_search VARCHAR(100), p_lc_key VARCHAR(10))
BEGIN
  SELECT sts_id AS id, sts_nombre AS text, sts_parent AS parent FROM status_tree
  WHERE (IFNULL(p_lc_key, '') = '' OR lc_key = p_lc_key) AND sts_nombre LIKE CONCAT('%', IFNULL(p_search, ''), '%')
  ORDER BY sts_id;
END //
CREATE PROCEDURE USP_Warehouse_Sel_PartNumbers(p_search VARCHAR(100), p_parent VARCHAR(50), p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT s.enp_parte AS id, s.enp_parte AS text, e.cli_id AS parent FROM v_stock s JOIN entradas e ON e.ent_id = s.ent_id
  WHERE s.enp_existencia > 0 AND (IFNULL(p_parent, '') = '' OR e.cli_id = p_parent)
    AND s.enp_parte LIKE CONCAT('%', IFNULL(p_search, ''), '%')
  GROUP BY e.cli_id, s.enp_parte ORDER BY s.enp_parte LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_Warehouse_Sel_Locations(p_search VARCHAR(100), p_parent VARCHAR(50), p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT enp_ubicacion AS id, enp_ubicacion AS text, enp_parte AS parent FROM v_stock
  WHERE enp_existencia > 0 AND enp_ubicacion <> '' AND (IFNULL(p_parent, '') = '' OR enp_parte = p_parent)
    AND enp_ubicacion LIKE CONCAT('%', IFNULL(p_search, ''), '%')
  GROUP BY enp_parte, enp_ubicacion ORDER BY enp_ubicacion LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_Warehouse_Sel_Fleteras(p_search VARCHAR(100), p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT flt_id AS id, flt_nombre AS text FROM fleteras
  WHERE flt_nombre LIKE CONCAT('%', IFNULL(p_search, ''), '%') ORDER BY flt_nombre LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_Warehouse_Sel_Proveedores(p_search VARCHAR(100), p_parent VARCHAR(50), p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT prv_id AS id, prv_nombre AS text FROM proveedores
  WHERE (IFNULL(p_parent, '') = '' OR prv_id IN (SELECT prv_id FROM entradas WHERE cli_id = p_parent))
    AND prv_nombre LIKE CONCAT('%', IFNULL(p_search, ''), '%') ORDER BY prv_nombre LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_Warehouse_Sel_Rampas(p_search VARCHAR(100), p_parent VARCHAR(50), p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT ram_id AS id, ram_nombre AS text, alm_id AS parent FROM rampas
  WHERE (IFNULL(p_parent, '') = '' OR alm_id = p_parent)
    AND ram_nombre LIKE CONCAT('%', IFNULL(p_search, ''), '%') ORDER BY ram_nombre LIMIT v_off, v_len;
END //
DELIMITER ;
