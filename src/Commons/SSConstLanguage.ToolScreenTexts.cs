/*
 * Holds a set of display strings as mutable instance properties of SSConstLanguage, grouped under
 * headings by screen. Each property is a plain pass-through: the getter returns the current value
 * of its m_-prefixed backing field, and the setter overwrites that field with whatever string it
 * is given. There is no validation, trimming, fallback or change notification. Because nothing
 * here is static, every SSConstLanguage instance carries its own copy of these values, and a read
 * returns what was last assigned on that same instance. No property reads or writes another, so
 * they can be assigned in any order.
 */
namespace BraveBex.Commons
{
    /// <summary>
    /// 言語ファイルの定義定数クラス
    /// </summary>
    public partial class SSConstLanguage
    {
        #region プロパティ


        /// <summary>
        /// 電子キー情報書込
        /// </summary>
        public string ElectKeyLblText_2
        {
            // The getter hands back the stored string reference as it is, and substitutes no
            // default text when nothing has been assigned.
            get { return m_ElectKeyLblText_2; }
            // Accepts any string, including null or empty, and replaces the previous value
            // outright. For example, assigning "abc" and then reading ElectKeyLblText_2 gives back
            // "abc".
            set { m_ElectKeyLblText_2 = value; }
        }
        /// <summary>
        /// The numeric suffix is only part of the name; no array or index sits behind it.
        /// ElectKeyLblText_3 therefore has its own field, and setting it never changes
        /// ElectKeyLblText_2 or any later-numbered property.
        /// </summary>
        public string ElectKeyLblText_3
        {
            get { return m_ElectKeyLblText_3; }
            set { m_ElectKeyLblText_3 = value; }
        }
        /// <summary>
        /// Holds one string and nothing else, so reading or writing it has no side effect beyond
        /// the single field assignment in its setter.
        /// </summary>
        public string ElectKeyBtnExec
        {
            get { return m_ElectKeyBtnExec; }
            set { m_ElectKeyBtnExec = value; }
        }
        public string ElectKeyLblText_4
        {
            get { return m_ElectKeyLblText_4; }
            set { m_ElectKeyLblText_4 = value; }
        }
        public string ElectKeyLblText_5
        {
            get { return m_ElectKeyLblText_5; }
            set { m_ElectKeyLblText_5 = value; }
        }
        public string ElectKeyLblText_6
        {
            get { return m_ElectKeyLblText_6; }
            set { m_ElectKeyLblText_6 = value; }
        }
        /// <summary>
        /// ElectKeyBtnList and ElectKeyBtnList2, which comes further down, are backed by different
        /// fields. Assigning one leaves the other with its earlier value.
        /// </summary>
        public string ElectKeyBtnList
        {
            get { return m_ElectKeyBtnList; }
            set { m_ElectKeyBtnList = value; }
        }
        /// <summary>
        /// The getter and setter touch only m_ElectKeyLblUnlockSound. Nothing here loads, plays or
        /// checks a sound file; the value is just text.
        /// </summary>
        public string ElectKeyLblUnlockSound
        {
            get { return m_ElectKeyLblUnlockSound; }
            set { m_ElectKeyLblUnlockSound = value; }
        }
        public string ElectKeyLblText_7
        {
            get { return m_ElectKeyLblText_7; }
            set { m_ElectKeyLblText_7 = value; }
        }
        /// <summary>
        /// Stored and returned verbatim, like the other strings in this group. No encoding, hashing
        /// or length check is applied on the way in or out.
        /// </summary>
        public string ElectKeyLblAuthenKey
        {
            get { return m_ElectKeyLblAuthenKey; }
            set { m_ElectKeyLblAuthenKey = value; }
        }
        public string ElectKeyLblText_8
        {
            get { return m_ElectKeyLblText_8; }
            set { m_ElectKeyLblText_8 = value; }
        }
        public string ElectKeyLblText_9
        {
            get { return m_ElectKeyLblText_9; }
            set { m_ElectKeyLblText_9 = value; }
        }
        public string ElectKeyBtnAdd
        {
            get { return m_ElectKeyBtnAdd; }
            set { m_ElectKeyBtnAdd = value; }
        }
        public string ElectKeyBtnDelete
        {
            get { return m_ElectKeyBtnDelete; }
            set { m_ElectKeyBtnDelete = value; }
        }
        public string ElectKeyLblText_10
        {
            get { return m_ElectKeyLblText_10; }
            set { m_ElectKeyLblText_10 = value; }
        }
        /// <summary>
        /// Independent of ElectKeyBtnList despite the shared stem. Code that should show the same
        /// text in both places has to assign both properties.
        /// </summary>
        public string ElectKeyBtnList2
        {
            get { return m_ElectKeyBtnList2; }
            set { m_ElectKeyBtnList2 = value; }
        }
        public string ElectKeyLblOutputTime
        {
            get { return m_ElectKeyLblOutputTime; }
            set { m_ElectKeyLblOutputTime = value; }
        }
        public string ElectKeyLblUse
        {
            get { return m_ElectKeyLblUse; }
            set { m_ElectKeyLblUse = value; }
        }
        public string ElectKeyLblSelect
        {
            get { return m_ElectKeyLblSelect; }
            set { m_ElectKeyLblSelect = value; }
        }
        /// <summary>
        /// The value is text only. Nothing converts it to or from a number of milliseconds, so any
        /// unit or format it shows depends entirely on what is assigned.
        /// </summary>
        public string ElectKeyLblMsec
        {
            get { return m_ElectKeyLblMsec; }
            set { m_ElectKeyLblMsec = value; }
        }

