/*
 * Keeps the in-memory terminal configuration in MainDataList consistent with the files under
 * m_LoadSystemDirectry and m_ApplicationPath, with each terminal keyed by its node-number string
 * in TerminalList. DeleteNodeNo is the largest path: it strips every reference to one node from
 * all other terminals and rewrites their setting files, then cleans error and association data,
 * deletes the node's sound folder, rebuilds and saves the setting file list, and moves the node's
 * setting files into "old" folders. The remaining methods edit the same shared data in place
 * (location renames, copying user sounds between terminals, clearing memo fields) or serve the
 * screens: checking a binary header, reading radio-button rows and location cells in grids,
 * mapping codes to labels, and upgrading XML config and setting files to newer keys. None of the
 * edits here save anything unless a write method is called explicitly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Xml;
using System.Collections;

using BraveBex.Controls;
using BraveBex.ConfigFiles;
using BraveBex.Forms; 
using System.Text;

namespace BraveBex.Commons
{
    /// <summary>
    /// SSの共通メソッドをまとめたクラス
    /// </summary>
    public static partial class SSCommon
    {
        /// <summary>
        /// 指定した子機を削除します。
        /// </summary>
        /// <param name="strDeleteNode">削除したい子機番号</param>
        /// <returns></returns>
        public static void DeleteNodeNo(string strDeleteNode)
        {
            // Exceptions are caught only to be rethrown, so any step that fails leaves earlier
            // steps applied: other terminals' files may already be rewritten when a later file
            // move fails.
            try
            {
                // The deleted node's entry is taken before anything changes because it is removed
                // from TerminalList further down, yet its LoadDirectry path is still needed to
                // move its setting files at the end.
                TerminalDataList terminalListData = MainDataList.TerminalList[strDeleteNode];
                string _nodeno = string.Empty;
                string[] _allkey = new string[] { };

                //設定ファイルのデータ削除
                _allkey = MainDataList.TerminalList.Keys.ToArray();
                // Loops over a copy of the keys; the node being deleted is skipped, and every
                // other terminal is cleaned of references to it and then has its setting file
                // rewritten.
                for (int i = 0; i < _allkey.Length; i++)
                {
                    TerminalDataList tempData = MainDataList.TerminalList[_allkey[i]];

                    if (!_allkey[i].Equals(strDeleteNode))
                    {
                        // Keys are copied to an array first so that Remove inside the loop does
                        // not change the collection being iterated.
                        int[] addrallkey = tempData.AddressBook.Keys.ToArray();
                        for (int j = 0; j < addrallkey.Length; j++)
                        {
                            // Element 0 of each address book entry holds a node number; an entry
                            // whose number equals strDeleteNode is removed whole, and all matching
                            // entries are removed, not just the first.
                            _nodeno = GetArrayItem(tempData.AddressBook[addrallkey[j]], 0);
                            if (strDeleteNode.Equals(_nodeno))
                            {
                                tempData.AddressBook.Remove(addrallkey[j]);
                            }
                        }
                        // Contact call door entries follow the same rule: element 0 is the node
                        // number, and matching entries are dropped.
                        int[] contactallkey = tempData.ContactCallDoor.Keys.ToArray();
                        for (int j = 0; j < contactallkey.Length; j++)
                        {
                            _nodeno = GetArrayItem(tempData.ContactCallDoor[contactallkey[j]], 0);
                            if (strDeleteNode.Equals(_nodeno))
                            {
                                tempData.ContactCallDoor.Remove(contactallkey[j]);
                            }
                        }
                        // The two call groups are keyed by node number directly, so a single key
                        // lookup and removal covers each one.
                        if (tempData.CallGroupU.ContainsKey(strDeleteNode))
                        {
                            tempData.CallGroupU.Remove(strDeleteNode);
                        }
                        if (tempData.CallGroupM.ContainsKey(strDeleteNode))
                        {
                            tempData.CallGroupM.Remove(strDeleteNode);
                        }
                        // The nine DP contact groups below are handled identically: any entry
                        // whose element 0 equals the deleted node is removed.
                        int[] dp1contactallkey = tempData.DpContactGroup1.Keys.ToArray();
                        for (int j = 0; j < dp1contactallkey.Length; j++)
                        {
                            _nodeno = GetArrayItem(tempData.DpContactGroup1[dp1contactallkey[j]], 0);
                            if (strDeleteNode.Equals(_nodeno))
                            {
                                tempData.DpContactGroup1.Remove(dp1contactallkey[j]);
                            }
                        }
                        int[] dp2contactallkey = tempData.DpContactGroup2.Keys.ToArray();
                        for (int j = 0; j < dp2contactallkey.Length; j++)
                        {
                            _nodeno = GetArrayItem(tempData.DpContactGroup2[dp2contactallkey[j]], 0);
                            if (strDeleteNode.Equals(_nodeno))
                            {
                                tempData.DpContactGroup2.Remove(dp2contactallkey[j]);
                            }
                        }
                        int[] dp3contactallkey = tempData.DpContactGroup3.Keys.ToArray();
                        for (int j = 0; j < dp3contactallkey.Length; j++)
                        {
                            _nodeno = GetArrayItem(tempData.DpContactGroup3[dp3contactallkey[j]], 0);
                            if (strDeleteNode.Equals(_nodeno))
                            {
                                tempData.DpContactGroup3.Remove(dp3contactallkey[j]);
                            }
                        }
                        int[] dp4contactallkey = tempData.DpContactGroup4.Keys.ToArray();
                        for (int j = 0; j < dp4contactallkey.Length; j++)
                        {
                            _nodeno = GetArrayItem(tempData.DpContactGroup4[dp4contactallkey[j]], 0);
                            if (strDeleteNode.Equals(_nodeno))
                            {
                                tempData.DpContactGroup4.Remove(dp4contactallkey[j]);
                            }
                        }
                        int[] dp5contactallkey = tempData.DpContactGroup5.Keys.ToArray();
                        for (int j = 0; j < dp5contactallkey.Length; j++)
                        {
                            _nodeno = GetArrayItem(tempData.DpContactGroup5[dp5contactallkey[j]], 0);
                            if (strDeleteNode.Equals(_nodeno))
                            {
                                tempData.DpContactGroup5.Remove(dp5contactallkey[j]);
                            }
                        }
                        int[] dp6contactallkey = tempData.DpContactGroup6.Keys.ToArray();
                        for (int j = 0; j < dp6contactallkey.Length; j++)
                        {
                            _nodeno = GetArrayItem(tempData.DpContactGroup6[dp6contactallkey[j]], 0);
                            if (strDeleteNode.Equals(_nodeno))
                            {
                                tempData.DpContactGroup6.Remove(dp6contactallkey[j]);
                            }
                        }
                        int[] dp7contactallkey = tempData.DpContactGroup7.Keys.ToArray();
                        for (int j = 0; j < dp7contactallkey.Length; j++)
                        {
                            _nodeno = GetArrayItem(tempData.DpContactGroup7[dp7contactallkey[j]], 0);
                            if (strDeleteNode.Equals(_nodeno))
                            {
                                tempData.DpContactGroup7.Remove(dp7contactallkey[j]);
                            }
                        }
                        int[] dp8contactallkey = tempData.DpContactGroup8.Keys.ToArray();
                        for (int j = 0; j < dp8contactallkey.Length; j++)
                        {
                            _nodeno = GetArrayItem(tempData.DpContactGroup8[dp8contactallkey[j]], 0);
                            if (strDeleteNode.Equals(_nodeno))
                            {
                                tempData.DpContactGroup8.Remove(dp8contactallkey[j]);
                            }
                        }
                        int[] dp9contactallkey = tempData.DpContactGroup9.Keys.ToArray();
                        for (int j = 0; j < dp9contactallkey.Length; j++)
                        {
                            _nodeno = GetArrayItem(tempData.DpContactGroup9[dp9contactallkey[j]], 0);
                            if (strDeleteNode.Equals(_nodeno))
                            {
                                tempData.DpContactGroup9.Remove(dp9contactallkey[j]);
                            }
                        }
                        // CallTone and CallTone_Ver2 share keys; the match is tested only in
                        // CallTone, and the same key is then removed from both so they stay
                        // aligned.
                        int[] calltoneallkey = tempData.CallTone.Keys.ToArray();
                        for (int j = 0; j < calltoneallkey.Length; j++)
                        {
                            _nodeno = GetArrayItem(tempData.CallTone[calltoneallkey[j]], 0);
                            if (strDeleteNode.Equals(_nodeno))
                            {
                                tempData.CallTone.Remove(calltoneallkey[j]);
                                tempData.CallTone_Ver2.Remove(calltoneallkey[j]);
                            }
                        }
                        // AllPaging holds node numbers directly. Only the first occurrence is
                        // removed, and the break also stops the loop from indexing past the
                        // shortened list, since num was fixed before the removal.
                        for (int j = 0, num = tempData.AllPaging.Count; j < num; j++)
                        {
                            if (strDeleteNode.Equals(tempData.AllPaging[j]))
                            {
                                tempData.AllPaging.RemoveAt(j);
                                break;
                            }
                        }
                        // ContactCallSound and ContactCallSound_Ver2 are paired like the call
                        // tones: the match is found in the first and the same key is removed from
                        // both.
                        int[] contactsoundallkey = tempData.ContactCallSound.Keys.ToArray();
                        for (int j = 0; j < contactsoundallkey.Length; j++)
                        {
                            _nodeno = GetArrayItem(tempData.ContactCallSound[contactsoundallkey[j]], 0);
                            if (strDeleteNode.Equals(_nodeno))
                            {
                                tempData.ContactCallSound.Remove(contactsoundallkey[j]);
                                tempData.ContactCallSound_Ver2.Remove(contactsoundallkey[j]);
                            }
                        }
                        // Unlock settings use element 0 as the node number, as the other tables
                        // do.
                        int[] unlockallkey = tempData.UnlockSet.Keys.ToArray();
                        for (int j = 0; j < unlockallkey.Length; j++)
                        {
                            _nodeno = GetArrayItem(tempData.UnlockSet[unlockallkey[j]], 0);
                            if (strDeleteNode.Equals(_nodeno))
                            {
                                tempData.UnlockSet.Remove(unlockallkey[j]);
                            }
                        }
                        // Single-value fields that point at a node are cleared to an empty string
                        // instead of being removed, so the keys stay present in TerminalData.
                        if (tempData.TerminalData["TS_ABSENCE_TRANSFER_DST_NODE_NO"].Equals(strDeleteNode))
                        {
                            tempData.TerminalData["TS_ABSENCE_TRANSFER_DST_NODE_NO"] = "";
                        }
                        if (tempData.TerminalData["TS_DELAY_TRANSFER_DST_NODE_NO"].Equals(strDeleteNode))
                        {
                            tempData.TerminalData["TS_DELAY_TRANSFER_DST_NODE_NO"] = "";
                        }
                        if (tempData.TerminalData["TS_SCHEDULE_TRANSFER_DST_NODE_NO"].Equals(strDeleteNode))
                        {
                            tempData.TerminalData["TS_SCHEDULE_TRANSFER_DST_NODE_NO"] = "";
                        }
                        // The six speed-dial button targets are cleared the same way, each
                        // compared on its own.
                        if (tempData.TerminalData["DS_SPEEDDIAL_BTN_1_TNO"].Equals(strDeleteNode))
                        {
                            tempData.TerminalData["DS_SPEEDDIAL_BTN_1_TNO"] = "";
                        }
                        if (tempData.TerminalData["DS_SPEEDDIAL_BTN_2_TNO"].Equals(strDeleteNode))
                        {
                            tempData.TerminalData["DS_SPEEDDIAL_BTN_2_TNO"] = "";
                        }
                        if (tempData.TerminalData["DS_SPEEDDIAL_BTN_3_TNO"].Equals(strDeleteNode))
                        {
                            tempData.TerminalData["DS_SPEEDDIAL_BTN_3_TNO"] = "";
                        }
                        if (tempData.TerminalData["DS_SPEEDDIAL_BTN_4_TNO"].Equals(strDeleteNode))
                        {
                            tempData.TerminalData["DS_SPEEDDIAL_BTN_4_TNO"] = "";
                        }
                        if (tempData.TerminalData["DS_SPEEDDIAL_BTN_5_TNO"].Equals(strDeleteNode))
                        {
                            tempData.TerminalData["DS_SPEEDDIAL_BTN_5_TNO"] = "";
                        }
                        if (tempData.TerminalData["DS_SPEEDDIAL_BTN_6_TNO"].Equals(strDeleteNode))
                        {
                            tempData.TerminalData["DS_SPEEDDIAL_BTN_6_TNO"] = "";
                        }
                        // Every remaining terminal's setting file is written, whether or not any
                        // reference to the node was found in it.
                        WriteSettingFile(_allkey[i]);
                    }
                }

                //エラー情報のデータ削除
                if (MainDataList.AbnormalList.ContainsKey(strDeleteNode))
                {
                    // Route errors are cleaned only when the node has an AbnormalList entry; if it
                    // has none, AbnormalRouteList is not checked at all.
                    MainDataList.AbnormalList.Remove(strDeleteNode);

                    int[] allkey = MainDataList.AbnormalRouteList.Keys.ToArray();
                    for (int i = 0; i < allkey.Length; i++)
                    {
                        AbnormalDataList abnormalData = MainDataList.AbnormalRouteList[allkey[i]];
                        // Each route error whose TerminalNumber equals the deleted node is
                        // removed; keys were copied beforehand so removal is safe inside the loop.
                        if (abnormalData.TerminalNumber.Equals(strDeleteNode))
                        {
                            MainDataList.AbnormalRouteList.Remove(allkey[i]);
                        }
                    }
                }

                //人感センサー連動設定のデータ削除
                Dictionary<int, ArrayList> associationlist = new Dictionary<int, ArrayList>();
                // Fills the local dictionary from the stored association data; changes to this
                // dictionary are not saved here, and persistence goes through
                // DeleteAssociationList.
                IsReadAssociationList(ref associationlist, false);
                int[] sensorallkey = associationlist.Keys.ToArray();
                for (int i = 0; i < sensorallkey.Length; i++)
                {
                    _nodeno = GetArrayItem(associationlist[sensorallkey[i]], 0);
                    if (strDeleteNode.Equals(_nodeno))
                    {
                        // For each matching entry the local copy is dropped and
                        // DeleteAssociationList is called with the node number, so it runs once
                        // per match.
                        associationlist.Remove(sensorallkey[i]);
                        DeleteAssociationList(strDeleteNode);
                    }
                }

                //サウンドデータ削除
                string _dirname = m_LoadSystemDirectry + "\\Sound\\" + strDeleteNode;
                // The node's sound folder is Sound\<node number> under the system directory; it is
                // deleted recursively with its contents, and nothing happens if it is absent.
                if (Directory.Exists(_dirname))
                    Directory.Delete(_dirname, true);


                //読込んだ設定ファイルデータから削除する
                if (MainDataList.TerminalList.ContainsKey(strDeleteNode))
                {
                    // The node leaves the in-memory list only now, after all other terminals were
                    // cleaned, and the file name list is then rebuilt from scratch.
                    MainDataList.TerminalList.Remove(strDeleteNode);
                }
                MainDataList.TerminalFileList.Clear();

                _allkey = MainDataList.TerminalList.Keys.ToArray();
                for (int i = 0; i < _allkey.Length; i++)
                {
                    TerminalDataList tempData = MainDataList.TerminalList[_allkey[i]];
                    string _sloadDirectry = tempData.TerminalData["LoadDirectry"];
                    // Only the file name part of each remaining terminal's LoadDirectry path is
                    // stored.
                    MainDataList.TerminalFileList.Add(Path.GetFileName(_sloadDirectry));
                }

                //削除した子機を「SettingFileList.txt」からも削除する
                string _slisturl = m_LoadSystemDirectry + "\\CommonData";
                // The rebuilt list overwrites CommonData\SettingFileList.txt, so the deleted node
                // no longer appears in it.
                _slisturl += "\\SettingFileList.txt";
                //「SettingFileList.txt」を更新する
                WriteTerminalList(MainDataList.TerminalFileList, _slisturl);

                //設定ファイルを移動する
                string _loadDirectry = terminalListData.TerminalData["LoadDirectry"];
                string _nFilePath = m_LoadSystemDirectry + "\\Setting";
                string _oFilePath = _nFilePath + "\\old";
                // If the node's setting file is already gone, an error naming the system is shown
                // and the method returns; the list file and other terminals have already been
                // updated by this point.
                if (!File.Exists(_loadDirectry))
                {
                    //指定した端末のファイルが存在しない場合は、エラー扱いにする
                    MainDataList.TerminalList.Remove(strDeleteNode);
                    string _msg = MessageCommon.MsgErrNotSettingFile.Replace("[ReplaceString]", "[" + MainDataList.SystemData.SystemName + "]");
                    MessageError(_msg);
                    return;
                }
                // Target is Setting\old\<same file name>. Any file already there is deleted first,
                // because File.Move throws when the destination exists.
                _oFilePath = _oFilePath + "\\" + Path.GetFileName(_loadDirectry);
                if (File.Exists(_oFilePath))
                {
                    File.Delete(_oFilePath);
                }               
                //移動する
                File.Move(_loadDirectry, _oFilePath);
                
                // The user copy sits at the same path with every "\Setting" segment replaced by
                // "\Setting_ForUser", for example base\Setting\a.xml becomes
                // base\Setting_ForUser\a.xml. It goes to Setting_ForUser\old, and a missing user
                // copy is not treated as an error.
                _loadDirectry = terminalListData.TerminalData["LoadDirectry"];
                _loadDirectry = _loadDirectry.Replace("\\Setting", "\\Setting_ForUser");
                _nFilePath = m_LoadSystemDirectry + "\\Setting_ForUser";
                _oFilePath = _nFilePath + "\\old";
                _oFilePath = _oFilePath + "\\" + Path.GetFileName(_loadDirectry);
                if (File.Exists(_loadDirectry))
                {
                    if (File.Exists(_oFilePath))
                    {
                        File.Delete(_oFilePath);
                    }
                    File.Move(_loadDirectry, _oFilePath);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 指定したファイルがバイナリーファイルかを判断する
        /// </summary>
        /// <param name="filapath">確認したいバイナリーファイル</param>
        /// <param name="tstrType">種別</param>
        /// <returns></returns>
        public static bool ReadFileBinary(string filapath, string tstrType)
        {
            // True only when the file is at least 18 bytes long, its type field matches tstrType
            // and its size field plus 18 equals the file length; each failed check returns false.
            bool blnRet = true;

            try
            {
                // The whole file is read, and the first 1024000 bytes at most are copied into
                // wkBuffer; only the first 18 of them are examined.
                var bytes = File.ReadAllBytes(filapath);
                int bufferSize = 1024000;
                //バイト数
                int byteNum = 0;
                if (bytes != null)
                {
                    byteNum = bytes.Length;
                }
                else
                {
                    blnRet = false;
                    return blnRet;
                }
                int copySize = Math.Min(bufferSize, byteNum);

                byte[] wkBuffer = new byte[copySize];
                Array.Copy(bytes, 0, wkBuffer, 0, copySize);
  
                // Bytes 0 to 17 form the header checked below, so anything shorter is rejected
                // before indexing into it.
                if (wkBuffer.Length < 18)
                {
                    blnRet = false;
                    return blnRet;
                }

                // The type is bytes 4 to 11 decoded as UTF-8 with NUL bytes removed, so a name
                // shorter than 8 bytes padded with zeros compares equal to the unpadded tstrType.
                byte[] wType = new byte[8];
                Array.Copy(wkBuffer, 4, wType, 0, wType.Length);
                string type = Encoding.UTF8.GetString(wType).Replace("\0", "");
                if (type.Equals(tstrType))
                {
                    //4バイトのデータサイズ
                    byte[] num = new byte[4];
                    // Bytes 14 to 17 are read as an Int32 in the machine's byte order. The file
                    // must be exactly that value plus 18 bytes long: a field of 100 requires a
                    // 118-byte file.
                    Array.Copy(wkBuffer, 14, num, 0, num.Length);


                    // In the default unchecked context a field near int.MaxValue wraps to a
                    // negative sum, which can never equal a file length, so such files fail the
                    // check.
                    int iSize = BitConverter.ToInt32(num, 0) + 18;
                    if (iSize != bytes.Length)
                    {
                        blnRet = false;
                        return blnRet;
                    }
                }
                else
                {
                    blnRet = false;
                    return blnRet;
                }

            }
            catch (Exception e)
            {
                blnRet = false;
                // Read errors such as a missing file are rethrown, so the caller gets the
                // exception rather than a false result.
                throw e;
            }
            return blnRet;
        }

        /// <summary>
        /// 場所情報で登録した情報を変更する
        /// </summary>
        /// <param name="strBeforeLocation">変更前情報</param>
        /// <param name="strAfterLocation">変更後情報</param>
        public static void ChangeLocation(string strBeforeLocation, string strAfterLocation)
        {
            try
            {
                // Only values inside each TerminalData and AddressBook are modified, never the
                // keys of TerminalList, so iterating its Keys directly is allowed here.
                foreach (string node in MainDataList.TerminalList.Keys)
                {
                    TerminalDataList tempData = MainDataList.TerminalList[node];
                    //起動画面
                    if (!string.IsNullOrEmpty(tempData.TerminalData["BI_LOCATION"]) &&
                        tempData.TerminalData["BI_LOCATION"].Equals(strBeforeLocation))
                    {
                        // The comparison is an exact, case-sensitive string match; empty locations
                        // are skipped, so an empty strBeforeLocation never matches anything.
                        tempData.TerminalData["BI_LOCATION"] = strAfterLocation;
                    }

                    //アドレス帳
                    int[] allkey = tempData.AddressBook.Keys.ToArray();
                    for (int i = 0; i < allkey.Length; i++)
                    {
                        // Element 3 of an address book entry holds the location, and matching
                        // entries are overwritten in place at that index.
                        string sTemp = GetArrayItem(tempData.AddressBook[allkey[i]], 3);
                        if (!string.IsNullOrEmpty(sTemp) &&
                            sTemp.Equals(strBeforeLocation))
                        {
                            tempData.AddressBook[allkey[i]][3] = strAfterLocation;
                        }
                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// ユーザー登録サウンド情報をコピーする
        /// サウンドファイルの位置を変更するので、操作はコピーした後に行うようにしてください。
        /// </summary>
        /// <param name="strNode">子機番号</param>
        /// <param name="strNodeCopy">コピー先の子機番号</param>
        public static void UserSoundCopy(string strNode, string strNodeCopy)
        {
            try
            {
                // An unknown source node ends the method silently; the target node is not checked
                // and is read by indexer further down.
                if (!MainDataList.TerminalList.ContainsKey(strNode))
                {
                    return;
                }
                TerminalDataList _selectTerminalListData = MainDataList.TerminalList[strNode];               
                string[] _allkey = MainDataList.TerminalList.Keys.ToArray();              

                // Copying a node onto itself does nothing.
                if (!strNodeCopy.Equals(strNode))
                {
                    TerminalDataList _tempData = MainDataList.TerminalList[strNodeCopy];
                    int[] _soundkey = _selectTerminalListData.UserSounds.Keys.ToArray();
                    for (int i = 0; i < _soundkey.Length; i++)
                    {
                        string _sname = GetArrayItem(_selectTerminalListData.UserSounds[_soundkey[i]], 0);
                        string _svalue = GetArrayItem(_selectTerminalListData.UserSounds[_soundkey[i]], 1);
                        string _sfromfilename = GetArrayItem(_selectTerminalListData.UserSounds[_soundkey[i]], 2);
                        string _sdefaultflag = GetArrayItem(_selectTerminalListData.UserSounds[_soundkey[i]], 3);
                        //コピーしたサウンド情報が標準サウンドではなかった場合、
                        if (!_sdefaultflag.Equals("1") && !string.IsNullOrEmpty(_sname))
                        {
                            // Runs for each source sound whose default flag is not "1" and whose
                            // name is not empty.
                            bool _blnExist = false;
                            int[] _targetsoundkey = _tempData.UserSounds.Keys.ToArray();
                            // A target with 100 or more entries stops the whole method, so the
                            // source sounds not yet handled are not copied. The count is taken
                            // before empty entries are purged below.
                            if (_targetsoundkey.Length >= 100)
                            {
                                return;
                            }
                            //ユーザー登録サウンド情報を確認する
                            ArrayList sounditemlist = new ArrayList();
                            // This pass removes target entries with an empty name and collects the
                            // numeric names of the others. The break on a duplicate file name ends
                            // the pass early, so later entries are neither collected nor purged.
                            for (int j = 0; j < _targetsoundkey.Length; j++)
                            {
                                string _stargetsname = GetArrayItem(_tempData.UserSounds[_targetsoundkey[j]], 0);
                                GetArrayItem(_tempData.UserSounds[_targetsoundkey[j]], 1);
                                string _stargetsfromfilename = GetArrayItem(_tempData.UserSounds[_targetsoundkey[j]], 2);
                                if (string.IsNullOrEmpty(_stargetsname))
                                {
                                    _tempData.UserSounds.Remove(_targetsoundkey[j]);
                                }
                                else
                                {
                                    // Names are stored as parsed integers; boxed ints compare by
                                    // value, so Contains below matches numbers regardless of zero
                                    // padding in the name.
                                    sounditemlist.Add(TryParseInt32(_stargetsname));
                                    //ユーザー登録サウンド情報に同じサウンドファイルがあれば、コピーしない
                                    if (_sfromfilename.Equals(_stargetsfromfilename))
                                    {
                                        _blnExist = true;
                                        break;
                                    }
                                }
                            }
                            //ユーザー登録サウンド情報に同じサウンドファイルがなければ、
                            if (!_blnExist)
                            {
                                string _newsoundvalue = string.Empty;
                                int number;
                                // Chooses the lowest number from 1 to 100 not already collected
                                // and formats it as three digits: with names 1, 2 and 4 in use,
                                // the new name is "003". If all 100 are taken the name stays
                                // empty.
                                for (number = 1; number < 101; number++)
                                {
                                    if (!sounditemlist.Contains(number))
                                    {
                                        _newsoundvalue = number.ToString("000");
                                        break;
                                    }
                                }

                                //コピーする
                                ArrayList soundnewitem = new ArrayList();
                                // The new entry has the form [name, value, file name, default
                                // flag], with the new name followed by elements 1 to 3 taken from
                                // the source entry.
                                soundnewitem.Add(_newsoundvalue);
                                soundnewitem.Add(_selectTerminalListData.UserSounds[_soundkey[i]][1]);
                                soundnewitem.Add(_selectTerminalListData.UserSounds[_soundkey[i]][2]);
                                soundnewitem.Add(_selectTerminalListData.UserSounds[_soundkey[i]][3]);
                                // The new key starts at Count + 1 and moves up past any key
                                // already in use.
                                int _newkey = _tempData.UserSounds.Count + 1;
                                // For example, with keys 1, 2 and 4 the count is 3, so 4 is tried
                                // first, found taken, and 5 is used.
                                while (_tempData.UserSounds.ContainsKey(_newkey))
                                {
                                    _newkey++;
                                }
                                _tempData.UserSounds.Add(_newkey, soundnewitem);
                                string _soundDir = _selectTerminalListData.TerminalData["SoundDirectry"];
                                _soundDir = _soundDir + "\\" + _selectTerminalListData.TerminalData["BI_NODE_NO"];
                                _soundDir += "\\" + _selectTerminalListData.UserSounds[_soundkey[i]][2];

                                CopySoundFile(_tempData, _soundDir);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 管理者ID、Pwを削除する
        /// </summary>
        /// <param name="strNum"></param>
        public static void AdminIDPWDelete(string strNum)
        {
            try
            {
                // The number is normalized through TryParseString before lookup; both memo fields
                // are cleared only in memory and are not written to a file here.
                TerminalDataList _selectTerminalListData = MainDataList.TerminalList[TryParseString(strNum)];

                _selectTerminalListData.TerminalData["BI_COMMUNICATION_MEMO_A"] = "";
                _selectTerminalListData.TerminalData["BI_COMMUNICATION_MEMO_B"] = "";
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 引数の端末タイプか確認する
        /// </summary>
        /// <param name="strTargetKind">確認元の端末タイプ</param>
        /// <param name="strSelectKind">確認する端末タイプ</param>
        /// <returns>
        /// true:引数の端末タイプと一致
        /// false:引数の端末タイプと不一致
        /// </returns>
        public static bool checkDeviceKind(string strTargetKind, string strSelectKind)
        {
            bool ret = false;
            try
            {
                // An ordinal, case-sensitive match; a null strTargetKind throws
                // NullReferenceException, which is rethrown to the caller.
                if (strTargetKind.Equals(strSelectKind))
                {
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        /// <summary>
        /// ラジオボタンの現在のチェック位置を取得する
        /// </summary>
        /// <param name="grid">ラジオボタンを配置しているGrid</param>
        /// <param name="col">ラジオボタンを配置しているカラム列</param>
        public static int getGridRadioRow(BaseGrid grid, int col)
        {
            // Returns 1 when the grid has no more than one row beyond the fixed rows, without
            // scanning. For example, with Fixed 1 and Count 2 the result is 1. It also returns 1
            // when no row shows the on image.
            int rtn = 1;
            if (grid.Rows.Count > grid.Rows.Fixed +1)
            {
                for (int intRow = grid.Rows.Fixed; intRow < grid.Rows.Count; intRow++)
                {
                    Image img = grid.GetCellImage(intRow, col);
                    // Images are compared by their Tag converted to string against m_ImgOn's Tag,
                    // and the first matching row from the top is returned.
                    if (TryParseString(img.Tag) == TryParseString(m_ImgOn.Tag))
                    {
                        rtn = intRow;
                        break;
                    }
                }
            }
            return rtn;
        }

        /// <summary>
        /// 設定ファイルにアクセスできるかを確認する
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public static FileStream IsCanAccessSettingFile(string strPath)
        {
            // Returns null when the file is missing or cannot be opened; otherwise the caller
            // receives an open stream and must dispose it.
            FileStream ret = null;

            try
            {
                if (!File.Exists(strPath))
                {
                    return ret;
                }
                // FileShare.None makes the open fail if any other handle is open on the file, and
                // it blocks other opens for as long as this stream is held.
                ret = new FileStream(strPath, FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (Exception)
            {
                ret = null;
            }
            return ret;
        }

        /// <summary>
        /// 場所情報を更新する
        /// </summary>
        /// <param name="grid">更新するグリッド</param>
        /// <param name="Rows">グリッドの更新開始行</param>
        /// <param name="ColNum">端末番号の列番号</param>
        /// <param name="ColLocation">場所情報の列番号</param>
        public static void UpdateGridLocation(BaseGrid grid, int Rows, int ColNum, int ColLocation)
        {
            try
            {
                //Grid再取得
                int RowCount = grid.Rows.Count;
                string[] allnode = MainDataList.TerminalList.Keys.ToArray();
                for (int i = 0; i < allnode.Length; i++)
                {
                    TerminalDataList tempData = MainDataList.TerminalList[allnode[i]];
                    for (int j = Rows; j < RowCount; j++)
                    {
                        // The node number column is compared as the cell's ToString, so a null
                        // cell throws and the exception is rethrown to the caller.
                        if (grid.GetData(j, ColNum).ToString().Equals(allnode[i]))
                        {
                            // All rows showing that node number get the terminal's current
                            // BI_LOCATION.
                            grid.SetData(j, ColLocation, tempData.TerminalData["BI_LOCATION"]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// IPバージョンの表示内容を返す
        /// </summary>
        /// <param name="ipversion">IPバージョン番号</param>
        /// <returns></returns>
        public static string GetIpVersionName(string ipversion)
        {
            string retValue = string.Empty;
            // Only "1" and "2" are mapped; any other value, including null, yields an empty
            // string.
            switch (ipversion)
            {
                case "1":
                    retValue = "IPv4";
                    break;
                case "2":
                    retValue = "IPv6";
                    break;
            }
            return retValue;
        }

        /// <summary>
        /// サウンドの値より該当情報を取得する
        /// </summary>
        /// <param name="strValue">サウンドに設定する値</param>
        /// <param name="userSoundList">ユーザーサウンド情報リスト</param>
        /// <param name="targetComboBoxItems">サウンド候補コンボボックスデータ</param>
        /// <returns></returns>
        public static string GetSoundIndexFromValue(string strValue, Dictionary<int, ArrayList> userSoundList, Dictionary<string, string> targetComboBoxItems)
        {
            string rtnValue = string.Empty;
            try
            {
                // Empty or null input returns an empty string, not the fallback key.
                if (string.IsNullOrEmpty(strValue))
                {
                    return rtnValue;
                }

                // Takes the key of the first item whose value equals strValue. With no match,
                // FirstOrDefault gives a default pair whose Key is null, so the fallback "12" is
                // used.
                rtnValue = targetComboBoxItems.Where(x => x.Value.Equals(strValue)).FirstOrDefault().Key;
                if (string.IsNullOrEmpty(rtnValue))
                {
                    rtnValue = "12";
                }
            }
            catch (Exception ex)
            {
                // Any exception, for example a null dictionary, is logged and produces the same
                // "12" fallback.
                WriteLog("Exception::SSCommon::GetSoundIndexFromValue::" + ex.ToString());
                rtnValue = "12";
            }

            return rtnValue;
        }

        /// <summary>
        /// タイプキー区分名を返す
        /// </summary>
        /// <param name="strKeyNo">タイプキー区分名</param>
        /// <returns>タイプキー区分名</returns>
        public static string GetTypeKeyName(string strKeyNo)
        {
            string ret = string.Empty;

            // Codes "1", "2" and "3" map to fixed labels; any other value returns an empty string.
            switch (strKeyNo)
            {
                case "1":
                    //IX-DA系
                    ret = "IX-DA";
                    break;
                case "2":
                    //IX-BA系
                    ret = "IX-BA";
                    break;
                case "3":
                    //IX-MV系;
                    ret = "IX-MV";
                    break;
            }
            return ret;
        }

        /// <summary>
        /// ローカルファイル名からバージョンを更新する時の変更点を反映
        /// </summary>
        /// <returns></returns>
        public static bool ReplaceXMLFileVerstion()
        {
            // True only when both XML files exist and are processed. If the first is missing the
            // method returns false without touching the second, and errors are logged and return
            // false.
            bool ret = false;
            string _path = string.Empty;
            ArrayList _sar = new ArrayList();
        
            // Each time a reader takes the stream, opFileStream is set to null so that finally
            // disposes it only if an exception occurs before that handover.
            FileStream opFileStream = null;

            try
            {
                
                //ListHeaderStyle.XML
                _path = m_ApplicationPath + "\\Config\\ListHeaderStyle.XML";
                if (File.Exists(_path))
                {
                    opFileStream = new FileStream(_path, FileMode.Open, FileAccess.Read);
                    using (XmlTextReader reader = new XmlTextReader(opFileStream))
                    {
                        opFileStream = null;
                        // A null resolver stops the reader from fetching any external resources
                        // the XML refers to.
                        reader.XmlResolver = null;
                        while (reader.Read())
                        {
                            // The first pass only gathers the KEYNAME of every Style element, to
                            // decide which styles are missing.
                            reader.MoveToContent();
                            if (reader.LocalName == "Style")
                            {
                                if (reader.NodeType == XmlNodeType.Element)
                                {
                                    if (reader.HasAttributes)
                                    {
                                        reader.MoveToAttribute("KEYNAME");
                                        string sKEYNAME = reader.Value;
                                        _sar.Add(sKEYNAME);
                                    }
                                }
                            }
                        }
                    }
                    // The file is loaded a second time as a document for editing, after the reader
                    // and its stream are released.
                    XmlDocument document = new XmlDocument();
                    document.XmlResolver = null;
                    document.Load(_path);
                    // Each missing style is appended under the StyleData root with fixed
                    // attributes; keys that are already present are left alone, so repeated runs
                    // add nothing.
                    if (!_sar.Contains("BI_SUMMERTIME_FLAG"))
                    {
                        XmlElement _item1 = document.CreateElement("Style");
                        _item1.SetAttribute("KEYNAME", "BI_SUMMERTIME_FLAG");
                        _item1.SetAttribute("WIDTH", "225");
                        _item1.SetAttribute("BACKCOLOR", "");
                        _item1.SetAttribute("VISIBLE", "TRUE");
                        _item1.SetAttribute("EDIT", "TRUE");
                        _item1.SetAttribute("INDISPENSABLE", "FALSE");
                        _item1.SetAttribute("CONTROL", "COMBOBOX");
                        document["StyleData"].AppendChild(_item1);
                    }
                    if (!_sar.Contains("DS_MAX_CALL_TIME_TEXT"))
                    {
                        XmlElement _item2 = document.CreateElement("Style");
                        _item2.SetAttribute("KEYNAME", "DS_MAX_CALL_TIME_TEXT");
                        _item2.SetAttribute("WIDTH", "195");
                        _item2.SetAttribute("BACKCOLOR", "");
                        _item2.SetAttribute("VISIBLE", "TRUE");
                        _item2.SetAttribute("EDIT", "TRUE");
                        _item2.SetAttribute("INDISPENSABLE", "FALSE");
                        _item2.SetAttribute("CONTROL", "");
                        document["StyleData"].AppendChild(_item2);
                    }
                    if (!_sar.Contains("DS_TIME_DISPLAY"))
                    {
                        XmlElement _item3 = document.CreateElement("Style");
                        _item3.SetAttribute("KEYNAME", "DS_TIME_DISPLAY");
                        _item3.SetAttribute("WIDTH", "155");
                        _item3.SetAttribute("BACKCOLOR", "");
                        _item3.SetAttribute("VISIBLE", "TRUE");
                        _item3.SetAttribute("EDIT", "TRUE");
                        _item3.SetAttribute("INDISPENSABLE", "FALSE");
                        _item3.SetAttribute("CONTROL", "COMBOBOX");
                        document["StyleData"].AppendChild(_item3);
                    }
                    // The first Style whose KEYNAME is DS_MAX_CALL_TIME gets CONTROL set to
                    // COMBOBOX. A Style without KEYNAME or CONTROL throws here, which ends in the
                    // logged false result.
                    for (int i = 0; i < document["StyleData"].ChildNodes.Count; i++)
                    {
                        if (document["StyleData"].ChildNodes[i].Name.Equals("Style") &&
                            document["StyleData"].ChildNodes[i].Attributes["KEYNAME"].Value.Equals("DS_MAX_CALL_TIME"))
                        {
                            document["StyleData"].ChildNodes[i].Attributes["CONTROL"].Value = "COMBOBOX";
                            break;
                        }
                    }
                    // The first file is saved before the second is opened, so a failure later on
                    // still leaves this file changed.
                    document.Save(_path);
                }
                else
                {
                    return ret;
                }

                //SupportSoftSetting.XML
                _path = m_ApplicationPath + "\\Config\\SupportSoftSetting.XML";
                // The key list is reset so keys gathered from the first file do not affect the
                // second.
                _sar = new ArrayList();
                {
                    if (File.Exists(_path))
                    {
                        opFileStream = new FileStream(_path, FileMode.Open, FileAccess.Read);
                        using (XmlTextReader reader = new XmlTextReader(opFileStream))
                        {
                            opFileStream = null;
                            reader.XmlResolver = null;
                            while (reader.Read())
                            {
                                reader.MoveToContent();
                                if (reader.LocalName == "SYSTEM")
                                {
                                    if (reader.NodeType == XmlNodeType.Element)
                                    {
                                        if (reader.HasAttributes)
                                        {
                                            reader.MoveToAttribute("KEYNAME");
                                            string sKEYNAME = reader.Value;
                                            _sar.Add(sKEYNAME);
                                        }
                                    }
                                }
                            }
                        }
                        XmlDocument document = new XmlDocument();
                        document.XmlResolver = null;

                        document.Load(_path);
                        // The element is created in every case but appended only when LANGUAGE is
                        // absent, with VALUE "1"; the file is saved either way.
                        XmlElement _item = document.CreateElement("SYSTEM");

                        if (!_sar.Contains("LANGUAGE"))
                        {
                            _item.SetAttribute("KEYNAME", "LANGUAGE");
                            _item.SetAttribute("VALUE", "1");
                            document["SupportSoft"].AppendChild(_item);
                        }

                        document.Save(_path);
                    }
                    else
                    {
                        return ret;
                    }
                    // Reached only after both files were saved.
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                // The error is logged instead of rethrown, and the method returns false.
                WriteLog("SSCommon::ReplaceXMLFileVerstion::" + ex.ToString());
                ret = false;
            }
            finally
            {
                if (opFileStream != null)
                {
                    opFileStream.Dispose();
                    opFileStream = null;
                }
            }
            return ret;
        }


        /// <summary>
        /// 設定情報をバージョンアップする
        /// </summary>
        /// <param name="tempData">情報</param>
        /// <param name="processInVoke">処理呼出元</param>
        /// <returns></returns>
        public static bool ReplaceSettingFileVerstion(ref TerminalDataList tempData, SSConst.UpdateInvoke processInVoke)
        {
            bool ret = false;
            bool blnExistVer2Value = true;
            // Start and End are both logged on success; on failure only Start and the exception
            // are logged.
            WriteLog("SSCommon::ReplaceSettingFileVerstion::Start");
            try
            {
                // BI_NODE_NO and BI_DEVICE_TYPE must both be present, and the device type must
                // exist in DeviceTypes, whose ItemFlag is the key kind passed to the Ver2 helpers.
                string _sTermNo = tempData.TerminalData["BI_NODE_NO"];
                string _sTermType = tempData.TerminalData["BI_DEVICE_TYPE"];
                // When Ver2 values exist, only an OnlyUpdate call whose values differ rewrites
                // them and the file. When they are missing, values are always set in memory and
                // the file is written only for OnlyUpdate or FileDownload. In either case
                // LoadDirectry takes the path WriteVer2SettingFile returns.
                string _skeyKind = MainDataList.DeviceTypes[_sTermType].ItemFlag;

                //対象子機より情報取得する
                //古い情報が存在するか確認
                blnExistVer2Value = HasVer2KeyValue(tempData, _skeyKind);

                //存在する場合
                if (blnExistVer2Value)
                {
                    //呼出元がOnlyUpdateかつ、基本情報がキー区分またはタイプキー区分が前回と違う場合、情報をバージョンアップする
                    if (processInVoke.Equals(SSConst.UpdateInvoke.OnlyUpdate))
                    {
                        //古い情報をコピーする
                        if (!IsSameValue(tempData, _skeyKind))
                        {
                            //下位互換情報を最新情報へ置く
                            SetVer2Value(ref tempData, _skeyKind); 
                            //設定データを上書きする
                            tempData.TerminalData["LoadDirectry"] = WriteVer2SettingFile(tempData, _sTermType, _sTermNo);
                        }
                    }
                }
                else
                {
                    //存在しない場合
                    //情報をバージョンアップする
                    //古い情報をコピーする
                    SetVer2Value(ref tempData, _skeyKind);
                    //呼出元の確認
                    //OnlyUpdate
                    //FileDownload
                    //は更新処理をする
                    if (processInVoke.Equals(SSConst.UpdateInvoke.OnlyUpdate) ||
                   processInVoke.Equals(SSConst.UpdateInvoke.FileDownload))
                    {
                        //設定データを上書きする
                        tempData.TerminalData["LoadDirectry"] = WriteVer2SettingFile(tempData, _sTermType, _sTermNo);
                    }
                }
                // Every path that does not throw returns true; failures are logged and rethrown,
                // so the method never returns false.
                ret = true;
            }
            catch (Exception ex)
            {
                // The exception is logged before being rethrown, and the End line is skipped.
                WriteLog("SSCommon::ReplaceSettingFileVerstion::" + ex.ToString());
                throw ex;
            }
            WriteLog("SSCommon::ReplaceSettingFileVerstion::End");
            return ret;
        }

    }
}
