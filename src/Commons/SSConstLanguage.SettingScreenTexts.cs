/*
 * Holds a set of display texts on SSConstLanguage as read/write string properties, grouped under
 * the Siteinter, Customer and Calleraria headings and a further block whose names start with Fu.
 * Each property forwards straight to its m_-prefixed backing field with no logic, so whatever a
 * caller assigns is exactly what any later reader gets. The properties are independent: none
 * reads, validates or updates another, and none requires any call order. Because they are instance
 * members, each SSConstLanguage object carries its own set, and assigning a text on one object
 * leaves every other object's texts untouched.
 */
#region Using

using System.Windows.Forms;

#endregion

namespace BraveBex.Commons
{
    public partial class SSConstLanguage
    {
        #region Property

        #region Field(lang_ja-JP)

        // Siteinter

        /// <summary>
        /// Each text is a plain field behind a get/set pair with no checks, so any value, including
        /// null or an empty string, is stored and returned unchanged. A text that is never assigned
        /// starts as the empty string its field (in SSConstLanguage.TextFields.cs) is given.
        /// </summary>
        public string SiLblAddBookText_2
        {
            // The getter hands back the stored reference itself; since .NET strings are immutable,
            // a caller cannot change the stored text through the returned value and can only
            // replace it through the setter.
            get { return m_SiLblAddBookText_2; }
            // The setter raises no change event and calls nothing else, so a control that already
            // copied the old text keeps showing it until the property is read again and reapplied.
            set { m_SiLblAddBookText_2 = value; }
        }

        /// <summary>
        /// Nothing in these properties fixes the language: the enclosing region is named
        /// lang_ja-JP, but each property returns whatever text was last assigned to it, whatever
        /// its language.
        /// </summary>
        public string SiLblGroupTitle
        {
            get { return m_SiLblGroupTitle; }
            set { m_SiLblGroupTitle = value; }
        }

        public string SiLblGroupList
        {
            get { return m_SiLblGroupList; }
            set { m_SiLblGroupList = value; }
        }

        /// <summary>
        /// Like its neighbours this is an unrelated field; the Btn_1 suffix does not link it to
        /// SiLblGroupList or SiLblGroupListText_1 in any way the code enforces.
        /// </summary>
        public string SiLblGorupListBtn_1
        {
            get { return m_SiLblGorupListBtn_1; }
            set { m_SiLblGorupListBtn_1 = value; }
        }

        public string SiLblGroupListText_1
        {
            get { return m_SiLblGroupListText_1; }
            set { m_SiLblGroupListText_1 = value; }
        }

        public string SiLblCustomSoundTitle
        {
            get { return m_SiLblCustomSoundTitle; }
            set { m_SiLblCustomSoundTitle = value; }
        }

        /// <summary>
        /// CustomSound texts _1 to _5 are five separate properties, not an indexed collection, so
        /// code that needs text number n for a computed n has to pick the property by name; no
        /// indexer or array backs them.
        /// </summary>
        public string SiLblCustomSoundText_1
        {
            get { return m_SiLblCustomSoundText_1; }
            set { m_SiLblCustomSoundText_1 = value; }
        }

        public string SiLblCustomSoundText_2
        {
            get { return m_SiLblCustomSoundText_2; }
            set { m_SiLblCustomSoundText_2 = value; }
        }

        public string SiLblCustomSoundText_3
        {
            get { return m_SiLblCustomSoundText_3; }
            set { m_SiLblCustomSoundText_3 = value; }
        }

        public string SiLblCustomSoundText_4
        {
            get { return m_SiLblCustomSoundText_4; }
            set { m_SiLblCustomSoundText_4 = value; }
        }

        public string SiLblCustomSoundText_5
        {
            get { return m_SiLblCustomSoundText_5; }
            set { m_SiLblCustomSoundText_5 = value; }
        }

        // Customer

        public string CuLblDisplayTitle
        {
            get { return m_CuLblDisplayTitle; }
            set { m_CuLblDisplayTitle = value; }
        }

        /// <summary>
        /// No locking guards these fields. Reference reads and writes are atomic in .NET, so a
        /// reader racing a writer gets either the old or the new string whole, but reading several
        /// properties in a row while another thread reassigns them can yield a mix of old and new
        /// texts.
        /// </summary>
        public string CuLblInTermTitle
        {
            get { return m_CuLblInTermTitle; }
            set { m_CuLblInTermTitle = value; }
        }

