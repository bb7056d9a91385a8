/*
 * Keeps the option lists for the settings screens' combo boxes in static collections, one field
 * per item kind, so every part of the program reads and writes the same shared instances. Three
 * shapes are used: Dictionary<string, string> for key-to-text pairs, ArrayList and List<string>
 * for plain ordered values, and a dictionary of dictionaries for UnlockSound. No code here adds
 * entries. AllClear, the only method, empties all 73 collections in declaration order and leaves
 * each field pointing at its original object.
 */
using System.Collections;
using System.Collections.Generic;

namespace BraveBex.ConfigFiles
{
    /// <summary>
    /// コンボボックス項目リスト
    /// SSCommon.IsComboBoxItemsFileLoad が ComboItems_XXX.XML の ITEMS（KEYNAME 毎）から作成する
    /// Dictionary は INDEX → VALUES、リストは VALUES（LIMIT MIN～MAX の範囲は数値）
    /// </summary>
    public static class ComboBoxItems
    {
        #region 項目リスト（コメントは ITEMS の KEYNAME）

        /// <summary>BI_DEVICE_TYPE</summary>
        public static Dictionary<string, string> DeviceTypes = new Dictionary<string, string>();
        /// <summary>BI_DATETIME</summary>
        public static ArrayList DateTimeYaer = new ArrayList();
        /// <summary>BI_NTP_USE_FLAG</summary>
        public static Dictionary<string, string> NtpUseFlag = new Dictionary<string, string>();
        /// <summary>BI_TIMEZONE</summary>
        public static Dictionary<string, string> BaseTimeZoneList = new Dictionary<string, string>();
        /// <summary>BI_SUMMERTIME_FLAG</summary>
        public static Dictionary<string, string> AutoSummerTime = new Dictionary<string, string>();
        /// <summary>NE_IP_VERSION</summary>
        public static Dictionary<string, string> IPAddressVersion = new Dictionary<string, string>();
        /// <summary>NE_ADDRESS_SET_METHOD</summary>
        public static Dictionary<string, string> AddressSetMethod = new Dictionary<string, string>();
        /// <summary>NE_ADDRESS_SET_METHOD_V6</summary>
        public static Dictionary<string, string> AddressSetMethodV6 = new Dictionary<string, string>();
        /// <summary>NE_SIP_HEALTCH_CHECK_TIMER</summary>
        public static Dictionary<string, string> HealtchCheckTimer = new Dictionary<string, string>();
        /// <summary>NE_VIDEO_1_ENCODER</summary>
        public static Dictionary<string, string> VideoEncorder = new Dictionary<string, string>();
        /// <summary>NE_VIDEO_1_RESOLUTION</summary>
        public static Dictionary<string, string> VideoResolution = new Dictionary<string, string>();
        /// <summary>NE_VIDEO_1_H264_QUALTIY</summary>
        public static Dictionary<string, string> VideoH264 = new Dictionary<string, string>();
        /// <summary>NE_VIDEO_1_JPEG_QUALTIY</summary>
        public static ArrayList VideoMotionJPEG = new ArrayList();
        /// <summary>NE_VIDEO_1_FRAMERATE</summary>
        public static ArrayList VideoFramerate = new ArrayList();
        /// <summary>NE_VIDEO_1_BITRATE</summary>
        public static ArrayList VideoBitrate = new ArrayList();
        /// <summary>NE_VIDEO_DUAL_STREAM</summary>
        public static Dictionary<string, string> DualStream = new Dictionary<string, string>();
        /// <summary>NE_AUDIO_ENCODER</summary>
        public static Dictionary<string, string> AudioEmcoder = new Dictionary<string, string>();
        /// <summary>NE_RTP_IDLE_NOTICE_TIMER</summary>
        public static ArrayList RtpIdleNotice = new ArrayList();
        /// <summary>NE_DELAY_MAX_LIMIT</summary>
        public static ArrayList DelayMaxLimit = new ArrayList();
        /// <summary>NE_PLAY_START_ACCUMELATION_PKT</summary>
        public static ArrayList PrayStartPacket = new ArrayList();
        /// <summary>NE_MAX_ACCUMELATION_PKT</summary>
        public static ArrayList MaxPacket = new ArrayList();
        /// <summary>NE_VLAN_SETTING</summary>
        public static Dictionary<string, string> VlanSetting = new Dictionary<string, string>();
        /// <summary>NE_VLAN_PRIORITY</summary>
        public static ArrayList VlanPriority = new ArrayList();
        /// <summary>CU_CONTACT_INPUT_1_PORARITY</summary>
        public static Dictionary<string, string> InputPolarity = new Dictionary<string, string>();
        /// <summary>CU_CONTACT_INPUT_1_USAGE</summary>
        public static Dictionary<string, string> InputUse = new Dictionary<string, string>();
        /// <summary>CU_CONTACT_OUTPUT_1_OUTPUT_TIME_SEL</summary>
        public static Dictionary<string, string> OutputTimeSelect = new Dictionary<string, string>();
        /// <summary>CU_CONTACT_OUTPUT_1_OUTPUT_TIME</summary>
        public static ArrayList OutputTime = new ArrayList();
        /// <summary>CU_CONTACT_OUTPUT_1_USAGE</summary>
        public static Dictionary<string, string> OutputUse = new Dictionary<string, string>();
        /// <summary>CU_AUDIO_OUTPUT</summary>
        public static Dictionary<string, string> AudioOutput = new Dictionary<string, string>();
        /// <summary>CA_DP_CALL_PRIORITY</summary>
        public static Dictionary<string, string> CallDoorPhonePriority = new Dictionary<string, string>();
        /// <summary>CA_RING_CONF_TONE</summary>
        public static Dictionary<string, string> CallRingTone = new Dictionary<string, string>();
        /// <summary>CA_RING_TIME</summary>
        public static Dictionary<string, string> CallRingTime = new Dictionary<string, string>();
        /// <summary>CA_RING_COUNT</summary>
        public static Dictionary<string, string> CallRingCount = new Dictionary<string, string>();
        /// <summary>CA_CALL_BUSY_TONE</summary>
        public static Dictionary<string, string> CallBusyTone = new Dictionary<string, string>();
        /// <summary>CA_CALL_ERR_TONE</summary>
        public static Dictionary<string, string> CallErrTone = new Dictionary<string, string>();
        /// <summary>CA_HOLD_TONE</summary>
        public static ArrayList CallHoldTone = new ArrayList();
        /// <summary>CA_AUTO_ANSWER</summary>
        public static Dictionary<string, string> AutoAnswer = new Dictionary<string, string>();
        /// <summary>CA_RINGING_COUNT</summary>
        public static Dictionary<string, string> CallRingingTime = new Dictionary<string, string>();
        /// <summary>CA_CALL_TONE</summary>
        public static Dictionary<string, string> CallTone = new Dictionary<string, string>();
        /// <summary>CA_CALL_TONE_SOUND</summary>
        public static Dictionary<string, string> CallToneSound = new Dictionary<string, string>();
        /// <summary>FU_IP_UNLOCK_SET</summary>
        public static Dictionary<string, string> UnlockSet = new Dictionary<string, string>();
        /// <summary>FU_DP_CONTACT_INPUT1_DST_GRUP_PRI</summary>
        public static Dictionary<string, string> GroupCallSet = new Dictionary<string, string>();
        /// <summary>FU_CONTACT_CALL_SOUND</summary>
        public static Dictionary<string, string> CallSoundRingtone = new Dictionary<string, string>();
        /// <summary>DS_SPEEDDIAL_BTN_1</summary>
        public static Dictionary<string, string> ShortButtonModeSelect = new Dictionary<string, string>();
        /// <summary>DS_SPEEDDIAL_BTN_1</summary>
        public static Dictionary<string, string> ShortButtonPriority = new Dictionary<string, string>();
        /// <summary>DS_SND_SOUND_VOLUME</summary>
        public static List<string> SendSoundVolume = new List<string>();
        /// <summary>DS_RCV_SOUND_VOLUME</summary>
        public static List<string> ReceiveSoundVolume = new List<string>();
        /// <summary>DS_HS_SND_SOUND_VOLUME</summary>
        public static List<string> HandSetSendSoundVolume = new List<string>();
        /// <summary>DS_HS_RCV_SOUND_VOLUME</summary>
        public static List<string> HandSetReceiveSoundVolume = new List<string>();
        /// <summary>DS_HF_SND_SOUND_VOLUME</summary>
        public static List<string> HandsFreeSendSoundVolume = new List<string>();
        /// <summary>DS_HF_RCV_SOUND_VOLUME</summary>
        public static List<string> HandsFreeReceiveSoundVolume = new List<string>();
        /// <summary>DS_CALL_SOUND_VOLUME</summary>
        public static List<string> CallSoundVolume = new List<string>();
        /// <summary>DS_LCD_BRIGHTNESS</summary>
        public static List<string> LCDBrightness = new List<string>();
        /// <summary>DS_TIME_DISPLAY</summary>
        public static Dictionary<string, string> TimeDisplay = new Dictionary<string, string>();
        /// <summary>DS_MAX_CALL_TIME</summary>
        public static Dictionary<string, string> MaxCallTime = new Dictionary<string, string>();
        /// <summary>FU_UNLOCK_SOUND</summary>
        public static Dictionary<string, Dictionary<string, string>> UnlockSound = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>FU_SMTP_AUTHENTICATION</summary>
        public static Dictionary<string, string> MakeOrNot = new Dictionary<string, string>();
        /// <summary>FU_SMTP_AUTH_MODE</summary>
        public static Dictionary<string, string> SmtpAuthMode = new Dictionary<string, string>();
        /// <summary>FU_NORMAL_CALL</summary>
        public static Dictionary<string, string> ValidOrInvalid = new Dictionary<string, string>();
        /// <summary>FU_DST_EMAIL_ADDR_1_SEND_INTERVAL</summary>
        public static Dictionary<string, string> AddressSendInterval = new Dictionary<string, string>();
        /// <summary>TRANS_METHOD</summary>
        public static ArrayList SysSettingTransMethod = new ArrayList();
        /// <summary>FU_PERIODIC_SEND_LOG</summary>
        public static Dictionary<string, string> EnableOrDisable = new Dictionary<string, string>();
        /// <summary>FU_CALL_TONE_KIND</summary>
        public static Dictionary<string, string> CallSoundTypeConf = new Dictionary<string, string>();
        /// <summary>FU_CALL_SOUND_TIME</summary>
        public static Dictionary<string, string> CallSoundTypeCall = new Dictionary<string, string>();
        /// <summary>FU_CALL_RING_TIME</summary>
        public static Dictionary<string, string> CallSoundTypeCount = new Dictionary<string, string>();
        /// <summary>FU_NW_CAMERA_REPORT_TONE</summary>
        public static Dictionary<string, string> NwCameraEventSound = new Dictionary<string, string>();
        /// <summary>CA_DP_CALL_DST</summary>
        public static Dictionary<string, string> CallDoorPhone = new Dictionary<string, string>();
        /// <summary>FU_PAGING_NOTICE_TONE</summary>
        public static Dictionary<string, string> PagingNoticeTone = new Dictionary<string, string>();
        /// <summary>FU_DP_GENERIC_AMP_PAGING</summary>
        public static Dictionary<string, string> DpGenericAmpPaging = new Dictionary<string, string>();
        /// <summary>FU_SMTP_CRYPT_METHOD</summary>
        public static Dictionary<string, string> SmtpCryptMethod = new Dictionary<string, string>();
        /// <summary>DS_NORMAL_TIME_STATUS_LED</summary>
        public static Dictionary<string, string> LEDBrightness = new Dictionary<string, string>();
        /// <summary>FU_IP_CONTACT_INPUT1_DST_GRUP_PRI</summary>
        public static Dictionary<string, string> GroupCallSetIp = new Dictionary<string, string>();
        /// <summary>SIF設定（ComboItems に該当キーなし）</summary>
        public static ArrayList SifSetting = new ArrayList();

