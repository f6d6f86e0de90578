/*
 * Copies what the user entered on the input screen into the input object reached through
 * App.dt.ks.inp, so later code working from that object sees the current screen state. Text boxes
 * are copied as raw strings with no parsing or checks. Combo boxes become integer codes through
 * Convert.ToInt32 of SelectedValue. Paired radio buttons become 0 or 1 codes. Each sub-list is
 * filled by its listAdd method only when it is empty and is then written by fixed index, so every
 * list must already hold as many entries as the highest index used. Grid rows are read through
 * get_tx, get_cb and get_check with a column counter that restarts at 1 for each row.
 */
using System;
using System.Windows.Forms;
using 管路内清掃工;

namespace 管路内清掃工
{
    public partial class Form入力画面 : Form
    {
        #region ◆画面情報セット Set画面情報

        /// <summary>
        /// Takes no parameters and returns nothing; its only effect is the writes through Inp. The
        /// sub-lists are created only when empty, so calling it again overwrites the same entries
        /// instead of growing the lists.
        /// </summary>
        private void 入力値setInp()
        {
            // Inp is the target of every write below. The only things read back from it are the
            // list counts checked before indexing.
            C管路内清掃工Inp Inp = App.dt.ks.inp;

            // Convert.ToInt32 turns a null SelectedValue into 0, so a 出張所 combo with nothing
            // selected stores code 0. A value that cannot be converted makes Convert throw and
            // ends the method partway, leaving the fields already assigned above it updated.
            Inp.作業番号_code = Convert.ToInt32(cb出張所.SelectedValue);
            // Text is stored exactly as typed, empty strings included; nothing is trimmed or
            // checked for numbers here.
            Inp.管掃_手入力 = tx管掃.Text;
            Inp.施工場所1_手入力 = tx施工場所1.Text;
            Inp.施工場所2_手入力 = tx施工場所2.Text;
            // Each date is kept as three separate year, month and day strings, so no date is built
            // or validated at this point.
            Inp.当初工期_着手_年_手入力 = tx当初工期_着手_年.Text;
            Inp.当初工期_着手_月_手入力 = tx当初工期_着手_月.Text;
            Inp.当初工期_着手_日_手入力 = tx当初工期_着手_日.Text;
            Inp.当初工期_完了_年_手入力 = tx当初工期_完了_年.Text;
            Inp.当初工期_完了_月_手入力 = tx当初工期_完了_月.Text;
            Inp.当初工期_完了_日_手入力 = tx当初工期_完了_日.Text;
            Inp.当初作業日数_昼間_手入力 = tx当初作業日数_昼間.Text;
            Inp.当初作業日数_夜間_手入力 = tx当初作業日数_夜間.Text;
            Inp.変更工期_着手_年_手入力 = tx変更工期_着手_年.Text;
            Inp.変更工期_着手_月_手入力 = tx変更工期_着手_月.Text;
            Inp.変更工期_着手_日_手入力 = tx変更工期_着手_日.Text;
            Inp.変更工期_完了_年_手入力 = tx変更工期_完了_年.Text;
            Inp.変更工期_完了_月_手入力 = tx変更工期_完了_月.Text;
            Inp.変更工期_完了_日_手入力 = tx変更工期_完了_日.Text;
            Inp.変更作業日数_昼間_手入力 = tx変更作業日数_昼間.Text;
            Inp.変更作業日数_夜間_手入力 = tx変更作業日数_夜間.Text;

            // Each radio pair maps to a code the same way: the tested button checked gives 0,
            // anything else gives 1. If neither button of a pair is checked, the code is 1, the
            // same as choosing the second option.
            if (rd緊急工事.Checked)
            {
                Inp.単価区分_code = 0;
            }
            else
            {
                Inp.単価区分_code = 1;
            }

            // Same rule for 施工区分_code: rd昼間工事 checked gives 0, otherwise 1.
            if (rd昼間工事.Checked)
            {
                Inp.施工区分_code = 0;
            }
            else
            {
                Inp.施工区分_code = 1;
            }

            Inp.施工会社名_手入力 = tx施工会社名.Text;
            Inp.会社住所1_手入力 = tx会社住所1.Text;
            Inp.会社住所2_手入力 = tx会社住所2.Text;
            Inp.会社番号_手入力 = tx会社番号.Text;
            Inp.代表者名_手入力 = tx代表者名.Text;
            Inp.電話番号_手入力 = tx電話番号.Text;
            Inp.現場管理者名_手入力 = tx現場管理者名.Text;
            Inp.メンテ代表理事_手入力 = txメンテ代表理事.Text;

            // The four 運搬車両 codes treat the button with the 2 in its name as the 0 case. For
            // example, rd土砂2 checked stores 0 and any other state stores 1.
            if (rd土砂2.Checked)
            {
                Inp.運搬車両_土砂_code = 0;
            }
            else
            {
                Inp.運搬車両_土砂_code = 1;
            }

            if (rd管フサ2.Checked)
            {
                Inp.運搬車両_管フサ_code = 0;
            }
            else
            {
                Inp.運搬車両_管フサ_code = 1;
            }

            if (rdモルタル2昼.Checked)
            {
                Inp.運搬車両_モルタルコンクリ_昼_code = 0;
            }
            else
            {
                Inp.運搬車両_モルタルコンクリ_昼_code = 1;
            }

            if (rdモルタル2夜.Checked)
            {
                Inp.運搬車両_モルタルコンクリ_夜_code = 0;
            }
            else
            {
                Inp.運搬車両_モルタルコンクリ_夜_code = 1;
            }

            // 会社代表表示タイプ_code is 0 only when rd代表取締役 is checked.
            if (rd代表取締役.Checked)
            {
                Inp.会社代表表示タイプ_code = 0;
            }
            else
            {
                Inp.会社代表表示タイプ_code = 1;
            }

            // Plain text copies, like the company fields above.
            Inp.お客様サービス課長_手入力 = txお客様サービス課長名.Text;
            Inp.下水道事務所長名_手入力 = tx下水道事務所長名.Text;

            // listAdd runs only on an empty list. The eight writes below need indices 0 to 7, so
            // the list must then hold at least eight entries. Only 数量 is set on each entry; its
            // other fields are not touched here.
            if (Inp.kk.共通仮設費list.Count == 0) Inp.kk.共通仮設費listAdd();
            // Entries alternate 昼 and 夜: 0 and 1 for 交通誘導員 A, 2 and 3 for B, 4 and 5 for 仮締切排水工, 6
            // and 7 for 換気設備工.
            Inp.kk.共通仮設費list[0].数量 = tx交通誘導員_昼A.Text;
            Inp.kk.共通仮設費list[1].数量 = tx交通誘導員_夜A.Text;
            Inp.kk.共通仮設費list[2].数量 = tx交通誘導員_昼B.Text;
            Inp.kk.共通仮設費list[3].数量 = tx交通誘導員_夜B.Text;
            Inp.kk.共通仮設費list[4].数量 = tx仮締切排水工_昼.Text;
            Inp.kk.共通仮設費list[5].数量 = tx仮締切排水工_夜.Text;
            Inp.kk.共通仮設費list[6].数量 = tx換気設備工_昼.Text;
            Inp.kk.共通仮設費list[7].数量 = tx換気設備工_夜.Text;

            Inp.提出日_選任届_年_手入力 = tx提出日_年.Text;
            Inp.提出日_選任届_月_手入力 = tx提出日_月.Text;
            Inp.提出日_選任届_日_手入力 = tx提出日_日.Text;

            // Contractor, contact and free-text 記事 fields are stored as entered. The rich text
            // boxes contribute only their plain Text.
            Inp.処理委託業者名_手入力 = tx処理委託業者名.Text;
            Inp.担当者_手入力 = tx担当者.Text;
            Inp.モルタル_電話番号_手入力 = tx電話番号2.Text;
            Inp.記事_モルタル_手入力 = rtx記事.Text;
            Inp.記事_土砂_手入力 = rtx記事_土砂.Text;
            Inp.記事_管フサ_手入力 = rtx記事_管フサ.Text;
            Inp.提出日_異常個所_年_手入力 = tx提出日2_年.Text;
            Inp.提出日_異常個所_月_手入力 = tx提出日2_月.Text;
            Inp.提出日_異常個所_日_手入力 = tx提出日2_日.Text;

            // Eleven mortar rows are written, indices 0 to 10, taken from the controls suffixed _1
            // to _11, so the list needs at least eleven entries. Each row's 施工区分 combo goes
            // through Convert.ToInt32, so a row with no selection gets code 0.
            if (Inp.mh.モルタル発生量list.Count == 0) Inp.mh.モルタル発生量listAdd();
            Inp.mh.モルタル発生量list[0].持込月日_手入力 = tx持込月日_1.Text;
            Inp.mh.モルタル発生量list[0].発生量_モルタル_手入力 = tx発生量m3_1.Text;
            Inp.mh.モルタル発生量list[0].マニフェスト番号_手入力 = txマニフェスト番号_1.Text;
            Inp.mh.モルタル発生量list[0].施工区分_モルタル_code = Convert.ToInt32(cb施工区分_1.SelectedValue);
            Inp.mh.モルタル発生量list[1].持込月日_手入力 = tx持込月日_2.Text;
            Inp.mh.モルタル発生量list[1].発生量_モルタル_手入力 = tx発生量m3_2.Text;
            Inp.mh.モルタル発生量list[1].マニフェスト番号_手入力 = txマニフェスト番号_2.Text;
            Inp.mh.モルタル発生量list[1].施工区分_モルタル_code = Convert.ToInt32(cb施工区分_2.SelectedValue);
            Inp.mh.モルタル発生量list[2].持込月日_手入力 = tx持込月日_3.Text;
            Inp.mh.モルタル発生量list[2].発生量_モルタル_手入力 = tx発生量m3_3.Text;
            Inp.mh.モルタル発生量list[2].マニフェスト番号_手入力 = txマニフェスト番号_3.Text;
            Inp.mh.モルタル発生量list[2].施工区分_モルタル_code = Convert.ToInt32(cb施工区分_3.SelectedValue);
            Inp.mh.モルタル発生量list[3].持込月日_手入力 = tx持込月日_4.Text;
            Inp.mh.モルタル発生量list[3].発生量_モルタル_手入力 = tx発生量m3_4.Text;
            Inp.mh.モルタル発生量list[3].マニフェスト番号_手入力 = txマニフェスト番号_4.Text;
            Inp.mh.モルタル発生量list[3].施工区分_モルタル_code = Convert.ToInt32(cb施工区分_4.SelectedValue);
            Inp.mh.モルタル発生量list[4].持込月日_手入力 = tx持込月日_5.Text;
            Inp.mh.モルタル発生量list[4].発生量_モルタル_手入力 = tx発生量m3_5.Text;
            Inp.mh.モルタル発生量list[4].マニフェスト番号_手入力 = txマニフェスト番号_5.Text;
            Inp.mh.モルタル発生量list[4].施工区分_モルタル_code = Convert.ToInt32(cb施工区分_5.SelectedValue);
            Inp.mh.モルタル発生量list[5].持込月日_手入力 = tx持込月日_6.Text;
            Inp.mh.モルタル発生量list[5].発生量_モルタル_手入力 = tx発生量m3_6.Text;
            Inp.mh.モルタル発生量list[5].マニフェスト番号_手入力 = txマニフェスト番号_6.Text;
            Inp.mh.モルタル発生量list[5].施工区分_モルタル_code = Convert.ToInt32(cb施工区分_6.SelectedValue);
            Inp.mh.モルタル発生量list[6].持込月日_手入力 = tx持込月日_7.Text;
            Inp.mh.モルタル発生量list[6].発生量_モルタル_手入力 = tx発生量m3_7.Text;
            Inp.mh.モルタル発生量list[6].マニフェスト番号_手入力 = txマニフェスト番号_7.Text;
            Inp.mh.モルタル発生量list[6].施工区分_モルタル_code = Convert.ToInt32(cb施工区分_7.SelectedValue);
            Inp.mh.モルタル発生量list[7].持込月日_手入力 = tx持込月日_8.Text;
            Inp.mh.モルタル発生量list[7].発生量_モルタル_手入力 = tx発生量m3_8.Text;
            Inp.mh.モルタル発生量list[7].マニフェスト番号_手入力 = txマニフェスト番号_8.Text;
            Inp.mh.モルタル発生量list[7].施工区分_モルタル_code = Convert.ToInt32(cb施工区分_8.SelectedValue);
            Inp.mh.モルタル発生量list[8].持込月日_手入力 = tx持込月日_9.Text;
            Inp.mh.モルタル発生量list[8].発生量_モルタル_手入力 = tx発生量m3_9.Text;
            Inp.mh.モルタル発生量list[8].マニフェスト番号_手入力 = txマニフェスト番号_9.Text;
            Inp.mh.モルタル発生量list[8].施工区分_モルタル_code = Convert.ToInt32(cb施工区分_9.SelectedValue);
            Inp.mh.モルタル発生量list[9].持込月日_手入力 = tx持込月日_10.Text;
            Inp.mh.モルタル発生量list[9].発生量_モルタル_手入力 = tx発生量m3_10.Text;
            Inp.mh.モルタル発生量list[9].マニフェスト番号_手入力 = txマニフェスト番号_10.Text;
            Inp.mh.モルタル発生量list[9].施工区分_モルタル_code = Convert.ToInt32(cb施工区分_10.SelectedValue);
            Inp.mh.モルタル発生量list[10].持込月日_手入力 = tx持込月日_11.Text;
            Inp.mh.モルタル発生量list[10].発生量_モルタル_手入力 = tx発生量m3_11.Text;
            Inp.mh.モルタル発生量list[10].マニフェスト番号_手入力 = txマニフェスト番号_11.Text;
            Inp.mh.モルタル発生量list[10].施工区分_モルタル_code = Convert.ToInt32(cb施工区分_11.SelectedValue);

            // Fourteen soil rows are written, indices 0 to 13, from the controls suffixed _1 to
            // _14. 品種_code follows the same null-to-0 conversion as the combos above.
            if (Inp.dh.C土砂等発生量list.Count == 0) Inp.dh.C土砂等発生量listAdd();
            Inp.dh.C土砂等発生量list[0].持込年月日_手入力 = tx持込年月日_1.Text;
            Inp.dh.C土砂等発生量list[0].伝票番号_手入力 = tx伝票番号_1.Text;
            Inp.dh.C土砂等発生量list[0].下水道局発生量_手入力 = tx下水道局発生量_1.Text;
            Inp.dh.C土砂等発生量list[0].環境局発生量_手入力 = tx環境局発生量_1.Text;
            Inp.dh.C土砂等発生量list[0].品種_code = Convert.ToInt32(cb品種_1.SelectedValue);
            Inp.dh.C土砂等発生量list[0].車両番号_手入力 = tx車両番号_1.Text;
            Inp.dh.C土砂等発生量list[1].持込年月日_手入力 = tx持込年月日_2.Text;
            Inp.dh.C土砂等発生量list[1].伝票番号_手入力 = tx伝票番号_2.Text;
            Inp.dh.C土砂等発生量list[1].下水道局発生量_手入力 = tx下水道局発生量_2.Text;
            Inp.dh.C土砂等発生量list[1].環境局発生量_手入力 = tx環境局発生量_2.Text;
            Inp.dh.C土砂等発生量list[1].品種_code = Convert.ToInt32(cb品種_2.SelectedValue);
            Inp.dh.C土砂等発生量list[1].車両番号_手入力 = tx車両番号_2.Text;
            Inp.dh.C土砂等発生量list[2].持込年月日_手入力 = tx持込年月日_3.Text;
            Inp.dh.C土砂等発生量list[2].伝票番号_手入力 = tx伝票番号_3.Text;
            Inp.dh.C土砂等発生量list[2].下水道局発生量_手入力 = tx下水道局発生量_3.Text;
            Inp.dh.C土砂等発生量list[2].環境局発生量_手入力 = tx環境局発生量_3.Text;
            Inp.dh.C土砂等発生量list[2].品種_code = Convert.ToInt32(cb品種_3.SelectedValue);
            Inp.dh.C土砂等発生量list[2].車両番号_手入力 = tx車両番号_3.Text;
            Inp.dh.C土砂等発生量list[3].持込年月日_手入力 = tx持込年月日_4.Text;
            Inp.dh.C土砂等発生量list[3].伝票番号_手入力 = tx伝票番号_4.Text;
            Inp.dh.C土砂等発生量list[3].下水道局発生量_手入力 = tx下水道局発生量_4.Text;
            Inp.dh.C土砂等発生量list[3].環境局発生量_手入力 = tx環境局発生量_4.Text;
            Inp.dh.C土砂等発生量list[3].品種_code = Convert.ToInt32(cb品種_4.SelectedValue);
            Inp.dh.C土砂等発生量list[3].車両番号_手入力 = tx車両番号_4.Text;
            Inp.dh.C土砂等発生量list[4].持込年月日_手入力 = tx持込年月日_5.Text;
            Inp.dh.C土砂等発生量list[4].伝票番号_手入力 = tx伝票番号_5.Text;
            Inp.dh.C土砂等発生量list[4].下水道局発生量_手入力 = tx下水道局発生量_5.Text;
            Inp.dh.C土砂等発生量list[4].環境局発生量_手入力 = tx環境局発生量_5.Text;
            Inp.dh.C土砂等発生量list[4].品種_code = Convert.ToInt32(cb品種_5.SelectedValue);
            Inp.dh.C土砂等発生量list[4].車両番号_手入力 = tx車両番号_5.Text;
            Inp.dh.C土砂等発生量list[5].持込年月日_手入力 = tx持込年月日_6.Text;
            Inp.dh.C土砂等発生量list[5].伝票番号_手入力 = tx伝票番号_6.Text;
            Inp.dh.C土砂等発生量list[5].下水道局発生量_手入力 = tx下水道局発生量_6.Text;
            Inp.dh.C土砂等発生量list[5].環境局発生量_手入力 = tx環境局発生量_6.Text;
            Inp.dh.C土砂等発生量list[5].品種_code = Convert.ToInt32(cb品種_6.SelectedValue);
            Inp.dh.C土砂等発生量list[5].車両番号_手入力 = tx車両番号_6.Text;
            Inp.dh.C土砂等発生量list[6].持込年月日_手入力 = tx持込年月日_7.Text;
            Inp.dh.C土砂等発生量list[6].伝票番号_手入力 = tx伝票番号_7.Text;
            Inp.dh.C土砂等発生量list[6].下水道局発生量_手入力 = tx下水道局発生量_7.Text;
            Inp.dh.C土砂等発生量list[6].環境局発生量_手入力 = tx環境局発生量_7.Text;
            Inp.dh.C土砂等発生量list[6].品種_code = Convert.ToInt32(cb品種_7.SelectedValue);
            Inp.dh.C土砂等発生量list[6].車両番号_手入力 = tx車両番号_7.Text;
            Inp.dh.C土砂等発生量list[7].持込年月日_手入力 = tx持込年月日_8.Text;
            Inp.dh.C土砂等発生量list[7].伝票番号_手入力 = tx伝票番号_8.Text;
            Inp.dh.C土砂等発生量list[7].下水道局発生量_手入力 = tx下水道局発生量_8.Text;
            Inp.dh.C土砂等発生量list[7].環境局発生量_手入力 = tx環境局発生量_8.Text;
            Inp.dh.C土砂等発生量list[7].品種_code = Convert.ToInt32(cb品種_8.SelectedValue);
            Inp.dh.C土砂等発生量list[7].車両番号_手入力 = tx車両番号_8.Text;
            Inp.dh.C土砂等発生量list[8].持込年月日_手入力 = tx持込年月日_9.Text;
            Inp.dh.C土砂等発生量list[8].伝票番号_手入力 = tx伝票番号_9.Text;
            Inp.dh.C土砂等発生量list[8].下水道局発生量_手入力 = tx下水道局発生量_9.Text;
            Inp.dh.C土砂等発生量list[8].環境局発生量_手入力 = tx環境局発生量_9.Text;
            Inp.dh.C土砂等発生量list[8].品種_code = Convert.ToInt32(cb品種_9.SelectedValue);
            Inp.dh.C土砂等発生量list[8].車両番号_手入力 = tx車両番号_9.Text;
            Inp.dh.C土砂等発生量list[9].持込年月日_手入力 = tx持込年月日_10.Text;
            Inp.dh.C土砂等発生量list[9].伝票番号_手入力 = tx伝票番号_10.Text;
            Inp.dh.C土砂等発生量list[9].下水道局発生量_手入力 = tx下水道局発生量_10.Text;
            Inp.dh.C土砂等発生量list[9].環境局発生量_手入力 = tx環境局発生量_10.Text;
            Inp.dh.C土砂等発生量list[9].品種_code = Convert.ToInt32(cb品種_10.SelectedValue);
            Inp.dh.C土砂等発生量list[9].車両番号_手入力 = tx車両番号_10.Text;
            Inp.dh.C土砂等発生量list[10].持込年月日_手入力 = tx持込年月日_11.Text;
            Inp.dh.C土砂等発生量list[10].伝票番号_手入力 = tx伝票番号_11.Text;
            Inp.dh.C土砂等発生量list[10].下水道局発生量_手入力 = tx下水道局発生量_11.Text;
            Inp.dh.C土砂等発生量list[10].環境局発生量_手入力 = tx環境局発生量_11.Text;
            Inp.dh.C土砂等発生量list[10].品種_code = Convert.ToInt32(cb品種_11.SelectedValue);
            Inp.dh.C土砂等発生量list[10].車両番号_手入力 = tx車両番号_11.Text;
            Inp.dh.C土砂等発生量list[11].持込年月日_手入力 = tx持込年月日_12.Text;
            Inp.dh.C土砂等発生量list[11].伝票番号_手入力 = tx伝票番号_12.Text;
            Inp.dh.C土砂等発生量list[11].下水道局発生量_手入力 = tx下水道局発生量_12.Text;
            Inp.dh.C土砂等発生量list[11].環境局発生量_手入力 = tx環境局発生量_12.Text;
            Inp.dh.C土砂等発生量list[11].品種_code = Convert.ToInt32(cb品種_12.SelectedValue);
            Inp.dh.C土砂等発生量list[11].車両番号_手入力 = tx車両番号_12.Text;
            Inp.dh.C土砂等発生量list[12].持込年月日_手入力 = tx持込年月日_13.Text;
            Inp.dh.C土砂等発生量list[12].伝票番号_手入力 = tx伝票番号_13.Text;
            Inp.dh.C土砂等発生量list[12].下水道局発生量_手入力 = tx下水道局発生量_13.Text;
            Inp.dh.C土砂等発生量list[12].環境局発生量_手入力 = tx環境局発生量_13.Text;
            Inp.dh.C土砂等発生量list[12].品種_code = Convert.ToInt32(cb品種_13.SelectedValue);
            Inp.dh.C土砂等発生量list[12].車両番号_手入力 = tx車両番号_13.Text;
            Inp.dh.C土砂等発生量list[13].持込年月日_手入力 = tx持込年月日_14.Text;
            Inp.dh.C土砂等発生量list[13].伝票番号_手入力 = tx伝票番号_14.Text;
            Inp.dh.C土砂等発生量list[13].下水道局発生量_手入力 = tx下水道局発生量_14.Text;
            Inp.dh.C土砂等発生量list[13].環境局発生量_手入力 = tx環境局発生量_14.Text;
            Inp.dh.C土砂等発生量list[13].品種_code = Convert.ToInt32(cb品種_14.SelectedValue);
            Inp.dh.C土砂等発生量list[13].車両番号_手入力 = tx車両番号_14.Text;

            Inp.提出日_異常個所_年_手入力 = tx提出日2_年.Text;
            Inp.提出日_異常個所_月_手入力 = tx提出日2_月.Text;
            Inp.提出日_異常個所_日_手入力 = tx提出日2_日.Text;

            // The loop covers rows 0 through 98, which is 99 rows, so C異常個所list must hold at least
            // 99 entries.
            if (Inp.ik.C異常個所list.Count == 0) Inp.ik.C異常個所listAdd();
            for (int RowCnt = 0; RowCnt <= 98; RowCnt++)
            {
                // ColCnt restarts at 1 for each row, and the post-increment hands each call the
                // next column: 路線番号 reads column 1, 異常内容 column 2, 管径 column 3 and 異常部分延長 column
                // 4. Column 0 is never read. Swapping two calls swaps the columns their fields
                // come from.
                int ColCnt = 1;
                // The field is passed by ref, so get_tx can assign it directly.
                get_tx(dgv異常個所状況報告書, ColCnt++, RowCnt, ref Inp.ik.C異常個所list[RowCnt].路線番号_手入力);
                get_tx(dgv異常個所状況報告書, ColCnt++, RowCnt, ref Inp.ik.C異常個所list[RowCnt].異常内容_手入力);
                get_tx(dgv異常個所状況報告書, ColCnt++, RowCnt, ref Inp.ik.C異常個所list[RowCnt].管径_手入力);
                get_tx(dgv異常個所状況報告書, ColCnt++, RowCnt, ref Inp.ik.C異常個所list[RowCnt].異常部分延長_手入力);
            }

            // Four 処分工 rows in fixed order: 0 土砂, 1 モルタル, 2 コンクリート, 3 管フサ. Each row takes its 計算値,
            // 換算値, 実測値 and 容積換算値 text from the matching boxes.
            if (Inp.sb.C処分工list.Count == 0) Inp.sb.C処分工listAdd();
            Inp.sb.C処分工list[0].計算値_手入力 = tx計算値_土砂.Text;
            Inp.sb.C処分工list[0].換算値_手入力 = tx換算値_土砂.Text;
            Inp.sb.C処分工list[0].実測値_手入力 = tx実測値_土砂.Text;
            Inp.sb.C処分工list[0].容積換算値_手入力 = tx容積換算値_土砂.Text;
            Inp.sb.C処分工list[1].計算値_手入力 = tx計算値_モルタル.Text;
            Inp.sb.C処分工list[1].換算値_手入力 = tx換算値_モルタル.Text;
            Inp.sb.C処分工list[1].実測値_手入力 = tx実測値_モルタル.Text;
            Inp.sb.C処分工list[1].容積換算値_手入力 = tx容積換算値_モルタル.Text;
            Inp.sb.C処分工list[2].計算値_手入力 = tx計算値_コンクリート.Text;
            Inp.sb.C処分工list[2].換算値_手入力 = tx換算値_コンクリート.Text;
            Inp.sb.C処分工list[2].実測値_手入力 = tx実測値_コンクリート.Text;
            Inp.sb.C処分工list[2].容積換算値_手入力 = tx容積換算値_コンクリート.Text;
            Inp.sb.C処分工list[3].計算値_手入力 = tx計算値_管フサ.Text;
            Inp.sb.C処分工list[3].換算値_手入力 = tx換算値_管フサ.Text;
            Inp.sb.C処分工list[3].実測値_手入力 = tx実測値_管フサ.Text;
            Inp.sb.C処分工list[3].容積換算値_手入力 = tx容積換算値_管フサ.Text;

            // 仮置き土砂処分工_code is 0 when rd土砂処分工_2 is checked and 1 otherwise. The quantity after it
            // is stored as text whichever button is chosen.
            if (rd土砂処分工_2.Checked)
            {
                Inp.仮置き土砂処分工_code = 0;
            }
            else
            {
                Inp.仮置き土砂処分工_code = 1;
            }

            Inp.土砂処分量 = tx土砂処分工.Text;

            // Same pairing for 管フサ: rd管フサ処分工_2 checked gives 0, otherwise 1, and 管フサ処分量 is copied
            // unconditionally.
            if (rd管フサ処分工_2.Checked)
            {
                Inp.仮置き管フサ処分工_code = 0;
            }
            else
            {
                Inp.仮置き管フサ処分工_code = 1;
            }
            Inp.管フサ処分量 = tx管フサ処分工.Text;

            //
            // 土砂量計算書
            //
            Inp.土砂量計算書重量 = tx一台当たり重量.Text;

            //
            // 工事内容
            //
            if (Inp.kd.C工事内容_データ入力list.Count == 0) Inp.kd.C工事内容_データ入力listAdd();
            // This loop also covers 99 rows, 0 to 98, across columns 1 to 10. 除外_FLG is read with
            // get_check from column 1. タイプ (column 3), 管種 (column 4) and 施工区分 (column 9) are read
            // with get_cb. The remaining columns go through get_tx, ending with 備考 at column 10.
            for (int RowCnt = 0; RowCnt <= 98; RowCnt++)
            {
                int ColCnt = 1;
                get_check(dgv工事内容, ColCnt++, RowCnt, ref Inp.kd.C工事内容_データ入力list[RowCnt].除外_FLG);
                get_tx(dgv工事内容, ColCnt++, RowCnt, ref Inp.kd.C工事内容_データ入力list[RowCnt].路線番号_手入力);
                get_cb(dgv工事内容, ColCnt++, RowCnt, ref Inp.kd.C工事内容_データ入力list[RowCnt].タイプ_code);
                get_cb(dgv工事内容, ColCnt++, RowCnt, ref Inp.kd.C工事内容_データ入力list[RowCnt].管種_code);
                get_tx(dgv工事内容, ColCnt++, RowCnt, ref Inp.kd.C工事内容_データ入力list[RowCnt].管径_手入力);
                get_tx(dgv工事内容, ColCnt++, RowCnt, ref Inp.kd.C工事内容_データ入力list[RowCnt].土砂深堆積率_手入力);
                get_tx(dgv工事内容, ColCnt++, RowCnt, ref Inp.kd.C工事内容_データ入力list[RowCnt].堆積率2_手入力);
                get_tx(dgv工事内容, ColCnt++, RowCnt, ref Inp.kd.C工事内容_データ入力list[RowCnt].延長体積_手入力);
                get_cb(dgv工事内容, ColCnt++, RowCnt, ref Inp.kd.C工事内容_データ入力list[RowCnt].施工区分_code);
                get_tx(dgv工事内容, ColCnt++, RowCnt, ref Inp.kd.C工事内容_データ入力list[RowCnt].備考_手入力);
            }

            //
            // 計算詳細
            //
            if (Inp.ks.C工事内容_計算詳細list.Count == 0) Inp.ks.C工事内容_計算詳細listAdd();
            // Unlike the two grid loops above, this one runs 0 to 99, which is 100 rows, so
            // C工事内容_計算詳細list needs at least 100 entries. All sixteen columns are read as text with
            // get_tx. Columns 1 to 11 run from 路線番号 to 単価番号, and 金額 at column 9 is taken from the
            // grid, not computed here. A1, A2, V1, V2 and etc occupy columns 12 to 16.
            for (int RowCnt = 0; RowCnt <= 99; RowCnt++)
            {
                int ColCnt = 1;
                get_tx(dgv計算詳細, ColCnt++, RowCnt, ref Inp.ks.C工事内容_計算詳細list[RowCnt].路線番号_手入力);
                get_tx(dgv計算詳細, ColCnt++, RowCnt, ref Inp.ks.C工事内容_計算詳細list[RowCnt].管種管径_手入力);
                get_tx(dgv計算詳細, ColCnt++, RowCnt, ref Inp.ks.C工事内容_計算詳細list[RowCnt].土砂深堆積率_手入力);
                get_tx(dgv計算詳細, ColCnt++, RowCnt, ref Inp.ks.C工事内容_計算詳細list[RowCnt].名称_手入力);
                get_tx(dgv計算詳細, ColCnt++, RowCnt, ref Inp.ks.C工事内容_計算詳細list[RowCnt].形状_手入力);
                get_tx(dgv計算詳細, ColCnt++, RowCnt, ref Inp.ks.C工事内容_計算詳細list[RowCnt].単位_手入力);
                get_tx(dgv計算詳細, ColCnt++, RowCnt, ref Inp.ks.C工事内容_計算詳細list[RowCnt].数量_手入力);
                get_tx(dgv計算詳細, ColCnt++, RowCnt, ref Inp.ks.C工事内容_計算詳細list[RowCnt].単価_手入力);
                get_tx(dgv計算詳細, ColCnt++, RowCnt, ref Inp.ks.C工事内容_計算詳細list[RowCnt].金額_手入力);
                get_tx(dgv計算詳細, ColCnt++, RowCnt, ref Inp.ks.C工事内容_計算詳細list[RowCnt].施工区分_手入力);
                get_tx(dgv計算詳細, ColCnt++, RowCnt, ref Inp.ks.C工事内容_計算詳細list[RowCnt].単価番号_手入力);
                get_tx(dgv計算詳細, ColCnt++, RowCnt, ref Inp.ks.C工事内容_計算詳細list[RowCnt].A1);
                get_tx(dgv計算詳細, ColCnt++, RowCnt, ref Inp.ks.C工事内容_計算詳細list[RowCnt].A2);
                get_tx(dgv計算詳細, ColCnt++, RowCnt, ref Inp.ks.C工事内容_計算詳細list[RowCnt].V1);
                get_tx(dgv計算詳細, ColCnt++, RowCnt, ref Inp.ks.C工事内容_計算詳細list[RowCnt].V2);
                get_tx(dgv計算詳細, ColCnt++, RowCnt, ref Inp.ks.C工事内容_計算詳細list[RowCnt].etc);
            }
        }
        #endregion
    }
}
