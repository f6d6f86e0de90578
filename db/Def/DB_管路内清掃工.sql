-- Def\DB_管路内清掃工.mdb: a project's input, copied into each project folder when it is saved.
-- Blank text and zero codes; the repeated tables hold one row per CODE.
CREATE TEMP TABLE n (c INT);
WITH RECURSIVE r(c) AS (SELECT 0 UNION ALL SELECT c + 1 FROM r WHERE c < 99) INSERT INTO n SELECT c FROM r;
CREATE TABLE DB01_共通情報 (ID INTEGER PRIMARY KEY, 作業番号_CODE INT DEFAULT 0, 管掃 TEXT DEFAULT '', 施工場所1 TEXT DEFAULT '', 施工場所2 TEXT DEFAULT '',
  当初工期_着手_年 TEXT DEFAULT '', 当初工期_着手_月 TEXT DEFAULT '', 当初工期_着手_日 TEXT DEFAULT '',
  当初工期_完了_年 TEXT DEFAULT '', 当初工期_完了_月 TEXT DEFAULT '', 当初工期_完了_日 TEXT DEFAULT '',
  当初工期_当初作業日数_昼間 TEXT DEFAULT '', 当初工期_当初作業日数_夜間 TEXT DEFAULT '',
  変更工期_着手_年 TEXT DEFAULT '', 変更工期_着手_月 TEXT DEFAULT '', 変更工期_着手_日 TEXT DEFAULT '',
  変更工期_完了_年 TEXT DEFAULT '', 変更工期_完了_月 TEXT DEFAULT '', 変更工期_完了_日 TEXT DEFAULT '',
  変更工期_変更作業日数_昼間 TEXT DEFAULT '', 変更工期_変更作業日数_夜間 TEXT DEFAULT '',
  主たる単価区分_CODE INT DEFAULT 0, 主たる施工区分_CODE INT DEFAULT 0, お客様サービス課長 TEXT DEFAULT '', 下水道事務所長名 TEXT DEFAULT '');
INSERT INTO DB01_共通情報 DEFAULT VALUES;
CREATE TABLE DB02_共通仮設費 (ID INTEGER PRIMARY KEY, CODE INT, 数量 TEXT DEFAULT '');
INSERT INTO DB02_共通仮設費 (CODE) SELECT c FROM n WHERE c < 8;
CREATE TABLE DB03_個別情報 (ID INTEGER PRIMARY KEY, 施工会社選任届_提出日_年 TEXT DEFAULT '', 施工会社選任届_提出日_月 TEXT DEFAULT '',
  施工会社選任届_提出日_日 TEXT DEFAULT '', 処理委託業者名 TEXT DEFAULT '', 担当者 TEXT DEFAULT '', モルタル_電話番号 TEXT DEFAULT '',
  記事_発生量報告書 TEXT DEFAULT '', 記事_清掃土砂等発生量報告書_土砂 TEXT DEFAULT '', 記事_清掃土砂等発生量報告書_管フサ TEXT DEFAULT '',
  異常個所状況報告書_提出日_年 TEXT DEFAULT '', 異常個所状況報告書_提出日_月 TEXT DEFAULT '', 異常個所状況報告書_提出日_日 TEXT DEFAULT '');
INSERT INTO DB03_個別情報 DEFAULT VALUES;
CREATE TABLE DB04_個別情報_異常個所状況報告書 (ID INTEGER PRIMARY KEY, CODE INT, 路線番号 TEXT DEFAULT '', 異常内容 TEXT DEFAULT '',
  管径 TEXT DEFAULT '', 異常部分延長 TEXT DEFAULT '');
INSERT INTO DB04_個別情報_異常個所状況報告書 (CODE) SELECT c FROM n;
CREATE TABLE DB05_個別情報_清掃土砂等発生量報告書 (ID INTEGER PRIMARY KEY, CODE INT, 持込年月日 TEXT DEFAULT '', 伝票番号 TEXT DEFAULT '',
  下水道局発生量 TEXT DEFAULT '', 環境局発生量 TEXT DEFAULT '', 備考_品種_CODE INT DEFAULT 0, 備考_車両番号 TEXT DEFAULT '');
