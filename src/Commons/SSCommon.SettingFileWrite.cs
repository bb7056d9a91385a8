/*
 * Rewrites one terminal's settings file in place from the in-memory terminal record, keeping the
 * file's own line order, its blank lines, its '#' comment lines and every key the switch does not
 * list. WriteSettingFile reads every line, splits each data line into a key and a value with
 * SubStringKeyValue, and for each known key emits a fresh line through CreateFileFormatLine. Plain
 * keys take TerminalData[key]; list keys expand the matching collection on the record into one
 * line per entry, placed where that key first appears. The rebuilt lines then overwrite the same
 * file in the same encoding, retrying on write errors until the write succeeds or the user
 * cancels. Afterwards the terminal list is re-keyed, and m_TerminalNumber updated, when the
 * record's BI_NODE_NO differs from the number passed in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using BraveBex.Commons;
using BraveBex.ConfigFiles;


namespace BraveBex.Commons
{
    public static partial class SSCommon
    {
        /// <summary>
        /// 端末データを設定ファイルに書き込みます
        /// </summary>
        /// <param name="strTerNum">端末番号</param>
        /// <returns>なし</returns>
        public static void WriteSettingFile(string strTerNum, TerminalDataList rData)
        {
            // strKey and strValue are filled by reference from SubStringKeyValue for every data
            // line and live across iterations. strValue also serves as the accumulator when a
            // collection entry is joined into one value, so each list case assigns it before
            // appending. The SI_NODE_LOCATION empty case relies on it still holding the value
            // parsed from the current line.
            string strKey = string.Empty;
            string strValue = string.Empty;
            
            // Everything below runs inside one handler that logs the terminal number with the
            // exception text and then throws again. Any failure outside the inner retry loop, for
            // example while reading the file or building lines, therefore reaches the caller after
            // being logged. The two missing-file exits return normally instead of throwing.
            try
            {
                // When the caller passes a record it is used directly; otherwise the record is
                // fetched from MainDataList.TerminalList by strTerNum. Either way strTerNum, not
                // the record's own node number, is the key later used to remove the entry or to
                // re-key it.
                TerminalDataList rTerData = rData;
                if (rData == null)
                {
                    rTerData = MainDataList.TerminalList[strTerNum];
                }
                // ConnectTerminalData takes the record by ref, so it may replace what rTerData
                // points to. Every read below comes from whatever record it leaves in the
                // variable, which need not be the object passed in as rData. This includes the
                // file path, all setting values and the node number used for re-keying.
                ConnectTerminalData(ref rTerData);
                // TerminalData["LoadDirectry"] holds the path of the settings file that is read
                // here and overwritten later. If no file exists at that path, nothing is written.
                // The terminal is dropped from MainDataList.TerminalList, an error is shown and
                // the method returns without throwing, so callers see a normal return with the
                // entry gone.
                if (!File.Exists(rTerData.TerminalData["LoadDirectry"]))
                {
                    // The removal uses strTerNum, the number passed in, so it targets the entry as
                    // currently keyed even if the record's BI_NODE_NO has been edited.
                    MainDataList.TerminalList.Remove(strTerNum);
                    // The template's [ReplaceString] placeholder is replaced by the system name
                    // wrapped in square brackets. For a system name N the inserted text is [N].
                    string sMsg = MessageCommon.MsgErrNotSettingFile.Replace("[ReplaceString]", "[" + MainDataList.SystemData.SystemName + "]");
                    MessageError(sMsg);
                    return;
                }
                // The whole file is read into memory with m_FileFormatEncoding, the same encoding
                // the writer uses below. Lines copied through unchanged are therefore re-encoded
                // the same way they were decoded.
                string[] rReadData = File.ReadAllLines(rTerData.TerminalData["LoadDirectry"], m_FileFormatEncoding);
                // wDatas holds string keys (CallGroupU, CallGroupM) while those lists are written,
                // and is reused at the end for the finished output lines. kDatas holds the int
                // keys of the other collections. Both are reassigned at each use, so these empty
                // starting arrays only give them a defined value.
                string[] wDatas = new string[0];
                int[] kDatas = new int[0];
                // arrLine is the file as read and sets the loop count; arrWLine collects the
                // output in order. The two lists do not stay aligned: a list key can turn one
                // input line into many output lines or drop repeated ones, so no index is shared
                // between them.
                ArrayList arrLine = new ArrayList();
                ArrayList arrWLine = new ArrayList();
                // One flag per list-valued key. Once a flag is set, further lines with that key
                // add nothing, so the collection is written where the key first appears. Example:
                // a file with three SI_CALL_GROUP_INFO lines and a CallGroupMain of five entries
                // gets five lines at the first of them, and the other two lines vanish.
                bool blNL = false;
                bool blPD = false;
                bool blCG = false;
                bool blAD = false;
                bool blOP = false;
                bool blEK = false;
                bool blUC = false;
                // blCD has one slot per contact-group key: slot 0 for FU_DP_CONTACT_GROUP01
                // through slot 8 for FU_DP_CONTACT_GROUP09.
                bool[] blCD = new bool[10];
                bool blCT = false;
                bool blUSound = false;
                bool blUL = false;
                bool blCS = false;
                bool blCM = false;
                bool blVS = false;
                bool blCI = false;
                bool blCS2 = false;

                // Runs once per write with the terminal number, before the loop and so ahead of
                // every value read from rTerData below.
                SetFromSupportSoftAllFlag(strTerNum);
                // The loop below walks arrLine but indexes rReadData for the blank and comment
                // test. Both hold the same lines in the same order, since arrLine is filled
                // straight from rReadData here.
                arrLine.AddRange(rReadData);
                
                // Each input line is handled once, in file order, and contributes zero, one or
                // several output lines depending on its key.
                for (int i = 0; i < arrLine.Count; i++)
                {
                    // A line that is empty or starts with # is copied through unchanged. The empty
                    // test comes first, which keeps Substring(0, 1) from running on a zero-length
                    // line. A line holding only spaces is not empty and goes on to key parsing.
                    if (rReadData[i] == string.Empty || rReadData[i].Substring(0, 1).Equals("#"))
                    {
                        //空白かコメント行のなら
                        arrWLine.Add(arrLine[i]);
                        continue;
                    }
                    //項目名：値の形に
                    SubStringKeyValue(rReadData[i], ref strKey, ref strValue);
                    // SubStringKeyValue has just split the line into strKey and strValue. The
                    // switch chooses the source of each key's new value: plain keys are rewritten
                    // from TerminalData under the same name, and list keys are rebuilt from a
                    // collection on the record. Any key not listed falls to default and is copied
                    // verbatim. For listed keys only the key name survives from the file; the old
                    // value is discarded, except in the empty SI_NODE_LOCATION case.
                    switch (strKey)
                    {
                        // Basic-information keys are written back with the value stored in
                        // TerminalData under the identical key, whatever the file held before. The
                        // key text is taken from strKey, which equals the case label, so the
                        // written name matches the line being replaced.
                        case "BI_NODE_NO":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_NODE_NO"]));
                            break;
                        case "BI_DEVICE_NAME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_DEVICE_NAME"]));
                            break;
                        case "BI_DEVICE_PRONUNCIATION_NAME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_DEVICE_PRONUNCIATION_NAME"]));
                            break;
                        case "BI_LOCATION":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_LOCATION"]));
                            break;
                        case "BI_DEVICE_TYPE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_DEVICE_TYPE"]));
                            break;
                        case "BI_ADMIN_ID":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_ADMIN_ID"]));
                            break;
                        case "BI_ADMIN_PASS":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_ADMIN_PASS"]));
                            break;
                        // The two communication memo keys are independent plain values; one can
                        // change without the other.
                        case "BI_COMMUNICATION_MEMO_A":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_COMMUNICATION_MEMO_A"]));
                            break;
                        case "BI_COMMUNICATION_MEMO_B":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_COMMUNICATION_MEMO_B"]));
                            break;
                        case "BI_USER_ID":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_USER_ID"]));
                            break;
                        case "BI_USER_PASS":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_USER_PASS"]));
                            break;
                        case "BI_LANGUAGE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_LANGUAGE"]));
                            break;
                        // BI_DATETIME is copied as the text stored in the record. It is not
                        // formatted or checked against the NTP or timezone keys in this method.
                        case "BI_DATETIME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_DATETIME"]));
                            break;
                        case "BI_NTP_USE_FLAG":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_NTP_USE_FLAG"]));
                            break;
                        case "BI_TIMEZONE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_TIMEZONE"]));
                            break;
                        // Written like any other plain key, with whatever value the record holds
                        // after the SetFromSupportSoftAllFlag call made before the loop. Each
                        // section below has its own *_SET_FROM_SUPPORTSOFT key handled the same
                        // way.
                        case "BI_SET_FROM_SUPPORTSOFT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_SET_FROM_SUPPORTSOFT"]));
                            break;
                        case "BI_ASSOCIATION_KEY":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_ASSOCIATION_KEY"]));
                            break;
                        case "BI_SUMMERTIME_FLAG":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_SUMMERTIME_FLAG"]));
                            break;
                        // Network keys (NE_*) cover addressing, RTP port ranges, encoders, TOS
                        // values, VLAN, NTP and multicast. All are plain values passed to
                        // CreateFileFormatLine as stored in TerminalData. This method does not
                        // check them, and it does not compare an IPv4 key with its IPv6
                        // counterpart.
                        case "NE_IP_VERSION":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_IP_VERSION"]));
                            break;
                        case "NE_ADDRESS_SET_METHOD":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_ADDRESS_SET_METHOD"]));
                            break;
                        case "NE_IPV4_SRC_ADDR":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_IPV4_SRC_ADDR"]));
                            break;
                        case "NE_IPV6_SRC_ADDR":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_IPV6_SRC_ADDR"]));
                            break;
                        case "NE_SUBNET_MASK":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_SUBNET_MASK"]));
                            break;
                        case "NE_IPV4_DEFAULT_GATEWAY":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_IPV4_DEFAULT_GATEWAY"]));
                            break;
                        case "NE_IPV6_DEFAULT_GATEWAY":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_IPV6_DEFAULT_GATEWAY"]));
                            break;
                        case "NE_IPV4_PRIMARY_DNS_ADDR":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR"]));
                            break;
                        case "NE_IPV6_PRIMARY_DNS_ADDR":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_IPV6_PRIMARY_DNS_ADDR"]));
                            break;
                        case "NE_IPV4_SECONDARY_DNS_ADDR":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR"]));
                            break;
                        case "NE_IPV6_SECONDARY_DNS_ADDR":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_IPV6_SECONDARY_DNS_ADDR"]));
                            break;
                        // Start and end ports of each audio and video range are separate keys,
                        // written independently from their own TerminalData entries. A file that
                        // lists only one of them updates only that one.
                        case "NE_AUDIO_RTP_START_PORT_1":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_AUDIO_RTP_START_PORT_1"]));
                            break;
                        case "NE_AUDIO_RTP_END_PORT_1":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_AUDIO_RTP_END_PORT_1"]));
                            break;
                        case "NE_AUDIO_RTP_START_PORT_2":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_AUDIO_RTP_START_PORT_2"]));
                            break;
                        case "NE_AUDIO_RTP_END_PORT_2":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_AUDIO_RTP_END_PORT_2"]));
                            break;
                        case "NE_VIDEO_RTP_START_PORT_1":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_RTP_START_PORT_1"]));
                            break;
                        case "NE_VIDEO_RTP_END_PORT_1":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_RTP_END_PORT_1"]));
                            break;
                        case "NE_VIDEO_RTP_START_PORT_2":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_RTP_START_PORT_2"]));
                            break;
                        case "NE_VIDEO_RTP_END_PORT_2":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_RTP_END_PORT_2"]));
                            break;
                        case "NE_SIP_SIGNALING_PORT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_SIP_SIGNALING_PORT"]));
                            break;
                        // The case label and the TerminalData key use the same spelling, and the
                        // file must use it too. A line spelt any other way falls to default and
                        // keeps its old value. The same holds for every key in this switch,
                        // including QUALTIY, ACCUMELATION, GRUP and BRIHTNESS.
                        case "NE_SIP_HEALTCH_CHECK_TIMER":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_SIP_HEALTCH_CHECK_TIMER"]));
                            break;
                        // 映像の追加項目
                        case "NE_VIDEO_1_ENCODER":
                            // Encoder keys for the first and second video stream. Like every plain
                            // key, a stream-2 key is rewritten whenever it appears in the file,
                            // regardless of the NE_VIDEO_DUAL_STREAM value.
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_1_ENCODER"]));
                            break;
                        case "NE_VIDEO_1_RESOLUTION":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_1_RESOLUTION"]));
                            break;
                        case "NE_VIDEO_1_H264_QUALTIY":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_1_H264_QUALTIY"]));
                            break;
                        case "NE_VIDEO_1_JPEG_QUALTIY":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_1_JPEG_QUALTIY"]));
                            break;
                        case "NE_VIDEO_1_FRAMERATE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_1_FRAMERATE"]));
                            break;
                        case "NE_VIDEO_1_BITRATE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_1_BITRATE"]));
                            break;
                        // NE_VIDEO_DUAL_STREAM is itself a plain value; nothing in this method
                        // reads it to decide which other lines to write.
                        case "NE_VIDEO_DUAL_STREAM":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_DUAL_STREAM"]));
                            break;
                        case "NE_VIDEO_2_ENCODER":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_2_ENCODER"]));
                            break;
                        case "NE_VIDEO_2_RESOLUTION":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_2_RESOLUTION"]));
                            break;
                        case "NE_VIDEO_2_H264_QUALTIY":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_2_H264_QUALTIY"]));
                            break;
                        case "NE_VIDEO_2_JPEG_QUALTIY":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_2_JPEG_QUALTIY"]));
                            break;
                        case "NE_VIDEO_2_FRAMERATE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_2_FRAMERATE"]));
                            break;
                        case "NE_VIDEO_2_BITRATE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_2_BITRATE"]));
                            break;

                        // Audio encoder, RTP timing and jitter-buffer packet counts follow, all
                        // plain values.
                        case "NE_AUDIO_ENCODER":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_AUDIO_ENCODER"]));
                            break;
                        case "NE_RTP_SEND_INTERVAL":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_RTP_SEND_INTERVAL"]));
                            break;
                        case "NE_RTP_IDLE_NOTICE_TIMER":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_RTP_IDLE_NOTICE_TIMER"]));
                            break;
                        case "NE_DELAY_MAX_LIMIT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_DELAY_MAX_LIMIT"]));
                            break;
                        case "NE_PLAY_START_ACCUMELATION_PKT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_PLAY_START_ACCUMELATION_PKT"]));
                            break;
                        case "NE_MAX_ACCUMELATION_PKT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_MAX_ACCUMELATION_PKT"]));
                            break;
                        case "NE_AUDIO_TOS_VALUE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_AUDIO_TOS_VALUE"]));
                            break;
                        case "NE_VIDEO_TOS_VALUE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_TOS_VALUE"]));
                            break;
                        case "NE_SIP_TOS_VALUE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_SIP_TOS_VALUE"]));
                            break;
                        case "NE_VLAN_SETTING":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VLAN_SETTING"]));
                            break;
                        case "NE_VLAN_ID":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VLAN_ID"]));
                            break;
                        case "NE_VLAN_PRIORITY":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VLAN_PRIORITY"]));
                            break;
                        case "NE_NTP_PRIMARY_SERVER_IPV4_ADDR":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_NTP_PRIMARY_SERVER_IPV4_ADDR"]));
                            break;
                        case "NE_NTP_PRIMARY_SERVER_IPV6_ADDR":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_NTP_PRIMARY_SERVER_IPV6_ADDR"]));
                            break;
                        case "NE_NTP_PRIMARY_PORT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_NTP_PRIMARY_PORT"]));
                            break;
                        case "NE_NTP_SECONDARY_SERVER_IPV4_ADDR":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_NTP_SECONDARY_SERVER_IPV4_ADDR"]));
                            break;
                        case "NE_NTP_SECONDARY_SERVER_IPV6_ADDR":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_NTP_SECONDARY_SERVER_IPV6_ADDR"]));
                            break;
                        case "NE_NTP_SECONDARY_PORT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_NTP_SECONDARY_PORT"]));
                            break;
                        case "NE_NTP_SYNC_INTERVAL":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_NTP_SYNC_INTERVAL"]));
                            break;
                        case "NE_SET_FROM_SUPPORTSOFT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_SET_FROM_SUPPORTSOFT"]));
                            break;
                        case "NE_MCAST_IPV4_ADDR":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_MCAST_IPV4_ADDR"]));
                            break;
                        case "NE_MCAST_IPV6_ADDR":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_MCAST_IPV6_ADDR"]));
                            break;
                        // The I-picture interval keys come after the multicast keys in this
                        // switch, but switch order has no effect. Output order follows the file's
                        // line order alone.
                        case "NE_VIDEO_1_I_PICTURE_INTERVAL":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_1_I_PICTURE_INTERVAL"]));
                            break;
                        case "NE_VIDEO_2_I_PICTURE_INTERVAL":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["NE_VIDEO_2_I_PICTURE_INTERVAL"]));
                            break;
                        
                        // Each AddressBookLocation entry becomes one line, converted with
                        // TryParseString, in the collection's key order. With an empty collection
                        // the line keeps the value SubStringKeyValue read from the file, unlike
                        // the other list keys, which write an empty value. No all-empty collapse
                        // applies here.
                        case "SI_NODE_LOCATION":
                            // Set once any location line has been written, so later
                            // SI_NODE_LOCATION lines in the file produce nothing.
                            if (blNL)
                            {
                                break;
                            }
                            if (rTerData.AddressBookLocation.Count > 0)
                            {
                                // The keys are copied into an array first, and the loop then reads
                                // each entry through its key in that fixed order.
                                kDatas = rTerData.AddressBookLocation.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    // Every entry gives exactly one line here, since there is no
                                    // emptiness test before it is written.
                                    strValue = TryParseString(rTerData.AddressBookLocation[kDatas[j]]);
                                    arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                    blNL = true;
                                }
                            }
                            else
                            {
                                // strValue still holds the value parsed from this very line, so
                                // the original value is written back unchanged.
                                arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                blNL = true;
                            }
                            break;

                        // Each CallGroupMain entry becomes one line holding its items 0, 1 and 2
                        // joined by SSConst.SEPARATOR_DATA. Writing the separator as S: items "5",
                        // "" and "" give "5SS", which is kept. Three empty items give "SS";
                        // removing the separators leaves "", so the line is written with an empty
                        // value.
                        case "SI_CALL_GROUP_INFO":
                            if (blPD)
                            {
                                break;
                            }
                            if (rTerData.CallGroupMain.Count > 0)
                            {
                                kDatas = rTerData.CallGroupMain.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    if (rTerData.CallGroupMain.ContainsKey(kDatas[j]))
                                    {
                                        // Items are fetched by position with GetArrayItem, so the
                                        // value always has the three slots in order, even when
                                        // some are empty.
                                        strValue = GetArrayItem(rTerData.CallGroupMain[kDatas[j]], 0);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.CallGroupMain[kDatas[j]], 1);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.CallGroupMain[kDatas[j]], 2);
                                        // Removing every separator and comparing with "" is the
                                        // test for all items empty. A value such as "5SS" passes
                                        // through unchanged.
                                        if (strValue.Replace(SSConst.SEPARATOR_DATA, "").Equals(""))
                                        {
                                            strValue = "";
                                        }
                                        arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                    }
                                }
                            }
                            else
                            {
                                // An empty collection still leaves one line for the key, with an
                                // empty value, so the key is kept in the file.
                                arrWLine.Add(CreateFileFormatLine(strKey, string.Empty));
                            }
                            // Set after both branches, so an empty collection also yields a single
                            // empty line however many SI_CALL_GROUP_INFO lines the file has.
                            blPD = true;
                            break;

                        // CallGroupU is keyed by strings, so its keys go into wDatas. Each entry
                        // is an ArrayList written as one line: item 0 through TryParseString, then
                        // every further item appended after a separator, so four items give four
                        // fields. Each entry needs at least one item, since [0] on an empty
                        // ArrayList throws and the outer handler would log and rethrow. No
                        // all-empty collapse is applied.
                        case "SI_UNI_SET_CALL_GROUP_ORG":
                            if (blCG)
                            {
                                break;
                            }
                            // The keys are taken before the Count test, so wDatas is simply an
                            // empty array when the collection is empty.
                            wDatas = rTerData.CallGroupU.Keys.ToArray();
                            if (rTerData.CallGroupU.Keys.Count > 0)
                            {
                                for (int j = 0; j < rTerData.CallGroupU.Keys.Count; j++)
                                {
                                    // Arrg and rTerData.CallGroupU[wDatas[j]] refer to the same
                                    // list: the inner loop bound reads its Count through the
                                    // dictionary while the body reads its items through Arrg.
                                    ArrayList Arrg = rTerData.CallGroupU[wDatas[j]];
                                    // Only item 0 goes through TryParseString. Items from position
                                    // 1 on are joined by string concatenation, which uses each
                                    // object's string form and turns a null into an empty field.
                                    strValue = TryParseString(rTerData.CallGroupU[wDatas[j]][0]);
                                    for (int k = 1; k < rTerData.CallGroupU[wDatas[j]].Count; k++)
                                    {
                                        // Example: an entry holding 1, 2 and 3 gives 1, separator,
                                        // 2, separator, 3 in one value.
                                        strValue = strValue + SSConst.SEPARATOR_DATA + Arrg[k];
                                    }
                                    arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, string.Empty));
                            }
                            // Set after both branches, so the group list is written once, where
                            // the key first appears.
                            blCG = true;
                            break;

                        // Same scheme as SI_UNI_SET_CALL_GROUP_ORG but over CallGroupM: one line
                        // per string key, item 0 through TryParseString and the rest appended as
                        // they are. An empty collection writes one empty line. The same
                        // at-least-one-item rule holds for each entry.
                        case "SI_MULTI_CALL_GROUP_ORG":
                            if (blCM)
                            {
                                break;
                            }
                            if (rTerData.CallGroupM.Keys.Count > 0)
                            {
                                // Here wDatas is filled only when there are entries; the loop
                                // bound is the key count, which matches the array length.
                                wDatas = rTerData.CallGroupM.Keys.ToArray();
                                for (int j = 0; j < rTerData.CallGroupM.Keys.Count; j++)
                                {
                                    ArrayList Arrg = rTerData.CallGroupM[wDatas[j]];
                                    strValue = TryParseString(rTerData.CallGroupM[wDatas[j]][0]);
                                    for (int k = 1; k < rTerData.CallGroupM[wDatas[j]].Count; k++)
                                    {
                                        strValue = strValue + SSConst.SEPARATOR_DATA + Arrg[k];
                                    }
                                    arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, string.Empty));
                            }
                            blCM = true;
                            break;

                        // Each AddressBook entry becomes one line of seven items, positions 0 to
                        // 6, joined with six separators. Seven empty items collapse to an empty
                        // value. The flag is raised inside the loop once a line has been written.
                        case "SI_ADDRESS_BOOK":
                            if (blAD)
                            {
                                break;
                            }
                            if (rTerData.AddressBook.Count > 0)
                            {
                                kDatas = rTerData.AddressBook.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    if (rTerData.AddressBook.ContainsKey(kDatas[j]))
                                    {
                                        // With seven positions there are six separators. An entry
                                        // with only item 0 set gives that item followed by six
                                        // separators, which is kept because it is not all empty.
                                        strValue = GetArrayItem(rTerData.AddressBook[kDatas[j]], 0);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.AddressBook[kDatas[j]], 1);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.AddressBook[kDatas[j]], 2);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.AddressBook[kDatas[j]], 3);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.AddressBook[kDatas[j]], 4);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.AddressBook[kDatas[j]], 5);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.AddressBook[kDatas[j]], 6);
                                        // Same all-empty test as the other list keys: only a value
                                        // made of separators alone is reduced to "".
                                        if (strValue.Replace(SSConst.SEPARATOR_DATA, "").Equals(""))
                                        {
                                            strValue = "";
                                        }
                                        arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                        blAD = true;
                                    }
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, string.Empty));
                            }
                            break;

                        // NwCameraAddressBook uses the same seven-item layout, positions 0 to 6,
                        // with the same all-empty collapse, one line per entry in key order.
                        case "SI_OTHER_PRODUCT_BOOK":
                            if (blOP)
                            {
                                break;
                            }
                            if (rTerData.NwCameraAddressBook.Count > 0)
                            {
                                kDatas = rTerData.NwCameraAddressBook.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    if (rTerData.NwCameraAddressBook.ContainsKey(kDatas[j]))
                                    {
                                        strValue = GetArrayItem(rTerData.NwCameraAddressBook[kDatas[j]], 0);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.NwCameraAddressBook[kDatas[j]], 1);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.NwCameraAddressBook[kDatas[j]], 2);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.NwCameraAddressBook[kDatas[j]], 3);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.NwCameraAddressBook[kDatas[j]], 4);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.NwCameraAddressBook[kDatas[j]], 5);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.NwCameraAddressBook[kDatas[j]], 6);
                                        if (strValue.Replace(SSConst.SEPARATOR_DATA, "").Equals(""))
                                        {
                                            strValue = "";
                                        }
                                        arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                        blOP = true;
                                    }
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, string.Empty));
                                // When the collection is empty, one empty line is written and the
                                // flag is set, so later SI_OTHER_PRODUCT_BOOK lines are dropped.
                                blOP = true;
                            }
                            break;

                        case "SI_SET_FROM_SUPPORTSOFT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["SI_SET_FROM_SUPPORTSOFT"]));
                            break;
                            
                        // UserSounds entries become one line each of four items, positions 0 to 3,
                        // with the all-empty collapse.
                        case "SI_USR_SOUND_SET":
                            if (blUSound)
                            {
                                break;
                            }
                            if (rTerData.UserSounds.Count > 0)
                            {
                                kDatas = rTerData.UserSounds.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    if (rTerData.UserSounds.ContainsKey(kDatas[j]))
                                    {
                                        // Four positions give three separators; for example items
                                        // "1", "", "" and "" become 1 followed by three
                                        // separators.
                                        strValue = GetArrayItem(rTerData.UserSounds[kDatas[j]], 0);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.UserSounds[kDatas[j]], 1);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.UserSounds[kDatas[j]], 2);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.UserSounds[kDatas[j]], 3);
                                        if (strValue.Replace(SSConst.SEPARATOR_DATA, "").Equals(""))
                                        {
                                            strValue = "";
                                        }
                                        arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                        
                                    }
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, string.Empty));                                
                            }
                            // Set after either branch, so later SI_USR_SOUND_SET lines are dropped
                            // whether or not any sounds were written.
                            blUSound = true;
                            break;                            

                        // Contact input and output keys (CU_*) and CU_AUDIO_OUTPUT are plain
                        // values from TerminalData.
                        case "CU_CONTACT_INPUT_1_PORARITY":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CU_CONTACT_INPUT_1_PORARITY"]));
                            break;
                        case "CU_CONTACT_INPUT_1_DECISION_TIME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CU_CONTACT_INPUT_1_DECISION_TIME"]));
                            break;
                        case "CU_CONTACT_INPUT_1_USAGE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CU_CONTACT_INPUT_1_USAGE"]));
                            break;
                        case "CU_CONTACT_OUTPUT_1_OUTPUT_TIME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CU_CONTACT_OUTPUT_1_OUTPUT_TIME"]));
                            break;
                        case "CU_CONTACT_OUTPUT_1_USAGE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CU_CONTACT_OUTPUT_1_USAGE"]));
                            break;
                        case "CU_AUDIO_OUTPUT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CU_AUDIO_OUTPUT"]));
                            break;
                        case "CU_SET_FROM_SUPPORTSOFT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CU_SET_FROM_SUPPORTSOFT"]));
                            break;

                        // CA_DP_CALL_PRIORITY is a plain value. CA_DP_CALL_DST, just below, is a
                        // list key fed from ContactCallDoor.
                        case "CA_DP_CALL_PRIORITY":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CA_DP_CALL_PRIORITY"]));
                            break;
                        // Each ContactCallDoor entry gives one line of four items, positions 0 to
                        // 3, collapsed to an empty value when all four are empty. The flag is set
                        // after either branch.
                        case "CA_DP_CALL_DST":
                            if (blEK)
                            {
                                break;
                            }
                            if (rTerData.ContactCallDoor.Count > 0)
                            {
                                kDatas = rTerData.ContactCallDoor.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    // Cleared for each entry, so nothing from the previous entry
                                    // or from the parsed file line carries into this value.
                                    strValue = string.Empty;
                                    strValue += GetArrayItem(rTerData.ContactCallDoor[kDatas[j]], 0);
                                    strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.ContactCallDoor[kDatas[j]], 1);
                                    strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.ContactCallDoor[kDatas[j]], 2);
                                    strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.ContactCallDoor[kDatas[j]], 3);
                                    // Example: items "", "", "" and "" produce three separators
                                    // only, which the test turns into an empty value.
                                    if (strValue.Replace(SSConst.SEPARATOR_DATA, "").Equals(""))
                                    {
                                        strValue = string.Empty;
                                    }
                                    arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, string.Empty));
                            }
                            blEK = true;
                            break;
                        // Ring, busy, error and hold tones, auto answer and ringing count are
                        // plain values.
                        case "CA_RING_CONF_TONE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CA_RING_CONF_TONE"]));
                            break;
                        case "CA_RING_TIME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CA_RING_TIME"]));
                            break;
                        case "CA_RING_COUNT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CA_RING_COUNT"]));
                            break;
                        case "CA_CALL_BUSY_TONE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CA_CALL_BUSY_TONE"]));
                            break;
                        case "CA_CALL_ERR_TONE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CA_CALL_ERR_TONE"]));
                            break;
                        case "CA_HOLD_TONE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CA_HOLD_TONE"]));
                            break;
                        case "CA_AUTO_ANSWER":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CA_AUTO_ANSWER"]));
                            break;
                        case "CA_RINGING_COUNT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CA_RINGING_COUNT"]));
                            break;
                        // CallTone is judged on item 0 alone. When item 0 is non-empty the line is
                        // item 0, a separator and item 1, and item 1 may be empty. When item 0 is
                        // empty the line is written with an empty value and item 1 is ignored.
                        // Example: entries ("3","1") and ("","2") give 3, separator, 1, followed
                        // by an empty value.
                        case "CA_CALL_TONE":
                            if (blUC)
                            {
                                break;
                            }
                            if (rTerData.CallTone.Count > 0)
                            {
                                kDatas = rTerData.CallTone.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    // Only the first item decides between a full value and an
                                    // empty one; GetArrayItem fetches it by position.
                                    strValue = GetArrayItem(rTerData.CallTone[kDatas[j]], 0);
                                    if (!string.IsNullOrEmpty(strValue))
                                    {
                                        // Item 1 is appended even when empty, so a tone with no
                                        // second value ends with a separator.
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.CallTone[kDatas[j]], 1);
                                        arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                    }
                                    else
                                    {
                                        // An empty line is still written for this entry, keeping
                                        // one output line per CallTone entry.
                                        arrWLine.Add(CreateFileFormatLine(strKey, string.Empty));
                                    }
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, string.Empty));
                            }
                            // Set after both branches, so repeated CA_CALL_TONE lines in the file
                            // are dropped.
                            blUC = true;
                            break;
                        case "CA_SET_FROM_SUPPORTSOFT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CA_SET_FROM_SUPPORTSOFT"]));
                            break;
                        case "CA_ALL_PAGING_DST":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CA_ALL_PAGING_DST"]));
                            break;

                        // Function keys (FU_*) that hold one value are written from TerminalData;
                        // the FU_ list keys are handled in their own cases further down.
                        case "FU_UNLOCK_SOUND":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_UNLOCK_SOUND"]));
                            break;
                        case "FU_UNLOCK_KEY":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_UNLOCK_KEY"]));
                            break;
                        // Each UnlockSet entry yields one line. When item 0, passed through
                        // TryParseString, is non-empty, the value is item 0, item 1 and item 2
                        // joined by separators.
                        case "FU_IP_UNLOCK_SET":
                            if (blUL)
                            {
                                break;
                            }
                            if (rTerData.UnlockSet.Count > 0)
                            {
                                kDatas = rTerData.UnlockSet.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    // TryParseString is applied to item 0 both for the emptiness
                                    // test and for the value written.
                                    if (!string.IsNullOrEmpty(TryParseString(GetArrayItem(rTerData.UnlockSet[kDatas[j]], 0))))
                                    {
                                        strValue = TryParseString(GetArrayItem(rTerData.UnlockSet[kDatas[j]], 0));
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.UnlockSet[kDatas[j]], 1);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.UnlockSet[kDatas[j]], 2);
                                    }
                                    arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, string.Empty));
                            }
                            blUL = true;
                            break;
                        // Contact output and paging keys are plain values.
                        case "FU_CONTACT_OUTPUT_1":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_CONTACT_OUTPUT_1"]));
                            break;
                        case "FU_PAGING_NOTICE_TONE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_PAGING_NOTICE_TONE"]));
                            break;
                        case "FU_PAGING_MAX":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_PAGING_MAX"]));
                            break;
                        case "FU_DP_GENERIC_AMP_PAGING":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_DP_GENERIC_AMP_PAGING"]));
                            break;
                        // Each ContactCallSound entry gives one line of items 0 and 1, collapsed
                        // to an empty value when both are empty. For example items "2" and "" give
                        // 2 followed by a trailing separator, which is kept.
                        case "FU_CONTACT_CALL_SOUND":
                            if (blCS)
                            {
                                break;
                            }
                            if (rTerData.ContactCallSound.Count > 0)
                            {
                                kDatas = rTerData.ContactCallSound.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    strValue = GetArrayItem(rTerData.ContactCallSound[kDatas[j]], 0);
                                    strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.ContactCallSound[kDatas[j]], 1);
                                    // Only a value made of the single separator is reduced to "".
                                    if (strValue.Replace(SSConst.SEPARATOR_DATA, "").Equals(""))
                                    {
                                        strValue = "";
                                    }
                                    arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                    blCS = true;
                                }
                            }
                            else
                            {
                                strValue = string.Empty;
                                arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                blCS = true;
                            }
                            break;
                        // NwCameraInterLock entries give one line each of items 0 to 2, with the
                        // all-empty collapse. The flag is set as soon as the first line is
                        // written, or by the empty branch.
                        case "FU_NW_CAMERA_INTERLOCK":
                            if (blCI)
                            {
                                break;
                            }
                            if (rTerData.NwCameraInterLock.Count > 0)
                            {
                                kDatas = rTerData.NwCameraInterLock.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    // Three positions, two separators, each item fetched by
                                    // position.
                                    strValue = GetArrayItem(rTerData.NwCameraInterLock[kDatas[j]], 0);
                                    strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.NwCameraInterLock[kDatas[j]], 1);
                                    strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.NwCameraInterLock[kDatas[j]], 2);
                                    if (strValue.Replace(SSConst.SEPARATOR_DATA, "").Equals(""))
                                    {
                                        strValue = "";
                                    }
                                    arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                    blCI = true;
                                }
                            }
                            else
                            {
                                strValue = string.Empty;
                                arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                blCI = true;
                            }
                            break;
                        


                        // SMTP, authentication, e-mail destination, notification event and
                        // send-schedule keys are plain values passed to CreateFileFormatLine as
                        // stored in TerminalData, with no change in this method.
                        case "FU_SMTP_SERVER_NAME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_SMTP_SERVER_NAME"]));
                            break;
                        case "FU_SMTP_PORT_NO":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_SMTP_PORT_NO"]));
                            break;
                        case "FU_SMTP_CRYPT_METHOD":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_SMTP_CRYPT_METHOD"]));
                            break;
                        case "FU_SMTP_AUTHENTICATION":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_SMTP_AUTHENTICATION"]));
                            break;
                        case "FU_SMTP_AUTH_MODE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_SMTP_AUTH_MODE"]));
                            break;
                        case "FU_AUTH_ID":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_AUTH_ID"]));
                            break;
                        case "FU_AUTH_PASSWORD":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_AUTH_PASSWORD"]));
                            break;
                        case "FU_DST_EMAIL_ADDR_1":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_DST_EMAIL_ADDR_1"]));
                            break;
                        case "FU_DST_EMAIL_ADDR_2":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_DST_EMAIL_ADDR_2"]));
                            break;
                        case "FU_DST_EMAIL_ADDR_3":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_DST_EMAIL_ADDR_3"]));
                            break;
                        case "FU_NORMAL_CALL":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_NORMAL_CALL"]));
                            break;
                        case "FU_PRIOR_CALL":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_PRIOR_CALL"]));
                            break;
                        case "FU_URGENT_CALL":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_URGENT_CALL"]));
                            break;
                        case "FU_UNLOCK_STATE_NOTIFY":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_UNLOCK_STATE_NOTIFY"]));
                            break;
                        case "FU_CALL_FAIL":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_CALL_FAIL"]));
                            break;
                        case "FU_DATALINK_ERROR":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_DATALINK_ERROR"]));
                            break;
                        case "FU_DEVICE_RESTART":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_DEVICE_RESTART"]));
                            break;
                        case "FU_PERIODIC_SEND_LOG":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_PERIODIC_SEND_LOG"]));
                            break;
                        // Send time and send interval for each of the three destination addresses
                        // are separate keys, each taken from its own TerminalData entry.
                        case "FU_DST_EMAIL_ADDR_1_SEND_TIME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_TIME"]));
                            break;
                        case "FU_DST_EMAIL_ADDR_1_SEND_INTERVAL":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_INTERVAL"]));
                            break;
                        case "FU_DST_EMAIL_ADDR_2_SEND_TIME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_TIME"]));
                            break;
                        case "FU_DST_EMAIL_ADDR_2_SEND_INTERVAL":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_INTERVAL"]));
                            break;
                        case "FU_DST_EMAIL_ADDR_3_SEND_TIME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_TIME"]));
                            break;
                        case "FU_DST_EMAIL_ADDR_3_SEND_INTERVAL":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_INTERVAL"]));
                            break;
                        case "FU_EMAIL_ATTACH_FILE_NAME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_EMAIL_ATTACH_FILE_NAME"]));
                            break;
                        // CGI and SIF usage flags are plain values like the rest.
                        case "FU_USE_CGI":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_USE_CGI"]));
                            break;
                        case "FU_USE_SIF":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_USE_SIF"]));
                            break;
                        case "FU_DST_EMAIL_ADMIN_ADDR":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_DST_EMAIL_ADMIN_ADDR"]));
                            break;
                        case "FU_EMAIL_FILE_ATTACH":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_EMAIL_FILE_ATTACH"]));
                            break;


                        // The nine FU_DP_CONTACT_GROUP01 to 09 cases differ only in the collection
                        // (DpContactGroup1 to 9) and the blCD slot (0 to 8). Each entry gives one
                        // line of items 0 to 3, and four empty items collapse to an empty value.
                        // An empty collection writes one empty line.
                        case "FU_DP_CONTACT_GROUP01":
                            if (blCD[0])
                            {
                                break;
                            }
                            if (rTerData.DpContactGroup1.Count > 0)
                            {
                                kDatas = rTerData.DpContactGroup1.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    strValue = string.Empty;
                                    // Here the separator is appended after items 0, 1 and 2 rather
                                    // than before items 1 to 3, which yields the same text: item
                                    // 0, separator, item 1, separator, item 2, separator, item 3.
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup1[kDatas[j]], 0) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup1[kDatas[j]], 1) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup1[kDatas[j]], 2) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup1[kDatas[j]], 3);
                                    if (strValue.Replace(SSConst.SEPARATOR_DATA, "").Equals(""))
                                    {
                                        strValue = "";
                                    }
                                    // One line per entry in key order, written at the position of
                                    // the key's first line in the file.
                                    arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, ""));
                            }
                            // Set after both branches, so a repeated FU_DP_CONTACT_GROUP01 line
                            // adds nothing.
                            blCD[0] = true;
                            break;
                        // Same as group 01, using DpContactGroup2 and slot 1.
                        case "FU_DP_CONTACT_GROUP02":
                            if (blCD[1])
                            {
                                break;
                            }
                            if (rTerData.DpContactGroup2.Count > 0)
                            {
                                kDatas = rTerData.DpContactGroup2.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    strValue = string.Empty;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup2[kDatas[j]], 0) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup2[kDatas[j]], 1) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup2[kDatas[j]], 2) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup2[kDatas[j]], 3);
                                    if (strValue.Replace(SSConst.SEPARATOR_DATA, "").Equals(""))
                                    {
                                        strValue = "";
                                    }
                                    arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, ""));
                            }
                            blCD[1] = true;
                            break;
                        // Same as group 01, using DpContactGroup3 and slot 2.
                        case "FU_DP_CONTACT_GROUP03":
                            if (blCD[2])
                            {
                                break;
                            }
                            if (rTerData.DpContactGroup3.Count > 0)
                            {
                                kDatas = rTerData.DpContactGroup3.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    strValue = string.Empty;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup3[kDatas[j]], 0) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup3[kDatas[j]], 1) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup3[kDatas[j]], 2) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup3[kDatas[j]], 3);
                                    if (strValue.Replace(SSConst.SEPARATOR_DATA, "").Equals(""))
                                    {
                                        strValue = "";
                                    }
                                    arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, ""));
                            }
                            blCD[2] = true;
                            break;
                        // Same as group 01, using DpContactGroup4 and slot 3.
                        case "FU_DP_CONTACT_GROUP04":
                            if (blCD[3])
                            {
                                break;
                            }
                            if (rTerData.DpContactGroup4.Count > 0)
                            {
                                kDatas = rTerData.DpContactGroup4.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    strValue = string.Empty;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup4[kDatas[j]], 0) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup4[kDatas[j]], 1) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup4[kDatas[j]], 2) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup4[kDatas[j]], 3);
                                    if (strValue.Replace(SSConst.SEPARATOR_DATA, "").Equals(""))
                                    {
                                        strValue = "";
                                    }
                                    arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, ""));
                            }
                            blCD[3] = true;
                            break;

                        // Same as group 01, using DpContactGroup5 and slot 4.
                        case "FU_DP_CONTACT_GROUP05":
                            if (blCD[4])
                            {
                                break;
                            }
                            if (rTerData.DpContactGroup5.Count > 0)
                            {
                                kDatas = rTerData.DpContactGroup5.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    strValue = string.Empty;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup5[kDatas[j]], 0) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup5[kDatas[j]], 1) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup5[kDatas[j]], 2) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup5[kDatas[j]], 3);
                                    if (strValue.Replace(SSConst.SEPARATOR_DATA, "").Equals(""))
                                    {
                                        strValue = "";
                                    }
                                    arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, ""));
                            }
                            blCD[4] = true;
                            break;
                        // Same as group 01, using DpContactGroup6 and slot 5.
                        case "FU_DP_CONTACT_GROUP06":
                            if (blCD[5])
                            {
                                break;
                            }
                            if (rTerData.DpContactGroup6.Count > 0)
                            {
                                kDatas = rTerData.DpContactGroup6.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    strValue = string.Empty;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup6[kDatas[j]], 0) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup6[kDatas[j]], 1) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup6[kDatas[j]], 2) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup6[kDatas[j]], 3);
                                    if (strValue.Replace(SSConst.SEPARATOR_DATA, "").Equals(""))
                                    {
                                        strValue = "";
                                    }
                                    arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, ""));
                            }
                            blCD[5] = true;
                            break;
                        // Same as group 01, using DpContactGroup7 and slot 6.
                        case "FU_DP_CONTACT_GROUP07":
                            if (blCD[6])
                            {
                                break;
                            }
                            if (rTerData.DpContactGroup7.Count > 0)
                            {
                                kDatas = rTerData.DpContactGroup7.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    strValue = string.Empty;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup7[kDatas[j]], 0) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup7[kDatas[j]], 1) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup7[kDatas[j]], 2) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup7[kDatas[j]], 3);
                                    if (strValue.Replace(SSConst.SEPARATOR_DATA, "").Equals(""))
                                    {
                                        strValue = "";
                                    }
                                    arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, ""));
                            }
                            blCD[6] = true;
                            break;
                        // Same as group 01, using DpContactGroup8 and slot 7.
                        case "FU_DP_CONTACT_GROUP08":
                            if (blCD[7])
                            {
                                break;
                            }
                            if (rTerData.DpContactGroup8.Count > 0)
                            {
                                kDatas = rTerData.DpContactGroup8.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    strValue = string.Empty;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup8[kDatas[j]], 0) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup8[kDatas[j]], 1) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup8[kDatas[j]], 2) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup8[kDatas[j]], 3);
                                    if (strValue.Replace(SSConst.SEPARATOR_DATA, "").Equals(""))
                                    {
                                        strValue = "";
                                    }
                                    arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, ""));
                            }
                            blCD[7] = true;
                            break;
                        // Same as group 01, using DpContactGroup9 and slot 8.
                        case "FU_DP_CONTACT_GROUP09":
                            if (blCD[8])
                            {
                                break;
                            }
                            if (rTerData.DpContactGroup9.Count > 0)
                            {
                                kDatas = rTerData.DpContactGroup9.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    strValue = string.Empty;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup9[kDatas[j]], 0) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup9[kDatas[j]], 1) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup9[kDatas[j]], 2) + SSConst.SEPARATOR_DATA;
                                    strValue = strValue + GetArrayItem(rTerData.DpContactGroup9[kDatas[j]], 3);
                                    if (strValue.Replace(SSConst.SEPARATOR_DATA, "").Equals(""))
                                    {
                                        strValue = "";
                                    }
                                    arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, ""));
                            }
                            blCD[8] = true;
                            break;
                        // A plain key. The group it names is stored as text in TerminalData and is
                        // not compared with the DpContactGroup collections here.
                        case "FU_DP_CONTACT_INPUT1_DST_GRUP":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_DP_CONTACT_INPUT1_DST_GRUP"]));
                            break;

                        // Call tone kind and call sound and ring times are plain values.
                        case "FU_CALL_TONE_KIND":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_CALL_TONE_KIND"]));
                            break;
                        case "FU_CALL_SOUND_TIME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_CALL_SOUND_TIME"]));
                            break;
                        case "FU_CALL_RING_TIME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_CALL_RING_TIME"]));
                            break;
                        case "FU_IP_CONTACT_INPUT1_DST_GRUP":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP"]));
                            break;
                        // NwCameraVideoSet entries give one line each of items 0 to 2, with the
                        // all-empty collapse. An empty collection writes one empty line and sets
                        // the flag.
                        case "FU_NW_CAMERA_VIDEO_SET":
                            if (blVS)
                            {
                                break;
                            }
                            if (rTerData.NwCameraVideoSet.Count > 0)
                            {
                                kDatas = rTerData.NwCameraVideoSet.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    if (rTerData.NwCameraVideoSet.ContainsKey(kDatas[j]))
                                    {
                                        // Each value holds three positions and two separators
                                        // before the all-empty test.
                                        strValue = GetArrayItem(rTerData.NwCameraVideoSet[kDatas[j]], 0);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.NwCameraVideoSet[kDatas[j]], 1);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + GetArrayItem(rTerData.NwCameraVideoSet[kDatas[j]], 2);
                                        if (strValue.Replace(SSConst.SEPARATOR_DATA, "").Equals(""))
                                        {
                                            strValue = "";
                                        }
                                        arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                        blVS = true;
                                    }
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, string.Empty));
                                blVS = true;
                            }
                            break;
                        case "FU_NW_CAMERA_REPORT_TONE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_NW_CAMERA_REPORT_TONE"]));
                            break;
                        // Plain key, like the other *_SET_FROM_SUPPORTSOFT keys.
                        case "FU_SET_FROM_SUPPORTSOFT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_SET_FROM_SUPPORTSOFT"]));
                            break;

                        // FU_NW_CAMERA_REPORT_TONE_COUNT is independent of
                        // FU_NW_CAMERA_REPORT_TONE; each is written from its own entry.
                        case "FU_NW_CAMERA_REPORT_TONE_COUNT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_NW_CAMERA_REPORT_TONE_COUNT"]));
                            break;

                        // Transfer settings (TS_*), including absence, delay, call-report and
                        // schedule transfer destinations, are plain values from TerminalData.
                        case "TS_ABSENCE_TRANSFER":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_ABSENCE_TRANSFER"]));
                            break;
                        case "TS_ABSENCE_TRANSFER_DST_NODE_NO":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_ABSENCE_TRANSFER_DST_NODE_NO"]));
                            break;
                        case "TS_DELAY_TRANSFER":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_DELAY_TRANSFER"]));
                            break;
                        case "TS_DELAY_TIME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_DELAY_TIME"]));
                            break;
                        case "TS_DELAY_TRANSFER_DST_NODE_NO":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_DELAY_TRANSFER_DST_NODE_NO"]));
                            break;
                        case "TS_CALL_REPORT_TRANSFER":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_CALL_REPORT_TRANSFER"]));
                            break;

                        // The seven weekly schedule keys run from SUN to SAT. The Thursday key is
                        // spelt THR, and the file must use the same spelling for that line to be
                        // rewritten.
                        case "TS_WEEKLY_SCHED_TRANSFER_SUN":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN"]));
                            break;
                        case "TS_WEEKLY_SCHED_TRANSFER_MON":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON"]));
                            break;
                        case "TS_WEEKLY_SCHED_TRANSFER_TUE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE"]));
                            break;
                        case "TS_WEEKLY_SCHED_TRANSFER_WED":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED"]));
                            break;
                        case "TS_WEEKLY_SCHED_TRANSFER_THR":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR"]));
                            break;
                        case "TS_WEEKLY_SCHED_TRANSFER_FRI":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI"]));
                            break;
                        case "TS_WEEKLY_SCHED_TRANSFER_SAT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT"]));
                            break;
                        case "TS_SET_FROM_SUPPORTSOFT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_SET_FROM_SUPPORTSOFT"]));
                            break;
                        case "TS_ABSENCE_TRANSFER_DST_GROUP_NO":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_ABSENCE_TRANSFER_DST_GROUP_NO"]));
                            break;
                        case "TS_DELAY_TRANSFER_DST_GROUP_NO":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_DELAY_TRANSFER_DST_GROUP_NO"]));
                            break;
                        case "TS_SCHEDULE_TRANSFER_DST_NODE_NO":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_SCHEDULE_TRANSFER_DST_NODE_NO"]));
                            break;
                        case "TS_SCHEDULE_TRANSFER_DST_GROUP_NO":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["TS_SCHEDULE_TRANSFER_DST_GROUP_NO"]));
                            break;

                        // Display and device settings (DS_*) are plain values: speed-dial buttons
                        // 1 to 6, privacy, volumes, timers, LED and image adjustments.
                        case "DS_SPEEDDIAL_BTN_1":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_SPEEDDIAL_BTN_1"]));
                            break;
                        case "DS_SPEEDDIAL_BTN_2":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_SPEEDDIAL_BTN_2"]));
                            break;
                        case "DS_SPEEDDIAL_BTN_3":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_SPEEDDIAL_BTN_3"]));
                            break;
                        case "DS_SPEEDDIAL_BTN_4":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_SPEEDDIAL_BTN_4"]));
                            break;
                        case "DS_SPEEDDIAL_BTN_5":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_SPEEDDIAL_BTN_5"]));
                            break;
                        case "DS_SPEEDDIAL_BTN_6":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_SPEEDDIAL_BTN_6"]));
                            break;
                        // The volume keys for the handset and hands-free paths are separate from
                        // the general send and receive volumes, each with its own TerminalData
                        // entry.
                        case "DS_PRIVACY_SETTING":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_PRIVACY_SETTING"]));
                            break;
                        case "DS_SND_SOUND_VOLUME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_SND_SOUND_VOLUME"]));
                            break;
                        case "DS_RCV_SOUND_VOLUME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_RCV_SOUND_VOLUME"]));
                            break;
                        case "DS_HS_SND_SOUND_VOLUME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_HS_SND_SOUND_VOLUME"]));
                            break;
                        case "DS_HS_RCV_SOUND_VOLUME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_HS_RCV_SOUND_VOLUME"]));
                            break;

                        case "DS_HF_SND_SOUND_VOLUME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_HF_SND_SOUND_VOLUME"]));
                            break;
                        case "DS_HF_RCV_SOUND_VOLUME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_HF_RCV_SOUND_VOLUME"]));
                            break;
                        case "DS_CALL_SOUND_VOLUME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_CALL_SOUND_VOLUME"]));
                            break;
                        case "DS_OPERATION_TONE":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_OPERATION_TONE"]));
                            break;
                        case "DS_MAX_CALL_TIME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_MAX_CALL_TIME"]));
                            break;
                        case "DS_CONTINUOUS_PRESSTALK":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_CONTINUOUS_PRESSTALK"]));
                            break;
                        case "DS_MAX_MONITOR_TIME":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_MAX_MONITOR_TIME"]));
                            break;
                        // LCD brightness, status LED and image compensation settings follow, all
                        // plain.
                        case "DS_LCD_BRIGHTNESS":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_LCD_BRIGHTNESS"]));
                            break;
                        case "DS_NORMAL_TIME_STATUS_LED":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_NORMAL_TIME_STATUS_LED"]));
                            break;
                        case "DS_BACKLIGHT_COMPENSATION":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_BACKLIGHT_COMPENSATION"]));
                            break;
                        case "DS_NIGHT_SENSITIVITY_COMPENSATION":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_NIGHT_SENSITIVITY_COMPENSATION"]));
                            break;
                        case "DS_BRIHTNESS_SETTING":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_BRIHTNESS_SETTING"]));
                            break;
                        case "DS_HUE_SETTING":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_HUE_SETTING"]));
                            break;
                        case "DS_SHARPNESS_SETTING":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_SHARPNESS_SETTING"]));
                            break;
                        case "DS_WLED_CTRL_CALLING":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_WLED_CTRL_CALLING"]));
                            break;
                        case "DS_WLED_CTRL_MONITORED":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_WLED_CTRL_MONITORED"]));
                            break;
                        case "DS_SET_FROM_SUPPORTSOFT":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_SET_FROM_SUPPORTSOFT"]));
                            break;
                        case "DS_TIME_DISPLAY":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["DS_TIME_DISPLAY"]));
                            break;

                        // The _VER2 keys are separate entries, not aliases. A file may contain
                        // both a key and its _VER2 form, and each is rewritten from its own
                        // TerminalData value.
                        case "BI_TIMEZONE_VER2":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_TIMEZONE_VER2"]));
                            break;
                        case "FU_UNLOCK_SOUND_VER2":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_UNLOCK_SOUND_VER2"]));
                            break;
                        case "CA_RING_CONF_TONE_VER2":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CA_RING_CONF_TONE_VER2"]));
                            break;
                        case "CA_CALL_BUSY_TONE_VER2":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CA_CALL_BUSY_TONE_VER2"]));
                            break;
                        case "CA_CALL_ERR_TONE_VER2":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["CA_CALL_ERR_TONE_VER2"]));
                            break;
                        // Works like CA_CALL_TONE over CallTone_Ver2, with one difference: an
                        // entry with an empty item 0 writes one empty line and then ends the for
                        // loop. Example: entries ("1","0"), ("","0") and ("2","1") give the first
                        // line and an empty line, and the third entry is not written.
                        case "CA_CALL_TONE_VER2":
                            if (blCT)
                            {
                                break;
                            }
                            if (rTerData.CallTone_Ver2.Count > 0)
                            {
                                kDatas = rTerData.CallTone_Ver2.Keys.ToArray();
                                for (int j = 0; j < kDatas.Length; j++)
                                {
                                    // Item 0 decides between writing this entry and ending the
                                    // list.
                                    strValue = GetArrayItem(rTerData.CallTone_Ver2[kDatas[j]], 0);
                                    if (!string.IsNullOrEmpty(strValue))
                                    {
                                        string strBox = GetArrayItem(rTerData.CallTone_Ver2[kDatas[j]], 1);
                                        strValue = strValue + SSConst.SEPARATOR_DATA + strBox;
                                        arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                    }
                                    else
                                    {
                                        arrWLine.Add(CreateFileFormatLine(strKey, string.Empty));
                                        // This break leaves only the for loop, not the switch, so
                                        // control continues at blCT = true below.
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                arrWLine.Add(CreateFileFormatLine(strKey, string.Empty));
                            }
                            // Set on every path through this case, including an early end of the
                            // loop, so repeated CA_CALL_TONE_VER2 lines are dropped.
                            blCT = true;
                            break;
                        case "FU_CALL_TONE_KIND_VER2":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_CALL_TONE_KIND_VER2"]));
                            break;
                        // ContactCallSound_Ver2 follows the CA_CALL_TONE_VER2 pattern: item 0 and
                        // item 1 are joined when item 0 is non-empty, otherwise one empty line is
                        // written and the loop stops. Here the flag is set only after a line built
                        // from a non-empty item 0, or in the empty-collection branch.
                        case "FU_CONTACT_CALL_SOUND_VER2":
                                        if (blCS2)
                                        {
                                            break;
                                        }
                                        if (rTerData.ContactCallSound_Ver2.Count > 0)
                                        {
                                            kDatas = rTerData.ContactCallSound_Ver2.Keys.ToArray();
                                            for (int j = 0; j < kDatas.Length; j++)
                                            {
                                                // As in the other _VER2 list case, only item 0 is
                                                // tested; item 1 is appended even when empty.
                                                strValue = GetArrayItem(rTerData.ContactCallSound_Ver2[kDatas[j]], 0);
                                                if (!string.IsNullOrEmpty(strValue))
                                                {
                                                    string strBox = GetArrayItem(rTerData.ContactCallSound_Ver2[kDatas[j]], 1);
                                                    strValue = strValue + SSConst.SEPARATOR_DATA + strBox;
                                                    arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                                }
                                                else
                                                {
                                                    arrWLine.Add(CreateFileFormatLine(strKey, string.Empty));
                                                    // Leaves the for loop before the flag assignment
                                                    // below, so the flag is set only if an earlier entry
                                                    // has already produced a full line.
                                                    break;
                                                }
                                                // Reached after each line built from a non-empty
                                                // item 0.
                                                blCS2 = true;
                                            }
                                        }
                                        else
                                        {
                                            // Empty collection: one line with an empty value, and
                                            // the flag set.
                                            strValue = string.Empty;
                                            arrWLine.Add(CreateFileFormatLine(strKey, strValue));
                                            blCS2 = true;
                                        }
                                        break;
                        case "FU_NW_CAMERA_REPORT_TONE_VER2":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["FU_NW_CAMERA_REPORT_TONE_VER2"]));
                            break;

                        case "BI_LANGUAGE_VER2":
                            arrWLine.Add(CreateFileFormatLine(strKey, rTerData.TerminalData["BI_LANGUAGE_VER2"]));
                            break;

                        // Any key without a case is copied through unchanged with its original
                        // value, including keys this program does not know. A new setting
                        // therefore needs its own case here, or its value in the file is never
                        // updated.
                        default:
                            arrWLine.Add(arrLine[i]);
                            break;
                    }
                }
                // ArrayList.ToArray(typeof(string)) needs every element to be a string. The copied
                // lines are, and CreateFileFormatLine's results must be too, or an
                // InvalidCastException is thrown before the file is opened for writing.
                wDatas = (string[])arrWLine.ToArray(typeof(string));
                // The output goes back to the path that was read, so the file is replaced in
                // place.
                string strCurPath = rTerData.TerminalData["LoadDirectry"];
                // result drives the retry loop: it is DialogResult.None after a successful write,
                // or the user's answer from MessageRetry after a failure.
                DialogResult result;
                do
                {
                    // Reset on each pass, so a successful write that leaves through break ends
                    // with None rather than an earlier answer.
                    result = DialogResult.None;
                    // Checked again on every attempt because the StreamWriter below would create a
                    // new file at this path. A file removed while the retry prompt was open is
                    // therefore not recreated, and the method takes the same drop-and-report exit
                    // as at the start.
                    if (!File.Exists(strCurPath))
                    {
                        MainDataList.TerminalList.Remove(strTerNum);
                        string sMsg = MessageCommon.MsgErrNotSettingFile.Replace("[ReplaceString]", "[" + MainDataList.SystemData.SystemName + "]");
                        MessageError(sMsg);
                        return;
                    }
                    try
                    {
                        // append is false, so the file is truncated and rewritten in full with
                        // m_FileFormatEncoding. WriteLine ends every line, the last one included,
                        // with the writer's newline. The using block closes and flushes the writer
                        // before the loop is left.
                        using (StreamWriter aStreamWriter = new StreamWriter(strCurPath, false, m_FileFormatEncoding))
                        {
                            // Lines are written in output order, so blank lines, comments and
                            // unknown keys keep their places among the rewritten ones.
                            for(int i = 0; i < wDatas.Length; i++)
                            {
                                aStreamWriter.WriteLine(wDatas[i]);
                            }
                        }
                        // Leaves the do-while straight away, with result still None.
                        break;
                    }
                    catch (Exception )
                    {
                        // Any exception while opening or writing shows the retry prompt. Any
                        // answer other than Cancel runs the loop again: the file is checked and
                        // every line rewritten from the start. Cancel ends the loop.
                        result = MessageRetry(MessageCommon.MsgErrWriteSettingFile);
                    }
                } while (result != DialogResult.Cancel);
                // Reached after success (None) or cancel; the missing-file case has already
                // returned.
                if (result == DialogResult.Cancel)
                {
                    // A cancel is reported to the rest of the class through isProcessCancel. The
                    // method itself returns normally, and nothing here clears the flag.
                    isProcessCancel = true;
                }
                // If the record's BI_NODE_NO differs from the number it was stored under, the list
                // entry is re-keyed. This runs after a cancelled write as well as after a
                // successful one, since it is outside the retry loop.
                if (!strTerNum.Equals(rTerData.TerminalData["BI_NODE_NO"]))
                {
                    // The new key is added before the old one is removed, so the record stays in
                    // the list under one of the two keys between the two calls.
                    MainDataList.TerminalList.Add(rTerData.TerminalData["BI_NODE_NO"], rTerData);
                    MainDataList.TerminalList.Remove(strTerNum);
                    // m_TerminalNumber is set to the new number together with the list key.
                    m_TerminalNumber = rTerData.TerminalData["BI_NODE_NO"];
                }
            }
            catch (Exception tryEx)
            {
                // The log line carries the method name and terminal number, so the failing
                // terminal can be identified before the exception goes on to the caller.
                WriteLog("Exception::SSCommon::WriteSettingFile::TerNum= " + strTerNum + " ::" + tryEx.ToString());
                throw tryEx;
            }
        }

    }
}