        /// <summary>
        /// 端末選択
        /// </summary>
        public string SelTermLblDisplayTitle
        {
            // The properties under this heading follow the same get-and-set pattern. The title
            // string is kept as a separate value from SelTermLblText_1.
            get { return m_SelTermLblDisplayTitle; }
            set { m_SelTermLblDisplayTitle = value; }
        }
        /// <summary>
        /// SelTermLblText_1 and SelSystemLblText_1 further down share a suffix but have separate
        /// fields. Changing one does not affect the other.
        /// </summary>
        public string SelTermLblText_1
        {
            get { return m_SelTermLblText_1; }
            set { m_SelTermLblText_1 = value; }
        }

        /// <summary>
        /// 管理カメラ事象取得
        /// </summary>
        public string CamEventLblDisplayTitle
        {
            // The getter and setter for this group do no work beyond reading and writing
            // m_CamEventLblDisplayTitle.
            get { return m_CamEventLblDisplayTitle; }
            set { m_CamEventLblDisplayTitle = value; }
        }
        public string CamEventLblText_1
        {
            get { return m_CamEventLblText_1; }
            set { m_CamEventLblText_1 = value; }
        }
        public string CamEventLblText_2
        {
            get { return m_CamEventLblText_2; }
            set { m_CamEventLblText_2 = value; }
        }
        public string CamEventLblText_3
        {
            get { return m_CamEventLblText_3; }
            set { m_CamEventLblText_3 = value; }
        }
        /// <summary>
        /// A single replaceable string. A later assignment fully overrides an earlier one, and the
        /// previous value is not kept anywhere.
        /// </summary>
        public string CamEventBtnGet
        {
            get { return m_CamEventBtnGet; }
            set { m_CamEventBtnGet = value; }
        }

        /// <summary>
        /// CamEventLblNwCamList, CamEventLblEventList and CamEventLblTermList are three unrelated
        /// fields. Setting one of them never changes the others.
        /// </summary>
        public string CamEventLblNwCamList
        {
            get { return m_CamEventLblNwCamList; }
            set { m_CamEventLblNwCamList = value; }
        }

        public string CamEventLblEventList
        {
            get { return m_CamEventLblEventList; }
            set { m_CamEventLblEventList = value; }
        }

        public string CamEventLblTermList
        {
            get { return m_CamEventLblTermList; }
            set { m_CamEventLblTermList = value; }
        }