INSERT INTO DB05_個別情報_清掃土砂等発生量報告書 (CODE) SELECT c FROM n WHERE c < 14;
CREATE TABLE DB06_個別情報_発生量報告書 (ID INTEGER PRIMARY KEY, CODE INT, 持込月日 TEXT DEFAULT '', 発生量 TEXT DEFAULT '',
  マニフェスト番号 TEXT DEFAULT '', 施工区分_CODE INT DEFAULT 0);
INSERT INTO DB06_個別情報_発生量報告書 (CODE) SELECT c FROM n WHERE c < 11;
CREATE TABLE DB07_工事内容_入力値 (ID INTEGER PRIMARY KEY, CODE INT, 除外_FLG BIT DEFAULT 0, 路線番号 TEXT DEFAULT '', タイプ_CODE INT DEFAULT 0,
  管種_CODE INT DEFAULT 0, 管径 TEXT DEFAULT '', 土砂深堆積率 TEXT DEFAULT '', 堆積率2 TEXT DEFAULT '', 延長体積 TEXT DEFAULT '',
  施工区分_CODE INT DEFAULT 0, 備考 TEXT DEFAULT '');
INSERT INTO DB07_工事内容_入力値 (CODE) SELECT c FROM n WHERE c < 99;
CREATE TABLE DB08_作業情報 (ID INTEGER PRIMARY KEY, 土砂処分工_CODE INT DEFAULT 0, 土砂処分量 TEXT DEFAULT '', 管フサ処分工_CODE INT DEFAULT 0,
  管フサ処分量 TEXT DEFAULT '', 土砂量計算書重量 TEXT DEFAULT '');
INSERT INTO DB08_作業情報 DEFAULT VALUES;
CREATE TABLE DB09_処分工 (ID INTEGER PRIMARY KEY, CODE INT, 計算値 TEXT DEFAULT '', 換算値 TEXT DEFAULT '', 実測値 TEXT DEFAULT '', 容積換算値 TEXT DEFAULT '');
INSERT INTO DB09_処分工 (CODE) SELECT c FROM n WHERE c < 4;
CREATE TABLE DB10_デフォルト設定 (ID INTEGER PRIMARY KEY, 施工会社名 TEXT DEFAULT '', 会社番号 TEXT DEFAULT '', 会社住所1 TEXT DEFAULT '',
  会社住所2 TEXT DEFAULT '', 代表者名 TEXT DEFAULT '', 電話番号 TEXT DEFAULT '', 現場管理者名 TEXT DEFAULT '', メンテ代表理事 TEXT DEFAULT '',
  運搬車両_土砂_CODE INT DEFAULT 0, 運搬車両_管フサ_CODE INT DEFAULT 0, 運搬車両_モルタルコンクリ_昼_CODE INT DEFAULT 0,
  運搬車両_モルタルコンクリ_夜_CODE INT DEFAULT 0, 施工会社代表表示タイプ_CODE INT DEFAULT 0);
INSERT INTO DB10_デフォルト設定 DEFAULT VALUES;
CREATE TABLE DB11_工事内容_計算詳細 (ID INTEGER PRIMARY KEY, CODE INT, 路線番号 TEXT DEFAULT '', 管種管径 TEXT DEFAULT '', 土砂深堆積率 TEXT DEFAULT '',
  名称 TEXT DEFAULT '', 形状 TEXT DEFAULT '', 単位 TEXT DEFAULT '', 数量 TEXT DEFAULT '', 単価 TEXT DEFAULT '', 金額 TEXT DEFAULT '',
  施工区分 TEXT DEFAULT '', 単価番号 TEXT DEFAULT '', A1 TEXT DEFAULT '', A2 TEXT DEFAULT '', V1 TEXT DEFAULT '', V2 TEXT DEFAULT '', etc TEXT DEFAULT '');
INSERT INTO DB11_工事内容_計算詳細 (CODE) SELECT c FROM n;
