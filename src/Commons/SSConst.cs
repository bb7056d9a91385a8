using System;
using System.Collections.Generic;

namespace BraveBex.Commons
{
    /// <summary>
    /// Holds only constants and nested enums, so it is never instantiated for state. Every `const`
    /// here is copied into the calling assembly at compile time. Changing a value therefore needs
    /// every assembly that references it rebuilt; otherwise the old literal keeps being used.
    /// </summary>
    public class SSConst
    {
        #region 定数項目
        /// <summary>
        /// ネットワークカメラアドレス帳の最大数を表示用
        /// </summary>
        public const int NETWORK_CAMERA_ADDRESS_BOOK_MAX = 50;

        /// <summary>
        /// 中継機のモニタリングボタンのX座標の表示間隔用
        /// </summary>
        public const int MID_LOCATION_X = 4;

        /// <summary>
        /// 端末の番号を表示する際に使用する桁数
        /// </summary>
        public const int TER_DIGIT = 3;

        /// <summary>
        /// 言語がJPN,ENG,FRE,SPA,DUTの場合に使用するフォント名
        /// </summary>
        public const string DEFAULT_FONT = "Arial";

        /// <summary>
        /// 言語が中国語(繁体字)の場合に使用するフォント名
        /// </summary>
        public const string DEFAULT_FONT_ZHT = "MingLiU";

        /// <summary>
        /// 言語が中国語(簡体字)の場合に使用するフォント名
        /// </summary>
        public const string DEFAULT_FONT_ZHC = "SimSun";

        /// <summary>
        /// 経過時間(日本語)
        /// </summary>
        public const string WRITESTR_OVER_WATCH_TERM = "ﾍﾙｽﾁｪｯｸ";
        /// <summary>
        /// 経路ﾁｪｯｸ（日本語）
        /// </summary>
        public const string WRITESTR_OVER_WATCH_ROOT = "経路ﾁｪｯｸ";
        /// <summary>
        /// 経路チェックOK
        /// </summary>
        public const string WRITESTR_OVER_WATCH_STATUS_OK = "○";
        /// <summary>
        /// 経路チェックNG
        /// </summary>
        public const string WRITESTR_OVER_WATCH_STATUS_NG = "×";

        //###### 2013.01.07 for Event SupportSoft Ver3.2
        /// <summary>
        /// グリッドの既定の行数
        /// </summary>
        public const int DEFAULT_ROW_COUNT = 500;
        /// <summary>
        /// 既定の固定行数（新規作成の場合の値）
        /// </summary>
        public const int DEFAULT_ROW_FIXED = 5;
        /// <summary>
        /// ファイルシステム用に開く場合に作成する既定の「最大番号ｘ行数」＋５列
        /// </summary>
        public const int DEFAULT_COL_COUNT = 505;
        /// <summary>
        /// グリッドの既定の行の高さ
        /// </summary>
        public const int DEFAULT_ROW_HEIGHT = 25;

        /// <summary>
        /// No columns are fixed headers. Columns stay in view only through DEFAULT_COL_FROZEN,
        /// which is 5, so the first five columns remain editable cells that do not scroll.
        /// </summary>
        public const int DEFAULT_COL_FIXED = 0;

        /// <summary>
        /// Tied to DEFAULT_ROW_FIXED, so both are 5 today. Changing the number of fixed rows for a
        /// new file also changes how many leading columns stay frozen when the grid scrolls
        /// sideways.
        /// </summary>
        public const int DEFAULT_COL_FROZEN = DEFAULT_ROW_FIXED;


        /// <summary>
        /// ファイルメニューの新規作成の時のキー
        /// </summary>
        public const string MENU_FILE_KEY_01 = "FILE_NEW";
        /// <summary>
        /// ファイルメニューの編集の時のキー
        /// </summary>
        public const string MENU_FILE_KEY_02 = "FILE_EDIT";
        /// <summary>
        /// ファイルメニューの保存の時のキー
        /// </summary>
        public const string MENU_FILE_KEY_03 = "FILE_SAVE";
        /// <summary>
        /// ファイルメニューの転送資料出力端末選択の時のキー
        /// </summary>
        public const string MENU_FILE_KEY_04 = "FILE_TER_REF";
        /// <summary>
        /// ファイルメニューの転送資料出力の時のキー
        /// </summary>
        public const string MENU_FILE_KEY_05 = "FILE_TER_SETTING";
        /// <summary>
        /// ファイルメニューの開くの時のキー
        /// </summary>
        public const string MENU_FILE_KEY_06 = "FILE_LOAD";
        /// <summary>
        /// ファイルメニューの終了の時のキー
        /// </summary>
        public const string MENU_FILE_KEY_07 = "FILE_EXIT";

        /// <summary>
        /// 編集メニューのリストの時のキー
        /// </summary>
        public const string MENU_EDIT_KEY_01 = "EDIT_LIST";
        /// <summary>
        /// 編集メニューの端末新規登録の時のキー
        /// </summary>
        public const string MENU_EDIT_KEY_02 = "EDIT_TERMINAL";
        /// <summary>
        /// 編集メニューの設置場所登録の時のキー
        /// </summary>
        public const string MENU_EDIT_KEY_03 = "EDIT_ADDRESS";
        /// <summary>
        /// 編集メニューのグループ新規作成の時のキー
        /// </summary>
        public const string MENU_EDIT_KEY_04 = "EDIT_NETWORK";
        /// <summary>
        /// 編集メニューの端末選択の時のキー
        /// </summary>
        public const string MENU_EDIT_KEY_05 = "EDIT_EVENT";
        /// <summary>
        /// 編集メニューの新規システム作成の時のキー
        /// </summary>
        public const string MENU_EDIT_KEY_06 = "EDIT_GROUP";
        /// <summary>
        /// 編集メニューのジャンル設定Aの時のキー
        /// </summary>
        public const string MENU_EDIT_KEY_07 = "EDIT_CALL";
        /// <summary>
        /// 編集メニューの時刻設定の時のキー
        /// </summary>
        public const string MENU_EDIT_KEY_08 = "EDIT_LOCATION";
        /// <summary>
        /// 編集メニューの端末削除の時のキー
        /// </summary>
        public const string MENU_EDIT_KEY_09 = "EDIT_DATETIME";
        /// <summary>
        /// 編集メニューの設定の時のキー
        /// </summary>
        public const string MENU_EDIT_KEY_10 = "EDIT_SETTING";

        /// <summary>
        /// 言語メニューの日本語の時のキー
        /// </summary>
        public const string MENU_LANGUAGE_KEY_01 = "LANGUAGE_JPN";
        /// <summary>
        /// 言語メニューのEnglishの時のキー
        /// </summary>
        public const string MENU_LANGUAGE_KEY_02 = "LANGUAGE_ENG";
        /// <summary>
        /// 言語メニューのFrenchの時のキー
        /// </summary>
        public const string MENU_LANGUAGE_KEY_03 = "LANGUAGE_FRE";
        /// <summary>
        /// 言語メニューのSpanishの時のキー
        /// </summary>
        public const string MENU_LANGUAGE_KEY_04 = "LANGUAGE_SPA";
        /// <summary>
        /// 言語メニューのDutchの時のキー
        /// </summary>
        public const string MENU_LANGUAGE_KEY_05 = "LANGUAGE_DUT";
        /// <summary>
        /// 言語メニューの中国語(繁体字)の時のキー
        /// </summary>
        public const string MENU_LANGUAGE_KEY_06 = "LANGUAGE_ZHT";
        /// <summary>
        /// 言語メニューの中国語(簡体字)の時のキー
        /// </summary>
        public const string MENU_LANGUAGE_KEY_07 = "LANGUAGE_ZHC";

        /// <summary>
        /// ツールメニューの端末検索の時のキー
        /// </summary>
        public const string MENU_TOOL_KEY_01 = "TOOL_SEARCH";
        /// <summary>
        /// ツールメニューの自動連番設定の時のキー
        /// </summary>
        public const string MENU_TOOL_KEY_02 = "TOOL_ASS";
        /// <summary>
        /// ツールメニューの機能チェックの時のキー
        /// </summary>
        public const string MENU_TOOL_KEY_03 = "TOOL_CHANGE";
        /// <summary>
        /// ツールメニューの設置場所登録コードの時のキー
        /// </summary>
        public const string MENU_TOOL_KEY_04 = "TOOL_RESTORE";

        /// <summary>
        /// リンクメニューの負荷モニターの時のキー
        /// </summary>
        public const string MENU_LINK_KEY_01 = "LINK_MONI";
        /// <summary>
        /// リンクメニューの設定履歴の時のキー
        /// </summary>
        public const string MENU_LINK_KEY_02 = "LINK_HIS";

        /// <summary>
        /// ヘルプメニューのリンクの時のキー
        /// </summary>
        public const string MENU_HELP_KEY_01 = "HELP_FIRM";
        /// <summary>
        /// ヘルプメニューのバージョン情報の時のキー
        /// </summary>
        public const string MENU_HELP_KEY_02 = "HELP_VER";

        //音声ファイルなど読み込むフォルダ名
        /// <summary>
        /// ディレクトリ操作（音声ファイル関連）
        /// </summary>
        public const string SOUND_DIRECTORY = "\\Sound";
        /// <summary>
        /// ディレクトリ操作（古いファイルの格納場所用）
        /// </summary>
        public const string OLD_DIRECTORY = "\\old";
        /// <summary>
        /// ディレクトリ操作（システムデータ格納用）
        /// </summary>
        public const string SYSTEM_DIRECTORY = "\\SystemData";
        /// <summary>
        /// ディレクトリ操作（設定ファイル格納用）
        /// </summary>
        public const string CONFIG_DIRECTORY = "\\Config";
        /// <summary>
        /// ディレクトリ操作（ログ格納用）
        /// </summary>
        public const string LOG_DIRECTORY = "\\Log";
        /// <summary>
        /// ディレクトリ操作（TEMP格納用）
        /// </summary>
        public const string TEMP_DIRECTORY = "\\temp";
        /// <summary>
        /// ディレクトリ操作（転送資料格納用）
        /// </summary>
        public const string SETTING_DIRECTORY = "\\Setting";
        /// <summary>
        /// ディレクトリ操作（機能チェック用）
        /// </summary>
        public const string SETTING_FORUSER_DIRECTORY = "\\Setting_ForUser";
        /// <summary>
        /// ディレクトリ操作（共通系ディレクトリ）
        /// </summary>
        public const string COMMON_DIRECTORY = "\\CommonData";
        /// <summary>
        /// ディレクトリ操作（モニタリングログ格納用）
        /// </summary>
        public const string MONITORLOG_DIRECTORY = "\\MonitorLog";
        /// <summary>
        /// システムの復旧Backup
        /// </summary>
        public const string SYSTEMRESTORE_BACK_DIRECTORY = "\\Setting_BeforeReconstruction";

        /// <summary>
        /// テンプレート資料のパス
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_DOWN = "\\TemplateSettingFile.txt";
        /// <summary>
        /// テンプレート資料のパス
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_MV = "\\TemplateSettingFile_IXMV.txt";
        /// <summary>
        /// テンプレート資料のパス
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_DA = "\\TemplateSettingFile_IXDA.txt";
        /// <summary>
        /// テンプレート資料のパス
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_BA = "\\TemplateSettingFile_IXBA.txt";
        /// <summary>
        /// テンプレートXMLファイルのパス
        /// </summary>
        public const string TEMP_SYSTEM_SETTING_FILE_PATH = "\\TemplateSystemSetting.XML";
        /// <summary>
        /// ロケーションリストのファイルパス
        /// </summary>
        public const string SYSTEM_LOCATION_PATH = "\\LocationList.txt";
        /// <summary>
        /// 設定ファイルのパス
        /// </summary>
        public const string SYSTEM_SETTING_PATH = "\\SystemSetting.XML";
        /// <summary>
        /// 転送資料のリストのパス
        /// </summary>
        public const string SETTING_FILE_LIST_PATH = "\\SettingFileList.txt";
        /// <summary>
        /// SupportSoft設定ファイルのパス
        /// </summary>
        public const string SUPPORTSOFT_SETTING_PATH = "\\SupportSoftSetting.XML";
        /// <summary>
        /// 転送資料アソシエーションリストのパス
        /// </summary>
        public const string FILE_ASSOCIATION_LIST = "\\SettingAssociationList.txt";
        /// <summary>
        /// ネットワークカメラリストのパス
        /// </summary>
        public const string FILE_NW_CAMERA_LIST = "\\NetworkCameraList.txt";
        /// <summary>
        /// プロファイルリストのパス
        /// </summary>
        public const string FILE_NW_PROFILE_LIST = "\\ProfileList.txt";
        /// <summary>
        /// グループ新規作成ヘッダーキャプション XMLのパス
        /// </summary>
        public const string FILE_HEADER_CAPTION_GROUP = "\\CreateGroupHeaderCaption.XML";
        /// <summary>
        /// リストヘッダーキャプション XMLのパス
        /// </summary>
        public const string FILE_HEADER_CAPTION_LIST = "\\ListHeaderCaption.XML";
        /// <summary>
        /// リストヘッダー繰返回数 XMLのパス
        /// </summary>
        public const string FILE_HEADER_ITERATE = "\\ListHeaderIterate.XML";
        /// <summary>
        /// リストヘッダー表示スタイル XMLのパス
        /// </summary>
        public const string FILE_HEADER_STYLE_LIST = "\\ListHeaderStyle.XML";
        /// <summary>
        /// ツリーメニューキャプション XMLのパス
        /// </summary>
        public const string FILE_TREE_MENU = "\\TreeMenuCaption.XML";
        /// <summary>
        /// メニューバーキャプション XMLのパス
        /// </summary>
        public const string FILE_MENU_BAR = "\\MenuBarCaption.XML";
        /// <summary>
        /// コンボアイテム XMLのパス
        /// </summary>
        public const string FILE_COMBO_ITEMS = "\\ComboItems.XML";
        /// <summary>
        /// 端末種別 XMLのパス
        /// </summary>
        public const string FILE_DEVICE_TYPE = "\\DeviceTypeList.XML";
        /// <summary>
        /// 入力項目スタイル XMLのパス
        /// </summary>
        public const string FILE_TER_STYLE = "\\InputItemStyle.XML";

        /// <summary>
        /// Unlike the path constants around it, this has no leading backslash. It is a bare name
        /// rather than a segment to append to a folder, so joining it to a folder needs a separator
        /// added by the caller.
        /// </summary>
        public const string MONITORLOG_FILE_NAME = "MonitorLog";
        /// <summary>
        /// ネットワークカメラアドレス帳のパス
        /// </summary>
        public const string NTV_LIST_FILE_PATH = "\\nvt_list.txt";

        //転送資料テンプレートValbeToに存在するテンプレートファイルのファイル名
        /// <summary>
        /// テンプレート資料(日本語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_DOWN_JPN = "\\TemplateSettingFile_JPN.txt";
        /// <summary>
        /// テンプレート資料(英語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_DOWN_ENG = "\\TemplateSettingFile_ENG.txt";
        /// <summary>
        /// テンプレート資料(フランス語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_DOWN_FRE = "\\TemplateSettingFile_FRE.txt";
        /// <summary>
        /// テンプレート資料(スペイン語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_DOWN_SPA = "\\TemplateSettingFile_SPA.txt";
        /// <summary>
        /// テンプレート資料(オランダ語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_DOWN_DUT = "\\TemplateSettingFile_DUT.txt";
        /// <summary>
        /// テンプレート資料(中国語(繁体字))
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_DOWN_ZHT = "\\TemplateSettingFile_ZHT.txt";
        /// <summary>
        /// テンプレート資料(中国語(簡体字))
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_DOWN_ZHC = "\\TemplateSettingFile_ZHC.txt";

        /// <summary>
        /// テンプレート資料(日本語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_MV_JPN = "\\TemplateSettingFile_IXMV_JPN.txt";
        /// <summary>
        /// テンプレート資料(英語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_MV_ENG = "\\TemplateSettingFile_IXMV_ENG.txt";
        /// <summary>
        /// テンプレート資料(フランス語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_MV_FRE = "\\TemplateSettingFile_IXMV_FRE.txt";
        /// <summary>
        /// テンプレート資料(スペイン語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_MV_SPA = "\\TemplateSettingFile_IXMV_SPA.txt";
        /// <summary>
        /// テンプレート資料(オランダ語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_MV_DUT = "\\TemplateSettingFile_IXMV_DUT.txt";
        /// <summary>
        /// テンプレート資料(中国語(繁体字))
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_MV_ZHT = "\\TemplateSettingFile_IXMV_ZHT.txt";
        /// <summary>
        /// テンプレート資料(中国語(簡体字))
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_MV_ZHC = "\\TemplateSettingFile_IXMV_ZHC.txt";

        /// <summary>
        /// テンプレート資料(日本語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_DA_JPN = "\\TemplateSettingFile_IXDA_JPN.txt";
        /// <summary>
        /// テンプレート資料(英語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_DA_ENG = "\\TemplateSettingFile_IXDA_ENG.txt";
        /// <summary>
        /// テンプレート資料(フランス語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_DA_FRE = "\\TemplateSettingFile_IXDA_FRE.txt";
        /// <summary>
        /// テンプレート資料(スペイン語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_DA_SPA = "\\TemplateSettingFile_IXDA_SPA.txt";
        /// <summary>
        /// テンプレート資料(オランダ語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_DA_DUT = "\\TemplateSettingFile_IXDA_DUT.txt";
        /// <summary>
        /// テンプレート資料(中国語(繁体字))
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_DA_ZHT = "\\TemplateSettingFile_IXDA_ZHT.txt";
        /// <summary>
        /// テンプレート資料(中国語(簡体字))
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_DA_ZHC = "\\TemplateSettingFile_IXDA_ZHC.txt";

        /// <summary>
        /// テンプレート資料(日本語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_BA_JPN = "\\TemplateSettingFile_IXBA_JPN.txt";
        /// <summary>
        /// テンプレート資料(英語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_BA_ENG = "\\TemplateSettingFile_IXBA_ENG.txt";
        /// <summary>
        /// テンプレート資料(フランス語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_BA_FRE = "\\TemplateSettingFile_IXBA_FRE.txt";
        /// <summary>
        /// テンプレート資料(スペイン語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_BA_SPA = "\\TemplateSettingFile_IXBA_SPA.txt";
        /// <summary>
        /// テンプレート資料(オランダ語)
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_BA_DUT = "\\TemplateSettingFile_IXBA_DUT.txt";
        /// <summary>
        /// テンプレート資料(中国語(繁体字))
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_BA_ZHT = "\\TemplateSettingFile_IXBA_ZHT.txt";
        /// <summary>
        /// テンプレート資料(中国語(簡体字))
        /// </summary>
        public const string TEMP_SETTING_FILE_PATH_BA_ZHC = "\\TemplateSettingFile_IXBA_ZHC.txt";

        //グループ新規登録ヘッダーキャプション XMLのパス
        /// <summary>
        /// リストヘッダーキャプション XMLのパス(日本語)
        /// </summary>
        public const string FILE_HEADER_CAPTION_LIST_JPN = "\\ListHeaderCaption_JPN.XML";
        /// <summary>
        /// リストヘッダーキャプション XMLのパス(英語)
        /// </summary>
        public const string FILE_HEADER_CAPTION_LIST_ENG = "\\ListHeaderCaption_ENG.XML";
        /// <summary>
        /// リストヘッダーキャプション XMLのパス(フランス語)
        /// </summary>
        public const string FILE_HEADER_CAPTION_LIST_FRE = "\\ListHeaderCaption_FRE.XML";
        /// <summary>
        /// リストヘッダーキャプション XMLのパス(スペイン語)
        /// </summary>
        public const string FILE_HEADER_CAPTION_LIST_SPA = "\\ListHeaderCaption_SPA.XML";
        /// <summary>
        /// リストヘッダーキャプション XMLのパス(オランダ語)
        /// </summary>
        public const string FILE_HEADER_CAPTION_LIST_DUT = "\\ListHeaderCaption_DUT.XML";
        /// <summary>
        /// リストヘッダーキャプション XMLのパス(中国語(繁体字))
        /// </summary>
        public const string FILE_HEADER_CAPTION_LIST_ZHT = "\\ListHeaderCaption_ZHT.XML";
        /// <summary>
        /// リストヘッダーキャプション XMLのパス(中国語(簡体字))
        /// </summary>
        public const string FILE_HEADER_CAPTION_LIST_ZHC = "\\ListHeaderCaption_ZHC.XML";

