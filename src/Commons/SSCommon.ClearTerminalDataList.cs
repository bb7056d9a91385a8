/*
 * Resets a terminal settings holder to an empty state. It overwrites each listed string entry of
 * TerminalData with an empty string and replaces each listed collection member with a new, empty
 * collection. The single method writes through its ref parameter in a fixed sequence: first the
 * string keys, run by run per prefix, then the main collections, then the keys ending in _VER2 and
 * their two collections. It reads no stored values and returns nothing, so callers see the effect
 * only through the object they passed in. An exception raised partway leaves the earlier
 * assignments in place and is passed on to the caller.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic; 

using BraveBex.ConfigFiles;

namespace BraveBex.Commons
{
    /// <summary>
    /// ‹¤’Ę€İ’è‚ĚŹ€”őŹĪ‚Ş‚ÂŹˆ—ť • SS00-00-007
    /// </summary>
    public static partial class SSCommon
    {
        /// <summary>
        /// ’[––ťfĹoLXgĚƒNƒŠƒA
        /// </summary>
        /// <param name="rTerDataList">’[––ťfĹo</param>
        public static void ClearTerminalDataList(ref TerminalDataList rTerDataList)
        {
            // The try block wraps every reset step, and the matching catch only rethrows, so
            // nothing here recovers from a failure. If one step throws, the keys and collections
            // before it are already empty and those after it keep their old contents. The caller
            // then receives the exception and a half-cleared list.
            try
            {
                // Each key is written, not removed, so code that reads these keys afterwards gets
                // an empty string rather than an old value. If rTerDataList or its TerminalData is
                // a null reference, this first indexer write throws before any entry has changed.
                // If TerminalDataList is a struct, the ref parameter is what makes these member
                // writes land in the caller's variable and not in a copy. If it is a class, the
                // writes reach the caller's object either way.
                rTerDataList.TerminalData["CONS_NUMBER"] = "";
                // Keys are plain strings matched exactly. Each key must keep the same spelling as
                // the code that reads it, including this one. A key renamed only here would leave
                // the entry under the old name uncleared.
                rTerDataList.TerminalData["LoadDirectry"] = "";
                // This starts the run of BI_ keys, which ends at BI_SUMMERTIME_FLAG. When adding a
                // setting, put its reset in the run for its prefix so the method keeps clearing
                // every group completely.
                rTerDataList.TerminalData["BI_NODE_NO"] = "";
                rTerDataList.TerminalData["BI_DEVICE_NAME"] = "";
                rTerDataList.TerminalData["BI_DEVICE_PRONUNCIATION_NAME"] = "";
                rTerDataList.TerminalData["BI_LOCATION"] = "";
                rTerDataList.TerminalData["BI_DEVICE_TYPE"] = "";
                rTerDataList.TerminalData["BI_ADMIN_ID"] = "";
                // Both the admin and the user ID and password entries are emptied. After this call
                // the list holds no credential values from whatever was loaded before.
                rTerDataList.TerminalData["BI_ADMIN_PASS"] = "";
                rTerDataList.TerminalData["BI_USER_ID"] = "";
                rTerDataList.TerminalData["BI_USER_PASS"] = "";
                rTerDataList.TerminalData["BI_LANGUAGE"] = "";
                // The combined BI_DATETIME entry and its six part keys, from year to second, are
                // all cleared together. If only the whole value or only the parts were reset, the
                // other form would still hold an earlier date or time.
                rTerDataList.TerminalData["BI_DATETIME"] = "";
                rTerDataList.TerminalData["BI_DATETIME_YEAR"] = "";
                rTerDataList.TerminalData["BI_DATETIME_MONTH"] = "";
                rTerDataList.TerminalData["BI_DATETIME_DAY"] = "";
                rTerDataList.TerminalData["BI_DATETIME_HOUR"] = "";
                rTerDataList.TerminalData["BI_DATETIME_MINUTE"] = "";
                rTerDataList.TerminalData["BI_DATETIME_SECOND"] = "";
                // Flag-style entries are set to the empty string like every other key, not to a
                // default such as "0". Code reading them after a clear must treat empty as "not
                // set".
                rTerDataList.TerminalData["BI_NTP_USE_FLAG"] = "";
                rTerDataList.TerminalData["BI_TIMEZONE"] = "";
                // Most prefix groups have their own *_SET_FROM_SUPPORTSOFT key: BI_, NE_, CU_,
                // CA_, SI_, DS_, FU_ and TS_ each reset one within their run. The ME_ group has no
                // such key here.
                rTerDataList.TerminalData["BI_SET_FROM_SUPPORTSOFT"] = "";
                rTerDataList.TerminalData["BI_ASSOCIATION_KEY"] = "";
                rTerDataList.TerminalData["BI_SUMMERTIME_FLAG"] = "";
                // This starts the NE_ keys. Unlike the BI_ run, they do not all sit together: two
                // of them come after NE_SET_FROM_SUPPORTSOFT.
                rTerDataList.TerminalData["NE_IP_VERSION"] = "";
                rTerDataList.TerminalData["NE_ADDRESS_SET_METHOD"] = "";
                // IPv4 address settings are stored as a whole-value key plus four numbered part
                // keys, here NE_IPV4_SRC_ADDR and NE_IPV4_SRC_ADDR_1 to _4. All five are cleared,
                // so neither the whole value nor any part survives. Subnet mask, default gateway,
                // both DNS addresses and the multicast address follow the same five-key pattern.
                rTerDataList.TerminalData["NE_IPV4_SRC_ADDR"] = "";
                rTerDataList.TerminalData["NE_IPV4_SRC_ADDR_1"] = "";
                rTerDataList.TerminalData["NE_IPV4_SRC_ADDR_2"] = "";
                rTerDataList.TerminalData["NE_IPV4_SRC_ADDR_3"] = "";
                rTerDataList.TerminalData["NE_IPV4_SRC_ADDR_4"] = "";
                // The IPv6 form of each address has a single key with no numbered parts, so one
                // write empties it.
                rTerDataList.TerminalData["NE_IPV6_SRC_ADDR"] = "";
                // The subnet mask follows the same whole-plus-four-parts layout as the source
                // address. Adding a part key elsewhere in this layout means adding its reset here
                // as well.
                rTerDataList.TerminalData["NE_SUBNET_MASK"] = "";
                rTerDataList.TerminalData["NE_SUBNET_MASK_1"] = "";
                rTerDataList.TerminalData["NE_SUBNET_MASK_2"] = "";
                rTerDataList.TerminalData["NE_SUBNET_MASK_3"] = "";
                rTerDataList.TerminalData["NE_SUBNET_MASK_4"] = "";
                rTerDataList.TerminalData["NE_IPV4_DEFAULT_GATEWAY"] = "";
                rTerDataList.TerminalData["NE_IPV4_DEFAULT_GATEWAY_1"] = "";
                rTerDataList.TerminalData["NE_IPV4_DEFAULT_GATEWAY_2"] = "";
                rTerDataList.TerminalData["NE_IPV4_DEFAULT_GATEWAY_3"] = "";
                rTerDataList.TerminalData["NE_IPV4_DEFAULT_GATEWAY_4"] = "";
                rTerDataList.TerminalData["NE_IPV6_DEFAULT_GATEWAY"] = "";
                // The primary and secondary DNS entries each have an IPv4 whole key, four IPv4
                // part keys and one IPv6 key. That is six writes per server.
                rTerDataList.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR"] = "";
                rTerDataList.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_1"] = "";
                rTerDataList.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_2"] = "";
                rTerDataList.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_3"] = "";
                rTerDataList.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_4"] = "";
                rTerDataList.TerminalData["NE_IPV6_PRIMARY_DNS_ADDR"] = "";
                rTerDataList.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR"] = "";
                rTerDataList.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_1"] = "";
                rTerDataList.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_2"] = "";
                rTerDataList.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_3"] = "";
                rTerDataList.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_4"] = "";
                rTerDataList.TerminalData["NE_IPV6_SECONDARY_DNS_ADDR"] = "";
                // Port ranges come as start and end pairs, two pairs for audio and two for video.
                // Both ends of each pair are cleared, so no range is left with only one bound set.
                rTerDataList.TerminalData["NE_AUDIO_RTP_START_PORT_1"] = "";
                rTerDataList.TerminalData["NE_AUDIO_RTP_END_PORT_1"] = "";
                rTerDataList.TerminalData["NE_AUDIO_RTP_START_PORT_2"] = "";
                rTerDataList.TerminalData["NE_AUDIO_RTP_END_PORT_2"] = "";
                rTerDataList.TerminalData["NE_VIDEO_RTP_START_PORT_1"] = "";
                rTerDataList.TerminalData["NE_VIDEO_RTP_END_PORT_1"] = "";
                rTerDataList.TerminalData["NE_VIDEO_RTP_START_PORT_2"] = "";
                rTerDataList.TerminalData["NE_VIDEO_RTP_END_PORT_2"] = "";
                // The SIP port and timer key names must match their readers character for
                // character, as spelled here.
                rTerDataList.TerminalData["NE_SIP_SIGNALING_PORT"] = "";
                rTerDataList.TerminalData["NE_SIP_HEALTCH_CHECK_TIMER"] = "";
                // The multicast address uses the five-key IPv4 layout plus a separate IPv6 key,
                // the same as the unicast addresses above.
                rTerDataList.TerminalData["NE_MCAST_IPV4_ADDR"] = "";
                rTerDataList.TerminalData["NE_MCAST_IPV4_ADDR_1"] = "";
                rTerDataList.TerminalData["NE_MCAST_IPV4_ADDR_2"] = "";
                rTerDataList.TerminalData["NE_MCAST_IPV4_ADDR_3"] = "";
                rTerDataList.TerminalData["NE_MCAST_IPV4_ADDR_4"] = "";
                rTerDataList.TerminalData["NE_MCAST_IPV6_ADDR"] = "";
                // Video stream 1 and video stream 2 each have the same six keys: encoder,
                // resolution, two quality keys, frame rate and bitrate. NE_VIDEO_DUAL_STREAM sits
                // between the two sets.
                rTerDataList.TerminalData["NE_VIDEO_1_ENCODER"] = "";
                rTerDataList.TerminalData["NE_VIDEO_1_RESOLUTION"] = "";
                rTerDataList.TerminalData["NE_VIDEO_1_H264_QUALTIY"] = "";
                rTerDataList.TerminalData["NE_VIDEO_1_JPEG_QUALTIY"] = "";
                rTerDataList.TerminalData["NE_VIDEO_1_FRAMERATE"] = "";
                rTerDataList.TerminalData["NE_VIDEO_1_BITRATE"] = "";
                rTerDataList.TerminalData["NE_VIDEO_DUAL_STREAM"] = "";
                rTerDataList.TerminalData["NE_VIDEO_2_ENCODER"] = "";
                rTerDataList.TerminalData["NE_VIDEO_2_RESOLUTION"] = "";
                rTerDataList.TerminalData["NE_VIDEO_2_H264_QUALTIY"] = "";
                rTerDataList.TerminalData["NE_VIDEO_2_JPEG_QUALTIY"] = "";
                rTerDataList.TerminalData["NE_VIDEO_2_FRAMERATE"] = "";
                rTerDataList.TerminalData["NE_VIDEO_2_BITRATE"] = "";
                // These audio, timing, buffering and type-of-service values are cleared one key
                // each. None of them has part keys.
                rTerDataList.TerminalData["NE_AUDIO_ENCODER"] = "";
                rTerDataList.TerminalData["NE_RTP_SEND_INTERVAL"] = "";
                rTerDataList.TerminalData["NE_RTP_IDLE_NOTICE_TIMER"] = "";
                rTerDataList.TerminalData["NE_DELAY_MAX_LIMIT"] = "";
                rTerDataList.TerminalData["NE_PLAY_START_ACCUMELATION_PKT"] = "";
                rTerDataList.TerminalData["NE_MAX_ACCUMELATION_PKT"] = "";
                rTerDataList.TerminalData["NE_AUDIO_TOS_VALUE"] = "";
                rTerDataList.TerminalData["NE_VIDEO_TOS_VALUE"] = "";
                rTerDataList.TerminalData["NE_SIP_TOS_VALUE"] = "";
                // The three VLAN entries are cleared as a set, so no ID or priority is left behind
                // once the setting itself is emptied.
                rTerDataList.TerminalData["NE_VLAN_SETTING"] = "";
                rTerDataList.TerminalData["NE_VLAN_ID"] = "";
                rTerDataList.TerminalData["NE_VLAN_PRIORITY"] = "";
                // Primary and secondary NTP servers each have an IPv4 key, an IPv6 key and a port
                // key. The shared sync interval key follows them.
                rTerDataList.TerminalData["NE_NTP_PRIMARY_SERVER_IPV4_ADDR"] = "";
                rTerDataList.TerminalData["NE_NTP_PRIMARY_SERVER_IPV6_ADDR"] = "";
                rTerDataList.TerminalData["NE_NTP_PRIMARY_PORT"] = "";
                rTerDataList.TerminalData["NE_NTP_SECONDARY_SERVER_IPV4_ADDR"] = "";
                rTerDataList.TerminalData["NE_NTP_SECONDARY_SERVER_IPV6_ADDR"] = "";
                rTerDataList.TerminalData["NE_NTP_SECONDARY_PORT"] = "";
                rTerDataList.TerminalData["NE_NTP_SYNC_INTERVAL"] = "";
                rTerDataList.TerminalData["NE_SET_FROM_SUPPORTSOFT"] = "";
                // These two NE_ keys come after NE_SET_FROM_SUPPORTSOFT, not next to the other
                // video keys. When checking whether a key is reset, search the whole method for
                // its name rather than only the first run of its prefix.
                rTerDataList.TerminalData["NE_VIDEO_1_I_PICTURE_INTERVAL"] = "";
                rTerDataList.TerminalData["NE_VIDEO_2_I_PICTURE_INTERVAL"] = "";
                // The ME_ group has only these four keys and no *_SET_FROM_SUPPORTSOFT entry.
                rTerDataList.TerminalData["ME_FIRMWARE_UPDATE"] = "";
                rTerDataList.TerminalData["ME_FORMAT"] = "";
                rTerDataList.TerminalData["ME_BACKUP"] = "";
                rTerDataList.TerminalData["ME_SYSLOG"] = "";
                // The CU_ keys cover one contact input and one contact output with their settings,
                // plus an audio output entry.
                rTerDataList.TerminalData["CU_CONTACT_INPUT_1_PORARITY"] = "";
                rTerDataList.TerminalData["CU_CONTACT_INPUT_1_DECISION_TIME"] = "";
                rTerDataList.TerminalData["CU_CONTACT_INPUT_1_USAGE"] = "";
                rTerDataList.TerminalData["CU_CONTACT_OUTPUT_1_OUTPUT_TIME"] = "";
                rTerDataList.TerminalData["CU_CONTACT_OUTPUT_1_USAGE"] = "";
                rTerDataList.TerminalData["CU_AUDIO_OUTPUT"] = "";
                rTerDataList.TerminalData["CU_SET_FROM_SUPPORTSOFT"] = "";
                // This starts the CA_ keys. The call destination entries here use single keys for
                // the number, IPv4, IPv6 and send values, with no numbered IPv4 parts.
                rTerDataList.TerminalData["CA_DP_CALL_PRIORITY"] = "";
                rTerDataList.TerminalData["CA_DP_CALL_DST"] = "";
                rTerDataList.TerminalData["CA_DP_CALL_DST_NO"] = "";
                rTerDataList.TerminalData["CA_DP_CALL_DST_IPV4"] = "";
                rTerDataList.TerminalData["CA_DP_CALL_DST_IPV6"] = "";
                rTerDataList.TerminalData["CA_DP_CALL_DST_SEND"] = "";
                // CA_RING_CONF_TONE, CA_CALL_BUSY_TONE and CA_CALL_ERR_TONE each have a _VER2
                // counterpart that is reset near the end of the method. A new tone key with both
                // forms needs a reset in both places.
                rTerDataList.TerminalData["CA_RING_CONF_TONE"] = "";
                rTerDataList.TerminalData["CA_RING_TIME"] = "";
                rTerDataList.TerminalData["CA_RING_COUNT"] = "";
                rTerDataList.TerminalData["CA_CALL_BUSY_TONE"] = "";
                rTerDataList.TerminalData["CA_CALL_ERR_TONE"] = "";
                rTerDataList.TerminalData["CA_HOLD_TONE"] = "";
                rTerDataList.TerminalData["CA_AUTO_ANSWER"] = "";
                rTerDataList.TerminalData["CA_RINGING_COUNT"] = "";
                // The three CA_CALL_TONE string keys are cleared here. The CallTone and
                // CallTone_Ver2 collections are separate members and are replaced further down, so
                // clearing one does not clear the other.
                rTerDataList.TerminalData["CA_CALL_TONE"] = "";
                rTerDataList.TerminalData["CA_CALL_TONE_NO"] = "";
                rTerDataList.TerminalData["CA_CALL_TONE_SOUND"] = "";
                rTerDataList.TerminalData["CA_SET_FROM_SUPPORTSOFT"] = "";
                rTerDataList.TerminalData["CA_ALL_PAGING_DST"] = "";
                // This starts the SI_ keys. The address book, other-product book, call group and
                // user sound entries each have a base key followed by field keys.
                rTerDataList.TerminalData["SI_NODE_LOCATION"] = "";
                // The address book string keys are emptied here. The AddressBook and
                // AddressBookLocation collections are separate members and are replaced below.
                rTerDataList.TerminalData["SI_ADDRESS_BOOK"] = "";
                rTerDataList.TerminalData["SI_ADDRESS_BOOK_NO"] = "";
                rTerDataList.TerminalData["SI_ADDRESS_BOOK_NAME"] = "";
                rTerDataList.TerminalData["SI_ADDRESS_BOOK_KANA"] = "";
                rTerDataList.TerminalData["SI_ADDRESS_BOOK_LOC"] = "";
                rTerDataList.TerminalData["SI_ADDRESS_BOOK_IPV4"] = "";
                rTerDataList.TerminalData["SI_ADDRESS_BOOK_IPV6"] = "";
                // The other-product book also carries its own ID and password entries, so
                // credentials for that book are cleared as well. Its IPv4 value uses the
                // whole-plus-four-parts layout.
                rTerDataList.TerminalData["SI_OTHER_PRODUCT_BOOK"] = "";
                rTerDataList.TerminalData["SI_OTHER_PRODUCT_BOOK_NAME"] = "";
                rTerDataList.TerminalData["SI_OTHER_PRODUCT_BOOK_KANA"] = "";
                rTerDataList.TerminalData["SI_OTHER_PRODUCT_BOOK_IPV4"] = "";
                rTerDataList.TerminalData["SI_OTHER_PRODUCT_BOOK_IPV4_1"] = "";
                rTerDataList.TerminalData["SI_OTHER_PRODUCT_BOOK_IPV4_2"] = "";
                rTerDataList.TerminalData["SI_OTHER_PRODUCT_BOOK_IPV4_3"] = "";
                rTerDataList.TerminalData["SI_OTHER_PRODUCT_BOOK_IPV4_4"] = "";
                rTerDataList.TerminalData["SI_OTHER_PRODUCT_BOOK_IPV6"] = "";
                rTerDataList.TerminalData["SI_OTHER_PRODUCT_BOOK_ID"] = "";
                rTerDataList.TerminalData["SI_OTHER_PRODUCT_BOOK_PW"] = "";
                rTerDataList.TerminalData["SI_CALL_GROUP_INFO"] = "";
                rTerDataList.TerminalData["SI_CALL_GROUP_INFO_NO"] = "";
                rTerDataList.TerminalData["SI_CALL_GROUP_INFO_NAME"] = "";
                rTerDataList.TerminalData["SI_CALL_GROUP_INFO_KANA"] = "";
                // The two call group org keys are reset here. The CallGroupM and CallGroupU
                // collections are replaced separately below.
                rTerDataList.TerminalData["SI_MULTI_CALL_GROUP_ORG"] = "";
                rTerDataList.TerminalData["SI_UNI_SET_CALL_GROUP_ORG"] = "";
                // The user sound set keys, including its file name and delete flag, are cleared.
                // The UserSounds collection is replaced later.
                rTerDataList.TerminalData["SI_USR_SOUND_SET"] = "";
                rTerDataList.TerminalData["SI_USR_SOUND_SET_NO"] = "";
                rTerDataList.TerminalData["SI_USR_SOUND_SET_NAME"] = "";
                rTerDataList.TerminalData["SI_USR_SOUND_SET_FNAME"] = "";
                rTerDataList.TerminalData["SI_USR_SOUND_SET_DELFLG"] = "";
                rTerDataList.TerminalData["SI_SET_FROM_SUPPORTSOFT"] = "";
                // Six speed-dial buttons each have five keys: the button itself plus _MODE, _GNO,
                // _TNO and _PRI. That gives 30 writes from button 1 to button 6. A seventh button
                // would need all five of its keys added.
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_1"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_1_MODE"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_1_GNO"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_1_TNO"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_1_PRI"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_2"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_2_MODE"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_2_GNO"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_2_TNO"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_2_PRI"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_3"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_3_MODE"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_3_GNO"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_3_TNO"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_3_PRI"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_4"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_4_MODE"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_4_GNO"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_4_TNO"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_4_PRI"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_5"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_5_MODE"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_5_GNO"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_5_TNO"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_5_PRI"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_6"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_6_MODE"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_6_GNO"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_6_TNO"] = "";
                rTerDataList.TerminalData["DS_SPEEDDIAL_BTN_6_PRI"] = "";
                rTerDataList.TerminalData["DS_PRIVACY_SETTING"] = "";
                // Each volume key, for the plain, HS_ and HF_ send and receive paths and for call
                // sound, is emptied independently.
                rTerDataList.TerminalData["DS_SND_SOUND_VOLUME"] = "";
                rTerDataList.TerminalData["DS_RCV_SOUND_VOLUME"] = "";
                rTerDataList.TerminalData["DS_HS_SND_SOUND_VOLUME"] = "";
                rTerDataList.TerminalData["DS_HS_RCV_SOUND_VOLUME"] = "";
                rTerDataList.TerminalData["DS_HF_SND_SOUND_VOLUME"] = "";
                rTerDataList.TerminalData["DS_HF_RCV_SOUND_VOLUME"] = "";
                rTerDataList.TerminalData["DS_CALL_SOUND_VOLUME"] = "";
                rTerDataList.TerminalData["DS_OPERATION_TONE"] = "";
                rTerDataList.TerminalData["DS_MAX_CALL_TIME"] = "";
                rTerDataList.TerminalData["DS_CONTINUOUS_PRESSTALK"] = "";
                rTerDataList.TerminalData["DS_MAX_MONITOR_TIME"] = "";
                // These display and image keys are cleared like the rest. Their names must match
                // their readers exactly as spelled.
                rTerDataList.TerminalData["DS_LCD_BRIGHTNESS"] = "";
                rTerDataList.TerminalData["DS_NORMAL_TIME_STATUS_LED"] = "";
                rTerDataList.TerminalData["DS_BACKLIGHT_COMPENSATION"] = "";
                rTerDataList.TerminalData["DS_NIGHT_SENSITIVITY_COMPENSATION"] = "";
                rTerDataList.TerminalData["DS_BRIHTNESS_SETTING"] = "";
                rTerDataList.TerminalData["DS_HUE_SETTING"] = "";
                rTerDataList.TerminalData["DS_SHARPNESS_SETTING"] = "";
                rTerDataList.TerminalData["DS_WLED_CTRL_CALLING"] = "";
                rTerDataList.TerminalData["DS_WLED_CTRL_MONITORED"] = "";
                rTerDataList.TerminalData["DS_SET_FROM_SUPPORTSOFT"] = "";
                rTerDataList.TerminalData["DS_TIME_DISPLAY"] = "";
                // This starts the FU_ keys, the longest run in the method, which ends with
                // FU_NW_CAMERA_REPORT_TONE_COUNT after FU_SET_FROM_SUPPORTSOFT.
                rTerDataList.TerminalData["FU_UNLOCK_SOUND"] = "";
                rTerDataList.TerminalData["FU_UNLOCK_KEY"] = "";
                // The IP unlock set string keys are cleared here. The UnlockSet collection is
                // replaced below.
                rTerDataList.TerminalData["FU_IP_UNLOCK_SET"] = "";
                rTerDataList.TerminalData["FU_IP_UNLOCK_SET_NO"] = "";
                rTerDataList.TerminalData["FU_IP_UNLOCK_SET_OPEN"] = "";
                rTerDataList.TerminalData["FU_IP_UNLOCK_SET_KEY"] = "";
                // Contact output 1 has a base key and five detail keys. The selection key, the
                // time key and the combo time key are all cleared so no earlier time choice
                // remains.
                rTerDataList.TerminalData["FU_CONTACT_OUTPUT_1"] = "";
                rTerDataList.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"] = "";
                rTerDataList.TerminalData["FU_CONTACT_OUTPUT_1_TIME"] = "";
                rTerDataList.TerminalData["FU_CONTACT_OUTPUT_1_USE"] = "";
                rTerDataList.TerminalData["FU_CONTACT_OUTPUT_1_NAME"] = "";
                rTerDataList.TerminalData["FU_CONTACT_OUTPUT_1_TIME_COMBO"] = "";
                rTerDataList.TerminalData["FU_PAGING_NOTICE_TONE"] = "";
                rTerDataList.TerminalData["FU_PAGING_MAX"] = "";
                rTerDataList.TerminalData["FU_DP_GENERIC_AMP_PAGING"] = "";
                rTerDataList.TerminalData["FU_CONTACT_CALL_SOUND"] = "";
                rTerDataList.TerminalData["FU_CONTACT_CALL_SOUND_NO"] = "";
                rTerDataList.TerminalData["FU_CONTACT_CALL_SOUND_SOUND"] = "";
                // The network camera interlock keys are emptied. The NwCameraInterLock collection
                // is a separate member replaced later.
                rTerDataList.TerminalData["FU_NW_CAMERA_INTERLOCK"] = "";
                rTerDataList.TerminalData["FU_NW_CAMERA_INTERLOCK_NAME"] = "";
                rTerDataList.TerminalData["FU_NW_CAMERA_INTERLOCK_TOPIC"] = "";
                // These are the SMTP server, port, encryption and authentication settings,
                // including an authentication ID and password. All are emptied.
                rTerDataList.TerminalData["FU_SMTP_SERVER_NAME"] = "";
                rTerDataList.TerminalData["FU_SMTP_PORT_NO"] = "";
                rTerDataList.TerminalData["FU_SMTP_CRYPT_METHOD"] = "";
                rTerDataList.TerminalData["FU_SMTP_AUTHENTICATION"] = "";
                rTerDataList.TerminalData["FU_SMTP_AUTH_MODE"] = "";
                rTerDataList.TerminalData["FU_AUTH_ID"] = "";
                rTerDataList.TerminalData["FU_AUTH_PASSWORD"] = "";
                // Three destination address keys are cleared here, and each gets its send-time
                // keys cleared further on.
                rTerDataList.TerminalData["FU_DST_EMAIL_ADDR_1"] = "";
                rTerDataList.TerminalData["FU_DST_EMAIL_ADDR_2"] = "";
                rTerDataList.TerminalData["FU_DST_EMAIL_ADDR_3"] = "";
                // Each notification kind has a base key, three numbered keys and a _SUBJECT key.
                // This pattern repeats for normal, prior and urgent calls, unlock state, call
                // failure, data link error, device restart and periodic log, at five writes each.
                rTerDataList.TerminalData["FU_NORMAL_CALL"] = "";
                rTerDataList.TerminalData["FU_NORMAL_CALL_1"] = "";
                rTerDataList.TerminalData["FU_NORMAL_CALL_2"] = "";
                rTerDataList.TerminalData["FU_NORMAL_CALL_3"] = "";
                rTerDataList.TerminalData["FU_NORMAL_CALL_SUBJECT"] = "";
                rTerDataList.TerminalData["FU_PRIOR_CALL"] = "";
                rTerDataList.TerminalData["FU_PRIOR_CALL_1"] = "";
                rTerDataList.TerminalData["FU_PRIOR_CALL_2"] = "";
                rTerDataList.TerminalData["FU_PRIOR_CALL_3"] = "";
                rTerDataList.TerminalData["FU_PRIOR_CALL_SUBJECT"] = "";
                rTerDataList.TerminalData["FU_URGENT_CALL"] = "";
                rTerDataList.TerminalData["FU_URGENT_CALL_1"] = "";
                rTerDataList.TerminalData["FU_URGENT_CALL_2"] = "";
                rTerDataList.TerminalData["FU_URGENT_CALL_3"] = "";
                rTerDataList.TerminalData["FU_URGENT_CALL_SUBJECT"] = "";
                rTerDataList.TerminalData["FU_UNLOCK_STATE_NOTIFY"] = "";
                rTerDataList.TerminalData["FU_UNLOCK_STATE_NOTIFY_1"] = "";
                rTerDataList.TerminalData["FU_UNLOCK_STATE_NOTIFY_2"] = "";
                rTerDataList.TerminalData["FU_UNLOCK_STATE_NOTIFY_3"] = "";
                rTerDataList.TerminalData["FU_UNLOCK_STATE_NOTIFY_SUBJECT"] = "";
                rTerDataList.TerminalData["FU_CALL_FAIL"] = "";
                rTerDataList.TerminalData["FU_CALL_FAIL_1"] = "";
                rTerDataList.TerminalData["FU_CALL_FAIL_2"] = "";
                rTerDataList.TerminalData["FU_CALL_FAIL_3"] = "";
                rTerDataList.TerminalData["FU_CALL_FAIL_SUBJECT"] = "";
                rTerDataList.TerminalData["FU_DATALINK_ERROR"] = "";
                rTerDataList.TerminalData["FU_DATALINK_ERROR_1"] = "";
                rTerDataList.TerminalData["FU_DATALINK_ERROR_2"] = "";
                rTerDataList.TerminalData["FU_DATALINK_ERROR_3"] = "";
                rTerDataList.TerminalData["FU_DATALINK_ERROR_SUBJECT"] = "";
                rTerDataList.TerminalData["FU_DEVICE_RESTART"] = "";
                rTerDataList.TerminalData["FU_DEVICE_RESTART_1"] = "";
                rTerDataList.TerminalData["FU_DEVICE_RESTART_2"] = "";
                rTerDataList.TerminalData["FU_DEVICE_RESTART_3"] = "";
                rTerDataList.TerminalData["FU_DEVICE_RESTART_SUBJECT"] = "";
                rTerDataList.TerminalData["FU_PERIODIC_SEND_LOG"] = "";
                rTerDataList.TerminalData["FU_PERIODIC_SEND_LOG_1"] = "";
                rTerDataList.TerminalData["FU_PERIODIC_SEND_LOG_2"] = "";
                rTerDataList.TerminalData["FU_PERIODIC_SEND_LOG_3"] = "";
                rTerDataList.TerminalData["FU_PERIODIC_SEND_LOG_SUBJECT"] = "";
                // Each of the three destination addresses has a send time entry, its hour and
                // minute parts, and a send interval. All four keys are cleared for each address,
                // so a send time is not left half set.
                rTerDataList.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_TIME"] = "";
                rTerDataList.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_TIME_HOUR"] = "";
                rTerDataList.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_TIME_MINUTE"] = "";
                rTerDataList.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_INTERVAL"] = "";
                rTerDataList.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_TIME"] = "";
                rTerDataList.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_TIME_HOUR"] = "";
                rTerDataList.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_TIME_MINUTE"] = "";
                rTerDataList.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_INTERVAL"] = "";
                rTerDataList.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_TIME"] = "";
                rTerDataList.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_TIME_HOUR"] = "";
                rTerDataList.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_TIME_MINUTE"] = "";
                rTerDataList.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_INTERVAL"] = "";
                rTerDataList.TerminalData["FU_EMAIL_ATTACH_FILE_NAME"] = "";
                rTerDataList.TerminalData["FU_USE_CGI"] = "";
                rTerDataList.TerminalData["FU_USE_SIF"] = "";
                rTerDataList.TerminalData["FU_DST_EMAIL_ADMIN_ADDR"] = "";
                rTerDataList.TerminalData["FU_EMAIL_FILE_ATTACH"] = "";
                // DP contact groups 01 to 09 each have five keys: the base, _NO, _IPV4, _IPV6 and
                // _SEND. The matching DpContactGroup1 to DpContactGroup9 dictionaries are replaced
                // separately below.
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP01"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP01_NO"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP01_IPV4"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP01_IPV6"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP01_SEND"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP02"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP02_NO"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP02_IPV4"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP02_IPV6"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP02_SEND"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP03"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP03_NO"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP03_IPV4"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP03_IPV6"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP03_SEND"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP04"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP04_NO"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP04_IPV4"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP04_IPV6"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP04_SEND"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP05"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP05_NO"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP05_IPV4"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP05_IPV6"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP05_SEND"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP06"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP06_NO"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP06_IPV4"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP06_IPV6"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP06_SEND"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP07"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP07_NO"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP07_IPV4"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP07_IPV6"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP07_SEND"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP08"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP08_NO"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP08_IPV4"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP08_IPV6"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP08_SEND"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP09"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP09_NO"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP09_IPV4"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP09_IPV6"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_GROUP09_SEND"] = "";
                // The DP and IP contact input 1 destination groups each clear a base key, a number
                // and a priority, and the key names are spelled exactly as here.
                rTerDataList.TerminalData["FU_DP_CONTACT_INPUT1_DST_GRUP"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_INPUT1_DST_GRUP_NO"] = "";
                rTerDataList.TerminalData["FU_DP_CONTACT_INPUT1_DST_GRUP_PRI"] = "";
                rTerDataList.TerminalData["FU_CALL_TONE_KIND"] = "";
                rTerDataList.TerminalData["FU_CALL_SOUND_TIME"] = "";
                rTerDataList.TerminalData["FU_CALL_RING_TIME"] = "";
                rTerDataList.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP"] = "";
                rTerDataList.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP_NO"] = "";
                rTerDataList.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP_PRI"] = "";
                // The network camera video set keys are cleared here. NwCameraVideoSet is replaced
                // with an empty dictionary later.
                rTerDataList.TerminalData["FU_NW_CAMERA_VIDEO_SET"] = "";
                rTerDataList.TerminalData["FU_NW_CAMERA_VIDEO_SET_NAME"] = "";
                rTerDataList.TerminalData["FU_NW_CAMERA_VIDEO_SET_PROFILE"] = "";
                rTerDataList.TerminalData["FU_NW_CAMERA_REPORT_TONE"] = "";
                rTerDataList.TerminalData["FU_SET_FROM_SUPPORTSOFT"] = "";
                // This FU_ key comes after FU_SET_FROM_SUPPORTSOFT. Placement inside the method
                // does not keep it out of the reset.
                rTerDataList.TerminalData["FU_NW_CAMERA_REPORT_TONE_COUNT"] = "";
                // This starts the TS_ keys. Absence, delay and schedule transfer each have node
                // and group destination keys, all emptied.
                rTerDataList.TerminalData["TS_ABSENCE_TRANSFER"] = "";
                rTerDataList.TerminalData["TS_ABSENCE_TRANSFER_DST_NODE_NO"] = "";
                rTerDataList.TerminalData["TS_DELAY_TRANSFER"] = "";
                rTerDataList.TerminalData["TS_DELAY_TIME"] = "";
                rTerDataList.TerminalData["TS_DELAY_TRANSFER_DST_NODE_NO"] = "";
                rTerDataList.TerminalData["TS_CALL_REPORT_TRANSFER"] = "";
                // These are the per-day transfer keys, one for each day from Sunday to Saturday.
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT"] = "";
                rTerDataList.TerminalData["TS_SET_FROM_SUPPORTSOFT"] = "";
                rTerDataList.TerminalData["TS_ABSENCE_TRANSFER_DST_GROUP_NO"] = "";
                rTerDataList.TerminalData["TS_DELAY_TRANSFER_DST_GROUP_NO"] = "";
                rTerDataList.TerminalData["TS_SCHEDULE_TRANSFER_DST_NODE_NO"] = "";
                rTerDataList.TerminalData["TS_SCHEDULE_TRANSFER_DST_GROUP_NO"] = "";
                // Each day also has four time keys: the start hour and minute and the end hour and
                // minute. Seven days give 28 writes. Clearing all four keeps a day from holding a
                // start without an end.
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_START_H"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_START_M"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_END_H"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_END_M"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_START_H"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_START_M"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_END_H"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_END_M"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_START_H"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_START_M"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_END_H"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_END_M"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_START_H"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_START_M"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_END_H"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_END_M"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_START_H"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_START_M"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_END_H"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_END_M"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_START_H"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_START_M"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_END_H"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_END_M"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_START_H"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_START_M"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_END_H"] = "";
                rTerDataList.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_END_M"] = "";

                // The collections are replaced with new empty instances instead of being cleared
                // in place. Code that kept a reference to an old dictionary or list still sees its
                // old entries. Anything that reads through rTerDataList afterwards gets the new
                // one, with Count 0.
                rTerDataList.AddressBook = new Dictionary<int, ArrayList>();
                // AddressBookLocation maps int keys to plain strings, unlike the int-to-ArrayList
                // dictionaries around it. Its replacement must keep that type.
                rTerDataList.AddressBookLocation = new Dictionary<int, string>();
                // AllPaging is a single ArrayList, not a dictionary, so it is reset to a new empty
                // list.
                rTerDataList.AllPaging = new ArrayList();
                // CallGroupM and CallGroupU are keyed by string, while CallGroupMain and most
                // other collections are keyed by int. Each new instance must match the type of the
                // member it replaces.
                rTerDataList.CallGroupM = new Dictionary<string, ArrayList>();
                rTerDataList.CallGroupMain = new Dictionary<int, ArrayList>();
                rTerDataList.CallGroupU = new Dictionary<string, ArrayList>();
                rTerDataList.CallTone = new Dictionary<int, ArrayList>();
                rTerDataList.ContactCallDoor = new Dictionary<int, ArrayList>();
                rTerDataList.ContactCallSound = new Dictionary<int, ArrayList>();
                // The nine DpContactGroup dictionaries are separate members, each replaced on its
                // own line. Adding a tenth group means adding its reset here as well.
                rTerDataList.DpContactGroup1 = new Dictionary<int, ArrayList>();
                rTerDataList.DpContactGroup2 = new Dictionary<int, ArrayList>();
                rTerDataList.DpContactGroup3 = new Dictionary<int, ArrayList>();
                rTerDataList.DpContactGroup4 = new Dictionary<int, ArrayList>();
                rTerDataList.DpContactGroup5 = new Dictionary<int, ArrayList>();
                rTerDataList.DpContactGroup6 = new Dictionary<int, ArrayList>();
                rTerDataList.DpContactGroup7 = new Dictionary<int, ArrayList>();
                rTerDataList.DpContactGroup8 = new Dictionary<int, ArrayList>();
                rTerDataList.DpContactGroup9 = new Dictionary<int, ArrayList>();
                rTerDataList.NwCameraAddressBook = new Dictionary<int, ArrayList>();
                rTerDataList.NwCameraInterLock = new Dictionary<int, ArrayList>();
                rTerDataList.NwCameraVideoSet = new Dictionary<int, ArrayList>();
                rTerDataList.UnlockSet = new Dictionary<int, ArrayList>();
                // This is the last of the main collection resets. Any collection member not listed
                // in this block keeps its contents across the call.
                rTerDataList.UserSounds = new Dictionary<int, ArrayList>();

                // Ver2.0.0.0Addiction----------------------------------------------------->>>
                rTerDataList.TerminalData["BI_LANGUAGE_VER2"] = "";
                // Keys ending in _VER2 are reset in addition to their base-name keys cleared
                // earlier; for example, BI_TIMEZONE is also emptied in the BI_ run. Both forms are
                // written, so neither can carry a value over.
                rTerDataList.TerminalData["BI_TIMEZONE_VER2"] = "";
                rTerDataList.TerminalData["CA_RING_CONF_TONE_VER2"] = "";
                rTerDataList.TerminalData["CA_CALL_BUSY_TONE_VER2"] = "";
                rTerDataList.TerminalData["CA_CALL_ERR_TONE_VER2"] = "";
                rTerDataList.TerminalData["FU_UNLOCK_SOUND_VER2"] = "";
                // FU_CALL_TONE_KIND and FU_UNLOCK_SOUND likewise have their base forms cleared in
                // the FU_ run. These lines empty only the _VER2 copies.
                rTerDataList.TerminalData["FU_CALL_TONE_KIND_VER2"] = "";
                rTerDataList.TerminalData["CA_CALL_TONE_VER2"] = "";
                rTerDataList.TerminalData["CA_CALL_TONE_NO_VER2"] = "";
                rTerDataList.TerminalData["CA_CALL_TONE_SOUND_VER2"] = "";
                // FU_NW_CAMERA_REPORT_TONE_VER2 is cleared here, while
                // FU_NW_CAMERA_REPORT_TONE_COUNT has no _VER2 form in this method.
                rTerDataList.TerminalData["FU_NW_CAMERA_REPORT_TONE_VER2"] = "";
                rTerDataList.TerminalData["FU_CONTACT_CALL_SOUND_VER2"] = "";
                rTerDataList.TerminalData["FU_CONTACT_CALL_SOUND_NO_VER2"] = "";
                rTerDataList.TerminalData["FU_CONTACT_CALL_SOUND_SOUND_VER2"] = "";

                // CallTone_Ver2 and ContactCallSound_Ver2 are replaced with new empty
                // dictionaries, the same way CallTone and ContactCallSound were above. Old
                // references to them keep their previous entries.
                rTerDataList.CallTone_Ver2 = new Dictionary<int, ArrayList>();
                rTerDataList.ContactCallSound_Ver2 = new Dictionary<int, ArrayList>();
                // Ver2.0.0.0Addiction-----------------------------------------------------<<<
            }
            catch (Exception e)
            {
                // Whatever the reset steps raised is passed straight to the caller. Assignments
                // made before the failure are not undone, so a caller that needs all-or-nothing
                // behaviour has to handle that itself.
                throw e;
            }
        }
    }
}
