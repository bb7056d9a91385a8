/*
 * Holds the per-language screen and message text for the list, detail, basic-information, network
 * and contact screens as plain string properties. Each property in this part of the partial class
 * reads and writes one backing field of its own, with no validation, defaulting, trimming or
 * conversion. An instance therefore shows nothing useful until the text for the chosen language
 * has been assigned through the setters; after that, readers get the strings exactly as they were
 * assigned. Properties with similar names or identical summaries still keep separate storage, so
 * assigning one never changes another. No lock is taken, so a write on one thread and a read on
 * another are not coordinated by this code.
 */
namespace BraveBex.Commons
{
    /// <summary>
    /// 言語種別毎の画面文言、メッセージ文言に使用する定数クラスです。
    /// </summary>
    public partial class SSConstLanguage
    {
        /// <summary>
        /// 共通文言：一覧
        /// </summary>
        public string CmnIxMv
        {
            // The getter returns the field as it stands. If the field holds null or an empty
            // string, that value comes back unchanged, because no fallback text is supplied here.
            get { return m_CmnIxMv; }
            // The setter stores the given reference as is, with no null check and no trimming.
            // Whatever a loader assigns is what every later reader of this instance sees until the
            // next assignment.
            set { m_CmnIxMv = value; }
        }

        /// <summary>
        /// 共通文言：詳細
        /// </summary>
        public string CmnIxDa
        {
            // CmnIxDa does not derive its text from CmnIxMv or CmnIxBa. Switching language
            // therefore means assigning each of these properties separately.
            get { return m_CmnIxDa; }
            set { m_CmnIxDa = value; }
        }

        /// <summary>
        /// 共通文言：基本
        /// </summary>
        public string CmnIxBa
        {
            // Like its neighbours, CmnIxBa is a direct field access. Reading it before it has been
            // assigned yields whatever the field already holds rather than any language's text.
            get { return m_CmnIxBa; }
            set { m_CmnIxBa = value; }
        }

        /// <summary>
        /// 共通ボタン文言：一覧
        /// </summary>
        public string CmnBtnList
        {
            // CmnBtnList and CmnIxMv keep list-related text in separate fields. Changing the
            // button text leaves the heading text untouched, and the reverse also holds.
            get { return m_CmnBtnList; }
            set { m_CmnBtnList = value; }
        }

        /// <summary>
        /// 共通ボタン文言：端末
        /// </summary>
        public string CmnBtnTerminal
        {
            // The terminal button text is stored alone. Nothing here ties it to the terminal
            // labels in the detail group below, so each must be assigned on its own.
            get { return m_CmnBtnTerminal; }
            set { m_CmnBtnTerminal = value; }
        }

        /// <summary>
        /// 共通項目ラベル文言：一覧
        /// </summary>
        public string CmnIxMvName
        {
            // CmnIxMvName and CmnTypeIxMvName hold different strings, even though both carry list
            // label text. A loader that sets only one leaves the other as it was.
            get { return m_CmnIxMvName; }
            set { m_CmnIxMvName = value; }
        }

        /// <summary>
        /// 共通項目ラベル文言：詳細
        /// </summary>
        public string CmnIxDaName
        {
            get { return m_CmnIxDaName; }
            set { m_CmnIxDaName = value; }
        }

        /// <summary>
        /// 共通項目ラベル文言：基本
        /// </summary>
        public string CmnIxBaName
        {
            get { return m_CmnIxBaName; }
            set { m_CmnIxBaName = value; }
        }

        /// <summary>
        /// 共通項目表示ラベル文言：一覧
        /// </summary>
        public string CmnTypeIxMvName
        {
            // This display-label variant is read and written exactly like the plain label variants
            // above. No formatting or combining with other properties happens on access.
            get { return m_CmnTypeIxMvName; }
            set { m_CmnTypeIxMvName = value; }
        }

        /// <summary>
        /// 共通項目表示ラベル文言：詳細
        /// </summary>
        public string CmnTypeIxDaName
        {
            get { return m_CmnTypeIxDaName; }
            set { m_CmnTypeIxDaName = value; }
        }

        /// <summary>
        /// 共通項目表示ラベル文言：基本
        /// </summary>
        public string CmnTypeIxBaName
        {
            get { return m_CmnTypeIxBaName; }
            set { m_CmnTypeIxBaName = value; }
        }

        /// <summary>
        /// セレクト文言：共通その他：共通_5のみ個別
        /// </summary>
        public string SelListBase_1
        {
            // SelListBase_1 carries the same summary as SelListCommon_5 but has its own field.
            // Assigning one does not update the other, so both must be set wherever both are
            // shown.
            get { return m_SelListBase_1; }
            set { m_SelListBase_1 = value; }
        }

        /// <summary>
        /// セレクト文言：共通その他：バイト総計
        /// </summary>
        public string SelListBase_2
        {
            // The property stores one string. Building select options from that text is not done
            // in this accessor.
            get { return m_SelListBase_2; }
            set { m_SelListBase_2 = value; }
        }

        /// <summary>
        /// セレクト文言：共通その他：ロガー種別
        /// </summary>
        public string SelListBase_3
        {
            // The logger-type select text is returned verbatim. An empty assignment is accepted
            // and read back as empty.
            get { return m_SelListBase_3; }
            set { m_SelListBase_3 = value; }
        }

        /// <summary>
        /// セレクト文言：カスタム個人設定：個人設定性別
        /// </summary>
        public string SelListDateSetting_1
        {
            // The date-setting select text is independent of the basic-information time labels
            // further down. Changing one leaves the other as it was.
            get { return m_SelListDateSetting_1; }
            set { m_SelListDateSetting_1 = value; }
        }

        /// <summary>
        /// セレクト文言：カスタム個人設定：IP種別
        /// </summary>
        public string SelListIP_1
        {
            // SelListIP_1 is separate storage from the network IP radio texts NeLblIpRdo_1 and
            // NeLblIpRdo_2. Each must be assigned for the screen that reads it.
            get { return m_SelListIP_1; }
            set { m_SelListIP_1 = value; }
        }

        /// <summary>
        /// セレクト文言：登録/検索：カメラ
        /// </summary>
        public string SelListCamera_1
        {
            // SelListCamera_1 and SelListRegistCamera_1 do not share a field. Registering and
            // searching cameras can show different text only because each property is assigned
            // separately.
            get { return m_SelListCamera_1; }
            set { m_SelListCamera_1 = value; }
        }

        /// <summary>
        /// セレクト文言：登録/検索：連携カメラ登録
        /// </summary>
        public string SelListRegistCamera_1
        {
            get { return m_SelListRegistCamera_1; }
            set { m_SelListRegistCamera_1 = value; }
        }

        /// <summary>
        /// セレクト文言：登録/検索：連携カメラ登録：連動時応対
        /// </summary>
        public string SelListRegistCamera_2
        {
            // The numeric suffix only tells apart fields of the same screen area. Neither getter
            // looks at the other, so SelListRegistCamera_2 can be read without
            // SelListRegistCamera_1 being set.
            get { return m_SelListRegistCamera_2; }
            set { m_SelListRegistCamera_2 = value; }
        }

