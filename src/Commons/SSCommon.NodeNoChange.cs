/*
 * Renumbers a terminal node across the shared MainDataList and the files on disk. ChangeNodeNo and
 * ChangeNodeNoForAll visit every other terminal in MainDataList.TerminalList and rewrite each
 * stored reference to the old node number. They then move the abnormal-state entry, rewrite
 * matching association-list records, rename the old node's setting file and sound folder, and
 * regenerate SettingFileList.txt from every terminal's file name. ChangeAddressBookData and
 * ChangeAddressBookDataForAll copy one address-book column value into the matching rows of every
 * other terminal. The plain variants write each other terminal's setting file as they go, while
 * the ForAll variants change those terminals only in memory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;             // For DLL support
using System.Windows.Forms;
using System.Reflection;                  // Reqruied for reading assembly info
using System.Security.Cryptography;

using C1.Win.C1FlexGrid;
using Tamir.SharpSsh;
using BraveBex.ConfigFiles;
namespace BraveBex.Commons
{
    //####################################################################
    /// <summary>
    /// 全体共通関数クラス
    /// </summary>
    //####################################################################
    public static partial class SSCommon
    {

        /// <summary>
        /// 番号変更時のオーナー更新
        /// </summary>
        /// <param name="strNodeOld">更新前のノード番号</param>
        /// <param name="strNodeNew">更新後のノード番号</param>
        public static void ChangeNodeNo(string strNodeOld, string strNodeNew)
        {
            // The try/finally pairs the pause on the next line with ReStartCheckAbnormal, so the
            // abnormal check is restarted whether the renumbering finishes or throws. This holds
            // even if PauseCheckAbnormal itself throws, because it sits inside the try.
            try
            {
                PauseCheckAbnormal();
                // The old node's entry is fetched first because its LoadDirectry path is renamed
                // near the end. The Dictionary indexer throws KeyNotFoundException if strNodeOld
                // is not a key, before any terminal is touched; the finally block still runs.
                TerminalDataList oldList = MainDataList.TerminalList[strNodeOld];
                string strNodeNo = string.Empty;
                string[] nodeKeyList = { };
                int[] updateKeyList = { };
                // The key snapshot is taken once, so each terminal present at this point is
                // visited exactly once, in the dictionary's key order.
                nodeKeyList = MainDataList.TerminalList.Keys.ToArray<string>();
                for (int nodeKeyCount = 0; nodeKeyCount < nodeKeyList.Length; nodeKeyCount++)
                {
                    // The collections reached through updList are the ones held in TerminalList,
                    // so the in-place edits below change the shared data that other code reads.
                    TerminalDataList updList = MainDataList.TerminalList[nodeKeyList[nodeKeyCount]];
                    //更新前のノードを除外する
                    if (!nodeKeyList[nodeKeyCount].Equals(strNodeOld))
                    {
                        //アドレス帳の更新
                        updateKeyList = updList.AddressBook.Keys.ToArray<int>();
                        // The old node itself was skipped by the check above, so only references
                        // held by other terminals change. Each address-book row keeps a node
                        // number at element 0; a matching row gets the new number in place and its
                        // other columns stay untouched. For example, renumbering "201" to "305"
                        // turns a row ["201", name, ...] into ["305", name, ...].
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.AddressBook[updateKeyList[updListCount]], 0);
                            // string.Equals compares ordinally and is case-sensitive. strNodeOld
                            // must not be null, or this call throws NullReferenceException.
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.AddressBook[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //ドアカメラ呼出し
                        updateKeyList = updList.ContactCallDoor.Keys.ToArray<int>();
                        // Door-camera call entries follow the same pattern: only element 0 of each
                        // row is matched and replaced.
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.ContactCallDoor[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.ContactCallDoor[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //呼出しグループ(縦列)
                        if (updList.CallGroupU.ContainsKey(strNodeOld))
                        {
                            // In the call group the node number is both the dictionary key and
                            // element 0 of its value, so the entry must be re-keyed rather than
                            // edited. The ArrayList is held in a temporary dictionary, removed
                            // under the old key, has its element 0 set, and the same object is
                            // added back under the new key.
                            Dictionary<string, ArrayList> groupUList = new Dictionary<string, ArrayList>();
                            groupUList.Add(strNodeOld, updList.CallGroupU[strNodeOld]);
                            updList.CallGroupU.Remove(strNodeOld);
                            groupUList[strNodeOld][0] = strNodeNew;
                            // Add throws ArgumentException if strNodeNew is already a key in
                            // CallGroupU, and by then the old key has already been removed.
                            updList.CallGroupU.Add(strNodeNew, groupUList[strNodeOld]);
                        }
                        //呼出しグループ(横列)
                        if (updList.CallGroupM.ContainsKey(strNodeOld))
                        {
                            // CallGroupM is re-keyed the same way. The temporary reuses the name
                            // groupUList but holds the CallGroupM entry.
                            Dictionary<string, ArrayList> groupUList = new Dictionary<string, ArrayList>();
                            groupUList.Add(strNodeOld, updList.CallGroupM[strNodeOld]);
                            updList.CallGroupM.Remove(strNodeOld);
                            groupUList[strNodeOld][0] = strNodeNew;
                            updList.CallGroupM.Add(strNodeNew, groupUList[strNodeOld]);
                        }

                        //双方向グループ呼出1
                        updateKeyList = updList.DpContactGroup1.Keys.ToArray<int>();
                        // DpContactGroup1 through DpContactGroup9 are handled identically: each
                        // row is matched and replaced at element 0 only.
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup1[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup1[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //双方向グループ呼出2
                        updateKeyList = updList.DpContactGroup2.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup2[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup2[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //双方向グループ呼出3
                        updateKeyList = updList.DpContactGroup3.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup3[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup3[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //双方向グループ呼出4
                        updateKeyList = updList.DpContactGroup4.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup4[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup4[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //双方向グループ呼出5
                        updateKeyList = updList.DpContactGroup5.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup5[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup5[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //双方向グループ呼出6
                        updateKeyList = updList.DpContactGroup6.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup6[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup6[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //双方向グループ呼出7
                        updateKeyList = updList.DpContactGroup7.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup7[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup7[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //双方向グループ呼出8
                        updateKeyList = updList.DpContactGroup8.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup8[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup8[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //双方向グループ呼出9
                        updateKeyList = updList.DpContactGroup9.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup9[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup9[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //呼出し用短縮ボタン
                        updateKeyList = updList.CallTone.Keys.ToArray<int>();
                        // Unlike the other collections, every element of each CallTone row is
                        // checked, so a node number in any position is replaced. For example,
                        // renumbering "201" to "305" turns a row ["201", "410", "201"] into
                        // ["305", "410", "305"].
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            //Ver1
                            for (int detailCount = 0; detailCount < updList.CallTone[updateKeyList[updListCount]].Count; detailCount++)
                            {
                                strNodeNo = GetArrayItem(updList.CallTone[updateKeyList[updListCount]], detailCount);
                                if (strNodeOld.Equals(strNodeNo))
                                {
                                    updList.CallTone[updateKeyList[updListCount]][detailCount] = strNodeNew;
                                }
                            }
                            //Ver2
                            for (int detailCount = 0; detailCount < updList.CallTone_Ver2[updateKeyList[updListCount]].Count; detailCount++)
                            {
                                // CallTone_Ver2 is looked up with CallTone's keys. Each CallTone
                                // key must therefore also exist in CallTone_Ver2, or the indexer
                                // throws KeyNotFoundException. Ver2 keys absent from CallTone are
                                // never visited.
                                strNodeNo = GetArrayItem(updList.CallTone_Ver2[updateKeyList[updListCount]], detailCount);
                                if (strNodeOld.Equals(strNodeNo))
                                {
                                    updList.CallTone_Ver2[updateKeyList[updListCount]][detailCount] = strNodeNew;
                                }
                            }
                        }
                        //一斉放送
                        for (int updListCount = 0; updListCount < updList.AllPaging.Count; updListCount++)
                        {
                            // AllPaging entries are compared directly rather than through
                            // GetArrayItem, and only entries equal to strNodeOld are replaced.
                            if (strNodeOld.Equals(updList.AllPaging[updListCount]))
                            {
                                updList.AllPaging[updListCount] = strNodeNew;
                            }
                        }

                        //呼出音ボタン(Ver3対応せず 66)
                        updateKeyList = updList.ContactCallSound.Keys.ToArray<int>();
                        // Each call-sound button keeps a Ver1 row and a Ver2 row under the same
                        // key, and only element 0 of each is matched. As with CallTone,
                        // ContactCallSound_Ver2 is indexed by ContactCallSound's keys and must
                        // contain every one of them.
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            //Ver1
                            strNodeNo = GetArrayItem(updList.ContactCallSound[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.ContactCallSound[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                            //Ver2
                            strNodeNo = GetArrayItem(updList.ContactCallSound_Ver2[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.ContactCallSound_Ver2[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }
                        //解除ボタン
                        updateKeyList = updList.UnlockSet.Keys.ToArray<int>();
                        // Unlock-button rows follow the element-0 pattern.
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.UnlockSet[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.UnlockSet[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }
                        //設定ファイル書出し
                        WriteSettingFile(nodeKeyList[nodeKeyCount]);
                        // WriteSettingFile above runs for every terminal other than the old node,
                        // whether or not any of its entries matched. A fresh TerminalDataList is
                        // then cleared and loaded from the same LoadDirectry path, reading back
                        // what was just written.
                        TerminalDataList upTermList = new TerminalDataList();
                        ClearTerDataList(ref upTermList);
                        IsSettingDataRead(updList.TerminalData["LoadDirectry"], ref upTermList);
                        updList = upTermList;
                    }
                }

                //異常ディクショナリ
                if (MainDataList.AbnormalList.ContainsKey(strNodeOld))
                {
                    // The abnormal-state entry is added under the new key before the old key is
                    // removed. If strNodeNew is already present, Add throws ArgumentException and
                    // the old entry stays where it was.
                    MainDataList.AbnormalList.Add(strNodeNew, MainDataList.AbnormalList[strNodeOld]);
                    MainDataList.AbnormalList.Remove(strNodeOld);
                }
                //関連付けリストの更新                
                Dictionary<int, ArrayList> associDic = new Dictionary<int, ArrayList>();
                // IsReadAssociationList fills associDic. The code below treats each row's elements
                // 0, 1 and 2 as node number, code and AP code.
                IsReadAssociationList(ref associDic, false);
                updateKeyList = associDic.Keys.ToArray<int>();
                for (int keyCount = 0; keyCount < updateKeyList.Length; keyCount++)
                {
                    strNodeNo = GetArrayItem(associDic[updateKeyList[keyCount]], 0);
                    if (strNodeOld.Equals(strNodeNo))
                    {
                        // For a matching row, element 0 is updated in memory, the records for
                        // strNodeOld are deleted, and the row is written again with the new number
                        // and its unchanged code and AP code. The delete runs once for each
                        // matching row.
                        associDic[updateKeyList[keyCount]][0] = strNodeNew;
                        //ファイルの削除および書き込み
                        DeleteAssociationList(strNodeOld);
                        string node = GetArrayItem(associDic[updateKeyList[keyCount]], 0);
                        string code = GetArrayItem(associDic[updateKeyList[keyCount]], 1);
                        string apCode = GetArrayItem(associDic[updateKeyList[keyCount]], 2);
                        WriteAssociationList(node, code, apCode);
                    }
                }

                //更新したノードのファイル名変更
                string strOldFile = oldList.TerminalData["LoadDirectry"];
                // The old node's setting file is renamed within its own directory, using the name
                // CreateSaveFileName builds from the new number and the current time. This runs
                // after the other terminals' files have been written, so a failure here leaves
                // those writes in place.
                string strFileName = CreateSaveFileName(strNodeNew, DateTime.Now);
                string strDirName = System.IO.Path.GetDirectoryName(strOldFile);
                string strNewFile = strDirName + "\\" + strFileName;
                // File.Move throws if the source file is missing or a file with the destination
                // name already exists.
                File.Move(strOldFile, strNewFile);
                // The in-memory path is updated so the file-list rebuild below records the new
                // file name. The TerminalList entry itself is still reached under strNodeOld.
                oldList.TerminalData["LoadDirectry"] = strNewFile;

                //音声ファイル格納用フォルダの変更                
                string strOldSoundFile = m_LoadSystemDirectry + "\\Sound\\" + strNodeOld;
                // The sound folder is moved only when the old folder exists and no folder for the
                // new number exists yet. If both exist, neither is changed and no error is raised.
                // If the old folder is absent, nothing happens.
                string strNewSoundFile = m_LoadSystemDirectry + "\\Sound\\" + strNodeNew;
                //旧ファイルの存在チェック
                if (Directory.Exists(strOldSoundFile))
                {
                    //新ファイルの存在チェック
                    if (!Directory.Exists(strNewSoundFile))
                    {
                        Directory.Move(strOldSoundFile, strNewSoundFile);
                    }
                }

                //設定がなされているノード一覧作成                
                MainDataList.TerminalFileList.Clear();
                // TerminalFileList is rebuilt from scratch with the file name only, without its
                // directory, of every terminal. This includes the renumbered node's renamed file.
                nodeKeyList = MainDataList.TerminalList.Keys.ToArray<string>();
                for (int nodeKeyCount = 0; nodeKeyCount < nodeKeyList.Length; nodeKeyCount++)
                {
                    TerminalDataList updList = MainDataList.TerminalList[nodeKeyList[nodeKeyCount]];
                    string strOldFilePath = updList.TerminalData["LoadDirectry"];
                    string strOldFileName = System.IO.Path.GetFileName(strOldFilePath);
                    MainDataList.TerminalFileList.Add(strOldFileName);
                }
                //ノード設定ファイル一覧ファイルの作成
                string strLoadDir = m_LoadSystemDirectry + "\\CommonData";
                strLoadDir += "\\SettingFileList.txt";
                // The rebuilt list is written to CommonData\SettingFileList.txt under
                // m_LoadSystemDirectry, after all renames, so it lists the current file names.
                SSCommon.WriteTerminalList(MainDataList.TerminalFileList, strLoadDir);
            }
            catch (Exception ex)
            {
                // Exceptions propagate to the caller, and the finally block below still restarts
                // the abnormal check.
                throw ex;
            }
            finally
            {
                ReStartCheckAbnormal();
            }
        }
        /// <summary>
        /// 番号変更時に、アドレス帳オーナーの更新
        /// </summary>
        /// <param name="strNode">表示中の設定ノード番号</param>
        /// <param name="strUpdKey">更新するキーとなるアドレス帳中のノード番号</param>
        /// <param name="intIndex">更新するキーとなるアドレス帳中のインデックス</param>
        /// <param name="strItem">項目に移行する値</param>
        public static void ChangeAddressBookData(string strNode, string strUpdKey, int intIndex, string strItem)
        {
            // Propagates an edit of one address-book column to every other terminal. Rows whose
            // element 0 equals strUpdKey get element intIndex set to strItem. For example,
            // strUpdKey "201", intIndex 2 and strItem "Lobby" turn a row ["201", "A", "B"] into
            // ["201", "A", "Lobby"]. With intIndex 0 the row's node number itself changes, and
            // later calls must then match the new value.
            try
            {
                // A snapshot of the keys is taken, so each terminal present at this point is
                // visited once.
                string[] nodeKeyList = MainDataList.TerminalList.Keys.ToArray<string>();
                string strNodeNo = string.Empty;

                for (int nodeKeyCount = 0; nodeKeyCount < nodeKeyList.Length; nodeKeyCount++)
                {
                    // The terminal being displayed is recognised by its TerminalData["BI_NODE_NO"]
                    // value, not by its TerminalList key.
                    TerminalDataList updList = MainDataList.TerminalList[nodeKeyList[nodeKeyCount]];
                    //表示中の設定ノードを除外する
                    if (!strNode.Equals(updList.TerminalData["BI_NODE_NO"]))
                    {

                        //アドレス帳の更新
                        int[] updateKeyList = updList.AddressBook.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.AddressBook[updateKeyList[updListCount]], 0);
                            if (strUpdKey.Equals(strNodeNo))
                            {
                                // intIndex must be a valid position in each matching row, or the
                                // indexer throws. Terminals earlier in the key order have already
                                // been written by then.
                                updList.AddressBook[updateKeyList[updListCount]][intIndex] = strItem;
                            }
                        }
                        //設定ファイル書出し
                        WriteSettingFile(nodeKeyList[nodeKeyCount]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows to the caller. There is no finally because this method does not pause
                // the abnormal check.
                throw ex;
            }
        }

        //************************************************************
        //全体データで、変更通知用
        //************************************************************
        /// <summary>
        /// 番号変更時のオーナー更新
        /// </summary>
        /// <param name="strNodeOld">更新前のノード番号</param>
        /// <param name="strNodeNew">更新後のノード番号</param>
        public static void ChangeNodeNoForAll(string strNodeOld, string strNodeNew)
        {
            // Performs the same renumbering as ChangeNodeNo, except that the other terminals are
            // changed only in memory, with no WriteSettingFile call or reload for each one. The
            // old node's file rename, the sound-folder move, the association-list rewrite and
            // SettingFileList.txt still go to disk.
            try
            {
                PauseCheckAbnormal();
                // As in ChangeNodeNo, a missing strNodeOld throws KeyNotFoundException here,
                // before any data changes; the finally block still restarts the abnormal check.
                TerminalDataList oldList = MainDataList.TerminalList[strNodeOld];
                string strNodeNo = string.Empty;
                string[] nodeKeyList = { };
                int[] updateKeyList = { };
                nodeKeyList = MainDataList.TerminalList.Keys.ToArray<string>();
                for (int nodeKeyCount = 0; nodeKeyCount < nodeKeyList.Length; nodeKeyCount++)
                {
                    TerminalDataList updList = MainDataList.TerminalList[nodeKeyList[nodeKeyCount]];
                    //更新前のノードを除外する
                    if (!nodeKeyList[nodeKeyCount].Equals(strNodeOld))
                    {
                        //アドレス帳の更新
                        updateKeyList = updList.AddressBook.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.AddressBook[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.AddressBook[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //ドアカメラ呼出し
                        updateKeyList = updList.ContactCallDoor.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.ContactCallDoor[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.ContactCallDoor[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //呼出しグループ(縦列)
                        if (updList.CallGroupU.ContainsKey(strNodeOld))
                        {
                            // Re-keyed as in ChangeNodeNo: the same ArrayList object moves under
                            // strNodeNew with its element 0 updated, and Add throws if that key
                            // already exists.
                            Dictionary<string, ArrayList> groupUList = new Dictionary<string, ArrayList>();
                            groupUList.Add(strNodeOld, updList.CallGroupU[strNodeOld]);
                            updList.CallGroupU.Remove(strNodeOld);
                            groupUList[strNodeOld][0] = strNodeNew;
                            updList.CallGroupU.Add(strNodeNew, groupUList[strNodeOld]);
                        }
                        //呼出しグループ(横列)
                        if (updList.CallGroupM.ContainsKey(strNodeOld))
                        {
                            Dictionary<string, ArrayList> groupUList = new Dictionary<string, ArrayList>();
                            groupUList.Add(strNodeOld, updList.CallGroupM[strNodeOld]);
                            updList.CallGroupM.Remove(strNodeOld);
                            groupUList[strNodeOld][0] = strNodeNew;
                            updList.CallGroupM.Add(strNodeNew, groupUList[strNodeOld]);
                        }

                        //双方向グループ呼出1
                        updateKeyList = updList.DpContactGroup1.Keys.ToArray<int>();
                        // DpContactGroup1 through DpContactGroup9 are matched and replaced at
                        // element 0 only, exactly as in ChangeNodeNo.
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup1[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup1[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //双方向グループ呼出2
                        updateKeyList = updList.DpContactGroup2.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup2[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup2[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //双方向グループ呼出3
                        updateKeyList = updList.DpContactGroup3.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup3[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup3[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //双方向グループ呼出4
                        updateKeyList = updList.DpContactGroup4.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup4[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup4[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //双方向グループ呼出5
                        updateKeyList = updList.DpContactGroup5.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup5[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup5[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //双方向グループ呼出6
                        updateKeyList = updList.DpContactGroup6.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup6[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup6[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //双方向グループ呼出7
                        updateKeyList = updList.DpContactGroup7.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup7[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup7[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //双方向グループ呼出8
                        updateKeyList = updList.DpContactGroup8.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup8[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup8[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //双方向グループ呼出9
                        updateKeyList = updList.DpContactGroup9.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.DpContactGroup9[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.DpContactGroup9[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }

                        //呼出し用短縮ボタン
                        updateKeyList = updList.CallTone.Keys.ToArray<int>();
                        // Every position of each CallTone row is checked, and CallTone_Ver2 must
                        // contain each CallTone key or the lookup throws.
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            //Ver1
                            for (int detailCount = 0; detailCount < updList.CallTone[updateKeyList[updListCount]].Count; detailCount++)
                            {
                                strNodeNo = GetArrayItem(updList.CallTone[updateKeyList[updListCount]], detailCount);
                                if (strNodeOld.Equals(strNodeNo))
                                {
                                    updList.CallTone[updateKeyList[updListCount]][detailCount] = strNodeNew;
                                }
                            }
                            //Ver2
                            for (int detailCount = 0; detailCount < updList.CallTone_Ver2[updateKeyList[updListCount]].Count; detailCount++)
                            {
                                strNodeNo = GetArrayItem(updList.CallTone_Ver2[updateKeyList[updListCount]], detailCount);
                                if (strNodeOld.Equals(strNodeNo))
                                {
                                    updList.CallTone_Ver2[updateKeyList[updListCount]][detailCount] = strNodeNew;
                                }
                            }
                        }
                        //一斉放送
                        for (int updListCount = 0; updListCount < updList.AllPaging.Count; updListCount++)
                        {
                            // Paging entries equal to strNodeOld are replaced directly, without
                            // GetArrayItem.
                            if (strNodeOld.Equals(updList.AllPaging[updListCount]))
                            {
                                updList.AllPaging[updListCount] = strNodeNew;
                            }
                        }

                        //呼出音ボタン(Ver3対応せず 66)
                        updateKeyList = updList.ContactCallSound.Keys.ToArray<int>();
                        // Ver1 and Ver2 call-sound rows share a key; ContactCallSound_Ver2 must
                        // contain every ContactCallSound key.
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            //Ver1
                            strNodeNo = GetArrayItem(updList.ContactCallSound[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.ContactCallSound[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                            //Ver2
                            strNodeNo = GetArrayItem(updList.ContactCallSound_Ver2[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.ContactCallSound_Ver2[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }
                        //解除ボタン
                        updateKeyList = updList.UnlockSet.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            // Unlock rows are matched at element 0. This is the last collection
                            // edited for the terminal, and nothing is written to disk for it in
                            // this method.
                            strNodeNo = GetArrayItem(updList.UnlockSet[updateKeyList[updListCount]], 0);
                            if (strNodeOld.Equals(strNodeNo))
                            {
                                updList.UnlockSet[updateKeyList[updListCount]][0] = strNodeNew;
                            }
                        }
                    }
                }

                //異常ディクショナリ
                if (MainDataList.AbnormalList.ContainsKey(strNodeOld))
                {
                    // The abnormal-state entry is added under the new key before the old key is
                    // removed; Add throws if strNodeNew is already present.
                    MainDataList.AbnormalList.Add(strNodeNew, MainDataList.AbnormalList[strNodeOld]);
                    MainDataList.AbnormalList.Remove(strNodeOld);
                }
                //関連付けリストの更新
                Dictionary<int, ArrayList> associDic = new Dictionary<int, ArrayList>();
                IsReadAssociationList(ref associDic, false);
                updateKeyList = associDic.Keys.ToArray<int>();
                for (int keyCount = 0; keyCount < updateKeyList.Length; keyCount++)
                {
                    strNodeNo = GetArrayItem(associDic[updateKeyList[keyCount]], 0);
                    // Unlike the terminal edits above, matching association rows are deleted and
                    // written back to storage here, once for each matching row.
                    if (strNodeOld.Equals(strNodeNo))
                    {
                        associDic[updateKeyList[keyCount]][0] = strNodeNew;
                        //ファイルの削除および書き込み
                        DeleteAssociationList(strNodeOld);
                        string node = GetArrayItem(associDic[updateKeyList[keyCount]], 0);
                        string code = GetArrayItem(associDic[updateKeyList[keyCount]], 1);
                        string apCode = GetArrayItem(associDic[updateKeyList[keyCount]], 2);
                        WriteAssociationList(node, code, apCode);
                    }
                }

                //更新したノードのファイル名変更
                string strOldFile = oldList.TerminalData["LoadDirectry"];
                string strFileName = CreateSaveFileName(strNodeNew, DateTime.Now);
                string strDirName = System.IO.Path.GetDirectoryName(strOldFile);
                string strNewFile = strDirName + "\\" + strFileName;
                // The rename runs after the in-memory edits and throws if the source is missing or
                // the destination name already exists. In that case the other terminals keep their
                // changed references in memory.
                File.Move(strOldFile, strNewFile);
                oldList.TerminalData["LoadDirectry"] = strNewFile;

                //音声ファイル格納用フォルダの変更                
                string strOldSoundFile = m_LoadSystemDirectry + "\\Sound\\" + strNodeOld;
                string strNewSoundFile = m_LoadSystemDirectry + "\\Sound\\" + strNodeNew;
                //旧ファイルの存在チェック
                if (Directory.Exists(strOldSoundFile))
                {
                    //新ファイルの存在チェック
                    if (!Directory.Exists(strNewSoundFile))
                    {
                        // The folder is moved only if the old folder exists and the new one does
                        // not yet exist.
                        Directory.Move(strOldSoundFile, strNewSoundFile);
                    }
                }

                //設定がなされているノード一覧作成                
                MainDataList.TerminalFileList.Clear();
                nodeKeyList = MainDataList.TerminalList.Keys.ToArray<string>();
                for (int nodeKeyCount = 0; nodeKeyCount < nodeKeyList.Length; nodeKeyCount++)
                {
                    TerminalDataList updList = MainDataList.TerminalList[nodeKeyList[nodeKeyCount]];
                    string strOldFilePath = updList.TerminalData["LoadDirectry"];
                    string strOldFileName = System.IO.Path.GetFileName(strOldFilePath);
                    // As above, only the file name without its directory is collected, for every
                    // terminal including the renamed one.
                    MainDataList.TerminalFileList.Add(strOldFileName);
                }
                //ノード設定ファイル一覧ファイルの作成
                string strLoadDir = m_LoadSystemDirectry + "\\CommonData";
                strLoadDir += "\\SettingFileList.txt";
                // The setting-file list is written after the rename, so it records the new file
                // name.
                SSCommon.WriteTerminalList(MainDataList.TerminalFileList, strLoadDir);
            }
            catch (Exception ex)
            {
                // Exceptions propagate, and the finally block restarts the abnormal check.
                throw ex;
            }
            finally
            {
                ReStartCheckAbnormal();
            }
        }
        /// <summary>
        /// 番号変更時に、アドレス帳オーナーの更新
        /// </summary>
        /// <param name="strNode">表示中の設定ノード番号</param>
        /// <param name="strUpdKey">更新するキーとなるアドレス帳中のノード番号</param>
        /// <param name="intIndex">更新するキーとなるアドレス帳中のインデックス</param>
        /// <param name="strItem">項目に移行する値</param>
        public static void ChangeAddressBookDataForAll(string strNode, string strUpdKey, int intIndex, string strItem)
        {
            // Same column propagation as ChangeAddressBookData, but no setting file is written, so
            // the change exists only in MainDataList.
            try
            {
                string[] nodeKeyList = MainDataList.TerminalList.Keys.ToArray<string>();
                string strNodeNo = string.Empty;

                for (int nodeKeyCount = 0; nodeKeyCount < nodeKeyList.Length; nodeKeyCount++)
                {
                    TerminalDataList updList = MainDataList.TerminalList[nodeKeyList[nodeKeyCount]];
                    //表示中の設定ノードを除外する
                    if (!strNode.Equals(updList.TerminalData["BI_NODE_NO"]))
                    {

                        //アドレス帳の更新
                        int[] updateKeyList = updList.AddressBook.Keys.ToArray<int>();
                        for (int updListCount = 0; updListCount < updateKeyList.Length; updListCount++)
                        {
                            strNodeNo = GetArrayItem(updList.AddressBook[updateKeyList[updListCount]], 0);
                            if (strUpdKey.Equals(strNodeNo))
                            {
                                // intIndex must be a valid position in each matching row. Setting
                                // intIndex to 0 replaces the node number used for matching.
                                updList.AddressBook[updateKeyList[updListCount]][intIndex] = strItem;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows to the caller. Changes already applied to earlier terminals stay in
                // memory.
                throw ex;
            }
        }
    }
}
