CREATE TABLE pedimento_partidas (par_id INT PRIMARY KEY, ped_id INT, par_num INT, par_fraccion VARCHAR(20), par_descripcion VARCHAR(200),
  par_cantidad DECIMAL(18,3), par_valor DECIMAL(18,2), par_iva DECIMAL(18,2));
CREATE TABLE dwn_clientes (dcl_clave VARCHAR(20) PRIMARY KEY, dcl_nombre VARCHAR(200), dcl_rfc VARCHAR(20));
DELIMITER //
CREATE FUNCTION UFN_Customs_Ped(p_ped_id INT, p_usr_id INT, p_clientes TEXT, p_fecha_inicio VARCHAR(20),
  p_fecha_fin VARCHAR(20), p_pedimento VARCHAR(20)) RETURNS BOOL READS SQL DATA
RETURN EXISTS (SELECT 1 FROM pedimentos WHERE ped_id = p_ped_id
  AND cli_id IN (SELECT cli_id FROM usuarios_clientes WHERE usr_id = p_usr_id)
  AND (IFNULL(p_clientes, '') = '' OR FIND_IN_SET(cli_id, p_clientes))
  AND (IFNULL(p_fecha_inicio, '') = '' OR ped_fecha_pago >= p_fecha_inicio)
  AND (IFNULL(p_fecha_fin, '') = '' OR ped_fecha_pago < p_fecha_fin + INTERVAL 1 DAY)
  AND ped_numero LIKE CONCAT('%', IFNULL(p_pedimento, ''), '%')) //
CREATE PROCEDURE USP_Customs_Darwin_Clientes(p_rfcs TEXT)
SELECT dcl_clave AS Clave, dcl_nombre AS NombreCliente, dcl_rfc AS RFC FROM dwn_clientes
WHERE FIND_IN_SET(dcl_rfc, p_rfcs) ORDER BY dcl_nombre //
CREATE PROCEDURE USP_Customs_Valralio_RFCs(p_rfcs TEXT, p_usr_id INT, p_cli_id INT)
SELECT DISTINCT c.cli_rfc AS RFC FROM clientes c JOIN usuarios_clientes u ON u.cli_id = c.cli_id AND u.usr_id = p_usr_id
WHERE (IFNULL(p_rfcs, '') = '' OR FIND_IN_SET(c.cli_rfc, p_rfcs)) AND IFNULL(p_cli_id, 0) IN (0, c.cli_id) ORDER BY RFC //
CREATE PROCEDURE USP_Customs_Darwin_Pedimentos(p_pedimento VARCHAR(20), p_aduana VARCHAR(10), p_anio VARCHAR(4), p_partidas INT)
SELECT p.ped_numero AS pedimento, c.cli_nombre AS cliente, p.ped_clave AS clave, p.ped_partidas AS partidas,
  p.ped_usuario AS usuario, p.ped_tipo_oper AS operacion
FROM pedimentos p LEFT JOIN clientes c ON c.cli_id = p.cli_id
WHERE IFNULL(p_pedimento, '') IN ('', p.ped_numero) AND IFNULL(p_aduana, '') IN ('', p.ped_aduana)
  AND IFNULL(p_anio, '') IN ('', p.ped_anio) AND p.ped_partidas >= IFNULL(p_partidas, 0) ORDER BY p.ped_id //
CREATE PROCEDURE USP_Customs_Darwin_Partidas_Save(p_pedimento VARCHAR(20), p_aduana VARCHAR(10), p_anio VARCHAR(4), p_partidas INT, p_usuario VARCHAR(50))
BEGIN
  UPDATE pedimentos SET ped_partidas = p_partidas, ped_usuario = p_usuario
  WHERE ped_numero = p_pedimento AND ped_aduana = p_aduana AND ped_anio = p_anio;
  SELECT ped_numero AS pedimento, ped_partidas AS partidas, ped_usuario AS usuario, ped_tipo_oper AS operacion
  FROM pedimentos WHERE ped_numero = p_pedimento AND ped_aduana = p_aduana AND ped_anio = p_anio;