        /// <summary>
        /// FW versionUP
        /// </summary>
        public string FwVerUpLblDisplayTitle
        {
            // The properties in this group keep plain strings. No firmware data, path or version
            // number is parsed or stored here.
            get { return m_FwVerUpLblDisplayTitle; }
            set { m_FwVerUpLblDisplayTitle = value; }
        }
        public string FwVerUpLblText_1
        {
            get { return m_FwVerUpLblText_1; }
            set { m_FwVerUpLblText_1 = value; }
        }
        /// <summary>
        /// Whatever string is assigned is returned unchanged. FwVerUpBtnRefer and FileReadBtnRefer
        /// further down share a suffix but not a field.
        /// </summary>
        public string FwVerUpBtnRefer
        {
            get { return m_FwVerUpBtnRefer; }
            set { m_FwVerUpBtnRefer = value; }
        }
        public string FwVerUpLblText_2
        {
            get { return m_FwVerUpLblText_2; }
            set { m_FwVerUpLblText_2 = value; }
        }
        public string FwVerUpBtnUpdate
        {
            get { return m_FwVerUpBtnUpdate; }
            set { m_FwVerUpBtnUpdate = value; }
        }

        /// <summary>
        /// 全端末ソフトダウンロード
        /// </summary>
        public string DownLoadLblDisplayTitle
        {
            // Each property under this heading holds its own field. The title can be null while
            // the other text is set, because nothing ties them together.
            get { return m_DownLoadLblDisplayTitle; }
            set { m_DownLoadLblDisplayTitle = value; }
        }
        public string DownLoadLblText_1
        {
            get { return m_DownLoadLblText_1; }
            set { m_DownLoadLblText_1 = value; }
        }
        public string DownLoadLblText_2
        {
            get { return m_DownLoadLblText_2; }
            set { m_DownLoadLblText_2 = value; }
        }
        /// <summary>
        /// The name mixes Lbl and Btn as it stands. Its getter and setter behave exactly like the
        /// neighbouring properties.
        /// </summary>
        public string DownLoadLblBtn_1
        {
            get { return m_DownLoadLblBtn_1; }
            set { m_DownLoadLblBtn_1 = value; }
        }

        /// <summary>
        /// 端末グループ作成
        /// </summary>
        public string SelGorupLblDisplayTitle
        {
            // The backing field matches the property name exactly after the m_ prefix, including
            // the spelling SelGorup. A rename has to change both names together to keep the pair
            // linked.
            get { return m_SelGorupLblDisplayTitle; }
            set { m_SelGorupLblDisplayTitle = value; }
        }
        public string SelGorupLblText_1
        {
            get { return m_SelGorupLblText_1; }
            set { m_SelGorupLblText_1 = value; }
        }
        /// <summary>
        /// This property is spelled SelGroup, unlike the two properties above it, and its field
        /// m_SelGroupLblGroupList follows the same spelling. Search for the exact spelling when
        /// tracing where it is used.
        /// </summary>
        public string SelGroupLblGroupList
        {
            get { return m_SelGroupLblGroupList; }
            set { m_SelGroupLblGroupList = value; }
        }

