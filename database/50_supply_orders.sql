CREATE TABLE sm_status (st_id INT, lc_key VARCHAR(10), st_nombre VARCHAR(50), PRIMARY KEY (st_id, lc_key));
INSERT INTO sm_status VALUES (1, 'es-MX', 'Pendiente'), (1, 'en-US', 'Pending'), (2, 'es-MX', 'Enviada'), (2, 'en-US', 'Sent');
CREATE TABLE sm_orders (os_id INT AUTO_INCREMENT PRIMARY KEY, os_folio VARCHAR(20), cli_id INT, usr_id INT, status INT DEFAULT 1,
  flt_id INT, ram_id INT, fecha_programada DATETIME, fecha DATETIME DEFAULT CURRENT_TIMESTAMP) AUTO_INCREMENT = 2000;
CREATE TABLE sm_order_items (osi_id INT AUTO_INCREMENT PRIMARY KEY, os_id INT, parte VARCHAR(50), ubicacion VARCHAR(50),
  cantidad DECIMAL(18,2), fecha DATETIME DEFAULT CURRENT_TIMESTAMP,
  FOREIGN KEY (os_id) REFERENCES sm_orders (os_id) ON DELETE CASCADE) AUTO_INCREMENT = 2000;
CREATE TABLE sm_comments (com_id INT AUTO_INCREMENT PRIMARY KEY, os_id INT, usr_id INT, comentario VARCHAR(1000),
  fecha DATETIME DEFAULT CURRENT_TIMESTAMP, FOREIGN KEY (os_id) REFERENCES sm_orders (os_id) ON DELETE CASCADE) AUTO_INCREMENT = 2000;
SET @p = 'Rpt.SM.SupplyOrder';
INSERT INTO page_labels (pg_key, lc_key, lbl_key, lbl_text) VALUES (@p, 'es-MX', 'TITLE', 'Solicitud de mercancía'),
  (@p, 'en-US', 'TITLE', 'Supply order'), (@p, 'es-MX', 'CLIENT', 'Cliente'), (@p, 'en-US', 'CLIENT', 'Client'),
  (@p, 'es-MX', 'PART', 'Número de parte'), (@p, 'en-US', 'PART', 'Part number'), (@p, 'es-MX', 'QTY', 'Cantidad'), (@p, 'en-US', 'QTY', 'Quantity');