        #endregion

        #region パブリックメソッド

        /// <summary>
        /// 全項目リストのクリア
        /// </summary>
        public static void AllClear()
        {
            // Each line empties its collection in place instead of assigning a new one, so a
            // caller that kept a reference to DeviceTypes sees that same object become empty.
            // Writing "= new ..." instead would leave such holders on the old entries. After this
            // line DeviceTypes.Count is 0 and ContainsKey is false for every key. Reading any key
            // through the indexer throws KeyNotFoundException, so readers have to check before
            // indexing.
            DeviceTypes.Clear();
            // DateTimeYaer is an ArrayList, whose elements are typed object and need a cast when
            // read. Once it is cleared, DateTimeYaer[0] throws ArgumentOutOfRangeException, so
            // Count is the guard to use. Clear keeps the capacity, so a list that held 30 values
            // can take 30 again without growing.
            DateTimeYaer.Clear();
            NtpUseFlag.Clear();
            BaseTimeZoneList.Clear();
            AutoSummerTime.Clear();
            IPAddressVersion.Clear();
            AddressSetMethod.Clear();
            // AddressSetMethodV6 is its own dictionary, not a view of AddressSetMethod, so
            // clearing the line above leaves it untouched and both lines are needed.
            AddressSetMethodV6.Clear();
            HealtchCheckTimer.Clear();
            VideoEncorder.Clear();
            VideoResolution.Clear();
            VideoH264.Clear();
            // VideoMotionJPEG, VideoFramerate and VideoBitrate are ArrayLists placed between
            // dictionaries. The Clear lines follow the field declarations one for one, which lets
            // a reader check that no field is skipped.
            VideoMotionJPEG.Clear();
            VideoFramerate.Clear();
            VideoBitrate.Clear();
            DualStream.Clear();
            AudioEmcoder.Clear();
            // RtpIdleNotice, DelayMaxLimit, PrayStartPacket and MaxPacket are likewise ArrayLists,
            // so after clearing them it is index access, not key lookup, that fails.
            RtpIdleNotice.Clear();
            DelayMaxLimit.Clear();
            PrayStartPacket.Clear();
            MaxPacket.Clear();
            VlanSetting.Clear();
            VlanPriority.Clear();
            InputPolarity.Clear();
            InputUse.Clear();
            OutputTimeSelect.Clear();
            OutputTime.Clear();
            OutputUse.Clear();
            AudioOutput.Clear();
            // The call dictionaries from CallDoorPhonePriority on lose both keys and values, so a
            // key that matched before AllClear finds nothing afterwards until the collection is
            // filled again.
            CallDoorPhonePriority.Clear();
            CallRingTone.Clear();
            CallRingTime.Clear();
            CallRingCount.Clear();
            CallBusyTone.Clear();
            CallErrTone.Clear();
            // CallHoldTone is the only ArrayList among the call items, so it can be read only by
            // position or by enumeration, never by key.
            CallHoldTone.Clear();
            AutoAnswer.Clear();
            CallRingingTime.Clear();
            CallTone.Clear();
            CallToneSound.Clear();
            // UnlockSet and UnlockSound are separate fields, so clearing UnlockSet here does not
            // touch the nested UnlockSound dictionary, which is cleared further down.
            UnlockSet.Clear();
            GroupCallSet.Clear();
            CallSoundRingtone.Clear();
            // ShortButtonModeSelect and ShortButtonPriority are two distinct dictionaries even
            // though both carry the same KEYNAME label, so each needs its own Clear.
            ShortButtonModeSelect.Clear();
            ShortButtonPriority.Clear();
            // From SendSoundVolume to LCDBrightness the fields are List<string>, so unlike the
            // ArrayLists their entries read back as strings without a cast. Clear sets Count to 0
            // and, as with ArrayList, keeps the allocated capacity.
            SendSoundVolume.Clear();
            ReceiveSoundVolume.Clear();
            HandSetSendSoundVolume.Clear();
            HandSetReceiveSoundVolume.Clear();
            HandsFreeSendSoundVolume.Clear();
            HandsFreeReceiveSoundVolume.Clear();
            CallSoundVolume.Clear();
            LCDBrightness.Clear();
            TimeDisplay.Clear();
            MaxCallTime.Clear();
            // UnlockSound maps each key to an inner Dictionary<string, string>, and Clear removes
            // only the outer entries without emptying the inner dictionaries. With two outer keys
            // holding three pairs each, UnlockSound.Count goes from 2 to 0, while an inner
            // dictionary still referenced elsewhere keeps Count 3. Code that caches an inner
            // dictionary must therefore not treat AllClear as having reset it.
            UnlockSound.Clear();
            MakeOrNot.Clear();
            SmtpAuthMode.Clear();
            ValidOrInvalid.Clear();
            AddressSendInterval.Clear();
            // SysSettingTransMethod is an ArrayList among dictionaries. Like the others, it keeps
            // its object but loses all of its elements.
            SysSettingTransMethod.Clear();
            EnableOrDisable.Clear();
            CallSoundTypeConf.Clear();
            CallSoundTypeCall.Clear();
            CallSoundTypeCount.Clear();
            NwCameraEventSound.Clear();
            // CallDoorPhone is declared and cleared apart from CallDoorPhonePriority, and the two
            // share no storage, so emptying one has no effect on the other.
            CallDoorPhone.Clear();
            PagingNoticeTone.Clear();
            DpGenericAmpPaging.Clear();
            SmtpCryptMethod.Clear();
            LEDBrightness.Clear();
            // GroupCallSetIp is a different dictionary from GroupCallSet, which is cleared
            // earlier, so both lines are needed for a full reset.
            GroupCallSetIp.Clear();
            // SifSetting is the last field and the last Clear, so when this line returns all 73
            // collections have Count 0. Nothing empties a field automatically: a field added to
            // the class needs its own line here, or its entries from before AllClear stay in
            // place.
            SifSetting.Clear();
        }

        #endregion
    }
}
