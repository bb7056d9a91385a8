/*
 * Declares a catalogue of public string constants, grouped by screen, tab and dialog. Each value
 * names a localized caption, label, button, grid header, file filter or message. The class holds
 * no state and no methods, so it resolves nothing itself. Callers pass a constant instead of a
 * literal, which keeps each key spelled in one place and lets the constant name (section prefix
 * plus ordinal) differ from the key text it carries. Because the fields are const, their values
 * are copied into every assembly that references them, so an edited value takes effect there only
 * after those assemblies are rebuilt. The class is partial, so identifiers must be unique across
 * every part; the #region blocks only fold the list in the editor and add no scope.
 */
namespace BraveBex.Commons
{
    /// <summary>
    /// 言語ファイルキー
    /// </summary>
    public partial class SSConstLanguage
    {
        /// <summary>
        /// キーの形式 "[処理区分]_[分類番号]_[項目番号]"
        /// </summary>
        #region 共通
        public const string KEY_CMN_CAPTION_01 = "CMN_MESSAGE_CAPTION";         // メッセージペータイトル
        /// <summary>
        /// The common captions use KEY_CMN_CAPTION_nn names, while their values use descriptive
        /// text such as CMN_MAIN_CAPTION. The ordinal in the name has no counterpart in the value.
        /// Renaming a constant affects only code; changing its value changes which entry is looked
        /// up.
        /// </summary>
        public const string KEY_CMN_CAPTION_02 = "CMN_MAIN_CAPTION";            // メイン画面タイトルペータイトル
        /// <summary>
        /// Keys 03 to 05 carry a model code directly in the value, and keys 12 to 17 carry the same
        /// three codes inside longer label names. These are six separate keys, so a caption change
        /// for one model has to be made for every key that shows that model.
        /// </summary>
        public const string KEY_CMN_CAPTION_03 = "CMN_IXMV";                    // 型番:IXMV：メンバーステーション
        public const string KEY_CMN_CAPTION_04 = "CMN_IXDA";                    // 型番:IXDA：エントランスステーション
        public const string KEY_CMN_CAPTION_05 = "CMN_IXBA";                    // 型番:IXBA：UNITBASE
        public const string KEY_CMN_CAPTION_06 = "CMN_BTN_LIST";                // 全てリスト表示ボタン
        public const string KEY_CMN_CAPTION_07 = "CMN_BTN_TERMINAL";            // 全て機器ボタン
        /// <summary>
        /// Keys 08 and 09 are message keys (MESSAGE in the value), while 06, 07, 10 and 11 are
        /// button or list captions. Placing them in the common region puts them in no shared scope;
        /// each is still looked up by its own value.
        /// </summary>
        public const string KEY_CMN_CAPTION_08 = "CMN_MESSAGE_CALL_SETTING";    // コール設定メッセージ
        public const string KEY_CMN_CAPTION_09 = "CMN_MESSAGE_TERM_FORMAT";     // 機器初期化メッセージ
        public const string KEY_CMN_CAPTION_10 = "CMN_ALL_TERM";                // 全て機器(メイン画面)
        public const string KEY_CMN_CAPTION_11 = "CMN_ALL_DEVICE";              // すべて設定機器含む(メイン画面)
        public const string KEY_CMN_CAPTION_12 = "CMN_LBL_IXMV_NAME";           // 型番:IXMV：メンバーステーション ※code_message.dbの値が表示されるキー
        public const string KEY_CMN_CAPTION_13 = "CMN_LBL_IXDA_NAME";           // 型番:IXDA：エントランスステーション ※code_message.dbの値が表示されるキー
        public const string KEY_CMN_CAPTION_14 = "CMN_LBL_IXBA_NAME";           // 型番:IXBA：UNITBASE ※code_message.dbの値が表示されるキー
        /// <summary>
        /// The TYPE variants differ from 12 to 14 only by the TYPE_ segment in the value. All of
        /// them are plain strings, so passing the wrong constant compiles without complaint and
        /// simply shows the other text.
        /// </summary>
        public const string KEY_CMN_CAPTION_15 = "CMN_LBL_TYPE_IXMV_NAME";      // 型名:IXMV ※code_message.dbの値が表示されるキー
        public const string KEY_CMN_CAPTION_16 = "CMN_LBL_TYPE_IXDA_NAME";      // 型名:IXDA ※code_message.dbの値が表示されるキー
        public const string KEY_CMN_CAPTION_17 = "CMN_LBL_TYPE_IXBA_NAME";      // 型名:IXBA ※code_message.dbの値が表示されるキー
        #endregion

        #region 選択リスト(機器登録画面)
        /// <summary>
        /// The values follow SEL_LIST_&lt;topic&gt;_&lt;n&gt;, and n restarts at 1 for each topic.
        /// The ordinal in the constant name and the suffix in the value therefore count
        /// independently.
        /// </summary>
        public const string KEY_SEL_LIST_01 = "SEL_LIST_BASE_1";                // 基本情報登録(車載カメラ)
        public const string KEY_SEL_LIST_02 = "SEL_LIST_BASE_2";                // 基本情報登録(VideoMemberStation)
        public const string KEY_SEL_LIST_03 = "SEL_LIST_BASE_3";                // 基本情報登録(DoorStation)
        /// <summary>
        /// The value stem names the settings group (DATE_SETTING, IP, CAMERA, REGIST_CAMERA), and
        /// the trailing digit counts entries within that group. KEY_SEL_LIST_07 and _08 are the
        /// first and second REGIST_CAMERA entries.
        /// </summary>
        public const string KEY_SEL_LIST_04 = "SEL_LIST_DATE_SETTING_1";        // 日時設定
        public const string KEY_SEL_LIST_05 = "SEL_LIST_IP_1";                  // IPアドレス自動割当(車載カメラ)
        public const string KEY_SEL_LIST_06 = "SEL_LIST_CAMERA_1";              // 映像情報登録(車載カメラ)
        public const string KEY_SEL_LIST_07 = "SEL_LIST_REGIST_CAMERA_1";       // ネットワークカメラ機種機器情報登録
        public const string KEY_SEL_LIST_08 = "SEL_LIST_REGIST_CAMERA_2";       // ネットワークカメラ映像情報登録
        public const string KEY_SEL_LIST_09 = "SEL_LIST_MULTI_1";               // マルチキャスト設定
        public const string KEY_SEL_LIST_10 = "SEL_LIST_CALL_GROUP_1";          // コールグループ設定
        public const string KEY_SEL_LIST_11 = "SEL_LIST_ELECTRIC_1";            // 電気錠設定
        /// <summary>
        /// Keys 12 and 13 share the NETWORK_CONNECT stem and differ only in their last digit, 1 and
        /// 2. Keep that digit matched to the entry each one labels when moving them.
        /// </summary>
        public const string KEY_SEL_LIST_12 = "SEL_LIST_NETWORK_CONNECT_1";     // ネットワーク関係機器設定関係
        public const string KEY_SEL_LIST_13 = "SEL_LIST_NETWORK_CONNECT_2";     // ネットワーク接続設定
        public const string KEY_SEL_LIST_14 = "SEL_LIST_NETWORK_CAMERA_1";      // ネットワークカメラ登録関係(車載カメラ)
        public const string KEY_SEL_LIST_15 = "SEL_LIST_DORE_PHONE_1";          // ドアホン呼出機器設定(車載カメラ)
        public const string KEY_SEL_LIST_16 = "SEL_LIST_PAGING_1";              // ユニット間音声配信設定(車載カメラ)
        /// <summary>
        /// Here name ordinal 20 maps to value COMMON_2, and ordinal 23 maps to COMMON_5. Neither
        /// numbering can be computed from the other, so find a key by its value, not by arithmetic
        /// on the name.
        /// </summary>
        public const string KEY_SEL_LIST_20 = "SEL_LIST_COMMON_2";              // 設定共通2
        public const string KEY_SEL_LIST_23 = "SEL_LIST_COMMON_5";              // 設定共通5
        #endregion

        #region 共通(機器登録画面)
        /// <summary>
        /// These keys are shared by the detail (device registration) screens. The segment after
        /// DTL_CMN_ (LBL, BTN or RDO) shows whether the text is meant for a label, a button or a
        /// radio button.
        /// </summary>
        public const string KEY_DTL_CMN_01 = "DTL_CMN_LBL_NODE_NO";             // 入力ラベル（端末No）
        public const string KEY_DTL_CMN_02 = "DTL_CMN_LBL_DEVICE_NAME";         // 入力ラベル（設備名称）
        public const string KEY_DTL_CMN_03 = "DTL_CMN_LBL_LOCATION";            // 入力ラベル（機器設置場所）
        public const string KEY_DTL_CMN_04 = "DTL_CMN_LBL_DEVICE";              // 入力ラベル（機器）
        /// <summary>
        /// LBL_TEXT_1 to _3 and the RDO_TEXT variants are generic slots whose wording is not
        /// encoded in the key name. The shown text comes only from the data behind each key.
        /// </summary>
        public const string KEY_DTL_CMN_05 = "DTL_CMN_LBL_TEXT_1";              // 入力ラベル（＜文言＞）
        public const string KEY_DTL_CMN_06 = "DTL_CMN_BTN_PREV_TERM";           // 前の端末に移動
        public const string KEY_DTL_CMN_07 = "DTL_CMN_BTN_CHANGE_TERM";         // 端末切替
        public const string KEY_DTL_CMN_08 = "DTL_CMN_BTN_NEXT_TERM";           // 次の端末に移動
        public const string KEY_DTL_CMN_09 = "DTL_CMN_LBL_TEXT_2";              // 入力ラベル（＜文言2＞）
        public const string KEY_DTL_CMN_10 = "DTL_CMN_RDO_TEXT_1";              // ラジオボタン（＜文言＞）
        public const string KEY_DTL_CMN_11 = "DTL_CMN_RDO_TEXT_2";              // ラジオボタン（＜文言2＞）
        public const string KEY_DTL_CMN_12 = "DTL_CMN_LBL_COPY_ITEM";           // コピー先選択ラベル（＜コピー項目＞）
        public const string KEY_DTL_CMN_13 = "DTL_CMN_LBL_TEXT_3";              // コピー先選択ラベル（＜文言＞）
        public const string KEY_DTL_CMN_14 = "DTL_CMN_BTN_COPY";                // コピーボタン
        /// <summary>
        /// YES/NO (15, 16) and USE_YES/USE_NO (27, 28) are separate pairs. A radio group should
        /// take both captions from the same pair so its two options read consistently.
        /// </summary>
        public const string KEY_DTL_CMN_15 = "DTL_CMN_RDO_YES";                 // ＜入力項目＞（はい）
        public const string KEY_DTL_CMN_16 = "DTL_CMN_RDO_NO";                  // ＜入力項目＞（いいえ）
        /// <summary>
        /// SEL_TERM (17) and SEL_TERM_2 (34) are two separate all-device button keys. A button
        /// bound to one does not change when the other's text changes.
        /// </summary>
        public const string KEY_DTL_CMN_17 = "DTL_CMN_BTN_SEL_TERM";            // 全機器選択
        public const string KEY_DTL_CMN_18 = "DTL_CMN_BTN_SEL_GROUP";           // グループ登録機器選択
        public const string KEY_DTL_CMN_19 = "DTL_CMN_LBL_HOUR";                // 時間ラベル
        public const string KEY_DTL_CMN_20 = "DTL_CMN_LBL_MINUTE";              // 分ラベル
        public const string KEY_DTL_CMN_21 = "DTL_CMN_BTN_REFER";               // 参照ボタン
        /// <summary>
        /// The browse, upload and download buttons (21, 22, 26) are shared keys. Editing their text
        /// changes every screen that uses the same constant.
        /// </summary>
        public const string KEY_DTL_CMN_22 = "DTL_CMN_BTN_UPLOAD";              // アップロードボタン
        public const string KEY_DTL_CMN_23 = "DTL_CMN_LBL_IPV4";                // IPアドレスV4項目ラベル
        public const string KEY_DTL_CMN_24 = "DTL_CMN_LBL_IPV6";                // IPアドレスV6項目ラベル
        public const string KEY_DTL_CMN_26 = "DTL_CMN_BTN_DOWNLOAD";            // ダウンロード
        public const string KEY_DTL_CMN_27 = "DTL_CMN_RDO_USE_YES";             // ＜入力項目＞（使用する）
        public const string KEY_DTL_CMN_28 = "DTL_CMN_RDO_USE_NO";              // ＜入力項目＞（使用しない）
        /// <summary>
        /// The millisecond and second labels, like the hour and minute labels above, are separate
        /// keys. A field that shows a unit must use the key for the unit its value is in, or the
        /// label and the number disagree.
        /// </summary>
        public const string KEY_DTL_CMN_29 = "DTL_CMN_LBL_MSEC";                // ミリ秒ラベル
        public const string KEY_DTL_CMN_30 = "DTL_CMN_LBL_SEC";                 // 秒ラベル
        /// <summary>
        /// The PNL variants repeat the node number, device name and device labels for the operation
        /// panel. They are distinct from keys 01, 02 and 04, so the panel and the main form can
        /// word the same field differently.
        /// </summary>
        public const string KEY_DTL_CMN_31 = "DTL_CMN_LBL_PNL_NODE_NO";         // 操作パネル入力項目ラベル(端末No)
        public const string KEY_DTL_CMN_32 = "DTL_CMN_LBL_PNL_DEVICE_NAME";     // 操作パネル入力項目ラベル(設備名称)
        public const string KEY_DTL_CMN_33 = "DTL_CMN_LBL_PNL_DEVICE";          // 操作パネル入力項目ラベル(機器)
        public const string KEY_DTL_CMN_34 = "DTL_CMN_BTN_SEL_TERM_2";          // ボタン(全機器)
        /// <summary>
        /// Keys 35 to 37 are three separate explanatory notes about marked fields. Each is its own
        /// key, so rewording what a mark means requires updating every note that mentions that
        /// mark.
        /// </summary>
        public const string KEY_DTL_CMN_35 = "DTL_CMN_LBL_REQUIRED_MARK";       // 説明文(※はSSモード用_入力が必須)
        public const string KEY_DTL_CMN_36 = "DTL_CMN_LBL_CANCOPY_MARK";        // 説明文({は複数機器選択時にコピーできない項目 例見出し)
        public const string KEY_DTL_CMN_37 = "DTL_CMN_LBL_REQUIRED_CANCOPY_MARK";// 説明文 ※なし、{あり
        #endregion

        #region 電気錠設定
        /// <summary>
        /// In this section the value equals the constant name without KEY_ (KEY_DTL_VALI_01 holds
        /// DTL_VALI_01). Most other sections use values that differ from their names.
        /// </summary>
        public const string KEY_DTL_VALI_01 = "DTL_VALI_01";                    // 入力チェック1:機能設定(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_02 = "DTL_VALI_02";                    // 入力チェック2:機能設定(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_03 = "DTL_VALI_03";                    // 入力チェック3:機能設定(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_04 = "DTL_VALI_04";                    // 入力チェック4:機能設定(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_05 = "DTL_VALI_05";                    // 入力チェック5:機能設定(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_06 = "DTL_VALI_06";                    // 入力チェック6:機能設定(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_07 = "DTL_VALI_07";                    // 入力チェック7:機能設定(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_08 = "DTL_VALI_08";                    // 入力チェック8:機能設定(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_09 = "DTL_VALI_09";                    // 入力チェック9:機能設定(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        /// <summary>
        /// From 10 on, the value pattern is unchanged. The keys differ only by a two-digit suffix,
        /// so a value written DTL_VALI_1 would be a different key from DTL_VALI_01.
        /// </summary>
        public const string KEY_DTL_VALI_10 = "DTL_VALI_10";                    // 入力チェック10(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_11 = "DTL_VALI_11";                    // 入力チェック11(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_12 = "DTL_VALI_12";                    // 入力チェック12(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_13 = "DTL_VALI_13";                    // 入力チェック13(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_14 = "DTL_VALI_14";                    // 入力チェック14(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_15 = "DTL_VALI_15";                    // 入力チェック15(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_16 = "DTL_VALI_16";                    // 入力チェック16(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_17 = "DTL_VALI_17";                    // 入力チェック17(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_18 = "DTL_VALI_18";                    // 入力チェック18(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_19 = "DTL_VALI_19";                    // 入力チェック19(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        public const string KEY_DTL_VALI_20 = "DTL_VALI_20";                    // 入力チェック20:機能設定(OCS-D50355:SS優先順位(PC)対応 (2017/04/19) )
        #endregion

        #region 基本情報登録タブ
        /// <summary>
        /// Basic-information tab keys follow BI_LBL_&lt;group&gt;_&lt;item&gt;. KEY_BI_LBL_01 is
        /// the tab title, and each nested region below starts with a key whose value ends in _TITLE
        /// for its group heading.
        /// </summary>
        public const string KEY_BI_LBL_01 = "BI_LBL_DISPLAY_TITLE";             // 画面タイトル

        #region ユーザー登録
        /// <summary>
        /// The user group has one heading key (_TITLE) and one katakana name label. Further user
        /// fields would follow the same BI_LBL_USER_ stem.
        /// </summary>
        public const string KEY_BI_LBL_USER_01 = "BI_LBL_USER_TITLE";           // グループ見出し ユーザー登録
        public const string KEY_BI_LBL_USER_02 = "BI_LBL_USER_FURIGANA";        // 入力項目名 ユーザー名カタカナ
        #endregion

        #region ＩＤ,パスワード登録
        public const string KEY_BI_LBL_IDPASS_01 = "BI_LBL_IDPASS_TITLE";       // グループ見出し ＩＤ,パスワード登録
        /// <summary>
        /// The labels form an admin pair (02, 03) and a general-user pair (04, 05). Within each
        /// pair, the ID label comes first and the password label second.
        /// </summary>
        public const string KEY_BI_LBL_IDPASS_02 = "BI_LBL_IDPASS_ADMIN_ID";    // 入力項目名 アドミンＩＤ
        /// <summary>
        /// Lookups use the value text exactly as written here, including letter case and
        /// underscores. If the value is changed without changing the matching language entry, or
        /// the entry without the value, the label loses its text.
        /// </summary>
        public const string KEY_BI_LBL_IDPASS_03 = "BI_LBL_IDPASS_ADMINL_PASS"; // 入力項目名 アドミンＰＷ
        public const string KEY_BI_LBL_IDPASS_04 = "BI_LBL_IDPASS_GENERAL_ID";  // 入力項目名 一般者ＩＤ
        public const string KEY_BI_LBL_IDPASS_05 = "BI_LBL_IDPASS_GENERAL_PASS";// 入力項目名 一般者ＰＷ
        #endregion

        #region 日時設定
        /// <summary>
        /// Time-setting keys pair each item label with _TEXT_n helper texts and _BTN_n buttons
        /// under the same stem. For example, KEY_BI_LBL_TIME_04, _05, _11, _12 and _13 all share
        /// BI_LBL_TIME_SUMMERTIME.
        /// </summary>
        public const string KEY_BI_LBL_TIME_01 = "BI_LBL_TIME_TITLE";           // グループ見出し 日時設定
        public const string KEY_BI_LBL_TIME_02 = "BI_LBL_TIME_TIMEZONE";        // 入力項目名 タイムゾーン
        public const string KEY_BI_LBL_TIME_03 = "BI_LBL_TIME_TIMEZONE_TEXT_1"; // 入力項目名 （日本標準時(+9:00)）
        public const string KEY_BI_LBL_TIME_04 = "BI_LBL_TIME_SUMMERTIME";      // 入力項目名 サマータイム
        public const string KEY_BI_LBL_TIME_05 = "BI_LBL_TIME_SUMMERTIME_TEXT_1";// 入力項目名 （JST ON→OFF OFF→ON）
        public const string KEY_BI_LBL_TIME_06 = "BI_LBL_TIME_NTP";             // 入力項目名 ＮＴＰ
        public const string KEY_BI_LBL_TIME_07 = "BI_LBL_TIME_NTP_TEXT_1";      // 入力項目名 （あり：1時間毎 なし：参照）
        public const string KEY_BI_LBL_TIME_08 = "BI_LBL_TIME_DATETIME";        // 入力項目名 表示-日時
        public const string KEY_BI_LBL_TIME_09 = "BI_LBL_TIME_DATETIME_BTN_1"; // ボタン     現在日時指定
        public const string KEY_BI_LBL_TIME_10 = "BI_LBL_TIME_DATETIME_TEXT_1";// 入力項目名 年月日 時分秒
        /// <summary>
        /// Within one stem, the suffix counts that stem's helper texts. So _05 and _11 are the
        /// first and second summertime helpers even though other keys are declared between them.
        /// </summary>
        public const string KEY_BI_LBL_TIME_11 = "BI_LBL_TIME_SUMMERTIME_TEXT_2";// 入力項目名 （ADD 時刻 ～ DEL 時刻） ※ﾃﾞｰﾀﾘﾝｸ
        public const string KEY_BI_LBL_TIME_12 = "BI_LBL_TIME_SUMMERTIME_BTN_1";// ボタン ON登録
        public const string KEY_BI_LBL_TIME_13 = "BI_LBL_TIME_SUMMERTIME_BTN_2";// ボタン OFF登録
        /// <summary>
        /// The NTP reference and update buttons are BTN_1 and BTN_2 under the NTP stem. Name
        /// ordinals 14 and 15 continue the tab-wide count, not the per-stem count.
        /// </summary>
        public const string KEY_BI_LBL_TIME_14 = "BI_LBL_TIME_NTP_BTN_1";       // ボタン ＮＴＰ参照
        public const string KEY_BI_LBL_TIME_15 = "BI_LBL_TIME_NTP_BTN_2";       // ボタン ＮＴＰ更新
        #endregion
        #endregion

        #region ネットワーク設定タブ
        /// <summary>
        /// All network-tab keys use KEY_NE_LBL_nn names whatever their group. The group shows only
        /// in the value (IP, DNS, SIP, MULTI and so on) and in the enclosing region.
        /// </summary>
        public const string KEY_NE_LBL_01 = "NE_LBL_DISPLAY_TITLE";             // 画面タイトル

        #region IPアドレス
        public const string KEY_NE_LBL_02 = "NE_LBL_IP_TITLE";                  // グループ見出し IPアドレス
        public const string KEY_NE_LBL_03 = "NE_LBL_IP_TEXT_1";                 // 入力項目名 IPアドレスV4
        public const string KEY_NE_LBL_04 = "NE_LBL_IP_Rdo_1";                  // ラジオボタン IPアドレスV6-自動Link
        public const string KEY_NE_LBL_05 = "NE_LBL_IP_Rdo_2";                  // ラジオボタン IPアドレスV6-固定
        public const string KEY_NE_LBL_06 = "NE_LBL_IP_IP4";                    // 入力項目名 IPアドレス
        /// <summary>
        /// TEXT_1 and TEXT_3 are hint texts about accepted input, and TEXT_2 is the subnet label
        /// between them. Suffix order here runs label-hint-label-hint rather than grouping labels
        /// and hints.
        /// </summary>
        public const string KEY_NE_LBL_07 = "NE_LBL_IP_IP4_TEXT_1";             // 入力項目名 （IPアドレスのみを.を含めて0～255の値を入力）
        public const string KEY_NE_LBL_08 = "NE_LBL_IP_IP4_TEXT_2";             // 入力項目名 SubMask
        public const string KEY_NE_LBL_09 = "NE_LBL_IP_IP4_TEXT_3";             // 入力項目名 （SubMaskかネットワーク長を.を含めて0～255の値を入力）
        public const string KEY_NE_LBL_10 = "NE_LBL_IP_IP6_TEXT_1";             // 入力項目名 IPアドレスV6-自動Link
        public const string KEY_NE_LBL_11 = "NE_LBL_IP_IP6_TEXT_2";             // 入力項目名 IPアドレスV6-固定
        /// <summary>
        /// Ordinal 67 is declared in the IP address group, next to keys in the 02 to 11 range.
        /// Ordinals on this tab do not follow region order, so the region and the value, not the
        /// number, show where a key belongs.
        /// </summary>
        public const string KEY_NE_LBL_67 = "NE_LBL_IP_IP6";                    // 入力項目名 IPアドレスV6(ﾘﾝｸﾛｰｶﾙPrefix:fe80::固定  固定純正PrefixのIPアドレスを入力　000:未実装)
        #endregion