        /// <summary>
        /// CuLblInTermContactInText_1 to _9 run as a contiguous sequence; each must still be
        /// assigned on its own, since setting one leaves the other eight as they were.
        /// </summary>
        public string CuLblInTermContactInText_1
        {
            get { return m_CuLblInTermContactInText_1; }
            set { m_CuLblInTermContactInText_1 = value; }
        }

        public string CuLblInTermContactInText_2
        {
            get { return m_CuLblInTermContactInText_2; }
            set { m_CuLblInTermContactInText_2 = value; }
        }

        public string CuLblInTermContactInText_3
        {
            get { return m_CuLblInTermContactInText_3; }
            set { m_CuLblInTermContactInText_3 = value; }
        }

        public string CuLblInTermContactInText_4
        {
            get { return m_CuLblInTermContactInText_4; }
            set { m_CuLblInTermContactInText_4 = value; }
        }

        public string CuLblInTermContactInText_5
        {
            get { return m_CuLblInTermContactInText_5; }
            set { m_CuLblInTermContactInText_5 = value; }
        }

        public string CuLblInTermContactInText_6
        {
            get { return m_CuLblInTermContactInText_6; }
            set { m_CuLblInTermContactInText_6 = value; }
        }

        public string CuLblInTermContactInText_7
        {
            get { return m_CuLblInTermContactInText_7; }
            set { m_CuLblInTermContactInText_7 = value; }
        }

        public string CuLblInTermContactInText_8
        {
            get { return m_CuLblInTermContactInText_8; }
            set { m_CuLblInTermContactInText_8 = value; }
        }

        public string CuLblInTermContactInText_9
        {
            get { return m_CuLblInTermContactInText_9; }
            set { m_CuLblInTermContactInText_9 = value; }
        }

        public string CuLblOutTermTitle
        {
            get { return m_CuLblOutTermTitle; }
            set { m_CuLblOutTermTitle = value; }
        }

        public string CuLblOutTermRelayOutText_1
        {
            get { return m_CuLblOutTermRelayOutText_1; }
            set { m_CuLblOutTermRelayOutText_1 = value; }
        }

        public string CuLblOutTermRelayOutText_2
        {
            get { return m_CuLblOutTermRelayOutText_2; }
            set { m_CuLblOutTermRelayOutText_2 = value; }
        }

        /// <summary>
        /// The RelayOut properties declared here run _1, _2, then _4 through _10; code that builds
        /// these names from a counter must follow that sequence rather than step through every
        /// number.
        /// </summary>
        public string CuLblOutTermRelayOutText_4
        {
            get { return m_CuLblOutTermRelayOutText_4; }
            set { m_CuLblOutTermRelayOutText_4 = value; }
        }

        public string CuLblOutTermRelayOutText_5
        {
            get { return m_CuLblOutTermRelayOutText_5; }
            set { m_CuLblOutTermRelayOutText_5 = value; }
        }

        public string CuLblOutTermRelayOutText_6
        {
            get { return m_CuLblOutTermRelayOutText_6; }
            set { m_CuLblOutTermRelayOutText_6 = value; }
        }

        public string CuLblOutTermRelayOutText_7
        {
            get { return m_CuLblOutTermRelayOutText_7; }
            set { m_CuLblOutTermRelayOutText_7 = value; }
        }

        public string CuLblOutTermRelayOutText_8
        {
            get { return m_CuLblOutTermRelayOutText_8; }
            set { m_CuLblOutTermRelayOutText_8 = value; }
        }

        public string CuLblOutTermRelayOutText_9
        {
            get { return m_CuLblOutTermRelayOutText_9; }
            set { m_CuLblOutTermRelayOutText_9 = value; }
        }

        public string CuLblOutTermRelayOutText_10
        {
            get { return m_CuLblOutTermRelayOutText_10; }
            set { m_CuLblOutTermRelayOutText_10 = value; }
        }

        public string CuLblOutTermVoiceTitle
        {
            get { return m_CuLblOutTermVoiceTitle; }
            set { m_CuLblOutTermVoiceTitle = value; }
        }

        public string CuLblOutTermVoiceText_1
        {
            get { return m_CuLblOutTermVoiceText_1; }
            set { m_CuLblOutTermVoiceText_1 = value; }
        }

        /// <summary>
        /// The three VoiceRdo properties are independent strings; nothing checks that all three are
        /// filled, so one left unassigned simply returns its field's current value alongside the
        /// others.
        /// </summary>
        public string CuLblOutTermVoiceRdo_1
        {
            get { return m_CuLblOutTermVoiceRdo_1; }
            set { m_CuLblOutTermVoiceRdo_1 = value; }
        }

