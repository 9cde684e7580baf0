CREATE TABLE facturas (fct_id INT PRIMARY KEY, cli_id INT, fct_folio VARCHAR(30), fct_fecha DATETIME, fct_total DECIMAL(18,2),
  fct_xml VARCHAR(300), fct_pdf VARCHAR(300));
CREATE TABLE factura_conceptos (fcc_id INT PRIMARY KEY, fct_id INT, fcc_concepto VARCHAR(200), fcc_cantidad DECIMAL(18,2), fcc_importe DECIMAL(18,2));
CREATE TABLE factura_pedimentos (fct_id INT, ped_id INT, PRIMARY KEY (fct_id, ped_id));
CREATE TABLE depositos (dep_id INT PRIMARY KEY, dep_fecha DATETIME, dep_banco VARCHAR(100), dep_referencia VARCHAR(50), dep_importe DECIMAL(18,2));
CREATE TABLE abonos (abo_id INT PRIMARY KEY, fct_id INT, dep_id INT, abo_fecha DATETIME, abo_importe DECIMAL(18,2));
DELIMITER //
CREATE PROCEDURE USP_Facturas_Search(p_usr_id INT, p_cli_id INT, p_fecha_inicio VARCHAR(20), p_fecha_fin VARCHAR(20),
  p_folio VARCHAR(30), p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT f.fct_id, TO_BASE64(f.fct_id) AS encoded_fct, f.fct_folio AS folio, f.fct_fecha AS fecha, c.cli_nombre AS cliente,
    f.fct_total AS total, COUNT(*) OVER () AS totalRows
  FROM facturas f LEFT JOIN clientes c ON c.cli_id = f.cli_id
  WHERE f.cli_id IN (SELECT cli_id FROM usuarios_clientes WHERE usr_id = p_usr_id)
    AND IFNULL(p_cli_id, 0) IN (0, f.cli_id)
    AND DATE(f.fct_fecha) BETWEEN IFNULL(NULLIF(p_fecha_inicio, ''), '1000-01-01') AND IFNULL(NULLIF(p_fecha_fin, ''), '9999-12-31')
    AND f.fct_folio LIKE CONCAT('%', IFNULL(p_folio, ''), '%')
  ORDER BY f.fct_fecha DESC, f.fct_id DESC LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_Facturas_Files(p_fct_id INT)
BEGIN
  SELECT SUBSTRING_INDEX(fct_xml, '/', -1) AS name, fct_xml AS path FROM facturas WHERE fct_id = p_fct_id
  UNION ALL SELECT SUBSTRING_INDEX(fct_pdf, '/', -1), fct_pdf FROM facturas WHERE fct_id = p_fct_id;
END //
CREATE PROCEDURE USP_Facturas_Detail(p_fct_id INT, p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT fcc_concepto AS concepto, fcc_cantidad AS cantidad, fcc_importe AS importe, COUNT(*) OVER () AS totalRows
  FROM factura_conceptos WHERE fct_id = p_fct_id ORDER BY fcc_id LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_Facturas_Abonos(p_fct_id INT, p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT dep_id, abo_fecha AS fecha, abo_importe AS importe, COUNT(*) OVER () AS totalRows
  FROM abonos WHERE fct_id = p_fct_id ORDER BY abo_fecha, abo_id LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_Facturas_Pedimentos(p_fct_id INT)
BEGIN
  SELECT CONCAT_WS(' ', p.ped_aduana, p.ped_patente, p.ped_numero) AS pedimento, p.ped_clave AS clave, p.ped_fecha_pago AS fecha_pago
  FROM factura_pedimentos fp JOIN pedimentos p ON p.ped_id = fp.ped_id WHERE fp.fct_id = p_fct_id ORDER BY p.ped_id;
END //
CREATE PROCEDURE USP_Facturas_Deposito(p_dep_id INT)
BEGIN
  SELECT dep_fecha AS fecha, dep_banco AS banco, dep_referencia AS referencia, dep_importe AS importe
  FROM depositos WHERE dep_id = p_dep_id;
END //
CREATE PROCEDURE USP_EdoCta_Search(p_usr_id INT, p_cli_id INT, p_fecha_inicio VARCHAR(20), p_fecha_fin VARCHAR(20),
  p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT m.fecha, c.cli_nombre AS cliente, m.folio, m.cargo, m.abono, COUNT(*) OVER () AS totalRows,
    SUM(m.cargo) OVER () AS cargos, SUM(m.abono) OVER () AS abonos, SUM(m.cargo - m.abono) OVER () AS saldo
  FROM (SELECT cli_id, fct_fecha AS fecha, fct_folio AS folio, fct_total AS cargo, 0 AS abono, fct_id, 0 AS abo_id FROM facturas
    UNION ALL SELECT f.cli_id, a.abo_fecha, f.fct_folio, 0, a.abo_importe, f.fct_id, a.abo_id FROM abonos a JOIN facturas f ON f.fct_id = a.fct_id) m
    LEFT JOIN clientes c ON c.cli_id = m.cli_id
  WHERE m.cli_id IN (SELECT cli_id FROM usuarios_clientes WHERE usr_id = p_usr_id)
    AND IFNULL(p_cli_id, 0) IN (0, m.cli_id)
    AND DATE(m.fecha) BETWEEN IFNULL(NULLIF(p_fecha_inicio, ''), '1000-01-01') AND IFNULL(NULLIF(p_fecha_fin, ''), '9999-12-31')
  ORDER BY m.fecha, m.fct_id, m.abo_id LIMIT v_off, v_len;
END //
DELIMITER ;