        /// <summary>
        /// 端末選択キャプション XMLのパス(日本語)
        /// </summary>
        public const string FILE_DETAIL_CAPTION_LIST_JPN = "\\DetailMemberCaption_JPN.XML";
        /// <summary>
        /// 端末選択キャプション XMLのパス(英語)
        /// </summary>
        public const string FILE_DETAIL_CAPTION_LIST_ENG = "\\DetailMemberCaption_ENG.XML";
        /// <summary>
        /// 端末選択キャプション XMLのパス(フランス語)
        /// </summary>
        public const string FILE_DETAIL_CAPTION_LIST_FRE = "\\DetailMemberCaption_FRE.XML";
        /// <summary>
        /// 端末選択キャプション XMLのパス(スペイン語)
        /// </summary>
        public const string FILE_DETAIL_CAPTION_LIST_SPA = "\\DetailMemberCaption_SPA.XML";
        /// <summary>
        /// 端末選択キャプション XMLのパス(オランダ語)
        /// </summary>
        public const string FILE_DETAIL_CAPTION_LIST_DUT = "\\DetailMemberCaption_DUT.XML";
        /// <summary>
        /// 端末選択キャプション XMLのパス(中国語(繁体字))
        /// </summary>
        public const string FILE_DETAIL_CAPTION_LIST_ZHT = "\\DetailMemberCaption_ZHT.XML";
        /// <summary>
        /// 端末選択キャプション XMLのパス(中国語(簡体字))
        /// </summary>
        public const string FILE_DETAIL_CAPTION_LIST_ZHC = "\\DetailMemberCaption_ZHC.XML";

        /// <summary>
        /// 正副端末XMLのパス(日本語)
        /// </summary>
        public const string FILE_DIALOG_CAPTION_LIST_JPN = "\\DialogMemberCaption_JPN.XML";
        /// <summary>
        /// 正副端末XMLのパス(英語)
        /// </summary>
        public const string FILE_DIALOG_CAPTION_LIST_ENG = "\\DialogMemberCaption_ENG.XML";
        /// <summary>
        /// 正副端末XMLのパス(フランス語)
        /// </summary>
        public const string FILE_DIALOG_CAPTION_LIST_FRE = "\\DialogMemberCaption_FRE.XML";
        /// <summary>
        /// 正副端末XMLのパス(スペイン語)
        /// </summary>
        public const string FILE_DIALOG_CAPTION_LIST_SPA = "\\DialogMemberCaption_SPA.XML";
        /// <summary>
        /// 正副端末XMLのパス(オランダ語)
        /// </summary>
        public const string FILE_DIALOG_CAPTION_LIST_DUT = "\\DialogMemberCaption_DUT.XML";
        /// <summary>
        /// 正副端末XMLのパス(中国語(繁体字))
        /// </summary>
        public const string FILE_DIALOG_CAPTION_LIST_ZHT = "\\DialogMemberCaption_ZHT.XML";
        /// <summary>
        /// 正副端末XMLのパス(中国語(簡体字))
        /// </summary>
        public const string FILE_DIALOG_CAPTION_LIST_ZHC = "\\DialogMemberCaption_ZHC.XML";

        /// <summary>
        /// ツリーメニュー XMLのパス(日本語)
        /// </summary>
        public const string FILE_TREE_MENU_JPN = "\\TreeMenuCaption_JPN.XML";
        /// <summary>
        /// ツリーメニュー XMLのパス(英語)
        /// </summary>
        public const string FILE_TREE_MENU_ENG = "\\TreeMenuCaption_ENG.XML";
        /// <summary>
        /// ツリーメニュー XMLのパス(フランス語)
        /// </summary>
        public const string FILE_TREE_MENU_FRE = "\\TreeMenuCaption_FRE.XML";
        /// <summary>
        /// ツリーメニュー XMLのパス(スペイン語)
        /// </summary>
        public const string FILE_TREE_MENU_SPA = "\\TreeMenuCaption_SPA.XML";
        /// <summary>
        /// ツリーメニュー XMLのパス(オランダ語)
        /// </summary>
        public const string FILE_TREE_MENU_DUT = "\\TreeMenuCaption_DUT.XML";
        /// <summary>
        /// ツリーメニュー XMLのパス(中国語(繁体字))
        /// </summary>
        public const string FILE_TREE_MENU_ZHT = "\\TreeMenuCaption_ZHT.XML";
        /// <summary>
        /// ツリーメニュー XMLのパス(中国語(簡体字))
        /// </summary>
        public const string FILE_TREE_MENU_ZHC = "\\TreeMenuCaption_ZHC.XML";

        /// <summary>
        /// メニューバー XMLのパス(日本語)
        /// </summary>
        public const string FILE_MENU_BAR_JPN = "\\MenuBarCaption_JPN.XML";
        /// <summary>
        /// メニューバー XMLのパス(英語)
        /// </summary>
        public const string FILE_MENU_BAR_ENG = "\\MenuBarCaption_ENG.XML";
        /// <summary>
        /// メニューバー XMLのパス(フランス語)
        /// </summary>
        public const string FILE_MENU_BAR_FRE = "\\MenuBarCaption_FRE.XML";
        /// <summary>
        /// メニューバー XMLのパス(スペイン語)
        /// </summary>
        public const string FILE_MENU_BAR_SPA = "\\MenuBarCaption_SPA.XML";
        /// <summary>
        /// メニューバー XMLのパス(オランダ語)
        /// </summary>
        public const string FILE_MENU_BAR_DUT = "\\MenuBarCaption_DUT.XML";
        /// <summary>
        /// メニューバー XMLのパス(中国語(繁体字))
        /// </summary>
        public const string FILE_MENU_BAR_ZHT = "\\MenuBarCaption_ZHT.XML";
        /// <summary>
        /// メニューバー XMLのパス(中国語(簡体字))
        /// </summary>
        public const string FILE_MENU_BAR_ZHC = "\\MenuBarCaption_ZHC.XML";

        /// <summary>
        /// コンボアイテム XMLのパス(日本語)
        /// </summary>
        public const string FILE_COMBO_ITEMS_JPN = "\\ComboItems_JPN.XML";
        /// <summary>
        /// コンボアイテム XMLのパス(英語)
        /// </summary>
        public const string FILE_COMBO_ITEMS_ENG = "\\ComboItems_ENG.XML";
        /// <summary>
        /// コンボアイテム XMLのパス(フランス語)
        /// </summary>
        public const string FILE_COMBO_ITEMS_FRE = "\\ComboItems_FRE.XML";
        /// <summary>
        /// コンボアイテム XMLのパス(スペイン語)
        /// </summary>
        public const string FILE_COMBO_ITEMS_SPA = "\\ComboItems_SPA.XML";
        /// <summary>
        /// コンボアイテム XMLのパス(オランダ語)
        /// </summary>
        public const string FILE_COMBO_ITEMS_DUT = "\\ComboItems_DUT.XML";
        /// <summary>
        /// コンボアイテム XMLのパス(中国語(繁体字))
        /// </summary>
        public const string FILE_COMBO_ITEMS_ZHT = "\\ComboItems_ZHT.XML";
        /// <summary>
        /// コンボアイテム XMLのパス(中国語(簡体字))
        /// </summary>
        public const string FILE_COMBO_ITEMS_ZHC = "\\ComboItems_ZHC.XML";

        /// <summary>
        /// 端末種別 XMLのパス(日本語)
        /// </summary>
        public const string FILE_DEVICE_TYPE_JPN = "\\DeviceTypeList_JPN.XML";
        /// <summary>
        /// 端末種別 XMLのパス(英語)
        /// </summary>
        public const string FILE_DEVICE_TYPE_ENG = "\\DeviceTypeList_ENG.XML";
        /// <summary>
        /// 端末種別 XMLのパス(フランス語)
        /// </summary>
        public const string FILE_DEVICE_TYPE_FRE = "\\DeviceTypeList_FRE.XML";
        /// <summary>
        /// 端末種別 XMLのパス(スペイン語)
        /// </summary>
        public const string FILE_DEVICE_TYPE_SPA = "\\DeviceTypeList_SPA.XML";
        /// <summary>
        /// 端末種別 XMLのパス(オランダ語)
        /// </summary>
        public const string FILE_DEVICE_TYPE_DUT = "\\DeviceTypeList_DUT.XML";
        /// <summary>
        /// 端末種別 XMLのパス(中国語(繁体字))
        /// </summary>
        public const string FILE_DEVICE_TYPE_ZHT = "\\DeviceTypeList_ZHT.XML";
        /// <summary>
        /// 端末種別 XMLのパス(中国語(簡体字))
        /// </summary>
        public const string FILE_DEVICE_TYPE_ZHC = "\\DeviceTypeList_ZHC.XML";

        //####### Ver 4.0 change start 12/08/12
        /// <summary>
        /// 転送資料設定用 XMLのパス(日本語)
        /// </summary>
        public const string FILE_CONFIG_CAPTION_LIST_JPN = "\\ConfigMemberCaption_JPN.XML";
        /// <summary>
        /// 転送資料設定用 XMLのパス(英語)
        /// </summary>
        public const string FILE_CONFIG_CAPTION_LIST_ENG = "\\ConfigMemberCaption_ENG.XML";
        /// <summary>
        /// 転送資料設定用 XMLのパス(フランス語)
        /// </summary>
        public const string FILE_CONFIG_CAPTION_LIST_FRE = "\\ConfigMemberCaption_FRE.XML";
        /// <summary>
        /// 転送資料設定用 XMLのパス(スペイン語)
        /// </summary>
        public const string FILE_CONFIG_CAPTION_LIST_SPA = "\\ConfigMemberCaption_SPA.XML";
        /// <summary>
        /// 転送資料設定用 XMLのパス(オランダ語)
        /// </summary>
        public const string FILE_CONFIG_CAPTION_LIST_DUT = "\\ConfigMemberCaption_DUT.XML";
        /// <summary>
        /// 転送資料設定用 XMLのパス(中国語(繁体字))
        /// </summary>
        public const string FILE_CONFIG_CAPTION_LIST_ZHT = "\\ConfigMemberCaption_ZHT.XML";
        /// <summary>
        /// 転送資料設定用 XMLのパス(中国語(簡体字))
        /// </summary>
        public const string FILE_CONFIG_CAPTION_LIST_ZHC = "\\ConfigMemberCaption_ZHC.XML";
        //####### Ver 4.0 change end 12/08/12

        //アイコン  
        /// <summary>
        /// アイコンのパス
        /// </summary>
        public const string SYSTEM_ICON = "\\Images\\PcDesktopConfigure.ico";

        /// <summary>
        /// 更新ボタンの画像
        /// </summary>
        public const string UPADTE_BUTTON_IMAGE = "\\Images\\UpdateButton.png";
        /// <summary>
        /// 上部 左半分の画像
        /// </summary>
        public const string TOP_L_IMAGE = "\\Images\\SupportSoftHeader.png";
        /// <summary>
        /// 上部 右半分の画像のパス
        /// </summary>
        public const string TOP_R_IMAGE = "\\Images\\SupportSoftHeader_BackImage.png";
        /// <summary>
        /// 前回開いたファイルのパスなどを保存しておくファイル
        /// </summary>
        public const string SAVE_LOAD_FILE = "\\Config\\SaveFileOpen.txt";
        /// <summary>
        /// ラジオボタンON 画像のパス
        /// </summary>
        public const string RADIO_BUTTON_ON = "\\Images\\RadioButton_on.ico";
        /// <summary>
        /// ラジオボタンOFF 画像のパス
        /// </summary>
        public const string RADIO_BUTTON_OFF = "\\Images\\RadioButton_off.ico";
        /// <summary>
        /// アソシエーションで受け入れる対象ファイルの参照ボタン画像のパス
        /// </summary>
        public const string REF_BUTTON = "\\Images\\ReferenceButton.ico";
        /// <summary>
        /// アソシエーションで受け入れる端末の削除ボタン
        /// </summary>
        public const string DEL_BUTTON = "\\Images\\DeleteButton.ico";
        /// <summary>
        /// アソシエーションで受け入れる端末を選択ボタン
        /// </summary>
        public const string TER_SELECT_BUTTON = "\\Images\\TermSelectButton.ico";
        /// <summary>
        /// アソシエーションで受け入れるグループを選択ボタン
        /// </summary>
        public const string GRP_SELECT_BUTTON = "\\Images\\GroupSelectButton.ico";

