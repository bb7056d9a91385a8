using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using System.Net.NetworkInformation;

using BraveBex.Transmissions;
using BraveBex.ConfigFiles;

using System.Diagnostics;
using System.Threading;

namespace BraveBex.Commons
{
    public static partial class SSCommon
    {
        #region 保守情報設定関連付け

        /// <summary>
        /// 保守情報設定関連付けを削除する。ファイル未存在時は、現在製番を端末登録へ反映する。
        /// </summary>
        /// <param name="tstrNum"></param>
        public static void DeleteAssociationList(String tstrNum)
        {
            // Removes every line of SettingAssociationList.txt whose first field (the text before
            // the first "&&&") equals tstrNum, rewrites the file, and then drops tstrNum from
            // MainDataList.AbnormalList so the health-check results no longer hold it. Any
            // exception outside the write-retry loop is rethrown to the caller.
            try
            {
                ArrayList tList = new ArrayList();

                // All list files used in this file live in the CommonData folder under
                // m_LoadSystemDirectry.
                String tstrFilePath = String.Empty;
                tstrFilePath += m_LoadSystemDirectry;
                tstrFilePath += @"\CommonData";
                tstrFilePath += @"\SettingAssociationList.txt";

                // When the list file is absent, it is first seeded from the terminal table. Each
                // terminal with a non-empty BI_ASSOCIATION_KEY is passed to WriteAssociationList
                // with "1" as the third argument. Seeding happens before the read below, so seeded
                // lines are then filtered like any others.
                if (!File.Exists(tstrFilePath))
                {
                    //保守情報設定(新規)で、関連付け登録されている端末情報数を反映する。

                    string[] tKeys = MainDataList.TerminalList.Keys.ToArray<String>();
                    for (int i = 0;i < tKeys.Length;i++)
                    {
                        TerminalDataList td = MainDataList.TerminalList[tKeys[i]];
                        string key = td.TerminalData["BI_ASSOCIATION_KEY"];
                        if (!String.IsNullOrEmpty(key))
                        {
                            WriteAssociationList(tKeys[i], key, "1");
                        }                      
                    }
                }

                //設定ファイル取込
                using (StreamReader sr = new StreamReader(tstrFilePath, SSCommon.m_FileFormatEncoding))
                {
                    String tstrTmp = String.Empty;
                    // All lines are loaded into memory first, so the file can be reopened for
                    // overwriting once this reader is disposed.
                    while ((tstrTmp = sr.ReadLine()) != null)
                    {
                        tList.Add(tstrTmp);
                    }

                    for (int i = 0; i < tList.Count;i++ )
                    {
                        // The serial is the text before the first "&&&". For a line without that
                        // separator, IndexOf returns -1 and Substring throws. The outer catch
                        // rethrows that exception before anything is written back.
                        String tSerial = tList[i].ToString().Substring(0, tList[i].ToString().IndexOf("&&&"));
                        if (tSerial.Equals(tstrNum))
                        {
                            tList.RemoveAt(i);
                            // Stepping i back after RemoveAt makes sure the line that slid into
                            // slot i is checked too. For example, with lines for A, A and B and
                            // tstrNum A, both A lines go and only B remains.
                            i--;
                        }
                    }
                }
                
                //保守情報設定関連付け書込み
                DialogResult dr = new DialogResult();
                // Rewrites the whole file from the filtered list. A successful write breaks out. A
                // failed write shows a Retry/Cancel dialog, and the loop repeats until a write
                // succeeds or the user picks Cancel; either way the method then goes on to the
                // AbnormalList cleanup.
                do
                {
                    dr = DialogResult.None;
                    try
                    {
                        using (StreamWriter sw = new StreamWriter(tstrFilePath, false,SSCommon.m_FileFormatEncoding))
                        {
                            for (int i = 0;i < tList.Count ; i++)
                            {
                                sw.WriteLine(tList[i]);
                            }
                        }
                        break;
                    }
                    catch (Exception ex)
                    {
                        dr = SSCommon.MessageRetry(MessageCommon.MsgErrWriteSettingFile);
                    }
                } while (dr != System.Windows.Forms.DialogResult.Cancel);

                //端末情報リストに削除情報で格納されている情報を削除する。
                if (MainDataList.AbnormalList.ContainsKey(tstrNum))
                {
                    // Reached after the write loop ends, whether by success or by Cancel. The
                    // ContainsKey guard means a number that was never checked leaves the list
                    // unchanged.
                    MainDataList.AbnormalList.Remove(tstrNum);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region カメラ映像チェック機能

        /// <summary>
        /// カメラ映像チェック登録済情報取得
        /// </summary>
        /// <returns name="rRegistedCameraData">登録済ネットワークカメラ情報</returns>
        public static Boolean IsReadRegistedCamera(ref Dictionary<int, ArrayList> rRegistedCamera)
        {
            // Fills rRegistedCamera from NetworkCameraList.txt, one entry per line, keyed by the
            // line's index and holding the fields SubStringData returns for it. It returns true
            // whenever it returns, since every failure is rethrown. The caller's dictionary must
            // not already hold those index keys, or Add throws.
            Boolean rbln = false;

            try
            {
                //ネットワークカメラ登録リストのファイル存在チェック
                String tstrFilePath = String.Empty;
                tstrFilePath +=  m_LoadSystemDirectry;
                tstrFilePath += @"\CommonData";
                tstrFilePath += @"\NetworkCameraList.txt";

                //ファイルが存在しない場合は、作成
                if (!File.Exists(tstrFilePath))
                {
                    // Opening a StreamWriter in append mode creates an empty file when none
                    // exists, so ReadAllLines below finds a file instead of throwing.
                    using (StreamWriter tSw = new StreamWriter(tstrFilePath, true))
                    {

                    }
                }
                // Lines are read with m_FileFormatEncoding, while the creation step above uses
                // StreamWriter's default encoding; an empty file reads the same either way.
                String[] tFilePaths = File.ReadAllLines(tstrFilePath, SSCommon.m_FileFormatEncoding);
                for (int i = 0; i < tFilePaths.Length; i++)
                {
                    // The test runs before the add, so indexes 0 through 50 are kept and reading
                    // stops at index 51; a file of 60 lines yields 51 entries.
                    if (i > 50)
                    {
                        //50レコード超えると出力出来ない
                        break;
                    }

                    ArrayList tarrayList = SubStringData(tFilePaths[i]);
                    rRegistedCamera.Add(i, tarrayList);
                }

                rbln = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return rbln;
        }

        /// <summary>
        /// カメラ映像チェック登録済情報登録
        /// </summary>
        /// <param name="tRegistedCamera">登録済ネットワークカメラ情報</param>
        public static Boolean WriteRegistedCamera(Dictionary<int, ArrayList> tRegistedCamera)
        {
            // Rewrites NetworkCameraList.txt from tRegistedCamera, reading entries by key from 0
            // to Count-1, so the keys must be exactly those consecutive integers. A missing key
            // throws inside the retry block and brings up the Retry/Cancel dialog like any write
            // failure. Returns true after a complete write and false when the user cancels.
            Boolean rbln = false;
            try
            {
                String tstrFilePath = String.Empty;
                tstrFilePath += m_LoadSystemDirectry;
                tstrFilePath += @"\CommonData";
                tstrFilePath += @"\NetworkCameraList.txt";

                //ファイルが存在しない場合は、作成
                if (!File.Exists(tstrFilePath))
                {

                    using (StreamWriter tSw = new StreamWriter(tstrFilePath, true))
                    {

                    }

                }

                DialogResult dr = new DialogResult();
                do
                {
                    dr = DialogResult.None;
                    try
                    {
                        using (StreamWriter tSr = new StreamWriter(tstrFilePath, false, SSCommon.m_FileFormatEncoding))
                        {
                            for (int i = 0; i < tRegistedCamera.Count; i++)
                            {
                                // Same limit as the reader: indexes 0 through 50 are written, so
                                // at most 51 lines reach the file.
                                if (i > 50)
                                {
                                    //50レコード超えると出力出来ない
                                    break;
                                }

                                ArrayList tdata = tRegistedCamera[i];
                                String tstrLine = String.Empty;

                                // Each line holds eight fields, items 0 to 7 of the entry, joined
                                // by seven "&&&" separators.
                                tstrLine += GetArrayItem(tdata, 0) + "&&&";
                                tstrLine += GetArrayItem(tdata, 1) + "&&&";
                                tstrLine += GetArrayItem(tdata, 2) + "&&&";
                                tstrLine += GetArrayItem(tdata, 3) + "&&&";
                                tstrLine += GetArrayItem(tdata, 4) + "&&&";
                                tstrLine += GetArrayItem(tdata, 5) + "&&&";
                                tstrLine += GetArrayItem(tdata, 6) + "&&&";
                                tstrLine += GetArrayItem(tdata, 7);
                                // Removing the separators leaves an empty string only when all
                                // eight items are empty, so blank entries are left out. Later
                                // entries then move up one line, which shifts their index keys on
                                // the next read.
                                if (!(tstrLine.Replace("&&&", "").Equals("")))
                                {
                                    tSr.WriteLine(tstrLine);
                                }
                            }
                        }
                        // Set only after the writer is disposed without error, so a false result
                        // means the loop ended through Cancel.
                        rbln = true;
                        break;
                    }
                    catch (Exception ex)
                    {
                        dr = SSCommon.MessageRetry(MessageCommon.MsgErrWriteSettingFile);
                    }
                } while (dr != System.Windows.Forms.DialogResult.Cancel);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return rbln;
        }
        #endregion

        #region プロファイル一覧取得・登録

        /// <summary>
        /// プロファイル情報読込
        /// </summary>
        /// <param name="strConst">システムテーブル名</param>
        /// <returns>表示文字一覧</returns>
        public static ArrayList ReadProfieList(String strConst)
        {
            // Returns field 1 of every ProfileList.txt line whose field 0 equals strConst, in file
            // order. Duplicates are kept, and an empty file yields an empty list. The file is
            // created empty when it is missing.
            ArrayList rConnectList = new ArrayList();

            try
            {
                //接続先リストのファイル存在チェック
                String tstrFilePath = String.Empty;
                tstrFilePath += m_LoadSystemDirectry;

                tstrFilePath += @"\CommonData";
                tstrFilePath += @"\ProfileList.txt";

                //ファイルが存在しない場合は、作成
                if (!File.Exists(tstrFilePath))
                {
                    using (StreamWriter tSw = new StreamWriter(tstrFilePath, true))
                    {
                    }
                }

                String[] tFilePaths = File.ReadAllLines(tstrFilePath, SSCommon.m_FileFormatEncoding);
                foreach (String tLine in tFilePaths)
                {
                    ArrayList tarrayList = SubStringData(tLine);

                    //指定したプロファイル情報のみ格納する
                    if (GetArrayItem(tarrayList, 0).Equals(strConst))
                    {
                        rConnectList.Add(GetArrayItem(tarrayList, 1));

                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return rConnectList;
        }

        /// <summary>
        /// プロファイル情報登録
        /// </summary>
        /// <param name="aryData">書込み行一覧</param>
        public static void WriteProfileList(ArrayList aryData)
        {
            // Overwrites ProfileList.txt with one line per element of aryData. Unlike the camera
            // writer there is no retry dialog, and any failure is rethrown. The whole file is
            // replaced and ReadProfieList filters by field 0, so callers must pass every line to
            // keep, including the lines of other tables; an empty aryData leaves an empty file.
            try
            {
                /************************
                 * ファイル存在チェック *
                 ***********************/
                String tstrFilePath = String.Empty;
                tstrFilePath += m_LoadSystemDirectry;
                tstrFilePath += @"\CommonData";
                tstrFilePath += @"\ProfileList.txt";
                if (!File.Exists(tstrFilePath))
                {
                    using (StreamWriter tSw = new StreamWriter(tstrFilePath, true))
                    {

                    }
                }
                // Opening with append set to false truncates the file, so it ends up holding
                // exactly aryData.
                using (StreamWriter tSr = new StreamWriter(tstrFilePath, false, SSCommon.m_FileFormatEncoding))
                {
                    for (int i = 0; i < aryData.Count; i++)
                    {
                        tSr.WriteLine(aryData[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 障害監視機能

        #region 監視リスト

        /// <summary>
        /// 監視対象リストを再読み込みする。
        /// </summary>
        public static void ReLoadAbnormalList()
        {
            // Sets both reload flags. CheckAbnormalRoute consumes IsAssoFileReadR and
            // CheckAbnormalTerminal consumes IsAssoFileReadT; each rereads the association list at
            // the start of its next monitoring pass and leaves its current pass after the terminal
            // it is on. IsAbnormalExec is not touched, so a paused monitor reloads only once it is
            // resumed.
            try
            {
                //ファイル読み込み変数にtrueを設定する。
                SSCommon.IsAssoFileReadR = true;
                SSCommon.IsAssoFileReadT = true;
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 監視処理を再開する。
        /// </summary>
        public static void ReStartCheckAbnormal()
        {
            // The reload flags are set before IsAbnormalExec. When the loops see monitoring
            // switched back on, they therefore start from a freshly read association list instead
            // of the one held before the pause.
            try
            {
                //繰り返し処理再開に伴い、対象リストの再読み込みも行う。
                SSCommon.IsAssoFileReadR = true;
                SSCommon.IsAssoFileReadT = true;

                //中止状態から稼働状態に切り替える
                SSCommon.IsAbnormalExec = true;

            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }


        /// <summary>
        /// 監視処理を一時中止する。
        /// </summary>
        public static void PauseCheckAbnormal()
        {
            // Clearing the reload flags cancels any pending reload. Clearing IsAbnormalExec stops
            // new passes and alert dialogs. A pass already running does not recheck IsAbnormalExec
            // inside its for loop, so it goes on through the rest of its list, including the
            // 10-second pauses.
            try
            {
                //繰り返し処理停止に伴い、対象リストの再読み込みも止める。
                SSCommon.IsAssoFileReadR = false;
                SSCommon.IsAssoFileReadT = false;

                //稼働状態から中止状態に切り替える
                SSCommon.IsAbnormalExec = false;

            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region 異常検知メッセージ

        /// <summary>
        /// 経路チェック処理で異常を検知した場合、メッセージを表示する。
        /// </summary>
        public static void CheckAbnormalMsg()
        {
            // Polls every 50 ms for an alert left in m_AbnormalMsg and m_AbnormalNode by the check
            // loops, shows it as an error dialog and then clears both fields. While monitoring is
            // paused, an alert is held in the fields until monitoring resumes. The loop returns
            // only if an exception escapes, which the empty catch swallows, so it occupies the
            // thread that calls it.
            try
            {
                while (true)
                {
                    // The sleep keeps the idle loop from spinning, so an alert can wait up to
                    // about 50 ms before it is shown.
                    System.Threading.Thread.Sleep(50);

                    //監視中状態ならメッセージ監視処理を行う
                    if (SSCommon.IsAbnormalExec)
                    {
                        if (m_AbnormalMsg == AbnormalMsgType.Terminal)
                        {
                            //端末エラーメッセージを表示する。
                            String tmsg = MessageCommon.MsgErrOverWatchTerm;
                            // The node number is bracketed and appended to the terminal message
                            // text, and that text replaces the "[ReplaceString]" placeholder in
                            // the health-detect message. The route branch differs only in using
                            // the route-detect message.
                            tmsg += "[" + m_AbnormalNode + "]";
                            tmsg = MessageCommon.MsgErrOverWatchDetectHealth.Replace("[ReplaceString]", tmsg);
                            // The dialog is modal, so the fields are cleared and the next alert is
                            // looked at only after the user closes it.
                            MessageError(tmsg);
                            m_AbnormalMsg = AbnormalMsgType.None;
                            m_AbnormalNode = String.Empty;
                        }
                        else if (m_AbnormalMsg == AbnormalMsgType.Route)
                        {
                            //端末エラーメッセージを表示する。
                            String tmsg = MessageCommon.MsgErrOverWatchTerm;
                            tmsg += "[" + m_AbnormalNode + "]";
                            tmsg = MessageCommon.MsgErrOverWatchDetectRoute.Replace("[ReplaceString]", tmsg);
                            MessageError(tmsg);
                            m_AbnormalMsg = AbnormalMsgType.None;
                            m_AbnormalNode = String.Empty;
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
            }
            catch (Exception) 
            {
            }
            
        }
        #endregion

        #region 経路チェック

        /// <summary>
        /// 経路チェック異常可否チェック
        /// </summary>
        public static void CheckAbnormalRoute()
        {
            // Runs forever. In each pass it sends every enabled terminal in the association list a
            // warning-confirm message and then a return-normal message. Addresses in the first
            // reply are added to MainDataList.AbnormalRouteList, addresses in the second are
            // removed from it, and a result line for each address is appended to the record file.
            // The per-pass catch logs the exception and lets the loop continue.
            try
            {
                //ファイルパス
                String tstrFileName = String.Empty;
                // Held across passes and replaced only on a reload request, so between reloads
                // every pass walks the same entries.
                Dictionary<int, ArrayList> trouteList = new Dictionary<int, ArrayList>();

                //処理終了チェック
                Stopwatch tsw = new Stopwatch();

                while (true)
                {
                    try
                    {
                        //システム設定でチェック項目のチェックを外した場合などに、処理を停止させる
                        System.Threading.Thread.Sleep(50);

                        //保守情報設定関連付けTBLを更新した場合
                        if (SSCommon.IsAssoExecuted_Route)
                        {
                            // An association change, signalled through IsAssoExecuted_Route,
                            // starts a quiet period of WaitSettingAssociationExecTime seconds that
                            // restarts at each new signal. For example, with a value of 5 and a
                            // second signal 3 s in, checking resumes about 8 s after the first
                            // signal. IsAbnormalRouteExec is held false meanwhile.
                            SSCommon.IsAbnormalRouteExec = false;
                            SSCommon.IsAssoExecuted_Route = false;
                            tsw.Start();
                            // The limit is recomputed on every test, so a changed setting takes
                            // effect during the wait. If TryParseInt32 yields 0 or less, the wait
                            // is skipped.
                            while (tsw.ElapsedMilliseconds < (1000 * TryParseInt32(MainDataList.SupportData.WaitSettingAssociationExecTime)))
                            {
                                System.Threading.Thread.Sleep(50);
                                if (SSCommon.IsAssoExecuted_Route)
                                {
                                    SSCommon.IsAbnormalRouteExec = false;
                                    SSCommon.IsAssoExecuted_Route = false;
                                    tsw.Restart();
                                }
                            }
                        }
                        // Stopwatch.Start resumes rather than resets, so stopping and zeroing here
                        // lets the next quiet period count from zero.
                        if (tsw.IsRunning)
                        {
                            tsw.Stop();
                            tsw.Reset();
                        }

                        // Waits at least 50 ms and then as long as IsTcpSendExec stays set, so a
                        // pass does not begin while that flag is up.
                        do
                        {
                            System.Threading.Thread.Sleep(50);
                        } while (SSCommon.IsTcpSendExec);
                        // Marks the route check as running, unless monitoring is paused. It is cleared
                        // after each terminal, after the pass and in the catch block.
                        SSCommon.IsAbnormalRouteExec = SSCommon.IsAbnormalExec;

                        if (SSCommon.IsAbnormalRouteExec)
                        {
                            //起動時は、ファイルパスを取得する
                            if (SSCommon.IsAssoFileReadR)
                            {
                                //関連付けリストを再読み込みした場合に、リストを再取得する
                                trouteList = new Dictionary<int, ArrayList>();
                                // A new dictionary is passed on each reload, so the previous
                                // read's entries are discarded.
                                IsReadAssociationList(ref trouteList, true);

                                //ファイル読み込みステータスを切る
                                SSCommon.IsAssoFileReadR = false;

                            }

                            // Entries are read by keys 0 to Count-1. Column 0 is the terminal
                            // number and column 2 acts as an enable switch: an entry whose column
                            // 2 is "0" is skipped without any pause.
                            for (int i = 0; i < trouteList.Count; i++)
                            {
                                String tstrNumber = GetArrayItem(trouteList[i], 0);
                                String tstrIPSource = String.Empty;
                                String tstrIPDest = GetArrayItem(trouteList[i], 2);

                                if (!tstrIPDest.Equals("0"))
                                {
                                    // The file name is recomputed for each terminal from the
                                    // current time, so every result line goes to the file named
                                    // for the moment its terminal was checked.
                                    tstrFileName = CreateOverWatchRecordFileName(DateTime.Now);

                                    // Numbers absent from MainDataList.TerminalList are passed
                                    // over with no message, no record line and no 10-second sleep.
                                    if (MainDataList.TerminalList.ContainsKey(tstrNumber))
                                    {

                                        //端末IPアドレスの設定
                                        TerminalDataList tTList = MainDataList.TerminalList[tstrNumber];
                                        // The terminal's stored source address for the configured
                                        // transmission mode is passed to both TCP exchanges. Any
                                        // value other than "IPv4" selects the IPv6 field.
                                        if (MainDataList.SystemData.Transmission.Equals("IPv4"))
                                        {
                                            tstrIPSource = tTList.TerminalData["NE_IPV4_SRC_ADDR"];
                                        }
                                        else
                                        {
                                            tstrIPSource = tTList.TerminalData["NE_IPV6_SRC_ADDR"];
                                        }

                                        // One NetworkCommon instance is created per terminal and
                                        // used for both of its messages.
                                        NetworkCommon ip = new NetworkCommon();
                              
                                        //送信用編集メッセージ
                                        //異常警告確認(02)
                                        byte[] OutBuf = ip.CreateWarningConfMsg(tstrNumber);
                                        // Allows up to three attempts. A further attempt is made
                                        // only when the exchange fails or returns no fields,
                                        // because every reply with fields ends the loop through
                                        // one of the breaks below.
                                        for (int s = 0; s < 3; s++)
                                        {
                                            // Reset before every attempt, so a failed exchange is
                                            // never judged on an earlier attempt's reply.
                                            String[] tData = new String[0];
                                            if (ip.IsSendRecieveTcpAbnormalRouteMsg(tstrIPSource, OutBuf, TransConst.MessageType.WarningConfirm, ref tData))
                                            {
                                                if (tData.Length > 0)
                                                {
                                                    // A first field of "02" or "01" counts as normal and
                                                    // ends the attempts with no record line and no list
                                                    // change.
                                                    if (tData[0].Equals("02") || tData[0].Equals("01"))
                                                    {
                                                        //正常の場合は抜ける
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        // Field 1 gives the number of reported addresses,
                                                        // which start at field 2. Clamping to Length-2 keeps
                                                        // the reads in range: fields {code, "5", a, b} give
                                                        // a count of 2 and read a and b. A one-field reply
                                                        // gives Min(0, -1) = -1 and takes the success
                                                        // branch.
                                                        int trecordCount = (tData.Length > 1) ? TryParseInt32(tData[1]) : 0;
                                                        trecordCount = Math.Min(trecordCount, tData.Length - 2);

                                                        //異常情報データ個数分格納する
                                                        //トリガー設定
                                                        if (trecordCount > 0)
                                                        {
                                                            // Setting both shared fields queues a route alert
                                                            // for CheckAbnormalMsg and replaces any alert not
                                                            // yet shown.
                                                            m_AbnormalNode = tstrNumber;
                                                            m_AbnormalMsg = AbnormalMsgType.Route;
                                                            for (int rIndex = 0; rIndex < trecordCount; rIndex++)
                                                            {
                                                                // IPDesttination holds the terminal's own address
                                                                // and IPSource the address it reported. The
                                                                // return-normal removal below matches on IPSource
                                                                // and TerminalNumber.
                                                                AbnormalDataList abnormalData = new AbnormalDataList();
                                                                abnormalData.TerminalNumber = tstrNumber;
                                                                abnormalData.IPDesttination = tstrIPSource;
                                                                abnormalData.IPSource = tData[rIndex + 2];
                                                                abnormalData.Success = false;
                                                                //同一端末同一送信先IPを複数登録しないように、事前に確認する
                                                                int rtList = MainDataList.AbnormalRouteList.Count;
                                                                bool rbln = false;
                                                                // AbnormalRouteList is keyed 0 to Count-1. A new
                                                                // entry goes to key Count unless an entry with the
                                                                // same reported address, terminal number and
                                                                // terminal address already exists, so a repeated
                                                                // report adds nothing.
                                                                if (rtList == 0)
                                                                {
                                                                    MainDataList.AbnormalRouteList[rtList] = abnormalData;
                                                                }
                                                                else
                                                                {

                                                                    for (int t = 0; t < rtList; t++)
                                                                    {
                                                                        if (MainDataList.AbnormalRouteList.ContainsKey(t))
                                                                        {
                                                                            String ts = MainDataList.AbnormalRouteList[t].IPSource;
                                                                            String tss = MainDataList.AbnormalRouteList[t].TerminalNumber;
                                                                            String tsss = MainDataList.AbnormalRouteList[t].IPDesttination;
                                                                            if (tData[rIndex + 2].Equals(ts) && tstrNumber.Equals(tss) && tstrIPSource.Equals(tsss))
                                                                            {
                                                                                //指定のキーが見つかったので、フラグセット
                                                                                rbln = true;
                                                                                break;
                                                                            }
                                                                        }
                                                                    }
                                                                    if (rbln == false)
                                                                    {
                                                                        MainDataList.AbnormalRouteList[rtList] = abnormalData;
                                                                    }
                                                                }

                                                                //メッセージ出力
                                                                String tstrMessage = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                                                                // The failure line is a timestamp, the fixed check
                                                                // label, the failure mark and "number -> address",
                                                                // joined by "&&&".
                                                                String tstrAbnormalCheck = "経路ﾁｪｯｸ";
                                                                String tstrResult = "×";
                                                                String tstrMsg = tstrNumber + " -> " + tData[rIndex + 2];
                                                                tstrMessage += "&&&";
                                                                tstrMessage += tstrAbnormalCheck + "&&&";
                                                                tstrMessage += tstrResult + "&&&";
                                                                tstrMessage += tstrMsg;
                                                                try
                                                                {
                                                                    // A writer is opened and closed for each line, so
                                                                    // lines already written stay in the file if a later
                                                                    // write fails. A write error is ignored and the
                                                                    // remaining addresses are still processed.
                                                                    using (StreamWriter sw = new StreamWriter(tstrFileName, true, SSCommon.m_FileFormatEncoding))
                                                                    {
                                                                        sw.Write(tstrMessage);
                                                                        sw.Write(sw.NewLine);
                                                                    }
                                                                }
                                                                catch (Exception ex)
                                                                {

                                                                }
                                                            }

                                                            //異常が検知されたので、抜ける
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            // With no usable count, a single success line naming
                                                            // just the terminal is recorded.
                                                            String trec = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                                                            String tAC = "経路ﾁｪｯｸ";
                                                            String tRES = "○";
                                                            trec += "&&&";
                                                            trec += tAC + "&&&";
                                                            trec += tRES + "&&&";
                                                            trec += tstrNumber;

                                                            //トリガー設定
                                                            if (m_AbnormalMsg == AbnormalMsgType.None)
                                                            {
                                                                // The node is overwritten only when no alert is
                                                                // waiting, so a pending alert keeps the node it
                                                                // names.
                                                                m_AbnormalNode = tstrNumber;
                                                            }

                                                            try
                                                            {
                                                                using (StreamWriter sw = new StreamWriter(tstrFileName, true, SSCommon.m_FileFormatEncoding))
                                                                {
                                                                    sw.Write(trec);
                                                                    sw.Write(sw.NewLine);
                                                                }
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                            }

                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        //正常応答(01)
                                        OutBuf = ip.CreateReturnNormal(tstrNumber);
                                        // The return-normal message goes to every listed terminal
                                        // after the warning-confirm one, under the same
                                        // three-attempt rule. Addresses in its reply are cleared
                                        // from AbnormalRouteList and recorded with the success
                                        // mark.
                                        for (int s = 0; s < 3; s++)
                                        {
                                            String[] tData = new String[0];
                                            if (ip.IsSendRecieveTcpAbnormalRouteMsg(tstrIPSource, OutBuf, TransConst.MessageType.ReturnNormal, ref tData))
                                            {
                                                if (tData.Length > 0)
                                                {
                                                    if (tData[0].Equals("02") || tData[0].Equals("01"))
                                                    {
                                                        //正常の場合は抜ける
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        // Same count derivation and clamping as for the
                                                        // warning-confirm reply.
                                                        int trecordCount = (tData.Length > 1) ? TryParseInt32(tData[1]) : 0;
                                                        trecordCount = Math.Min(trecordCount, tData.Length - 2);

                                                        //個数０個なら何もしない。
                                                        if (trecordCount > 0)
                                                        {
                                                            /******************
                                                             * 異常情報削除処理 *
                                                             *******************/
                                                            int aLen = MainDataList.AbnormalRouteList.Count;
                                                            // Each key from 0 up to the starting Count is looked
                                                            // up directly, which relies on consecutive keys. An
                                                            // entry is removed when its terminal number and
                                                            // IPSource match a reported address; IPDesttination
                                                            // is not compared. The gap a removal leaves is
                                                            // closed by the renumbering below.
                                                            for (int a = 0; a < aLen; a++)
                                                            {
                                                                for (int rIndex = 0; rIndex < trecordCount; rIndex++)
                                                                {
                                                                    String ts = MainDataList.AbnormalRouteList[a].TerminalNumber;
                                                                    String tss = MainDataList.AbnormalRouteList[a].IPSource;

                                                                    //同じ端末名で同じ送信先ＩＰなら、削除する。
                                                                    if (tData[rIndex + 2].Equals(tss) && tstrNumber.Equals(ts))
                                                                    {
                                                                        //キーが見つかれば、削除
                                                                        MainDataList.AbnormalRouteList.Remove(a);
                                                                        // Stops at the first matching address for this key;
                                                                        // the outer loop then moves on to the next key.
                                                                        break;
                                                                    }
                                                                }
                                                            }


                                                            /******************
                                                             * 異常情報メッセージ出力 *
                                                             *******************/
                                                            for (int rIndex = 0; rIndex < trecordCount; rIndex++)
                                                            {
                                                                // One success line is written per reported address,
                                                                // whether or not that address was in the list.
                                                                String trec = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                                                                String tAC = "経路ﾁｪｯｸ";
                                                                String tRES = "○";
                                                                String tMsg = tstrNumber + " -> " + tData[rIndex + 2];
                                                                trec += "&&&";
                                                                trec += tAC + "&&&";
                                                                trec += tRES + "&&&";
                                                                trec += tMsg;
                                                                try
                                                                {
                                                                    using (StreamWriter sw = new StreamWriter(tstrFileName, true, SSCommon.m_FileFormatEncoding))
                                                                    {
                                                                        sw.Write(trec);
                                                                        sw.Write(sw.NewLine);
                                                                    }
                                                                }
                                                                catch (Exception ex)
                                                                {

                                                                }
                                                            }

                                                            //再登録
                                                            Dictionary<int, AbnormalDataList> tList = new Dictionary<int, AbnormalDataList>();
                                                            // Copies the remaining entries into a new dictionary
                                                            // keyed 0, 1, 2 and so on, restoring the consecutive
                                                            // keys that the add and remove code depends on. This
                                                            // runs on every reply with a positive count, even
                                                            // when nothing was removed.
                                                            foreach (int index in MainDataList.AbnormalRouteList.Keys)
                                                            {
                                                                int tLen = tList.Count;
                                                                tList[tLen] = MainDataList.AbnormalRouteList[index];
                                                            }
                                                            MainDataList.AbnormalRouteList = tList;

                                                        }
                                                        // Any reply with fields ends the attempts here,
                                                        // whether or not it carried a count.
                                                        break;
                                                    } 
                                                }
                                            }
                                        }
                                        //判定終了
                                        SSCommon.IsAbnormalRouteExec = false;

                                        // A reload request ends the pass after this terminal so
                                        // the next pass rereads the list. Otherwise the loop waits
                                        // 10 s before the next terminal, so a pass over N present,
                                        // enabled terminals takes at least N × 10 s.
                                        if (SSCommon.IsAssoFileReadR)
                                        {
                                            //監視対象ファイルを再読込したか、再起動で再度取得し直し
                                            break;
                                        }

                                        //10秒間隔で経路監視取得
                                        System.Threading.Thread.Sleep(10000);
                                    }

                                }

                            }
                            SSCommon.IsAbnormalRouteExec = false;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    catch (Exception ex)
                    {
                        // After logging the full exception text, the loop starts a new pass, which
                        // resumes from the first entry.
                        SSCommon.IsAbnormalRouteExec = false;
                        SSCommon.WriteLog("SSCommon::CheckAbnormalRoute::Exception::" + ex);
                    }

                }


            }
            catch (Exception) 
            {
            }
        }
        #endregion

        #region 端末チェック

        /// <summary>
        /// 端末チェック異常可否チェック
        /// </summary>
        public static void CheckAbnormalTerminal()
        {
            // Runs forever, pinging the stored address of each enabled association entry. It keeps
            // the outcome per terminal number in MainDataList.AbnormalList, appends one result
            // line per terminal to the record file and queues a terminal alert on failure. Unlike
            // the route loop, it neither waits on IsTcpSendExec nor sets a running flag, and
            // exceptions inside a pass are dropped without logging before the next pass begins.
            try
            {
                // One Ping instance is reused for every send.
                Ping tPing = new Ping();

                //ファイルパス
                String tstrFileName = String.Empty;
                Dictionary<int, ArrayList> tterminalList = new Dictionary<int, ArrayList>();

                //処理終了チェック
                Stopwatch tsw = new Stopwatch();

                while (true)
                {
                    try
                    {
                        //システム設定でチェック項目のチェックを外した場合などに、処理を停止させる
                        System.Threading.Thread.Sleep(50);

                        //保守情報設定関連付けTBLを更新した場合
                        if (SSCommon.IsAssoExecuted)
                        {
                            // Same quiet-period handling as the route loop, driven here by
                            // IsAssoExecuted.
                            SSCommon.IsAssoExecuted = false;
                            tsw.Start();
                            while (tsw.ElapsedMilliseconds < (1000 * TryParseInt32(MainDataList.SupportData.WaitSettingAssociationExecTime)))
                            {
                                System.Threading.Thread.Sleep(50);
                                if (SSCommon.IsAssoExecuted)
                                {
                                    SSCommon.IsAssoExecuted = false;
                                    tsw.Restart();
                                }
                            }
                        }
                        if (tsw.IsRunning)
                        {
                            tsw.Stop();
                            tsw.Reset();
                        }


                        //監視中ステータスの場合のみ実行する
                        if (SSCommon.IsAbnormalExec)
                        {
                            //起動時はもしくは監視対象ファイルを再読込した際は、ファイルパスを取得する
                            if (SSCommon.IsAssoFileReadT)
                            {
                                //関連付けリストを再読み込みした場合に、リストを再取得する
                                tterminalList = new Dictionary<int, ArrayList>();
                                IsReadAssociationList(ref tterminalList, true);

                                //ファイル読み込みステータスを切る
                                SSCommon.IsAssoFileReadT = false;

                            }

                            for (int i = 0; i < tterminalList.Count; i++)
                            {
                                AbnormalDataList tAbnormalDataList = new AbnormalDataList();

                                String tstrNumber = GetArrayItem(tterminalList[i], 0);
                                // Column 1 of an entry is stored as IPDesttination, and column 2
                                // is the enable switch: "0" skips the entry without a pause.
                                String tstrDevice = GetArrayItem(tterminalList[i], 1);
                                String tstrDisable = GetArrayItem(tterminalList[i], 2);
                                if (!tstrDisable.Equals("0"))
                                {
                                    tstrFileName = CreateOverWatchRecordFileName(DateTime.Now);

                                    //準拠メッセージを一時変数に格納する。

                                    String tMessage = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                                    String tAbnormalCheck = "ﾍﾙｽﾁｪｯｸ";
                                    String tResult = "×";
                                    String tNumberDevice = tstrNumber;
                                    String tMsg = String.Empty;

                                    // Only numbers present in MainDataList.TerminalList are
                                    // pinged, recorded and followed by the 10-second pause.
                                    if (MainDataList.TerminalList.ContainsKey(tstrNumber))
                                    {

                                        //端末IPアドレスの設定
                                        TerminalDataList tTList = MainDataList.TerminalList[tstrNumber];
                                        // tMsg first holds the ping target, which is the IPv4 or
                                        // IPv6 source address chosen by transmission mode; it is
                                        // reused below for the record line.
                                        if (MainDataList.SystemData.Transmission.Equals("IPv4"))
                                        {
                                            tMsg = tTList.TerminalData["NE_IPV4_SRC_ADDR"];
                                        }
                                        else
                                        {
                                            tMsg = tTList.TerminalData["NE_IPV6_SRC_ADDR"];
                                        }

                                        tAbnormalDataList.IPSource = tMsg;
                                        tAbnormalDataList.IPDesttination = tstrDevice;

                                        PingReply rt = null;
                                        try
                                        {
                                            // Ping.Send with only an address uses the default
                                            // timeout. An exception is logged and leaves rt null,
                                            // which counts as a failure just like any status other
                                            // than Success.
                                            rt = tPing.Send(tMsg);
                                        }
                                        catch (Exception ex)
                                        {
                                            SSCommon.WriteLog("SSCommon::CheckAbnormalTerminal::Exception::" + ex);
                                        }
                                        if (rt != null && rt.Status == IPStatus.Success)
                                        {
                                            //正常の場合
                                            tResult = "○";
                                            //上記保持メッセージを一時変数に格納する。
                                            if (m_AbnormalMsg == AbnormalMsgType.None)
                                            {
                                                // As in the route loop, a success names its node
                                                // only when no alert is waiting.
                                                m_AbnormalNode = tstrNumber;
                                            }
                                            tAbnormalDataList.Success = true;
                                        }
                                        else
                                        {
                                            //異常の場合
                                            m_AbnormalNode = tstrNumber;
                                            // A failure always takes over both shared fields and
                                            // replaces any alert not yet shown.
                                            m_AbnormalMsg = AbnormalMsgType.Terminal;
                                            tAbnormalDataList.Success = false;
                                        }


                                        //端末情報リストに格納する
                                        if (MainDataList.AbnormalList.ContainsKey(tstrNumber))
                                        {
                                            // An existing entry is updated in place, so any code
                                            // holding that AbnormalDataList sees the new result.
                                            AbnormalDataList tab = MainDataList.AbnormalList[tstrNumber];
                                            tab.IPDesttination = tAbnormalDataList.IPDesttination;
                                            tab.IPSource = tAbnormalDataList.IPSource;
                                            tab.Success = tAbnormalDataList.Success;
                                        }
                                        else
                                        {
                                            MainDataList.AbnormalList.Add(tstrNumber, tAbnormalDataList);
                                        }

                                        // The record line is a timestamp, the fixed check label,
                                        // the success or failure mark and the terminal number,
                                        // joined by "&&&".
                                        tMsg = tMessage + "&&&";
                                        tMsg = tMsg + tAbnormalCheck + "&&&";
                                        tMsg = tMsg + tResult + "&&&";
                                        tMsg = tMsg + tNumberDevice;


                                        //メッセージ出力
                                        try
                                        {
                                            using (StreamWriter sw = new StreamWriter(tstrFileName, true, SSCommon.m_FileFormatEncoding))
                                            {
                                                sw.Write(tMsg);
                                                sw.Write(sw.NewLine);
                                            }
                                        }
                                        catch (Exception ex)
                                        {

                                        }


                                        //起動時はもしくは監視対象ファイルを再読込した際は、ファイルパスを取得し直したいので、抜ける
                                        if (SSCommon.IsAssoFileReadT)
                                        {
                                            //監視対象ファイルを再読込したか、再起動で再度取得し直し
                                            break;
                                        }

                                        //10秒間隔で端末監視取得
                                        System.Threading.Thread.Sleep(10000);
                                    }
                                }

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }


            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 共通
        /// <summary>
        /// １年以上前の処理の記録ファイルを削除する
        /// </summary>
        public static void DeleteRecordFiles()
        {
            // Deletes the MonitorLog-*.txt files directly in CommonData\MonitorLog whose date part
            // falls outside the range from one year before today to today. Dates are compared as
            // yyyyMMdd integers, which sort in the same order as the dates. Returns quietly when
            // the folder is missing. Any other failure, including a failed delete, is rethrown and
            // stops the remaining deletions.
            try
            {

                String tstrFilePath = String.Empty;

                tstrFilePath += m_LoadSystemDirectry +
                    @"\CommonData";

                tstrFilePath += @"\MonitorLog";

                //記録ファイル録ディレクトリの存在をチェックする。
                if (!Directory.Exists(tstrFilePath))
                {
                    return;
                }

                String tSearchPer = "MonitorLog-*.txt";
                String[] tfileNames = Directory.GetFiles(
                    tstrFilePath, tSearchPer,
                    SearchOption.TopDirectoryOnly);

                String tstrYestarday = System.DateTime.Today.AddYears(-1).ToString("yyyyMMdd");
                String tstrToday = System.DateTime.Today.ToString("yyyyMMdd");

                for (int i = 0; i < tfileNames.Length; i++)
                {
                    // The extension is dropped here and the prefix on the next line, so the rest
                    // of the name must be exactly the yyyyMMdd date for the comparison to hold.
                    String tdateStr = Path.GetFileNameWithoutExtension(tfileNames[i]);
                    tdateStr = tdateStr.Replace("MonitorLog-", "");

                    //日付に変換する
                    int tdate = TryParseInt32(tdateStr);
                    int tys = TryParseInt32(tstrYestarday);
                    int tts = TryParseInt32(tstrToday);

                    //範囲外の場合は、ファイルを削除
                    if (tys > tdate || tdate > tts)
                    {
                        // A date equal to either bound is kept because both tests are strict;
                        // files dated after today are deleted as well.
                        File.Delete(tfileNames[i]);
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #region WriteLog
        public static void WriteLog(String[] strMessage, String strType)
        {
            // Joins the parts after strType with "::". For example, type "T" with parts {"a","b"}
            // gives "T::a::b", and an empty array gives just strType.
            String tstrMsg = strType;
            for (int i = 0; i < strMessage.Length; i++)
            {
                tstrMsg += "::"+strMessage[i];
            }
            WriteLog(tstrMsg);
        }

        /// <summary>
        /// ログファイルを出力する。
        /// </summary>
        public static void WriteLog(String strMessage)
        {
            // Appends one line to Log\yyyyMMdd.txt under the application start folder when
            // SupportData.WriteLog is set. Every failure, including a missing settings object, is
            // swallowed, so calling this never throws and it can be used inside catch blocks.
            try
            {
                /**************************
                 * ログ出力チェック        *
                 **************************/
                SupportSoftData tsData = BraveBex.ConfigFiles.MainDataList.SupportData;
                // The setting is read on every call, so switching logging on or off takes effect
                // with the next line.
                if (tsData.WriteLog)
                {
                    String tpath = String.Empty;

                    DateTime tNow = DateTime.Now;
                    String tdate = tNow.ToString("yyyyMMdd");

                    /****************
                     * ディレクトリ *
                     ***************/
                    tpath += Application.StartupPath;
                    // The log folder sits under the application start folder, not under
                    // m_LoadSystemDirectry like the list files.
                    tpath += @"\Log";
                    
                    //出力先ディレクトリ作成
                    if (!Directory.Exists(tpath))
                    {
                        // The folder is hidden only when this call creates it.
                        Directory.CreateDirectory(tpath);

                        //隠しフォルダ化
                        File.SetAttributes(tpath, FileAttributes.Hidden);
                    }

                    /************
                     * ファイル *
                     ***********/
                    tpath += @"\" + tdate + ".txt";

                    //文字起こし
                    String tstrMessage = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                    // Each line is a timestamp followed by a full-width colon and the message.
                    tstrMessage += "：" + strMessage;




                    //ファイル書き込み
                    using (StreamWriter sw = new StreamWriter(tpath, true, SSCommon.m_FileFormatEncoding))
                    {
                        sw.Write(tstrMessage);
                        sw.Write(sw.NewLine);
                    }
                }
            }
            catch (Exception ex)
            {
                //ログ出力エラーの場合、メッセージ出力は何もしない
            }
        }

        #endregion

        #region メッセージ区分

        /// <summary>
        /// 拠点名将の格納されているファイルから一覧した拠点名称一覧を返却する。
        /// </summary>
        public static Dictionary<int, String> GetSystemLocations()
        {
            // Returns the lines of LocationList.txt keyed by line index from 0, blank lines
            // included. Any failure, such as a missing file, is swallowed; because ReadAllLines
            // fails before anything is added, the result is then an empty dictionary.
            Dictionary<int, String> tloction = new Dictionary<int, string>();
            try
            {
                String tpath = String.Empty;
                tpath = m_LoadSystemDirectry;
                tpath += @"\CommonData";
                tpath += @"\LocationList.txt";
                String[] tdatas = File.ReadAllLines(tpath, SSCommon.m_FileFormatEncoding);

                int count = 0;
                foreach (String temp in tdatas)
                {
                    tloction.Add(count, temp);
                    count++;
                }
            }
            catch (Exception ex)
            {

            }
            return tloction;
        }

        /// <summary>
        /// 確認ダイアログ表示
        /// </summary>
        /// <param name="msg">表示メッセージ</param>
        /// <returns>ダイアログ結果</returns>
        public static DialogResult MessageConfirm(String msg)
        {
            // Shorthand for the OK/Cancel confirmation with the question icon.
            return SSCommon.MessageConfirm(msg, true);
        }

        /// <summary>
        /// 確認ダイアログ表示
        /// </summary>
        /// <param name="msg">表示メッセージ</param>
        /// <param name="tbShowIcon">アイコン表示可否</param>
        /// <returns>ダイアログ結果</returns>
        public static DialogResult MessageConfirm(String msg, Boolean tbShowIcon)
        {
            // Shows an OK/Cancel dialog under the common caption, adding the question icon only
            // when tbShowIcon is true. Exceptions from MessageBox.Show are rethrown.
            DialogResult rDResult = DialogResult.Cancel;
            try
            {
                System.Windows.Forms.MessageBoxButtons messageBoxButtons = MessageBoxButtons.OKCancel;

                if (tbShowIcon)
                {
                    System.Windows.Forms.MessageBoxIcon messageBoxIcon = MessageBoxIcon.Question;
                    rDResult = System.Windows.Forms.MessageBox.Show(msg, SSCommon.m_MessageCaption, messageBoxButtons, messageBoxIcon);
                }
                else
                {
                    rDResult = System.Windows.Forms.MessageBox.Show(msg, SSCommon.m_MessageCaption, messageBoxButtons);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return rDResult;
        }


        /// <summary>
        /// 確認ダイアログ表示
        /// </summary>
        /// <param name="msg">表示メッセージ</param>
        /// <param name="tbShowIcon">アイコン表示可否</param>
        /// <param name="msgBtn">表示ボタン</param>
        /// <returns>ダイアログ結果</returns>
        public static DialogResult MessageQuestion(String msg, Boolean tbShowIcon, MessageBoxButtons msgBtn)
        {
            // Like MessageConfirm, but the caller picks the buttons, and the button pressed is
            // returned.
            DialogResult rDResult = DialogResult.No;
            try
            {
                if (tbShowIcon)
                {
                    System.Windows.Forms.MessageBoxIcon messageBoxIcon = MessageBoxIcon.Question;
                    rDResult = System.Windows.Forms.MessageBox.Show(msg, SSCommon.m_MessageCaption, msgBtn, messageBoxIcon);
                }
                else
                {
                    rDResult = System.Windows.Forms.MessageBox.Show(msg, SSCommon.m_MessageCaption, msgBtn);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return rDResult;
        }

        /// <summary>
        /// 確認ダイアログ表示
        /// </summary>
        /// <param name="msg">表示メッセージ</param>
        /// <returns>ダイアログ結果</returns>
        public static DialogResult MessageQuestion(String msg)
        {
            // Yes/No buttons with the question icon.
            return SSCommon.MessageQuestion(msg, true, MessageBoxButtons.YesNo);
        }

        /// <summary>
        /// 確認ダイアログ表示
        /// </summary>
        /// <param name="msg">表示メッセージ</param>
        /// <param name="tbShowIcon">表示可否</param>
        /// <returns>ダイアログ結果</returns>
        public static DialogResult MessageQuestion(String msg, Boolean tbShowIcon)
        {
            // Yes/No buttons, with the icon chosen by tbShowIcon.
            return SSCommon.MessageQuestion(msg, tbShowIcon, MessageBoxButtons.YesNo);
        }

        /// <summary>
        /// 完了メッセージダイアログ表示
        /// </summary>
        /// <param name="msg">表示メッセージ</param>
        public static void MessageConpleate(String msg)
        {
            try
            {
                // Information dialog with an OK button under the common caption.
                System.Windows.Forms.MessageBoxButtons messageBoxButtons = MessageBoxButtons.OK;
                System.Windows.Forms.MessageBoxIcon messageBoxIcon = MessageBoxIcon.Information;

                System.Windows.Forms.MessageBox.Show(msg, SSCommon.m_MessageCaption, messageBoxButtons, messageBoxIcon);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// エラーダイアログ表示
        /// </summary>
        /// <param name="ex">例外</param>
        /// <param name="strLocation">場所</param>
        public static void MessageError(Exception ex, String strLocation)
        {
            try
            {
                String tErrorMsg = String.Empty;
                tErrorMsg += "発生場所：" + strLocation + "\r\n";
                tErrorMsg += "エラー内容：" + ex.Message + "\r\n";

                System.Windows.Forms.MessageBoxButtons messageBoxButtons = MessageBoxButtons.OK;
                System.Windows.Forms.MessageBoxIcon messageBoxIcon = MessageBoxIcon.Error;

                // Shows ex.Message in an OK error dialog under the common caption; unlike
                // MessageError(Exception), nothing is logged here.
                System.Windows.Forms.MessageBox.Show(ex.Message, SSCommon.m_MessageCaption, messageBoxButtons, messageBoxIcon);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// エラーダイアログ表示
        /// </summary>
        /// <param name="msg">表示メッセージ</param>
        public static void MessageError(String msg)
        {
            try
            {

                // Error dialog with an OK button, showing the text exactly as given.
                System.Windows.Forms.MessageBoxButtons messageBoxButtons = MessageBoxButtons.OK;
                System.Windows.Forms.MessageBoxIcon messageBoxIcon = MessageBoxIcon.Error;

                System.Windows.Forms.MessageBox.Show(msg, SSCommon.m_MessageCaption, messageBoxButtons, messageBoxIcon);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// エラーダイアログ表示（リトライ用）
        /// </summary>
        /// <param name="msg">表示メッセージ</param>
        /// <returns>ダイアログ結果</returns>
        public static DialogResult MessageRetry(String msg)
        {
            // Shows msg with Retry and Cancel buttons and returns the choice. The write loops in
            // this file keep retrying until this returns Cancel.
            DialogResult rDResult = DialogResult.None;
            try
            {

                System.Windows.Forms.MessageBoxButtons messageBoxButtons = MessageBoxButtons.RetryCancel;
                System.Windows.Forms.MessageBoxIcon messageBoxIcon = MessageBoxIcon.Error;

                rDResult = System.Windows.Forms.MessageBox.Show(msg, SSCommon.m_MessageCaption, messageBoxButtons, messageBoxIcon);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return rDResult;
        }

        /// <summary>
        /// 予期せぬエラーダイアログ表示
        /// </summary>
        /// <param name="ex">例外</param>
        public static void MessageError(Exception ex)
        {
            // The modal dialog comes first, so the full exception text, stack trace included,
            // reaches the log only after the dialog is closed. If showing the dialog throws,
            // nothing is logged.
            SSCommon.MessageError(ex.Message);
            SSCommon.WriteLog("MessageError::" + ex.ToString());
        }

        /// <summary>
        /// 警告ダイアログ表示
        /// </summary>
        /// <param name="msg">表示メッセージ</param>
        public static void MessageWarning(String msg)
        {
            try
            {

                // Warning dialog with an OK button under the common caption.
                System.Windows.Forms.MessageBoxButtons messageBoxButtons = MessageBoxButtons.OK;
                System.Windows.Forms.MessageBoxIcon messageBoxIcon = MessageBoxIcon.Warning;

                System.Windows.Forms.MessageBox.Show(msg, SSCommon.m_MessageCaption, messageBoxButtons, messageBoxIcon);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// 通信中表示画面表示
        /// </summary>
        /// <param name="strMsg">表示メッセージ</param>
        /// <returns>画面インスタンス</returns>
        public static System.Windows.Forms.Form CreateShowDialog(String strMsg)
        {
            // Delegates to the two-argument overload, passing MessageCommon.MsgTrans as the second
            // argument, and returns the form it builds; exceptions are rethrown.
            System.Windows.Forms.Form frm = null;
            try
            {
                frm = CreateShowDialog(strMsg, MessageCommon.MsgTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return frm;
        }
        #endregion

        #endregion
    }
}
