DELIMITER //
CREATE PROCEDURE USP_Page_Labels_Rotated_Get(p_lc_key VARCHAR(10), p_pg_key VARCHAR(50), p_usr_id INT, p_show_keys BOOL)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_labels;
  CREATE TEMPORARY TABLE tmp_labels AS
    SELECT l.lbl_key, IF(p_show_keys, l.lbl_key, l.lbl_text) AS lbl_text FROM page_labels l
    WHERE l.pg_key = p_pg_key AND l.lc_key = p_lc_key AND (l.usr_id = p_usr_id OR (l.usr_id IS NULL AND NOT EXISTS
      (SELECT 1 FROM page_labels o WHERE o.pg_key = l.pg_key AND o.lc_key = l.lc_key AND o.lbl_key = l.lbl_key AND o.usr_id = p_usr_id)));
  SELECT GROUP_CONCAT(DISTINCT CONCAT('MAX(IF(lbl_key = ''', lbl_key, ''', lbl_text, NULL)) AS `', lbl_key, '`')) INTO @cols FROM tmp_labels;
  SET @sql = IF(@cols IS NULL, 'SELECT 1 AS no_labels FROM DUAL WHERE 0', CONCAT('SELECT ', @cols, ' FROM tmp_labels'));
  PREPARE stmt FROM @sql;
  EXECUTE stmt;
  DEALLOCATE PREPARE stmt;
  DROP TEMPORARY TABLE tmp_labels;
END //
DELIMITER ;