        #region ＤＮＳ
        /// <summary>
        /// The primary and secondary DNS server labels are TEXT_1 and TEXT_2 under the DNS stem,
        /// and the heading is KEY_NE_LBL_12.
        /// </summary>
        public const string KEY_NE_LBL_12 = "NE_LBL_DNS_TITLE";                 // グループ見出し ＤＮＳ
        public const string KEY_NE_LBL_13 = "NE_LBL_DNS_TEXT_1";                // 入力項目名 Primary Server
        public const string KEY_NE_LBL_14 = "NE_LBL_DNS_TEXT_2";                // 入力項目名 Secondary Server
        #endregion

        #region ＳＩＰ
        /// <summary>
        /// SIP keys mix labels and hints. RESIST_TEXT_1 and _TEXT_2 are two separate hints for the
        /// registration server, and AUTHEN_TEXT_1 is the hint for the authentication station field.
        /// </summary>
        public const string KEY_NE_LBL_15 = "NE_LBL_SIP_TITLE";                 // グループ見出し ＳＩＰ
        public const string KEY_NE_LBL_16 = "NE_LBL_SIP_AUTHEN";                // 入力項目名 認証ステーション
        public const string KEY_NE_LBL_17 = "NE_LBL_SIP_AUTHEN_TEXT_1";         // 入力項目名 （MACアドレス12ケタの半角16進文字を入力）
        public const string KEY_NE_LBL_18 = "NE_LBL_SIP_RESIST";                // 入力項目名 登録サーバー
        public const string KEY_NE_LBL_19 = "NE_LBL_SIP_RESIST_TEXT_1";         // 入力項目名 （IPアドレス or URL）
        public const string KEY_NE_LBL_20 = "NE_LBL_SIP_RESIST_TEXT_2";         // 入力項目名 （1024～65535）
        #endregion

        #region マルチキャスト
        public const string KEY_NE_LBL_21 = "NE_LBL_MULTI_TITLE";               // グループ見出し マルチキャスト
        public const string KEY_NE_LBL_22 = "NE_LBL_MULTI_TEXT_1";              // 入力項目名 マルチキャストアドレス
        /// <summary>
        /// A second multicast label, MULTI_TEXT_2, sits beside TEXT_1 under ordinal 72. Passing 22
        /// or 72 selects which wording the multicast field shows.
        /// </summary>
        public const string KEY_NE_LBL_72 = "NE_LBL_MULTI_TEXT_2";              // 入力項目名 マルチキャストアドレス 版管理表2-12→2-40対応 (15/10/1)
        #endregion

        #region ビデオ
        /// <summary>
        /// Video keys cover the send-setting label, default captions for three modes, two
        /// video-setting labels and two RTP notes. The values number the default captions only as
        /// TEXT_1 to TEXT_10, so the mode and parameter of each appears only in its comment.
        /// </summary>
        public const string KEY_NE_LBL_23 = "NE_LBL_VIDEO_TITLE";               // グループ見出し ビデオ
        public const string KEY_NE_LBL_24 = "NE_LBL_VIDEO_TEXT_1";              // 入力項目名 ビデオメンバーステーションの映像送出設定
        /// <summary>
        /// TEXT_1 to TEXT_3 are the data-amount defaults for the three modes. TEXT_4 to TEXT_10 mix
        /// frame size, frame count and GOP length across the modes, so the suffix is not a simple
        /// mode-by-parameter grid.
        /// </summary>
        public const string KEY_NE_LBL_26 = "NE_LBL_VIDEO_SETTING_TEXT_1";      // 入力項目名 品質優先-データ量 デフォルト値
        public const string KEY_NE_LBL_27 = "NE_LBL_VIDEO_SETTING_TEXT_2";      // 入力項目名 バランス-データ量 デフォルト値
        public const string KEY_NE_LBL_28 = "NE_LBL_VIDEO_SETTING_TEXT_3";      // 入力項目名 フレーム優先-データ量 デフォルト値
        public const string KEY_NE_LBL_29 = "NE_LBL_VIDEO_SETTING_TEXT_4";      // 入力項目名 品質優先-フレームサイズ デフォルト値 1
        public const string KEY_NE_LBL_30 = "NE_LBL_VIDEO_SETTING_TEXT_5";      // 入力項目名 品質優先-フレーム数 デフォルト値 1
        public const string KEY_NE_LBL_31 = "NE_LBL_VIDEO_SETTING_TEXT_6";      // 入力項目名 品質優先-GOP長 デフォルト値 1
        public const string KEY_NE_LBL_32 = "NE_LBL_VIDEO_SETTING_TEXT_7";      // 入力項目名 バランス-フレームサイズ デフォルト値
        public const string KEY_NE_LBL_33 = "NE_LBL_VIDEO_SETTING_TEXT_8";      // 入力項目名 バランス-フレーム数 デフォルト値
        public const string KEY_NE_LBL_34 = "NE_LBL_VIDEO_SETTING_TEXT_9";      // 入力項目名 フレーム優先-フレームサイズ デフォルト値
        public const string KEY_NE_LBL_35 = "NE_LBL_VIDEO_SETTING_TEXT_10";     // 入力項目名 フレーム優先-フレーム数 デフォルト値
        public const string KEY_NE_LBL_68 = "NE_LBL_VIDEO_SETTING1";            // 入力項目名 映像設定1
        public const string KEY_NE_LBL_69 = "NE_LBL_VIDEO_SETTING2";            // 入力項目名 映像設定2
        /// <summary>
        /// The video RTP notes (73, 74) and the voice RTP notes (75, 76) are separate keys with
        /// parallel names. Wording meant to match between video and voice has to be changed in both
        /// pairs.
        /// </summary>
        public const string KEY_NE_LBL_73 = "NE_LBL_VIDEO_RTP1_NOTE";           // 入力項目説明文 RTP1使用時の注意文
        public const string KEY_NE_LBL_74 = "NE_LBL_VIDEO_RTP2_NOTE";           // 入力項目説明文 RTP2使用時の注意文
        #endregion

        #region 音声
        /// <summary>
        /// Voice keys are a heading, a frame-start wait label, two region buttons and a run of
        /// TEXT_n labels whose values count from 2 to 9. Ordinal 70 carries TEXT_9 and is declared
        /// with the rest.
        /// </summary>
        public const string KEY_NE_LBL_36 = "NE_LBL_VOICE_TITLE";               // グループ見出し 音声
        public const string KEY_NE_LBL_37 = "NE_LBL_VOICE_TEXT_1";              // 入力項目名 フレーム開始待ち時間
        public const string KEY_NE_LBL_38 = "NE_LBL_VOICE_BTN_1";               // ボタン 日本
        public const string KEY_NE_LBL_39 = "NE_LBL_VOICE_BTN_2";               // ボタン ＵＳ
        /// <summary>
        /// Keys 40 to 46 and 70 share one descriptive comment, so only their value suffix tells
        /// them apart. Keep each suffix matched to the field it labels when moving any of them.
        /// </summary>
        public const string KEY_NE_LBL_40 = "NE_LBL_VOICE_TEXT_2";              // 入力項目名 納入仕様書2-16.1 通話音声エラー発生時比較方式の差異の対応(16/01/07)
        public const string KEY_NE_LBL_41 = "NE_LBL_VOICE_TEXT_3";              // 入力項目名 納入仕様書2-16.1 通話音声エラー発生時比較方式の差異の対応(16/01/07)
        public const string KEY_NE_LBL_42 = "NE_LBL_VOICE_TEXT_4";              // 入力項目名 納入仕様書2-16.1 通話音声エラー発生時比較方式の差異の対応(16/01/07)
        public const string KEY_NE_LBL_43 = "NE_LBL_VOICE_TEXT_5";              // 入力項目名 納入仕様書2-16.1 通話音声エラー発生時比較方式の差異の対応(16/01/07)
        public const string KEY_NE_LBL_44 = "NE_LBL_VOICE_TEXT_6";              // 入力項目名 納入仕様書2-16.1 通話音声エラー発生時比較方式の差異の対応(16/01/07)
        public const string KEY_NE_LBL_45 = "NE_LBL_VOICE_TEXT_7";              // 入力項目名 納入仕様書2-16.1 通話音声エラー発生時比較方式の差異の対応(16/01/07)
        public const string KEY_NE_LBL_46 = "NE_LBL_VOICE_TEXT_8";              // 入力項目名 納入仕様書2-16.1 通話音声エラー発生時比較方式の差異の対応(16/01/07)
        public const string KEY_NE_LBL_70 = "NE_LBL_VOICE_TEXT_9";              // 入力項目名 納入仕様書2-16.1 通話音声エラー発生時比較方式の差異の対応(16/01/07)
        public const string KEY_NE_LBL_75 = "NE_LBL_VOICE_RTP1_NOTE";           // 入力項目説明文 RTP1使用時の注意文
        public const string KEY_NE_LBL_76 = "NE_LBL_VOICE_RTP2_NOTE";           // 入力項目説明文 RTP2使用時の注意文
        #endregion

        #region 音声ゆらぎ
        /// <summary>
        /// Jitter-buffer keys: the Middle and Heavy buffer-count labels and a threshold label are
        /// TEXT_1 to TEXT_3, and the heading shares the stem with _TITLE.
        /// </summary>
        public const string KEY_NE_LBL_47 = "NE_LBL_VOICE_FLUCTUATION_TITLE";   // グループ見出し 音声ゆらぎ
        public const string KEY_NE_LBL_48 = "NE_LBL_VOICE_FLUCTUATION_TEXT_1";  // 入力項目名 Middle ゆらぎバッファ数
        public const string KEY_NE_LBL_49 = "NE_LBL_VOICE_FLUCTUATION_TEXT_2";  // 入力項目名 Heavy ゆらぎバッファ数
        public const string KEY_NE_LBL_50 = "NE_LBL_VOICE_FLUCTUATION_TEXT_3";  // 入力項目名 DS剪定しきい値
        #endregion

        #region パケット送出
        /// <summary>
        /// Packet-send values run TEXT_1 to TEXT_6 in the same order as ordinals 52 to 57, so the
        /// suffix is the ordinal minus 51. For example, KEY_NE_LBL_55 holds PACKET_TEXT_4.
        /// </summary>
        public const string KEY_NE_LBL_51 = "NE_LBL_PACKET_TITLE";              // グループ見出し パケット送出
        public const string KEY_NE_LBL_52 = "NE_LBL_PACKET_TEXT_1";             // 入力項目名 パケット送出待ち
        public const string KEY_NE_LBL_53 = "NE_LBL_PACKET_TEXT_2";             // 入力項目名 最大送出RTPパケット数
        public const string KEY_NE_LBL_54 = "NE_LBL_PACKET_TEXT_3";             // 入力項目名 再送出データサイズ
        public const string KEY_NE_LBL_55 = "NE_LBL_PACKET_TEXT_4";             // 入力項目名 再送タイマ
        public const string KEY_NE_LBL_56 = "NE_LBL_PACKET_TEXT_5";             // 入力項目名 破棄開始バッファ数
        public const string KEY_NE_LBL_57 = "NE_LBL_PACKET_TEXT_6";             // 入力項目名 破棄終了バッファ数
        #endregion

        #region ＮＴＰ
        /// <summary>
        /// NTP keys cover a heading, a function label, primary and secondary server labels, four
        /// server-parameter labels and two format hints. The IP-form hint (62) and the
        /// host-name-form hint (71) are separate keys, so each format has its own text.
        /// </summary>
        public const string KEY_NE_LBL_58 = "NE_LBL_NTP_TITLE";                 // グループ見出し ＮＴＰ
        public const string KEY_NE_LBL_59 = "NE_LBL_NTP_TEXT_1";                // 入力項目名 ＮＴＰ機能（0=Off, 1=On, 2=接続テスト中）
        public const string KEY_NE_LBL_60 = "NE_LBL_NTP_PRIMARY";               // 入力項目名 １次サーバー
        public const string KEY_NE_LBL_61 = "NE_LBL_NTP_SECONDARY";             // 入力項目名 ２次サーバー
        public const string KEY_NE_LBL_62 = "NE_LBL_NTP_SECONDARY_TEXT_1";      // 入力項目名 （IPアドレスの形式で入力）
        public const string KEY_NE_LBL_63 = "NE_LBL_NTP_SERVER_TEXT_1";         // 入力項目名 Start Server IP
        public const string KEY_NE_LBL_64 = "NE_LBL_NTP_SERVER_TEXT_2";         // 入力項目名 Start Mode
        public const string KEY_NE_LBL_65 = "NE_LBL_NTP_SERVER_TEXT_3";         // 入力項目名 Clock Mode
        public const string KEY_NE_LBL_66 = "NE_LBL_NTP_SERVER_TEXT_4";         // 入力項目名 Setup Interval
        public const string KEY_NE_LBL_71 = "NE_LBL_NTP_SECONDARY_TEXT_2";      // 入力項目名 （ホスト名の形式で入力）

        #endregion        
        #endregion

        #region サービスインターフォン設定タブ
        /// <summary>
        /// Service-intercom keys use KEY_SI_LBL_nn names with SI_LBL_&lt;group&gt; values. Headings
        /// end in _TITLE and buttons in _BTN_n.
        /// </summary>
        public const string KEY_SI_LBL_01 = "SI_LBL_DISPLAY_TITLE";             // 画面タイトル

        #region 設置場所
        public const string KEY_SI_LBL_02 = "SI_LBL_LOCATION_TITLE";            // グループ見出し 設置場所
        public const string KEY_SI_LBL_03 = "SI_LBL_LOCATION_BTN_1";            // ボタン インデックス入力
        #endregion

        #region アドレス登録
        public const string KEY_SI_LBL_04 = "SI_LBL_ADDBOOK_TITLE";             // グループ見出し アドレス登録
        /// <summary>
        /// Address-book keys come as button-and-hint pairs, 05 with 06 and 07 with 08. Each pair
        /// shares its trailing digit in the value (BTN_1/TEXT_1, BTN_2/TEXT_2).
        /// </summary>
        public const string KEY_SI_LBL_05 = "SI_LBL_ADDBOOK_BTN_1";             // ボタン 01入力
        public const string KEY_SI_LBL_06 = "SI_LBL_ADDBOOK_TEXT_1";            // 入力項目名 （4BYTE数字2ケケタ）
        public const string KEY_SI_LBL_07 = "SI_LBL_ADDBOOK_BTN_2";             // ボタン 02入力 ※ﾃﾞｰﾀﾘﾝｸ
        public const string KEY_SI_LBL_08 = "SI_LBL_ADDBOOK_TEXT_2";            // 入力項目名 （9BYTE数字7ケタ）※ﾃﾞｰﾀﾘﾝｸ
        #endregion

        #region グループ登録
        public const string KEY_SI_LBL_09 = "SI_LBL_GROUP_TITLE";               // グループ見出し グループ登録
        public const string KEY_SI_LBL_10 = "SI_LBL_GROUP_LIST_BTN_1";          // ボタン 入力
        public const string KEY_SI_LBL_11 = "SI_LBL_GROUP_LIST_TEXT_1";         // 入力項目名 （グループNo. 機器名 装備位置）※列名
        /// <summary>
        /// Ordinal 18 carries the group-number label. It is declared inside the group region rather
        /// than after the custom-sound keys 12 to 17.
        /// </summary>
        public const string KEY_SI_LBL_18 = "SI_LBL_GROUP_LIST";                // 入力項目名 グループNo.
        #endregion

        #region カスタム音
        public const string KEY_SI_LBL_12 = "SI_LBL_CUSTOMSOUND_TITLE";         // グループ見出し カスタム音
        /// <summary>
        /// The five custom-sound labels map one to one: the value suffix is the ordinal minus 12.
        /// For example, KEY_SI_LBL_15 holds CUSTOMSOUND_TEXT_3.
        /// </summary>
        public const string KEY_SI_LBL_13 = "SI_LBL_CUSTOMSOUND_TEXT_1";        // 入力項目名 Custom1
        public const string KEY_SI_LBL_14 = "SI_LBL_CUSTOMSOUND_TEXT_2";        // 入力項目名 Custom2
        public const string KEY_SI_LBL_15 = "SI_LBL_CUSTOMSOUND_TEXT_3";        // 入力項目名 Custom3
        public const string KEY_SI_LBL_16 = "SI_LBL_CUSTOMSOUND_TEXT_4";        // 入力項目名 Custom4
        public const string KEY_SI_LBL_17 = "SI_LBL_CUSTOMSOUND_TEXT_5";        // 入力項目名 Custom5
        #endregion       
        #endregion

        #region コール設定タブ
        /// <summary>
        /// Call-setting keys split into INTERM (indoor unit) and OUTTERM (outdoor relay) groups in
        /// the value. The name prefix is KEY_CU_LBL_ for both.
        /// </summary>
        public const string KEY_CU_LBL_01 = "CU_LBL_DISPLAY_TITLE";             // 画面タイトル

        #region 室内機呼出設定
        public const string KEY_CU_LBL_02 = "CU_LBL_INTERM_TITLE";              //グループ見出し 室内機呼出設定
        /// <summary>
        /// For ordinals 03 to 10, the CONTACTIN suffix is the ordinal minus 2; for example,
        /// KEY_CU_LBL_07 holds TEXT_5. Ordinal 22 carries TEXT_9 and is declared at the end of this
        /// group.
        /// </summary>
        public const string KEY_CU_LBL_03 = "CU_LBL_INTERM_CONTACTIN_TEXT_1";   //入力項目名　メインステーション番号
        public const string KEY_CU_LBL_04 = "CU_LBL_INTERM_CONTACTIN_TEXT_2";   //入力項目名　接点入力1機能選択
        public const string KEY_CU_LBL_05 = "CU_LBL_INTERM_CONTACTIN_TEXT_3";   //入力項目名　接点1-呼出先
        public const string KEY_CU_LBL_06 = "CU_LBL_INTERM_CONTACTIN_TEXT_4";   //入力項目名　接点1-機能設定
        public const string KEY_CU_LBL_07 = "CU_LBL_INTERM_CONTACTIN_TEXT_5";   //入力項目名　接点入力2機能選択
        public const string KEY_CU_LBL_08 = "CU_LBL_INTERM_CONTACTIN_TEXT_6";   //入力項目名　接点2-呼出先
        public const string KEY_CU_LBL_09 = "CU_LBL_INTERM_CONTACTIN_TEXT_7";   //入力項目名　接点2-機能設定
        public const string KEY_CU_LBL_10 = "CU_LBL_INTERM_CONTACTIN_TEXT_8";   //入力項目名　Topページ
        public const string KEY_CU_LBL_22 = "CU_LBL_INTERM_CONTACTIN_TEXT_9";   //入力項目名　ボタン入力4/5機能
        #endregion

        #region 屋外リレー機呼び出し設定
        public const string KEY_CU_LBL_11 = "CU_LBL_OUTTERM_TITLE";             //グループ見出し 屋外リレー機呼出設定
        /// <summary>
        /// Each relay contact gets a destination label and an auto-call label. The RELAYOUT suffix
        /// is the ordinal minus 11 throughout: KEY_CU_LBL_12 holds TEXT_1, and KEY_CU_LBL_19 holds
        /// TEXT_8.
        /// </summary>
        public const string KEY_CU_LBL_12 = "CU_LBL_OUTTERM_RELAYOUT_TEXT_1";   //入力項目名　接点出力1
        public const string KEY_CU_LBL_13 = "CU_LBL_OUTTERM_RELAYOUT_TEXT_2";   //入力項目名　接点1-自動呼出先
        public const string KEY_CU_LBL_15 = "CU_LBL_OUTTERM_RELAYOUT_TEXT_4";   //入力項目名　接点1-自動呼出
        public const string KEY_CU_LBL_16 = "CU_LBL_OUTTERM_RELAYOUT_TEXT_5";   //入力項目名　接点2-自動呼出先
        public const string KEY_CU_LBL_17 = "CU_LBL_OUTTERM_RELAYOUT_TEXT_6";   //入力項目名　接点2-自動呼出
        public const string KEY_CU_LBL_18 = "CU_LBL_OUTTERM_RELAYOUT_TEXT_7";   //入力項目名　接点3-自動呼出先
        public const string KEY_CU_LBL_19 = "CU_LBL_OUTTERM_RELAYOUT_TEXT_8";   //入力項目名　接点3-自動呼出
        public const string KEY_CU_LBL_20 = "CU_LBL_OUTTERM_RELAYOUT_TEXT_9";   //入力項目名　接点4-自動呼出先
        public const string KEY_CU_LBL_21 = "CU_LBL_OUTTERM_RELAYOUT_TEXT_10";  //入力項目名　接点4-自動呼出
        #endregion

        #region カスタム音通話時に定型通詰を再生
        /// <summary>
        /// This group has one heading, one TEXT label and three RDO captions. RDO_1 to RDO_3 follow
        /// ordinals 25 to 27 in order.
        /// </summary>
        public const string KEY_CU_LBL_23 = "CU_LBL_OUTTERM_VOICE_TITLE";       //グループ見出し カスタム音通話時に定型通詰を再生
        public const string KEY_CU_LBL_24 = "CU_LBL_OUTTERM_VOICE_TEXT_1";      //入力項目名　カスタム音通話時に定型通詰を再生
        public const string KEY_CU_LBL_25 = "CU_LBL_OUTTERM_VOICE_RDO_1";       //入力項目名   再生する
        public const string KEY_CU_LBL_26 = "CU_LBL_OUTTERM_VOICE_RDO_2";       //入力項目名   再生しない
        public const string KEY_CU_LBL_27 = "CU_LBL_OUTTERM_VOICE_RDO_3";       //入力項目名 （使用しない時の自動呼出し優先）
        #endregion
        #endregion

        #region 着信設定タブ
        /// <summary>
        /// Ordinals on this tab switch from two digits (01 to 10) to three (011 to 032). The
        /// leading zero is part of the identifier, so KEY_CA_LBL_01 and KEY_CA_LBL_011 are
        /// unrelated names; copy identifiers exactly.
        /// </summary>
        public const string KEY_CA_LBL_01 = "CA_LBL_DISPLAY_TITLE";             // 画面タイトル

        #region 被呼び出し設定
        public const string KEY_CA_LBL_02 = "CA_LBL_CALLEE_TITLE";              // グループ見出し　被呼び出し設定
        public const string KEY_CA_LBL_03 = "CA_LBL_CALLEE_INTER";              // 入力項目名 宅内インターフォン機の通話状態変化通知機能
        public const string KEY_CA_LBL_04 = "CA_LBL_CALLEE_INTER_TEXT_1";       // 入力項目説明 （基本設定で機能ＯＦＦでも専用通話中報知の機能はＯＮ）
        #endregion