        /// <summary>
        /// ログインアイコンのパス
        /// </summary>
        public const string LOGIN_ICON = "\\Images\\User.ico";
        /// <summary>
        /// ロケーションリストアイコンのパス
        /// </summary>
        public const string LOCATION_REGIST_ICON = "\\Images\\Home Edit.ico";
        /// <summary>
        /// IPアドレス自動割当アイコンのパス
        /// </summary>
        public const string IP_AUTO_ALLOCATION_ICON = "\\Images\\NetworkRefresh.ico";
        /// <summary>
        /// 時刻設定アイコンのパス
        /// </summary>
        public const string DATETIME_SETTING_ICON = "\\Images\\Watch.ico";
        /// <summary>
        /// 多データ間自動連番アイコンのパス
        /// </summary>
        public const string MULTI_AUTO_ALLOCATION_ICON = "\\Images\\NodeRefresh.ico";
        /// <summary>
        /// 設置場所登録アイコンのパス
        /// </summary>
        public const string ADDRESS_BOOK_ICON = "\\Images\\LinedwritingPadAdd.ico";
        /// <summary>
        /// ネットワークカメラ設置場所アイコンのパス
        /// </summary>
        public const string NW_ADDRESS_BOOK_ICON = "\\Images\\PerformanceLogsAdd.ico";
        /// <summary>
        /// ネットワークカメラアイコンのパス
        /// </summary>
        public const string NW_CAMERA_ICON = "\\Images\\SurveillanceCamera.ico";
        /// <summary>
        /// ネットワークカメラ登録アイコンのパス
        /// </summary>
        public const string NW_CAMERA_REGIST_ICON = "\\Images\\SurveillanceCameraAdd.ico";
        /// <summary>
        /// グループ新規作成アイコンのパス
        /// </summary>
        public const string GROUP_CREATE_ICON = "\\Images\\SitemapAdd.ico";
        /// <summary>
        /// ロケーショングループ新規作成アイコンのパス
        /// </summary>
        public const string LOC_GROUP_CREATE_ICON = "\\Images\\Home OK.ico";
        /// <summary>
        /// 一斉呼出端末グループ新規作成アイコンのパス
        /// </summary>
        public const string CALL_GROUP_CREATE_ICON = "\\Images\\TelephoneReceiverAdd.ico";
        /// <summary>
        /// 端末選択アイコンのパス
        /// </summary>
        public const string TERM_SELECT_ICON = "\\Images\\TelephoneCheck.ico";
        /// <summary>
        /// ネットワークカメライベントアイコンのパス
        /// </summary>
        public const string NW_CAMERA_EVENT_ICON = "\\Images\\EventManagement.ico";
        /// <summary>
        /// FWバージョンアップアイコンのパス
        /// </summary>
        public const string FW_VERSION_UP_ICON = "\\Images\\Query.ico";
        /// <summary>
        /// グループ選択アイコンのパス
        /// </summary>
        public const string GROUP_SELECT_ICON = "\\Images\\SitemapCheck.ico";
        /// <summary>
        /// 新規システム作成アイコンのパス
        /// </summary>
        public const string NEW_SYSTEM_CREATE_ICON = "\\Images\\ServerAdd.ico";
        /// <summary>
        /// システム選択アイコンのパス
        /// </summary>
        public const string SYSTEM_SELECT_ICON = "\\Images\\ServerCheck.ico";
        /// <summary>
        /// アップロードアイコンのパス
        /// </summary>
        public const string UPLOAD_ICON = "\\Images\\UploadFile.ico";
        /// <summary>
        /// ダウンロードアイコンのパス
        /// </summary>
        public const string DOWNLOAD_ICON = "\\Images\\DownloadFile.ico";
        /// <summary>
        /// 転送資料読込アイコンのパス
        /// </summary>
        public const string SETTING_FILE_READ_ICON = "\\Images\\FolderNew.ico";
        /// <summary>
        /// SupportSOFT設定アイコンのパス
        /// </summary>
        public const string SUPPORT_SOFT_SETTING_ICON = "\\Images\\Settings Edit.ico";
        /// <summary>
        /// 端末検索アイコンのパス
        /// </summary>
        public const string TERM_SEARCH_ICON = "\\Images\\Search.ico";
        /// <summary>
        /// 転送資料ｱｿｼｴｰｼｮﾝアイコンのパス
        /// </summary>
        public const string SETTING_ASSOCIATION_ICON = "\\Images\\ClientToServer.ico";
        /// <summary>
        /// 機能チェックアイコンのパス
        /// </summary>
        public const string TERM_CHANGE_ICON = "\\Images\\PcDesktopError.ico";
        /// <summary>
        /// 経過表示アイコンのパス
        /// </summary>
        public const string WARNING_WATCH_ICON = "\\Images\\Exam.ico";
        /// <summary>
        /// 警告ログ表示アイコンのパス
        /// </summary>
        public const string WARNING_LOG_ICON = "\\Images\\PerformanceLogs.ico";
        /// <summary>
        /// バージョンアイコンのパス
        /// </summary>
        public const string VERSION_ICON = "\\Images\\Information.ico";
        /// <summary>
        /// 端末削除アイコンのパス
        /// </summary>
        public const string TERM_DELETE_ICON = "\\Images\\TelephoneDelete.ico";
        /// <summary>
        /// リスト設定詳細アイコンのパス
        /// </summary>
        public const string LIST_SETTING_ICON = "\\Images\\New Edit.ico";
        /// <summary>
        /// 端末設定アイコンのパス
        /// </summary>
        public const string TERMINAL_SETTING_ICON = "\\Images\\TelephoneEdit.ico";
        /// <summary>
        /// 設定情報更新アイコンのパス
        /// </summary>
        public const string SAVE_ICON = "\\Images\\Save.ico";
        /// <summary>
        /// コピーアイコンのパス
        /// </summary>
        public const string COPY_ICON = "\\Images\\Copy.ico";
        /// <summary>
        /// 貼り付けアイコンのパス
        /// </summary>
        public const string PASTE_ICON = "\\Images\\Paste.ico";
        /// <summary>
        /// システム復旧アイコンのパス
        /// </summary>
        public const string SYSTEM_RESTORE_ICON = "\\Images\\Engineering.ico";

        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(上部 左半分の画像)
        /// </summary>
        public const string TOP_L_IMAGE_JPN = "\\Images\\SupportSoftHeader_JPN.png";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(上部 左半分の画像)
        /// </summary>
        public const string TOP_L_IMAGE_ENG = "\\Images\\SupportSoftHeader_ENG.png";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(上部 左半分の画像)
        /// </summary>
        public const string TOP_L_IMAGE_FRE = "\\Images\\SupportSoftHeader_FRE.png";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(上部 左半分の画像)
        /// </summary>
        public const string TOP_L_IMAGE_SPA = "\\Images\\SupportSoftHeader_SPA.png";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(上部 左半分の画像)
        /// </summary>
        public const string TOP_L_IMAGE_DUT = "\\Images\\SupportSoftHeader_DUT.png";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(上部 左半分の画像)
        /// </summary>
        public const string TOP_L_IMAGE_ZHT = "\\Images\\SupportSoftHeader_ZHT.png";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(上部 左半分の画像)
        /// </summary>
        public const string TOP_L_IMAGE_ZHC = "\\Images\\SupportSoftHeader_ZHC.png";

        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(更新ボタンの画像)
        /// </summary>
        public const string UPADTE_BUTTON_IMAGE_JPN = "\\Images\\UpdateButton_JPN.png";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(更新ボタンの画像)
        /// </summary>
        public const string UPADTE_BUTTON_IMAGE_ENG = "\\Images\\UpdateButton_ENG.png";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(更新ボタンの画像)
        /// </summary>
        public const string UPADTE_BUTTON_IMAGE_FRE = "\\Images\\UpdateButton_FRE.png";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(更新ボタンの画像)
        /// </summary>
        public const string UPADTE_BUTTON_IMAGE_SPA = "\\Images\\UpdateButton_SPA.png";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(更新ボタンの画像)
        /// </summary>
        public const string UPADTE_BUTTON_IMAGE_DUT = "\\Images\\UpdateButton_DUT.png";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(更新ボタンの画像)
        /// </summary>
        public const string UPADTE_BUTTON_IMAGE_ZHT = "\\Images\\UpdateButton_ZHT.png";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(更新ボタンの画像)
        /// </summary>
        public const string UPADTE_BUTTON_IMAGE_ZHC = "\\Images\\UpdateButton_ZHC.png";

        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れる対象ファイルの参照ボタン画像のパス) 
        /// </summary>
        public const string REF_BUTTON_JPN = "\\Images\\ReferenceButton_JPN.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れる対象ファイルの参照ボタン画像のパス) 
        /// </summary>
        public const string REF_BUTTON_ENG = "\\Images\\ReferenceButton_ENG.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れる対象ファイルの参照ボタン画像のパス) 
        /// </summary>
        public const string REF_BUTTON_FRE = "\\Images\\ReferenceButton_FRE.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れる対象ファイルの参照ボタン画像のパス) 
        /// </summary>
        public const string REF_BUTTON_SPA = "\\Images\\ReferenceButton_SPA.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れる対象ファイルの参照ボタン画像のパス) 
        /// </summary>
        public const string REF_BUTTON_DUT = "\\Images\\ReferenceButton_DUT.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れる対象ファイルの参照ボタン画像のパス) 
        /// </summary>
        public const string REF_BUTTON_ZHT = "\\Images\\ReferenceButton_ZHT.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れる対象ファイルの参照ボタン画像のパス) 
        /// </summary>
        public const string REF_BUTTON_ZHC = "\\Images\\ReferenceButton_ZHC.ico";

        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れる端末を選択ボタン画像のパス) 
        /// </summary>
        public const string TER_SELECT_BUTTON_JPN = "\\Images\\TermSelectButton_JPN.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れる端末を選択ボタン画像のパス) 
        /// </summary>
        public const string TER_SELECT_BUTTON_ENG = "\\Images\\TermSelectButton_ENG.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れる端末を選択ボタン画像のパス) 
        /// </summary>
        public const string TER_SELECT_BUTTON_FRE = "\\Images\\TermSelectButton_FRE.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れる端末を選択ボタン画像のパス) 
        /// </summary>
        public const string TER_SELECT_BUTTON_SPA = "\\Images\\TermSelectButton_SPA.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れる端末を選択ボタン画像のパス) 
        /// </summary>
        public const string TER_SELECT_BUTTON_DUT = "\\Images\\TermSelectButton_DUT.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れる端末を選択ボタン画像のパス) 
        /// </summary>
        public const string TER_SELECT_BUTTON_ZHT = "\\Images\\TermSelectButton_ZHT.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れる端末を選択ボタン画像のパス) 
        /// </summary>
        public const string TER_SELECT_BUTTON_ZHC = "\\Images\\TermSelectButton_ZHC.ico";

        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れるグループを選択ボタン画像のパス) 
        /// </summary>
        public const string GRP_SELECT_BUTTON_JPN = "\\Images\\GroupSelectButton_JPN.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れるグループを選択ボタン画像のパス) 
        /// </summary>
        public const string GRP_SELECT_BUTTON_ENG = "\\Images\\GroupSelectButton_ENG.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れるグループを選択ボタン画像のパス) 
        /// </summary>
        public const string GRP_SELECT_BUTTON_FRE = "\\Images\\GroupSelectButton_FRE.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れるグループを選択ボタン画像のパス) 
        /// </summary>
        public const string GRP_SELECT_BUTTON_SPA = "\\Images\\GroupSelectButton_SPA.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れるグループを選択ボタン画像のパス) 
        /// </summary>
        public const string GRP_SELECT_BUTTON_DUT = "\\Images\\GroupSelectButton_DUT.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れるグループを選択ボタン画像のパス) 
        /// </summary>
        public const string GRP_SELECT_BUTTON_ZHT = "\\Images\\GroupSelectButton_ZHT.ico";
        /// <summary>
        /// 言語ごとに画像を切り替えるための文字列(アソシエーションで受け入れるグループを選択ボタン画像のパス) 
        /// </summary>
        public const string GRP_SELECT_BUTTON_ZHC = "\\Images\\GroupSelectButton_ZHC.ico";
        
        
        /// <summary>
        /// The key names below are stored or looked up as plain strings. The text in quotes, not
        /// the constant's name, is what must match whatever is already saved.
        /// </summary>
        public const string CONS_NUMBER = "CONS_NUMBER";
        /// <summary>
        /// Key string for the edited row marker; it shares its text with its own name.
        /// </summary>
        public const string EDIT_ROW = "EDIT_ROW";
        /// <summary>
        /// Key string under which a row's status is kept. The status values stored under it are
        /// ROW_STATUS_EDIT and ROW_STATUS_ADD.
        /// </summary>
        public const string ROW_STATUS = "ROW_STATUS";
        /// <summary>
        /// Key string for the node as it was before editing, kept so the prior state can be
        /// compared or restored.
        /// </summary>
        public const string BEFORE_EDIT_NODE = "BEFORE_EDIT_NODE";
        /// <summary>
        /// The stored text is "SoundDirectry", which does not match the constant name. Values
        /// already saved under that spelling are found only while the string stays exactly as
        /// written.
        /// </summary>
        public const string TERMINAL_SOUND = "SoundDirectry";
        /// <summary>
        /// The stored text is "LoadDirectry" with that spelling. Correcting it would stop earlier
        /// saved values from being read back.
        /// </summary>
        public const string LOAD_DIRECTRY = "LoadDirectry";

        //ファイル内容作成時の区切り文字
        /// <summary>
        /// ３つの＆を結合した文字列(ファイルの項目区切り用)
        /// </summary>
        public const string SEPARATOR_DATA = "&&&";
        /// <summary>
        /// IPv4アドレス区切り文字
        /// </summary>
        public const string SEPARATOR_IPV4 = ".";
        /// <summary>
        /// ファイル内容の「年/月/日」区切り「/」
        /// </summary>
        public const string SEPARATOR_DATE = "/";
        /// <summary>
        /// ファイル内容の「時:分:秒」区切り「:」
        /// </summary>
        public const string SEPARATOR_TIME = ":";
        /// <summary>
        /// Key値とValue値の区切り
        /// </summary>
        public const string SEPARATOR_KEYVALUE = "=";
        /// <summary>
        /// SystemSetting.XMLのValue用区切り;
        /// </summary>
        public const string SEPARATOR_SYS_SETTING = ";";

        //設定ファイルのKEY値
        #region 基本情報
        /// <summary>
        /// ノード番号
        /// </summary>
        public const string KEY_BI_001 = "BI_NODE_NO";
        /// <summary>
        /// 端末名称
        /// </summary>
        public const string KEY_BI_002 = "BI_DEVICE_NAME";
        /// <summary>
        /// 端末名称よみ
        /// </summary>
        public const string KEY_BI_003 = "BI_DEVICE_PRONUNCIATION_NAME";
        /// <summary>
        /// 設置場所ノード
        /// </summary>
        public const string KEY_BI_004 = "BI_LOCATION";
        /// <summary>
        /// 端末種別
        /// </summary>
        public const string KEY_BI_005 = "BI_DEVICE_TYPE";
        /// <summary>
        /// ログインID
        /// </summary>
        public const string KEY_BI_006 = "BI_ADMIN_ID";
        /// <summary>
        /// ログインパスワード
        /// </summary>
        public const string KEY_BI_007 = "BI_ADMIN_PASS";
        /// <summary>
        /// 転送資料のために作成したもの
        /// </summary>
        public const string KEY_BI_006_TEMP = "BI_COMMUNICATION_MEMO_A";
        /// <summary>
        /// Companion of KEY_BI_006_TEMP. Both are memo keys created for the transfer file, and the
        /// pair keeps the A/B suffixes in step.
        /// </summary>
        public const string KEY_BI_007_TEMP = "BI_COMMUNICATION_MEMO_B";
        /// <summary>
        /// ユーザーID
        /// </summary>
        public const string KEY_BI_008 = "BI_USER_ID";
        /// <summary>
        /// ユーザーパスワード
        /// </summary>
        public const string KEY_BI_009 = "BI_USER_PASS";
        /// <summary>
        /// 言語
        /// </summary>
        public const string KEY_BI_010 = "BI_LANGUAGE";
        /// <summary>
        /// 言語(変更後)
        /// </summary>
        public const string KEY_BI_010_VER2 = "BI_LANGUAGE_VER2";
        /// <summary>
        /// 年月日
        /// </summary>
        public const string KEY_BI_011 = "BI_DATETIME";
        /// <summary>
        /// Ver1.0使用キー 年
        /// </summary>
        public const string KEY_BI_011_1 = "BI_DATETIME_YEAR";
        /// <summary>
        /// Ver1.0使用キー 月
        /// </summary>
        public const string KEY_BI_011_2 = "BI_DATETIME_MONTH";
        /// <summary>
        /// Ver1.0使用キー 日
        /// </summary>
        public const string KEY_BI_011_3 = "BI_DATETIME_DAY";
        /// <summary>
        /// Ver1.0使用キー 時
        /// </summary>
        public const string KEY_BI_011_4 = "BI_DATETIME_HOUR";
        /// <summary>
        /// Ver1.0使用キー 分
        /// </summary>
        public const string KEY_BI_011_5 = "BI_DATETIME_MINUTE";
        /// <summary>
        /// Ver1.0使用キー 秒
        /// </summary>
        public const string KEY_BI_011_6 = "BI_DATETIME_SECOND";
        /// <summary>
        /// NTP時刻補正動作
        /// </summary>
        public const string KEY_BI_012 = "BI_NTP_USE_FLAG";
        /// <summary>
        /// タイムゾーンの値
        /// </summary>
        public const string KEY_BI_013 = "BI_TIMEZONE";
        /// <summary>
        /// タイムゾーンの値(変更後)
        /// </summary>
        public const string KEY_BI_013_VER2 = "BI_TIMEZONE_VER2";
        /// <summary>
        /// SupportSoftから設定する
        /// </summary>
        public const string KEY_BI_014 = "BI_SET_FROM_SUPPORTSOFT";
        /// <summary>
        /// アソシエーション用の「BI_ADMIN_ID」「BI_ADMIN_PASS」連結キー
        /// </summary>
        public const string KEY_BI_015 = "BI_ASSOCIATION_KEY";
        /// <summary>
        /// サマータイム設定
        /// </summary>
        public const string KEY_BI_016 = "BI_SUMMERTIME_FLAG";
        #endregion

        #region ネットワーク設定
        /// <summary>
        /// IPバージョン
        /// </summary>
        public const string KEY_NE_001 = "NE_IP_VERSION";
        /// <summary>
        /// IPアドレス設定方式(IPv4)
        /// </summary>
        public const string KEY_NE_002 = "NE_ADDRESS_SET_METHOD";
        /// <summary>
        /// IPアドレス設定方式(IPv6)
        /// </summary>
        public const string KEY_NE_002_V6 = "NE_ADDRESS_SET_METHOD_V6";
        /// <summary>
        /// IPv4アドレス
        /// </summary>
        public const string KEY_NE_003 = "NE_IPV4_SRC_ADDR";
        /// <summary>
        /// The four keys `_1` to `_4` extend the base name NE_IPV4_SRC_ADDR with a part number.
        /// They come as a set of four, matching the four dot-separated parts joined by
        /// SEPARATOR_IPV4.
        /// </summary>
        public const string KEY_NE_003_1 = "NE_IPV4_SRC_ADDR_1";
        /// <summary>
        /// Second of the four part keys for the terminal's IPv4 address.
        /// </summary>
        public const string KEY_NE_003_2 = "NE_IPV4_SRC_ADDR_2";
        /// <summary>
        /// Third of the four part keys for the terminal's IPv4 address.
        /// </summary>
        public const string KEY_NE_003_3 = "NE_IPV4_SRC_ADDR_3";
        /// <summary>
        /// Fourth and last part key. There is no fifth, since an IPv4 address has four parts.
        /// </summary>
        public const string KEY_NE_003_4 = "NE_IPV4_SRC_ADDR_4";
        /// <summary>
        /// IPｖ6アドレス
        /// </summary>
        public const string KEY_NE_004 = "NE_IPV6_SRC_ADDR";
        /// <summary>
        /// サブネットマスク
        /// </summary>
        public const string KEY_NE_005 = "NE_SUBNET_MASK";
        /// <summary>
        /// The four keys `_1` to `_4` hold the subnet mask in four parts, in the same pattern as
        /// the source address keys.
        /// </summary>
        public const string KEY_NE_005_1 = "NE_SUBNET_MASK_1";
        /// <summary>
        /// Second part key of the subnet mask.
        /// </summary>
        public const string KEY_NE_005_2 = "NE_SUBNET_MASK_2";
        /// <summary>
        /// Third part key of the subnet mask.
        /// </summary>
        public const string KEY_NE_005_3 = "NE_SUBNET_MASK_3";
        /// <summary>
        /// Fourth part key of the subnet mask.
        /// </summary>
        public const string KEY_NE_005_4 = "NE_SUBNET_MASK_4";
        /// <summary>
        /// デフォルトゲートウェイ（IPv4）
        /// </summary>
        public const string KEY_NE_006 = "NE_IPV4_DEFAULT_GATEWAY";
        /// <summary>
        /// The four keys `_1` to `_4` split the IPv4 default gateway into parts. The IPv6 gateway
        /// has only a whole-value key.
        /// </summary>
        public const string KEY_NE_006_1 = "NE_IPV4_DEFAULT_GATEWAY_1";
        /// <summary>
        /// Second part key of the IPv4 default gateway.
        /// </summary>
        public const string KEY_NE_006_2 = "NE_IPV4_DEFAULT_GATEWAY_2";
        /// <summary>
        /// Third part key of the IPv4 default gateway.
        /// </summary>
        public const string KEY_NE_006_3 = "NE_IPV4_DEFAULT_GATEWAY_3";
        /// <summary>
        /// Fourth part key of the IPv4 default gateway.
        /// </summary>
        public const string KEY_NE_006_4 = "NE_IPV4_DEFAULT_GATEWAY_4";
        /// <summary>
        /// デフォルトゲートウェイ（IPv6）
        /// </summary>
        public const string KEY_NE_007 = "NE_IPV6_DEFAULT_GATEWAY";
        /// <summary>
        /// プライマリサーバ用インターネットアドレス（IPv4）
        /// </summary>
        public const string KEY_NE_008 = "NE_IPV4_PRIMARY_DNS_ADDR";
        /// <summary>
        /// The four keys `_1` to `_4` split the primary DNS IPv4 address into parts.
        /// </summary>
        public const string KEY_NE_008_1 = "NE_IPV4_PRIMARY_DNS_ADDR_1";
        /// <summary>
        /// Second part key of the primary DNS IPv4 address.
        /// </summary>
        public const string KEY_NE_008_2 = "NE_IPV4_PRIMARY_DNS_ADDR_2";
        /// <summary>
        /// Third part key of the primary DNS IPv4 address.
        /// </summary>
        public const string KEY_NE_008_3 = "NE_IPV4_PRIMARY_DNS_ADDR_3";
        /// <summary>
        /// Fourth part key of the primary DNS IPv4 address.
        /// </summary>
        public const string KEY_NE_008_4 = "NE_IPV4_PRIMARY_DNS_ADDR_4";
        /// <summary>
        /// プライマリサーバ用インターネットアドレス（IPv6）
        /// </summary>
        public const string KEY_NE_009 = "NE_IPV6_PRIMARY_DNS_ADDR";
        /// <summary>
        /// セカンダリサーバ用インターネットアドレス（IPv4）
        /// </summary>
        public const string KEY_NE_010 = "NE_IPV4_SECONDARY_DNS_ADDR";
        /// <summary>
        /// The four keys `_1` to `_4` split the secondary DNS IPv4 address into parts.
        /// </summary>
        public const string KEY_NE_010_1 = "NE_IPV4_SECONDARY_DNS_ADDR_1";
        /// <summary>
        /// Second part key of the secondary DNS IPv4 address.
        /// </summary>
        public const string KEY_NE_010_2 = "NE_IPV4_SECONDARY_DNS_ADDR_2";
        /// <summary>
        /// Third part key of the secondary DNS IPv4 address.
        /// </summary>
        public const string KEY_NE_010_3 = "NE_IPV4_SECONDARY_DNS_ADDR_3";
        /// <summary>
        /// Fourth part key of the secondary DNS IPv4 address.
        /// </summary>
        public const string KEY_NE_010_4 = "NE_IPV4_SECONDARY_DNS_ADDR_4";
        /// <summary>
        /// セカンダリサーバ用インターネットアドレス（IPv6）
        /// </summary>
        public const string KEY_NE_011 = "NE_IPV6_SECONDARY_DNS_ADDR";

        /// <summary>
        /// Lower bound of audio RTP port range 1. It pairs with KEY_NE_016, whose comment says that
        /// "END" key holds the range's maximum rather than a port past the end.
        /// </summary>
        public const string KEY_NE_015 = "NE_AUDIO_RTP_START_PORT_1";
        /// <summary>
        /// Endと表記されているが、範囲の最大値
        /// </summary>
        public const string KEY_NE_016 = "NE_AUDIO_RTP_END_PORT_1";
        /// <summary>
        /// Lower bound of audio RTP port range 2. It pairs with KEY_NE_018.
        /// </summary>
        public const string KEY_NE_017 = "NE_AUDIO_RTP_START_PORT_2";
        /// <summary>
        /// Endと表記されているが、範囲の最大値
        /// </summary>
        public const string KEY_NE_018 = "NE_AUDIO_RTP_END_PORT_2";

        /// <summary>
        /// Lower bound of video RTP port range 1. It pairs with KEY_NE_020.
        /// </summary>
        public const string KEY_NE_019 = "NE_VIDEO_RTP_START_PORT_1";
        /// <summary>
        /// Endと表記されているが、範囲の最大値
        /// </summary>
        public const string KEY_NE_020 = "NE_VIDEO_RTP_END_PORT_1";

        /// <summary>
        /// Lower bound of video RTP port range 2. It pairs with KEY_NE_022.
        /// </summary>
        public const string KEY_NE_021 = "NE_VIDEO_RTP_START_PORT_2";
        /// <summary>
        /// Endと表記されているが、範囲の最大値
        /// </summary>
        public const string KEY_NE_022 = "NE_VIDEO_RTP_END_PORT_2";

        /// <summary>
        /// Key for the SIP signaling port.
        /// </summary>
        public const string KEY_NE_023 = "NE_SIP_SIGNALING_PORT";

        /// <summary>
        /// The stored text reads "HEALTCH". Saved files use that spelling, so the key must stay
        /// exactly as written.
        /// </summary>
        public const string KEY_NE_024 = "NE_SIP_HEALTCH_CHECK_TIMER";

        /// <summary>
        /// Companion of KEY_NE_024 with a "_TEXT" suffix, carrying the same "HEALTCH" spelling.
        /// Both keys are needed together.
        /// </summary>
        public const string KEY_NE_024_1 = "NE_SIP_HEALTCH_CHECK_TIMER_TEXT";
        /// <summary>
        /// 映像品質１のエンコード方式
        /// </summary>
        public const string KEY_NE_027 = "NE_VIDEO_1_ENCODER";
        /// <summary>
        /// 映像品質１の画面サイズ
        /// </summary>
        public const string KEY_NE_028 = "NE_VIDEO_1_RESOLUTION";
        /// <summary>
        /// 映像品質１のH264設定時の画質
        /// </summary>
        public const string KEY_NE_029 = "NE_VIDEO_1_H264_QUALTIY";
        /// <summary>
        /// 映像品質１のJPEG設定時の画質
        /// </summary>
        public const string KEY_NE_030 = "NE_VIDEO_1_JPEG_QUALTIY";
        /// <summary>
        /// 映像品質１のフレームレート
        /// </summary>
        public const string KEY_NE_031 = "NE_VIDEO_1_FRAMERATE";
        /// <summary>
        /// 映像品質１のビットレート
        /// </summary>
        public const string KEY_NE_032 = "NE_VIDEO_1_BITRATE";
        /// <summary>
        /// デュアルストリーム
        /// </summary>
        public const string KEY_NE_033 = "NE_VIDEO_DUAL_STREAM";
        /// <summary>
        /// 映像品質２のエンコード方式
        /// </summary>
        public const string KEY_NE_034 = "NE_VIDEO_2_ENCODER";
        /// <summary>
        /// 映像品質２の画面サイズ
        /// </summary>
        public const string KEY_NE_035 = "NE_VIDEO_2_RESOLUTION";
        /// <summary>
        /// 映像品質２のH264設定時の画質
        /// </summary>
        public const string KEY_NE_036 = "NE_VIDEO_2_H264_QUALTIY";
        /// <summary>
        /// 映像品質２のJPEG設定時の画質
        /// </summary>
        public const string KEY_NE_037 = "NE_VIDEO_2_JPEG_QUALTIY";
        /// <summary>
        /// 映像品質２のフレームレート
        /// </summary>
        public const string KEY_NE_038 = "NE_VIDEO_2_FRAMERATE";
        /// <summary>
        /// 映像品質２のビットレート
        /// </summary>
        public const string KEY_NE_039 = "NE_VIDEO_2_BITRATE";
        /// <summary>
        /// 音声品質（映像２）
        /// </summary>
        public const string KEY_NE_040 = "NE_AUDIO_ENCODER";

        /// <summary>
        /// Key for the RTP send interval.
        /// </summary>
        public const string KEY_NE_041 = "NE_RTP_SEND_INTERVAL";

        /// <summary>
        /// Key for the RTP idle notice timer.
        /// </summary>
        public const string KEY_NE_043 = "NE_RTP_IDLE_NOTICE_TIMER";
        /// <summary>
        /// RTPタイマ予測保証値
        /// </summary>
        public const string KEY_NE_045 = "NE_DELAY_MAX_LIMIT";
        /// <summary>
        /// RTP再生バッファ遅延
        /// </summary>
        public const string KEY_NE_046 = "NE_PLAY_START_ACCUMELATION_PKT";
        /// <summary>
        /// RTP最大蓄積数
        /// </summary>
        public const string KEY_NE_047 = "NE_MAX_ACCUMELATION_PKT";
        /// <summary>
        /// 音声品質TOS値
        /// </summary>
        public const string KEY_NE_048 = "NE_AUDIO_TOS_VALUE";
        /// <summary>
        /// 映像品質TOS値
        /// </summary>
        public const string KEY_NE_049 = "NE_VIDEO_TOS_VALUE";
        /// <summary>
        /// SIP設定TOS値
        /// </summary>
        public const string KEY_NE_050 = "NE_SIP_TOS_VALUE";
        /// <summary>
        /// VLAN設定
        /// </summary>
        public const string KEY_NE_051 = "NE_VLAN_SETTING";
        /// <summary>
        /// VLAN ID
        /// </summary>
        public const string KEY_NE_052 = "NE_VLAN_ID";
        /// <summary>
        /// VLAN優先度
        /// </summary>
        public const string KEY_NE_053 = "NE_VLAN_PRIORITY";
        /// <summary>
        /// プライマリサーバ用インターネットアドレス（IPv4）
        /// </summary>
        public const string KEY_NE_055 = "NE_NTP_PRIMARY_SERVER_IPV4_ADDR";
        /// <summary>
        /// プライマリサーバ用インターネットアドレス（IPv6）
        /// </summary>
        public const string KEY_NE_056 = "NE_NTP_PRIMARY_SERVER_IPV6_ADDR";
        /// <summary>
        /// プライマリ用ポート番号
        /// </summary>
        public const string KEY_NE_057 = "NE_NTP_PRIMARY_PORT";
        /// <summary>
        /// セカンダリサーバ用インターネットアドレス（IPv4）
        /// </summary>
        public const string KEY_NE_059 = "NE_NTP_SECONDARY_SERVER_IPV4_ADDR";
        /// <summary>
        /// セカンダリサーバ用インターネットアドレス（IPv6）
        /// </summary>
        public const string KEY_NE_060 = "NE_NTP_SECONDARY_SERVER_IPV6_ADDR";
        /// <summary>
        /// セカンダリ用ポート番号
        /// </summary>
        public const string KEY_NE_061 = "NE_NTP_SECONDARY_PORT";
        /// <summary>
        /// タイマ値（時刻同期間隔）
        /// </summary>
        public const string KEY_NE_062 = "NE_NTP_SYNC_INTERVAL";
        /// <summary>
        /// SupportSoftから設定する
        /// </summary>
        public const string KEY_NE_064 = "NE_SET_FROM_SUPPORTSOFT";
        /// <summary>
        /// マルチキャストアドレス(IPv4)
        /// </summary>
        public const string KEY_NE_065 = "NE_MCAST_IPV4_ADDR";
        public const string KEY_NE_065_1 = "NE_MCAST_IPV4_ADDR_1";
        public const string KEY_NE_065_2 = "NE_MCAST_IPV4_ADDR_2";
        public const string KEY_NE_065_3 = "NE_MCAST_IPV4_ADDR_3";
        public const string KEY_NE_065_4 = "NE_MCAST_IPV4_ADDR_4";
        /// <summary>
        /// マルチキャストアドレス(IPv6)
        /// </summary>
        public const string KEY_NE_066 = "NE_MCAST_IPV6_ADDR";
        /// <summary>
        /// 映像品質１のIピクチャ間隔
        /// </summary>
        public const string KEY_NE_069 = "NE_VIDEO_1_I_PICTURE_INTERVAL";
        /// <summary>
        /// 映像品質２のIピクチャ間隔
        /// </summary>
        public const string KEY_NE_070 = "NE_VIDEO_2_I_PICTURE_INTERVAL";
        #endregion

        #region 管理者設定
        /// <summary>
        /// ファームウェア更新
        /// </summary>
        public const string KEY_ME_001 = "ME_FIRMWARE_UPDATE";
        /// <summary>
        /// データベース消去
        /// </summary>
        public const string KEY_ME_002 = "ME_FORMAT";
        /// <summary>
        /// データベースバックアップ
        /// </summary>
        public const string KEY_ME_003 = "ME_BACKUP";
        /// <summary>
        /// システムログ取得
        /// </summary>
        public const string KEY_ME_004 = "ME_SYSLOG";
        #endregion

        #region 接点設定
        /// <summary>
        /// 接点入力１入力判定論理
        /// </summary>
        public const string KEY_CU_001 = "CU_CONTACT_INPUT_1_PORARITY";
        /// <summary>
        /// 接点入力１入力判定時間
        /// </summary>
        public const string KEY_CU_002 = "CU_CONTACT_INPUT_1_DECISION_TIME";
        /// <summary>
        /// 接点入力１使用有無 （HAS：入力トリガー欄の「設定された対応する呼出先端末」なければ切り替えボタンを押しても使われない）
        /// </summary>
        public const string KEY_CU_003 = "CU_CONTACT_INPUT_1_USAGE";

        /// <summary>
        /// Suffix "_SEL" marks the selector key for contact output 1's time. It sits beside
        /// KEY_CU_016 for the value and KEY_CU_016_1 for the combo. The selector values are
        /// VALUE_OUTPUT_TIME_ZERO, VALUE_OUTPUT_TIME_MSEC and VALUE_OUTPUT_TIME_SEC.
        /// </summary>
        public const string KEY_CU_016_0 = "CU_CONTACT_OUTPUT_1_OUTPUT_TIME_SEL";
        
        /// <summary>
        /// 接点出力１出力時間
        /// </summary>
        public const string KEY_CU_016 = "CU_CONTACT_OUTPUT_1_OUTPUT_TIME";

        /// <summary>
        /// 接点出力１出力時間
        /// </summary>
        public const string KEY_CU_016_1 = "CU_CONTACT_OUTPUT_1_OUTPUT_TIME_COMBO";
        /// <summary>
        /// 接点出力１使用有無
        /// </summary>
        public const string KEY_CU_017 = "CU_CONTACT_OUTPUT_1_USAGE";
        /// <summary>
        /// 音声出力
        /// </summary>
        public const string KEY_CU_022 = "CU_AUDIO_OUTPUT";
        /// <summary>
        /// SupportSoftから設定する
        /// </summary>
        public const string KEY_CU_024 = "CU_SET_FROM_SUPPORTSOFT";
        #endregion

        #region 転送資料設定
        /// <summary>
        /// 転送資料が反映される端末(パネル端末も含む)
        /// </summary>
        public const string KEY_SI_NODE = "SI_NODE_LOCATION";
        /// <summary>
        /// SupportSoft上で設置したか
        /// </summary>
        public const string KEY_SI_SET_FROM_SS = "SI_SET_FROM_SUPPORTSOFT";
        /// <summary>
        /// 設置場所登録の要素値
        /// </summary>
        public const string KEY_SI_ADDRESS = "SI_ADDRESS_BOOK";
        /// <summary>
        /// 設置場所登録の要素値ノード番号
        /// </summary>
        public const string KEY_SI_ADDRESS_1 = "SI_ADDRESS_BOOK_NO";
        /// <summary>
        /// 設置場所登録の要素値端末名称
        /// </summary>
        public const string KEY_SI_ADDRESS_2 = "SI_ADDRESS_BOOK_NAME";
        /// <summary>
        /// 設置場所登録の要素値端末名称よみ
        /// </summary>
        public const string KEY_SI_ADDRESS_3 = "SI_ADDRESS_BOOK_KANA";
        /// <summary>
        /// 設置場所登録の要素値設置場所
        /// </summary>
        public const string KEY_SI_ADDRESS_4 = "SI_ADDRESS_BOOK_LOC";
        /// <summary>
        /// 設置場所登録の要素値IPv4アドレス
        /// </summary>
        public const string KEY_SI_ADDRESS_5 = "SI_ADDRESS_BOOK_IPV4";
        /// <summary>
        /// 設置場所登録の要素値IPv6アドレス
        /// </summary>
        public const string KEY_SI_ADDRESS_6 = "SI_ADDRESS_BOOK_IPV6";
        /// <summary>
        /// 設置場所登録(その他)の要素値
        /// </summary>
        public const string KEY_SI_OTHER = "SI_OTHER_PRODUCT_BOOK";
        /// <summary>
        /// 設置場所登録(その他)の要素値端末名称
        /// </summary>
        public const string KEY_SI_OTHER_1 = "SI_OTHER_PRODUCT_BOOK_NAME";
        /// <summary>
        /// 設置場所登録(その他)の要素値端末名称よみ
        /// </summary>
        public const string KEY_SI_OTHER_2 = "SI_OTHER_PRODUCT_BOOK_KANA";
        /// <summary>
        /// 設置場所登録(その他)の要素値IPv4アドレス
        /// </summary>
        public const string KEY_SI_OTHER_3 = "SI_OTHER_PRODUCT_BOOK_IPV4";
        /// <summary>
        /// The four keys `_1` to `_4` split the IPv4 address of an "other product" address book
        /// entry into parts, like the terminal's own address.
        /// </summary>
        public const string KEY_SI_OTHER_3_1 = "SI_OTHER_PRODUCT_BOOK_IPV4_1";
        /// <summary>
        /// Second part key of the other-product IPv4 address.
        /// </summary>
        public const string KEY_SI_OTHER_3_2 = "SI_OTHER_PRODUCT_BOOK_IPV4_2";
        /// <summary>
        /// Third part key of the other-product IPv4 address.
        /// </summary>
        public const string KEY_SI_OTHER_3_3 = "SI_OTHER_PRODUCT_BOOK_IPV4_3";
        /// <summary>
        /// Fourth part key of the other-product IPv4 address.
        /// </summary>
        public const string KEY_SI_OTHER_3_4 = "SI_OTHER_PRODUCT_BOOK_IPV4_4";
        /// <summary>
        /// 設置場所登録(その他)の要素値IPv6アドレス
        /// </summary>
        public const string KEY_SI_OTHER_4 = "SI_OTHER_PRODUCT_BOOK_IPV6";
        /// <summary>
        /// 設置場所登録(その他)の要素値Login ID
        /// </summary>
        public const string KEY_SI_OTHER_5 = "SI_OTHER_PRODUCT_BOOK_ID";
        /// <summary>
        /// 設置場所登録(その他)の要素値Login Password
        /// </summary>
        public const string KEY_SI_OTHER_6 = "SI_OTHER_PRODUCT_BOOK_PW";
        /// <summary>
        /// 一斉呼出端末グループ情報の要素値
        /// </summary>
        public const string KEY_SI_CALL_GROUP = "SI_CALL_GROUP_INFO";
        /// <summary>
        /// 一斉呼出端末グループ情報の要素値グループ番号
        /// </summary>
        public const string KEY_SI_CALL_GROUP_1 = "SI_CALL_GROUP_INFO_NO";
        /// <summary>
        /// 一斉呼出端末グループ情報の要素値通話エリア名称
        /// </summary>
        public const string KEY_SI_CALL_GROUP_2 = "SI_CALL_GROUP_INFO_NAME";
        /// <summary>
        /// 一斉呼出端末グループ情報の要素値通話エリア名称よみ
        /// </summary>
        public const string KEY_SI_CALL_GROUP_3 = "SI_CALL_GROUP_INFO_KANA";
        /// <summary>
        /// 多データ間自動連番の設定を置いているファイル
        /// </summary>
        public const string KEY_SI_MULTI = "SI_MULTI_CALL_GROUP_ORG";
        /// <summary>
        /// IPアドレス自動割当の設定を置いているファイル
        /// </summary>
        public const string KEY_SI_UNI = "SI_UNI_SET_CALL_GROUP_ORG";
        /// <summary>
        /// ユーザサウンド設定
        /// </summary>
        public const string KEY_SI_SOUND = "SI_USR_SOUND_SET";
        /// <summary>
        /// ユーザサウンド設定の操作番号
        /// </summary>
        public const string KEY_SI_SOUND_1 = "SI_USR_SOUND_SET_NO";
        /// <summary>
        /// ユーザサウンド設定の名称
        /// </summary>
        public const string KEY_SI_SOUND_2 = "SI_USR_SOUND_SET_NAME";
        /// <summary>
        /// ユーザサウンド設定のファイル名
        /// </summary>
        public const string KEY_SI_SOUND_3 = "SI_USR_SOUND_SET_FNAME";
        /// <summary>
        /// ユーザサウンド設定の削除フラグ
        /// </summary>
        public const string KEY_SI_SOUND_4 = "SI_USR_SOUND_SET_DELFLG";
        /// <summary>
        /// ユーザサウンド登録数（登録番号 001～100、SSCommon.UserSoundCopy と同じ上限）
        /// </summary>
        public const int USER_SOUND_CNT = 100;
        #endregion

        #region 端末情報設定
        /// <summary>
        /// 端末情報設定 短縮ボタン1
        /// </summary>
        public const string KEY_DS_001 = "DS_SPEEDDIAL_BTN_1";
        /// <summary>
        /// 短縮ボタン1のモード
        /// </summary>
        public const string KEY_DS_001_1 = "DS_SPEEDDIAL_BTN_1_MODE";
        /// <summary>
        /// 短縮ボタン1の一斉呼出グループ
        /// </summary>
        public const string KEY_DS_001_2 = "DS_SPEEDDIAL_BTN_1_GNO";
        /// <summary>
        /// 短縮ボタン1の端末番号
        /// </summary>
        public const string KEY_DS_001_3 = "DS_SPEEDDIAL_BTN_1_TNO";
        /// <summary>
        /// 短縮ボタン1の優先呼出「2」
        /// </summary>
        public const string KEY_DS_001_4 = "DS_SPEEDDIAL_BTN_1_PRI";
        /// <summary>
        /// 短縮ボタン1の一斉呼出グループの参照ボタン
        /// </summary>
        public const string KEY_DS_001_5 = "DS_SPEEDDIAL_BTN_1_GNO_BTN";
        /// <summary>
        /// 短縮ボタン1の一端末番号の参照ボタン
        /// </summary>
        public const string KEY_DS_001_6 = "DS_SPEEDDIAL_BTN_1_TNO_BTN";
        /// <summary>
        /// 短縮ボタン2
        /// </summary>
        public const string KEY_DS_002 = "DS_SPEEDDIAL_BTN_2";
        /// <summary>
        /// Speed dial buttons 2 to 6 repeat button 1's six sub-keys, differing only in the button
        /// number. The suffixes keep the same meaning: _1 mode, _2 group number, _3 terminal
        /// number, _4 priority, _5 and _6 reference buttons.
        /// </summary>
        public const string KEY_DS_002_1 = "DS_SPEEDDIAL_BTN_2_MODE";
        /// <summary>
        /// Group number for button 2, used when the mode is VALUE_SPEEDDIAL_GRP_CALL.
        /// </summary>
        public const string KEY_DS_002_2 = "DS_SPEEDDIAL_BTN_2_GNO";
        /// <summary>
        /// Terminal number for button 2, used when the mode is VALUE_SPEEDDIAL_PER_CALL.
        /// </summary>
        public const string KEY_DS_002_3 = "DS_SPEEDDIAL_BTN_2_TNO";
        /// <summary>
        /// Priority for button 2. VALUE_SPEEDDIAL_PRIORITY_NUMBER ("2") is the priority value.
        /// </summary>
        public const string KEY_DS_002_4 = "DS_SPEEDDIAL_BTN_2_PRI";
        /// <summary>
        /// Reference button beside button 2's group number.
        /// </summary>
        public const string KEY_DS_002_5 = "DS_SPEEDDIAL_BTN_2_GNO_BTN";
        /// <summary>
        /// Reference button beside button 2's terminal number.
        /// </summary>
        public const string KEY_DS_002_6 = "DS_SPEEDDIAL_BTN_2_TNO_BTN";
        /// <summary>
        /// 短縮ボタン3
        /// </summary>
        public const string KEY_DS_003 = "DS_SPEEDDIAL_BTN_3";
        /// <summary>
        /// Button 3 sub-keys follow the same _1 to _6 pattern as buttons 1 and 2.
        /// </summary>
        public const string KEY_DS_003_1 = "DS_SPEEDDIAL_BTN_3_MODE";
        /// <summary>
        /// Group number for button 3.
        /// </summary>
        public const string KEY_DS_003_2 = "DS_SPEEDDIAL_BTN_3_GNO";
        /// <summary>
        /// Terminal number for button 3.
        /// </summary>
        public const string KEY_DS_003_3 = "DS_SPEEDDIAL_BTN_3_TNO";
        /// <summary>
        /// Priority for button 3.
        /// </summary>
        public const string KEY_DS_003_4 = "DS_SPEEDDIAL_BTN_3_PRI";
        /// <summary>
        /// Group reference button for button 3.
        /// </summary>
        public const string KEY_DS_003_5 = "DS_SPEEDDIAL_BTN_3_GNO_BTN";
        /// <summary>
        /// Terminal reference button for button 3.
        /// </summary>
        public const string KEY_DS_003_6 = "DS_SPEEDDIAL_BTN_3_TNO_BTN";
        /// <summary>
        /// 短縮ボタン4
        /// </summary>
        public const string KEY_DS_004 = "DS_SPEEDDIAL_BTN_4";
        /// <summary>
        /// Button 4 sub-keys follow the same _1 to _6 pattern.
        /// </summary>
        public const string KEY_DS_004_1 = "DS_SPEEDDIAL_BTN_4_MODE";
        /// <summary>
        /// Group number for button 4.
        /// </summary>
        public const string KEY_DS_004_2 = "DS_SPEEDDIAL_BTN_4_GNO";
        /// <summary>
        /// Terminal number for button 4.
        /// </summary>
        public const string KEY_DS_004_3 = "DS_SPEEDDIAL_BTN_4_TNO";
        /// <summary>
        /// Priority for button 4.
        /// </summary>
        public const string KEY_DS_004_4 = "DS_SPEEDDIAL_BTN_4_PRI";
        /// <summary>
        /// Group reference button for button 4.
        /// </summary>
        public const string KEY_DS_004_5 = "DS_SPEEDDIAL_BTN_4_GNO_BTN";
        /// <summary>
        /// Terminal reference button for button 4.
        /// </summary>
        public const string KEY_DS_004_6 = "DS_SPEEDDIAL_BTN_4_TNO_BTN";
        /// <summary>
        /// 短縮ボタン5
        /// </summary>
        public const string KEY_DS_005 = "DS_SPEEDDIAL_BTN_5";
        /// <summary>
        /// Button 5 sub-keys follow the same _1 to _6 pattern.
        /// </summary>
        public const string KEY_DS_005_1 = "DS_SPEEDDIAL_BTN_5_MODE";
        /// <summary>
        /// Group number for button 5.
        /// </summary>
        public const string KEY_DS_005_2 = "DS_SPEEDDIAL_BTN_5_GNO";
        /// <summary>
        /// Terminal number for button 5.
        /// </summary>
        public const string KEY_DS_005_3 = "DS_SPEEDDIAL_BTN_5_TNO";
        /// <summary>
        /// Priority for button 5.
        /// </summary>
        public const string KEY_DS_005_4 = "DS_SPEEDDIAL_BTN_5_PRI";
        /// <summary>
        /// Group reference button for button 5.
        /// </summary>
        public const string KEY_DS_005_5 = "DS_SPEEDDIAL_BTN_5_GNO_BTN";
        /// <summary>
        /// Terminal reference button for button 5.
        /// </summary>
        public const string KEY_DS_005_6 = "DS_SPEEDDIAL_BTN_5_TNO_BTN";
        /// <summary>
        /// 短縮ボタン6
        /// </summary>
        public const string KEY_DS_006 = "DS_SPEEDDIAL_BTN_6";
        /// <summary>
        /// Button 6 is the last speed dial button defined here, so code looping over buttons stops
        /// at 6.
        /// </summary>
        public const string KEY_DS_006_1 = "DS_SPEEDDIAL_BTN_6_MODE";
        /// <summary>
        /// Group number for button 6.
        /// </summary>
        public const string KEY_DS_006_2 = "DS_SPEEDDIAL_BTN_6_GNO";
        /// <summary>
        /// Terminal number for button 6.
        /// </summary>
        public const string KEY_DS_006_3 = "DS_SPEEDDIAL_BTN_6_TNO";
        /// <summary>
        /// Priority for button 6.
        /// </summary>
        public const string KEY_DS_006_4 = "DS_SPEEDDIAL_BTN_6_PRI";
        /// <summary>
        /// Group reference button for button 6.
        /// </summary>
        public const string KEY_DS_006_5 = "DS_SPEEDDIAL_BTN_6_GNO_BTN";
        /// <summary>
        /// Terminal reference button for button 6.
        /// </summary>
        public const string KEY_DS_006_6 = "DS_SPEEDDIAL_BTN_6_TNO_BTN";
        /// <summary>
        /// プライバシー通話
        /// </summary>
        public const string KEY_DS_007 = "DS_PRIVACY_SETTING";
        /// <summary>
        /// 送話音音量調整
        /// </summary>
        public const string KEY_DS_009 = "DS_SND_SOUND_VOLUME";
        /// <summary>
        /// 受話音音量調整
        /// </summary>
        public const string KEY_DS_010 = "DS_RCV_SOUND_VOLUME";
        /// <summary>
        /// ハンドセット送話
        /// </summary>
        public const string KEY_DS_011 = "DS_HS_SND_SOUND_VOLUME";
        /// <summary>
        /// ハンドセット受話
        /// </summary>
        public const string KEY_DS_012 = "DS_HS_RCV_SOUND_VOLUME";
        /// <summary>
        /// ハンズフリー送話
        /// </summary>
        public const string KEY_DS_013 = "DS_HF_SND_SOUND_VOLUME";
        /// <summary>
        /// ハンズフリー受話
        /// </summary>
        public const string KEY_DS_014 = "DS_HF_RCV_SOUND_VOLUME";
        /// <summary>
        /// 通話時効果音
        /// </summary>
        public const string KEY_DS_015 = "DS_CALL_SOUND_VOLUME";
        /// <summary>
        /// 動作確認音
        /// </summary>
        public const string KEY_DS_016 = "DS_OPERATION_TONE";
        /// <summary>
        /// 最大通話時間
        /// </summary>
        public const string KEY_DS_017 = "DS_MAX_CALL_TIME";

        /// <summary>
        /// "_TEXT" companion of KEY_DS_017 (maximum call time), following the same pairing as
        /// KEY_NE_024_1 and KEY_FU_077_1.
        /// </summary>
        public const string KEY_DS_017_1 = "DS_MAX_CALL_TIME_TEXT";
        /// <summary>
        /// 最大通話時間「制限なし」の保存値
        /// </summary>
        public const string STR_MAX_CALL_DISABLE = "-1";
        /// <summary>
        /// 連続プレストーク
        /// </summary>
        public const string KEY_DS_018 = "DS_CONTINUOUS_PRESSTALK";
        /// <summary>
        /// 最大モニター時間
        /// </summary>
        public const string KEY_DS_019 = "DS_MAX_MONITOR_TIME";
        /// <summary>
        /// LCD輝度
        /// </summary>
        public const string KEY_DS_021 = "DS_LCD_BRIGHTNESS";
        /// <summary>
        /// ステータスLED常時点灯時間設定
        /// </summary>
        public const string KEY_DS_022 = "DS_NORMAL_TIME_STATUS_LED";
        /// <summary>
        /// バックライト補正
        /// </summary>
        public const string KEY_DS_023 = "DS_BACKLIGHT_COMPENSATION";
        /// <summary>
        /// 暗部感度補正
        /// </summary>
        public const string KEY_DS_024 = "DS_NIGHT_SENSITIVITY_COMPENSATION";
        /// <summary>
        /// 明るさ
        /// </summary>
        public const string KEY_DS_025 = "DS_BRIHTNESS_SETTING";
        /// <summary>
        /// 色合 い設定
        /// </summary>
        public const string KEY_DS_026 = "DS_HUE_SETTING";
        /// <summary>
        /// 輪郭補正
        /// </summary>
        public const string KEY_DS_027 = "DS_SHARPNESS_SETTING";
        /// <summary>
        /// 呼出時照明点灯ｾｯﾄ
        /// </summary>
        public const string KEY_DS_028 = "DS_WLED_CTRL_CALLING";
        /// <summary>
        /// 通話時照明点灯ｾｯﾄ
        /// </summary>
        public const string KEY_DS_029 = "DS_WLED_CTRL_MONITORED";
        /// <summary>
        /// SupportSoftから設定する
        /// </summary>
        public const string KEY_DS_030 = "DS_SET_FROM_SUPPORTSOFT";
        /// <summary>
        /// 端末情報設定 時刻表示
        /// </summary>
        public const string KEY_DS_031 = "DS_TIME_DISPLAY";
        #endregion

        #region 機能設定
        /// <summary>
        /// 解錠音
        /// </summary>
        public const string KEY_FU_001 = "FU_UNLOCK_SOUND";
        /// <summary>
        /// "_VER2" key stands beside KEY_FU_001, as KEY_BI_010_VER2 does for the language. Both
        /// keys exist side by side, so files using either name can be read.
        /// </summary>
        public const string KEY_FU_001_VER2 = "FU_UNLOCK_SOUND_VER2";
        /// <summary>
        /// 解錠キー
        /// </summary>
        public const string KEY_FU_002 = "FU_UNLOCK_KEY";
        /// <summary>
        /// IP解錠手段方法
        /// </summary>
        public const string KEY_FU_003 = "FU_IP_UNLOCK_SET";
        /// <summary>
        /// Sub-keys of FU_IP_UNLOCK_SET are formed by appending _NO, _OPEN and _KEY to the base
        /// name.
        /// </summary>
        public const string KEY_FU_003_1 = "FU_IP_UNLOCK_SET_NO";
        /// <summary>
        /// "_OPEN" sub-key of the IP unlock setting.
        /// </summary>
        public const string KEY_FU_003_2 = "FU_IP_UNLOCK_SET_OPEN";
        /// <summary>
        /// "_KEY" sub-key of the IP unlock setting. The related value constant is ELECTRIC_KEY.
        /// </summary>
        public const string KEY_FU_003_3 = "FU_IP_UNLOCK_SET_KEY";
        /// <summary>
        /// 接点出力１
        /// </summary>
        public const string KEY_FU_004 = "FU_CONTACT_OUTPUT_1";
        /// <summary>
        /// 接点出力１出力時間のラジオボタン
        /// </summary>
        public const string KEY_FU_004_SEL = "FU_CONTACT_OUTPUT_1_TIME_SEL";
        /// <summary>
        /// Time value of contact output 1. The selector is KEY_FU_004_SEL and the combo is
        /// KEY_FU_004_4.
        /// </summary>
        public const string KEY_FU_004_1 = "FU_CONTACT_OUTPUT_1_TIME";
        /// <summary>
        /// Use flag of contact output 1.
        /// </summary>
        public const string KEY_FU_004_2 = "FU_CONTACT_OUTPUT_1_USE";
        /// <summary>
        /// Name of contact output 1.
        /// </summary>
        public const string KEY_FU_004_3 = "FU_CONTACT_OUTPUT_1_NAME";
        /// <summary>
        /// Combo companion of the time value, like KEY_CU_016_1 in the contact section.
        /// </summary>
        public const string KEY_FU_004_4 = "FU_CONTACT_OUTPUT_1_TIME_COMBO";
        /// <summary>
        /// 個別放送アナウンス予告音
        /// </summary>
        public const string KEY_FU_008 = "FU_PAGING_NOTICE_TONE";
        /// <summary>
        /// 個別放送音量最大
        /// </summary>
        public const string KEY_FU_009 = "FU_PAGING_MAX";
        /// <summary>
        /// DP音量
        /// </summary>
        public const string KEY_FU_010 = "FU_DP_GENERIC_AMP_PAGING";
        /// <summary>
        /// 接点呼び出し音
        /// </summary>
        public const string KEY_FU_015 = "FU_CONTACT_CALL_SOUND";
        /// <summary>
        /// Number sub-key of the contact call sound.
        /// </summary>
        public const string KEY_FU_015_1 = "FU_CONTACT_CALL_SOUND_NO";
        /// <summary>
        /// Sound sub-key of the contact call sound.
        /// </summary>
        public const string KEY_FU_015_2 = "FU_CONTACT_CALL_SOUND_SOUND";

        /// <summary>
        /// The VER2 set repeats the base key and both sub-keys with a "_VER2" suffix. All three
        /// must be kept together for files written under that naming.
        /// </summary>
        public const string KEY_FU_015_VER2 = "FU_CONTACT_CALL_SOUND_VER2";
        /// <summary>
        /// VER2 counterpart of KEY_FU_015_1.
        /// </summary>
        public const string KEY_FU_015_1_VER2 = "FU_CONTACT_CALL_SOUND_NO_VER2";
        /// <summary>
        /// VER2 counterpart of KEY_FU_015_2.
        /// </summary>
        public const string KEY_FU_015_2_VER2 = "FU_CONTACT_CALL_SOUND_SOUND_VER2";
        /// <summary>
        /// ネットワークカメラ連動
        /// </summary>
        public const string KEY_FU_022 = "FU_NW_CAMERA_INTERLOCK";
        /// <summary>
        /// Name sub-key of the network camera interlock.
        /// </summary>
        public const string KEY_FU_022_1 = "FU_NW_CAMERA_INTERLOCK_NAME";
        /// <summary>
        /// Topic sub-key of the network camera interlock.
        /// </summary>
        public const string KEY_FU_022_2 = "FU_NW_CAMERA_INTERLOCK_TOPIC";
        /// <summary>
        /// SMTPサーバ名
        /// </summary>
        public const string KEY_FU_023 = "FU_SMTP_SERVER_NAME";
        /// <summary>
        /// SMTPポート番号
        /// </summary>
        public const string KEY_FU_024 = "FU_SMTP_PORT_NO";
        /// <summary>
        /// SMTPサーバ接続時暗号化方式
        /// </summary>
        public const string KEY_FU_025 = "FU_SMTP_CRYPT_METHOD";
        /// <summary>
        /// 認証の有無 
        /// </summary>
        public const string KEY_FU_026 = "FU_SMTP_AUTHENTICATION";
        /// <summary>
        /// 認証方式の有無
        /// </summary>
        public const string KEY_FU_027 = "FU_SMTP_AUTH_MODE";
        /// <summary>
        /// ユーザ名
        /// </summary>
        public const string KEY_FU_028 = "FU_AUTH_ID";
        /// <summary>
        /// パスワード
        /// </summary>
        public const string KEY_FU_029 = "FU_AUTH_PASSWORD";
        /// <summary>
        /// E-mailアドレス
        /// </summary>
        public const string KEY_FU_030 = "FU_DST_EMAIL_ADDR_1";
        /// <summary>
        /// Second destination e-mail address. It goes with KEY_FU_030 and KEY_FU_032, which makes
        /// three addresses in all.
        /// </summary>
        public const string KEY_FU_031 = "FU_DST_EMAIL_ADDR_2";
        /// <summary>
        /// Third and last destination address. Per-address send time and interval keys (KEY_FU_044
        /// to KEY_FU_049) exist for exactly these three.
        /// </summary>
        public const string KEY_FU_032 = "FU_DST_EMAIL_ADDR_3";
        /// <summary>
        /// 通常通報発信先のE-mailアドレス
        /// </summary>
        public const string KEY_FU_033 = "FU_NORMAL_CALL";
        /// <summary>
        /// 通常通報発信先のE-mailアドレス１
        /// </summary>
        public const string KEY_FU_033_1 = "FU_NORMAL_CALL_1";
        /// <summary>
        /// 通常通報発信先のE-mailアドレス２
        /// </summary>
        public const string KEY_FU_033_2 = "FU_NORMAL_CALL_2";
        /// <summary>
        /// 通常通報発信先のE-mailアドレス３
        /// </summary>
        public const string KEY_FU_033_3 = "FU_NORMAL_CALL_3";
        /// <summary>
        /// 通常通報の件名
        /// </summary>
        public const string KEY_FU_033_4 = "FU_NORMAL_CALL_SUBJECT";
        /// <summary>
        /// 優先通報発信先のE-mailアドレス
        /// </summary>
        public const string KEY_FU_034 = "FU_PRIOR_CALL";
        /// <summary>
        /// 優先通報発信先のE-mailアドレス１
        /// </summary>
        public const string KEY_FU_034_1 = "FU_PRIOR_CALL_1";
        /// <summary>
        /// 優先通報発信先のE-mailアドレス２
        /// </summary>
        public const string KEY_FU_034_2 = "FU_PRIOR_CALL_2";
        /// <summary>
        /// 優先通報発信先のE-mailアドレス３
        /// </summary>
        public const string KEY_FU_034_3 = "FU_PRIOR_CALL_3";
        /// <summary>
        /// 優先通報の件名
        /// </summary>
        public const string KEY_FU_034_4 = "FU_PRIOR_CALL_SUBJECT";
        /// <summary>
        /// 緊急優先通報発信先のE-mailアドレス
        /// </summary>
        public const string KEY_FU_035 = "FU_URGENT_CALL";
        /// <summary>
        /// 緊急優先通報発信先のE-mailアドレス１
        /// </summary>
        public const string KEY_FU_035_1 = "FU_URGENT_CALL_1";
        /// <summary>
        /// 緊急優先通報発信先のE-mailアドレス２
        /// </summary>
        public const string KEY_FU_035_2 = "FU_URGENT_CALL_2";
        /// <summary>
        /// 緊急優先通報発信先のE-mailアドレス３
        /// </summary>
        public const string KEY_FU_035_3 = "FU_URGENT_CALL_3";
        /// <summary>
        /// 緊急優先通報の件名
        /// </summary>
        public const string KEY_FU_035_4 = "FU_URGENT_CALL_SUBJECT";
        /// <summary>
        /// 報告発信先のE-mailアドレス
        /// </summary>
        public const string KEY_FU_036 = "FU_REPORT";
        /// <summary>
        /// 解錠状態通知発信先のE-mailアドレス
        /// </summary>
        public const string KEY_FU_037 = "FU_UNLOCK_STATE_NOTIFY";
        /// <summary>
        /// 解錠状態通知発信先のE-mailアドレス１
        /// </summary>
        public const string KEY_FU_037_1 = "FU_UNLOCK_STATE_NOTIFY_1";
        /// <summary>
        /// 解錠状態通知発信先のE-mailアドレス２
        /// </summary>
        public const string KEY_FU_037_2 = "FU_UNLOCK_STATE_NOTIFY_2";
        /// <summary>
        /// 解錠状態通知発信先のE-mailアドレス３
        /// </summary>
        public const string KEY_FU_037_3 = "FU_UNLOCK_STATE_NOTIFY_3";
        /// <summary>
        /// 解錠状態通知の件名
        /// </summary>
        public const string KEY_FU_037_4 = "FU_UNLOCK_STATE_NOTIFY_SUBJECT";
        /// <summary>
        /// 呼出失敗時を通知するE-mailアドレス
        /// </summary>
        public const string KEY_FU_038 = "FU_CALL_FAIL";
        /// <summary>
        /// 呼出失敗時を通知するE-mailアドレス１
        /// </summary>
        public const string KEY_FU_038_1 = "FU_CALL_FAIL_1";
        /// <summary>
        /// 呼出失敗時を通知するE-mailアドレス２
        /// </summary>
        public const string KEY_FU_038_2 = "FU_CALL_FAIL_2";
        /// <summary>
        /// 呼出失敗時を通知するE-mailアドレス３
        /// </summary>
        public const string KEY_FU_038_3 = "FU_CALL_FAIL_3";
        /// <summary>
        /// 呼出失敗時を通知の件名
        /// </summary>
        public const string KEY_FU_038_4 = "FU_CALL_FAIL_SUBJECT";
        /// <summary>
        /// 報告発信先のE-mailアドレス
        /// </summary>
        public const string KEY_FU_039 = "FU_REPORT_FAIL";
        /// <summary>
        /// 障害発生時通知E-mailアドレス
        /// </summary>
        public const string KEY_FU_040 = "FU_DATALINK_ERROR";
        /// <summary>
        /// 障害発生時通知の発信先のE-mailアドレス１
        /// </summary>
        public const string KEY_FU_040_1 = "FU_DATALINK_ERROR_1";
        /// <summary>
        /// 障害発生時通知の発信先のE-mailアドレス２
        /// </summary>
        public const string KEY_FU_040_2 = "FU_DATALINK_ERROR_2";
        /// <summary>
        /// 障害発生時通知の発信先のE-mailアドレス３
        /// </summary>
        public const string KEY_FU_040_3 = "FU_DATALINK_ERROR_3";
        /// <summary>
        /// 障害発生時通知の件名
        /// </summary>
        public const string KEY_FU_040_4 = "FU_DATALINK_ERROR_SUBJECT";
        /// <summary>
        /// 装置再起動メール通知
        /// </summary>
        public const string KEY_FU_041 = "FU_DEVICE_RESTART";
        /// <summary>
        /// 装置再起動メール通知の発信先のE-mailアドレス１
        /// </summary>
        public const string KEY_FU_041_1 = "FU_DEVICE_RESTART_1";
        /// <summary>
        /// 装置再起動メール通知の発信先のE-mailアドレス２
        /// </summary>
        public const string KEY_FU_041_2 = "FU_DEVICE_RESTART_2";
        /// <summary>
        /// 装置再起動メール通知の発信先のE-mailアドレス３
        /// </summary>
        public const string KEY_FU_041_3 = "FU_DEVICE_RESTART_3";
        /// <summary>
        /// 装置再起動メール通知の件名
        /// </summary>
        public const string KEY_FU_041_4 = "FU_DEVICE_RESTART_SUBJECT";
        /// <summary>
        /// 定期送信ログ発信先のE-mailアドレス
        /// </summary>
        public const string KEY_FU_042 = "FU_PERIODIC_SEND_LOG";
        /// <summary>
        /// 定期送信ログ発信先の発信先のE-mailアドレス１
        /// </summary>
        public const string KEY_FU_042_1 = "FU_PERIODIC_SEND_LOG_1";
        /// <summary>
        /// 定期送信ログ発信先の発信先のE-mailアドレス２
        /// </summary>
        public const string KEY_FU_042_2 = "FU_PERIODIC_SEND_LOG_2";
        /// <summary>
        /// 定期送信ログ発信先の発信先のE-mailアドレス３
        /// </summary>
        public const string KEY_FU_042_3 = "FU_PERIODIC_SEND_LOG_3";
        /// <summary>
        /// 定期送信ログ発信先の件名
        /// </summary>
        public const string KEY_FU_042_4 = "FU_PERIODIC_SEND_LOG_SUBJECT";
        /// <summary>
        /// 送信先E-mailアドレス1送信時刻
        /// </summary>
        public const string KEY_FU_044 = "FU_DST_EMAIL_ADDR_1_SEND_TIME";
        /// <summary>
        /// Hour part of address 1's send time, beside the minute part. An hour of 8 and a minute of
        /// 30 stand for 08:30, which SEPARATOR_TIME joins with ":".
        /// </summary>
        public const string KEY_FU_044_1 = "FU_DST_EMAIL_ADDR_1_SEND_TIME_HOUR";
        /// <summary>
        /// Minute part of address 1's send time.
        /// </summary>
        public const string KEY_FU_044_2 = "FU_DST_EMAIL_ADDR_1_SEND_TIME_MINUTE";
        /// <summary>
        /// 送信先E-mailアドレス1送信間隔
        /// </summary>
        public const string KEY_FU_045 = "FU_DST_EMAIL_ADDR_1_SEND_INTERVAL";
        /// <summary>
        /// 送信先E-mailアドレス2送信時刻
        /// </summary>
        public const string KEY_FU_046 = "FU_DST_EMAIL_ADDR_2_SEND_TIME";
        /// <summary>
        /// Hour part of address 2's send time.
        /// </summary>
        public const string KEY_FU_046_1 = "FU_DST_EMAIL_ADDR_2_SEND_TIME_HOUR";
        /// <summary>
        /// Minute part of address 2's send time.
        /// </summary>
        public const string KEY_FU_046_2 = "FU_DST_EMAIL_ADDR_2_SEND_TIME_MINUTE";
        /// <summary>
        /// 送信先E-mailアドレス2送信間隔
        /// </summary>
        public const string KEY_FU_047 = "FU_DST_EMAIL_ADDR_2_SEND_INTERVAL";
        /// <summary>
        /// 送信先E-mailアドレス3送信時刻
        /// </summary>
        public const string KEY_FU_048 = "FU_DST_EMAIL_ADDR_3_SEND_TIME";
        /// <summary>
        /// Hour part of address 3's send time.
        /// </summary>
        public const string KEY_FU_048_1 = "FU_DST_EMAIL_ADDR_3_SEND_TIME_HOUR";
        /// <summary>
        /// Minute part of address 3's send time.
        /// </summary>
        public const string KEY_FU_048_2 = "FU_DST_EMAIL_ADDR_3_SEND_TIME_MINUTE";
        /// <summary>
        /// 送信先E-mailアドレス3送信間隔
        /// </summary>
        public const string KEY_FU_049 = "FU_DST_EMAIL_ADDR_3_SEND_INTERVAL";
        /// <summary>
        /// Email添付ファイル名
        /// </summary>
        public const string KEY_FU_050 = "FU_EMAIL_ATTACH_FILE_NAME";
        /// <summary>
        /// CGIメール要求情報2～6の利用
        /// </summary>
        public const string KEY_FU_051 = "FU_USE_CGI";
        /// <summary>
        /// SIFファイル送受信(E-mail送信要求)
        /// </summary>
        public const string KEY_FU_052 = "FU_USE_SIF";
        /// <summary>
        /// 管理者 E-mailアドレス
        /// </summary>
        public const string KEY_FU_063 = "FU_DST_EMAIL_ADMIN_ADDR";
        /// <summary>
        /// FU_USE_SIF=trueの場合に添付する日報ファイル
        /// </summary>
        public const string KEY_FU_064 = "FU_EMAIL_FILE_ATTACH";
        /// <summary>
        /// DP呼出先情報1の要素値
        /// </summary>
        public const string KEY_FU_066 = "FU_DP_CONTACT_GROUP01";
        /// <summary>
        /// DP contact groups 01 to 09 each have _NO, _IPV4, _IPV6 and _SEND sub-keys. Only the
        /// two-digit group number changes, and all nine base names also appear in IS_CONSISTENCY.
        /// </summary>
        public const string KEY_FU_066_1 = "FU_DP_CONTACT_GROUP01_NO";
        /// <summary>
        /// IPv4 address of DP group 01.
        /// </summary>
        public const string KEY_FU_066_2 = "FU_DP_CONTACT_GROUP01_IPV4";
        /// <summary>
        /// IPv6 address of DP group 01.
        /// </summary>
        public const string KEY_FU_066_3 = "FU_DP_CONTACT_GROUP01_IPV6";
        /// <summary>
        /// Send setting of DP group 01.
        /// </summary>
        public const string KEY_FU_066_4 = "FU_DP_CONTACT_GROUP01_SEND";
        /// <summary>
        /// DP呼出先情報2の要素値
        /// </summary>
        public const string KEY_FU_067 = "FU_DP_CONTACT_GROUP02";
        /// <summary>
        /// Number of DP group 02.
        /// </summary>
        public const string KEY_FU_067_1 = "FU_DP_CONTACT_GROUP02_NO";
        /// <summary>
        /// IPv4 address of DP group 02.
        /// </summary>
        public const string KEY_FU_067_2 = "FU_DP_CONTACT_GROUP02_IPV4";
        /// <summary>
        /// IPv6 address of DP group 02.
        /// </summary>
        public const string KEY_FU_067_3 = "FU_DP_CONTACT_GROUP02_IPV6";
        /// <summary>
        /// Send setting of DP group 02.
        /// </summary>
        public const string KEY_FU_067_4 = "FU_DP_CONTACT_GROUP02_SEND";
        /// <summary>
        /// DP呼出先情報3の要素値
        /// </summary>
        public const string KEY_FU_068 = "FU_DP_CONTACT_GROUP03";
        /// <summary>
        /// Number of DP group 03.
        /// </summary>
        public const string KEY_FU_068_1 = "FU_DP_CONTACT_GROUP03_NO";
        /// <summary>
        /// IPv4 address of DP group 03.
        /// </summary>
        public const string KEY_FU_068_2 = "FU_DP_CONTACT_GROUP03_IPV4";
        /// <summary>
        /// IPv6 address of DP group 03.
        /// </summary>
        public const string KEY_FU_068_3 = "FU_DP_CONTACT_GROUP03_IPV6";
        /// <summary>
        /// Send setting of DP group 03.
        /// </summary>
        public const string KEY_FU_068_4 = "FU_DP_CONTACT_GROUP03_SEND";
        /// <summary>
        /// DP呼出先情報4の要素値
        /// </summary>
        public const string KEY_FU_069 = "FU_DP_CONTACT_GROUP04";
        /// <summary>
        /// Number of DP group 04.
        /// </summary>
        public const string KEY_FU_069_1 = "FU_DP_CONTACT_GROUP04_NO";
        /// <summary>
        /// IPv4 address of DP group 04.
        /// </summary>
        public const string KEY_FU_069_2 = "FU_DP_CONTACT_GROUP04_IPV4";
        /// <summary>
        /// IPv6 address of DP group 04.
        /// </summary>
        public const string KEY_FU_069_3 = "FU_DP_CONTACT_GROUP04_IPV6";
        /// <summary>
        /// Send setting of DP group 04.
        /// </summary>
        public const string KEY_FU_069_4 = "FU_DP_CONTACT_GROUP04_SEND";
        /// <summary>
        /// DP呼出先情報5の要素値
        /// </summary>
        public const string KEY_FU_070 = "FU_DP_CONTACT_GROUP05";
        /// <summary>
        /// Number of DP group 05.
        /// </summary>
        public const string KEY_FU_070_1 = "FU_DP_CONTACT_GROUP05_NO";
        /// <summary>
        /// IPv4 address of DP group 05.
        /// </summary>
        public const string KEY_FU_070_2 = "FU_DP_CONTACT_GROUP05_IPV4";
        /// <summary>
        /// IPv6 address of DP group 05.
        /// </summary>
        public const string KEY_FU_070_3 = "FU_DP_CONTACT_GROUP05_IPV6";
        /// <summary>
        /// Send setting of DP group 05.
        /// </summary>
        public const string KEY_FU_070_4 = "FU_DP_CONTACT_GROUP05_SEND";
        /// <summary>
        /// DP呼出先情報6の要素値
        /// </summary>
        public const string KEY_FU_071 = "FU_DP_CONTACT_GROUP06";
        /// <summary>
        /// Number of DP group 06.
        /// </summary>
        public const string KEY_FU_071_1 = "FU_DP_CONTACT_GROUP06_NO";
        /// <summary>
        /// IPv4 address of DP group 06.
        /// </summary>
        public const string KEY_FU_071_2 = "FU_DP_CONTACT_GROUP06_IPV4";
        /// <summary>
        /// IPv6 address of DP group 06.
        /// </summary>
        public const string KEY_FU_071_3 = "FU_DP_CONTACT_GROUP06_IPV6";
        /// <summary>
        /// Send setting of DP group 06.
        /// </summary>
        public const string KEY_FU_071_4 = "FU_DP_CONTACT_GROUP06_SEND";
        /// <summary>
        /// DP呼出先情報7の要素値
        /// </summary>
        public const string KEY_FU_072 = "FU_DP_CONTACT_GROUP07";
        /// <summary>
        /// Number of DP group 07.
        /// </summary>
        public const string KEY_FU_072_1 = "FU_DP_CONTACT_GROUP07_NO";
        /// <summary>
        /// IPv4 address of DP group 07.
        /// </summary>
        public const string KEY_FU_072_2 = "FU_DP_CONTACT_GROUP07_IPV4";
        /// <summary>
        /// IPv6 address of DP group 07.
        /// </summary>
        public const string KEY_FU_072_3 = "FU_DP_CONTACT_GROUP07_IPV6";
        /// <summary>
        /// Send setting of DP group 07.
        /// </summary>
        public const string KEY_FU_072_4 = "FU_DP_CONTACT_GROUP07_SEND";
        /// <summary>
        /// DP呼出先情報8の要素値
        /// </summary>
        public const string KEY_FU_073 = "FU_DP_CONTACT_GROUP08";
        /// <summary>
        /// Number of DP group 08.
        /// </summary>
        public const string KEY_FU_073_1 = "FU_DP_CONTACT_GROUP08_NO";
        /// <summary>
        /// IPv4 address of DP group 08.
        /// </summary>
        public const string KEY_FU_073_2 = "FU_DP_CONTACT_GROUP08_IPV4";
        /// <summary>
        /// IPv6 address of DP group 08.
        /// </summary>
        public const string KEY_FU_073_3 = "FU_DP_CONTACT_GROUP08_IPV6";
        /// <summary>
        /// Send setting of DP group 08.
        /// </summary>
        public const string KEY_FU_073_4 = "FU_DP_CONTACT_GROUP08_SEND";
        /// <summary>
        /// DP呼出先情報9の要素値
        /// </summary>
        public const string KEY_FU_074 = "FU_DP_CONTACT_GROUP09";
        /// <summary>
        /// Number of DP group 09, the last group.
        /// </summary>
        public const string KEY_FU_074_1 = "FU_DP_CONTACT_GROUP09_NO";
        /// <summary>
        /// IPv4 address of DP group 09.
        /// </summary>
        public const string KEY_FU_074_2 = "FU_DP_CONTACT_GROUP09_IPV4";
        /// <summary>
        /// IPv6 address of DP group 09.
        /// </summary>
        public const string KEY_FU_074_3 = "FU_DP_CONTACT_GROUP09_IPV6";
        /// <summary>
        /// Send setting of DP group 09.
        /// </summary>
        public const string KEY_FU_074_4 = "FU_DP_CONTACT_GROUP09_SEND";
        /// <summary>
        /// 接点入力１の呼出先
        /// </summary>
        public const string KEY_FU_075 = "FU_DP_CONTACT_INPUT1_DST_GRUP";
        /// <summary>
        /// The stored text says "GRUP". Saved data uses that spelling, so it must not be changed.
        /// </summary>
        public const string KEY_FU_075_1 = "FU_DP_CONTACT_INPUT1_DST_GRUP_NO";
        /// <summary>
        /// Priority sub-key for the contact input 1 destination. It uses the same "GRUP" spelling.
        /// </summary>
        public const string KEY_FU_075_2 = "FU_DP_CONTACT_INPUT1_DST_GRUP_PRI";
        /// <summary>
        /// 呼出音設定
        /// </summary>
        public const string KEY_FU_076 = "FU_CALL_TONE_KIND";
        /// <summary>
        /// VER2 counterpart of the call tone kind key, kept beside the original.
        /// </summary>
        public const string KEY_FU_076_VER2 = "FU_CALL_TONE_KIND_VER2";
        /// <summary>
        /// 呼出音鳴動時間
        /// </summary>
        public const string KEY_FU_077 = "FU_CALL_SOUND_TIME";
        /// <summary>
        /// "_TEXT" companion of the call sound time.
        /// </summary>
        public const string KEY_FU_077_1 = "FU_CALL_SOUND_TIME_TEXT";
        /// <summary>
        /// 呼出鳴動時間
        /// </summary>
        public const string KEY_FU_078 = "FU_CALL_RING_TIME";
        /// <summary>
        /// IP接点入力の呼出先
        /// </summary>
        public const string KEY_FU_079 = "FU_IP_CONTACT_INPUT1_DST_GRUP";
        /// <summary>
        /// Number sub-key for the IP contact input destination, with the "GRUP" spelling as stored.
        /// </summary>
        public const string KEY_FU_079_1 = "FU_IP_CONTACT_INPUT1_DST_GRUP_NO";
        /// <summary>
        /// Priority sub-key for the IP contact input destination.
        /// </summary>
        public const string KEY_FU_079_2 = "FU_IP_CONTACT_INPUT1_DST_GRUP_PRI";
        /// <summary>
        /// Reference button key for the destination number, in the same "_BTN" pattern as the speed
        /// dial keys.
        /// </summary>
        public const string KEY_FU_079_3 = "FU_IP_CONTACT_INPUT1_DST_GRUP_NO_BTN";
        /// <summary>
        /// ネットワークカメラの連動させるビデオセット
        /// </summary>
        public const string KEY_FU_080 = "FU_NW_CAMERA_VIDEO_SET";
        /// <summary>
        /// Name sub-key of the camera video set.
        /// </summary>
        public const string KEY_FU_080_1 = "FU_NW_CAMERA_VIDEO_SET_NAME";
        /// <summary>
        /// Profile sub-key of the camera video set. Profile names are listed in
        /// FILE_NW_PROFILE_LIST.
        /// </summary>
        public const string KEY_FU_080_2 = "FU_NW_CAMERA_VIDEO_SET_PROFILE";
        /// <summary>
        /// ネットワークカメラ報知音
        /// </summary>
        public const string KEY_FU_081 = "FU_NW_CAMERA_REPORT_TONE";
        /// <summary>
        /// VER2 counterpart of the camera report tone.
        /// </summary>
        public const string KEY_FU_081_VER2 = "FU_NW_CAMERA_REPORT_TONE_VER2";
        /// <summary>
        /// SupportSoftから設定する
        /// </summary>
        public const string KEY_FU_082 = "FU_SET_FROM_SUPPORTSOFT";
        /// <summary>
        /// 接点出力２
        /// </summary>
        public const string KEY_FU_083 = "FU_CONTACT_OUTPUT_1_RE";
        /// <summary>
        /// Contact output 2 reuses the contact output 1 key names with a "_RE" suffix instead of a
        /// new number. Searching for "OUTPUT_2" finds none of these keys.
        /// </summary>
        public const string KEY_FU_083_SEL = "FU_CONTACT_OUTPUT_1_TIME_SEL_RE";
        /// <summary>
        /// Time value of contact output 2.
        /// </summary>
        public const string KEY_FU_083_1 = "FU_CONTACT_OUTPUT_1_TIME_RE";
        /// <summary>
        /// Use flag of contact output 2.
        /// </summary>
        public const string KEY_FU_083_2 = "FU_CONTACT_OUTPUT_1_USE_RE";
        /// <summary>
        /// Name of contact output 2.
        /// </summary>
        public const string KEY_FU_083_3 = "FU_CONTACT_OUTPUT_1_NAME_RE";
        /// <summary>
        /// Combo companion of contact output 2's time.
        /// </summary>
        public const string KEY_FU_083_4 = "FU_CONTACT_OUTPUT_1_TIME_COMBO_RE";
        /// <summary>
        /// DP音量２
        /// </summary>
        public const string KEY_FU_084 = "FU_DP_GENERIC_AMP_PAGING_RE";
        /// <summary>
        /// ネットワークカメラ報知音回数
        /// </summary>
        public const string KEY_FU_085 = "FU_NW_CAMERA_REPORT_TONE_COUNT";
        #endregion

        #region タイマ送信設定
        /// <summary>
        /// 夜間送信情報
        /// </summary>
        public const string KEY_TS_001 = "TS_ABSENCE_TRANSFER";
        /// <summary>
        /// Destination node for absence transfer. Its group counterpart is KEY_TS_017.
        /// </summary>
        public const string KEY_TS_003 = "TS_ABSENCE_TRANSFER_DST_NODE_NO";
        /// <summary>
        /// 不在送信情報
        /// </summary>
        public const string KEY_TS_004 = "TS_DELAY_TRANSFER";
        /// <summary>
        /// Delay time for delay transfer.
        /// </summary>
        public const string KEY_TS_005 = "TS_DELAY_TIME";
        /// <summary>
        /// Destination node for delay transfer. Its group counterpart is KEY_TS_018.
        /// </summary>
        public const string KEY_TS_007 = "TS_DELAY_TRANSFER_DST_NODE_NO";
        /// <summary>
        /// 応答時時刻報告
        /// </summary>
        public const string KEY_TS_008 = "TS_CALL_REPORT_TRANSFER";
        /// <summary>
        /// 週間スケジュール送信情報 日曜日
        /// </summary>
        public const string KEY_TS_009 = "TS_WEEKLY_SCHED_TRANSFER_SUN";
        /// <summary>
        /// 時
        /// </summary>
        public const string KEY_TS_009_1_H = "TS_WEEKLY_SCHED_TRANSFER_SUN_START_H";
        /// <summary>
        /// 分
        /// </summary>
        public const string KEY_TS_009_1_M = "TS_WEEKLY_SCHED_TRANSFER_SUN_START_M";
        /// <summary>
        /// 時
        /// </summary>
        public const string KEY_TS_009_2_H = "TS_WEEKLY_SCHED_TRANSFER_SUN_END_H";
        /// <summary>
        /// 分
        /// </summary>
        public const string KEY_TS_009_2_M = "TS_WEEKLY_SCHED_TRANSFER_SUN_END_M";
        /// <summary>
        /// 月曜日
        /// </summary>
        public const string KEY_TS_010 = "TS_WEEKLY_SCHED_TRANSFER_MON";
        /// <summary>
        /// 時
        /// </summary>
        public const string KEY_TS_010_1_H = "TS_WEEKLY_SCHED_TRANSFER_MON_START_H";
        /// <summary>
        /// 分
        /// </summary>
        public const string KEY_TS_010_1_M = "TS_WEEKLY_SCHED_TRANSFER_MON_START_M";
        /// <summary>
        /// 時
        /// </summary>
        public const string KEY_TS_010_2_H = "TS_WEEKLY_SCHED_TRANSFER_MON_END_H";
        /// <summary>
        /// 分
        /// </summary>
        public const string KEY_TS_010_2_M = "TS_WEEKLY_SCHED_TRANSFER_MON_END_M";
        /// <summary>
        /// 火曜日
        /// </summary>
        public const string KEY_TS_011 = "TS_WEEKLY_SCHED_TRANSFER_TUE";
        /// <summary>
        /// 時
        /// </summary>
        public const string KEY_TS_011_1_H = "TS_WEEKLY_SCHED_TRANSFER_TUE_START_H";
        /// <summary>
        /// 分
        /// </summary>
        public const string KEY_TS_011_1_M = "TS_WEEKLY_SCHED_TRANSFER_TUE_START_M";
        /// <summary>
        /// 時
        /// </summary>
        public const string KEY_TS_011_2_H = "TS_WEEKLY_SCHED_TRANSFER_TUE_END_H";
        /// <summary>
        /// 分
        /// </summary>
        public const string KEY_TS_011_2_M = "TS_WEEKLY_SCHED_TRANSFER_TUE_END_M";
        /// <summary>
        /// 水曜日
        /// </summary>
        public const string KEY_TS_012 = "TS_WEEKLY_SCHED_TRANSFER_WED";
        /// <summary>
        /// 時
        /// </summary>
        public const string KEY_TS_012_1_H = "TS_WEEKLY_SCHED_TRANSFER_WED_START_H";
        /// <summary>
        /// 分
        /// </summary>
        public const string KEY_TS_012_1_M = "TS_WEEKLY_SCHED_TRANSFER_WED_START_M";
        /// <summary>
        /// 時
        /// </summary>
        public const string KEY_TS_012_2_H = "TS_WEEKLY_SCHED_TRANSFER_WED_END_H";
        /// <summary>
        /// 分
        /// </summary>
        public const string KEY_TS_012_2_M = "TS_WEEKLY_SCHED_TRANSFER_WED_END_M";
        /// <summary>
        /// 木曜日
        /// </summary>
        public const string KEY_TS_013 = "TS_WEEKLY_SCHED_TRANSFER_THR";
        /// <summary>
        /// Thursday uses "THR", not "THU". The start/end hour and minute keys must keep that
        /// spelling.
        /// </summary>
        public const string KEY_TS_013_1_H = "TS_WEEKLY_SCHED_TRANSFER_THR_START_H";
        /// <summary>
        /// Thursday start minute.
        /// </summary>
        public const string KEY_TS_013_1_M = "TS_WEEKLY_SCHED_TRANSFER_THR_START_M";
        /// <summary>
        /// Thursday end hour.
        /// </summary>
        public const string KEY_TS_013_2_H = "TS_WEEKLY_SCHED_TRANSFER_THR_END_H";
        /// <summary>
        /// Thursday end minute.
        /// </summary>
        public const string KEY_TS_013_2_M = "TS_WEEKLY_SCHED_TRANSFER_THR_END_M";
        /// <summary>
        /// 金曜日
        /// </summary>
        public const string KEY_TS_014 = "TS_WEEKLY_SCHED_TRANSFER_FRI";
        /// <summary>
        /// Friday start hour.
        /// </summary>
        public const string KEY_TS_014_1_H = "TS_WEEKLY_SCHED_TRANSFER_FRI_START_H";
        /// <summary>
        /// Friday start minute.
        /// </summary>
        public const string KEY_TS_014_1_M = "TS_WEEKLY_SCHED_TRANSFER_FRI_START_M";
        /// <summary>
        /// Friday end hour.
        /// </summary>
        public const string KEY_TS_014_2_H = "TS_WEEKLY_SCHED_TRANSFER_FRI_END_H";
        /// <summary>
        /// Friday end minute.
        /// </summary>
        public const string KEY_TS_014_2_M = "TS_WEEKLY_SCHED_TRANSFER_FRI_END_M";
        /// <summary>
        /// 土曜日
        /// </summary>
        public const string KEY_TS_015 = "TS_WEEKLY_SCHED_TRANSFER_SAT";
        /// <summary>
        /// Saturday start hour. Saturday closes the week that begins with Sunday at KEY_TS_009.
        /// </summary>
        public const string KEY_TS_015_1_H = "TS_WEEKLY_SCHED_TRANSFER_SAT_START_H";
        /// <summary>
        /// Saturday start minute.
        /// </summary>
        public const string KEY_TS_015_1_M = "TS_WEEKLY_SCHED_TRANSFER_SAT_START_M";
        /// <summary>
        /// Saturday end hour.
        /// </summary>
        public const string KEY_TS_015_2_H = "TS_WEEKLY_SCHED_TRANSFER_SAT_END_H";
        /// <summary>
        /// Saturday end minute.
        /// </summary>
        public const string KEY_TS_015_2_M = "TS_WEEKLY_SCHED_TRANSFER_SAT_END_M";
        /// <summary>
        /// SupportSoftから設定する
        /// </summary>
        public const string KEY_TS_016 = "TS_SET_FROM_SUPPORTSOFT";


        /// <summary>
        /// Destination group for absence transfer. It is the counterpart of the node key
        /// KEY_TS_003.
        /// </summary>
        public const string KEY_TS_017 = "TS_ABSENCE_TRANSFER_DST_GROUP_NO";

        /// <summary>
        /// Destination group for delay transfer. It is the counterpart of KEY_TS_007.
        /// </summary>
        public const string KEY_TS_018 = "TS_DELAY_TRANSFER_DST_GROUP_NO";

        /// <summary>
        /// Destination node for the weekly schedule transfer.
        /// </summary>
        public const string KEY_TS_019 = "TS_SCHEDULE_TRANSFER_DST_NODE_NO";

        /// <summary>
        /// Destination group for the weekly schedule transfer.
        /// </summary>
        public const string KEY_TS_020 = "TS_SCHEDULE_TRANSFER_DST_GROUP_NO";

        /// <summary>
        /// Reference button next to the absence node field.
        /// </summary>
        public const string KEY_TS_021 = "TS_ABSENCE_TRANSFER_DST_NODE_NO_BTN";

        /// <summary>
        /// Reference button next to the absence group field.
        /// </summary>
        public const string KEY_TS_022 = "TS_ABSENCE_TRANSFER_DST_GROUP_NO_BTN";

        /// <summary>
        /// Reference button next to the delay node field.
        /// </summary>
        public const string KEY_TS_023 = "TS_DELAY_TRANSFER_DST_NODE_NO_BTN";

        /// <summary>
        /// Reference button next to the delay group field.
        /// </summary>
        public const string KEY_TS_024 = "TS_DELAY_TRANSFER_DST_GROUP_NO_BTN";

        /// <summary>
        /// Reference button next to the schedule node field.
        /// </summary>
        public const string KEY_TS_025 = "TS_SCHEDULE_TRANSFER_DST_NODE_NO_BTN";

        /// <summary>
        /// Reference button next to the schedule group field.
        /// </summary>
        public const string KEY_TS_026 = "TS_SCHEDULE_TRANSFER_DST_GROUP_NO_BTN";
        #endregion


        #region ジャンル設定A (HAS)
        /// <summary>
        /// 割込通報時の優先度
        /// </summary>
        public const string KEY_CA_001 = "CA_DP_CALL_PRIORITY";
        /// <summary>
        /// DP呼出先情報の要素値
        /// </summary>
        public const string KEY_CA_002 = "CA_DP_CALL_DST";
        /// <summary>
        /// Number sub-key of the DP call destination. It has the same four sub-keys as the
        /// FU_DP_CONTACT_GROUP entries.
        /// </summary>
        public const string KEY_CA_002_1 = "CA_DP_CALL_DST_NO";
        /// <summary>
        /// IPv4 address of the DP call destination.
        /// </summary>
        public const string KEY_CA_002_2 = "CA_DP_CALL_DST_IPV4";
        /// <summary>
        /// IPv6 address of the DP call destination.
        /// </summary>
        public const string KEY_CA_002_3 = "CA_DP_CALL_DST_IPV6";
        /// <summary>
        /// Send setting of the DP call destination.
        /// </summary>
        public const string KEY_CA_002_4 = "CA_DP_CALL_DST_SEND";
        /// <summary>
        /// 通信音設定
        /// </summary>
        public const string KEY_CA_003 = "CA_RING_CONF_TONE";
        /// <summary>
        /// VER2 counterpart of the ring confirmation tone.
        /// </summary>
        public const string KEY_CA_003_VER2 = "CA_RING_CONF_TONE_VER2";
        /// <summary>
        /// 通信設定 鳴動時間
        /// </summary>
        public const string KEY_CA_004 = "CA_RING_TIME";
        /// <summary>
        /// "_TEXT" companion of the ring time.
        /// </summary>
        public const string KEY_CA_004_1 = "CA_RING_TIME_TEXT";
        /// <summary>
        /// 通信設定 鳴動タイムアウト 呼出回数
        /// </summary>
        public const string KEY_CA_005 = "CA_RING_COUNT";
        /// <summary>
        /// 途中被呼話中の対応
        /// </summary>
        public const string KEY_CA_006 = "CA_CALL_BUSY_TONE";
        /// <summary>
        /// VER2 counterpart of the busy tone.
        /// </summary>
        public const string KEY_CA_006_VER2 = "CA_CALL_BUSY_TONE_VER2";
        /// <summary>
        /// 呼出不可時の対応
        /// </summary>
        public const string KEY_CA_007 = "CA_CALL_ERR_TONE";
        /// <summary>
        /// VER2 counterpart of the error tone.
        /// </summary>
        public const string KEY_CA_007_VER2 = "CA_CALL_ERR_TONE_VER2";
        /// <summary>
        /// 呼出保留時の通信音
        /// </summary>
        public const string KEY_CA_008 = "CA_HOLD_TONE";
        /// <summary>
        /// IPによる呼出応答設定
        /// </summary>
        public const string KEY_CA_009 = "CA_AUTO_ANSWER";
        /// <summary>
        /// IPオートアンサー時の鳴動タイムアウト回数
        /// </summary>
        public const string KEY_CA_010 = "CA_RINGING_COUNT";
        /// <summary>
        /// 着信音設定
        /// </summary>
        public const string KEY_CA_011 = "CA_CALL_TONE";
        /// <summary>
        /// Number sub-key of the call tone.
        /// </summary>
        public const string KEY_CA_011_1 = "CA_CALL_TONE_NO";
        /// <summary>
        /// Sound sub-key of the call tone. IS_CUSTOM_SOUND ("12") is the value for a custom sound.
        /// </summary>
        public const string KEY_CA_011_2 = "CA_CALL_TONE_SOUND";
        /// <summary>
        /// The VER2 set mirrors the three call tone keys with a "_VER2" suffix.
        /// </summary>
        public const string KEY_CA_011_VER2 = "CA_CALL_TONE_VER2";
        /// <summary>
        /// VER2 counterpart of the call tone number.
        /// </summary>
        public const string KEY_CA_011_1_VER2 = "CA_CALL_TONE_NO_VER2";
        /// <summary>
        /// VER2 counterpart of the call tone sound.
        /// </summary>
        public const string KEY_CA_011_2_VER2 = "CA_CALL_TONE_SOUND_VER2";
        /// <summary>
        /// SupportSoftから設定する
        /// </summary>
        public const string KEY_CA_012 = "CA_SET_FROM_SUPPORTSOFT";
        /// <summary>
        /// 全館放送呼出先設定の要素値
        /// </summary>
        public const string KEY_CA_013 = "CA_ALL_PAGING_DST";
        #endregion

        #region SupportSoft設定ファイル
        /// <summary>
        /// 管理者ID
        /// </summary>
        public const string KEY_SUPPORTSOFT_01 = "ADMIN_ID";
        /// <summary>
        /// 管理者パスワード
        /// </summary>
        public const string KEY_SUPPORTSOFT_02 = "ADMIN_PASS";
        /// <summary>
        /// 前回使用したファイルのパス
        /// </summary>
        public const string KEY_SUPPORTSOFT_03 = "LAST_SESSION_PATH";
        /// <summary>
        /// IX5000の一括設定が終了するまでの待ち時間
        /// </summary>
        public const string KEY_SUPPORTSOFT_04 = "BROADCAST_WAIT_TIME";
        /// <summary>
        /// 前回使用時のSupportSoftの画面の幅
        /// </summary>
        public const string KEY_SUPPORTSOFT_05 = "MAIN_DISPLAY_WIDTH";
        /// <summary>
        /// 前回使用時のSupportSoftの画面の高さ
        /// </summary>
        public const string KEY_SUPPORTSOFT_06 = "MAIN_DISPLAY_HEIGHT";
        /// <summary>
        /// 前回使用時のSupportSoftの画面のX座標
        /// </summary>
        public const string KEY_SUPPORTSOFT_07 = "MAIN_DISPLAY_LOCATION_X";
        /// <summary>
        /// 前回使用時のSupportSoftの画面のY座標
        /// </summary>
        public const string KEY_SUPPORTSOFT_08 = "MAIN_DISPLAY_LOCATION_Y";
        /// <summary>
        /// 前回使用時のSupportSoftの画面が全画面表示かを表します
        /// </summary>
        public const string KEY_SUPPORTSOFT_09 = "MAIN_DISPLAY_FULL";
        /// <summary>
        /// 音声ファイルを保存しているフォルダのパス
        /// </summary>
        public const string KEY_SUPPORTSOFT_10 = "SOUND_DIRECTORY";
        /// <summary>
        /// 転送資料のフォルダのパス
        /// </summary>
        public const string KEY_SUPPORTSOFT_11 = "SIFFILE_DIRECTORY";
        /// <summary>
        /// 転送資料を出力するフォルダのパス
        /// </summary>
        public const string KEY_SUPPORTSOFT_12 = "SETTING_FILE_DIRECTORY";
        /// <summary>
        /// ファームウェアを保存しているフォルダのパス
        /// </summary>
        public const string KEY_SUPPORTSOFT_13 = "FIRM_WARE_DIRECTORY";
        /// <summary>
        /// IX5000との通信ポート番号(UDP)
        /// </summary>
        public const string KEY_SUPPORTSOFT_14 = "UDP_PORT_NUMBER";
        /// <summary>
        /// IX5000との通信ポート番号(TCP)
        /// </summary>
        public const string KEY_SUPPORTSOFT_15 = "TCP_PORT_NUMBER";
        /// <summary>
        /// IPv6のマルチキャストアドレス
        /// </summary>
        public const string KEY_SUPPORTSOFT_16 = "IPV6_MULTICAST_ADDRESS";
        /// <summary>
        /// ログファイルを出力するかを表す
        /// </summary>
        public const string KEY_SUPPORTSOFT_17 = "WRITE_LOG";
        /// <summary>
        /// 設定変更に失敗した端末に設定を行うまでの時間
        /// </summary>
        public const string KEY_SUPPORTSOFT_18 = "FAILUER_TERMINAL_CHANGE_WAIT_TIME";
        /// <summary>
        /// 設定変更に失敗した端末に設定を行う間隔
        /// </summary>
        public const string KEY_SUPPORTSOFT_19 = "FAILUER_TERMINAL_RESEND_TIME";
        /// <summary>
        /// DHCPのIPアドレスによる接続を試みるまでの時間
        /// </summary>
        public const string KEY_SUPPORTSOFT_20 = "GET_DHCP_IP_WAIT_TIME";
        /// <summary>
        /// DHCPのIPアドレスによる接続を試みる間隔
        /// </summary>
        public const string KEY_SUPPORTSOFT_21 = "GET_DHCP_IP_RESEND_TIME";
        /// <summary>
        /// リブートコマンド実行後に他の端末の処理を開始するまでの待ち時間
        /// </summary>
        public const string KEY_SUPPORTSOFT_22 = "WAIT_REBOOT_TIME";
        /// <summary>
        /// リブートコマンド実行後にリブート待ち画面に遷移する待ち時間
        /// </summary>
        public const string KEY_SUPPORTSOFT_23 = "WAIT_INITIALIZATION_TIME";
        /// <summary>
        /// IX5000へ一括設定を行うときの待ち時間
        /// </summary>
        public const string KEY_SUPPORTSOFT_24 = "WAIT_TCP_TRANSMISSION_TIME";
        /// <summary>
        /// アソシエーションを実行してから終了するまでの待ち時間
        /// </summary>
        public const string KEY_SUPPORTSOFT_25 = "WAIT_SETTINGASSOCIATIONEXEC_TIME";
        /// <summary>
        /// 言語
        /// </summary>
        public const string KEY_SUPPORTSOFT_26 = "LANGUAGE";
        #endregion

        #region 各言語のあらかじめ決められたコード
        /// <summary>
        /// Localeで判別するためのコード 日本語
        /// </summary>
        public const string LOCALE_ID_JPN = "ja";
        /// <summary>
        /// Localeで判別するためのコード 英語のうち en-gb を除いたもの
        /// </summary>
        public const string LOCALE_ID_ENG = "en";
        /// <summary>
        /// Localeで判別するためのコード スペイン語
        /// </summary>
        public const string LOCALE_ID_SPA = "es";
        /// <summary>
        /// Localeで判別するためのコード オランダ語
        /// </summary>
        public const string LOCALE_ID_DUT = "nl";
        /// <summary>
        /// Localeで判別するためのコード フランス語
        /// </summary>
        public const string LOCALE_ID_FRE = "fr";
        /// <summary>
        /// Localeで判別するためのコード 中国語(繁体字)
        /// </summary>
        public static readonly System.Collections.ObjectModel.ReadOnlyCollection<string> LOCALE_ID_ZHT 
            = System.Array.AsReadOnly(new string[]{"zh-hk","zh-tw","zh-mo","zh-hant","zh-cht"});
        /// <summary>
        /// Localeで判別するためのコード 中国語(簡体字)
        /// </summary>
        public static readonly System.Collections.ObjectModel.ReadOnlyCollection<string> LOCALE_ID_ZHC 
            = System.Array.AsReadOnly(new string[]{ "zh", "zh-cn", "zh-sg", "zh-hans", "zh-chs" });

        /// <summary>
        /// 事前にチェックをするプロパティ
        /// </summary>
        public static readonly string[] IS_CONSISTENCY = new string[]{"BI_NODE_NO",
            "BI_DEVICE_NAME","BI_DEVICE_PRONUNCIATION_NAME","BI_LOCATION","BI_DEVICE_TYPE",
            "NE_IPV4_SRC_ADDR","NE_IPV6_SRC_ADDR",
            "SI_NODE_LOCATION","SI_ADDRESS_BOOK","SI_OTHER_PRODUCT_BOOK","SI_CALL_GROUP_INFO",
            "SI_MULTI_CALL_GROUP_ORG","SI_UNI_SET_CALL_GROUP_ORG","SI_USR_SOUND_SET",
            "FU_IP_UNLOCK_SET","FU_DP_CONTACT_GROUP01","FU_DP_CONTACT_GROUP02","FU_DP_CONTACT_GROUP03",
            "FU_DP_CONTACT_GROUP04","FU_DP_CONTACT_GROUP05","FU_DP_CONTACT_GROUP06","FU_DP_CONTACT_GROUP07",
            "FU_DP_CONTACT_GROUP08","FU_DP_CONTACT_GROUP09","FU_NW_CAMERA_VIDEO_SET","CA_DP_CALL_DST" };

        /// <summary>
        /// 言語の設定値 日本語
        /// </summary>
        public const string LANGUEAGE_JPN = "1";
        /// <summary>
        /// 言語の設定値 英語
        /// </summary>
        public const string LANGUEAGE_ENG = "2";
        /// <summary>
        /// 言語の設定値 フランス語
        /// </summary>
        public const string LANGUEAGE_FRE = "3";
        /// <summary>
        /// 言語の設定値 スペイン語
        /// </summary>
        public const string LANGUEAGE_SPA = "4";
        /// <summary>
        /// 言語の設定値 オランダ語
        /// </summary>
        public const string LANGUEAGE_DUT = "5";
        /// <summary>
        /// 言語の設定値 中国語(繁体字)
        /// </summary>
        public const string LANGUEAGE_ZHT = "6";
        /// <summary>
        /// 言語の設定値 中国語(簡体字)
        /// </summary>
        public const string LANGUEAGE_ZHC = "7";
        /// <summary>
        /// 日本のタイムゾーン名
        /// </summary>
        public const string TIMEZONE_NAME_JPN = "UTC+09:00";
        /// <summary>
        /// 日本のタイムゾーンのインデックス
        /// </summary>
        public const string TIMEZONE_INDEX_JP = "78";
        /// <summary>
        /// 日本語の言語名
        /// </summary>
        public const string LANGUAGE_NAME_JPN = "日本語";
        /// <summary>
        /// カスタムサウンドを表す値
        /// </summary>
        public const string IS_CUSTOM_SOUND = "12";
        /// <summary>
        /// 時刻表示の既定値
        /// </summary>
        public const string DS_TIME_DISPLAY_DEF_VALUE = "6";
        #endregion

        #region システム設定ファイル
        /// <summary>
        /// 保存フォルダ
        /// </summary>
        public const string KEY_SYS_01 = "SAVE_FOLDER";
        /// <summary>
        /// システム名
        /// </summary>
        public const string KEY_SYS_02 = "SYSTEM_NAME";
        /// <summary>
        /// 転送方法
        /// </summary>
        public const string KEY_SYS_03 = "TRANS_METHOD";
        /// <summary>
        /// 施工会社
        /// </summary>
        public const string KEY_SYS_04 = "CONSTRUCTION_COMPANY";
        /// <summary>
        /// 設定データ作成会社
        /// </summary>
        public const string KEY_SYS_05 = "SETTING_DATA_CREATE_COMPANY";
        /// <summary>
        /// 連絡先会社
        /// </summary>
        public const string KEY_SYS_06 = "CONTACT_COMPANY";
        #endregion


        #region 多データ間自動連番用以下のXMLを参照する
        /// <summary>
        /// IPアドレス自動割当ファイル格納用
        /// </summary>
        public const string FILE_UNI_SET = "\\UnicastAddress";
        /// <summary>
        /// 多データ間自動連番ファイル格納用
        /// </summary>
        public const string FILE_MULTI_AUTO = "\\MultiAdressAssignment";

        /// <summary>
        /// 多データ間自動連番のキー
        /// </summary>
        public const string MULTI_PAGING_KEY_ORG = "MULTI_CALL_GROUP_ORG";
        /// <summary>
        /// 多データ間自動連番 変更後のキー
        /// </summary>
        public const string MULTI_PAGING_KEY_DST = "MULTI_CALL_GROUP_DST";
        /// <summary>
        /// 多データ間自動連番 多データ間自動連番の連番の値
        /// </summary>
        public const string MULTI_PAGING_KEY_INTERVAL = "INTERVAL";

        /// <summary>
        /// キー IPアドレス自動割当の変更前の値
        /// </summary>
        public const string UNI_CAST_KEY_ORG = "UNI_SET_CALL_GROUP_ORG";
        /// <summary>
        /// キー IPアドレス自動割当の変更後の値
        /// </summary>
        public const string UNI_CAST_KEY_DST = "UNI_SET_CALL_GROUP_DST";
        /// <summary>
        /// キー IPアドレス自動割当の初期値
        /// </summary>
        public const string UNI_CAST_KEY_START = "START_VAlUE";
        /// <summary>
        /// IPアドレス自動割当の書き込みの開始位置
        /// </summary>
        public const string UNI_CAST_KEY_FIRST_NO = "FIRST_NO";
        /// <summary>
        /// キー IPアドレス自動割当の一対一 ラジオボタンで設定する固定のIPアドレスのキー
        /// </summary>
        public const string UNI_CAST_KEY_FIXED_IP = "FIXED_ADDRESS";
        #endregion

        #region ファイル内容用の定数
        /// <summary>
        /// Literal text of the IP version value.
        /// </summary>
        public const string VALUE_IPV4 = "IPv4";
        /// <summary>
        /// Literal text of the IPv6 value. Comparisons against these are exact string matches, so
        /// the case is significant.
        /// </summary>
        public const string VALUE_IPV6 = "IPv6";
        /// <summary>
        /// File dialog filter pattern, limited to .txt.
        /// </summary>
        public const string FILE_FORMAT_EXTENTION = "*.txt";
        /// <summary>
        /// Line-comment marker used in the text files.
        /// </summary>
        public const string COMMENT = "#";
        /// <summary>
        /// Double quote used to enclose a value.
        /// </summary>
        public const string VALUE_SURROUND = "\"";
        /// <summary>
        /// Unicast flag letter.
        /// </summary>
        public const string VALUE_UNICAST = "U";
        /// <summary>
        /// Multicast flag letter. VALUE_MULTICAST_UNICAST combines both as "M/U".
        /// </summary>
        public const string VALUE_MULTICAST = "M";
        /// <summary>
        /// 全館放送設定で一対多 Uの設定後に入る値
        /// </summary>
        public const string VALUE_MULTICAST_UNICAST = "M/U";
        /// <summary>
        /// Placeholder written when there is no data.
        /// </summary>
        public const string VALUE_NODATA = "-";
        /// <summary>
        /// 転送資料の登録区分 親機
        /// </summary>
        public const string VALUE_DEVICE_TYPE_BASE = "1";
        /// <summary>
        /// 転送資料の登録区分 子機
        /// </summary>
        public const string VALUE_DEVICE_TYPE_CORDLESS = "0";
        /// <summary>
        /// Registration flag. It shares "0" with VALUE_DEVICE_TYPE_CORDLESS and
        /// FROM_SUPPORTSOFT_NOT_SET, so the key decides the meaning, not the value.
        /// </summary>
        public const string VALUE_REGIST = "0";
        /// <summary>
        /// Deletion flag. "1" here also equals several ON values, such as RADIO_BUTTON_VALUE_ON.
        /// </summary>
        public const string VALUE_DELETE = "1";
        /// <summary>
        /// A radio button that is on is stored as "1".
        /// </summary>
        public const string RADIO_BUTTON_VALUE_ON = "1";
        /// <summary>
        /// A radio button that is off is stored as "2", not "0". A missing or "0" value is neither
        /// state.
        /// </summary>
        public const string RADIO_BUTTON_VALUE_OFF = "2";
        /// <summary>
        /// IPアドレス設定方式(IPv4) 固定
        /// </summary>
        public const string RADIO_IPADDRESS_SETTING_IPV4 = "1";
        /// <summary>
        /// IPアドレス設定方式(IPv6) 自動
        /// </summary>
        public const string RADIO_IPADDRESS_SETTING_IPV6 = "2";
        /// <summary>
        /// トンネル方式 直接
        /// </summary>
        public const string RADIO_SIP_CALL_ROUTE_DIRECT = "1";
        /// <summary>
        /// トンネル方式 サーバ中継
        /// </summary>
        public const string RADIO_SIP_CALL_ROUTE_SERVER = "2";
        /// <summary>
        /// 音声品質 11U
        /// </summary>
        public const string RADIO_AUDIO_ENCOADER_11U = "1";
        /// <summary>
        /// 音声品質 11A
        /// </summary>
        public const string RADIO_AUDIO_ENCOADER_11A = "2";
        /// <summary>
        /// VLAN設定ON
        /// </summary>
        public const string RADIO_VLAN_SETTING_ON = "1";
        /// <summary>
        /// VLAN設定OFF
        /// </summary>
        public const string RADIO_VLAN_SETTING_OFF = "2";
        /// <summary>
        /// 音声出力 スピーカ
        /// </summary>
        public const string RADIO_AUDIO_OUTPUT_SPEAKER = "1";
        /// <summary>
        /// 音声出力 AMP/PAGING
        /// </summary>
        public const string RADIO_AUDIO_OUTPUT_ANP = "2";
        /// <summary>
        /// 音声出力 SPK/AMP/PAGING
        /// </summary>
        public const string RADIO_AUDIO_OUTPUT_SPEAKER_ANP = "3";
        /// <summary>
        /// 割込通報時の優先度 使用しない（デフォルト）
        /// </summary>
        public const string CA_DP_PRIORITY_DEF = "1";
        /// <summary>
        /// 割込通報時の優先度 緊急
        /// </summary>
        public const string CA_DP_PRIORITY_PR = "2";
        /// <summary>
        /// 割込通報時の優先度 緊急優先
        /// </summary>
        public const string CA_DP_PRIORITY_EM = "3";
        /// <summary>
        /// SMTPサーバ接続時暗号化方式 なし
        /// </summary>
        public const string RADIO_SMTP_CRYPT_NOT = "1";
        /// <summary>
        /// SMTPサーバ接続時暗号化方式 TLS
        /// </summary>
        public const string RADIO_SMTP_CRYPT_TLS = "2";
        /// <summary>
        /// SMTPサーバ接続時暗号化方式 STARTTLS
        /// </summary>
        public const string RADIO_SMTP_CRYPT_STARTTLS = "3";
        /// <summary>
        /// Value for the electric key choice.
        /// </summary>
        public const string ELECTRIC_KEY = "1";
        /// <summary>
        /// Value for choosing the terminal itself.
        /// </summary>
        public const string OWN_TERMINAL = "1";
        /// <summary>
        /// Value for choosing another terminal.
        /// </summary>
        public const string OTHER_TERMINAL = "2";
        /// <summary>
        /// A checked checkbox is stored as "1".
        /// </summary>
        public const string CHECKBOX_ON = "1";
        /// <summary>
        /// An unchecked checkbox is stored as "2", the same scheme as the radio buttons, not "0".
        /// </summary>
        public const string CHECKBOX_OFF = "2";
        /// <summary>
        /// ラジオボタンONのTag
        /// </summary>
        public const string RADIO_TAG_ON = "ON";
        /// <summary>
        /// ラジオボタンOFFのTag
        /// </summary>
        public const string RADIO_TAG_OFF = "OFF";
        /// <summary>
        /// 送信応答の再送設定 応答があるまで
        /// </summary>
        public const string SELECT_RE_UNTIL_RESPONSE = "-1";
        /// <summary>
        /// 制限なし
        /// </summary>
        public const string SELECT_NOT_LIMIT = "-1";
        /// <summary>
        /// 再INVITE送信時にSIPを提示 しない
        /// </summary>
        public const string SIP_NOT_RE_INVITE = "-1";
        /// <summary>
        /// ファイル作成時の日付フォーマット "yyyyMMddHHmmss"
        /// </summary>
        public const string FILE_DATE_FORMAT = "yyyyMMddHHmmss";
        /// <summary>
        /// SupportSoftから設定することを表す
        /// </summary>
        public const string FROM_SUPPORTSOFT_CONF = "1";
        /// <summary>
        /// SupportSoftで設置していないにすることを表す
        /// </summary>
        public const string FROM_SUPPORTSOFT_NOT_SET = "0";
        /// <summary>
        /// 1対1
        /// </summary>
        public const string UNICAST_VALUE = "1";
        /// <summary>
        /// 一対多
        /// </summary>
        public const string MULTICAST_VALUE = "2";
        /// <summary>
        /// 行の状態 編集
        /// </summary>
        public const string ROW_STATUS_EDIT = "Edit";
        /// <summary>
        /// 行の状態 追加
        /// </summary>
        public const string ROW_STATUS_ADD = "Add";
        /// <summary>
        /// 接点出力時間のコンボボタン ０秒 
        /// </summary>
        public const string VALUE_OUTPUT_TIME_ZERO = "0";
        /// <summary>
        /// 接点出力時間のコンボボタン 0.1秒～1秒
        /// </summary>
        public const string VALUE_OUTPUT_TIME_MSEC = "1";
        /// <summary>
        /// 接点出力時間のコンボボタン コンボボタン
        /// </summary>
        public const string VALUE_OUTPUT_TIME_SEC = "2";
        /// <summary>
        /// 短縮ボタンのモードが一斉呼出の場合
        /// </summary>
        public const string VALUE_SPEEDDIAL_GRP_CALL = "1";
        /// <summary>
        /// モードが通常端末の場合
        /// </summary>
        public const string VALUE_SPEEDDIAL_PER_CALL = "2";
        /// <summary>
        /// モードが一斉全館放送呼出の場合
        /// </summary>
        public const string VALUE_SPEEDDIAL_GRP_PAGE = "3";
        /// <summary>
        /// モードが全館放送呼出の場合
        /// </summary>
        public const string VALUE_SPEEDDIAL_ALL_PAGE = "4";
        /// <summary>
        /// 設定のPRI
        /// </summary>
        public const string VALUE_SPEEDDIAL_PRIORITY = "優先";
        /// <summary>
        /// 設定のPRI
        /// </summary>
        public const string VALUE_SPEEDDIAL_PRIORITY_NUMBER = "2";
        /// <summary>
        /// 端末と疎通ができた時の値
        /// </summary>
        public const string ASSO_STATUS_SUCCESS = "1";
        /// <summary>
        /// 端末と疎通ができなかった時の値
        /// </summary>
        public const string ASSO_STATUS_FAILURE = "0";
        /// <summary>
        /// SIF読込での機種 IX-MV
        /// </summary>
        public const string VALUE_MACHINE_TYPE_MV = "IX-MV";
        /// <summary>
        /// SIF読込での機種 IX-DA
        /// </summary>
        public const string VALUE_MACHINE_TYPE_DA = "IX-DA";
        /// <summary>
        /// SIF読込での機種 IX-BA
        /// </summary>
        public const string VALUE_MACHINE_TYPE_BA = "IX-BA";
        #endregion

        #region セッションファイル用値
        /// <summary>
        /// 開くファイルなど読み込む時に使用するディレクトリ
        /// </summary>
        public const string FTP_DIRECTORY = "/home/root/valbeto/tmp/supportsoft/";
        /// <summary>
        /// 端末に戻す際に使用するFTP書込みに使用するディレクトリ
        /// </summary>
        public const string FTP_DIRECTORY_UP = "/home/root/valbeto/tmp/supportsoft/";
        /// <summary>
        /// ユーザサウンドファイル転送のパス
        /// </summary>
        public const string FTP_DIRECTORY_SOUND = "/usr/apl/sound/user/";
        /// <summary>
        /// ブロードキャストのIPv4アドレス
        /// </summary>
        public const string BROADCAST_ADDRESS_IPV4 = "255.255.255.255";

        /// <summary>
        /// 多データ間自動連番での機能チェック用の関数名
        /// </summary>
        public const string FUNCTION_NAME_IPADDAUTO = "IPAddressAutoAllocation";
        /// <summary>
        /// 一対多ＰＡＧＩＮＧアドレス自動割当での機能チェック用の関数名
        /// </summary>
        public const string FUNCTION_NAME_MULTICASTAUTOADD = "MulticastAddressAutoAllocation";
        /// <summary>
        /// IPアドレス設定方式 DHCP
        /// </summary>
        public const string VALUE_ADDRESS_SET_METHOD_DHCP = "1";
        /// <summary>
        /// IPアドレス設定方式 ステートレス
        /// </summary>
        public const string VALUE_ADDRESS_SET_METHOD_STATELESS = "3";
        /// <summary>
        /// TOSの最低値
        /// </summary>
        public const string VALUE_MIN_TOS = "0x00";

        #region IPアドレス設定方式"..."用の格納先フォルダ内の区分XMLに記載されている定数
        /// <summary>
        /// 固定アドレスのIPv4
        /// </summary>
        public const string VALUE_FIX_ADDRESS_IPV4 = "00";
        /// <summary>
        /// 固定アドレスのIPv6
        /// </summary>
        public const string VALUE_FIX_ADDRESS_IPV6 = "01";
        /// <summary>
        /// DHCPアドレスのIPv4
        /// </summary>
        public const string VALUE_DHCP_ADDRESS_IPV4 = "02";
        /// <summary>
        /// DHCPアドレスのIPv6
        /// </summary>
        public const string VALUE_DHCP_ADDRESS_IPV6 = "03";
        /// <summary>
        /// ステートレスアドレスのIPv6
        /// </summary>
        public const string VALUE_STATELESS_ADDRESS_IPV6 = "04";
        #endregion

        /// <summary>
        /// アドレス帳の区分 親機
        /// </summary>
        public const string VALUE_BASE_ADDRESS_BOOK = "2";
        /// <summary>
        /// アドレス帳の区分 子機
        /// </summary>
        public const string VALUE_CODERESS_ADDRESS_BOOK = "1";

        #endregion
        
        #region SupportSoftで使用する共通定数
        /// <summary>
        /// 基本登録設定・転送スケジュール送信設定
        /// </summary>
        public const string NODE_01 = "BI";
        /// <summary>
        /// ネットワーク設定
        /// </summary>
        public const string NODE_02 = "NE";
        /// <summary>
        /// 設置場所登録
        /// </summary>
        public const string NODE_03 = "SI";
        /// <summary>
        /// 接点設定
        /// </summary>
        public const string NODE_04 = "CU";
        /// <summary>
        /// ジャンル設定A
        /// </summary>
        public const string NODE_05 = "CA";
        /// <summary>
        /// 機能設定
        /// </summary>
        public const string NODE_06 = "FU";
        /// <summary>
        /// タイマーセットノード
        /// </summary>
        public const string NODE_07 = "TS";
        /// <summary>
        /// 端末情報設定
        /// </summary>
        public const string NODE_08 = "DS";
        /// <summary>
        /// 管理者設定(ＰＳ変更除く)ノード
        /// </summary>
        public const string NODE_09 = "ME";
        #endregion



        /// <summary>
        /// Selects which panel the main screen shows. Members carry no explicit values, so Base is
        /// 0 and NotList is 18. Inserting a member shifts the numbers of all later ones, and None
        /// and NotList are last so that new panels can be added in front of them only with that
        /// shift in mind.
        /// </summary>
        public enum MainPanel
        {
            /// <summary>
            /// 登録編集ボタン・複数登録ボタン押下可能な画面
            /// </summary>
            Base,
            /// <summary>
            /// 日付設定(即時送信タブ)
            /// </summary>
            DateSetting,
            /// <summary>
            /// ネットワーク設定
            /// </summary>
            IP,
            /// <summary>
            /// 多データ間自動連番
            /// </summary>
            Multi,
            /// <summary>
            /// ネットワークカメラ設置場所（アドレス帳）
            /// </summary>
            Camera,
            /// <summary>
            /// ネットワークカメラ発進先登録
            /// </summary>
            RegistCamera,
            /// <summary>
            /// グループ新規作成
            /// </summary>
            CallGroup,
            /// <summary>
            /// パネル アンプ放送先
            /// </summary>
            Paging,
            /// <summary>
            /// パネル ドアホン呼出先
            /// </summary>
            CallDoorPhone,
            /// <summary>
            /// パネル 接点
            /// </summary>
            Electric,
            /// <summary>
            /// パネル 呼出音設定
            /// </summary>
            Ringtone,
            /// <summary>
            /// アンプ放送先タブ親パネル
            /// </summary>
            ElectricPanel,
            /// <summary>
            /// ドアホン呼出先タブ親パネル
            /// </summary>
            RingtonePanel,
            /// <summary>
            /// ユーザサウンド設定
            /// </summary>
            UserSound,
            /// <summary>
            /// 接続・端末設定更新ボタン押下可能な画面
            /// </summary>
            Connect,
            /// <summary>
            /// ネットワークカメラ
            /// </summary>
            NetworkCamera,
            /// <summary>
            /// ドアホン
            /// </summary>
            DoorPhone,
            /// <summary>
            /// 選択パネル非表示
            /// </summary>
            None,
            /// <summary>
            /// 選択表示リスト以外のリストの時（後始末でつかいます。）
            /// </summary>
            NotList,
        }
        /// <summary>
        /// Members carry no explicit values, so Add is 0, Edit is 1 and Delete is 2. The names
        /// "Add" and "Edit" are spelled the same as ROW_STATUS_ADD and ROW_STATUS_EDIT. Renaming a
        /// member breaks any match between `ToString()` of this enum and those string constants.
        /// </summary>
        public enum RowStatus
        {
            /// <summary>
            /// 追加
            /// </summary>
            Add,
            /// <summary>
            /// 編集
            /// </summary>
            Edit,
            /// <summary>
            /// 削除
            /// </summary>
            Delete,
        }
        /// <summary>
        /// Records what started an update: reading a transfer file, reading straight from a
        /// terminal, a system restore, or a write-only update. Members carry no explicit values, so
        /// FileLoad is 0 and OnlyUpdate is 3. Adding a member in the middle shifts every later
        /// number for any code that stores or compares the integer.
        /// </summary>
        public enum UpdateInvoke
        {
            /// <summary>
            /// 転送資料読込
            /// </summary>
            FileLoad,
            /// <summary>
            ///端末直読込
            /// </summary>
            FileDownload,
            /// <summary>
            /// システム復旧
            /// </summary>
            SystemRestore,
            /// <summary>
            /// WriteTerminal
            /// </summary>
            OnlyUpdate
        }

        /// <summary>
        /// IPが既に使われていた場合Falseを返す
        /// </summary>
        public const int CHECK_IPINPUT_SUCCESS = 0;
        /// <summary>
        /// 入力がNULLの時は問題なし
        /// </summary>
        public const int CHECK_IPINPUT_IPV4NONE = 1;
        /// <summary>
        /// 入力がNULLの時は問題あり
        /// </summary>
        public const int CHECK_IPINPUT_IPV4NULL = 2;
        /// <summary>
        /// サブネットマスクが入力されていない場合 
        /// </summary>
        public const int CHECK_IPINPUT_SUBNETNULL = 3;
        #endregion
    }
}