INSERT INTO clientes (cli_id, cli_nombre) VALUES (1000, 'Cliente Mil');
INSERT INTO sm_orders (os_id, os_folio, cli_id, usr_id) VALUES (1039, 'OS-001039', 1000, 1000);
INSERT INTO sm_order_items (os_id, parte, ubicacion, cantidad) VALUES (1039, 'PN-1000', 'A-01', 10);
DELIMITER //
CREATE PROCEDURE USP_SM_Order_Search(p_usr_id INT, p_os_id INT, p_cli_id INT, p_folio VARCHAR(20), p_status INT, p_fecha_inicio DATE, p_fecha_fin DATE,
  p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT o.*, c.cli_nombre, COUNT(*) OVER () AS totalRows
  FROM sm_orders o LEFT JOIN clientes c ON c.cli_id = o.cli_id
  WHERE o.cli_id IN (SELECT cli_id FROM usuarios_clientes WHERE usr_id = p_usr_id) AND (IFNULL(p_cli_id, 0) = 0 OR o.cli_id = p_cli_id)
    AND IFNULL(p_os_id, 0) IN (0, o.os_id) AND (IFNULL(p_folio, '') = '' OR o.os_folio LIKE CONCAT('%', p_folio, '%')) AND (IFNULL(p_status, 0) = 0 OR o.status = p_status)
    AND (p_fecha_inicio IS NULL OR o.fecha >= p_fecha_inicio) AND (p_fecha_fin IS NULL OR o.fecha < p_fecha_fin + INTERVAL 1 DAY)
  ORDER BY o.os_id DESC LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_SM_Order_Add(p_usr_id INT, p_cli_id INT, p_flt_id INT, p_ram_id INT, p_fecha_programada DATETIME)
BEGIN
  INSERT INTO sm_orders (cli_id, usr_id, flt_id, ram_id, fecha_programada)
    SELECT cli_id, usr_id, p_flt_id, p_ram_id, p_fecha_programada FROM usuarios_clientes WHERE usr_id = p_usr_id AND cli_id = p_cli_id;
  IF ROW_COUNT() > 0 THEN
    UPDATE sm_orders SET os_folio = CONCAT('OS-', LPAD(os_id, 6, '0')) WHERE os_id = LAST_INSERT_ID();
    SELECT os_id, os_folio, status FROM sm_orders WHERE os_id = LAST_INSERT_ID();
  END IF;
END //
CREATE PROCEDURE USP_SM_Order_Save(p_os_id INT, p_usr_id INT, p_flt_id INT, p_ram_id INT, p_fecha_programada DATETIME, p_send BOOL)
BEGIN
  UPDATE sm_orders SET flt_id = p_flt_id, ram_id = p_ram_id, fecha_programada = p_fecha_programada, status = IF(p_send, 2, 1)
  WHERE os_id = p_os_id AND cli_id IN (SELECT cli_id FROM usuarios_clientes WHERE usr_id = p_usr_id);
  SELECT os_id, os_folio, status FROM sm_orders WHERE os_id = p_os_id AND cli_id IN (SELECT cli_id FROM usuarios_clientes WHERE usr_id = p_usr_id);
END //
CREATE PROCEDURE USP_SM_Order_Delete(p_os_id INT, p_usr_id INT)
BEGIN
  DELETE FROM sm_orders WHERE os_id = p_os_id AND cli_id IN (SELECT cli_id FROM usuarios_clientes WHERE usr_id = p_usr_id);
  SELECT ROW_COUNT() AS rows_affected;
END //
CREATE PROCEDURE USP_SM_Order_Item_Add(p_os_id INT, p_parte VARCHAR(50), p_ubicacion VARCHAR(50), p_cantidad DECIMAL(18,2))
BEGIN
  INSERT INTO sm_order_items (os_id, parte, ubicacion, cantidad) VALUES (p_os_id, p_parte, p_ubicacion, p_cantidad);
  SELECT * FROM sm_order_items WHERE osi_id = LAST_INSERT_ID();
END //
CREATE PROCEDURE USP_SM_Order_Item_Delete(p_os_id INT, p_osi_id INT)
BEGIN
  DELETE FROM sm_order_items WHERE os_id = p_os_id AND osi_id = p_osi_id;
  SELECT ROW_COUNT() AS rows_affected;
END //
CREATE PROCEDURE USP_SM_Order_Items_Search(p_os_id INT, p_lcc_code VARCHAR(10), p_start INT, p_length INT, p_parte VARCHAR(50),
  p_ubicacion VARCHAR(50), p_descripcion VARCHAR(200), p_with_totals BOOL)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT i.osi_id, i.parte, i.ubicacion, i.descripcion, i.cantidad, DATE_FORMAT(i.fecha, '%d %b %Y', REPLACE(p_lcc_code, '-', '_')) AS fecha,
    IF(p_with_totals, SUM(i.cantidad) OVER (), NULL) AS total_cantidad, COUNT(*) OVER () AS totalRows
  FROM (SELECT s.*, (SELECT MAX(p.enp_descripcion) FROM entrada_partes p JOIN entradas e ON e.ent_id = p.ent_id
      WHERE p.enp_parte = s.parte AND e.cli_id = o.cli_id) AS descripcion
    FROM sm_order_items s JOIN sm_orders o ON o.os_id = s.os_id WHERE s.os_id = p_os_id) i
  WHERE (IFNULL(p_parte, '') = '' OR i.parte LIKE CONCAT('%', p_parte, '%'))
    AND (IFNULL(p_ubicacion, '') = '' OR i.ubicacion = p_ubicacion)
    AND (IFNULL(p_descripcion, '') = '' OR i.descripcion LIKE CONCAT('%', p_descripcion, '%'))
  ORDER BY i.osi_id LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_SM_Rpt_Order_Header(p_os_id INT, p_lcc_code VARCHAR(10))
BEGIN
  DECLARE v_lc VARCHAR(10) DEFAULT REPLACE(p_lcc_code, '-', '_');
  SELECT o.os_id, o.os_folio, c.cli_nombre, s.st_nombre AS status, f.flt_nombre, r.ram_nombre,
    DATE_FORMAT(o.fecha, '%d %b %Y', v_lc) AS fecha, DATE_FORMAT(o.fecha_programada, '%d %b %Y', v_lc) AS fecha_programada
  FROM sm_orders o LEFT JOIN clientes c ON c.cli_id = o.cli_id LEFT JOIN fleteras f ON f.flt_id = o.flt_id
    LEFT JOIN rampas r ON r.ram_id = o.ram_id LEFT JOIN sm_status s ON s.st_id = o.status AND s.lc_key = p_lcc_code
  WHERE o.os_id = p_os_id;
END //
CREATE PROCEDURE USP_SM_Rpt_Order_Comments(p_os_id INT, p_lcc_code VARCHAR(10))
BEGIN
  SELECT com_id, usr_id, comentario, DATE_FORMAT(fecha, '%d %b %Y %H:%i', REPLACE(p_lcc_code, '-', '_')) AS fecha
  FROM sm_comments WHERE os_id = p_os_id ORDER BY com_id;
END //
CREATE PROCEDURE USP_SM_Comment_Add(p_os_id INT, p_usr_id INT, p_comentario VARCHAR(1000))
BEGIN
  INSERT INTO sm_comments (os_id, usr_id, comentario) VALUES (p_os_id, p_usr_id, p_comentario);
  SELECT * FROM sm_comments WHERE com_id = LAST_INSERT_ID();
END //
CREATE PROCEDURE USP_SM_Comment_Search(p_os_id INT, p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT *, COUNT(*) OVER () AS totalRows FROM sm_comments WHERE os_id = p_os_id ORDER BY com_id LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_SM_Comment_Delete(p_com_id INT)
BEGIN
  DELETE FROM sm_comments WHERE com_id = p_com_id;
  SELECT ROW_COUNT() AS rows_affected;
END //
DELIMITER ;