        #region 屋外機呼出設定
        public const string KEY_CA_LBL_05 = "CA_LBL_DOOR_TITLE";                // グループ見出し 屋外機呼出設定
        public const string KEY_CA_LBL_06 = "CA_LBL_DOOR_EDIT";                 // 入力項目名 リレー出力自動切替動作変更
        public const string KEY_CA_LBL_07 = "CA_LBL_DOOR_EDIT_BTN_1";           // ボタン指定
        public const string KEY_CA_LBL_08 = "CA_LBL_DOOR_EDIT_TEXT_1";          // 入力項目名 なし
        public const string KEY_CA_LBL_09 = "CA_LBL_DOOR_PRIORITY";             // 入力項目名 優先順位
        public const string KEY_CA_LBL_10 = "CA_LBL_DOOR_PRIORITY__TEXT_1";     // 入力項目名 なし
        #endregion

        #region 着信/転送呼出し設定
        /// <summary>
        /// Transfer values CONF_TEXT_1 to TEXT_7 belong to ordinals 013 to 019, with the suffix
        /// equal to the ordinal minus 12 (KEY_CA_LBL_016 holds TEXT_4). Ordinal 032 carries
        /// TEXT_10.
        /// </summary>
        public const string KEY_CA_LBL_011 = "CA_LBL_TRANS_TITLE";              //  グループ見出し 着信/転送呼出設定
        public const string KEY_CA_LBL_012 = "CA_LBL_TRANS_CONF";               // 入力項目名 選択転送設定
        public const string KEY_CA_LBL_013 = "CA_LBL_TRANS_CONF_TEXT_1";       // 着信時ピンポン切替時間
        public const string KEY_CA_LBL_014 = "CA_LBL_TRANS_CONF_TEXT_2";       // 転送先
        public const string KEY_CA_LBL_015 = "CA_LBL_TRANS_CONF_TEXT_3";       // 転送呼出し機能
        public const string KEY_CA_LBL_016 = "CA_LBL_TRANS_CONF_TEXT_4";       // 転送呼出し時間
        public const string KEY_CA_LBL_017 = "CA_LBL_TRANS_CONF_TEXT_5";       // 転送全呼び機能
        public const string KEY_CA_LBL_018 = "CA_LBL_TRANS_CONF_TEXT_6";       // 転送IF接続機能
        public const string KEY_CA_LBL_019 = "CA_LBL_TRANS_CONF_TEXT_7";       // 転送連続発信機能
        public const string KEY_CA_LBL_032 = "CA_LBL_TRANS_CONF_TEXT_10";      // 転送無操作機能
        #endregion

        #region 着信音設定
        /// <summary>
        /// Ringtone keys put the indoor and outdoor radio captions under the INDIVI stem, with
        /// TEXT_1 for the per-caller sound and TEXT_2 for the intercom tone label. The
        /// body-operation sound has its own BODYOPE stem.
        /// </summary>
        public const string KEY_CA_LBL_020 = "CA_LBL_INCOM_TITLE";              // グループ見出し 着信音設定
        public const string KEY_CA_LBL_021 = "CA_LBL_INCOM_INDIVI";             // 入力項目名 個別設定
        public const string KEY_CA_LBL_022 = "CA_LBL_INCOM_INDIVI_TEXT_1";      // 入力項目名 個別設定-音
        public const string KEY_CA_LBL_023 = "CA_LBL_INCOM_INDIVI_RDO_1";       // ラジオボタン 宅内
        public const string KEY_CA_LBL_024 = "CA_LBL_INCOM_INDIVI_RDO_2";       // ラジオボタン 屋外
        public const string KEY_CA_LBL_025 = "CA_LBL_INCOM_INDIVI_TEXT_2";      // 入力項目名 インターフォン着信音設定
        public const string KEY_CA_LBL_026 = "CA_LBL_INCOM_BODYOPE";            // 入力項目名 本体操作音
        #endregion

        #region 一斉放送設定
        /// <summary>
        /// This group has a heading and a single label for the paging-priority item. Its values use
        /// the PAGING stem of this tab, separate from the FU_LBL_PAGING keys on the function tab.
        /// </summary>
        public const string KEY_CA_LBL_027 = "CA_LBL_PAGING_TITLE";             // グループ見出し 一斉報知の着信優先設定
        public const string KEY_CA_LBL_028 = "CA_LBL_PAGING_TEXT_1";            // 入力項目 音声配信着信優先
        #endregion
        #endregion

        #region 機能設定タブ
        /// <summary>
        /// The tab title uses a two-digit ordinal, and the keys below use three digits from 002 on.
        /// KEY_FU_LBL_01 and a name like KEY_FU_LBL_001 would be different identifiers.
        /// </summary>
        public const string KEY_FU_LBL_01 = "FU_LBL_DISPLAY_TITLE";             // 画面タイトル

        // OCS-D50355:SS優先順位(PC)対応 (2017/04/19)
        #region 電気錠
        public const string KEY_FU_LBL_002 = "FU_LBL_ELECTKEY_TITLE";           // グループ見出し 電気錠
        /// <summary>
        /// Lock labels alternate an item label with its bracketed helper. SOUND, UNLOCK and
        /// UNLOCKOPE each have a label and TEXT_n helpers, and the connection item has TEXT_1 to
        /// TEXT_9 under the CONNECT stem.
        /// </summary>
        public const string KEY_FU_LBL_003 = "FU_LBL_ELECTKEY_SOUND";           // 入力項目名 解錠案内
        public const string KEY_FU_LBL_004 = "FU_LBL_ELECTKEY_SOUND_TEXT_1";    // 入力項目名 （定型音選択）
        public const string KEY_FU_LBL_005 = "FU_LBL_ELECTKEY_UNLOCK";          // 入力入力項目名 解錠解錠操作(電気錠出力1)
        public const string KEY_FU_LBL_006 = "FU_LBL_ELECTKEY_UNLOCK_TEXT_1";   // 入力項目名 （定型音選択）
        public const string KEY_FU_LBL_007 = "FU_LBL_ELECTKEY_UNLOCKOPE";       // 入力項目名 解錠操作(電気錠出力2)
        public const string KEY_FU_LBL_008 = "FU_LBL_ELECTKEY_UNLOCKOPE_TEXT_1";// 入力項目名 （定型音選択）
        public const string KEY_FU_LBL_009 = "FU_LBL_ELECTKEY_UNLOCKOPE_TEXT_2";// 入力項目名 （機能設定）※ﾃﾞｰﾀﾘﾝｸ
        public const string KEY_FU_LBL_010 = "FU_LBL_ELECTKEY_UNLOCKOPE_TEXT_3";// 入力項目名 （解除コード列名）※ﾃﾞｰﾀﾘﾝｸ
        public const string KEY_FU_LBL_011 = "FU_LBL_ELECTKEY_CONNECT";         // 入力項目名 電気錠機器接続設定
        public const string KEY_FU_LBL_012 = "FU_LBL_ELECTKEY_CONNECT_TEXT_1";  // 入力項目名 （解錠機器）
        /// <summary>
        /// From 012 to 020, the CONNECT suffix is the ordinal minus 11. For example, KEY_FU_LBL_012
        /// holds TEXT_1 and KEY_FU_LBL_018 holds TEXT_7.
        /// </summary>
        public const string KEY_FU_LBL_014 = "FU_LBL_ELECTKEY_CONNECT_TEXT_3";  // 入力項目名 （機能設定）
        public const string KEY_FU_LBL_015 = "FU_LBL_ELECTKEY_CONNECT_TEXT_4";  // 入力項目名 （解除コード列名）
        public const string KEY_FU_LBL_016 = "FU_LBL_ELECTKEY_CONNECT_TEXT_5";  // 入力項目名 （解錠動作）
        public const string KEY_FU_LBL_017 = "FU_LBL_ELECTKEY_CONNECT_TEXT_6";  // 入力項目名 解錠案内
        public const string KEY_FU_LBL_018 = "FU_LBL_ELECTKEY_CONNECT_TEXT_7";  // 入力項目名 （定型音選択）
        public const string KEY_FU_LBL_019 = "FU_LBL_ELECTKEY_CONNECT_TEXT_8";  // 入力項目名 （＜機器＞へ）
        public const string KEY_FU_LBL_020 = "FU_LBL_ELECTKEY_CONNECT_TEXT_9";  // 入力項目名 （自動解錠防止機能）
        #endregion

        #region 接点入出力設定
        /// <summary>
        /// Contact keys fall into door (022 to 024), function group (025 to 028, 116, 117),
        /// conference (029 to 034), interior sound (035 to 040, 120) and fade-in (041). The higher
        /// ordinals are declared next to their stem, not at the end.
        /// </summary>
        public const string KEY_FU_LBL_021 = "FU_LBL_CONTACT_TITLE";            // グループ見出し 接点入出力設定
        public const string KEY_FU_LBL_022 = "FU_LBL_CONTACT_DOOR";             // 入力項目名 扉
        public const string KEY_FU_LBL_023 = "FU_LBL_CONTACT_DOOR_BTN_1";       // ボタン 指定
        public const string KEY_FU_LBL_024 = "FU_LBL_CONTACT_DOOR_TEXT_1";      // 入力項目名 なし
        public const string KEY_FU_LBL_025 = "FU_LBL_CONTACT_GROUP";            // 入力項目名 機能グループ
        /// <summary>
        /// GROUP_TEXT_1 to _3 label the three numbered contact pairs. GROUP_TEXT_4 and _5 (ordinals
        /// 116 and 117) continue the same stem with the polarity labels.
        /// </summary>
        public const string KEY_FU_LBL_026 = "FU_LBL_CONTACT_GROUP_TEXT_1";     // 入力項目名 接点入力接点出力①
        public const string KEY_FU_LBL_027 = "FU_LBL_CONTACT_GROUP_TEXT_2";     // 入力項目名 接点入力接点出力②
        public const string KEY_FU_LBL_028 = "FU_LBL_CONTACT_GROUP_TEXT_3";     // 入力項目名 接点入力接点出力③
        public const string KEY_FU_LBL_029 = "FU_LBL_CONTACT_CONF";             // 入力項目名 カンファレンス時館内放送自動実施設定 ※ﾃﾞｰﾀﾘﾝｸ
        /// <summary>
        /// The conference values follow the ordinal minus 29: KEY_FU_LBL_030 holds CONF_TEXT_1, and
        /// KEY_FU_LBL_033 holds CONF_TEXT_4.
        /// </summary>
        public const string KEY_FU_LBL_030 = "FU_LBL_CONTACT_CONF_TEXT_1";      // 入力項目名 設定なし
        public const string KEY_FU_LBL_031 = "FU_LBL_CONTACT_CONF_TEXT_2";      // 入力項目名 設定1
        public const string KEY_FU_LBL_032 = "FU_LBL_CONTACT_CONF_TEXT_3";      // 入力項目名 設定2
        public const string KEY_FU_LBL_033 = "FU_LBL_CONTACT_CONF_TEXT_4";      // 入力項目名 設定3
        public const string KEY_FU_LBL_034 = "FU_LBL_CONTACT_CONF_TEXT_5";      // 入力項目名 機能グループ
        public const string KEY_FU_LBL_035 = "FU_LBL_CONTACT_INTER";            // 入力項目名 室内機通話完了時音声案内/カンファレンスコール鳴動定型音
        /// <summary>
        /// The interior-sound values follow the ordinal minus 35 (KEY_FU_LBL_038 holds
        /// INTER_TEXT_3). Ordinal 120 carries INTER_TEXT_6 on the same stem.
        /// </summary>
        public const string KEY_FU_LBL_036 = "FU_LBL_CONTACT_INTER_TEXT_1";     // 入力項目名 使用しない
        public const string KEY_FU_LBL_037 = "FU_LBL_CONTACT_INTER_TEXT_2";     // 入力項目名 純正定型音1 カンファレンスコール鳴動定型音
        public const string KEY_FU_LBL_038 = "FU_LBL_CONTACT_INTER_TEXT_3";     // 入力項目名 純正定型音2 室内機通話完了時音声案内
        public const string KEY_FU_LBL_039 = "FU_LBL_CONTACT_INTER_TEXT_4";     // 入力項目名 純正定型音3
        public const string KEY_FU_LBL_040 = "FU_LBL_CONTACT_INTER_TEXT_5";     // 入力項目名 純正定型音4
        public const string KEY_FU_LBL_041 = "FU_LBL_CONTACT_CALLSOUND";        // 入力項目名 呼出音量フェードイン調整(カンファレンスコール)
        public const string KEY_FU_LBL_116 = "FU_LBL_CONTACT_GROUP_TEXT_4";     // 入力項目名 入出力端子の接点の極性設定
        public const string KEY_FU_LBL_117 = "FU_LBL_CONTACT_GROUP_TEXT_5";     // 入力項目名 極性設定
        public const string KEY_FU_LBL_120 = "FU_LBL_CONTACT_INTER_TEXT_6";     // 入力項目名 本体フック操作で通話開始
        #endregion

        #region 一斉放送設定
        /// <summary>
        /// Paging keys: the notice destination has a helper and two buttons (124, 125), the
        /// interlock label has two option captions (046, 121), and the amplifier item has one
        /// label, one helper and three radio captions.
        /// </summary>
        public const string KEY_FU_LBL_042 = "FU_LBL_PAGING_TITLE";             // グループ見出し 一斉報知設定
        public const string KEY_FU_LBL_043 = "FU_LBL_PAGING_NOTICE";            // 入力項目名 本体告知放送先
        public const string KEY_FU_LBL_044 = "FU_LBL_PAGING_NOTICE_TEXT_1";     // 入力項目名 （置局先番号）
        public const string KEY_FU_LBL_045 = "FU_LBL_PAGING_INTER";             // 入力項目名 室内機告知放送時インデックステキスト連動
        public const string KEY_FU_LBL_046 = "FU_LBL_PAGING_INTER_TEXT_1";      // 入力項目名 使用する
        public const string KEY_FU_LBL_047 = "FU_LBL_PAGING_AMP";               // 入力項目名 アンプ出力
        public const string KEY_FU_LBL_048 = "FU_LBL_PAGING_AMP_TEXT_1";        // 入力項目名 アンプ出力1
        public const string KEY_FU_LBL_049 = "FU_LBL_PAGING_AMP_RDO_1";         // ラジオボタン なし
        public const string KEY_FU_LBL_050 = "FU_LBL_PAGING_AMP_RDO_2";         // ラジオボタン 飛火放送
        public const string KEY_FU_LBL_051 = "FU_LBL_PAGING_AMP_RDO_3";         // ラジオボタン BGM
        public const string KEY_FU_LBL_121 = "FU_LBL_PAGING_INTER_TEXT_2";      // 入力項目名 使用しない(高音質)
        public const string KEY_FU_LBL_124 = "FU_LBL_PAGING_NOTICE_BTN_1";      // 入力項目名 指定
        /// <summary>
        /// This is the second notice button. Its value differs from 124 only by BTN_2, and its
        /// trailing comment gives no caption, so its wording is known only from the data behind the
        /// key.
        /// </summary>
        public const string KEY_FU_LBL_125 = "FU_LBL_PAGING_NOTICE_BTN_2";      // OCS-D19811 (2014/08/26)
        #endregion

        #region ドアホンよび出し設定
        /// <summary>
        /// Door-intercom output keys are a heading, an output label, a range helper and three radio
        /// captions. RDO_1 to RDO_3 follow ordinals 055 to 057.
        /// </summary>
        public const string KEY_FU_LBL_052 = "FU_LBL_DOORAMP_TITLE";           // グループ見出し ドアホン呼出し設定
        public const string KEY_FU_LBL_053 = "FU_LBL_DOORAMP_OUTPUT";          // 入力項目名 出力端子（ｵｰﾌﾟﾝｺﾚｸﾀ出力1～4）
        public const string KEY_FU_LBL_054 = "FU_LBL_DOORAMP_OUTPUT_TEXT_1";   // 入力項目名 （ドアホン出力1 ～ ドアホン出力 ＡＳＳＩＳＴ）
        public const string KEY_FU_LBL_055 = "FU_LBL_DOORAMP_OUTPUT_RDO_1";    // ラジオボタン A(F-TreT)
        public const string KEY_FU_LBL_056 = "FU_LBL_DOORAMP_OUTPUT_RDO_2";    // ラジオボタン B-位相1
        public const string KEY_FU_LBL_057 = "FU_LBL_DOORAMP_OUTPUT_RDO_3";    // ラジオボタン B-位相2

        #endregion

        #region ネットワークカメラ設定
        /// <summary>
        /// The profile item has a button and a 'none' caption. The event hints TEXT_1 to TEXT_4
        /// follow the ordinal minus 62 (KEY_FU_LBL_065 holds EVENT_TEXT_3).
        /// </summary>
        public const string KEY_FU_LBL_058 = "FU_LBL_NWCAM_TITLE";              // グループ見出し ネットワークカメラ
        public const string KEY_FU_LBL_059 = "FU_LBL_NWCAM_PROFILE";            // 入力項目名 プロファイル
        public const string KEY_FU_LBL_060 = "FU_LBL_NWCAM_PROFILE_BTN_1";      // ボタン 指定
        public const string KEY_FU_LBL_061 = "FU_LBL_NWCAM_PROFILE_TEXT_1";     // 入力項目名 なし
        public const string KEY_FU_LBL_062 = "FU_LBL_NWCAM_EVENT";              // 入力項目名 イベント通知
        public const string KEY_FU_LBL_063 = "FU_LBL_NWCAM_EVENT_TEXT_1";       // 入力項目名 （SighTron機器の通話状態変化に合わせたイベント通知）
        public const string KEY_FU_LBL_064 = "FU_LBL_NWCAM_EVENT_TEXT_2";       // 入力項目名 （アドレス帳に登録した機器情報の通知イベント）
        public const string KEY_FU_LBL_065 = "FU_LBL_NWCAM_EVENT_TEXT_3";       // 入力項目名 その他機器の通知イベント
        public const string KEY_FU_LBL_066 = "FU_LBL_NWCAM_EVENT_TEXT_4";       // 入力項目名 （ネットワークカメラの登録機器数によって通知数が増減する場合があります）
        #endregion

        #region メール設定
        /// <summary>
        /// Mail keys are the largest group on this tab: server, authentication, submit addresses,
        /// send triggers and other settings. Each stem keeps its own TEXT_n or RDO_n count.
        /// </summary>
        public const string KEY_FU_LBL_067 = "FU_LBL_MAIL_TITLE";               // グループ見出し メール設定
        public const string KEY_FU_LBL_068 = "FU_LBL_MAIL_SERVER";              // 入力項目名 メールサーバー  (メールサーバーアドレス)
        public const string KEY_FU_LBL_069 = "FU_LBL_MAIL_SERVER_TEXT_1";       // 入力項目名 （IPアドレスの形式で入力）
        /// <summary>
        /// SERVER_TEXT_2 labels the port, while TEXT_1 and TEXT_3 are format hints. The three RDO
        /// captions that follow choose between no address, IPv4 and IPv6.
        /// </summary>
        public const string KEY_FU_LBL_070 = "FU_LBL_MAIL_SERVER_TEXT_2";       // 入力項目名 メールポート番号
        public const string KEY_FU_LBL_071 = "FU_LBL_MAIL_SERVER_TEXT_3";       // 入力項目名 （1～65535で指定）
        public const string KEY_FU_LBL_072 = "FU_LBL_MAIL_SERVER_RDO_1";        // ラジオボタン 無し
        public const string KEY_FU_LBL_073 = "FU_LBL_MAIL_SERVER_RDO_2";        // ラジオボタン IPv4
        public const string KEY_FU_LBL_074 = "FU_LBL_MAIL_SERVER_RDO_3";        // ラジオボタン IPv6
        public const string KEY_FU_LBL_075 = "FU_LBL_MAIL_AUTHEN";              // 入力項目名 メール認証
        public const string KEY_FU_LBL_076 = "FU_LBL_MAIL_AUTHEN_TEXT_1";       // 入力項目名 （上記選択肢①～③と対応）
        /// <summary>
        /// The authentication values follow the ordinal minus 75: KEY_FU_LBL_076 holds
        /// AUTHEN_TEXT_1, and KEY_FU_LBL_079 holds AUTHEN_TEXT_4.
        /// </summary>
        public const string KEY_FU_LBL_077 = "FU_LBL_MAIL_AUTHEN_TEXT_2";       // 入力項目名 ＰＯＰ認証
        public const string KEY_FU_LBL_078 = "FU_LBL_MAIL_AUTHEN_TEXT_3";       // 入力項目名 ＳＭＴＰ認証
        public const string KEY_FU_LBL_079 = "FU_LBL_MAIL_AUTHEN_TEXT_4";       // 入力項目名 （「ユーザー名　一般者PW」の形式で半角18文字以内で入力。半角スペースで区切る。）

        /// <summary>
        /// Keys 080 and 085 are the headings for the submit-address and send-trigger lists. The
        /// address values follow the ordinal minus 80 (KEY_FU_LBL_083 holds SUBMITADD_TEXT_3).
        /// </summary>
        public const string KEY_FU_LBL_080 = "FU_LBL_MAIL_SUBMITADD";           // 入力項目名 Edit/Add/Del
        public const string KEY_FU_LBL_081 = "FU_LBL_MAIL_SUBMITADD_TEXT_1";    // 入力項目名 サブミットアドレス１
        public const string KEY_FU_LBL_082 = "FU_LBL_MAIL_SUBMITADD_TEXT_2";    // 入力項目名 サブミットアドレス２
        public const string KEY_FU_LBL_083 = "FU_LBL_MAIL_SUBMITADD_TEXT_3";    // 入力項目名 サブミットアドレス３
        public const string KEY_FU_LBL_084 = "FU_LBL_MAIL_SUBMITADD_TEXT_4";    // 入力項目名 サブミットアドレス４