        public string CuLblOutTermVoiceRdo_2
        {
            get { return m_CuLblOutTermVoiceRdo_2; }
            set { m_CuLblOutTermVoiceRdo_2 = value; }
        }

        public string CuLblOutTermVoiceRdo_3
        {
            get { return m_CuLblOutTermVoiceRdo_3; }
            set { m_CuLblOutTermVoiceRdo_3 = value; }
        }

        // Calleraria

        public string CaLblDisplayTitle
        {
            get { return m_CaLblDisplayTitle; }
            set { m_CaLblDisplayTitle = value; }
        }

        /// <summary>
        /// The Calleraria texts follow the same shape as the Customer ones, a title property
        /// followed by item names and their numbered Text, Btn or Rdo companions, with no code
        /// relating any of them.
        /// </summary>
        public string CaLblCalleeTitle
        {
            get { return m_CaLblCalleeTitle; }
            set { m_CaLblCalleeTitle = value; }
        }

        public string CaLblCalleeInter
        {
            get { return m_CaLblCalleeInter; }
            set { m_CaLblCalleeInter = value; }
        }

        public string CaLblCalleeInterText_1
        {
            get { return m_CaLblCalleeInterText_1; }
            set { m_CaLblCalleeInterText_1 = value; }
        }

        public string CaLblDoorTitle
        {
            get { return m_CaLblDoorTitle; }
            set { m_CaLblDoorTitle = value; }
        }

        public string CaLblDoorEdit
        {
            get { return m_CaLblDoorEdit; }
            set { m_CaLblDoorEdit = value; }
        }

        public string CaLblDoorEditBtn_1
        {
            get { return m_CaLblDoorEditBtn_1; }
            set { m_CaLblDoorEditBtn_1 = value; }
        }

        public string CaLblDoorEditText_1
        {
            get { return m_CaLblDoorEditText_1; }
            set { m_CaLblDoorEditText_1 = value; }
        }

        public string CaLblDoorPriority
        {
            get { return m_CaLblDoorPriority; }
            set { m_CaLblDoorPriority = value; }
        }

        /// <summary>
        /// The name has an underscore between Priority and Text, unlike the neighbouring
        /// properties; any code that reads or writes it by name, including through reflection, must
        /// use this exact form.
        /// </summary>
        public string CaLblDoorPriority_Text_1
        {
            get { return m_CaLblDoorPriority_Text_1; }
            set { m_CaLblDoorPriority_Text_1 = value; }
        }

        public string CaLblTransTitle
        {
            get { return m_CaLblTransTitle; }
            set { m_CaLblTransTitle = value; }
        }

        public string CaLblTransConf
        {
            get { return m_CaLblTransConf; }
            set { m_CaLblTransConf = value; }
        }

        public string CaLblTransConfText_1
        {
            get { return m_CaLblTransConfText_1; }
            set { m_CaLblTransConfText_1 = value; }
        }

        public string CaLblTransConfText_2
        {
            get { return m_CaLblTransConfText_2; }
            set { m_CaLblTransConfText_2 = value; }
        }

        public string CaLblTransConfText_3
        {
            get { return m_CaLblTransConfText_3; }
            set { m_CaLblTransConfText_3 = value; }
        }

        public string CaLblTransConfText_4
        {
            get { return m_CaLblTransConfText_4; }
            set { m_CaLblTransConfText_4 = value; }
        }

        public string CaLblTransConfText_5
        {
            get { return m_CaLblTransConfText_5; }
            set { m_CaLblTransConfText_5 = value; }
        }

        public string CaLblTransConfText_6
        {
            get { return m_CaLblTransConfText_6; }
            set { m_CaLblTransConfText_6 = value; }
        }

        public string CaLblTransConfText_7
        {
            get { return m_CaLblTransConfText_7; }
            set { m_CaLblTransConfText_7 = value; }
        }

        /// <summary>
        /// The TransConf texts declared here run _1 through _7 and then _10, so a loop over a
        /// contiguous range of suffixes would not line up with these property names.
        /// </summary>
        public string CaLblTransConfText_10
        {
            get { return m_CaLblTransConfText_10; }
            set { m_CaLblTransConfText_10 = value; }
        }

        public string CaLblIncomTitle
        {
            get { return m_CaLblIncomTitle; }
            set { m_CaLblIncomTitle = value; }
        }

        public string CaLblIncomIndivi
        {
            get { return m_CaLblIncomIndivi; }
            set { m_CaLblIncomIndivi = value; }
        }

