/*
 * Holds the program's shared state as public static fields: folder and database paths, the
 * selected construction item, area codes, running totals, output workbook names, and the DataSets
 * and data objects the forms work on. start sets the paths from the executable's folder and then
 * loads two DataSets through CDbGet, so it has to run before any code that reads those paths or
 * DataSets. Every field is static and writable, so any class can change a value and one copy is
 * shared by the whole process.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;

/// <summary>
/// **「アプリ群」クラス。
/// *定数　m_version:    プログラムのバージョン
/// *定数　m_currentDir: アプリケーションの実行パス
/// </summary>
class App
{

    //***************************************
    //-- バージョン、日付
    //***************************************
    public static string m_version = "2020/XX/XX版";


    //***************************************
    //-- パス
    //***************************************
    public static string m_currentDir = "";
    public static string 現在日時 = "";

    //***************************************
    //-- フォルダ
    //***************************************
    public static string m_dbDir = "";
    public static string m_dataDir = "";
    public static string m_defDir = "";
    public static string m_mailDir = "";

    //***************************************
    //-- ファイル名
    //***************************************
    public static string m_defFile = "";

    public static string m_SaveFile = "";
    public static string m_DelFile = "";

    public static string 出力Excel_Dir = "";

    public static string m_Table_CB_inp = "";
    public static string m_Table_Def = "";
    public static string m_Table_Def_呼出 = "";


    //***************************************
    //--エラーメッセージ
    //***************************************
    public static string ErrMessage = "";

    //***************************************
    //-- フラグ
    //***************************************
    public static string 新規登録工事名 = "";
    public static string 選択中工事名 = "";
    public static int 選択中工事番号 = 0;
    public static string 工事名 = "";


    /// <summary>
    /// A single instance is created when App is first used, and every caller that goes through App
    /// shares it.
    /// </summary>
    public static C管路内清掃工 C管路内清掃工 = new C管路内清掃工();

    //***************************************
    //-- データベース単価
    //***************************************
    public static string m_DB_単価 = "";
    public static string m_DB_工事 = "";
    public static string m_DB_使用単価 = "";


    //***************************************
    //-- 保存フォルダパス
    //***************************************
    public static string 保存フォルダパス = "";

    //***************************************
    //-- フォルダダイアログで選択したフォルダパス
    //***************************************
    public static string フォルダダイアログ選択フォルダパス = "";


    //***************************************
    //-- 施工地域code
    //***************************************
    public static int 施工地域code = -1;
    //***************************************
    //-- 処分工地域code
    //***************************************
    public static int 処分工地域code = -1;


    //***************************************
    //-- 施工地域広域
    //***************************************
    public static string 施工地域広域 = "";
    //***************************************
    //-- 施工地域名称
    //***************************************
    public static string 施工地域名称 = "";


    //***行番号
    public static int 選択row = -1;

    //***************************************
    //--呼出code
    //***************************************
    public static int 呼出code = 0;


    //***************************************
    //--OK処理
    //***************************************
    public static bool OK = false;


    //***************************************
    //-- 生成ファイル名（ケース毎）
    //***************************************
    public static string m_選任届 = "\\01管路内清掃工_選任届.xlsx";
    /// <summary>
    /// Each output workbook name has a companion with _base before the extension. Both start with a
    /// backslash, so appending one to a folder path with no trailing separator gives a full file
    /// path; for example, a folder ending in \Out plus this name gives ...\Out\01管路内清掃工_選任届.xlsx.
    /// </summary>
    public static string m_選任届_base = "\\01管路内清掃工_選任届_base.xlsx";

    public static string m_発生量報告書 = "\\02発生量報告書（自由処分）.xlsx";
    public static string m_発生量報告書_base = "\\02発生量報告書（自由処分）_base.xlsx";

    public static string m_清掃土砂 = "\\03清掃土砂等発生量報告書.xlsx";
    public static string m_清掃土砂_base = "\\03清掃土砂等発生量報告書_base.xlsx";

    public static string m_土砂量_管フサ計算書 = "\\04土砂量_管フサ計算書.xlsx";
    public static string m_土砂量_管フサ計算書_base = "\\04土砂量_管フサ計算書_base.xlsx";

    public static string m_異常箇所報告書 = "\\05異常箇所報告書_内訳書.xlsx";
    public static string m_異常箇所報告書_base = "\\05異常箇所報告書_内訳書_base.xlsx";

    public static string m_写真帳 = "\\06管路内清掃工_写真帳.xlsx";
    public static string m_写真帳_base = "\\06管路内清掃工_写真帳_base.xlsx";

    public static string m_内訳書確認用 = "\\07管路内清掃工_内訳書確認用.xlsx";
    public static string m_内訳書確認用_base = "\\07管路内清掃工_内訳書確認用_base.xlsx";

    public static string m_完了届_内訳書 = "\\08管路内清掃工_完了届_内訳書.xlsx";
    public static string m_完了届_内訳書_base = "\\08管路内清掃工_完了届_内訳書_base.xlsx";


    //***************************************
    //-- 完了届内訳書DataBase抽出用
    //***************************************
    public static int 単価 = 0;
    public static string 形状 = "";
    public static string 名称 = "";
    public static string 単価番号 = "";
    public static string メンテコード = "";

    //-- 開くフラグ
    //-- ダイアログメッセージフラグ
    public static bool 開くフラグ = true;

    // 合計 土砂重量
    public static double 合計_土砂重量 = 0;


    //共通仮設費の行数を数える
    public static int 共通仮設費以外出力数 = 0;

    //消費税
    public static double 消費税 = 0;

    //**最下部の合計
    public static double 合計 = 0;

    public static double 合計_共通仮設費以外 = 0;
    public static double 合計_共通仮設費 = 0;

    //消費税抜
    public static double 消費税抜 = 0;



    //--工事内容
    public static string 工事内容1 = "";
    public static string 工事内容2 = "";

    //令和０XX年　年度
    public static int 令和_ver = 6;



    //-- ds単価DB
    public static DataSet ds単価DB = new DataSet();

    /// <summary>
    /// start does not replace this DataSet, unlike ds単価DB and dsCombo_管路内清掃工, so it stays the empty
    /// instance created here until other code assigns it.
    /// </summary>
    public static DataSet ds工事 = new DataSet();

    public static DataSet dsCombo_管路内清掃工 = new DataSet();



    //-- データ格納用クラス
    public static ClassData dt = new ClassData();

    //-- DBクラス
    public static ClassCbDbGet CDbGet = new ClassCbDbGet();


    //-- 管路内清掃工入力クラス
    public static C管路内清掃工Inp inp = new C管路内清掃工Inp();
    /// <summary>
    /// inp holds the entries as text. InpSetInpV copies some of them into inpV as numbers, and
    /// InpSetWork on work takes both objects.
    /// </summary>
    public static C管路内清掃工InpV inpV = new C管路内清掃工InpV();
    public static C管路内清掃工Work work = new C管路内清掃工Work();


    //-- 工事名一覧
    public static List<string> 工事名list = new List<string>();


    /// <summary>
    /// **「初期処理」メソッド
    /// *現状のフォルダパス
    /// </summary>
    public static void start()
    {
        // Assembly.Location is the full path of the loaded executable, so GetDirectoryName returns
        // its folder with no trailing backslash; that is why every subfolder below is joined with
        // a leading backslash.
        App.m_currentDir = System.IO.Path.GetDirectoryName(
            System.Reflection.Assembly.GetExecutingAssembly().Location);

        //-- フォルダ
        App.m_dataDir = App.m_currentDir + @"\Data";
        App.m_dbDir = App.m_currentDir + @"\DB";
        App.m_defDir = App.m_currentDir + @"\Def";
        App.m_mailDir = App.m_currentDir + @"\メール送信";

        //-- ファイル
        App.m_DB_単価 = App.m_dbDir + @"\data.mdb";
        // Two database files sit under DB and two under Def, so moving a file between those
        // folders means changing its line here.
        App.m_Table_CB_inp = App.m_dbDir + @"\DB_CB_inp.mdb";
        App.m_Table_Def = App.m_defDir + @"\DB_管路内清掃工.mdb";
        App.m_Table_Def_呼出 = App.m_defDir + @"\DB_呼出データ.mdb";

        // Every folder and file field is assigned above before these calls, so the CDbGet loaders
        // see the final paths if they read them from App. The empty DataSet from the field
        // initializer is replaced by whatever the loader returns.
        App.ds単価DB = null;
        App.ds単価DB = CDbGet.GetDB_単価DBデータ();

        App.dsCombo_管路内清掃工 = null;
        App.dsCombo_管路内清掃工 = CDbGet.GetDB取得_管路内清掃工();



    }

}
