/*
 * Loads a terminal's settings file of key/value lines into a TerminalDataList. IsSettingDataRead
 * reads the whole file with the class-wide encoding and skips blank lines and lines starting with
 * '#'. It splits each remaining line into a key and a value with SubStringKeyValue, then sends it
 * through one switch on the key. Most keys are copied as text into the TerminalData map. Compound
 * values are also split into numbered sub-keys, and repeated records are added to list collections
 * on rLoadData, keyed by counters that restart at zero on each call. The method returns false when
 * the file is absent and true once every line has been handled, and it lets any exception reach
 * the caller.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using Tamir.SharpSsh;

using BraveBex.ConfigFiles;

namespace BraveBex.Commons
{
    static public partial class SSCommon
    {
        /// <summary>
        /// Fills rLoadData in place from the file at tstrFullPath. rLoadData is passed by ref, but
        /// the reference is never reassigned; every write goes through its members, so the caller's
        /// existing object is mutated. Nothing is cleared first. Scalar keys that the file does not
        /// mention keep whatever they held before the call. List collections get new entries keyed
        /// from local counters that start at 0, or from their current Count, depending on the key.
        /// The path is recorded only after the loop completes, so its presence in TerminalData
        /// marks a read that got through every line.
        /// </summary>
        static public bool IsSettingDataRead(string tstrFullPath, ref TerminalDataList rLoadData)
        {
            // Result flag. It is set to true in exactly one place, after the loop, so any early
            // exit leaves it false.
            bool r_flag = false;
            // strWord and strResult receive each line's key and value from SubStringKeyValue by
            // ref. They are declared once outside the loop, so the same two variables are reused
            // for every line.
            string strWord = string.Empty;
            string strResult = string.Empty;

            // The catch below only rethrows, so a missing file is the one case reported as false.
            // An unreadable file, a value that makes a split or index fail, or a failed collection
            // insert reaches the caller as an exception. By then rLoadData may already hold
            // whatever earlier lines wrote.
            try
            {

                // File.Exists returns false not only for a missing file but also for a null, empty
                // or inaccessible path. All of these give a quiet false return before rLoadData is
                // touched.
                if (!File.Exists(tstrFullPath))
                {
                    return r_flag;
                }

                // Scratch buffer for IPv4 splits, passed by ref to IsSubStringIPv4. It starts
                // empty and is replaced by a new empty array after each line, so octets from one
                // address line cannot carry into the next.
                string[] strArray = new string[0];
                // The whole file is read in one call using the encoding held in
                // SSCommon.m_FileFormatEncoding, so whatever writes these files must use the same
                // encoding. ReadAllLines strips the line terminators and yields one record per
                // array element. An empty file gives an empty array, in which case the loop does
                // nothing and the method still returns true.
                string[] strRead = File.ReadAllLines(tstrFullPath, SSCommon.m_FileFormatEncoding);

                // Running counters used as insertion keys, one slot per collection. Slot 0 keys
                // AddressBookLocation, 1 AddressBook, 2 CallGroupMain, 6 UnlockSet, 9
                // ContactCallSound, 11 NwCameraInterLock, 12 ContactCallDoor and 13
                // ContactCallSound_Ver2. Slot 10 is advanced for each KEY_FU_080 line. Because
                // they start at zero on each call, the third KEY_SI_ADDRESS line in a file is
                // added under key 2.
                int[] nBook = new int[14];
                // Counters for the nine DP contact groups. nBtn[0] through nBtn[8] key
                // DpContactGroup1 through DpContactGroup9 in file order.
                int[] nBtn = new int[10];

                // sBook holds the parsed field list of the current compound value. Each
                // SubStringData call assigns a list to it rather than appending, so it never mixes
                // fields from two lines.
                System.Collections.ArrayList sBook = new System.Collections.ArrayList();
                // sWork holds the outer split of a weekday schedule value. Each of its first two
                // items is then split again on ':' into sBook.
                System.Collections.ArrayList sWork = new System.Collections.ArrayList();


                // Lines are handled strictly in file order. This matters because a repeated scalar
                // key ends with its last value, and repeated list keys get ascending counter keys
                // in the order they appear.
                for (int nLoop = 0; nLoop < strRead.Length; nLoop++)
                {

                    
                    // Skips blank lines and lines whose first character is '#'. The empty test
                    // comes first and || short-circuits, so Substring(0, 1) never runs on an empty
                    // string, where it would throw. A line made only of spaces is not empty and
                    // its first character is not '#', so it goes on to key parsing.
                    if (strRead[nLoop] == string.Empty || strRead[nLoop].Substring(0, 1).Equals("#"))
                    {
                        // Comment and blank lines do not reach the reset of strArray at the bottom
                        // of the loop. That is harmless because they never touch the buffer.
                        continue;
                    }

                    // Splits the line into strWord, the key, and strResult, the value. The switch
                    // compares strWord exactly, so a key that differs in case or spacing matches
                    // no case and the line is ignored.
                    SSCommon.SubStringKeyValue(strRead[nLoop], ref strWord, ref strResult);

                    // There is no default branch, so unknown keys are dropped without error. Most
                    // branches copy strResult into TerminalData under the same key. Compound
                    // branches also break the value into fields and store each field under a
                    // suffixed key such as _1 or _2. Some also append the whole field list to a
                    // collection on rLoadData.
                    switch (strWord)
                    {
                        //-------------------------------------------------------------
                        // 基本設定
                        //-------------------------------------------------------------

                        // 基本設定 / 装置設定 / 装置No.
                        case SSConst.KEY_BI_001:
                            // A plain copy. Because it assigns through the indexer, the last line
                            // with this key is the value left after the load. The same holds for
                            // every scalar branch below.
                            rLoadData.TerminalData[SSConst.KEY_BI_001] = strResult;
                            break;

                        // 基本設定 / 装置設定 / 装置名称
                        case SSConst.KEY_BI_002:
                            rLoadData.TerminalData[SSConst.KEY_BI_002] = strResult;
                            break;

                        // 基本設定 / 装置設定 / 装置名称(読み)
                        case SSConst.KEY_BI_003:
                            rLoadData.TerminalData[SSConst.KEY_BI_003] = strResult;
                            break;
                             
                        // 基本設定 / 装置設定 / 装置設置場所
                        case SSConst.KEY_BI_004:
                            rLoadData.TerminalData[SSConst.KEY_BI_004] = strResult;
                            break;

                        // 基本設定 / 装置情報 / 機器種別
                        case SSConst.KEY_BI_005:
                            rLoadData.TerminalData[SSConst.KEY_BI_005] = strResult;
                            break;

                        // 基本設定 / 管理者情報 / 管理者ID
                        case SSConst.KEY_BI_006:
                            rLoadData.TerminalData[SSConst.KEY_BI_006] = strResult;
                            break;

                        // 基本設定 / 管理者情報 / 管理者パスワード
                        case SSConst.KEY_BI_007:
                            // Stored exactly as read from the file, with no transformation, like
                            // every other plain value here.
                            rLoadData.TerminalData[SSConst.KEY_BI_007] = strResult;
                            break;

                        // 基本設定 / コミュニケーションメモ / メモ①
                        case SSConst.KEY_BI_006_TEMP:
                            // The _TEMP keys are separate from KEY_BI_006 and KEY_BI_007, so each
                            // pair is stored side by side and neither replaces the other.
                            rLoadData.TerminalData[SSConst.KEY_BI_006_TEMP] = strResult;
                            break;

                        // 基本設定 / コミュニケーションメモ / メモ②
                        case SSConst.KEY_BI_007_TEMP:
                            rLoadData.TerminalData[SSConst.KEY_BI_007_TEMP] = strResult;
                            break;

                        // 基本設定 / ユーザー情報 / ユーザーID
                        case SSConst.KEY_BI_008:
                            rLoadData.TerminalData[SSConst.KEY_BI_008] = strResult;
                            break;

                        // 基本設定 / ユーザー情報 / ユーザーパスワード
                        case SSConst.KEY_BI_009:
                            rLoadData.TerminalData[SSConst.KEY_BI_009] = strResult;
                            break;

                        case SSConst.KEY_BI_010:
                            // This key carries no label comment but follows the plain-copy
                            // pattern.
                            rLoadData.TerminalData[SSConst.KEY_BI_010] = strResult;
                            break;

                        // 基本設定 / 日付設定 / 年、月、日、時間、分、秒
                        case SSConst.KEY_BI_011:
                            {
                                // The raw text is stored first. If the parse below leads to an
                                // exception, the original value is already recorded.
                                rLoadData.TerminalData[SSConst.KEY_BI_011] = strResult;
                                // Parses the value with the pattern year/month/day
                                // hour:minute:second. The single-letter M, d, H, m and s parts
                                // accept one or two digits. What comes back for text that does not
                                // match is decided inside TryParseDate; the six sub-keys below are
                                // filled from whatever DateTime it returns.
                                DateTime dt = TryParseDate(strResult, "yyyy/M/d H:m:s");
                                // Components are written in the order year, month, day, hour,
                                // minute, second to _1 through _6. They come from DateTime's int
                                // properties, so a month written as 03 in the file is the integer
                                // 3 before TryParseString formats it.
                                rLoadData.TerminalData[SSConst.KEY_BI_011_1] = TryParseString(dt.Year);
                                rLoadData.TerminalData[SSConst.KEY_BI_011_2] = TryParseString(dt.Month);
                                rLoadData.TerminalData[SSConst.KEY_BI_011_3] = TryParseString(dt.Day);
                                rLoadData.TerminalData[SSConst.KEY_BI_011_4] = TryParseString(dt.Hour);
                                rLoadData.TerminalData[SSConst.KEY_BI_011_5] = TryParseString(dt.Minute);
                                rLoadData.TerminalData[SSConst.KEY_BI_011_6] = TryParseString(dt.Second);
                                break;
                            }
                        // 基本設定 / 日付設定 / 時刻データ
                        case SSConst.KEY_BI_012:
                            // A plain copy; unlike KEY_BI_011, this value is not split into parts.
                            rLoadData.TerminalData[SSConst.KEY_BI_012] = strResult;
                            break;

                        // 基本設定 / 日付設定 / タイムゾーン
                        case SSConst.KEY_BI_013:
                            rLoadData.TerminalData[SSConst.KEY_BI_013] = strResult;
                            break;

                        // 基本設定 / 日付設定 / SS設定フラグ
                        case SSConst.KEY_BI_014:
                            rLoadData.TerminalData[SSConst.KEY_BI_014] = strResult;
                            break;

                        // 基本設定 / 日付設定 / サポートソフト接続アソシエーションキー
                        case SSConst.KEY_BI_015:
                            rLoadData.TerminalData[SSConst.KEY_BI_015] = strResult;
                            break;

                        case SSConst.KEY_BI_016:
                            // This key carries no label comment but follows the plain-copy
                            // pattern.
                            rLoadData.TerminalData[SSConst.KEY_BI_016] = strResult;
                            break;

                        //-------------------------------------------------------------
                        // ネットワーク設定
                        //-------------------------------------------------------------

                        // ネットワーク設定 / IPアドレス / IPバージョン選択
                        case SSConst.KEY_NE_001:
                            // Network settings start here. Most are copied as text, and only some
                            // IPv4 values are also split into four octet sub-keys.
                            rLoadData.TerminalData[SSConst.KEY_NE_001] = strResult;
                            break;

                        // ネットワーク設定 / IPアドレス / アドレス設定方法
                        case SSConst.KEY_NE_002:
                            rLoadData.TerminalData[SSConst.KEY_NE_002] = strResult;
                            break;

                        // ネットワーク設定 / IPアドレス / IPアドレス(IPv4)
                        case SSConst.KEY_NE_003:
                            {
                                // The whole address is stored first. The four octet sub-keys are
                                // then either filled or cleared, so after this branch they never
                                // hold values from an older line.
                                rLoadData.TerminalData[SSConst.KEY_NE_003] = strResult;
                                // IsTryParseIPv4 gates the split. Only after it accepts the text
                                // is IsSubStringIPv4 called and its first four elements read; its
                                // own return value is not checked here. Reading four elements
                                // therefore depends on the split yielding at least four parts for
                                // any text the validator accepts; fewer would throw
                                // IndexOutOfRangeException and end the load.
                                if (IsTryParseIPv4(strResult))
                                {
                                    SSCommon.IsSubStringIPv4(strResult, ref strArray);
                                    rLoadData.TerminalData[SSConst.KEY_NE_003_1] = strArray[0];
                                    rLoadData.TerminalData[SSConst.KEY_NE_003_2] = strArray[1];
                                    rLoadData.TerminalData[SSConst.KEY_NE_003_3] = strArray[2];
                                    rLoadData.TerminalData[SSConst.KEY_NE_003_4] = strArray[3];
                                }
                                else
                                {
                                    // IPv4 text that is invalid or empty blanks all four octet
                                    // fields, so the per-octet view matches a value that could not
                                    // be split.
                                    rLoadData.TerminalData[SSConst.KEY_NE_003_1] = "";
                                    rLoadData.TerminalData[SSConst.KEY_NE_003_2] = "";
                                    rLoadData.TerminalData[SSConst.KEY_NE_003_3] = "";
                                    rLoadData.TerminalData[SSConst.KEY_NE_003_4] = "";
                                }
                            }
                            break;

                        // ネットワーク設定 / IPアドレス / IPアドレス(IPv6)
                        case SSConst.KEY_NE_004:
                            // IPv6 values are kept as text only. No splitting or validation
                            // happens for them here.
                            rLoadData.TerminalData[SSConst.KEY_NE_004] = strResult;
                            break;

                        // ネットワーク設定 / IPアドレス / サブネットマスク
                        case SSConst.KEY_NE_005:
                            // Unlike the IPv4 address branch, this one uses IsSubStringIPv4's own
                            // boolean as the test. On success the whole mask and its four parts
                            // are stored. On failure only the whole value is written, and the _1
                            // to _4 sub-keys keep whatever they held before, whether from an
                            // earlier line or from before the call.
                            if (SSCommon.IsSubStringIPv4(strResult, ref strArray))
                            {
                                rLoadData.TerminalData[SSConst.KEY_NE_005] = strResult;
                                rLoadData.TerminalData[SSConst.KEY_NE_005_1] = strArray[0];
                                rLoadData.TerminalData[SSConst.KEY_NE_005_2] = strArray[1];
                                rLoadData.TerminalData[SSConst.KEY_NE_005_3] = strArray[2];
                                rLoadData.TerminalData[SSConst.KEY_NE_005_4] = strArray[3];
                            }
                            else
                            {
                                // The raw text is still recorded, so the file's value is kept even
                                // when it cannot be split.
                                rLoadData.TerminalData[SSConst.KEY_NE_005] = strResult;
                            }
                            break;

                        // ネットワーク設定 / IPアドレス / デフォルトゲートウェイアドレス（IPv4）
                        case SSConst.KEY_NE_006:
                            // The gateway follows the same split-or-raw pattern as the subnet
                            // mask: the octet sub-keys change only on a successful split.
                            if (SSCommon.IsSubStringIPv4(strResult, ref strArray))
                            {
                                rLoadData.TerminalData[SSConst.KEY_NE_006] = strResult;
                                rLoadData.TerminalData[SSConst.KEY_NE_006_1] = strArray[0];
                                rLoadData.TerminalData[SSConst.KEY_NE_006_2] = strArray[1];
                                rLoadData.TerminalData[SSConst.KEY_NE_006_3] = strArray[2];
                                rLoadData.TerminalData[SSConst.KEY_NE_006_4] = strArray[3];
                            }
                            else
                            {
                                rLoadData.TerminalData[SSConst.KEY_NE_006] = strResult;
                            }
                            break;

                        // ネットワーク設定 / IPアドレス / デフォルトゲートウェイアドレス（IPv6）
                        case SSConst.KEY_NE_007:
                            rLoadData.TerminalData[SSConst.KEY_NE_007] = strResult;
                            break;

                        // ネットワーク設定 / DNS / プライマリーDNSアドレス（IPv4）
                        case SSConst.KEY_NE_008:
                            // The primary DNS address follows the same pattern. A failed split
                            // leaves the four octet sub-keys untouched.
                            if (SSCommon.IsSubStringIPv4(strResult, ref strArray))
                            {
                                rLoadData.TerminalData[SSConst.KEY_NE_008] = strResult;
                                rLoadData.TerminalData[SSConst.KEY_NE_008_1] = strArray[0];
                                rLoadData.TerminalData[SSConst.KEY_NE_008_2] = strArray[1];
                                rLoadData.TerminalData[SSConst.KEY_NE_008_3] = strArray[2];
                                rLoadData.TerminalData[SSConst.KEY_NE_008_4] = strArray[3];
                            }
                            else
                            {
                                rLoadData.TerminalData[SSConst.KEY_NE_008] = strResult;
                            }
                            break;

                        // ネットワーク設定 / DNS / プライマリーDNSアドレス（IPv6）
                        case SSConst.KEY_NE_009:
                            rLoadData.TerminalData[SSConst.KEY_NE_009] = strResult;
                            break;

                        // ネットワーク設定 / DNS / セカンダリーDNSアドレス（IPv4）
                        case SSConst.KEY_NE_010:
                            // The secondary DNS address follows the same pattern as the primary
                            // one.
                            if (SSCommon.IsSubStringIPv4(strResult, ref strArray))
                            {
                                rLoadData.TerminalData[SSConst.KEY_NE_010] = strResult;
                                rLoadData.TerminalData[SSConst.KEY_NE_010_1] = strArray[0];
                                rLoadData.TerminalData[SSConst.KEY_NE_010_2] = strArray[1];
                                rLoadData.TerminalData[SSConst.KEY_NE_010_3] = strArray[2];
                                rLoadData.TerminalData[SSConst.KEY_NE_010_4] = strArray[3];
                            }
                            else
                            {
                                rLoadData.TerminalData[SSConst.KEY_NE_010] = strResult;
                            }
                            break;

                        // ネットワーク設定 / DNS / セカンダリーDNSアドレス（IPv6）
                        case SSConst.KEY_NE_011:
                            rLoadData.TerminalData[SSConst.KEY_NE_011] = strResult;
                            break;

                        // ネットワーク設定 / RTPポート番号 / 音声A（開始ポート）
                        case SSConst.KEY_NE_015:
                            // RTP port values are copied as text. Nothing here checks that a start
                            // port is below its end port or within any range.
                            rLoadData.TerminalData[SSConst.KEY_NE_015] = strResult;
                            break;

                        // ネットワーク設定 / RTPポート番号 / 音声A（終了ポート）
                        case SSConst.KEY_NE_016:
                            rLoadData.TerminalData[SSConst.KEY_NE_016] = strResult;
                            break;

                        // ネットワーク設定 / RTPポート番号 / 音声B（開始ポート）
                        case SSConst.KEY_NE_017:
                            rLoadData.TerminalData[SSConst.KEY_NE_017] = strResult;
                            break;

                        // ネットワーク設定 / RTPポート番号 / 音声B（終了ポート）
                        case SSConst.KEY_NE_018:
                            rLoadData.TerminalData[SSConst.KEY_NE_018] = strResult;
                            break;

                        // ネットワーク設定 / RTPポート番号 / 映像①（開始ポート）
                        case SSConst.KEY_NE_019:
                            rLoadData.TerminalData[SSConst.KEY_NE_019] = strResult;
                            break;

                        // ネットワーク設定 / RTPポート番号 / 映像①（終了ポート）
                        case SSConst.KEY_NE_020:
                            rLoadData.TerminalData[SSConst.KEY_NE_020] = strResult;
                            break;

                        // ネットワーク設定 / RTPポート番号 / 映像②（開始ポート）
                        case SSConst.KEY_NE_021:
                            rLoadData.TerminalData[SSConst.KEY_NE_021] = strResult;
                            break;

                        // ネットワーク設定 / RTPポート番号 / 映像②（終了ポート）
                        case SSConst.KEY_NE_022:
                            rLoadData.TerminalData[SSConst.KEY_NE_022] = strResult;
                            break;

                        // ネットワーク設定 / SIP / SIPシグナリング
                        case SSConst.KEY_NE_023:
                            // SIP and timing values are kept as text. Any numeric conversion
                            // happens outside this method.
                            rLoadData.TerminalData[SSConst.KEY_NE_023] = strResult;
                            break;

                        // ネットワーク設定 / SIP / UDPヘルスチェック間隔
                        case SSConst.KEY_NE_024:
                            rLoadData.TerminalData[SSConst.KEY_NE_024] = strResult;
                            break;

                        // ネットワーク設定 / 映像① / 映像エンコード形式
                        case SSConst.KEY_NE_027:
                            // Both video streams use parallel key sets: NE_027 to NE_032 for the
                            // first stream and NE_034 to NE_039 for the second, each copied as
                            // text.
                            rLoadData.TerminalData[SSConst.KEY_NE_027] = strResult;
                            break;

                        // ネットワーク設定 / 映像① / 映像解像度
                        case SSConst.KEY_NE_028:
                            rLoadData.TerminalData[SSConst.KEY_NE_028] = strResult;
                            break;

                        // ネットワーク設定 / 映像① / 映像画質：H.264
                        case SSConst.KEY_NE_029:
                            rLoadData.TerminalData[SSConst.KEY_NE_029] = strResult;
                            break;

                        // ネットワーク設定 / 映像① / 映像画質：JPEG
                        case SSConst.KEY_NE_030:
                            rLoadData.TerminalData[SSConst.KEY_NE_030] = strResult;
                            break;

                        // ネットワーク設定 / 映像① / 映像画質：フレームレート
                        case SSConst.KEY_NE_031:
                            rLoadData.TerminalData[SSConst.KEY_NE_031] = strResult;
                            break;

                        // ネットワーク設定 / 映像① / 映像画質：ビットレート
                        case SSConst.KEY_NE_032:
                            rLoadData.TerminalData[SSConst.KEY_NE_032] = strResult;
                            break;

                        // ネットワーク設定 / 映像② / デュアルストリーム
                        case SSConst.KEY_NE_033:
                            rLoadData.TerminalData[SSConst.KEY_NE_033] = strResult;
                            break;

                        // ネットワーク設定 / 映像② / 映像エンコード形式
                        case SSConst.KEY_NE_034:
                            rLoadData.TerminalData[SSConst.KEY_NE_034] = strResult;
                            break;

                        // ネットワーク設定 / 映像② / 映像解像度
                        case SSConst.KEY_NE_035:
                            rLoadData.TerminalData[SSConst.KEY_NE_035] = strResult;
                            break;

                        // ネットワーク設定 / 映像② / 映像画質：H.264
                        case SSConst.KEY_NE_036:
                            rLoadData.TerminalData[SSConst.KEY_NE_036] = strResult;
                            break;

                        // ネットワーク設定 / 映像② / 映像画質：JPEG
                        case SSConst.KEY_NE_037:
                            rLoadData.TerminalData[SSConst.KEY_NE_037] = strResult;
                            break;

                        // ネットワーク設定 / 映像② / 映像画質：フレームレート
                        case SSConst.KEY_NE_038:
                            rLoadData.TerminalData[SSConst.KEY_NE_038] = strResult;
                            break;

                        // ネットワーク設定 / 映像② / 映像画質：ビットレート
                        case SSConst.KEY_NE_039:
                            rLoadData.TerminalData[SSConst.KEY_NE_039] = strResult;
                            break;

                        // ネットワーク設定 / 音声 / 送受信音声エンコード形式
                        case SSConst.KEY_NE_040:
                            rLoadData.TerminalData[SSConst.KEY_NE_040] = strResult;
                            break;

                        // ネットワーク設定 / UDP / RTP送信間隔
                        case SSConst.KEY_NE_041:
                            // Keys NE_042 and NE_044 have no case here, so lines with them are
                            // ignored by the switch.
                            rLoadData.TerminalData[SSConst.KEY_NE_041] = strResult;
                            break;

                        // ネットワーク設定 / UDP / RTP無通信報告時間
                        case SSConst.KEY_NE_043:
                            rLoadData.TerminalData[SSConst.KEY_NE_043] = strResult;
                            break;

                        // ネットワーク設定 / RTCP / 最大遅延量
                        case SSConst.KEY_NE_045:
                            rLoadData.TerminalData[SSConst.KEY_NE_045] = strResult;
                            break;

                        // ネットワーク設定 / RTCP / 再生開始時に蓄積するパケット数
                        case SSConst.KEY_NE_046:
                            rLoadData.TerminalData[SSConst.KEY_NE_046] = strResult;
                            break;

                        // ネットワーク設定 / RTCP / 最大入力バッファ
                        case SSConst.KEY_NE_047:
                            rLoadData.TerminalData[SSConst.KEY_NE_047] = strResult;
                            break;

                        // ネットワーク設定 / TOS設定 / 音声
                        case SSConst.KEY_NE_048:
                            rLoadData.TerminalData[SSConst.KEY_NE_048] = strResult;
                            break;

                        // ネットワーク設定 / TOS設定 / 映像
                        case SSConst.KEY_NE_049:
                            rLoadData.TerminalData[SSConst.KEY_NE_049] = strResult;
                            break;

                        // ネットワーク設定 / TOS設定 / SIP
                        case SSConst.KEY_NE_050:
                            rLoadData.TerminalData[SSConst.KEY_NE_050] = strResult;
                            break;

                        // ネットワーク設定 / VLAN / VLAN使用
                        case SSConst.KEY_NE_051:
                            // VLAN use, ID and priority are three independent text values. No
                            // relation between them is enforced while loading.
                            rLoadData.TerminalData[SSConst.KEY_NE_051] = strResult;
                            break;

                        // ネットワーク設定 / VLAN / VLAN ID
                        case SSConst.KEY_NE_052:
                            rLoadData.TerminalData[SSConst.KEY_NE_052] = strResult;
                            break;

                        // ネットワーク設定 / VLAN / 優先度
                        case SSConst.KEY_NE_053:
                            rLoadData.TerminalData[SSConst.KEY_NE_053] = strResult;
                            break;

                        // ネットワーク設定 / NTPアドレス / プライマリーサーバーのIPアドレス（IPv4）
                        case SSConst.KEY_NE_055:
                            // NTP server IPv4 addresses, unlike the gateway and DNS addresses, are
                            // copied without being split into octet sub-keys.
                            rLoadData.TerminalData[SSConst.KEY_NE_055] = strResult;
                            break;

                        // ネットワーク設定 / NTPアドレス / プライマリーサーバーのIPアドレス（IPv6）
                        case SSConst.KEY_NE_056:
                            rLoadData.TerminalData[SSConst.KEY_NE_056] = strResult;
                            break;

                        // ネットワーク設定 / NTPアドレス / プライマリーサーバーのポート番号
                        case SSConst.KEY_NE_057:
                            rLoadData.TerminalData[SSConst.KEY_NE_057] = strResult;
                            break;

                        // ネットワーク設定 / NTPアドレス / セカンダリーサーバーのIPアドレス（IPv4）
                        case SSConst.KEY_NE_059:
                            rLoadData.TerminalData[SSConst.KEY_NE_059] = strResult;
                            break;

                        // ネットワーク設定 / NTPアドレス / セカンダリーサーバのIPアドレス（IPv6）
                        case SSConst.KEY_NE_060:
                            rLoadData.TerminalData[SSConst.KEY_NE_060] = strResult;
                            break;

                        // ネットワーク設定 / NTPアドレス / ポート番号
                        case SSConst.KEY_NE_061:
                            rLoadData.TerminalData[SSConst.KEY_NE_061] = strResult;
                            break;

                        // ネットワーク設定 / 時刻 / 時刻自動合わせ間隔
                        case SSConst.KEY_NE_062:
                            rLoadData.TerminalData[SSConst.KEY_NE_062] = strResult;
                            break;

                        // ネットワーク設定 / SS設定フラグ
                        case SSConst.KEY_NE_064:
                            // Each settings group has its own SS flag key (BI_014, NE_064, DS_030,
                            // TS_016, CU_024, CA_012), each stored as plain text.
                            rLoadData.TerminalData[SSConst.KEY_NE_064] = strResult;
                            break;

                        // ネットワーク設定 / 送受信の音声 / 送信マルチキャストアドレス（IPv4）
                        case SSConst.KEY_NE_065:
                            {
                                // The raw value is stored before the split, as in the IPv4 address
                                // case. A failed split neither fills nor clears the four octet
                                // sub-keys, so they keep any earlier values.
                                rLoadData.TerminalData[SSConst.KEY_NE_065] = strResult;
                                if (SSCommon.IsSubStringIPv4(strResult, ref strArray))
                                {
                                    rLoadData.TerminalData[SSConst.KEY_NE_065_1] = strArray[0];
                                    rLoadData.TerminalData[SSConst.KEY_NE_065_2] = strArray[1];
                                    rLoadData.TerminalData[SSConst.KEY_NE_065_3] = strArray[2];
                                    rLoadData.TerminalData[SSConst.KEY_NE_065_4] = strArray[3];
                                }
                            }
                            break;

                        // ネットワーク設定 / 送受信の音声 / 送信マルチキャストアドレス（IPv6）
                        case SSConst.KEY_NE_066:
                            // The IPv6 multicast address is kept as text only.
                            rLoadData.TerminalData[SSConst.KEY_NE_066] = strResult;
                            break;

                        // ネットワーク設定 / 映像①
                        case SSConst.KEY_NE_069:
                            // NE_069 and NE_070 carry only a section label and are copied as plain
                            // values.
                            rLoadData.TerminalData[SSConst.KEY_NE_069] = strResult;
                            break;

                        // ネットワーク設定 / 映像②
                        case SSConst.KEY_NE_070:
                            rLoadData.TerminalData[SSConst.KEY_NE_070] = strResult;
                            break;

                        //-------------------------------------------------------------
                        // 宛先設定
                        //-------------------------------------------------------------

                        // 宛先設定 / 装置名称(設置場所)
                        case SSConst.KEY_SI_NODE:
                            // Each node-name line is appended to one accumulated string, with
                            // every value followed by the separator &&&. For lines A then B, the
                            // entry ends as its previous content plus A&&&B&&&, so a reader
                            // splitting on &&& sees a trailing empty item. The same value is also
                            // added to AddressBookLocation keyed by nBook[0], so both views keep
                            // file order.
                            rLoadData.TerminalData[SSConst.KEY_SI_NODE] += strResult + "&&&";
                            rLoadData.AddressBookLocation.Add(nBook[0], strResult);
                            nBook[0]++;
                            break;

                        // 宛先設定 / 短縮宛先
                        case SSConst.KEY_SI_ADDRESS:
                            // Splits the short-dial entry into fields. Fields 0 to 3 go to _1 to
                            // _4, and fields 5 and 6 go to _5 and _6. Field 4 is not copied into
                            // TerminalData but stays in the list stored in AddressBook. These
                            // sub-keys describe only the latest such line, while AddressBook keeps
                            // every line under keys 0, 1, 2 in file order.
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_SI_ADDRESS] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_SI_ADDRESS_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_SI_ADDRESS_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_SI_ADDRESS_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_SI_ADDRESS_4] = GetArrayItem(sBook, 3);
                            rLoadData.TerminalData[SSConst.KEY_SI_ADDRESS_5] = GetArrayItem(sBook, 5);
                            rLoadData.TerminalData[SSConst.KEY_SI_ADDRESS_6] = GetArrayItem(sBook, 6);
                            // Stores the ArrayList instance that was split above. Later lines
                            // assign a new list to sBook rather than modifying this one, so the
                            // stored list keeps this line's fields.
                            rLoadData.AddressBook.Add(nBook[1], sBook);
                            nBook[1]++;
                            break;

                        // 宛先設定 / コールグループ情報
                        case SSConst.KEY_SI_CALL_GROUP:
                            // Sub-keys _1 to _3 reflect the latest call-group line. The collection
                            // entry below comes from a second SubStringData call on the same text,
                            // not from sBook.
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_SI_CALL_GROUP] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_SI_CALL_GROUP_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_SI_CALL_GROUP_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_SI_CALL_GROUP_3] = GetArrayItem(sBook, 2);
                            // Call groups are numbered 0, 1, 2 in file order through nBook[2].
                            rLoadData.CallGroupMain.Add(nBook[2], SubStringData(strResult));
                            nBook[2]++;
                            break;

                        // 宛先設定 / 一斉通報宛先情報
                        case SSConst.KEY_SI_MULTI:
                            // Broadcast destinations are keyed by the text of their first field
                            // rather than by a counter. sBook[0] uses the ArrayList indexer, which
                            // throws ArgumentOutOfRangeException when the split yields no fields,
                            // so every line with this key needs at least one field. Nothing is
                            // written to TerminalData for this key.
                            sBook = SubStringData(strResult);
                            rLoadData.CallGroupM.Add(sBook[0].ToString(), sBook);
                            break;

                        // 宛先設定 / 緊急通報宛先情報
                        case SSConst.KEY_SI_UNI:
                            // Emergency destinations use the same first-field keying as
                            // KEY_SI_MULTI but go into CallGroupU. The same rule applies: at least
                            // one field is needed.
                            sBook = SubStringData(strResult);
                            rLoadData.CallGroupU.Add(sBook[0].ToString(), sBook);
                            break;

                        // 宛先設定        
                        case SSConst.KEY_SI_OTHER:
                            // sBook is filled here, but the collection receives its own fresh
                            // parse. The key is the collection's current Count, so entries number
                            // 0, 1, 2 in file order when the list starts empty, and continue from
                            // its size otherwise. Nothing goes into TerminalData for this key.
                            sBook = SubStringData(strResult);
                            rLoadData.NwCameraAddressBook.Add(rLoadData.NwCameraAddressBook.Count, SubStringData(strResult));
                            break;

                        // 宛先設定        
                        case SSConst.KEY_SI_SOUND:
                            // User sounds store fields 0 to 3 into _1 to _4 for the latest line.
                            // Every line is also appended to UserSounds, keyed by its running
                            // Count.
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_SI_SOUND] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_SI_SOUND_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_SI_SOUND_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_SI_SOUND_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_SI_SOUND_4] = GetArrayItem(sBook, 3);
                            rLoadData.UserSounds.Add(rLoadData.UserSounds.Count, sBook);
                            break;

                        case SSConst.KEY_SI_SET_FROM_SS:
                            // A plain copy of the address-settings flag; no splitting.
                            rLoadData.TerminalData[SSConst.KEY_SI_SET_FROM_SS] = strResult;
                            break;


                        //-------------------------------------------------------------
                        // ダイレクトボタン
                        //-------------------------------------------------------------

                        // ダイレクトボタン / ボタン①
                        case SSConst.KEY_DS_001:
                            // Each direct-button line is split into four fields stored under _1 to
                            // _4 for that button. Buttons have no list collection, so only the
                            // latest line per button key survives. Buttons two to six repeat this
                            // layout under their own keys.
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_DS_001] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_DS_001_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_DS_001_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_DS_001_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_DS_001_4] = GetArrayItem(sBook, 3);
                            break;

                        // ダイレクトボタン / ボタン②
                        case SSConst.KEY_DS_002:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_DS_002] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_DS_002_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_DS_002_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_DS_002_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_DS_002_4] = GetArrayItem(sBook, 3);
                            break;

                        // ダイレクトボタン / ボタン③
                        case SSConst.KEY_DS_003:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_DS_003] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_DS_003_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_DS_003_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_DS_003_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_DS_003_4] = GetArrayItem(sBook, 3);
                            break;

                        // ダイレクトボタン / ボタン④
                        case SSConst.KEY_DS_004:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_DS_004] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_DS_004_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_DS_004_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_DS_004_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_DS_004_4] = GetArrayItem(sBook, 3);
                            break;

                        // ダイレクトボタン / ボタン⑤
                        case SSConst.KEY_DS_005:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_DS_005] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_DS_005_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_DS_005_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_DS_005_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_DS_005_4] = GetArrayItem(sBook, 3);
                            break;

                        // ダイレクトボタン / ボタン⑥
                        case SSConst.KEY_DS_006:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_DS_006] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_DS_006_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_DS_006_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_DS_006_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_DS_006_4] = GetArrayItem(sBook, 3);
                            break;

                        //-------------------------------------------------------------
                        // デバイス設定
                        //-------------------------------------------------------------

                        // デバイス設定 / 個人情報保護アナウンス
                        case SSConst.KEY_DS_007:
                            // Device settings start here. Volumes, image adjustments and indicator
                            // modes are copied as text without range checks.
                            rLoadData.TerminalData[SSConst.KEY_DS_007] = strResult;
                            break;

                        // デバイス設定 / 通話音量 / 送話音量
                        case SSConst.KEY_DS_009:
                            rLoadData.TerminalData[SSConst.KEY_DS_009] = strResult;
                            break;

                        // デバイス設定 / 通話音量 / 受話音量
                        case SSConst.KEY_DS_010:
                            rLoadData.TerminalData[SSConst.KEY_DS_010] = strResult;
                            break;

                        // デバイス設定 / 通話音量 / ハンドセット送話音量
                        case SSConst.KEY_DS_011:
                            rLoadData.TerminalData[SSConst.KEY_DS_011] = strResult;
                            break;

                        // デバイス設定 / 通話音量 / ハンドセット受話音量
                        case SSConst.KEY_DS_012:
                            rLoadData.TerminalData[SSConst.KEY_DS_012] = strResult;
                            break;

                        // デバイス設定 / 通話音量 / ハンズフリー送話音量
                        case SSConst.KEY_DS_013:
                            rLoadData.TerminalData[SSConst.KEY_DS_013] = strResult;
                            break;

                        // デバイス設定 / 通話音量 / ハンズフリー受話音量
                        case SSConst.KEY_DS_014:
                            rLoadData.TerminalData[SSConst.KEY_DS_014] = strResult;
                            break;

                        // デバイス設定 / 通話音量 / 呼出音量
                        case SSConst.KEY_DS_015:
                            rLoadData.TerminalData[SSConst.KEY_DS_015] = strResult;
                            break;

                        // デバイス設定 / 連続プレスタイム
                        case SSConst.KEY_DS_018:
                            rLoadData.TerminalData[SSConst.KEY_DS_018] = strResult;
                            break;

                        // DS_016, DS_017, DS_019, DS_021 and DS_022 carry no label comment but
                        // follow the plain-copy pattern. The case order in this switch has no
                        // effect on matching.
                        case SSConst.KEY_DS_016:
                            rLoadData.TerminalData[SSConst.KEY_DS_016] = strResult;
                            break;

                        case SSConst.KEY_DS_017:
                            rLoadData.TerminalData[SSConst.KEY_DS_017] = strResult;
                            break;

                        case SSConst.KEY_DS_019:
                            rLoadData.TerminalData[SSConst.KEY_DS_019] = strResult;
                            break;

                        case SSConst.KEY_DS_021:
                            rLoadData.TerminalData[SSConst.KEY_DS_021] = strResult;
                            break;

                        case SSConst.KEY_DS_022:
                            rLoadData.TerminalData[SSConst.KEY_DS_022] = strResult;
                            break;

                        // デバイス設定 / 小窓モニター画質調整（逆光補正）
                        case SSConst.KEY_DS_023:
                            // The camera and monitor image adjustments (DS_023 to DS_027) are
                            // independent text values.
                            rLoadData.TerminalData[SSConst.KEY_DS_023] = strResult;
                            break;

                        // デバイス設定 / 小窓モニター画質調整（高感度補正）
                        case SSConst.KEY_DS_024:
                            rLoadData.TerminalData[SSConst.KEY_DS_024] = strResult;
                            break;

                        // デバイス設定 / カメラ画質調整（明るさ）
                        case SSConst.KEY_DS_025:
                            rLoadData.TerminalData[SSConst.KEY_DS_025] = strResult;
                            break;

                        // デバイス設定 / カメラ画質調整（色合い）
                        case SSConst.KEY_DS_026:
                            rLoadData.TerminalData[SSConst.KEY_DS_026] = strResult;
                            break;

                        // デバイス設定 / カメラ画質調整（シャープネス）
                        case SSConst.KEY_DS_027:
                            rLoadData.TerminalData[SSConst.KEY_DS_027] = strResult;
                            break;

                        // デバイス設定 / インジケーター / 通話中の駆動
                        case SSConst.KEY_DS_028:
                            rLoadData.TerminalData[SSConst.KEY_DS_028] = strResult;
                            break;

                        // デバイス設定 / インジケーター / 監視中の駆動
                        case SSConst.KEY_DS_029:
                            rLoadData.TerminalData[SSConst.KEY_DS_029] = strResult;
                            break;

                        // デバイス設定 / SS設定フラグ
                        case SSConst.KEY_DS_030:
                            rLoadData.TerminalData[SSConst.KEY_DS_030] = strResult;
                            break;

                        // This key carries no label comment but follows the plain-copy pattern.
                        case SSConst.KEY_DS_031:
                            rLoadData.TerminalData[SSConst.KEY_DS_031] = strResult;
                            break;

                        //-------------------------------------------------------------
                        // 機能設定
                        //-------------------------------------------------------------

                        // 機能設定 / ドア／御用時解錠 / 御用時音声
                        case SSConst.KEY_FU_001:
                            // Function settings start here. Scalar keys are copied as is, while
                            // notification, unlock and contact-group keys are split into fields.
                            rLoadData.TerminalData[SSConst.KEY_FU_001] = strResult;
                            break;

                        // 機能設定 / ドア／御用時解錠 / 御用時キー
                        case SSConst.KEY_FU_002:
                            rLoadData.TerminalData[SSConst.KEY_FU_002] = strResult;
                            break;

                        // 機能設定 / ドア／御用時解錠 / IPアドレスによるドア解錠設定
                        case SSConst.KEY_FU_003:
                            // Door-unlock-by-IP entries store fields 0 to 2 as _1 to _3 for the
                            // latest line. Every line is also added to UnlockSet under nBook[6],
                            // numbered from 0.
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_003] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_003_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_003_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_003_3] = GetArrayItem(sBook, 2);
                            rLoadData.UnlockSet.Add(nBook[6], SubStringData(strResult));
                            nBook[6]++;
                            break;

                        // 機能設定 / 接点リレー解錠
                        case SSConst.KEY_FU_004:
                            // The relay-unlock setting splits into three fields. Field 0 goes to
                            // the _SEL sub-key, and fields 1 and 2 go to _2 and _3. There is no
                            // list, so a repeated line replaces these values.
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_004] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_004_SEL] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_004_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_004_3] = GetArrayItem(sBook, 2);
                            break;

                        // 機能設定 / DP一斉放送 / 放送中チャイム
                        case SSConst.KEY_FU_008:
                            rLoadData.TerminalData[SSConst.KEY_FU_008] = strResult;
                            break;

                        // 機能設定 / DP一斉放送 / 放送最大時間
                        case SSConst.KEY_FU_009:
                            rLoadData.TerminalData[SSConst.KEY_FU_009] = strResult;
                            break;

                        // 機能設定
                        case SSConst.KEY_FU_010:
                            rLoadData.TerminalData[SSConst.KEY_FU_010] = strResult;
                            break;

                        // 機能設定 / 接点入力9 / 接点入力呼出音
                        case SSConst.KEY_FU_015:
                            // Contact-input call sounds put two fields per line into _1 and _2.
                            // Each line is also added to ContactCallSound under nBook[9].
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_015] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_015_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_015_2] = GetArrayItem(sBook, 1);
                            rLoadData.ContactCallSound.Add(nBook[9], SubStringData(strResult));
                            nBook[9]++;
                            break;

                        // 機能設定 / ネットワークカメラ インターロック設定
                        case SSConst.KEY_FU_022:
                            // Network-camera interlock lines are split into two sub-keys and
                            // appended to NwCameraInterLock under nBook[11].
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_022] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_022_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_022_2] = GetArrayItem(sBook, 1);
                            rLoadData.NwCameraInterLock.Add(nBook[11], SubStringData(strResult));
                            nBook[11]++;
                            break;

                        // 機能設定 / E-mail / SMTPサーバー名
                        case SSConst.KEY_FU_023:
                            // The mail server, port, encryption, authentication and destination
                            // addresses are each copied as separate text values.
                            rLoadData.TerminalData[SSConst.KEY_FU_023] = strResult;
                            break;

                        // 機能設定 / E-mail / ポート番号
                        case SSConst.KEY_FU_024:
                            rLoadData.TerminalData[SSConst.KEY_FU_024] = strResult;
                            break;

                        // 機能設定 / E-mail / 暗号化種別
                        case SSConst.KEY_FU_025:
                            rLoadData.TerminalData[SSConst.KEY_FU_025] = strResult;
                            break;

                        // 機能設定 / E-mail / 認証方式
                        case SSConst.KEY_FU_026:
                            rLoadData.TerminalData[SSConst.KEY_FU_026] = strResult;
                            break;

                        // 機能設定 / E-mail / 認証方式詳細設定
                        case SSConst.KEY_FU_027:
                            rLoadData.TerminalData[SSConst.KEY_FU_027] = strResult;
                            break;

                        // 機能設定 / E-mail / 認証ID
                        case SSConst.KEY_FU_028:
                            rLoadData.TerminalData[SSConst.KEY_FU_028] = strResult;
                            break;

                        // 機能設定 / E-mail / 認証パスワード
                        case SSConst.KEY_FU_029:
                            rLoadData.TerminalData[SSConst.KEY_FU_029] = strResult;
                            break;

                        // 機能設定 / E-mail / 宛先E-mailアドレス1
                        case SSConst.KEY_FU_030:
                            rLoadData.TerminalData[SSConst.KEY_FU_030] = strResult;
                            break;

                        // 機能設定 / E-mail / 宛先E-mailアドレス2
                        case SSConst.KEY_FU_031:
                            rLoadData.TerminalData[SSConst.KEY_FU_031] = strResult;
                            break;

                        // 機能設定 / E-mail / 宛先E-mailアドレス3
                        case SSConst.KEY_FU_032:
                            rLoadData.TerminalData[SSConst.KEY_FU_032] = strResult;
                            break;

                        // 機能設定 / E-mail / 通常通報
                        case SSConst.KEY_FU_033:
                            // The notification keys (normal, priority, emergency, unlock failure,
                            // call failure, data-link failure, device failure and scheduled log)
                            // each split into four fields stored as _1 to _4. None is kept in a
                            // list, so each reflects its last line.
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_033] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_033_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_033_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_033_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_FU_033_4] = GetArrayItem(sBook, 3);
                            break;

                        // 機能設定 /　機能設定 / 優先通報
                        case SSConst.KEY_FU_034:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_034] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_034_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_034_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_034_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_FU_034_4] = GetArrayItem(sBook, 3);
                            break;

                        // 機能設定 / 緊急通報
                        case SSConst.KEY_FU_035:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_035] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_035_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_035_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_035_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_FU_035_4] = GetArrayItem(sBook, 3);
                            break;

                        // 機能設定 / 機能設定 / 解錠不具合通知
                        case SSConst.KEY_FU_037:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_037] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_037_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_037_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_037_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_FU_037_4] = GetArrayItem(sBook, 3);
                            break;

                        // 機能設定 / 機能設定 / 呼出不履行通知
                        case SSConst.KEY_FU_038:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_038] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_038_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_038_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_038_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_FU_038_4] = GetArrayItem(sBook, 3);
                            break;

                        // 機能設定 / 機能設定 / データリンク不具合通知
                        case SSConst.KEY_FU_040:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_040] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_040_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_040_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_040_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_FU_040_4] = GetArrayItem(sBook, 3);
                            break;

                        // 機能設定 / 機能設定 / 機器動作不具合通知
                        case SSConst.KEY_FU_041:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_041] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_041_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_041_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_041_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_FU_041_4] = GetArrayItem(sBook, 3);
                            break;

                        // 機能設定 / 機能設定 / 定時ログ送信
                        case SSConst.KEY_FU_042:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_042] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_042_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_042_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_042_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_FU_042_4] = GetArrayItem(sBook, 3);
                            break;

                        // 機能設定 / E-mail/ 宛先E-mailアドレス1送信頻度
                        case SSConst.KEY_FU_044:
                            // Send-frequency values are split on ':' instead of the default
                            // separator, giving two parts. A value of the form a:b stores a in _1
                            // and b in _2. The interval key that follows is copied whole.
                            sBook = SubStringData(strResult, ":");
                            rLoadData.TerminalData[SSConst.KEY_FU_044] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_044_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_044_2] = GetArrayItem(sBook, 1);
                            break;

                        // 機能設定 / E-mail/ 宛先E-mailアドレス1送信間隔
                        case SSConst.KEY_FU_045:
                            rLoadData.TerminalData[SSConst.KEY_FU_045] = strResult;
                            break;

                        // 機能設定 / E-mail/ 宛先E-mailアドレス2送信頻度
                        case SSConst.KEY_FU_046:
                            // Same colon split as KEY_FU_044, for the second mail destination.
                            sBook = SubStringData(strResult, ":");
                            rLoadData.TerminalData[SSConst.KEY_FU_046] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_046_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_046_2] = GetArrayItem(sBook, 1);
                            break;

                        // 機能設定 / E-mail/ 宛先E-mailアドレス2送信間隔
                        case SSConst.KEY_FU_047:
                            rLoadData.TerminalData[SSConst.KEY_FU_047] = strResult;
                            break;

                        // 機能設定 / E-mail/ 宛先E-mailアドレス3送信頻度
                        case SSConst.KEY_FU_048:
                            // Same colon split as KEY_FU_044, for the third mail destination.
                            sBook = SubStringData(strResult, ":");
                            rLoadData.TerminalData[SSConst.KEY_FU_048] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_048_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_048_2] = GetArrayItem(sBook, 1);
                            break;

                        // 機能設定 / E-mail/ 宛先E-mailアドレス3送信間隔
                        case SSConst.KEY_FU_049:
                            rLoadData.TerminalData[SSConst.KEY_FU_049] = strResult;
                            break;

                        // 機能設定 / E-mail/ メール添付ファイル名
                        case SSConst.KEY_FU_050:
                            // The attachment name and the flag keys that follow are plain copies.
                            rLoadData.TerminalData[SSConst.KEY_FU_050] = strResult;
                            break;

                        // 機能設定 /　機能設定 / 設定Cgi有効
                        case SSConst.KEY_FU_051:
                            rLoadData.TerminalData[SSConst.KEY_FU_051] = strResult;
                            break;

                        // 機能設定 /　機能設定 / 通信SIF有効
                        case SSConst.KEY_FU_052:
                            rLoadData.TerminalData[SSConst.KEY_FU_052] = strResult;
                            break;

                        // 機能設定 /　機能設定 / 管理者メール
                        case SSConst.KEY_FU_063:
                            rLoadData.TerminalData[SSConst.KEY_FU_063] = strResult;
                            break;

                        // 機能設定 / E-mail/ メール添付ファイル有効
                        case SSConst.KEY_FU_064:
                            rLoadData.TerminalData[SSConst.KEY_FU_064] = strResult;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ①
                        case SSConst.KEY_FU_066:
                            // The nine DP contact-group keys share one layout. Four fields go into
                            // _1 to _4 for the latest line, and every line is appended to its own
                            // DpContactGroupN collection under nBtn[N-1]. A second contact-group-1
                            // line in the file is therefore added under key 1.
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_066] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_066_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_066_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_066_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_FU_066_4] = GetArrayItem(sBook, 3);
                            rLoadData.DpContactGroup1.Add(nBtn[0], SubStringData(strResult));
                            nBtn[0]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ②
                        case SSConst.KEY_FU_067:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_067] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_067_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_067_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_067_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_FU_067_4] = GetArrayItem(sBook, 3);
                            // The second group uses nBtn[1], so its numbering does not depend on
                            // how many first-group lines came before.
                            rLoadData.DpContactGroup2.Add(nBtn[1], SubStringData(strResult));
                            nBtn[1]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ③
                        case SSConst.KEY_FU_068:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_068] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_068_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_068_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_068_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_FU_068_4] = GetArrayItem(sBook, 3);
                            rLoadData.DpContactGroup3.Add(nBtn[2], SubStringData(strResult));
                            nBtn[2]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ④
                        case SSConst.KEY_FU_069:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_069] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_069_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_069_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_069_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_FU_069_4] = GetArrayItem(sBook, 3);
                            rLoadData.DpContactGroup4.Add(nBtn[3], SubStringData(strResult));
                            nBtn[3]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ⑤
                        case SSConst.KEY_FU_070:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_070] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_070_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_070_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_070_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_FU_070_4] = GetArrayItem(sBook, 3);
                            rLoadData.DpContactGroup5.Add(nBtn[4], SubStringData(strResult));
                            nBtn[4]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ⑥
                        case SSConst.KEY_FU_071:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_071] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_071_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_071_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_071_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_FU_071_4] = GetArrayItem(sBook, 3);
                            rLoadData.DpContactGroup6.Add(nBtn[5], SubStringData(strResult));
                            nBtn[5]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ⑦
                        case SSConst.KEY_FU_072:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_072] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_072_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_072_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_072_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_FU_072_4] = GetArrayItem(sBook, 3);
                            rLoadData.DpContactGroup7.Add(nBtn[6], SubStringData(strResult));
                            nBtn[6]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ⑧
                        case SSConst.KEY_FU_073:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_073] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_073_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_073_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_073_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_FU_073_4] = GetArrayItem(sBook, 3);
                            rLoadData.DpContactGroup8.Add(nBtn[7], SubStringData(strResult));
                            nBtn[7]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点グループ⑨
                        case SSConst.KEY_FU_074:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_074] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_074_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_074_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_074_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_FU_074_4] = GetArrayItem(sBook, 3);
                            rLoadData.DpContactGroup9.Add(nBtn[8], SubStringData(strResult));
                            nBtn[8]++;
                            break;

                        // 機能設定 / DP親機相互放送 / 接点入力呼出先
                        case SSConst.KEY_FU_075:
                            // The contact-input call destination splits into two fields, stored as
                            // _1 and _2. No collection keeps earlier lines.
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_075] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_075_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_075_2] = GetArrayItem(sBook, 1);
                            break;

                        // 機能設定 / 呼出音 / 呼出音の種類
                        case SSConst.KEY_FU_076:
                            // The call-tone type, ring device and ring time are plain copies. The
                            // newer-layout tone type is stored under its own _VER2 key further
                            // down.
                            rLoadData.TerminalData[SSConst.KEY_FU_076] = strResult;
                            break;

                        // 機能設定 / 呼出音 / 呼出音の鳴動音機
                        case SSConst.KEY_FU_077:
                            rLoadData.TerminalData[SSConst.KEY_FU_077] = strResult;
                            break;

                        // 機能設定 / 呼出音 / 呼出の鳴動時間
                        case SSConst.KEY_FU_078:
                            rLoadData.TerminalData[SSConst.KEY_FU_078] = strResult;
                            break;

                        // 機能設定 / IP親機相互放送・IP一斉放送 / 接点グループ
                        case SSConst.KEY_FU_079:
                            // An IP broadcast contact-group line is split into two sub-keys only;
                            // no list is kept.
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_079] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_079_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_079_2] = GetArrayItem(sBook, 1);
                            break;

                        // 機能設定 / ネットワークカメラ映像設定
                        case SSConst.KEY_FU_080:
                            // Camera video settings are appended to NwCameraVideoSet under its
                            // current Count. Only fields 1 and 2 are copied to _1 and _2, and
                            // field 0 stays only in the list. nBook[10] is advanced here, but the
                            // key comes from Count, so the two agree only when the collection
                            // starts empty.
                            sBook = SubStringData(strResult);
                            rLoadData.NwCameraVideoSet.Add(rLoadData.NwCameraVideoSet.Count, sBook);
                            rLoadData.TerminalData[SSConst.KEY_FU_080] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_080_1] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_FU_080_2] = GetArrayItem(sBook, 2);
                            nBook[10]++;
                            break;

                        // 機能設定
                        // ネットワークカメラ録画
                        case SSConst.KEY_FU_081:
                            // These recording and test keys are plain copies.
                            rLoadData.TerminalData[SSConst.KEY_FU_081] = strResult;
                            break;

                        // 機能設定
                        case SSConst.KEY_FU_082:
                            rLoadData.TerminalData[SSConst.KEY_FU_082] = strResult;
                            break;

                        // 機能設定 / 定時(E-Mail)試験
                        case SSConst.KEY_FU_085:
                            rLoadData.TerminalData[SSConst.KEY_FU_085] = strResult;
                            break;

                        //-------------------------------------------------------------
                        // 転送・スケジュール
                        //-------------------------------------------------------------

                        // 転送・スケジュール / 不在転送
                        case SSConst.KEY_TS_001:
                            // Forwarding and schedule settings start here. Most are plain copies;
                            // the weekday entries are split into hours and minutes.
                            rLoadData.TerminalData[SSConst.KEY_TS_001] = strResult;
                            break;

                        // 転送・スケジュール / 不在転送先
                        case SSConst.KEY_TS_003:
                            rLoadData.TerminalData[SSConst.KEY_TS_003] = strResult;
                            break;

                        // 転送・スケジュール / 遅延転送
                        case SSConst.KEY_TS_004:
                            rLoadData.TerminalData[SSConst.KEY_TS_004] = strResult;
                            break;

                        // 転送・スケジュール / 遅延転送 遅延時間
                        case SSConst.KEY_TS_005:
                            rLoadData.TerminalData[SSConst.KEY_TS_005] = strResult;
                            break;

                        // 転送・スケジュール / 遅延転送先
                        case SSConst.KEY_TS_007:
                            rLoadData.TerminalData[SSConst.KEY_TS_007] = strResult;
                            break;

                        // 転送・スケジュール / 通報先転送 / モード
                        case SSConst.KEY_TS_008:
                            rLoadData.TerminalData[SSConst.KEY_TS_008] = strResult;
                            break;

                        // 転送・スケジュール / 曜日別スケジュール転送 / 日曜日
                        case SSConst.KEY_TS_009:
                            // A weekday schedule holds two times. The value is first split with
                            // the default separator into sWork: item 0 is the first time and item
                            // 1 the second. Each is then split on ':' into hour and minute. For
                            // first time 8:30 and second time 17:45, the sub-keys become _1_H 8,
                            // _1_M 30, _2_H 17 and _2_M 45. Sunday through Saturday each repeat
                            // this two-level split under their own keys.
                            rLoadData.TerminalData[SSConst.KEY_TS_009] = strResult;
                            sWork = SubStringData(strResult);
                            sBook = SubStringData(GetArrayItem(sWork, 0), ":");
                            rLoadData.TerminalData[SSConst.KEY_TS_009_1_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_TS_009_1_M] = GetArrayItem(sBook, 1);
                            // sBook is reassigned for the second time only after the first time's
                            // parts are written. Swapping these steps would lose the first hour
                            // and minute.
                            sBook = SubStringData(GetArrayItem(sWork, 1), ":");
                            rLoadData.TerminalData[SSConst.KEY_TS_009_2_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_TS_009_2_M] = GetArrayItem(sBook, 1);
                            break;

                        // 転送・スケジュール / 曜日別スケジュール転送 / 月曜日
                        case SSConst.KEY_TS_010:
                            rLoadData.TerminalData[SSConst.KEY_TS_010] = strResult;
                            sWork = SubStringData(strResult);
                            sBook = SubStringData(GetArrayItem(sWork, 0), ":");
                            rLoadData.TerminalData[SSConst.KEY_TS_010_1_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_TS_010_1_M] = GetArrayItem(sBook, 1);
                            sBook = SubStringData(GetArrayItem(sWork, 1), ":");
                            rLoadData.TerminalData[SSConst.KEY_TS_010_2_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_TS_010_2_M] = GetArrayItem(sBook, 1);
                            break;

                        // 転送・スケジュール / 曜日別スケジュール転送 / 火曜日
                        case SSConst.KEY_TS_011:
                            rLoadData.TerminalData[SSConst.KEY_TS_011] = strResult;
                            sWork = SubStringData(strResult);
                            sBook = SubStringData(GetArrayItem(sWork, 0), ":");
                            rLoadData.TerminalData[SSConst.KEY_TS_011_1_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_TS_011_1_M] = GetArrayItem(sBook, 1);
                            sBook = SubStringData(GetArrayItem(sWork, 1), ":");
                            rLoadData.TerminalData[SSConst.KEY_TS_011_2_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_TS_011_2_M] = GetArrayItem(sBook, 1);
                            break;

                        // 転送・スケジュール / 曜日別スケジュール転送 / 水曜日
                        case SSConst.KEY_TS_012:
                            rLoadData.TerminalData[SSConst.KEY_TS_012] = strResult;
                            sWork = SubStringData(strResult);
                            sBook = SubStringData(GetArrayItem(sWork, 0), ":");
                            rLoadData.TerminalData[SSConst.KEY_TS_012_1_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_TS_012_1_M] = GetArrayItem(sBook, 1);
                            sBook = SubStringData(GetArrayItem(sWork, 1), ":");
                            rLoadData.TerminalData[SSConst.KEY_TS_012_2_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_TS_012_2_M] = GetArrayItem(sBook, 1);
                            break;

                        // 転送・スケジュール / 曜日別スケジュール転送 / 木曜日
                        case SSConst.KEY_TS_013:
                            rLoadData.TerminalData[SSConst.KEY_TS_013] = strResult;
                            sWork = SubStringData(strResult);
                            sBook = SubStringData(GetArrayItem(sWork, 0), ":");
                            rLoadData.TerminalData[SSConst.KEY_TS_013_1_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_TS_013_1_M] = GetArrayItem(sBook, 1);
                            sBook = SubStringData(GetArrayItem(sWork, 1), ":");
                            rLoadData.TerminalData[SSConst.KEY_TS_013_2_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_TS_013_2_M] = GetArrayItem(sBook, 1);
                            break;

                        // 転送・スケジュール / 曜日別スケジュール転送 / 金曜日
                        case SSConst.KEY_TS_014:
                            rLoadData.TerminalData[SSConst.KEY_TS_014] = strResult;
                            sWork = SubStringData(strResult);
                            sBook = SubStringData(GetArrayItem(sWork, 0), ":");
                            rLoadData.TerminalData[SSConst.KEY_TS_014_1_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_TS_014_1_M] = GetArrayItem(sBook, 1);
                            sBook = SubStringData(GetArrayItem(sWork, 1), ":");
                            rLoadData.TerminalData[SSConst.KEY_TS_014_2_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_TS_014_2_M] = GetArrayItem(sBook, 1);
                            break;

                        // 転送・スケジュール / 曜日別スケジュール転送 / 土曜日
                        case SSConst.KEY_TS_015:
                            rLoadData.TerminalData[SSConst.KEY_TS_015] = strResult;
                            sWork = SubStringData(strResult);
                            sBook = SubStringData(GetArrayItem(sWork, 0), ":");
                            rLoadData.TerminalData[SSConst.KEY_TS_015_1_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_TS_015_1_M] = GetArrayItem(sBook, 1);
                            sBook = SubStringData(GetArrayItem(sWork, 1), ":");
                            rLoadData.TerminalData[SSConst.KEY_TS_015_2_H] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_TS_015_2_M] = GetArrayItem(sBook, 1);
                            break;

                        // 転送・スケジュール / 転送・スケジュール機能SS設定フラグ
                        case SSConst.KEY_TS_016:
                            // The forwarding targets given as device or group numbers (TS_017 to
                            // TS_020) are copied as text.
                            rLoadData.TerminalData[SSConst.KEY_TS_016] = strResult;
                            break;

                        // 転送・スケジュール /不在転送先（機器グループ番号）
                        case SSConst.KEY_TS_017:
                            rLoadData.TerminalData[SSConst.KEY_TS_017] = strResult;
                            break;

                        // 転送・スケジュール /遅延転送先（機器グループ番号）
                        case SSConst.KEY_TS_018:
                            rLoadData.TerminalData[SSConst.KEY_TS_018] = strResult;
                            break;

                        // 転送・スケジュール /スケジュール転送先（機器番号）
                        case SSConst.KEY_TS_019:
                            rLoadData.TerminalData[SSConst.KEY_TS_019] = strResult;
                            break;

                        // 転送・スケジュール /スケジュール転送先（機器グループ番号）
                        case SSConst.KEY_TS_020:
                            rLoadData.TerminalData[SSConst.KEY_TS_020] = strResult;
                            break;

                        //-------------------------------------------------------------
                        // ケーブル接続
                        //-------------------------------------------------------------

                        // ケーブル接続 / 接点入力／動作ログ
                        case SSConst.KEY_CU_001:
                            // Cable-connection settings are plain copies. Contact judgement and
                            // output times stay as text.
                            rLoadData.TerminalData[SSConst.KEY_CU_001] = strResult;
                            break;

                        // ケーブル接続 / 接点入力／動作ログ / 接点判定時間
                        case SSConst.KEY_CU_002:
                            rLoadData.TerminalData[SSConst.KEY_CU_002] = strResult;
                            break;

                        // ケーブル接続 / 接点入力／動作ログ / 使用方法
                        case SSConst.KEY_CU_003:
                            rLoadData.TerminalData[SSConst.KEY_CU_003] = strResult;
                            break;

                        // ケーブル接続 / 接点出力 / 出力時間
                        case SSConst.KEY_CU_016:
                            rLoadData.TerminalData[SSConst.KEY_CU_016] = strResult;
                            break;

                        // ケーブル接続 / 接点出力 / 使用方法
                        case SSConst.KEY_CU_017:
                            rLoadData.TerminalData[SSConst.KEY_CU_017] = strResult;
                            break;

                        // ケーブル接続 / 音声出力
                        case SSConst.KEY_CU_022:
                            rLoadData.TerminalData[SSConst.KEY_CU_022] = strResult;
                            break;

                        // ケーブル接続 / ケーブル接続 / SS設定フラグ
                        case SSConst.KEY_CU_024:
                            rLoadData.TerminalData[SSConst.KEY_CU_024] = strResult;
                            break;

                        //-------------------------------------------------------------
                        // 呼出先
                        //-------------------------------------------------------------

                        // 呼出先 / 接点呼出
                        case SSConst.KEY_CA_001:
                            // Call-destination settings start here.
                            rLoadData.TerminalData[SSConst.KEY_CA_001] = strResult;
                            break;

                        // 呼出先 / 接点呼出 / 宛先情報設定
                        case SSConst.KEY_CA_002:
                            // Contact-call destination lines add the split list itself to
                            // ContactCallDoor under nBook[12], before the four _1 to _4 sub-keys
                            // are written from it. The counter is advanced last, so the first line
                            // goes in under key 0.
                            sBook = SubStringData(strResult);
                            rLoadData.ContactCallDoor.Add(nBook[12], sBook);
                            rLoadData.TerminalData[SSConst.KEY_CA_002] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_CA_002_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_CA_002_2] = GetArrayItem(sBook, 1);
                            rLoadData.TerminalData[SSConst.KEY_CA_002_3] = GetArrayItem(sBook, 2);
                            rLoadData.TerminalData[SSConst.KEY_CA_002_4] = GetArrayItem(sBook, 3);
                            nBook[12]++;
                            break;

                        // 呼出先 / 呼出時鳴動 / 呼出時鳴動音
                        case SSConst.KEY_CA_003:
                            // Ring sound, duration and count are plain copies; the newer-layout
                            // ring sound has a separate _VER2 key.
                            rLoadData.TerminalData[SSConst.KEY_CA_003] = strResult;
                            break;

                        // 呼出先 / 呼出時鳴動 / 呼出時鳴動時間
                        case SSConst.KEY_CA_004:
                            rLoadData.TerminalData[SSConst.KEY_CA_004] = strResult;
                            break;

                        // 呼出先 / 呼出時鳴動 / 呼出時鳴動回数
                        case SSConst.KEY_CA_005:
                            rLoadData.TerminalData[SSConst.KEY_CA_005] = strResult;
                            break;

                        // 呼出先 / 呼出鳴動音設定 / 話中音
                        case SSConst.KEY_CA_006:
                            rLoadData.TerminalData[SSConst.KEY_CA_006] = strResult;
                            break;

                        // 呼出先 / 呼出鳴動音設定 / エラー音
                        case SSConst.KEY_CA_007:
                            rLoadData.TerminalData[SSConst.KEY_CA_007] = strResult;
                            break;

                        // CA_008 to CA_010 carry no label comment but follow the plain-copy
                        // pattern.
                        case SSConst.KEY_CA_008:
                            rLoadData.TerminalData[SSConst.KEY_CA_008] = strResult;
                            break;

                        case SSConst.KEY_CA_009:
                            rLoadData.TerminalData[SSConst.KEY_CA_009] = strResult;
                            break;

                        case SSConst.KEY_CA_010:
                            rLoadData.TerminalData[SSConst.KEY_CA_010] = strResult;
                            break;

                        // 呼出先 / 発信呼出音 / 発信呼出音
                        case SSConst.KEY_CA_011:
                            // The outgoing call tone puts two fields into _1 and _2, and each line
                            // is appended to CallTone keyed by its Count.
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_CA_011] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_CA_011_1] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_CA_011_2] = GetArrayItem(sBook, 1);
                            rLoadData.CallTone.Add(rLoadData.CallTone.Count, SubStringData(strResult));
                            break;

                        // 呼出先 / SS設定フラグ
                        case SSConst.KEY_CA_012:
                            rLoadData.TerminalData[SSConst.KEY_CA_012] = strResult;
                            break;

                        // The paging list replaces AllPaging outright rather than being added to a
                        // collection. With several such lines, only the last one's fields remain.
                        case SSConst.KEY_CA_013:
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_CA_013] = strResult;
                            rLoadData.AllPaging = sBook;
                            break;

                        //-------------------------------------------------
                        // ファームパージョン毎の項目
                        //-------------------------------------------------
                        //パージョン:v0.9 基本設定/ 日付設定 / タイムゾーン選択 
                        case SSConst.KEY_BI_013_VER2:
                            // The _VER2 keys come from a different file layout and are stored
                            // under their own keys and collections. A file with both the older and
                            // newer form of a setting keeps both side by side.
                            rLoadData.TerminalData[SSConst.KEY_BI_013_VER2] = strResult;
                            break;

                        //パージョン:v0.9 機能設定 / ドア/御用時解錠 / 御用時音声 
                        case SSConst.KEY_FU_001_VER2:
                            rLoadData.TerminalData[SSConst.KEY_FU_001_VER2] = strResult;
                            break;

                        //パージョン:v0.9 呼出先 / 呼出時鳴動 / 呼出時鳴動音
                        case SSConst.KEY_CA_003_VER2:
                            rLoadData.TerminalData[SSConst.KEY_CA_003_VER2] = strResult;
                            break;

                        //パージョン:v0.9 呼出先 / 呼出鳴動音設定 / 話中音
                        case SSConst.KEY_CA_006_VER2:
                            rLoadData.TerminalData[SSConst.KEY_CA_006_VER2] = strResult;
                            break;

                        //パージョン:v0.9 呼出先 / 呼出鳴動音設定 / エラー音
                        case SSConst.KEY_CA_007_VER2:
                            rLoadData.TerminalData[SSConst.KEY_CA_007_VER2] = strResult;
                            break;

                        //パージョン:v0.9 呼出先 /発信呼出音 / 発信呼出音(接点呼出音) 
                        case SSConst.KEY_CA_011_VER2:
                            // The newer-layout call tone mirrors KEY_CA_011 but writes to the
                            // _VER2 sub-keys and CallTone_Ver2, numbered by that collection's
                            // Count.
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_CA_011_VER2] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_CA_011_1_VER2] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_CA_011_2_VER2] = GetArrayItem(sBook, 1);
                            rLoadData.CallTone_Ver2.Add(rLoadData.CallTone_Ver2.Count, SubStringData(strResult));
                            break;

                        //パージョン:v0.9 機能設定 / 呼出音 / 呼出音の種類 
                        case SSConst.KEY_FU_076_VER2:
                            rLoadData.TerminalData[SSConst.KEY_FU_076_VER2] = strResult;
                            break;

                        //パージョン:v0.9 機能設定 / 接点入力9 / 接点入力呼出音 
                        case SSConst.KEY_FU_015_VER2:
                            // The newer-layout contact-input sound mirrors KEY_FU_015 but counts
                            // with nBook[13] and fills ContactCallSound_Ver2, so the two layouts
                            // number their entries independently.
                            sBook = SubStringData(strResult);
                            rLoadData.TerminalData[SSConst.KEY_FU_015_VER2] = strResult;
                            rLoadData.TerminalData[SSConst.KEY_FU_015_1_VER2] = GetArrayItem(sBook, 0);
                            rLoadData.TerminalData[SSConst.KEY_FU_015_2_VER2] = GetArrayItem(sBook, 1);
                            rLoadData.ContactCallSound_Ver2.Add(nBook[13], SubStringData(strResult));
                            nBook[13]++;
                            break;

                        //パージョン:v0.9 機能設定 / ネットワークカメラ録画 
                        case SSConst.KEY_FU_081_VER2:
                            rLoadData.TerminalData[SSConst.KEY_FU_081_VER2] = strResult;
                            break;

                        //パージョン:v1.0 基本設定/ 装置情報 / 選択言語
                        case SSConst.KEY_BI_010_VER2:
                            // The newer-layout language key is stored separately from KEY_BI_010.
                            rLoadData.TerminalData[SSConst.KEY_BI_010_VER2] = strResult;
                            break;
                    }
                    // The buffer is reset after every line that reaches the switch, including
                    // lines whose key matched nothing, so each IPv4 branch starts from an empty
                    // buffer.
                    strArray = new string[0];
                }

                // Records the source path under the key LoadDirectry, spelled exactly as here;
                // code reading it must use the same spelling. It is written only after every line
                // was handled without an exception, and a LoadDirectry line in the file itself
                // would be replaced by this.
                rLoadData.TerminalData["LoadDirectry"] = tstrFullPath;
                // This is the only place the result becomes true: the file existed and every line
                // was processed.
                r_flag = true;
            }
            catch (Exception ex)
            {
                // Rethrows to the caller without undoing anything, so rLoadData may already hold
                // values from lines read before the failure.
                throw ex;
            }
            // Reached only after a full read, so this returns true; the earlier return covers the
            // missing-file case.
            return r_flag;

        }

    }
}