        /// <summary>
        /// 最新ＰＣデータ作成
        /// </summary>
        public string NewCreateLblDisplayTitle
        {
            // This group holds eight separate strings. Assigning the title updates
            // m_NewCreateLblDisplayTitle and nothing else.
            get { return m_NewCreateLblDisplayTitle; }
            set { m_NewCreateLblDisplayTitle = value; }
        }
        public string NewCreateLblText_1
        {
            get { return m_NewCreateLblText_1; }
            set { m_NewCreateLblText_1 = value; }
        }
        public string NewCreateLblText_2
        {
            get { return m_NewCreateLblText_2; }
            set { m_NewCreateLblText_2 = value; }
        }
        public string NewCreateLblSysName
        {
            get { return m_NewCreateLblSysName; }
            set { m_NewCreateLblSysName = value; }
        }
        public string NewCreateLblText_3
        {
            get { return m_NewCreateLblText_3; }
            set { m_NewCreateLblText_3 = value; }
        }
        /// <summary>
        /// NewCreateRdoYes and NewCreateRdoNo are two independent strings. Nothing here enforces
        /// that they differ or that both are set.
        /// </summary>
        public string NewCreateRdoYes
        {
            get { return m_NewCreateRdoYes; }
            set { m_NewCreateRdoYes = value; }
        }
        public string NewCreateRdoNo
        {
            get { return m_NewCreateRdoNo; }
            set { m_NewCreateRdoNo = value; }
        }
        /// <summary>
        /// NewCreateBtnRestore and RestoreBtnRestore under the later heading are backed by
        /// different fields. Each one keeps only its own assignment.
        /// </summary>
        public string NewCreateBtnRestore
        {
            get { return m_NewCreateBtnRestore; }
            set { m_NewCreateBtnRestore = value; }
        }
        /// <summary>
        /// 端末選択
        /// </summary>
        public string SelSystemLblDisplayTitle
        {
            // The heading text here is the same as the one above SelTermLblDisplayTitle, but the
            // SelSystem properties store separate values.
            get { return m_SelSystemLblDisplayTitle; }
            set { m_SelSystemLblDisplayTitle = value; }
        }
        public string SelSystemLblText_1
        {
            get { return m_SelSystemLblText_1; }
            set { m_SelSystemLblText_1 = value; }
        }

        /// <summary>
        /// 実行ファイル更新
        /// </summary>
        public string UpLoadLblDisplayTitle
        {
            // Reading this property returns m_UpLoadLblDisplayTitle as last written. No file or
            // upload state is held here.
            get { return m_UpLoadLblDisplayTitle; }
            set { m_UpLoadLblDisplayTitle = value; }
        }
        public string UpLoadLblText_1
        {
            get { return m_UpLoadLblText_1; }
            set { m_UpLoadLblText_1 = value; }
        }
        public string UpLoadBtnStart
        {
            get { return m_UpLoadBtnStart; }
            set { m_UpLoadBtnStart = value; }
        }

        /// <summary>
        /// 端末制御ファイルリード
        /// </summary>
        public string FileReadLblDisplayTitle
        {
            // The properties under this heading behave identically. Each getter simply returns its
            // field and each setter simply overwrites it.
            get { return m_FileReadLblDisplayTitle; }
            set { m_FileReadLblDisplayTitle = value; }
        }
        public string FileReadLblText_1
        {
            get { return m_FileReadLblText_1; }
            set { m_FileReadLblText_1 = value; }
        }
        /// <summary>
        /// Separate from FwVerUpBtnRefer even though the names end the same way. Text assigned here
        /// appears only through FileReadBtnRefer.
        /// </summary>
        public string FileReadBtnRefer
        {
            get { return m_FileReadBtnRefer; }
            set { m_FileReadBtnRefer = value; }
        }
        public string FileReadLblText_2
        {
            get { return m_FileReadLblText_2; }
            set { m_FileReadLblText_2 = value; }
        }
        public string FileReadBtnStart
        {
            get { return m_FileReadBtnStart; }
            set { m_FileReadBtnStart = value; }
        }