        public const string KEY_FU_LBL_085 = "FU_LBL_MAIL_SUBMITTRIGGER";       // 入力項目名 Edit/Add/Del
        public const string KEY_FU_LBL_086 = "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_1";// 入力項目名 送信イベント1 死活監視用定時通知機能
        /// <summary>
        /// Ordinal 123 holds SUBMITTRIGGER_TEXT_17 but is declared next to 086 and carries the same
        /// trailing comment. The two values are still distinct keys and can resolve to different
        /// text.
        /// </summary>
        public const string KEY_FU_LBL_123 = "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_17";// 入力項目名 送信イベント1 死活監視用定時通知機能
        /// <summary>
        /// From 086 to 101, the trigger suffix is the ordinal minus 85. KEY_FU_LBL_090 holds
        /// TEXT_5, and KEY_FU_LBL_101 holds TEXT_16.
        /// </summary>
        public const string KEY_FU_LBL_087 = "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_2";// 入力項目名 送信イベント2 インターフォン機の通話状態変化通知機能
        public const string KEY_FU_LBL_088 = "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_3";// 入力項目名 送信イベント3 ステータス変化通知機能
        public const string KEY_FU_LBL_089 = "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_4";// 入力項目名 送信イベント4 玄関ドア施錠モニター機能
        public const string KEY_FU_LBL_090 = "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_5";// 入力項目名 送信イベント5 リフト停電通知機能
        public const string KEY_FU_LBL_091 = "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_6";// 入力項目名 送信イベント6 金属センサー連動機能
        public const string KEY_FU_LBL_092 = "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_7";// 入力項目名 送信イベント7 群管理親機不具合通知
        public const string KEY_FU_LBL_093 = "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_8";// 入力項目名 送信イベント8 扉連動機能用駆動機1不具合通知
        public const string KEY_FU_LBL_094 = "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_9";// 入力項目名 送信イベント9 扉連動機能用駆動機2不具合通知
        public const string KEY_FU_LBL_095 = "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_10";// 入力項目名 送信イベント10 扉連動機能用呼出器2不具合通知
        public const string KEY_FU_LBL_096 = "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_11";// 入力項目名 送信イベント11 エレベータ身障者機能用センサー不具合通知
        public const string KEY_FU_LBL_097 = "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_12";// 入力項目名 送信イベント12 EV見回りサービス
        public const string KEY_FU_LBL_098 = "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_13";// 入力項目名 送信イベント13 表札リレー制御APIを実行した時
        public const string KEY_FU_LBL_099 = "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_14";// 入力項目名 送信イベント14 EV見回りサービス機能
        /// <summary>
        /// Keys 100 and 101 have the same trailing comment but hold TEXT_15 and TEXT_16. They are
        /// two keys, and each needs its own entry in the data.
        /// </summary>
        public const string KEY_FU_LBL_100 = "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_15";// 入力項目名 送信イベント15 集合玄関断線監視機能
        public const string KEY_FU_LBL_101 = "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_16";// 入力項目名 送信イベント15 集合玄関断線監視機能
        /// <summary>
        /// In the other-settings group, the values follow the ordinal minus 102 throughout. For
        /// example, KEY_FU_LBL_103 holds OTHER_TEXT_1 and KEY_FU_LBL_107 holds OTHER_TEXT_5.
        /// </summary>
        public const string KEY_FU_LBL_102 = "FU_LBL_MAIL_OTHER";               // 入力項目 その他
        public const string KEY_FU_LBL_103 = "FU_LBL_MAIL_OTHER_TEXT_1";        // 入力項目名 送信元アドレス
        public const string KEY_FU_LBL_104 = "FU_LBL_MAIL_OTHER_TEXT_2";        // 入力項目名 （半角英数字半角記号40文字以内 .又は@始まりは不可。@の後に"."不可。@前に"."を2つ以上連続不可）
        public const string KEY_FU_LBL_105 = "FU_LBL_MAIL_OTHER_TEXT_3";        // 入力項目名 メール送信失敗時リトライ回数
        public const string KEY_FU_LBL_107 = "FU_LBL_MAIL_OTHER_TEXT_5";        // 入力項目名 メール送信失敗時再通知機能 機能の説明 ※ﾃﾞｰﾀﾘﾝｸ
        public const string KEY_FU_LBL_108 = "FU_LBL_MAIL_OTHER_TEXT_6";        // 入力項目名 メール送信失敗時再通知機能 機能の説明 ※ﾃﾞｰﾀﾘﾝｸ
        #endregion

        #region CGI設定
        /// <summary>
        /// This group has the CGI heading and a single enable label under the same stem.
        /// </summary>
        public const string KEY_FU_LBL_109 = "FU_LBL_CGI_TITLE";                // グループ見出し cgi設定
        public const string KEY_FU_LBL_110 = "FU_LBL_CGI_TITLE_TEXT_1";         // 入力項目名 cgiを使用する
        #endregion

        #region SIF込み/書出
        /// <summary>
        /// SIF keys are a heading, a file-name label and one label each for the ini and conf.ini
        /// information.
        /// </summary>
        public const string KEY_FU_LBL_111 = "FU_LBL_SIF_TITLE";                // グループ見出し SIF読込込/書出し
        public const string KEY_FU_LBL_112 = "FU_LBL_SIF_TEXT_1";               // 入力項目名 ファイル名
        public const string KEY_FU_LBL_113 = "FU_LBL_SIF_INI";                  // 入力項目名 iniファイル情報
        public const string KEY_FU_LBL_114 = "FU_LBL_SIF_CONFINI";              // 入力項目名 conf.iniファイル情報
        #endregion
        #endregion

        #region 支障端末設定タブ
        /// <summary>
        /// Trouble-terminal keys come in three groups: absence, switch delay and schedule. Each
        /// group has a _TITLE heading value.
        /// </summary>
        public const string KEY_TS_LBL_01 = "TS_LBL_DISPLAY_TITLE";             // 画面タイトル

        #region 不在端末設定
        public const string KEY_TS_LBL_02 = "TS_LBL_ABSENCE_TITLE";             // グループ見出し 不在端末設定
        public const string KEY_TS_LBL_03 = "TS_LBL_ABSENCE_TEXT_1";            // 入力項目名 複数設定
        public const string KEY_TS_LBL_04 = "TS_LBL_ABSENCE_TEXT_2";            // 入力項目名 （設定するときは＜登録機器＞に登録必須）
        #endregion

        #region 切替遅延
        public const string KEY_TS_LBL_05 = "TS_LBL_DELAY_TITLE";               // グループ見出し 切替遅延
        /// <summary>
        /// The delay values alternate label and range hint (auto-on, hint, auto-off, hint) and
        /// follow the ordinal minus 5. KEY_TS_LBL_08 holds DELAY_TEXT_3.
        /// </summary>
        public const string KEY_TS_LBL_06 = "TS_LBL_DELAY_TEXT_1";              // 入力項目名 自動ON
        public const string KEY_TS_LBL_07 = "TS_LBL_DELAY_TEXT_2";              // 入力項目名 （1～999分）
        public const string KEY_TS_LBL_08 = "TS_LBL_DELAY_TEXT_3";              // 入力項目名 自動OFF
        public const string KEY_TS_LBL_09 = "TS_LBL_DELAY_TEXT_4";              // 入力項目名 （1～999分）
        #endregion

        #region スケジュール
        public const string KEY_TS_LBL_10 = "TS_LBL_SCHEDULE_TITLE";            // グループ見出し スケジュール
        /// <summary>
        /// TEXT_1 is the schedule function label and TEXT_2 its requirement hint. Both sit under
        /// the SCHEDULE stem, not the WEEK stem used for the time bands.
        /// </summary>
        public const string KEY_TS_LBL_11 = "TS_LBL_SCHEDULE_TEXT_1";           // 入力項目名 スケジュール型不在端末機能変更
        public const string KEY_TS_LBL_12 = "TS_LBL_SCHEDULE_TEXT_2";           // 入力項目名 （設定するときは＜主装置番号＞に登録必須）
        public const string KEY_TS_LBL_13 = "TS_LBL_SCHEDULE_WEEK";             // 入力項目名 スケジュール設定  ※ﾃﾞｰﾀﾘﾝｸ
        /// <summary>
        /// The ten time-band labels follow the ordinal minus 13: KEY_TS_LBL_14 holds WEEK_TEXT_1,
        /// and KEY_TS_LBL_23 holds WEEK_TEXT_10.
        /// </summary>
        public const string KEY_TS_LBL_14 = "TS_LBL_SCHEDULE_WEEK_TEXT_1";      // 入力項目名 時間帯1
        public const string KEY_TS_LBL_15 = "TS_LBL_SCHEDULE_WEEK_TEXT_2";      // 入力項目名 時間帯2
        public const string KEY_TS_LBL_16 = "TS_LBL_SCHEDULE_WEEK_TEXT_3";      // 入力項目名 時間帯3
        public const string KEY_TS_LBL_17 = "TS_LBL_SCHEDULE_WEEK_TEXT_4";      // 入力項目名 時間帯4
        public const string KEY_TS_LBL_18 = "TS_LBL_SCHEDULE_WEEK_TEXT_5";      // 入力項目名 時間帯5
        public const string KEY_TS_LBL_19 = "TS_LBL_SCHEDULE_WEEK_TEXT_6";      // 入力項目名 時間帯6
        public const string KEY_TS_LBL_20 = "TS_LBL_SCHEDULE_WEEK_TEXT_7";      // 入力項目名 時間帯7
        public const string KEY_TS_LBL_21 = "TS_LBL_SCHEDULE_WEEK_TEXT_8";      // 入力項目名 時間帯8
        public const string KEY_TS_LBL_22 = "TS_LBL_SCHEDULE_WEEK_TEXT_9";      // 入力項目名 時間帯9
        public const string KEY_TS_LBL_23 = "TS_LBL_SCHEDULE_WEEK_TEXT_10";     // 入力項目名 時間帯10
        #endregion
        #endregion

        #region ダイヤル設定タブ
        /// <summary>
        /// Ordinals on the dial tab run past 50. Several of the higher ones (45 to 52) are declared
        /// inside the short-call and camera groups.
        /// </summary>
        public const string KEY_DS_LBL_01 = "DS_LBL_DISPLAY_TITLE";             // 画面タイトル

        #region ショートコール
        public const string KEY_DS_LBL_02 = "DS_LBL_SHORT_TITLE";               // グループ見出し ショートコール
        public const string KEY_DS_LBL_03 = "DS_LBL_SHORT_CALL";                // 入力項目名 ショートコール機能
        /// <summary>
        /// Short-call TEXT_1 to TEXT_5 follow the ordinal minus 3 (KEY_DS_LBL_06 holds TEXT_3), and
        /// ordinal 52 carries TEXT_6. NUMBER_1 to NUMBER_6 follow the ordinal minus 44
        /// (KEY_DS_LBL_48 holds NUMBER_4).
        /// </summary>
        public const string KEY_DS_LBL_04 = "DS_LBL_SHORT_CALL_TEXT_1";         // 入力項目名 1,2ボタン待受操作時
        public const string KEY_DS_LBL_05 = "DS_LBL_SHORT_CALL_TEXT_2";         // 入力項目名 ＂／＃＂キー
        public const string KEY_DS_LBL_06 = "DS_LBL_SHORT_CALL_TEXT_3";         // 入力項目名 ＃单独
        /// <summary>
        /// KEY_DS_LBL_07 and _08 share one trailing comment but are separate keys, holding TEXT_4
        /// and TEXT_5.
        /// </summary>
        public const string KEY_DS_LBL_07 = "DS_LBL_SHORT_CALL_TEXT_4";         // 入力項目名 72/73ボタン（単独）
        public const string KEY_DS_LBL_08 = "DS_LBL_SHORT_CALL_TEXT_5";         // 入力項目名 72/73ボタン（単独）
        public const string KEY_DS_LBL_52 = "DS_LBL_SHORT_CALL_TEXT_6";         // 入力項目名 1ボタン（単独）
        public const string KEY_DS_LBL_45 = "DS_LBL_SHORT_CALL_NUMBER_1";       // 入力項目名 '＃'上に表示
        public const string KEY_DS_LBL_46 = "DS_LBL_SHORT_CALL_NUMBER_2";       // 入力項目名 '1ボタン'上に表示
        public const string KEY_DS_LBL_47 = "DS_LBL_SHORT_CALL_NUMBER_3";       // 入力項目名 '2ボタン'上に表示
        public const string KEY_DS_LBL_48 = "DS_LBL_SHORT_CALL_NUMBER_4";       // 入力項目名 '1、2ボタン'上に表示
        public const string KEY_DS_LBL_49 = "DS_LBL_SHORT_CALL_NUMBER_5";       // 入力項目名 '1ボタン'上に表示
        public const string KEY_DS_LBL_50 = "DS_LBL_SHORT_CALL_NUMBER_6";       // 入力項目名 '2ボタン'上に表示
        #endregion

        #region プライバシー設定
        public const string KEY_DS_LBL_09 = "DS_LBL_PRIVACY_TITLE";             // グループ見出し プライバシー設定
        /// <summary>
        /// The privacy group has one heading and one label.
        /// </summary>
        public const string KEY_DS_LBL_10 = "DS_LBL_PRIVACY_TEXT_1";            // 入力項目名 解錠後のWriteバック禁止 版管理表2-22
        #endregion

        #region 機器音調整・呼び出し音
        public const string KEY_DS_LBL_11 = "DS_LBL_SOUNDADJUST_TITLE";         // グループ見出し 機器音調整
        /// <summary>
        /// PHONE on its own (ordinal 12) is the item label. PHONE_TEXT_1 to _8 follow the ordinal
        /// minus 12, so KEY_DS_LBL_17 holds TEXT_5.
        /// </summary>
        public const string KEY_DS_LBL_12 = "DS_LBL_SOUNDADJUST_PHONE";         // 入力項目名 呼び出し音
        public const string KEY_DS_LBL_13 = "DS_LBL_SOUNDADJUST_PHONE_TEXT_1";  // 入力項目名 通常呼出し音
        public const string KEY_DS_LBL_14 = "DS_LBL_SOUNDADJUST_PHONE_TEXT_2";  // 入力項目名 再呼出し時の呼出し音
        public const string KEY_DS_LBL_15 = "DS_LBL_SOUNDADJUST_PHONE_TEXT_3";  // 入力項目　専用通詰着信音
        public const string KEY_DS_LBL_16 = "DS_LBL_SOUNDADJUST_PHONE_TEXT_4";  // 入力項目　階段室呼出し音
        public const string KEY_DS_LBL_17 = "DS_LBL_SOUNDADJUST_PHONE_TEXT_5";  // 通常呼出し音
        public const string KEY_DS_LBL_18 = "DS_LBL_SOUNDADJUST_PHONE_TEXT_6";  // 入力項目名 再呼出し時の報知音５
        public const string KEY_DS_LBL_19 = "DS_LBL_SOUNDADJUST_PHONE_TEXT_7";  // 入力項目名 本体通話完了時発報音
        public const string KEY_DS_LBL_20 = "DS_LBL_SOUNDADJUST_PHONE_TEXT_8";  // 入力項目名 アドレス帳発報音
        #endregion

        #region PhoneCall呼出し設定
        public const string KEY_DS_LBL_21 = "DS_LBL_PHONECALL_TITLE";           // グループ見出し PhoneCall呼出設定
        /// <summary>
        /// The PhoneCall values follow the ordinal minus 21: KEY_DS_LBL_22 holds TEXT_1, and
        /// KEY_DS_LBL_24 holds TEXT_3.
        /// </summary>
        public const string KEY_DS_LBL_22 = "DS_LBL_PHONECALL_TEXT_1";          // 入力項目名 通話追加・接続操作 版管理表2-22.2
        public const string KEY_DS_LBL_23 = "DS_LBL_PHONECALL_TEXT_2";          // 入力項目名 %トラブルの元です% 版管理表2-22.2
        public const string KEY_DS_LBL_24 = "DS_LBL_PHONECALL_TEXT_3";          // 入力項目名 ＰＣ通話時の報知音
        #endregion

        #region モニター設定
        public const string KEY_DS_LBL_25 = "DS_LBL_MONITOR_TITLE";             // グループ見出し モニター設定
        /// <summary>
        /// The monitor group has an auto-switch label (TEXT_1) and its range hint (TEXT_2).
        /// </summary>
        public const string KEY_DS_LBL_26 = "DS_LBL_MONITOR_TEXT_1";            // 入力項目名 待受時自動切替
        public const string KEY_DS_LBL_27 = "DS_LBL_MONITOR_TEXT_2";            // 入力項目名 （5秒～60秒指定）
        #endregion

        #region 室内機間通話設定
        public const string KEY_DS_LBL_28 = "DS_LBL_INTERDISP_TITLE";           // グループ見出し 室内機間通設定
        /// <summary>
        /// The inter-unit call values TEXT_1 to TEXT_3 follow the ordinal minus 28. The two
        /// call-mode captions use RDO_1 and RDO_2.
        /// </summary>
        public const string KEY_DS_LBL_29 = "DS_LBL_INTERDISP_TEXT_1";          // 入力項目名 室内機通話の可否
        public const string KEY_DS_LBL_30 = "DS_LBL_INTERDISP_TEXT_2";          // 入力項目名 室内機呼出表示
        public const string KEY_DS_LBL_31 = "DS_LBL_INTERDISP_TEXT_3";          // 入力項目名 通話モード
        public const string KEY_DS_LBL_32 = "DS_LBL_INTERDISP_RDO_1";           // ラジオボタン 専用通詰
        public const string KEY_DS_LBL_33 = "DS_LBL_INTERDISP_RDO_2";           // ラジオボタン 事後通詰
        #endregion

        #region カメラ設定
        public const string KEY_DS_LBL_34 = "DS_LBL_CAMERA_TITLE";              // グループ見出し カメラ設定
        /// <summary>
        /// Camera keys split into view (35 to 37), colour (38 to 41 and 51) and night (42 to 44).
        /// Ordinal 51 holds COLOR_TEXT_4 and is declared after 41 with the other colour keys.
        /// </summary>
        public const string KEY_DS_LBL_35 = "DS_LBL_CAMERA_VIEW";               // 入力項目名 画面反転
        public const string KEY_DS_LBL_36 = "DS_LBL_CAMERA_VIEW_TEXT_1";        // 入力項目名 左右
        public const string KEY_DS_LBL_37 = "DS_LBL_CAMERA_VIEW_TEXT_2";        // 入力項目名 上下
        public const string KEY_DS_LBL_38 = "DS_LBL_CAMERA_COLOR";              // 入力項目名 色設定
        public const string KEY_DS_LBL_39 = "DS_LBL_CAMERA_COLOR_TEXT_1";       // 入力項目名 ホワイトバランス
        public const string KEY_DS_LBL_40 = "DS_LBL_CAMERA_COLOR_TEXT_2";       // 入力項目名 ゲイン
        /// <summary>
        /// KEY_DS_LBL_39 and _41 have the same trailing comment but hold COLOR_TEXT_1 and
        /// COLOR_TEXT_3. Treat them as two keys.
        /// </summary>
        public const string KEY_DS_LBL_41 = "DS_LBL_CAMERA_COLOR_TEXT_3";       // 入力項目名 ホワイトバランス
        public const string KEY_DS_LBL_51 = "DS_LBL_CAMERA_COLOR_TEXT_4";       // 入力項目名 ガンマ補正
        public const string KEY_DS_LBL_42 = "DS_LBL_CAMERA_NIGHT";              // 入力項目名 夜間撮影
        public const string KEY_DS_LBL_43 = "DS_LBL_CAMERA_NIGHT_TEXT_1";       // 入力項目名 夜間切り替え入力
        public const string KEY_DS_LBL_44 = "DS_LBL_CAMERA_NIGHT_TEXT_2";       // 入力項目名 切り替え方式
        #endregion
        #endregion

        #region メンテナンスタブ
        /// <summary>
        /// The tab title uses KEY_ME_LBL_01, while the group keys below are named KEY_MR_LBL_nn
        /// even though their values are ME-related. Search for them by the identifier as declared.
        /// </summary>
        public const string KEY_ME_LBL_01 = "ME_LBL_DISPLAY_TITLE";             // 画面タイトル

        #region FW管理
        public const string KEY_MR_LBL_02 = "ME_LBL_FW_TITLE";                  // グループ見出し FW管理
        public const string KEY_MR_LBL_03 = "ME_LBL_FW_BTN_1";                  // ボタン バージョンUP指示
        #endregion

        #region 初期化
        public const string KEY_MR_LBL_04 = "ME_LBL_INIT_TITLE";                // グループ見出し 初期化
        public const string KEY_MR_LBL_05 = "ME_LBL_INIT_BTN_1";                // ボタン 出荷状態化
        #endregion

        #region 設定バックアップ
        public const string KEY_MR_LBL_06 = "ME_LBL_BACKUP_TITLE";              // グループ見出し 設定バックアップ
        public const string KEY_MR_LBL_07 = "MELBL_BACKUP_BTN_1";               // ボタン 出設定ファイル出力
        public const string KEY_MR_LBL_08 = "MELBL_BACKUP_BTN_2";               // ボタン 設定ファイル読込
        #endregion  
        #endregion

        #region 共通(ダイアログ)
        /// <summary>
        /// Dialog-shared keys: DLG_CMN_BTN_ values are button captions and DLG_CMN_LBL_ values are
        /// labels. Every dialog that uses the same constant shows the same text.
        /// </summary>
        public const string KEY_DLG_CMN_01 = "DLG_CMN_BTN_LOGIN";               // ボタン ログイン          
        public const string KEY_DLG_CMN_02 = "DLG_CMN_BTN_FINISH";              // ボタン 終了              
        public const string KEY_DLG_CMN_03 = "DLG_CMN_BTN_DELETE";              // ボタン 削除              
        public const string KEY_DLG_CMN_04 = "DLG_CMN_BTN_OK";                  // ボタン OK                
        public const string KEY_DLG_CMN_05 = "DLG_CMN_BTN_CANCEL";              // ボタン キャンセル        
        public const string KEY_DLG_CMN_06 = "DLG_CMN_BTN_BULK_SELECT";         // ボタン 一括選択          
        public const string KEY_DLG_CMN_07 = "DLG_CMN_BTN_BULK_RELEASE";        // ボタン 一括解除          
        public const string KEY_DLG_CMN_09 = "DLG_CMN_BTN_REGISTER";            // ボタン 登録              
        /// <summary>
        /// The dialog previous and next terminal buttons are separate keys from
        /// DTL_CMN_BTN_PREV_TERM and NEXT_TERM on the detail screens. The two places can be worded
        /// independently.
        /// </summary>
        public const string KEY_DLG_CMN_10 = "DLG_CMN_BTN_PREVIOUS_TERM";       // ボタン 前の端末へ        
        public const string KEY_DLG_CMN_11 = "DLG_CMN_BTN_NEXT_TERM";           // ボタン 次の端末へ        
        public const string KEY_DLG_CMN_12 = "DLG_CMN_LBL_TERM_NO";             // ラベル 端末番号          
        public const string KEY_DLG_CMN_13 = "DLG_CMN_LBL_TERM_NAME";           // ラベル 機器名             
        public const string KEY_DLG_CMN_14 = "DLG_CMN_LBL_LOCATION";            // ラベル 機器設置場所      
        public const string KEY_DLG_CMN_15 = "DLG_CMN_BTN_DECISION";            // ボタン 決定              
        public const string KEY_DLG_CMN_16 = "DLG_CMN_BTN_CLOSE";               // ボタン 閉じる            
        public const string KEY_DLG_CMN_17 = "DLG_CMN_LBL_TERMLIST";            // ラベル 機器一覧          
        public const string KEY_DLG_CMN_18 = "DLG_CMN_LBL_LOCLIST";             // ラベル 機器設置場所一覧  
        /// <summary>
        /// Labels 19 to 21 belong to terminal selection (SELTER in the value). They are separate
        /// from the generic TERM_NO and TERM_NAME labels above.
        /// </summary>
        public const string KEY_DLG_CMN_19 = "DLG_CMN_LBL_SELTER_TEXT_1";       // ラベル 機器画面に表示される機器をすべて選択  
        public const string KEY_DLG_CMN_20 = "DLG_CMN_LBL_SELTER_TYPE";         // ラベル 機種
        public const string KEY_DLG_CMN_21 = "DLG_CMN_LBL_SELTER_NODE_NO";      // ラベル 端末No
        #endregion

