-- DB\data.mdb: the unit-price tables. The prices are SAMPLES, not the real price book:
-- enough rows that every lookup of C管路内清掃工DB finds one for diameters 250-700, both price
-- classes (単価区分_CODE 0 緊急, 1 迅速) and both shifts (施工区分_CODE 1 昼, 2 夜).
CREATE TEMP TABLE 区分 (単価区分 INT, 施工区分 INT);
INSERT INTO 区分 VALUES (0, 1), (0, 2), (1, 1), (1, 2);
CREATE TEMP TABLE 管径 (管径 INT);
INSERT INTO 管径 VALUES (250), (300), (350), (400), (450), (500), (600), (700);
CREATE TEMP TABLE 管径帯 (下 INT, 上 INT);
INSERT INTO 管径帯 VALUES (250, 300), (350, 450), (500, 700);

-- T01: single rate takes the first band whose upper limit reaches it; the last, wide band
-- serves two rates.
CREATE TABLE T01_単価_清掃工土砂 (ID INTEGER PRIMARY KEY, 管径 TEXT, 単価区分_CODE INT, 施工区分_CODE INT,
  土砂深堆積率下 INT, 土砂深堆積率上 INT, 単価 INT, 形状 TEXT, 単価コード TEXT, メンテコード TEXT);
WITH 帯(下, 上) AS (VALUES (0, 10), (11, 20), (21, 30), (31, 40), (41, 50), (0, 50))
INSERT INTO T01_単価_清掃工土砂 (管径, 単価区分_CODE, 施工区分_CODE, 土砂深堆積率下, 土砂深堆積率上, 単価, 形状, 単価コード, メンテコード)
SELECT 管径, 単価区分, 施工区分, 下, 上, 管径 * 4 + 上 * 30 + 単価区分 * 200 + 施工区分 * 100,
  '管径' || 管径 || 'mm 土砂深' || 下 || '～' || 上 || '%', 'A01-' || 管径 || '-' || 上 || '-' || 単価区分 || 施工区分, 'M01'
FROM 管径, 帯, 区分 ORDER BY 管径, 単価区分, 施工区分, 上 - 下 > 10, 上;

-- T02 / T03: 10-point rate bands, pipe kind 1 (HP and the rest) and 2 (TP).
CREATE TABLE T02_単価_モルタル除去工 (ID INTEGER PRIMARY KEY, 管径下 INT, 管径上 INT, 管種_CODE INT, 単価区分_CODE INT,
  施工区分_CODE INT, 堆積率下 INT, 堆積率上 INT, 単価 INT, 形状 TEXT, 単価コード TEXT, メンテコード TEXT);
CREATE TEMP TABLE 率10 (下 INT, 上 INT);
INSERT INTO 率10 VALUES (0, 10), (10, 20), (20, 30), (30, 40), (40, 50), (50, 60), (60, 70), (70, 80), (80, 90), (90, 100);
WITH 管種(管種) AS (VALUES (1), (2))
INSERT INTO T02_単価_モルタル除去工 (管径下, 管径上, 管種_CODE, 単価区分_CODE, 施工区分_CODE, 堆積率下, 堆積率上, 単価, 形状, 単価コード, メンテコード)
SELECT 管径帯.下, 管径帯.上, 管種, 単価区分, 施工区分, 率10.下, 率10.上, 管径帯.上 * 10 + 率10.上 * 50 + 管種 * 300 + 単価区分 * 500 + 施工区分 * 200,
  '管径' || 管径帯.下 || '～' || 管径帯.上 || 'mm 堆積率' || 率10.下 || '～' || 率10.上 || '%', 'A02-' || 管径帯.上 || '-' || 管種 || '-' || 率10.上 || '-' || 単価区分 || 施工区分, 'M02'
FROM 管径帯, 管種, 区分, 率10;
CREATE TABLE T03_単価_ｺﾝｸﾘｰﾄ除去工 AS SELECT * FROM T02_単価_モルタル除去工 WHERE 0;
INSERT INTO T03_単価_ｺﾝｸﾘｰﾄ除去工 SELECT ID, 管径下, 管径上, 管種_CODE, 単価区分_CODE, 施工区分_CODE, 堆積率下, 堆積率上,
  単価 * 2, 形状, replace(単価コード, 'A02', 'A03'), 'M03' FROM T02_単価_モルタル除去工;