        /// <summary>
        /// システム情報表示
        /// </summary>
        public string SysLblDisplayTitle
        {
            // This is the largest single group, with thirteen properties, and each one maps to
            // exactly one field. SysLblSysName, NewCreateLblSysName and VerLblSysName are three
            // separate values.
            get { return m_SysLblDisplayTitle; }
            set { m_SysLblDisplayTitle = value; }
        }
        public string SysLblText_1
        {
            get { return m_SysLblText_1; }
            set { m_SysLblText_1 = value; }
        }
        public string SysLblText_2
        {
            get { return m_SysLblText_2; }
            set { m_SysLblText_2 = value; }
        }
        public string SysLblAdminId
        {
            get { return m_SysLblAdminId; }
            set { m_SysLblAdminId = value; }
        }
        /// <summary>
        /// Holds only the text assigned to it, like the others, with no masking or special
        /// treatment in the getter or setter.
        /// </summary>
        public string SysLblAdminPass
        {
            get { return m_SysLblAdminPass; }
            set { m_SysLblAdminPass = value; }
        }
        public string SysLblText_3
        {
            get { return m_SysLblText_3; }
            set { m_SysLblText_3 = value; }
        }
        public string SysLblSysName
        {
            get { return m_SysLblSysName; }
            set { m_SysLblSysName = value; }
        }
        public string SysLblCommunication
        {
            get { return m_SysLblCommunication; }
            set { m_SysLblCommunication = value; }
        }
        public string SysLblText_4
        {
            get { return m_SysLblText_4; }
            set { m_SysLblText_4 = value; }
        }
        public string SysLblComp
        {
            get { return m_SysLblComp; }
            set { m_SysLblComp = value; }
        }
        public string SysLblData
        {
            get { return m_SysLblData; }
            // The missing space before value in the setter changes nothing. It still stores the
            // incoming string directly into m_SysLblData.
            set { m_SysLblData =value; }
        }
        public string SysLblCall
        {
            get { return m_SysLblCall; }
            set { m_SysLblCall = value; }
        }
        /// <summary>
        /// The last property of the system group. Replacing its text affects only this property,
        /// not any other OK-style string elsewhere in the class.
        /// </summary>
        public string SysBtnOK
        {
            get { return m_SysBtnOK; }
            set { m_SysBtnOK = value; }
        }

        /// <summary>
        /// 端末状態一覧表示
        /// </summary>
        public string SearchLblDisplayTitle
        {
            // The three Search properties are plain strings. They hold no search criteria or
            // results.
            get { return m_SearchLblDisplayTitle; }
            set { m_SearchLblDisplayTitle = value; }
        }
        public string SearchLblText_1
        {
            get { return m_SearchLblText_1; }
            set { m_SearchLblText_1 = value; }
        }
        public string SearchBtnStart
        {
            get { return m_SearchBtnStart; }
            set { m_SearchBtnStart = value; }
        }

        /// <summary>
        /// 端末混在情報
        /// </summary>
        public string AssocLblDisplayTitle
        {
            // The Assoc group holds thirteen independent strings. None of their getters falls back
            // to another property when its own value is null.
            get { return m_AssocLblDisplayTitle; }
            set { m_AssocLblDisplayTitle = value; }
        }
        public string AssocLblText_1
        {
            get { return m_AssocLblText_1; }
            set { m_AssocLblText_1 = value; }
        }
        public string AssocLblText_2
        {
            get { return m_AssocLblText_2; }
            set { m_AssocLblText_2 = value; }
        }
        /// <summary>
        /// AssocRdoText_1 and AssocRdoText_2 are not linked. Setting one clears or changes nothing
        /// in the other.
        /// </summary>
        public string AssocRdoText_1
        {
            get { return m_AssocRdoText_1; }
            set { m_AssocRdoText_1 = value; }
        }
        public string AssocRdoText_2
        {
            get { return m_AssocRdoText_2; }
            set { m_AssocRdoText_2 = value; }
        }
        public string AssocBtnExec
        {
            get { return m_AssocBtnExec; }
            set { m_AssocBtnExec = value; }
        }
        public string AssocBtnTermSearch
        {
            get { return m_AssocBtnTermSearch; }
            set { m_AssocBtnTermSearch = value; }
        }
        public string AssocLblText_3
        {
            get { return m_AssocLblText_3; }
            set { m_AssocLblText_3 = value; }
        }
        /// <summary>
        /// AssocBtnRelease and AssocBtnRerun are separate fields. The setter of each writes only
        /// its own.
        /// </summary>
        public string AssocBtnRelease
        {
            get { return m_AssocBtnRelease; }
            set { m_AssocBtnRelease = value; }
        }
        public string AssocBtnRerun
        {
            get { return m_AssocBtnRerun; }
            set { m_AssocBtnRerun = value; }
        }
        /// <summary>
        /// The list captions AssocLblSettingFileList, AssocLblTerSearchList and AssocLblAssocList
        /// each keep their own text. AssocLblTerSearchList and FalChangeLblTerSearchList are
        /// likewise distinct.
        /// </summary>
        public string AssocLblSettingFileList
        {
            get { return m_AssocLblSettingFileList; }
            set { m_AssocLblSettingFileList = value; }
        }
        public string AssocLblTerSearchList
        {
            get { return m_AssocLblTerSearchList; }
            set { m_AssocLblTerSearchList = value; }
        }
        public string AssocLblAssocList
        {
            get { return m_AssocLblAssocList; }
            set { m_AssocLblAssocList = value; }
        }
        /// <summary>
        /// 端末設定情報反映状態一覧
        /// </summary>
        public string FalChangeLblDisplayTitle
        {
            // The FalChange properties follow the same pass-through pattern. Each one stores a
            // single string.
            get { return m_FalChangeLblDisplayTitle; }
            set { m_FalChangeLblDisplayTitle = value; }
        }
        public string FalChangeLblText_1
        {
            get { return m_FalChangeLblText_1; }
            set { m_FalChangeLblText_1 = value; }
        }
        public string FalChangeLblText_2
        {
            get { return m_FalChangeLblText_2; }
            set { m_FalChangeLblText_2 = value; }
        }
        public string FalChangeBtnReSearch
        {
            get { return m_FalChangeBtnReSearch; }
            set { m_FalChangeBtnReSearch = value; }
        }
        public string FalChangeBtnExec
        {
            get { return m_FalChangeBtnExec; }
            set { m_FalChangeBtnExec = value; }
        }
        public string FalChangeLblTerSearchList
        {
            get { return m_FalChangeLblTerSearchList; }
            set { m_FalChangeLblTerSearchList = value; }
        }
        /// <summary>
        /// The name contains Grid_1 as it stands. The value is still one string, not a collection
        /// of column headers.
        /// </summary>
        public string FalChangeLblTerSGrid_1
        {
            get { return m_FalChangeLblTerSGrid_1; }
            set { m_FalChangeLblTerSGrid_1 = value; }
        }