        public string CaLblIncomIndiviText_1
        {
            get { return m_CaLblIncomIndiviText_1; }
            set { m_CaLblIncomIndiviText_1 = value; }
        }

        /// <summary>
        /// CaLblIncomIndiviRdo comes as a pair, _1 and _2, rather than the sets of three seen in
        /// the other Rdo groups; each is still a plain separate property.
        /// </summary>
        public string CaLblIncomIndiviRdo_1
        {
            get { return m_CaLblIncomIndiviRdo_1; }
            set { m_CaLblIncomIndiviRdo_1 = value; }
        }

        public string CaLblIncomIndiviRdo_2
        {
            get { return m_CaLblIncomIndiviRdo_2; }
            set { m_CaLblIncomIndiviRdo_2 = value; }
        }

        public string CaLblIncomIndiviText_2
        {
            get { return m_CaLblIncomIndiviText_2; }
            set { m_CaLblIncomIndiviText_2 = value; }
        }

        public string CaLblIncomBodyOpe
        {
            get { return m_CaLblIncomBodyOpe; }
            set { m_CaLblIncomBodyOpe = value; }
        }

        public string CaLblPagingTitle
        {
            get { return m_CaLblPagingTitle; }
            set { m_CaLblPagingTitle = value; }
        }

        public string CaLblPagingText_1
        {
            get { return m_CaLblPagingText_1; }
            set { m_CaLblPagingText_1 = value; }
        }


        /// <summary>
        /// The Fu-prefixed texts carry no section comment but keep the same pattern as the sections
        /// above: a Title property, item names, and numbered Text, Btn or Rdo companions, each
        /// backed by its own field with no shared logic.
        /// </summary>
        public string FuLblDisplayTitle
        {
            get { return m_FuLblDisplayTitle; }
            set { m_FuLblDisplayTitle = value; }
        }

        public string FuLblElectKeyTitle
        {
            get { return m_FuLblElectKeyTitle; }
            set { m_FuLblElectKeyTitle = value; }
        }

        public string FuLblElectKeySound
        {
            get { return m_FuLblElectKeySound; }
            set { m_FuLblElectKeySound = value; }
        }

        public string FuLblElectKeySoundText_1
        {
            get { return m_FuLblElectKeySoundText_1; }
            set { m_FuLblElectKeySoundText_1 = value; }
        }

        public string FuLblElectKeyUnlock
        {
            get { return m_FuLblElectKeyUnlock; }
            set { m_FuLblElectKeyUnlock = value; }
        }

        public string FuLblElectKeyUnlockText_1
        {
            get { return m_FuLblElectKeyUnlockText_1; }
            set { m_FuLblElectKeyUnlockText_1 = value; }
        }

        public string FuLblElectKeyUnlockOpe
        {
            get { return m_FuLblElectKeyUnlockOpe; }
            set { m_FuLblElectKeyUnlockOpe = value; }
        }

        public string FuLblElectKeyUnlockOpeText_1
        {
            get { return m_FuLblElectKeyUnlockOpeText_1; }
            set { m_FuLblElectKeyUnlockOpeText_1 = value; }
        }

        public string FuLblElectKeyUnlockOpeText_2
        {
            get { return m_FuLblElectKeyUnlockOpeText_2; }
            set { m_FuLblElectKeyUnlockOpeText_2 = value; }
        }

        public string FuLblElectKeyUnlockOpeText_3
        {
            get { return m_FuLblElectKeyUnlockOpeText_3; }
            set { m_FuLblElectKeyUnlockOpeText_3 = value; }
        }

        public string FuLblElectKeyConnect
        {
            get { return m_FuLblElectKeyConnect; }
            set { m_FuLblElectKeyConnect = value; }
        }

        public string FuLblElectKeyConnectText_1
        {
            get { return m_FuLblElectKeyConnectText_1; }
            set { m_FuLblElectKeyConnectText_1 = value; }
        }

        /// <summary>
        /// ElectKeyConnect texts declared here go _1, then _3 through _9; callers that address them
        /// by building the suffix must skip accordingly.
        /// </summary>
        public string FuLblElectKeyConnectText_3
        {
            get { return m_FuLblElectKeyConnectText_3; }
            set { m_FuLblElectKeyConnectText_3 = value; }
        }

        public string FuLblElectKeyConnectText_4
        {
            get { return m_FuLblElectKeyConnectText_4; }
            set { m_FuLblElectKeyConnectText_4 = value; }
        }

