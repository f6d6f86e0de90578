-- Def\DB_呼出データ.mdb: the registered names that Form呼出登録 lists (blank until registered).
CREATE TABLE DBF3_お客様サービス課長 (ID INTEGER PRIMARY KEY, CODE INT, 下水道事務所地域 TEXT, お客様サービス課長 TEXT DEFAULT '');
INSERT INTO DBF3_お客様サービス課長 (CODE, 下水道事務所地域) VALUES (0, '中部'), (1, '北部'), (2, '東部第一'), (3, '東部第二'),
 (4, '西部第一'), (5, '西部第二'), (6, '南部');
CREATE TABLE DBF4_下水道事務所長 (ID INTEGER PRIMARY KEY, CODE INT, 下水道事務所地域 TEXT, 下水道事務所長 TEXT DEFAULT '');
INSERT INTO DBF4_下水道事務所長 (CODE, 下水道事務所地域) SELECT CODE, 下水道事務所地域 FROM DBF3_お客様サービス課長;
CREATE TABLE DBF5_現場管理者 (ID INTEGER PRIMARY KEY, CODE INT, 現場管理者名 TEXT DEFAULT '');
CREATE TABLE DBF6_委託管理者 (ID INTEGER PRIMARY KEY, CODE INT, 処理業者名 TEXT DEFAULT '', 担当者 TEXT DEFAULT '', 電話番号 TEXT DEFAULT '');
WITH RECURSIVE r(c) AS (SELECT 0 UNION ALL SELECT c + 1 FROM r WHERE c < 19) INSERT INTO DBF5_現場管理者 (CODE) SELECT c FROM r;
INSERT INTO DBF6_委託管理者 (CODE) SELECT CODE FROM DBF5_現場管理者;