        /// <summary>
        /// 息使い炉端末状態確認
        /// </summary>
        public string FalMoniLblDisplayTitle
        {
            // The properties under this heading store plain text only. No terminal state or route
            // data is kept here.
            get { return m_FalMoniLblDisplayTitle; }
            set { m_FalMoniLblDisplayTitle = value; }
        }
        public string FalMoniLblText_1
        {
            get { return m_FalMoniLblText_1; }
            set { m_FalMoniLblText_1 = value; }
        }
        public string FalMoniLblTerList
        {
            get { return m_FalMoniLblTerList; }
            // The setter is written without a space before value, which has no effect. It still
            // assigns the incoming string to m_FalMoniLblTerList as given.
            set { m_FalMoniLblTerList =value; }
        }
        public string FalMoniLblRouteList
        {
            get { return m_FalMoniLblRouteList; }
            set { m_FalMoniLblRouteList = value; }
        }
        public string FalMoniLblSourceInfo
        {
            get { return m_FalMoniLblSourceInfo; }
            // FalMoniLblSourceInfo and FalMoniLblDestinationInfo are two separate strings.
            // Assigning one leaves the other untouched.
            set { m_FalMoniLblSourceInfo =value; }
        }
        public string FalMoniLblDestinationInfo
        {
            get { return m_FalMoniLblDestinationInfo; }
            set { m_FalMoniLblDestinationInfo = value; }
        }

        /// <summary>
        /// 息継き炉端末状態確認履歴表示
        /// </summary>
        public string FalLogLblDisplayTitle
        {
            // The FalLog properties hold text only. Nothing here computes dates or history
            // entries.
            get { return m_FalLogLblDisplayTitle; }
            set { m_FalLogLblDisplayTitle = value; }
        }
        public string FalLogLblText_1
        {
            get { return m_FalLogLblText_1; }
            set { m_FalLogLblText_1 = value; }
        }
        /// <summary>
        /// FalLogLblYear, FalLogLblMonth and FalLogLblDays each store a string. No date parsing or
        /// range check happens when they are set.
        /// </summary>
        public string FalLogLblYear
        {
            get { return m_FalLogLblYear; }
            set { m_FalLogLblYear = value; }
        }
        public string FalLogLblMonth
        {
            get { return m_FalLogLblMonth; }
            set { m_FalLogLblMonth = value; }
        }
        public string FalLogLblDays
        {
            get { return m_FalLogLblDays; }
            set { m_FalLogLblDays = value; }
        }
        public string FalLogBtnDisp
        {
            get { return m_FalLogBtnDisp; }
            set { m_FalLogBtnDisp = value; }
        }
        public string FalLogLblHistory
        {
            get { return m_FalLogLblHistory; }
            set { m_FalLogLblHistory = value; }
        }

