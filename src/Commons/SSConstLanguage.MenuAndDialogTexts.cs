/*
 * Holds the caption and message strings for the application's dialogs as read-write string
 * properties of SSConstLanguage, grouped by dialog in regions. Each property is a plain
 * pass-through. The getter returns the property's own m_-prefixed field, and the setter overwrites
 * that field with no validation, trimming, defaulting or change notification. The only state is
 * those fields, one per property, and no two properties shown here share a field. Loading a
 * language therefore means assigning each property, and a reader gets the last value assigned, or
 * the field's initial value if nothing was assigned. No call order is enforced.
 */
namespace BraveBex.Commons
{
    /// <summary>
    /// 言語クラス
    ///
    /// プロパティ一覧
    ///
    /// FuLbl系      :機能選択ダイアログ
    ///  ├Json系     :[FuLbl_設備管理Json]
    ///  └全体情報系 :[FuLbl_全体情報]
    /// TsLbl系      :時間設定ダイアログ
    ///  └Json系     :[TsLbl_スケジュールJson]
    /// DsLbl系      :表示設定ダイアログ
    ///  └端末内共通系:[DsLbl_端末内共通]
    /// MeLbl系      :メンテナンスダイアログ
    ///  └端末内共通系:[MeLbl_端末内共通]
    /// Dlg共通系    :各ダイアログの共通項目
    ///  └認証系     :[Dlg共通_端末内共通認証各IPアドレス入力]
    /// Login系      :ログインダイアログ
    ///  └認証系     :[ログイン_端末内共通認証各IPアドレス入力]
    /// Del系        :[取消ダイアログ]
    ///  └認証系     :[取消_端末内共通認証各IPアドレス入力]
    /// Loc系        :ロケーション設定ダイアログ
    ///  ├Json系     :[ロケーション_設備管理Json]
    ///  ├端末内共通系:[ロケーション設定_端末内共通]
    ///  └アイコン系 :[ロケーション設定_表示アイコン名]
    /// Time系    :時間設定ダイアログ
    ///  ├スケジュールJson系 :[時間設定_スケジュールJson]
    ///  └端末内共通系     :[時間設定_端末内共通]
    /// IpAuto系    :
    ///  └フレーム2系:[自動割当ダイアログ_本装置IPアドレス入力]
    /// MultiAuto系 :自動割当ダイアログ（一括）
    ///  └フレーム2系:[自動割当ダイアログ_端末内共通一括IPアドレス入力]
    /// AddLbl系    :[端末設定ダイアログ]
    ///  └フレーム2系:[端末設定_端末内共通IPアドレス入力]
    /// CamList系 :
    ///  └フレーム1系:[録画装置一覧(TAKE)_IP一覧ファイル取得]
    /// CamAdd系 :録画装置追加ダイアログ
    ///  └フレーム2系:[録画装置追加ダイアログ_端末内共通認証各IPアドレス入力]
    /// Location系  :ロケーション情報(デコーダー)
    /// LocGroup系:
    /// End系    :終了ダイアログ
    ///  └認証系     :[終了_端末内共通認証各IPアドレス入力]
    /// Call系   :[本装置設定ダイアログ]
    ///  └フレーム2系:[本装置設定ダイアログ_設備管理Json,端末内共通本装置更新用IPアドレス入力]
    /// ElectKey系   :電気錠設定
    ///
    /// </summary>
    public partial class SSConstLanguage
    {
        #region メンテナンスダイアログ

        /// <summary>
        /// メンテナンスダイアログ_タイトル
        /// </summary>
        public string MeLblDisplayTitle
        {
            // Returns the stored title exactly as held. If nothing has been assigned, the caller
            // gets the field's initial value, and a null is handed back unchanged rather than
            // replaced with a fallback.
            get { return m_MeLblDisplayTitle; }
            // Overwrites the field every time, so the last assignment wins. No event is raised, so
            // a dialog that already copied the old title keeps showing it until it reads this
            // property again.
            set { m_MeLblDisplayTitle = value; }
        }

        #region FW書込

        /// <summary>
        /// メンテナンスダイアログ_ラベル1
        /// </summary>
        public string MeLblFwTitle
        {
            // Each sub-region of the maintenance dialog pairs a section heading with its button
            // text. This heading and MeLblFwBtn_1 are one such pair, and the initialization and
            // backup sub-regions below repeat the pattern.
            get { return m_MeLblFwTitle; }
            set { m_MeLblFwTitle = value; }
        }

        /// <summary>
        /// メンテナンスダイアログ_ボタン1
        /// </summary>
        public string MeLblFwBtn_1
        {
            // The _1 suffix counts buttons within this sub-region only. The summary's ボタン1 counts
            // across the whole dialog, and the two happen to agree here.
            get { return m_MeLblFwBtn_1; }
            set { m_MeLblFwBtn_1 = value; }
        }

        #endregion

        #region 初期化

        /// <summary>
        /// メンテナンスダイアログ_ラベル2
        /// </summary>
        public string MeLblInitTitle
        {
            // The summary uses dialog-wide numbering (ラベル2), while the name suffix restarts inside
            // each sub-region. MeLblInitBtn_1 is therefore the dialog's second button, not its
            // first.
            get { return m_MeLblInitTitle; }
            set { m_MeLblInitTitle = value; }
        }

        /// <summary>
        /// メンテナンスダイアログ_ボタン2
        /// </summary>
        public string MeLblInitBtn_1
        {
            // Stored and returned like the other button strings. Assigning it has no effect on
            // MeLblFwBtn_1, because each button has its own field.
            get { return m_MeLblInitBtn_1; }
            set { m_MeLblInitBtn_1 = value; }
        }

        #endregion

        #region バックアップ

        /// <summary>
        /// メンテナンスダイアログ_ラベル3
        /// </summary>
        public string MeLblBackUpTitle
        {
            // Third heading of the maintenance dialog, tagged ラベル3. Its two buttons below are
            // tagged ボタン4 and ボタン5, so the dialog-wide button numbers jump from 2 to 4 and cannot
            // be used as a zero-gap index.
            get { return m_MeLblBackUpTitle; }
            set { m_MeLblBackUpTitle = value; }
        }

        /// <summary>
        /// メンテナンスダイアログ_ボタン4
        /// </summary>
        public string MeLblBackUpBtn_1
        {
            // First backup button. The suffix _1 corresponds to ボタン4 in the dialog-wide numbering,
            // so name suffix n maps to ボタン n+3 in this sub-region.
            get { return m_MeLblBackUpBtn_1; }
            set { m_MeLblBackUpBtn_1 = value; }
        }

        /// <summary>
        /// メンテナンスダイアログ_ボタン5
        /// </summary>
        public string MeLblBackUpBtn_2
        {
            // Second backup button, ボタン5 by the same n+3 mapping. It is independent of
            // MeLblBackUpBtn_1, and setting one leaves the other as it was.
            get { return m_MeLblBackUpBtn_2; }
            set { m_MeLblBackUpBtn_2 = value; }
        }

