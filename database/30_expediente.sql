DELIMITER //
CREATE PROCEDURE USP_Expediente_Search(p_usr_id INT, p_clientes VARCHAR(4000), p_tex_id INT, p_referencia VARCHAR(50),
  p_fecha_inicio VARCHAR(20), p_fecha_fin VARCHAR(20), p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT e.exp_id, c.cli_nombre AS cliente, t.tex_nombre AS tipo, e.exp_referencia AS referencia, p.ped_numero AS pedimento,
    e.exp_fecha AS fecha, COUNT(*) OVER () AS totalRows
  FROM expedientes e LEFT JOIN clientes c ON c.cli_id = e.cli_id LEFT JOIN tipos_expediente t ON t.tex_id = e.tex_id
    LEFT JOIN pedimentos p ON p.ped_id = e.ped_id
  WHERE e.cli_id IN (SELECT cli_id FROM usuarios_clientes WHERE usr_id = p_usr_id)
    AND (IFNULL(p_clientes, '') = '' OR FIND_IN_SET(e.cli_id, p_clientes))
    AND (p_tex_id IS NULL OR e.tex_id = p_tex_id)
    AND (IFNULL(p_referencia, '') = '' OR e.exp_referencia LIKE CONCAT('%', p_referencia, '%')
      OR p.ped_numero LIKE CONCAT('%', p_referencia, '%'))
    AND (IFNULL(p_fecha_inicio, '') = '' OR e.exp_fecha >= p_fecha_inicio)
    AND (IFNULL(p_fecha_fin, '') = '' OR e.exp_fecha < DATE(p_fecha_fin) + INTERVAL 1 DAY)
  ORDER BY e.exp_fecha DESC, e.exp_id DESC LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_Expediente_Docs(p_exp_id INT, p_start INT, p_length INT)
BEGIN
  DECLARE v_off INT DEFAULT GREATEST(IFNULL(p_start, 1) - 1, 0);
  DECLARE v_len INT DEFAULT IF(IFNULL(p_length, -1) < 0, 2147483647, p_length);
  SELECT doc_id, exp_id, doc_nombre AS nombre, doc_path, COUNT(*) OVER () AS totalRows
  FROM expediente_docs WHERE exp_id = p_exp_id ORDER BY doc_id LIMIT v_off, v_len;
END //
CREATE PROCEDURE USP_Expediente_Doc(p_doc_id INT)
BEGIN
  SELECT doc_path FROM expediente_docs WHERE doc_id = p_doc_id;
END //
CREATE PROCEDURE USP_Expediente_Sel_Clientes(p_rfcs VARCHAR(4000), p_search VARCHAR(200))
BEGIN
  SELECT cli_id AS id, cli_nombre AS text FROM clientes
  WHERE FIND_IN_SET(cli_rfc, p_rfcs) AND (IFNULL(p_search, '') = '' OR cli_nombre LIKE CONCAT('%', p_search, '%'))
  ORDER BY cli_nombre;
END //
CREATE PROCEDURE USP_Expediente_Sel_Tipos(p_search VARCHAR(100))
BEGIN
  SELECT tex_id AS id, tex_nombre AS text FROM tipos_expediente
  WHERE IFNULL(p_search, '') = '' OR tex_nombre LIKE CONCAT('%', p_search, '%') ORDER BY tex_nombre;
END //
DELIMITER ;