        public string FuLblElectKeyConnectText_5
        {
            get { return m_FuLblElectKeyConnectText_5; }
            set { m_FuLblElectKeyConnectText_5 = value; }
        }

        public string FuLblElectKeyConnectText_6
        {
            get { return m_FuLblElectKeyConnectText_6; }
            set { m_FuLblElectKeyConnectText_6 = value; }
        }

        public string FuLblElectKeyConnectText_7
        {
            get { return m_FuLblElectKeyConnectText_7; }
            set { m_FuLblElectKeyConnectText_7 = value; }
        }

        public string FuLblElectKeyConnectText_8
        {
            get { return m_FuLblElectKeyConnectText_8; }
            set { m_FuLblElectKeyConnectText_8 = value; }
        }

        public string FuLblElectKeyConnectText_9
        {
            get { return m_FuLblElectKeyConnectText_9; }
            set { m_FuLblElectKeyConnectText_9 = value; }
        }

        public string FuLblContactTitle
        {
            get { return m_FuLblContactTitle; }
            set { m_FuLblContactTitle = value; }
        }

        public string FuLblContactDoor
        {
            get { return m_FuLblContactDoor; }
            set { m_FuLblContactDoor = value; }
        }

        public string FuLblContactDoorBtn_1
        {
            get { return m_FuLblContactDoorBtn_1; }
            set { m_FuLblContactDoorBtn_1 = value; }
        }

        public string FuLblContactDoorText_1
        {
            get { return m_FuLblContactDoorText_1; }
            set { m_FuLblContactDoorText_1 = value; }
        }

        public string FuLblContactGroup
        {
            get { return m_FuLblContactGroup; }
            set { m_FuLblContactGroup = value; }
        }

        /// <summary>
        /// FuLblContactGroupText_1 to _5 are five separate values; assigning a new text to one
        /// leaves the others and the FuLblContactGroup heading text unchanged.
        /// </summary>
        public string FuLblContactGroupText_1
        {
            get { return m_FuLblContactGroupText_1; }
            set { m_FuLblContactGroupText_1 = value; }
        }

        public string FuLblContactGroupText_2
        {
            get { return m_FuLblContactGroupText_2; }
            set { m_FuLblContactGroupText_2 = value; }
        }

        public string FuLblContactGroupText_3
        {
            get { return m_FuLblContactGroupText_3; }
            set { m_FuLblContactGroupText_3 = value; }
        }

        public string FuLblContactGroupText_4
        {
            get { return m_FuLblContactGroupText_4; }
            set { m_FuLblContactGroupText_4 = value; }
        }

        public string FuLblContactGroupText_5
        {
            get { return m_FuLblContactGroupText_5; }
            set { m_FuLblContactGroupText_5 = value; }
        }

        public string FuLblContactConf
        {
            get { return m_FuLblContactConf; }
            set { m_FuLblContactConf = value; }
        }

        public string FuLblContactConfText_1
        {
            get { return m_FuLblContactConfText_1; }
            set { m_FuLblContactConfText_1 = value; }
        }

        public string FuLblContactConfText_2
        {
            get { return m_FuLblContactConfText_2; }
            set { m_FuLblContactConfText_2 = value; }
        }

        public string FuLblContactConfText_3
        {
            get { return m_FuLblContactConfText_3; }
            set { m_FuLblContactConfText_3 = value; }
        }

        public string FuLblContactConfText_4
        {
            get { return m_FuLblContactConfText_4; }
            set { m_FuLblContactConfText_4 = value; }
        }

        public string FuLblContactConfText_5
        {
            get { return m_FuLblContactConfText_5; }
            set { m_FuLblContactConfText_5 = value; }
        }

        public string FuLblContactInter
        {
            get { return m_FuLblContactInter; }
            set { m_FuLblContactInter = value; }
        }

        public string FuLblContactInterText_1
        {
            get { return m_FuLblContactInterText_1; }
            set { m_FuLblContactInterText_1 = value; }
        }

        public string FuLblContactInterText_2
        {
            get { return m_FuLblContactInterText_2; }
            set { m_FuLblContactInterText_2 = value; }
        }

        public string FuLblContactInterText_3
        {
            get { return m_FuLblContactInterText_3; }
            set { m_FuLblContactInterText_3 = value; }
        }

        public string FuLblContactInterText_4
        {
            get { return m_FuLblContactInterText_4; }
            set { m_FuLblContactInterText_4 = value; }
        }

