/*
 * Loads the option lists shown in the application's combo boxes from XML files in the Config
 * folder beside the executable. IsComboBoxItemsFileLoad streams the main file with an
 * XmlTextReader and calls ComboBoxItems.AllClear. It then sends the VALUES attribute of each ITEMS
 * element to one ComboBoxItems collection, chosen by the element's KEYNAME. Depending on the key,
 * a value is added as a keyed entry (INDEX to text), as a plain entry, or as part of a numeric
 * range whose MIN and MAX come from two separate elements. IsComboBoxItemsFileLoadJPN reads a
 * second file with a fixed name in the same way, but keeps only FU_UNLOCK_SOUND entries and adds
 * them to m_SoundNameJPN. Both methods return false when their file is missing, return true once
 * the file has been read to the end, and rethrow any failure after closing the stream and reader.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using BraveBex.ConfigFiles;

namespace BraveBex.Commons
{
    /// <summary>
    /// ソフトウェアで使用する定数およびユーティリティメソッド提供クラス
    /// </summary>
    public static partial class SSCommon
    {
        /// <summary>
        /// コンボボックスのファイルロード
        /// </summary>
        /// <returns>処理結果</returns>
        public static bool IsComboBoxItemsFileLoad()
        {
            // True only when the file was found and read to the end.
            bool ret = false;
            string sFilePath;
            // The stream and reader are declared outside the try so the finally block can close
            // whichever of them was opened; both stay null when the file does not exist.
            FileStream fs = null;
            XmlTextReader xmlReader = null;

            // The path is built by joining strings onto the startup folder plus \Config, so
            // m_FileComboItems has to supply its own leading backslash as well as the file name.
            try
            {
                //アプリケーションスタートアップのパス
                sFilePath = Application.StartupPath + @"\Config" + m_FileComboItems;

                // A missing file is not treated as an error: ret stays false, AllClear is never
                // called, and whatever ComboBoxItems already held is left as it was.
                if (File.Exists(sFilePath))
                {
                    // The file is opened read-only and handed to an XmlTextReader, which reads it
                    // forward, one node at a time, without building a document tree in memory.
                    fs = new FileStream(sFilePath, FileMode.Open, FileAccess.Read);
                    xmlReader = new XmlTextReader(fs);
                    // With no resolver set, the reader does not fetch external resources that the
                    // document refers to, such as an external DTD or external entities.
                    xmlReader.XmlResolver = null;

                    // Called once, after the file has opened and before any entry is added; if
                    // opening the stream throws, this line is never reached.
                    ComboBoxItems.AllClear();

                    // These two bounds live outside the read loop, unlike the attribute strings,
                    // because a range's MIN and MAX arrive on two separate ITEMS elements; -1
                    // means a bound has not been seen yet. Every ranged case resets both to -1
                    // once its range is added, so the same pair is reused by whichever ranged key
                    // comes next. Example: an element with LIMIT="MIN" VALUES="1" followed by one
                    // with LIMIT="MAX" VALUES="5" leaves both bounds set after the second element,
                    // and the numbers 1 through 5 are added.
                    int yearMax = -1;
                    int yearMin = -1;

                    // Read moves forward one node per pass and returns false at the end of the
                    // document, which ends the loop and lets ret be set.
                    while (xmlReader.Read())
                    {
                        // These five holders are created afresh for each node, so an INDEX, LIMIT,
                        // SUBITEM or UNIT seen on one ITEMS element never carries over to the next
                        // one.
                        string keyName = string.Empty;
                        string index = string.Empty;
                        string limit = string.Empty;
                        string subItem = string.Empty;
                        string unit = string.Empty;

                        // MoveToContent skips whitespace, comments and processing instructions, so
                        // the test below sees the next element, end tag or text node.
                        xmlReader.MoveToContent();

                        // Only start tags named ITEMS that carry attributes are handled; end tags,
                        // text and any other elements are passed over. Each entry is written
                        // entirely as attributes, for example <ITEMS KEYNAME="NE_IP_VERSION"
                        // INDEX="0" VALUES="A"/>.
                        if ((xmlReader.LocalName == "ITEMS") && (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.HasAttributes))
                        {
                            // Attributes are read in document order, and VALUES is acted on as
                            // soon as it is reached. KEYNAME, INDEX, LIMIT, SUBITEM and UNIT must
                            // therefore come before VALUES on the element. Any of them placed
                            // after VALUES is stored too late to affect that entry, and a VALUES
                            // placed before KEYNAME is matched against an empty key and dropped in
                            // the default case.
                            for (int attrIndex = 0; attrIndex < xmlReader.AttributeCount; attrIndex++)
                            {
                                // MoveToAttribute places the reader on the attribute node; the
                                // next Read call leaves the attribute list and moves on to the
                                // following node.
                                xmlReader.MoveToAttribute(attrIndex);

                                // Attribute names are compared with == and are case-sensitive, so
                                // an attribute spelled keyname or Keyname is ignored.
                                if (xmlReader.Name == "KEYNAME")
                                {
                                    keyName = xmlReader.Value;
                                }

                                else if (xmlReader.Name == "INDEX")
                                {
                                    index = xmlReader.Value;
                                }

                                else if (xmlReader.Name == "LIMIT")
                                {
                                    limit = xmlReader.Value;
                                }

                                else if (xmlReader.Name == "SUBITEM")
                                {
                                    subItem = xmlReader.Value;
                                }

                                else if (xmlReader.Name == "UNIT")
                                {
                                    unit = xmlReader.Value;
                                }

                                else if (xmlReader.Name == "VALUES")
                                {
                                    // The switch picks the target collection by KEYNAME. Keys that
                                    // are not listed, including an empty KEYNAME, reach default
                                    // and are dropped without an error. Three kinds of entry
                                    // appear below: keyed adds of INDEX with the VALUES text,
                                    // plain adds of the VALUES text alone, and numeric ranges
                                    // built from a MIN/MAX pair.
                                    switch (keyName)
                                    {
                                        case "BI_DEVICE_TYPE":
                                            // Keyed entry: INDEX becomes the key and VALUES the
                                            // text. An element with no INDEX attribute is added
                                            // under the empty string as its key.
                                            ComboBoxItems.DeviceTypes.Add(index, xmlReader.Value);
                                            break;

                                        case "BI_DATETIME":
                                            // An element with LIMIT records one bound in the
                                            // shared pair. An element without LIMIT records
                                            // nothing and only rechecks whether both bounds are
                                            // already set.
                                            if (!string.IsNullOrEmpty(limit))
                                            {
                                                if (limit == "MAX")
                                                {
                                                    // TryParseInt32 is defined elsewhere in SSCommon.
                                                    // Whatever it returns is stored as the bound, and a
                                                    // result of -1 or lower means the check below can
                                                    // never pass for this pair.
                                                    yearMax = TryParseInt32(xmlReader.Value);
                                                }
                                                else if (limit == "MIN")
                                                {
                                                    yearMin = TryParseInt32(xmlReader.Value);
                                                }
                                            }

                                            // Both bounds become set on the second of the two
                                            // LIMIT elements, whichever of MIN and MAX comes
                                            // first. Example: MIN 2000 followed by MAX 2003 adds
                                            // 2000, 2001, 2002 and 2003. If MIN is greater than
                                            // MAX, the loop adds nothing but both bounds are still
                                            // reset.
                                            if ((yearMax > -1) && (yearMin > -1))
                                            {
                                                for (int i = yearMin; i <= yearMax; i++)
                                                {
                                                    // DateTimeYaer receives int values, while the volume
                                                    // and brightness lists further down receive the same
                                                    // kind of numbers as strings.
                                                    ComboBoxItems.DateTimeYaer.Add(i);
                                                }
                                                // Resetting the pair means the next ranged key
                                                // starts with no bounds; without it, a later MIN or
                                                // MAX would at once combine with a bound left over
                                                // from this range.
                                                yearMax = -1;
                                                yearMin = -1;
                                            }
                                            break;
                                            
                                        case "BI_NTP_USE_FLAG":
                                            ComboBoxItems.NtpUseFlag.Add(index, xmlReader.Value);
                                            break;

                                        case "BI_TIMEZONE":
                                            ComboBoxItems.BaseTimeZoneList.Add(index, xmlReader.Value);
                                            break;
                                            
                                        case "BI_SUMMERTIME_FLAG":
                                            ComboBoxItems.AutoSummerTime.Add(index, xmlReader.Value);
                                            break;
                                        case "NE_IP_VERSION":
                                            ComboBoxItems.IPAddressVersion.Add(index, xmlReader.Value);
                                            break;

                                        case "NE_ADDRESS_SET_METHOD":
                                            ComboBoxItems.AddressSetMethod.Add(index, xmlReader.Value);
                                            break;

                                        case "NE_ADDRESS_SET_METHOD_V6":
                                            ComboBoxItems.AddressSetMethodV6.Add(index, xmlReader.Value);
                                            break;
                                            
                                        case "NE_SIP_HEALTCH_CHECK_TIMER":
                                            ComboBoxItems.HealtchCheckTimer.Add(index, xmlReader.Value);
                                            break;

                                        case "NE_VIDEO_1_ENCODER":
                                            ComboBoxItems.VideoEncorder.Add(index, xmlReader.Value);
                                            break;

                                        case "NE_VIDEO_1_RESOLUTION":
                                            ComboBoxItems.VideoResolution.Add(index, xmlReader.Value);
                                            break;
                                            
                                        case "NE_VIDEO_1_H264_QUALTIY":
                                            ComboBoxItems.VideoH264.Add(index, xmlReader.Value);
                                            break;

                                        // Uses the same two-element MIN/MAX range as BI_DATETIME,
                                        // here filling VideoMotionJPEG with integers from MIN to
                                        // MAX inclusive.
                                        case "NE_VIDEO_1_JPEG_QUALTIY":
                                            if (!string.IsNullOrEmpty(limit))
                                            {
                                                if (limit == "MAX")
                                                {
                                                    yearMax = TryParseInt32(xmlReader.Value);
                                                }
                                                else if (limit == "MIN")
                                                {
                                                    yearMin = TryParseInt32(xmlReader.Value);
                                                }
                                            }

                                            if ((yearMax > -1) && (yearMin > -1))
                                            {
                                                for (int i = yearMin; i <= yearMax; i++)
                                                {
                                                    ComboBoxItems.VideoMotionJPEG.Add(i);
                                                }
                                                yearMax = -1;
                                                yearMin = -1;
                                            }
                                            break;

                                        case "NE_VIDEO_1_FRAMERATE":
                                            // Plain entry: only the VALUES text is added, with no
                                            // key, so any INDEX on these elements is read but not
                                            // used. The bitrate, RTP idle, delay limit, output
                                            // time, hold tone and transfer method lists below are
                                            // filled the same way.
                                            ComboBoxItems.VideoFramerate.Add(xmlReader.Value);
                                            break;

                                        case "NE_VIDEO_1_BITRATE":
                                            ComboBoxItems.VideoBitrate.Add(xmlReader.Value);
                                            break;
                                            
                                        case "NE_VIDEO_DUAL_STREAM":
                                            ComboBoxItems.DualStream.Add(index, xmlReader.Value);
                                            break;

                                        case "NE_AUDIO_ENCODER":
                                            ComboBoxItems.AudioEmcoder.Add(index, xmlReader.Value);
                                            break;
                                            
                                        case "NE_RTP_IDLE_NOTICE_TIMER":
                                            ComboBoxItems.RtpIdleNotice.Add(xmlReader.Value);
                                            break;

                                        case "NE_DELAY_MAX_LIMIT":
                                            ComboBoxItems.DelayMaxLimit.Add(xmlReader.Value);
                                            break;

                                        case "NE_PLAY_START_ACCUMELATION_PKT":
                                            if (!string.IsNullOrEmpty(limit))
                                            {
                                                if (limit == "MAX")
                                                {
                                                    yearMax = TryParseInt32(xmlReader.Value);
                                                }
                                                else if (limit == "MIN")
                                                {
                                                    yearMin = TryParseInt32(xmlReader.Value);
                                                }
                                            }

                                            if ((yearMax > -1) && (yearMin > -1))
                                            {
                                                for (int i = yearMin; i <= yearMax; i++)
                                                {
                                                    ComboBoxItems.PrayStartPacket.Add(i);
                                                }
                                                yearMax = -1;
                                                yearMin = -1;
                                            }
                                            break;

                                        // Every ranged key shares yearMax and yearMin, so the MIN
                                        // and MAX for one key must sit on consecutive ranged
                                        // elements. A MIN still pending from
                                        // NE_PLAY_START_ACCUMELATION_PKT would pair with this
                                        // key's MAX and build MaxPacket from the wrong lower
                                        // bound.
                                        case "NE_MAX_ACCUMELATION_PKT":
                                            if (!string.IsNullOrEmpty(limit))
                                            {
                                                if (limit == "MAX")
                                                {
                                                    yearMax = TryParseInt32(xmlReader.Value);
                                                }
                                                else if (limit == "MIN")
                                                {
                                                    yearMin = TryParseInt32(xmlReader.Value);
                                                }
                                            }

                                            if ((yearMax > -1) && (yearMin > -1))
                                            {
                                                for (int i = yearMin; i <= yearMax; i++)
                                                {
                                                    ComboBoxItems.MaxPacket.Add(i);
                                                }
                                                yearMax = -1;
                                                yearMin = -1;
                                            }
                                            break;

                                        case "NE_VLAN_SETTING":
                                            ComboBoxItems.VlanSetting.Add(index, xmlReader.Value);
                                            break;
                                            
                                        case "NE_VLAN_PRIORITY":
                                            if (!string.IsNullOrEmpty(limit))
                                            {
                                                if (limit == "MAX")
                                                {
                                                    yearMax = TryParseInt32(xmlReader.Value);
                                                }
                                                else if (limit == "MIN")
                                                {
                                                    yearMin = TryParseInt32(xmlReader.Value);
                                                }
                                            }

                                            if ((yearMax > -1) && (yearMin > -1))
                                            {
                                                for (int i = yearMin; i <= yearMax; i++)
                                                {
                                                    ComboBoxItems.VlanPriority.Add(i);
                                                }
                                                yearMax = -1;
                                                yearMin = -1;
                                            }
                                            break;
                                            
                                        case "CU_CONTACT_INPUT_1_PORARITY":
                                            ComboBoxItems.InputPolarity.Add(index, xmlReader.Value);
                                            break;

                                        case "CU_CONTACT_INPUT_1_USAGE":
                                            ComboBoxItems.InputUse.Add(index, xmlReader.Value);
                                            break;

                                        case "CU_CONTACT_OUTPUT_1_OUTPUT_TIME_SEL":
                                            ComboBoxItems.OutputTimeSelect.Add(index, xmlReader.Value);
                                            break;

                                        case "CU_CONTACT_OUTPUT_1_OUTPUT_TIME":
                                            ComboBoxItems.OutputTime.Add(xmlReader.Value);
                                            break;

                                        case "CU_CONTACT_OUTPUT_1_USAGE":
                                            ComboBoxItems.OutputUse.Add(index, xmlReader.Value);
                                            break;
                                            
                                        case "CU_AUDIO_OUTPUT":
                                            ComboBoxItems.AudioOutput.Add(index, xmlReader.Value);
                                            break;
                                            
                                        case "CA_DP_CALL_PRIORITY":
                                            ComboBoxItems.CallDoorPhonePriority.Add(index, xmlReader.Value);
                                            break;

                                        case "CA_RING_CONF_TONE":
                                            ComboBoxItems.CallRingTone.Add(index, xmlReader.Value);
                                            break;
                                            
                                        case "CA_RING_TIME":
                                            ComboBoxItems.CallRingTime.Add(index, xmlReader.Value);
                                            break;

                                        // Mixed case: an element with INDEX adds that fixed keyed
                                        // entry, and a completed MIN/MAX pair then adds one entry
                                        // per number, using the number's text as both key and
                                        // display text. Example: INDEX="0" VALUES="A", then MIN 1
                                        // and MAX 3, gives the keys "0", "1", "2" and "3".
                                        case "CA_RING_COUNT":
                                            if (!string.IsNullOrEmpty(limit))
                                            {
                                                if (limit == "MAX")
                                                {
                                                    yearMax = TryParseInt32(xmlReader.Value);
                                                }
                                                else if (limit == "MIN")
                                                {
                                                    yearMin = TryParseInt32(xmlReader.Value);
                                                }
                                            }

                                            // An element that carries both INDEX and LIMIT adds a
                                            // keyed entry and records a bound at the same time.
                                            if (!string.IsNullOrEmpty(index))
                                            {
                                                ComboBoxItems.CallRingCount.Add(index, xmlReader.Value);
                                            }

                                            if ((yearMax > -1) && (yearMin > -1))
                                            {
                                                for (int i = yearMin; i <= yearMax; i++)
                                                {
                                                    // The range keys are plain decimal strings in the
                                                    // same collection as the INDEX-keyed entries, so a
                                                    // fixed INDEX equal to a number in the range is
                                                    // added under that key a second time.
                                                    ComboBoxItems.CallRingCount.Add(i.ToString(), i.ToString());
                                                }
                                                yearMax = -1;
                                                yearMin = -1;
                                            }
                                            break;

                                        case "CA_CALL_BUSY_TONE":
                                            ComboBoxItems.CallBusyTone.Add(index, xmlReader.Value);
                                            break;

                                        case "CA_CALL_ERR_TONE":
                                            ComboBoxItems.CallErrTone.Add(index, xmlReader.Value);
                                            break;

                                        case "CA_HOLD_TONE":
                                            ComboBoxItems.CallHoldTone.Add(xmlReader.Value);
                                            break;

                                        case "CA_AUTO_ANSWER":
                                            ComboBoxItems.AutoAnswer.Add(index, xmlReader.Value);
                                            break;

                                        // Follows the same keyed-plus-range pattern as
                                        // CA_RING_COUNT, filling CallRingingTime.
                                        case "CA_RINGING_COUNT":
                                            if (!string.IsNullOrEmpty(limit))
                                            {
                                                if (limit == "MAX")
                                                {
                                                    yearMax = TryParseInt32(xmlReader.Value);
                                                }
                                                else if (limit == "MIN")
                                                {
                                                    yearMin = TryParseInt32(xmlReader.Value);
                                                }
                                            }

                                            if (!string.IsNullOrEmpty(index))
                                            {
                                                ComboBoxItems.CallRingingTime.Add(index, xmlReader.Value);
                                            }

                                            if ((yearMax > -1) && (yearMin > -1))
                                            {
                                                for (int i = yearMin; i <= yearMax; i++)
                                                {
                                                    ComboBoxItems.CallRingingTime.Add(i.ToString(), i.ToString());
                                                }
                                                yearMax = -1;
                                                yearMin = -1;
                                            }
                                            break;

                                        case "CA_CALL_TONE":
                                            ComboBoxItems.CallTone.Add(index, xmlReader.Value);
                                            break;

                                        case "CA_CALL_TONE_SOUND":
                                            ComboBoxItems.CallToneSound.Add(index, xmlReader.Value);
                                            break;

                                        case "FU_IP_UNLOCK_SET":
                                            ComboBoxItems.UnlockSet.Add(index, xmlReader.Value);
                                            break;

                                        case "FU_DP_CONTACT_INPUT1_DST_GRUP_PRI":
                                            ComboBoxItems.GroupCallSet.Add(index, xmlReader.Value);
                                            break;
                                            
                                        case "FU_CONTACT_CALL_SOUND":
                                            ComboBoxItems.CallSoundRingtone.Add(index, xmlReader.Value);
                                            break;

                                        case "DS_SPEEDDIAL_BTN_1":
                                            // SUBITEM splits this one KEYNAME into two lists:
                                            // MODE_SELECT entries go to ShortButtonModeSelect and
                                            // PRIORITY entries to ShortButtonPriority. Entries
                                            // with any other SUBITEM, and entries without INDEX,
                                            // are dropped.
                                            if (subItem == "MODE_SELECT")
                                            {
                                                if (!string.IsNullOrEmpty(index))
                                                {
                                                    ComboBoxItems.ShortButtonModeSelect.Add(index, xmlReader.Value);
                                                }
                                            }
                                            else if (subItem == "PRIORITY")
                                            {
                                                if (!string.IsNullOrEmpty(index))
                                                {
                                                    ComboBoxItems.ShortButtonPriority.Add(index, xmlReader.Value);
                                                }
                                            }
                                            break;
                                            
                                        // Each volume and brightness range from here through
                                        // DS_LCD_BRIGHTNESS adds its numbers as strings rather
                                        // than ints. For example, MIN 0 and MAX 3 give "0", "1",
                                        // "2" and "3".
                                        case "DS_SND_SOUND_VOLUME":
                                            if (!string.IsNullOrEmpty(limit))
                                            {
                                                if (limit == "MAX")
                                                {
                                                    yearMax = TryParseInt32(xmlReader.Value);
                                                }
                                                else if (limit == "MIN")
                                                {
                                                    yearMin = TryParseInt32(xmlReader.Value);
                                                }
                                            }

                                            if ((yearMax > -1) && (yearMin > -1))
                                            {
                                                for (int i = yearMin; i <= yearMax; i++)
                                                {
                                                    ComboBoxItems.SendSoundVolume.Add(i.ToString());
                                                }
                                                yearMax = -1;
                                                yearMin = -1;
                                            }
                                            break;

                                        case "DS_RCV_SOUND_VOLUME":
                                            if (!string.IsNullOrEmpty(limit))
                                            {
                                                if (limit == "MAX")
                                                {
                                                    yearMax = TryParseInt32(xmlReader.Value);
                                                }
                                                else if (limit == "MIN")
                                                {
                                                    yearMin = TryParseInt32(xmlReader.Value);
                                                }
                                            }

                                            if ((yearMax > -1) && (yearMin > -1))
                                            {
                                                for (int i = yearMin; i <= yearMax; i++)
                                                {
                                                    ComboBoxItems.ReceiveSoundVolume.Add(i.ToString());
                                                }
                                                yearMax = -1;
                                                yearMin = -1;
                                            }
                                            break;

                                        case "DS_HS_SND_SOUND_VOLUME":
                                            if (!string.IsNullOrEmpty(limit))
                                            {
                                                if (limit == "MAX")
                                                {
                                                    yearMax = TryParseInt32(xmlReader.Value);
                                                }
                                                else if (limit == "MIN")
                                                {
                                                    yearMin = TryParseInt32(xmlReader.Value);
                                                }
                                            }

                                            if ((yearMax > -1) && (yearMin > -1))
                                            {
                                                for (int i = yearMin; i <= yearMax; i++)
                                                {
                                                    ComboBoxItems.HandSetSendSoundVolume.Add(i.ToString());
                                                }
                                                yearMax = -1;
                                                yearMin = -1;
                                            }
                                            break;

                                        case "DS_HS_RCV_SOUND_VOLUME":
                                            if (!string.IsNullOrEmpty(limit))
                                            {
                                                if (limit == "MAX")
                                                {
                                                    yearMax = TryParseInt32(xmlReader.Value);
                                                }
                                                else if (limit == "MIN")
                                                {
                                                    yearMin = TryParseInt32(xmlReader.Value);
                                                }
                                            }

                                            if ((yearMax > -1) && (yearMin > -1))
                                            {
                                                for (int i = yearMin; i <= yearMax; i++)
                                                {
                                                    ComboBoxItems.HandSetReceiveSoundVolume.Add(i.ToString());
                                                }
                                                yearMax = -1;
                                                yearMin = -1;
                                            }
                                            break;

                                        case "DS_HF_SND_SOUND_VOLUME":
                                            if (!string.IsNullOrEmpty(limit))
                                            {
                                                if (limit == "MAX")
                                                {
                                                    yearMax = TryParseInt32(xmlReader.Value);
                                                }
                                                else if (limit == "MIN")
                                                {
                                                    yearMin = TryParseInt32(xmlReader.Value);
                                                }
                                            }

                                            if ((yearMax > -1) && (yearMin > -1))
                                            {
                                                for (int i = yearMin; i <= yearMax; i++)
                                                {
                                                    ComboBoxItems.HandsFreeSendSoundVolume.Add(i.ToString());
                                                }
                                                yearMax = -1;
                                                yearMin = -1;
                                            }
                                            break;

                                        case "DS_HF_RCV_SOUND_VOLUME":
                                            if (!string.IsNullOrEmpty(limit))
                                            {
                                                if (limit == "MAX")
                                                {
                                                    yearMax = TryParseInt32(xmlReader.Value);
                                                }
                                                else if (limit == "MIN")
                                                {
                                                    yearMin = TryParseInt32(xmlReader.Value);
                                                }
                                            }

                                            if ((yearMax > -1) && (yearMin > -1))
                                            {
                                                for (int i = yearMin; i <= yearMax; i++)
                                                {
                                                    ComboBoxItems.HandsFreeReceiveSoundVolume.Add(i.ToString());
                                                }
                                                yearMax = -1;
                                                yearMin = -1;
                                            }
                                            break;

                                        case "DS_CALL_SOUND_VOLUME":
                                            if (!string.IsNullOrEmpty(limit))
                                            {
                                                if (limit == "MAX")
                                                {
                                                    yearMax = TryParseInt32(xmlReader.Value);
                                                }
                                                else if (limit == "MIN")
                                                {
                                                    yearMin = TryParseInt32(xmlReader.Value);
                                                }
                                            }

                                            if ((yearMax > -1) && (yearMin > -1))
                                            {
                                                for (int i = yearMin; i <= yearMax; i++)
                                                {
                                                    ComboBoxItems.CallSoundVolume.Add(i.ToString());
                                                }
                                                yearMax = -1;
                                                yearMin = -1;
                                            }
                                            break;

                                        case "DS_LCD_BRIGHTNESS":
                                            if (!string.IsNullOrEmpty(limit))
                                            {
                                                if (limit == "MAX")
                                                {
                                                    yearMax = TryParseInt32(xmlReader.Value);
                                                }
                                                else if (limit == "MIN")
                                                {
                                                    yearMin = TryParseInt32(xmlReader.Value);
                                                }
                                            }

                                            if ((yearMax > -1) && (yearMin > -1))
                                            {
                                                for (int i = yearMin; i <= yearMax; i++)
                                                {
                                                    ComboBoxItems.LCDBrightness.Add(i.ToString());
                                                }
                                                yearMax = -1;
                                                yearMin = -1;
                                            }
                                            break;

                                        case "DS_TIME_DISPLAY":
                                            ComboBoxItems.TimeDisplay.Add(index, xmlReader.Value);
                                            break;

                                        case "DS_MAX_CALL_TIME":
                                            ComboBoxItems.MaxCallTime.Add(index, xmlReader.Value);
                                            break;

                                        // FU_UNLOCK_SOUND fills a two-level store whose outer key
                                        // selects an inner list. Every entry goes into the list
                                        // under "0", and an entry whose INDEX is "0" also goes
                                        // into the list under "1". So if the file holds INDEX 0, 1
                                        // and 2, list "0" holds all three entries and list "1"
                                        // holds only index 0.
                                        case "FU_UNLOCK_SOUND":
                                            // temp and temp1 are created anew for each element,
                                            // but they are stored only when the matching outer key
                                            // does not exist yet, that is, for the first entry of
                                            // each list. Later entries are added to the inner
                                            // collection that UnlockSound already holds.
                                            Dictionary<string, string> temp = new Dictionary<string, string>();
                                            Dictionary<string, string> temp1 = new Dictionary<string, string>();
                                            // varIndex00 holds the outer key "1" and varIndex01
                                            // holds the outer key "0"; read the literals rather
                                            // than the variable names when changing this case.
                                            string varIndex00 = "1";
                                            string varIndex01 = "0";
                                            
                                            // The comparison is exact text, so only an INDEX of
                                            // exactly "0" is copied into list "1"; a value such as
                                            // "00" does not qualify.
                                            if (index == "0")
                                            {
                                                if (ComboBoxItems.UnlockSound.ContainsKey(varIndex00) == true)
                                                {
                                                    ComboBoxItems.UnlockSound[varIndex00].Add(index, xmlReader.Value);
                                                }
                                                else
                                                {
                                                    temp.Add(index, xmlReader.Value);
                                                    ComboBoxItems.UnlockSound.Add(varIndex00, temp);
                                                }
                                            }
                                            // This step runs for every entry whatever its INDEX,
                                            // including the index "0" entry that was just placed
                                            // in list "1".
                                            if (ComboBoxItems.UnlockSound.ContainsKey(varIndex01) == true)
                                            {
                                                ComboBoxItems.UnlockSound[varIndex01].Add(index, xmlReader.Value);
                                            }
                                            else
                                            {
                                                temp1.Add(index, xmlReader.Value);
                                                ComboBoxItems.UnlockSound.Add(varIndex01, temp1);
                                            }
                                            break;

                                        // The generic lists MakeOrNot, ValidOrInvalid and
                                        // EnableOrDisable are each filled from one specific
                                        // KEYNAME, and this switch alone fixes that link between
                                        // key and list.
                                        case "FU_SMTP_AUTHENTICATION":
                                            ComboBoxItems.MakeOrNot.Add(index, xmlReader.Value);
                                            break;

                                        case "FU_SMTP_AUTH_MODE":
                                            ComboBoxItems.SmtpAuthMode.Add(index, xmlReader.Value);
                                            break;

                                        case "FU_NORMAL_CALL":
                                            ComboBoxItems.ValidOrInvalid.Add(index, xmlReader.Value);
                                            break;

                                        case "FU_DST_EMAIL_ADDR_1_SEND_INTERVAL":
                                            // This key builds its range while the elements are
                                            // being read instead of waiting for both bounds, and
                                            // it appends the UNIT text to each displayed value.
                                            // Elements without LIMIT are skipped, because this
                                            // break leaves the switch.
                                            if (string.IsNullOrEmpty(limit))
                                            {
                                                break;
                                            }
                                            // The MAX branch counts up from whatever yearMin holds
                                            // without checking it, so the MIN element must come
                                            // before the MAX element in the file; both bounds are
                                            // reset to -1 afterwards.
                                            if (limit == "MAX")
                                            {
                                                yearMax = TryParseInt32(xmlReader.Value);

                                                for (int i = yearMin; i <= yearMax; i++)
                                                {
                                                    ComboBoxItems.AddressSendInterval.Add(i.ToString(), i.ToString() + unit);
                                                }
                                                yearMax = -1;
                                                yearMin = -1;
                                            }
                                            else if (limit == "MIN")
                                            {
                                                // The MIN element adds its own value at once and
                                                // then raises yearMin by one, so the MAX branch
                                                // starts one past it and the minimum is not added
                                                // twice. Example: MIN 5 with UNIT "s" adds key "5"
                                                // shown as "5s" and leaves yearMin at 6; MAX 8 then
                                                // adds 6, 7 and 8 in the same way.
                                                yearMin = TryParseInt32(xmlReader.Value);

                                                ComboBoxItems.AddressSendInterval.Add(yearMin.ToString(), yearMin.ToString() + unit);
                                                yearMin++;
                                            }
                                            break;

                                        case "TRANS_METHOD":
                                            ComboBoxItems.SysSettingTransMethod.Add(xmlReader.Value);
                                            break;

                                        case "FU_PERIODIC_SEND_LOG":
                                            ComboBoxItems.EnableOrDisable.Add(index, xmlReader.Value);
                                            break;

                                        case "FU_CALL_TONE_KIND":
                                            ComboBoxItems.CallSoundTypeConf.Add(index, xmlReader.Value);
                                            break;

                                        case "FU_CALL_SOUND_TIME":
                                            ComboBoxItems.CallSoundTypeCall.Add(index, xmlReader.Value);
                                            break;

                                        // Follows the same keyed-plus-range pattern as
                                        // CA_RING_COUNT, filling CallSoundTypeCount.
                                        case "FU_CALL_RING_TIME":
                                            if (!string.IsNullOrEmpty(limit))
                                            {
                                                if (limit == "MAX")
                                                {
                                                    yearMax = TryParseInt32(xmlReader.Value);
                                                }
                                                else if (limit == "MIN")
                                                {
                                                    yearMin = TryParseInt32(xmlReader.Value);
                                                }
                                            }

                                            if (!string.IsNullOrEmpty(index))
                                            {
                                                ComboBoxItems.CallSoundTypeCount.Add(index, xmlReader.Value);
                                            }

                                            if ((yearMax > -1) && (yearMin > -1))
                                            {
                                                for (int i = yearMin; i <= yearMax; i++)
                                                {
                                                    ComboBoxItems.CallSoundTypeCount.Add(i.ToString(), i.ToString());
                                                }
                                                yearMax = -1;
                                                yearMin = -1;
                                            }
                                            break;
                                        case "FU_NW_CAMERA_REPORT_TONE":
                                            ComboBoxItems.NwCameraEventSound.Add(index, xmlReader.Value);
                                            break;

                                        case "CA_DP_CALL_DST":
                                            ComboBoxItems.CallDoorPhone.Add(index, xmlReader.Value);
                                            break;

                                        case "FU_PAGING_NOTICE_TONE":
                                            ComboBoxItems.PagingNoticeTone.Add(index, xmlReader.Value);
                                            break;

                                        case "FU_DP_GENERIC_AMP_PAGING":
                                            ComboBoxItems.DpGenericAmpPaging.Add(index, xmlReader.Value);
                                            break;

                                        case "FU_SMTP_CRYPT_METHOD":
                                            ComboBoxItems.SmtpCryptMethod.Add(index, xmlReader.Value);
                                            break;
                                        
                                        case "DS_NORMAL_TIME_STATUS_LED":
                                            ComboBoxItems.LEDBrightness.Add(index, xmlReader.Value);
                                            break;

                                        case "FU_IP_CONTACT_INPUT1_DST_GRUP_PRI":
                                            ComboBoxItems.GroupCallSetIp.Add(index, xmlReader.Value);
                                            break;

                                        // Unlisted keys are ignored, so a new KEYNAME added to the
                                        // file has no effect until a matching case is added here.
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Reached only when Read returns false at the end of the document. A parse
                    // error throws out of the loop before this line, so the method then ends with
                    // that exception rather than returning a value.
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                // The exception is passed on to the caller. The finally block still runs first, so
                // the file handle is released even when parsing fails.
                throw ex;
            }
            finally
            {
                // Both objects are released here whichever way the try block ended; the null
                // checks cover the missing-file case, in which neither object was created.
                if (fs != null)
                {
                    fs.Dispose();
                    fs.Close();
                }
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }
            }
            // false means only that the file was missing; in every other case the method either
            // returns true or throws.
            return ret;
        }
        /// <summary>
        /// コンボボックスのファイルロード
        /// </summary>
        /// <returns>処理結果</returns>
        public static bool IsComboBoxItemsFileLoadJPN()
        {
            // True only when the file was found and read to the end.
            bool ret = false;
            string sFilePath;
            FileStream fs = null;
            XmlTextReader xmlReader = null;

            // Uses the same streaming parse as IsComboBoxItemsFileLoad, but reads a fixed file
            // name under Config and keeps only FU_UNLOCK_SOUND entries.
            try
            {
                //アプリケーションスタートアップのパス
                sFilePath = Application.StartupPath + @"\Config\ComboItems_JPN.XML";

                // A missing file returns false and leaves m_SoundNameJPN as it was.
                if (File.Exists(sFilePath))
                {
                    fs = new FileStream(sFilePath, FileMode.Open, FileAccess.Read);
                    xmlReader = new XmlTextReader(fs);
                    // As in the main loader, external resources that the document refers to are
                    // not fetched.
                    xmlReader.XmlResolver = null;
                    
                    // No clearing call comes before this loop, so each call adds its entries on
                    // top of whatever m_SoundNameJPN already holds; loading twice adds every INDEX
                    // a second time.
                    while (xmlReader.Read())
                    {
                        string keyName = string.Empty;
                        string index = string.Empty;
                        string limit = string.Empty;
                        string subItem = string.Empty;
                        string unit = string.Empty;

                        xmlReader.MoveToContent();

                        // The same attribute-order rule applies here: KEYNAME and INDEX must come
                        // before VALUES on the element, or the entry is matched against the wrong
                        // key or index.
                        if ((xmlReader.LocalName == "ITEMS") && (xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.HasAttributes))
                        {
                            // LIMIT, SUBITEM and UNIT are still collected below, but the only case
                            // in this method never reads them.
                            for (int i = 0; i < xmlReader.AttributeCount; i++)
                            {
                                xmlReader.MoveToAttribute(i);

                                if (xmlReader.Name == "KEYNAME")
                                {
                                    keyName = xmlReader.Value;
                                }

                                else if (xmlReader.Name == "INDEX")
                                {
                                    index = xmlReader.Value;
                                }

                                else if (xmlReader.Name == "LIMIT")
                                {
                                    limit = xmlReader.Value;
                                }

                                else if (xmlReader.Name == "SUBITEM")
                                {
                                    subItem = xmlReader.Value;
                                }

                                else if (xmlReader.Name == "UNIT")
                                {
                                    unit = xmlReader.Value;
                                }

                                else if (xmlReader.Name == "VALUES")
                                {
                                    // Only FU_UNLOCK_SOUND is kept, with INDEX as the key and
                                    // VALUES as the text; every other key falls through to
                                    // default.
                                    switch (keyName)
                                    {
                                        case "FU_UNLOCK_SOUND":
                                            // Unlike the FU_UNLOCK_SOUND case in the main loader,
                                            // entries go into one flat collection with no split
                                            // into lists "0" and "1".
                                            m_SoundNameJPN.Add(index, xmlReader.Value);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Set only after the whole document has been read; a parse error throws before
                    // reaching here.
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                // The finally block runs before the exception leaves the method, so the stream and
                // reader are closed first.
                throw ex;
            }
            finally
            {
                // The null checks cover the missing-file path, on which neither the stream nor the
                // reader was created.
                if (fs != null)
                {
                    fs.Dispose();
                    fs.Close();
                }
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }
            }
            // Returns false only when the file was missing; otherwise the method returns true or
            // has already thrown.
            return ret;
        }
    }
}