        /// <summary>
        /// セレクト文言：登録/検索：多者同時
        /// </summary>
        public string SelListMulti_1
        {
            get { return m_SelListMulti_1; }
            set { m_SelListMulti_1 = value; }
        }

        /// <summary>
        /// セレクト文言：登録/検索：起動グループ
        /// </summary>
        public string SelListCallGroup_1
        {
            get { return m_SelListCallGroup_1; }
            set { m_SelListCallGroup_1 = value; }
        }

        /// <summary>
        /// セレクト文言：登録/検索：電気錠連動
        /// </summary>
        public string SelListElectric_1
        {
            get { return m_SelListElectric_1; }
            set { m_SelListElectric_1 = value; }
        }

        /// <summary>
        /// セレクト文言：登録/検索：接続先
        /// </summary>
        public string SelListConnect_1
        {
            // SelListConnect_1 and SelListConnect_2 follow the same pairing as the camera
            // registration texts. Each is stored and returned on its own.
            get { return m_SelListConnect_1; }
            set { m_SelListConnect_1 = value; }
        }

        /// <summary>
        /// セレクト文言：登録/検索：接続先：呼出動作
        /// </summary>
        public string SelListConnect_2
        {
            get { return m_SelListConnect_2; }
            set { m_SelListConnect_2 = value; }
        }

        /// <summary>
        /// セレクト文言：登録/検索：ネットワークカメラ設定：連携カメラ
        /// </summary>
        public string SelListNetworkCamera_1
        {
            // The network-camera select text is held apart from SelListCamera_1 and
            // SelListRegistCamera_1. A camera-related change in one place does not reach the
            // others.
            get { return m_SelListNetworkCamera_1; }
            set { m_SelListNetworkCamera_1 = value; }
        }

        /// <summary>
        /// セレクト文言：登録/検索：ドアホン設定
        /// </summary>
        public string SelListDoorPhone_1
        {
            get { return m_SelListDoorPhone_1; }
            set { m_SelListDoorPhone_1 = value; }
        }

        /// <summary>
        /// セレクト文言：登録/検索：外部出力
        /// </summary>
        public string SelListPaging_1
        {
            get { return m_SelListPaging_1; }
            set { m_SelListPaging_1 = value; }
        }

        /// <summary>
        /// セレクト文言：共通その他：共通_2のみ個別
        /// </summary>
        public string SelListCommon_2
        {
            // SelListCommon_2 is one of only two SelListCommon properties in this part, with
            // suffixes 2 and 5. No indexer maps a number to a property, so each is reached by
            // name.
            get { return m_SelListCommon_2; }
            set { m_SelListCommon_2 = value; }
        }

        /// <summary>
        /// セレクト文言：共通その他：共通_5のみ個別
        /// </summary>
        public string SelListCommon_5
        {
            // Although this shares its summary with SelListBase_1, the two fields may hold
            // different strings. Readers get whichever property they name.
            get { return m_SelListCommon_5; }
            set { m_SelListCommon_5 = value; }
        }

        /// <summary>
        /// 詳細・共通文言：端末番号
        /// </summary>
        public string DtlCommonLblTermNo
        {
            // The detail-screen terminal number label is separate from DtlCommonLblPnlTermNo
            // further down. Both must be assigned if both appear.
            get { return m_DtlCommonLblTermNo; }
            set { m_DtlCommonLblTermNo = value; }
        }

        /// <summary>
        /// 詳細・共通文言：端末名称
        /// </summary>
        public string DtlCommonLblTermName
        {
            // The terminal name label has the same pattern. The value is returned without length
            // limits or truncation for display.
            get { return m_DtlCommonLblTermName; }
            set { m_DtlCommonLblTermName = value; }
        }

        /// <summary>
        /// 詳細・共通文言：設置場所
        /// </summary>
        public string DtlCommonLblLocation
        {
            get { return m_DtlCommonLblLocation; }
            set { m_DtlCommonLblLocation = value; }
        }

        /// <summary>
        /// 詳細・共通文言：機種
        /// </summary>
        public string DtlCommonLblModel
        {
            get { return m_DtlCommonLblModel; }
            set { m_DtlCommonLblModel = value; }
        }

        /// <summary>
        /// 詳細・共通文言：文言_1
        /// </summary>
        public string DtlCommonLblText_1
        {
            // The numbered detail texts _1, _2 and _3 are not ordered or linked in any way. Each
            // accessor touches only its own field.
            get { return m_DtlCommonLblText_1; }
            set { m_DtlCommonLblText_1 = value; }
        }

        /// <summary>
        /// 詳細・共通ボタン文言：前の端末
        /// </summary>
        public string DtlCommonBtnPrevTerm
        {
            // The previous-terminal and next-terminal button texts are stored independently, and
            // this code enforces no relationship between them. Identical strings for both are
            // accepted.
            get { return m_DtlCommonBtnPrevTerm; }
            set { m_DtlCommonBtnPrevTerm = value; }
        }

        /// <summary>
        /// 詳細・共通ボタン文言：端末切替
        /// </summary>
        public string DtlCommonBtnChangeTerm
        {
            // The change-terminal text sits between the previous and next buttons in this class.
            // Even so, its accessor does nothing to keep the three consistent.
            get { return m_DtlCommonBtnChangeTerm; }
            set { m_DtlCommonBtnChangeTerm = value; }
        }

        /// <summary>
        /// 詳細・共通ボタン文言：次の端末
        /// </summary>
        public string DtlCommonBtnNextTerm
        {
            get { return m_DtlCommonBtnNextTerm; }
            set { m_DtlCommonBtnNextTerm = value; }
        }

        /// <summary>
        /// 詳細・共通文言：文言_2
        /// </summary>
        public string DtlCommonLblText_2
        {
            get { return m_DtlCommonLblText_2; }
            set { m_DtlCommonLblText_2 = value; }
        }

        /// <summary>
        /// 詳細・共通ラジオボタン文言：文言_1
        /// </summary>
        public string DtlCommonRdoText_1
        {
            // DtlCommonRdoText_1 and DtlCommonRdoText_2 are separate radio labels. Nothing
            // prevents them from being assigned equal text.
            get { return m_DtlCommonRdoText_1; }
            set { m_DtlCommonRdoText_1 = value; }
        }

        /// <summary>
        /// 詳細・共通ラジオボタン文言：文言_2
        /// </summary>
        public string DtlCommonRdoText_2
        {
            get { return m_DtlCommonRdoText_2; }
            set { m_DtlCommonRdoText_2 = value; }
        }

        /// <summary>
        /// 詳細・共通文言：項目コピー
        /// </summary>
        public string DtlCommonLblCopyItem
        {
            // The copy-item label and the copy button text further down are two fields. Renaming
            // the button does not rename the label.
            get { return m_DtlCommonLblCopyItem; }
            set { m_DtlCommonLblCopyItem = value; }
        }

