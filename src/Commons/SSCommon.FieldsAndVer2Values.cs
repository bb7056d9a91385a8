/*
 * Holds the application-wide mutable defaults of the partial SSCommon class (captions, form
 * titles, colors, column widths, template paths, default network targets) together with private
 * helpers that bring a terminal's settings into the Ver2 key set. HasVer2KeyValue checks that the
 * Ver2 entries are filled. IsSameValue checks that each Ver2 value matches what its base value
 * maps to, using IsSameNameIndex for sound names. SetVer2Value writes exactly that mapping.
 * WriteVer2SettingFile copies a per-model template into the system's Setting folder, writes the
 * data, mirrors it to Setting_ForUser and deletes the previous file pair. Every helper catches
 * exceptions, logs them through WriteLog and returns false, an empty string or nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1FlexGrid;
using System.Text;
using System.Threading;
using System.Net.NetworkInformation;
using BraveBex.ConfigFiles;

namespace BraveBex.Commons
{
    /// <summary>
    /// アプリ全体で使用する共通メソッドクラス
    /// </summary>
    public static partial class SSCommon
    {
        #region public変数

        /// <summary>
        /// 端末番号
        /// </summary>
        public static string m_TerminalNumber = null;
        /// <summary>
        /// ノード情報
        /// </summary>
        public static string m_NodeKey = null;
        /// <summary>
        /// アプリケーションのパス
        /// </summary>
        public static string m_ApplicationPath = null;
        /// <summary>
        /// システム設定を選択したときのパス
        /// </summary>
        public static string m_LoadSystemDirectry = null;

        /// <summary>
        /// 登録端末台数を格納
        /// 台数が変化した時はこの変数内容も変える
        /// </summary>
        public static int m_TerminalCount = 0;

        /// <summary>
        /// IDマップ呼出情報
        /// </summary>
        public static string m_CallSettingMsg = "ｲﾝﾀｰﾎﾝの呼出先設定は不要です。ｱﾄﾞﾚｽ帳に登録した端末に呼出ができます。";
        /// <summary>
        /// 端末スイッチ初期化情報
        /// </summary>
        public static string m_TerminalFormatMsg = "端末の初期化は、端末個別設定の初期化ﾎﾞﾀﾝより実行してください。";
        /// <summary>
        /// SIFファイル登録情報
        /// </summary>
        public static string m_SifMsg = "SIFﾌｧｲﾙのｱｯﾌﾟﾛｰﾄﾞ/ﾀﾞｳﾝﾛｰﾄﾞは、端末個別設定より実行してください。";

        /// <summary>
        /// 文字列が 端末 の一時退避用
        /// </summary>
        public static string m_AllTerminal = "全端末";

        /// <summary>
        /// 文字列が 機種 の一時退避用
        /// </summary>
        public static string m_AllDevice = "全機種";
        /// <summary>
        /// Encoding.UTF8 returns a shared instance; the field itself is mutable, so reassigning it
        /// changes what every later reader of SSCommon.m_FileFormatEncoding receives.
        /// </summary>
        public static System.Text.Encoding m_FileFormatEncoding = System.Text.Encoding.UTF8;
        /// <summary>
        /// Size is a struct, so code reading this field gets a copy; changing that copy leaves the
        /// stored 1024 by 600 default as it is.
        /// </summary>
        public static Size m_ParentSize = new Size(1024, 600);

        //ファイル名に含めてはならない禁止文字
        public static char[] m_FraudStrings = new char[9] { '/', '\\', ':', '*', '?', '"', '<', '>', '|' };

        /// <summary>
        ///  編集済みフラグ
        ///  ・ｼｽﾃﾑ編集後、ｼｽﾃﾑ設定を選択した場合に使用
        ///  ・画面内容の編集が発生した場合に、trueにする
        ///  　※編集とは、「保存」を実行する必要のあるもの
        /// </summary>
        private static bool m_EditFlag = false;
        
        /// <summary>
        /// コントロールの内容を更新したフラグ
        /// </summary>
        private static bool m_ControlUpdateValue = false;

        /// <summary>
        ///  end時に呼出元ﾌｫｰﾑへ戻る画面のﾌﾗｸﾞ
        /// </summary>
        public static bool m_EndFormFlag = false;

        /// <summary>
        ///  MVのラベル名
        /// </summary>
        public static string m_IXMVLabelName = "ﾓﾆﾀｰ付ｲﾝﾀｰﾎﾝ端末";

        /// <summary>
        ///  画面名
        /// </summary>
        private static string m_WorkFormTitle = string.Empty;

        /// <summary>
        /// 定義ファイルCaotion 
        /// </summary>
        public static string m_FileHeaderCaptionList = string.Empty;
        /// <summary>
        /// These definition-file fields start as string.Empty, not null, and hold no file name
        /// until assigned at run time.
        /// </summary>
        public static string m_FileDetailCaptionList = string.Empty;
        public static string m_FileDialogCaptionList = string.Empty;
        public static string m_FileTreeMenu          = string.Empty;
        public static string m_FileMenuBar           = string.Empty;
        public static string m_FileComboItems        = string.Empty;
        public static string m_FileDeviceType        = string.Empty;
        public static string m_FileConfigCaptionList = string.Empty;

        /// <summary>
        /// ボタンに対するIcon設定ﾌｧｲﾙ
        /// </summary>
        public static string m_IconUpdateButton      = string.Empty;
        /// <summary>
        /// Like the update-button entry above, these icon fields stay empty until something assigns
        /// them.
        /// </summary>
        public static string m_IconReferButton       = string.Empty;
        public static string m_IconGroupSelectButton = string.Empty;
        public static string m_IconTermSelectButton  = string.Empty;
        public static string m_IconSupportSoftHeader = string.Empty;

        /// <summary>
        /// 中断をしたときのﾌﾗｸﾞ
        /// </summary>
        public static bool isProcessCancel = false;

        //テンプレートファイルパス(CFG化)
        public static string m_TempSettingFilePath_Down = string.Empty;
        /// <summary>
        /// WriteVer2SettingFile appends each per-model template path directly after the application
        /// path and "\Config", with no separator added, so the stored value must carry its own
        /// leading separator to form a valid path.
        /// </summary>
        public static string m_TempSettingFilePath_MV = string.Empty;
        public static string m_TempSettingFilePath_DA = string.Empty;
        public static string m_TempSettingFilePath_BA = string.Empty;

        #region 端末リクエストフォーム関連
        /// <summary>
        /// 通話機能設定の日本語対応の為
        /// 音源名称を保持する
        /// キー：音源のindex
        /// 値：音源の名称
        /// </summary>
        public static Dictionary<string,string > m_SoundNameJPN = new Dictionary<string, string>();

        #endregion

        #region 端末の異常チェック推奨用

        /// <summary>
        /// 端末の異常監視用スレッド
        /// </summary>
        private static Thread m_ThreadAbnormalTerminal = null;

        /// <summary>
        /// 中継ｽｲｯﾁの異常チェック用
        /// </summary>
        private static Thread m_ThreadAbnormalRoot = null;

        /// <summary>
        ///  異常チェックメッセージ表示用
        /// </summary>
        private static Thread m_ThreadAbnormalMsg = null;

        /// <summary>
        /// 個別ノード選択→個別検索でヒットした場合に
        /// アソシエーションファイルリードするか判定
        /// ※最初に１度のみ行えばよい為
        /// </summary>
        private static string m_AbnormalNode  = string.Empty;
        private static string m_AbnormalRoute = string.Empty;

        /// <summary>
        ///  異常ﾁｪｯｸﾒｯｾｰｼﾞ用
        /// </summary>
        private static bool m_IsAssoFileReadR = false;
        private static bool m_IsAssoFileReadT = false;

        /// <summary>
        ///  異常ﾁｪｯｸ処理の進行状況ﾌﾗｸﾞ
        /// </summary>
        private static bool m_IsAbnormalExec = false;

        /// <summary>
        ///  検索ﾗｲﾝ判定
        /// </summary>
        private static bool m_IsAbnormalRouteExec = true;

        /// <summary>
        ///  異常チェック表示メッセージ種別
        /// </summary>
        private static AbnormalMsgType m_AbnormalMsg = AbnormalMsgType.None;

        /// <summary>
        ///  端末異常チェック＆中継ｽｲｯﾁ異常しちぇっくの許可用ﾌﾗｸﾞ
        /// </summary>
        private static bool m_IsAssoExecuted       = false;
        private static bool m_IsAssoExecuted_Route = false;

        /// <summary>
        ///  前回の異常監視実行したTcpConnect処理が(主にネットワーク)
        ///  例外とならないように処理を抑止中かどうかを判定
        ///  true の場合、すでに後続処理が進行中の為 (complete出ていない)
        ///  ﾛｸﾞｲﾝﾌｫｰﾑの処理などをﾌﾞﾛｯｸしておく
        /// </summary>
        private static bool m_IsTcpSendExec = false;
        
        #endregion

        #region Defaultのﾈｯﾄﾜｰｸ設定準備用

        /// <summary>
        /// 機能設定にて初期表示に利用するPingの接続先ﾃﾞﾌｫﾙﾄ値
        /// Googleで実績あるものに修正
        /// </summary>
        public static string m_DefKeyNe008   = "8.8.8.8";
        /// <summary>
        /// IPv6 literal default paired with the IPv4 default on the previous field; both are
        /// mutable fields that other code may reassign.
        /// </summary>
        public static string m_DefKeyNe009   = "2001:4860:4860::8888";
        /// <summary>
        /// A host name rather than a literal address, so using it requires name resolution.
        /// </summary>
        public static string m_DefNtpServerP = "ntp.jst.mfeed.ad.jp";

        #endregion

        #region CFGで扱う定義

        /// <summary>
        ///  MessageBoxで使用するCaption文字列定義
        ///  タイトルｼｽﾃﾑ支援ｿﾌﾄ
        /// </summary>
        public static string m_MessageCaption   = "ｼｽﾃﾑ支援ｿﾌﾄ";
        /// <summary>
        /// The captions, titles and headers in this region are plain mutable fields, not constants,
        /// so values assigned at run time replace these defaults wherever they are read afterwards.
        /// </summary>
        public static string m_MainCaption      = "ｼｽﾃﾑ支援ｿﾌﾄ";
        /// <summary>
        /// ﾍｯﾀﾞ定義
        /// </summary>
        public static string m_ColCaption01        = "選択";
        /// <summary>
        /// m_ColCaption04 and m_ColCaption10 have the same default text but remain separate fields
        /// that can be set independently.
        /// </summary>
        public static string m_ColCaption02        = "端末番号"; 
        public static string m_ColCaption03        = "端末名称";
        public static string m_ColCaption04        = "設置場所";
        public static string m_ColCaption05        = "機種";
        public static string m_ColCaption06        = "ｽﾃｰﾀｽ";
        public static string m_ColCaption07        = "IPｱﾄﾞﾚｽ（IPv4）";
        public static string m_ColCaption08        = "IPｱﾄﾞﾚｽ（IPv6）";
        public static string m_ColCaption09        = "連番";
        public static string m_ColCaption10        = "設置場所";
        public static string m_ColCaption11        = "ﾈｯﾄﾜｰｸｶﾒﾗ名称";
        public static string m_ColCaption12        = "番号";
        public static string m_ColCaption13        = "ｲﾍﾞﾝﾄ情報";
        public static string m_ColCaption14        = "ﾒｰｶｰ";
        public static string m_ColCaption15        = "型番";
        public static string m_ColCaption16        = "IPｱﾄﾞﾚｽ";
        public static string m_ColCaption17        = "ﾊﾟｽﾜｰﾄﾞ";
        public static string m_ColCaption18        = "配信映像情報";
        public static string m_ColCaption19        = "ID";
        public static string m_ColCaption20        = "ﾈｯﾄﾜｰｸｶﾒﾗ名称ﾌﾘｶﾞﾅ";
        public static string m_ColCaption21        = "基本情報登録";
        public static string m_ColCaption22        = "ﾈｯﾄﾜｰｸ設定";
        public static string m_ColCaption23        = "機能設定";
        public static string m_ColCaption24        = "ｱﾄﾞﾚｽ帳";
        public static string m_ColCaption25        = "MACｱﾄﾞﾚｽ";
        public static string m_ColCaption26        = "ﾌｧｰﾑｳｪｱ";
        public static string m_ColCaption27        = "ﾕｰｻﾞｰ名称";
        public static string m_ColCaption28        = "関連付け";
        public static string m_ColCaption29        = "共有ｸﾞﾙｰﾌﾟ";
        public static string m_ColCaption30        = "ｸﾞﾙｰﾌﾟ";
        public static string m_ColCaption31        = "時刻";
        public static string m_ColCaption32        = "監視種別";
        public static string m_ColCaption33        = "結果";
        public static string m_ColCaption34        = "確認項目";
        public static string m_ColCaption35        = "音源名称";
        public static string m_ColCaption36        = "ｸﾞﾙｰﾌﾟ番号";
        public static string m_ColCaption37        = "ｸﾞﾙｰﾌﾟ名称";
        public static string m_ColCaption38        = "IPv4ｱﾄﾞﾚｽ";
        public static string m_ColCaption39        = "IPv6ｱﾄﾞﾚｽ";
        public static string m_ColCaption40        = "通信方式";
        public static string m_ColCaption41        = "ﾌﾘｶﾞﾅ";
        public static string m_ColCaption42        = "合計";
        public static string m_ColCaption43        = "呼出ｸﾞﾙｰﾌﾟ作成";
        public static string m_ColCaption44        = "呼出ｸﾞﾙｰﾌﾟ D0";
        public static string m_ColCaption45        = "共有呼出ｸﾞﾙｰﾌﾟ";
        public static string m_ColCaption46        = "ﾄﾞｱﾎﾝ呼出先の設定";
        public static string m_ColCaption47        = "発信側";
        public static string m_ColCaption48        = "呼出音仕様";
        public static string m_ColCaption49        = "端末";
        public static string m_ColCaption50        = "電気錠接続先端末";
        public static string m_ColCaption51        = "解錠ｷｰ";

        /// <summary>
        ///  ﾌｫｰﾑﾀｲﾄﾙ定義
        /// </summary>
        public static string m_TitleNewSystem                   = " - [新規ｼｽﾃﾑ作成]";
        /// <summary>
        /// Each form title starts with " - [" and ends with "]", so appending one to m_MainCaption
        /// gives, for example, "ｼｽﾃﾑ支援ｿﾌﾄ - [ﾛｸﾞｲﾝ]".
        /// </summary>
        public static string m_TitleVersion                     = " - [ﾊﾞｰｼﾞｮﾝ情報]";
        public static string m_TitleAutoIp                      = " - [IPｱﾄﾞﾚｽの自動割り振り]";
        public static string m_TitleAutoMulti                   = " - [ﾏﾙﾁｷｬｽﾄｱﾄﾞﾚｽの自動割り振り]";
        public static string m_TitleRegistLocation              = " - [設置場所登録]";
        public static string m_TitleCameraEvent                 = " - [ﾈｯﾄﾜｰｸｶﾒﾗｲﾍﾞﾝﾄ登録]";
        public static string m_TitleCameraSearch                = " - [ﾈｯﾄﾜｰｸｶﾒﾗ検索登録]";
        public static string m_TitleTerDelete                   = " - [端末削除]";
        public static string m_TitleLogin                       = " - [ﾛｸﾞｲﾝ]";
        public static string m_TitleSupportSoftSetting          = " - [ｼｽﾃﾑ支援ｿﾌﾄの設定]";
        public static string m_TitleSysSelect                   = " - [ｼｽﾃﾑ選択]";
        public static string m_TitleSysSetting                  = " - [ｼｽﾃﾑの設定]";
        public static string m_TitleLocationGroup               = " - [設置場所ｸﾞﾙｰﾌﾟ作成]";
        public static string m_TitleTerSelect                   = " - [端末選択]";
        public static string m_TitleUserSound                   = " - [音源選択]";
        public static string m_TitleGroupSelect                 = " - [ｸﾞﾙｰﾌﾟ選択]";
        public static string m_TitleSystemRestore               = " - [設定ﾌｧｲﾙの復元]";

        //端末設定init
        public static string m_TitleList                        = "一覧表設定";
        /// <summary>
        /// Unlike the bracketed form titles above, these titles have no prefix or brackets.
        /// </summary>
        public static string m_TitleAddressCreate               = "ｱﾄﾞﾚｽ帳作成";
        public static string m_TitleDateTimeSetting             = "日時手動設定";
        public static string m_TitleResistedCamera              = "登録済みﾈｯﾄﾜｰｸｶﾒﾗ";
        public static string m_TitleTerSearch                   = "端末検索";
        public static string m_TitleBodySetting                 = "機器本体設定";
        public static string m_TitleElectLock                   = "電気錠設定";
        public static string m_TitleBaseData                    = "基本情報登録";
        public static string m_TitleFormat                      = "初期化";
        public static string m_TitleCallSetting                 = "呼出先";
        public static string m_TitleRingtoneSetting             = "着信音の設定";
        public static string m_TitleFirmwareUpdate              = "ﾌｧｰﾑｳｪｱ更新";
        public static string m_TitleCameraAddress               = "ﾈｯﾄﾜｰｸｶﾒﾗｱﾄﾞﾚｽ帳作成";
        public static string m_TitleErrorChange                 = "故障端末の交換";
        public static string m_TitleFuncSetting                 = "機能設定";
        public static string m_TitleMainteSetting               = "ﾒﾝﾃﾅﾝｽ設定";
        public static string m_TitleFailTerminal                = "設定の関連付け";

        //ｄｏｗｎｌｏａｄ/ｕｐｌｏａｄフォーム
        public static string m_TitleDownload                = "設定ﾌｧｲﾙﾀﾞｳﾝﾛｰﾄﾞ";
        public static string m_TitleUpload                  = "設定ﾌｧｲﾙｱｯﾌﾟﾛｰﾄﾞ";
        public static string m_TitleLoad                    = "設定ﾌｧｲﾙ読み込み";
        public static string m_TitleSysSettingRegist        =  "ｼｽﾃﾑ設定登録";
        public static string m_TitleTerFormat               = "端末設定初期化";
        public static string m_TitleConnectSetting          = "接点端子設定";
        public static string m_TitleTransSchedule           = "転送ｽｹｼﾞｭｰﾙ設定";
        public static string m_TitleNetworkSetting          = "ﾈｯﾄﾜｰｸ設定";
        public static string m_TitleCallPhone               = "呼出通話設定";
        public static string m_TitleAbnormal                = "異常監視";
        public static string m_TitleAbnormalRecord          = "異常監視履歴";
        public static string m_TitleFwSelectDialog          = "ﾌｧｰﾑｳｪｱﾌｧｲﾙ選択";
        /// <summary>
        /// Uses the description|pattern form of a Windows Forms file dialog filter, with a single
        /// entry that matches every file.
        /// </summary>
        public static string m_FilterFwSelectDialog         = "すべてのファイル |*.*";
        public static string m_TitleSifDialog               = "SIFﾌｧｲﾙ選択";
        public static string m_TitleSoundDialog             = "音源ﾌｧｲﾙ選択";
        public static string m_TitleNwCameraAddressCreate   = "ｱﾄﾞﾚｽ帳作成";

        /// <summary>
        /// 右ｸﾘｯｸﾒﾝｭｰ文字列
        /// </summary>
        public static string m_ContextCopy      = "コピー";
        public static string m_ContextPaste     = "貼り付け";

        #region Color
        /// <summary>
        /// ARGB 255, 230, 230, 230 is fully opaque with equal red, green and blue values, which
        /// gives a light gray.
        /// </summary>
        public static Color m_GridBackColor = Color.FromArgb(255, 230, 230, 230);
        public static Color m_ColorEditable = Color.White;
        /// <summary>
        /// Color is a struct, so these values change only when a new Color is assigned to the field
        /// itself.
        /// </summary>
        public static Color m_ColorUnEditable = Color.AliceBlue;
        public static Color m_ColorUnSelect = Color.Gray;
        public static Color m_GridSelect = Color.Orange;
        public static Color m_ColorErr = Color.Red;
        public static Color m_ColorEdit = Color.Pink;
        #endregion

        /// <summary>
        /// 「選択」列の幅
        /// </summary>
        public static int WIDTH_SELECT = 80;

        /// <summary>
        /// These widths are mutable ints despite their constant-style names, so any code can change
        /// them at run time.
        /// </summary>
        public static int WIDTH_NODE_NO = 60;
        public static int WIDTH_DEVICE_NAME = 180;
        public static int WIDTH_LOCATION = 90;
        public static int WIDTH_KIND = 200;
        public static int WIDTH_IPV4 = 115;
        public static int WIDTH_IPV6 = 150;
        public static int WIDTH_STATUS = 82;
        public static int WIDTH_MAC = 150;
        public static int WIDTH_FARM = 150;

        #endregion

        #endregion

        #region Enum

        /// <summary>
        /// None is 2, not 0, so default(AbnormalMsgType) is Terminal; m_AbnormalMsg is initialised
        /// explicitly to None, and without that initialiser it would start as Terminal.
        /// </summary>
        public enum AbnormalMsgType : int
        {
            /// <summary>
            /// 端末異常
            /// </summary>
            Terminal = 0,

            /// <summary>
            /// 中継ｽｲｯﾁ異常
            /// </summary>
            Route = 1,

            /// <summary>
            /// 通常
            /// </summary>
            None = 2
        }
        #endregion

        #region private

        #region SoundVer2

        /// <summary>
        /// 各端末がVer2の値を持っているか判定
        /// </summary>
        /// <param name="tempData">端末SettingFileを保持する構造体</param>
        /// <param name="strItemFlag">DA(0) or MV(1)</param>
        private static bool HasVer2KeyValue(TerminalDataList tempData, string strItemFlag)
        {
            // Starts true and is cleared by the first empty entry. Every later test begins with
            // "flag &&", so once one entry fails, the remaining lookups are skipped. Example: with
            // strItemFlag "0", when the three BasicInfo entries are filled but
            // CA_RING_CONF_TONE_VER2 is empty, flag becomes false at the first DA test and the
            // other four tones are never read.
            bool flag = true;

            // Any exception raised by the lookups below is caught at the end and reported as false
            // instead of propagating to the caller.
            try
            {
                /* BasicInfo */
                if (string.IsNullOrEmpty(tempData.TerminalData["BI_LANGUAGE_VER2"]))
                {
                    flag = false;
                }

                if (flag &&
                    string.IsNullOrEmpty(tempData.TerminalData["BI_TIMEZONE_VER2"]))
                {
                    flag = false;
                }

                if (flag &&
                    string.IsNullOrEmpty(tempData.TerminalData["BI_SUMMERTIME_FLAG"]))
                {
                    flag = false;
                }

                // strItemFlag "1" selects the MV entry set. Any other value, not only "0", falls
                // to the else branch with the five DA tone entries. strItemFlag is read only if
                // the BasicInfo entries all passed.
                if (flag &&
                    strItemFlag.Equals("1"))
                {
                    if (flag &&
                        string.IsNullOrEmpty(tempData.TerminalData["FU_NW_CAMERA_REPORT_TONE_VER2"]))
                    {
                        flag = false;
                    }

                    if (flag &&
                        string.IsNullOrEmpty(tempData.TerminalData["DS_TIME_DISPLAY"]))
                    {
                        flag = false;
                    }

                    // The per-contact tone tables are examined only when the address book has at
                    // least one entry and that entry's column 0 is non-empty. With an empty
                    // address book, the result depends on the earlier entries alone.
                    if (flag &&
                        tempData.AddressBook.Count >= 1)
                    {
                        string info = GetArrayItem(tempData.AddressBook[0], 0);

                        if (!string.IsNullOrEmpty(info))
                        {
                            // Only key 0 of CallTone_Ver2 is sampled. An empty table passes this
                            // check, and a table without key 0 raises an exception that the catch
                            // turns into false.
                            if (tempData.CallTone_Ver2.Keys.Count > 0)
                            {
                                info = GetArrayItem(tempData.CallTone_Ver2[0], 0);
                                if (string.IsNullOrEmpty(info))
                                {
                                    flag = false;
                                }
                            }

                            // Applies the same single-entry probe to the contact-side Ver2 table;
                            // an empty column 0 in its first row fails the check.
                            if (tempData.ContactCallSound_Ver2.Keys.Count > 0)
                            {
                                info = GetArrayItem(tempData.ContactCallSound_Ver2[0], 0);
                                if (string.IsNullOrEmpty(info))
                                {
                                    flag = false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The DA side requires all five Ver2 tone entries to be non-empty; the
                    // summer-time flag and time display are not part of this branch.
                    if (flag &&
                    string.IsNullOrEmpty(tempData.TerminalData["CA_RING_CONF_TONE_VER2"]))
                    {
                        flag = false;
                    }

                    if (flag &&
                        string.IsNullOrEmpty(tempData.TerminalData["CA_CALL_BUSY_TONE_VER2"]))
                    {
                        flag = false;
                    }

                    if (flag &&
                        string.IsNullOrEmpty(tempData.TerminalData["CA_CALL_ERR_TONE_VER2"]))
                    {
                        flag = false;
                    }

                    if (flag &&
                        string.IsNullOrEmpty(tempData.TerminalData["FU_UNLOCK_SOUND_VER2"]))
                    {
                        flag = false;
                    }

                    if (flag &&
                        string.IsNullOrEmpty(tempData.TerminalData["FU_CALL_TONE_KIND_VER2"]))
                    {
                        flag = false;
                    }
                }
            }
            catch (Exception er)
            {
                // A failure is logged and reported the same way as a missing entry, so the caller
                // cannot tell the two apart.
                WriteLog("SSCommon::HasVer2Value::" + er);
                flag = false;
            }


            return flag;
        }

        /// <summary>
        /// ver2の値と、日本語の値を比較して同じかどうかを判定
        /// </summary>
        /// <param name="tempData"></param>
        /// <param name="strItemFlag"></param>
        /// <returns></returns>
        private static bool IsSameValue(TerminalDataList tempData, string strItemFlag)
        {
            // Holds the base-key sound name currently being checked and is reassigned before each
            // IsSameNameIndex call.
            string strCheck = string.Empty;

            // Each comparison returns false at the first mismatch; true is reached only when every
            // comparison that applies to this strItemFlag has passed.
            try
            {
                /* BasicInfo */
                if (tempData.TerminalData["BI_LANGUAGE"].Equals("日本語"))
                {
                    // For the Japanese language name, the Ver2 language must be exactly "1", the
                    // inverse of what SetVer2Value writes for display language "1".
                    if (!tempData.TerminalData["BI_LANGUAGE_VER2"].Equals("1"))
                    {
                        return false;
                    }
                }
                else
                {
                    // Any other language must be stored unchanged under both keys: a base value
                    // "X" requires Ver2 "X". String.Equals compares ordinally and is
                    // case-sensitive.
                    if (!tempData.TerminalData["BI_LANGUAGE_VER2"]
                        .Equals(tempData.TerminalData["BI_LANGUAGE"]))
                    {
                        return false;
                    }
                }

                // "UTC+09:00" must map to Ver2 "78", and every other time zone must be copied
                // unchanged, the same rule SetVer2Value applies.
                if (tempData.TerminalData["BI_TIMEZONE"].Equals("UTC+09:00"))
                {
                    if (!tempData.TerminalData["BI_TIMEZONE_VER2"].Equals("78"))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!tempData.TerminalData["BI_TIMEZONE_VER2"]
                        .Equals(tempData.TerminalData["BI_TIMEZONE"]))
                    {
                        return false;
                    }
                }

                // BI_SUMMERTIME_FLAG and DS_TIME_DISPLAY are not compared here; only
                // HasVer2KeyValue looks at them, and it checks only that they are filled.
                if (strItemFlag.Equals("1"))
                {
                    // The network-camera report tone is checked only on the MV side; its base name
                    // must resolve to the stored Ver2 index.
                    strCheck = tempData.TerminalData["FU_NW_CAMERA_REPORT_TONE"];
                    if (!IsSameNameIndex(strCheck,
                        tempData.UserSounds,
                        tempData.TerminalData["FU_NW_CAMERA_REPORT_TONE_VER2"]))
                    {
                        return false;
                    }

                    // Uses the same address-book gate as HasVer2KeyValue and SetVer2Value: the
                    // per-contact tables are compared only when the first entry's column 0 is
                    // non-empty.
                    if (tempData.AddressBook.Count >= 1)
                    {
                        string info = GetArrayItem(tempData.AddressBook[0], 0);

                        if (!string.IsNullOrEmpty(info))
                        {
                            // An empty CallTone_Ver2 skips the whole table comparison and counts
                            // as a match.
                            if (tempData.CallTone_Ver2.Keys.Count >= 1)
                            {
                                // The counts must agree before any row is read; for example, three
                                // base rows against two Ver2 rows fail here immediately.
                                if (tempData.CallTone.Count != tempData.CallTone_Ver2.Count)
                                {
                                    return false;
                                }

                                // Rows are paired by key i, from 0 to Count-1, so both tables need
                                // those consecutive integer keys, which is the shape SetVer2Value
                                // produces for the Ver2 side; a missing key throws and ends in
                                // false.
                                for (int i = 0; i < tempData.CallTone.Count; i++)
                                {
                                    ArrayList call = tempData.CallTone[i];
                                    ArrayList call_ver2 = tempData.CallTone_Ver2[i];

                                    // A row pair in which either side has an empty column 0 is
                                    // skipped rather than treated as a mismatch.
                                    if (!string.IsNullOrEmpty(GetArrayItem(call, 0)) &&
                                        !string.IsNullOrEmpty(GetArrayItem(call_ver2, 0)))
                                    {
                                        // Column 0 items are compared with object.Equals on the
                                        // raw ArrayList entries, so they must be equal values of
                                        // the same type.
                                        if (!call[0].Equals(call_ver2[0]))
                                        {
                                            return false;
                                        }

                                        // Column 1 holds the sound name on the base side and the
                                        // index on the Ver2 side; IsSameNameIndex resolves the
                                        // name and compares the two.
                                        strCheck = GetArrayItem(call, 1);
                                        if (!IsSameNameIndex(strCheck,
                                            tempData.UserSounds,
                                            GetArrayItem(call_ver2, 1)))
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }

                            // The contact table follows the same rules: an empty Ver2 table is
                            // skipped, the counts must match, and rows are paired by consecutive
                            // keys.
                            if (tempData.ContactCallSound_Ver2.Keys.Count >= 1)
                            {
                                if (tempData.ContactCallSound.Count != tempData.ContactCallSound_Ver2.Count)
                                {
                                    return false;
                                }

                                for (int j = 0; j < tempData.ContactCallSound.Count; j++)
                                {
                                    ArrayList called = tempData.ContactCallSound[j];
                                    ArrayList called_ver2 = tempData.ContactCallSound_Ver2[j];

                                    if (!string.IsNullOrEmpty(GetArrayItem(called, 0)) &&
                                        !string.IsNullOrEmpty(GetArrayItem(called_ver2, 0)))
                                    {
                                        if (!called[0].Equals(called_ver2[0]))
                                        {
                                            return false;
                                        }

                                        strCheck = GetArrayItem(called, 1);
                                        if (!IsSameNameIndex(strCheck,
                                            tempData.UserSounds,
                                            GetArrayItem(called_ver2, 1)))
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    //着信音名称
                    strCheck = tempData.TerminalData["CA_RING_CONF_TONE"];
                    // DA branch: each of the five base tone names must resolve to the value stored
                    // under its _VER2 key, and the first one that does not resolve ends the check
                    // with false.
                    if (!IsSameNameIndex(strCheck,
                        tempData.UserSounds,
                        tempData.TerminalData["CA_RING_CONF_TONE_VER2"]))
                    {
                        return false;
                    }

                    //話中音名称
                    strCheck = tempData.TerminalData["CA_CALL_BUSY_TONE"];
                    if (!IsSameNameIndex(strCheck,
                        tempData.UserSounds,
                        tempData.TerminalData["CA_CALL_BUSY_TONE_VER2"]))
                    {
                        return false;
                    }

                    //ビジー音名称
                    strCheck = tempData.TerminalData["CA_CALL_ERR_TONE"];
                    if (!IsSameNameIndex(strCheck,
                        tempData.UserSounds,
                        tempData.TerminalData["CA_CALL_ERR_TONE_VER2"]))
                    {
                        return false;
                    }

                    //電気錠の解錠を通知する年度音名称
                    strCheck = tempData.TerminalData["FU_UNLOCK_SOUND"];
                    if (!IsSameNameIndex(strCheck,
                        tempData.UserSounds,
                        tempData.TerminalData["FU_UNLOCK_SOUND_VER2"]))
                    {
                        return false;
                    }

                    // A name that cannot be resolved makes IsSameNameIndex return false, even when
                    // both keys hold non-empty text.
                    strCheck = tempData.TerminalData["FU_CALL_TONE_KIND"];
                    if (!IsSameNameIndex(strCheck,
                        tempData.UserSounds,
                        tempData.TerminalData["FU_CALL_TONE_KIND_VER2"]))
                    {
                        return false;
                    }
                }
            }
            catch (Exception er)
            {
                // Any exception, including Equals called on a null value, is logged and counted as
                // a mismatch.
                WriteLog("SSCommon.IsSeamValue::" + er);
                return false;
            }

            // Reached only when no comparison returned early.
            return true;
        }

        /// <summary>
        /// 一時退避ファイル内の音名称から、Dictionaryに格納された情報を元に
        /// 音ファイルのIndex値を設定する
        /// </summary>
        /// <param name="tempData">設定ファイル保持構造体</param>
        /// <param name="strItemFlag">IX-DA or MV</param>
        private static void SetVer2Value(ref TerminalDataList tempData, string strItemFlag)
        {
            try
            {
                // strSetting holds the base value being read, and strSetting2 holds the Ver2 value
                // derived from it.
                string strSetting = string.Empty;
                string strSetting2 = string.Empty;

                /* BasicInfo */
                if (LanguageCommon.m_DisplayLanguage.Equals("1"))
                {
                    // The current display language, not the stored value, drives both keys, so
                    // BI_LANGUAGE itself is overwritten too; display language "1" becomes the
                    // Japanese name with Ver2 "1".
                    tempData.TerminalData["BI_LANGUAGE"] = "日本語";
                    tempData.TerminalData["BI_LANGUAGE_VER2"] = "1";
                }
                else
                {
                    // Any other display-language value is written unchanged into both keys, the
                    // form IsSameValue accepts for non-Japanese languages.
                    tempData.TerminalData["BI_LANGUAGE"] = LanguageCommon.m_DisplayLanguage;
                    tempData.TerminalData["BI_LANGUAGE_VER2"] = LanguageCommon.m_DisplayLanguage;
                }

                // Same mapping IsSameValue checks: "UTC+09:00" becomes Ver2 "78", and any other
                // string is copied unchanged. A null BI_TIMEZONE throws on Equals, and the catch
                // then leaves every later field unset.
                strSetting = tempData.TerminalData["BI_TIMEZONE"];
                if (strSetting.Equals("UTC+09:00"))
                {
                    tempData.TerminalData["BI_TIMEZONE_VER2"] = "78";
                }
                else
                {
                    tempData.TerminalData["BI_TIMEZONE_VER2"] = strSetting;
                }

                // The summer-time flag, and DS_TIME_DISPLAY further down, are overwritten with
                // fixed values whatever they held before; HasVer2KeyValue requires only that they
                // are non-empty.
                tempData.TerminalData["BI_SUMMERTIME_FLAG"] = "2";

                // Each base tone name is converted through GetSoundIndexFromValue, using this
                // terminal's UserSounds and the shared m_SoundNameJPN table. An empty base name
                // leaves the existing _VER2 value untouched instead of writing an empty one.
                strSetting = tempData.TerminalData["CA_RING_CONF_TONE"];
                if (!string.IsNullOrEmpty(strSetting))
                {
                    strSetting2 = GetSoundIndexFromValue(strSetting,
                                                        tempData.UserSounds,
                                                        m_SoundNameJPN);
                    tempData.TerminalData["CA_RING_CONF_TONE_VER2"] = strSetting2;
                }

                strSetting = tempData.TerminalData["CA_CALL_BUSY_TONE"];
                if (!string.IsNullOrEmpty(strSetting))
                {
                    strSetting2 = GetSoundIndexFromValue(strSetting,
                                                        tempData.UserSounds,
                                                        m_SoundNameJPN);
                    tempData.TerminalData["CA_CALL_BUSY_TONE_VER2"] = strSetting2;
                }

                strSetting = tempData.TerminalData["CA_CALL_ERR_TONE"];
                if (!string.IsNullOrEmpty(strSetting))
                {
                    strSetting2 = GetSoundIndexFromValue(strSetting,
                                                        tempData.UserSounds,
                                                        m_SoundNameJPN);
                    tempData.TerminalData["CA_CALL_ERR_TONE_VER2"] = strSetting2;
                }

                strSetting = tempData.TerminalData["FU_UNLOCK_SOUND"];
                if (!string.IsNullOrEmpty(strSetting))
                {
                    strSetting2 = GetSoundIndexFromValue(strSetting,
                                                        tempData.UserSounds,
                                                        m_SoundNameJPN);
                    tempData.TerminalData["FU_UNLOCK_SOUND_VER2"] = strSetting2;
                }

                strSetting = tempData.TerminalData["FU_CALL_TONE_KIND"];
                if (!string.IsNullOrEmpty(strSetting))
                {
                    strSetting2 = GetSoundIndexFromValue(strSetting,
                                                        tempData.UserSounds,
                                                        m_SoundNameJPN);
                    tempData.TerminalData["FU_CALL_TONE_KIND_VER2"] = strSetting2;
                }

                // All six tone fields are converted whatever strItemFlag is, so a DA terminal also
                // gets FU_NW_CAMERA_REPORT_TONE_VER2 whenever its base value is filled.
                strSetting = tempData.TerminalData["FU_NW_CAMERA_REPORT_TONE"];
                if (!string.IsNullOrEmpty(strSetting))
                {
                    strSetting2 = GetSoundIndexFromValue(strSetting,
                                                        tempData.UserSounds,
                                                        m_SoundNameJPN);
                    tempData.TerminalData["FU_NW_CAMERA_REPORT_TONE_VER2"] = strSetting2;
                }

                tempData.TerminalData["DS_TIME_DISPLAY"] = "6";

                // The per-contact tables are rebuilt only for strItemFlag "1" and a non-empty
                // first address-book entry, the same gate used by both check methods.
                if (strItemFlag.Equals("1") &&
                        tempData.AddressBook.Count >= 1)
                {
                    string info = GetArrayItem(tempData.AddressBook[0], 0);

                    if (!string.IsNullOrEmpty(info))
                    {
                        // Both Ver2 tables are replaced with new dictionaries, discarding any
                        // previous rows. tempData is passed by ref, so the caller's variable holds
                        // the new tables even if TerminalDataList is a value type.
                        tempData.CallTone_Ver2 = new Dictionary<int, ArrayList>();
                        tempData.ContactCallSound_Ver2 = new Dictionary<int, ArrayList>();

                        //着信音の呼出設定
                        foreach (ArrayList list in tempData.CallTone.Values)
                        {
                            // Each Ver2 row is a two-item ArrayList: column 0 is copied from the
                            // base row, and column 1 holds the sound value resolved from the base
                            // row's name.
                            ArrayList temp = new ArrayList();
                            string user = GetArrayItem(list, 0);
                            string value = GetArrayItem(list, 1);
                            strSetting2 = GetSoundIndexFromValue(value,
                                                                    tempData.UserSounds,
                                                                    m_SoundNameJPN);
                            temp.Add(user);
                            temp.Add(strSetting2);

                            // The key is the running count, so rows get keys 0, 1, 2 in the
                            // enumeration order of CallTone.Values. For example, two base rows
                            // produce Ver2 keys 0 and 1, the consecutive keys IsSameValue pairs by
                            // index.
                            tempData.CallTone_Ver2.Add(tempData.CallTone_Ver2.Keys.Count, temp);
                        }

                        //着信音の連絡先設定
                        foreach (ArrayList list in tempData.ContactCallSound.Values)
                        {
                            ArrayList temp = new ArrayList();
                            string user = GetArrayItem(list, 0);
                            string value = GetArrayItem(list, 1);

                            strSetting2 = GetSoundIndexFromValue(value,
                                                                    tempData.UserSounds,
                                                                    m_SoundNameJPN);
                            temp.Add(user);
                            temp.Add(strSetting2);

                            // Contact rows get the same running-count keys, starting again at 0 in
                            // their own table.
                            tempData.ContactCallSound_Ver2.Add(tempData.ContactCallSound_Ver2.Keys.Count, temp);
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // Errors are logged and swallowed. tempData keeps whatever fields were updated
                // before the failure, and nothing is rolled back.
                WriteLog("SSCommon::SetVer2Value::" + er);
            }
        }

        /// <summary>
        /// テンプレートファイルを端末ソフトフォルダへコピーして
        /// ファイル名を更新しておく。
        /// また、新しいファイル名で_for_userファイルも作成する。
        /// </summary>
        /// <param name="tempData">設定ファイル</param>
        /// <param name="strType">機種</param>
        /// <param name="strTermNum">端末番号</param>
        /// <returns>一時退避パス</returns>
        private static string WriteVer2SettingFile(TerminalDataList tempData, string strType, string strTermNum)
        {
            // Stays empty unless the template copy succeeds, so an empty return means no new file
            // was created.
            string strPath = string.Empty;

            try
            {
                string strFilePath = string.Empty;
                // The device type's KeyName selects the template: IX-MV, IX-DA and IX-BA map to
                // their m_TempSettingFilePath field after the application path and "\Config". Any
                // other key leaves strFilePath empty, so File.Copy below throws and the method
                // returns an empty string.
                switch (MainDataList.DeviceTypes[strType].KeyName)
                {
                    case "IX-MV":
                        strFilePath = m_ApplicationPath;
                        strFilePath += "\\Config" + m_TempSettingFilePath_MV;
                        break;
                    case "IX-DA":
                        strFilePath = m_ApplicationPath;
                        strFilePath += "\\Config" + m_TempSettingFilePath_DA;
                        break;
                    case "IX-BA":
                        strFilePath = m_ApplicationPath;
                        strFilePath += "\\Config" + m_TempSettingFilePath_BA;
                        break;
                }

                // Captured before LoadDirectry is overwritten; it names the previous file pair
                // that is deleted at the end.
                string strOld = tempData.TerminalData["LoadDirectry"];

                //今回ｺﾋﾟｰするファイル名作成
                DateTime dtNow = DateTime.Now;
                // The name uses the current time plus one second: a call at 10:15:30 builds its
                // name from 10:15:31.
                dtNow = dtNow.AddSeconds(1);
                // File.Copy without an overwrite argument throws if a file with this name already
                // exists in the Setting folder, and the method then returns an empty string.
                string strCreateFileName = CreateSaveFileName(strTermNum, dtNow);

                //コピー先ファイルパス記録
                string strNewFileName = Path.Combine(m_LoadSystemDirectry + "\\Setting",
                                                        strCreateFileName);

                //ファイルコピー
                File.Copy(strFilePath, strNewFileName);

                //構造体のロード先ディレクトリを更新
                tempData.TerminalData["LoadDirectry"] = strNewFileName;
                // Set only after the copy has succeeded. From here on, a failure in the write, the
                // mirror copy or the deletes is logged, but the new path is still returned.
                strPath = strNewFileName;

                //新ファイルに書き込み
                WriteSettingFile(strTermNum, tempData);

                //_forUSERファイルも生成
                string strUserSamePath = strNewFileName.Replace("\\Setting", "\\Setting_ForUser");
                // The Setting_ForUser copy is made after WriteSettingFile returns, so it is taken
                // from the file as it stands then. For example, "...\Setting\A.cfg" maps to
                // "...\Setting_ForUser\A.cfg".
                File.Copy(strNewFileName, strUserSamePath);

                //今回使用した一時退避ファイルを削除
                if (File.Exists(strOld))
                {
                    // The old file is removed only after the new pair exists, so any earlier
                    // failure leaves the old file in place.
                    File.Delete(strOld);
                }

                // The old file's Setting_ForUser counterpart is found with the same Replace
                // mapping and deleted if present.
                string strUserOldPath = strOld.Replace("\\Setting", "\\Setting_ForUser");
                if (File.Exists(strUserOldPath))
                {
                    File.Delete(strUserOldPath);
                }



            }
            catch (Exception er)
            {
                WriteLog("SSCommon::WriteVer2SettingFile::" + er);
            }

            // Returns the new file path, or an empty string when the template copy did not take
            // place.
            return strPath;
        }

        /// <summary>
        /// 音名称とそのINDEX値が存在しているか調べて
        /// ファイル内の値と照合する
        /// </summary>
        /// <param name="strSoundName">音源名</param>
        /// <param name="listUserSound">Index、音源起動情報</param>
        /// <param name="strVer2Index">Ver2の値</param>
        /// <returns></returns>
        private static bool IsSameNameIndex(string strSoundName, Dictionary<int, ArrayList> listUserSound, string strVer2Index)
        {
            bool flag = true;
            try
            {
                // Uses the same GetSoundIndexFromValue call as SetVer2Value, so a value written
                // there compares equal here as long as UserSounds and m_SoundNameJPN are
                // unchanged.
                string strValue = GetSoundIndexFromValue(strSoundName, listUserSound, m_SoundNameJPN);
                // An unresolved (empty) result always fails, even when strVer2Index is empty too.
                // Otherwise the comparison is ordinal: a resolved "3" matches "3" but not "03".
                if (string.IsNullOrEmpty(strValue) ||
                    !strVer2Index.Equals(strValue))
                {
                    flag = false;
                }
            }
            catch (Exception er)
            {
                // A null strVer2Index makes Equals throw; that and any other exception is logged
                // and reported as a mismatch.
                WriteLog("SSCommon::IsSameNameIndex::" + er);
                flag = false;
            }

            return flag;
        }
        #endregion

        #endregion
    }
}
