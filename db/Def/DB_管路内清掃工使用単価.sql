-- Def\DB_管路内清掃工使用単価.mdb: the unit prices a project used (written by メール自動送信).
CREATE TABLE 使用単価 (ID INTEGER PRIMARY KEY, ナンバ INT, 年度 TEXT, 出張所 TEXT, 作業番号 TEXT, 保存日時 TEXT, メンテコード TEXT,
  単価コード TEXT, 単位 TEXT, 数量 TEXT, 単価 TEXT, 金額 TEXT, 施工区分 TEXT, 名称 TEXT, 形状 TEXT);
