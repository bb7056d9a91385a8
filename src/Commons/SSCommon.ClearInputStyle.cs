/*
 * Registers a fixed set of setting keys in the shared static collection MainDataList.InputStyle,
 * pairing each key with its own newly constructed InputStyleList. The keys are upper-case strings
 * grouped by prefix (BI_, NE_, ME_, CU_, CA_, SI_, DS_, FU_, TS_), followed by a closing run of
 * keys that carry a _VER2 suffix. There are 426 Add calls in total, made one after another inside
 * a single try block, and nothing is read or returned. Because the collection is static and
 * shared, whatever this method adds is visible to every other piece of code that reads InputStyle
 * later.
 */
using System;
using System.Windows.Forms;
using BraveBex.ConfigFiles;

namespace BraveBex.Commons
{
    public static partial class SSCommon
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its only effect is on MainDataList.InputStyle.
        /// Despite the wording of the name, it removes and resets nothing and only adds entries. If
        /// InputStyle rejects keys it already holds, as Dictionary.Add does, then calling this a
        /// second time without emptying the collection first fails at the very first key,
        /// "BI_NODE_NO", and nothing further is added. Each Add builds a new InputStyleList, so no
        /// two keys ever share one instance, and a change made through one key never shows up under
        /// another.
        /// </summary>
        public static void ClearInputStyle()
        {
            // All the Add calls share this one try block, so the first call that throws skips
            // every call after it. Entries added before the failure stay in InputStyle, which
            // means the collection can be left holding only a leading part of the key list. A
            // caller that catches the exception and retries will meet the keys that are already
            // present at the start of the list.
            try
            {
                // The BI_ block of 22 keys opens the list. Any code that looks these entries up by
                // name has to use each key exactly as it is written here, because a key spelled
                // differently has no entry of its own. The keys BI_ADMIN_ID/BI_ADMIN_PASS and
                // BI_USER_ID/BI_USER_PASS come as two matching pairs.
                MainDataList.InputStyle.Add("BI_NODE_NO", new InputStyleList());
                MainDataList.InputStyle.Add("BI_DEVICE_NAME", new InputStyleList());
                MainDataList.InputStyle.Add("BI_DEVICE_PRONUNCIATION_NAME", new InputStyleList());
                MainDataList.InputStyle.Add("BI_LOCATION", new InputStyleList());
                MainDataList.InputStyle.Add("BI_DEVICE_TYPE", new InputStyleList());
                MainDataList.InputStyle.Add("BI_ADMIN_ID", new InputStyleList());
                MainDataList.InputStyle.Add("BI_ADMIN_PASS", new InputStyleList());
                MainDataList.InputStyle.Add("BI_USER_ID", new InputStyleList());
                MainDataList.InputStyle.Add("BI_USER_PASS", new InputStyleList());
                MainDataList.InputStyle.Add("BI_LANGUAGE", new InputStyleList());
                // BI_DATETIME is registered as one whole key and then again as six separate keys,
                // one for each part from YEAR to SECOND. Every one of these parts gets its own
                // style entry, which is independent of the entry for the whole value.
                MainDataList.InputStyle.Add("BI_DATETIME", new InputStyleList());
                MainDataList.InputStyle.Add("BI_DATETIME_YEAR", new InputStyleList());
                MainDataList.InputStyle.Add("BI_DATETIME_MONTH", new InputStyleList());
                MainDataList.InputStyle.Add("BI_DATETIME_DAY", new InputStyleList());
                MainDataList.InputStyle.Add("BI_DATETIME_HOUR", new InputStyleList());
                MainDataList.InputStyle.Add("BI_DATETIME_MINUTE", new InputStyleList());
                MainDataList.InputStyle.Add("BI_DATETIME_SECOND", new InputStyleList());
                MainDataList.InputStyle.Add("BI_NTP_USE_FLAG", new InputStyleList());
                MainDataList.InputStyle.Add("BI_TIMEZONE", new InputStyleList());
                // BI_SET_FROM_SUPPORTSOFT has counterparts in the NE_, CA_, FU_ and TS_ blocks.
                // Each of these is a distinct key with its own InputStyleList, so one block's
                // entry says nothing about another's.
                MainDataList.InputStyle.Add("BI_SET_FROM_SUPPORTSOFT", new InputStyleList());
                MainDataList.InputStyle.Add("BI_ASSOCIATION_KEY", new InputStyleList());
                MainDataList.InputStyle.Add("BI_SUMMERTIME_FLAG", new InputStyleList());
                // The NE_ block, with 83 keys, is the largest block after FU_. It begins with keys
                // for the address family and the setting method, and then moves on to the address
                // fields themselves.
                MainDataList.InputStyle.Add("NE_IP_VERSION", new InputStyleList());
                MainDataList.InputStyle.Add("NE_ADDRESS_SET_METHOD", new InputStyleList());
                // Every IPv4 field in this block appears as a whole key followed by the numbered
                // keys _1 to _4. For example, NE_IPV4_SRC_ADDR is followed by NE_IPV4_SRC_ADDR_1
                // through NE_IPV4_SRC_ADDR_4, which makes five entries per field. The same
                // five-key shape repeats for the subnet mask, the default gateway, the primary and
                // secondary DNS addresses, and the multicast address.
                MainDataList.InputStyle.Add("NE_IPV4_SRC_ADDR", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_SRC_ADDR_1", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_SRC_ADDR_2", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_SRC_ADDR_3", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_SRC_ADDR_4", new InputStyleList());
                // IPv6 fields, by contrast, are each registered as a single key with no numbered
                // parts. For example, NE_IPV6_SRC_ADDR has one entry, while its IPv4 counterpart
                // has five.
                MainDataList.InputStyle.Add("NE_IPV6_SRC_ADDR", new InputStyleList());
                MainDataList.InputStyle.Add("NE_SUBNET_MASK", new InputStyleList());
                MainDataList.InputStyle.Add("NE_SUBNET_MASK_1", new InputStyleList());
                MainDataList.InputStyle.Add("NE_SUBNET_MASK_2", new InputStyleList());
                MainDataList.InputStyle.Add("NE_SUBNET_MASK_3", new InputStyleList());
                MainDataList.InputStyle.Add("NE_SUBNET_MASK_4", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_DEFAULT_GATEWAY", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_DEFAULT_GATEWAY_1", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_DEFAULT_GATEWAY_2", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_DEFAULT_GATEWAY_3", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_DEFAULT_GATEWAY_4", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV6_DEFAULT_GATEWAY", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_PRIMARY_DNS_ADDR", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_PRIMARY_DNS_ADDR_1", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_PRIMARY_DNS_ADDR_2", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_PRIMARY_DNS_ADDR_3", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_PRIMARY_DNS_ADDR_4", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV6_PRIMARY_DNS_ADDR", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_SECONDARY_DNS_ADDR", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_SECONDARY_DNS_ADDR_1", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_SECONDARY_DNS_ADDR_2", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_SECONDARY_DNS_ADDR_3", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV4_SECONDARY_DNS_ADDR_4", new InputStyleList());
                MainDataList.InputStyle.Add("NE_IPV6_SECONDARY_DNS_ADDR", new InputStyleList());
                // The RTP port keys come as START/END pairs, numbered 1 and 2, first for audio and
                // then for video, which gives eight keys in all.
                MainDataList.InputStyle.Add("NE_AUDIO_RTP_START_PORT_1", new InputStyleList());
                MainDataList.InputStyle.Add("NE_AUDIO_RTP_END_PORT_1", new InputStyleList());
                MainDataList.InputStyle.Add("NE_AUDIO_RTP_START_PORT_2", new InputStyleList());
                MainDataList.InputStyle.Add("NE_AUDIO_RTP_END_PORT_2", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_RTP_START_PORT_1", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_RTP_END_PORT_1", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_RTP_START_PORT_2", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_RTP_END_PORT_2", new InputStyleList());
                MainDataList.InputStyle.Add("NE_SIP_SIGNALING_PORT", new InputStyleList());
                // The key names are written as HEALTCH here, and lookups have to match that
                // spelling. The timer has both a plain key and a _TEXT key, and the same
                // plain/_TEXT pairing appears for CA_RING_TIME, DS_MAX_CALL_TIME and
                // FU_CALL_SOUND_TIME.
                MainDataList.InputStyle.Add("NE_SIP_HEALTCH_CHECK_TIMER", new InputStyleList());
                MainDataList.InputStyle.Add("NE_SIP_HEALTCH_CHECK_TIMER_TEXT", new InputStyleList());
                MainDataList.InputStyle.Add("NE_MCAST_IPV4_ADDR", new InputStyleList());
                MainDataList.InputStyle.Add("NE_MCAST_IPV4_ADDR_1", new InputStyleList());
                MainDataList.InputStyle.Add("NE_MCAST_IPV4_ADDR_2", new InputStyleList());
                MainDataList.InputStyle.Add("NE_MCAST_IPV4_ADDR_3", new InputStyleList());
                MainDataList.InputStyle.Add("NE_MCAST_IPV4_ADDR_4", new InputStyleList());
                MainDataList.InputStyle.Add("NE_MCAST_IPV6_ADDR", new InputStyleList());
                // The six NE_VIDEO_1_ keys from ENCODER to BITRATE are repeated as NE_VIDEO_2_
                // keys, with NE_VIDEO_DUAL_STREAM placed between the two sets. QUALTIY is spelled
                // that way in all four quality keys.
                MainDataList.InputStyle.Add("NE_VIDEO_1_ENCODER", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_1_RESOLUTION", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_1_H264_QUALTIY", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_1_JPEG_QUALTIY", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_1_FRAMERATE", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_1_BITRATE", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_DUAL_STREAM", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_2_ENCODER", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_2_RESOLUTION", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_2_H264_QUALTIY", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_2_JPEG_QUALTIY", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_2_FRAMERATE", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_2_BITRATE", new InputStyleList());
                MainDataList.InputStyle.Add("NE_AUDIO_ENCODER", new InputStyleList());
                // This stretch holds single keys for RTP timing and for the packet counts, which
                // are spelled ACCUMELATION. It also includes the TOS values for audio, video and
                // SIP, and the VLAN settings.
                MainDataList.InputStyle.Add("NE_RTP_SEND_INTERVAL", new InputStyleList());
                MainDataList.InputStyle.Add("NE_RTP_IDLE_NOTICE_TIMER", new InputStyleList());
                MainDataList.InputStyle.Add("NE_DELAY_MAX_LIMIT", new InputStyleList());
                MainDataList.InputStyle.Add("NE_PLAY_START_ACCUMELATION_PKT", new InputStyleList());
                MainDataList.InputStyle.Add("NE_MAX_ACCUMELATION_PKT", new InputStyleList());
                MainDataList.InputStyle.Add("NE_AUDIO_TOS_VALUE", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_TOS_VALUE", new InputStyleList());
                MainDataList.InputStyle.Add("NE_SIP_TOS_VALUE", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VLAN_SETTING", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VLAN_ID", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VLAN_PRIORITY", new InputStyleList());
                // NTP servers come in primary and secondary sets, each with an IPv4 key, an IPv6
                // key and a port key. Unlike the NE_IPV4_ address keys above, the NTP IPv4 keys
                // have no numbered _1 to _4 parts.
                MainDataList.InputStyle.Add("NE_NTP_PRIMARY_SERVER_IPV4_ADDR", new InputStyleList());
                MainDataList.InputStyle.Add("NE_NTP_PRIMARY_SERVER_IPV6_ADDR", new InputStyleList());
                MainDataList.InputStyle.Add("NE_NTP_PRIMARY_PORT", new InputStyleList());
                MainDataList.InputStyle.Add("NE_NTP_SECONDARY_SERVER_IPV4_ADDR", new InputStyleList());
                MainDataList.InputStyle.Add("NE_NTP_SECONDARY_SERVER_IPV6_ADDR", new InputStyleList());
                MainDataList.InputStyle.Add("NE_NTP_SECONDARY_PORT", new InputStyleList());
                MainDataList.InputStyle.Add("NE_NTP_SYNC_INTERVAL", new InputStyleList());
                MainDataList.InputStyle.Add("NE_SET_FROM_SUPPORTSOFT", new InputStyleList());
                // The two I_PICTURE_INTERVAL keys come after NE_SET_FROM_SUPPORTSOFT rather than
                // next to the other NE_VIDEO_ keys. They still belong to the NE_ prefix and are
                // added as part of this same block.
                MainDataList.InputStyle.Add("NE_VIDEO_1_I_PICTURE_INTERVAL", new InputStyleList());
                MainDataList.InputStyle.Add("NE_VIDEO_2_I_PICTURE_INTERVAL", new InputStyleList());
                // The ME_ block is the smallest, with four keys and no sub-keys.
                MainDataList.InputStyle.Add("ME_FIRMWARE_UPDATE", new InputStyleList());
                MainDataList.InputStyle.Add("ME_FORMAT", new InputStyleList());
                MainDataList.InputStyle.Add("ME_BACKUP", new InputStyleList());
                MainDataList.InputStyle.Add("ME_SYSLOG", new InputStyleList());
                // The CU_ block has eight keys, and PORARITY is the exact spelling used in the
                // first of them. Contact output 1 has three keys for its output time (plain, _SEL
                // and _COMBO), which matches the _TIME, _TIME_SEL and _TIME_COMBO keys of
                // FU_CONTACT_OUTPUT_1 further down.
                MainDataList.InputStyle.Add("CU_CONTACT_INPUT_1_PORARITY", new InputStyleList());
                MainDataList.InputStyle.Add("CU_CONTACT_INPUT_1_DECISION_TIME", new InputStyleList());
                MainDataList.InputStyle.Add("CU_CONTACT_INPUT_1_USAGE", new InputStyleList());
                MainDataList.InputStyle.Add("CU_CONTACT_OUTPUT_1_OUTPUT_TIME", new InputStyleList());
                MainDataList.InputStyle.Add("CU_CONTACT_OUTPUT_1_OUTPUT_TIME_SEL", new InputStyleList());
                MainDataList.InputStyle.Add("CU_CONTACT_OUTPUT_1_OUTPUT_TIME_COMBO", new InputStyleList());
                MainDataList.InputStyle.Add("CU_CONTACT_OUTPUT_1_USAGE", new InputStyleList());
                MainDataList.InputStyle.Add("CU_AUDIO_OUTPUT", new InputStyleList());
                // The CA_ block has 20 keys. CA_DP_CALL_DST is registered as a whole key followed
                // by the sub-keys _NO, _IPV4, _IPV6 and _SEND. The same sub-key layout is used for
                // each FU_DP_CONTACT_GROUPnn later on.
                MainDataList.InputStyle.Add("CA_DP_CALL_PRIORITY", new InputStyleList());
                MainDataList.InputStyle.Add("CA_DP_CALL_DST", new InputStyleList());
                MainDataList.InputStyle.Add("CA_DP_CALL_DST_NO", new InputStyleList());
                MainDataList.InputStyle.Add("CA_DP_CALL_DST_IPV4", new InputStyleList());
                MainDataList.InputStyle.Add("CA_DP_CALL_DST_IPV6", new InputStyleList());
                MainDataList.InputStyle.Add("CA_DP_CALL_DST_SEND", new InputStyleList());
                MainDataList.InputStyle.Add("CA_RING_CONF_TONE", new InputStyleList());
                MainDataList.InputStyle.Add("CA_RING_TIME", new InputStyleList());
                MainDataList.InputStyle.Add("CA_RING_TIME_TEXT", new InputStyleList());
                MainDataList.InputStyle.Add("CA_RING_COUNT", new InputStyleList());
                MainDataList.InputStyle.Add("CA_CALL_BUSY_TONE", new InputStyleList());
                MainDataList.InputStyle.Add("CA_CALL_ERR_TONE", new InputStyleList());
                MainDataList.InputStyle.Add("CA_HOLD_TONE", new InputStyleList());
                MainDataList.InputStyle.Add("CA_AUTO_ANSWER", new InputStyleList());
                MainDataList.InputStyle.Add("CA_RINGING_COUNT", new InputStyleList());
                // CA_CALL_TONE has _NO and _SOUND sub-keys. This same trio is registered again
                // near the end of the list with a _VER2 suffix.
                MainDataList.InputStyle.Add("CA_CALL_TONE", new InputStyleList());
                MainDataList.InputStyle.Add("CA_CALL_TONE_NO", new InputStyleList());
                MainDataList.InputStyle.Add("CA_CALL_TONE_SOUND", new InputStyleList());
                MainDataList.InputStyle.Add("CA_SET_FROM_SUPPORTSOFT", new InputStyleList());
                MainDataList.InputStyle.Add("CA_ALL_PAGING_DST", new InputStyleList());
                // The SI_ block has 30 keys. Apart from the lone SI_NODE_LOCATION, it is made up
                // of list-like settings, each registered as a whole key followed by keys for its
                // fields. The address book's IPv4 field is a single key, SI_ADDRESS_BOOK_IPV4,
                // with no numbered parts.
                MainDataList.InputStyle.Add("SI_NODE_LOCATION", new InputStyleList());
                MainDataList.InputStyle.Add("SI_ADDRESS_BOOK", new InputStyleList());
                MainDataList.InputStyle.Add("SI_ADDRESS_BOOK_NO", new InputStyleList());
                MainDataList.InputStyle.Add("SI_ADDRESS_BOOK_NAME", new InputStyleList());
                MainDataList.InputStyle.Add("SI_ADDRESS_BOOK_KANA", new InputStyleList());
                MainDataList.InputStyle.Add("SI_ADDRESS_BOOK_LOC", new InputStyleList());
                MainDataList.InputStyle.Add("SI_ADDRESS_BOOK_IPV4", new InputStyleList());
                MainDataList.InputStyle.Add("SI_ADDRESS_BOOK_IPV6", new InputStyleList());
                // The other-product book is the only SI_ entry that splits IPv4 into the whole key
                // plus _1 to _4. It also has ID and PW keys, and it has no _NO key, unlike the
                // address book and the call-group list.
                MainDataList.InputStyle.Add("SI_OTHER_PRODUCT_BOOK", new InputStyleList());
                MainDataList.InputStyle.Add("SI_OTHER_PRODUCT_BOOK_NAME", new InputStyleList());
                MainDataList.InputStyle.Add("SI_OTHER_PRODUCT_BOOK_KANA", new InputStyleList());
                MainDataList.InputStyle.Add("SI_OTHER_PRODUCT_BOOK_IPV4", new InputStyleList());
                MainDataList.InputStyle.Add("SI_OTHER_PRODUCT_BOOK_IPV4_1", new InputStyleList());
                MainDataList.InputStyle.Add("SI_OTHER_PRODUCT_BOOK_IPV4_2", new InputStyleList());
                MainDataList.InputStyle.Add("SI_OTHER_PRODUCT_BOOK_IPV4_3", new InputStyleList());
                MainDataList.InputStyle.Add("SI_OTHER_PRODUCT_BOOK_IPV4_4", new InputStyleList());
                MainDataList.InputStyle.Add("SI_OTHER_PRODUCT_BOOK_IPV6", new InputStyleList());
                MainDataList.InputStyle.Add("SI_OTHER_PRODUCT_BOOK_ID", new InputStyleList());
                MainDataList.InputStyle.Add("SI_OTHER_PRODUCT_BOOK_PW", new InputStyleList());
                MainDataList.InputStyle.Add("SI_CALL_GROUP_INFO", new InputStyleList());
                MainDataList.InputStyle.Add("SI_CALL_GROUP_INFO_NO", new InputStyleList());
                MainDataList.InputStyle.Add("SI_CALL_GROUP_INFO_NAME", new InputStyleList());
                MainDataList.InputStyle.Add("SI_CALL_GROUP_INFO_KANA", new InputStyleList());
                // Three single SI_ keys follow the call-group list, and then SI_USR_SOUND_SET
                // begins with its own four field keys.
                MainDataList.InputStyle.Add("SI_MULTI_CALL_GROUP_ORG", new InputStyleList());
                MainDataList.InputStyle.Add("SI_UNI_SET_CALL_GROUP_ORG", new InputStyleList());
                MainDataList.InputStyle.Add("SI_USR_SOUND_SET", new InputStyleList());
                MainDataList.InputStyle.Add("SI_USR_SOUND_SET_NO", new InputStyleList());
                MainDataList.InputStyle.Add("SI_USR_SOUND_SET_NAME", new InputStyleList());
                MainDataList.InputStyle.Add("SI_USR_SOUND_SET_FNAME", new InputStyleList());
                MainDataList.InputStyle.Add("SI_USR_SOUND_SET_DELFLG", new InputStyleList());
                // The DS_ block starts with six speed-dial buttons, numbered 1 to 6. Each button
                // is registered as a whole key followed by the _MODE, _GNO, _TNO and _PRI keys,
                // which makes 30 keys.
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_1", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_1_MODE", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_1_GNO", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_1_TNO", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_1_PRI", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_2", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_2_MODE", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_2_GNO", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_2_TNO", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_2_PRI", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_3", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_3_MODE", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_3_GNO", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_3_TNO", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_3_PRI", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_4", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_4_MODE", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_4_GNO", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_4_TNO", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_4_PRI", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_5", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_5_MODE", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_5_GNO", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_5_TNO", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_5_PRI", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_6", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_6_MODE", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_6_GNO", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_6_TNO", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SPEEDDIAL_BTN_6_PRI", new InputStyleList());
                // The remaining 23 DS_ keys are single settings: privacy, the send and receive
                // volumes in plain, HS and HF variants, call volume, tones, time limits, display
                // and camera image settings, and WLED control. BRIHTNESS is the exact spelling
                // used in DS_BRIHTNESS_SETTING.
                MainDataList.InputStyle.Add("DS_PRIVACY_SETTING", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SND_SOUND_VOLUME", new InputStyleList());
                MainDataList.InputStyle.Add("DS_RCV_SOUND_VOLUME", new InputStyleList());
                MainDataList.InputStyle.Add("DS_HS_SND_SOUND_VOLUME", new InputStyleList());
                MainDataList.InputStyle.Add("DS_HS_RCV_SOUND_VOLUME", new InputStyleList());
                MainDataList.InputStyle.Add("DS_HF_SND_SOUND_VOLUME", new InputStyleList());
                MainDataList.InputStyle.Add("DS_HF_RCV_SOUND_VOLUME", new InputStyleList());
                MainDataList.InputStyle.Add("DS_CALL_SOUND_VOLUME", new InputStyleList());
                MainDataList.InputStyle.Add("DS_OPERATION_TONE", new InputStyleList());
                MainDataList.InputStyle.Add("DS_MAX_CALL_TIME", new InputStyleList());
                MainDataList.InputStyle.Add("DS_MAX_CALL_TIME_TEXT", new InputStyleList());
                MainDataList.InputStyle.Add("DS_CONTINUOUS_PRESSTALK", new InputStyleList());
                MainDataList.InputStyle.Add("DS_MAX_MONITOR_TIME", new InputStyleList());
                MainDataList.InputStyle.Add("DS_LCD_BRIGHTNESS", new InputStyleList());
                MainDataList.InputStyle.Add("DS_NORMAL_TIME_STATUS_LED", new InputStyleList());
                MainDataList.InputStyle.Add("DS_BACKLIGHT_COMPENSATION", new InputStyleList());
                MainDataList.InputStyle.Add("DS_NIGHT_SENSITIVITY_COMPENSATION", new InputStyleList());
                MainDataList.InputStyle.Add("DS_BRIHTNESS_SETTING", new InputStyleList());
                MainDataList.InputStyle.Add("DS_HUE_SETTING", new InputStyleList());
                MainDataList.InputStyle.Add("DS_SHARPNESS_SETTING", new InputStyleList());
                MainDataList.InputStyle.Add("DS_WLED_CTRL_CALLING", new InputStyleList());
                MainDataList.InputStyle.Add("DS_WLED_CTRL_MONITORED", new InputStyleList());
                MainDataList.InputStyle.Add("DS_TIME_DISPLAY", new InputStyleList());
                // The FU_ block, with 149 keys, is the largest. It opens with unlock keys, where
                // FU_IP_UNLOCK_SET is followed by its _NO, _OPEN and _KEY field keys. After those
                // come the contact output 1 keys, with _NAME and _USE alongside the time keys.
                MainDataList.InputStyle.Add("FU_UNLOCK_SOUND", new InputStyleList());
                MainDataList.InputStyle.Add("FU_UNLOCK_KEY", new InputStyleList());
                MainDataList.InputStyle.Add("FU_IP_UNLOCK_SET", new InputStyleList());
                MainDataList.InputStyle.Add("FU_IP_UNLOCK_SET_NO", new InputStyleList());
                MainDataList.InputStyle.Add("FU_IP_UNLOCK_SET_OPEN", new InputStyleList());
                MainDataList.InputStyle.Add("FU_IP_UNLOCK_SET_KEY", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CONTACT_OUTPUT_1", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CONTACT_OUTPUT_1_TIME_SEL", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CONTACT_OUTPUT_1_TIME", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CONTACT_OUTPUT_1_USE", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CONTACT_OUTPUT_1_NAME", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CONTACT_OUTPUT_1_TIME_COMBO", new InputStyleList());
                MainDataList.InputStyle.Add("FU_PAGING_NOTICE_TONE", new InputStyleList());
                MainDataList.InputStyle.Add("FU_PAGING_MAX", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_GENERIC_AMP_PAGING", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CONTACT_CALL_SOUND", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CONTACT_CALL_SOUND_NO", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CONTACT_CALL_SOUND_SOUND", new InputStyleList());
                // The network-camera interlock has _NAME and _TOPIC sub-keys. The camera keys then
                // continue with the SMTP server, port, encryption and authentication settings, and
                // three numbered destination e-mail address keys.
                MainDataList.InputStyle.Add("FU_NW_CAMERA_INTERLOCK", new InputStyleList());
                MainDataList.InputStyle.Add("FU_NW_CAMERA_INTERLOCK_NAME", new InputStyleList());
                MainDataList.InputStyle.Add("FU_NW_CAMERA_INTERLOCK_TOPIC", new InputStyleList());
                MainDataList.InputStyle.Add("FU_SMTP_SERVER_NAME", new InputStyleList());
                MainDataList.InputStyle.Add("FU_SMTP_PORT_NO", new InputStyleList());
                MainDataList.InputStyle.Add("FU_SMTP_CRYPT_METHOD", new InputStyleList());
                MainDataList.InputStyle.Add("FU_SMTP_AUTHENTICATION", new InputStyleList());
                MainDataList.InputStyle.Add("FU_SMTP_AUTH_MODE", new InputStyleList());
                MainDataList.InputStyle.Add("FU_AUTH_ID", new InputStyleList());
                MainDataList.InputStyle.Add("FU_AUTH_PASSWORD", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DST_EMAIL_ADDR_1", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DST_EMAIL_ADDR_2", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DST_EMAIL_ADDR_3", new InputStyleList());
                // This run covers eight notification types, from NORMAL_CALL to PERIODIC_SEND_LOG.
                // Each one is registered as a whole key, then the numbered keys _1 to _3, then
                // _SUBJECT, which makes 40 keys. The count of three numbered keys is the same as
                // the number of FU_DST_EMAIL_ADDR_n keys above.
                MainDataList.InputStyle.Add("FU_NORMAL_CALL", new InputStyleList());
                MainDataList.InputStyle.Add("FU_NORMAL_CALL_1", new InputStyleList());
                MainDataList.InputStyle.Add("FU_NORMAL_CALL_2", new InputStyleList());
                MainDataList.InputStyle.Add("FU_NORMAL_CALL_3", new InputStyleList());
                MainDataList.InputStyle.Add("FU_NORMAL_CALL_SUBJECT", new InputStyleList());
                MainDataList.InputStyle.Add("FU_PRIOR_CALL", new InputStyleList());
                MainDataList.InputStyle.Add("FU_PRIOR_CALL_1", new InputStyleList());
                MainDataList.InputStyle.Add("FU_PRIOR_CALL_2", new InputStyleList());
                MainDataList.InputStyle.Add("FU_PRIOR_CALL_3", new InputStyleList());
                MainDataList.InputStyle.Add("FU_PRIOR_CALL_SUBJECT", new InputStyleList());
                MainDataList.InputStyle.Add("FU_URGENT_CALL", new InputStyleList());
                MainDataList.InputStyle.Add("FU_URGENT_CALL_1", new InputStyleList());
                MainDataList.InputStyle.Add("FU_URGENT_CALL_2", new InputStyleList());
                MainDataList.InputStyle.Add("FU_URGENT_CALL_3", new InputStyleList());
                MainDataList.InputStyle.Add("FU_URGENT_CALL_SUBJECT", new InputStyleList());
                MainDataList.InputStyle.Add("FU_UNLOCK_STATE_NOTIFY", new InputStyleList());
                MainDataList.InputStyle.Add("FU_UNLOCK_STATE_NOTIFY_1", new InputStyleList());
                MainDataList.InputStyle.Add("FU_UNLOCK_STATE_NOTIFY_2", new InputStyleList());
                MainDataList.InputStyle.Add("FU_UNLOCK_STATE_NOTIFY_3", new InputStyleList());
                MainDataList.InputStyle.Add("FU_UNLOCK_STATE_NOTIFY_SUBJECT", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CALL_FAIL", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CALL_FAIL_1", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CALL_FAIL_2", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CALL_FAIL_3", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CALL_FAIL_SUBJECT", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DATALINK_ERROR", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DATALINK_ERROR_1", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DATALINK_ERROR_2", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DATALINK_ERROR_3", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DATALINK_ERROR_SUBJECT", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DEVICE_RESTART", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DEVICE_RESTART_1", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DEVICE_RESTART_2", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DEVICE_RESTART_3", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DEVICE_RESTART_SUBJECT", new InputStyleList());
                MainDataList.InputStyle.Add("FU_PERIODIC_SEND_LOG", new InputStyleList());
                MainDataList.InputStyle.Add("FU_PERIODIC_SEND_LOG_1", new InputStyleList());
                MainDataList.InputStyle.Add("FU_PERIODIC_SEND_LOG_2", new InputStyleList());
                MainDataList.InputStyle.Add("FU_PERIODIC_SEND_LOG_3", new InputStyleList());
                MainDataList.InputStyle.Add("FU_PERIODIC_SEND_LOG_SUBJECT", new InputStyleList());
                // Each of the three destination e-mail addresses gets SEND_TIME, SEND_TIME_HOUR,
                // SEND_TIME_MINUTE and SEND_INTERVAL keys, which makes twelve keys in all. As with
                // BI_DATETIME, the hour and minute keys sit beside the whole-time key rather than
                // replacing it.
                MainDataList.InputStyle.Add("FU_DST_EMAIL_ADDR_1_SEND_TIME", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DST_EMAIL_ADDR_1_SEND_TIME_HOUR", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DST_EMAIL_ADDR_1_SEND_TIME_MINUTE", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DST_EMAIL_ADDR_1_SEND_INTERVAL", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DST_EMAIL_ADDR_2_SEND_TIME", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DST_EMAIL_ADDR_2_SEND_TIME_HOUR", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DST_EMAIL_ADDR_2_SEND_TIME_MINUTE", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DST_EMAIL_ADDR_2_SEND_INTERVAL", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DST_EMAIL_ADDR_3_SEND_TIME", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DST_EMAIL_ADDR_3_SEND_TIME_HOUR", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DST_EMAIL_ADDR_3_SEND_TIME_MINUTE", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DST_EMAIL_ADDR_3_SEND_INTERVAL", new InputStyleList());
                MainDataList.InputStyle.Add("FU_EMAIL_ATTACH_FILE_NAME", new InputStyleList());
                MainDataList.InputStyle.Add("FU_USE_CGI", new InputStyleList());
                MainDataList.InputStyle.Add("FU_USE_SIF", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DST_EMAIL_ADMIN_ADDR", new InputStyleList());
                MainDataList.InputStyle.Add("FU_EMAIL_FILE_ATTACH", new InputStyleList());
                // Contact groups 01 to 09 use two-digit, zero-padded numbers, unlike the other
                // numbered keys in this list. For example, group 1 is FU_DP_CONTACT_GROUP01, not
                // FU_DP_CONTACT_GROUP1. Each group has a whole key followed by _NO, _IPV4, _IPV6
                // and _SEND, which makes 45 keys.
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP01", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP01_NO", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP01_IPV4", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP01_IPV6", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP01_SEND", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP02", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP02_NO", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP02_IPV4", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP02_IPV6", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP02_SEND", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP03", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP03_NO", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP03_IPV4", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP03_IPV6", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP03_SEND", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP04", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP04_NO", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP04_IPV4", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP04_IPV6", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP04_SEND", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP05", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP05_NO", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP05_IPV4", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP05_IPV6", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP05_SEND", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP06", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP06_NO", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP06_IPV4", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP06_IPV6", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP06_SEND", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP07", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP07_NO", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP07_IPV4", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP07_IPV6", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP07_SEND", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP08", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP08_NO", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP08_IPV4", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP08_IPV6", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP08_SEND", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP09", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP09_NO", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP09_IPV4", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP09_IPV6", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_GROUP09_SEND", new InputStyleList());
                // The destination-group keys are spelled GRUP. They exist in both DP and IP forms,
                // and each form has a whole key followed by _NO and _PRI.
                MainDataList.InputStyle.Add("FU_DP_CONTACT_INPUT1_DST_GRUP", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_INPUT1_DST_GRUP_NO", new InputStyleList());
                MainDataList.InputStyle.Add("FU_DP_CONTACT_INPUT1_DST_GRUP_PRI", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CALL_TONE_KIND", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CALL_SOUND_TIME", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CALL_SOUND_TIME_TEXT", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CALL_RING_TIME", new InputStyleList());
                MainDataList.InputStyle.Add("FU_IP_CONTACT_INPUT1_DST_GRUP", new InputStyleList());
                MainDataList.InputStyle.Add("FU_IP_CONTACT_INPUT1_DST_GRUP_NO", new InputStyleList());
                MainDataList.InputStyle.Add("FU_IP_CONTACT_INPUT1_DST_GRUP_PRI", new InputStyleList());
                // The camera video set has _NAME and _PROFILE sub-keys. FU_SET_FROM_SUPPORTSOFT is
                // placed between FU_NW_CAMERA_REPORT_TONE and FU_NW_CAMERA_REPORT_TONE_COUNT, so
                // the two report-tone keys are not next to each other in the list.
                MainDataList.InputStyle.Add("FU_NW_CAMERA_VIDEO_SET", new InputStyleList());
                MainDataList.InputStyle.Add("FU_NW_CAMERA_VIDEO_SET_NAME", new InputStyleList());
                MainDataList.InputStyle.Add("FU_NW_CAMERA_VIDEO_SET_PROFILE", new InputStyleList());
                MainDataList.InputStyle.Add("FU_NW_CAMERA_REPORT_TONE", new InputStyleList());
                MainDataList.InputStyle.Add("FU_SET_FROM_SUPPORTSOFT", new InputStyleList());
                MainDataList.InputStyle.Add("FU_NW_CAMERA_REPORT_TONE_COUNT", new InputStyleList());
                // The TS_ block has 43 keys. It starts with the absence and delay transfer
                // settings, each with a destination node number key, and the delay setting also
                // has a separate TS_DELAY_TIME key.
                MainDataList.InputStyle.Add("TS_ABSENCE_TRANSFER", new InputStyleList());
                MainDataList.InputStyle.Add("TS_ABSENCE_TRANSFER_DST_NODE_NO", new InputStyleList());
                MainDataList.InputStyle.Add("TS_DELAY_TRANSFER", new InputStyleList());
                MainDataList.InputStyle.Add("TS_DELAY_TIME", new InputStyleList());
                MainDataList.InputStyle.Add("TS_DELAY_TRANSFER_DST_NODE_NO", new InputStyleList());
                MainDataList.InputStyle.Add("TS_CALL_REPORT_TRANSFER", new InputStyleList());
                // Weekly schedule keys use seven day suffixes, running from SUN to SAT as written
                // here, with THR used for the fifth one. Lookups have to use these exact suffixes.
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_SUN", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_MON", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_TUE", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_WED", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_THR", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_FRI", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_SAT", new InputStyleList());
                MainDataList.InputStyle.Add("TS_SET_FROM_SUPPORTSOFT", new InputStyleList());
                MainDataList.InputStyle.Add("TS_SCHEDULE_TRANSFER_DST_NODE_NO", new InputStyleList());
                // For each of the seven days there are four keys: START_H, START_M, END_H and
                // END_M, which makes 28 keys. They follow the same day order as the seven
                // whole-day keys above them.
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_SUN_START_H", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_SUN_START_M", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_SUN_END_H", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_SUN_END_M", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_MON_START_H", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_MON_START_M", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_MON_END_H", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_MON_END_M", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_TUE_START_H", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_TUE_START_M", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_TUE_END_H", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_TUE_END_M", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_WED_START_H", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_WED_START_M", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_WED_END_H", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_WED_END_M", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_THR_START_H", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_THR_START_M", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_THR_END_H", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_THR_END_M", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_FRI_START_H", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_FRI_START_M", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_FRI_END_H", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_FRI_END_M", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_SAT_START_H", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_SAT_START_M", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_SAT_END_H", new InputStyleList());
                MainDataList.InputStyle.Add("TS_WEEKLY_SCHED_TRANSFER_SAT_END_M", new InputStyleList());
                // The last 14 keys repeat names already registered in the BI_, CA_ and FU_ blocks,
                // now with a _VER2 suffix. These are distinct keys, each with its own
                // InputStyleList, so they neither replace nor share anything with the entries that
                // have no suffix.
                MainDataList.InputStyle.Add("BI_LANGUAGE_VER2", new InputStyleList());
                MainDataList.InputStyle.Add("BI_TIMEZONE_VER2", new InputStyleList());
                MainDataList.InputStyle.Add("CA_RING_CONF_TONE_VER2", new InputStyleList());
                MainDataList.InputStyle.Add("CA_CALL_BUSY_TONE_VER2", new InputStyleList());
                MainDataList.InputStyle.Add("CA_CALL_ERR_TONE_VER2", new InputStyleList());
                MainDataList.InputStyle.Add("FU_UNLOCK_SOUND_VER2", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CALL_TONE_KIND_VER2", new InputStyleList());
                MainDataList.InputStyle.Add("CA_CALL_TONE_VER2", new InputStyleList());
                MainDataList.InputStyle.Add("CA_CALL_TONE_NO_VER2", new InputStyleList());
                MainDataList.InputStyle.Add("CA_CALL_TONE_SOUND_VER2", new InputStyleList());
                MainDataList.InputStyle.Add("FU_NW_CAMERA_REPORT_TONE_VER2", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CONTACT_CALL_SOUND_VER2", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CONTACT_CALL_SOUND_NO_VER2", new InputStyleList());
                MainDataList.InputStyle.Add("FU_CONTACT_CALL_SOUND_SOUND_VER2", new InputStyleList());

            }
            catch (Exception e)
            {
                // This rethrows whatever the Add calls raised, so the caller receives the
                // exception. No entries are rolled back, which means the keys that were already
                // added remain in MainDataList.InputStyle.
                throw e;
            }
        }

    }

}