        #endregion
        #endregion

        #region 各ダイアログの共通項目

        /// <summary>
        /// 各ダイアログの共通項目_ボタン1
        /// </summary>
        public string DlgCommonBtnLogin
        {
            // The common-items group holds strings that the summaries describe as shared by the
            // dialogs. One assignment here changes the text for every dialog that reads these
            // properties, unlike the per-dialog groups further down.
            get { return m_DlgCommonBtnLogin; }
            set { m_DlgCommonBtnLogin = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ボタン2
        /// </summary>
        public string DlgCommonBtnFinish
        {
            // Same pass-through as the other buttons. A null assigned here is returned as null to
            // every reader of this shared string.
            get { return m_DlgCommonBtnFinish; }
            set { m_DlgCommonBtnFinish = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ボタン3
        /// </summary>
        public string DlgCommonBtnDelete
        {
            // Delete-button text for the shared set. It has its own field and is unrelated to the
            // DelLbl strings of the 取消ダイアログ region below, which are stored separately.
            get { return m_DlgCommonBtnDelete; }
            set { m_DlgCommonBtnDelete = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ボタン4
        /// </summary>
        public string DlgCommonBtnOK
        {
            // Shared OK-button text. Like every property here, it holds whatever was assigned
            // last, with no default applied in the getter.
            get { return m_DlgCommonBtnOK; }
            set { m_DlgCommonBtnOK = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ボタン5
        /// </summary>
        public string DlgCommonBtnCancel
        {
            // Shared cancel-button text, stored and returned without change.
            get { return m_DlgCommonBtnCancel; }
            set { m_DlgCommonBtnCancel = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ボタン6
        /// </summary>
        public string DlgCommonBtnBulkSelect
        {
            // This property and DlgCommonBtnBulkRelease below form a select/release pair tagged
            // ボタン6 and ボタン7. Each has its own field, so setting one does not set the other.
            get { return m_DlgCommonBtnBulkSelect; }
            set { m_DlgCommonBtnBulkSelect = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ボタン7
        /// </summary>
        public string DlgCommonBtnBulkRelease
        {
            get { return m_DlgCommonBtnBulkRelease; }
            set { m_DlgCommonBtnBulkRelease = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ボタン9
        /// </summary>
        public string DlgCommonBtnRegister
        {
            // Tagged ボタン9, following ボタン7 directly. The summary numbers in this group are labels
            // for the text, not positions that other code can count on.
            get { return m_DlgCommonBtnRegister; }
            set { m_DlgCommonBtnRegister = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ボタン10
        /// </summary>
        public string DlgCommonBtnNextTerm
        {
            // The field behind this property is m_DlgCommonBtnNextTermTerm, not
            // m_DlgCommonBtnNextTerm. A search or rename must follow that field name, while
            // callers keep using the property name DlgCommonBtnNextTerm.
            get { return m_DlgCommonBtnNextTermTerm; }
            // Writes the same m_DlgCommonBtnNextTermTerm field the getter reads, so get and set
            // stay consistent despite the name difference.
            set { m_DlgCommonBtnNextTermTerm = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ボタン11
        /// </summary>
        public string DlgCommonBtnPreviousTerm
        {
            // This property and DlgCommonBtnNextTerm above form a next/previous pair tagged ボタン10
            // and ボタン11. Their field names follow different patterns, so match them by the code,
            // not by naming.
            get { return m_DlgCommonBtnPreviousTerm; }
            set { m_DlgCommonBtnPreviousTerm = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ラベル1
        /// </summary>
        public string DlgCommonLblTermNo
        {
            // Labels carry their own summary series, ラベル1 to ラベル8, separate from the ボタン series.
            // The two series are interleaved in declaration order: ボタン12 and ボタン13 sit between
            // ラベル3 and ラベル4.
            get { return m_DlgCommonLblTermNo; }
            set { m_DlgCommonLblTermNo = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ラベル2
        /// </summary>
        public string DlgCommonLblTermName
        {
            get { return m_DlgCommonLblTermName; }
            set { m_DlgCommonLblTermName = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ラベル3
        /// </summary>
        public string DlgCommonLblLocation
        {
            // Shared location caption, tagged ラベル3. It is stored apart from the LocLbl and
            // LocGroupLbl strings of the location regions below.
            get { return m_DlgCommonLblLocation; }
            set { m_DlgCommonLblLocation = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ボタン12
        /// </summary>
        public string DlgCommonBtnDecision
        {
            // Tagged ボタン12 and placed among the labels. Code that walks these properties in source
            // order meets buttons and labels mixed together.
            get { return m_DlgCommonBtnDecision; }
            set { m_DlgCommonBtnDecision = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ボタン13
        /// </summary>
        public string DlgCommonBtnClose
        {
            get { return m_DlgCommonBtnClose; }
            set { m_DlgCommonBtnClose = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ラベル4
        /// </summary>
        public string DlgCommonLblTermList
        {
            // This property and DlgCommonLblLocList below are list captions tagged ラベル4 and ラベル5.
            // They are plain strings with no link to any list contents.
            get { return m_DlgCommonLblTermList; }
            set { m_DlgCommonLblTermList = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ラベル5
        /// </summary>
        public string DlgCommonLblLocList
        {
            get { return m_DlgCommonLblLocList; }
            set { m_DlgCommonLblLocList = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ラベル6
        /// </summary>
        public string DlgCommonLblSelTerText_1
        {
            // DlgCommonLblSelTerText_1 is the only name in this group with a numeric suffix. It is
            // stored and returned the same way as its neighbours.
            get { return m_DlgCommonLblSelTerText_1; }
            set { m_DlgCommonLblSelTerText_1 = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ラベル7
        /// </summary>
        public string DlgCommonLblSelTerType
        {
            get { return m_DlgCommonLblSelTerType; }
            set { m_DlgCommonLblSelTerType = value; }
        }

        /// <summary>
        /// 各ダイアログの共通項目_ラベル8
        /// </summary>
        public string DlgCommonLblSelTerNodeNo
        {
            // Last label of the shared set, ラベル8. Like the others, it returns null or whatever
            // value it was last given.
            get { return m_DlgCommonLblSelTerNodeNo; }
            set { m_DlgCommonLblSelTerNodeNo = value; }
        }

        #endregion

        #region DelLbl系

        /// <summary>
        /// 取消ダイアログ_文言1
        /// </summary>
        public string DelLblDisplayTitle
        {
            // The 取消ダイアログ strings are three properties: a title, one text and one button, each
            // with its own field.
            get { return m_DelLblDisplayTitle; }
            set { m_DelLblDisplayTitle = value; }
        }

        /// <summary>
        /// 取消ダイアログ_文言2
        /// </summary>
        public string DelLblText_1
        {
            get { return m_DelLblText_1; }
            set { m_DelLblText_1 = value; }
        }

        /// <summary>
        /// 取消ダイアログ_ボタン1
        /// </summary>
        public string DelLblBtn_1
        {
            // Button text specific to the 取消ダイアログ, separate from the shared DlgCommonBtnDelete
            // above. Setting either one leaves the other unchanged.
            get { return m_DelLblBtn_1; }
            set { m_DelLblBtn_1 = value; }
        }
        #endregion

        #region FwLbl系

        #region FuLbl系---------------

        /// <summary>
        /// 機能選択ダイアログ_ラベル1
        /// </summary> 
        public string FuLblMailOtherText_1
        {
            // The FwLbl系 region opened just above encloses every region from here to the end of
            // the class, including the DlgGrud entry. Folding it hides all the following dialogs,
            // not only FuLbl.
            get { return m_FuLblMailOtherText_1; }
            set { m_FuLblMailOtherText_1 = value; }
        }

        /// <summary>
        /// 機能選択ダイアログ_ラベル2
        /// </summary>       
        public string FuLblMailOtherText_2
        {
            // In the FuLblMailOtherText series, the name suffix and the ラベル number agree (_2 is
            // ラベル2). The series runs _1, _2, _3, _5, _6, so the suffix is a name, not a dense
            // index.
            get { return m_FuLblMailOtherText_2; }
            set { m_FuLblMailOtherText_2 = value; }
        }

        /// <summary>
        /// 機能選択ダイアログ_ラベル3
        /// </summary>
        public string FuLblMailOtherText_3
        {
            get { return m_FuLblMailOtherText_3; }
            set { m_FuLblMailOtherText_3 = value; }
        }

        /// <summary>
        /// 機能選択ダイアログ_ラベル5
        /// </summary>
        public string FuLblMailOtherText_5
        {
            // Suffix _5 follows _3 directly in declaration order. Any code that builds these
            // property names from a counter needs to handle that step.
            get { return m_FuLblMailOtherText_5; }
            set { m_FuLblMailOtherText_5 = value; }
        }

        /// <summary>
        /// 機能選択ダイアログ_ラベル6
        /// </summary>
        public string FuLblMailOtherText_6
        {
            get { return m_FuLblMailOtherText_6; }
            set { m_FuLblMailOtherText_6 = value; }
        }

        /// <summary>
        /// 機能選択ダイアログ_ラベル7
        /// </summary>
        public string FuLblCgiTitle
        {
            // From here the FuLbl names change from a numbered series to title and text pairs,
            // while the summary numbering continues from ラベル7 to ラベル12.
            get { return m_FuLblCgiTitle; }
            set { m_FuLblCgiTitle = value; }
        }

        /// <summary>
        /// 機能選択ダイアログ_ラベル8
        /// </summary>
        public string FuLblCgiText_1
        {
            get { return m_FuLblCgiText_1; }
            set { m_FuLblCgiText_1 = value; }
        }

        /// <summary>
        /// 機能選択ダイアログ_ラベル9
        /// </summary>
        public string FuLblSifTitle
        {
            get { return m_FuLblSifTitle; }
            set { m_FuLblSifTitle = value; }
        }

        /// <summary>
        /// 機能選択ダイアログ_ラベル10
        /// </summary>
        public string FuLblSifText_1
        {
            get { return m_FuLblSifText_1; }
            set { m_FuLblSifText_1 = value; }
        }

        /// <summary>
        /// 機能選択ダイアログ_ラベル11
        /// </summary>
        public string FuLblSifIni
        {
            // This property and FuLblSifConfIni below are two separate strings tagged ラベル11 and
            // ラベル12. Neither is derived from the other.
            get { return m_FuLblSifIni; }
            set { m_FuLblSifIni = value; }
        }

        /// <summary>
        /// 機能選択ダイアログ_ラベル12
        /// </summary>
        public string FuLblSifConfIni
        {
            get { return m_FuLblSifConfIni; }
            set { m_FuLblSifConfIni = value; }
        }
        #endregion

        #region TsLbl系

        /// <summary>
        /// 時間設定ダイアログ_文言1
        /// </summary>
        public string TsLblDisplayTitle
        {
            // TsLbl strings and the TimeLbl region further down both carry 時間設定ダイアログ summaries
            // that start at 文言1, yet they are different properties with different fields.
            // Assigning TsLblDisplayTitle leaves TimeLblDisplayTitle unchanged, so both sets must
            // be filled.
            get { return m_TsLblDisplayTitle; }
            set { m_TsLblDisplayTitle = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言2
        /// </summary>
        public string TsLblAbsenceTitle
        {
            // The absence section is a title followed by two texts, 文言2 to 文言4. The delay section
            // below follows the same shape with four texts.
            get { return m_TsLblAbsenceTitle; }
            set { m_TsLblAbsenceTitle = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言3
        /// </summary>
        public string TsLblAbsenceText_1
        {
            get { return m_TsLblAbsenceText_1; }
            set { m_TsLblAbsenceText_1 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言4
        /// </summary>
        public string TsLblAbsenceText_2
        {
            get { return m_TsLblAbsenceText_2; }
            set { m_TsLblAbsenceText_2 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言5
        /// </summary>
        public string TsLblDelayTitle
        {
            // Delay section title, 文言5. Its texts _1 to _4 map to 文言6 to 文言9, so suffix n maps to
            // 文言 n+5.
            get { return m_TsLblDelayTitle; }
            set { m_TsLblDelayTitle = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言6
        /// </summary>
        public string TsLblDelayText_1
        {
            get { return m_TsLblDelayText_1; }
            set { m_TsLblDelayText_1 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言7
        /// </summary>
        public string TsLblDelayText_2
        {
            get { return m_TsLblDelayText_2; }
            set { m_TsLblDelayText_2 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言8
        /// </summary>
        public string TsLblDelayText_3
        {
            get { return m_TsLblDelayText_3; }
            set { m_TsLblDelayText_3 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言9
        /// </summary>
        public string TsLblDelayText_4
        {
            get { return m_TsLblDelayText_4; }
            set { m_TsLblDelayText_4 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言10
        /// </summary>
        public string TsLblScheduleTitle
        {
            // Schedule section title, 文言10. Its two texts follow as 文言11 and 文言12, and then comes
            // the week sub-block.
            get { return m_TsLblScheduleTitle; }
            set { m_TsLblScheduleTitle = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言11
        /// </summary>
        public string TsLblScheduleText_1
        {
            get { return m_TsLblScheduleText_1; }
            set { m_TsLblScheduleText_1 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言12
        /// </summary>
        public string TsLblScheduleText_2
        {
            get { return m_TsLblScheduleText_2; }
            set { m_TsLblScheduleText_2 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言13
        /// </summary>
        public string TsLblScheduleWeek
        {
            // Week sub-heading, 文言13. The ten texts after it map suffix n to 文言 n+13, so
            // TsLblScheduleWeekText_1 is 文言14 and TsLblScheduleWeekText_10 is 文言23.
            get { return m_TsLblScheduleWeek; }
            set { m_TsLblScheduleWeek = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言14
        /// </summary>
        public string TsLblScheduleWeekText_1
        {
            get { return m_TsLblScheduleWeekText_1; }
            set { m_TsLblScheduleWeekText_1 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言15
        /// </summary>
        public string TsLblScheduleWeekText_2
        {
            get { return m_TsLblScheduleWeekText_2; }
            set { m_TsLblScheduleWeekText_2 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言16
        /// </summary>
        public string TsLblScheduleWeekText_3
        {
            get { return m_TsLblScheduleWeekText_3; }
            set { m_TsLblScheduleWeekText_3 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言17
        /// </summary>
        public string TsLblScheduleWeekText_4
        {
            // Fourth week text, 文言17 by the n+13 mapping. It is a plain string with no tie to any
            // weekday value.
            get { return m_TsLblScheduleWeekText_4; }
            set { m_TsLblScheduleWeekText_4 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言18
        /// </summary>
        public string TsLblScheduleWeekText_5
        {
            get { return m_TsLblScheduleWeekText_5; }
            set { m_TsLblScheduleWeekText_5 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言19
        /// </summary>
        public string TsLblScheduleWeekText_6
        {
            get { return m_TsLblScheduleWeekText_6; }
            set { m_TsLblScheduleWeekText_6 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言20
        /// </summary>
        public string TsLblScheduleWeekText_7
        {
            get { return m_TsLblScheduleWeekText_7; }
            set { m_TsLblScheduleWeekText_7 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言21
        /// </summary>
        public string TsLblScheduleWeekText_8
        {
            get { return m_TsLblScheduleWeekText_8; }
            set { m_TsLblScheduleWeekText_8 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言22
        /// </summary>
        public string TsLblScheduleWeekText_9
        {
            get { return m_TsLblScheduleWeekText_9; }
            set { m_TsLblScheduleWeekText_9 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言23
        /// </summary>
        public string TsLblScheduleWeekText_10
        {
            // Last of the week series, 文言23. It is the final TsLbl property and the last summary
            // number in this region.
            get { return m_TsLblScheduleWeekText_10; }
            set { m_TsLblScheduleWeekText_10 = value; }
        }
        #endregion

        #region DsLbl系

        /// <summary>
        /// 表示設定ダイアログ_文言1
        /// </summary>
        public string DsLblDisplayTitle
        {
            // 表示設定ダイアログ strings start here, with a title and a short-title caption tagged 文言1 and
            // 文言2.
            get { return m_DsLblDisplayTitle; }
            set { m_DsLblDisplayTitle = value; }
        }

        /// <summary>
        /// 表示設定ダイアログ_文言2
        /// </summary>
        public string DsLblShortTitle
        {
            get { return m_DsLblShortTitle; }
            set { m_DsLblShortTitle = value; }
        }

        /// <summary>
        /// 表示設定ダイアログ_文言3
        /// </summary>
        public string DsLblShortCall
        {
            // Short-call heading, 文言3. The six texts after it map suffix n to 文言 n+3, so
            // DsLblShortCallText_6 is 文言9.
            get { return m_DsLblShortCall; }
            set { m_DsLblShortCall = value; }
        }

        /// <summary>
        /// 表示設定ダイアログ_文言4
        /// </summary>
        public string DsLblShortCallText_1
        {
            get { return m_DsLblShortCallText_1; }
            set { m_DsLblShortCallText_1 = value; }
        }

        /// <summary>
        /// 表示設定ダイアログ_文言5
        /// </summary>
        public string DsLblShortCallText_2
        {
            get { return m_DsLblShortCallText_2; }
            set { m_DsLblShortCallText_2 = value; }
        }

        /// <summary>
        /// 表示設定ダイアログ_文言6
        /// </summary>
        public string DsLblShortCallText_3
        {
            get { return m_DsLblShortCallText_3; }
            set { m_DsLblShortCallText_3 = value; }
        }

        /// <summary>
        /// 表示設定ダイアログ_文言7
        /// </summary>
        public string DsLblShortCallText_4
        {
            get { return m_DsLblShortCallText_4; }
            set { m_DsLblShortCallText_4 = value; }
        }

        /// <summary>
        /// 表示設定ダイアログ_文言8
        /// </summary>
        public string DsLblShortCallText_5
        {
            get { return m_DsLblShortCallText_5; }
            set { m_DsLblShortCallText_5 = value; }
        }

        /// <summary>
        /// 表示設定ダイアログ_文言9
        /// </summary>
        public string DsLblShortCallText_6
        {
            get { return m_DsLblShortCallText_6; }
            set { m_DsLblShortCallText_6 = value; }
        }

        /// <summary>
        /// 表示設定ダイアログ_文言10
        /// </summary>
        public string DsLblShortCallNumber_1
        {
            // The six short-call number strings map suffix n to 文言 n+9, so DsLblShortCallNumber_1
            // is 文言10 and _6 is 文言15, the last summary in this region.
            get { return m_DsLblShortCallNumber_1; }
            set { m_DsLblShortCallNumber_1 = value; }
        }

        /// <summary>
        /// 表示設定ダイアログ_文言11
        /// </summary>
        public string DsLblShortCallNumber_2
        {
            get { return m_DsLblShortCallNumber_2; }
            set { m_DsLblShortCallNumber_2 = value; }
        }

        /// <summary>
        /// 表示設定ダイアログ_文言12
        /// </summary>
        public string DsLblShortCallNumber_3
        {
            get { return m_DsLblShortCallNumber_3; }
            set { m_DsLblShortCallNumber_3 = value; }
        }

        /// <summary>
        /// 表示設定ダイアログ_文言13
        /// </summary>
        public string DsLblShortCallNumber_4
        {
            get { return m_DsLblShortCallNumber_4; }
            set { m_DsLblShortCallNumber_4 = value; }
        }

        /// <summary>
        /// 表示設定ダイアログ_文言14
        /// </summary>
        public string DsLblShortCallNumber_5
        {
            get { return m_DsLblShortCallNumber_5; }
            set { m_DsLblShortCallNumber_5 = value; }
        }

        /// <summary>
        /// 表示設定ダイアログ_文言15
        /// </summary>
        public string DsLblShortCallNumber_6
        {
            get { return m_DsLblShortCallNumber_6; }
            set { m_DsLblShortCallNumber_6 = value; }
        }

        /// <summary>
        /// From here the DsLbl properties have no summaries but use the same pass-through. The
        /// names group them by topic, each topic starting with a title string followed by numbered
        /// texts.
        /// </summary>
        public string DsLblPrivacyTitle
        {
            get { return m_DsLblPrivacyTitle; }
            set { m_DsLblPrivacyTitle = value; }
        }

        /// <summary>
        /// The privacy topic has a single text string. Like every property here, it returns the
        /// field's initial value until assigned.
        /// </summary>
        public string DsLblPrivacyText_1
        {
            get { return m_DsLblPrivacyText_1; }
            set { m_DsLblPrivacyText_1 = value; }
        }

        /// <summary>
        /// Sound-adjust topic title. It is followed by a sub-heading, DsLblSoundAdjustPhone, and
        /// eight texts, _1 to _8.
        /// </summary>
        public string DsLblSoundAdjustTitle
        {
            get { return m_DsLblSoundAdjustTitle; }
            set { m_DsLblSoundAdjustTitle = value; }
        }

        /// <summary>
        /// Sub-heading of the sound-adjust topic. Its eight texts are independent fields, so each
        /// has to be assigned separately.
        /// </summary>
        public string DsLblSoundAdjustPhone
        {
            get { return m_DsLblSoundAdjustPhone; }
            set { m_DsLblSoundAdjustPhone = value; }
        }

        public string DsLblSoundAdjustPhoneText_1
        {
            get { return m_DsLblSoundAdjustPhoneText_1; }
            set { m_DsLblSoundAdjustPhoneText_1 = value; }
        }

        public string DsLblSoundAdjustPhoneText_2
        {
            get { return m_DsLblSoundAdjustPhoneText_2; }
            set { m_DsLblSoundAdjustPhoneText_2 = value; }
        }

        public string DsLblSoundAdjustPhoneText_3
        {
            get { return m_DsLblSoundAdjustPhoneText_3; }
            set { m_DsLblSoundAdjustPhoneText_3 = value; }
        }

        public string DsLblSoundAdjustPhoneText_4
        {
            get { return m_DsLblSoundAdjustPhoneText_4; }
            set { m_DsLblSoundAdjustPhoneText_4 = value; }
        }

        public string DsLblSoundAdjustPhoneText_5
        {
            get { return m_DsLblSoundAdjustPhoneText_5; }
            set { m_DsLblSoundAdjustPhoneText_5 = value; }
        }

        public string DsLblSoundAdjustPhoneText_6
        {
            get { return m_DsLblSoundAdjustPhoneText_6; }
            set { m_DsLblSoundAdjustPhoneText_6 = value; }
        }

        public string DsLblSoundAdjustPhoneText_7
        {
            get { return m_DsLblSoundAdjustPhoneText_7; }
            set { m_DsLblSoundAdjustPhoneText_7 = value; }
        }

        /// <summary>
        /// Eighth and last sound-adjust text. Nothing checks that the _1 to _8 strings are all set
        /// before a reader uses them.
        /// </summary>
        public string DsLblSoundAdjustPhoneText_8
        {
            get { return m_DsLblSoundAdjustPhoneText_8; }
            set { m_DsLblSoundAdjustPhoneText_8 = value; }
        }

        /// <summary>
        /// Phone-call topic: one title and three texts, each stored in its own field.
        /// </summary>
        public string DsLblPhoneCallTitle
        {
            get { return m_DsLblPhoneCallTitle; }
            set { m_DsLblPhoneCallTitle = value; }
        }

        public string DsLblPhoneCallText_1
        {
            get { return m_DsLblPhoneCallText_1; }
            set { m_DsLblPhoneCallText_1 = value; }
        }

        public string DsLblPhoneCallText_2
        {
            get { return m_DsLblPhoneCallText_2; }
            set { m_DsLblPhoneCallText_2 = value; }
        }

        public string DsLblPhoneCallText_3
        {
            get { return m_DsLblPhoneCallText_3; }
            set { m_DsLblPhoneCallText_3 = value; }
        }
        /// <summary>
        /// Monitor topic: one title and two texts.
        /// </summary>
        public string DsLblMonitorTitle
        {
            get { return m_DsLblMonitorTitle; }
            set { m_DsLblMonitorTitle = value; }
        }

        public string DsLblMonitorText_1
        {
            get { return m_DsLblMonitorText_1; }
            set { m_DsLblMonitorText_1 = value; }
        }

        public string DsLblMonitorText_2
        {
            get { return m_DsLblMonitorText_2; }
            set { m_DsLblMonitorText_2 = value; }
        }

        /// <summary>
        /// The inter-display topic has a title, three texts and the two Rdo strings below it.
        /// </summary>
        public string DsLblInterDispTitle
        {
            get { return m_DsLblInterDispTitle; }
            set { m_DsLblInterDispTitle = value; }
        }

        public string DsLblInterDispText_1
        {
            get { return m_DsLblInterDispText_1; }
            set { m_DsLblInterDispText_1 = value; }
        }

        public string DsLblInterDispText_2
        {
            get { return m_DsLblInterDispText_2; }
            set { m_DsLblInterDispText_2 = value; }
        }

        public string DsLblInterDispText_3
        {
            get { return m_DsLblInterDispText_3; }
            set { m_DsLblInterDispText_3 = value; }
        }

        /// <summary>
        /// The two Rdo strings are stored the same way as the Text strings. Nothing here ties them
        /// together or checks that both are set.
        /// </summary>
        public string DsLblInterDispRdo_1
        {
            get { return m_DsLblInterDispRdo_1; }
            set { m_DsLblInterDispRdo_1 = value; }
        }

        public string DsLblInterDispRdo_2
        {
            get { return m_DsLblInterDispRdo_2; }
            set { m_DsLblInterDispRdo_2 = value; }
        }

        /// <summary>
        /// The camera topic nests one level deeper than the others: a title, then the sub-headings
        /// View, Color and Night with 2, 4 and 2 texts.
        /// </summary>
        public string DsLblCameraTitle
        {
            get { return m_DsLblCameraTitle; }
            set { m_DsLblCameraTitle = value; }
        }

        public string DsLblCameraView
        {
            get { return m_DsLblCameraView; }
            set { m_DsLblCameraView = value; }
        }

        public string DsLblCameraViewText_1
        {
            get { return m_DsLblCameraViewText_1; }
            set { m_DsLblCameraViewText_1 = value; }
        }

        public string DsLblCameraViewText_2
        {
            get { return m_DsLblCameraViewText_2; }
            set { m_DsLblCameraViewText_2 = value; }
        }

        /// <summary>
        /// Color sub-heading. Its texts run _1 to _4, and each text has its own field.
        /// </summary>
        public string DsLblCameraColor
        {
            get { return m_DsLblCameraColor; }
            set { m_DsLblCameraColor = value; }
        }

        public string DsLblCameraColorText_1
        {
            get { return m_DsLblCameraColorText_1; }
            set { m_DsLblCameraColorText_1 = value; }
        }

        public string DsLblCameraColorText_2
        {
            get { return m_DsLblCameraColorText_2; }
            set { m_DsLblCameraColorText_2 = value; }
        }

        public string DsLblCameraColorText_3
        {
            get { return m_DsLblCameraColorText_3; }
            set { m_DsLblCameraColorText_3 = value; }
        }

        public string DsLblCameraColorText_4
        {
            get { return m_DsLblCameraColorText_4; }
            set { m_DsLblCameraColorText_4 = value; }
        }

        /// <summary>
        /// Night sub-heading, followed by its two texts. DsLblCameraNightText_2 is the last DsLbl
        /// property.
        /// </summary>
        public string DsLblCameraNight
        {
            get { return m_DsLblCameraNight; }
            set { m_DsLblCameraNight = value; }
        }

        public string DsLblCameraNightText_1
        {
            get { return m_DsLblCameraNightText_1; }
            set { m_DsLblCameraNightText_1 = value; }
        }

        public string DsLblCameraNightText_2
        {
            get { return m_DsLblCameraNightText_2; }
            set { m_DsLblCameraNightText_2 = value; }
        }
        #endregion

        #region LoginLbl系

        /// <summary>
        /// ログインダイアログ_文言1
        /// </summary>
        public string LoginLblDisplayTitle
        {
            // The login dialog strings are a title, an ID caption and a password caption.
            get { return m_LoginLblDisplayTitle; }
            set { m_LoginLblDisplayTitle = value; }
        }

        /// <summary>
        /// ログインダイアログ_本部・支局ID
        /// </summary>
        public string LoginLblId
        {
            get { return m_LoginLblId; }
            set { m_LoginLblId = value; }
        }

        /// <summary>
        /// ログインダイアログ_本部・支局パスワード
        /// </summary>
        public string LoginLblPassword
        {
            // Holds a string like every other property in the class, and nothing here masks,
            // clears or treats it differently from other captions.
            get { return m_LoginLblPassword; }
            set { m_LoginLblPassword = value; }
        }

        #endregion

        #region TimeLbl系

        /// <summary>
        /// 時間設定ダイアログ_文言1
        /// </summary>
        public string TimeLblDisplayTitle
        {
            // This block and TsLbl both use 時間設定ダイアログ_文言1 for their titles. This block's values
            // sit in separate fields, so a change here does not show through TsLbl.
            get { return m_TimeLblDisplayTitle; }
            set { m_TimeLblDisplayTitle = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言2
        /// </summary>
        public string TimeLblText_1
        {
            get { return m_TimeLblText_1; }
            set { m_TimeLblText_1 = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言3
        /// </summary>
        public string TimeLblYear
        {
            // Year, month, day, hour, minute and second are six separate strings, 文言3 to 文言8. This
            // class does no date formatting; readers combine them.
            get { return m_TimeLblYear; }
            set { m_TimeLblYear = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言4
        /// </summary>
        public string TimeLblMonth
        {
            get { return m_TimeLblMonth; }
            set { m_TimeLblMonth = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言5
        /// </summary>
        public string TimeLblDays
        {
            get { return m_TimeLblDays; }
            set { m_TimeLblDays = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言6
        /// </summary>
        public string TimeLblHour
        {
            get { return m_TimeLblHour; }
            set { m_TimeLblHour = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言7
        /// </summary>
        public string TimeLblMinute
        {
            get { return m_TimeLblMinute; }
            set { m_TimeLblMinute = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言8
        /// </summary>
        public string TimeLblSecond
        {
            get { return m_TimeLblSecond; }
            set { m_TimeLblSecond = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言9
        /// </summary>
        public string TimeBtnGet
        {
            // TimeBtnGet and TimeBtnUpdate drop the Lbl part of the region's naming pattern, so a
            // search on TimeLbl alone misses these two.
            get { return m_TimeBtnGet; }
            set { m_TimeBtnGet = value; }
        }

        /// <summary>
        /// 時間設定ダイアログ_文言10
        /// </summary>
        public string TimeBtnUpdate
        {
            get { return m_TimeBtnUpdate; }
            set { m_TimeBtnUpdate = value; }
        }

        #endregion

        #region IpAuto系

        /// <summary>
        /// 自動割当ダイアログ_文言1
        /// </summary>
        public string IpAutoLblDisplayTitle
        {
            // IpAuto and MultiAuto share the same eight-member shape: title, text_1, IPv4, IPv6,
            // subnet mask, text_2, exec button and text_3. They use separate fields, so editing
            // one set leaves the bulk dialog's text unchanged.
            get { return m_IpAutoLblDisplayTitle; }
            set { m_IpAutoLblDisplayTitle = value; }
        }

        /// <summary>
        /// 自動割当ダイアログ_文言2
        /// </summary>
        public string IpAutoLblText_1
        {
            get { return m_IpAutoLblText_1; }
            set { m_IpAutoLblText_1 = value; }
        }

        /// <summary>
        /// 自動割当ダイアログ_IPv4アドレス
        /// </summary>
        public string IpAutoLblIPv4Address
        {
            // The IPv4 and IPv6 captions are independent strings. Nothing here chooses between
            // them or formats an address.
            get { return m_IpAutoLblIPv4Address; }
            set { m_IpAutoLblIPv4Address = value; }
        }

        /// <summary>
        /// 自動割当ダイアログ_IPv6アドレス
        /// </summary>
        public string IpAutoLblIPv6Address
        {
            get { return m_IpAutoLblIPv6Address; }
            set { m_IpAutoLblIPv6Address = value; }
        }

        /// <summary>
        /// 自動割当ダイアログ_サブネットマスク
        /// </summary>
        public string IpAutoLblSubNetMask
        {
            get { return m_IpAutoLblSubNetMask; }
            set { m_IpAutoLblSubNetMask = value; }
        }

        /// <summary>
        /// 自動割当ダイアログ_文言3
        /// </summary>
        public string IpAutoLblText_2
        {
            get { return m_IpAutoLblText_2; }
            set { m_IpAutoLblText_2 = value; }
        }

        /// <summary>
        /// 自動割当ダイアログ_文言4
        /// </summary>
        public string IpAutoBtnExec
        {
            // Tagged 文言4 while named as a button. Like the other properties, it is stored and
            // returned without checks.
            get { return m_IpAutoBtnExec; }
            set { m_IpAutoBtnExec = value; }
        }

        /// <summary>
        /// 自動割当ダイアログ_文言5
        /// </summary>
        public string IpAutoLblText_3
        {
            get { return m_IpAutoLblText_3; }
            set { m_IpAutoLblText_3 = value; }
        }

        #endregion

        #region MultiAutoLbl系

        /// <summary>
        /// 自動割当ダイアログ（一括）_文言1
        /// </summary>
        public string MultiAutoLblDisplayTitle
        {
            // The bulk version of the automatic-assignment dialog has the same eight members in
            // the same order as IpAuto, each backed by its own m_MultiAuto field.
            get { return m_MultiAutoLblDisplayTitle; }
            set { m_MultiAutoLblDisplayTitle = value; }
        }

        /// <summary>
        /// 自動割当ダイアログ（一括）_文言2
        /// </summary>
        public string MultiAutoLblText_1
        {
            get { return m_MultiAutoLblText_1; }
            set { m_MultiAutoLblText_1 = value; }
        }

        /// <summary>
        /// 自動割当ダイアログ（一括）_IPv4アドレス
        /// </summary>
        public string MultiAutoLblIPv4Address
        {
            get { return m_MultiAutoLblIPv4Address; }
            set { m_MultiAutoLblIPv4Address = value; }
        }

        /// <summary>
        /// 自動割当ダイアログ（一括）_IPv6アドレス
        /// </summary>
        public string MultiAutoLblIPv6Address
        {
            get { return m_MultiAutoLblIPv6Address; }
            set { m_MultiAutoLblIPv6Address = value; }
        }

        /// <summary>
        /// 自動割当ダイアログ（一括）_サブネットマスク
        /// </summary>
        public string MultiAutoLblSubNetMask
        {
            // Bulk dialog's subnet-mask caption. It is separate from IpAutoLblSubNetMask, so a
            // translation must be applied to both.
            get { return m_MultiAutoLblSubNetMask; }
            set { m_MultiAutoLblSubNetMask = value; }
        }

        /// <summary>
        /// 自動割当ダイアログ（一括）_文言3
        /// </summary>
        public string MultiAutoLblText_2
        {
            get { return m_MultiAutoLblText_2; }
            set { m_MultiAutoLblText_2 = value; }
        }

        /// <summary>
        /// 自動割当ダイアログ（一括）_文言4
        /// </summary>
        public string MultiAutoBtnExec
        {
            get { return m_MultiAutoBtnExec; }
            set { m_MultiAutoBtnExec = value; }
        }

        /// <summary>
        /// 自動割当ダイアログ（一括）_文言5
        /// </summary>
        public string MultiAutoLblText_3
        {
            get { return m_MultiAutoLblText_3; }
            set { m_MultiAutoLblText_3 = value; }
        }
        #endregion

        #region Location系

        /// <summary>
        /// ロケーション設定ダイアログ_文言1
        /// </summary>
        public string LocLblDisplayTitle
        {
            // The Location region holds LocLbl properties. The LocGroup strings for the
            // decoder-location table come later in their own region.
            get { return m_LocLblDisplayTitle; }
            set { m_LocLblDisplayTitle = value; }
        }

        /// <summary>
        /// ロケーション設定ダイアログ_文言2
        /// </summary>
        public string LocLblText_1
        {
            get { return m_LocLblText_1; }
            set { m_LocLblText_1 = value; }
        }

        /// <summary>
        /// ロケーション設定ダイアログ_文言3
        /// </summary>
        public string LocLblGrid_1
        {
            // The two grid captions are tagged 文言3 and 文言4 and are stored as plain strings, with
            // no column count or order kept here.
            get { return m_LocLblGrid_1; }
            set { m_LocLblGrid_1 = value; }
        }

        /// <summary>
        /// ロケーション設定ダイアログ_文言4
        /// </summary>
        public string LocLblGrid_2
        {
            get { return m_LocLblGrid_2; }
            set { m_LocLblGrid_2 = value; }
        }

        #endregion

        #region AddLbl系

        /// <summary>
        /// 端末設定ダイアログ_文言2
        /// </summary>
        public string AddLblGrid_1
        {
            // The terminal-settings dialog's summaries start at 文言2 in this region, so
            // AddLblGrid_1 is 文言2 and AddLblGrid_2 is 文言3.
            get { return m_AddLblGrid_1; }
            set { m_AddLblGrid_1 = value; }
        }

        /// <summary>
        /// 端末設定ダイアログ_文言3
        /// </summary>
        public string AddLblGrid_2
        {
            get { return m_AddLblGrid_2; }
            set { m_AddLblGrid_2 = value; }
        }
        #endregion

        #region CamList系

        /// <summary>
        /// 録画装置一覧(TAKE)_文言1
        /// </summary>
        public string CamListLblGrid_1
        {
            // The recording-device list region holds this single grid caption.
            get { return m_CamListLblGrid_1; }
            set { m_CamListLblGrid_1 = value; }
        }

        #endregion

        #region CamAdd系

        /// <summary>
        /// 録画装置追加ダイアログ_文言1
        /// </summary>
        public string CamAddLblDisplayTitle
        {
            // The recording-device add dialog has fourteen strings: eleven tagged 文言1 to 文言11 and
            // three tagged by field meaning (IP address, login ID, login password).
            get { return m_CamAddLblDisplayTitle; }
            set { m_CamAddLblDisplayTitle = value; }
        }

        /// <summary>
        /// 録画装置追加ダイアログ_文言2
        /// </summary>
        public string CamAddLblText_1
        {
            get { return m_CamAddLblText_1; }
            set { m_CamAddLblText_1 = value; }
        }

        /// <summary>
        /// 録画装置追加ダイアログ_文言3
        /// </summary>
        public string CamAddRdoText_1
        {
            // The two Rdo strings are separated by the IP address, ID and password captions.
            // Declaration order follows the summaries' 文言 order, not the name suffixes.
            get { return m_CamAddRdoText_1; }
            set { m_CamAddRdoText_1 = value; }
        }

        /// <summary>
        /// 録画装置追加ダイアログ_本体IPアドレス
        /// </summary>
        public string CamAddLblIPAddress
        {
            get { return m_CamAddLblIPAddress; }
            set { m_CamAddLblIPAddress = value; }
        }

        /// <summary>
        /// 録画装置追加ダイアログ_本体ログインID
        /// </summary>
        public string CamAddLblID
        {
            get { return m_CamAddLblID; }
            set { m_CamAddLblID = value; }
        }

        /// <summary>
        /// 録画装置追加ダイアログ_本体ログインパスワード
        /// </summary>
        public string CamAddLblPassword
        {
            // A caption string like the others. The class treats it the same as every other
            // property and does not mask or clear it.
            get { return m_CamAddLblPassword; }
            set { m_CamAddLblPassword = value; }
        }

        /// <summary>
        /// 録画装置追加ダイアログ_文言4
        /// </summary>
        public string CamAddRdoText_2
        {
            get { return m_CamAddRdoText_2; }
            set { m_CamAddRdoText_2 = value; }
        }

        /// <summary>
        /// 録画装置追加ダイアログ_文言5
        /// </summary>
        public string CamAddBtnSearchStart
        {
            get { return m_CamAddBtnSearchStart; }
            set { m_CamAddBtnSearchStart = value; }
        }

        /// <summary>
        /// 録画装置追加ダイアログ_文言6
        /// </summary>
        public string CamAddLblSearchTime
        {
            // The search-time caption and the seconds unit in CamAddLblSecond are separate
            // strings. This class does not join them with a number.
            get { return m_CamAddLblSearchTime; }
            set { m_CamAddLblSearchTime = value; }
        }

        /// <summary>
        /// 録画装置追加ダイアログ_文言7
        /// </summary>
        public string CamAddLblSecond
        {
            get { return m_CamAddLblSecond; }
            set { m_CamAddLblSecond = value; }
        }

        /// <summary>
        /// 録画装置追加ダイアログ_文言8
        /// </summary>
        public string CamAddLblText_2
        {
            get { return m_CamAddLblText_2; }
            set { m_CamAddLblText_2 = value; }
        }

        /// <summary>
        /// 録画装置追加ダイアログ_文言9
        /// </summary>
        public string CamAddBtnGet
        {
            get { return m_CamAddBtnGet; }
            set { m_CamAddBtnGet = value; }
        }

        /// <summary>
        /// 録画装置追加ダイアログ_文言10
        /// </summary>
        public string CamAddLblNwCamSearchList
        {
            // This list caption and CamAddLblVideoList below are 文言10 and 文言11, the last two
            // strings of the dialog.
            get { return m_CamAddLblNwCamSearchList; }
            set { m_CamAddLblNwCamSearchList = value; }
        }

        /// <summary>
        /// 録画装置追加ダイアログ_文言11
        /// </summary>
        public string CamAddLblVideoList
        {
            get { return m_CamAddLblVideoList; }
            set { m_CamAddLblVideoList = value; }
        }
        #endregion

        #region LocGroup系

        /// <summary>
        /// ロケーション情報(デコーダー)_表タイトル
        /// </summary>
        public string LocGroupLblDisplayTitle
        {
            // The decoder-location table strings are a title, one text and one grid caption.
            get { return m_LocGroupLblDisplayTitle; }
            set { m_LocGroupLblDisplayTitle = value; }
        }

        /// <summary>
        /// ロケーション情報(デコーダー)_表文言
        /// </summary>
        public string LocGroupLblText_1
        {
            get { return m_LocGroupLblText_1; }
            set { m_LocGroupLblText_1 = value; }
        }

        /// <summary>
        /// ロケーション情報(デコーダー)_表説明文
        /// </summary>
        public string LocGroupLblGrid_1
        {
            get { return m_LocGroupLblGrid_1; }
            set { m_LocGroupLblGrid_1 = value; }
        }

        #endregion

        #region Call系

        /// <summary>
        /// 本装置設定ダイアログ_文言1
        /// </summary>
        public string CallLblDisplayTitle
        {
            // 本装置設定ダイアログ strings start here. The name suffixes do not follow the summary order, so
            // match properties by name, not by 文言 number.
            get { return m_CallLblDisplayTitle; }
            set { m_CallLblDisplayTitle = value; }
        }

        /// <summary>
        /// 本装置設定ダイアログ_文言2
        /// </summary>
        public string CallLblText_1
        {
            get { return m_CallLblText_1; }
            set { m_CallLblText_1 = value; }
        }

        /// <summary>
        /// 本装置設定ダイアログ_文言3
        /// </summary>
        public string CallLblText_8
        {
            // CallLblText_8 is tagged 文言3 and is declared third, between _1 and _2. Text_2 is 文言4,
            // Text_3 to _5 are 文言8 to 10, and Text_6 and _7 are 文言12 and 13.
            get { return m_CallLblText_8; }
            set { m_CallLblText_8 = value; }
        }

        /// <summary>
        /// 本装置設定ダイアログ_文言4
        /// </summary>
        public string CallLblText_2
        {
            get { return m_CallLblText_2; }
            set { m_CallLblText_2 = value; }
        }

        /// <summary>
        /// 本装置設定ダイアログ_文言5
        /// </summary>
        public string CallLblContactNo
        {
            get { return m_CallLblContactNo; }
            set { m_CallLblContactNo = value; }
        }

        /// <summary>
        /// 本装置設定ダイアログ_文言6
        /// </summary>
        public string CallLblPolarity
        {
            get { return m_CallLblPolarity; }
            set { m_CallLblPolarity = value; }
        }

        /// <summary>
        /// 本装置設定ダイアログ_文言7
        /// </summary>
        public string CallLblSettledTime
        {
            // Tagged 文言7, between the polarity caption and CallLblText_3. It is a plain string,
            // and nothing here parses or checks a time.
            get { return m_CallLblSettledTime; }
            set { m_CallLblSettledTime = value; }
        }

        /// <summary>
        /// 本装置設定ダイアログ_文言8
        /// </summary>
        public string CallLblText_3
        {
            get { return m_CallLblText_3; }
            set { m_CallLblText_3 = value; }
        }

        /// <summary>
        /// 本装置設定ダイアログ_文言9
        /// </summary>
        public string CallLblText_4
        {
            get { return m_CallLblText_4; }
            set { m_CallLblText_4 = value; }
        }

        /// <summary>
        /// 本装置設定ダイアログ_文言10
        /// </summary>
        public string CallLblText_5
        {
            get { return m_CallLblText_5; }
            set { m_CallLblText_5 = value; }
        }

        /// <summary>
        /// 本装置設定ダイアログ_文言11
        /// </summary>
        public string CallLblRingingTone
        {
            get { return m_CallLblRingingTone; }
            set { m_CallLblRingingTone = value; }
        }

        /// <summary>
        /// 本装置設定ダイアログ_文言12
        /// </summary>
        public string CallLblText_6
        {
            get { return m_CallLblText_6; }
            set { m_CallLblText_6 = value; }
        }

        /// <summary>
        /// 本装置設定ダイアログ_文言13
        /// </summary>
        public string CallLblText_7
        {
            get { return m_CallLblText_7; }
            set { m_CallLblText_7 = value; }
        }

        /// <summary>
        /// 本装置設定ダイアログ_文言14
        /// </summary>
        public string CallLblNumber
        {
            get { return m_CallLblNumber; }
            set { m_CallLblNumber = value; }
        }

        /// <summary>
        /// 本装置設定ダイアログ_文言15
        /// </summary>
        public string CallLblUse
        {
            get { return m_CallLblUse; }
            set { m_CallLblUse = value; }
        }

        /// <summary>
        /// 本装置設定ダイアログ_文言16
        /// </summary>
        public string CallLblInput1
        {
            // CallLblInput1 takes its number without an underscore, unlike the Text_N names in
            // this region. It is the region's last property, 文言16.
            get { return m_CallLblInput1; }
            set { m_CallLblInput1 = value; }
        }

        #endregion


        #region ElectKey系

        /// <summary>
        /// The electric-lock settings have a title and one text, with no summaries. They use the
        /// same direct get and set.
        /// </summary>
        public string ElectKeyLblDisplayTitle
        {
            get { return m_ElectKeyLblDisplayTitle; }
            set { m_ElectKeyLblDisplayTitle = value; }
        }

        public string ElectKeyLblText_1
        {
            get { return m_ElectKeyLblText_1; }
            set { m_ElectKeyLblText_1 = value; }
        }

        #endregion

        #region Dlg共通 3式復活対応

        /// <summary>
        /// Sole member of its nested region, which sits inside the outer FwLbl系 region. It is
        /// stored and returned like every other property.
        /// </summary>
        public string DlgGrudUserNameRegist2
        {
            get { return m_DlgGrudUserNameRegist2; }
            set { m_DlgGrudUserNameRegist2 = value; }
        }

        #endregion
        #endregion
    }
}
