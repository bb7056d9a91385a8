/*
 * Builds display-ready values and UI pieces from the shared data in ConfigFiles.MainDataList.
 * ConnectTerminalData joins many split fields of one terminal's TerminalData into combined keys,
 * using "/", ":", "." and "&&&" as separators. CreateSoundsList and CreateUserSoundList read the
 * UserSounds of terminals in TerminalList to produce sound name lists. CreateUseComboList copies
 * ComboBoxItems.OutputUse and trims it by the device type's ItemFlag. CreateTreeView fills a
 * TreeView from TreeMenuNodes, and ControlsEnabled passes a window's controls to ControlEnabled
 * with that same ItemFlag.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using BraveBex.ConfigFiles;
using BraveBex.Forms;

namespace BraveBex.Commons
{
    public static partial class SSCommon
    {
        #region ===== Terminal Data =====

        /// <summary>
        /// 端末データ接続処理
        /// </summary>
        /// <param name="rData">端末データ一覧</param>
        public static void ConnectTerminalData(ref TerminalDataList rData)
        {
            // Every combined key below is written back into the same TerminalData dictionary, so
            // rData is changed in place. The ref is not reassigned here. Any exception goes back
            // to the caller from the catch.
            try
            {
                #region ===== ローカル変数 =====

                string strTime = string.Empty;  // 時分秒

                string strIP = string.Empty;    // IPアドレス（1〜4）

                #endregion


                // Produces "Y/M/D h:m:s" from six parts. The parts are used exactly as
                // TryParseString returns them, and no padding is added. Unlike the address fields
                // below, there is no empty check, so six empty parts store "// ::".
                strTime = TryParseString(rData.TerminalData["BI_DATETIME_YEAR"]);
                strTime += "/" + TryParseString(rData.TerminalData["BI_DATETIME_MONTH"]);
                strTime += "/" + TryParseString(rData.TerminalData["BI_DATETIME_DAY"]);
                strTime += " ";
                strTime += TryParseString(rData.TerminalData["BI_DATETIME_HOUR"]);
                strTime += ":" + TryParseString(rData.TerminalData["BI_DATETIME_MINUTE"]);
                strTime += ":" + TryParseString(rData.TerminalData["BI_DATETIME_SECOND"]);
                rData.TerminalData["BI_DATETIME"] = strTime;

                // Joins four parts into a dotted address, so parts a, b, c, d give "a.b.c.d".
                strIP = TryParseString(rData.TerminalData["NE_IPV4_SRC_ADDR_1"]);
                strIP += "." + TryParseString(rData.TerminalData["NE_IPV4_SRC_ADDR_2"]);
                strIP += "." + TryParseString(rData.TerminalData["NE_IPV4_SRC_ADDR_3"]);
                strIP += "." + TryParseString(rData.TerminalData["NE_IPV4_SRC_ADDR_4"]);
                // Only the all-empty case counts as unset. Four empty parts give "...", which is
                // stripped to "" here, and then an empty string is stored instead of the bare
                // dots. A partly filled address such as "1", "", "", "" is kept as "1...".
                if (!strIP.Replace(".", "").Equals(""))
                {
                    rData.TerminalData["NE_IPV4_SRC_ADDR"] = strIP;
                }
                else
                {
                    rData.TerminalData["NE_IPV4_SRC_ADDR"] = string.Empty;
                }


                // Uses the same four-part join and all-empty rule as the source address. It is
                // repeated here for the subnet mask and again below for the gateway, both DNS
                // addresses and the multicast address.
                strIP = TryParseString(rData.TerminalData["NE_SUBNET_MASK_1"]);
                strIP = strIP + "." + TryParseString(rData.TerminalData["NE_SUBNET_MASK_2"]);
                strIP = strIP + "." + TryParseString(rData.TerminalData["NE_SUBNET_MASK_3"]);
                strIP = strIP + "." + TryParseString(rData.TerminalData["NE_SUBNET_MASK_4"]);
                if (!strIP.Replace(".", "").Equals(""))
                {
                    rData.TerminalData["NE_SUBNET_MASK"] = strIP;
                }
                else
                {
                    rData.TerminalData["NE_SUBNET_MASK"] = string.Empty;
                }


                strIP = TryParseString(rData.TerminalData["NE_IPV4_DEFAULT_GATEWAY_1"]);
                strIP = strIP + "." + TryParseString(rData.TerminalData["NE_IPV4_DEFAULT_GATEWAY_2"]);
                strIP = strIP + "." + TryParseString(rData.TerminalData["NE_IPV4_DEFAULT_GATEWAY_3"]);
                strIP = strIP + "." + TryParseString(rData.TerminalData["NE_IPV4_DEFAULT_GATEWAY_4"]);
                if (!strIP.Replace(".", "").Equals(""))
                {
                    rData.TerminalData["NE_IPV4_DEFAULT_GATEWAY"] = strIP;
                }
                else
                {
                    rData.TerminalData["NE_IPV4_DEFAULT_GATEWAY"] = string.Empty;
                }


                strIP = TryParseString(rData.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_1"]);
                strIP = strIP + "." + TryParseString(rData.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_2"]);
                strIP = strIP + "." + TryParseString(rData.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_3"]);
                strIP = strIP + "." + TryParseString(rData.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_4"]);
                if (!strIP.Replace(".", "").Equals(""))
                {
                    rData.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR"] = strIP;
                }
                else
                {
                    rData.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR"] = string.Empty;
                }


                strIP = TryParseString(rData.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_1"]);
                strIP = strIP + "." + TryParseString(rData.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_2"]);
                strIP = strIP + "." + TryParseString(rData.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_3"]);
                strIP = strIP + "." + TryParseString(rData.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_4"]);
                if (!strIP.Replace(".", "").Equals(""))
                {
                    rData.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR"] = strIP;
                }
                else
                {
                    rData.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR"] = string.Empty;
                }


                strIP = TryParseString(rData.TerminalData["NE_MCAST_IPV4_ADDR_1"]);
                strIP = strIP + "." + TryParseString(rData.TerminalData["NE_MCAST_IPV4_ADDR_2"]);
                strIP = strIP + "." + TryParseString(rData.TerminalData["NE_MCAST_IPV4_ADDR_3"]);
                strIP = strIP + "." + TryParseString(rData.TerminalData["NE_MCAST_IPV4_ADDR_4"]);
                if (!strIP.Replace(".", "").Equals(""))
                {
                    rData.TerminalData["NE_MCAST_IPV4_ADDR"] = strIP;
                }
                else
                {
                    rData.TerminalData["NE_MCAST_IPV4_ADDR"] = string.Empty;
                }


                // Joins every AllPaging entry with "&&&" and puts the separator only between
                // items. So ["A","B","C"] gives "A&&&B&&&C", one entry gives no separator, and an
                // empty list stores "".
                string strPaging = string.Empty;
                for (int i = 0; i < rData.AllPaging.Count; i++)
                {
                    if (i > 0)
                    {
                        strPaging += "&&&";
                    }
                    strPaging += TryParseString(rData.AllPaging[i]);
                }
                rData.TerminalData["CA_ALL_PAGING_DST"] = strPaging;


                string str = string.Empty;


                // Stores the parts in the fixed order time-sel, use, name. There is no empty
                // check, so three empty parts are stored as "&&&&&&".
                str = TryParseString(rData.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_CONTACT_OUTPUT_1_USE"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_CONTACT_OUTPUT_1_NAME"]);
                rData.TerminalData["FU_CONTACT_OUTPUT_1"] = str;


                // Joins group number and priority with "&&&".
                str = TryParseString(rData.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP_NO"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP_PRI"]);
                // The check strips both ":" and "&&&". So two empty parts ("&&&") count as unset
                // and store "", and a value made only of colons would also count as empty.
                if (str.Replace(":", "").Replace("&&&", "").Equals(""))
                {
                    rData.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP"] = string.Empty;
                }
                else
                {
                    rData.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP"] = str;
                }


                // This DP variant has no empty check, so two empty parts still store "&&&".
                str = TryParseString(rData.TerminalData["FU_DP_CONTACT_INPUT1_DST_GRUP_NO"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_DP_CONTACT_INPUT1_DST_GRUP_PRI"]);
                rData.TerminalData["FU_DP_CONTACT_INPUT1_DST_GRUP"] = str;


                // Each notification group is three destination parts plus a subject, joined as
                // "1&&&2&&&3&&&SUBJECT". The same layout is used for the priority, urgent,
                // failure, datalink, restart and periodic-log groups. None of these groups has an
                // empty check.
                str = TryParseString(rData.TerminalData["FU_NORMAL_CALL_1"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_NORMAL_CALL_2"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_NORMAL_CALL_3"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_NORMAL_CALL_SUBJECT"]);
                rData.TerminalData["FU_NORMAL_CALL"] = str;


                str = TryParseString(rData.TerminalData["FU_PRIOR_CALL_1"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_PRIOR_CALL_2"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_PRIOR_CALL_3"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_PRIOR_CALL_SUBJECT"]);
                rData.TerminalData["FU_PRIOR_CALL"] = str;


                str = TryParseString(rData.TerminalData["FU_URGENT_CALL_1"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_URGENT_CALL_2"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_URGENT_CALL_3"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_URGENT_CALL_SUBJECT"]);
                rData.TerminalData["FU_URGENT_CALL"] = str;


                // Looks up the terminal's own BI_DEVICE_TYPE value in DeviceTypes and compares
                // that entry's KeyName with the literal. Only the matching device type gets the
                // combined unlock-notify value. Every other type has the key cleared to "".
                string strType = ConfigFiles.MainDataList.DeviceTypes[rData.TerminalData["BI_DEVICE_TYPE"]].KeyName;
                if (strType.Equals("IX-MV"))
                {
                    str = TryParseString(rData.TerminalData["FU_UNLOCK_STATE_NOTIFY_1"]);
                    str += "&&&" + TryParseString(rData.TerminalData["FU_UNLOCK_STATE_NOTIFY_2"]);
                    str += "&&&" + TryParseString(rData.TerminalData["FU_UNLOCK_STATE_NOTIFY_3"]);
                    str += "&&&" + TryParseString(rData.TerminalData["FU_UNLOCK_STATE_NOTIFY_SUBJECT"]);
                    rData.TerminalData["FU_UNLOCK_STATE_NOTIFY"] = str;
                }
                else
                {
                    rData.TerminalData["FU_UNLOCK_STATE_NOTIFY"] = string.Empty;
                }


                // Uses the same four-part layout as the call groups above.
                str = TryParseString(rData.TerminalData["FU_CALL_FAIL_1"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_CALL_FAIL_2"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_CALL_FAIL_3"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_CALL_FAIL_SUBJECT"]);
                rData.TerminalData["FU_CALL_FAIL"] = str;


                str = TryParseString(rData.TerminalData["FU_DATALINK_ERROR_1"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_DATALINK_ERROR_2"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_DATALINK_ERROR_3"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_DATALINK_ERROR_SUBJECT"]);
                rData.TerminalData["FU_DATALINK_ERROR"] = str;


                str = TryParseString(rData.TerminalData["FU_DEVICE_RESTART_1"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_DEVICE_RESTART_2"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_DEVICE_RESTART_3"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_DEVICE_RESTART_SUBJECT"]);
                rData.TerminalData["FU_DEVICE_RESTART"] = str;


                str = TryParseString(rData.TerminalData["FU_PERIODIC_SEND_LOG_1"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_PERIODIC_SEND_LOG_2"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_PERIODIC_SEND_LOG_3"]);
                str += "&&&" + TryParseString(rData.TerminalData["FU_PERIODIC_SEND_LOG_SUBJECT"]);
                rData.TerminalData["FU_PERIODIC_SEND_LOG"] = str;


                // Stores the send time as "hour:minute" with no empty check, so empty parts store
                // ":". Address slots 2 and 3 below follow the same pattern.
                str = TryParseString(rData.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_TIME_HOUR"]);
                str += ":" + TryParseString(rData.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_TIME_MINUTE"]);
                rData.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_TIME"] = str;


                str = TryParseString(rData.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_TIME_HOUR"]);
                str += ":" + TryParseString(rData.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_TIME_MINUTE"]);
                rData.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_TIME"] = str;


                str = TryParseString(rData.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_TIME_HOUR"]);
                str += ":" + TryParseString(rData.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_TIME_MINUTE"]);
                rData.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_TIME"] = str;


                // These values are concatenated directly rather than through TryParseString, and a
                // null value concatenates as empty. The layout is "startH:startM&&&endH:endM". For
                // example, 8, 30, 17, 0 gives "8:30&&&17:0".
                str = string.Empty;
                str += rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_START_H"];
                str += ":" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_START_M"];
                str += "&&&" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_END_H"];
                str += ":" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_END_M"];
                // A fully blank day builds ":&&&:", and removing ":" and "&&&" leaves "", so "" is
                // stored. A day with any part set keeps the whole string, including its empty
                // positions.
                if (str.Replace(":", "").Replace("&&&", "").Equals(""))
                {
                    rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN"] = string.Empty;
                }
                else
                {
                    rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN"] = str;
                }


                // Monday follows the same build-and-blank rule as Sunday. Tuesday through Saturday
                // below repeat it with their own keys.
                str = string.Empty;
                str += rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_START_H"];
                str += ":" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_START_M"];
                str += "&&&" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_END_H"];
                str += ":" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_END_M"];
                if (str.Replace(":", "").Replace("&&&", "").Equals(""))
                {
                    rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON"] = string.Empty;
                }
                else
                {
                    rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON"] = str;
                }


                str = string.Empty;
                str += rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_START_H"];
                str += ":" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_START_M"];
                str += "&&&" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_END_H"];
                str += ":" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_END_M"];
                if (str.Replace(":", "").Replace("&&&", "").Equals(""))
                {
                    rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE"] = string.Empty;
                }
                else
                {
                    rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE"] = str;
                }


                str = string.Empty;
                str += rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_START_H"];
                str += ":" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_START_M"];
                str += "&&&" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_END_H"];
                str += ":" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_END_M"];
                if (str.Replace(":", "").Replace("&&&", "").Equals(""))
                {
                    rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED"] = string.Empty;
                }
                else
                {
                    rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED"] = str;
                }


                str = string.Empty;
                str += rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_START_H"];
                str += ":" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_START_M"];
                str += "&&&" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_END_H"];
                str += ":" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_END_M"];
                if (str.Replace(":", "").Replace("&&&", "").Equals(""))
                {
                    rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR"] = string.Empty;
                }
                else
                {
                    rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR"] = str;
                }


                str = string.Empty;
                str += rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_START_H"];
                str += ":" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_START_M"];
                str += "&&&" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_END_H"];
                str += ":" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_END_M"];
                if (str.Replace(":", "").Replace("&&&", "").Equals(""))
                {
                    rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI"] = string.Empty;
                }
                else
                {
                    rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI"] = str;
                }


                str = string.Empty;
                str += rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_START_H"];
                str += ":" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_START_M"];
                str += "&&&" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_END_H"];
                str += ":" + rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_END_M"];
                if (str.Replace(":", "").Replace("&&&", "").Equals(""))
                {
                    rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT"] = string.Empty;
                }
                else
                {
                    rData.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT"] = str;
                }


                // Each speed-dial button is stored as "MODE&&&GNO&&&TNO&&&PRI".
                str = string.Empty;
                str = TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_1_MODE"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_1_GNO"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_1_TNO"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_1_PRI"]);
                // Only "&&&" is stripped here, not ":", so a button counts as unset only when all
                // four parts are empty. In that case it stores "" instead of "&&&&&&&&&".
                if (str.Replace("&&&", "").Equals(""))
                {
                    rData.TerminalData["DS_SPEEDDIAL_BTN_1"] = string.Empty;
                }
                else
                {
                    rData.TerminalData["DS_SPEEDDIAL_BTN_1"] = str;
                }


                // Buttons 2 to 6 repeat button 1's four-part join and empty rule with their own
                // keys.
                str = TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_2_MODE"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_2_GNO"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_2_TNO"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_2_PRI"]);
                if (str.Replace("&&&", "").Equals(""))
                {
                    rData.TerminalData["DS_SPEEDDIAL_BTN_2"] = string.Empty;
                }
                else
                {
                    rData.TerminalData["DS_SPEEDDIAL_BTN_2"] = str;
                }


                str = TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_3_MODE"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_3_GNO"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_3_TNO"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_3_PRI"]);
                if (str.Replace("&&&", "").Equals(""))
                {
                    rData.TerminalData["DS_SPEEDDIAL_BTN_3"] = string.Empty;
                }
                else
                {
                    rData.TerminalData["DS_SPEEDDIAL_BTN_3"] = str;
                }


                str = TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_4_MODE"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_4_GNO"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_4_TNO"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_4_PRI"]);
                if (str.Replace("&&&", "").Equals(""))
                {
                    rData.TerminalData["DS_SPEEDDIAL_BTN_4"] = string.Empty;
                }
                else
                {
                    rData.TerminalData["DS_SPEEDDIAL_BTN_4"] = str;
                }


                str = TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_5_MODE"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_5_GNO"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_5_TNO"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_5_PRI"]);
                if (str.Replace("&&&", "").Equals(""))
                {
                    rData.TerminalData["DS_SPEEDDIAL_BTN_5"] = string.Empty;
                }
                else
                {
                    rData.TerminalData["DS_SPEEDDIAL_BTN_5"] = str;
                }


                str = TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_6_MODE"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_6_GNO"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_6_TNO"]);
                str += "&&&" + TryParseString(rData.TerminalData["DS_SPEEDDIAL_BTN_6_PRI"]);
                if (str.Replace("&&&", "").Equals(""))
                {
                    rData.TerminalData["DS_SPEEDDIAL_BTN_6"] = string.Empty;
                }
                else
                {
                    rData.TerminalData["DS_SPEEDDIAL_BTN_6"] = str;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 音声ファイルリスト作成処理（重複値を削除してリストを作成する）
        /// </summary>
        /// <param name="strNode">ノードキー名</param>
        /// <param name="arySound">元の音声ファイルリスト</param>
        /// <returns>作成された音声ファイルリスト</returns>
        public static ArrayList CreateSoundsList(string strNode, ArrayList arySound)
        {
            // Returns a new list, and arySound itself is not modified.
            ArrayList aryOutput = new ArrayList();      // 作成リスト

            try
            {
                // The caller's items are copied first, in their order, and any duplicates among
                // them are kept. Only names added afterwards are checked against the list.
                aryOutput.AddRange(arySound.ToArray());

                // 端末データを取得する
                TerminalDataList rData = ConfigFiles.MainDataList.TerminalList[strNode];


                #region ===== リストに音声ファイル名称を登録する =====

                // ユーザー音声の登録
                int[] iBNos = rData.UserSounds.Keys.ToArray();
                // Walks the user sounds of the terminal strNode. TerminalList indexing happens
                // inside the try, so a missing node goes back to the caller.
                for (int i = 0; i < iBNos.Length; i++)
                {
                    // 名称を取得する
                    string sound = GetArrayItem(rData.UserSounds[iBNos[i]], 1);
                    // Skips null or empty names and names already in the output, whether copied
                    // from arySound or added earlier. ArrayList.Contains uses string equality, so
                    // the match is case-sensitive.
                    if (!string.IsNullOrEmpty(sound) && (!aryOutput.Contains(sound)))
                    {
                        aryOutput.Add(sound);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // 作成したリストを戻り値で返す
            return aryOutput;
        }

        /// <summary>
        /// 音声ファイルリスト作成処理（他機で登録済みの音声ファイル名称のみ出力）
        /// </summary>
        /// <param name="tstrNode">ノードキー名</param>
        /// <returns>作成された音声ファイルリスト</returns>
        public static ArrayList CreateUserSoundList(string tstrNode)
        {
            // Result: the names that appear in every terminal except tstrNode. The method takes
            // the union of their non-empty user sound names and then intersects it with each
            // terminal's own names. For example, with other terminals A {x,y} and B {y,z}, the
            // union is {0:x,1:y,2:z}, A removes z, B removes x, and the result is [y]. If there
            // are no other terminals, the result is empty.
            ArrayList arySound = new ArrayList();

            try
            {
                #region ===== ローカル変数 =====

                // All terminal keys are taken once and reused by both passes, so both passes see
                // the same set of terminals.
                string[] strNodes = ConfigFiles.MainDataList.TerminalList.Keys.ToArray();

                // 採番用ArrayList
                ArrayList aryNo = new ArrayList();
                // 取得用Dictionary
                Dictionary<int, string> dicNoName = new Dictionary<int, string>();

                #endregion
                // 端末JSON間の名称取得
                for (int i = 0; i < strNodes.Length; i++)
                {
                    // The terminal being edited is left out of both the union and the
                    // intersection.
                    if (!strNodes[i].Equals(tstrNode))
                    {
                        TerminalDataList data = ConfigFiles.MainDataList.TerminalList[strNodes[i]];
                        int[] iBNos = data.UserSounds.Keys.ToArray();
                        for (int j = 0; j < iBNos.Length; j++)
                        {
                            // 名称を取得する
                            string sound = GetArrayItem(data.UserSounds[iBNos[j]], 1);
                            // aryNo exists only to catch duplicates. dicNoName keeps each distinct
                            // name under a number.
                            if (!string.IsNullOrEmpty(sound) && (!aryNo.Contains(sound)))
                            {
                                aryNo.Add(sound);
                                // Nothing is removed during this first pass, so dicNoName.Count
                                // gives keys 0, 1, 2, ... in order of first appearance, and Add
                                // never meets an existing key.
                                dicNoName.Add(dicNoName.Count, sound);
                            }
                        }
                    }
                }

                #region ===== 他機で登録している名称の取得 =====
                // 全ての他機に登録されていない名称を削除
                for (int x = 0; x < strNodes.Length; x++)
                {
                    // The data is read for every node, including tstrNode, but it is only used
                    // inside the branch for other nodes.
                    TerminalDataList data = ConfigFiles.MainDataList.TerminalList[strNodes[x]];
                    if (!strNodes[x].Equals(tstrNode))
                    {
                        int[] iBNos = data.UserSounds.Keys.ToArray();
                        ArrayList aNo = new ArrayList();
                        for (int j = 0; j < iBNos.Length; j++)
                        {
                            // 名称を取得する
                            aNo.Add(GetArrayItem(data.UserSounds[iBNos[j]], 1));
                        }
                        // The numbers of names this terminal lacks are collected first and removed
                        // in a separate loop. Each terminal can only shrink the set, which is what
                        // makes the result an intersection.
                        ArrayList aNo2 = new ArrayList();
                        int[] dNos = dicNoName.Keys.ToArray();
                        for (int j = 0; j < dNos.Length; j++)
                        {
                            if (!aNo.Contains(dicNoName[dNos[j]]))
                            {
                                aNo2.Add(dNos[j]);
                            }
                        }
                        for (int y = aNo2.Count, z = 0; z < y; z++)
                        {
                            // aNo2 holds boxed ints, and TryParseInt32 turns each one back into a
                            // dictionary key.
                            dicNoName.Remove(TryParseInt32(aNo2[z]));
                        }
                    }
                }
                #endregion

                #region ===== リストに音声ファイル名称を登録する =====

                // The surviving names are copied out in the order the dictionary enumerates its
                // keys.
                int[] iNos = dicNoName.Keys.ToArray();
                for (int i = 0; i < iNos.Length; i++)
                {
                    arySound.Add(dicNoName[iNos[i]]);
                }

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return arySound;
        }

        #endregion


        #region ===== Combo =====

        /// <summary>
        /// 出力リレーコンボ値作成処理
        /// </summary>
        /// <param name="tstrType">機種</param>
        /// <returns>作成したディクショナリ</returns>
        public static Dictionary<string, string> CreateUseComboList(string tstrType)
        {
            // Works on a copy, so the removals below do not change the shared
            // ComboBoxItems.OutputUse.
            Dictionary<string, string> rOutput = new Dictionary<string, string>();

            try
            {
                // 出力用途の一覧を複製する
                foreach (string key in ConfigFiles.ComboBoxItems.OutputUse.Keys)
                {
                    rOutput.Add(key, ConfigFiles.ComboBoxItems.OutputUse[key]);
                }
                // 機種による項目変更
                string strStreament = ConfigFiles.MainDataList.DeviceTypes[tstrType].ItemFlag;
                // The tstrType entry's ItemFlag picks the variant. "1" drops the items with keys
                // "4" and "3", and any other flag keeps the full list. Removing a key that is
                // absent does nothing.
                switch (strStreament)
                {
                    case "1":
                        rOutput.Remove("4");
                        rOutput.Remove("3");
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return rOutput;
        }

        #endregion


        #region ===== Form,contorl =====

        /// <summary>
        /// フォームを閉じる処理
        /// </summary>
        /// <param name="rForm">閉じるフォーム</param>
        public static void CloseForm(ref ChildDisplay rForm)
        {
            // A null form is ignored. The form is disposed before Close is called. rForm is not
            // set to null here, so the caller's variable still refers to the disposed form.
            if (rForm != null)
            {
                rForm.Dispose();
                rForm.Close();
            }
        }
        /// <summary>
        /// TreeView作成処理
        /// </summary>
        /// <param name="rView">TreeView</param>
        public static void CreateTreeView(ref TreeView rView)
        {
            // IsTreeSettingFileLoad runs before TreeMenuNodes is read, so the loop below works on
            // whatever that load leaves in MainDataList. Nodes are added in TreeMenuNodes key
            // order.
            try
            {

                // ツリーメニューの設定ファイルを読み込む
                IsTreeSettingFileLoad();

                // 端末毎のツリー配下を分ける
                string[] strNodes = ConfigFiles.MainDataList.TreeMenuNodes.Keys.ToArray();
                string strKeyName = string.Empty;           // ノードキー名
                string strText = string.Empty;              // 端末名称
                string strPNode = string.Empty;             // 親ノード


                // 端末数分作成を行う
                for (int i = 0; i < strNodes.Length; i++)
                {
                    // NodeLevel 0 becomes a root node added under its KeyName. Any other level
                    // becomes a child of the root whose key is in LEVEL0.
                    if (ConfigFiles.MainDataList.TreeMenuNodes[strNodes[i]].NodeLevel == 0)
                    {
                        #region ===== 親ノードの作成 =====

                        // ノードキー名とテキストの取得
                        strKeyName = ConfigFiles.MainDataList.TreeMenuNodes[strNodes[i]].KeyName;
                        strText = ConfigFiles.MainDataList.TreeMenuNodes[strNodes[i]].NodeText;
                        // ItemHeight belongs to the whole TreeView, not to one node, so the value
                        // left in place comes from the last node processed: 25 after a root, 20
                        // after a child.
                        rView.ItemHeight = 25;

                        // 親ノードの登録
                        rView.Nodes.Add(strKeyName, strText);
                        #endregion
                    }
                    else
                    {
                        #region ===== 子ノードの作成 =====

                        // A child needs its parent root added earlier in the key order. If the
                        // parent is missing, the string indexer on Nodes returns null, and the
                        // next Add throws.
                        strKeyName = ConfigFiles.MainDataList.TreeMenuNodes[strNodes[i]].KeyName;
                        strText = ConfigFiles.MainDataList.TreeMenuNodes[strNodes[i]].NodeText;
                        // 親のノードキー名を取得する
                        strPNode = ConfigFiles.MainDataList.TreeMenuNodes[strNodes[i]].LEVEL0;
                        // 子ノードの登録
                        rView.Nodes[strPNode].Nodes.Add(strKeyName, strText);
                        // ノードのタグを設定する
                        rView.Nodes[strPNode].Nodes[strKeyName].Tag = strPNode;
                        // The child's Tag stores its parent's key, so the parent can be found from
                        // the child node.
                        rView.ItemHeight = 20;
                        #endregion
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// コントロールテキスト一覧作成処理
        /// </summary>
        /// <param name="controls">セットしたいControlのコレクション</param>
        /// <param name="tstrKeyName">機種</param>
        public static void SetControlText(System.Windows.Forms.Control.ControlCollection controls, string tstrKeyName)
        {
        }

        /// <summary>
        /// コントロールの表示・非表示制御を行う
        /// </summary>
        /// <param name="mainControl">端末ツリーウインドウ</param>
        /// <param name="strDeviceType">機種</param>
        public static void ControlsEnabled(Control mainControl, string strDeviceType)
        {
            // Reads the device type's ItemFlag once, then passes it with "1" and "0" to
            // ControlEnabled for each control reached.
            try
            {
                #region ===== ローカル変数 =====

                string strTrue = "1";           // Enable状態
                string strFalse = "0";            // Disable状態
                string strStreament = string.Empty;     // 機種別フラグ

                #endregion

                strStreament = ConfigFiles.MainDataList.DeviceTypes[strDeviceType].ItemFlag;

                // Only direct children of mainControl are visited. A Panel is opened one level:
                // each of its direct children is passed on, but the Panel itself is not. Panels
                // nested deeper are not searched.
                for (int i = 0; i < mainControl.Controls.Count; i++)
                {
                    Control ctrl1 = mainControl.Controls[i];
                    // This is an exact type match, so types derived from Panel, such as
                    // FlowLayoutPanel or TableLayoutPanel, are passed to ControlEnabled as
                    // ordinary controls and not opened.
                    if (ctrl1.GetType() == typeof(System.Windows.Forms.Panel))
                    {
                        for (int j = 0; j < ctrl1.Controls.Count; j++)
                        {
                            Control ctrl2 = ctrl1.Controls[j];
                            ControlEnabled(ctrl2, strTrue, strFalse, strStreament);
                        }
                    }
                    else
                    {
                        ControlEnabled(ctrl1, strTrue, strFalse, strStreament);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