        public string FuLblContactInterText_5
        {
            get { return m_FuLblContactInterText_5; }
            set { m_FuLblContactInterText_5 = value; }
        }

        public string FuLblContactInterText_6
        {
            get { return m_FuLblContactInterText_6; }
            set { m_FuLblContactInterText_6 = value; }
        }

        public string FuLblContactCallSound
        {
            get { return m_FuLblContactCallSound; }
            set { m_FuLblContactCallSound = value; }
        }

        public string FuLblPagingTitle
        {
            get { return m_FuLblPagingTitle; }
            set { m_FuLblPagingTitle = value; }
        }

        public string FuLblPagingNotice
        {
            get { return m_FuLblPagingNotice; }
            set { m_FuLblPagingNotice = value; }
        }

        public string FuLblPagingNoticeText_1
        {
            get { return m_FuLblPagingNoticeText_1; }
            set { m_FuLblPagingNoticeText_1 = value; }
        }

        public string FuLblPagingNoticeBtn_1
        {
            get { return m_FuLblPagingNoticeBtn_1; }
            set { m_FuLblPagingNoticeBtn_1 = value; }
        }

        public string FuLblPagingNoticeBtn_2
        {
            get { return m_FuLblPagingNoticeBtn_2; }
            set { m_FuLblPagingNoticeBtn_2 = value; }
        }

        public string FuLblPagingInter
        {
            get { return m_FuLblPagingInter; }
            set { m_FuLblPagingInter = value; }
        }

        public string FuLblPagingInterText_1
        {
            get { return m_FuLblPagingInterText_1; }
            set { m_FuLblPagingInterText_1 = value; }
        }

        public string FuLblPagingInterText_2
        {
            get { return m_FuLblPagingInterText_2; }
            set { m_FuLblPagingInterText_2 = value; }
        }

        public string FuLblPagingAmp
        {
            get { return m_FuLblPagingAmp; }
            set { m_FuLblPagingAmp = value; }
        }

        public string FuLblPagingAmpText_1
        {
            get { return m_FuLblPagingAmpText_1; }
            set { m_FuLblPagingAmpText_1 = value; }
        }

        /// <summary>
        /// PagingAmpRdo_1 to _3 form another three-member Rdo set; as with the others, nothing
        /// validates that the three texts are distinct or non-empty.
        /// </summary>
        public string FuLblPagingAmpRdo_1
        {
            get { return m_FuLblPagingAmpRdo_1; }
            set { m_FuLblPagingAmpRdo_1 = value; }
        }

        public string FuLblPagingAmpRdo_2
        {
            get { return m_FuLblPagingAmpRdo_2; }
            set { m_FuLblPagingAmpRdo_2 = value; }
        }

        public string FuLblPagingAmpRdo_3
        {
            get { return m_FuLblPagingAmpRdo_3; }
            set { m_FuLblPagingAmpRdo_3 = value; }
        }

        public string FuLblDoorAmpTitle
        {
            get { return m_FuLblDoorAmpTitle; }
            set { m_FuLblDoorAmpTitle = value; }
        }

        public string FuLblDoorAmpOutput
        {
            get { return m_FuLblDoorAmpOutput; }
            set { m_FuLblDoorAmpOutput = value; }
        }

        public string FuLblDoorAmpOutputText_1
        {
            get { return m_FuLblDoorAmpOutputText_1; }
            set { m_FuLblDoorAmpOutputText_1 = value; }
        }

        /// <summary>
        /// DoorAmpOutputRdo_1 to _3 mirror the PagingAmpRdo set in shape only; they are backed by
        /// different fields, so changing one set never changes the other.
        /// </summary>
        public string FuLblDoorAmpOutputRdo_1
        {
            get { return m_FuLblDoorAmpOutputRdo_1; }
            set { m_FuLblDoorAmpOutputRdo_1 = value; }
        }

        public string FuLblDoorAmpOutputRdo_2
        {
            get { return m_FuLblDoorAmpOutputRdo_2; }
            set { m_FuLblDoorAmpOutputRdo_2 = value; }
        }

        public string FuLblDoorAmpOutputRdo_3
        {
            get { return m_FuLblDoorAmpOutputRdo_3; }
            set { m_FuLblDoorAmpOutputRdo_3 = value; }
        }

        public string FuLblNwCamTitle
        {
            get { return m_FuLblNwCamTitle; }
            set { m_FuLblNwCamTitle = value; }
        }

        public string FuLblNwCamProfile
        {
            get { return m_FuLblNwCamProfile; }
            set { m_FuLblNwCamProfile = value; }
        }