        /// <summary>
        /// 詳細・共通文言：文言_3
        /// </summary>
        public string DtlCommonLblText_3
        {
            get { return m_DtlCommonLblText_3; }
            set { m_DtlCommonLblText_3 = value; }
        }

        /// <summary>
        /// 詳細・共通ボタン文言：コピー
        /// </summary>
        public string DtlCommonBtnCopy
        {
            get { return m_DtlCommonBtnCopy; }
            set { m_DtlCommonBtnCopy = value; }
        }

        /// <summary>
        /// 詳細・共通ラジオボタン文言：はい
        /// </summary>
        public string DtlCommonRdoYes
        {
            // The yes and no radio texts are a pair by name only. Each setter replaces one string
            // and leaves its partner unchanged.
            get { return m_DtlCommonRdoYes; }
            set { m_DtlCommonRdoYes = value; }
        }

        /// <summary>
        /// 詳細・共通ラジオボタン文言：いいえ
        /// </summary>
        public string DtlCommonRdoNo
        {
            get { return m_DtlCommonRdoNo; }
            set { m_DtlCommonRdoNo = value; }
        }

        /// <summary>
        /// 詳細・共通ボタン文言：端末選択
        /// </summary>
        public string DtlCommonBtnSelTerm
        {
            // DtlCommonBtnSelTerm and DtlCommonBtnSelTerm_2 hold two distinct terminal-select
            // button texts. Screens choose between them by property, not by any flag here.
            get { return m_DtlCommonBtnSelTerm; }
            set { m_DtlCommonBtnSelTerm = value; }
        }

        /// <summary>
        /// 詳細・共通ボタン文言：端末選択_2
        /// </summary>
        public string DtlCommonBtnSelTerm_2
        {
            get { return m_DtlCommonBtnSelTerm_2; }
            set { m_DtlCommonBtnSelTerm_2 = value; }
        }

        /// <summary>
        /// 詳細・共通ボタン文言：グループ選択
        /// </summary>
        public string DtlCommonBtnSelGroup
        {
            get { return m_DtlCommonBtnSelGroup; }
            set { m_DtlCommonBtnSelGroup = value; }
        }

        /// <summary>
        /// 詳細・共通文言：時
        /// </summary>
        public string DtlCommonLblHour
        {
            // The hour and minute unit labels are plain text. No time value is formatted or
            // combined with them in this accessor.
            get { return m_DtlCommonLblHour; }
            set { m_DtlCommonLblHour = value; }
        }

        /// <summary>
        /// 詳細・共通文言：分
        /// </summary>
        public string DtlCommonLblMinute
        {
            get { return m_DtlCommonLblMinute; }
            set { m_DtlCommonLblMinute = value; }
        }

        /// <summary>
        /// 詳細・共通ボタン文言：参照
        /// </summary>
        public string DtlCommonBtnRefer
        {
            // The refer, upload and download button texts are each stored alone. Assigning one
            // leaves the other two as they were.
            get { return m_DtlCommonBtnRefer; }
            set { m_DtlCommonBtnRefer = value; }
        }

        /// <summary>
        /// 詳細・共通ボタン文言：アップロード
        /// </summary>
        public string DtlCommonBtnUpLoad
        {
            get { return m_DtlCommonBtnUpLoad; }
            set { m_DtlCommonBtnUpLoad = value; }
        }

        /// <summary>
        /// 詳細・共通文言：IPv4
        /// </summary>
        public string DtlCommonLblIPv4
        {
            // The IPv4 and IPv6 labels are just text. No address parsing or validation takes place
            // on get or set.
            get { return m_DtlCommonLblIPv4; }
            set { m_DtlCommonLblIPv4 = value; }
        }

        /// <summary>
        /// 詳細・共通文言：IPv6
        /// </summary>
        public string DtlCommonLblIPv6
        {
            get { return m_DtlCommonLblIPv6; }
            set { m_DtlCommonLblIPv6 = value; }
        }

        /// <summary>
        /// 詳細・共通ボタン文言：ダウンロード
        /// </summary>
        public string DtlCommonBtnDownLoad
        {
            get { return m_DtlCommonBtnDownLoad; }
            set { m_DtlCommonBtnDownLoad = value; }
        }

        /// <summary>
        /// 詳細・共通ラジオボタン文言：使用する
        /// </summary>
        public string DtlCommonRdoUseYes
        {
            // DtlCommonRdoUseYes and DtlCommonRdoUseNo form the second yes/no-style radio pair,
            // separate from DtlCommonRdoYes and DtlCommonRdoNo. Setting one pair does not fill the
            // other.
            get { return m_DtlCommonRdoUseYes; }
            set { m_DtlCommonRdoUseYes = value; }
        }

        /// <summary>
        /// 詳細・共通ラジオボタン文言：使用しない
        /// </summary>
        public string DtlCommonRdoUseNo
        {
            get { return m_DtlCommonRdoUseNo; }
            set { m_DtlCommonRdoUseNo = value; }
        }

        /// <summary>
        /// 詳細・共通文言：ms
        /// </summary>
        public string DtlCommonLblMSec
        {
            // The millisecond unit label is separate from NeLblVoiceText_4 in the network voice
            // group, though both carry millisecond text. Each is read by name.
            get { return m_DtlCommonLblMSec; }
            set { m_DtlCommonLblMSec = value; }
        }

        /// <summary>
        /// 詳細・共通文言：秒
        /// </summary>
        public string DtlCommonLblSec
        {
            // The seconds label follows the same pattern as the millisecond label. No unit
            // conversion is involved, only a stored string.
            get { return m_DtlCommonLblSec; }
            set { m_DtlCommonLblSec = value; }
        }

        /// <summary>
        /// 詳細・共通文言：採用端末 端末番号
        /// </summary>
        public string DtlCommonLblPnlTermNo
        {
            // The adopted-terminal panel labels, for number, name and model, are a second set
            // beside the plain detail labels. The two sets do not share storage.
            get { return m_DtlCommonLblPnlTermNo; }
            set { m_DtlCommonLblPnlTermNo = value; }
        }

        /// <summary>
        /// 詳細・共通文言：採用端末 端末名称
        /// </summary>
        public string DtlCommonLblPnlTermName
        {
            get { return m_DtlCommonLblPnlTermName; }
            set { m_DtlCommonLblPnlTermName = value; }
        }

        /// <summary>
        /// 詳細・共通文言：採用端末 機種
        /// </summary>
        public string DtlCommonLblPnlModel
        {
            get { return m_DtlCommonLblPnlModel; }
            set { m_DtlCommonLblPnlModel = value; }
        }

        /// <summary>
        /// 詳細・共通文言：必須マーク（入力かセレクトのみ）
        /// </summary>
        public string DtlCommonLblReqMark
        {
            // The required-mark text is stored as given. An empty string is accepted, and that
            // yields an empty mark wherever it is read.
            get { return m_DtlCommonLblReqMark; }
            set { m_DtlCommonLblReqMark = value; }
        }