-- T04: the rate bands 0-30, 30-60 and 60-100 of 堆積率エラー.
CREATE TABLE T04_単価_管フサ等除去工 (ID INTEGER PRIMARY KEY, 管径下 INT, 管径上 INT, 単価区分_CODE INT, 施工区分_CODE INT,
  堆積率下 INT, 堆積率上 INT, 単価 INT, 形状 TEXT, 単価コード TEXT, メンテコード TEXT);
WITH 帯(下, 上) AS (VALUES (0, 30), (30, 60), (60, 100))
INSERT INTO T04_単価_管フサ等除去工 (管径下, 管径上, 単価区分_CODE, 施工区分_CODE, 堆積率下, 堆積率上, 単価, 形状, 単価コード, メンテコード)
SELECT 管径帯.下, 管径帯.上, 単価区分, 施工区分, 帯.下, 帯.上, 管径帯.上 * 8 + 帯.上 * 40 + 単価区分 * 500 + 施工区分 * 200,
  '管径' || 管径帯.下 || '～' || 管径帯.上 || 'mm 堆積率' || 帯.下 || '～' || 帯.上 || '%', 'A04-' || 管径帯.上 || '-' || 帯.上 || '-' || 単価区分 || 施工区分, 'M04'
FROM 管径帯, 帯, 区分;

-- T05, T07, T08: by diameter band; T06: by class and shift only.
CREATE TABLE T05_単価_清掃工伏越人孔 (ID INTEGER PRIMARY KEY, 管径下 INT, 管径上 INT, 単価区分_CODE INT, 施工区分_CODE INT,
  単価 INT, 形状 TEXT, 単価コード TEXT, メンテコード TEXT);
INSERT INTO T05_単価_清掃工伏越人孔 (管径下, 管径上, 単価区分_CODE, 施工区分_CODE, 単価, 形状, 単価コード, メンテコード)
SELECT 下, 上, 単価区分, 施工区分, 20000 + 上 * 20 + 単価区分 * 1000 + 施工区分 * 500, '伏越人孔 管径' || 下 || '～' || 上 || 'mm',
  'A05-' || 上 || '-' || 単価区分 || 施工区分, 'M05' FROM 管径帯, 区分;
CREATE TABLE T07_単価_管きょ洗浄工 AS SELECT * FROM T05_単価_清掃工伏越人孔 WHERE 0;
INSERT INTO T07_単価_管きょ洗浄工 SELECT ID, 管径下, 管径上, 単価区分_CODE, 施工区分_CODE, 単価 / 20, '洗浄 管径' || 管径下 || '～' || 管径上 || 'mm',
  replace(単価コード, 'A05', 'A07'), 'M07' FROM T05_単価_清掃工伏越人孔;
CREATE TABLE T08_単価_管フサ伏越人孔 AS SELECT * FROM T05_単価_清掃工伏越人孔 WHERE 0;
INSERT INTO T08_単価_管フサ伏越人孔 SELECT ID, 管径下, 管径上, 単価区分_CODE, 施工区分_CODE, 単価 + 5000, 形状,
  replace(単価コード, 'A05', 'A08'), 'M08' FROM T05_単価_清掃工伏越人孔;
CREATE TABLE T06_単価_清掃工人孔人力 (ID INTEGER PRIMARY KEY, 単価区分_CODE INT, 施工区分_CODE INT,
  単価 INT, 形状 TEXT, 単価コード TEXT, メンテコード TEXT);
INSERT INTO T06_単価_清掃工人孔人力 (単価区分_CODE, 施工区分_CODE, 単価, 形状, 単価コード, メンテコード)
SELECT 単価区分, 施工区分, 30000 + 単価区分 * 2000 + 施工区分 * 1000, '人孔 人力', 'A06-' || 単価区分 || 施工区分, 'M06' FROM 区分;

-- T09: rows 0-7 緊急, 8-15 迅速, in the order of the text boxes of 完了届内訳書list出力.
CREATE TABLE T09_単価_共通仮設費 (ID INTEGER PRIMARY KEY, 名称 TEXT, 形状 TEXT, 単位 TEXT, 単価 INT, 単価コード TEXT, メンテコード TEXT);
WITH 項目(n, 名称, 形状, 単位, 単価) AS (VALUES (0, '交通誘導員', '交通誘導員A 昼', '人日', 18000), (1, '交通誘導員', '交通誘導員A 夜', '人日', 24000),
  (2, '交通誘導員', '交通誘導員B 昼', '人日', 16000), (3, '交通誘導員', '交通誘導員B 夜', '人日', 21000), (4, '仮締切排水工', '昼', '日', 35000),
  (5, '仮締切排水工', '夜', '日', 42000), (6, '換気設備工', '昼', '日', 12000), (7, '換気設備工', '夜', '日', 15000)),
  単価区分(k) AS (VALUES (0), (1))