        #region 共通(ダイアログ_グリッド)
        /// <summary>
        /// These are dialog grid column headers. Several columns mean similar things under
        /// different keys (TERM_NO and NO, IPV4 and IPV4_ADD, IPV6 and IPV6_ADD), so a grid should
        /// use the key its own column was built with.
        /// </summary>
        public const string KEY_DLG_GRID_01 = "DLG_GRID_SELECT";                // グリッド 選択              
        public const string KEY_DLG_GRID_02 = "DLG_GRID_TERM_NO";               // グリッド 端末No            
        public const string KEY_DLG_GRID_03 = "DLG_GRID_TERM_NAME";             // グリッド 機器名              
        public const string KEY_DLG_GRID_04 = "DLG_GRID_LOCAION";               // グリッド 機器設置場所      
        public const string KEY_DLG_GRID_05 = "DLG_GRID_STATION_TYPE";          // グリッド 型番              
        public const string KEY_DLG_GRID_06 = "DLG_GRID_STATUS";                // グリッド ステータス        
        public const string KEY_DLG_GRID_07 = "DLG_GRID_IPV4";                  // グリッド IPアドレスV4      
        public const string KEY_DLG_GRID_08 = "DLG_GRID_IPV6";                  // グリッド IPアドレスV6      
        public const string KEY_DLG_GRID_09 = "DLG_GRID_SERIAL_NO";             // グリッド シリアルNo.      
        public const string KEY_DLG_GRID_11 = "DLG_GRID_NW_CAM_NAME";           // グリッド 名称              
        public const string KEY_DLG_GRID_12 = "DLG_GRID_NO";                    // グリッド Ｎｏ            
        public const string KEY_DLG_GRID_13 = "DLG_GRID_EVENT_INFO";            // グリッド イベント情報      
        public const string KEY_DLG_GRID_14 = "DLG_GRID_MAKER";                 // グリッド メーカー            
        /// <summary>
        /// There are two model-number columns, STATION_TYPE (05) and MODEL_NO (15). They are
        /// distinct keys and may resolve to different text.
        /// </summary>
        public const string KEY_DLG_GRID_15 = "DLG_GRID_MODEL_NO";              // グリッド 型番              
        public const string KEY_DLG_GRID_16 = "DLG_GRID_IP_ADDRESS";            // グリッド IPアドレス        
        public const string KEY_DLG_GRID_17 = "DLG_GRID_PASSWORD";              // グリッド パスワード        
        public const string KEY_DLG_GRID_18 = "DLG_GRID_VIDEO_DELI_INFO";       // グリッド 映像配信情報
        public const string KEY_DLG_GRID_19 = "DLG_GRID_ID";                    // グリッド ＩＤ
        public const string KEY_DLG_GRID_20 = "DLG_GRID_NE_CAM_NAME_FURIGANA";  // グリッド ネットワークカメラ名フリガナ
        public const string KEY_DLG_GRID_21 = "DLG_GRID_BASE_INFO_REGIST";      // グリッド 基本情報登録
        public const string KEY_DLG_GRID_22 = "DLG_GRID_NW_SETTING";            // グリッド ネットワーク設定
        public const string KEY_DLG_GRID_23 = "DLG_GRID_FUNC_SETTING";          // グリッド 機能設定
        public const string KEY_DLG_GRID_24 = "DLG_GRID_ADD_BOOK";              // グリッド アドレス登録
        public const string KEY_DLG_GRID_25 = "DLG_GRID_MAX_ADD";               // グリッド アドレス２(最大2主装置分)
        public const string KEY_DLG_GRID_26 = "DLG_GRID_FW_WARE";               // グリッド バージョンUP対象Fw
        public const string KEY_DLG_GRID_27 = "DLG_GRID_USER_NAME_REGIST";      // グリッド ユーザー名登録
        public const string KEY_DLG_GRID_28 = "DLG_GRID_ASSOCIATION";           // グリッド アソシエーション実施設定
        public const string KEY_DLG_GRID_29 = "DLG_GRID_COM_GROUP";             // グリッド グループ登録
        public const string KEY_DLG_GRID_30 = "DLG_GRID_GROUP_CREATE";          // グリッド グループ作成※P2末尾の生成と間違いではありません
        public const string KEY_DLG_GRID_31 = "DLG_GRID_TIME";                  // グリッド 日時
        public const string KEY_DLG_GRID_32 = "DLG_GRID_MONIT_TYPE";            // グリッド モニタ形式
        public const string KEY_DLG_GRID_33 = "DLG_GRID_RESULT";                // グリッド 結果
        public const string KEY_DLG_GRID_34 = "DLG_GRID_CONF_ITEM";             // グリッド 確認項目
        public const string KEY_DLG_GRID_36 = "DLG_GRID_GROUP_NO";              // グリッド グループNo
        public const string KEY_DLG_GRID_37 = "DLG_GRID_GROUP_NAME";            // グリッド グループ名
        public const string KEY_DLG_GRID_38 = "DLG_GRID_IPV4_ADD";              // グリッド IPアドレスV4
        public const string KEY_DLG_GRID_39 = "DLG_GRID_IPV6_ADD";              // グリッド IPアドレスV6
        public const string KEY_DLG_GRID_40 = "DLG_GRID_COMMU_SYS";             // グリッド 通信系
        public const string KEY_DLG_GRID_41 = "DLG_GRID_FURIGANA";              // グリッド 機器名ﾌﾘｶﾞﾅ
        public const string KEY_DLG_GRID_42 = "DLG_GRID_TOTAL";                 // グリッド 合計(アドレス帳登録時)
        public const string KEY_DLG_GRID_43 = "DLG_GRID_CALL_GROUP_CREATE";     // グリッド コールグループ生成
        public const string KEY_DLG_GRID_44 = "DLG_GRID_CALL_GROUP";            // グリッド コールグループ
        public const string KEY_DLG_GRID_45 = "DLG_GRID_COM_CALL_GROUP";        // グリッド コールグループ登録
        public const string KEY_DLG_GRID_46 = "DLG_GRID_DOOR_CALL_SETTING";     // グリッド 扉呼出設定
        public const string KEY_DLG_GRID_47 = "DLG_GRID_SENDER";                // グリッド 送信元
        public const string KEY_DLG_GRID_48 = "DLG_GRID_CALL_SOUND_SPEC";       // グリッド 呼び出し音(個別設定-音)
        public const string KEY_DLG_GRID_49 = "DLG_GRID_STATION";               // グリッド ステーション
        public const string KEY_DLG_GRID_50 = "DLG_GRID_ELEC_UNLOCK_ACC_TERM";  // グリッド 電気錠解錠操作機器(機能グループ1)
        public const string KEY_DLG_GRID_51 = "DLG_GRID_UNLOCK_KEY";            // グリッド 解除コード
        /// <summary>
        /// A second user-name registration column beside 27. The trailing 2 makes it a separate key
        /// with its own text.
        /// </summary>
        public const string KEY_DLG_GRID_52 = "DLG_GRID_USER_NAME_REGIST2";     // グリッド ユーザー名登録
        #endregion

        #region 共通(ダイアログタイトル)
        /// <summary>
        /// Dialog title keys have DLG_TITLE_&lt;dialog&gt; values. Several dialogs below also have
        /// their own *_DISPLAY_TITLE key, and the two families are not linked, so a title changed
        /// in one does not change in the other.
        /// </summary>
        public const string KEY_DLG_TITLE_01 = "DLG_TITLE_NEW_SYSTEM";              // ダイアログタイトル 新規システム作成            
        public const string KEY_DLG_TITLE_02 = "DLG_TITLE_VER_INFO";                // ダイアログタイトル Version情報               
        public const string KEY_DLG_TITLE_03 = "DLG_TITLE_AUTO_IP_ADD";             // ダイアログタイトル IPアドレス自動割当            
        public const string KEY_DLG_TITLE_04 = "DLG_TITLE_MULTI_AUTO_IP_ADD";       // ダイアログタイトル 複数台IPアドレス自動割当         
        public const string KEY_DLG_TITLE_05 = "DLG_TITLE_LOCATION_REGIST";         // ダイアログタイトル 設置場所登録                
        public const string KEY_DLG_TITLE_06 = "DLG_TITLE_NW_CAM_EVENT";            // ダイアログタイトル ネットワークカメラのイベント連動機能設定                
        public const string KEY_DLG_TITLE_07 = "DLG_TITLE_NW_CAM_SEARCH_REGIST";    // ダイアログタイトル ネットワークカメラ検索／登録（本体用）               
        public const string KEY_DLG_TITLE_08 = "DLG_TITLE_TERM_DELETE";             // ダイアログタイトル 機器削除                   
        public const string KEY_DLG_TITLE_09 = "DLG_TITLE_LOGIN";                   // ダイアログタイトル ログイン                
        public const string KEY_DLG_TITLE_10 = "DLG_TITLE_SSS_SETTING";             // ダイアログタイトル 各設定(サービスサーバあり)                
        public const string KEY_DLG_TITLE_11 = "DLG_TITLE_SYS_SELECT";              // ダイアログタイトル システム選択                
        public const string KEY_DLG_TITLE_13 = "DLG_TITLE_LOCATION_GROUP_CREATE";   // ダイアログタイトル 設置場所グループ作成                
        public const string KEY_DLG_TITLE_14 = "DLG_TITLE_TERM_SEARCH";             // ダイアログタイトル 機器検索                
        /// <summary>
        /// Titles 15 and 20 share a trailing comment but hold different values, SOUND_SELECT and
        /// SOUND_FILE_SELECT.
        /// </summary>
        public const string KEY_DLG_TITLE_15 = "DLG_TITLE_SOUND_SELECT";            // ダイアログタイトル 音声ファイル選択                
        public const string KEY_DLG_TITLE_16 = "DLG_TITLE_GROUP_SELECT";            // ダイアログタイトル グループ選択                
        public const string KEY_DLG_TITLE_17 = "DLG_TITLE_SETTING_FILE_RESTORE";    // ダイアログタイトル 設定ファイル復元                
        public const string KEY_DLG_TITLE_18 = "DLG_TITLE_FW_WAREFILE_SELECT";      // ダイアログタイトル Firmwareファイル選択                
        public const string KEY_DLG_TITLE_19 = "DLG_TITLE_SIF_FILE_SELECT";         // ダイアログタイトル SIFファイル選択                
        public const string KEY_DLG_TITLE_20 = "DLG_TITLE_SOUND_FILE_SELECT";       // ダイアログタイトル 音声ファイル選択                
        public const string KEY_DLG_TITLE_21 = "DLG_TITLE_FILE_LOAD_SELECT";        // ダイアログタイトル ファイル読込選択                
        public const string KEY_DLG_TITLE_22 = "DLG_TITLE_SIF_DOWNLOAD";            // ダイアログタイトル SIFダウンロード                
        #endregion

        #region ログイン(ダイアログ)
        /// <summary>
        /// Login dialog keys: the title and the ID and password labels.
        /// </summary>
        public const string KEY_LOGIN_LBL_01 = "LOGIN_LBL_DISPLAY_TITLE";           // ダイアログタイトル
        public const string KEY_LOGIN_LBL_02 = "LOGIN_LBL_ID";                      // ラベル ID 
        public const string KEY_LOGIN_LBL_03 = "LOGIN_LBL_PASSWORD";                // ラベル PASSWORD
        #endregion

        #region 機器削除(ダイアログ)
        /// <summary>
        /// Delete dialog keys: the title, a note label and the execute button.
        /// </summary>
        public const string KEY_DEL_LBL_01 = "DEL_LBL_DISPLAY_TITLE";               // ダイアログタイトル
        public const string KEY_DEL_LBL_02 = "DEL_LBL_TEXT_1";                      // ラベル ＊
        public const string KEY_DEL_LBL_03 = "DEL_LBL_BTN_1";                       // ボタン 削除実行
        #endregion

        #region 機器設置場所登録(ダイアログ)
        /// <summary>
        /// Location registration dialog keys: the title, a label and the headers of its two grids.
        /// </summary>
        public const string KEY_LOC_LBL_01 = "LOC_LBL_DISPLAY_TITLE";               // ダイアログタイトル
        public const string KEY_LOC_LBL_02 = "LOC_LBL_TEXT_1";                      // ラベル 設置場所登録
        public const string KEY_LOC_LBL_03 = "LOC_LBL_GRID_1";                      // グリッド1 アドレス登録
        public const string KEY_LOC_LBL_04 = "LOC_LBL_GRID_2";                      // グリッド2 設置場所
        #endregion

        #region 日時設定(ダイアログ)
        /// <summary>
        /// Date-time dialog keys: the title, a note, unit labels from year to second, and the get
        /// and apply buttons. These unit labels are separate from DTL_CMN_LBL_HOUR and MINUTE.
        /// </summary>
        public const string KEY_TIME_LBL_01 = "TIME_LBL_DISPLAY_TITLE";             // ダイアログタイトル
        public const string KEY_TIME_LBL_02 = "TIME_LBL_TEXT_1";                    // ラベル 
        public const string KEY_TIME_LBL_03 = "TIME_LBL_YEAR";                      // ラベル 年

        public const string KEY_TIME_LBL_04 = "TIME_LBL_MONTH";                     // ラベル 月
        public const string KEY_TIME_LBL_05 = "TIME_LBL_DAYS";                      // ラベル 日
        public const string KEY_TIME_LBL_06 = "TIME_LBL_HOUR";                      // ラベル 時
        public const string KEY_TIME_LBL_07 = "TIME_LBL_MINUTE";                    // ラベル 分
        public const string KEY_TIME_LBL_08 = "TIME_LBL_SECOND";                    // ラベル 秒
        public const string KEY_TIME_LBL_09 = "TIME_LBL_BTN_GET";                   // ボタン 取得
        public const string KEY_TIME_LBL_10 = "TIME_LBL_BTN_UPDATE";                // ボタン 日時反映
        #endregion

        #region IPアドレス自動割当(ダイアログ)
        /// <summary>
        /// Single-device IP auto-assignment keys. The multi-device dialog below has a parallel
        /// MULTIAUTO set, so any wording that should match in both dialogs must be changed in both
        /// sets.
        /// </summary>
        public const string KEY_IPAUTO_LBL_01 = "IPAUTO_LBL_DISPLAY_TITLE";         // ダイアログタイトル 
        public const string KEY_IPAUTO_LBL_02 = "IPAUTO_LBL_TEXT_1";                // ラベル IPアドレス自動割当を実行してもよろしいですか？
        public const string KEY_IPAUTO_LBL_03 = "IPAUTO_LBL_IP4_ADDRESS";           // ラベル IPアドレスV4
        public const string KEY_IPAUTO_LBL_04 = "IPAUTO_LBL_IP6_ADDRESS";           // ラベル IPアドレスV6
        public const string KEY_IPAUTO_LBL_05 = "IPAUTO_LBL_SUB_NET_MASK";          // ラベル Subnet Mask
        public const string KEY_IPAUTO_LBL_06 = "IPAUTO_LBL_TEXT_2";                // ラベル IPアドレスを下記の値にしますか？
        public const string KEY_IPAUTO_LBL_07 = "IPAUTO_LBL_BTN_EXEC";              // ボタン 実行
        public const string KEY_IPAUTO_LBL_08 = "IPAUTO_LBL_TEXT_3";                // ラベル ＊2
        #endregion

        #region 
        /// <summary>
        /// Ordinals 01 to 08 line up item for item with KEY_IPAUTO_LBL_01 to _08; for example, both
        /// 05 keys are the subnet mask label.
        /// </summary>
        public const string KEY_MULTIAUTO_LBL_01 = "MULTIAUTO_LBL_DISPLAY_TITLE";   //ダイアログタイトル 複数台IPアドレス自動割当　MultiIpAutoAllocDialog.Designer
        public const string KEY_MULTIAUTO_LBL_02 = "MULTIAUTO_LBL_TEXT_1";          // ラベル IPアドレス自動割当を実行してもよろしいですか？
        public const string KEY_MULTIAUTO_LBL_03 = "MULTIAUTO_LBL_IP4_ADDRESS";     // ラベル IPアドレスV4
        public const string KEY_MULTIAUTO_LBL_04 = "MULTIAUTO_LBL_IP6_ADDRESS";     // ラベル IPアドレスV6
        public const string KEY_MULTIAUTO_LBL_05 = "MULTIAUTO_LBL_SUB_NET_MASK";    // ラベル Subnet Mask
        public const string KEY_MULTIAUTO_LBL_06 = "MULTIAUTO_LBL_TEXT_2";          // ラベル IPアドレスを下記の値にしますか？
        public const string KEY_MULTIAUTO_LBL_07 = "MULTIAUTO_LBL_BTN_EXEC";        // ボタン 実行
        public const string KEY_MULTIAUTO_LBL_08 = "MULTIAUTO_LBL_TEXT_3";          // ラベル ＊2
        #endregion

        #region 10-24以下ダイアロググリッド
        /// <summary>
        /// Two grid header keys identified only as grid 1 and grid 2. Their wording comes entirely
        /// from the data behind the keys.
        /// </summary>
        public const string KEY_ADD_LBL_01 = "ADD_LBL_GRID_1";                      // グリッド1
        public const string KEY_ADD_LBL_02 = "ADD_LBL_GRID_2";                      // グリッド2
        #endregion

        #region ネットワークカメラ登録(ダイアログ)
        /// <summary>
        /// The single grid title key for the network camera list dialog.
        /// </summary>
        public const string KEY_CAMLIST_LBL_01 = "CAMLIST_LBL_GRID_1";              // グリッド グリッドタイトル
        #endregion

        #region Contact
        /// <summary>
        /// Camera-add dialog keys, identified by their CAMADD values. Labels 02, 03, 07, 10 and 11
        /// have no caption in their trailing comments, so their wording is defined only by the
        /// data.
        /// </summary>
        public const string KEY_CAMADD_LBL_01 = "CAMADD_LBL_DISPLAY_TITLE";         // ダイアログタイトル  外部カメラ使用に変更
        public const string KEY_CAMADD_LBL_02 = "CAMADD_LBL_TEXT_1";                    // ラベル
        public const string KEY_CAMADD_LBL_03 = "CAMADD_LBL_RDO_TEXT_1";                // ラジオボタン
        public const string KEY_CAMADD_LBL_04 = "CAMADD_LBL_IP_ADDRESS";                    // ラベル IPアドレス
        public const string KEY_CAMADD_LBL_05 = "CAMADD_LBL_ID";                    // ラベル ID
        public const string KEY_CAMADD_LBL_06 = "CAMADD_LBL_PASSWORD";                // ラベル PASSWORD
        public const string KEY_CAMADD_LBL_07 = "CAMADD_LBL_RDO_TEXT_2";                // ラジオボタン
        public const string KEY_CAMADD_LBL_08 = "CAMADD_LBL_SEARCH_START";      // ラベル ＰＣ検索開始時間
        public const string KEY_CAMADD_LBL_09 = "CAMADD_LBL_SEARCH_TIME";           // ラベル 検索時間
        public const string KEY_CAMADD_LBL_10 = "CAMADD_LBL_SECOND";                    // ラベル
        public const string KEY_CAMADD_LBL_11 = "CAMADD_LBL_TEXT_2";                    // ラベル
        public const string KEY_CAMADD_LBL_12 = "CAMADD_LBL_BTN_GET";                // ボタン 取得
        public const string KEY_CAMADD_LBL_13 = "CAMADD_LBL_NWCAMSEARCHLIST";       // グリッド ネットワークカメラ検索一覧
        public const string KEY_CAMADD_LBL_14 = "CAMADD_LBL_VIDEOLIST";             // グリッド 使用可能ビデオ一覧
        #endregion

        #region 機器設置場所グループ作成(ダイアログ)
        /// <summary>
        /// Location-group dialog keys: the title, a label and the group list grid.
        /// </summary>
        public const string KEY_LOCGROUP_LBL_01 = "LOCGROUP_LBL_DISPLAY_TITLE";     // ダイアログタイトル
        public const string KEY_LOCGROUP_LBL_02 = "LOCGROUP_LBL_TEXT_1";            // ラベル
        public const string KEY_LOCGROUP_LBL_03 = "LOCGROUP_LBL_GRID_1";            // グリッド グループ一覧
        #endregion

        #region コール設定設定(ダイアログ)  USBBOX対応：ダイアログ高さ変更
        /// <summary>
        /// Generic TEXT_n labels sit between the named ones. Ordinals 02, 03, 07, 08, 09, 11, 12
        /// and 16 carry CALL_LBL_TEXT_1 to _8 in that order, so KEY_CALL_LBL_09 holds TEXT_5.
        /// </summary>
        public const string KEY_CALL_LBL_01 = "CALL_LBL_DISPLAY_TITLE";             // ダイアログタイトル

        public const string KEY_CALL_LBL_02 = "CALL_LBL_TEXT_1";
        public const string KEY_CALL_LBL_03 = "CALL_LBL_TEXT_2";
        public const string KEY_CALL_LBL_04 = "CALL_LBL_CONTACT_NO";                // ラベル 利用端末番号
        public const string KEY_CALL_LBL_05 = "CALL_LBL_POLARITY";                  // ラベル 極性
        public const string KEY_CALL_LBL_06 = "CALL_LBL_SETTLED_TIME";              // ラベル 解除時間

        public const string KEY_CALL_LBL_07 = "CALL_LBL_TEXT_3";
        public const string KEY_CALL_LBL_08 = "CALL_LBL_TEXT_4";
        public const string KEY_CALL_LBL_09 = "CALL_LBL_TEXT_5";
        public const string KEY_CALL_LBL_10 = "CALL_LBL_RINGING_TONE";             // ラベル 呼出音量
        public const string KEY_CALL_LBL_11 = "CALL_LBL_TEXT_6";
        public const string KEY_CALL_LBL_12 = "CALL_LBL_TEXT_7";
        public const string KEY_CALL_LBL_13 = "CALL_LBL_NUMBER";                    // ラベル 通数

        public const string KEY_CALL_LBL_14 = "CALL_LBL_USE";                       // ラベル 接点使用
        public const string KEY_CALL_LBL_15 = "CALL_LBL_INPUT1";                    // ラベル 接点入力1
        public const string KEY_CALL_LBL_16 = "CALL_LBL_TEXT_8";                    // ラベル
        #endregion

        #region 電気錠設定(ダイアログ)  USBBOX対応：ダイアログ高さ変更
        /// <summary>
        /// As in the call dialog, generic TEXT_n values sit between named ones. Ordinals 02, 03,
        /// 04, 06, 07, 08, 10, 12, 13 and 16 carry TEXT_1 to TEXT_10 in order, so
        /// KEY_ELECTKEY_LBL_10 holds TEXT_7.
        /// </summary>
        public const string KEY_ELECTKEY_LBL_01 = "ELECTKEY_LBL_DISPLAY_TITLE";     // ダイアログタイトル
        public const string KEY_ELECTKEY_LBL_02 = "ELECTKEY_LBL_TEXT_1";            // ラベル 出力端子１－４

        public const string KEY_ELECTKEY_LBL_03 = "ELECTKEY_LBL_TEXT_2";               // ラベル
        public const string KEY_ELECTKEY_LBL_04 = "ELECTKEY_LBL_TEXT_3";               // ラベル
        public const string KEY_ELECTKEY_LBL_05 = "ELECTKEY_LBL_BTN_EXEC";          // ボタン 実行EDIT
        public const string KEY_ELECTKEY_LBL_06 = "ELECTKEY_LBL_TEXT_4";               // ラベル
        public const string KEY_ELECTKEY_LBL_07 = "ELECTKEY_LBL_TEXT_5";               // ラベル

        public const string KEY_ELECTKEY_LBL_08 = "ELECTKEY_LBL_TEXT_6";               // ラベル
        /// <summary>
        /// Ordinal 17 is declared between 08 and 09, and ordinal 22 between 16 and 18. Declaration
        /// order here does not follow the number.
        /// </summary>
        public const string KEY_ELECTKEY_LBL_17 = "ELECTKEY_LBL_BTN_LIST";          // ボタン 登録機器一覧
        public const string KEY_ELECTKEY_LBL_09 = "ELECTKEY_LBL_UNLOCK_SOUND";      // ラベル 解錠案内
        public const string KEY_ELECTKEY_LBL_10 = "ELECTKEY_LBL_TEXT_7";               // ラベル
        public const string KEY_ELECTKEY_LBL_11 = "ELECTKEY_LBL_AUTHEN_KEY";        // ラベル 解除コード
        public const string KEY_ELECTKEY_LBL_12 = "ELECTKEY_LBL_TEXT_8";               // ラベル１
        public const string KEY_ELECTKEY_LBL_13 = "ELECTKEY_LBL_TEXT_9";               // ラベル２

