/*
 * Configures how each named column of this settings grid is edited. The caller passes a column
 * key, and a string switch on that key either hands one of the shared ComboBoxItems collections to
 * SetCellDataMap or SetCellDataMap_IP, or fills a fresh drop-down-only ComboBox and makes it the
 * column's Editor. Most item lists come from ComboBoxItems. The numeric ranges (group numbers,
 * date parts, hours, minutes, seconds) are built in loops at call time. The method keeps no state
 * of its own; its only effect is on the column found through this.Cols by the same key string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BraveBex.ConfigFiles;

namespace BraveBex.Controls
{
    public partial class SystemConfigGrid : C1FlexGrid
    {
        /// <summary>
        /// Sets up the editor for one column whose name equals tstrKeyName. Each call builds its
        /// own ComboBox, so no two columns share an editor instance or its item collection. The box
        /// is attached only in branches that assign Editor. A key that matches no case leaves the
        /// column unchanged and returns normally.
        /// </summary>
        private void SetColComboBox(string tstrKeyName)
        {
            // Any exception raised while building items or assigning the editor is caught below
            // and thrown again, so it still reaches the caller.
            try
            {
                // DropDownList style restricts input to the listed items: the user can pick an
                // entry but cannot type a value that is not in the list.
                ComboBox myColComboBox = new ComboBox 
                {
                    DropDownStyle = ComboBoxStyle.DropDownList
                };

                // C# string switches match exactly and case-sensitively. Each label must equal the
                // column name character for character, spelling included; a key that differs even
                // in case falls through with no effect.
                switch (tstrKeyName)
                {
                    // Keys in this group pass a ComboBoxItems collection and the column key to
                    // SetCellDataMap, which is shown elsewhere, instead of creating an editor
                    // here.
                    case "BI_NTP_USE_FLAG":
                        SetCellDataMap(ComboBoxItems.NtpUseFlag, tstrKeyName);
                        break;
                    case "BI_TIMEZONE":
                        SetCellDataMap(ComboBoxItems.BaseTimeZoneList, tstrKeyName);
                        break;
                    case "BI_SUMMERTIME_FLAG":
                        SetCellDataMap(ComboBoxItems.AutoSummerTime, tstrKeyName);
                        break;
                    case "NE_IP_VERSION":
                        SetCellDataMap(ComboBoxItems.IPAddressVersion, tstrKeyName);
                        break;
                    case "NE_ADDRESS_SET_METHOD":
                        // This key is the only one that goes through SetCellDataMap_IP rather than
                        // SetCellDataMap.
                        SetCellDataMap_IP(ComboBoxItems.AddressSetMethod, tstrKeyName);
                        break;
                    case "NE_SIP_HEALTCH_CHECK_TIMER":
                        SetCellDataMap(ComboBoxItems.HealtchCheckTimer, tstrKeyName);
                        break;

                    // The numbered video keys come in pairs. Both numbers in a pair share one case
                    // and read the same list, so a change to a list affects both video streams.
                    case "NE_VIDEO_1_ENCODER":
                    case "NE_VIDEO_2_ENCODER":
                        SetCellDataMap(ComboBoxItems.VideoEncorder, tstrKeyName);
                        break;
                    case "NE_VIDEO_1_RESOLUTION":
                    case "NE_VIDEO_2_RESOLUTION":
                        SetCellDataMap(ComboBoxItems.VideoResolution, tstrKeyName);
                        break;

                    // Both H.264 quality keys use the data-map path, while the JPEG quality keys
                    // just below get a direct ComboBox editor. The two kinds of column are
                    // therefore edited in different ways.
                    case "NE_VIDEO_1_H264_QUALTIY":
                    case "NE_VIDEO_2_H264_QUALTIY":
                        SetCellDataMap(ComboBoxItems.VideoH264, tstrKeyName);
                        break;
                    case "NE_VIDEO_1_JPEG_QUALTIY":
                    case "NE_VIDEO_2_JPEG_QUALTIY":
                        // AddRange copies the collection's elements into the ComboBox item list
                        // once, when the method runs. Changes made to
                        // ComboBoxItems.VideoMotionJPEG afterwards do not reach this editor unless
                        // SetColComboBox is called again.
                        myColComboBox.Items.AddRange(ComboBoxItems.VideoMotionJPEG.ToArray());
                        // Assigning the ComboBox to the column's Editor makes the grid use it for
                        // every cell in that column.
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "NE_VIDEO_1_FRAMERATE":
                    case "NE_VIDEO_2_FRAMERATE":
                        myColComboBox.Items.AddRange(ComboBoxItems.VideoFramerate.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "NE_VIDEO_1_BITRATE":
                    case "NE_VIDEO_2_BITRATE":
                        myColComboBox.Items.AddRange(ComboBoxItems.VideoBitrate.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    // This key and the three TS_ transfer keys further down all read
                    // ComboBoxItems.DualStream.
                    case "NE_VIDEO_DUAL_STREAM":
                        SetCellDataMap(ComboBoxItems.DualStream, tstrKeyName);
                        break;
                    case "NE_AUDIO_ENCODER":
                        SetCellDataMap(ComboBoxItems.AudioEmcoder, tstrKeyName);
                        break;

                    // The direct-editor cases below all follow the same two steps: copy a
                    // ComboBoxItems list into the new box, then assign the box as the column
                    // editor.
                    case "NE_RTP_SEND_INTERVAL":
                        myColComboBox.Items.AddRange(ComboBoxItems.RtpIdleNotice.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "NE_DELAY_MAX_LIMIT":
                        myColComboBox.Items.AddRange(ComboBoxItems.DelayMaxLimit.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "NE_PLAY_START_ACCUMELATION_PKT":
                        myColComboBox.Items.AddRange(ComboBoxItems.PrayStartPacket.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "NE_MAX_ACCUMELATION_PKT":
                        myColComboBox.Items.AddRange(ComboBoxItems.MaxPacket.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "NE_VLAN_PRIORITY":
                        myColComboBox.Items.AddRange(ComboBoxItems.VlanPriority.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "NE_VLAN_SETTING":
                        // The same list is used for NE_VLAN_SETTING and for the FU_ notification
                        // keys further down.
                        SetCellDataMap(ComboBoxItems.ValidOrInvalid, tstrKeyName);
                        break;

                    // The keys prefixed CU_ and FU_ share several lists. For example,
                    // OutputTimeSelect is used for CU_CONTACT_OUTPUT_1_OUTPUT_TIME_SEL,
                    // FU_CONTACT_OUTPUT_1_TIME_SEL and FU_CONTACT_OUTPUT_1_TIME_SEL_RE.
                    case "CU_CONTACT_INPUT_1_PORARITY":
                        SetCellDataMap(ComboBoxItems.InputPolarity, tstrKeyName);
                        break;
                    case "CU_CONTACT_INPUT_1_USAGE":
                        SetCellDataMap(ComboBoxItems.InputUse, tstrKeyName);
                        break;
                    case "CU_CONTACT_OUTPUT_1_OUTPUT_TIME_SEL":
                        SetCellDataMap(ComboBoxItems.OutputTimeSelect, tstrKeyName);
                        break;
                    // Each key ending in _COMBO or FU_CONTACT_OUTPUT_1_TIME gets its own ComboBox
                    // filled from OutputTime. The matching _SEL key uses the data-map path.
                    case "CU_CONTACT_OUTPUT_1_OUTPUT_TIME_COMBO":
                        myColComboBox.Items.AddRange(ComboBoxItems.OutputTime.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "CU_AUDIO_OUTPUT":
                        SetCellDataMap(ComboBoxItems.AudioOutput, tstrKeyName);
                        break; 

                    case "CA_DP_CALL_PRIORITY":
                        SetCellDataMap(ComboBoxItems.CallDoorPhonePriority, tstrKeyName);
                        break;
                    // CallRingTone is read through .Values, so only the dictionary's values become
                    // items and its keys are not offered. The cell therefore holds the chosen
                    // value itself.
                    case "CA_RING_CONF_TONE":
                        myColComboBox.Items.AddRange(ComboBoxItems.CallRingTone.Values.ToArray());
                        // Unlike the other cases, this one assigns the editor through the column's
                        // StyleNew rather than the column's own Editor property.
                        this.Cols[tstrKeyName].StyleNew.Editor = myColComboBox;
                        break;
                    case "CA_RING_TIME":
                        SetCellDataMap(ComboBoxItems.CallRingTime, tstrKeyName);
                        break;
                    case "CA_RING_COUNT":
                        SetCellDataMap(ComboBoxItems.CallRingCount, tstrKeyName);
                        break;
                    case "CA_CALL_BUSY_TONE":
                        // As with CallRingTone, only the dictionary values of CallBusyTone are
                        // listed. The same holds for CallErrTone and NwCameraEventSound below.
                        myColComboBox.Items.AddRange(ComboBoxItems.CallBusyTone.Values.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "CA_CALL_ERR_TONE":
                        myColComboBox.Items.AddRange(ComboBoxItems.CallErrTone.Values.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "CA_HOLD_TONE":
                        // CallHoldTone is copied with ToArray directly, without .Values, unlike
                        // the other tone lists in this group.
                        myColComboBox.Items.AddRange(ComboBoxItems.CallHoldTone.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "CA_AUTO_ANSWER":
                        SetCellDataMap(ComboBoxItems.AutoAnswer, tstrKeyName);
                        break;
                    case "CA_RINGING_COUNT":
                        SetCellDataMap(ComboBoxItems.CallRingingTime, tstrKeyName);
                        break;

                    case "FU_NW_CAMERA_REPORT_TONE":
                        // Only the Values of NwCameraEventSound are listed; its keys are not
                        // offered.
                        myColComboBox.Items.AddRange(ComboBoxItems.NwCameraEventSound.Values.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "FU_IP_UNLOCK_SET_OPEN":
                        SetCellDataMap(ComboBoxItems.UnlockSet, tstrKeyName);
                        break;
                    case "FU_CONTACT_OUTPUT_1_TIME_SEL":
                        SetCellDataMap(ComboBoxItems.OutputTimeSelect, tstrKeyName);
                        break;
                    case "FU_CONTACT_OUTPUT_1_TIME":
                        myColComboBox.Items.AddRange(ComboBoxItems.OutputTime.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "FU_CONTACT_OUTPUT_1_USE":
                        SetCellDataMap(ComboBoxItems.OutputUse, tstrKeyName);
                        break;
                    case "FU_DP_CONTACT_INPUT1_DST_GRUP_NO":
                        // The group-number list is built here rather than taken from
                        // ComboBoxItems. The items are boxed ints, not strings.
                        ArrayList DpContactInputGroupNo = new ArrayList();
                        // The loop stops before 10, giving the nine items 1 through 9.
                        for (int i = 1; i < 10; i++)
                        {
                            DpContactInputGroupNo.Add(i);
                        }
                        myColComboBox.Items.AddRange(DpContactInputGroupNo.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "FU_IP_CONTACT_INPUT1_DST_GRUP_NO":
                        ArrayList IpContactInputGroupNo = new ArrayList();                        
                        // The bound is exclusive, so the IP group list holds 1 through 99, that is
                        // 99 boxed ints. Its upper end differs from the DP list above, which stops
                        // at 9.
                        for (int i = 1; i < 100; i++)
                        {                            
                            IpContactInputGroupNo.Add(i);
                        }
                        myColComboBox.Items.AddRange(IpContactInputGroupNo.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    // The DP and IP priority keys share one case, so both columns use
                    // GroupCallSet.
                    case "FU_DP_CONTACT_INPUT1_DST_GRUP_PRI":
                    case "FU_IP_CONTACT_INPUT1_DST_GRUP_PRI":
                        SetCellDataMap(ComboBoxItems.GroupCallSet, tstrKeyName);
                        break;
                    case "FU_CALL_TONE_KIND":
                        SetCellDataMap(ComboBoxItems.CallSoundTypeConf, tstrKeyName);
                        break;
                    case "FU_CALL_SOUND_TIME":
                        SetCellDataMap(ComboBoxItems.CallSoundTypeCall, tstrKeyName);
                        break;
                    case "FU_CALL_RING_TIME":
                        SetCellDataMap(ComboBoxItems.CallSoundTypeCount, tstrKeyName);
                        break;
                    case "FU_PAGING_NOTICE_TONE":
                        SetCellDataMap(ComboBoxItems.PagingNoticeTone, tstrKeyName);
                        break;
                    case "FU_DP_GENERIC_AMP_PAGING":
                        SetCellDataMap(ComboBoxItems.DpGenericAmpPaging, tstrKeyName);
                        break;
                    case "FU_SMTP_CRYPT_METHOD":
                        SetCellDataMap(ComboBoxItems.SmtpCryptMethod, tstrKeyName);
                        break;
                    case "FU_SMTP_AUTHENTICATION":
                        SetCellDataMap(ComboBoxItems.MakeOrNot, tstrKeyName);
                        break;
                    case "FU_SMTP_AUTH_MODE":
                        SetCellDataMap(ComboBoxItems.SmtpAuthMode, tstrKeyName);
                        break;
                    case "FU_USE_CGI":
                        SetCellDataMap(ComboBoxItems.EnableOrDisable, tstrKeyName);
                        break;
                    case "FU_EMAIL_FILE_ATTACH":
                        SetCellDataMap(ComboBoxItems.EnableOrDisable, tstrKeyName);
                        break;
                    // The _RE keys repeat the setup of their counterparts without the suffix. The
                    // same lists are reused: OutputTimeSelect, OutputTime and DpGenericAmpPaging.
                    case "FU_CONTACT_OUTPUT_1_TIME_SEL_RE":
                        SetCellDataMap(ComboBoxItems.OutputTimeSelect, tstrKeyName);
                        break;
                    case "FU_CONTACT_OUTPUT_1_TIME_COMBO_RE":
                        myColComboBox.Items.AddRange(ComboBoxItems.OutputTime.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;                    
                    case "FU_DP_GENERIC_AMP_PAGING_RE":
                        SetCellDataMap(ComboBoxItems.DpGenericAmpPaging, tstrKeyName);
                        break;
                    // All twenty-one numbered notification keys share one case and one list.
                    // Adding a fourth number means adding its labels here.
                    case "FU_NORMAL_CALL_1":
                    case "FU_NORMAL_CALL_2":
                    case "FU_NORMAL_CALL_3":
                    case "FU_PRIOR_CALL_1":
                    case "FU_PRIOR_CALL_2":
                    case "FU_PRIOR_CALL_3":
                    case "FU_URGENT_CALL_1":
                    case "FU_URGENT_CALL_2":
                    case "FU_URGENT_CALL_3":
                    case "FU_UNLOCK_STATE_NOTIFY_1":
                    case "FU_UNLOCK_STATE_NOTIFY_2":
                    case "FU_UNLOCK_STATE_NOTIFY_3":
                    case "FU_CALL_FAIL_1":
                    case "FU_CALL_FAIL_2":
                    case "FU_CALL_FAIL_3":
                    case "FU_DATALINK_ERROR_1":
                    case "FU_DATALINK_ERROR_2":
                    case "FU_DATALINK_ERROR_3":
                    case "FU_DEVICE_RESTART_1":
                    case "FU_DEVICE_RESTART_2":
                    case "FU_DEVICE_RESTART_3":
                        SetCellDataMap(ComboBoxItems.ValidOrInvalid, tstrKeyName);
                        break;
                    // The periodic log keys use EnableOrDisable, not the ValidOrInvalid list used
                    // by the keys just above.
                    case "FU_PERIODIC_SEND_LOG_1":
                    case "FU_PERIODIC_SEND_LOG_2":
                    case "FU_PERIODIC_SEND_LOG_3":
                        SetCellDataMap(ComboBoxItems.EnableOrDisable , tstrKeyName);
                        break;
                    // The three destination addresses share one send-interval list.
                    case "FU_DST_EMAIL_ADDR_1_SEND_INTERVAL":
                    case "FU_DST_EMAIL_ADDR_2_SEND_INTERVAL":
                    case "FU_DST_EMAIL_ADDR_3_SEND_INTERVAL":
                        SetCellDataMap(ComboBoxItems.AddressSendInterval, tstrKeyName);
                        break;
                    case "FU_DST_EMAIL_ADDR_1_SEND_TIME_HOUR":
                    case "FU_DST_EMAIL_ADDR_2_SEND_TIME_HOUR":
                    case "FU_DST_EMAIL_ADDR_3_SEND_TIME_HOUR":
                        // Unlike the hour list for BI_DATETIME_HOUR and the TS_ keys, these items
                        // are strings rather than ints. Code that reads these cells gets text such
                        // as "07", not the number 7.
                        ArrayList alDstSendH = new ArrayList();
                        // Runs 0 through 23, giving 24 entries.
                        for (int i = 0; i < 24; i++)
                        {
                            // The "00" format pads to two digits, so 7 becomes "07" and 23 stays
                            // "23".
                            alDstSendH.Add(i.ToString("00"));
                        }
                        myColComboBox.Items.AddRange(alDstSendH.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "FU_DST_EMAIL_ADDR_1_SEND_TIME_MINUTE":
                    case "FU_DST_EMAIL_ADDR_2_SEND_TIME_MINUTE":
                    case "FU_DST_EMAIL_ADDR_3_SEND_TIME_MINUTE":
                        // Built the same way as the hour list: "00" through "59", 60 zero-padded
                        // strings.
                        ArrayList alDstSendM = new ArrayList();
                        for (int i = 0; i < 60; i++)
                        {
                            alDstSendM.Add(i.ToString("00"));
                        }
                        myColComboBox.Items.AddRange(alDstSendM.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    // The six speed-dial buttons share the mode list. Their priority columns share
                    // a second list in the next case.
                    case "DS_SPEEDDIAL_BTN_1_MODE":
                    case "DS_SPEEDDIAL_BTN_2_MODE":
                    case "DS_SPEEDDIAL_BTN_3_MODE":
                    case "DS_SPEEDDIAL_BTN_4_MODE":
                    case "DS_SPEEDDIAL_BTN_5_MODE":
                    case "DS_SPEEDDIAL_BTN_6_MODE":
                        SetCellDataMap(ComboBoxItems.ShortButtonModeSelect, tstrKeyName);
                        break;
                    // Buttons 1 to 6 all use ShortButtonPriority. Adding a button needs a new
                    // label in both this case and the mode case.
                    case "DS_SPEEDDIAL_BTN_1_PRI":
                    case "DS_SPEEDDIAL_BTN_2_PRI":
                    case "DS_SPEEDDIAL_BTN_3_PRI":
                    case "DS_SPEEDDIAL_BTN_4_PRI":
                    case "DS_SPEEDDIAL_BTN_5_PRI":
                    case "DS_SPEEDDIAL_BTN_6_PRI":
                        SetCellDataMap(ComboBoxItems.ShortButtonPriority, tstrKeyName);
                        break;
                    case "DS_PRIVACY_SETTING" :
                        SetCellDataMap(ComboBoxItems.EnableOrDisable, tstrKeyName);
                        break;
                    // Each of the volume keys below has its own ComboBoxItems list, so each volume
                    // column can offer different steps.
                    case "DS_SND_SOUND_VOLUME":
                        myColComboBox.Items.AddRange(ComboBoxItems.SendSoundVolume.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "DS_RCV_SOUND_VOLUME":
                        myColComboBox.Items.AddRange(ComboBoxItems.ReceiveSoundVolume.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "DS_HS_SND_SOUND_VOLUME":
                        myColComboBox.Items.AddRange(ComboBoxItems.HandSetSendSoundVolume.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "DS_HS_RCV_SOUND_VOLUME":
                        myColComboBox.Items.AddRange(ComboBoxItems.HandSetReceiveSoundVolume.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "DS_HF_SND_SOUND_VOLUME":
                        myColComboBox.Items.AddRange(ComboBoxItems.HandsFreeSendSoundVolume.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "DS_HF_RCV_SOUND_VOLUME":
                        myColComboBox.Items.AddRange(ComboBoxItems.HandsFreeReceiveSoundVolume.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "DS_CALL_SOUND_VOLUME":
                        myColComboBox.Items.AddRange(ComboBoxItems.CallSoundVolume.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "DS_OPERATION_TONE":
                        SetCellDataMap(ComboBoxItems.EnableOrDisable, tstrKeyName);
                        break;
                    case "DS_LCD_BRIGHTNESS":
                        myColComboBox.Items.AddRange(ComboBoxItems.LCDBrightness.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "DS_CONTINUOUS_PRESSTALK":
                        SetCellDataMap(ComboBoxItems.EnableOrDisable, tstrKeyName);
                        break;
                    // This key uses the data-map path with LEDBrightness, while DS_LCD_BRIGHTNESS
                    // above gets a direct editor from LCDBrightness.
                    case "DS_NORMAL_TIME_STATUS_LED":
                        SetCellDataMap(ComboBoxItems.LEDBrightness, tstrKeyName);
                        break;
                    case "DS_BACKLIGHT_COMPENSATION":
                        SetCellDataMap(ComboBoxItems.EnableOrDisable, tstrKeyName);
                        break;
                    case "DS_NIGHT_SENSITIVITY_COMPENSATION":
                        SetCellDataMap(ComboBoxItems.EnableOrDisable, tstrKeyName);
                        break;
                    case "DS_WLED_CTRL_CALLING":
                        SetCellDataMap(ComboBoxItems.EnableOrDisable, tstrKeyName);
                        break;
                    case "DS_WLED_CTRL_MONITORED":
                        SetCellDataMap(ComboBoxItems.EnableOrDisable, tstrKeyName);
                        break;
                    case "DS_TIME_DISPLAY":
                        SetCellDataMap(ComboBoxItems.TimeDisplay, tstrKeyName);
                        break;
                    case "DS_MAX_CALL_TIME":
                        SetCellDataMap(ComboBoxItems.MaxCallTime, tstrKeyName);
                        break;
                    
                    // All three transfer keys reuse ComboBoxItems.DualStream, the same list as
                    // NE_VIDEO_DUAL_STREAM.
                    case "TS_CALL_REPORT_TRANSFER":
                    case "TS_DELAY_TRANSFER":
                    case "TS_ABSENCE_TRANSFER":
                        SetCellDataMap(ComboBoxItems.DualStream, tstrKeyName);
                        break;

                    case "BI_DATETIME_YEAR":
                        // Year items are boxed ints generated on each call.
                        ArrayList IpDateTimeYear = new ArrayList();                        
                        // The exclusive bound 2101 gives 2012 through 2100, which is 89 entries.
                        // The range does not depend on the current date.
                        for (int i = 2012; i < 2101; i++)
                        {
                            IpDateTimeYear.Add(i);
                        }
                        myColComboBox.Items.AddRange(IpDateTimeYear.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "BI_DATETIME_MONTH":
                        ArrayList IpDateTimeMonth = new ArrayList();
                        // Runs 1 through 12, one int per month.
                        for (int i = 1; i < 13; i++)
                        {
                            IpDateTimeMonth.Add(i);
                        }
                        myColComboBox.Items.AddRange(IpDateTimeMonth.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "BI_DATETIME_DAY":
                        ArrayList IpDateTimeDay = new ArrayList();
                        // Always offers 1 through 31. The day is not checked against the chosen
                        // month or year here, so a combination such as month 2 and day 31 can
                        // still be picked.
                        for (int i = 1; i < 32; i++)
                        {
                            IpDateTimeDay.Add(i);
                        }
                        myColComboBox.Items.AddRange(IpDateTimeDay.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;

                    // All fourteen weekly start and end hour keys and BI_DATETIME_HOUR share this
                    // case and its 0–23 int list. Their values are unpadded ints, unlike the email
                    // send-hour strings above.
                    case "TS_WEEKLY_SCHED_TRANSFER_SUN_START_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_MON_START_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_TUE_START_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_WED_START_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_THR_START_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_FRI_START_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_SAT_START_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_SUN_END_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_MON_END_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_TUE_END_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_WED_END_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_THR_END_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_FRI_END_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_SAT_END_H":
                    case "BI_DATETIME_HOUR":
                        ArrayList IpHour = new ArrayList();
                        // Gives 24 boxed ints, 0 through 23, with no zero padding.
                        for (int i = 0; i < 24; i++)
                        {
                            IpHour.Add(i);
                        }
                        myColComboBox.Items.AddRange(IpHour.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    // The weekly start and end minute keys and BI_DATETIME_MINUTE share this 0–59
                    // int list.
                    case "TS_WEEKLY_SCHED_TRANSFER_SUN_START_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_MON_START_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_TUE_START_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_WED_START_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_THR_START_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_FRI_START_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_SAT_START_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_SUN_END_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_MON_END_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_TUE_END_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_WED_END_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_THR_END_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_FRI_END_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_SAT_END_M":
                    case "BI_DATETIME_MINUTE":
                        ArrayList IpMinute = new ArrayList();
                        for (int i = 0; i < 60; i++)
                        {
                            IpMinute.Add(i);
                        }
                        myColComboBox.Items.AddRange(IpMinute.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                    case "BI_DATETIME_SECOND":
                        // Built the same way as the minute list but in its own case: 60 boxed
                        // ints, 0 through 59.
                        ArrayList IpSecond = new ArrayList();
                        for (int i = 0; i < 60; i++)
                        {
                            IpSecond.Add(i);
                        }
                        myColComboBox.Items.AddRange(IpSecond.ToArray());
                        this.Cols[tstrKeyName].Editor = myColComboBox;
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception is passed on to the caller, so the caller decides how a failed
                // editor setup is handled.
                throw ex;
            }
        }
    }
}