        /// <summary>
        /// バージョン情報
        /// </summary>
        public string VerLblDisplayTitle
        {
            // The version group stores only strings. VerLblVersion is not derived from any
            // assembly or build value in this class; it returns exactly what was assigned.
            get { return m_VerLblDisplayTitle; }
            set { m_VerLblDisplayTitle = value; }
        }
        public string VerLblSysName
        {
            get { return m_VerLblSysName; }
            set { m_VerLblSysName = value; }
        }
        public string VerLblVersion
        {
            get { return m_VerLblVersion; }
            set { m_VerLblVersion = value; }
        }
        public string VerLblText_1
        {
            get { return m_VerLblText_1; }
            set { m_VerLblText_1 = value; }
        }
        /// <summary>
        /// Returned verbatim. No formatting is added around the stored text.
        /// </summary>
        public string VerLblCopy
        {
            get { return m_VerLblCopy; }
            set { m_VerLblCopy = value; }
        }

        /// <summary>
        /// 現用系運用
        /// </summary>
        public string RestoreLblDisplayTitle
        {
            // Eight independent strings make up this group, each with its own m_Restore field.
            get { return m_RestoreLblDisplayTitle; }
            set { m_RestoreLblDisplayTitle = value; }
        }
        public string RestoreLblText_1
        {
            get { return m_RestoreLblText_1; }
            set { m_RestoreLblText_1 = value; }
        }
        public string RestoreLblCommunication
        {
            get { return m_RestoreLblCommunication; }
            set { m_RestoreLblCommunication = value; }
        }
        public string RestoreLblText_2
        {
            get { return m_RestoreLblText_2; }
            set { m_RestoreLblText_2 = value; }
        }
        public string RestoreBtnSearch
        {
            get { return m_RestoreBtnSearch; }
            set { m_RestoreBtnSearch = value; }
        }
        public string RestoreBtnRestore
        {
            get { return m_RestoreBtnRestore; }
            set { m_RestoreBtnRestore = value; }
        }
        public string RestoreGridId
        {
            get { return m_RestoreGridId; }
            set { m_RestoreGridId = value; }
        }
        /// <summary>
        /// Like RestoreGridId, this property holds a single caption string. No credential is stored
        /// or checked by this getter or setter.
        /// </summary>
        public string RestoreGridPassword
        {
            get { return m_RestoreGridPassword; }
            set { m_RestoreGridPassword = value; }
        }

        /// <summary>
        /// テーブル内の共通リソース設定
        /// </summary>
        public string DlgFilterIniSelectDialog
        {
            // The DlgFilter properties keep their strings exactly as assigned. Nothing in these
            // setters checks the format, so any required layout must already be present in the
            // value.
            get { return m_DlgFilterIniSelectDialog; }
            set { m_DlgFilterIniSelectDialog = value; }
        }
        public string DlgFilterWavSelectDialog
        {
            get { return m_DlgFilterWavSelectDialog; }
            set { m_DlgFilterWavSelectDialog = value; }
        }
        public string DlgFilterTxtSelectDialog
        {
            get { return m_DlgFilterTxtSelectDialog; }
            set { m_DlgFilterTxtSelectDialog = value; }
        }
        
        /// <summary>
        /// The Title properties that follow are independent. TitleCallGroupCreate and
        /// TitleGroupCreate, for instance, have separate fields.
        /// </summary>
        public string TitleFileLoadSelect
        {
            get { return m_TitleFileLoadSelect; }
            set { m_TitleFileLoadSelect = value; }
        }
        public string TitleSifDownload
        {
            get { return m_TitleSifDownload; }
            set { m_TitleSifDownload = value; }
        }

