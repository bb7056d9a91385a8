/*
 * Declares 700 private instance string fields on SSConstLanguage, each given the initial value
 * string.Empty and grouped into consecutive runs that share a name prefix (m_Cmn, m_SelList,
 * m_DtlCommon, m_Ne, m_Fu and so on). The code has no methods or properties, so the fields carry
 * no behaviour of their own. Because they are private, only members of SSConstLanguage can read or
 * assign them. Field initialisers run on every construction, before any constructor body, so each
 * new instance starts with its own set of 700 non-null, zero-length values.
 */
using System.Windows.Forms;

namespace BraveBex.Commons
{
    /// <summary>
    /// 言語ファイル定数クラスです。
    /// </summary>
    public partial class SSConstLanguage
    {

       /// <summary>
       /// The m_Cmn run opens the list with eleven fields. The initialiser means that reading any
       /// field here before it is assigned yields a zero-length string rather than null. Callers
       /// can therefore concatenate it, take its Length or compare it without a null check. A field
       /// added to this list should keep the same "= string.Empty" form, or the new member loses
       /// that guarantee.
       /// </summary>
       private string m_CmnIxMv = string.Empty;
        private string m_CmnIxDa = string.Empty;
        private string m_CmnIxBa = string.Empty;
        private string m_CmnBtnList = string.Empty;
        private string m_CmnBtnTerminal = string.Empty;
        /// <summary>
        /// m_CmnIxMvName, m_CmnIxDaName and m_CmnIxBaName are separate from m_CmnIxMv, m_CmnIxDa
        /// and m_CmnIxBa above and from the m_CmnType...Name trio below. That gives nine distinct
        /// storage slots, so assigning one of them leaves the other eight unchanged.
        /// </summary>
        private string m_CmnIxMvName = string.Empty;
        private string m_CmnIxDaName = string.Empty;
        private string m_CmnIxBaName = string.Empty;
        private string m_CmnTypeIxMvName = string.Empty;
        private string m_CmnTypeIxDaName = string.Empty;
        private string m_CmnTypeIxBaName = string.Empty;
        /// <summary>
        /// Eighteen m_SelList fields follow, ending at m_SelListCommon_5. Their numeric suffixes
        /// are part of each identifier, not indexes: these are plain fields, not array elements.
        /// Code that needs m_SelListBase_2 must name it directly, and renaming one breaks every
        /// reference to it inside SSConstLanguage.
        /// </summary>
        private string m_SelListBase_1 = string.Empty;
        private string m_SelListBase_2 = string.Empty;
        private string m_SelListBase_3 = string.Empty;
        private string m_SelListDateSetting_1 = string.Empty;
        private string m_SelListIP_1 = string.Empty;
        private string m_SelListCamera_1 = string.Empty;
        private string m_SelListRegistCamera_1 = string.Empty;
        private string m_SelListRegistCamera_2 = string.Empty;
        private string m_SelListMulti_1 = string.Empty;
        private string m_SelListCallGroup_1 = string.Empty;
        private string m_SelListElectric_1 = string.Empty;
        private string m_SelListConnect_1 = string.Empty;
        private string m_SelListConnect_2 = string.Empty;
        private string m_SelListNetworkCamera_1 = string.Empty;
        private string m_SelListDoorPhone_1 = string.Empty;
        private string m_SelListPaging_1 = string.Empty;
        private string m_SelListCommon_2 = string.Empty;
        private string m_SelListCommon_5 = string.Empty;
        /// <summary>
        /// The m_DtlCommon run holds 36 fields, from m_DtlCommonLblTermNo to
        /// m_DtlCommonLblReqCanCopyMark. Several have near-twins elsewhere, such as
        /// m_DlgCommonLblTermNo or m_TimeLblHour, but each is separate storage. Giving one a value
        /// does not change its twin, so code that wants the same string in both places has to
        /// assign both.
        /// </summary>
        private string m_DtlCommonLblTermNo = string.Empty;
        private string m_DtlCommonLblTermName = string.Empty;
        private string m_DtlCommonLblLocation = string.Empty;
        private string m_DtlCommonLblModel = string.Empty;
        /// <summary>
        /// The three Pnl fields (TermNo, TermName, Model) are independent of m_DtlCommonLblTermNo,
        /// m_DtlCommonLblTermName and m_DtlCommonLblModel declared just above, despite the shared
        /// stems.
        /// </summary>
        private string m_DtlCommonLblPnlTermNo = string.Empty;
        private string m_DtlCommonLblPnlTermName = string.Empty;
        private string m_DtlCommonLblPnlModel = string.Empty;
        private string m_DtlCommonLblText_1 = string.Empty;
        private string m_DtlCommonBtnPrevTerm = string.Empty;
        private string m_DtlCommonBtnChangeTerm = string.Empty;
        private string m_DtlCommonBtnNextTerm = string.Empty;
        private string m_DtlCommonLblText_2 = string.Empty;
        private string m_DtlCommonRdoText_1 = string.Empty;
        private string m_DtlCommonRdoText_2 = string.Empty;
        private string m_DtlCommonLblCopyItem = string.Empty;
        private string m_DtlCommonLblText_3 = string.Empty;
        private string m_DtlCommonBtnCopy = string.Empty;
        /// <summary>
        /// Three yes/no pairs exist: m_DtlCommonRdoYes/m_DtlCommonRdoNo here,
        /// m_DtlCommonRdoUseYes/m_DtlCommonRdoUseNo a few lines down, and
        /// m_NewCreateRdoYes/m_NewCreateRdoNo near the end. All six are independent strings.
        /// </summary>
        private string m_DtlCommonRdoYes = string.Empty;
        private string m_DtlCommonRdoNo = string.Empty;
        private string m_DtlCommonBtnSelTerm = string.Empty;
        private string m_DtlCommonBtnSelTerm_2 = string.Empty;
        private string m_DtlCommonBtnSelGroup = string.Empty;
        private string m_DtlCommonLblHour = string.Empty;
        private string m_DtlCommonLblMinute = string.Empty;
        private string m_DtlCommonBtnRefer = string.Empty;
        private string m_DtlCommonBtnUpLoad = string.Empty;
        private string m_DtlCommonLblIPv4 = string.Empty;
        private string m_DtlCommonLblIPv6 = string.Empty;
        private string m_DtlCommonBtnDownLoad = string.Empty;
        private string m_DtlCommonRdoUseYes = string.Empty;
        private string m_DtlCommonRdoUseNo = string.Empty;
        /// <summary>
        /// m_DtlCommonLblMSec is spelled with a capital S, while m_ElectKeyLblMsec further down
        /// uses a lower-case s. C# treats these as different identifiers, so each reference must
        /// match the declared casing exactly.
        /// </summary>
        private string m_DtlCommonLblMSec = string.Empty;
        private string m_DtlCommonLblSec = string.Empty;
        /// <summary>
        /// The three mark fields (Req, CanCopy and ReqCanCopy) are stored separately. Nothing here
        /// derives m_DtlCommonLblReqCanCopyMark from the other two, so it stays empty until it is
        /// itself assigned.
        /// </summary>
        private string m_DtlCommonLblReqMark = string.Empty;
        private string m_DtlCommonLblCanCopyMark = string.Empty;
        private string m_DtlCommonLblReqCanCopyMark = string.Empty;
        /// <summary>
        /// Twenty m_DtlValidation fields follow, numbered 01 through 20 with a two-digit suffix,
        /// unlike the unpadded _1, _2 style of the other runs. References must use the padded form,
        /// for example m_DtlValidation_05, not m_DtlValidation_5, or they will not compile.
        /// </summary>
        private string m_DtlValidation_01 = string.Empty;
        private string m_DtlValidation_02 = string.Empty;
        private string m_DtlValidation_03 = string.Empty;
        private string m_DtlValidation_04 = string.Empty;
        private string m_DtlValidation_05 = string.Empty;
        private string m_DtlValidation_06 = string.Empty;
        private string m_DtlValidation_07 = string.Empty;
        private string m_DtlValidation_08 = string.Empty;
        private string m_DtlValidation_09 = string.Empty;
        private string m_DtlValidation_10 = string.Empty;
        private string m_DtlValidation_11 = string.Empty;
        private string m_DtlValidation_12 = string.Empty;
        private string m_DtlValidation_13 = string.Empty;
        private string m_DtlValidation_14 = string.Empty;
        private string m_DtlValidation_15 = string.Empty;
        private string m_DtlValidation_16 = string.Empty;
        private string m_DtlValidation_17 = string.Empty;
        private string m_DtlValidation_18 = string.Empty;
        private string m_DtlValidation_19 = string.Empty;
        private string m_DtlValidation_20 = string.Empty;
        /// <summary>
        /// The m_Bi run has 23 fields, ending at m_BiLblTimeDateTimeText_1. It splits into a
        /// display title and then User, IdPass and Time blocks, each led by its own ...Title field.
        /// </summary>
        private string m_BiLblDisplayTitle = string.Empty;
        private string m_BiLblUserTitle = string.Empty;
        private string m_BiLblUserFurigana = string.Empty;
        /// <summary>
        /// The IdPass fields are ordinary private instance strings like every other field here,
        /// with the same empty initial value. Two SSConstLanguage objects each keep their own
        /// copies, so assigning them on one instance does not affect another.
        /// </summary>
        private string m_BiLblIdPassTitle = string.Empty;
        private string m_BiLblIdPassAdminId = string.Empty;
        private string m_BiLblIdPassAdminPass = string.Empty;
        private string m_BiLblIdPassGeneralId = string.Empty;
        private string m_BiLblIdPassGeneralPass = string.Empty;
        /// <summary>
        /// In the Time block, TimeZone, SummerTime, Ntp and DateTime each lead their own Text_n and
        /// Btn_n fields. Numbering restarts at 1 under every lead, so m_BiLblTimeNtpBtn_1 and
        /// m_BiLblTimeSummerTimeBtn_1 are unrelated fields, and m_BiLblTimeNtp is separate from the
        /// m_NeLblNtp run further down.
        /// </summary>
        private string m_BiLblTimeTitle = string.Empty;
        private string m_BiLblTimeTimeZone = string.Empty;
        private string m_BiLblTimeTimeZoneText_1 = string.Empty;
        private string m_BiLblTimeSummerTime = string.Empty;
        private string m_BiLblTimeSummerTimeText_1 = string.Empty;
        private string m_BiLblTimeSummerTimeText_2 = string.Empty;
        private string m_BiLblTimeSummerTimeBtn_1 = string.Empty;
        private string m_BiLblTimeSummerTimeBtn_2 = string.Empty;
        private string m_BiLblTimeNtp = string.Empty;
        private string m_BiLblTimeNtpText_1 = string.Empty;
        private string m_BiLblTimeNtpBtn_1 = string.Empty;
        private string m_BiLblTimeNtpBtn_2 = string.Empty;
        private string m_BiLblTimeDateTime = string.Empty;
        private string m_BiLblTimeDateTimeBtn_1 = string.Empty;
        private string m_BiLblTimeDateTimeText_1 = string.Empty;
        /// <summary>
        /// The m_Ne run is the second largest, with 75 fields from m_NeLblDisplayTitle to
        /// m_NeLblNtpServerText_4. It is grouped under Ip, Dns, Sip, Multi, Video, Voice,
        /// VoiceFluctuation, Packet and Ntp, each with its own ...Title field.
        /// </summary>
        private string m_NeLblDisplayTitle = string.Empty;
        private string m_NeLblIpTitle = string.Empty;
        private string m_NeLblIpText_1 = string.Empty;
        private string m_NeLblIpRdo_1 = string.Empty;
        private string m_NeLblIpRdo_2 = string.Empty;
        /// <summary>
        /// m_NeLblIpIp4 has three numbered companions and m_NeLblIpIp6 has two. These are distinct
        /// from m_DtlCommonLblIPv4/IPv6 and from the IPv4/IPv6 address fields in the m_IpAuto and
        /// m_MultiAuto runs.
        /// </summary>
        private string m_NeLblIpIp4 = string.Empty;
        private string m_NeLblIpIp4Text_1 = string.Empty;
        private string m_NeLblIpIp4Text_2 = string.Empty;
        private string m_NeLblIpIp4Text_3 = string.Empty;
        private string m_NeLblIpIp6 = string.Empty;
        private string m_NeLblIpIp6Text_1 = string.Empty;
        private string m_NeLblIpIp6Text_2 = string.Empty;
        private string m_NeLblDnsTitle = string.Empty;
        private string m_NeLblDnsText_1 = string.Empty;
        private string m_NeLblDnsText_2 = string.Empty;
        private string m_NeLblSipTitle = string.Empty;
        private string m_NeLblSipAuthen = string.Empty;
        private string m_NeLblSipAuthenText_1 = string.Empty;
        private string m_NeLblSipResist = string.Empty;
        private string m_NeLblSipResistText_1 = string.Empty;
        private string m_NeLblSipResistText_2 = string.Empty;
        private string m_NeLblMultiTitle = string.Empty;
        private string m_NeLblMultiText_1 = string.Empty;
        private string m_NeLblMultiText_2 = string.Empty;
        private string m_NeLblVideoTitle = string.Empty;
        private string m_NeLblVideoText_1 = string.Empty;
        /// <summary>
        /// m_NeLblVideoSettingText_1 to _10 are ten separate fields. m_NeLblVideoSetting1 and
        /// m_NeLblVideoSetting2, written without "Text_" and without an underscore, are two more
        /// with names close enough to be mistaken for them.
        /// </summary>
        private string m_NeLblVideoSettingText_1 = string.Empty;
        private string m_NeLblVideoSettingText_2 = string.Empty;
        private string m_NeLblVideoSettingText_3 = string.Empty;
        private string m_NeLblVideoSettingText_4 = string.Empty;
        private string m_NeLblVideoSettingText_5 = string.Empty;
        private string m_NeLblVideoSettingText_6 = string.Empty;
        private string m_NeLblVideoSettingText_7 = string.Empty;
        private string m_NeLblVideoSettingText_8 = string.Empty;
        private string m_NeLblVideoSettingText_9 = string.Empty;
        private string m_NeLblVideoSettingText_10 = string.Empty;
        private string m_NeLblVideoSetting1 = string.Empty;
        private string m_NeLblVideoSetting2 = string.Empty;
        /// <summary>
        /// The Rtp1Note and Rtp2Note fields appear twice, here for Video and again for Voice. These
        /// four fields share suffixes but not storage.
        /// </summary>
        private string m_NeLblVideoRtp1Note = string.Empty;
        private string m_NeLblVideoRtp2Note = string.Empty;
        /// <summary>
        /// In the Voice block, Text_1 comes before the two Btn fields, which come before Text_2 to
        /// _9. Within this declaration, field initialisers run in textual order, but every value is
        /// the same constant string.Empty, so the order has no visible effect.
        /// </summary>
        private string m_NeLblVoiceTitle = string.Empty;
        private string m_NeLblVoiceText_1 = string.Empty;
        private string m_NeLblVoiceBtn_1 = string.Empty;
        private string m_NeLblVoiceBtn_2 = string.Empty;
        private string m_NeLblVoiceText_2 = string.Empty;
        private string m_NeLblVoiceText_3 = string.Empty;
        private string m_NeLblVoiceText_4 = string.Empty;
        private string m_NeLblVoiceText_5 = string.Empty;
        private string m_NeLblVoiceText_6 = string.Empty;
        private string m_NeLblVoiceText_7 = string.Empty;
        private string m_NeLblVoiceText_8 = string.Empty;
        private string m_NeLblVoiceText_9 = string.Empty;
        /// <summary>
        /// The Fluctuation sub-block has its own Title and three texts. It sits inside the Voice
        /// naming (m_NeLblVoice...) yet is a separate set of fields from the m_NeLblVoiceText
        /// series.
        /// </summary>
        private string m_NeLblVoiceFluctuationTitle = string.Empty;
        private string m_NeLblVoiceFluctuationText_1 = string.Empty;
        private string m_NeLblVoiceFluctuationText_2 = string.Empty;
        private string m_NeLblVoiceFluctuationText_3 = string.Empty;
        private string m_NeLblVoiceRtp1Note = string.Empty;
        private string m_NeLblVoiceRtp2Note = string.Empty;
        /// <summary>
        /// The Packet block is a Title plus six texts numbered 1 to 6 without gaps.
        /// </summary>
        private string m_NeLblPacketTitle = string.Empty;
        private string m_NeLblPacketText_1 = string.Empty;
        private string m_NeLblPacketText_2 = string.Empty;
        private string m_NeLblPacketText_3 = string.Empty;
        private string m_NeLblPacketText_4 = string.Empty;
        private string m_NeLblPacketText_5 = string.Empty;
        private string m_NeLblPacketText_6 = string.Empty;
        /// <summary>
        /// The Ntp block has Primary, then Secondary with two texts, then four ServerText fields.
        /// ServerText numbering is independent of SecondaryText numbering.
        /// </summary>
        private string m_NeLblNtpTitle = string.Empty;
        private string m_NeLblNtpText_1 = string.Empty;
        private string m_NeLblNtpPrimary = string.Empty;
        private string m_NeLblNtpSecondary = string.Empty;
        private string m_NeLblNtpSecondaryText_1 = string.Empty;
        private string m_NeLblNtpSecondaryText_2 = string.Empty;
        private string m_NeLblNtpServerText_1 = string.Empty;
        private string m_NeLblNtpServerText_2 = string.Empty;
        private string m_NeLblNtpServerText_3 = string.Empty;
        private string m_NeLblNtpServerText_4 = string.Empty;
        /// <summary>
        /// The m_Si run has 18 fields, from m_SiLblDisplayTitle to m_SiLblCustomSoundText_5,
        /// covering Location, AddBook, Group and CustomSound blocks.
        /// </summary>
        private string m_SiLblDisplayTitle = string.Empty;
        private string m_SiLblLocationTitle = string.Empty;
        private string m_SiLblLocationBtn_1 = string.Empty;
        private string m_SiLblAddBookTitle = string.Empty;
        private string m_SiLblAddBookBtn_1 = string.Empty;
        private string m_SiLblAddBookText_1 = string.Empty;
        private string m_SiLblAddBookBtn_2 = string.Empty;
        private string m_SiLblAddBookText_2 = string.Empty;
        private string m_SiLblGroupTitle = string.Empty;
        private string m_SiLblGroupList = string.Empty;
        /// <summary>
        /// This identifier is spelled "Gorup", while its neighbours m_SiLblGroupList and
        /// m_SiLblGroupListText_1 use "Group". A text search or reference must use each name
        /// exactly as declared.
        /// </summary>
        private string m_SiLblGorupListBtn_1 = string.Empty;
        private string m_SiLblGroupListText_1 = string.Empty;
        private string m_SiLblCustomSoundTitle = string.Empty;
        private string m_SiLblCustomSoundText_1 = string.Empty;
        private string m_SiLblCustomSoundText_2 = string.Empty;
        private string m_SiLblCustomSoundText_3 = string.Empty;
        private string m_SiLblCustomSoundText_4 = string.Empty;
        private string m_SiLblCustomSoundText_5 = string.Empty;
        /// <summary>
        /// The m_Cu run has 26 fields: a display title, an InTerm block with nine ContactIn texts,
        /// and an OutTerm block with nine RelayOut texts plus a Voice sub-block of a title, one
        /// text and three radio fields.
        /// </summary>
        private string m_CuLblDisplayTitle = string.Empty;
        private string m_CuLblInTermTitle = string.Empty;
        private string m_CuLblInTermContactInText_1 = string.Empty;
        private string m_CuLblInTermContactInText_2 = string.Empty;
        private string m_CuLblInTermContactInText_3 = string.Empty;
        private string m_CuLblInTermContactInText_4 = string.Empty;
        private string m_CuLblInTermContactInText_5 = string.Empty;
        private string m_CuLblInTermContactInText_6 = string.Empty;
        private string m_CuLblInTermContactInText_7 = string.Empty;
        private string m_CuLblInTermContactInText_8 = string.Empty;
        private string m_CuLblInTermContactInText_9 = string.Empty;
        private string m_CuLblOutTermTitle = string.Empty;
        /// <summary>
        /// The RelayOut text suffixes are 1, 2 and then 4 through 10, which is nine fields. The
        /// highest suffix is a name, not a count, so it cannot be used to size or loop over this
        /// series.
        /// </summary>
        private string m_CuLblOutTermRelayOutText_1 = string.Empty;
        private string m_CuLblOutTermRelayOutText_2 = string.Empty;
        private string m_CuLblOutTermRelayOutText_4 = string.Empty;
        private string m_CuLblOutTermRelayOutText_5 = string.Empty;
        private string m_CuLblOutTermRelayOutText_6 = string.Empty;
        private string m_CuLblOutTermRelayOutText_7 = string.Empty;
        private string m_CuLblOutTermRelayOutText_8 = string.Empty;
        private string m_CuLblOutTermRelayOutText_9 = string.Empty;
        private string m_CuLblOutTermRelayOutText_10 = string.Empty;
        private string m_CuLblOutTermVoiceTitle = string.Empty;
        private string m_CuLblOutTermVoiceText_1 = string.Empty;
        private string m_CuLblOutTermVoiceRdo_1 = string.Empty;
        private string m_CuLblOutTermVoiceRdo_2 = string.Empty;
        private string m_CuLblOutTermVoiceRdo_3 = string.Empty;
        /// <summary>
        /// The m_Ca run has 31 fields, from m_CaLblDisplayTitle to m_CaLblPagingText_1, grouped
        /// under Callee, Door, Trans, Incom and Paging titles.
        /// </summary>
        private string m_CaLblDisplayTitle = string.Empty;
        private string m_CaLblCalleeTitle = string.Empty;
        private string m_CaLblCalleeInter = string.Empty;
        private string m_CaLblCalleeInterText_1 = string.Empty;
        private string m_CaLblDoorTitle = string.Empty;
        private string m_CaLblDoorEdit = string.Empty;
        private string m_CaLblDoorEditBtn_1 = string.Empty;
        private string m_CaLblDoorEditText_1 = string.Empty;
        private string m_CaLblDoorPriority = string.Empty;
        /// <summary>
        /// This name has an underscore before Text (DoorPriority_Text_1), unlike siblings such as
        /// m_CaLblDoorEditText_1. References must reproduce it exactly.
        /// </summary>
        private string m_CaLblDoorPriority_Text_1 = string.Empty;
        private string m_CaLblTransTitle = string.Empty;
        /// <summary>
        /// m_CaLblTransConf leads ten texts numbered 1 to 10. These are independent of the
        /// m_FuLblContactConf texts later in the list.
        /// </summary>
        private string m_CaLblTransConf = string.Empty;
        private string m_CaLblTransConfText_1 = string.Empty;
        private string m_CaLblTransConfText_2 = string.Empty;
        private string m_CaLblTransConfText_3 = string.Empty;
        private string m_CaLblTransConfText_4 = string.Empty;
        private string m_CaLblTransConfText_5 = string.Empty;
        private string m_CaLblTransConfText_6 = string.Empty;
        private string m_CaLblTransConfText_7 = string.Empty;
        private string m_CaLblTransConfText_8 = string.Empty;
        private string m_CaLblTransConfText_9 = string.Empty;
        private string m_CaLblTransConfText_10 = string.Empty;
        private string m_CaLblIncomTitle = string.Empty;
        /// <summary>
        /// The Incom block has Indivi with two texts and two radio fields, plus BodyOpe, which has
        /// no numbered companions.
        /// </summary>
        private string m_CaLblIncomIndivi = string.Empty;
        private string m_CaLblIncomIndiviText_1 = string.Empty;
        private string m_CaLblIncomIndiviRdo_1 = string.Empty;
        private string m_CaLblIncomIndiviRdo_2 = string.Empty;
        private string m_CaLblIncomIndiviText_2 = string.Empty;
        private string m_CaLblIncomBodyOpe = string.Empty;
        private string m_CaLblPagingTitle = string.Empty;
        private string m_CaLblPagingText_1 = string.Empty;
        /// <summary>
        /// The m_Fu run is the largest, with 119 fields from m_FuLblDisplayTitle through
        /// m_FuLblSifConfIni. It is divided into ElectKey, Contact, Paging, DoorAmp, NwCam, Mail,
        /// Cgi and Sif blocks.
        /// </summary>
        private string m_FuLblDisplayTitle = string.Empty;
        private string m_FuLblElectKeyTitle = string.Empty;
        private string m_FuLblElectKeySound = string.Empty;
        private string m_FuLblElectKeySoundText_1 = string.Empty;
        private string m_FuLblElectKeyUnlock = string.Empty;
        private string m_FuLblElectKeyUnlockText_1 = string.Empty;
        private string m_FuLblElectKeyUnlockOpe = string.Empty;
        private string m_FuLblElectKeyUnlockOpeText_1 = string.Empty;
        private string m_FuLblElectKeyUnlockOpeText_2 = string.Empty;
        private string m_FuLblElectKeyUnlockOpeText_3 = string.Empty;
        private string m_FuLblElectKeyConnect = string.Empty;
        /// <summary>
        /// The ElectKeyConnect text suffixes are 1 and then 3 through 9, which is eight fields. As
        /// with the RelayOut series, the largest suffix does not equal the number of fields.
        /// </summary>
        private string m_FuLblElectKeyConnectText_1 = string.Empty;
        private string m_FuLblElectKeyConnectText_3 = string.Empty;
        private string m_FuLblElectKeyConnectText_4 = string.Empty;
        private string m_FuLblElectKeyConnectText_5 = string.Empty;
        private string m_FuLblElectKeyConnectText_6 = string.Empty;
        private string m_FuLblElectKeyConnectText_7 = string.Empty;
        private string m_FuLblElectKeyConnectText_8 = string.Empty;
        private string m_FuLblElectKeyConnectText_9 = string.Empty;
        /// <summary>
        /// The Contact block holds Door (one button, one text), Group with five texts, Conf with
        /// five, Inter with six, and a standalone CallSound field.
        /// </summary>
        private string m_FuLblContactTitle = string.Empty;
        private string m_FuLblContactDoor = string.Empty;
        private string m_FuLblContactDoorBtn_1 = string.Empty;
        private string m_FuLblContactDoorText_1 = string.Empty;
        private string m_FuLblContactGroup = string.Empty;
        private string m_FuLblContactGroupText_1 = string.Empty;
        private string m_FuLblContactGroupText_2 = string.Empty;
        private string m_FuLblContactGroupText_3 = string.Empty;
        private string m_FuLblContactGroupText_4 = string.Empty;
        private string m_FuLblContactGroupText_5 = string.Empty;
        private string m_FuLblContactConf = string.Empty;
        private string m_FuLblContactConfText_1 = string.Empty;
        private string m_FuLblContactConfText_2 = string.Empty;
        private string m_FuLblContactConfText_3 = string.Empty;
        private string m_FuLblContactConfText_4 = string.Empty;
        private string m_FuLblContactConfText_5 = string.Empty;
        private string m_FuLblContactInter = string.Empty;
        private string m_FuLblContactInterText_1 = string.Empty;
        private string m_FuLblContactInterText_2 = string.Empty;
        private string m_FuLblContactInterText_3 = string.Empty;
        private string m_FuLblContactInterText_4 = string.Empty;
        private string m_FuLblContactInterText_5 = string.Empty;
        private string m_FuLblContactInterText_6 = string.Empty;
        private string m_FuLblContactCallSound = string.Empty;
        /// <summary>
        /// The Paging block here (Notice, Inter, Amp) is separate from m_CaLblPagingTitle/Text_1 in
        /// the m_Ca run and from m_SelListPaging_1. Assigning one has no effect on the others.
        /// </summary>
        private string m_FuLblPagingTitle = string.Empty;
        private string m_FuLblPagingNotice = string.Empty;
        private string m_FuLblPagingNoticeText_1 = string.Empty;
        private string m_FuLblPagingNoticeBtn_1 = string.Empty;
        private string m_FuLblPagingNoticeBtn_2 = string.Empty;
        private string m_FuLblPagingInter = string.Empty;
        private string m_FuLblPagingInterText_1 = string.Empty;
        private string m_FuLblPagingInterText_2 = string.Empty;
        private string m_FuLblPagingAmp = string.Empty;
        private string m_FuLblPagingAmpText_1 = string.Empty;
        private string m_FuLblPagingAmpRdo_1 = string.Empty;
        private string m_FuLblPagingAmpRdo_2 = string.Empty;
        private string m_FuLblPagingAmpRdo_3 = string.Empty;
        /// <summary>
        /// The DoorAmp Output sub-block has the same shape as PagingAmp above: one text and three
        /// radio fields. The two sets are independent storage.
        /// </summary>
        private string m_FuLblDoorAmpTitle = string.Empty;
        private string m_FuLblDoorAmpOutput = string.Empty;
        private string m_FuLblDoorAmpOutputText_1 = string.Empty;
        private string m_FuLblDoorAmpOutputRdo_1 = string.Empty;
        private string m_FuLblDoorAmpOutputRdo_2 = string.Empty;
        private string m_FuLblDoorAmpOutputRdo_3 = string.Empty;
        /// <summary>
        /// The NwCam block has Profile (button and text) and Event (four texts). These fields are
        /// unrelated to the m_CamEvent run declared later, despite the similar wording.
        /// </summary>
        private string m_FuLblNwCamTitle = string.Empty;
        private string m_FuLblNwCamProfile = string.Empty;
        private string m_FuLblNwCamProfileBtn_1 = string.Empty;
        private string m_FuLblNwCamProfileText_1 = string.Empty;
        private string m_FuLblNwCamEvent = string.Empty;
        private string m_FuLblNwCamEventText_1 = string.Empty;
        private string m_FuLblNwCamEventText_2 = string.Empty;
        private string m_FuLblNwCamEventText_3 = string.Empty;
        private string m_FuLblNwCamEventText_4 = string.Empty;
        /// <summary>
        /// The Mail block runs from m_FuLblMailTitle to m_FuLblMailOtherText_6, with Server (three
        /// texts, three radios), Authen (four texts), SubmitAdd (four texts), SubmitTrigger and
        /// Other sub-blocks.
        /// </summary>
        private string m_FuLblMailTitle = string.Empty;
        private string m_FuLblMailServer = string.Empty;
        private string m_FuLblMailServerText_1 = string.Empty;
        private string m_FuLblMailServerText_2 = string.Empty;
        private string m_FuLblMailServerText_3 = string.Empty;
        private string m_FuLblMailServerRdo_1 = string.Empty;
        private string m_FuLblMailServerRdo_2 = string.Empty;
        private string m_FuLblMailServerRdo_3 = string.Empty;
        private string m_FuLblMailAuthen = string.Empty;
        private string m_FuLblMailAuthenText_1 = string.Empty;
        private string m_FuLblMailAuthenText_2 = string.Empty;
        private string m_FuLblMailAuthenText_3 = string.Empty;
        private string m_FuLblMailAuthenText_4 = string.Empty;
        private string m_FuLblMailSubmitAdd = string.Empty;
        private string m_FuLblMailSubmitAddText_1 = string.Empty;
        private string m_FuLblMailSubmitAddText_2 = string.Empty;
        private string m_FuLblMailSubmitAddText_3 = string.Empty;
        private string m_FuLblMailSubmitAddText_4 = string.Empty;
        /// <summary>
        /// m_FuLblMailSubmitTrigger leads seventeen texts numbered 1 to 17 with no gaps. This is
        /// the longest unpadded numbered series in the list.
        /// </summary>
        private string m_FuLblMailSubmitTrigger = string.Empty;
        private string m_FuLblMailSubmitTriggerText_1 = string.Empty;
        private string m_FuLblMailSubmitTriggerText_2 = string.Empty;
        private string m_FuLblMailSubmitTriggerText_3 = string.Empty;
        private string m_FuLblMailSubmitTriggerText_4 = string.Empty;
        private string m_FuLblMailSubmitTriggerText_5 = string.Empty;
        private string m_FuLblMailSubmitTriggerText_6 = string.Empty;
        private string m_FuLblMailSubmitTriggerText_7 = string.Empty;
        private string m_FuLblMailSubmitTriggerText_8 = string.Empty;
        private string m_FuLblMailSubmitTriggerText_9 = string.Empty;
        private string m_FuLblMailSubmitTriggerText_10 = string.Empty;
        private string m_FuLblMailSubmitTriggerText_11 = string.Empty;
        private string m_FuLblMailSubmitTriggerText_12 = string.Empty;
        private string m_FuLblMailSubmitTriggerText_13 = string.Empty;
        private string m_FuLblMailSubmitTriggerText_14 = string.Empty;
        private string m_FuLblMailSubmitTriggerText_15 = string.Empty;
        private string m_FuLblMailSubmitTriggerText_16 = string.Empty;
        private string m_FuLblMailSubmitTriggerText_17 = string.Empty;
        /// <summary>
        /// This lead field is spelled "Ohter", while the texts under it are named
        /// m_FuLblMailOtherText_n, with suffixes 1 to 3, 5 and 6. A search for "MailOther" finds
        /// the texts but not this field.
        /// </summary>
        private string m_FuLblMailOhter = string.Empty;
        private string m_FuLblMailOtherText_1 = string.Empty;
        private string m_FuLblMailOtherText_2 = string.Empty;
        private string m_FuLblMailOtherText_3 = string.Empty;
        private string m_FuLblMailOtherText_5 = string.Empty;
        private string m_FuLblMailOtherText_6 = string.Empty;
        /// <summary>
        /// Cgi and Sif close the m_Fu run. m_FuLblSifIni and m_FuLblSifConfIni are two separate
        /// fields, and m_TitleSifDownload further down is separate again.
        /// </summary>
        private string m_FuLblCgiTitle = string.Empty;
        private string m_FuLblCgiText_1 = string.Empty;
        private string m_FuLblSifTitle = string.Empty;
        private string m_FuLblSifText_1 = string.Empty;
        private string m_FuLblSifIni = string.Empty;
        private string m_FuLblSifConfIni = string.Empty;
        /// <summary>
        /// The m_Ts run has 23 fields: Absence with two texts, Delay with four, and Schedule with
        /// two texts plus a Week sub-block of ten texts.
        /// </summary>
        private string m_TsLblDisplayTitle = string.Empty;
        private string m_TsLblAbsenceTitle = string.Empty;
        private string m_TsLblAbsenceText_1 = string.Empty;
        private string m_TsLblAbsenceText_2 = string.Empty;
        private string m_TsLblDelayTitle = string.Empty;
        private string m_TsLblDelayText_1 = string.Empty;
        private string m_TsLblDelayText_2 = string.Empty;
        private string m_TsLblDelayText_3 = string.Empty;
        private string m_TsLblDelayText_4 = string.Empty;
        private string m_TsLblScheduleTitle = string.Empty;
        private string m_TsLblScheduleText_1 = string.Empty;
        private string m_TsLblScheduleText_2 = string.Empty;
        private string m_TsLblScheduleWeek = string.Empty;
        private string m_TsLblScheduleWeekText_1 = string.Empty;
        private string m_TsLblScheduleWeekText_2 = string.Empty;
        private string m_TsLblScheduleWeekText_3 = string.Empty;
        private string m_TsLblScheduleWeekText_4 = string.Empty;
        private string m_TsLblScheduleWeekText_5 = string.Empty;
        private string m_TsLblScheduleWeekText_6 = string.Empty;
        private string m_TsLblScheduleWeekText_7 = string.Empty;
        private string m_TsLblScheduleWeekText_8 = string.Empty;
        private string m_TsLblScheduleWeekText_9 = string.Empty;
        private string m_TsLblScheduleWeekText_10 = string.Empty;
        /// <summary>
        /// The m_Ds run has 52 fields, from m_DsLblDisplayTitle to m_DsLblCameraNightText_2,
        /// covering Short, Privacy, SoundAdjust, PhoneCall, Monitor, InterDisp and Camera blocks.
        /// </summary>
        private string m_DsLblDisplayTitle = string.Empty;
        private string m_DsLblShortTitle = string.Empty;
        private string m_DsLblShortCall = string.Empty;
        private string m_DsLblShortCallText_1 = string.Empty;
        private string m_DsLblShortCallText_2 = string.Empty;
        private string m_DsLblShortCallText_3 = string.Empty;
        private string m_DsLblShortCallText_4 = string.Empty;
        private string m_DsLblShortCallText_5 = string.Empty;
        private string m_DsLblShortCallText_6 = string.Empty;
        /// <summary>
        /// The ShortCallNumber_1 to _6 fields line up by suffix with ShortCallText_1 to _6 above.
        /// The code links them only through their names; there is no array or pairing, so each must
        /// be read and written individually.
        /// </summary>
        private string m_DsLblShortCallNumber_1 = string.Empty;
        private string m_DsLblShortCallNumber_2 = string.Empty;
        private string m_DsLblShortCallNumber_3 = string.Empty;
        private string m_DsLblShortCallNumber_4 = string.Empty;
        private string m_DsLblShortCallNumber_5 = string.Empty;
        private string m_DsLblShortCallNumber_6 = string.Empty;
        private string m_DsLblPrivacyTitle = string.Empty;
        private string m_DsLblPrivacyText_1 = string.Empty;
        private string m_DsLblSoundAdjustTitle = string.Empty;
        /// <summary>
        /// SoundAdjustPhone leads eight texts numbered 1 to 8.
        /// </summary>
        private string m_DsLblSoundAdjustPhone = string.Empty;
        private string m_DsLblSoundAdjustPhoneText_1 = string.Empty;
        private string m_DsLblSoundAdjustPhoneText_2 = string.Empty;
        private string m_DsLblSoundAdjustPhoneText_3 = string.Empty;
        private string m_DsLblSoundAdjustPhoneText_4 = string.Empty;
        private string m_DsLblSoundAdjustPhoneText_5 = string.Empty;
        private string m_DsLblSoundAdjustPhoneText_6 = string.Empty;
        private string m_DsLblSoundAdjustPhoneText_7 = string.Empty;
        private string m_DsLblSoundAdjustPhoneText_8 = string.Empty;
        private string m_DsLblPhoneCallTitle = string.Empty;
        private string m_DsLblPhoneCallText_1 = string.Empty;
        private string m_DsLblPhoneCallText_2 = string.Empty;
        private string m_DsLblPhoneCallText_3 = string.Empty;
        private string m_DsLblMonitorTitle = string.Empty;
        private string m_DsLblMonitorText_1 = string.Empty;
        private string m_DsLblMonitorText_2 = string.Empty;
        private string m_DsLblInterDispTitle = string.Empty;
        private string m_DsLblInterDispText_1 = string.Empty;
        private string m_DsLblInterDispText_2 = string.Empty;
        private string m_DsLblInterDispText_3 = string.Empty;
        /// <summary>
        /// The InterDisp block ends with two radio fields whose numbering is independent of its
        /// three texts.
        /// </summary>
        private string m_DsLblInterDispRdo_1 = string.Empty;
        private string m_DsLblInterDispRdo_2 = string.Empty;
        /// <summary>
        /// The Camera block has View (two texts), Color (four texts) and Night (two texts), each
        /// with its own lead field.
        /// </summary>
        private string m_DsLblCameraTitle = string.Empty;
        private string m_DsLblCameraView = string.Empty;
        private string m_DsLblCameraViewText_1 = string.Empty;
        private string m_DsLblCameraViewText_2 = string.Empty;
        private string m_DsLblCameraColor = string.Empty;
        private string m_DsLblCameraColorText_1 = string.Empty;
        private string m_DsLblCameraColorText_2 = string.Empty;
        private string m_DsLblCameraColorText_3 = string.Empty;
        private string m_DsLblCameraColorText_4 = string.Empty;
        private string m_DsLblCameraNight = string.Empty;
        private string m_DsLblCameraNightText_1 = string.Empty;
        private string m_DsLblCameraNightText_2 = string.Empty;
        /// <summary>
        /// The m_Me run has eight fields: Fw, Init and BackUp titles, the first two with one button
        /// each and BackUp with two.
        /// </summary>
        private string m_MeLblDisplayTitle = string.Empty;
        private string m_MeLblFwTitle = string.Empty;
        private string m_MeLblFwBtn_1 = string.Empty;
        private string m_MeLblInitTitle = string.Empty;
        private string m_MeLblInitBtn_1 = string.Empty;
        private string m_MeLblBackUpTitle = string.Empty;
        private string m_MeLblBackUpBtn_1 = string.Empty;
        private string m_MeLblBackUpBtn_2 = string.Empty;
        /// <summary>
        /// Twenty m_DlgCommon fields follow, ending at m_DlgCommonLblSelTerNodeNo. Some repeat
        /// wording from the m_DtlCommon run, such as TermNo, TermName and Location, but all are
        /// separate fields.
        /// </summary>
        private string m_DlgCommonBtnLogin = string.Empty;
        private string m_DlgCommonBtnFinish = string.Empty;
        private string m_DlgCommonBtnDelete = string.Empty;
        private string m_DlgCommonBtnOK = string.Empty;
        private string m_DlgCommonBtnCancel = string.Empty;
        private string m_DlgCommonBtnBulkSelect = string.Empty;
        private string m_DlgCommonBtnBulkRelease = string.Empty;
        private string m_DlgCommonBtnRegister = string.Empty;
        /// <summary>
        /// m_DlgCommonBtnPreviousTerm and m_DlgCommonBtnNextTermTerm are spelled as they stand.
        /// They are independent of m_DtlCommonBtnPrevTerm and m_DtlCommonBtnNextTerm.
        /// </summary>
        private string m_DlgCommonBtnPreviousTerm = string.Empty;
        private string m_DlgCommonBtnNextTermTerm = string.Empty;
        private string m_DlgCommonLblTermNo = string.Empty;
        private string m_DlgCommonLblTermName = string.Empty;
        private string m_DlgCommonLblLocation = string.Empty;
        private string m_DlgCommonBtnDecision = string.Empty;
        private string m_DlgCommonBtnClose = string.Empty;
        private string m_DlgCommonLblTermList = string.Empty;
        private string m_DlgCommonLblLocList = string.Empty;
        private string m_DlgCommonLblSelTerText_1 = string.Empty;
        private string m_DlgCommonLblSelTerType = string.Empty;
        private string m_DlgCommonLblSelTerNodeNo = string.Empty;
        /// <summary>
        /// m_DlgGrudUserNameRegist2 stands alone with no sibling sharing its prefix. References
        /// must use this exact spelling.
        /// </summary>
        private string m_DlgGrudUserNameRegist2 = string.Empty;
        /// <summary>
        /// m_TitleFileLoadSelect and m_TitleSifDownload are two of six m_Title fields; the other
        /// four sit together near the end of the list. The prefix does not keep them contiguous, so
        /// a search by prefix is needed to find them all.
        /// </summary>
        private string m_TitleFileLoadSelect = string.Empty;
        private string m_TitleSifDownload = string.Empty;
        /// <summary>
        /// The Login, Del and Loc runs that follow are small: three, three and four fields
        /// respectively.
        /// </summary>
        private string m_LoginLblDisplayTitle = string.Empty;
        private string m_LoginLblId = string.Empty;
        private string m_LoginLblPassword = string.Empty;
        private string m_DelLblDisplayTitle = string.Empty;
        private string m_DelLblText_1 = string.Empty;
        private string m_DelLblBtn_1 = string.Empty;
        private string m_LocLblDisplayTitle = string.Empty;
        private string m_LocLblText_1 = string.Empty;
        private string m_LocLblGrid_1 = string.Empty;
        private string m_LocLblGrid_2 = string.Empty;
        /// <summary>
        /// The m_Time run has ten fields, including Year through Second and two buttons. They are
        /// independent of m_DtlCommonLblHour/Minute and of the m_FalLog Year/Month/Days fields.
        /// </summary>
        private string m_TimeLblDisplayTitle = string.Empty;
        private string m_TimeLblText_1 = string.Empty;
        private string m_TimeLblYear = string.Empty;
        private string m_TimeLblMonth = string.Empty;
        private string m_TimeLblDays = string.Empty;
        private string m_TimeLblHour = string.Empty;
        private string m_TimeLblMinute = string.Empty;
        private string m_TimeLblSecond = string.Empty;
        private string m_TimeBtnGet = string.Empty;
        private string m_TimeBtnUpdate = string.Empty;
        /// <summary>
        /// The m_IpAuto run below and the m_MultiAuto run after it each have eight fields with the
        /// same suffix sequence (DisplayTitle, Text_1, IPv4Address, IPv6Address, SubNetMask,
        /// Text_2, BtnExec, Text_3). They mirror each other by name only and share no storage.
        /// </summary>
        private string m_IpAutoLblDisplayTitle = string.Empty;
        private string m_IpAutoLblText_1 = string.Empty;
        private string m_IpAutoLblIPv4Address = string.Empty;
        private string m_IpAutoLblIPv6Address = string.Empty;
        private string m_IpAutoLblSubNetMask = string.Empty;
        private string m_IpAutoLblText_2 = string.Empty;
        private string m_IpAutoBtnExec = string.Empty;
        private string m_IpAutoLblText_3 = string.Empty;
        private string m_MultiAutoLblDisplayTitle = string.Empty;
        private string m_MultiAutoLblText_1 = string.Empty;
        private string m_MultiAutoLblIPv4Address = string.Empty;
        private string m_MultiAutoLblIPv6Address = string.Empty;
        private string m_MultiAutoLblSubNetMask = string.Empty;
        private string m_MultiAutoLblText_2 = string.Empty;
        private string m_MultiAutoBtnExec = string.Empty;
        private string m_MultiAutoLblText_3 = string.Empty;
        /// <summary>
        /// m_AddLblGrid_1/_2 and m_CamListLblGrid_1 are three standalone grid fields ahead of the
        /// fourteen-field m_CamAdd run.
        /// </summary>
        private string m_AddLblGrid_1 = string.Empty;
        private string m_AddLblGrid_2 = string.Empty;
        private string m_CamListLblGrid_1 = string.Empty;
        /// <summary>
        /// The m_CamAdd run has fourteen fields, with its own ID, Password, Second and Get-button
        /// strings. These are separate from the m_Restore grid ID/password fields and from
        /// m_TimeLblSecond.
        /// </summary>
        private string m_CamAddLblDisplayTitle = string.Empty;
        private string m_CamAddLblText_1 = string.Empty;
        private string m_CamAddRdoText_1 = string.Empty;
        private string m_CamAddLblIPAddress = string.Empty;
        private string m_CamAddLblID = string.Empty;
        private string m_CamAddLblPassword = string.Empty;
        private string m_CamAddRdoText_2 = string.Empty;
        private string m_CamAddBtnSearchStart = string.Empty;
        private string m_CamAddLblSearchTime = string.Empty;
        private string m_CamAddLblSecond = string.Empty;
        private string m_CamAddLblText_2 = string.Empty;
        private string m_CamAddBtnGet = string.Empty;
        private string m_CamAddLblNwCamSearchList = string.Empty;
        private string m_CamAddLblVideoList = string.Empty;
        /// <summary>
        /// The m_LocGroup run has three fields, all separate from the four-field m_Loc run above.
        /// </summary>
        private string m_LocGroupLblDisplayTitle = string.Empty;
        private string m_LocGroupLblText_1 = string.Empty;
        private string m_LocGroupLblGrid_1 = string.Empty;
        /// <summary>
        /// The m_Call run has sixteen fields, with Text_1 to _8 interleaved among named fields such
        /// as ContactNo, Polarity and RingingTone.
        /// </summary>
        private string m_CallLblDisplayTitle = string.Empty;
        private string m_CallLblText_1 = string.Empty;
        private string m_CallLblText_2 = string.Empty;
        private string m_CallLblContactNo = string.Empty;
        private string m_CallLblPolarity = string.Empty;
        private string m_CallLblSettledTime = string.Empty;
        private string m_CallLblText_3 = string.Empty;
        private string m_CallLblUse = string.Empty;
        private string m_CallLblInput1 = string.Empty;
        private string m_CallLblText_4 = string.Empty;
        private string m_CallLblText_5 = string.Empty;
        private string m_CallLblRingingTone = string.Empty;
        private string m_CallLblText_6 = string.Empty;
        private string m_CallLblText_7 = string.Empty;
        private string m_CallLblNumber = string.Empty;
        private string m_CallLblText_8 = string.Empty;
        /// <summary>
        /// The m_ElectKey run has 22 fields. m_ElectKeyBtnList and m_ElectKeyBtnList2 are two
        /// separate fields, and Text_1 to _10 are interleaved with named fields in declaration
        /// order.
        /// </summary>
        private string m_ElectKeyLblDisplayTitle = string.Empty;
        private string m_ElectKeyLblText_1 = string.Empty;
        private string m_ElectKeyLblText_2 = string.Empty;
        private string m_ElectKeyLblText_3 = string.Empty;
        private string m_ElectKeyBtnExec = string.Empty;
        private string m_ElectKeyLblText_4 = string.Empty;
        private string m_ElectKeyLblText_5 = string.Empty;
        private string m_ElectKeyBtnList = string.Empty;
        private string m_ElectKeyLblText_6 = string.Empty;
        private string m_ElectKeyLblUnlockSound = string.Empty;
        private string m_ElectKeyLblText_7 = string.Empty;
        private string m_ElectKeyLblAuthenKey = string.Empty;
        private string m_ElectKeyLblText_8 = string.Empty;
        private string m_ElectKeyLblText_9 = string.Empty;
        private string m_ElectKeyLblSelect = string.Empty;
        private string m_ElectKeyBtnAdd = string.Empty;
        private string m_ElectKeyBtnDelete = string.Empty;
        private string m_ElectKeyLblText_10 = string.Empty;
        private string m_ElectKeyBtnList2 = string.Empty;
        private string m_ElectKeyLblOutputTime = string.Empty;
        private string m_ElectKeyLblUse = string.Empty;
        private string m_ElectKeyLblMsec = string.Empty;
        /// <summary>
        /// m_SelTerm has two fields. m_CamEvent, below, has eight, including separate TermList,
        /// NwCamList and EventList fields.
        /// </summary>
        private string m_SelTermLblDisplayTitle = string.Empty;
        private string m_SelTermLblText_1 = string.Empty;
        private string m_CamEventLblDisplayTitle = string.Empty;
        private string m_CamEventLblText_1 = string.Empty;
        private string m_CamEventLblText_2 = string.Empty;
        private string m_CamEventLblText_3 = string.Empty;
        private string m_CamEventBtnGet = string.Empty;
        private string m_CamEventLblTermList = string.Empty;
        private string m_CamEventLblNwCamList = string.Empty;
        private string m_CamEventLblEventList = string.Empty;
        /// <summary>
        /// The m_FwVerUp run has five fields. Its BtnRefer is distinct from m_FileReadBtnRefer and
        /// m_DtlCommonBtnRefer.
        /// </summary>
        private string m_FwVerUpLblDisplayTitle = string.Empty;
        private string m_FwVerUpLblText_1 = string.Empty;
        private string m_FwVerUpBtnRefer = string.Empty;
        private string m_FwVerUpLblText_2 = string.Empty;
        private string m_FwVerUpBtnUpdate = string.Empty;
        /// <summary>
        /// m_DownLoadLblBtn_1 carries both Lbl and Btn in its name. It must be referenced exactly
        /// as declared, among the four m_DownLoad fields.
        /// </summary>
        private string m_DownLoadLblDisplayTitle = string.Empty;
        private string m_DownLoadLblText_1 = string.Empty;
        private string m_DownLoadLblText_2 = string.Empty;
        private string m_DownLoadLblBtn_1 = string.Empty;
        /// <summary>
        /// The prefixes m_SelGorupLbl and m_SelGroupLbl both appear in this three-field run. Each
        /// reference must match the declared spelling.
        /// </summary>
        private string m_SelGorupLblDisplayTitle = string.Empty;
        private string m_SelGorupLblText_1 = string.Empty;
        private string m_SelGroupLblGroupList = string.Empty;
        /// <summary>
        /// The m_NewCreate run has eight fields, including its own SysName, yes/no pair and Restore
        /// button, all independent of the m_Sys and m_Restore runs.
        /// </summary>
        private string m_NewCreateLblDisplayTitle = string.Empty;
        private string m_NewCreateLblText_1 = string.Empty;
        private string m_NewCreateLblText_2 = string.Empty;
        private string m_NewCreateLblSysName = string.Empty;
        private string m_NewCreateLblText_3 = string.Empty;
        private string m_NewCreateRdoYes = string.Empty;
        private string m_NewCreateRdoNo = string.Empty;
        private string m_NewCreateBtnRestore = string.Empty;
        /// <summary>
        /// The m_SelSystem (two fields), m_UpLoad (three) and m_FileRead (five) runs follow in that
        /// order.
        /// </summary>
        private string m_SelSystemLblDisplayTitle = string.Empty;
        private string m_SelSystemLblText_1 = string.Empty;
        private string m_UpLoadLblDisplayTitle = string.Empty;
        private string m_UpLoadLblText_1 = string.Empty;
        private string m_UpLoadBtnStart = string.Empty;
        private string m_FileReadLblDisplayTitle = string.Empty;
        private string m_FileReadLblText_1 = string.Empty;
        private string m_FileReadBtnRefer = string.Empty;
        private string m_FileReadLblText_2 = string.Empty;
        private string m_FileReadBtnStart = string.Empty;
        /// <summary>
        /// The m_Sys run has thirteen fields. Its m_SysBtnOK is separate from m_DlgCommonBtnOK, so
        /// assigning one leaves the other empty.
        /// </summary>
        private string m_SysLblDisplayTitle = string.Empty;
        private string m_SysLblText_1 = string.Empty;
        private string m_SysLblText_2 = string.Empty;
        private string m_SysLblAdminId = string.Empty;
        private string m_SysLblAdminPass = string.Empty;
        private string m_SysLblText_3 = string.Empty;
        private string m_SysLblSysName = string.Empty;
        private string m_SysLblCommunication = string.Empty;
        private string m_SysLblText_4 = string.Empty;
        private string m_SysLblComp = string.Empty;
        private string m_SysLblData = string.Empty;
        private string m_SysLblCall = string.Empty;
        private string m_SysBtnOK = string.Empty;
        /// <summary>
        /// The m_Search run has three fields, and the following m_Assoc run has thirteen, including
        /// separate SettingFileList, TerSearchList and AssocList fields.
        /// </summary>
        private string m_SearchLblDisplayTitle = string.Empty;
        private string m_SearchLblText_1 = string.Empty;
        private string m_SearchBtnStart = string.Empty;
        private string m_AssocLblDisplayTitle = string.Empty;
        private string m_AssocLblText_1 = string.Empty;
        private string m_AssocLblText_2 = string.Empty;
        private string m_AssocRdoText_1 = string.Empty;
        private string m_AssocRdoText_2 = string.Empty;
        private string m_AssocBtnExec = string.Empty;
        private string m_AssocBtnTermSearch = string.Empty;
        private string m_AssocLblText_3 = string.Empty;
        private string m_AssocBtnRelease = string.Empty;
        private string m_AssocBtnRerun = string.Empty;
        private string m_AssocLblSettingFileList = string.Empty;
        private string m_AssocLblTerSearchList = string.Empty;
        private string m_AssocLblAssocList = string.Empty;
        /// <summary>
        /// The m_FalChange (seven), m_FalMoni (six) and m_FalLog (seven) runs follow. The Year,
        /// Month and Days fields in m_FalLog are independent of those in the m_Time run.
        /// </summary>
        private string m_FalChangeLblDisplayTitle = string.Empty;
        private string m_FalChangeLblText_1 = string.Empty;
        private string m_FalChangeLblText_2 = string.Empty;
        private string m_FalChangeLblTerSearchList = string.Empty;
        private string m_FalChangeLblTerSGrid_1 = string.Empty;
        private string m_FalChangeBtnReSearch = string.Empty;
        private string m_FalChangeBtnExec = string.Empty;
        private string m_FalMoniLblDisplayTitle = string.Empty;
        private string m_FalMoniLblText_1 = string.Empty;
        private string m_FalMoniLblTerList = string.Empty;
        private string m_FalMoniLblRouteList = string.Empty;
        private string m_FalMoniLblSourceInfo = string.Empty;
        private string m_FalMoniLblDestinationInfo = string.Empty;
        private string m_FalLogLblDisplayTitle = string.Empty;
        private string m_FalLogLblText_1 = string.Empty;
        private string m_FalLogLblYear = string.Empty;
        private string m_FalLogLblMonth = string.Empty;
        private string m_FalLogLblDays = string.Empty;
        private string m_FalLogBtnDisp = string.Empty;
        private string m_FalLogLblHistory = string.Empty;
        /// <summary>
        /// The m_Ver run has five fields, and m_Restore, next, has eight, ending with the two grid
        /// fields m_RestoreGridId and m_RestoreGridPassword.
        /// </summary>
        private string m_VerLblDisplayTitle = string.Empty;
        private string m_VerLblSysName = string.Empty;
        private string m_VerLblVersion = string.Empty;
        private string m_VerLblText_1 = string.Empty;
        private string m_VerLblCopy = string.Empty;
        private string m_RestoreLblDisplayTitle = string.Empty;
        private string m_RestoreLblText_1 = string.Empty;
        private string m_RestoreLblCommunication = string.Empty;
        private string m_RestoreLblText_2 = string.Empty;
        private string m_RestoreBtnSearch = string.Empty;
        private string m_RestoreBtnRestore = string.Empty;
        private string m_RestoreGridId = string.Empty;
        private string m_RestoreGridPassword = string.Empty;
        /// <summary>
        /// Three m_DlgFilter fields, whose names mention Ini, Wav and Txt, are stored separately
        /// like every other field.
        /// </summary>
        private string m_DlgFilterIniSelectDialog = string.Empty;
        private string m_DlgFilterWavSelectDialog = string.Empty;
        private string m_DlgFilterTxtSelectDialog = string.Empty;
        /// <summary>
        /// These four m_Title fields complete the six-member m_Title group begun by
        /// m_TitleFileLoadSelect and m_TitleSifDownload.
        /// </summary>
        private string m_TitleUnitTypeName = string.Empty;
        private string m_TitleUnitType = string.Empty;
        private string m_TitleCallGroupCreate = string.Empty;
        private string m_TitleGroupCreate = string.Empty;
        /// <summary>
        /// The three m_MsgWar fields are the only ones with that prefix in this declaration.
        /// </summary>
        private string m_MsgWarNwCamRegNoInput = string.Empty;
        private string m_MsgWarSystemSetting1 = string.Empty;
        private string m_MsgWarSystemSetting2 = string.Empty;
        /// <summary>
        /// Seven m_StGrid fields follow, from NotYet to RefrectComp. Like the rest, each starts
        /// empty and is independent of the others.
        /// </summary>
        private string m_StGridNotYet = string.Empty;
        private string m_StGridNotExec = string.Empty;
        private string m_StGridComp = string.Empty;
        private string m_StGridExec = string.Empty;
        private string m_StGridFin = string.Empty;
        private string m_StGridFailure = string.Empty;
        private string m_StGridRefrectComp = string.Empty;
        /// <summary>
        /// The four m_StOverWatch fields (Term, Root, Ok, Ng) are the last declarations in this
        /// class body.
        /// </summary>
        private string m_StOverWatchTerm = string.Empty;
        private string m_StOverWatchRoot = string.Empty;
        private string m_StOverWatchOk = string.Empty;
        private string m_StOverWatchNg = string.Empty;

    }

}