        public const string KEY_ELECTKEY_LBL_14 = "ELECTKEY_LBL_BTN_ADD";           // ボタン 追加
        public const string KEY_ELECTKEY_LBL_15 = "ELECTKEY_LBL_BTN_DELETE";        // ボタン 削除
        public const string KEY_ELECTKEY_LBL_16 = "ELECTKEY_LBL_TEXT_10";           // ラベル＊
        public const string KEY_ELECTKEY_LBL_22 = "ELECTKEY_LBL_BTN_LIST2";         // ボタン 登録機器一覧
        public const string KEY_ELECTKEY_LBL_18 = "ELECTKEY_LBL_OUTPUT_TIME";       // ラベル 出力時間
        public const string KEY_ELECTKEY_LBL_19 = "ELECTKEY_LBL_USE";               // ラベル 使用
        public const string KEY_ELECTKEY_LBL_20 = "ELECTKEY_LBL_SELECT";            // ラベル 選択
        public const string KEY_ELECTKEY_LBL_21 = "ELECTKEY_LBL_MSEC";              // ラベル msec
        #endregion

        #region 機器選択(ダイアログ)
        /// <summary>
        /// Terminal selection dialog keys: the title and a grid group label.
        /// </summary>
        public const string KEY_SELTERM_LBL_01 = "SELTERM_LBL_DISPLAY_TITLE";           // ダイアログタイトル
        public const string KEY_SELTERM_LBL_02 = "SELTERM_LBL_TEXT_1";                  // グリッドグループ ＊
        #endregion

        #region ネットワークカメライベント(ダイアログ)
        /// <summary>
        /// Camera event dialog keys: the title, three texts, the get button, and headers for the
        /// camera, event and terminal grids.
        /// </summary>
        public const string KEY_CAMEVENT_LBL_01 = "CAMEVENT_LBL_DISPLAY_TITLE";     // ダイアログタイトル
        public const string KEY_CAMEVENT_LBL_02 = "CAMEVENT_LBL_TEXT_1";                // ラベル
        public const string KEY_CAMEVENT_LBL_03 = "CAMEVENT_LBL_TEXT_2";                // ラベル
        public const string KEY_CAMEVENT_LBL_04 = "CAMEVENT_LBL_TEXT_3";                // ラベル
        public const string KEY_CAMEVENT_LBL_05 = "CAMEVENT_LBL_BTN_GET";            // ボタン 取得
        public const string KEY_CAMEVENT_LBL_06 = "CAMEVENT_LBL_NWCAMLIST";         // グリッド ネットワークカメラ
        public const string KEY_CAMEVENT_LBL_07 = "CAMEVENT_LBL_EVENLIST";          // グリッド イベント
        public const string KEY_CAMEVENT_LBL_08 = "CAMEVENT_LBL_TERMLIST";          // グリッド 機器
        #endregion

        #region ソフトウェア更新(ダイアログ)
        /// <summary>
        /// Firmware update dialog keys: the title, two texts, a browse button and the update
        /// button.
        /// </summary>
        public const string KEY_FW_LBL_01 = "FW_LBL_DISPLAY_TITLE";                 // ダイアログタイトル
        public const string KEY_FW_LBL_02 = "FW_LBL_TEXT_1";                        // ラベル
        public const string KEY_FW_LBL_03 = "FW_LBL_REFER";                         // ボタン 参照ボタン２対応 (15/7/28)
        public const string KEY_FW_LBL_04 = "FW_LBL_TEXT_2";                        // ラベル
        public const string KEY_FW_LBL_05 = "FW_LBL_BTN_UPDATE";          // ボタン すぐに更新実行

        #endregion

        #region システム設定ファイルダウンロード(ダイアログ)
        /// <summary>
        /// Settings download dialog keys: the title, two texts and the execute button.
        /// </summary>
        public const string KEY_DL_LBL_01 = "DL_LBL_DISPLAY_TITLE";                 // ダイアログタイトル
        public const string KEY_DL_LBL_02 = "DL_LBL_TEXT_1";                        // ラベル＊
        public const string KEY_DL_LBL_03 = "DL_LBL_TEXT_2";                        // ラベル
        public const string KEY_DL_LBL_04 = "DL_LBL_BTN_1";                         // ボタン ダウンロード実行
        #endregion

        #region グループ選択(ダイアログ)
        /// <summary>
        /// Group selection dialog keys: the title, a label and the group list grid.
        /// </summary>
        public const string KEY_SELGROUP_LBL_01 = "SELGROUP_LBL_DISPLAY_TITLE";     // ダイアログタイトル
        public const string KEY_SELGROUP_LBL_02 = "SELGROUP_LBL_TEXT_1";                // ラベル
        public const string KEY_SELGROUP_LBL_03 = "SELGROUP_LBL_GROUPLIST";         // グリッド グループ一覧
        #endregion

        #region 新規システム(ダイアログ)
        /// <summary>
        /// New-system dialog keys: the title, three texts, the system name label, yes and no radio
        /// captions, and a restore-from-file button.
        /// </summary>
        public const string KEY_NEWCREATE_LBL_01 = "NEWCREATE_LBL_DISPLAY_TITLE";   // ダイアログタイトル
        public const string KEY_NEWCREATE_LBL_02 = "NEWCREATE_LBL_TEXT_1";                      // ラベル
        public const string KEY_NEWCREATE_LBL_03 = "NEWCREATE_LBL_TEXT_2";                      // ラベル
        public const string KEY_NEWCREATE_LBL_04 = "NEWCREATE_LBL_SYS_NAME";                // ラベル システム名
        public const string KEY_NEWCREATE_LBL_05 = "NEWCREATE_LBL_TEXT_3";                  // ラベル
        public const string KEY_NEWCREATE_LBL_06 = "NEWCREATE_LBL_RDO_YES";                 // ラジオボタン はい
        public const string KEY_NEWCREATE_LBL_07 = "NEWCREATE_LBL_RDO_NO";                  // ラジオボタン いいえ
        public const string KEY_NEWCREATE_LBL_08 = "NEWCREATE_BTN_RESTORE";          // ボタン ファイルから復元
        #endregion

        #region システム[接続確認](ダイアログ)
        /// <summary>
        /// System selection dialog keys: the title and a note.
        /// </summary>
        public const string KEY_SELSYSTEM_LBL_01 = "SELSYSTEM_LBL_DISPLAY_TITLE";   // ダイアログタイトル
        public const string KEY_SELSYSTEM_LBL_02 = "SELSYSTEM_LBL_TEXT_1";              // ラベル ＊
        #endregion

        #region ファーム[UL](ダイアログ)
        /// <summary>
        /// Firmware upload dialog keys: the title, a note and the start button.
        /// </summary>
        public const string KEY_UL_LBL_01 = "UL_LBL_DISPLAY_TITLE";                 // ダイアログタイトル
        public const string KEY_UL_LBL_02 = "UL_LBL_TEXT_1";                        // ラベル
        public const string KEY_UL_LBL_03 = "UL_LBL_BTN_START";                   // ボタン 開始
        #endregion

        #region SIF読込込/書出し(ダイアログ)
        /// <summary>
        /// SIF read/write dialog keys: the title, two texts, and the browse and start buttons.
        /// </summary>
        public const string KEY_FILEREAD_LBL_01 = "FILEREAD_LBL_DISPLAY_TITLE";     // ダイアログタイトル
        public const string KEY_FILEREAD_LBL_02 = "FILEREAD_LBL_TEXT_1";                // ラベル
        public const string KEY_FILEREAD_LBL_03 = "FILEREAD_LBL_BTN_REFER";             // ボタン 参照押下
        public const string KEY_FILEREAD_LBL_04 = "FILEREAD_LBL_TEXT_2";                // ラベル
        public const string KEY_FILEREAD_LBL_05 = "FILEREAD_LBL_BTN_START";     // ボタン 開始
        #endregion

        #region 設定ファイル上書き/SS設定(ダイアログ)
        /// <summary>
        /// Settings-overwrite dialog keys: admin credentials, system name, communication and three
        /// port labels, plus several unlabelled texts whose wording comes only from the data.
        /// </summary>
        public const string KEY_SYS_LBL_01 = "SYS_LBL_DISPLAY_TEXT";                // ダイアログタイトル
        public const string KEY_SYS_LBL_02 = "SYS_LBL_TEXT_1";
        public const string KEY_SYS_LBL_03 = "SYS_LBL_TEXT_2";
        public const string KEY_SYS_LBL_04 = "SYS_LBL_ADMIN_ID";                // ラベル ADMIN ID
        public const string KEY_SYS_LBL_05 = "SYS_LBL_ADMIN_PASS";              // ラベル ADMIN PASS
        public const string KEY_SYS_LBL_06 = "SYS_LBL_TEXT_3";
        public const string KEY_SYS_LBL_07 = "SYS_LBL_SYS_NAME";                    // ラベル システム名(元のセットアップ画面から移動)
        public const string KEY_SYS_LBL_08 = "SYS_LBL_COMMUNICATION";               // ラベル 通信系
        public const string KEY_SYS_LBL_09 = "SYS_LBL_TEXT_4";
        /// <summary>
        /// The COMP, DATA and CALL port labels (10 to 12) cover the same three fields that the
        /// length warnings KEY_MSG_APP_SETTING_08 to _10 report on.
        /// </summary>
        public const string KEY_SYS_LBL_10 = "SYS_LBL_COMP";                // ラベル COMP PORT
        public const string KEY_SYS_LBL_11 = "SYS_LBL_DATA";                    // ラベル DATA PORT
        public const string KEY_SYS_LBL_12 = "SYS_LBL_CALL";                    // ラベル CALL PORT
        /// <summary>
        /// This OK button continues the dialog's ordinal count (13) but is named with BTN instead
        /// of LBL. Search for it by this exact identifier.
        /// </summary>
        public const string KEY_SYS_BTN_13 = "SYS_BTN_OK";
        #endregion

        #region 被搬送端末検索(ダイアログ)
        /// <summary>
        /// Terminal search dialog keys: the title, a note and the start button.
        /// </summary>
        public const string KEY_SEARCH_LBL_01 = "SEARCH_LBL_DISPLAY_TITLE";         // ダイアログタイトル
        public const string KEY_SEARCH_LBL_02 = "SEARCH_LBL_TEXT_1";                // ラベル ＊
        public const string KEY_SEARCH_LBL_03 = "SEARCH_LBL_BTN_START";             // ボタン 開始
        #endregion

        #region アソシエーション実行(ダイアログ)
        /// <summary>
        /// Association dialog keys: three texts, two radio captions for choosing target terminals,
        /// the execute, search, release and rerun buttons, and three list labels (11 to 13).
        /// </summary>
        public const string KEY_ASSOC_LBL_01 = "ASSOC_LBL_DISPLAY_TITLE";           // ダイアログタイトル
        public const string KEY_ASSOC_LBL_02 = "ASSOC_LBL_TEXT_1";
        public const string KEY_ASSOC_LBL_03 = "ASSOC_LBL_TEXT_2";
        public const string KEY_ASSOC_LBL_04 = "ASSOC_LBL_RDO_TEXT_1";                  // ラジオボタン 該当機器選択
        public const string KEY_ASSOC_LBL_05 = "ASSOC_LBL_RDO_TEXT_2";                // ラジオボタン 該当機器全て
        public const string KEY_ASSOC_LBL_06 = "ASSOC_LBL_BTN_EXEC";                // ボタン 実行
        public const string KEY_ASSOC_LBL_07 = "ASSOC_LBL_BTN_TERM_SEARCH";         // ボタン 機器検索
        public const string KEY_ASSOC_LBL_08 = "ASSOC_LBL_TEXT_3";
        public const string KEY_ASSOC_LBL_09 = "ASSOC_LBL_BTN_RELEASE";             // ボタン アソ解除
        public const string KEY_ASSOC_LBL_10 = "ASSOC_LBL_BTN_RERUN";               // ボタン 再実行
        public const string KEY_ASSOC_LBL_11 = "ASSOC_LBL_LBL_SETTINGFILELIST";     // ラベル ※必須入力項目
        public const string KEY_ASSOC_LBL_12 = "ASSOC_LBL_LBL_TERSEARCHLIST";       // ラベル ※必須入力項目
        public const string KEY_ASSOC_LBL_13 = "ASSOC_LBL_LBL_ASSOCLIST";           // ラベル ※必須入力項目

        #endregion

        #region 端末交換(ダイアログ)
        /// <summary>
        /// Terminal exchange dialog keys: the title, two texts, the re-search and execute buttons,
        /// and two grid headers.
        /// </summary>
        public const string KEY_FALCHANGE_LBL_01 = "FALCHANGE_LBL_DISPLAY_TITLE";       // ダイアログタイトル
        public const string KEY_FALCHANGE_LBL_02 = "FALCHANGE_LBL_TEXT_1";              // ラベル
        public const string KEY_FALCHANGE_LBL_03 = "FALCHANGE_LBL_TEXT_2";              // ラベル
        public const string KEY_FALCHANGE_LBL_04 = "FALCHANGE_LBL_BTN_RE_SEARCH";   // ボタン 再検索
        public const string KEY_FALCHANGE_LBL_05 = "FALCHANGE_LBL_BTN_EXEC";        // ボタン 実行
        public const string KEY_FALCHANGE_LBL_06 = "FALCHANGE_LBL_TERSEARCHLIST";       // グリッド 検索機器一覧
        public const string KEY_FALCHANGE_LBL_07 = "FALCHANGE_LBL_TERS_GRID_1";         // グリッドグループ,グリッド端末No
        #endregion

        #region 動作状態モニター(ダイアログ)
        /// <summary>
        /// Operation monitor dialog keys: the title, a text and four grid headers (terminals,
        /// route, source and destination).
        /// </summary>
        public const string KEY_FALMONI_LBL_01 = "FALMONI_LBL_DISPLAY_TITLE";           // ダイアログタイトル
        public const string KEY_FALMONI_LBL_02 = "FALMONI_LBL_TEXT_1";                  // ラベル
        public const string KEY_FALMONI_LBL_03 = "FALMONI_LBL_TERLIST";                 // グリッド 端末一覧
        public const string KEY_FALMONI_LBL_04 = "FALMONI_LBL_ROUTELIST";               // グリッド 経路
        public const string KEY_FALMONI_LBL_05 = "FALMONI_LBL_SOURCEINFO";              // グリッド 接続元情報
        public const string KEY_FALMONI_LBL_06 = "FALMONI_LBL_DESTINATIONINFO";         // グリッド 接続先情報
        #endregion

        #region 障害履歴確認(ダイアログ)
        /// <summary>
        /// Fault history dialog keys: year, month and day labels, a display button and the history
        /// grid. These date labels are separate from the TIME_LBL_ keys.
        /// </summary>
        public const string KEY_FALLOG_LBL_01 = "FALLOG_LBL_DISPLAY_TITLE";         // ダイアログタイトル
        public const string KEY_FALLOG_LBL_02 = "FALLOG_LBL_TEXT_1";                    // ラベル
        public const string KEY_FALLOG_LBL_03 = "FALLOG_LBL_YEAR";                  // ラベル 年
        public const string KEY_FALLOG_LBL_04 = "FALLOG_LBL_MONTH";             // ラベル 月
        public const string KEY_FALLOG_LBL_05 = "FALLOG_LBL_DAYS";                  // ラベル 日
        public const string KEY_FALLOG_LBL_06 = "FALLOG_LBL_BTN_DISP";              // ボタン 表示
        public const string KEY_FALLOG_LBL_07 = "FALLOG_LBL_HISOTRY";                   // グリッド 障害履歴
        #endregion

        #region バージョン情報(ダイアログ)
        /// <summary>
        /// Version dialog keys: the title, system name, version, one text and the COPY label.
        /// </summary>
        public const string KEY_VER_LBL_01 = "VER_LBL_DISPLAY_TITLE";                   // ダイアログタイトル
        public const string KEY_VER_LBL_02 = "VER_LBL_SYS_NAME";                        // ラベル システム名
        public const string KEY_VER_LBL_03 = "VER_LBL_VERSION";                         // ラベル
        public const string KEY_VER_LBL_04 = "VER_LBL_TEXT_1";                          // ラベル
        public const string KEY_VER_LBL_05 = "VER_LBL_COPY";                    // ラベル
        #endregion

        #region 機器ID復元(ダイアログ)
        /// <summary>
        /// Terminal ID restore dialog keys, including a search and a restore button and the ID and
        /// password grid columns.
        /// </summary>
        public const string KEY_RESTORE_LBL_01 = "RESTORE_LBL_DISPLAY_TITLE";               // ダイアログタイトル
        public const string KEY_RESTORE_LBL_02 = "RESTORE_LBL_TEXT_1";                      // ラベル
        public const string KEY_RESTORE_LBL_03 = "RESTORE_LBL_COMMUNICATION";               // ラベル 通信系
        public const string KEY_RESTORE_LBL_04 = "RESTORE_LBL_TEXT_2";                      // ラベル
        public const string KEY_RESTORE_LBL_05 = "RESTORE_LBL_BTN_SEARCH";                  // ボタン 検索
        public const string KEY_RESTORE_LBL_06 = "RESTORE_LBL_BTN_RESTORE";                 // ボタン 復元開始
        public const string KEY_RESTORE_LBL_07 = "RESTORE_LBL_GRID_ID";                     // グリッド ＩＤ列
        public const string KEY_RESTORE_LBL_08 = "RESTORE_LBL_GRID_PASSWORD";               // グリッド パスワード列
        #endregion

        // OCS-D32660:現地用PCソフト ver3.xでもメインと各設定で整合が取れない対応 (14/12/03)
        #region 画面表示上のペータイトル
        public const string KEY_MAIN_TITLE_01 = "MAIN_TITLE_LIST";              // ペータイトル リスト
        /// <summary>
        /// Page titles for the main screen have MAIN_TITLE_&lt;page&gt; values. Ordinals 29, 30, 32
        /// and 33 are declared in a later region and 31 at the end of this one, so a search by
        /// region alone misses some titles.
        /// </summary>
        public const string KEY_MAIN_TITLE_02 = "MAIN_TITLE_ADD_CREATE";        // ペータイトル アドレス登録生成
        public const string KEY_MAIN_TITLE_03 = "MAIN_TITLE_DATE_TIME_SETTING";     // ペータイトル 日時設定
        public const string KEY_MAIN_TITLE_04 = "MAIN_TITLE_RESISTED_NW_CAM";       // ペータイトル 登録済みネットワークカメラ
        public const string KEY_MAIN_TITLE_05 = "MAIN_TITLE_TERM_SEARCH";       // ペータイトル 機器検索
        public const string KEY_MAIN_TITLE_06 = "MAIN_TITLE_BODY_SETTING";      // ペータイトル 本体設定
        public const string KEY_MAIN_TITLE_07 = "MAIN_TITLE_ELECT_LOCK";        // ペータイトル 電気錠設定
        public const string KEY_MAIN_TITLE_08 = "MAIN_TITLE_BASE_DATE";             // ペータイトル 基本情報登録
        public const string KEY_MAIN_TITLE_09 = "MAIN_TITLE_FORMAT";            // ペータイトル 機器初期化
        public const string KEY_MAIN_TITLE_10 = "MAIN_TITLE_CALL_SETTING";      // ペータイトル コール設定
        public const string KEY_MAIN_TITLE_11 = "MAIN_TITLE_RING_TONE_SETTING"; // ペータイトル 呼出音設定
        public const string KEY_MAIN_TITLE_12 = "MAIN_TITLE_FW_WARE_UP";                // ペータイトル FWバージョンアップ
        public const string KEY_MAIN_TITLE_13 = "MAIN_TITLE_NW_CAM_ADD_BOOK";       // ペータイトル ネットワークカメラアドレス帳登録
        public const string KEY_MAIN_TITLE_14 = "MAIN_TITLE_ERR_TERM_CHANGE";       // ペータイトル 障害機器エ交換
        public const string KEY_MAIN_TITLE_15 = "MAIN_TITLE_FUCN_SETTING";      // ペータイトル 機能設定
        public const string KEY_MAIN_TITLE_16 = "MAIN_TITLE_MAINTE_SETTING";        // ペータイトル メンテナンス設定
        public const string KEY_MAIN_TITLE_17 = "MAIN_TITLE_FAIL_TERM";             // ペータイトル 障害機器
        public const string KEY_MAIN_TITLE_18 = "MAIN_TITLE_DOWNLOAD";          // ペータイトル ダウンロード
        public const string KEY_MAIN_TITLE_19 = "MAIN_TITLE_UPLOAD";            // ペータイトル アップロード
        public const string KEY_MAIN_TITLE_20 = "MAIN_TITLE_LOAD";                  // ペータイトル ロード
        public const string KEY_MAIN_TITLE_21 = "MAIN_TITLE_SYS_SETTING_REGIST";    // ペータイトル システム設定登録
        public const string KEY_MAIN_TITLE_23 = "MAIN_TITLE_CONNECT_SETTING";   // ペータイトル アソシエーション実行
        public const string KEY_MAIN_TITLE_24 = "MAIN_TITLE_TRANS_SCHEDULE";    // ペータイトル 支障端末
        public const string KEY_MAIN_TITLE_25 = "MAIN_TITLE_NW_SETTING";        // ペータイトル ネットワーク設定
        /// <summary>
        /// Keys 26 and 27 share a trailing comment but hold different values, CALL_PHONE and
        /// ABNORMAL.
        /// </summary>
        public const string KEY_MAIN_TITLE_26 = "MAIN_TITLE_CALL_PHONE";            // ペータイトル ダイアル設定
        public const string KEY_MAIN_TITLE_27 = "MAIN_TITLE_ABNORMAL";              // ペータイトル ダイアル設定
        public const string KEY_MAIN_TITLE_28 = "MAIN_TITLE_ABNORMAL_RECORD";   // ペータイトル 障害機会確認
        public const string KEY_MAIN_TITLE_31 = "MAIN_TITLE_ADD_CAMERA_CREATE";     //画面に表示される文字列を外部に設定できるようにする対応 2017/07/05 #OCS-D55227
        #endregion

        // OCS-D50015:ソフト再インストール後上書きでSS設定を行った場合にセットアップ機の各設定値反映対応 (15/01/17)
        #region ファイルフィルター
        public const string KEY_FILTER_01 = "FILTER_FW_WARE_SELECT";            // FWファイル "FW情報ファイル (*fw).|*.fw"
        /// <summary>
        /// File dialog filter keys 01 to 04. If the resolved text is assigned to FileDialog.Filter,
        /// it must use the description|pattern form with an even number of pipe-separated parts, or
        /// the setter throws ArgumentException.
        /// </summary>
        public const string KEY_FILTER_02 = "FILTER_INI_FILE_SELECT";           // xxxxx "設定ファイル (*.ini)|*.ini"
        public const string KEY_FILTER_03 = "FILTER_WAV_FILE_SELECT";           // xxxxx "WAVファイル (*.wav)|*.wav"
        public const string KEY_FILTER_04 = "FILTER_TXT_FILE_SELECT";           // XXXX "テキストファイル (*.txt)|*.txt"
        #endregion

        // OCS-D19452 チェック #9 (2014/07/07)
        #region 端末名,端末分類名
        public const string KEY_MAIN_TITLE_29 = "MAIN_TITLE_UNIT_TYPE_NAME";        // 端末名
        /// <summary>
        /// The unit type name and unit type category keys share the MAIN_TITLE_UNIT_TYPE stem. The
        /// _NAME suffix is the only difference between them.
        /// </summary>
        public const string KEY_MAIN_TITLE_30 = "MAIN_TITLE_UNIT_TYPE";             // 端末分類名