INSERT INTO T09_単価_共通仮設費 (名称, 形状, 単位, 単価, 単価コード, メンテコード)
SELECT 名称, 形状, 単位, 単価 + k * 1000, 'A09-' || k || n, 'M09' FROM 単価区分, 項目 ORDER BY k, n;

-- T10 / T12: 処分工_CODE 0-13, 仮置2t4t_CODE 0 (2t) and 1 (4t); T11: 仮置2t4t_CODE only.
CREATE TEMP TABLE 処分工 (処分工 INT, 仮置 INT);
WITH RECURSIVE n(c) AS (SELECT 0 UNION ALL SELECT c + 1 FROM n WHERE c < 13)
INSERT INTO 処分工 SELECT c, t FROM n, (SELECT 0 AS t UNION ALL SELECT 1);
CREATE TABLE T10_単価_土砂処分工 (ID INTEGER PRIMARY KEY, 単価区分_CODE INT, 仮置2t4t_CODE INT, 処分工_CODE INT, 施工区分_CODE INT,
  単価 INT, 形状 TEXT, 単価コード TEXT, メンテコード TEXT);
INSERT INTO T10_単価_土砂処分工 (単価区分_CODE, 仮置2t4t_CODE, 処分工_CODE, 施工区分_CODE, 単価, 形状, 単価コード, メンテコード)
SELECT 単価区分, 仮置, 処分工, 施工区分, 9000 + 処分工 * 150 + 仮置 * 800 + 単価区分 * 400 + 施工区分 * 300,
  '運搬' || (仮置 * 2 + 2) || 't 処分地' || 処分工, 'A10-' || 処分工 || '-' || 仮置 || 単価区分 || 施工区分, 'M10' FROM 処分工, 区分;
CREATE TABLE T12_単価_管フサ処分工 AS SELECT * FROM T10_単価_土砂処分工 WHERE 0;
INSERT INTO T12_単価_管フサ処分工 SELECT ID, 単価区分_CODE, 仮置2t4t_CODE, 処分工_CODE, 施工区分_CODE, 単価 + 2000, 形状,
  replace(単価コード, 'A10', 'A12'), 'M12' FROM T10_単価_土砂処分工;
CREATE TABLE T11_単価_モルタルｺﾝｸﾘｰﾄ処分工 (ID INTEGER PRIMARY KEY, 単価区分_CODE INT, 仮置2t4t_CODE INT, 施工区分_CODE INT,
  単価 INT, 形状 TEXT, 単価コード TEXT, メンテコード TEXT);
INSERT INTO T11_単価_モルタルｺﾝｸﾘｰﾄ処分工 (単価区分_CODE, 仮置2t4t_CODE, 施工区分_CODE, 単価, 形状, 単価コード, メンテコード)
SELECT 単価区分, 仮置, 施工区分, 14000 + 仮置 * 900 + 単価区分 * 400 + 施工区分 * 300, '運搬' || (仮置 * 2 + 2) || 't',
  'A11-' || 仮置 || 単価区分 || 施工区分, 'M11' FROM (SELECT DISTINCT 仮置 FROM 処分工), 区分;

-- 計算_円形管閉塞断面: area (m2) of the silt segment in a round pipe of diameter D filled to
-- 10 … 50 % of D: with r = D/2 and h the depth, A = r² acos((r-h)/r) - (r-h) √(2rh - h²).
CREATE TABLE 計算_円形管閉塞断面 (ID INTEGER PRIMARY KEY, 管径 INT, [10] REAL, [20] REAL, [30] REAL, [40] REAL, [50] REAL);
INSERT INTO 計算_円形管閉塞断面 (管径, [10], [20], [30], [40], [50]) VALUES
 (250, 0.002555, 0.006989, 0.012386, 0.018336, 0.024544),
 (300, 0.003679, 0.010064, 0.017835, 0.026403, 0.035343),
 (350, 0.005007, 0.013698, 0.024276, 0.035938, 0.048106),
 (400, 0.006540, 0.017892, 0.031707, 0.046939, 0.062832),
 (450, 0.008277, 0.022644, 0.040129, 0.059407, 0.079522),
 (500, 0.010219, 0.027956, 0.049542, 0.073342, 0.098175),
 (600, 0.014715, 0.040257, 0.071341, 0.105613, 0.141372),
 (700, 0.020029, 0.054794, 0.097102, 0.143751, 0.192423);