        /// <summary>
        /// 詳細・共通文言：コピー可項目（コピー機能がある画面のみ）
        /// </summary>
        public string DtlCommonLblCanCopyMark
        {
            // The copyable-item mark and the required-and-copyable mark are two separate strings.
            // This code does not build one from the other or from DtlCommonLblReqMark.
            get { return m_DtlCommonLblCanCopyMark; }
            set { m_DtlCommonLblCanCopyMark = value; }
        }

        /// <summary>
        /// 詳細・共通文言：コピー不要かつ必須項目（コピー機能がある画面のみ）
        /// </summary>
        public string DtlCommonLblReqCanCopyMark
        {
            get { return m_DtlCommonLblReqCanCopyMark; }
            set { m_DtlCommonLblReqCanCopyMark = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 1
        /// </summary>
        public string DtlValidation_01
        {
            // DtlValidation_01 holds one input-rule text, returned verbatim. No placeholder
            // substitution or other formatting happens in the accessor, so any such step belongs
            // to the code that reads it.
            get { return m_DtlValidation_01; }
            set { m_DtlValidation_01 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 2
        /// </summary>
        public string DtlValidation_02
        {
            get { return m_DtlValidation_02; }
            set { m_DtlValidation_02 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 3
        /// </summary>
        public string DtlValidation_03
        {
            get { return m_DtlValidation_03; }
            set { m_DtlValidation_03 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 4
        /// </summary>
        public string DtlValidation_04
        {
            get { return m_DtlValidation_04; }
            set { m_DtlValidation_04 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 5
        /// </summary>
        public string DtlValidation_05
        {
            get { return m_DtlValidation_05; }
            set { m_DtlValidation_05 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 6
        /// </summary>
        public string DtlValidation_06
        {
            // The validation texts are separate fields numbered 01 to 20, not a collection. A
            // caller must name the exact property it wants, and nothing maps a rule number to a
            // property at run time.
            get { return m_DtlValidation_06; }
            set { m_DtlValidation_06 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 7
        /// </summary>
        public string DtlValidation_07
        {
            get { return m_DtlValidation_07; }
            set { m_DtlValidation_07 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 8
        /// </summary>
        public string DtlValidation_08
        {
            get { return m_DtlValidation_08; }
            set { m_DtlValidation_08 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 9
        /// </summary>
        public string DtlValidation_09
        {
            get { return m_DtlValidation_09; }
            set { m_DtlValidation_09 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 10
        /// </summary>
        public string DtlValidation_10
        {
            get { return m_DtlValidation_10; }
            set { m_DtlValidation_10 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 11
        /// </summary>
        public string DtlValidation_11
        {
            get { return m_DtlValidation_11; }
            set { m_DtlValidation_11 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 12
        /// </summary>
        public string DtlValidation_12
        {
            get { return m_DtlValidation_12; }
            set { m_DtlValidation_12 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 13
        /// </summary>
        public string DtlValidation_13
        {
            get { return m_DtlValidation_13; }
            set { m_DtlValidation_13 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 14
        /// </summary>
        public string DtlValidation_14
        {
            // Like the rest of the series, DtlValidation_14 can be read before it is set. It then
            // returns whatever the field holds and raises no error.
            get { return m_DtlValidation_14; }
            set { m_DtlValidation_14 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 15
        /// </summary>
        public string DtlValidation_15
        {
            get { return m_DtlValidation_15; }
            set { m_DtlValidation_15 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 16
        /// </summary>
        public string DtlValidation_16
        {
            get { return m_DtlValidation_16; }
            set { m_DtlValidation_16 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 17
        /// </summary>
        public string DtlValidation_17
        {
            get { return m_DtlValidation_17; }
            set { m_DtlValidation_17 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 18
        /// </summary>
        public string DtlValidation_18
        {
            get { return m_DtlValidation_18; }
            set { m_DtlValidation_18 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 19
        /// </summary>
        public string DtlValidation_19
        {
            get { return m_DtlValidation_19; }
            set { m_DtlValidation_19 = value; }
        }

        /// <summary>
        /// 詳細・入力規則：入力項目のみ 20
        /// </summary>
        public string DtlValidation_20
        {
            // DtlValidation_20 is the last property in the series. Adding another rule text means
            // adding a new property and field, not extending an array.
            get { return m_DtlValidation_20; }
            set { m_DtlValidation_20 = value; }
        }

        /// <summary>
        /// 基本情報：表示名設定タイトル
        /// </summary>
        public string BiLblDisplayTitle
        {
            // BiLblDisplayTitle, NeLblDisplayTitle and SiLblDisplayTitle each have their own
            // storage. Every screen's title must be assigned separately, even if the text is the
            // same.
            get { return m_BiLblDisplayTitle; }
            set { m_BiLblDisplayTitle = value; }
        }

        /// <summary>
        /// 基本情報：ユーザー登録タイトル
        /// </summary>
        public string BiLblUserTitle
        {
            get { return m_BiLblUserTitle; }
            set { m_BiLblUserTitle = value; }
        }

        /// <summary>
        /// 基本情報：ユーザー登録文言ふりがな
        /// </summary>
        public string BiLblUserFurigana
        {
            // The reading-aid label for user registration is stored independently of the user
            // title. Either may be empty without affecting the other.
            get { return m_BiLblUserFurigana; }
            set { m_BiLblUserFurigana = value; }
        }

        /// <summary>
        /// 基本情報：ユーザーIDPASS設定タイトル
        /// </summary>
        public string BiLblIdPassTitle
        {
            get { return m_BiLblIdPassTitle; }
            set { m_BiLblIdPassTitle = value; }
        }

        /// <summary>
        /// 基本情報：ユーザーIDPASS設定文言管理者ID
        /// </summary>
        public string BiLblIdPassAdminId
        {
            // The administrator and general ID and password labels are four separate strings. Each
            // accessor returns only its own value, with no change on the way out.
            get { return m_BiLblIdPassAdminId; }
            set { m_BiLblIdPassAdminId = value; }
        }

        /// <summary>
        /// 基本情報：ユーザーIDPASS設定文言管理者PASS
        /// </summary>
        public string BiLblIdPassAdminPass
        {
            get { return m_BiLblIdPassAdminPass; }
            set { m_BiLblIdPassAdminPass = value; }
        }

        /// <summary>
        /// 基本情報：ユーザーIDPASS設定文言一般ID
        /// </summary>
        public string BiLblIdPassGeneralId
        {
            get { return m_BiLblIdPassGeneralId; }
            set { m_BiLblIdPassGeneralId = value; }
        }

        /// <summary>
        /// 基本情報：ユーザーIDPASS設定文言一般PASS
        /// </summary>
        public string BiLblIdPassGeneralPass
        {
            get { return m_BiLblIdPassGeneralPass; }
            set { m_BiLblIdPassGeneralPass = value; }
        }

        /// <summary>
        /// 基本情報：日時設定タイトル
        /// </summary>
        public string BiLblTimeTitle
        {
            get { return m_BiLblTimeTitle; }
            set { m_BiLblTimeTitle = value; }
        }

        /// <summary>
        /// 基本情報：日時設定文言タイムゾーン
        /// </summary>
        public string BiLblTimeTimeZone
        {
            // The time-zone label and its _1 text are separate fields. The numbered text is not
            // appended to the label by this class.
            get { return m_BiLblTimeTimeZone; }
            set { m_BiLblTimeTimeZone = value; }
        }

        /// <summary>
        /// 基本情報：日時設定文言タイムゾーン_1
        /// </summary>
        public string BiLblTimeTimeZoneText_1
        {
            get { return m_BiLblTimeTimeZoneText_1; }
            set { m_BiLblTimeTimeZoneText_1 = value; }
        }

        /// <summary>
        /// 基本情報：日時設定文言サマータイム使用
        /// </summary>
        public string BiLblTimeSummerTime
        {
            // The summer-time label, its two texts and its two button texts are five separate
            // fields. None of them is derived from another.
            get { return m_BiLblTimeSummerTime; }
            set { m_BiLblTimeSummerTime = value; }
        }

        /// <summary>
        /// 基本情報：日時設定文言サマータイム使用_1
        /// </summary>
        public string BiLblTimeSummerTimeText_1
        {
            get { return m_BiLblTimeSummerTimeText_1; }
            set { m_BiLblTimeSummerTimeText_1 = value; }
        }

        /// <summary>
        /// 基本情報：日時設定文言サマータイム使用_2
        /// </summary>
        public string BiLblTimeSummerTimeText_2
        {
            get { return m_BiLblTimeSummerTimeText_2; }
            set { m_BiLblTimeSummerTimeText_2 = value; }
        }

        /// <summary>
        /// 基本情報：日時設定文言NTPサーバー
        /// </summary>
        public string BiLblTimeNtp
        {
            // BiLblTimeNtp is the basic-information NTP label and is distinct from NeLblNtpTitle
            // on the network screen. The two do not share storage.
            get { return m_BiLblTimeNtp; }
            set { m_BiLblTimeNtp = value; }
        }

        /// <summary>
        /// 基本情報：日時設定文言NTPサーバー_1
        /// </summary>
        public string BiLblTimeNtpText_1
        {
            get { return m_BiLblTimeNtpText_1; }
            set { m_BiLblTimeNtpText_1 = value; }
        }


        /// <summary>
        /// 基本情報：日時設定文言日時
        /// </summary>
        public string BiLblTimeDateTime
        {
            // The date-time label and its _1 text follow the same split as the time-zone pair
            // above.
            get { return m_BiLblTimeDateTime; }
            set { m_BiLblTimeDateTime = value; }
        }


        /// <summary>
        /// 基本情報：日時設定文言日時_1
        /// </summary>
        public string BiLblTimeDateTimeText_1
        {
            get { return m_BiLblTimeDateTimeText_1; }
            set { m_BiLblTimeDateTimeText_1 = value; }
        }

        /// <summary>
        /// 基本情報：日時設定ボタン文言日時_1
        /// </summary>
        public string BiLblTimeDateTimeBtn_1
        {
            // Despite the Lbl in its name, this property holds button text according to its
            // summary. The name prefix changes nothing about access.
            get { return m_BiLblTimeDateTimeBtn_1; }
            set { m_BiLblTimeDateTimeBtn_1 = value; }
        }

        /// <summary>
        /// 基本情報：日時設定ボタン文言サマータイム使用_1
        /// </summary>
        public string BiLblTimeSummerTimeBtn_1
        {
            get { return m_BiLblTimeSummerTimeBtn_1; }
            set { m_BiLblTimeSummerTimeBtn_1 = value; }
        }

        /// <summary>
        /// 基本情報：日時設定ボタン文言サマータイム使用_2
        /// </summary>
        public string BiLblTimeSummerTimeBtn_2
        {
            // BiLblTimeSummerTimeBtn_1 and BiLblTimeSummerTimeBtn_2 are independent. Nothing
            // requires both to be set before either is read.
            get { return m_BiLblTimeSummerTimeBtn_2; }
            set { m_BiLblTimeSummerTimeBtn_2 = value; }
        }

        /// <summary>
        /// 基本情報：日時設定ボタン文言NTPサーバー_1
        /// </summary>
        public string BiLblTimeNtpBtn_1
        {
            get { return m_BiLblTimeNtpBtn_1; }
            set { m_BiLblTimeNtpBtn_1 = value; }
        }

        /// <summary>
        /// 基本情報：日時設定ボタン文言NTPサーバー_2
        /// </summary>
        public string BiLblTimeNtpBtn_2
        {
            // BiLblTimeNtpBtn_2 closes the basic-information time group. The NTP button texts on
            // that screen are not shared with any network-screen property.
            get { return m_BiLblTimeNtpBtn_2; }
            set { m_BiLblTimeNtpBtn_2 = value; }
        }


        /// <summary>
        /// ネットワーク設定：表示名設定タイトル
        /// </summary>
        public string NeLblDisplayTitle
        {
            get { return m_NeLblDisplayTitle; }
            set { m_NeLblDisplayTitle = value; }
        }

        /// <summary>
        /// ネットワーク設定：IP設定タイトル
        /// </summary>
        public string NeLblIpTitle
        {
            // The network IP title is separate from the basic-information titles. Each screen
            // reads its own property.
            get { return m_NeLblIpTitle; }
            set { m_NeLblIpTitle = value; }
        }

        /// <summary>
        /// ネットワーク設定：IP設定文言IPバージョン
        /// </summary>
        public string NeLblIpText_1
        {
            get { return m_NeLblIpText_1; }
            set { m_NeLblIpText_1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：IP設定ラジオ文言IPv4
        /// </summary>
        public string NeLblIpRdo_1
        {
            // NeLblIpRdo_1 and NeLblIpRdo_2 are the IP-version radio texts. Which option a screen
            // shows depends on the property it reads, not on any state kept here.
            get { return m_NeLblIpRdo_1; }
            set { m_NeLblIpRdo_1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：IP設定ラジオ文言IPv6(未使用)
        /// </summary>
        public string NeLblIpRdo_2
        {
            get { return m_NeLblIpRdo_2; }
            set { m_NeLblIpRdo_2 = value; }
        }

        /// <summary>
        /// ネットワーク設定：IP設定文言IPv4(未使用)
        /// </summary>
        public string NeLblIpIp4
        {
            get { return m_NeLblIpIp4; }
            set { m_NeLblIpIp4 = value; }
        }

        /// <summary>
        /// ネットワーク設定：IP設定文言IPv4_1
        /// </summary>
        public string NeLblIpIp4Text_1
        {
            // The three IPv4 texts are indexed only by name suffix. Each getter returns its own
            // string unchanged.
            get { return m_NeLblIpIp4Text_1; }
            set { m_NeLblIpIp4Text_1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：IP設定文言IPv4_２
        /// </summary>
        public string NeLblIpIp4Text_2
        {
            get { return m_NeLblIpIp4Text_2; }
            set { m_NeLblIpIp4Text_2 = value; }
        }

        /// <summary>
        /// ネットワーク設定：IP設定文言IPv4_３
        /// </summary>
        public string NeLblIpIp4Text_3
        {
            get { return m_NeLblIpIp4Text_3; }
            set { m_NeLblIpIp4Text_3 = value; }
        }

        /// <summary>
        /// ネットワーク設定：IP設定文言IPv6(未使用)
        /// </summary>
        public string NeLblIpIp6
        {
            get { return m_NeLblIpIp6; }
            set { m_NeLblIpIp6 = value; }
        }

        /// <summary>
        /// ネットワーク設定：IP設定文言IPv6_1
        /// </summary>
        public string NeLblIpIp6Text_1
        {
            // The IPv6 texts mirror the IPv4 ones but are stored apart. Changing an IPv4 text does
            // not change its IPv6 counterpart.
            get { return m_NeLblIpIp6Text_1; }
            set { m_NeLblIpIp6Text_1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：IP設定文言IPv6_２
        /// </summary>
        public string NeLblIpIp6Text_2
        {
            get { return m_NeLblIpIp6Text_2; }
            set { m_NeLblIpIp6Text_2 = value; }
        }

        /// <summary>
        /// ネットワーク設定：DNS設定タイトル
        /// </summary>
        public string NeLblDnsTitle
        {
            get { return m_NeLblDnsTitle; }
            set { m_NeLblDnsTitle = value; }
        }

        /// <summary>
        /// ネットワーク設定：DNS設定文言DNSURI
        /// </summary>
        public string NeLblDnsText_1
        {
            // NeLblDnsText_1 and NeLblDnsText_2 are two strings with no link between them. Neither
            // getter reads the other's field.
            get { return m_NeLblDnsText_1; }
            set { m_NeLblDnsText_1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：DNS設定文言DNSURI_1
        /// </summary>
        public string NeLblDnsText_2
        {
            get { return m_NeLblDnsText_2; }
            set { m_NeLblDnsText_2 = value; }
        }

        /// <summary>
        /// ネットワーク設定：SIP設定タイトル
        /// </summary>
        public string NeLblSipTitle
        {
            get { return m_NeLblSipTitle; }
            set { m_NeLblSipTitle = value; }
        }

        /// <summary>
        /// ネットワーク設定：SIP設定文言認証PASS
        /// </summary>
        public string NeLblSipAuthen
        {
            // The SIP authentication label and its _1 text are separate fields, so setting the
            // label alone leaves the explanatory text unassigned.
            get { return m_NeLblSipAuthen; }
            set { m_NeLblSipAuthen = value; }
        }

        /// <summary>
        /// ネットワーク設定：SIP設定文言認証PASS_1
        /// </summary>
        public string NeLblSipAuthenText_1
        {
            get { return m_NeLblSipAuthenText_1; }
            set { m_NeLblSipAuthenText_1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：SIP設定文言登録解除
        /// </summary>
        public string NeLblSipResist
        {
            get { return m_NeLblSipResist; }
            set { m_NeLblSipResist = value; }
        }

        /// <summary>
        /// ネットワーク設定：SIP設定文言登録解除_1
        /// </summary>
        public string NeLblSipResistText_1
        {
            // The SIP registration-release texts _1 and _2 are independent values of the same kind
            // as the other numbered texts.
            get { return m_NeLblSipResistText_1; }
            set { m_NeLblSipResistText_1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：SIP設定文言登録解除_2
        /// </summary>
        public string NeLblSipResistText_2
        {
            get { return m_NeLblSipResistText_2; }
            set { m_NeLblSipResistText_2 = value; }
        }

        /// <summary>
        /// ネットワーク設定：MULTI設定タイトル
        /// </summary>
        public string NeLblMultiTitle
        {
            get { return m_NeLblMultiTitle; }
            set { m_NeLblMultiTitle = value; }
        }

        /// <summary>
        /// ネットワーク設定：MULTI設定文言マルチキャストIP
        /// </summary>
        public string NeLblMultiText_1
        {
            // The multicast IP label and its _2 text, like the DNS pair, are separate fields and
            // are not combined here.
            get { return m_NeLblMultiText_1; }
            set { m_NeLblMultiText_1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：MULTI設定文言マルチキャストIP_1
        /// </summary>
        public string NeLblMultiText_2
        {
            get { return m_NeLblMultiText_2; }
            set { m_NeLblMultiText_2 = value; }
        }

        /// <summary>
        /// ネットワーク設定：映像設定タイトル
        /// </summary>
        public string NeLblVideoTitle
        {
            get { return m_NeLblVideoTitle; }
            set { m_NeLblVideoTitle = value; }
        }

        /// <summary>
        /// ネットワーク設定：映像設定文言映像プロファイル
        /// </summary>
        public string NeLblVideoText_1
        {
            // The video-profile label is separate from the ten numbered video setting texts that
            // follow.
            get { return m_NeLblVideoText_1; }
            set { m_NeLblVideoText_1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：映像設定文言可変レートモード
        /// </summary>
        public string NeLblVideoSettingText_1
        {
            get { return m_NeLblVideoSettingText_1; }
            set { m_NeLblVideoSettingText_1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：映像設定文言フレーム間隔
        /// </summary>
        public string NeLblVideoSettingText_2
        {
            // NeLblVideoSettingText_1 to _10 are individual fields. Their numbers do not drive any
            // ordering or lookup in this class.
            get { return m_NeLblVideoSettingText_2; }
            set { m_NeLblVideoSettingText_2 = value; }
        }

        /// <summary>
        /// ネットワーク設定：映像設定文言目標品質
        /// </summary>
        public string NeLblVideoSettingText_3
        {
            get { return m_NeLblVideoSettingText_3; }
            set { m_NeLblVideoSettingText_3 = value; }
        }

        /// <summary>
        /// ネットワーク設定：映像設定文言目標ビットレート
        /// </summary>
        public string NeLblVideoSettingText_4
        {
            get { return m_NeLblVideoSettingText_4; }
            set { m_NeLblVideoSettingText_4 = value; }
        }

        /// <summary>
        /// ネットワーク設定：映像設定文言最小ビットレート
        /// </summary>
        public string NeLblVideoSettingText_5
        {
            get { return m_NeLblVideoSettingText_5; }
            set { m_NeLblVideoSettingText_5 = value; }
        }

        /// <summary>
        /// ネットワーク設定：映像設定文言最大ビットレート
        /// </summary>
        public string NeLblVideoSettingText_6
        {
            get { return m_NeLblVideoSettingText_6; }
            set { m_NeLblVideoSettingText_6 = value; }
        }

        /// <summary>
        /// ネットワーク設定：映像設定文言最大ビットレート_1
        /// </summary>
        public string NeLblVideoSettingText_7
        {
            // NeLblVideoSettingText_7 carries the maximum-bitrate _1 text beside _6. The two stay
            // distinct even though they describe the same setting.
            get { return m_NeLblVideoSettingText_7; }
            set { m_NeLblVideoSettingText_7 = value; }
        }

        /// <summary>
        /// ネットワーク設定：映像設定文言映像品質
        /// </summary>
        public string NeLblVideoSettingText_8
        {
            get { return m_NeLblVideoSettingText_8; }
            set { m_NeLblVideoSettingText_8 = value; }
        }

        /// <summary>
        /// ネットワーク設定：映像設定文言映像サイズ
        /// </summary>
        public string NeLblVideoSettingText_9
        {
            get { return m_NeLblVideoSettingText_9; }
            set { m_NeLblVideoSettingText_9 = value; }
        }

        /// <summary>
        /// ネットワーク設定：映像設定文言音声
        /// </summary>
        public string NeLblVideoSettingText_10
        {
            get { return m_NeLblVideoSettingText_10; }
            set { m_NeLblVideoSettingText_10 = value; }
        }

        /// <summary>
        /// ネットワーク設定：映像設定文言、詳細ボタン文言
        /// </summary>
        public string NeLblVideoSetting1
        {
            // NeLblVideoSetting1 and NeLblVideoSetting2 have identical summaries but separate
            // storage. Assigning one leaves the other untouched.
            get { return m_NeLblVideoSetting1; }
            set { m_NeLblVideoSetting1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：映像設定文言、詳細ボタン文言
        /// </summary>
        public string NeLblVideoSetting2
        {
            get { return m_NeLblVideoSetting2; }
            set { m_NeLblVideoSetting2 = value; }
        }

        /// <summary>
        /// ネットワーク設定：映像設定文言複数候補設定時注釈
        /// </summary>
        public string NeLblVideoRtp1Note
        {
            // NeLblVideoRtp1Note and NeLblVideoRtp2Note likewise share a summary and keep separate
            // values. The voice group further down has a matching pair of its own.
            get { return m_NeLblVideoRtp1Note; }
            set { m_NeLblVideoRtp1Note = value; }
        }

        /// <summary>
        /// ネットワーク設定：映像設定文言複数候補設定時注釈
        /// </summary>
        public string NeLblVideoRtp2Note
        {
            get { return m_NeLblVideoRtp2Note; }
            set { m_NeLblVideoRtp2Note = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定タイトル
        /// </summary>
        public string NeLblVoiceTitle
        {
            get { return m_NeLblVoiceTitle; }
            set { m_NeLblVoiceTitle = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定文言音声プロファイル
        /// </summary>
        public string NeLblVoiceText_1
        {
            // The voice-profile label and the detail button texts NeLblVoiceBtn_1 and
            // NeLblVoiceBtn_2 are three separate fields.
            get { return m_NeLblVoiceText_1; }
            set { m_NeLblVoiceText_1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定文言詳細ボタン文言
        /// </summary>
        public string NeLblVoiceBtn_1
        {
            get { return m_NeLblVoiceBtn_1; }
            set { m_NeLblVoiceBtn_1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定文言詳細ボタン文言_1
        /// </summary>
        public string NeLblVoiceBtn_2
        {
            get { return m_NeLblVoiceBtn_2; }
            set { m_NeLblVoiceBtn_2 = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定文言通話開始遅延
        /// </summary>
        public string NeLblVoiceText_2
        {
            // The call-start delay label, its const text and its ms text are split across
            // NeLblVoiceText_2, _3 and _4. Nothing here joins them into one phrase.
            get { return m_NeLblVoiceText_2; }
            set { m_NeLblVoiceText_2 = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定文言const
        /// </summary>
        public string NeLblVoiceText_3
        {
            get { return m_NeLblVoiceText_3; }
            set { m_NeLblVoiceText_3 = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定文言ms
        /// </summary>
        public string NeLblVoiceText_4
        {
            get { return m_NeLblVoiceText_4; }
            set { m_NeLblVoiceText_4 = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定文言優先コーデック
        /// </summary>
        public string NeLblVoiceText_5
        {
            // The preferred-codec label and the three alternative-codec labels, NeLblVoiceText_5
            // to _8, are independent. Each accessor returns only its own value.
            get { return m_NeLblVoiceText_5; }
            set { m_NeLblVoiceText_5 = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定文言、代替コーデック(1)
        /// </summary>
        public string NeLblVoiceText_6
        {
            get { return m_NeLblVoiceText_6; }
            set { m_NeLblVoiceText_6 = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定文言、代替コーデック(2)
        /// </summary>
        public string NeLblVoiceText_7
        {
            get { return m_NeLblVoiceText_7; }
            set { m_NeLblVoiceText_7 = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定文言、代替コーデック(3)
        /// </summary>
        public string NeLblVoiceText_8
        {
            get { return m_NeLblVoiceText_8; }
            set { m_NeLblVoiceText_8 = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定文言、最大ゆらぎ時間
        /// </summary>
        public string NeLblVoiceFluctuationTitle
        {
            // The maximum-jitter title and its three texts are stored apart, and NeLblVoiceText_9
            // belongs to the same topic under a different name pattern.
            get { return m_NeLblVoiceFluctuationTitle; }
            set { m_NeLblVoiceFluctuationTitle = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定文言最大ゆらぎ時間_1
        /// </summary>
        public string NeLblVoiceFluctuationText_1
        {
            get { return m_NeLblVoiceFluctuationText_1; }
            set { m_NeLblVoiceFluctuationText_1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定文言最大ゆらぎ時間_2
        /// </summary>
        public string NeLblVoiceFluctuationText_2
        {
            get { return m_NeLblVoiceFluctuationText_2; }
            set { m_NeLblVoiceFluctuationText_2 = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定文言最大ゆらぎ時間_
        /// </summary>
        public string NeLblVoiceFluctuationText_3
        {
            get { return m_NeLblVoiceFluctuationText_3; }
            set { m_NeLblVoiceFluctuationText_3 = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定文言最大ゆらぎ時間___
        /// </summary>
        public string NeLblVoiceText_9
        {
            get { return m_NeLblVoiceText_9; }
            set { m_NeLblVoiceText_9 = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定文言複数候補設定時注釈
        /// </summary>
        public string NeLblVoiceRtp1Note
        {
            // These voice RTP notes are not the video RTP notes. Each of the four note properties
            // has its own field.
            get { return m_NeLblVoiceRtp1Note; }
            set { m_NeLblVoiceRtp1Note = value; }
        }

        /// <summary>
        /// ネットワーク設定：音声設定文言複数候補設定時注釈
        /// </summary>
        public string NeLblVoiceRtp2Note
        {
            get { return m_NeLblVoiceRtp2Note; }
            set { m_NeLblVoiceRtp2Note = value; }
        }

        /// <summary>
        /// ネットワーク設定：パケット設定タイトル
        /// </summary>
        public string NeLblPacketTitle
        {
            get { return m_NeLblPacketTitle; }
            set { m_NeLblPacketTitle = value; }
        }

        /// <summary>
        /// ネットワーク設定：パケット設定文言バースト
        /// </summary>
        public string NeLblPacketText_1
        {
            // The packet burst and TTL labels and their texts occupy NeLblPacketText_1 to _4, and
            // none of these values is derived from another.
            get { return m_NeLblPacketText_1; }
            set { m_NeLblPacketText_1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：パケット設定文言バースト_1
        /// </summary>
        public string NeLblPacketText_2
        {
            get { return m_NeLblPacketText_2; }
            set { m_NeLblPacketText_2 = value; }
        }

        /// <summary>
        /// ネットワーク設定：パケット設定文言TTL
        /// </summary>
        public string NeLblPacketText_3
        {
            get { return m_NeLblPacketText_3; }
            set { m_NeLblPacketText_3 = value; }
        }

        /// <summary>
        /// ネットワーク設定：パケット設定文言TTL_1
        /// </summary>
        public string NeLblPacketText_4
        {
            get { return m_NeLblPacketText_4; }
            set { m_NeLblPacketText_4 = value; }
        }

        /// <summary>
        /// ネットワーク設定：パケット設定文言DSCP映像
        /// </summary>
        public string NeLblPacketText_5
        {
            // The two DSCP labels, for video and voice, are separate strings. Assigning one does
            // not fill the other.
            get { return m_NeLblPacketText_5; }
            set { m_NeLblPacketText_5 = value; }
        }

        /// <summary>
        /// ネットワーク設定：パケット設定文言DSCP音声
        /// </summary>
        public string NeLblPacketText_6
        {
            get { return m_NeLblPacketText_6; }
            set { m_NeLblPacketText_6 = value; }
        }

        /// <summary>
        /// ネットワーク設定：NTP設定タイトル
        /// </summary>
        public string NeLblNtpTitle
        {
            get { return m_NeLblNtpTitle; }
            set { m_NeLblNtpTitle = value; }
        }

        /// <summary>
        /// ネットワーク設定：NTP設定文言マルチキャストIP
        /// </summary>
        public string NeLblNtpText_1
        {
            // The NTP group properties differ from their summaries in naming. Whatever each
            // summary says, every accessor here is the same plain field access.
            get { return m_NeLblNtpText_1; }
            set { m_NeLblNtpText_1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：NTP設定文言マルチキャストIP_1
        /// </summary>
        public string NeLblNtpPrimary
        {
            // NeLblNtpPrimary and NeLblNtpSecondary are separate from the NeLblNtpSecondaryText
            // pair and the four NeLblNtpServerText values. All seven are assigned and read one by
            // one.
            get { return m_NeLblNtpPrimary; }
            set { m_NeLblNtpPrimary = value; }
        }

        /// <summary>
        /// ネットワーク設定：NTP設定文言マルチキャストIP_2
        /// </summary>
        public string NeLblNtpSecondary
        {
            get { return m_NeLblNtpSecondary; }
            set { m_NeLblNtpSecondary = value; }
        }

        /// <summary>
        /// ネットワーク設定：NTP設定文言優先サーバー
        /// </summary>
        public string NeLblNtpSecondaryText_1
        {
            get { return m_NeLblNtpSecondaryText_1; }
            set { m_NeLblNtpSecondaryText_1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：NTP設定文言代替サーバー
        /// </summary>
        public string NeLblNtpSecondaryText_2
        {
            get { return m_NeLblNtpSecondaryText_2; }
            set { m_NeLblNtpSecondaryText_2 = value; }
        }

        /// <summary>
        /// ネットワーク設定：NTP設定文言代替サーバー_1
        /// </summary>
        public string NeLblNtpServerText_1
        {
            // NeLblNtpServerText_1 to _4 are numbered fields, not a list. A screen that shows them
            // must read each property by name.
            get { return m_NeLblNtpServerText_1; }
            set { m_NeLblNtpServerText_1 = value; }
        }

        /// <summary>
        /// ネットワーク設定：NTP設定文言代替サーバー_2
        /// </summary>
        public string NeLblNtpServerText_2
        {
            get { return m_NeLblNtpServerText_2; }
            set { m_NeLblNtpServerText_2 = value; }
        }

        /// <summary>
        /// ネットワーク設定：NTP設定文言代替サーバー_3
        /// </summary>
        public string NeLblNtpServerText_3
        {
            get { return m_NeLblNtpServerText_3; }
            set { m_NeLblNtpServerText_3 = value; }
        }

        /// <summary>
        /// ネットワーク設定：NTP設定文言代替サーバー_4
        /// </summary>
        public string NeLblNtpServerText_4
        {
            get { return m_NeLblNtpServerText_4; }
            set { m_NeLblNtpServerText_4 = value; }
        }

        /// <summary>
        /// 連絡先情報：表示名設定タイトル
        /// </summary>
        public string SiLblDisplayTitle
        {
            // The contact-information title is distinct from the basic-information and network
            // display titles, even when the same text is assigned to all three.
            get { return m_SiLblDisplayTitle; }
            set { m_SiLblDisplayTitle = value; }
        }

        /// <summary>
        /// 連絡先情報：購入先情報
        /// </summary>
        public string SiLblLocationTitle
        {
            get { return m_SiLblLocationTitle; }
            set { m_SiLblLocationTitle = value; }
        }

        /// <summary>
        /// 連絡先情報：購入先情報ボタン文言
        /// </summary>
        public string SiLblLocationBtn_1
        {
            // The purchase-information button text is stored apart from its title. Either can be
            // empty without affecting the other.
            get { return m_SiLblLocationBtn_1; }
            set { m_SiLblLocationBtn_1 = value; }
        }

        /// <summary>
        /// 連絡先情報：アドレス帳タイトル
        /// </summary>
        public string SiLblAddBookTitle
        {
            get { return m_SiLblAddBookTitle; }
            set { m_SiLblAddBookTitle = value; }
        }

        /// <summary>
        /// 連絡先情報：アドレス帳タイトルボタン文言
        /// </summary>
        public string SiLblAddBookBtn_1
        {
            // The address-book button texts _1 and _2 and the address-book text _1 are three
            // separate fields. Each getter returns only its own value.
            get { return m_SiLblAddBookBtn_1; }
            set { m_SiLblAddBookBtn_1 = value; }
        }

        /// <summary>
        /// 連絡先情報：アドレス帳タイトル_1
        /// </summary>
        public string SiLblAddBookText_1
        {
            get { return m_SiLblAddBookText_1; }
            set { m_SiLblAddBookText_1 = value; }
        }

        /// <summary>
        /// 連絡先情報：アドレス帳タイトルボタン文言_1
        /// </summary>
        public string SiLblAddBookBtn_2
        {
            // SiLblAddBookBtn_2 is the last property in this part. Like all the others, it simply
            // returns and replaces its own field.
            get { return m_SiLblAddBookBtn_2; }
            set { m_SiLblAddBookBtn_2 = value; }
        }
    }
}
