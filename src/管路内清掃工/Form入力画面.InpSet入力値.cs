/*
 * Copies the saved input model App.dt.ks.inp into this entry form's text boxes, radio buttons,
 * combo boxes and three grids, and holds the helpers that bind combo lists and read grid cells
 * back. Default settings travel as a key/value dictionary: デフォルトデータ作成 builds it from the input
 * model, デフォルトデータファイル作成 writes it as a Shift_JIS text file at デフォルト設定のファイルパス, and デフォルトデータファイル読み込み
 * parses that file back. The lookup buttons and 呼出登録 share state through App fields: App.呼出code
 * decides whether a failed lookup shows a message, and App.選択row carries the row picked in the
 * registration dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace 管路内清掃工
{
    public partial class Form入力画面 : Form
    {
        /// <summary>
        /// Fills every control from the input model in one pass, without reading anything back. The
        /// list indexes and loop bounds are fixed, so each list in inp must hold at least as many
        /// entries as are read here (8 common costs, 11 mortar rows, 14 soil rows, 4 disposal rows,
        /// 99 or 100 grid rows), and each grid must already have that many rows. Otherwise an index
        /// exception stops the fill partway through.
        /// </summary>
        private void InpSet入力値()
        {
            // Short alias for the shared input model; every value below is read through it, so the
            // form shows whatever object App.dt.ks.inp holds when this runs.
            var inp = App.dt.ks.inp;

            // The 出張所 combo lists table M_CB_00_施工地域 and selects the saved 作業番号_code; 地域判別 later
            // reads this combo's SelectedValue.
            set_cb(cb出張所, inp.作業番号_code, "M_CB_00_施工地域");
            tx管掃.Text = inp.管掃_手入力;
            tx施工場所1.Text = inp.施工場所1_手入力;
            tx施工場所2.Text = inp.施工場所2_手入力;
            tx当初工期_着手_年.Text = inp.当初工期_着手_年_手入力;
            tx当初工期_着手_月.Text = inp.当初工期_着手_月_手入力;
            tx当初工期_着手_日.Text = inp.当初工期_着手_日_手入力;
            tx当初工期_完了_年.Text = inp.当初工期_完了_年_手入力;
            tx当初工期_完了_月.Text = inp.当初工期_完了_月_手入力;
            tx当初工期_完了_日.Text = inp.当初工期_完了_日_手入力;
            tx当初作業日数_昼間.Text = inp.当初作業日数_昼間_手入力;
            tx当初作業日数_夜間.Text = inp.当初作業日数_夜間_手入力;
            tx変更工期_着手_年.Text = inp.変更工期_着手_年_手入力;
            tx変更工期_着手_月.Text = inp.変更工期_着手_月_手入力;
            tx変更工期_着手_日.Text = inp.変更工期_着手_日_手入力;
            tx変更工期_完了_年.Text = inp.変更工期_完了_年_手入力;
            tx変更工期_完了_月.Text = inp.変更工期_完了_月_手入力;
            tx変更工期_完了_日.Text = inp.変更工期_完了_日_手入力;
            tx変更作業日数_昼間.Text = inp.変更作業日数_昼間_手入力;
            tx変更作業日数_夜間.Text = inp.変更作業日数_夜間_手入力;
            //単価区分code  0：緊急工事
            if (inp.単価区分_code == 0) { rd緊急工事.Checked = true; }
            else { rd迅速工事.Checked = true; }
            //施工区分code  0：昼間工事
            if (inp.施工区分_code == 0) { rd昼間工事.Checked = true; }
            else { rd夜間工事.Checked = true; }
            tx施工会社名.Text = inp.施工会社名_手入力;
            tx会社住所1.Text = inp.会社住所1_手入力;
            tx会社住所2.Text = inp.会社住所2_手入力;
            tx会社番号.Text = inp.会社番号_手入力;
            tx代表者名.Text = inp.代表者名_手入力;
            tx電話番号.Text = inp.電話番号_手入力;
            tx現場管理者名.Text = inp.現場管理者名_手入力;
            txメンテ代表理事.Text = inp.メンテ代表理事_手入力;
            //運搬車両_土砂code  0：２ｔ
            if (inp.運搬車両_土砂_code == 0) { rd土砂2.Checked = true; }
            else { rd土砂4.Checked = true; }
            //運搬車両_管フサcode  0：２ｔ
            if (inp.運搬車両_管フサ_code == 0) { rd管フサ2.Checked = true; }
            else { rd管フサ4.Checked = true; }
            //運搬車両_モルタルコンクリ_昼code
            if (inp.運搬車両_モルタルコンクリ_昼_code == 0) { rdモルタル2昼.Checked = true; }
            else { rdモルタル4昼.Checked = true; }
            //運搬車両_モルタルコンクリ_夜code
            if (inp.運搬車両_モルタルコンクリ_夜_code == 0) { rdモルタル2夜.Checked = true; }
            else { rdモルタル4夜.Checked = true; }
            //会社代表表示タイプcode
            if (inp.会社代表表示タイプ_code == 0) { rd代表取締役.Checked = true; }
            else { rd代表取締役社長.Checked = true; }
            txお客様サービス課長名.Text = inp.お客様サービス課長_手入力;
            tx下水道事務所長名.Text = inp.下水道事務所長名_手入力;
            // The common temporary cost list is read in fixed pairs, day then night: entries 0/1
            // go to 交通誘導員 A, 2/3 to B, 4/5 to 仮締切排水工 and 6/7 to 換気設備工.
            tx交通誘導員_昼A.Text = inp.kk.共通仮設費list[0].数量;
            tx交通誘導員_夜A.Text = inp.kk.共通仮設費list[1].数量;
            tx交通誘導員_昼B.Text = inp.kk.共通仮設費list[2].数量;
            tx交通誘導員_夜B.Text = inp.kk.共通仮設費list[3].数量;
            tx仮締切排水工_昼.Text = inp.kk.共通仮設費list[4].数量;
            tx仮締切排水工_夜.Text = inp.kk.共通仮設費list[5].数量;
            tx換気設備工_昼.Text = inp.kk.共通仮設費list[6].数量;
            tx換気設備工_夜.Text = inp.kk.共通仮設費list[7].数量;
            tx提出日_年.Text = inp.提出日_選任届_年_手入力;
            tx提出日_月.Text = inp.提出日_選任届_月_手入力;
            tx提出日_日.Text = inp.提出日_選任届_日_手入力;
            tx処理委託業者名.Text = inp.処理委託業者名_手入力;
            tx担当者.Text = inp.担当者_手入力;
            tx電話番号2.Text = inp.モルタル_電話番号_手入力;
            rtx記事.Text = inp.記事_モルタル_手入力;
            rtx記事_土砂.Text = inp.記事_土砂_手入力;
            rtx記事_管フサ.Text = inp.記事_管フサ_手入力;
            tx提出日2_年.Text = inp.提出日_異常個所_年_手入力;
            tx提出日2_月.Text = inp.提出日_異常個所_月_手入力;
            tx提出日2_日.Text = inp.提出日_異常個所_日_手入力;
            // Each of the 11 mortar rows maps list entry n-1 to the controls ending in _n, and
            // each row's combo gets its own table, e.g. entry 0 binds cb施工区分_1 to T_CB_01_施工区分_1.
            tx持込月日_1.Text = inp.mh.モルタル発生量list[0].持込月日_手入力;
            tx発生量m3_1.Text = inp.mh.モルタル発生量list[0].発生量_モルタル_手入力;
            txマニフェスト番号_1.Text = inp.mh.モルタル発生量list[0].マニフェスト番号_手入力;
            set_cb(cb施工区分_1, inp.mh.モルタル発生量list[0].施工区分_モルタル_code, "T_CB_01_施工区分_1");
            tx持込月日_2.Text = inp.mh.モルタル発生量list[1].持込月日_手入力;
            tx発生量m3_2.Text = inp.mh.モルタル発生量list[1].発生量_モルタル_手入力;
            txマニフェスト番号_2.Text = inp.mh.モルタル発生量list[1].マニフェスト番号_手入力;
            set_cb(cb施工区分_2, inp.mh.モルタル発生量list[1].施工区分_モルタル_code, "T_CB_01_施工区分_2");
            tx持込月日_3.Text = inp.mh.モルタル発生量list[2].持込月日_手入力;
            tx発生量m3_3.Text = inp.mh.モルタル発生量list[2].発生量_モルタル_手入力;
            txマニフェスト番号_3.Text = inp.mh.モルタル発生量list[2].マニフェスト番号_手入力;
            set_cb(cb施工区分_3, inp.mh.モルタル発生量list[2].施工区分_モルタル_code, "T_CB_01_施工区分_3");
            tx持込月日_4.Text = inp.mh.モルタル発生量list[3].持込月日_手入力;
            tx発生量m3_4.Text = inp.mh.モルタル発生量list[3].発生量_モルタル_手入力;
            txマニフェスト番号_4.Text = inp.mh.モルタル発生量list[3].マニフェスト番号_手入力;
            set_cb(cb施工区分_4, inp.mh.モルタル発生量list[3].施工区分_モルタル_code, "T_CB_01_施工区分_4");
            tx持込月日_5.Text = inp.mh.モルタル発生量list[4].持込月日_手入力;
            tx発生量m3_5.Text = inp.mh.モルタル発生量list[4].発生量_モルタル_手入力;
            txマニフェスト番号_5.Text = inp.mh.モルタル発生量list[4].マニフェスト番号_手入力;
            set_cb(cb施工区分_5, inp.mh.モルタル発生量list[4].施工区分_モルタル_code, "T_CB_01_施工区分_5");
            tx持込月日_6.Text = inp.mh.モルタル発生量list[5].持込月日_手入力;
            tx発生量m3_6.Text = inp.mh.モルタル発生量list[5].発生量_モルタル_手入力;
            txマニフェスト番号_6.Text = inp.mh.モルタル発生量list[5].マニフェスト番号_手入力;
            set_cb(cb施工区分_6, inp.mh.モルタル発生量list[5].施工区分_モルタル_code, "T_CB_01_施工区分_6");
            tx持込月日_7.Text = inp.mh.モルタル発生量list[6].持込月日_手入力;
            tx発生量m3_7.Text = inp.mh.モルタル発生量list[6].発生量_モルタル_手入力;
            txマニフェスト番号_7.Text = inp.mh.モルタル発生量list[6].マニフェスト番号_手入力;
            set_cb(cb施工区分_7, inp.mh.モルタル発生量list[6].施工区分_モルタル_code, "T_CB_01_施工区分_7");
            tx持込月日_8.Text = inp.mh.モルタル発生量list[7].持込月日_手入力;
            tx発生量m3_8.Text = inp.mh.モルタル発生量list[7].発生量_モルタル_手入力;
            txマニフェスト番号_8.Text = inp.mh.モルタル発生量list[7].マニフェスト番号_手入力;
            set_cb(cb施工区分_8, inp.mh.モルタル発生量list[7].施工区分_モルタル_code, "T_CB_01_施工区分_8");
            tx持込月日_9.Text = inp.mh.モルタル発生量list[8].持込月日_手入力;
            tx発生量m3_9.Text = inp.mh.モルタル発生量list[8].発生量_モルタル_手入力;
            txマニフェスト番号_9.Text = inp.mh.モルタル発生量list[8].マニフェスト番号_手入力;
            set_cb(cb施工区分_9, inp.mh.モルタル発生量list[8].施工区分_モルタル_code, "T_CB_01_施工区分_9");
            tx持込月日_10.Text = inp.mh.モルタル発生量list[9].持込月日_手入力;
            tx発生量m3_10.Text = inp.mh.モルタル発生量list[9].発生量_モルタル_手入力;
            txマニフェスト番号_10.Text = inp.mh.モルタル発生量list[9].マニフェスト番号_手入力;
            set_cb(cb施工区分_10, inp.mh.モルタル発生量list[9].施工区分_モルタル_code, "T_CB_01_施工区分_10");
            tx持込月日_11.Text = inp.mh.モルタル発生量list[10].持込月日_手入力;
            tx発生量m3_11.Text = inp.mh.モルタル発生量list[10].発生量_モルタル_手入力;
            txマニフェスト番号_11.Text = inp.mh.モルタル発生量list[10].マニフェスト番号_手入力;
            set_cb(cb施工区分_11, inp.mh.モルタル発生量list[10].施工区分_モルタル_code, "T_CB_01_施工区分_11");
            // The 14 soil rows follow the same pattern: entry n-1 fills the controls ending in _n,
            // and the 品種 combo binds table T_CB_02_品種_n.
            tx持込年月日_1.Text = inp.dh.C土砂等発生量list[0].持込年月日_手入力;
            tx伝票番号_1.Text = inp.dh.C土砂等発生量list[0].伝票番号_手入力;
            tx下水道局発生量_1.Text = inp.dh.C土砂等発生量list[0].下水道局発生量_手入力;
            tx環境局発生量_1.Text = inp.dh.C土砂等発生量list[0].環境局発生量_手入力;
            set_cb(cb品種_1, inp.dh.C土砂等発生量list[0].品種_code, "T_CB_02_品種_1");
            tx車両番号_1.Text = inp.dh.C土砂等発生量list[0].車両番号_手入力;
            tx持込年月日_2.Text = inp.dh.C土砂等発生量list[1].持込年月日_手入力;
            tx伝票番号_2.Text = inp.dh.C土砂等発生量list[1].伝票番号_手入力;
            tx下水道局発生量_2.Text = inp.dh.C土砂等発生量list[1].下水道局発生量_手入力;
            tx環境局発生量_2.Text = inp.dh.C土砂等発生量list[1].環境局発生量_手入力;
            set_cb(cb品種_2, inp.dh.C土砂等発生量list[1].品種_code, "T_CB_02_品種_2");
            tx車両番号_2.Text = inp.dh.C土砂等発生量list[1].車両番号_手入力;
            tx持込年月日_3.Text = inp.dh.C土砂等発生量list[2].持込年月日_手入力;
            tx伝票番号_3.Text = inp.dh.C土砂等発生量list[2].伝票番号_手入力;
            tx下水道局発生量_3.Text = inp.dh.C土砂等発生量list[2].下水道局発生量_手入力;
            tx環境局発生量_3.Text = inp.dh.C土砂等発生量list[2].環境局発生量_手入力;
            set_cb(cb品種_3, inp.dh.C土砂等発生量list[2].品種_code, "T_CB_02_品種_3");
            tx車両番号_3.Text = inp.dh.C土砂等発生量list[2].車両番号_手入力;
            tx持込年月日_4.Text = inp.dh.C土砂等発生量list[3].持込年月日_手入力;
            tx伝票番号_4.Text = inp.dh.C土砂等発生量list[3].伝票番号_手入力;
            tx下水道局発生量_4.Text = inp.dh.C土砂等発生量list[3].下水道局発生量_手入力;
            tx環境局発生量_4.Text = inp.dh.C土砂等発生量list[3].環境局発生量_手入力;
            set_cb(cb品種_4, inp.dh.C土砂等発生量list[3].品種_code, "T_CB_02_品種_4");
            tx車両番号_4.Text = inp.dh.C土砂等発生量list[3].車両番号_手入力;
            tx持込年月日_5.Text = inp.dh.C土砂等発生量list[4].持込年月日_手入力;
            tx伝票番号_5.Text = inp.dh.C土砂等発生量list[4].伝票番号_手入力;
            tx下水道局発生量_5.Text = inp.dh.C土砂等発生量list[4].下水道局発生量_手入力;
            tx環境局発生量_5.Text = inp.dh.C土砂等発生量list[4].環境局発生量_手入力;
            set_cb(cb品種_5, inp.dh.C土砂等発生量list[4].品種_code, "T_CB_02_品種_5");
            tx車両番号_5.Text = inp.dh.C土砂等発生量list[4].車両番号_手入力;
            tx持込年月日_6.Text = inp.dh.C土砂等発生量list[5].持込年月日_手入力;
            tx伝票番号_6.Text = inp.dh.C土砂等発生量list[5].伝票番号_手入力;
            tx下水道局発生量_6.Text = inp.dh.C土砂等発生量list[5].下水道局発生量_手入力;
            tx環境局発生量_6.Text = inp.dh.C土砂等発生量list[5].環境局発生量_手入力;
            set_cb(cb品種_6, inp.dh.C土砂等発生量list[5].品種_code, "T_CB_02_品種_6");
            tx車両番号_6.Text = inp.dh.C土砂等発生量list[5].車両番号_手入力;
            tx持込年月日_7.Text = inp.dh.C土砂等発生量list[6].持込年月日_手入力;
            tx伝票番号_7.Text = inp.dh.C土砂等発生量list[6].伝票番号_手入力;
            tx下水道局発生量_7.Text = inp.dh.C土砂等発生量list[6].下水道局発生量_手入力;
            tx環境局発生量_7.Text = inp.dh.C土砂等発生量list[6].環境局発生量_手入力;
            set_cb(cb品種_7, inp.dh.C土砂等発生量list[6].品種_code, "T_CB_02_品種_7");
            tx車両番号_7.Text = inp.dh.C土砂等発生量list[6].車両番号_手入力;
            tx持込年月日_8.Text = inp.dh.C土砂等発生量list[7].持込年月日_手入力;
            tx伝票番号_8.Text = inp.dh.C土砂等発生量list[7].伝票番号_手入力;
            tx下水道局発生量_8.Text = inp.dh.C土砂等発生量list[7].下水道局発生量_手入力;
            tx環境局発生量_8.Text = inp.dh.C土砂等発生量list[7].環境局発生量_手入力;
            set_cb(cb品種_8, inp.dh.C土砂等発生量list[7].品種_code, "T_CB_02_品種_8");
            tx車両番号_8.Text = inp.dh.C土砂等発生量list[7].車両番号_手入力;
            tx持込年月日_9.Text = inp.dh.C土砂等発生量list[8].持込年月日_手入力;
            tx伝票番号_9.Text = inp.dh.C土砂等発生量list[8].伝票番号_手入力;
            tx下水道局発生量_9.Text = inp.dh.C土砂等発生量list[8].下水道局発生量_手入力;
            tx環境局発生量_9.Text = inp.dh.C土砂等発生量list[8].環境局発生量_手入力;
            set_cb(cb品種_9, inp.dh.C土砂等発生量list[8].品種_code, "T_CB_02_品種_9");
            tx車両番号_9.Text = inp.dh.C土砂等発生量list[8].車両番号_手入力;
            tx持込年月日_10.Text = inp.dh.C土砂等発生量list[9].持込年月日_手入力;
            tx伝票番号_10.Text = inp.dh.C土砂等発生量list[9].伝票番号_手入力;
            tx下水道局発生量_10.Text = inp.dh.C土砂等発生量list[9].下水道局発生量_手入力;
            tx環境局発生量_10.Text = inp.dh.C土砂等発生量list[9].環境局発生量_手入力;
            set_cb(cb品種_10, inp.dh.C土砂等発生量list[9].品種_code, "T_CB_02_品種_10");
            tx車両番号_10.Text = inp.dh.C土砂等発生量list[9].車両番号_手入力;
            tx持込年月日_11.Text = inp.dh.C土砂等発生量list[10].持込年月日_手入力;
            tx伝票番号_11.Text = inp.dh.C土砂等発生量list[10].伝票番号_手入力;
            tx下水道局発生量_11.Text = inp.dh.C土砂等発生量list[10].下水道局発生量_手入力;
            tx環境局発生量_11.Text = inp.dh.C土砂等発生量list[10].環境局発生量_手入力;
            set_cb(cb品種_11, inp.dh.C土砂等発生量list[10].品種_code, "T_CB_02_品種_11");
            tx車両番号_11.Text = inp.dh.C土砂等発生量list[10].車両番号_手入力;
            tx持込年月日_12.Text = inp.dh.C土砂等発生量list[11].持込年月日_手入力;
            tx伝票番号_12.Text = inp.dh.C土砂等発生量list[11].伝票番号_手入力;
            tx下水道局発生量_12.Text = inp.dh.C土砂等発生量list[11].下水道局発生量_手入力;
            tx環境局発生量_12.Text = inp.dh.C土砂等発生量list[11].環境局発生量_手入力;
            set_cb(cb品種_12, inp.dh.C土砂等発生量list[11].品種_code, "T_CB_02_品種_12");
            tx車両番号_12.Text = inp.dh.C土砂等発生量list[11].車両番号_手入力;
            tx持込年月日_13.Text = inp.dh.C土砂等発生量list[12].持込年月日_手入力;
            tx伝票番号_13.Text = inp.dh.C土砂等発生量list[12].伝票番号_手入力;
            tx下水道局発生量_13.Text = inp.dh.C土砂等発生量list[12].下水道局発生量_手入力;
            tx環境局発生量_13.Text = inp.dh.C土砂等発生量list[12].環境局発生量_手入力;
            set_cb(cb品種_13, inp.dh.C土砂等発生量list[12].品種_code, "T_CB_02_品種_13");
            tx車両番号_13.Text = inp.dh.C土砂等発生量list[12].車両番号_手入力;
            tx持込年月日_14.Text = inp.dh.C土砂等発生量list[13].持込年月日_手入力;
            tx伝票番号_14.Text = inp.dh.C土砂等発生量list[13].伝票番号_手入力;
            tx下水道局発生量_14.Text = inp.dh.C土砂等発生量list[13].下水道局発生量_手入力;
            tx環境局発生量_14.Text = inp.dh.C土砂等発生量list[13].環境局発生量_手入力;
            set_cb(cb品種_14, inp.dh.C土砂等発生量list[13].品種_code, "T_CB_02_品種_14");
            tx車両番号_14.Text = inp.dh.C土砂等発生量list[13].車両番号_手入力;
            tx提出日2_年.Text = inp.提出日_異常個所_年_手入力;
            tx提出日2_月.Text = inp.提出日_異常個所_月_手入力;
            tx提出日2_日.Text = inp.提出日_異常個所_日_手入力;
            // Fills grid rows 0 through 98. Column 0 gets the row number as text (i = 0 shows
            // "1"), and the next four columns take the matching fields of C異常個所list[i].
            for (int i = 0; i < 99; i++)
            {
                // index restarts at 0 on every row and is advanced by each assignment, so the
                // order of the statements sets the column order.
                int index = 0;
                dgv異常個所状況報告書[index++, i].Value = (i + 1).ToString();
                dgv異常個所状況報告書[index++, i].Value = inp.ik.C異常個所list[i].路線番号_手入力;
                dgv異常個所状況報告書[index++, i].Value = inp.ik.C異常個所list[i].異常内容_手入力;
                dgv異常個所状況報告書[index++, i].Value = inp.ik.C異常個所list[i].管径_手入力;
                dgv異常個所状況報告書[index++, i].Value = inp.ik.C異常個所list[i].異常部分延長_手入力;
            }
            // C処分工list is read by fixed position: 0 soil, 1 mortar, 2 concrete, 3 管フサ, each with
            // four values.
            tx計算値_土砂.Text = inp.sb.C処分工list[0].計算値_手入力;
            tx換算値_土砂.Text = inp.sb.C処分工list[0].換算値_手入力;
            tx実測値_土砂.Text = inp.sb.C処分工list[0].実測値_手入力;
            tx容積換算値_土砂.Text = inp.sb.C処分工list[0].容積換算値_手入力;
            tx計算値_モルタル.Text = inp.sb.C処分工list[1].計算値_手入力;
            tx換算値_モルタル.Text = inp.sb.C処分工list[1].換算値_手入力;
            tx実測値_モルタル.Text = inp.sb.C処分工list[1].実測値_手入力;
            tx容積換算値_モルタル.Text = inp.sb.C処分工list[1].容積換算値_手入力;
            tx計算値_コンクリート.Text = inp.sb.C処分工list[2].計算値_手入力;
            tx換算値_コンクリート.Text = inp.sb.C処分工list[2].換算値_手入力;
            tx実測値_コンクリート.Text = inp.sb.C処分工list[2].実測値_手入力;
            tx容積換算値_コンクリート.Text = inp.sb.C処分工list[2].容積換算値_手入力;
            tx計算値_管フサ.Text = inp.sb.C処分工list[3].計算値_手入力;
            tx換算値_管フサ.Text = inp.sb.C処分工list[3].換算値_手入力;
            tx実測値_管フサ.Text = inp.sb.C処分工list[3].実測値_手入力;
            tx容積換算値_管フサ.Text = inp.sb.C処分工list[3].容積換算値_手入力;
            //仮置き土砂処分工_codeの判定
            if (inp.仮置き土砂処分工_code == 0) { rd土砂処分工_2.Checked = true; }
            else { rd土砂処分工_4.Checked = true; }
            // The 土砂処分量 and 管フサ処分量 amounts are stored as text and go into their boxes unchanged.
            tx土砂処分工.Text = inp.土砂処分量;
            //仮置き管フサ処分工_codeの判定
            if (inp.仮置き管フサ処分工_code == 0) { rd管フサ処分工_2.Checked = true; }
            else { rd管フサ処分工_4.Checked = true; }
            tx管フサ処分工.Text = inp.管フサ処分量;
            tx一台当たり重量.Text = inp.土砂量計算書重量;
            // Fills rows 0 through 98 of the work-content grid. Column 1 is a checkbox set through
            // set_check, and columns 3, 4 and 9 are combo cells. Each of those cells binds a
            // per-row table named with the 1-based row, e.g. row i = 0 uses T_CB_03_工事タイプ_1 and
            // T_CB_04_管種_1.
            for (int i = 0; i < 99; i++)
            {
                int index = 0;
                dgv工事内容[index++, i].Value = (i + 1).ToString();
                set_check(dgv工事内容, index++, i, inp.kd.C工事内容_データ入力list[i].除外_FLG);
                dgv工事内容[index++, i].Value = inp.kd.C工事内容_データ入力list[i].路線番号_手入力;
                set_cb2(dgv工事内容, index++, i, inp.kd.C工事内容_データ入力list[i].タイプ_code, "T_CB_03_工事タイプ_" + (i + 1).ToString());
                set_cb2(dgv工事内容, index++, i, inp.kd.C工事内容_データ入力list[i].管種_code, "T_CB_04_管種_" + (i + 1).ToString());
                dgv工事内容[index++, i].Value = inp.kd.C工事内容_データ入力list[i].管径_手入力;
                dgv工事内容[index++, i].Value = inp.kd.C工事内容_データ入力list[i].土砂深堆積率_手入力;
                dgv工事内容[index++, i].Value = inp.kd.C工事内容_データ入力list[i].堆積率2_手入力;
                dgv工事内容[index++, i].Value = inp.kd.C工事内容_データ入力list[i].延長体積_手入力;
                set_cb2(dgv工事内容, index++, i, inp.kd.C工事内容_データ入力list[i].施工区分_code, "T_CB_01_施工区分_工事内容_" + (i + 1).ToString());
                dgv工事内容[index++, i].Value = inp.kd.C工事内容_データ入力list[i].備考_手入力;
            }


            // Fills 100 rows of the calculation grid, one more than the other grids. The last row
            // (i = 99) gets no row number: index is advanced without writing column 0, so its 路線番号
            // still lands in column 1 like every other row.
            for (int i = 0; i < 100; i++)
            {
                int index = 0;
                if (i == 99)
                {
                    index++;
                }
                else
                {
                    dgv計算詳細[index++, i].Value = (i + 1).ToString();
                }

                dgv計算詳細[index++, i].Value = inp.ks.C工事内容_計算詳細list[i].路線番号_手入力;
                dgv計算詳細[index++, i].Value = inp.ks.C工事内容_計算詳細list[i].管種管径_手入力;
                dgv計算詳細[index++, i].Value = inp.ks.C工事内容_計算詳細list[i].土砂深堆積率_手入力;
                dgv計算詳細[index++, i].Value = inp.ks.C工事内容_計算詳細list[i].名称_手入力;
                dgv計算詳細[index++, i].Value = inp.ks.C工事内容_計算詳細list[i].形状_手入力;
                dgv計算詳細[index++, i].Value = inp.ks.C工事内容_計算詳細list[i].単位_手入力;
                dgv計算詳細[index++, i].Value = inp.ks.C工事内容_計算詳細list[i].数量_手入力;
                dgv計算詳細[index++, i].Value = inp.ks.C工事内容_計算詳細list[i].単価_手入力;
                dgv計算詳細[index++, i].Value = inp.ks.C工事内容_計算詳細list[i].金額_手入力;
                dgv計算詳細[index++, i].Value = inp.ks.C工事内容_計算詳細list[i].施工区分_手入力;
                dgv計算詳細[index++, i].Value = inp.ks.C工事内容_計算詳細list[i].単価番号_手入力;
                // A1, A2, V1, V2 and etc are copied as they are into the last five columns.
                dgv計算詳細[index++, i].Value = inp.ks.C工事内容_計算詳細list[i].A1;
                dgv計算詳細[index++, i].Value = inp.ks.C工事内容_計算詳細list[i].A2;
                dgv計算詳細[index++, i].Value = inp.ks.C工事内容_計算詳細list[i].V1;
                dgv計算詳細[index++, i].Value = inp.ks.C工事内容_計算詳細list[i].V2;
                dgv計算詳細[index++, i].Value = inp.ks.C工事内容_計算詳細list[i].etc;
            }
        }

        //------------------------------------------------------
        //     デフォルトデータ作成
        //------------------------------------------------------
        private Dictionary<string, string> デフォルトデータ作成(C管路内清掃工Inp inp)
        {
            // Thirteen entries. Code values are turned into decimal strings, e.g. a 運搬車両_土砂_code
            // of 0 becomes "0". Keys keep their exact characters (full-width digits in 会社住所１,
            // half-width kana in the ﾓﾙﾀﾙｺﾝｸﾘｰﾄ keys), and any code that reads the file back must
            // use the same spelling.
            var デフォルトデータDictionary = new Dictionary<string, string> {
                { "会社番号",                                   inp.会社番号_手入力 },
                { "施工会社名",                                 inp.施工会社名_手入力 },
                { "会社住所１",                                 inp.会社住所1_手入力 },
                { "会社住所２",                                 inp.会社住所2_手入力 },
                { "代表者名",                                   inp.代表者名_手入力 },
                { "電話番号",                                   inp.電話番号_手入力 },
                { "現場管理者",                                 inp.現場管理者名_手入力 },
                { "運搬車両土砂",                               Convert.ToString(inp.運搬車両_土砂_code) },
                { "運搬車両ﾓﾙﾀﾙｺﾝｸﾘｰﾄ昼",                       Convert.ToString(inp.運搬車両_モルタルコンクリ_昼_code) },
                { "運搬車両ﾓﾙﾀﾙｺﾝｸﾘｰﾄ夜",                       Convert.ToString(inp.運搬車両_モルタルコンクリ_夜_code) },
                { "運搬車両管フサ",                             Convert.ToString(inp.運搬車両_管フサ_code) },
                { "メンテの代表理事",                           inp.メンテ代表理事_手入力 },
                { "内訳書の代表取締役タイプ",                   Convert.ToString(inp.会社代表表示タイプ_code) }
            };
            // The dictionary is built fresh on each call; nothing is written to disk until it is
            // passed to デフォルトデータファイル作成.
            return デフォルトデータDictionary;
        }
        //------------------------------------------------------
        //       デフォルトデータファイル読み込み
        //------------------------------------------------------
        public static Dictionary<string, string>デフォルトデータファイル読み込み()
        {
            // Reads the whole Shift_JIS file at デフォルト設定のファイルパス and splits each line on tabs. The
            // result depends on the field count: a line with fewer than three fields maps its
            // first field to its second, and a line with three or more maps its first field to the
            // whole unsplit line.
            var デフォルトデータDictionary = new Dictionary<string, string>();

            var enc = Encoding.GetEncoding("Shift_JIS");
            // File.ReadAllLines throws if the file is absent, so callers can check
            // デフォルトファイルの存在チェック first.
            List<string> lines = System.IO.File.ReadAllLines(デフォルト設定のファイルパス, enc).ToList();
            foreach (var data in lines)
            {
                var es = data.Split('\t');
                if (es.Length < 3)
                {
                    デフォルトデータDictionary.Add(es[0], es[1]);
                }
                else
                {
                    // For lines with three or more fields, only the first line with a given key is
                    // kept, and later lines with the same key are ignored.
                    if (!デフォルトデータDictionary.ContainsKey(es[0]))
                    {
                        デフォルトデータDictionary.Add(es[0], data);
                    }
                }
            }
            return デフォルトデータDictionary;
        }
        //------------------------------------------------------
        //       デフォルトデータファイル作成
        //------------------------------------------------------
        public static void デフォルトデータファイル作成(Dictionary<string, string> デフォルトデータDictionary)
        {
            // デフォルトデータファイル読み込み reads it back: Shift_JIS, a "key TAB value" line per entry.
            var lines = デフォルトデータDictionary.Select(kv => kv.Key + "\t" + kv.Value);
            // File.WriteAllLines replaces any existing file, so every default not in the
            // dictionary is dropped from it.
            File.WriteAllLines(デフォルト設定のファイルパス, lines, Encoding.GetEncoding("Shift_JIS"));
        }
        //------------------------------------------------------
        //     デフォルト設定のファイルパス
        //------------------------------------------------------
        public static string デフォルト設定のファイルパス
        {
            // Built on each get from App.m_defDir, so a change to that field takes effect on the
            // next read or write.
            get { return App.m_defDir + @"\デフォルト設定.txt"; }
        }
        //------------------------------------------------------
        //     デフォルトファイルの存在チェック
        //------------------------------------------------------
        public static bool デフォルトファイルの存在チェック()
        {
            // True only when the defaults file exists at the path computed at this moment.
            return File.Exists(デフォルト設定のファイルパス);
        }

        private void bt保存_Click(object sender, EventArgs e)
        {
            // Screen values are copied into the input model first, so the save dialog works on
            // what is shown, not on what was last loaded.
            入力値setInp();
            //変更対象を確認させる場所
            Form保存選択 f = new Form保存選択();
            // ShowDialog blocks until the save dialog closes; Activate then returns focus to this
            // form.
            f.ShowDialog();
            Activate();

            // The title is rebuilt from App.工事名 after the dialog. When the name still equals the
            // literal "misettei未設定", it shows 新規作成 instead of a name.
            if (App.工事名 == "misettei未設定")
            {
                Text = Formタイトル_base + " ： 新規作成";
            }
            else
            {
                Text = Formタイトル_base + " ： " + App.工事名;
            }
        }
        //---------------------------------------------
        //     工事フォルダ作成
        //---------------------------------------------
        private void 工事フォルダ作成(string フォルダ名)
        {
            // App.工事名 is set before the paths are built, so both folder paths use the new name.
            App.工事名 = フォルダ名;
            string newFolderPath = App.m_dataDir + @"\" + App.工事名;
            string newFolder帳票PDF = App.m_dataDir + @"\" + App.工事名 + @"\出力帳票";
            //フォルダを作成
            Directory.CreateDirectory(newFolderPath);
            //入力用データベースを工事フォルダへコピー
            File.Copy(App.m_currentDir + @"\Def\DB_管路内清掃工.mdb", newFolderPath + @"\DB_管路内清掃工.mdb");
            //出力帳票フォルダを作成
            Directory.CreateDirectory(newFolder帳票PDF);
            //データベースパスを修正
            App.m_DB_工事 = App.保存フォルダパス + @"\DB_管路内清掃工.mdb";
        }

        //-------------------------------------------
        //     チェックボックスにチェック表示
        //-------------------------------------------
        private void set_check(DataGridView dgv, int col, int row, bool flg)
        {
            // The column's own checkbox cell takes the value (Mono inserts an assigned cell instead
            // of replacing the one there, which shifts the row's cells).
            var cell = (DataGridViewCheckBoxCell)dgv[col, row];
            // The cell holds a real boolean, true or false, and never a null.
            if (flg)
            {
                cell.Value = true;
            }
            else
            {
                cell.Value = false;
            }
        }

        //---------------------------------------------
        //     コンボボックスにリスト表示
        //---------------------------------------------
        private void set_cb(ComboBox cb, int sel_code, string テーブル名)
        {
            // DataSource is set before ValueMember and DisplayMember, and SelectedValue is set
            // last, once the binding exists. A code missing from CODE leaves no matching item
            // selected.
            cb.DataSource = App.dsCombo_管路内清掃工.Tables[テーブル名];
            cb.ValueMember = "CODE";
            cb.DisplayMember = "NAME";
            //コードを最初に選択させる
            cb.SelectedValue = sel_code;
        }
        //-------------------------------------------
        //     DataGridViewComboBoxにリスト表示
        //-------------------------------------------
        private void set_cb2(DataGridView dgv, int col, int row, int sel_code, string テーブル名)
        {
            // Each cell gets its own DataSource, so rows in one column can list different tables.
            var cell = (DataGridViewComboBoxCell)dgv[col, row];
            // The table is looked up by name in App.dsCombo_管路内清掃工. The cell then holds the
            // integer code, and NAME is what the grid displays.
            cell.DataSource = App.dsCombo_管路内清掃工.Tables[テーブル名];
            cell.ValueMember = "CODE";
            cell.DisplayMember = "NAME";
            //コードを最初に選択させる
            cell.Value = sel_code;
        }
        //---------------------------------------------
        //     Dgvセルからテキスト値取得
        //---------------------------------------------
        private void get_tx(DataGridView dgv, int col, int row, ref string vl)
        {
            // The cell's value comes back through ref as the string from sb.GetS.
            vl = sb.GetS(dgv[col, row]);
        }
        //---------------------------------------------
        //     Dgvセルからコンボ値取得
        //---------------------------------------------
        private void get_cb(DataGridView dgv, int col, int row, ref int code)
        {
            // Two steps: the cell's value goes through sb.GetS, and that string is passed to
            // sb.GetInt, whose result is returned through ref.
            string vl = sb.GetS(dgv[col, row]);
            code = sb.GetInt(vl);
        }
        //---------------------------------------------
        //     Dgvセルからcheck値取得
        //---------------------------------------------
        private void get_check(DataGridView dgv, int col, int row, ref bool flg)
        {
            // The checkbox cell's value goes through sb.GetBool and comes back through ref.
            flg = sb.GetBool(dgv[col, row]);
        }

        //--------------------------------------------------
        //     お客様サービス課長名呼出
        //--------------------------------------------------
        private void btお客様サービス課長呼出_Click(object sender, EventArgs e)
        {
            // Setting 呼出code to 0 marks a direct button press, so a failed lookup below shows the
            // prompt to choose a 出張所.
            App.呼出code = 0;
            App.ErrMessage = "";

            お客様サービス課長呼出();
        }
        /// <summary>
        /// Reloads the サービス課長 list, runs 地域判別 for the selected 出張所, and shows the list entry at
        /// index App.施工地域code. It is called by the button with 呼出code 0 and by 呼出登録 with 呼出code 1.
        /// </summary>
        private void お客様サービス課長呼出()
        {
            try
            {
                var inp = App.dt.ks.inp;
                App.dt.Read_sk(); //データベースから該当出張所のお客様サービス課長名を読み込む
                地域判別();
                txお客様サービス課長名.Text = inp.sk.Cサービス課長list[App.施工地域code].お客様サービス課長_手入力;
            }
            catch (Exception)
            {
                // Any exception in the try ends up here. Only a direct button call (呼出code 0) sets
                // a message; from 呼出登録 the message stays empty, so no box appears.
                if (App.呼出code == 0)
                {
                    App.ErrMessage = "出張所を選択してください。";
                }
                else
                {
                    App.ErrMessage = "";
                }
            }
            finally
            {
                // finally shows the box only for a non-empty message, so a successful lookup shows
                // nothing.
                if (App.ErrMessage != "")
                {
                    MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //--------------------------------------------------
        //     地域判別: 選択された出張所の広域
        //--------------------------------------------------
        private void 地域判別()
        {
            // Passes the 出張所 combo's SelectedValue to CExOut.地域判別; Convert.ToInt32 turns a null
            // SelectedValue into 0.
            new CExOut().地域判別(Convert.ToInt32(cb出張所.SelectedValue));
        }

        //--------------------------------------------------
        //     下水道事務所長名呼出
        //--------------------------------------------------
        private void bt事務所長名呼出_Click(object sender, EventArgs e)
        {
            // Same entry pattern as the サービス課長 button: 呼出code 0 lets a failure show the 出張所
            // prompt.
            App.呼出code = 0;
            App.ErrMessage = "";

            事務所長名呼出();
        }

        //--------------------------------------------------
        //     呼出登録: 1 お客様サービス課長, 2 下水道事務所長, 3 現場管理者,
        //     4 処理委託業者 (登録), 5 現場管理者, 6 処理委託業者 (呼出)
        //--------------------------------------------------
        private void 呼出登録(int 呼出code)
        {
            // Stores the caller's code in App.呼出code, clears the message and resets App.選択row to
            // -1 before the dialog, so the dialog starts with no row chosen.
            var inp = App.dt.ks.inp;
            App.呼出code = 呼出code;
            App.ErrMessage = "";
            App.選択row = -1;
            // Form呼出登録 shows the list that is loaded here.
            if (呼出code == 1) App.dt.Read_sk();
            else if (呼出code == 2) App.dt.Read_gj();
            else if (呼出code == 3 || 呼出code == 5) App.dt.Read_gk();
            else App.dt.Read_si();

            // The dialog is modal; when it closes, App.OK decides whether anything is copied to
            // the form.
            new Form呼出登録().ShowDialog();
            if (!App.OK) return;

            // For codes 1 and 2 the name is looked up again by region, not taken from App.選択row.
            // Because App.呼出code is non-zero at that point, a failed lookup shows no box.
            if (呼出code == 1) お客様サービス課長呼出();
            else if (呼出code == 2) 事務所長名呼出();
            else if (呼出code == 3 || 呼出code == 5) tx現場管理者名.Text = inp.gk.C現場管理者list[App.選択row].現場管理者_手入力;
            else
            {
                // The 処理委託業者 entry at App.選択row fills three boxes: company name, person in charge
                // and phone number.
                tx処理委託業者名.Text = inp.si.C処理委託業者list[App.選択row].処理業者_手入力;
                tx担当者.Text = inp.si.C処理委託業者list[App.選択row].担当者_手入力;
                tx電話番号2.Text = inp.si.C処理委託業者list[App.選択row].電話番号_手入力;
            }
        }

        /// <summary>
        /// Same flow as お客様サービス課長呼出, but it reloads the 下水道事務所長 list and shows the entry at index
        /// App.施工地域code.
        /// </summary>
        private void 事務所長名呼出()
        {
            try
            {
                var inp = App.dt.ks.inp;
                App.dt.Read_gj(); //データベースから該当出張所の下水道事務所長名を読み込む
                地域判別();
                tx下水道事務所長名.Text = inp.gj.C下水道事務所長list[App.施工地域code].下水道事務所長_手入力;
            }
            catch (Exception)
            {
                // Only a direct button call (呼出code 0) gets the 出張所 prompt; a call from 呼出登録
                // (呼出code 2) fails silently.
                if (App.呼出code == 0)
                {
                    App.ErrMessage = "出張所を選択してください。";
                }
                else
                {
                    App.ErrMessage = "";
                }
            }
            finally
            {
                if (App.ErrMessage != "")
                {
                    MessageBox.Show(App.ErrMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