        public string FuLblNwCamProfileBtn_1
        {
            get { return m_FuLblNwCamProfileBtn_1; }
            set { m_FuLblNwCamProfileBtn_1 = value; }
        }

        public string FuLblNwCamProfileText_1
        {
            get { return m_FuLblNwCamProfileText_1; }
            set { m_FuLblNwCamProfileText_1 = value; }
        }

        public string FuLblNwCamEvent
        {
            get { return m_FuLblNwCamEvent; }
            set { m_FuLblNwCamEvent = value; }
        }

        public string FuLblNwCamEventText_1
        {
            get { return m_FuLblNwCamEventText_1; }
            set { m_FuLblNwCamEventText_1 = value; }
        }

        public string FuLblNwCamEventText_2
        {
            get { return m_FuLblNwCamEventText_2; }
            set { m_FuLblNwCamEventText_2 = value; }
        }

        public string FuLblNwCamEventText_3
        {
            get { return m_FuLblNwCamEventText_3; }
            set { m_FuLblNwCamEventText_3 = value; }
        }

        public string FuLblNwCamEventText_4
        {
            get { return m_FuLblNwCamEventText_4; }
            set { m_FuLblNwCamEventText_4 = value; }
        }

        public string FuLblMailTitle
        {
            get { return m_FuLblMailTitle; }
            set { m_FuLblMailTitle = value; }
        }

        public string FuLblMailServer
        {
            get { return m_FuLblMailServer; }
            set { m_FuLblMailServer = value; }
        }

        public string FuLblMailServerText_1
        {
            get { return m_FuLblMailServerText_1; }
            set { m_FuLblMailServerText_1 = value; }
        }

        public string FuLblMailServerText_2
        {
            get { return m_FuLblMailServerText_2; }
            set { m_FuLblMailServerText_2 = value; }
        }

        public string FuLblMailServerText_3
        {
            get { return m_FuLblMailServerText_3; }
            set { m_FuLblMailServerText_3 = value; }
        }

        /// <summary>
        /// MailServerRdo_1 to _3 follow the same independent three-property form; the Rdo
        /// properties store text only and hold no selection state.
        /// </summary>
        public string FuLblMailServerRdo_1
        {
            get { return m_FuLblMailServerRdo_1; }
            set { m_FuLblMailServerRdo_1 = value; }
        }

        public string FuLblMailServerRdo_2
        {
            get { return m_FuLblMailServerRdo_2; }
            set { m_FuLblMailServerRdo_2 = value; }
        }

        public string FuLblMailServerRdo_3
        {
            get { return m_FuLblMailServerRdo_3; }
            set { m_FuLblMailServerRdo_3 = value; }
        }

        public string FuLblMailAuthen
        {
            get { return m_FuLblMailAuthen; }
            set { m_FuLblMailAuthen = value; }
        }

        public string FuLblMailAuthenText_1
        {
            get { return m_FuLblMailAuthenText_1; }
            set { m_FuLblMailAuthenText_1 = value; }
        }

        public string FuLblMailAuthenText_2
        {
            get { return m_FuLblMailAuthenText_2; }
            set { m_FuLblMailAuthenText_2 = value; }
        }

        public string FuLblMailAuthenText_3
        {
            get { return m_FuLblMailAuthenText_3; }
            set { m_FuLblMailAuthenText_3 = value; }
        }

        public string FuLblMailAuthenText_4
        {
            get { return m_FuLblMailAuthenText_4; }
            set { m_FuLblMailAuthenText_4 = value; }
        }

        public string FuLblMailSubmitAdd
        {
            get { return m_FuLblMailSubmitAdd; }
            set { m_FuLblMailSubmitAdd = value; }
        }

        /// <summary>
        /// The SubmitAdd texts _1 to _4 are read and written individually; no method here joins
        /// them into a single string, so any combined text is assembled by the caller.
        /// </summary>
        public string FuLblMailSubmitAddText_1
        {
            get { return m_FuLblMailSubmitAddText_1; }
            set { m_FuLblMailSubmitAddText_1 = value; }
        }

        public string FuLblMailSubmitAddText_2
        {
            get { return m_FuLblMailSubmitAddText_2; }
            set { m_FuLblMailSubmitAddText_2 = value; }
        }

        public string FuLblMailSubmitAddText_3
        {
            get { return m_FuLblMailSubmitAddText_3; }
            set { m_FuLblMailSubmitAddText_3 = value; }
        }

