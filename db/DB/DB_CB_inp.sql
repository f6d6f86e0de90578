-- DB\DB_CB_inp.mdb: the lists of the combo boxes (CODE, NAME; 0 is the blank entry).
CREATE TABLE M_CB_00_施工地域 (ID INTEGER PRIMARY KEY, CODE INT, NAME TEXT);
INSERT INTO M_CB_00_施工地域 (CODE, NAME) VALUES (0, ''), (1, '千代田'), (2, '中央'), (3, '港'), (4, '渋谷'), (5, '文京'),
 (6, '台東'), (7, '荒川'), (8, '豊島'), (9, '北'), (10, '足立'), (11, '江東'), (12, '墨田'), (13, '葛飾'), (14, '江戸川'), (15, '新宿'),
 (16, '中野'), (17, '杉並'), (18, '板橋'), (19, '練馬'), (20, '品川'), (21, '目黒'), (22, '大田'), (23, '世田谷');
CREATE TABLE M_CB_01_施工区分 (ID INTEGER PRIMARY KEY, CODE INT, NAME TEXT);
INSERT INTO M_CB_01_施工区分 (CODE, NAME) VALUES (0, ''), (1, '昼'), (2, '夜');
CREATE TABLE M_CB_02_品種 (ID INTEGER PRIMARY KEY, CODE INT, NAME TEXT);
INSERT INTO M_CB_02_品種 (CODE, NAME) VALUES (0, ''), (1, '土砂'), (2, '管フサ');
CREATE TABLE M_CB_03_工事タイプ (ID INTEGER PRIMARY KEY, CODE INT, NAME TEXT);
INSERT INTO M_CB_03_工事タイプ (CODE, NAME) VALUES (0, ''), (1, '清掃工(土砂)'), (2, 'ﾓﾙﾀﾙ除去工'), (3, 'ｺﾝｸﾘｰﾄ除去工'),
 (4, '管フサ等除去工'), (5, '清掃工(伏越人孔)'), (6, '清掃工(人孔人力)'), (7, '管きょ洗浄工'), (8, '管フサ等除去工(伏越人孔)');
CREATE TABLE M_CB_04_管種 (ID INTEGER PRIMARY KEY, CODE INT, NAME TEXT);
INSERT INTO M_CB_04_管種 (CODE, NAME) VALUES (0, ''), (1, 'HP'), (2, 'TP'), (3, 'VP'), (4, 'VU'), (5, 'KP');
