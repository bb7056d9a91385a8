/*
 * Fills the TerminalData collection of the passed TerminalDataList with a fixed set of setting
 * keys so that later code can read and assign each setting by key. The keys are grouped by prefix
 * (BI, NE, ME, CU, CA, SI, DS, FU, TS) and are followed by a block of _VER2 keys that parallel
 * some of the earlier keys. Every key starts as the empty string except the two primary NTP server
 * keys, which take m_DefNtpServerP. The method only adds entries and never removes any. Any
 * exception raised while adding goes back to the caller, and the entries added before it stay in
 * place.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BraveBex.Forms;
using BraveBex.ConfigFiles;
using Tamir.SharpSsh.jsch;
using Microsoft.VisualBasic;

namespace BraveBex.Commons
{
    public static partial class SSCommon
    {
        /// <summary>
        /// お知らせするTerminalDataListをクリアする
        /// </summary>
        /// <param name="rTerDataList">Ref端末データ</param>
        public static void ClearTerDataList(ref TerminalDataList rTerDataList)
        {
            // The whole body is one try block, so the first Add that fails ends the sequence. Keys
            // listed after that point are never added, and the catch below passes the exception
            // on. A caller that catches it cannot assume the full key set is present.
            try
            {
                // CONS_NUMBER and LoadDirectry carry no group prefix and sit apart from the
                // grouped settings. Code that reads or assigns them must use these exact strings,
                // because this method creates the keys only in this form. The method never assigns
                // rTerDataList itself; every change goes through its TerminalData member.
                rTerDataList.TerminalData.Add("CONS_NUMBER", "");
                rTerDataList.TerminalData.Add("LoadDirectry", "");

                // BI
                rTerDataList.TerminalData.Add("BI_NODE_NO", "");              // 1.ノード番号
                // The BI keys all start as the empty string, and none gets a default here. After
                // this call a BI setting always exists as a key, so a reader has to test its value
                // rather than test whether the key is present.
                rTerDataList.TerminalData.Add("BI_DEVICE_NAME", "");          // 2.機器名称
                rTerDataList.TerminalData.Add("BI_DEVICE_PRONUNCIATION_NAME", ""); // 3.機器名称読み
                rTerDataList.TerminalData.Add("BI_LOCATION", "");             // 4.機器設置場所
                rTerDataList.TerminalData.Add("BI_DEVICE_TYPE", "");          // 5.機器種別
                // The two ID and password pairs for the two pages start empty like every other BI
                // key. This method supplies no default credentials, so any value in them later
                // comes from code that runs after this call.
                rTerDataList.TerminalData.Add("BI_ADMIN_ID", "");             // 6.設定ページ ID
                rTerDataList.TerminalData.Add("BI_ADMIN_PASS", "");           // 7.設定ページ パスワード
                rTerDataList.TerminalData.Add("BI_USER_ID", "");              // 8.操作ページ ID
                rTerDataList.TerminalData.Add("BI_USER_PASS", "");            // 9.操作ページ パスワード
                rTerDataList.TerminalData.Add("BI_LANGUAGE", "");             // 10.ボイス言語切替
                // BI_DATETIME is added next to six part keys (YEAR, MONTH, DAY, HOUR, MINUTE,
                // SECOND). The date and time therefore exist both as one combined entry and as
                // separate parts. Nothing here links the combined key to its parts; each of the
                // seven starts empty on its own.
                rTerDataList.TerminalData.Add("BI_DATETIME", "");             // 11.日時設定
                rTerDataList.TerminalData.Add("BI_DATETIME_YEAR", "");        // 12.日時設定
                rTerDataList.TerminalData.Add("BI_DATETIME_MONTH", "");       // 13.日時設定
                rTerDataList.TerminalData.Add("BI_DATETIME_DAY", "");         // 14.日時設定
                rTerDataList.TerminalData.Add("BI_DATETIME_HOUR", "");        // 15.日時設定
                rTerDataList.TerminalData.Add("BI_DATETIME_MINUTE", "");      // 16.日時設定
                rTerDataList.TerminalData.Add("BI_DATETIME_SECOND", "");      // 17.日時設定
                // BI_TIMEZONE on the next line has a BI_TIMEZONE_VER2 counterpart in the block at
                // the end of the method. Both keys exist after every call, because that block is
                // added unconditionally.
                rTerDataList.TerminalData.Add("BI_NTP_USE_FLAG", "");         // 18.時刻同期方法
                rTerDataList.TerminalData.Add("BI_TIMEZONE", "");             // 19.時刻同期方法
                // A SET_FROM_SUPPORTSOFT key is added in each of the BI, NE, CU, CA, SI, DS, FU
                // and TS groups, eight in all, and each starts empty. The ME group has no such
                // key.
                rTerDataList.TerminalData.Add("BI_SET_FROM_SUPPORTSOFT", ""); // 20.サポートソフトからの設定
                rTerDataList.TerminalData.Add("BI_ASSOCIATION_KEY", "");      // 21.連携キー
                rTerDataList.TerminalData.Add("BI_SUMMERTIME_FLAG", "");      // 22.サマータイム設定

                // NE
                rTerDataList.TerminalData.Add("NE_IP_VERSION", "");                         // 1.IPバージョン設定
                // The NE keys cover addressing, ports, media, marking, VLAN and time-server
                // settings. They all start empty except the two primary NTP server addresses
                // further down, which are the only seeded values in the whole method.
                rTerDataList.TerminalData.Add("NE_ADDRESS_SET_METHOD", "");                 // 2.アドレス取得方法
                // Each IPv4 value in this group is stored as five keys: one for the whole address
                // and four, suffixed _1 to _4, for its octets in order. For an address written
                // a.b.c.d, _1 is meant for a and _4 for d. This method only creates the five keys
                // empty, so nothing here keeps the whole and the parts in step.
                rTerDataList.TerminalData.Add("NE_IPV4_SRC_ADDR", "");                      // 3.固定IPv4アドレス
                rTerDataList.TerminalData.Add("NE_IPV4_SRC_ADDR_1", "");                    // 3.固定IPv4アドレス(1stオクテット)
                rTerDataList.TerminalData.Add("NE_IPV4_SRC_ADDR_2", "");                    // 3.固定IPv4アドレス(2ndオクテット)
                rTerDataList.TerminalData.Add("NE_IPV4_SRC_ADDR_3", "");                    // 3.固定IPv4アドレス(3rdオクテット)
                rTerDataList.TerminalData.Add("NE_IPV4_SRC_ADDR_4", "");                    // 3.固定IPv4アドレス(4thオクテット)
                // The IPv6 address is a single key with no per-part split, unlike the IPv4 entries
                // next to it. The same holds for every IPv6 key in this group.
                rTerDataList.TerminalData.Add("NE_IPV6_SRC_ADDR", "");                      // 4.IPv6アドレス
                // The subnet mask uses the same five-key pattern as the IPv4 source address: one
                // whole-value key plus octet keys _1 to _4.
                rTerDataList.TerminalData.Add("NE_SUBNET_MASK", "");                        // 5.サブネットマスク
                rTerDataList.TerminalData.Add("NE_SUBNET_MASK_1", "");                      // 5.サブネットマスク(1stオクテット)
                rTerDataList.TerminalData.Add("NE_SUBNET_MASK_2", "");                      // 5.サブネットマスク(2ndオクテット)
                rTerDataList.TerminalData.Add("NE_SUBNET_MASK_3", "");                      // 5.サブネットマスク(3rdオクテット)
                rTerDataList.TerminalData.Add("NE_SUBNET_MASK_4", "");                      // 5.サブネットマスク(4thオクテット)
                // The IPv4 default gateway again takes five keys. Its IPv6 counterpart below is a
                // single key.
                rTerDataList.TerminalData.Add("NE_IPV4_DEFAULT_GATEWAY", "");               // 6.IPv4デフォルトゲートウェイアドレス
                rTerDataList.TerminalData.Add("NE_IPV4_DEFAULT_GATEWAY_1", "");             // 6.IPv4デフォルトゲートウェイアドレス(1stオクテット)
                rTerDataList.TerminalData.Add("NE_IPV4_DEFAULT_GATEWAY_2", "");             // 6.IPv4デフォルトゲートウェイアドレス(2ndオクテット)
                rTerDataList.TerminalData.Add("NE_IPV4_DEFAULT_GATEWAY_3", "");             // 6.IPv4デフォルトゲートウェイアドレス(3rdオクテット)
                rTerDataList.TerminalData.Add("NE_IPV4_DEFAULT_GATEWAY_4", "");             // 6.IPv4デフォルトゲートウェイアドレス(4thオクテット)
                rTerDataList.TerminalData.Add("NE_IPV6_DEFAULT_GATEWAY", "");               // 7.IPv6デフォルトゲートウェイアドレス
                // The primary and secondary IPv4 DNS addresses each repeat the five-key octet
                // pattern. Counting the source address, subnet mask, gateway, both DNS entries and
                // the multicast address further down, six IPv4 values take 6 × 5 = 30 keys in this
                // group.
                rTerDataList.TerminalData.Add("NE_IPV4_PRIMARY_DNS_ADDR", "");              // 8.IPv4プライマリDNSアドレス
                rTerDataList.TerminalData.Add("NE_IPV4_PRIMARY_DNS_ADDR_1", "");            // 8.IPv4プライマリDNSアドレス(1stオクテット)
                rTerDataList.TerminalData.Add("NE_IPV4_PRIMARY_DNS_ADDR_2", "");            // 8.IPv4プライマリDNSアドレス(2ndオクテット)
                rTerDataList.TerminalData.Add("NE_IPV4_PRIMARY_DNS_ADDR_3", "");            // 8.IPv4プライマリDNSアドレス(3rdオクテット)
                rTerDataList.TerminalData.Add("NE_IPV4_PRIMARY_DNS_ADDR_4", "");            // 8.IPv4プライマリDNSアドレス(4thオクテット)
                rTerDataList.TerminalData.Add("NE_IPV6_PRIMARY_DNS_ADDR", "");              // 9.IPv6プライマリDNSアドレス
                rTerDataList.TerminalData.Add("NE_IPV4_SECONDARY_DNS_ADDR", "");            // 10.IPv4セカンダリDNSアドレス
                rTerDataList.TerminalData.Add("NE_IPV4_SECONDARY_DNS_ADDR_1", "");          // 10.IPv4セカンダリDNSアドレス(1stオクテット)
                rTerDataList.TerminalData.Add("NE_IPV4_SECONDARY_DNS_ADDR_2", "");          // 10.IPv4セカンダリDNSアドレス(2ndオクテット)
                rTerDataList.TerminalData.Add("NE_IPV4_SECONDARY_DNS_ADDR_3", "");          // 10.IPv4セカンダリDNSアドレス(3rdオクテット)
                rTerDataList.TerminalData.Add("NE_IPV4_SECONDARY_DNS_ADDR_4", "");          // 10.IPv4セカンダリDNSアドレス(4thオクテット)
                rTerDataList.TerminalData.Add("NE_IPV6_SECONDARY_DNS_ADDR", "");            // 11.IPv6セカンダリDNSアドレス
                rTerDataList.TerminalData.Add("NE_AUDIO_RTP_START_PORT_1", "");             // 12.音声RTP出力開始ポート番号(1号線)
                rTerDataList.TerminalData.Add("NE_AUDIO_RTP_END_PORT_1", "");               // 13.音声RTP出力終了ポート番号(1号線)
                rTerDataList.TerminalData.Add("NE_AUDIO_RTP_START_PORT_2", "");             // 14.音声RTP出力開始ポート番号(2号線)
                rTerDataList.TerminalData.Add("NE_AUDIO_RTP_END_PORT_2", "");               // 15.音声RTP出力終了ポート番号(2号線)
                rTerDataList.TerminalData.Add("NE_VIDEO_RTP_START_PORT_1", "");             // 16.映像RTP出力開始ポート番号(1号線)
                rTerDataList.TerminalData.Add("NE_VIDEO_RTP_END_PORT_1", "");               // 17.映像RTP出力終了ポート番号(1号線)
                rTerDataList.TerminalData.Add("NE_VIDEO_RTP_START_PORT_2", "");             // 18.映像RTP出力開始ポート番号(2号線)
                rTerDataList.TerminalData.Add("NE_VIDEO_RTP_END_PORT_2", "");               // 19.映像RTP出力終了ポート番号(2号線)
                // The SIP receive port and health check timer are single keys with no per-line
                // split, unlike the RTP ports above.
                rTerDataList.TerminalData.Add("NE_SIP_SIGNALING_PORT", "");                 // 20.SIPシグナリングポート受信ポート番号
                rTerDataList.TerminalData.Add("NE_SIP_HEALTCH_CHECK_TIMER", "");            // 21.SIPヘルスチェックタイマ
                // The IPv4 multicast address is the last of the six IPv4 values split into a whole
                // key plus octet keys _1 to _4.
                rTerDataList.TerminalData.Add("NE_MCAST_IPV4_ADDR", "");                    // 22.IPv4マルチキャストアドレス
                rTerDataList.TerminalData.Add("NE_MCAST_IPV4_ADDR_1", "");                  // 22.IPv4マルチキャストアドレス(1stオクテット)
                rTerDataList.TerminalData.Add("NE_MCAST_IPV4_ADDR_2", "");                  // 22.IPv4マルチキャストアドレス(2ndオクテット)
                rTerDataList.TerminalData.Add("NE_MCAST_IPV4_ADDR_3", "");                  // 22.IPv4マルチキャストアドレス(3rdオクテット)
                rTerDataList.TerminalData.Add("NE_MCAST_IPV4_ADDR_4", "");                  // 22.IPv4マルチキャストアドレス(4thオクテット)
                rTerDataList.TerminalData.Add("NE_MCAST_IPV6_ADDR", "");                    // 23.IPv6マルチキャストアドレス
                // Picture profile 1 uses six keys: ENCODER, RESOLUTION, H264_QUALTIY,
                // JPEG_QUALTIY, FRAMERATE and BITRATE. Lookups must use these names exactly as
                // spelled here.
                rTerDataList.TerminalData.Add("NE_VIDEO_1_ENCODER", "");                    // 24.画質保存1：エンコーダ
                rTerDataList.TerminalData.Add("NE_VIDEO_1_RESOLUTION", "");                 // 25.画質保存1：解像度
                rTerDataList.TerminalData.Add("NE_VIDEO_1_H264_QUALTIY", "");               // 26.画質保存1：H.264画質
                rTerDataList.TerminalData.Add("NE_VIDEO_1_JPEG_QUALTIY", "");               // 27.画質保存1：JPEG画質
                rTerDataList.TerminalData.Add("NE_VIDEO_1_FRAMERATE", "");                  // 28.画質保存1：フレームレート
                rTerDataList.TerminalData.Add("NE_VIDEO_1_BITRATE", "");                    // 28.画質保存1：H.264/H.265ビットレート
                // NE_VIDEO_DUAL_STREAM sits between the two profile blocks and has no _1 or _2
                // form. One entry serves both profiles.
                rTerDataList.TerminalData.Add("NE_VIDEO_DUAL_STREAM", "");                  // 28.画質保存1：2ストリーム映像設定									
                // Profile 2 repeats profile 1's six keys with _2_ in place of _1_. The I-picture
                // interval keys for both profiles are added separately at the end of the NE group,
                // not inside these blocks.
                rTerDataList.TerminalData.Add("NE_VIDEO_2_ENCODER", "");                    // 29.画質保存2：エンコーダ
                rTerDataList.TerminalData.Add("NE_VIDEO_2_RESOLUTION", "");                 // 30.画質保存2：解像度
                rTerDataList.TerminalData.Add("NE_VIDEO_2_H264_QUALTIY", "");               // 31.画質保存2：H.264画質
                rTerDataList.TerminalData.Add("NE_VIDEO_2_JPEG_QUALTIY", "");               // 32.画質保存2：JPEG画質
                rTerDataList.TerminalData.Add("NE_VIDEO_2_FRAMERATE", "");                  // 33.画質保存2：フレームレート
                rTerDataList.TerminalData.Add("NE_VIDEO_2_BITRATE", "");                    // 33.画質保存2：H.264/H.265ビットレート
                // The audio encoder, send interval, idle timer, delay limit and the two packet
                // accumulation counts are single keys shared by both lines. Unlike the ports
                // above, they have no _1 or _2 suffix.
                rTerDataList.TerminalData.Add("NE_AUDIO_ENCODER", "");                      // 34.音声エンコーダ
                rTerDataList.TerminalData.Add("NE_RTP_SEND_INTERVAL", "");                  // 35.音声RTP出力間隔
                rTerDataList.TerminalData.Add("NE_RTP_IDLE_NOTICE_TIMER", "");              // 36.音声RTPアイドル監視時間
                rTerDataList.TerminalData.Add("NE_DELAY_MAX_LIMIT", "");                    // 37.音声RTP受信遅延最大許容時間
                rTerDataList.TerminalData.Add("NE_PLAY_START_ACCUMELATION_PKT", "");        // 38.音声RTP再生開始パケット蓄積数
                rTerDataList.TerminalData.Add("NE_MAX_ACCUMELATION_PKT", "");               // 39.音声RTP最大パケット蓄積数
                // ToS marking is held in three separate keys, for audio, video and SIP. The audio
                // and video keys share one numbered note, but they are distinct entries and each
                // must be set on its own.
                rTerDataList.TerminalData.Add("NE_AUDIO_TOS_VALUE", "");                    // 40.RTPパケットToS値
                rTerDataList.TerminalData.Add("NE_VIDEO_TOS_VALUE", "");                    // 40.RTPパケットToS値
                rTerDataList.TerminalData.Add("NE_SIP_TOS_VALUE", "");                      // 41.SIPパケットToS値
                // The VLAN setting, ID and priority are three independent keys. This method does
                // not tie the ID or the priority to whether the setting is enabled.
                rTerDataList.TerminalData.Add("NE_VLAN_SETTING", "");                       // 42.VLAN設定
                rTerDataList.TerminalData.Add("NE_VLAN_ID", "");                            // 43.VLAN_ID
                rTerDataList.TerminalData.Add("NE_VLAN_PRIORITY", "");                      // 44.VLANプライオリディ設定
                // The primary NTP server keys are the only entries in this method given something
                // other than the empty string. The IPv4 key and the IPv6 key on the next line both
                // receive m_DefNtpServerP, read at the moment this method runs. Because this is a
                // static method, m_DefNtpServerP has to be a static member reachable from
                // SSCommon.
                rTerDataList.TerminalData.Add("NE_NTP_PRIMARY_SERVER_IPV4_ADDR", m_DefNtpServerP); // 45.プライマリNTPサーバアドレス(IPv4)
                // The IPv6 key receives the same default as the IPv4 key. Code that needs
                // different IPv4 and IPv6 primary servers has to overwrite at least one of them
                // after this call.
                rTerDataList.TerminalData.Add("NE_NTP_PRIMARY_SERVER_IPV6_ADDR", m_DefNtpServerP); // 46.プライマリNTPサーバアドレス(IPv6)
                rTerDataList.TerminalData.Add("NE_NTP_PRIMARY_PORT", "");                   // 47.プライマリNTPサーバポート
                // The secondary server addresses, both server ports and the sync interval all
                // start empty. Only the primary address keys carry a seeded value.
                rTerDataList.TerminalData.Add("NE_NTP_SECONDARY_SERVER_IPV4_ADDR", "");     // 48.セカンダリNTPサーバアドレス(IPv4)
                rTerDataList.TerminalData.Add("NE_NTP_SECONDARY_SERVER_IPV6_ADDR", "");     // 49.セカンダリNTPサーバアドレス(IPv6)
                rTerDataList.TerminalData.Add("NE_NTP_SECONDARY_PORT", "");                 // 50.セカンダリNTPサーバポート
                rTerDataList.TerminalData.Add("NE_NTP_SYNC_INTERVAL", "");                  // 51.NTP同期間隔
                rTerDataList.TerminalData.Add("NE_SET_FROM_SUPPORTSOFT", "");               // 52.サポートソフトからの設定
                // These two I-picture interval keys are added after NE_SET_FROM_SUPPORTSOFT rather
                // than next to their profile blocks. The profile 1 and profile 2 keys are
                // therefore not contiguous in the order of the Add calls.
                rTerDataList.TerminalData.Add("NE_VIDEO_1_I_PICTURE_INTERVAL", "");         // 54.画質保存1:I-Pictureピクチャ間隔
                rTerDataList.TerminalData.Add("NE_VIDEO_2_I_PICTURE_INTERVAL", "");         // 55.画質保存2:I-Pictureピクチャ間隔

                // ME
                rTerDataList.TerminalData.Add("ME_FIRMWARE_UPDATE", "");		// ファームウェア更新テーブル
                // The ME group has four keys, and each holds one whole table as a single entry.
                // There are no sub-keys and no SET_FROM_SUPPORTSOFT key in this group.
                rTerDataList.TerminalData.Add("ME_FORMAT", "");				// ファイル初期化テーブル
                rTerDataList.TerminalData.Add("ME_BACKUP", "");				// ファイルバックアップテーブル
                rTerDataList.TerminalData.Add("ME_SYSLOG", "");				// ログ出力テーブル

                // CU
                rTerDataList.TerminalData.Add("CU_CONTACT_INPUT_1_PORARITY", "");			// 1.外部接点入出力 入力ポート極性設定値
                // The CU group has one contact input and one contact output, each with a _1
                // suffix. The input has three keys (polarity, decision time, usage) and the output
                // has two (output time, usage), followed by one audio output key.
                rTerDataList.TerminalData.Add("CU_CONTACT_INPUT_1_DECISION_TIME", "");		// 2.外部接点入出力 入力ポート反応時間設定値
                rTerDataList.TerminalData.Add("CU_CONTACT_INPUT_1_USAGE", "");				// 3.外部接点入出力 入力ポート機能設定値
                rTerDataList.TerminalData.Add("CU_CONTACT_OUTPUT_1_OUTPUT_TIME", "");		// 4.外部接点入出力 出力ポート出力時間設定値
                rTerDataList.TerminalData.Add("CU_CONTACT_OUTPUT_1_USAGE", "");			// 5.外部接点入出力 出力ポート機能設定値
                rTerDataList.TerminalData.Add("CU_AUDIO_OUTPUT", "");						// 6.音声設定:音声出力設定値
                rTerDataList.TerminalData.Add("CU_SET_FROM_SUPPORTSOFT", "");				// サポートソフトからの設定

                // CA
                rTerDataList.TerminalData.Add("CA_DP_CALL_PRIORITY", "");             // 1.優先度設定
                // The CA destination settings use one key each for priority, type, number, IPv4,
                // IPv6 and send permission. The IPv4 destination here is a single key, with no
                // octet split as in the NE group.
                rTerDataList.TerminalData.Add("CA_DP_CALL_DST", "");                  // 2.宛先設定:宛先区分
                rTerDataList.TerminalData.Add("CA_DP_CALL_DST_NO", "");               // 3.宛先設定:宛先番号
                rTerDataList.TerminalData.Add("CA_DP_CALL_DST_IPV4", "");             // 4.宛先設定:IPv4アドレス
                rTerDataList.TerminalData.Add("CA_DP_CALL_DST_IPV6", "");             // 5.宛先設定:IPv6アドレス
                rTerDataList.TerminalData.Add("CA_DP_CALL_DST_SEND", "");             // 6.宛先設定:送話の可否
                // CA_RING_CONF_TONE, and CA_CALL_BUSY_TONE and CA_CALL_ERR_TONE a few lines down,
                // each have a _VER2 counterpart added at the end. Both forms exist after every
                // call.
                rTerDataList.TerminalData.Add("CA_RING_CONF_TONE", "");              // 7.VoIP呼出設定:呼出音
                rTerDataList.TerminalData.Add("CA_RING_TIME", "");                   // 8.VoIP呼出設定:呼出時間
                rTerDataList.TerminalData.Add("CA_RING_COUNT", "");                  // 9.VoIP呼出設定:呼出回数
                rTerDataList.TerminalData.Add("CA_CALL_BUSY_TONE", "");              // 10.VoIP呼出設定:通話話中音
                rTerDataList.TerminalData.Add("CA_CALL_ERR_TONE", "");               // 11.VoIP呼出設定:呼出失敗音
                rTerDataList.TerminalData.Add("CA_HOLD_TONE", "");                   // 12.VoIP呼出設定:保留音
                // The auto-answer and ringing-count keys start empty, like every other CA key.
                rTerDataList.TerminalData.Add("CA_AUTO_ANSWER", "");                 // 13.VoIP応答設定:自動応答
                rTerDataList.TerminalData.Add("CA_RINGING_COUNT", "");               // 14.VoIP応答設定:応答音回数
                // CA_CALL_TONE, CA_CALL_TONE_NO and CA_CALL_TONE_SOUND each also have a _VER2 form
                // added at the end of the method.
                rTerDataList.TerminalData.Add("CA_CALL_TONE", "");                   // 15.IP着信設定:着信音
                rTerDataList.TerminalData.Add("CA_CALL_TONE_NO", "");                // 16.IP着信設定:宛先1:番号
                rTerDataList.TerminalData.Add("CA_CALL_TONE_SOUND", "");             // 17.IP着信設定:宛先1:音色
                // CA_SET_FROM_SUPPORTSOFT is added before CA_ALL_PAGING_DST, so in this group it
                // is not the last key added.
                rTerDataList.TerminalData.Add("CA_SET_FROM_SUPPORTSOFT", "");              // 29.サポートソフトからの設定
                rTerDataList.TerminalData.Add("CA_ALL_PAGING_DST", "");           // 18.全館放送宛先ノード番号(IP)

                // SI
                rTerDataList.TerminalData.Add("SI_NODE_LOCATION", "");			// 入力パス指定のロケーション文字列を保持する
                // The address book uses one base key plus NO, NAME, KANA, LOC, IPV4 and IPV6. Here
                // IPV4 is one key with no octet split.
                rTerDataList.TerminalData.Add("SI_ADDRESS_BOOK", "");				// 1.アドレス帳
                rTerDataList.TerminalData.Add("SI_ADDRESS_BOOK_NO", "");			// 2.アドレス帳:番号
                rTerDataList.TerminalData.Add("SI_ADDRESS_BOOK_NAME", "");			// 3.アドレス帳:名称
                rTerDataList.TerminalData.Add("SI_ADDRESS_BOOK_KANA", "");			// 4.アドレス帳:よみがな
                rTerDataList.TerminalData.Add("SI_ADDRESS_BOOK_LOC", "");			// 5.アドレス帳:設置場所
                rTerDataList.TerminalData.Add("SI_ADDRESS_BOOK_IPV4", "");			// 6.アドレス帳:IPｖ４アドレス
                rTerDataList.TerminalData.Add("SI_ADDRESS_BOOK_IPV6", "");			// 7.アドレス帳:IPｖ６アドレス
                // The other-product book differs from the address book above. Its IPv4 address is
                // split into octet keys _1 to _4, and it adds ID and PW keys; it has no NO or LOC
                // keys.
                rTerDataList.TerminalData.Add("SI_OTHER_PRODUCT_BOOK", "");		// 8.他社製品アドレス帳
                rTerDataList.TerminalData.Add("SI_OTHER_PRODUCT_BOOK_NAME", "");	// 9.他社製品アドレス帳:名称
                rTerDataList.TerminalData.Add("SI_OTHER_PRODUCT_BOOK_KANA", "");	// 10.他社製品アドレス帳:よみがな
                rTerDataList.TerminalData.Add("SI_OTHER_PRODUCT_BOOK_IPV4", "");	// 11.他社製品アドレス帳:IPｖ４アドレス
				// These four octet keys follow the same _1 to _4 order as the NE addresses. _1
				// holds the first octet and _4 the last, and all start empty.
				rTerDataList.TerminalData.Add("SI_OTHER_PRODUCT_BOOK_IPV4_1", "");  // 11.他社製品アドレス帳:IPｖ４アドレス 1オクテット
				rTerDataList.TerminalData.Add("SI_OTHER_PRODUCT_BOOK_IPV4_2", "");  // 11.他社製品アドレス帳:IPｖ４アドレス 2オクテット
				rTerDataList.TerminalData.Add("SI_OTHER_PRODUCT_BOOK_IPV4_3", "");  // 11.他社製品アドレス帳:IPｖ４アドレス 3オクテット
				rTerDataList.TerminalData.Add("SI_OTHER_PRODUCT_BOOK_IPV4_4", "");  // 11.他社製品アドレス帳:IPｖ４アドレス 4オクテット
                rTerDataList.TerminalData.Add("SI_OTHER_PRODUCT_BOOK_IPV6", "");	// 12.他社製品アドレス帳:IPｖ６アドレス
				// The ID and PW keys for other products start empty like every other SI key. This
				// method sets no default value for them.
				rTerDataList.TerminalData.Add("SI_OTHER_PRODUCT_BOOK_ID", "");		// 13.他社製品アドレス帳:ID
				rTerDataList.TerminalData.Add("SI_OTHER_PRODUCT_BOOK_PW", "");		// 14.他社製品アドレス帳:PW
                // Call group information uses a base key plus NO, NAME and KANA, the same suffix
                // style as the address book keys above.
                rTerDataList.TerminalData.Add("SI_CALL_GROUP_INFO", "");			// 15.コールグループ情報
                rTerDataList.TerminalData.Add("SI_CALL_GROUP_INFO_NO", "");		// 16.コールグループ情報:グループ番号
                rTerDataList.TerminalData.Add("SI_CALL_GROUP_INFO_NAME", "");		// 17.コールグループ情報:グループ名称
                rTerDataList.TerminalData.Add("SI_CALL_GROUP_INFO_KANA", "");		// 18.コールグループ情報:グループ名よみがな
                // Call group organisation has two separate keys, one per-entry and one bulk. This
                // method sets both independently.
                rTerDataList.TerminalData.Add("SI_MULTI_CALL_GROUP_ORG", "");		// 19.コールグループ編成:個別設定
                rTerDataList.TerminalData.Add("SI_UNI_SET_CALL_GROUP_ORG", "");	// 20.コールグループ編成:一括設定
                // The user sound keys include DELFLG next to NO, NAME and FNAME. All five start
                // empty, so no entry is marked for deletion by default.
                rTerDataList.TerminalData.Add("SI_USR_SOUND_SET", "");				// 21.ユーザ音色設定
                rTerDataList.TerminalData.Add("SI_USR_SOUND_SET_NO", "");			// 22.ユーザ音色設定:登録番号
                rTerDataList.TerminalData.Add("SI_USR_SOUND_SET_NAME", "");		// 23.ユーザ音色設定:音色名称
                rTerDataList.TerminalData.Add("SI_USR_SOUND_SET_FNAME", "");		// 24.ユーザ音色設定:ファイル名
                rTerDataList.TerminalData.Add("SI_USR_SOUND_SET_DELFLG", "");		// 25.ユーザ音色設定:削除フラグ
                rTerDataList.TerminalData.Add("SI_SET_FROM_SUPPORTSOFT", "");		// 27.サポートソフトから設定

                // DS
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_1", "");              // 1.スピードダイアルボタン:1キー
                // Six speed-dial buttons each take five keys: the base key plus MODE, GNO, TNO and
                // PRI. That gives 6 × 5 = 30 keys, numbered 1 to 30 in the notes. For example,
                // button 4's priority is DS_SPEEDDIAL_BTN_4_PRI. Button numbers here are single
                // digits with no zero padding.
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_1_MODE", "");         // 2.スピードダイアルボタン:1キーモード
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_1_GNO", "");          // 3.スピードダイアルボタン:1キーアドレス帳グループ番号
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_1_TNO", "");          // 4.スピードダイアルボタン:1キー端末番号
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_1_PRI", "");          // 5.スピードダイアルボタン:1キー優先度
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_2", "");              // 6.スピードダイアルボタン:2キー
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_2_MODE", "");         // 7.スピードダイアルボタン:2キーモード
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_2_GNO", "");          // 8.スピードダイアルボタン:2キーアドレス帳グループ番号
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_2_TNO", "");          // 9.スピードダイアルボタン:2キー端末番号
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_2_PRI", "");          // 10.スピードダイアルボタン:2キー優先度
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_3", "");              // 11.スピードダイアルボタン:3キー
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_3_MODE", "");         // 12.スピードダイアルボタン:3キーモード
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_3_GNO", "");          // 13.スピードダイアルボタン:3キーアドレス帳グループ番号
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_3_TNO", "");          // 14.スピードダイアルボタン:3キー端末番号
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_3_PRI", "");          // 15.スピードダイアルボタン:3キー優先度
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_4", "");              // 16.スピードダイアルボタン:4キー
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_4_MODE", "");         // 17.スピードダイアルボタン:4キーモード
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_4_GNO", "");          // 18.スピードダイアルボタン:4キーアドレス帳グループ番号
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_4_TNO", "");          // 19.スピードダイアルボタン:4キー端末番号
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_4_PRI", "");          // 20.スピードダイアルボタン:4キー優先度
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_5", "");              // 21.スピードダイアルボタン:5キー
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_5_MODE", "");         // 22.スピードダイアルボタン:5キーモード
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_5_GNO", "");          // 23.スピードダイアルボタン:5キーアドレス帳グループ番号
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_5_TNO", "");          // 24.スピードダイアルボタン:5キー端末番号
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_5_PRI", "");          // 25.スピードダイアルボタン:5キー優先度
                // Button 6 ends the speed-dial run. The next key, DS_PRIVACY_SETTING, is the 31st
                // DS entry, as the note numbering shows.
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_6", "");              // 26.スピードダイアルボタン:6キー
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_6_MODE", "");         // 27.スピードダイアルボタン:6キーモード
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_6_GNO", "");          // 28.スピードダイアルボタン:6キーアドレス帳グループ番号
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_6_TNO", "");          // 29.スピードダイアルボタン:6キー端末番号
                rTerDataList.TerminalData.Add("DS_SPEEDDIAL_BTN_6_PRI", "");          // 30.スピードダイアルボタン:6キー優先度
                rTerDataList.TerminalData.Add("DS_PRIVACY_SETTING", "");              // 31.プライバシー設定
                // Sound levels come in send and receive pairs for three modes (speaker, handset,
                // hands-free), plus one camera call level. That makes seven volume keys from here
                // to DS_CALL_SOUND_VOLUME.
                rTerDataList.TerminalData.Add("DS_SND_SOUND_VOLUME", "");             // 32.スピーカー通話送話レベル
                rTerDataList.TerminalData.Add("DS_RCV_SOUND_VOLUME", "");             // 33.スピーカー通話着話レベル
                rTerDataList.TerminalData.Add("DS_HS_SND_SOUND_VOLUME", "");          // 34.受話器通話送話レベル
                rTerDataList.TerminalData.Add("DS_HS_RCV_SOUND_VOLUME", "");          // 35.受話器通話着話レベル
                rTerDataList.TerminalData.Add("DS_HF_SND_SOUND_VOLUME", "");          // 36.ハンドフリー通話通話送話レベル
                rTerDataList.TerminalData.Add("DS_HF_RCV_SOUND_VOLUME", "");          // 37.ハンドフリー通話通話着話レベル
                rTerDataList.TerminalData.Add("DS_CALL_SOUND_VOLUME", "");            // 38.カメラ通話音声レベル
                rTerDataList.TerminalData.Add("DS_OPERATION_TONE", "");               // 39.操作音
                rTerDataList.TerminalData.Add("DS_MAX_CALL_TIME", "");                // 40.最大通話時間
                rTerDataList.TerminalData.Add("DS_CONTINUOUS_PRESSTALK", "");         // 41.連続プレスト通話
                rTerDataList.TerminalData.Add("DS_MAX_MONITOR_TIME", "");             // 42.最大モニター時間
                // The display and picture settings (LCD brightness, status LED, backlight and
                // night compensation, brightness, hue, sharpness and the two wide-picture keys)
                // are independent single keys that all start empty.
                rTerDataList.TerminalData.Add("DS_LCD_BRIGHTNESS", "");               // 43.LCD輝度
                rTerDataList.TerminalData.Add("DS_NORMAL_TIME_STATUS_LED", "");       // 44.平常時ステータスLED
                rTerDataList.TerminalData.Add("DS_BACKLIGHT_COMPENSATION", "");       // 45.逆光補正
                rTerDataList.TerminalData.Add("DS_NIGHT_SENSITIVITY_COMPENSATION", ""); // 46.暗部感度補正
                rTerDataList.TerminalData.Add("DS_BRIHTNESS_SETTING", "");            // 47.明るさ
                rTerDataList.TerminalData.Add("DS_HUE_SETTING", "");                  // 48.色合い
                rTerDataList.TerminalData.Add("DS_SHARPNESS_SETTING", "");            // 49.シャープネス
                rTerDataList.TerminalData.Add("DS_WLED_CTRL_CALLING", "");            // 50.ワイド映像調整:着信
                rTerDataList.TerminalData.Add("DS_WLED_CTRL_MONITORED", "");          // 51.ワイド映像調整:モニタ
                rTerDataList.TerminalData.Add("DS_SET_FROM_SUPPORTSOFT", "");         // 52.サポートソフトから設定
                // DS_TIME_DISPLAY is added after DS_SET_FROM_SUPPORTSOFT, so it is the last DS key
                // and not grouped with the other display keys.
                rTerDataList.TerminalData.Add("DS_TIME_DISPLAY", "");					// 53.「HH:MM」表示

                // FU
                rTerDataList.TerminalData.Add("FU_UNLOCK_SOUND", "");						// 1.解錠音色
                // FU_UNLOCK_SOUND has an FU_UNLOCK_SOUND_VER2 counterpart in the final block. Both
                // keys exist after every call.
                rTerDataList.TerminalData.Add("FU_UNLOCK_KEY", "");                          // 2.電気錠連動設定
                // The unlock-from-indoor-unit setting uses a base key plus NO, OPEN and KEY
                // sub-keys, all created empty.
                rTerDataList.TerminalData.Add("FU_IP_UNLOCK_SET", "");						// 3.室内機からの解錠動作設定
                rTerDataList.TerminalData.Add("FU_IP_UNLOCK_SET_NO", "");					// 4.室内機からの解錠動作設定(機器No.)
                rTerDataList.TerminalData.Add("FU_IP_UNLOCK_SET_OPEN", "");					// 5.室内機からの解錠動作設定(解錠時間）
                rTerDataList.TerminalData.Add("FU_IP_UNLOCK_SET_KEY", "");					// 6.室内機からの解錠動作設定(解錠操作)
                // Contact output 1 has a base key plus TIME_SEL, TIME, USE, NAME and TIME_COMBO,
                // six keys in all. TIME and TIME_COMBO are separate entries, and this method does
                // not keep them in step.
                rTerDataList.TerminalData.Add("FU_CONTACT_OUTPUT_1", "");					// 7.機能設定
                rTerDataList.TerminalData.Add("FU_CONTACT_OUTPUT_1_TIME_SEL", "");			// 8.機能設定:時間制御選択
                rTerDataList.TerminalData.Add("FU_CONTACT_OUTPUT_1_TIME", "");				// 9.機能設定:時間制御
                rTerDataList.TerminalData.Add("FU_CONTACT_OUTPUT_1_USE", "");				// 10.設定値の有効無効
                rTerDataList.TerminalData.Add("FU_CONTACT_OUTPUT_1_NAME", "");				// 11.名称
                rTerDataList.TerminalData.Add("FU_CONTACT_OUTPUT_1_TIME_COMBO", "");		// 12.出力時間
                // The three paging keys (notice tone, maximum time, generic amplifier paging) are
                // plain single entries.
                rTerDataList.TerminalData.Add("FU_PAGING_NOTICE_TONE", "");					// 13.一斉放送開始通知音
                rTerDataList.TerminalData.Add("FU_PAGING_MAX", "");							// 14.1放送あたりの最大放送時間
                rTerDataList.TerminalData.Add("FU_DP_GENERIC_AMP_PAGING", "");				// 15.放送エアアンプ対応機器からのアナウンスをあずかって放送する
                // FU_CONTACT_CALL_SOUND and its NO and SOUND sub-keys each have a _VER2 form at
                // the end of the method, three pairs in all.
                rTerDataList.TerminalData.Add("FU_CONTACT_CALL_SOUND", "");						// 16.外部スピーカ着信音自動送出機能
                rTerDataList.TerminalData.Add("FU_CONTACT_CALL_SOUND_NO", "");					// 17.着信音色設定:音色番号
                rTerDataList.TerminalData.Add("FU_CONTACT_CALL_SOUND_SOUND", "");				// 18.着信音色設定:音色
                // The camera interlock setting uses a base key plus NAME and TOPIC.
                rTerDataList.TerminalData.Add("FU_NW_CAMERA_INTERLOCK", "");						// 19.ネットワークカメラ連動機能設定
                rTerDataList.TerminalData.Add("FU_NW_CAMERA_INTERLOCK_NAME", "");				// 20.ネットワークカメラ連動機能設定:機器名称
                rTerDataList.TerminalData.Add("FU_NW_CAMERA_INTERLOCK_TOPIC", "");				// 21.ネットワークカメラ連動機能設定:トピック
                // The SMTP settings are created empty: server, port, encryption, two
                // authentication keys (AUTHENTICATION and AUTH_MODE), and the ID and password. No
                // server, port or method gets a default here.
                rTerDataList.TerminalData.Add("FU_SMTP_SERVER_NAME", "");							// 22.SMTPサーバ名称
                rTerDataList.TerminalData.Add("FU_SMTP_PORT_NO", "");								// 23.SMTPサーバポート番号
                rTerDataList.TerminalData.Add("FU_SMTP_CRYPT_METHOD", "");						// 24.SMTPサーバ暗号化方式
                rTerDataList.TerminalData.Add("FU_SMTP_AUTHENTICATION", "");						// 25.SMTPサーバ認証方式
                rTerDataList.TerminalData.Add("FU_SMTP_AUTH_MODE", "");							// 26.SMTPサーバ認証方式
                rTerDataList.TerminalData.Add("FU_AUTH_ID", "");									// 27.認証用ID
                rTerDataList.TerminalData.Add("FU_AUTH_PASSWORD", "");							// 28.認証用パスワード
                // Three destination mail address keys are numbered 1 to 3. This is the same 1 to 3
                // range used by the per-event _1 to _3 keys below.
                rTerDataList.TerminalData.Add("FU_DST_EMAIL_ADDR_1", "");							// 29.送信先メールアドレス1
                rTerDataList.TerminalData.Add("FU_DST_EMAIL_ADDR_2", "");							// 30.送信先メールアドレス2
                rTerDataList.TerminalData.Add("FU_DST_EMAIL_ADDR_3", "");							// 31.送信先メールアドレス3
                // Each notification event takes five keys: the base, _1 to _3, and _SUBJECT. Eight
                // events (NORMAL_CALL, PRIOR_CALL, URGENT_CALL, UNLOCK_STATE_NOTIFY, CALL_FAIL,
                // DATALINK_ERROR, DEVICE_RESTART, PERIODIC_SEND_LOG) make 8 × 5 = 40 keys,
                // numbered 32 to 71 in the notes.
                rTerDataList.TerminalData.Add("FU_NORMAL_CALL", "");								// 32.イベント発報設定:通常呼出お知らせ
                rTerDataList.TerminalData.Add("FU_NORMAL_CALL_1", "");							// 33.イベント発報設定:通常呼出お知らせ送信先1
                rTerDataList.TerminalData.Add("FU_NORMAL_CALL_2", "");							// 34.イベント発報設定:通常呼出お知らせ送信先2
                rTerDataList.TerminalData.Add("FU_NORMAL_CALL_3", "");							// 35.イベント発報設定:通常呼出お知らせ送信先3
                rTerDataList.TerminalData.Add("FU_NORMAL_CALL_SUBJECT", "");						// 36.イベント発報設定:通常呼出お知らせ Subject
                rTerDataList.TerminalData.Add("FU_PRIOR_CALL", "");								// 37.イベント発報設定:優先呼出お知らせ
                rTerDataList.TerminalData.Add("FU_PRIOR_CALL_1", "");								// 38.イベント発報設定:優先呼出お知らせ送信先1
                rTerDataList.TerminalData.Add("FU_PRIOR_CALL_2", "");								// 39.イベント発報設定:優先呼出お知らせ送信先2
                rTerDataList.TerminalData.Add("FU_PRIOR_CALL_3", "");								// 40.イベント発報設定:優先呼出お知らせ送信先3
                rTerDataList.TerminalData.Add("FU_PRIOR_CALL_SUBJECT", "");						// 41.イベント発報設定:優先呼出お知らせ Subject
                rTerDataList.TerminalData.Add("FU_URGENT_CALL", "");								// 42.イベント発報設定:緊急呼出お知らせ
                rTerDataList.TerminalData.Add("FU_URGENT_CALL_1", "");							// 43.イベント発報設定:緊急呼出お知らせ送信先1
                rTerDataList.TerminalData.Add("FU_URGENT_CALL_2", "");							// 44.イベント発報設定:緊急呼出お知らせ送信先2
                rTerDataList.TerminalData.Add("FU_URGENT_CALL_3", "");							// 45.イベント発報設定:緊急呼出お知らせ送信先3
                rTerDataList.TerminalData.Add("FU_URGENT_CALL_SUBJECT", "");						// 46.イベント発報設定:緊急呼出お知らせ Subject
                // This event follows the same five-key pattern, but the last key uses the _SUBJECT
                // suffix exactly like the others. Lookups must match that suffix, not the
                // lower-case word in the note.
                rTerDataList.TerminalData.Add("FU_UNLOCK_STATE_NOTIFY", "");						// 47.イベント発報設定:解錠動作お知らせ
                rTerDataList.TerminalData.Add("FU_UNLOCK_STATE_NOTIFY_1", "");					// 48.イベント発報設定:解錠動作お知らせ送信先1
                rTerDataList.TerminalData.Add("FU_UNLOCK_STATE_NOTIFY_2", "");					// 49.イベント発報設定:解錠動作お知らせ送信先2
                rTerDataList.TerminalData.Add("FU_UNLOCK_STATE_NOTIFY_3", "");					// 50.イベント発報設定:解錠動作お知らせ送信先3
                rTerDataList.TerminalData.Add("FU_UNLOCK_STATE_NOTIFY_SUBJECT", "");				// 51.イベント発報設定:解錠動作お知らせ subject
                rTerDataList.TerminalData.Add("FU_CALL_FAIL", "");								// 52.イベント発報設定:呼出失敗お知らせ
                rTerDataList.TerminalData.Add("FU_CALL_FAIL_1", "");								// 53.イベント発報設定:呼出失敗お知らせ送信先1
                rTerDataList.TerminalData.Add("FU_CALL_FAIL_2", "");								// 54.イベント発報設定:呼出失敗お知らせ送信先2
                rTerDataList.TerminalData.Add("FU_CALL_FAIL_3", "");								// 55.イベント発報設定:呼出失敗お知らせ送信先3
                rTerDataList.TerminalData.Add("FU_CALL_FAIL_SUBJECT", "");						// 56.イベント発報設定:呼出失敗お知らせSubject
                rTerDataList.TerminalData.Add("FU_DATALINK_ERROR", "");							// 57.イベント発報設定:データリンク異常お知らせ
                rTerDataList.TerminalData.Add("FU_DATALINK_ERROR_1", "");							// 58.イベント発報設定:データリンク異常お知らせ送信先1
                rTerDataList.TerminalData.Add("FU_DATALINK_ERROR_2", "");							// 59.イベント発報設定:データリンク異常お知らせ送信先2
                rTerDataList.TerminalData.Add("FU_DATALINK_ERROR_3", "");							// 60.イベント発報設定:データリンク異常お知らせ送信先3
                rTerDataList.TerminalData.Add("FU_DATALINK_ERROR_SUBJECT", "");					// 61.イベント発報設定:データリンク異常お知らせ Subject
                rTerDataList.TerminalData.Add("FU_DEVICE_RESTART", "");							// 62.イベント発報設定:自動再起動お知らせ
                rTerDataList.TerminalData.Add("FU_DEVICE_RESTART_1", "");							// 63.イベント発報設定:自動再起動お知らせ送信先1
                rTerDataList.TerminalData.Add("FU_DEVICE_RESTART_2", "");							// 64.イベント発報設定:自動再起動お知らせ送信先2
                rTerDataList.TerminalData.Add("FU_DEVICE_RESTART_3", "");							// 65.イベント発報設定:自動再起動お知らせ送信先3
                rTerDataList.TerminalData.Add("FU_DEVICE_RESTART_SUBJECT", "");					// 66.イベント発報設定:自動再起動お知らせ Subject
                rTerDataList.TerminalData.Add("FU_PERIODIC_SEND_LOG", "");						// 67.イベント発報設定:通話ログほか送信
                rTerDataList.TerminalData.Add("FU_PERIODIC_SEND_LOG_1", "");						// 68.イベント発報設定:通話ログほか送信先1
                rTerDataList.TerminalData.Add("FU_PERIODIC_SEND_LOG_2", "");						// 69.イベント発報設定:通話ログほか送信先2
                rTerDataList.TerminalData.Add("FU_PERIODIC_SEND_LOG_3", "");						// 70.イベント発報設定:通話ログほか送信先3
                rTerDataList.TerminalData.Add("FU_PERIODIC_SEND_LOG_SUBJECT", "");				// 71.イベント発報設定:通話ログほか送信 Subject
                // Each of the three mail addresses gets SEND_TIME, SEND_TIME_HOUR,
                // SEND_TIME_MINUTE and SEND_INTERVAL, so 3 × 4 = 12 keys, numbered 72 to 83. As
                // with BI_DATETIME, the combined time and its hour and minute parts are separate
                // entries that are not linked here.
                rTerDataList.TerminalData.Add("FU_DST_EMAIL_ADDR_1_SEND_TIME", "");				// 72.送信先メール アドレス1通話ログ等送信先時刻
                rTerDataList.TerminalData.Add("FU_DST_EMAIL_ADDR_1_SEND_TIME_HOUR", "");			// 73.送信先メール アドレス1通話ログ等送信先時刻時
                rTerDataList.TerminalData.Add("FU_DST_EMAIL_ADDR_1_SEND_TIME_MINUTE", "");		// 74.送信先メール アドレス1通話ログ等送信先時刻分
                rTerDataList.TerminalData.Add("FU_DST_EMAIL_ADDR_1_SEND_INTERVAL", "");			// 75.送信先メール アドレス1通話ログ等送信先送信間隔
                rTerDataList.TerminalData.Add("FU_DST_EMAIL_ADDR_2_SEND_TIME", "");				// 76.送信先メール アドレス2通話ログ等送信先時刻
                rTerDataList.TerminalData.Add("FU_DST_EMAIL_ADDR_2_SEND_TIME_HOUR", "");			// 77.送信先メール アドレス2通話ログ等送信先時刻時
                rTerDataList.TerminalData.Add("FU_DST_EMAIL_ADDR_2_SEND_TIME_MINUTE", "");		// 78.送信先メール アドレス2通話ログ等送信先時刻分
                rTerDataList.TerminalData.Add("FU_DST_EMAIL_ADDR_2_SEND_INTERVAL", "");			// 79.送信先メール アドレス2通話ログ等送信先送信間隔
                rTerDataList.TerminalData.Add("FU_DST_EMAIL_ADDR_3_SEND_TIME", "");				// 80.送信先メール アドレス3通話ログ等送信先時刻
                rTerDataList.TerminalData.Add("FU_DST_EMAIL_ADDR_3_SEND_TIME_HOUR", "");			// 81.送信先メール アドレス3通話ログ等送信先時刻時
                rTerDataList.TerminalData.Add("FU_DST_EMAIL_ADDR_3_SEND_TIME_MINUTE", "");		// 82.送信先メール アドレス3通話ログ等送信先時刻分
                rTerDataList.TerminalData.Add("FU_DST_EMAIL_ADDR_3_SEND_INTERVAL", "");			// 83.送信先メール アドレス3通話ログ等送信先送信間隔
                // The attachment name, the two usage flags, the admin address and the attach flag
                // are single keys, each created empty.
                rTerDataList.TerminalData.Add("FU_EMAIL_ATTACH_FILE_NAME", "");					// 84.通話ログ等添付ファイル名
                rTerDataList.TerminalData.Add("FU_USE_CGI", "");									// 85.通話ログ等送信:CGIファイルを使用する
                rTerDataList.TerminalData.Add("FU_USE_SIF", "");									// 86.通話ログ等送信:SIFを使用する
                rTerDataList.TerminalData.Add("FU_DST_EMAIL_ADMIN_ADDR", "");						// 87.子機管理者宛先メールアドレス
                rTerDataList.TerminalData.Add("FU_EMAIL_FILE_ATTACH", "");						// 88.ファイル添付
                // Nine contact groups, 01 to 09, each take five keys: the base plus NO, IPV4, IPV6
                // and SEND. That gives 9 × 5 = 45 keys, numbered 89 to 133. The group number is
                // always two digits, so group 3's IPv4 key is FU_DP_CONTACT_GROUP03_IPV4, not
                // GROUP3.
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP01", "");						// 89.アドレス作成:グループ1
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP01_NO", "");					// 90.アドレス作成:グループ1宛先番号
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP01_IPV4", "");					// 91.アドレス作成:グループ1IPｖ４アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP01_IPV6", "");					// 92.アドレス作成:グループ1IPｖ６アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP01_SEND", "");					// 93.アドレス作成:グループ1送話の可否
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP02", "");						// 94.アドレス作成:グループ2
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP02_NO", "");					// 95.アドレス作成:グループ2宛先番号
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP02_IPV4", "");					// 96.アドレス作成:グループ2IPｖ４アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP02_IPV6", "");					// 97.アドレス作成:グループ2IPｖ６アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP02_SEND", "");					// 98.アドレス作成:グループ2送話の可否
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP03", "");						// 99.アドレス作成:グループ3
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP03_NO", "");					// 100.アドレス作成:グループ3宛先番号
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP03_IPV4", "");					// 101.アドレス作成:グループ3IPｖ４アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP03_IPV6", "");					// 102.アドレス作成:グループ3IPｖ６アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP03_SEND", "");					// 103.アドレス作成:グループ3送話の可否
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP04", "");						// 104.アドレス作成:グループ4
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP04_NO", "");					// 105.アドレス作成:グループ4宛先番号
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP04_IPV4", "");					// 106.アドレス作成:グループ4IPｖ４アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP04_IPV6", "");					// 107.アドレス作成:グループ4IPｖ６アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP04_SEND", "");					// 108.アドレス作成:グループ4送話の可否
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP05", "");						// 109.アドレス作成:グループ5
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP05_NO", "");					// 110.アドレス作成:グループ5宛先番号
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP05_IPV4", "");					// 111.アドレス作成:グループ5IPｖ４アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP05_IPV6", "");					// 112.アドレス作成:グループ5IPｖ６アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP05_SEND", "");					// 113.アドレス作成:グループ5送話の可否
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP06", "");						// 114.アドレス作成:グループ6
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP06_NO", "");					// 115.アドレス作成:グループ6宛先番号
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP06_IPV4", "");					// 116.アドレス作成:グループ6IPｖ４アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP06_IPV6", "");					// 117.アドレス作成:グループ6IPｖ６アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP06_SEND", "");					// 118.アドレス作成:グループ6送話の可否
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP07", "");						// 119.アドレス作成:グループ7
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP07_NO", "");					// 120.アドレス作成:グループ7宛先番号
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP07_IPV4", "");					// 121.アドレス作成:グループ7IPｖ４アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP07_IPV6", "");					// 122.アドレス作成:グループ7IPｖ６アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP07_SEND", "");					// 123.アドレス作成:グループ7送話の可否
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP08", "");						// 124.アドレス作成:グループ8
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP08_NO", "");					// 125.アドレス作成:グループ8宛先番号
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP08_IPV4", "");					// 126.アドレス作成:グループ8IPｖ４アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP08_IPV6", "");					// 127.アドレス作成:グループ8IPｖ６アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP08_SEND", "");					// 128.アドレス作成:グループ8送話の可否
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP09", "");						// 129.アドレス作成:グループ9
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP09_NO", "");					// 130.アドレス作成:グループ9宛先番号
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP09_IPV4", "");					// 131.アドレス作成:グループ9IPｖ４アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP09_IPV6", "");					// 132.アドレス作成:グループ9IPｖ６アドレス
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_GROUP09_SEND", "");					// 133.アドレス作成:グループ9送話の可否
                // The contact input 1 destination has a DP form here and an IP form below. Both
                // have the same NO and PRI sub-keys, and lookups must keep the GRUP spelling used
                // in these keys.
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_INPUT1_DST_GRUP", "");				// 134.アドレス設定:接点1入力設定
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_INPUT1_DST_GRUP_NO", "");			// 135.アドレス設定:接点1入力のアドレス帳番号
                rTerDataList.TerminalData.Add("FU_DP_CONTACT_INPUT1_DST_GRUP_PRI", "");			// 136.アドレス設定:接点1入力優先度
                // FU_CALL_TONE_KIND has a _VER2 counterpart at the end of the method. The sound
                // time and ring time keys have none.
                rTerDataList.TerminalData.Add("FU_CALL_TONE_KIND", "");							// 137.呼出動作設定:呼出音色
                rTerDataList.TerminalData.Add("FU_CALL_SOUND_TIME", "");							// 138.呼出動作設定:放送開通知音時間
                rTerDataList.TerminalData.Add("FU_CALL_RING_TIME", "");							// 139.呼出動作設定:呼出時間
                // The IP form of the contact input 1 destination is a separate set of three keys
                // from the DP form above. Setting one set does not affect the other.
                rTerDataList.TerminalData.Add("FU_IP_CONTACT_INPUT1_DST_GRUP", "");			// 140.アドレス設定:接点1入力設定
                rTerDataList.TerminalData.Add("FU_IP_CONTACT_INPUT1_DST_GRUP_NO", "");			// 141.アドレス設定:接点1入力のアドレス帳番号
                rTerDataList.TerminalData.Add("FU_IP_CONTACT_INPUT1_DST_GRUP_PRI", "");			// 142.アドレス設定:接点1入力優先度
                rTerDataList.TerminalData.Add("FU_NW_CAMERA_VIDEO_SET", "");						// 143.ネットワークカメラ映像共有機能:NWカメラ連動映像設定
                rTerDataList.TerminalData.Add("FU_NW_CAMERA_VIDEO_SET_NAME", "");				// 144.ネットワークカメラ映像共有機能:NWカメラ連動映像設定機器名称
                rTerDataList.TerminalData.Add("FU_NW_CAMERA_VIDEO_SET_PROFILE", "");			// 145.ネットワークカメラ映像共有機能:NWカメラ連動映像設定受信プロファイル
                rTerDataList.TerminalData.Add("FU_NW_CAMERA_REPORT_TONE", "");					// 146.ネットワークカメラ映像共有機能:アラーム音
                rTerDataList.TerminalData.Add("FU_SET_FROM_SUPPORTSOFT", "");						// 147.サポートソフトから設定
                // FU_NW_CAMERA_REPORT_TONE_COUNT is added after FU_SET_FROM_SUPPORTSOFT. It is the
                // last FU key and is not placed next to the report tone key it goes with.
                rTerDataList.TerminalData.Add("FU_NW_CAMERA_REPORT_TONE_COUNT", "");				// 148.ネットワークカメラ映像共有機能:アラーム音回数
                
                // TS
                rTerDataList.TerminalData.Add("TS_ABSENCE_TRANSFER", "");                     // 1.不在転送
                // Absence and delay transfer each have a destination node key here. Their
                // destination group keys are added further down, so each transfer type has both a
                // node and a group destination key.
                rTerDataList.TerminalData.Add("TS_ABSENCE_TRANSFER_DST_NODE_NO", "");         // 2.不在転送:転送先機器No.
                rTerDataList.TerminalData.Add("TS_DELAY_TRANSFER", "");                       // 3.遅延転送
                rTerDataList.TerminalData.Add("TS_DELAY_TIME", "");                           // 4.遅延転送:開始時間
                rTerDataList.TerminalData.Add("TS_DELAY_TRANSFER_DST_NODE_NO", "");           // 5.遅延転送:転送先機器No.
                rTerDataList.TerminalData.Add("TS_CALL_REPORT_TRANSFER", "");                 // 6.通話試験
                // The weekly schedule has one flag key per day, seven in all. Lookups must use the
                // day codes exactly as written in these keys, for example
                // TS_WEEKLY_SCHED_TRANSFER_THR.
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_SUN", "");            // 7.曜日指定スケジュール転送:日曜
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_MON", "");            // 8.曜日指定スケジュール転送:月曜
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_TUE", "");            // 9.曜日指定スケジュール転送:火曜
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_WED", "");            // 10.曜日指定スケジュール転送:水曜
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_THR", "");            // 11.曜日指定スケジュール転送:木曜
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_FRI", "");            // 12.曜日指定スケジュール転送:金曜
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_SAT", "");            // 13.曜日指定スケジュール転送:土曜
                rTerDataList.TerminalData.Add("TS_SET_FROM_SUPPORTSOFT", "");                 // 14.サポートソフトからの設定
                // The group destinations for absence and delay transfer, and the node and group
                // destinations for the schedule, are four separate keys added after
                // TS_SET_FROM_SUPPORTSOFT.
                rTerDataList.TerminalData.Add("TS_ABSENCE_TRANSFER_DST_GROUP_NO", "");        // 15.不在転送:転送先グループ
                rTerDataList.TerminalData.Add("TS_DELAY_TRANSFER_DST_GROUP_NO", "");          // 16.遅延転送:転送先グループ
                rTerDataList.TerminalData.Add("TS_SCHEDULE_TRANSFER_DST_NODE_NO", "");        // 17.曜日指定機能:転送先機器No.
                rTerDataList.TerminalData.Add("TS_SCHEDULE_TRANSFER_DST_GROUP_NO", "");       // 18.曜日指定機能:転送先グループ
                // Each day gets four time keys (START_H, START_M, END_H, END_M), so 7 × 4 = 28
                // keys, numbered 19 to 46. For example, the WED end minute is
                // TS_WEEKLY_SCHED_TRANSFER_WED_END_M. This method enforces no start-before-end
                // order; all 28 keys start empty.
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_SUN_START_H", "");    // 19.曜日指定スケジュール転送:日曜開始時
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_SUN_START_M", "");    // 20.曜日指定スケジュール転送:日曜開始分
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_SUN_END_H", "");      // 21.曜日指定スケジュール転送:日曜終了時
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_SUN_END_M", "");      // 22.曜日指定スケジュール転送:日曜終了分
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_MON_START_H", "");    // 23.曜日指定スケジュール転送:月曜開始時
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_MON_START_M", "");    // 24.曜日指定スケジュール転送:月曜開始分
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_MON_END_H", "");      // 25.曜日指定スケジュール転送:月曜終了時
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_MON_END_M", "");      // 26.曜日指定スケジュール転送:月曜終了分
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_TUE_START_H", "");    // 27.曜日指定スケジュール転送:火曜開始時
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_TUE_START_M", "");    // 28.曜日指定スケジュール転送:火曜開始分
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_TUE_END_H", "");      // 29.曜日指定スケジュール転送:火曜終了時
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_TUE_END_M", "");      // 30.曜日指定スケジュール転送:火曜終了分
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_WED_START_H", "");    // 31.曜日指定スケジュール転送:水曜開始時
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_WED_START_M", "");    // 32.曜日指定スケジュール転送:水曜開始分
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_WED_END_H", "");      // 33.曜日指定スケジュール転送:水曜終了時
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_WED_END_M", "");      // 34.曜日指定スケジュール転送:水曜終了分
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_THR_START_H", "");    // 35.曜日指定スケジュール転送:木曜開始時
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_THR_START_M", "");    // 36.曜日指定スケジュール転送:木曜開始分
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_THR_END_H", "");      // 37.曜日指定スケジュール転送:木曜終了時
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_THR_END_M", "");      // 38.曜日指定スケジュール転送:木曜終了分
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_FRI_START_H", "");    // 39.曜日指定スケジュール転送:金曜開始時
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_FRI_START_M", "");    // 40.曜日指定スケジュール転送:金曜開始分
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_FRI_END_H", "");      // 41.曜日指定スケジュール転送:金曜終了時
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_FRI_END_M", "");      // 42.曜日指定スケジュール転送:金曜終了分
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_SAT_START_H", "");    // 43.曜日指定スケジュール転送:土曜開始時
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_SAT_START_M", "");    // 44.曜日指定スケジュール転送:土曜開始分
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_SAT_END_H", "");      // 45.曜日指定スケジュール転送:土曜終了時
                rTerDataList.TerminalData.Add("TS_WEEKLY_SCHED_TRANSFER_SAT_END_M", "");      // 46.曜日指定スケジュール転送:土曜終了分

                // バージョンを見て選択
                // Ver2
                rTerDataList.TerminalData.Add("BI_LANGUAGE_VER2", "");							// 0.言語設定
                // The _VER2 keys, starting with BI_LANGUAGE_VER2 above, parallel earlier keys of
                // the same name without the suffix. All of them are added on every call, so this
                // method does not choose between the two forms; after it returns, both the plain
                // and the _VER2 key exist side by side, each empty.
                rTerDataList.TerminalData.Add("BI_TIMEZONE_VER2", "");							// 19.時刻同期方法

                // The CA tone keys in _VER2 form start empty and do not copy anything from their
                // plain counterparts.
                rTerDataList.TerminalData.Add("CA_RING_CONF_TONE_VER2", "");					// 7.VoIP呼出設定:呼出音
                rTerDataList.TerminalData.Add("CA_CALL_BUSY_TONE_VER2", "");					// 8.VoIP呼出設定:通話話中音
                rTerDataList.TerminalData.Add("CA_CALL_ERR_TONE_VER2", "");					// 9.VoIP呼出設定:呼出失敗音
                // In this block keys of different prefixes are interleaved: FU entries come before
                // the CA_CALL_TONE _VER2 keys. The prefix grouping used earlier in the method does
                // not hold here.
                rTerDataList.TerminalData.Add("FU_UNLOCK_SOUND_VER2", "");					// 1.解錠音色
                rTerDataList.TerminalData.Add("FU_CALL_TONE_KIND_VER2", "");					// 8.呼出動作設定:放送開始通知音色
                // These three keys are the _VER2 forms of CA_CALL_TONE, CA_CALL_TONE_NO and
                // CA_CALL_TONE_SOUND.
                rTerDataList.TerminalData.Add("CA_CALL_TONE_VER2", "");						// 8.IP着信設定:着信音
                rTerDataList.TerminalData.Add("CA_CALL_TONE_NO_VER2", "");						// 16.呼出動作設定:宛先1:番号
                rTerDataList.TerminalData.Add("CA_CALL_TONE_SOUND_VER2", "");					// 18.着信音色設定:音色
                // The remaining four keys are the _VER2 forms of FU_NW_CAMERA_REPORT_TONE and of
                // the three FU_CONTACT_CALL_SOUND keys. They end the method's key list.
                rTerDataList.TerminalData.Add("FU_NW_CAMERA_REPORT_TONE_VER2", "");			// 8.ネットワークカメラ映像共有機能:アラーム音
                rTerDataList.TerminalData.Add("FU_CONTACT_CALL_SOUND_VER2", "");				// 8.着信音色設定:音色
                rTerDataList.TerminalData.Add("FU_CONTACT_CALL_SOUND_NO_VER2", "");			// 17.着信音色設定:音色番号
                rTerDataList.TerminalData.Add("FU_CONTACT_CALL_SOUND_SOUND_VER2", "");			// 18.着信音色設定:音色
            }
            catch (Exception ex)
            {
                // Any exception from an Add is raised again to the caller. Nothing is undone, so
                // the entries added before the failure stay in TerminalData, and the keys after it
                // are missing.
                throw ex;                   // エラーを投げる
            }
        }
    }
}
