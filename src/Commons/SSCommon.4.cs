using System;
using System.IO;
using System.Net.NetworkInformation;
using Tamir.SharpSsh;

using BraveBex.ConfigFiles;
using BraveBex.Exceptions;

namespace BraveBex.Commons
{
    static public partial class SSCommon
    {
        /// <summary>
        /// Reads one saved settings file into rLoadData, one "key value" pair per line. It returns
        /// false only when the file does not exist. Any exception during reading or parsing is
        /// passed on to the caller. Keys that match no case are skipped silently.
        /// </summary>
        static public bool IsSettingDataRead(string tstrFullPath, ref TerminalDataList rLoadData)
        {
            bool r_flag = false;
            string strWord = string.Empty;
            string strResult = string.Empty;

            try
            {

                if (!File.Exists(tstrFullPath))
                {
                    // A missing file is not an error here: the caller gets false and rLoadData is
                    // left untouched.
                    return r_flag;
                }

                string[] strArray = new string[0];
                string[] strRead = File.ReadAllLines(tstrFullPath, SSCommon.m_FileFormatEncoding);

                // These are per-list counters that become the next index in each collected list.
                // Only some slots are used (0, 1, 2, 6, 9, 10, 11, 12, 13), and each slot belongs
                // to exactly one key.
                int[] nBook = new int[14];
                // These are counters for the nine DP contact groups, one slot per group (0 to 8).
                int[] nBtn = new int[10];

                System.Collections.ArrayList sBook = new System.Collections.ArrayList();
                System.Collections.ArrayList sWork = new System.Collections.ArrayList();


                for (int nLoop = 0; nLoop < strRead.Length; nLoop++)
                {

                    
                    // The empty check must come first, because Substring(0, 1) on an empty line
                    // would throw. Lines starting with "#" are comments.
                    if (strRead[nLoop] == string.Empty || strRead[nLoop].Substring(0, 1).Equals("#"))
                    {
                        continue;
                    }

                    // This splits the line into strWord (the key) and strResult (the value). Both
                    // are reused on every pass of the loop.
                    SSCommon.SubStringKeyValue(strRead[nLoop], ref strWord, ref strResult);

                    switch (strWord)
                    {
                        //-------------------------------------------------------------
                        // 基本設定
                        //-------------------------------------------------------------

                        // 基本設定 / 装置設定 / 装置No.
                        case SSParameter.TN_BI_NODE_NO:
                            rLoadData.TerminalData[SSParameter.TN_BI_NODE_NO] = strResult;
                            break;

                        // 基本設定 / 装置設定 / 装置名称
                        case SSParameter.TN_BI_DEVICE_NAME:
                            rLoadData.TerminalData[SSParameter.TN_BI_DEVICE_NAME] = strResult;
                            break;

                        // 基本設定 / 装置設定 / 装置名称(読み)
                        case SSParameter.TN_BI_DEVICE_PRONUNCIATION_NAME:
                            rLoadData.TerminalData[SSParameter.TN_BI_DEVICE_PRONUNCIATION_NAME] = strResult;
                            break;
                             
                        // 基本設定 / 装置設定 / 装置設置場所
                        case SSParameter.TN_BI_LOCATION:
                            rLoadData.TerminalData[SSParameter.TN_BI_LOCATION] = strResult;
                            break;

                        // 基本設定 / 装置情報 / 機器種別
                        case SSParameter.TN_BI_DEVICE_TYPE:
                            rLoadData.TerminalData[SSParameter.TN_BI_DEVICE_TYPE] = strResult;
                            break;

                        // 基本設定 / 管理者情報 / 管理者ID
                        case SSParameter.TN_BI_ADMIN_ID:
                            rLoadData.TerminalData[SSParameter.TN_BI_ADMIN_ID] = strResult;
                            break;

                        // 基本設定 / 管理者情報 / 管理者パスワード
                        case SSParameter.TN_BI_ADMIN_PASS:
                            rLoadData.TerminalData[SSParameter.TN_BI_ADMIN_PASS] = strResult;
                            break;

                        // 基本設定 / コミュニケーションメモ / メモ①
                        case SSParameter.TN_BI_COMMUNICATION_MEMO_A:
                            rLoadData.TerminalData[SSParameter.TN_BI_COMMUNICATION_MEMO_A] = strResult;
                            break;

                        // 基本設定 / コミュニケーションメモ / メモ②
                        case SSParameter.TN_BI_COMMUNICATION_MEMO_B:
                            rLoadData.TerminalData[SSParameter.TN_BI_COMMUNICATION_MEMO_B] = strResult;
                            break;

                        // 基本設定 / ユーザー情報 / ユーザーID
                        case SSParameter.TN_BI_USER_ID:
                            rLoadData.TerminalData[SSParameter.TN_BI_USER_ID] = strResult;
                            break;

                        // 基本設定 / ユーザー情報 / ユーザーパスワード
                        case SSParameter.TN_BI_USER_PASS:
                            rLoadData.TerminalData[SSParameter.TN_BI_USER_PASS] = strResult;
                            break;

                        case SSParameter.TN_BI_LANGUAGE:
                            rLoadData.TerminalData[SSParameter.TN_BI_LANGUAGE] = strResult;
                            break;

                        // 基本設定 / 日付設定 / 年、月、日、時間、分、秒
                        case SSParameter.TN_BI_DATETIME:
                            {
                                rLoadData.TerminalData[SSParameter.TN_BI_DATETIME] = strResult;
                                // The six date and time fields below all come from this parsed
                                // value. A malformed string therefore affects all six, while the
                                // raw text is still kept above.
                                DateTime dt = TryParseDate(strResult, "yyyy/MM/dd hh:mm:ss");
                                rLoadData.TerminalData[SSParameter.TN_BI_DATETIME_YEAR] = TryParseString(dt.Year);
                                rLoadData.TerminalData[SSParameter.TN_BI_DATETIME_MONTH] = TryParseString(dt.Month);
                                rLoadData.TerminalData[SSParameter.TN_BI_DATETIME_DAY] = TryParseString(dt.Day);
                                rLoadData.TerminalData[SSParameter.TN_BI_DATETIME_HOUR] = TryParseString(dt.Hour);
                                rLoadData.TerminalData[SSParameter.TN_BI_DATETIME_MINUTE] = TryParseString(dt.Minute);
                                rLoadData.TerminalData[SSParameter.TN_BI_DATETIME_SECOND] = TryParseString(dt.Second);
                                break;
                            }
                        // 基本設定 / 日付設定 / 時刻データ
                        case SSParameter.TN_BI_NTP_USE_FLAG:
                            rLoadData.TerminalData[SSParameter.TN_BI_NTP_USE_FLAG] = strResult;
                            break;

                        // 基本設定 / 日付設定 / タイムゾーン
                        case SSParameter.TN_BI_TIMEZONE:
                            rLoadData.TerminalData[SSParameter.TN_BI_TIMEZONE] = strResult;
                            break;

                        // 基本設定 / 日付設定 / SS設定フラグ
                        case SSParameter.TN_BI_SET_FROM_SUPPORTSOFT:
                            rLoadData.TerminalData[SSParameter.TN_BI_SET_FROM_SUPPORTSOFT] = strResult;
                            break;

                        // 基本設定 / 日付設定 / サポートソフト接続アソシエーションキー
                        case SSParameter.TN_BI_ASSOCIATION_KEY:
                            rLoadData.TerminalData[SSParameter.TN_BI_ASSOCIATION_KEY] = strResult;
                            break;

                        case SSParameter.TN_BI_SUMMERTIME_FLAG:
                            rLoadData.TerminalData[SSParameter.TN_BI_SUMMERTIME_FLAG] = strResult;
                            break;

                        //-------------------------------------------------------------
                        // ネットワーク設定
                        //-------------------------------------------------------------

                        // ネットワーク設定 / IPアドレス / IPバージョン選択
                        case SSParameter.TN_NE_IP_VERSION:
                            rLoadData.TerminalData[SSParameter.TN_NE_IP_VERSION] = strResult;
                            break;

                        // ネットワーク設定 / IPアドレス / アドレス設定方法
                        case SSParameter.TN_NE_ADDRESS_SET_METHOD:
                            rLoadData.TerminalData[SSParameter.TN_NE_ADDRESS_SET_METHOD] = strResult;
                            break;

                        // ネットワーク設定 / IPアドレス / IPアドレス(IPv4)
                        case SSParameter.TN_NE_IPV4_SRC_ADDR:
                            {
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_SRC_ADDR] = strResult;
                                // When the value is not a valid IPv4 address, the four parts are
                                // set to empty strings. Without this, parts from an earlier line
                                // with the same key would remain.
                                if (IsTryParseIPv4(strResult))
                                {
                                    SSCommon.IsSubStringIPv4(strResult, ref strArray);
                                    rLoadData.TerminalData[SSParameter.TN_NE_IPV4_SRC_ADDR_1] = strArray[0];
                                    rLoadData.TerminalData[SSParameter.TN_NE_IPV4_SRC_ADDR_2] = strArray[1];
                                    rLoadData.TerminalData[SSParameter.TN_NE_IPV4_SRC_ADDR_3] = strArray[2];
                                    rLoadData.TerminalData[SSParameter.TN_NE_IPV4_SRC_ADDR_4] = strArray[3];
                                }
                                else
                                {
                                    rLoadData.TerminalData[SSParameter.TN_NE_IPV4_SRC_ADDR_1] = "";
                                    rLoadData.TerminalData[SSParameter.TN_NE_IPV4_SRC_ADDR_2] = "";
                                    rLoadData.TerminalData[SSParameter.TN_NE_IPV4_SRC_ADDR_3] = "";
                                    rLoadData.TerminalData[SSParameter.TN_NE_IPV4_SRC_ADDR_4] = "";
                                }
                            }
                            break;

                        // ネットワーク設定 / IPアドレス / IPアドレス(IPv6)
                        case SSParameter.TN_NE_IPV6_SRC_ADDR:
                            rLoadData.TerminalData[SSParameter.TN_NE_IPV6_SRC_ADDR] = strResult;
                            break;

                        // ネットワーク設定 / IPアドレス / サブネットマスク
                        case SSParameter.TN_NE_SUBNET_MASK:
                            // The whole string is stored either way. The four parts are only
                            // overwritten when the split succeeds, so on failure any earlier parts
                            // stay as they were.
                            if (SSCommon.IsSubStringIPv4(strResult, ref strArray))
                            {
                                rLoadData.TerminalData[SSParameter.TN_NE_SUBNET_MASK] = strResult;
                                rLoadData.TerminalData[SSParameter.TN_NE_SUBNET_MASK_1] = strArray[0];
                                rLoadData.TerminalData[SSParameter.TN_NE_SUBNET_MASK_2] = strArray[1];
                                rLoadData.TerminalData[SSParameter.TN_NE_SUBNET_MASK_3] = strArray[2];
                                rLoadData.TerminalData[SSParameter.TN_NE_SUBNET_MASK_4] = strArray[3];
                            }
                            else
                            {
                                rLoadData.TerminalData[SSParameter.TN_NE_SUBNET_MASK] = strResult;
                            }
                            break;

                        // ネットワーク設定 / IPアドレス / デフォルトゲートウェイアドレス（IPv4）
                        case SSParameter.TN_NE_IPV4_DEFAULT_GATEWAY:
                            if (SSCommon.IsSubStringIPv4(strResult, ref strArray))
                            {
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_DEFAULT_GATEWAY] = strResult;
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_DEFAULT_GATEWAY_1] = strArray[0];
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_DEFAULT_GATEWAY_2] = strArray[1];
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_DEFAULT_GATEWAY_3] = strArray[2];
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_DEFAULT_GATEWAY_4] = strArray[3];
                            }
                            else
                            {
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_DEFAULT_GATEWAY] = strResult;
                            }
                            break;

                        // ネットワーク設定 / IPアドレス / デフォルトゲートウェイアドレス（IPv6）
                        case SSParameter.TN_NE_IPV6_DEFAULT_GATEWAY:
                            rLoadData.TerminalData[SSParameter.TN_NE_IPV6_DEFAULT_GATEWAY] = strResult;
                            break;

                        // ネットワーク設定 / DNS / プライマリーDNSアドレス（IPv4）
                        case SSParameter.TN_NE_IPV4_PRIMARY_DNS_ADDR:
                            if (SSCommon.IsSubStringIPv4(strResult, ref strArray))
                            {
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_PRIMARY_DNS_ADDR] = strResult;
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_PRIMARY_DNS_ADDR_1] = strArray[0];
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_PRIMARY_DNS_ADDR_2] = strArray[1];
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_PRIMARY_DNS_ADDR_3] = strArray[2];
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_PRIMARY_DNS_ADDR_4] = strArray[3];
                            }
                            else
                            {
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_PRIMARY_DNS_ADDR] = strResult;
                            }
                            break;

                        // ネットワーク設定 / DNS / プライマリーDNSアドレス（IPv6）
                        case SSParameter.TN_NE_IPV6_PRIMARY_DNS_ADDR:
                            rLoadData.TerminalData[SSParameter.TN_NE_IPV6_PRIMARY_DNS_ADDR] = strResult;
                            break;

                        // ネットワーク設定 / DNS / セカンダリーDNSアドレス（IPv4）
                        case SSParameter.TN_NE_IPV4_SECONDARY_DNS_ADDR:
                            if (SSCommon.IsSubStringIPv4(strResult, ref strArray))
                            {
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_SECONDARY_DNS_ADDR] = strResult;
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_SECONDARY_DNS_ADDR_1] = strArray[0];
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_SECONDARY_DNS_ADDR_2] = strArray[1];
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_SECONDARY_DNS_ADDR_3] = strArray[2];
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_SECONDARY_DNS_ADDR_4] = strArray[3];
                            }
                            else
                            {
                                rLoadData.TerminalData[SSParameter.TN_NE_IPV4_SECONDARY_DNS_ADDR] = strResult;
                            }
                            break;

                        // ネットワーク設定 / DNS / セカンダリーDNSアドレス（IPv6）
                        case SSParameter.TN_NE_IPV6_SECONDARY_DNS_ADDR:
                            rLoadData.TerminalData[SSParameter.TN_NE_IPV6_SECONDARY_DNS_ADDR] = strResult;
                            break;

                        // ネットワーク設定 / RTPポート番号 / 音声A（開始ポート）
                        case SSParameter.TN_NE_AUDIO_RTP_START_PORT_1:
                            rLoadData.TerminalData[SSParameter.TN_NE_AUDIO_RTP_START_PORT_1] = strResult;
                            break;

                        // ネットワーク設定 / RTPポート番号 / 音声A（終了ポート）
                        case SSParameter.TN_NE_AUDIO_RTP_END_PORT_1:
                            rLoadData.TerminalData[SSParameter.TN_NE_AUDIO_RTP_END_PORT_1] = strResult;
                            break;

                        // ネットワーク設定 / RTPポート番号 / 音声B（開始ポート）
                        case SSParameter.TN_NE_AUDIO_RTP_START_PORT_2:
                            rLoadData.TerminalData[SSParameter.TN_NE_AUDIO_RTP_START_PORT_2] = strResult;
                            break;

                        // ネットワーク設定 / RTPポート番号 / 音声B（終了ポート）
                        case SSParameter.TN_NE_AUDIO_RTP_END_PORT_2:
                            rLoadData.TerminalData[SSParameter.TN_NE_AUDIO_RTP_END_PORT_2] = strResult;
                            break;

                        // ネットワーク設定 / RTPポート番号 / 映像①（開始ポート）
                        case SSParameter.TN_NE_VIDEO_RTP_START_PORT_1:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_RTP_START_PORT_1] = strResult;
                            break;

                        // ネットワーク設定 / RTPポート番号 / 映像①（終了ポート）
                        case SSParameter.TN_NE_VIDEO_RTP_END_PORT_1:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_RTP_END_PORT_1] = strResult;
                            break;

                        // ネットワーク設定 / RTPポート番号 / 映像②（開始ポート）
                        case SSParameter.TN_NE_VIDEO_RTP_START_PORT_2:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_RTP_START_PORT_2] = strResult;
                            break;

                        // ネットワーク設定 / RTPポート番号 / 映像②（終了ポート）
                        case SSParameter.TN_NE_VIDEO_RTP_END_PORT_2:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_RTP_END_PORT_2] = strResult;
                            break;

                        // ネットワーク設定 / SIP / SIPシグナリング
                        case SSParameter.TN_NE_SIP_SIGNALING_PORT:
                            rLoadData.TerminalData[SSParameter.TN_NE_SIP_SIGNALING_PORT] = strResult;
                            break;

                        // ネットワーク設定 / SIP / UDPヘルスチェック間隔
                        case SSParameter.TN_NE_SIP_HEALTCH_CHECK_TIMER:
                            rLoadData.TerminalData[SSParameter.TN_NE_SIP_HEALTCH_CHECK_TIMER] = strResult;
                            break;

                        // ネットワーク設定 / 映像① / 映像エンコード形式
                        case SSParameter.TN_NE_VIDEO_1_ENCODER:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_1_ENCODER] = strResult;
                            break;

                        // ネットワーク設定 / 映像① / 映像解像度
                        case SSParameter.TN_NE_VIDEO_1_RESOLUTION:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_1_RESOLUTION] = strResult;
                            break;

                        // ネットワーク設定 / 映像① / 映像画質：H.264
                        case SSParameter.TN_NE_VIDEO_1_H264_QUALTIY:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_1_H264_QUALTIY] = strResult;
                            break;

                        // ネットワーク設定 / 映像① / 映像画質：JPEG
                        case SSParameter.TN_NE_VIDEO_1_JPEG_QUALTIY:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_1_JPEG_QUALTIY] = strResult;
                            break;

                        // ネットワーク設定 / 映像① / 映像画質：フレームレート
                        case SSParameter.TN_NE_VIDEO_1_FRAMERATE:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_1_FRAMERATE] = strResult;
                            break;

                        // ネットワーク設定 / 映像① / 映像画質：ビットレート
                        case SSParameter.TN_NE_VIDEO_1_BITRATE:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_1_BITRATE] = strResult;
                            break;

                        // ネットワーク設定 / 映像② / デュアルストリーム
                        case SSParameter.TN_NE_VIDEO_DUAL_STREAM:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_DUAL_STREAM] = strResult;
                            break;

                        // ネットワーク設定 / 映像② / 映像エンコード形式
                        case SSParameter.TN_NE_VIDEO_2_ENCODER:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_2_ENCODER] = strResult;
                            break;

                        // ネットワーク設定 / 映像② / 映像解像度
                        case SSParameter.TN_NE_VIDEO_2_RESOLUTION:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_2_RESOLUTION] = strResult;
                            break;

                        // ネットワーク設定 / 映像② / 映像画質：H.264
                        case SSParameter.TN_NE_VIDEO_2_H264_QUALTIY:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_2_H264_QUALTIY] = strResult;
                            break;

                        // ネットワーク設定 / 映像② / 映像画質：JPEG
                        case SSParameter.TN_NE_VIDEO_2_JPEG_QUALTIY:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_2_JPEG_QUALTIY] = strResult;
                            break;

                        // ネットワーク設定 / 映像② / 映像画質：フレームレート
                        case SSParameter.TN_NE_VIDEO_2_FRAMERATE:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_2_FRAMERATE] = strResult;
                            break;

                        // ネットワーク設定 / 映像② / 映像画質：ビットレート
                        case SSParameter.TN_NE_VIDEO_2_BITRATE:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_2_BITRATE] = strResult;
                            break;

                        // ネットワーク設定 / 音声 / 送受信音声エンコード形式
                        case SSParameter.TN_NE_AUDIO_ENCODER:
                            rLoadData.TerminalData[SSParameter.TN_NE_AUDIO_ENCODER] = strResult;
                            break;

                        // ネットワーク設定 / UDP / RTP送信間隔
                        case SSParameter.TN_NE_RTP_SEND_INTERVAL:
                            rLoadData.TerminalData[SSParameter.TN_NE_RTP_SEND_INTERVAL] = strResult;
                            break;

                        // ネットワーク設定 / UDP / RTP無通信報告時間
                        case SSParameter.TN_NE_RTP_IDLE_NOTICE_TIMER:
                            rLoadData.TerminalData[SSParameter.TN_NE_RTP_IDLE_NOTICE_TIMER] = strResult;
                            break;

                        // ネットワーク設定 / RTCP / 最大遅延量
                        case SSParameter.TN_NE_DELAY_MAX_LIMIT:
                            rLoadData.TerminalData[SSParameter.TN_NE_DELAY_MAX_LIMIT] = strResult;
                            break;

                        // ネットワーク設定 / RTCP / 再生開始時に蓄積するパケット数
                        case SSParameter.TN_NE_PLAY_START_ACCUMELATION_PKT:
                            rLoadData.TerminalData[SSParameter.TN_NE_PLAY_START_ACCUMELATION_PKT] = strResult;
                            break;

                        // ネットワーク設定 / RTCP / 最大入力バッファ
                        case SSParameter.TN_NE_MAX_ACCUMELATION_PKT:
                            rLoadData.TerminalData[SSParameter.TN_NE_MAX_ACCUMELATION_PKT] = strResult;
                            break;

                        // ネットワーク設定 / TOS設定 / 音声
                        case SSParameter.TN_NE_AUDIO_TOS_VALUE:
                            rLoadData.TerminalData[SSParameter.TN_NE_AUDIO_TOS_VALUE] = strResult;
                            break;

                        // ネットワーク設定 / TOS設定 / 映像
                        case SSParameter.TN_NE_VIDEO_TOS_VALUE:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_TOS_VALUE] = strResult;
                            break;

                        // ネットワーク設定 / TOS設定 / SIP
                        case SSParameter.TN_NE_SIP_TOS_VALUE:
                            rLoadData.TerminalData[SSParameter.TN_NE_SIP_TOS_VALUE] = strResult;
                            break;

                        // ネットワーク設定 / VLAN / VLAN使用
                        case SSParameter.TN_NE_VLAN_SETTING:
                            rLoadData.TerminalData[SSParameter.TN_NE_VLAN_SETTING] = strResult;
                            break;

                        // ネットワーク設定 / VLAN / VLAN ID
                        case SSParameter.TN_NE_VLAN_ID:
                            rLoadData.TerminalData[SSParameter.TN_NE_VLAN_ID] = strResult;
                            break;

                        // ネットワーク設定 / VLAN / 優先度
                        case SSParameter.TN_NE_VLAN_PRIORITY:
                            rLoadData.TerminalData[SSParameter.TN_NE_VLAN_PRIORITY] = strResult;
                            break;

                        // ネットワーク設定 / NTPアドレス / プライマリーサーバーのIPアドレス（IPv4）
                        case SSParameter.TN_NE_NTP_PRIMARY_SERVER_IPV4_ADDR:
                            rLoadData.TerminalData[SSParameter.TN_NE_NTP_PRIMARY_SERVER_IPV4_ADDR] = strResult;
                            break;

                        // ネットワーク設定 / NTPアドレス / プライマリーサーバーのIPアドレス（IPv6）
                        case SSParameter.TN_NE_NTP_PRIMARY_SERVER_IPV6_ADDR:
                            rLoadData.TerminalData[SSParameter.TN_NE_NTP_PRIMARY_SERVER_IPV6_ADDR] = strResult;
                            break;

                        // ネットワーク設定 / NTPアドレス / プライマリーサーバーのポート番号
                        case SSParameter.TN_NE_NTP_PRIMARY_PORT:
                            rLoadData.TerminalData[SSParameter.TN_NE_NTP_PRIMARY_PORT] = strResult;
                            break;

                        // ネットワーク設定 / NTPアドレス / セカンダリーサーバーのIPアドレス（IPv4）
                        case SSParameter.TN_NE_NTP_SECONDARY_SERVER_IPV4_ADDR:
                            rLoadData.TerminalData[SSParameter.TN_NE_NTP_SECONDARY_SERVER_IPV4_ADDR] = strResult;
                            break;

                        // ネットワーク設定 / NTPアドレス / セカンダリーサーバのIPアドレス（IPv6）
                        case SSParameter.TN_NE_NTP_SECONDARY_SERVER_IPV6_ADDR:
                            rLoadData.TerminalData[SSParameter.TN_NE_NTP_SECONDARY_SERVER_IPV6_ADDR] = strResult;
                            break;

                        // ネットワーク設定 / NTPアドレス / ポート番号
                        case SSParameter.TN_NE_NTP_SECONDARY_PORT:
                            rLoadData.TerminalData[SSParameter.TN_NE_NTP_SECONDARY_PORT] = strResult;
                            break;

                        // ネットワーク設定 / 時刻 / 時刻自動合わせ間隔
                        case SSParameter.TN_NE_NTP_SYNC_INTERVAL:
                            rLoadData.TerminalData[SSParameter.TN_NE_NTP_SYNC_INTERVAL] = strResult;
                            break;

                        // ネットワーク設定 / SS設定フラグ
                        case SSParameter.TN_NE_SET_FROM_SUPPORTSOFT:
                            rLoadData.TerminalData[SSParameter.TN_NE_SET_FROM_SUPPORTSOFT] = strResult;
                            break;

                        // ネットワーク設定 / 送受信の音声 / 送信マルチキャストアドレス（IPv4）
                        case SSParameter.TN_NE_MCAST_IPV4_ADDR:
                            {
                                rLoadData.TerminalData[SSParameter.TN_NE_MCAST_IPV4_ADDR] = strResult;
                                // Unlike the source address, a failed split here leaves the four
                                // parts unchanged rather than clearing them.
                                if (SSCommon.IsSubStringIPv4(strResult, ref strArray))
                                {
                                    rLoadData.TerminalData[SSParameter.TN_NE_MCAST_IPV4_ADDR_1] = strArray[0];
                                    rLoadData.TerminalData[SSParameter.TN_NE_MCAST_IPV4_ADDR_2] = strArray[1];
                                    rLoadData.TerminalData[SSParameter.TN_NE_MCAST_IPV4_ADDR_3] = strArray[2];
                                    rLoadData.TerminalData[SSParameter.TN_NE_MCAST_IPV4_ADDR_4] = strArray[3];
                                }
                            }
                            break;

                        // ネットワーク設定 / 送受信の音声 / 送信マルチキャストアドレス（IPv6）
                        case SSParameter.TN_NE_MCAST_IPV6_ADDR:
                            rLoadData.TerminalData[SSParameter.TN_NE_MCAST_IPV6_ADDR] = strResult;
                            break;

                        // ネットワーク設定 / 映像①
                        case SSParameter.TN_NE_VIDEO_1_I_PICTURE_INTERVAL:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_1_I_PICTURE_INTERVAL] = strResult;
                            break;

                        // ネットワーク設定 / 映像②
                        case SSParameter.TN_NE_VIDEO_2_I_PICTURE_INTERVAL:
                            rLoadData.TerminalData[SSParameter.TN_NE_VIDEO_2_I_PICTURE_INTERVAL] = strResult;
                            break;

                        //-------------------------------------------------------------
                        // 宛先設定
                        //-------------------------------------------------------------

                        // 宛先設定 / 装置名称(設置場所)
                        case SSParameter.TN_SI_NODE_LOCATION:
                            // Locations are appended rather than replaced. Each one ends with
                            // "&&&", so two lines "A" and "B" give "A&&&B&&&". Each location is
                            // also added to AddressBookLocation under its running index.
                            rLoadData.TerminalData[SSParameter.TN_SI_NODE_LOCATION] += strResult + "&&&";
                            rLoadData.AddressBookLocation.Add(nBook[0], strResult);
                            nBook[0]++;
                            break;

                        // 宛先設定 / 短縮宛先
                        case SSParameter.TN_SI_ADDRESS_BOOK:
                            // Field 4 of the entry is not copied into a single setting. Fields 5
                            // and 6 hold the IPv4 and IPv6 addresses. The whole entry is still
                            // kept in AddressBook.
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_SI_ADDRESS_BOOK] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_SI_ADDRESS_BOOK_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_SI_ADDRESS_BOOK_NAME] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_SI_ADDRESS_BOOK_KANA] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_SI_ADDRESS_BOOK_LOC] = GetArrayItem(sBook, 3);
                            rLoadData.TerminalData[SSParameter.TN_SI_ADDRESS_BOOK_IPV4] = GetArrayItem(sBook, 5);
                            rLoadData.TerminalData[SSParameter.TN_SI_ADDRESS_BOOK_IPV6] = GetArrayItem(sBook, 6);
                            // Entries are indexed 0, 1, 2 and so on in file order. The single
                            // settings above hold only the last entry read.
                            rLoadData.AddressBook.Add(nBook[1], sBook);
                            nBook[1]++;
                            break;

                        // 宛先設定 / コールグループ情報
                        case SSParameter.TN_SI_CALL_GROUP_INFO:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_SI_CALL_GROUP_INFO] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_SI_CALL_GROUP_INFO_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_SI_CALL_GROUP_INFO_NAME] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_SI_CALL_GROUP_INFO_KANA] = GetArrayItem(sBook, 2);
                            // The line is split again here, so the list and sBook hold separate
                            // results of the same split.
                            rLoadData.CallGroupMain.Add(nBook[2], SubStringData(strResult));
                            nBook[2]++;
                            break;

                        // 宛先設定 / 一斉通報宛先情報
                        case SSParameter.TN_SI_MULTI_CALL_GROUP_ORG:
                            sBook = SubStringData(strResult);
                            // This list is keyed by the entry's first field, not by a counter. Two
                            // lines with the same first field therefore map to the same key.
                            rLoadData.CallGroupM.Add(sBook[0].ToString(), sBook);
                            break;

                        // 宛先設定 / 緊急通報宛先情報
                        case SSParameter.TN_SI_UNI_SET_CALL_GROUP_ORG:
                            sBook = SubStringData(strResult);
                            // This is keyed by the entry's first field, the same as the list
                            // above.
                            rLoadData.CallGroupU.Add(sBook[0].ToString(), sBook);
                            break;

                        // 宛先設定        
                        case SSParameter.TN_SI_OTHER_PRODUCT_BOOK:
                            sBook = SubStringData(strResult);
                            // The index is the current count, so entries stay in file order
                            // without a separate counter.
                            rLoadData.NwCameraAddressBook.Add(rLoadData.NwCameraAddressBook.Count, SubStringData(strResult));
                            break;

                        // 宛先設定        
                        case SSParameter.TN_SI_USR_SOUND_SET:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_SI_USR_SOUND_SET] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_SI_USR_SOUND_SET_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_SI_USR_SOUND_SET_NAME] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_SI_USR_SOUND_SET_FNAME] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_SI_USR_SOUND_SET_DELFLG] = GetArrayItem(sBook, 3);
                            // The index is the current count, the same as the camera address book.
                            rLoadData.UserSounds.Add(rLoadData.UserSounds.Count, sBook);
                            break;

                        case SSParameter.TN_SI_SET_FROM_SUPPORTSOFT:
                            rLoadData.TerminalData[SSParameter.TN_SI_SET_FROM_SUPPORTSOFT] = strResult;
                            break;


                        //-------------------------------------------------------------
                        // ダイレクトボタン
                        //-------------------------------------------------------------

                        // ダイレクトボタン / ボタン①
                        case SSParameter.TN_DS_SPEEDDIAL_BTN_1:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_1] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_1_MODE] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_1_GNO] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_1_TNO] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_1_PRI] = GetArrayItem(sBook, 3);
                            break;

                        // ダイレクトボタン / ボタン②
                        case SSParameter.TN_DS_SPEEDDIAL_BTN_2:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_2] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_2_MODE] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_2_GNO] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_2_TNO] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_2_PRI] = GetArrayItem(sBook, 3);
                            break;

                        // ダイレクトボタン / ボタン③
                        case SSParameter.TN_DS_SPEEDDIAL_BTN_3:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_3] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_3_MODE] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_3_GNO] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_3_TNO] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_3_PRI] = GetArrayItem(sBook, 3);
                            break;

                        // ダイレクトボタン / ボタン④
                        case SSParameter.TN_DS_SPEEDDIAL_BTN_4:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_4] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_4_MODE] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_4_GNO] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_4_TNO] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_4_PRI] = GetArrayItem(sBook, 3);
                            break;

                        // ダイレクトボタン / ボタン⑤
                        case SSParameter.TN_DS_SPEEDDIAL_BTN_5:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_5] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_5_MODE] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_5_GNO] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_5_TNO] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_5_PRI] = GetArrayItem(sBook, 3);
                            break;

                        // ダイレクトボタン / ボタン⑥
                        case SSParameter.TN_DS_SPEEDDIAL_BTN_6:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_6] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_6_MODE] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_6_GNO] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_6_TNO] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_DS_SPEEDDIAL_BTN_6_PRI] = GetArrayItem(sBook, 3);
                            break;

                        //-------------------------------------------------------------
                        // デバイス設定
                        //-------------------------------------------------------------

                        // デバイス設定 / 個人情報保護アナウンス
                        case SSParameter.TN_DS_PRIVACY_SETTING:
                            rLoadData.TerminalData[SSParameter.TN_DS_PRIVACY_SETTING] = strResult;
                            break;

                        // デバイス設定 / 通話音量 / 送話音量
                        case SSParameter.TN_DS_SND_SOUND_VOLUME:
                            rLoadData.TerminalData[SSParameter.TN_DS_SND_SOUND_VOLUME] = strResult;
                            break;

                        // デバイス設定 / 通話音量 / 受話音量
                        case SSParameter.TN_DS_RCV_SOUND_VOLUME:
                            rLoadData.TerminalData[SSParameter.TN_DS_RCV_SOUND_VOLUME] = strResult;
                            break;

                        // デバイス設定 / 通話音量 / ハンドセット送話音量
                        case SSParameter.TN_DS_HS_SND_SOUND_VOLUME:
                            rLoadData.TerminalData[SSParameter.TN_DS_HS_SND_SOUND_VOLUME] = strResult;
                            break;

                        // デバイス設定 / 通話音量 / ハンドセット受話音量
                        case SSParameter.TN_DS_HS_RCV_SOUND_VOLUME:
                            rLoadData.TerminalData[SSParameter.TN_DS_HS_RCV_SOUND_VOLUME] = strResult;
                            break;

                        // デバイス設定 / 通話音量 / ハンズフリー送話音量
                        case SSParameter.TN_DS_HF_SND_SOUND_VOLUME:
                            rLoadData.TerminalData[SSParameter.TN_DS_HF_SND_SOUND_VOLUME] = strResult;
                            break;

                        // デバイス設定 / 通話音量 / ハンズフリー受話音量
                        case SSParameter.TN_DS_HF_RCV_SOUND_VOLUME:
                            rLoadData.TerminalData[SSParameter.TN_DS_HF_RCV_SOUND_VOLUME] = strResult;
                            break;

                        // デバイス設定 / 通話音量 / 呼出音量
                        case SSParameter.TN_DS_CALL_SOUND_VOLUME:
                            rLoadData.TerminalData[SSParameter.TN_DS_CALL_SOUND_VOLUME] = strResult;
                            break;

                        // デバイス設定 / 連続プレスタイム
                        case SSParameter.TN_DS_CONTINUOUS_PRESSTALK:
                            rLoadData.TerminalData[SSParameter.TN_DS_CONTINUOUS_PRESSTALK] = strResult;
                            break;

                        case SSParameter.TN_DS_OPERATION_TONE:
                            rLoadData.TerminalData[SSParameter.TN_DS_OPERATION_TONE] = strResult;
                            break;

                        case SSParameter.TN_DS_MAX_CALL_TIME:
                            rLoadData.TerminalData[SSParameter.TN_DS_MAX_CALL_TIME] = strResult;
                            break;

                        case SSParameter.TN_DS_MAX_MONITOR_TIME:
                            rLoadData.TerminalData[SSParameter.TN_DS_MAX_MONITOR_TIME] = strResult;
                            break;

                        case SSParameter.TN_DS_LCD_BRIGHTNESS:
                            rLoadData.TerminalData[SSParameter.TN_DS_LCD_BRIGHTNESS] = strResult;
                            break;

                        case SSParameter.TN_DS_NORMAL_TIME_STATUS_LED:
                            rLoadData.TerminalData[SSParameter.TN_DS_NORMAL_TIME_STATUS_LED] = strResult;
                            break;

                        // デバイス設定 / 小窓モニター画質調整（逆光補正）
                        case SSParameter.TN_DS_BACKLIGHT_COMPENSATION:
                            rLoadData.TerminalData[SSParameter.TN_DS_BACKLIGHT_COMPENSATION] = strResult;
                            break;

                        // デバイス設定 / 小窓モニター画質調整（高感度補正）
                        case SSParameter.TN_DS_NIGHT_SENSITIVITY_COMPENSATION:
                            rLoadData.TerminalData[SSParameter.TN_DS_NIGHT_SENSITIVITY_COMPENSATION] = strResult;
                            break;

                        // デバイス設定 / カメラ画質調整（明るさ）
                        case SSParameter.TN_DS_BRIHTNESS_SETTING:
                            rLoadData.TerminalData[SSParameter.TN_DS_BRIHTNESS_SETTING] = strResult;
                            break;

                        // デバイス設定 / カメラ画質調整（色合い）
                        case SSParameter.TN_DS_HUE_SETTING:
                            rLoadData.TerminalData[SSParameter.TN_DS_HUE_SETTING] = strResult;
                            break;

                        // デバイス設定 / カメラ画質調整（シャープネス）
                        case SSParameter.TN_DS_SHARPNESS_SETTING:
                            rLoadData.TerminalData[SSParameter.TN_DS_SHARPNESS_SETTING] = strResult;
                            break;

                        // デバイス設定 / インジケーター / 通話中の駆動
                        case SSParameter.TN_DS_WLED_CTRL_CALLING:
                            rLoadData.TerminalData[SSParameter.TN_DS_WLED_CTRL_CALLING] = strResult;
                            break;

                        // デバイス設定 / インジケーター / 監視中の駆動
                        case SSParameter.TN_DS_WLED_CTRL_MONITORED:
                            rLoadData.TerminalData[SSParameter.TN_DS_WLED_CTRL_MONITORED] = strResult;
                            break;

                        // デバイス設定 / SS設定フラグ
                        case SSParameter.TN_DS_SET_FROM_SUPPORTSOFT:
                            rLoadData.TerminalData[SSParameter.TN_DS_SET_FROM_SUPPORTSOFT] = strResult;
                            break;

                        case SSParameter.TN_DS_TIME_DISPLAY:
                            rLoadData.TerminalData[SSParameter.TN_DS_TIME_DISPLAY] = strResult;
                            break;

                        //-------------------------------------------------------------
                        // 機能設定
                        //-------------------------------------------------------------

                        // 機能設定 / ドア／御用時解錠 / 御用時音声
                        case SSParameter.TN_FU_UNLOCK_SOUND:
                            rLoadData.TerminalData[SSParameter.TN_FU_UNLOCK_SOUND] = strResult;
                            break;

                        // 機能設定 / ドア／御用時解錠 / 御用時キー
                        case SSParameter.TN_FU_UNLOCK_KEY:
                            rLoadData.TerminalData[SSParameter.TN_FU_UNLOCK_KEY] = strResult;
                            break;

                        // 機能設定 / ドア／御用時解錠 / IPアドレスによるドア解錠設定
                        case SSParameter.TN_FU_IP_UNLOCK_SET:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_IP_UNLOCK_SET] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_IP_UNLOCK_SET_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_IP_UNLOCK_SET_OPEN] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_IP_UNLOCK_SET_KEY] = GetArrayItem(sBook, 2);
                            // Slot 6 is the counter for unlock entries.
                            rLoadData.UnlockSet.Add(nBook[6], SubStringData(strResult));
                            nBook[6]++;
                            break;

                        // 機能設定 / 接点リレー解錠
                        case SSParameter.TN_FU_CONTACT_OUTPUT_1:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_CONTACT_OUTPUT_1] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_CONTACT_OUTPUT_1_TIME_SEL] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_CONTACT_OUTPUT_1_USE] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_CONTACT_OUTPUT_1_NAME] = GetArrayItem(sBook, 2);
                            break;

                        // 機能設定 / DP一斉放送 / 放送中チャイム
                        case SSParameter.TN_FU_PAGING_NOTICE_TONE:
                            rLoadData.TerminalData[SSParameter.TN_FU_PAGING_NOTICE_TONE] = strResult;
                            break;

                        // 機能設定 / DP一斉放送 / 放送最大時間
                        case SSParameter.TN_FU_PAGING_MAX:
                            rLoadData.TerminalData[SSParameter.TN_FU_PAGING_MAX] = strResult;
                            break;

                        // 機能設定
                        case SSParameter.TN_FU_DP_GENERIC_AMP_PAGING:
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_GENERIC_AMP_PAGING] = strResult;
                            break;

                        // 機能設定 / 接点入力9 / 接点入力呼出音
                        case SSParameter.TN_FU_CONTACT_CALL_SOUND:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_CONTACT_CALL_SOUND] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_CONTACT_CALL_SOUND_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_CONTACT_CALL_SOUND_SOUND] = GetArrayItem(sBook, 1);
                            // Slot 9 is the counter for contact call sounds.
                            rLoadData.ContactCallSound.Add(nBook[9], SubStringData(strResult));
                            nBook[9]++;
                            break;

                        // 機能設定 / ネットワークカメラ インターロック設定
                        case SSParameter.TN_FU_NW_CAMERA_INTERLOCK:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_NW_CAMERA_INTERLOCK] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_NW_CAMERA_INTERLOCK_NAME] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_NW_CAMERA_INTERLOCK_TOPIC] = GetArrayItem(sBook, 1);
                            // Slot 11 is the counter for camera interlock entries.
                            rLoadData.NwCameraInterLock.Add(nBook[11], SubStringData(strResult));
                            nBook[11]++;
                            break;

                        // 機能設定 / E-mail / SMTPサーバー名
                        case SSParameter.TN_FU_SMTP_SERVER_NAME:
                            rLoadData.TerminalData[SSParameter.TN_FU_SMTP_SERVER_NAME] = strResult;
                            break;

                        // 機能設定 / E-mail / ポート番号
                        case SSParameter.TN_FU_SMTP_PORT_NO:
                            rLoadData.TerminalData[SSParameter.TN_FU_SMTP_PORT_NO] = strResult;
                            break;

                        // 機能設定 / E-mail / 暗号化種別
                        case SSParameter.TN_FU_SMTP_CRYPT_METHOD:
                            rLoadData.TerminalData[SSParameter.TN_FU_SMTP_CRYPT_METHOD] = strResult;
                            break;

                        // 機能設定 / E-mail / 認証方式
                        case SSParameter.TN_FU_SMTP_AUTHENTICATION:
                            rLoadData.TerminalData[SSParameter.TN_FU_SMTP_AUTHENTICATION] = strResult;
                            break;

                        // 機能設定 / E-mail / 認証方式詳細設定
                        case SSParameter.TN_FU_SMTP_AUTH_MODE:
                            rLoadData.TerminalData[SSParameter.TN_FU_SMTP_AUTH_MODE] = strResult;
                            break;

                        // 機能設定 / E-mail / 認証ID
                        case SSParameter.TN_FU_AUTH_ID:
                            rLoadData.TerminalData[SSParameter.TN_FU_AUTH_ID] = strResult;
                            break;

                        // 機能設定 / E-mail / 認証パスワード
                        case SSParameter.TN_FU_AUTH_PASSWORD:
                            rLoadData.TerminalData[SSParameter.TN_FU_AUTH_PASSWORD] = strResult;
                            break;

                        // 機能設定 / E-mail / 宛先E-mailアドレス1
                        case SSParameter.TN_FU_DST_EMAIL_ADDR_1:
                            rLoadData.TerminalData[SSParameter.TN_FU_DST_EMAIL_ADDR_1] = strResult;
                            break;

                        // 機能設定 / E-mail / 宛先E-mailアドレス2
                        case SSParameter.TN_FU_DST_EMAIL_ADDR_2:
                            rLoadData.TerminalData[SSParameter.TN_FU_DST_EMAIL_ADDR_2] = strResult;
                            break;

                        // 機能設定 / E-mail / 宛先E-mailアドレス3
                        case SSParameter.TN_FU_DST_EMAIL_ADDR_3:
                            rLoadData.TerminalData[SSParameter.TN_FU_DST_EMAIL_ADDR_3] = strResult;
                            break;

                        // 機能設定 / E-mail / 通常通報
                        case SSParameter.TN_FU_NORMAL_CALL:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_NORMAL_CALL] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_NORMAL_CALL_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_NORMAL_CALL_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_NORMAL_CALL_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_FU_NORMAL_CALL_SUBJECT] = GetArrayItem(sBook, 3);
                            break;

                        // 機能設定 /　機能設定 / 優先通報
                        case SSParameter.TN_FU_PRIOR_CALL:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_PRIOR_CALL] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_PRIOR_CALL_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_PRIOR_CALL_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_PRIOR_CALL_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_FU_PRIOR_CALL_SUBJECT] = GetArrayItem(sBook, 3);
                            break;

                        // 機能設定 / 緊急通報
                        case SSParameter.TN_FU_URGENT_CALL:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_URGENT_CALL] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_URGENT_CALL_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_URGENT_CALL_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_URGENT_CALL_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_FU_URGENT_CALL_SUBJECT] = GetArrayItem(sBook, 3);
                            break;

                        // 機能設定 / 機能設定 / 解錠不具合通知
                        case SSParameter.TN_FU_UNLOCK_STATE_NOTIFY:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_UNLOCK_STATE_NOTIFY] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_UNLOCK_STATE_NOTIFY_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_UNLOCK_STATE_NOTIFY_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_UNLOCK_STATE_NOTIFY_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_FU_UNLOCK_STATE_NOTIFY_SUBJECT] = GetArrayItem(sBook, 3);
                            break;

                        // 機能設定 / 機能設定 / 呼出不履行通知
                        case SSParameter.TN_FU_CALL_FAIL:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_CALL_FAIL] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_CALL_FAIL_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_CALL_FAIL_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_CALL_FAIL_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_FU_CALL_FAIL_SUBJECT] = GetArrayItem(sBook, 3);
                            break;

                        // 機能設定 / 機能設定 / データリンク不具合通知
                        case SSParameter.TN_FU_DATALINK_ERROR:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_DATALINK_ERROR] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_DATALINK_ERROR_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_DATALINK_ERROR_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_DATALINK_ERROR_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_FU_DATALINK_ERROR_SUBJECT] = GetArrayItem(sBook, 3);
                            break;

                        // 機能設定 / 機能設定 / 機器動作不具合通知
                        case SSParameter.TN_FU_DEVICE_RESTART:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_DEVICE_RESTART] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_DEVICE_RESTART_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_DEVICE_RESTART_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_DEVICE_RESTART_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_FU_DEVICE_RESTART_SUBJECT] = GetArrayItem(sBook, 3);
                            break;

                        // 機能設定 / 機能設定 / 定時ログ送信
                        case SSParameter.TN_FU_PERIODIC_SEND_LOG:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_PERIODIC_SEND_LOG] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_PERIODIC_SEND_LOG_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_PERIODIC_SEND_LOG_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_PERIODIC_SEND_LOG_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_FU_PERIODIC_SEND_LOG_SUBJECT] = GetArrayItem(sBook, 3);
                            break;

                        // 機能設定 / E-mail/ 宛先E-mailアドレス1送信頻度
                        case SSParameter.TN_FU_DST_EMAIL_ADDR_1_SEND_TIME:
                            // The value is split on a colon, so "08:30" gives hour "08" and minute
                            // "30".
                            sBook = SubStringData(strResult, ":");
                            rLoadData.TerminalData[SSParameter.TN_FU_DST_EMAIL_ADDR_1_SEND_TIME] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_DST_EMAIL_ADDR_1_SEND_TIME_HOUR] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_DST_EMAIL_ADDR_1_SEND_TIME_MINUTE] = GetArrayItem(sBook, 1);
                            break;

                        // 機能設定 / E-mail/ 宛先E-mailアドレス1送信間隔
                        case SSParameter.TN_FU_DST_EMAIL_ADDR_1_SEND_INTERVAL:
                            rLoadData.TerminalData[SSParameter.TN_FU_DST_EMAIL_ADDR_1_SEND_INTERVAL] = strResult;
                            break;

                        // 機能設定 / E-mail/ 宛先E-mailアドレス2送信頻度
                        case SSParameter.TN_FU_DST_EMAIL_ADDR_2_SEND_TIME:
                            sBook = SubStringData(strResult, ":");
                            rLoadData.TerminalData[SSParameter.TN_FU_DST_EMAIL_ADDR_2_SEND_TIME] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_DST_EMAIL_ADDR_2_SEND_TIME_HOUR] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_DST_EMAIL_ADDR_2_SEND_TIME_MINUTE] = GetArrayItem(sBook, 1);
                            break;

                        // 機能設定 / E-mail/ 宛先E-mailアドレス2送信間隔
                        case SSParameter.TN_FU_DST_EMAIL_ADDR_2_SEND_INTERVAL:
                            rLoadData.TerminalData[SSParameter.TN_FU_DST_EMAIL_ADDR_2_SEND_INTERVAL] = strResult;
                            break;

                        // 機能設定 / E-mail/ 宛先E-mailアドレス3送信頻度
                        case SSParameter.TN_FU_DST_EMAIL_ADDR_3_SEND_TIME:
                            sBook = SubStringData(strResult, ":");
                            rLoadData.TerminalData[SSParameter.TN_FU_DST_EMAIL_ADDR_3_SEND_TIME] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_DST_EMAIL_ADDR_3_SEND_TIME_HOUR] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_DST_EMAIL_ADDR_3_SEND_TIME_MINUTE] = GetArrayItem(sBook, 1);
                            break;

                        // 機能設定 / E-mail/ 宛先E-mailアドレス3送信間隔
                        case SSParameter.TN_FU_DST_EMAIL_ADDR_3_SEND_INTERVAL:
                            rLoadData.TerminalData[SSParameter.TN_FU_DST_EMAIL_ADDR_3_SEND_INTERVAL] = strResult;
                            break;

                        // 機能設定 / E-mail/ メール添付ファイル名
                        case SSParameter.TN_FU_EMAIL_ATTACH_FILE_NAME:
                            rLoadData.TerminalData[SSParameter.TN_FU_EMAIL_ATTACH_FILE_NAME] = strResult;
                            break;

                        // 機能設定 /　機能設定 / 設定Cgi有効
                        case SSParameter.TN_FU_USE_CGI:
                            rLoadData.TerminalData[SSParameter.TN_FU_USE_CGI] = strResult;
                            break;

                        // 機能設定 /　機能設定 / 通信SIF有効
                        case SSParameter.TN_FU_USE_SIF:
                            rLoadData.TerminalData[SSParameter.TN_FU_USE_SIF] = strResult;
                            break;

                        // 機能設定 /　機能設定 / 管理者メール
                        case SSParameter.TN_FU_DST_EMAIL_ADMIN_ADDR:
                            rLoadData.TerminalData[SSParameter.TN_FU_DST_EMAIL_ADMIN_ADDR] = strResult;
                            break;

                        // 機能設定 / E-mail/ メール添付ファイル有効
                        case SSParameter.TN_FU_EMAIL_FILE_ATTACH:
                            rLoadData.TerminalData[SSParameter.TN_FU_EMAIL_FILE_ATTACH] = strResult;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ①
                        case SSParameter.TN_FU_DP_CONTACT_GROUP01:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP01] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP01_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP01_IPV4] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP01_IPV6] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP01_SEND] = GetArrayItem(sBook, 3);
                            // Each contact group has its own counter in nBtn, from index 0 for
                            // group 1 to index 8 for group 9.
                            rLoadData.DpContactGroup1.Add(nBtn[0], SubStringData(strResult));
                            nBtn[0]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ②
                        case SSParameter.TN_FU_DP_CONTACT_GROUP02:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP02] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP02_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP02_IPV4] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP02_IPV6] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP02_SEND] = GetArrayItem(sBook, 3);
                            rLoadData.DpContactGroup2.Add(nBtn[1], SubStringData(strResult));
                            nBtn[1]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ③
                        case SSParameter.TN_FU_DP_CONTACT_GROUP03:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP03] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP03_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP03_IPV4] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP03_IPV6] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP03_SEND] = GetArrayItem(sBook, 3);
                            rLoadData.DpContactGroup3.Add(nBtn[2], SubStringData(strResult));
                            nBtn[2]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ④
                        case SSParameter.TN_FU_DP_CONTACT_GROUP04:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP04] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP04_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP04_IPV4] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP04_IPV6] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP04_SEND] = GetArrayItem(sBook, 3);
                            rLoadData.DpContactGroup4.Add(nBtn[3], SubStringData(strResult));
                            nBtn[3]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ⑤
                        case SSParameter.TN_FU_DP_CONTACT_GROUP05:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP05] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP05_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP05_IPV4] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP05_IPV6] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP05_SEND] = GetArrayItem(sBook, 3);
                            rLoadData.DpContactGroup5.Add(nBtn[4], SubStringData(strResult));
                            nBtn[4]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ⑥
                        case SSParameter.TN_FU_DP_CONTACT_GROUP06:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP06] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP06_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP06_IPV4] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP06_IPV6] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP06_SEND] = GetArrayItem(sBook, 3);
                            rLoadData.DpContactGroup6.Add(nBtn[5], SubStringData(strResult));
                            nBtn[5]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ⑦
                        case SSParameter.TN_FU_DP_CONTACT_GROUP07:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP07] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP07_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP07_IPV4] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP07_IPV6] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP07_SEND] = GetArrayItem(sBook, 3);
                            rLoadData.DpContactGroup7.Add(nBtn[6], SubStringData(strResult));
                            nBtn[6]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ⑧
                        case SSParameter.TN_FU_DP_CONTACT_GROUP08:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP08] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP08_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP08_IPV4] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP08_IPV6] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP08_SEND] = GetArrayItem(sBook, 3);
                            rLoadData.DpContactGroup8.Add(nBtn[7], SubStringData(strResult));
                            nBtn[7]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ⑨
                        case SSParameter.TN_FU_DP_CONTACT_GROUP09:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP09] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP09_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP09_IPV4] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP09_IPV6] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_GROUP09_SEND] = GetArrayItem(sBook, 3);
                            rLoadData.DpContactGroup9.Add(nBtn[8], SubStringData(strResult));
                            nBtn[8]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点入力呼出先
                        case SSParameter.TN_FU_DP_CONTACT_INPUT1_DST_GRUP:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_INPUT1_DST_GRUP] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_INPUT1_DST_GRUP_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_DP_CONTACT_INPUT1_DST_GRUP_PRI] = GetArrayItem(sBook, 1);
                            break;

                        // 機能設定 / 呼出音 / 呼出音の種類
                        case SSParameter.TN_FU_CALL_TONE_KIND:
                            rLoadData.TerminalData[SSParameter.TN_FU_CALL_TONE_KIND] = strResult;
                            break;

                        // 機能設定 / 呼出音 / 呼出音の鳴動音機
                        case SSParameter.TN_FU_CALL_SOUND_TIME:
                            rLoadData.TerminalData[SSParameter.TN_FU_CALL_SOUND_TIME] = strResult;
                            break;

                        // 機能設定 / 呼出音 / 呼出の鳴動時間
                        case SSParameter.TN_FU_CALL_RING_TIME:
                            rLoadData.TerminalData[SSParameter.TN_FU_CALL_RING_TIME] = strResult;
                            break;

                        // 機能設定 / IP親機相互放送・IP一斉放送 / 接点グループ
                        case SSParameter.TN_FU_IP_CONTACT_INPUT1_DST_GRUP:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_IP_CONTACT_INPUT1_DST_GRUP] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_IP_CONTACT_INPUT1_DST_GRUP_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_IP_CONTACT_INPUT1_DST_GRUP_PRI] = GetArrayItem(sBook, 1);
                            break;

                        // 機能設定 / ネットワークカメラ映像設定
                        case SSParameter.TN_FU_NW_CAMERA_VIDEO_SET:
                            sBook = SubStringData(strResult);
                            // This list is indexed by its own count. The slot 10 counter is
                            // increased alongside it but is not used as the key.
                            rLoadData.NwCameraVideoSet.Add(rLoadData.NwCameraVideoSet.Count, sBook);
                            rLoadData.TerminalData[SSParameter.TN_FU_NW_CAMERA_VIDEO_SET] = strResult;
                            // Field 0 is not copied into a single setting. Only fields 1 and 2 are
                            // copied.
                            rLoadData.TerminalData[SSParameter.TN_FU_NW_CAMERA_VIDEO_SET_NAME] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_FU_NW_CAMERA_VIDEO_SET_PROFILE] = GetArrayItem(sBook, 2);
                            nBook[10]++;
                            break;

                        // 機能設定
                        // ネットワークカメラ録画
                        case SSParameter.TN_FU_NW_CAMERA_REPORT_TONE:
                            rLoadData.TerminalData[SSParameter.TN_FU_NW_CAMERA_REPORT_TONE] = strResult;
                            break;

                        // 機能設定
                        case SSParameter.TN_FU_SET_FROM_SUPPORTSOFT:
                            rLoadData.TerminalData[SSParameter.TN_FU_SET_FROM_SUPPORTSOFT] = strResult;
                            break;

                        // 機能設定 / 定時(E-Mail)試験
                        case SSParameter.TN_FU_NW_CAMERA_REPORT_TONE_COUNT:
                            rLoadData.TerminalData[SSParameter.TN_FU_NW_CAMERA_REPORT_TONE_COUNT] = strResult;
                            break;

                        //-------------------------------------------------------------
                        // 転送・スケジュール
                        //-------------------------------------------------------------

                        // 転送・スケジュール / 不在転送
                        case SSParameter.TN_TS_ABSENCE_TRANSFER:
                            rLoadData.TerminalData[SSParameter.TN_TS_ABSENCE_TRANSFER] = strResult;
                            break;

                        // 転送・スケジュール / 不在転送先
                        case SSParameter.TN_TS_ABSENCE_TRANSFER_DST_NODE_NO:
                            rLoadData.TerminalData[SSParameter.TN_TS_ABSENCE_TRANSFER_DST_NODE_NO] = strResult;
                            break;

                        // 転送・スケジュール / 遅延転送
                        case SSParameter.TN_TS_DELAY_TRANSFER:
                            rLoadData.TerminalData[SSParameter.TN_TS_DELAY_TRANSFER] = strResult;
                            break;

                        // 転送・スケジュール / 遅延転送 遅延時間
                        case SSParameter.TN_TS_DELAY_TIME:
                            rLoadData.TerminalData[SSParameter.TN_TS_DELAY_TIME] = strResult;
                            break;

                        // 転送・スケジュール / 遅延転送先
                        case SSParameter.TN_TS_DELAY_TRANSFER_DST_NODE_NO:
                            rLoadData.TerminalData[SSParameter.TN_TS_DELAY_TRANSFER_DST_NODE_NO] = strResult;
                            break;

                        // 転送・スケジュール / 通報先転送 / モード
                        case SSParameter.TN_TS_CALL_REPORT_TRANSFER:
                            rLoadData.TerminalData[SSParameter.TN_TS_CALL_REPORT_TRANSFER] = strResult;
                            break;

                        // 転送・スケジュール / 曜日別スケジュール転送 / 日曜日
                        case SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_SUN:
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_SUN] = strResult;
                            // Field 0 is the start time and field 1 is the end time, and each is
                            // split on a colon. For example, a start of "09:00" gives hour "09"
                            // and minute "00".
                            sWork = SubStringData(strResult);
                            sBook = SubStringData(GetArrayItem(sWork, 0), ":");
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_SUN_START_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_SUN_START_M] = GetArrayItem(sBook, 1);
                            sBook = SubStringData(GetArrayItem(sWork, 1), ":");
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_SUN_END_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_SUN_END_M] = GetArrayItem(sBook, 1);
                            break;

                        // 転送・スケジュール / 曜日別スケジュール転送 / 月曜日
                        case SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_MON:
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_MON] = strResult;
                            sWork = SubStringData(strResult);
                            sBook = SubStringData(GetArrayItem(sWork, 0), ":");
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_MON_START_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_MON_START_M] = GetArrayItem(sBook, 1);
                            sBook = SubStringData(GetArrayItem(sWork, 1), ":");
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_MON_END_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_MON_END_M] = GetArrayItem(sBook, 1);
                            break;

                        // 転送・スケジュール / 曜日別スケジュール転送 / 火曜日
                        case SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_TUE:
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_TUE] = strResult;
                            sWork = SubStringData(strResult);
                            sBook = SubStringData(GetArrayItem(sWork, 0), ":");
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_TUE_START_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_TUE_START_M] = GetArrayItem(sBook, 1);
                            sBook = SubStringData(GetArrayItem(sWork, 1), ":");
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_TUE_END_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_TUE_END_M] = GetArrayItem(sBook, 1);
                            break;

                        // 転送・スケジュール / 曜日別スケジュール転送 / 水曜日
                        case SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_WED:
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_WED] = strResult;
                            sWork = SubStringData(strResult);
                            sBook = SubStringData(GetArrayItem(sWork, 0), ":");
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_WED_START_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_WED_START_M] = GetArrayItem(sBook, 1);
                            sBook = SubStringData(GetArrayItem(sWork, 1), ":");
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_WED_END_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_WED_END_M] = GetArrayItem(sBook, 1);
                            break;

                        // 転送・スケジュール / 曜日別スケジュール転送 / 木曜日
                        case SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_THR:
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_THR] = strResult;
                            sWork = SubStringData(strResult);
                            sBook = SubStringData(GetArrayItem(sWork, 0), ":");
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_THR_START_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_THR_START_M] = GetArrayItem(sBook, 1);
                            sBook = SubStringData(GetArrayItem(sWork, 1), ":");
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_THR_END_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_THR_END_M] = GetArrayItem(sBook, 1);
                            break;

                        // 転送・スケジュール / 曜日別スケジュール転送 / 金曜日
                        case SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_FRI:
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_FRI] = strResult;
                            sWork = SubStringData(strResult);
                            sBook = SubStringData(GetArrayItem(sWork, 0), ":");
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_FRI_START_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_FRI_START_M] = GetArrayItem(sBook, 1);
                            sBook = SubStringData(GetArrayItem(sWork, 1), ":");
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_FRI_END_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_FRI_END_M] = GetArrayItem(sBook, 1);
                            break;

                        // 転送・スケジュール / 曜日別スケジュール転送 / 土曜日
                        case SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_SAT:
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_SAT] = strResult;
                            sWork = SubStringData(strResult);
                            sBook = SubStringData(GetArrayItem(sWork, 0), ":");
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_SAT_START_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_SAT_START_M] = GetArrayItem(sBook, 1);
                            sBook = SubStringData(GetArrayItem(sWork, 1), ":");
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_SAT_END_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_TS_WEEKLY_SCHED_TRANSFER_SAT_END_M] = GetArrayItem(sBook, 1);
                            break;

                        // 転送・スケジュール / 転送・スケジュール機能SS設定フラグ
                        case SSParameter.TN_TS_SET_FROM_SUPPORTSOFT:
                            rLoadData.TerminalData[SSParameter.TN_TS_SET_FROM_SUPPORTSOFT] = strResult;
                            break;

                        // 転送・スケジュール /不在転送先（機器グループ番号）
                        case SSParameter.TN_TS_ABSENCE_TRANSFER_DST_GROUP_NO:
                            rLoadData.TerminalData[SSParameter.TN_TS_ABSENCE_TRANSFER_DST_GROUP_NO] = strResult;
                            break;

                        // 転送・スケジュール /遅延転送先（機器グループ番号）
                        case SSParameter.TN_TS_DELAY_TRANSFER_DST_GROUP_NO:
                            rLoadData.TerminalData[SSParameter.TN_TS_DELAY_TRANSFER_DST_GROUP_NO] = strResult;
                            break;

                        // 転送・スケジュール /スケジュール転送先（機器番号）
                        case SSParameter.TN_TS_SCHEDULE_TRANSFER_DST_NODE_NO:
                            rLoadData.TerminalData[SSParameter.TN_TS_SCHEDULE_TRANSFER_DST_NODE_NO] = strResult;
                            break;

                        // 転送・スケジュール /スケジュール転送先（機器グループ番号）
                        case SSParameter.TN_TS_SCHEDULE_TRANSFER_DST_GROUP_NO:
                            rLoadData.TerminalData[SSParameter.TN_TS_SCHEDULE_TRANSFER_DST_GROUP_NO] = strResult;
                            break;

                        //-------------------------------------------------------------
                        // ケーブル接続
                        //-------------------------------------------------------------

                        // ケーブル接続 / 接点入力／動作ログ
                        case SSParameter.TN_CU_CONTACT_INPUT_1_PORARITY:
                            rLoadData.TerminalData[SSParameter.TN_CU_CONTACT_INPUT_1_PORARITY] = strResult;
                            break;

                        // ケーブル接続 / 接点入力／動作ログ / 接点判定時間
                        case SSParameter.TN_CU_CONTACT_INPUT_1_DECISION_TIME:
                            rLoadData.TerminalData[SSParameter.TN_CU_CONTACT_INPUT_1_DECISION_TIME] = strResult;
                            break;

                        // ケーブル接続 / 接点入力／動作ログ / 使用方法
                        case SSParameter.TN_CU_CONTACT_INPUT_1_USAGE:
                            rLoadData.TerminalData[SSParameter.TN_CU_CONTACT_INPUT_1_USAGE] = strResult;
                            break;

                        // ケーブル接続 / 接点出力 / 出力時間
                        case SSParameter.TN_CU_CONTACT_OUTPUT_1_OUTPUT_TIME:
                            rLoadData.TerminalData[SSParameter.TN_CU_CONTACT_OUTPUT_1_OUTPUT_TIME] = strResult;
                            break;

                        // ケーブル接続 / 接点出力 / 使用方法
                        case SSParameter.TN_CU_CONTACT_OUTPUT_1_USAGE:
                            rLoadData.TerminalData[SSParameter.TN_CU_CONTACT_OUTPUT_1_USAGE] = strResult;
                            break;

                        // ケーブル接続 / 音声出力
                        case SSParameter.TN_CU_AUDIO_OUTPUT:
                            rLoadData.TerminalData[SSParameter.TN_CU_AUDIO_OUTPUT] = strResult;
                            break;

                        // ケーブル接続 / ケーブル接続 / SS設定フラグ
                        case SSParameter.TN_CU_SET_FROM_SUPPORTSOFT:
                            rLoadData.TerminalData[SSParameter.TN_CU_SET_FROM_SUPPORTSOFT] = strResult;
                            break;

                        //-------------------------------------------------------------
                        // 呼出先
                        //-------------------------------------------------------------

                        // 呼出先 / 接点呼出
                        case SSParameter.TN_CA_DP_CALL_PRIORITY:
                            rLoadData.TerminalData[SSParameter.TN_CA_DP_CALL_PRIORITY] = strResult;
                            break;

                        // 呼出先 / 接点呼出 / 宛先情報設定
                        case SSParameter.TN_CA_DP_CALL_DST:
                            sBook = SubStringData(strResult);
                            // Slot 12 is the counter for contact call destinations. The entry is
                            // added before the single settings are filled in.
                            rLoadData.ContactCallDoor.Add(nBook[12], sBook);
                            rLoadData.TerminalData[SSParameter.TN_CA_DP_CALL_DST] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_CA_DP_CALL_DST_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_CA_DP_CALL_DST_IPV4] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSParameter.TN_CA_DP_CALL_DST_IPV6] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSParameter.TN_CA_DP_CALL_DST_SEND] = GetArrayItem(sBook, 3);
                            nBook[12]++;
                            break;

                        // 呼出先 / 呼出時鳴動 / 呼出時鳴動音
                        case SSParameter.TN_CA_RING_CONF_TONE:
                            rLoadData.TerminalData[SSParameter.TN_CA_RING_CONF_TONE] = strResult;
                            break;

                        // 呼出先 / 呼出時鳴動 / 呼出時鳴動時間
                        case SSParameter.TN_CA_RING_TIME:
                            rLoadData.TerminalData[SSParameter.TN_CA_RING_TIME] = strResult;
                            break;

                        // 呼出先 / 呼出時鳴動 / 呼出時鳴動回数
                        case SSParameter.TN_CA_RING_COUNT:
                            rLoadData.TerminalData[SSParameter.TN_CA_RING_COUNT] = strResult;
                            break;

                        // 呼出先 / 呼出鳴動音設定 / 話中音
                        case SSParameter.TN_CA_CALL_BUSY_TONE:
                            rLoadData.TerminalData[SSParameter.TN_CA_CALL_BUSY_TONE] = strResult;
                            break;

                        // 呼出先 / 呼出鳴動音設定 / エラー音
                        case SSParameter.TN_CA_CALL_ERR_TONE:
                            rLoadData.TerminalData[SSParameter.TN_CA_CALL_ERR_TONE] = strResult;
                            break;

                        case SSParameter.TN_CA_HOLD_TONE:
                            rLoadData.TerminalData[SSParameter.TN_CA_HOLD_TONE] = strResult;
                            break;

                        case SSParameter.TN_CA_AUTO_ANSWER:
                            rLoadData.TerminalData[SSParameter.TN_CA_AUTO_ANSWER] = strResult;
                            break;

                        case SSParameter.TN_CA_RINGING_COUNT:
                            rLoadData.TerminalData[SSParameter.TN_CA_RINGING_COUNT] = strResult;
                            break;

                        // 呼出先 / 発信呼出音 / 発信呼出音
                        case SSParameter.TN_CA_CALL_TONE:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_CA_CALL_TONE] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_CA_CALL_TONE_NO] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_CA_CALL_TONE_SOUND] = GetArrayItem(sBook, 1);
                            // The index is the current count, so tones keep their file order.
                            rLoadData.CallTone.Add(rLoadData.CallTone.Count, SubStringData(strResult));
                            break;

                        // 呼出先 / SS設定フラグ
                        case SSParameter.TN_CA_SET_FROM_SUPPORTSOFT:
                            rLoadData.TerminalData[SSParameter.TN_CA_SET_FROM_SUPPORTSOFT] = strResult;
                            break;

                        case SSParameter.TN_CA_ALL_PAGING_DST:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_CA_ALL_PAGING_DST] = strResult;
                            // The whole split list replaces any earlier value, so only the last
                            // line with this key is kept.
                            rLoadData.AllPaging = sBook;
                            break;

                        //-------------------------------------------------
                        // ファームパージョン毎の項目
                        //-------------------------------------------------
                        //パージョン:v0.9 基本設定/ 日付設定 / タイムゾーン選択 
                        case SSParameter.TN_BI_TIMEZONE_VER2:
                            rLoadData.TerminalData[SSParameter.TN_BI_TIMEZONE_VER2] = strResult;
                            break;

                        //パージョン:v0.9 機能設定 / ドア/御用時解錠 / 御用時音声 
                        case SSParameter.TN_FU_UNLOCK_SOUND_VER2:
                            rLoadData.TerminalData[SSParameter.TN_FU_UNLOCK_SOUND_VER2] = strResult;
                            break;

                        //パージョン:v0.9 呼出先 / 呼出時鳴動 / 呼出時鳴動音
                        case SSParameter.TN_CA_RING_CONF_TONE_VER2:
                            rLoadData.TerminalData[SSParameter.TN_CA_RING_CONF_TONE_VER2] = strResult;
                            break;

                        //パージョン:v0.9 呼出先 / 呼出鳴動音設定 / 話中音
                        case SSParameter.TN_CA_CALL_BUSY_TONE_VER2:
                            rLoadData.TerminalData[SSParameter.TN_CA_CALL_BUSY_TONE_VER2] = strResult;
                            break;

                        //パージョン:v0.9 呼出先 / 呼出鳴動音設定 / エラー音
                        case SSParameter.TN_CA_CALL_ERR_TONE_VER2:
                            rLoadData.TerminalData[SSParameter.TN_CA_CALL_ERR_TONE_VER2] = strResult;
                            break;

                        //パージョン:v0.9 呼出先 /発信呼出音 / 発信呼出音(接点呼出音) 
                        case SSParameter.TN_CA_CALL_TONE_VER2:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_CA_CALL_TONE_VER2] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_CA_CALL_TONE_NO_VER2] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_CA_CALL_TONE_SOUND_VER2] = GetArrayItem(sBook, 1);
                            // This is the version 2 tone list, kept separate from CallTone and
                            // indexed by count.
                            rLoadData.CallTone_Ver2.Add(rLoadData.CallTone_Ver2.Count, SubStringData(strResult));
                            break;

                        //パージョン:v0.9 機能設定 / 呼出音 / 呼出音の種類 
                        case SSParameter.TN_FU_CALL_TONE_KIND_VER2:
                            rLoadData.TerminalData[SSParameter.TN_FU_CALL_TONE_KIND_VER2] = strResult;
                            break;

                        //パージョン:v0.9 機能設定 / 接点入力9 / 接点入力呼出音 
                        case SSParameter.TN_FU_CONTACT_CALL_SOUND_VER2:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSParameter.TN_FU_CONTACT_CALL_SOUND_VER2] = strResult;
                            rLoadData.TerminalData[SSParameter.TN_FU_CONTACT_CALL_SOUND_NO_VER2] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSParameter.TN_FU_CONTACT_CALL_SOUND_SOUND_VER2] = GetArrayItem(sBook, 1);
                            // Slot 13 is the counter for the version 2 contact call sounds, kept
                            // separate from slot 9.
                            rLoadData.ContactCallSound_Ver2.Add(nBook[13], SubStringData(strResult));
                            nBook[13]++;
                            break;

                        //パージョン:v0.9 機能設定 / ネットワークカメラ録画 
                        case SSParameter.TN_FU_NW_CAMERA_REPORT_TONE_VER2:
                            rLoadData.TerminalData[SSParameter.TN_FU_NW_CAMERA_REPORT_TONE_VER2] = strResult;
                            break;

                        //パージョン:v1.0 基本設定/ 装置情報 / 選択言語
                        case SSParameter.TN_BI_LANGUAGE_VER2:
                            rLoadData.TerminalData[SSParameter.TN_BI_LANGUAGE_VER2] = strResult;
                            break;
                    }
                    // The address parts are reset after every line, so one key's split cannot
                    // carry over to the next key.
                    strArray = new string[0];
                }

                // The source path is recorded only after every line has been read. A failure
                // part-way through leaves this key unset.
                rLoadData.TerminalData["LoadDirectry"] = tstrFullPath;
                r_flag = true;
            }
            catch (Exception ex)
            {
                // The exception is passed on to the caller. Settings read before the failure
                // remain in rLoadData.
                throw ex;
            }
            return r_flag;

        }

    }
}