        public string FuLblMailSubmitAddText_4
        {
            get { return m_FuLblMailSubmitAddText_4; }
            set { m_FuLblMailSubmitAddText_4 = value; }
        }

        public string FuLblMailSubmitTrigger
        {
            get { return m_FuLblMailSubmitTrigger; }
            set { m_FuLblMailSubmitTrigger = value; }
        }

        public string FuLblMailSubmitTriggerText_1
        {
            get { return m_FuLblMailSubmitTriggerText_1; }
            set { m_FuLblMailSubmitTriggerText_1 = value; }
        }

        /// <summary>
        /// Declaration order carries no meaning for plain properties, so _17 sitting between _1 and
        /// _2 changes nothing at runtime; the TriggerText properties still span _1 to _17 with each
        /// suffix declared once.
        /// </summary>
        public string FuLblMailSubmitTriggerText_17
        {
            get { return m_FuLblMailSubmitTriggerText_17; }
            set { m_FuLblMailSubmitTriggerText_17 = value; }
        }

        public string FuLblMailSubmitTriggerText_2
        {
            get { return m_FuLblMailSubmitTriggerText_2; }
            set { m_FuLblMailSubmitTriggerText_2 = value; }
        }

        public string FuLblMailSubmitTriggerText_3
        {
            get { return m_FuLblMailSubmitTriggerText_3; }
            set { m_FuLblMailSubmitTriggerText_3 = value; }
        }

        public string FuLblMailSubmitTriggerText_4
        {
            get { return m_FuLblMailSubmitTriggerText_4; }
            set { m_FuLblMailSubmitTriggerText_4 = value; }
        }

        public string FuLblMailSubmitTriggerText_5
        {
            get { return m_FuLblMailSubmitTriggerText_5; }
            set { m_FuLblMailSubmitTriggerText_5 = value; }
        }

        public string FuLblMailSubmitTriggerText_6
        {
            get { return m_FuLblMailSubmitTriggerText_6; }
            set { m_FuLblMailSubmitTriggerText_6 = value; }
        }

        public string FuLblMailSubmitTriggerText_7
        {
            get { return m_FuLblMailSubmitTriggerText_7; }
            set { m_FuLblMailSubmitTriggerText_7 = value; }
        }

        public string FuLblMailSubmitTriggerText_8
        {
            get { return m_FuLblMailSubmitTriggerText_8; }
            set { m_FuLblMailSubmitTriggerText_8 = value; }
        }

        public string FuLblMailSubmitTriggerText_9
        {
            get { return m_FuLblMailSubmitTriggerText_9; }
            set { m_FuLblMailSubmitTriggerText_9 = value; }
        }

        /// <summary>
        /// TriggerText _10 to _16 continue the run after _9; with _17 above, the trigger group is
        /// the longest numbered sequence in this block.
        /// </summary>
        public string FuLblMailSubmitTriggerText_10
        {
            get { return m_FuLblMailSubmitTriggerText_10; }
            set { m_FuLblMailSubmitTriggerText_10 = value; }
        }

        public string FuLblMailSubmitTriggerText_11
        {
            get { return m_FuLblMailSubmitTriggerText_11; }
            set { m_FuLblMailSubmitTriggerText_11 = value; }
        }

        public string FuLblMailSubmitTriggerText_12
        {
            get { return m_FuLblMailSubmitTriggerText_12; }
            set { m_FuLblMailSubmitTriggerText_12 = value; }
        }

        public string FuLblMailSubmitTriggerText_13
        {
            get { return m_FuLblMailSubmitTriggerText_13; }
            set { m_FuLblMailSubmitTriggerText_13 = value; }
        }

        public string FuLblMailSubmitTriggerText_14
        {
            get { return m_FuLblMailSubmitTriggerText_14; }
            set { m_FuLblMailSubmitTriggerText_14 = value; }
        }

        public string FuLblMailSubmitTriggerText_15
        {
            get { return m_FuLblMailSubmitTriggerText_15; }
            set { m_FuLblMailSubmitTriggerText_15 = value; }
        }

        public string FuLblMailSubmitTriggerText_16
        {
            get { return m_FuLblMailSubmitTriggerText_16; }
            set { m_FuLblMailSubmitTriggerText_16 = value; }
        }

        /// <summary>
        /// FuLblMailOhter is the last property and has no numbered companions; it is stored and
        /// returned exactly like every other text here.
        /// </summary>
        public string FuLblMailOhter
        {
            get { return m_FuLblMailOhter; }
            set { m_FuLblMailOhter = value; }
        }
        #endregion
        #endregion
    }
}