        /// <summary>
        /// These group-creation titles live here, outside the page-title region. They are separate
        /// from the grid headers DLG_GRID_CALL_GROUP_CREATE and DLG_GRID_GROUP_CREATE.
        /// </summary>
        public const string KEY_MAIN_TITLE_32 = "MAIN_TITLE_CALL_GROUP_CREATE";     // ペータイトル コールグループ生成
        public const string KEY_MAIN_TITLE_33 = "MAIN_TITLE_GROUP_CREATE";          // ペータイトル グループ生成
        #endregion

        // OCS-D41677 親禎に伴うコンテキスト対応 (2015/11/09)
        #region コンテキスト
        public const string KEY_CONTEXT_01 = "CONTEXT_COPY";                        // コンテキスト コピー
        /// <summary>
        /// The copy and paste context-menu caption keys, CONTEXT_COPY and CONTEXT_PASTE.
        /// </summary>
        public const string KEY_CONTEXT_02 = "CONTEXT_PASTE";                       // コンテキスト 上段コピー
        #endregion

        #region 置換文字列
        /// <summary>
        /// Unlike the KEY_ constants, this value is a literal token, not a key name, and the m_
        /// prefix sets it apart. Code that searches text for this token must match the brackets and
        /// letter case exactly.
        /// </summary>
        public const string m_MessageReplaceString = "[ReplaceString]";         // 置換文字列
        #endregion

        #region メッセージ(COM)
        /// <summary>
        /// Common message values follow MSG_COM_&lt;kind&gt;_&lt;topic&gt;, where the kind is WAR,
        /// ERR or COMP. The other message sections drop COM and put the kind first (MSG_WAR_,
        /// MSG_ERR_, MSG_CONF_, MSG_COMP_).
        /// </summary>
        public const string KEY_MSG_COM_01 = "MSG_COM_WAR_OVERLAP_IPADDRESS";   // 重複しているIPアドレスがあります。
        public const string KEY_MSG_COM_02 = "MSG_COM_WAR_OVERLAP_TER_NUMBER";  // "重複している端末番号があります。"
        public const string KEY_MSG_COM_03 = "MSG_COM_COMP_UPDATE";             // "更新が完了しました。"
        public const string KEY_MSG_COM_04 = "MSG_COM_EXEC";                    // "実行しました。"
        public const string KEY_MSG_COM_05 = "MSG_COM_ERR_NOT_CONFIG_FILES";    // "固定情報が保持されていません。"
        public const string KEY_MSG_COM_06 = "MSG_COM_ERR_LOAD_SYSTEM";         // "システム情報が読みことができませんでした。"
        public const string KEY_MSG_COM_07 = "MSG_COM_ERR_NOT_SETTING_FILE";    // "設定ファイルが見つかりません。"
        public const string KEY_MSG_COM_09 = "MSG_COM_ERR_WRITE_SETTING_FILE";  // "設定ファイルの作成に失敗しました。"
        public const string KEY_MSG_COM_10 = "MSG_COM_ERR_CAPACITY";            // "機器容量を超えるため、
        /// <summary>
        /// Keys 10 and 11 share a trailing comment but are different keys, holding ERR_CAPACITY and
        /// WAR_INVAILD_EXTENTION.
        /// </summary>
        public const string KEY_MSG_COM_11 = "MSG_COM_WAR_INVAILD_EXTENTION";   // "機器容量を超えるため、
        public const string KEY_MSG_COM_12 = "MSG_COM_WAR_SYSTEM_IS_BUSY";   // "システムがビジー/n/n しばらく待ってください。"
        #endregion

        #region メッセージ(ログイン)
        /// <summary>
        /// Login messages cover an empty ID, an empty password, and a single ID_OR_PW message for a
        /// failed match.
        /// </summary>
        public const string KEY_MSG_LOGIN_01 = "MSG_WAR_LOGIN_ID_NOT_INPUT";    // "ＩＤを入力してください。"
        public const string KEY_MSG_LOGIN_02 = "MSG_WAR_LOGIN_PW_NOT_INPUT";    // "パスワードを入力してください。"
        public const string KEY_MSG_LOGIN_03 = "MSG_WAR_LOGIN_ID_OR_PW";            // "ＩＤ・パスワードが正しくありません。"
        #endregion

        #region メッセージ(端末削除)
        /// <summary>
        /// Delete messages cover the no-selection and all-selected warnings, the confirmation,
        /// completion, and an input-error text.
        /// </summary>
        public const string KEY_MSG_DEL_TERM_01 = "MSG_WAR_DEL_TERM_NOT_SELECT";    // "削除対象が選択されていません。"
        public const string KEY_MSG_DEL_TERM_02 = "MSG_WAR_DEL_TERM_ALL_SELECT";    // "全機器は削除できません。"
        public const string KEY_MSG_DEL_TERM_03 = "MSG_CONF_DEL_TERM";              // "選択した機器が削除されます。/n よろしいですか？",
        public const string KEY_MSG_DEL_TERM_04 = "MSG_COMP_DEL_TERM";              // "削除が完了しました。"
        public const string KEY_MSG_DEL_TERM_05 = "MSG_ERR_DEL_TERM_FALSE";         // "入力された値に誤りがあるため、削除を行いませんでした。"
        #endregion

        #region メッセージ(機器設置場所登録)
        /// <summary>
        /// Location messages are two assignment warnings (overlap and input), a confirmation and a
        /// completion.
        /// </summary>
        public const string KEY_MSG_LOCATION_01 = "MSG_WAR_LOCATION_OVER_LAP";      // "設置場所割当てが適切でありません。(重複あり)"
        public const string KEY_MSG_LOCATION_02 = "MSG_WAR_LOCATION_INPUT";         // "設置場所割当てが適切でありません。(入力あり)"
        public const string KEY_MSG_LOCATION_03 = "MSG_EXEC_LOCATION";     // "設置場所登録を実行してもよろしいですか？"
        public const string KEY_MSG_LOCATION_04 = "MSG_COMP_LOCATION";              // "設置場所登録が完了しました。"
        #endregion

        #region メッセージ(日時設定)
        /// <summary>
        /// Date-time messages: a past-value warning, a no-terminal warning, completion and a format
        /// warning.
        /// </summary>
        public const string KEY_MSG_SET_TIME_01 = "MSG_WAR_SET_TIME_BEFORE";        // "GPS反映値は現在日時より過去のため、反映できません。"
        public const string KEY_MSG_SET_TIME_02 = "MSG_WAR_SET_TIME_NO_TERM";   // "配下に端末がありません。"
        public const string KEY_MSG_SET_TIME_03 = "MSG_COMP_SET_TIME";              // "年月日時分秒を日時情報に反映させました。"
        public const string KEY_MSG_SET_TIME_04 = "MSG_WAR_SET_TIME_FORMAT";        // "年月日時分秒を日時情報に反映させる"
        #endregion

        #region メッセージ(IPアドレス自動割当)
        /// <summary>
        /// Keys 01 to 04 report missing or out-of-range IP and subnet input. Keys 05 to 07 report
        /// nothing to assign or no target selected, and 08 and 09 are the confirmation and
        /// completion.
        /// </summary>
        public const string KEY_MSG_IP_AUTO_01 = "MSG_WAR_IP_AUTO_NO_INPUT_IP";     // "'＊'IPアドレスの入力はありません。"
        public const string KEY_MSG_IP_AUTO_02 = "MSG_WAR_IP_AUTO_NO_INPUT_SUBNET"; // "'＊'SubnetMaskの入力はありません。"
        public const string KEY_MSG_IP_AUTO_03 = "MSG_WAR_IP_AUTO_INPUT_IP_ERR";        // "入力された'＊'がIPアドレスの範囲外です。"
        public const string KEY_MSG_IP_AUTO_04 = "MSG_WAR_IP_AUTO_INPUT_SUBNET_ERR";    // "入力された'＊'がSubnetMaskの範囲外です。"
        public const string KEY_MSG_IP_AUTO_05 = "MSG_WAR_IP_AUTO_NO_ALLOC";            // "割当てるIPアドレスがありません。"
        public const string KEY_MSG_IP_AUTO_06 = "MSG_WAR_IP_AUTO_NOT_SELECT";          // "対象となる機器が選択されていません。"
        public const string KEY_MSG_IP_AUTO_07 = "MSG_WAR_IP_AUTO_NO_ALLOC_TERM";   // "割当てるIPアドレスのある機器がありません。"
        public const string KEY_MSG_IP_AUTO_08 = "MSG_CONF_IP_AUTO";                // "IPアドレス自動割当を実行してもよろしいですか？"
        public const string KEY_MSG_IP_AUTO_09 = "MSG_COMP_IP_AUTO";                // "IPアドレス自動割当が完了しました。"
        #endregion

        #region メッセージ(ネットワークカメラ登録)
        /// <summary>
        /// There are two network-camera families, KEY_MSG_NW_CAM_nn and KEY_MSG_NW_CAM_REG_nn, each
        /// with its own numbering. KEY_MSG_NW_CAM_04 and KEY_MSG_NW_CAM_REG_04 are different
        /// messages.
        /// </summary>
        public const string KEY_MSG_NW_CAM_01 = "MSG_WAR_NW_CAM_NOT_SELECT";    // "対象となるネットワークカメラが選択されていません。"
        public const string KEY_MSG_NW_CAM_02 = "MSG_CONF_NW_CAM_DELETE";           // "選択されたネットワークカメラが削除されます。"
        public const string KEY_MSG_NW_CAM_03 = "MSG_WAR_NW_CAM_IP_OVERLAP";    // "IPアドレスが重複しているネットワークカメラがあります。"
        public const string KEY_MSG_NW_CAM_04 = "MSG_WAR_NW_CAM_INPUT_ERR";         // "登録された内容に誤りがあります。再度登録して下さい。"
        public const string KEY_MSG_NW_CAM_REG_01 = "MSG_WAR_NW_CAM_REG_NO_INPUT";  // NetworkCam.cs Line:3132付近
        public const string KEY_MSG_NW_CAM_REG_04 = "MSG_WAR_NW_CAM_REG_INPUT_ERR"; // NetworkCam.cs Line:3115付近
        public const string KEY_MSG_NW_CAM_REG_05 = "MSG_WAR_NW_CAM_REG_NO_INPUT_NW_CAM_ID";    // NetworkCam.cs Line:3132付近
        public const string KEY_MSG_NW_CAM_REG_06 = "MSG_WAR_NW_CAM_REG_NO_INPUT_NW_CAM_PW";    // NetworkCam.cs Line:3132付近
        public const string KEY_MSG_NW_CAM_REG_07 = "MSG_WAR_NW_CAM_REG_NOT_SELECT_IMAGE";  // NetworkCam.cs Line:3149付近
        public const string KEY_MSG_NW_CAM_REG_08 = "MSG_WAR_NW_CAM_REG_NO_IMAGE_FORM"; // HelpProvider.cs Line:1227付近
        public const string KEY_MSG_NW_CAM_REG_09 = "MSG_WAR_NW_CAM_REG_OVER";      // NetworkCam.cs Line:525付近
        public const string KEY_MSG_NW_CAM_REG_10 = "MSG_WAR_NW_CAM_REG_NO_CAM";    // NetworkCam.cs Line:306付近
        #endregion

        #region メッセージ(グループ登録)
        /// <summary>
        /// Group messages cover the maximum count, no group number, duplicate group numbers and no
        /// device.
        /// </summary>
        public const string KEY_MSG_GROUP_01 = "MSG_WAR_GROUP_MAX_CNT";             // "グループ登録最大数を超えています。"
        public const string KEY_MSG_GROUP_02 = "MSG_WAR_GROUP_NOT_GROUP_NUM";   // "グループ番号が選択されていません。"
        public const string KEY_MSG_GROUP_03 = "MSG_WAR_GROUP_OVERLAP_GROUP_NUM";   // "重複しているグループ番号があります。"
        public const string KEY_MSG_GROUP_04 = "MSG_WAR_GROUP_NO_TERM";             // "機器が選択されていません。"
        #endregion

        #region メッセージ(機器設置場所グループ作成)
        /// <summary>
        /// Location-group messages: no group selected, no free slot, and no free slot on the
        /// call-group side.
        /// </summary>
        public const string KEY_MSG_LOC_GROUP_01 = "MSG_WAR_LOC_GROUP_NOT_SELECT";  // "機器設置のグループが選択されていません。"
        public const string KEY_MSG_LOC_GROUP_02 = "MSG_WAR_LOC_GROUP_NO_SPACE";    // "登録可能な空きが機器側にありません。"
        public const string KEY_MSG_LOC_GROUP_03 = "MSG_WAR_LOC_CALL_GROUP_NO_SPACE";   // "登録可能な空きがコールグループ機器側にありません。"
        #endregion

        #region メッセージ(コールグループ生成)
        /// <summary>
        /// Call-group messages: the maximum count and no device selected.
        /// </summary>
        public const string KEY_MSG_CALL_GROUP_01 = "MSG_WAR_CALL_GROUP_MAX_CNT";   // "コールグループ最大数を超えています。"
        public const string KEY_MSG_CALL_GROUP_02 = "MSG_WAR_CALL_GROUP_NO_TERM";   // "機器が選択されていません。"
        #endregion

        #region メッセージ(呼出音設定)
        /// <summary>
        /// Ring-tone messages for a missing and an invalid delivery time.
        /// </summary>
        public const string KEY_MSG_RING_TONE_01 = "MSG_WAR_RING_TONE_NO_INPUT_TIME";   // "音声配信時間が入力されていません。"
        public const string KEY_MSG_RING_TONE_02 = "MSG_WAR_RING_TONE_ERR_INPUT_TIME";  // "入力された音声配信時間は誤りがあります。"
        #endregion

        // #OCS-D38835 電気錠設定の一括設定ボタン追加対応 (2015/7/23)
        #region メッセージ(電気錠設定)
        public const string KEY_MSG_ELECT_KEY_01 = "MSG_CONF_ELECT_KEY_ALL_SET";    // "こちらの設定を選択した機器に反映しますがよろしいですか？"
        /// <summary>
        /// Electric-lock messages: confirmation and completion of the bulk setting, no device,
        /// invalid input, and out-of-range input (05).
        /// </summary>
        public const string KEY_MSG_ELECT_KEY_02 = "MSG_COMP_ELECT_KEY_ALL_SET";    // "一括設定が完了しました。"
        public const string KEY_MSG_ELECT_KEY_03 = "MSG_WAR_ELECT_KEY_NOT_SELECT";  // "機器が選択されていません。"
        public const string KEY_MSG_ELECT_KEY_04 = "MSG_WAR_ELECT_KEY_ERR_INPUT_KEY";   // "入力された値に誤りがあります。"
        public const string KEY_MSG_ELECT_KEY_05 = "MSG_WAR_ELECT_KEY_ERR_INPUT_OUT_RANGE";   // OCS-D50355:SS優先順位(PC)対応 (2017/04/19)
        #endregion

        #region メッセージ(機器設定)
        /// <summary>
        /// KEY_MSG_GROUP_04, KEY_MSG_CALL_GROUP_02, KEY_MSG_ELECT_KEY_03, KEY_MSG_SELECT_TER_01 and
        /// KEY_MSG_SELECT_GROUP_01 carry the same 'no device selected' comment but are five
        /// separate keys. Shared wording must be edited in each entry.
        /// </summary>
        public const string KEY_MSG_SELECT_TER_01 = "MSG_WAR_SELECT_TER_NOT_SELECT";    // "機器が選択されていません。"
        #endregion

        #region メッセージ(グループ選択)
        public const string KEY_MSG_SELECT_GROUP_01 = "MSG_WAR_SELECT_GROUP_NOT_SELECT";    // "機器が選択されていません。"
        #endregion

        #region メッセージ(ネットワークカメライベント)
        /// <summary>
        /// Camera-event messages: no camera, no event, maximum count, no device event, and an
        /// already-registered event.
        /// </summary>
        public const string KEY_MSG_NW_CAM_EVENT_01 = "MSG_WAR_NW_CAM_EVENT_NOT_SELECT_NW_CAM"; // "対象のネットワークカメラが選択されていません。"
        public const string KEY_MSG_NW_CAM_EVENT_02 = "MSG_WAR_NW_CAM_EVENT_NOT_SELECT_EVENT";  // "対象のイベントが選択されていません。"
        public const string KEY_MSG_NW_CAM_EVENT_03 = "MSG_WAR_NW_CAM_EVENT_MAX_CNT";               // "コールグループ最大数を超えています。"
        public const string KEY_MSG_NW_CAM_EVENT_04 = "MSG_WAR_NW_CAM_EVENT_NOT_EVENT";         // "登録対象の機器イベントが選択されていません。"
        public const string KEY_MSG_NW_CAM_EVENT_05 = "MSG_WAR_NW_CAM_EVENT_ALREADY";           // "既にイベント設定済みの機器イベントが選択されています。"
        #endregion

        #region メッセージ(FWバージョンアップ)
        /// <summary>
        /// There is one file-type error key per model code: 03 for IXMV, 04 for IXBA and 05 for
        /// IXDA. A check for a given model uses that model's key.
        /// </summary>
        public const string KEY_MSG_FW_VER_UP_01 = "MSG_WAR_FW_VER_UP_NOT_SELECT"; // "更新対象が選択されていません。"
        public const string KEY_MSG_FW_VER_UP_02 = "MSG_WAR_FW_VER_UP_NOT_EXEC";    // "現在、リボーク中または接続確認の端末があるため、更新を行えません。"
        public const string KEY_MSG_FW_VER_UP_03 = "MSG_ERR_FW_VER_UP_ERR_FILE_IX_MV";  // "IXMVのファームウェアではありません。
        public const string KEY_MSG_FW_VER_UP_04 = "MSG_ERR_FW_VER_UP_ERR_FILE_IX_BA";  // "IXBAのファームウェアではありません。
        public const string KEY_MSG_FW_VER_UP_05 = "MSG_ERR_FW_VER_UP_ERR_FILE_IX_DA";  // "IXDAのファームウェアではありません。
        public const string KEY_MSG_FW_VER_UP_06 = "MSG_CONF_FW_VER_UP";                // "ファームウェアを更新してもよろしいですか？
        /// <summary>
        /// The firmware confirmation (06) and completion (07) correspond to the progress key
        /// KEY_MSG_TRANS_06.
        /// </summary>
        public const string KEY_MSG_FW_VER_UP_07 = "MSG_COMP_FW_VER_UP";            // "ファームウェア更新が完了しました。"
        #endregion

        #region メッセージ(ダウンロード)
        /// <summary>
        /// Download messages: no selection, confirmation and completion. They correspond to the
        /// progress key KEY_MSG_TRANS_07.
        /// </summary>
        public const string KEY_MSG_DOWNLOAD_01 = "MSG_WAR_DOWNLOAD_NOT_SELECT";    // "ダウンロード対象が選択されていません。"
        public const string KEY_MSG_DOWNLOAD_02 = "MSG_CONF_DOWNLOAD";              // "ダウンロードを実行してもよろしいですか"
        public const string KEY_MSG_DOWNLOAD_03 = "MSG_COMP_DOWNLOAD";              // ダウンロードが完了しました。
        #endregion

        #region メッセージ(新規システム)
        /// <summary>
        /// Keys 03 and 05 to 07 check the system name (empty, duplicate, bad characters, byte
        /// length). Keys 02 and 04 report missing devices.
        /// </summary>
        public const string KEY_MSG_NEW_SYS_01 = "MSG_NEW_SYS_CREATE";      // "システムデータの作成を行います。"
        public const string KEY_MSG_NEW_SYS_02 = "MSG_ERR_NEW_SYS_DEVICE";      // "システム作成に必要なデバイスが無いため、システム作成を行えません。"
        public const string KEY_MSG_NEW_SYS_03 = "MSG_ERR_NEW_SYS_NAME";            // "システム名が入力されていません。"
        public const string KEY_MSG_NEW_SYS_04 = "MSG_ERR_NEW_SYS_CNT";             // "システム作成に必要なデバイスがありません。作成できません。"
        public const string KEY_MSG_NEW_SYS_05 = "MSG_ERR_NEW_SYS_OVERLAP";     // "システム名が既存のシステムと重複しています。"
        public const string KEY_MSG_NEW_SYS_06 = "MSG_ERR_NEW_SYS_NAME_NO_GOOD";    // "システム名に使用できない文字が含まれています。"
        public const string KEY_MSG_NEW_SYS_07 = "MSG_ERR_NEW_SYS_NAME_LENGTH_OVER";    // "システム名のバイト長が制限を超えています。"
        #endregion

        #region メッセージ(システム選択)
        /// <summary>
        /// System selection messages: nothing selected, system not found, and a load notice.
        /// </summary>
        public const string KEY_MSG_SELECT_01 = "MSG_WAR_SELECT_NOT_SYS";       // "選択されていません。"
        public const string KEY_MSG_SELECT_02 = "MSG_ERR_SELECT_NOT_EXISTS";        // "選択したシステムは存在しません。"
        public const string KEY_MSG_SELECT_03 = "MSG_EXEC_SELECT_SYSTEM_LOAD";      // "システムのロードを行います。"
        #endregion

        #region メッセージ(システム設定登録)
        /// <summary>
        /// Upload messages: no selection, confirmation and completion. They correspond to the
        /// progress key KEY_MSG_TRANS_08.
        /// </summary>
        public const string KEY_MSG_UPLOAD_01 = "MSG_WAR_UPLOAD_NOT_SELECT";    // "アップロード対象が選択されていません。"
        public const string KEY_MSG_UPLOAD_02 = "MSG_CONF_UPLOAD";              // "アップロードを行ってもよろしいですか？"
        public const string KEY_MSG_UPLOAD_03 = "MSG_COMP_UPLOAD";              // "アップロードが完了しました。"
        #endregion

        #region メッセージ(ファイルロード)
        /// <summary>
        /// File-load messages cover no terminal, a missing or broken file, inconsistency,
        /// confirmation, completion and a download failure (07).
        /// </summary>
        public const string KEY_MSG_FILE_LOAD_01 = "MSG_WAR_FILE_LOAD_NOT_EXIST_TERM";  // "配下に機器が１台もありません。"
        public const string KEY_MSG_FILE_LOAD_02 = "MSG_WAR_FILE_LOAD_NOT_EXIST_FILE";  // "機器情報の復号するためのファイルがありません。"
        public const string KEY_MSG_FILE_LOAD_03 = "MSG_ERR_FILE_LOAD_ERR_FILE";    // "機器情報の復号するためのファイルが破損しています。"
        public const string KEY_MSG_FILE_LOAD_04 = "MSG_ERR_FILE_LOAD_NOT_CONSISTENCY"; //選択結果と端末の整合が取れない：無視をした場合
        public const string KEY_MSG_FILE_LOAD_05 = "MSG_CONF_FILE_LOAD";            // "端末から機器情報を取得し、システムファイルを上書きしますがよろしいですか？"
        public const string KEY_MSG_FILE_LOAD_06 = "MSG_COMP_FILE_LOAD";            // "ファイルロードが完了しました。"
        public const string KEY_MSG_FILE_LOAD_07 = "MSG_ERR_FILE_LOAD_FAILE";       // "データダウンロードに失敗しました。"
        #endregion