END //
CREATE PROCEDURE USP_Customs_ADP_Search(p_usr_id INT, p_clientes TEXT, p_fecha_inicio VARCHAR(20), p_fecha_fin VARCHAR(20),
  p_pedimento VARCHAR(20), p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT p.ped_numero AS pedimento, p.ped_aduana AS aduana, c.cli_nombre AS cliente, p.ped_fecha_pago AS fecha_pago,
    (SELECT COUNT(*) FROM expedientes e JOIN expediente_docs d ON d.exp_id = e.exp_id WHERE e.ped_id = p.ped_id) AS documentos,
    REPLACE(TO_BASE64(p.ped_path), '\n', '') AS e_path, COUNT(*) OVER () AS totalRows
  FROM pedimentos p LEFT JOIN clientes c ON c.cli_id = p.cli_id
  WHERE UFN_Customs_Ped(p.ped_id, p_usr_id, p_clientes, p_fecha_inicio, p_fecha_fin, p_pedimento)
  ORDER BY p.ped_fecha_pago DESC, p.ped_id LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_Customs_ADP_Files(p_usr_id INT, p_clientes TEXT, p_fecha_inicio VARCHAR(20), p_fecha_fin VARCHAR(20),
  p_pedimento VARCHAR(20), p_path VARCHAR(300), p_expediente BOOL)
SELECT IF(p_expediente, d.doc_path, p.ped_path) AS path FROM pedimentos p
  LEFT JOIN expedientes e ON p_expediente AND e.ped_id = p.ped_id LEFT JOIN expediente_docs d ON d.exp_id = e.exp_id
WHERE IF(p_path IS NULL, UFN_Customs_Ped(p.ped_id, p_usr_id, p_clientes, p_fecha_inicio, p_fecha_fin, p_pedimento), p.ped_path = p_path)
  AND IF(p_expediente, d.doc_path, p.ped_path) IS NOT NULL ORDER BY p.ped_fecha_pago DESC, p.ped_id, d.doc_id //
CREATE PROCEDURE USP_Customs_A24(p_usr_id INT, p_clientes TEXT, p_fecha_inicio VARCHAR(20), p_fecha_fin VARCHAR(20))
SELECT p.ped_numero AS pedimento, p.ped_fecha_pago AS fecha_pago, r.par_num AS partida, r.par_fraccion AS fraccion,
  r.par_descripcion AS descripcion, r.par_cantidad AS cantidad, r.par_valor AS valor_aduana
FROM pedimentos p JOIN pedimento_partidas r ON r.ped_id = p.ped_id
WHERE UFN_Customs_Ped(p.ped_id, p_usr_id, p_clientes, p_fecha_inicio, p_fecha_fin, NULL) ORDER BY p.ped_fecha_pago, p.ped_id, r.par_num //
CREATE PROCEDURE USP_Customs_IVA(p_usr_id INT, p_clientes TEXT, p_fecha_inicio VARCHAR(20), p_fecha_fin VARCHAR(20))
SELECT p.ped_numero AS pedimento, r.par_num AS partida, r.par_valor AS valor_aduana, r.par_iva AS iva
FROM pedimentos p JOIN pedimento_partidas r ON r.ped_id = p.ped_id
WHERE UFN_Customs_Ped(p.ped_id, p_usr_id, p_clientes, p_fecha_inicio, p_fecha_fin, NULL) ORDER BY p.ped_fecha_pago, p.ped_id, r.par_num //
CREATE PROCEDURE USP_Customs_SOIA(p_usr_id INT, p_clientes TEXT, p_fecha_inicio VARCHAR(20), p_fecha_fin VARCHAR(20))
SELECT ped_numero AS pedimento, ped_fecha_pago AS fecha_pago, ped_soia AS estatus FROM pedimentos
WHERE UFN_Customs_Ped(ped_id, p_usr_id, p_clientes, p_fecha_inicio, p_fecha_fin, NULL) ORDER BY ped_fecha_pago, ped_id //
CREATE PROCEDURE USP_Customs_Pagados(p_usr_id INT, p_clientes TEXT, p_fecha_inicio VARCHAR(20), p_fecha_fin VARCHAR(20))
SELECT p.ped_numero AS pedimento, c.cli_nombre AS cliente, p.ped_fecha_pago AS fecha_pago, p.ped_importe AS importe
FROM pedimentos p LEFT JOIN clientes c ON c.cli_id = p.cli_id WHERE p.ped_fecha_pago IS NOT NULL
  AND UFN_Customs_Ped(p.ped_id, p_usr_id, p_clientes, p_fecha_inicio, p_fecha_fin, NULL) ORDER BY p.ped_fecha_pago, p.ped_id //
CREATE PROCEDURE USP_Customs_Filters(p_usr_id INT, p_clientes TEXT, p_fecha_inicio VARCHAR(20), p_fecha_fin VARCHAR(20))
SELECT (SELECT GROUP_CONCAT(cli_nombre ORDER BY cli_nombre SEPARATOR ', ') FROM clientes
  WHERE cli_id IN (SELECT cli_id FROM usuarios_clientes WHERE usr_id = p_usr_id) AND (IFNULL(p_clientes, '') = '' OR FIND_IN_SET(cli_id, p_clientes))) AS clientes,
  NULLIF(p_fecha_inicio, '') AS fecha_inicio, NULLIF(p_fecha_fin, '') AS fecha_fin //
DELIMITER ;
