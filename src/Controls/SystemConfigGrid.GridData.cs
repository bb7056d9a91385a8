/*
 * Fills this grid's data rows with the terminal address book held in MainDataList.TerminalList,
 * between BeginUpdate and EndUpdate so the grid repaints once at the end. Each of the tintRowCnt
 * rows is either an edit row built from the next terminal key or, once the keys run out, a blank
 * add row whose location dropdown lists the lines of LocationList.txt, a file created empty when
 * it is absent. Edit rows copy most TerminalData values into columns of the same name. Three tone
 * settings are translated through ComboBoxItems.CallRingTone, and a few columns take another key's
 * value, such as BI_TIMEZONE from BI_TIMEZONE_VER2 and the _RE columns from their base keys. Each
 * edit row then replays SystemConfigGrid_AfterEdit for three forwarding columns, after which
 * SetSpecialItemData and SetDeviceEnabled apply per-model rules and the device type cell is greyed
 * once more. Shared state is written too: SSCommon.m_TerminalNumber from the first terminal, and
 * AddRowFlag on each terminal that is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using BraveBex.ConfigFiles;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    public partial class SystemConfigGrid : C1.Win.C1FlexGrid.C1FlexGrid
    {
        #region 端末電話帳データ設定処理

        /// <summary>
        /// グリッドに端末電話帳を設定
        /// </summary>
        /// <param name="tintRowCnt">行数</param>
        /// <returns>true：正常　false：異常</returns>
        public Boolean IsSetGridData(int tintRowCnt)
        {
            // Stays false until every row has been built and only becomes true on the last line of
            // the try block. Because the catch block rethrows, a caller receives either true or
            // the exception and never a false return, so checking the result alone does not cover
            // failures.
            Boolean blnRet = false;

            // BeginUpdate is the first statement inside the try, so the finally block's EndUpdate
            // always pairs with it. Painting resumes even when reading the file or filling a row
            // throws partway through the loop.
            try
            {
                //-----------------------------------------------
                // グリッド再描画停止
                //-----------------------------------------------
                this.BeginUpdate();

                // The path is assembled by plain concatenation, with each appended piece carrying
                // its own leading backslash. For a base directory D, the three appends give
                // D\CommonData\LocationList.txt, and m_LoadSystemDirectry is used exactly as
                // stored.
                String strFileName = String.Empty;
                strFileName += SSCommon.m_LoadSystemDirectry;
                // The CommonData folder itself is never created here. Only the file inside it is
                // created when missing, so the folder must already exist under the system
                // directory.
                strFileName += @"\CommonData";
                // The same fixed file name is both created below when absent and then read as the
                // location master for add rows.
                strFileName += @"\LocationList.txt";

                // The empty initial array is always replaced by ReadAllLines before it is used. If
                // reading throws, control leaves through the catch and this array is never
                // consulted.
                String[] strlocationList = new String[] { };

                //-------------------------------------------
                //ロケーションマスタ読込み時、存在しない場合はエラーになるため、
                //ファイルが無い場合は作成
                //-------------------------------------------
                if (!File.Exists(strFileName))
                {
                    // A StreamWriter opened in append mode on a missing file creates it with zero
                    // length. The empty using block closes the handle at once, so ReadAllLines
                    // below can open the same file without a sharing conflict. If the CommonData
                    // folder is missing, the constructor throws and the method exits through the
                    // catch and finally.
                    using (StreamWriter sw = new StreamWriter(strFileName, true))
                    {
                    }
                }

                // Each line of the file becomes one array entry, blank lines included, and is
                // decoded with SSCommon.m_FileFormatEncoding. An empty or newly created file
                // yields a zero-length array, so add rows then offer only their leading blank
                // item. The array is read once per call and shared by every add row built below.
                strlocationList = File.ReadAllLines(strFileName, SSCommon.m_FileFormatEncoding);

                // グリッドの表示件数を設定（一度グリッド内のデータをクリア）
                this.Rows.Count = this.Rows.Fixed + tintRowCnt;

                // Just above, Rows.Count is set to Fixed plus tintRowCnt, which drops rows beyond
                // that count and adds blank ones as needed. The keys are copied once, in the order
                // the TerminalList key collection yields them, and position i in this array feeds
                // grid row i. Example: three terminals and tintRowCnt 5 give edit rows for i 0 to
                // 2 and add rows for i 3 and 4. With more terminals than tintRowCnt, the extra
                // keys are never read.
                String[] keyArray = MainDataList.TerminalList.Keys.ToArray();
                // Holds the current edit row's key so it can be handed to SetSpecialItemData after
                // the row's data is written. Add rows leave it unchanged.
                String key = "";

                // The grid row index, recomputed from i on every pass of the loop below.
                Int32 tintRow = 0;

                //-------------------------------------------
                //表示言語により、デバイス名表示用の列背景色変更
                //-------------------------------------------
                //日本語表記時と英語表記時は編集可能とする
                if (MainDataList.SupportData.Language.Equals("1") || MainDataList.SupportData.Language.Equals("7") || MainDataList.SupportData.Language.Equals("6"))
                {
                    // The background is set on the whole column's style rather than per cell, so
                    // it applies to every row at once. Language codes "1", "7" and "6" give the
                    // editable color. Equals is an exact, case-sensitive string comparison, so any
                    // other value, including one with surrounding spaces, falls to the else
                    // branch. The same three-code test is repeated inside the loop, where it
                    // decides whether the pronunciation value is copied, so both tests must list
                    // the same codes.
                    this.Cols["BI_DEVICE_PRONUNCIATION_NAME"].StyleNew.BackColor = SSCommon.m_ColorEditable;
                }
                else
                {
                    // Any language code other than the three above lands here. Only the background
                    // color of the pronunciation column is changed by this branch.
                    this.Cols["BI_DEVICE_PRONUNCIATION_NAME"].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }

                // グリッドデータ作成
                for (Int32 i = 0; i < tintRowCnt; i++)
                {
                    // 0:ﾌｨｯｸｽ・見出し 1:端末情報 2:共通情報 3:編集対象端末番号 4:予備
                    tintRow = i + 5;     // 現在編集中の行を除いた行から表示

                    // Data rows start at index i + 5 because rows 0 to 4 are reserved as listed
                    // just above. So i = 0 fills row 5 and i = 2 fills row 7. Every data row gets
                    // the same fixed height of 25, whether it is an edit row or an add row.
                    this.Rows[tintRow].Height = 25;

                    // A fresh ComboBox is created on every pass, so each row's location dropdown
                    // holds its own item list. It becomes the editor of that row's BI_LOCATION
                    // cell through the cell's own style, leaving other rows untouched.
                    ComboBox combo = new ComboBox();
                    // With DropDownList the user can only pick one of the listed items and cannot
                    // type free text into the location cell.
                    combo.DropDownStyle = ComboBoxStyle.DropDownList;

                    //ロケーションプルダウンの作成前に、該当セルの結合を解除
                    C1.Win.C1FlexGrid.CellRange cell = this.GetCellRange(tintRow,this.Cols["BI_LOCATION"].Index);
                    // Everything in the row from column 0 through the column RightCol reports is
                    // cleared with ClearFlags.All, removing values, cell styles and user data left
                    // by an earlier fill. As a result, an add row starts blank and an edit row
                    // shows only what this pass writes. The BI_LOCATION range was taken just
                    // before this clear, but its StyleNew editor is assigned afterwards, so the
                    // new dropdown is not wiped.
                    this.GetCellRange(tintRow, 0, tintRow, this.RightCol).Clear(C1.Win.C1FlexGrid.ClearFlags.All);

                    {
                        //　No(連番)
                        String strGridConsNo = SSCommon.ZeroFillFormat(i+1, 3);

                        //No(連番)
                        this.SetData(tintRow, "CONS_NUMBER",        strGridConsNo);

                        // 端末電話帳情報が無い場合は新規
                        if (i >= keyArray.Length)
                        {
                            // 新規編集情報を設定
                            this.SetData(tintRow, "ROW_STATUS",  SSConst.RowStatus.Add);

                            // The leading empty item lets an add row keep no location at all, and
                            // the file lines follow it in file order. Example: a file with the
                            // lines "North" and "South" gives the items "", "North", "South".
                            combo.Items.Add("");

                            //ロケーション一覧を登録
                            combo.Items.AddRange(strlocationList);
                            //プルダウン生成
                            cell.StyleNew.Editor = combo;
                        }
                        else
                        {
                            // The i-th key selects the terminal for this row. The same key is
                            // passed on to SetSpecialItemData once the row's data has been
                            // written.
                            key = keyArray[i];

                            // 端末電話帳情報を再取得
                            TerminalDataList data = MainDataList.TerminalList[key];

                            // For loaded terminals, the device type cell gets the uneditable
                            // background straight away, while add rows skip this. The same color
                            // is applied again at the very end of this branch, after the
                            // model-specific calls.
                            Int32 typeInfo = this.Cols["BI_DEVICE_TYPE"].Index;
                            this.GetCellRange(tintRow, typeInfo).StyleNew.BackColor = SSCommon.m_ColorUnEditable;

                            // 編集情報を設定
                            this.SetData(tintRow, "ROW_STATUS", SSConst.RowStatus.Edit);

                            // 変更前ノード番号を設定
                            String beforeNodeKey = data.TerminalData["BI_NODE_NO"];
                            // BEFORE_EDIT_NODE and BI_NODE_NO start out holding the same node
                            // number. This method never writes BEFORE_EDIT_NODE again, so that
                            // column keeps the node number as it was loaded.
                            this.SetData(tintRow, "BEFORE_EDIT_NODE",  beforeNodeKey);

                            // ノード番号
                            this.SetData(tintRow, "BI_NODE_NO",        data.TerminalData["BI_NODE_NO"]);
                            
                            //デバイス名（表示名）
                            this.SetData(tintRow, "BI_DEVICE_NAME",    data.TerminalData["BI_DEVICE_NAME"]);

                            //-------------------------------------------
                            //表示言語により、デバイス名表示を分岐。
                            //-------------------------------------------
                            //日本語表記時と英語表記時は編集可能とする
                            if (MainDataList.SupportData.Language.Equals("1") || MainDataList.SupportData.Language.Equals("7") || MainDataList.SupportData.Language.Equals("6"))                             
                            {
                                // The pronunciation name is looked up in TerminalData only on this
                                // branch. For other language codes, the stored value is neither
                                // read nor shown.
                                this.SetData(tintRow, "BI_DEVICE_PRONUNCIATION_NAME", data.TerminalData["BI_DEVICE_PRONUNCIATION_NAME"]);                                
                            }
                            else
                            {
                                //該当以外は、空白を設定する
                                //※ 未設定時に、前の設定がグリットに残ることを防ぐ
                                this.SetData(tintRow, "BI_DEVICE_PRONUNCIATION_NAME", "");
                            }

                            //ロケーションリストががある場合は、
                            //先頭に空白を追加
                            if (data.AddressBookLocation.Count > 0)
                            {
                                // A blank first item is added only when the entry under key 0 is
                                // non-empty. Example: entries {0: "", 1: "Hall"} give "", "Hall"
                                // with no extra blank, while {0: "Gate", 1: "Hall"} give "",
                                // "Gate", "Hall". A terminal with no entries gets an empty
                                // dropdown, and its location is then always written as blank,
                                // because Contains on an empty list is false.
                                if (!String.IsNullOrEmpty(data.AddressBookLocation[0]))
                                {
                                    // This keeps an empty choice available when the terminal's own
                                    // list does not already start with one.
                                    combo.Items.Add("");
                                }

                                //ロケーション一覧を登録
                                Int32[] locationKeyArray = data.AddressBookLocation.Keys.ToArray();

                                // The keys are copied into an array first so the loop can walk
                                // them by position.
                                for (Int32 j = 0; j < locationKeyArray.Length; j++)
                                {
                                    // One item is added per key, in the order the keys were
                                    // yielded and with duplicates kept. The stored BI_LOCATION is
                                    // then matched against these items by exact text.
                                    combo.Items.Add(data.AddressBookLocation[locationKeyArray[j]]);
                                }
                            }

                            //プルダウン生成
                            cell.StyleNew.Editor = combo;

                            //登録されているものがプルダウンに存在する場合のみ設定
                            if (combo.Items.Contains(data.TerminalData["BI_LOCATION"]))
                            {
                                //ロケーション
                                this.SetData(tintRow, "BI_LOCATION", data.TerminalData["BI_LOCATION"]);
                            }
                            else
                            {
                                //ロケーション
                                this.SetData(tintRow, "BI_LOCATION", "");
                            }
                            //デバイス種別
                            this.SetData(tintRow, "BI_DEVICE_TYPE",    data.TerminalData["BI_DEVICE_TYPE"]);
                            
                            // 管理者ID
                            this.SetData(tintRow, "BI_ADMIN_ID",       data.TerminalData["BI_ADMIN_ID"]);
                            
                            // 管理者パスワード
                            this.SetData(tintRow, "BI_ADMIN_PASS",     data.TerminalData["BI_ADMIN_PASS"]);
                            
                            // ユーザーID
                            this.SetData(tintRow, "BI_USER_ID",        data.TerminalData["BI_USER_ID"]);
                            
                            // ユーザーパスワード
                            this.SetData(tintRow, "BI_USER_PASS",      data.TerminalData["BI_USER_PASS"]);
                            
                            // 日付／時刻（年月日時分秒）
                            this.SetData(tintRow, "BI_DATETIME",                          data.TerminalData["BI_DATETIME"]);
                            // The combined BI_DATETIME value and its six parts, year through
                            // second, are copied side by side exactly as stored. Nothing here
                            // splits the combined value or joins the parts.
                            this.SetData(tintRow, "BI_DATETIME_YEAR",                     data.TerminalData["BI_DATETIME_YEAR"]);
                            this.SetData(tintRow, "BI_DATETIME_MONTH",                    data.TerminalData["BI_DATETIME_MONTH"]);
                            this.SetData(tintRow, "BI_DATETIME_DAY",                      data.TerminalData["BI_DATETIME_DAY"]);
                            this.SetData(tintRow, "BI_DATETIME_HOUR",                     data.TerminalData["BI_DATETIME_HOUR"]);
                            this.SetData(tintRow, "BI_DATETIME_MINUTE",                   data.TerminalData["BI_DATETIME_MINUTE"]);
                            this.SetData(tintRow, "BI_DATETIME_SECOND",                   data.TerminalData["BI_DATETIME_SECOND"]);

                            // NTP使用フラグ
                            this.SetData(tintRow, "BI_NTP_USE_FLAG",                      data.TerminalData["BI_NTP_USE_FLAG"]);
                            
                            // タイムゾーン
                            this.SetData(tintRow, "BI_TIMEZONE",                          data.TerminalData["BI_TIMEZONE_VER2"]);
                            
                            // サマータイム
                            this.SetData(tintRow, "BI_SUMMERTIME_FLAG",                   data.TerminalData["BI_SUMMERTIME_FLAG"]);

                            /*************************
                             * ネットワーク情報
                             ***********************/

                            // IPファミリー
                            this.SetData(tintRow, "NE_IP_VERSION",                        data.TerminalData["NE_IP_VERSION"]);

                            // IPアドレス取得方法
                            this.SetData(tintRow, "NE_ADDRESS_SET_METHOD",                data.TerminalData["NE_ADDRESS_SET_METHOD"]);

                            // IPv4アドレス
                            this.SetData(tintRow, "NE_IPV4_SRC_ADDR",                     data.TerminalData["NE_IPV4_SRC_ADDR"]);
                            // As with the date, the full IPv4 source address and its four numbered
                            // parts are separate TerminalData entries, each copied verbatim into
                            // the column of the same name.
                            this.SetData(tintRow, "NE_IPV4_SRC_ADDR_1",                   data.TerminalData["NE_IPV4_SRC_ADDR_1"]);
                            this.SetData(tintRow, "NE_IPV4_SRC_ADDR_2",                   data.TerminalData["NE_IPV4_SRC_ADDR_2"]);
                            this.SetData(tintRow, "NE_IPV4_SRC_ADDR_3",                   data.TerminalData["NE_IPV4_SRC_ADDR_3"]);
                            this.SetData(tintRow, "NE_IPV4_SRC_ADDR_4",                   data.TerminalData["NE_IPV4_SRC_ADDR_4"]);

                            // IPv6アドレス
                            this.SetData(tintRow, "NE_IPV6_SRC_ADDR",                     data.TerminalData["NE_IPV6_SRC_ADDR"]);

                            // サブネットマスク
                            this.SetData(tintRow, "NE_SUBNET_MASK",                       data.TerminalData["NE_SUBNET_MASK"]);
                            // The subnet mask follows the same layout: one combined column plus
                            // parts _1 to _4, each filled from the identically named key.
                            this.SetData(tintRow, "NE_SUBNET_MASK_1",                     data.TerminalData["NE_SUBNET_MASK_1"]);
                            this.SetData(tintRow, "NE_SUBNET_MASK_2",                     data.TerminalData["NE_SUBNET_MASK_2"]);
                            this.SetData(tintRow, "NE_SUBNET_MASK_3",                     data.TerminalData["NE_SUBNET_MASK_3"]);
                            this.SetData(tintRow, "NE_SUBNET_MASK_4",                     data.TerminalData["NE_SUBNET_MASK_4"]);

                            // デフォルトゲートウェイv4
                            this.SetData(tintRow, "NE_IPV4_DEFAULT_GATEWAY",              data.TerminalData["NE_IPV4_DEFAULT_GATEWAY"]);
                            // The default IPv4 gateway again uses a combined value plus four
                            // parts, all copied as stored.
                            this.SetData(tintRow, "NE_IPV4_DEFAULT_GATEWAY_1",            data.TerminalData["NE_IPV4_DEFAULT_GATEWAY_1"]);
                            this.SetData(tintRow, "NE_IPV4_DEFAULT_GATEWAY_2",            data.TerminalData["NE_IPV4_DEFAULT_GATEWAY_2"]);
                            this.SetData(tintRow, "NE_IPV4_DEFAULT_GATEWAY_3",            data.TerminalData["NE_IPV4_DEFAULT_GATEWAY_3"]);
                            this.SetData(tintRow, "NE_IPV4_DEFAULT_GATEWAY_4",            data.TerminalData["NE_IPV4_DEFAULT_GATEWAY_4"]);

                            // デフォルトゲートウェイv6
                            this.SetData(tintRow, "NE_IPV6_DEFAULT_GATEWAY",              data.TerminalData["NE_IPV6_DEFAULT_GATEWAY"]);

                            // IPv4プライマリDNSアドレス
                            this.SetData(tintRow, "NE_IPV4_PRIMARY_DNS_ADDR",             data.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR"]);
                            // The primary IPv4 DNS address uses the same five-column layout, with
                            // the parts read from their own keys rather than derived from the
                            // combined value.
                            this.SetData(tintRow, "NE_IPV4_PRIMARY_DNS_ADDR_1",           data.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_1"]);
                            this.SetData(tintRow, "NE_IPV4_PRIMARY_DNS_ADDR_2",           data.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_2"]);
                            this.SetData(tintRow, "NE_IPV4_PRIMARY_DNS_ADDR_3",           data.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_3"]);
                            this.SetData(tintRow, "NE_IPV4_PRIMARY_DNS_ADDR_4",           data.TerminalData["NE_IPV4_PRIMARY_DNS_ADDR_4"]);

                            // IPv6プライマリDNSアドレス
                            this.SetData(tintRow, "NE_IPV6_PRIMARY_DNS_ADDR",             data.TerminalData["NE_IPV6_PRIMARY_DNS_ADDR"]);

                            // IPv4セカンダリDNSアドレス
                            this.SetData(tintRow, "NE_IPV4_SECONDARY_DNS_ADDR",           data.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR"]);
                            // The secondary IPv4 DNS address repeats that layout, one combined
                            // column plus four part columns.
                            this.SetData(tintRow, "NE_IPV4_SECONDARY_DNS_ADDR_1",         data.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_1"]);
                            this.SetData(tintRow, "NE_IPV4_SECONDARY_DNS_ADDR_2",         data.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_2"]);
                            this.SetData(tintRow, "NE_IPV4_SECONDARY_DNS_ADDR_3",         data.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_3"]);
                            this.SetData(tintRow, "NE_IPV4_SECONDARY_DNS_ADDR_4",         data.TerminalData["NE_IPV4_SECONDARY_DNS_ADDR_4"]);

                            // IPv6セカンダリDNSアドレス
                            this.SetData(tintRow, "NE_IPV6_SECONDARY_DNS_ADDR",           data.TerminalData["NE_IPV6_SECONDARY_DNS_ADDR"]);

                            // 音声送信ポート番号（最小）
                            this.SetData(tintRow, "NE_AUDIO_RTP_START_PORT_1",            data.TerminalData["NE_AUDIO_RTP_START_PORT_1"]);

                            // 音声送信ポート番号（最大）
                            this.SetData(tintRow, "NE_AUDIO_RTP_END_PORT_1",              data.TerminalData["NE_AUDIO_RTP_END_PORT_1"]);

                            // 音声受信ポート番号（最小）
                            this.SetData(tintRow, "NE_AUDIO_RTP_START_PORT_2",            data.TerminalData["NE_AUDIO_RTP_START_PORT_2"]);

                            // 音声受信ポート番号（最大）
                            this.SetData(tintRow, "NE_AUDIO_RTP_END_PORT_2",              data.TerminalData["NE_AUDIO_RTP_END_PORT_2"]);

                            // 映像送信ポート番号（最小）
                            this.SetData(tintRow, "NE_VIDEO_RTP_START_PORT_1",            data.TerminalData["NE_VIDEO_RTP_START_PORT_1"]);

                            // 映像送信ポート番号（最大）
                            this.SetData(tintRow, "NE_VIDEO_RTP_END_PORT_1",              data.TerminalData["NE_VIDEO_RTP_END_PORT_1"]);

                            // 映像受信ポート番号（最小）
                            this.SetData(tintRow, "NE_VIDEO_RTP_START_PORT_2",            data.TerminalData["NE_VIDEO_RTP_START_PORT_2"]);

                            // 映像受信ポート番号（最大）
                            this.SetData(tintRow, "NE_VIDEO_RTP_END_PORT_2",              data.TerminalData["NE_VIDEO_RTP_END_PORT_2"]);

                            // SIPシグナリングポート番号
                            this.SetData(tintRow, "NE_SIP_SIGNALING_PORT",                data.TerminalData["NE_SIP_SIGNALING_PORT"]);

                            // マルチキャストIPv4アドレス
                            this.SetData(tintRow, "NE_MCAST_IPV4_ADDR",                   data.TerminalData["NE_MCAST_IPV4_ADDR"]);
                            // The multicast IPv4 address is the last of the five-column address
                            // groups and is copied the same way.
                            this.SetData(tintRow, "NE_MCAST_IPV4_ADDR_1",                 data.TerminalData["NE_MCAST_IPV4_ADDR_1"]);
                            this.SetData(tintRow, "NE_MCAST_IPV4_ADDR_2",                 data.TerminalData["NE_MCAST_IPV4_ADDR_2"]);
                            this.SetData(tintRow, "NE_MCAST_IPV4_ADDR_3",                 data.TerminalData["NE_MCAST_IPV4_ADDR_3"]);
                            this.SetData(tintRow, "NE_MCAST_IPV4_ADDR_4",                 data.TerminalData["NE_MCAST_IPV4_ADDR_4"]);

                            // マルチキャストIPv6アドレス
                            this.SetData(tintRow, "NE_MCAST_IPV6_ADDR",                   data.TerminalData["NE_MCAST_IPV6_ADDR"]);

                            // 映像配信１エンコード方式
                            this.SetData(tintRow, "NE_VIDEO_1_ENCODER",                   data.TerminalData["NE_VIDEO_1_ENCODER"]);

                            // 映像配信１解像度
                            this.SetData(tintRow, "NE_VIDEO_1_RESOLUTION",                data.TerminalData["NE_VIDEO_1_RESOLUTION"]);

                            // 映像配信１Ｈ．２６４画質
                            this.SetData(tintRow, "NE_VIDEO_1_H264_QUALTIY",              data.TerminalData["NE_VIDEO_1_H264_QUALTIY"]);

                            // 映像配信１ＪＰＥＧ画質
                            this.SetData(tintRow, "NE_VIDEO_1_JPEG_QUALTIY",              data.TerminalData["NE_VIDEO_1_JPEG_QUALTIY"]);

                            // 映像配信１フレームレート
                            this.SetData(tintRow, "NE_VIDEO_1_FRAMERATE",                 data.TerminalData["NE_VIDEO_1_FRAMERATE"]);

                            // 映像配信１システムビットレート
                            this.SetData(tintRow, "NE_VIDEO_1_BITRATE",                   data.TerminalData["NE_VIDEO_1_BITRATE"]);

                            // 映像２配信
                            this.SetData(tintRow, "NE_VIDEO_DUAL_STREAM",                 data.TerminalData["NE_VIDEO_DUAL_STREAM"]);

                            // 映像配信２エンコード方式
                            this.SetData(tintRow, "NE_VIDEO_2_ENCODER",                   data.TerminalData["NE_VIDEO_2_ENCODER"]);

                            // 映像配信２解像度
                            this.SetData(tintRow, "NE_VIDEO_2_RESOLUTION",                data.TerminalData["NE_VIDEO_2_RESOLUTION"]);

                            // 映像配信２Ｈ．２６４画質
                            this.SetData(tintRow, "NE_VIDEO_2_H264_QUALTIY",              data.TerminalData["NE_VIDEO_2_H264_QUALTIY"]);

                            // 映像配信２ＪＰＥＧ画質
                            this.SetData(tintRow, "NE_VIDEO_2_JPEG_QUALTIY",              data.TerminalData["NE_VIDEO_2_JPEG_QUALTIY"]);

                            // 映像配信２フレームレート
                            this.SetData(tintRow, "NE_VIDEO_2_FRAMERATE",                 data.TerminalData["NE_VIDEO_2_FRAMERATE"]);

                            // 映像配信２システムビットレート
                            this.SetData(tintRow, "NE_VIDEO_2_BITRATE",                   data.TerminalData["NE_VIDEO_2_BITRATE"]);

                            // 音声配信エンコード方式
                            this.SetData(tintRow, "NE_AUDIO_ENCODER",                     data.TerminalData["NE_AUDIO_ENCODER"]);

                            // RTP送信間隔
                            this.SetData(tintRow, "NE_RTP_SEND_INTERVAL",                 data.TerminalData["NE_RTP_SEND_INTERVAL"]);

                            // RTPアイドル通知タイマ値
                            this.SetData(tintRow, "NE_RTP_IDLE_NOTICE_TIMER",             data.TerminalData["NE_RTP_IDLE_NOTICE_TIMER"]);

                            // 遅延上限値
                            this.SetData(tintRow, "NE_DELAY_MAX_LIMIT",                   data.TerminalData["NE_DELAY_MAX_LIMIT"]);

                            // 遅延測定開始パケット数
                            this.SetData(tintRow, "NE_PLAY_START_ACCUMELATION_PKT",       data.TerminalData["NE_PLAY_START_ACCUMELATION_PKT"]);

                            // 最大遅延蓄積パケット数
                            this.SetData(tintRow, "NE_MAX_ACCUMELATION_PKT",              data.TerminalData["NE_MAX_ACCUMELATION_PKT"]);

                            // 音声TOS値
                            this.SetData(tintRow, "NE_AUDIO_TOS_VALUE",                   data.TerminalData["NE_AUDIO_TOS_VALUE"]);

                            // 映像TOS値
                            this.SetData(tintRow, "NE_VIDEO_TOS_VALUE",                   data.TerminalData["NE_VIDEO_TOS_VALUE"]);

                            // SIP TOS値
                            this.SetData(tintRow, "NE_SIP_TOS_VALUE",                     data.TerminalData["NE_SIP_TOS_VALUE"]);

                            // VLAN設定
                            this.SetData(tintRow, "NE_VLAN_SETTING",                      data.TerminalData["NE_VLAN_SETTING"]);

                            // VLAN ID
                            this.SetData(tintRow, "NE_VLAN_ID",                           data.TerminalData["NE_VLAN_ID"]);

                            // VLAN Priority
                            this.SetData(tintRow, "NE_VLAN_PRIORITY",                     data.TerminalData["NE_VLAN_PRIORITY"]);

                            // 優先ＮＴＰサーバＩＰｖ４アドレス
                            this.SetData(tintRow, "NE_NTP_PRIMARY_SERVER_IPV4_ADDR",      data.TerminalData["NE_NTP_PRIMARY_SERVER_IPV4_ADDR"]);

                            // 優先ＮＴＰサーバＩＰｖ６アドレス
                            this.SetData(tintRow, "NE_NTP_PRIMARY_SERVER_IPV6_ADDR",      data.TerminalData["NE_NTP_PRIMARY_SERVER_IPV6_ADDR"]);

                            // 優先ＮＴＰサーバポート番号
                            this.SetData(tintRow, "NE_NTP_PRIMARY_PORT",                  data.TerminalData["NE_NTP_PRIMARY_PORT"]);

                            // 代用ＮＴＰサーバIPｖ４アドレス
                            this.SetData(tintRow, "NE_NTP_SECONDARY_SERVER_IPV4_ADDR",    data.TerminalData["NE_NTP_SECONDARY_SERVER_IPV4_ADDR"]);

                            // 代用ＮＴＰサーバIPｖ６アドレス
                            this.SetData(tintRow, "NE_NTP_SECONDARY_SERVER_IPV6_ADDR",    data.TerminalData["NE_NTP_SECONDARY_SERVER_IPV6_ADDR"]);

                            // 代用ＮＴＰサーバポート番号
                            this.SetData(tintRow, "NE_NTP_SECONDARY_PORT",                data.TerminalData["NE_NTP_SECONDARY_PORT"]);

                            // NTP同期間隔
                            this.SetData(tintRow, "NE_NTP_SYNC_INTERVAL",                 data.TerminalData["NE_NTP_SYNC_INTERVAL"]);

                            // 映像配信１Ｉ－ＰＩＣＴＵＲＥ挿入間隔
                            this.SetData(tintRow, "NE_VIDEO_1_I_PICTURE_INTERVAL",        data.TerminalData["NE_VIDEO_1_I_PICTURE_INTERVAL"]);

                            // 映像配信２Ｉ－ＰＩＣＴＵＲＥ挿入間隔
                            this.SetData(tintRow, "NE_VIDEO_2_I_PICTURE_INTERVAL",        data.TerminalData["NE_VIDEO_2_I_PICTURE_INTERVAL"]);

                            /***********
                             * 汎用データ
                             **********/

                            // 接点入力１極性系統
                            this.SetData(tintRow, "CU_CONTACT_INPUT_1_PORARITY",          data.TerminalData["CU_CONTACT_INPUT_1_PORARITY"]);

                            // 接点入力１短押し判断時間系統
                            this.SetData(tintRow, "CU_CONTACT_INPUT_1_DECISION_TIME",     data.TerminalData["CU_CONTACT_INPUT_1_DECISION_TIME"]);

                            // 接点入力１機能種別系統
                            this.SetData(tintRow, "CU_CONTACT_INPUT_1_USAGE",             data.TerminalData["CU_CONTACT_INPUT_1_USAGE"]);

                            // 接点出力１機能種別系統
                            this.SetData(tintRow, "CU_CONTACT_OUTPUT_1_USAGE",            data.TerminalData["CU_CONTACT_OUTPUT_1_USAGE"]);
                         
                            // オーディオ出力
                            this.SetData(tintRow, "CU_AUDIO_OUTPUT",                      data.TerminalData["CU_AUDIO_OUTPUT"]);
                            
                            /***********
                             * 着信設定
                             **********/

                            // DP特番優先着信
                            this.SetData(tintRow, "CA_DP_CALL_PRIORITY",                  data.TerminalData["CA_DP_CALL_PRIORITY"]);

                            // 着信子機通常呼出音
                            String dispText = String.Empty;

                            // The ring tone cell shows text chosen by CA_RING_CONF_TONE_VER2,
                            // using an exact string match. The value "12" takes the stored
                            // CA_RING_CONF_TONE text as it is. Any other value that is a key in
                            // ComboBoxItems.CallRingTone is replaced by that table's display text.
                            if (data.TerminalData["CA_RING_CONF_TONE_VER2"] == "12")
                            {
                                // Example: with VER2 equal to "12" and CA_RING_CONF_TONE holding
                                // "T", the cell shows "T" unchanged.
                                dispText = data.TerminalData["CA_RING_CONF_TONE"];
                            }
                            else if (ComboBoxItems.CallRingTone.ContainsKey(data.TerminalData["CA_RING_CONF_TONE_VER2"]))
                            {
                                // Otherwise the VER2 code itself is looked up in CallRingTone. For
                                // this first tone, a code that is neither "12" nor a key there
                                // leaves dispText as the empty string it was initialized to.
                                dispText = ComboBoxItems.CallRingTone[data.TerminalData["CA_RING_CONF_TONE_VER2"]];
                            }

                            // The cell receives display text rather than the VER2 code, so
                            // CA_RING_CONF_TONE in the grid holds what the user sees.
                            this.SetData(tintRow, "CA_RING_CONF_TONE",                   dispText);

                            // 着信リンギング回数
                            this.SetData(tintRow, "CA_RING_COUNT",                       data.TerminalData["CA_RING_COUNT"]);

                            // ビジー音
                            if (data.TerminalData["CA_CALL_BUSY_TONE_VER2"] == "12")
                            {
                                // The busy tone follows the same rule: "12" in
                                // CA_CALL_BUSY_TONE_VER2 selects the text stored in
                                // CA_CALL_BUSY_TONE.
                                dispText = data.TerminalData["CA_CALL_BUSY_TONE"];
                            }
                            else if (ComboBoxItems.CallRingTone.ContainsKey(data.TerminalData["CA_CALL_BUSY_TONE_VER2"]))
                            {
                                // Busy tone codes are translated through the same CallRingTone
                                // table as the ring tone.
                                dispText = ComboBoxItems.CallRingTone[data.TerminalData["CA_CALL_BUSY_TONE_VER2"]];
                            }

                            this.SetData(tintRow, "CA_CALL_BUSY_TONE",                   dispText);

                            // エラー音
                            if (data.TerminalData["CA_CALL_ERR_TONE_VER2"] == "12")
                            {
                                // The error tone repeats the pattern, with CA_CALL_ERR_TONE_VER2
                                // choosing between CA_CALL_ERR_TONE text and the table entry.
                                dispText = data.TerminalData["CA_CALL_ERR_TONE"];
                            }
                            else if (ComboBoxItems.CallRingTone.ContainsKey(data.TerminalData["CA_CALL_ERR_TONE_VER2"]))
                            {
                                // The error tone is looked up in the same CallRingTone table a
                                // third time.
                                dispText = ComboBoxItems.CallRingTone[data.TerminalData["CA_CALL_ERR_TONE_VER2"]];
                            }

                            this.SetData(tintRow, "CA_CALL_ERR_TONE",                    dispText);

                            // 保留音
                            this.SetData(tintRow, "CA_HOLD_TONE",                        data.TerminalData["CA_HOLD_TONE"]);

                            // 自動応答
                            this.SetData(tintRow, "CA_AUTO_ANSWER",                      data.TerminalData["CA_AUTO_ANSWER"]);

                            // 着信リンギング回数（自動応答回数）
                            this.SetData(tintRow, "CA_RINGING_COUNT",                    data.TerminalData["CA_RINGING_COUNT"]);

                            // 呼出音種別
                            this.SetData(tintRow, "CA_CALL_TONE",                        data.TerminalData["CA_CALL_TONE"]);

                            // 呼出音番号
                            this.SetData(tintRow, "CA_CALL_TONE_NO",                     data.TerminalData["CA_CALL_TONE_NO"]);

                            // 呼出音サウンド名
                            this.SetData(tintRow, "CA_CALL_TONE_SOUND",                  data.TerminalData["CA_CALL_TONE_SOUND"]);

                            // オールページング着信ダイヤル
                            this.SetData(tintRow, "CA_ALL_PAGING_DST",                   data.TerminalData["CA_ALL_PAGING_DST"]);

                            /*************
                             * サウンド設定
                             ************/

                            // ユーザサウンド設定
                            this.SetData(tintRow, "SI_USR_SOUND_SET",                    data.TerminalData["SI_USR_SOUND_SET"]);

                            // ユーザサウンド設定番号
                            this.SetData(tintRow, "SI_USR_SOUND_SET_NO",                 data.TerminalData["SI_USR_SOUND_SET_NO"]);

                            // ユーザサウンド設定名称
                            this.SetData(tintRow, "SI_USR_SOUND_SET_NAME",               data.TerminalData["SI_USR_SOUND_SET_NAME"]);

                            // ユーザサウンド設定ファイル名
                            this.SetData(tintRow, "SI_USR_SOUND_SET_FNAME",              data.TerminalData["SI_USR_SOUND_SET_FNAME"]);

                            // ユーザサウンド設定Delete-Flag
                            this.SetData(tintRow, "SI_USR_SOUND_SET_DELFLG",             data.TerminalData["SI_USR_SOUND_SET_DELFLG"]);

                            // ユーザサウンド設定 参照ボタン
                            Int32 SI_USR_SOUND_SET_FNAME    = this.Cols["SI_USR_SOUND_SET_FNAME"].Index;

                            // The icon path is the application path and the configured icon name
                            // joined by plain string concatenation, with nothing inserted between
                            // them.
                            String m_IconReferButton = SSCommon.m_ApplicationPath + SSCommon.m_IconReferButton;

                            // The Icon constructor that takes a width and height picks the image
                            // in the file that best matches 48 by 21. A missing file throws and
                            // aborts the fill through the catch. The using block disposes the icon
                            // once per row, after ToBitmap has made a separate bitmap for the
                            // cell.
                            using (Icon icon = new Icon(m_IconReferButton, 48, 21))
                            {
                                // SetCellImage places the bitmap in the SI_USR_SOUND_SET_FNAME
                                // cell alongside the file name text written just above.
                                this.SetCellImage(tintRow, SI_USR_SOUND_SET_FNAME, icon.ToBitmap());

                                // FNAMEセルの画像の表示位置を設定
                                C1.Win.C1FlexGrid.CellRange rg = this.GetCellRange(tintRow, SI_USR_SOUND_SET_FNAME);
                                // Centers the button image in that cell, through the cell's own
                                // style.
                                rg.StyleNew.ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.CenterCenter;
                            }

                            /*****************
                             * ダイレクトキー設定
                             ****************/

                            // 短縮ダイヤル１モード
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_1_MODE",             data.TerminalData["DS_SPEEDDIAL_BTN_1_MODE"]);

                            // 短縮ダイヤル１グループ番号
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_1_GNO",              data.TerminalData["DS_SPEEDDIAL_BTN_1_GNO"]);

                            // 短縮ダイヤル１端末番号
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_1_TNO",              data.TerminalData["DS_SPEEDDIAL_BTN_1_TNO"]);

                            // 短縮ダイヤル１優先割込
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_1_PRI",              data.TerminalData["DS_SPEEDDIAL_BTN_1_PRI"]);

                            // 短縮ダイヤル２モード
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_2_MODE",             data.TerminalData["DS_SPEEDDIAL_BTN_2_MODE"]);

                            // 短縮ダイヤル２グループ番号
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_2_GNO",              data.TerminalData["DS_SPEEDDIAL_BTN_2_GNO"]);

                            // 短縮ダイヤル２端末番号
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_2_TNO",              data.TerminalData["DS_SPEEDDIAL_BTN_2_TNO"]);

                            // 短縮ダイヤル２優先割込
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_2_PRI",              data.TerminalData["DS_SPEEDDIAL_BTN_2_PRI"]);

                            // 短縮ダイヤル３モード
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_3_MODE",             data.TerminalData["DS_SPEEDDIAL_BTN_3_MODE"]);

                            // 短縮ダイヤル３グループ番号
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_3_GNO",              data.TerminalData["DS_SPEEDDIAL_BTN_3_GNO"]);

                            // 短縮ダイヤル３端末番号
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_3_TNO",              data.TerminalData["DS_SPEEDDIAL_BTN_3_TNO"]);

                            // 短縮ダイヤル３優先割込
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_3_PRI",              data.TerminalData["DS_SPEEDDIAL_BTN_3_PRI"]);

                            // 短縮ダイヤル４モード
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_4_MODE",             data.TerminalData["DS_SPEEDDIAL_BTN_4_MODE"]);

                            // 短縮ダイヤル４グループ番号
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_4_GNO",              data.TerminalData["DS_SPEEDDIAL_BTN_4_GNO"]);

                            // 短縮ダイヤル４端末番号
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_4_TNO",              data.TerminalData["DS_SPEEDDIAL_BTN_4_TNO"]);

                            // 短縮ダイヤル４優先割込
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_4_PRI",              data.TerminalData["DS_SPEEDDIAL_BTN_4_PRI"]);

                            // 短縮ダイヤル５モード
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_5_MODE",             data.TerminalData["DS_SPEEDDIAL_BTN_5_MODE"]);

                            // 短縮ダイヤル５グループ番号
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_5_GNO",              data.TerminalData["DS_SPEEDDIAL_BTN_5_GNO"]);

                            // 短縮ダイヤル５端末番号
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_5_TNO",              data.TerminalData["DS_SPEEDDIAL_BTN_5_TNO"]);

                            // 短縮ダイヤル５優先割込
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_5_PRI",              data.TerminalData["DS_SPEEDDIAL_BTN_5_PRI"]);

                            // 短縮ダイヤル６モード
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_6_MODE",             data.TerminalData["DS_SPEEDDIAL_BTN_6_MODE"]);

                            // 短縮ダイヤル６グループ番号
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_6_GNO",              data.TerminalData["DS_SPEEDDIAL_BTN_6_GNO"]);

                            // 短縮ダイヤル６端末番号
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_6_TNO",              data.TerminalData["DS_SPEEDDIAL_BTN_6_TNO"]);

                            // 短縮ダイヤル６優先割込
                            this.SetData(tintRow, "DS_SPEEDDIAL_BTN_6_PRI",              data.TerminalData["DS_SPEEDDIAL_BTN_6_PRI"]);

                            /***************
                             * プライバシー設定音片
                             **************/

                            // プライバシー
                            this.SetData(tintRow, "DS_PRIVACY_SETTING",                  data.TerminalData["DS_PRIVACY_SETTING"]);

                            // マイク音量
                            this.SetData(tintRow, "DS_SND_SOUND_VOLUME",                 data.TerminalData["DS_SND_SOUND_VOLUME"]);

                            // スピーカ音量
                            this.SetData(tintRow, "DS_RCV_SOUND_VOLUME",                 data.TerminalData["DS_RCV_SOUND_VOLUME"]);

                            // ハンドセットマイク音量
                            this.SetData(tintRow, "DS_HS_SND_SOUND_VOLUME",              data.TerminalData["DS_HS_SND_SOUND_VOLUME"]);

                            // ハンドセットスピーカー音量
                            this.SetData(tintRow, "DS_HS_RCV_SOUND_VOLUME",              data.TerminalData["DS_HS_RCV_SOUND_VOLUME"]);

                            // ハンズフリーマイク音量
                            this.SetData(tintRow, "DS_HF_SND_SOUND_VOLUME",              data.TerminalData["DS_HF_SND_SOUND_VOLUME"]);

                            // ハンズフリースピーカー音量
                            this.SetData(tintRow, "DS_HF_RCV_SOUND_VOLUME",              data.TerminalData["DS_HF_RCV_SOUND_VOLUME"]);

                            // 呼出音音量
                            this.SetData(tintRow, "DS_CALL_SOUND_VOLUME",                data.TerminalData["DS_CALL_SOUND_VOLUME"]);

                            // 操作音
                            this.SetData(tintRow, "DS_OPERATION_TONE",                   data.TerminalData["DS_OPERATION_TONE"]);

                            // 連続プレストーク
                            this.SetData(tintRow, "DS_CONTINUOUS_PRESSTALK",             data.TerminalData["DS_CONTINUOUS_PRESSTALK"]);

                            // 受信専用時間
                            this.SetData(tintRow, "DS_MAX_MONITOR_TIME",                 data.TerminalData["DS_MAX_MONITOR_TIME"]);

                            // LCD明るさ
                            this.SetData(tintRow, "DS_LCD_BRIGHTNESS",                   data.TerminalData["DS_LCD_BRIGHTNESS"]);

                            // ステータスLED明るさ
                            this.SetData(tintRow, "DS_NORMAL_TIME_STATUS_LED",           data.TerminalData["DS_NORMAL_TIME_STATUS_LED"]);

                            // バックライト補正
                            this.SetData(tintRow, "DS_BACKLIGHT_COMPENSATION",           data.TerminalData["DS_BACKLIGHT_COMPENSATION"]);

                            // ナイトセンサー感度補正
                            this.SetData(tintRow, "DS_NIGHT_SENSITIVITY_COMPENSATION",   data.TerminalData["DS_NIGHT_SENSITIVITY_COMPENSATION"]);

                            // 明るさ調整
                            this.SetData(tintRow, "DS_BRIHTNESS_SETTING",                data.TerminalData["DS_BRIHTNESS_SETTING"]);

                            // 色相調整
                            this.SetData(tintRow, "DS_HUE_SETTING",                      data.TerminalData["DS_HUE_SETTING"]);

                            // 鮮鋭度調整
                            this.SetData(tintRow, "DS_SHARPNESS_SETTING",                data.TerminalData["DS_SHARPNESS_SETTING"]);

                            // 白色LEDランプ制御（呼出時）
                            this.SetData(tintRow, "DS_WLED_CTRL_CALLING",                data.TerminalData["DS_WLED_CTRL_CALLING"]);

                            // 白色LEDランプ制御（被モニタ時）
                            this.SetData(tintRow, "DS_WLED_CTRL_MONITORED",              data.TerminalData["DS_WLED_CTRL_MONITORED"]);

                            // 時刻表示
                            this.SetData(tintRow, "DS_TIME_DISPLAY",                     data.TerminalData["DS_TIME_DISPLAY"]);

                            /*****************
                             * 外部端末関連情報
                             ****************/
                            // アンロックサウンド
                            this.SetData(tintRow, "FU_UNLOCK_SOUND",                     data.TerminalData["FU_UNLOCK_SOUND"]);

                            // アンロック DTMF認証
                            this.SetData(tintRow, "FU_UNLOCK_KEY",                       data.TerminalData["FU_UNLOCK_KEY"]);

                            // IP アンロック認証 DTMF
                            this.SetData(tintRow, "FU_IP_UNLOCK_SET",                    data.TerminalData["FU_IP_UNLOCK_SET"]);
                         
                            // リレー出力系統 N
                            this.SetData(tintRow, "FU_CONTACT_OUTPUT_1",                 data.TerminalData["FU_CONTACT_OUTPUT_1"]);

                            // リレー出力系統 N 解除時間
                            this.SetData(tintRow, "FU_CONTACT_OUTPUT_1_TIME",            data.TerminalData["FU_CONTACT_OUTPUT_1_TIME"]);

                            // リレー出力系統 N 使用機能
                            this.SetData(tintRow, "FU_CONTACT_OUTPUT_1_USE",             data.TerminalData["FU_CONTACT_OUTPUT_1_USE"]);

                            // リレー出力系統 N － 名称
                            this.SetData(tintRow, "FU_CONTACT_OUTPUT_1_NAME",            data.TerminalData["FU_CONTACT_OUTPUT_1_NAME"]);

                            // リレー出力系統 N 解除時間 リレー時間
                            this.SetData(tintRow, "FU_CONTACT_OUTPUT_1_TIME_COMBO",     data.TerminalData["FU_CONTACT_OUTPUT_1_TIME_COMBO"]);

                            // ページング時呼出音
                            this.SetData(tintRow, "FU_PAGING_NOTICE_TONE",              data.TerminalData["FU_PAGING_NOTICE_TONE"]);

                            // POLYCOM ページング放送時間
                            this.SetData(tintRow, "FU_PAGING_MAX",                      data.TerminalData["FU_PAGING_MAX"]);

                            // Genericアンプ・Poly音声制御 ページング
                            this.SetData(tintRow, "FU_DP_GENERIC_AMP_PAGING",           data.TerminalData["FU_DP_GENERIC_AMP_PAGING"]);

                            // 着信接続通知 サウンド
                            this.SetData(tintRow, "FU_CONTACT_CALL_SOUND",              data.TerminalData["FU_CONTACT_CALL_SOUND"]);

                            // 着信接続通知 サウンド 番号
                            this.SetData(tintRow, "FU_CONTACT_CALL_SOUND_NO",           data.TerminalData["FU_CONTACT_CALL_SOUND_NO"]);

                            // 着信接続通知 サウンド名 サウンド
                            this.SetData(tintRow, "FU_CONTACT_CALL_SOUND_SOUND",        data.TerminalData["FU_CONTACT_CALL_SOUND_SOUND"]);

                            // ネットワークカメラ 連動モード
                            this.SetData(tintRow, "FU_NW_CAMERA_INTERLOCK",             data.TerminalData["FU_NW_CAMERA_INTERLOCK"]);

                            // ネットワークカメラ 連動モード 名前
                            this.SetData(tintRow, "FU_NW_CAMERA_INTERLOCK_NAME",        data.TerminalData["FU_NW_CAMERA_INTERLOCK_NAME"]);

                            // ネットワークカメラ 連動モードトピック
                            this.SetData(tintRow, "FU_NW_CAMERA_INTERLOCK_TOPIC",       data.TerminalData["FU_NW_CAMERA_INTERLOCK_TOPIC"]);

                            // SMTP サーバ
                            this.SetData(tintRow, "FU_SMTP_SERVER_NAME",                data.TerminalData["FU_SMTP_SERVER_NAME"]);

                            // SMTP ポート番号 送信
                            this.SetData(tintRow, "FU_SMTP_PORT_NO",                    data.TerminalData["FU_SMTP_PORT_NO"]);

                            // SMTP 暗号化方式
                            this.SetData(tintRow, "FU_SMTP_CRYPT_METHOD",               data.TerminalData["FU_SMTP_CRYPT_METHOD"]);

                            // SMTP 認証
                            this.SetData(tintRow, "FU_SMTP_AUTHENTICATION",             data.TerminalData["FU_SMTP_AUTHENTICATION"]);

                            //　SMTP 認証 種類
                            this.SetData(tintRow, "FU_SMTP_AUTH_MODE",                  data.TerminalData["FU_SMTP_AUTH_MODE"]);

                            // 認証ID
                            this.SetData(tintRow, "FU_AUTH_ID",                         data.TerminalData["FU_AUTH_ID"]);

                            // 認証パスワード
                            this.SetData(tintRow, "FU_AUTH_PASSWORD",                   data.TerminalData["FU_AUTH_PASSWORD"]);

                            // 送信先アドレス1
                            this.SetData(tintRow, "FU_DST_EMAIL_ADDR_1",               data.TerminalData["FU_DST_EMAIL_ADDR_1"]);

                            // 送信先アドレス2
                            this.SetData(tintRow, "FU_DST_EMAIL_ADDR_2",               data.TerminalData["FU_DST_EMAIL_ADDR_2"]);

                            // 送信先アドレス3
                            this.SetData(tintRow, "FU_DST_EMAIL_ADDR_3",               data.TerminalData["FU_DST_EMAIL_ADDR_3"]);

                            // メール送信制御 （通常着信）
                            this.SetData(tintRow, "FU_NORMAL_CALL",                     data.TerminalData["FU_NORMAL_CALL"]);
                            // The base FU_NORMAL_CALL value and its _1 to _3 columns are each
                            // copied from the key of the same name. The same four-column pattern
                            // repeats for the priority, urgent, unlock, call-fail, datalink,
                            // restart and periodic-log groups that follow.
                            this.SetData(tintRow, "FU_NORMAL_CALL_1",                   data.TerminalData["FU_NORMAL_CALL_1"]);
                            this.SetData(tintRow, "FU_NORMAL_CALL_2",                   data.TerminalData["FU_NORMAL_CALL_2"]);
                            this.SetData(tintRow, "FU_NORMAL_CALL_3",                   data.TerminalData["FU_NORMAL_CALL_3"]);

                            // メール件名　通常着信
                            this.SetData(tintRow, "FU_NORMAL_CALL_SUBJECT",             data.TerminalData["FU_NORMAL_CALL_SUBJECT"]);

                            // メール送信制御 （優先着信）
                            this.SetData(tintRow, "FU_PRIOR_CALL",                      data.TerminalData["FU_PRIOR_CALL"]);
                            // The priority-call group uses the same base plus _1 to _3 layout.
                            this.SetData(tintRow, "FU_PRIOR_CALL_1",                    data.TerminalData["FU_PRIOR_CALL_1"]);
                            this.SetData(tintRow, "FU_PRIOR_CALL_2",                    data.TerminalData["FU_PRIOR_CALL_2"]);
                            this.SetData(tintRow, "FU_PRIOR_CALL_3",                    data.TerminalData["FU_PRIOR_CALL_3"]);

                            // メール件名　優先着信
                            this.SetData(tintRow, "FU_PRIOR_CALL_SUBJECT",              data.TerminalData["FU_PRIOR_CALL_SUBJECT"]);

                            // メール送信制御 （緊急着信）
                            this.SetData(tintRow, "FU_URGENT_CALL",                     data.TerminalData["FU_URGENT_CALL"]);
                            // The urgent-call group follows the same layout.
                            this.SetData(tintRow, "FU_URGENT_CALL_1",                   data.TerminalData["FU_URGENT_CALL_1"]);
                            this.SetData(tintRow, "FU_URGENT_CALL_2",                   data.TerminalData["FU_URGENT_CALL_2"]);
                            this.SetData(tintRow, "FU_URGENT_CALL_3",                   data.TerminalData["FU_URGENT_CALL_3"]);

                            // メール件名　緊急着信
                            this.SetData(tintRow, "FU_URGENT_CALL_SUBJECT",             data.TerminalData["FU_URGENT_CALL_SUBJECT"]);

                            // メール送信制御 （アンロック状態通知）
                            this.SetData(tintRow, "FU_UNLOCK_STATE_NOTIFY",             data.TerminalData["FU_UNLOCK_STATE_NOTIFY"]);
                            // The unlock-state notification group follows the same layout.
                            this.SetData(tintRow, "FU_UNLOCK_STATE_NOTIFY_1",           data.TerminalData["FU_UNLOCK_STATE_NOTIFY_1"]);
                            this.SetData(tintRow, "FU_UNLOCK_STATE_NOTIFY_2",           data.TerminalData["FU_UNLOCK_STATE_NOTIFY_2"]);
                            this.SetData(tintRow, "FU_UNLOCK_STATE_NOTIFY_3",           data.TerminalData["FU_UNLOCK_STATE_NOTIFY_3"]);

                            // メール件名　アンロック状態通知
                            this.SetData(tintRow, "FU_UNLOCK_STATE_NOTIFY_SUBJECT",     data.TerminalData["FU_UNLOCK_STATE_NOTIFY_SUBJECT"]);

                            // メール送信制御 （発信失敗）
                            this.SetData(tintRow, "FU_CALL_FAIL",                       data.TerminalData["FU_CALL_FAIL"]);
                            // The call-fail group follows the same layout.
                            this.SetData(tintRow, "FU_CALL_FAIL_1",                     data.TerminalData["FU_CALL_FAIL_1"]);
                            this.SetData(tintRow, "FU_CALL_FAIL_2",                     data.TerminalData["FU_CALL_FAIL_2"]);
                            this.SetData(tintRow, "FU_CALL_FAIL_3",                     data.TerminalData["FU_CALL_FAIL_3"]);

                            // メール件名　発信失敗
                            this.SetData(tintRow, "FU_CALL_FAIL_SUBJECT",               data.TerminalData["FU_CALL_FAIL_SUBJECT"]);

                            // メール送信制御 （通信異常）
                            this.SetData(tintRow, "FU_DATALINK_ERROR",                  data.TerminalData["FU_DATALINK_ERROR"]);
                            // The datalink-error group follows the same layout.
                            this.SetData(tintRow, "FU_DATALINK_ERROR_1",                data.TerminalData["FU_DATALINK_ERROR_1"]);
                            this.SetData(tintRow, "FU_DATALINK_ERROR_2",                data.TerminalData["FU_DATALINK_ERROR_2"]);
                            this.SetData(tintRow, "FU_DATALINK_ERROR_3",                data.TerminalData["FU_DATALINK_ERROR_3"]);

                            // メール件名　通信異常
                            this.SetData(tintRow, "FU_DATALINK_ERROR_SUBJECT",          data.TerminalData["FU_DATALINK_ERROR_SUBJECT"]);

                            // メール送信制御  （デバイス再起動）
                            this.SetData(tintRow, "FU_DEVICE_RESTART",                  data.TerminalData["FU_DEVICE_RESTART"]);
                            // The device-restart group follows the same layout.
                            this.SetData(tintRow, "FU_DEVICE_RESTART_1",                data.TerminalData["FU_DEVICE_RESTART_1"]);
                            this.SetData(tintRow, "FU_DEVICE_RESTART_2",                data.TerminalData["FU_DEVICE_RESTART_2"]);
                            this.SetData(tintRow, "FU_DEVICE_RESTART_3",                data.TerminalData["FU_DEVICE_RESTART_3"]);

                            // メール件名　デバイス再起動
                            this.SetData(tintRow, "FU_DEVICE_RESTART_SUBJECT",          data.TerminalData["FU_DEVICE_RESTART_SUBJECT"]);

                            // メール送信制御 （　定期ログ送信）
                            this.SetData(tintRow, "FU_PERIODIC_SEND_LOG",               data.TerminalData["FU_PERIODIC_SEND_LOG"]);
                            // The periodic log group is the last of the four-column mail control
                            // groups.
                            this.SetData(tintRow, "FU_PERIODIC_SEND_LOG_1",             data.TerminalData["FU_PERIODIC_SEND_LOG_1"]);
                            this.SetData(tintRow, "FU_PERIODIC_SEND_LOG_2",             data.TerminalData["FU_PERIODIC_SEND_LOG_2"]);
                            this.SetData(tintRow, "FU_PERIODIC_SEND_LOG_3",             data.TerminalData["FU_PERIODIC_SEND_LOG_3"]);

                            // メール件名　定期ログ送信
                            this.SetData(tintRow, "FU_PERIODIC_SEND_LOG_SUBJECT",       data.TerminalData["FU_PERIODIC_SEND_LOG_SUBJECT"]);

                            // 送信先アドレス1 送信開始時刻
                            this.SetData(tintRow, "FU_DST_EMAIL_ADDR_1_SEND_TIME",      data.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_TIME"]);
                            // The send start time is held three ways, as a combined value plus
                            // separate hour and minute columns, each read from its own key.
                            this.SetData(tintRow, "FU_DST_EMAIL_ADDR_1_SEND_TIME_HOUR", data.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_TIME_HOUR"]);
                            this.SetData(tintRow, "FU_DST_EMAIL_ADDR_1_SEND_TIME_MINUTE", data.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_TIME_MINUTE"]);

                            // 送信先アドレス1 送信間隔
                            this.SetData(tintRow, "FU_DST_EMAIL_ADDR_1_SEND_INTERVAL",  data.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_INTERVAL"]);

                            // 送信先アドレス2 送信開始時刻
                            this.SetData(tintRow, "FU_DST_EMAIL_ADDR_2_SEND_TIME",      data.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_TIME"]);
                            // Destination 2 uses the same combined, hour and minute trio.
                            this.SetData(tintRow, "FU_DST_EMAIL_ADDR_2_SEND_TIME_HOUR", data.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_TIME_HOUR"]);
                            this.SetData(tintRow, "FU_DST_EMAIL_ADDR_2_SEND_TIME_MINUTE", data.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_TIME_MINUTE"]);

                            // 送信先アドレス2 送信間隔
                            this.SetData(tintRow, "FU_DST_EMAIL_ADDR_2_SEND_INTERVAL",  data.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_INTERVAL"]);

                            // 送信先アドレス3 送信開始時刻
                            this.SetData(tintRow, "FU_DST_EMAIL_ADDR_3_SEND_TIME",      data.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_TIME"]);
                            // Destination 3 repeats the trio.
                            this.SetData(tintRow, "FU_DST_EMAIL_ADDR_3_SEND_TIME_HOUR", data.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_TIME_HOUR"]);
                            this.SetData(tintRow, "FU_DST_EMAIL_ADDR_3_SEND_TIME_MINUTE", data.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_TIME_MINUTE"]);

                            // 送信先アドレス3 送信間隔
                            this.SetData(tintRow, "FU_DST_EMAIL_ADDR_3_SEND_INTERVAL",  data.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_INTERVAL"]);

                            // 添付ファイル名
                            this.SetData(tintRow, "FU_EMAIL_ATTACH_FILE_NAME",          data.TerminalData["FU_EMAIL_ATTACH_FILE_NAME"]);

                            // 使用CGI
                            this.SetData(tintRow, "FU_USE_CGI",                         data.TerminalData["FU_USE_CGI"]);

                            // 使用SIF
                            this.SetData(tintRow, "FU_USE_SIF",                         data.TerminalData["FU_USE_SIF"]);

                            // 送信先アドレス管理用
                            this.SetData(tintRow, "FU_DST_EMAIL_ADMIN_ADDR",           data.TerminalData["FU_DST_EMAIL_ADMIN_ADDR"]);

                            // 添付ファイル
                            this.SetData(tintRow, "FU_EMAIL_FILE_ATTACH",               data.TerminalData["FU_EMAIL_FILE_ATTACH"]);

                            // DP-POLY テキストファイル連携
                            // DPグループ01
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP01",              data.TerminalData["FU_DP_CONTACT_GROUP01"]);
                            // DP group 01 spreads over five columns, the base value plus _NO,
                            // _IPV4, _IPV6 and _SEND, each filled from the key with the identical
                            // name. Groups 02 to 09 repeat this layout with their two-digit number
                            // in the name.
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP01_NO",           data.TerminalData["FU_DP_CONTACT_GROUP01_NO"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP01_IPV4",         data.TerminalData["FU_DP_CONTACT_GROUP01_IPV4"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP01_IPV6",         data.TerminalData["FU_DP_CONTACT_GROUP01_IPV6"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP01_SEND",         data.TerminalData["FU_DP_CONTACT_GROUP01_SEND"]);

                            // DPグループ02
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP02",              data.TerminalData["FU_DP_CONTACT_GROUP02"]);
                            // Group 02 follows the same five-column layout.
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP02_NO",           data.TerminalData["FU_DP_CONTACT_GROUP02_NO"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP02_IPV4",         data.TerminalData["FU_DP_CONTACT_GROUP02_IPV4"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP02_IPV6",         data.TerminalData["FU_DP_CONTACT_GROUP02_IPV6"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP02_SEND",         data.TerminalData["FU_DP_CONTACT_GROUP02_SEND"]);

                            // DPグループ03
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP03",              data.TerminalData["FU_DP_CONTACT_GROUP03"]);
                            // Group 03 follows the same layout.
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP03_NO",           data.TerminalData["FU_DP_CONTACT_GROUP03_NO"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP03_IPV4",         data.TerminalData["FU_DP_CONTACT_GROUP03_IPV4"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP03_IPV6",         data.TerminalData["FU_DP_CONTACT_GROUP03_IPV6"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP03_SEND",         data.TerminalData["FU_DP_CONTACT_GROUP03_SEND"]);

                            // DPグループ04
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP04",              data.TerminalData["FU_DP_CONTACT_GROUP04"]);
                            // Group 04 follows the same layout.
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP04_NO",           data.TerminalData["FU_DP_CONTACT_GROUP04_NO"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP04_IPV4",         data.TerminalData["FU_DP_CONTACT_GROUP04_IPV4"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP04_IPV6",         data.TerminalData["FU_DP_CONTACT_GROUP04_IPV6"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP04_SEND",         data.TerminalData["FU_DP_CONTACT_GROUP04_SEND"]);

                            // DPグループ05
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP05",              data.TerminalData["FU_DP_CONTACT_GROUP05"]);
                            // Group 05 follows the same layout.
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP05_NO",           data.TerminalData["FU_DP_CONTACT_GROUP05_NO"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP05_IPV4",         data.TerminalData["FU_DP_CONTACT_GROUP05_IPV4"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP05_IPV6",         data.TerminalData["FU_DP_CONTACT_GROUP05_IPV6"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP05_SEND",         data.TerminalData["FU_DP_CONTACT_GROUP05_SEND"]);

                            // DPグループ06
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP06",              data.TerminalData["FU_DP_CONTACT_GROUP06"]);
                            // Group 06 follows the same layout.
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP06_NO",           data.TerminalData["FU_DP_CONTACT_GROUP06_NO"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP06_IPV4",         data.TerminalData["FU_DP_CONTACT_GROUP06_IPV4"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP06_IPV6",         data.TerminalData["FU_DP_CONTACT_GROUP06_IPV6"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP06_SEND",         data.TerminalData["FU_DP_CONTACT_GROUP06_SEND"]);

                            // DPグループ07
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP07",              data.TerminalData["FU_DP_CONTACT_GROUP07"]);
                            // Group 07 follows the same layout.
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP07_NO",           data.TerminalData["FU_DP_CONTACT_GROUP07_NO"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP07_IPV4",         data.TerminalData["FU_DP_CONTACT_GROUP07_IPV4"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP07_IPV6",         data.TerminalData["FU_DP_CONTACT_GROUP07_IPV6"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP07_SEND",         data.TerminalData["FU_DP_CONTACT_GROUP07_SEND"]);

                            // DPグループ08
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP08",              data.TerminalData["FU_DP_CONTACT_GROUP08"]);
                            // Group 08 follows the same layout.
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP08_NO",           data.TerminalData["FU_DP_CONTACT_GROUP08_NO"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP08_IPV4",         data.TerminalData["FU_DP_CONTACT_GROUP08_IPV4"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP08_IPV6",         data.TerminalData["FU_DP_CONTACT_GROUP08_IPV6"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP08_SEND",         data.TerminalData["FU_DP_CONTACT_GROUP08_SEND"]);

                            // DPグループ09
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP09",              data.TerminalData["FU_DP_CONTACT_GROUP09"]);
                            // Group 09 is the last of the nine DP groups.
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP09_NO",           data.TerminalData["FU_DP_CONTACT_GROUP09_NO"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP09_IPV4",         data.TerminalData["FU_DP_CONTACT_GROUP09_IPV4"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP09_IPV6",         data.TerminalData["FU_DP_CONTACT_GROUP09_IPV6"]);
                            this.SetData(tintRow, "FU_DP_CONTACT_GROUP09_SEND",         data.TerminalData["FU_DP_CONTACT_GROUP09_SEND"]);

                            //接点グループ番号
                            this.SetData(tintRow, "FU_DP_CONTACT_INPUT1_DST_GRUP_NO", data.TerminalData["FU_DP_CONTACT_INPUT1_DST_GRUP_NO"]);

                            //接点通常優先
                            this.SetData(tintRow, "FU_DP_CONTACT_INPUT1_DST_GRUP_PRI", data.TerminalData["FU_DP_CONTACT_INPUT1_DST_GRUP_PRI"]);

                            //着信時間
                            this.SetData(tintRow, "FU_CALL_RING_TIME", data.TerminalData["FU_CALL_RING_TIME"]);

                            //IP接点グループ番号
                            this.SetData(tintRow, "FU_IP_CONTACT_INPUT1_DST_GRUP_NO", data.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP_NO"]);

                            //IP接点優先
                            this.SetData(tintRow, "FU_IP_CONTACT_INPUT1_DST_GRUP_PRI", data.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP_PRI"]);
                          
                            // ネットワークカメラ映像設定
                            this.SetData(tintRow, "FU_NW_CAMERA_VIDEO_SET",             data.TerminalData["FU_NW_CAMERA_VIDEO_SET"]);

                            // ネットワークカメラ映像設定 名称
                            this.SetData(tintRow, "FU_NW_CAMERA_VIDEO_SET_NAME",           data.TerminalData["FU_NW_CAMERA_VIDEO_SET_NAME"]);

                            // ネットワークカメラ映像設定 プロファイル
                            this.SetData(tintRow, "FU_NW_CAMERA_VIDEO_SET_PROFILE",        data.TerminalData["FU_NW_CAMERA_VIDEO_SET_PROFILE"]);

                            // カメラ報知音
                            this.SetData(tintRow, "FU_NW_CAMERA_REPORT_TONE",           data.TerminalData["FU_NW_CAMERA_REPORT_TONE"]);
                            
                            // 保留
                            this.SetData(tintRow, "FU_CONTACT_OUTPUT_1_RE",             data.TerminalData["FU_CONTACT_OUTPUT_1"]);

                            // 保留
                            this.SetData(tintRow, "FU_CONTACT_OUTPUT_1_TIME_COMBO_RE",  data.TerminalData["FU_CONTACT_OUTPUT_1_TIME"]);

                            // 保留
                            this.SetData(tintRow, "FU_CONTACT_OUTPUT_1_USE_RE",         data.TerminalData["FU_CONTACT_OUTPUT_1_USE"]);

                            // 保留
                            this.SetData(tintRow, "FU_CONTACT_OUTPUT_1_NAME_RE",        data.TerminalData["FU_CONTACT_OUTPUT_1_NAME"]);

                            // 保留
                            this.SetData(tintRow, "FU_CONTACT_OUTPUT_1_TIME_RE",        data.TerminalData["FU_CONTACT_OUTPUT_1_TIME_COMBO"]);

                            // 保留
                            this.SetData(tintRow, "FU_DP_GENERIC_AMP_PAGING_RE",        data.TerminalData["FU_DP_GENERIC_AMP_PAGING"]);

                            /********************
                             * 転送設定
                             *******************/

                            // 不在転送
                            this.SetData(tintRow, "TS_ABSENCE_TRANSFER",                    data.TerminalData["TS_ABSENCE_TRANSFER"]);
                                
                            // 不在転送先ノード番号
                            this.SetData(tintRow, "TS_ABSENCE_TRANSFER_DST_NODE_NO",        data.TerminalData["TS_ABSENCE_TRANSFER_DST_NODE_NO"]);

                            // 遅延転送
                            this.SetData(tintRow, "TS_DELAY_TRANSFER",                      data.TerminalData["TS_DELAY_TRANSFER"]);
                            
                            // 遅延時間
                            this.SetData(tintRow, "TS_DELAY_TIME",                          data.TerminalData["TS_DELAY_TIME"]);

                            // 遅延転送先ノード番号
                            this.SetData(tintRow, "TS_DELAY_TRANSFER_DST_NODE_NO",          data.TerminalData["TS_DELAY_TRANSFER_DST_NODE_NO"]);

                            // 着信履歴転送
                            this.SetData(tintRow, "TS_CALL_REPORT_TRANSFER",                data.TerminalData["TS_CALL_REPORT_TRANSFER"]);

                            // 周期転送 日曜日
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_SUN",           data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN"]);
                            
                            // 周期転送 月曜日
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_MON",           data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON"]);

                            // 周期転送 火曜日
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_TUE",           data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE"]);

                            // 周期転送 水曜日
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_WED",           data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED"]);

                            // 周期転送 木曜日
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_THR",           data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR"]);

                            // 周期転送 金曜日
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_FRI",           data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI"]);

                            // 周期転送 土曜日
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_SAT",           data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT"]);

                            // 周期転送先ノード番号
                            this.SetData(tintRow, "TS_SCHEDULE_TRANSFER_DST_NODE_NO",       data.TerminalData["TS_SCHEDULE_TRANSFER_DST_NODE_NO"]);

                            // 周期転送 日曜日開始・終了時刻
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_SUN_START_H",   data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_START_H"]);
                            // Each weekday has start hour, start minute, end hour and end minute
                            // columns filled from keys of the same name. The day's own flag was
                            // written earlier from TS_WEEKLY_SCHED_TRANSFER_ plus the day.
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_SUN_START_M",   data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_START_M"]);
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_SUN_END_H",     data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_END_H"]);
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_SUN_END_M",     data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SUN_END_M"]);

                            // 周期転送 月曜日開始・終了時刻
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_MON_START_H",   data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_START_H"]);
                            // Monday uses the same four time columns.
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_MON_START_M",   data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_START_M"]);
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_MON_END_H",     data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_END_H"]);
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_MON_END_M",     data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_MON_END_M"]);

                            // 周期転送 火曜日開始・終了時刻
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_TUE_START_H",   data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_START_H"]);
                            // Tuesday uses the same four time columns.
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_TUE_START_M",   data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_START_M"]);
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_TUE_END_H",     data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_END_H"]);
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_TUE_END_M",     data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_TUE_END_M"]);

                            // 周期転送 水曜日開始・終了時刻
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_WED_START_H",   data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_START_H"]);
                            // Wednesday uses the same four time columns.
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_WED_START_M",   data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_START_M"]);
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_WED_END_H",     data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_END_H"]);
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_WED_END_M",     data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_WED_END_M"]);

                            // 周期転送 木曜日開始・終了時刻
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_THR_START_H",   data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_START_H"]);
                            // Thursday uses the same four time columns, under the THR
                            // abbreviation.
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_THR_START_M",   data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_START_M"]);
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_THR_END_H",     data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_END_H"]);
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_THR_END_M",     data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_THR_END_M"]);

                            // 周期転送 金曜日開始・終了時刻
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_FRI_START_H",   data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_START_H"]);
                            // Friday uses the same four time columns.
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_FRI_START_M",   data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_START_M"]);
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_FRI_END_H",     data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_END_H"]);
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_FRI_END_M",     data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_FRI_END_M"]);

                            // 周期転送 土曜日開始・終了時刻
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_SAT_START_H",   data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_START_H"]);
                            // Saturday completes the week. These must be written before the
                            // handler calls below, which run on this row's data.
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_SAT_START_M",   data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_START_M"]);
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_SAT_END_H",     data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_END_H"]);
                            this.SetData(tintRow, "TS_WEEKLY_SCHED_TRANSFER_SAT_END_M",     data.TerminalData["TS_WEEKLY_SCHED_TRANSFER_SAT_END_M"]);


                            // ここで設定するとどういうわけか正常処理が動くため、設定
                            C1.Win.C1FlexGrid.RowColEventArgs TS_ABSENCE_TRANSFER_EVENT = new C1.Win.C1FlexGrid.RowColEventArgs(tintRow, this.Cols["TS_ABSENCE_TRANSFER"].Index);
                            // One argument object is built per forwarding column, carrying the
                            // current row and that column's index in the same shape as an
                            // after-edit event from the grid.
                            C1.Win.C1FlexGrid.RowColEventArgs TS_DELAY_TRANSFER_EVENT = new C1.Win.C1FlexGrid.RowColEventArgs(tintRow, this.Cols["TS_DELAY_TRANSFER"].Index);
                            C1.Win.C1FlexGrid.RowColEventArgs TS_CALL_REPORT_TRANSFER_EVENT = new C1.Win.C1FlexGrid.RowColEventArgs(tintRow, this.Cols["TS_CALL_REPORT_TRANSFER"].Index);

                            // this.Col is moved to the matching column before each call, so the
                            // handler sees the same column whether it reads the grid's current
                            // column or the event arguments. This moves the grid's current column,
                            // and after the three calls it rests on TS_CALL_REPORT_TRANSFER.
                            this.Col = this.Cols["TS_ABSENCE_TRANSFER"].Index;
                            // The handler is invoked directly, with a new plain object as sender
                            // rather than the grid. It runs after every TS_ value of this row has
                            // been set and before the model-specific calls below.
                            SystemConfigGrid_AfterEdit(new object(), TS_ABSENCE_TRANSFER_EVENT);                            

                            this.Col = this.Cols["TS_DELAY_TRANSFER"].Index;
                            // Delay forwarding is replayed the same way, with the current column
                            // moved first.
                            SystemConfigGrid_AfterEdit(new object(), TS_DELAY_TRANSFER_EVENT);

                            this.Col = this.Cols["TS_CALL_REPORT_TRANSFER"].Index;
                            // Call-report forwarding comes last. These three calls run for each
                            // edit row and never for add rows.
                            SystemConfigGrid_AfterEdit(new object(), TS_CALL_REPORT_TRANSFER_EVENT);


                            //機器別グリット項目を設定
                            //機種ごとに編集可能にできるグリットの編集制限があるため、
                            //-------------------------------------------
                            //機種別のデータを設定
                            //-------------------------------------------
                            SetSpecialItemData(tintRow, data, key);

                            //-------------------------------------------
                            //グリットを編集不可で初期化しているため
                            //機種情報を取得後に対象グリット項目の制御
                            //-------------------------------------------
                            //機体情報
                            // The ItemFlag styling is applied after the data and the forwarding
                            // handler calls. A device type missing from MainDataList.DeviceTypes
                            // skips this step, so the row keeps the styles set so far, as the
                            // model switch in SetSpecialItemData does for such a type.
                            if (MainDataList.DeviceTypes.ContainsKey(data.TerminalData["BI_DEVICE_TYPE"]))
                            {
                                // The row's device type value selects a DeviceTypeData entry, and
                                // that entry's ItemFlag is passed together with the row index to
                                // SetDeviceEnabled.
                                DeviceTypeData typedata = MainDataList.DeviceTypes[data.TerminalData["BI_DEVICE_TYPE"]];
                                // Runs after SetSpecialItemData, so its changes to this row come
                                // later than the model-specific data.
                                SetDeviceEnabled(typedata.ItemFlag, tintRow);
                            }

                            //データ取得後に入力不可で上書き(念の為記載)
                            C1.Win.C1FlexGrid.CellRange devicetype = this.GetCellRange(tintRow, this.Cols["BI_DEVICE_TYPE"].Index);
                            // Applied last, so the device type cell ends with the uneditable
                            // background whatever the earlier calls did to it.
                            devicetype.StyleNew.BackColor = SSCommon.m_ColorUnEditable;                               

                            //インポート処理でタイトル欄をスキップしている都合上
                            //件数が0件の場合をIF文で場合分け
                            //ノード項目を取れる場合の対応
                            if (i == 0)
                            {
                                // Only the terminal in the first row sets
                                // SSCommon.m_TerminalNumber, and only when that row is an edit
                                // row. With no terminals, or a tintRowCnt of 0, the value stays as
                                // it was before this call.
                                SSCommon.m_TerminalNumber = data.TerminalData["BI_NODE_NO"];
                            }                            

                            // Every terminal that gets a row has its AddRowFlag cleared here.
                            // Terminals past tintRowCnt are never visited and keep whatever flag
                            // they had.
                            data.AddRowFlag = false;
                        }
                    }
                }

                // Reached only after every row, edit and add alike, has been filled without an
                // exception.
                blnRet = true;
            }
            catch (Exception ex)
            {
                // The exception is passed on to the caller, and the finally block still calls
                // EndUpdate before it propagates.
                throw ex;
            }
            finally
            {
                // グリット再描画可能状態へ戻す
                this.EndUpdate();
            }

            return blnRet;
        }
        #endregion
    }
}