        #region 初期設定
        /// <summary>
        /// Setup messages fall into three kinds: 01 to 03 for empty input, 04 to 06 for invalid
        /// input, and 07 to 10 for byte-length overflow of the system name and the three port
        /// fields.
        /// </summary>
        public const string KEY_MSG_APP_SETTING_01 = "MSG_WAR_APP_SETTING_NO_INPUT_ID";  // "管理者ＩＤが入力されていません。"
        public const string KEY_MSG_APP_SETTING_02 = "MSG_WAR_APP_SETTING_NO_INPUT_PW";  // "管理者パスワードが入力されていません。"
        public const string KEY_MSG_APP_SETTING_03 = "MSG_WAR_APP_SETTING_NO_INPUT_SYS_NAME";       // "システム名が入力されていません。"
        public const string KEY_MSG_APP_SETTING_04 = "MSG_WAR_APP_SETTING_ERR_INPUT_ID";    // "入力された管理者ＩＤは誤りがあります。"
        public const string KEY_MSG_APP_SETTING_05 = "MSG_WAR_APP_SETTING_ERR_INPUT_PW";    // "入力された管理者パスワードは誤りがあります。"
        public const string KEY_MSG_APP_SETTING_06 = "MSG_WAR_APP_SETTING_ERR_INPUT_SYS_NAME";  // "入力されたシステム名は誤りがあります。"
        public const string KEY_MSG_APP_SETTING_07 = "MSG_WAR_APP_SETTING_LEN_OVER_SYS_NAME";   // "システム名の制限のバイト数を超えています。"
        public const string KEY_MSG_APP_SETTING_08 = "MSG_WAR_APP_SETTING_LEN_OVER_CMP"; // "通信系情報(COMPポート)の制限のバイト数を超えています。"
        public const string KEY_MSG_APP_SETTING_09 = "MSG_WAR_APP_SETTING_LEN_OVER_DATA";   // "通信系情報(データポート)の制限のバイト数を超えています。"
        public const string KEY_MSG_APP_SETTING_10 = "MSG_WAR_APP_SETTING_LEN_OVER_CALL";   // "通信系情報(呼出ポート)の制限のバイト数を超えています。"

        #endregion

        #region メッセージ(アソシエーション)
        /// <summary>
        /// Keys 03, 04 and 05 are the no-selection warnings for execute, release and rerun. They
        /// pair with the confirmation and completion keys 11/12, 13/14 and 15/16.
        /// </summary>
        public const string KEY_MSG_ASSOC_01 = "MSG_WAR_ASSOC_NO_SELECT_FILE";  // "設定ファイルが選択されていません。"
        public const string KEY_MSG_ASSOC_02 = "MSG_WAR_ASSOC_NO_INPUT_MAC";        // MACアドレスが入力されていません。"
        public const string KEY_MSG_ASSOC_03 = "MSG_WAR_ASSOC_NOT_SELECT_TERM_EXEC";    // "対象となるアソシエーション端末が選択されていません。"
        public const string KEY_MSG_ASSOC_04 = "MSG_WAR_ASSOC_NOT_SELECT_TERM_CANCEL";  // "対象となるアソシエーション解除端末が選択されていません。"
        public const string KEY_MSG_ASSOC_05 = "MSG_WAR_ASSOC_NOT_SELECT_TERM_RETRY";   // "対象となる再実行機器が選択されていません。"
        public const string KEY_MSG_ASSOC_06 = "MSG_WAR_ASSOC_RETRY_FAIL_ONLY";     //対象となる再実行機器に障害機器が含まれています。
        public const string KEY_MSG_ASSOC_07 = "MSG_WAR_ASSOC_NOT_FOUND_TERM";      //アソシエーション可能な機器がありません。
        public const string KEY_MSG_ASSOC_08 = "MSG_WAR_ASSOC_NOT_FOUND_MAC";       // "MACアドレスが一致する機器がありません。"
        public const string KEY_MSG_ASSOC_09 = "MSG_WAR_ASSOC_OVERLAP_MAC";     // "入力されているMACアドレスが重複しています。"
        public const string KEY_MSG_ASSOC_10 = "MSG_ERR_ASSOC_FAIL";                // "アソシエーション実行に失敗しました。"
        public const string KEY_MSG_ASSOC_11 = "MSG_CONF_ASSOC_EXEC";               // "アソシエーション実行を行ってもよろしいですか？"
        public const string KEY_MSG_ASSOC_12 = "MSG_COMP_ASSOC_EXEC";               // "アソシエーションが完了しました。"
        public const string KEY_MSG_ASSOC_13 = "MSG_CONF_ASSOC_CANCEL";         // "アソシエーション解除を行ってもよろしいですか？"
        public const string KEY_MSG_ASSOC_14 = "MSG_COMP_ASSOC_CANCEL";         // "アソシエーションの解除が完了しました。"
        public const string KEY_MSG_ASSOC_15 = "MSG_CONF_ASSOC_RETRY";              // "アソシエーション再実行を行ってもよろしいですか？"
        /// <summary>
        /// Keys 12 and 16 share a trailing comment but hold EXEC and RETRY values, so the
        /// completion texts for execute and rerun are independent.
        /// </summary>
        public const string KEY_MSG_ASSOC_16 = "MSG_COMP_ASSOC_RETRY";              // "アソシエーションが完了しました。"
        public const string KEY_MSG_ASSOC_18 = "MSG_WAR_ASSOC_INPUT_MAC_ERR";       // "入力されたMACアドレスに誤りがあります。"
        public const string KEY_MSG_ASSOC_19 = "MSG_WAR_ASSOC_DIFF_KIND";           // "機器の種類毎に入力された1件までアソシエーション可能です。"
        #endregion

        #region メッセージ(端末交換)
        /// <summary>
        /// Exchange messages: no selection, no search result, failure, confirmation, completion and
        /// a same-kind-only warning.
        /// </summary>
        public const string KEY_MSG_EXCHANGE_01 = "MSG_WAR_EXCHANGE_NOT_SELECT_TERM";   // "障害端末もしくは交換対象端末が選択されていません。"
        public const string KEY_MSG_EXCHANGE_02 = "MSG_WAR_EXCHANGE_NOT_SELECT_FIND_TERM";  //端末検索で現場作業用PCとの通信気持確認が取れていません。
        public const string KEY_MSG_EXCHANGE_03 = "MSG_ERR_EXCHANGE_FAIL";              // "端末交換実行に失敗しました。"
        public const string KEY_MSG_EXCHANGE_04 = "MSG_CONF_EXCHANGE";              // "選択した機器ＩＤ情報を交換しますがよろしいですか？"
        public const string KEY_MSG_EXCHANGE_05 = "MSG_COMP_EXCHANGE";              // "機器ＩＤ情報が交換されました。"
        public const string KEY_MSG_EXCHANGE_06 = "MSG_WAR_EXCHANGE_DIFF_KIND";         // "交換対象は同じ種類の機器のみ選択可能です。"
        #endregion

        #region メッセージ(動作状態モニター)
        /// <summary>
        /// Three regions carry the operation-monitor title: this one, the error messages below and
        /// the ST_ status keys. Regions add no scope, so every name in them must still differ.
        /// </summary>
        public const string KEY_MSG_OVER_WATCH_01 = "MSG_OVER_WATCH";               // "動作状態モニターを実行してもよろしいですか？"
        public const string KEY_MSG_OVER_WATCH_RECORD_01 = "MSG_OVER_WATCH_RECORD_EXIST";   // "既に障害試験があるデータです。"
        #endregion

        #region アドレス登録(ダイアログ)
        /// <summary>
        /// The KEY_MSG_TERM_LIST_nn and KEY_MSG_TERM_nn families are numbered independently.
        /// </summary>
        public const string KEY_MSG_TERM_LIST_01 = "MSG_WAR_LIST_UPDATE";   // "更新する主装置を選択していません。":Java用接待端末再実行プログラムを組込み対応 (15-07-02)
        public const string KEY_MSG_TERM_LIST_02 = "MSG_WAR_TERMINAL_NUMBER_REPLACE";   // "未設定端末No->更新対象機器のNo.になります。"
        public const string KEY_MSG_TERM_01 = "MSG_WAR_TERM_UPDATE";    // "更新するフォルダを選択していません。"
        public const string KEY_MSG_TERM_02 = "MSG_WAR_TERM_COPY_EXIST";    // "コピー元にファイルが存在していません。"
        public const string KEY_MSG_TERM_03 = "MSG_WAR_TERM_SIF_UPLOAD_FILE_EXIST";     // "アップロードされるファイルが存在していません。":OCS-D34060対応 (2015/03/25)
        public const string KEY_MSG_TERM_04 = "MSG_CONF_TERM_COPY";     // "コピーを実行してもよろしいですか？"
        public const string KEY_MSG_TERM_06 = "MSG_COMF_TERM_SIF_UPLOAD";    // "アップロードを実行してもよろしいですか？"
        public const string KEY_MSG_TERM_07 = "MSG_COMP_TERM_SIF_UPLOAD";       // "アップロードを完了しました。"
        /// <summary>
        /// The upload failure (08) and download failure (11) pair with the confirmation and
        /// completion keys 06/07 and 09/10. Format confirmation and completion are 12 and 13.
        /// </summary>
        public const string KEY_MSG_TERM_08 = "MSG_ERR_TERM_SIF_UPLPAD_FAIL";   // "アップロードに失敗しました。再度端末との接続を確認してください。"
        public const string KEY_MSG_TERM_09 = "MSG_CONF_TERM_SIF_DOWNLOAD";     // "ダウンロードを実行してもよろしいですか？"
        public const string KEY_MSG_TERM_10 = "MSG_COMP_TERM_SIF_DOWNLOAD";     // "ダウンロードが完了しました。"
        public const string KEY_MSG_TERM_11 = "MSG_ERR_TERM_SIF_DOWNLOAD_FAIL";     // ダウンロードに失敗しました。再度端末との接続を確認してください。
        public const string KEY_MSG_TERM_12 = "MSG_CONF_TERM_FORMAT";   // "機器を初期化してもよろしいですか？"
        public const string KEY_MSG_TERM_13 = "MSG_COMP_TERM_FORMAT";   // "機器の初期化が実行されました。"
        // OCS-D48604 端末登録画面上にシステムで扱う端末ID2箇所以上重複が発生した場合アラーム対応 (2017/01/25)
        public const string KEY_MSG_TERM_14 = "MSG_ERR_TERM_DUPLICATION_ID";    //システムで扱う機器IDが2箇所以上重複が発生した
        #endregion

        #region メッセージ(アプリケーション多重起動)
        /// <summary>
        /// The message for a second running instance of the application.
        /// </summary>
        public const string KEY_MSG_APP_MULTI_START_01 = "MSG_ERR_APP_MULTI_START";  // "ファームアプリケーションは、複数台起動できませんので/n起動されました画面を終了させて下さい。"
        #endregion

        #region メッセージ(システム終了)
        /// <summary>
        /// Keys 01 and 03 share trailing text but are different keys, SYSTEM_SETTING1 and
        /// CONST_COMPANY.
        /// </summary>
        public const string KEY_MSG_SYS_CLOSE_01 = "MSG_WAR_SYSTEM_SETTING1";   // "ＳＩ-Ｆの結合されていない状態では/n登録しているＩＤ及びパスワードの整合が取れない/n端末が存在する可能性があります。"
        public const string KEY_MSG_SYS_CLOSE_02 = "MSG_WAR_SYSTEM_SETTING2";   // "ＳＩ－ＦとＰＣソフトの結合を行った場合は最新の情報を取得し/n登録を行ってください。"
        public const string KEY_MSG_SYS_CLOSE_03 = "MSG_WAR_CONST_COMPANY";     // "ＳＩ-Ｆの結合されていない状態では/n登録しているＩＤ及びパスワードの整合が取れない/n端末が存在する可能性があります。"
        public const string KEY_MSG_SYS_CLOSE_04 = "MSG_WAR_CREATE_COMPANY";        // "【新規システムの作成】/n新規システムを作成した場合、/n前回作成したシステム情報が上書きされますが/nよろしいですか？"
        public const string KEY_MSG_SYS_CLOSE_05 = "MSG_WAR_CALL_COMPANY";      // "現在作業中のシステム情報が失われますが/nよろしいですか？"
        #endregion

        #region メッセージ(動作状態モニター)
        /// <summary>
        /// Here the value equals the name without KEY_; for example, KEY_MSG_ERR_OVER_WATCH_02
        /// holds MSG_ERR_OVER_WATCH_02.
        /// </summary>
        public const string KEY_MSG_ERR_OVER_WATCH_01 = "MSG_ERR_OVER_WATCH_01";     // "端末IDが変わっている可能性があります。"
        public const string KEY_MSG_ERR_OVER_WATCH_02 = "MSG_ERR_OVER_WATCH_02";     // "通信可能な状態か確認してください。"
        public const string KEY_MSG_ERR_OVER_WATCH_03 = "MSG_ERR_OVER_WATCH_03";     // "通信中です。”\n”しばらく待ってください。"
        #endregion

        #region メッセージ(機器なし発報音取得メッセージ)
        /// <summary>
        /// As with the operation-monitor errors, the value is the name without its KEY_ prefix.
        /// </summary>
        public const string KEY_MSG_USER_SOUND_01 = "MSG_USER_SOUND_01";    // "機器なし発報音"
        #endregion

        #region メッセージ(編集チェック関連メッセージ)
        /// <summary>
        /// The value is the name without KEY_.
        /// </summary>
        public const string KEY_MSG_EDIT_01 = "MSG_EDIT_01";    // "×先頭文字に使用できない記号を入力しました。" [2012/11/01]
        #endregion

        #region メッセージ(送受信確認メッセージ)
        /// <summary>
        /// Each communication step has its own progress key, so the progress text can name the
        /// operation that is running.
        /// </summary>
        public const string KEY_MSG_TRANS_01 = "MSG_TRANS";         // "送受信中・・・";
        public const string KEY_MSG_TRANS_02 = "MSG_TRANS_DATE_REFLEC"; // "日時情報反映中・・・";
        public const string KEY_MSG_TRANS_03 = "MSG_TRANS_NETWORK_CAMERA_SEARCH";   // "ネットワークカメラ検索中・・・";
        public const string KEY_MSG_TRANS_04 = "MSG_TRANS_NETWORK_CAMERA_EVENT"; // "ネットワークカメライベント登録中・・・";
        public const string KEY_MSG_TRANS_05 = "MSG_TRANS_GET_VIDEO_TYPE";      // "映像機器情報取得中・・・";
        public const string KEY_MSG_TRANS_06 = "MSG_TRANS_FIRMWARE_VER_UP";     // "ファームウェアバージョンアップ中・・・";
        public const string KEY_MSG_TRANS_07 = "MSG_TRANS_SETTING_FILE_DOWNLOAD"; // "設定ファイルダウンロード中・・・";
        public const string KEY_MSG_TRANS_08 = "MSG_TRANS_SETTING_FILE_UPLOAD";     // "設定ファイルアップロード中・・・";
        public const string KEY_MSG_TRANS_09 = "MSG_TRANS_TERMINAL_SEARCH";     // "機器検索中・・・";
        public const string KEY_MSG_TRANS_10 = "MSG_TRANS_ASSOCIATION_EXEC";        // "機器アソシエーション実行中・・・";
        public const string KEY_MSG_TRANS_11 = "MSG_TRANS_ASSOCIATION_RELEASE"; // "機器アソシエーション解除中・・・";
        public const string KEY_MSG_TRANS_12 = "MSG_TRANS_TERMINAL_FORMAT";     // "機器初期化中・・・";
        public const string KEY_MSG_TRANS_13 = "MSG_TRANS_SIF_UPLOAD";              // "SIFアップロード中・・・":OCS-D34060対応 (2015/03/25)
        public const string KEY_MSG_TRANS_14 = "MSG_TRANS_SIF_DOWNLOAD";            // "SIFダウンロード中・・・":OCS-D34069対応 (2015/03/26)
        #endregion

        #region 結果(送受信関連メッセージ)
        /// <summary>
        /// Each failure key pairs with a progress key above: RESULT_01 with TERMINAL_SEARCH (09),
        /// RESULT_02 with TERMINAL_FORMAT (12), and RESULT_04 with NETWORK_CAMERA_EVENT (04).
        /// </summary>
        public const string KEY_MSG_TRANS_RESULT_01 = "MSG_ERR_TRANS_RESULT_TERMINAL_SEARCH";   // "機器検索に失敗しました。再度端末との接続を確認して下さい。";
        public const string KEY_MSG_TRANS_RESULT_02 = "MSG_ERR_TRANS_RESULT_TERMINAL_FORMAT";   // "機器初期化に失敗しました。再度端末との接続を確認して下さい。";
        public const string KEY_MSG_TRANS_RESULT_03 = "MSG_ERR_TRANS_RESULT_TIME_TIME_REFLECTION";  // "日時反映に失敗しました。再度端末との接続を確認して下さい。";
        public const string KEY_MSG_TRANS_RESULT_04 = "MSG_ERR_TRANS_RESULT_NW_CAM_EVENT";  // "ネットワークカメライベント登録に失敗しました。";
        public const string KEY_MSG_TRANS_RESULT_05 = "MSG_ERR_TRANS_RESULT_ASSOCIATION";   // "機器交換処理中です。時間をあけて再度アソシ実行して下さい。":OCS-D18744 メッセージ修正 (2014/07/02)
        #endregion

        #region メッセージ(システム復元)
        /// <summary>
        /// Keys 02 and 11 both confirm a restore, and 12 confirms restoring over an existing
        /// system. Keys 05 to 10 report checkbox, count, ID or password, and terminal-number
        /// problems.
        /// </summary>
        public const string KEY_MSG_SYS_RESTORE_01 = "MSG_COMP_SYSTEM_RESTORE";  // "システム復元が完了しました。";
        public const string KEY_MSG_SYS_RESTORE_02 = "MSG_CONF_SYSTEM_RESTORE";  // "システム復元を実行してもよろしいですか?";
        public const string KEY_MSG_SYS_RESTORE_03 = "MSG_WAR_SYSTEM_RESTORE_INCONSISTENCY";  // "端末数が一致していません。";
        public const string KEY_MSG_SYS_RESTORE_04 = "MSG_WAR_SYSTEM_RESTORE_SYS_NAME";  // "システム名に入力がありません。";
        public const string KEY_MSG_SYS_RESTORE_05 = "MSG_WAR_SYSTEM_RESTORE_NO_SELECT";  // "復元端末列のチェックボックスがチェックされていない端末があります。";
        public const string KEY_MSG_SYS_RESTORE_06 = "MSG_WAR_SYSTEM_RESTORE_CNT";  // "チェックされた端末数と、固定情報の端末数が一致しません。";
        public const string KEY_MSG_SYS_RESTORE_07 = "MSG_WAR_SYSTEM_RESTORE_NO_ID_PW";  // "IDかバスワードが入力されていません。";
        public const string KEY_MSG_SYS_RESTORE_08 = "MSG_WAR_SYSTEM_RESTORE_ERR_ID_PW";  // "入力されたIDかバスワードは誤りがあります。";
        public const string KEY_MSG_SYS_RESTORE_09 = "MSG_WAR_SYSTEM_RESTORE_OVERLAP_TERM_NUM";  // "重複している端末No.が存在します。";
        public const string KEY_MSG_SYS_RESTORE_10 = "MSG_WAR_SYSTEM_RESTORE_NULL_TERM_NUM";  // "端末No.が存在しない端末があります。";
        public const string KEY_MSG_SYS_RESTORE_11 = "MSG_EXEC_SYSTEM_RESTORE";  // "システム復元を実行してもよろしいですか？";
        public const string KEY_MSG_SYS_RESTORE_12 = "MSG_EXEC_SYSTEM_RESTORE_CLE";  // "既存のシステムに復元を行いますがよろしいですか？";
        public const string KEY_MSG_SYS_RESTORE_13 = "MSG_WAR_SYSTEM_RESTORE_FAIL";  // "復元に失敗しました。";
        #endregion

        #region メッセージ(不整合項目)-[OCS-D42165:ダウンロードした設定ファイルに対して容量チェックを実施対応 (2015/10/28)]
        /// <summary>
        /// Item-name keys, one per kind of setting. The suffix after MSG_INCON_ITEM_ names the
        /// setting; for example, CALL_TONE is the call tone.
        /// </summary>
        public const string KEY_MSG_INCON_ITEM_01 = "MSG_INCON_ITEM_LOCATION";   // 片手間。
        public const string KEY_MSG_INCON_ITEM_02 = "MSG_INCON_ITEM_SI_LOCATION";  //弱電主アドプレ機器設置情報、弱電従アドプレ機器設置情報
        public const string KEY_MSG_INCON_ITEM_03 = "MSG_INCON_ITEM_ADDRESS_BOOL";   //片手間。
        public const string KEY_MSG_INCON_ITEM_04 = "MSG_INCON_ITEM_CALL_TONE";  //本体コール音
        public const string KEY_MSG_INCON_ITEM_05 = "MSG_INCON_ITEM_ALL_PAGING";  //音声配信先グループ情報
        public const string KEY_MSG_INCON_ITEM_06 = "MSG_INCON_ITEM_UNLOCK";   //片手間。
        public const string KEY_MSG_INCON_ITEM_07 = "MSG_INCON_ITEM_CONTACT_CALL";  //片手間。
        public const string KEY_MSG_INCON_ITEM_08 = "MSG_INCON_ITEM_UNI_SET_CALL_GROUP";   //接点入力　呼び先登録　本体コール音指定
        public const string KEY_MSG_INCON_ITEM_09 = "MSG_INCON_ITEM_MULTI_SET_CALL_GROUP";  //多着設定　本体コール音指定
        public const string KEY_MSG_INCON_ITEM_10 = "MSG_INCON_ITEM_OTHER_PRODUCT_BOOK";  //一括連動機器情報
        public const string KEY_MSG_INCON_ITEM_11 = "MSG_INCON_ITEM_NW_CAMERA_VIDEO_SET";  //VM、MOBILE VIDEOのデータ送出設定
        public const string KEY_MSG_INCON_ITEM_12 = "MSG_INCON_ITEM_NW_CAMERA_REPORT";   //片手間。
        public const string KEY_MSG_INCON_ITEM_13 = "MSG_INCON_ITEM_DP_CALL_DST";   //片手間。
        public const string KEY_MSG_INCON_ITEM_14 = "MSG_INCON_ITEM_DP_CONTACT_GROUP";   //片手間。
        #endregion

        #region グリッド
        /// <summary>
        /// Status keys shown in grid cells, covering not yet done, not run, complete, running,
        /// finished, failure and reflected.
        /// </summary>
        public const string KEY_ST_01 = "ST_GRID_NOT_YET";                                                  // 未実施
        public const string KEY_ST_02 = "ST_GRID_NOT_EXEC";                                                 // 未実
        public const string KEY_ST_03 = "ST_GRID_COMP";                                                             // 完了
        public const string KEY_ST_04 = "ST_GERID_EXEC";                                                            // 実行
        public const string KEY_ST_05 = "ST_GRID_FIN";                                                          // 終了
        public const string KEY_ST_06 = "ST_GRID_FAILURE";                                                  // 障害
        public const string KEY_ST_07 = "ST_GRID_REFRECT_COMP";                                     // 反映完了
        #endregion

        #region メッセージ(動作状態モニター)
        /// <summary>
        /// Operation-monitor status keys: two error kinds, OK and NG. This class holds only the
        /// keys and does no mapping from status codes to them.
        /// </summary>
        public const string KEY_ST_08 = "ST_OVER_WATCH_TERM";                                       //主装置エラー	0xFF
        public const string KEY_ST_09 = "ST_OVER_WATCH_ROOT";                                       //経路エラー	0xFE、0xFD
        public const string KEY_ST_10 = "ST_OVER_WATCH_OK";                                             //正常　上記以外全て
        public const string KEY_ST_11 = "ST_OVER_WATCH_NG";                                             //障害あり	それ以外
        #endregion
    }
}