        /// <summary>
        /// TitleUnitTypeName and TitleUnitType are two different properties. Code expecting one
        /// must read that exact property.
        /// </summary>
        public string TitleUnitTypeName
        {
            get { return m_TitleUnitTypeName; }
            set { m_TitleUnitTypeName = value; }
        }
        public string TitleUnitType
        {
            get { return m_TitleUnitType; }
            set { m_TitleUnitType = value; }
        }
        public string TitleCallGroupCreate
        {
            get { return m_TitleCallGroupCreate; }
            set { m_TitleCallGroupCreate = value; }
        }
        public string TitleGroupCreate
        {
            get { return m_TitleGroupCreate; }
            set { m_TitleGroupCreate = value; }
        }

        /// <summary>
        /// NWカメラ登録番号入力
        /// </summary>
        public string MsgWarNwCamRegNoInput
        {
            // The Msg properties only hold text. No message box is shown, and no warning level is
            // recorded here.
            get { return m_MsgWarNwCamRegNoInput; }
            set { m_MsgWarNwCamRegNoInput = value; }
        }

        /// <summary>
        /// MsgWarSystemSetting1 and MsgWarSystemSetting2 are separate strings. The digit does not
        /// select between them anywhere in this class.
        /// </summary>
        public string MsgWarSystemSetting1
        {
            get { return m_MsgWarSystemSetting1; }
            set { m_MsgWarSystemSetting1 = value; }
        }
        public string MsgWarSystemSetting2
        {
            get { return m_MsgWarSystemSetting2; }
            set { m_MsgWarSystemSetting2 = value; }
        }

        /// <summary>
        /// 端末設定情報反映状態一覧テーブル
        /// </summary>
        public string StGridNotYet
        {
            // The seven StGrid properties each store one string. No property here maps a status
            // value to one of them, so any such choice has to be made by the code that reads them.
            get { return m_StGridNotYet; }
            set { m_StGridNotYet = value; }
        }

        public string StGridNotExec
        {
            get { return m_StGridNotExec; }
            set { m_StGridNotExec = value; }
        }

        public string StGridComp
        {
            get { return m_StGridComp; }
            set { m_StGridComp = value; }
        }

        public string StGridExec
        {
            get { return m_StGridExec; }
            set { m_StGridExec = value; }
        }

        public string StGridFin
        {
            get { return m_StGridFin; }
            set { m_StGridFin = value; }
        }

        public string StGridFailure
        {
            get { return m_StGridFailure; }
            set { m_StGridFailure = value; }
        }

        /// <summary>
        /// The name keeps the spelling Refrect, which matches its field m_StGridRefrectComp. Use it
        /// exactly as written.
        /// </summary>
        public string StGridRefrectComp
        {
            get { return m_StGridRefrectComp; }
            set { m_StGridRefrectComp = value; }
        }

        /// <summary>
        /// 息使い炉端末状態確認テーブル
        /// </summary>
        public string StOverWatchTerm
        {
            // The StOverWatch properties close the class with four separate strings, each
            // following the same get-and-set pattern.
            get { return m_StOverWatchTerm; }
            set { m_StOverWatchTerm = value; }
        }

        public string StOverWatchRoot
        {
            get { return m_StOverWatchRoot; }
            set { m_StOverWatchRoot = value; }
        }

        /// <summary>
        /// StOverWatchOk and StOverWatchNg are independent. Nothing forces them to differ or to be
        /// assigned together.
        /// </summary>
        public string StOverWatchOk
        {
            get { return m_StOverWatchOk; }
            set { m_StOverWatchOk = value; }
        }

        /// <summary>
        /// The last property of the class. Like every other property here, its setter accepts null,
        /// and its getter returns exactly what that setter last stored.
        /// </summary>
        public string StOverWatchNg
        {
            get { return m_StOverWatchNg; }
            set { m_StOverWatchNg = value; }
        }

        #endregion

    }
}
