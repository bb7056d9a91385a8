/*
 * Updates the in-memory settings of one terminal in MainDataList.TerminalList and writes that
 * terminal's setting file, and reloads a whole system's terminals from the files named in
 * MainDataList.TerminalFileList. The MAC and IP writers store values in the terminal's
 * TerminalData by key and then call WriteSettingFile, which calls its overload with a null
 * TerminalDataList. IsSystemLoad clears TerminalList and rebuilds it from each readable file,
 * keyed by BI_NODE_NO. It then rewrites SettingFileList.txt from the loaded entries, refreshes the
 * optional grid, and reports missing files or failed input checks through MessageError.
 */
using System;
using System.Collections;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Microsoft.VisualBasic.PowerPacks;
using BraveBex.ConfigFiles;
using BraveBex.Controls;
using Tamir.SharpSsh;
using Tamir.SharpSsh.jsch;

namespace BraveBex.Commons
{
    public static partial class SSCommon
    {
        /// <summary>
        /// Writes the setting file for the terminal number by passing a null data list to the
        /// overload; any exception is rethrown to the caller.
        /// </summary>
        public static void WriteSettingFile(string strTerNum)
        {
            try
            {
                WriteSettingFile(strTerNum, (TerminalDataList)null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Stores the MAC address under BI_ASSOCIATION_KEY and then writes the file; strTerNum must
        /// already be a key of TerminalList.
        /// </summary>
        public static void WriteSettingFileMac(string strTerNum, string strMacAdd)
        {
            MainDataList.TerminalList[strTerNum].TerminalData["BI_ASSOCIATION_KEY"] = strMacAdd;
            WriteSettingFile(strTerNum);
        }

        /// <summary>
        /// Stores the address under the caller-chosen key strIPKey, fills the keys for the IP
        /// version, then writes the file. NE_IP_VERSION "1" selects IPv4; any other value takes the
        /// IPv6 path, where only the gateway is stored and strSubNet is ignored.
        /// </summary>
        public static void WriteSettingFileIP(string strTerNum, string strIPAdd, string strSubNet
                                                                                 , string strDefGateWay, string strIPKey)
        {
            try
            {
                MainDataList.TerminalList[strTerNum].TerminalData[strIPKey] = strIPAdd;
                string strVersion = MainDataList.TerminalList[strTerNum].TerminalData["NE_IP_VERSION"];
                if (strVersion.Equals("1"))
                {
                    // IsSubStringIPv4 fills strSub through ref; the four indexed reads below
                    // assume it yields at least four parts.
                    string[] strSub = new string[] { };
                    IsSubStringIPv4(strIPAdd, ref strSub);
                    MainDataList.TerminalList[strTerNum].TerminalData["NE_IPV4_SRC_ADDR_1"] = strSub[0];
                    MainDataList.TerminalList[strTerNum].TerminalData["NE_IPV4_SRC_ADDR_2"] = strSub[1];
                    MainDataList.TerminalList[strTerNum].TerminalData["NE_IPV4_SRC_ADDR_3"] = strSub[2];
                    MainDataList.TerminalList[strTerNum].TerminalData["NE_IPV4_SRC_ADDR_4"] = strSub[3];
                    // An empty subnet leaves the stored NE_SUBNET_MASK keys unchanged.
                    if (!String.IsNullOrEmpty(strSubNet))
                    {
                        strSub = new string[] { };
                        IsSubStringIPv4(strSubNet, ref strSub);
                        MainDataList.TerminalList[strTerNum].TerminalData["NE_SUBNET_MASK"]
                            = strSubNet;
                        MainDataList.TerminalList[strTerNum].TerminalData["NE_SUBNET_MASK_1"]
                            = strSub[0];
                        MainDataList.TerminalList[strTerNum].TerminalData["NE_SUBNET_MASK_2"]
                            = strSub[1];
                        MainDataList.TerminalList[strTerNum].TerminalData["NE_SUBNET_MASK_3"]
                            = strSub[2];
                        MainDataList.TerminalList[strTerNum].TerminalData["NE_SUBNET_MASK_4"]
                            = strSub[3];
                    }
                    if (!String.IsNullOrEmpty(strDefGateWay))
                    {
                        strSub = new string[] { };
                        IsSubStringIPv4(strDefGateWay, ref strSub);
                        var blnUnspecified = true;
                        for (int i = 0; i < strSub.Length; i++)
                        {
                            if (!strSub[i].Equals("0"))
                            {
                                blnUnspecified = false;
                                break;
                            }
                        }
                        if (blnUnspecified)
                        {
                            strDefGateWay = "";
                            for (int i = 0; i < strSub.Length; i++)
                            {
                                strSub[i] = "";
                            }
                        }
                        MainDataList.TerminalList[strTerNum].TerminalData["NE_IPV4_DEFAULT_GATEWAY"]
                            = strDefGateWay;
                        MainDataList.TerminalList[strTerNum].TerminalData["NE_IPV4_DEFAULT_GATEWAY_1"]
                            = strSub[0];
                        MainDataList.TerminalList[strTerNum].TerminalData["NE_IPV4_DEFAULT_GATEWAY_2"]
                            = strSub[1];
                        MainDataList.TerminalList[strTerNum].TerminalData["NE_IPV4_DEFAULT_GATEWAY_3"]
                            = strSub[2];
                        MainDataList.TerminalList[strTerNum].TerminalData["NE_IPV4_DEFAULT_GATEWAY_4"]
                            = strSub[3];
                    }
                }
                else
                {
                    // Every group returned by ChangeStringv6 must be "0000" for the gateway to
                    // count as unspecified and be stored as empty. An empty group list also leaves
                    // the flag true.
                    var blnUnspecified = true;
                    foreach (string h in ChangeStringv6(strDefGateWay))
                    {
                        if (!h.Equals("0000"))
                        {
                            blnUnspecified = false;
                            break;
                        }
                    }
                    if (blnUnspecified)
                    {
                        strDefGateWay = "";
                    }
                    MainDataList.TerminalList[strTerNum].TerminalData["NE_IPV6_DEFAULT_GATEWAY"]
                        = strDefGateWay;
                }
                // Written only after all keys for the chosen version have been set.
                WriteSettingFile(strTerNum);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true when the load finishes without an exception; any error is rethrown. rGrid
        /// may be null, and rData is left referring to the last list created.
        /// </summary>
        public static bool IsSystemLoad(ref SystemConfigGrid rGrid, ref TerminalDataList rData
                                                                          , string strLoadPath, bool blnNewSystem)
        {
            // blnMesage records whether any input check reported a problem, and blnCancel whether
            // a listed file was missing. alDelData collects every listed path whose file exists,
            // whether or not it could be read.
            var blnCheck = false;
            var blnMesage = false;
            var blnCancel = false;
            var alDelData = new ArrayList();
            var ec = new ErrChkCommon();
            try
            {
                if (rGrid != null)
                {
                    // Sizes the grid from the previous terminal count before TerminalList is
                    // cleared.
                    rGrid.Rows.Count = MainDataList.TerminalList.Count + rGrid.Rows.Fixed;
                }
                MainDataList.TerminalList.Clear();
                // Must be set before the loop, because each terminal's sound path is built from
                // it.
                m_LoadSystemDirectry = strLoadPath;
                for (int i = 0; i < MainDataList.TerminalFileList.Count; i++)
                {
                    // A fresh list for each file, so every TerminalList entry is a separate
                    // object.
                    rData = new TerminalDataList();
                    ClearTerDataList(ref rData);
                    var strFilePath = TryParseString(MainDataList.TerminalFileList[i]);

                    if (File.Exists(strFilePath))
                    {
                        if (IsSettingDataRead(strFilePath, ref rData))
                        {
                            // CONS_NUMBER is the 1-based position in the file list; the third file
                            // gets "3".
                            rData.TerminalData.Add("SoundDirectry", m_LoadSystemDirectry + "\\Sound");
                            rData.TerminalData["CONS_NUMBER"] = TryParseString((object)(i + 1));
                            // Input checks run only when loading an existing system. Once one
                            // check returns true, later checks still run but cannot reset
                            // blnMesage, so at most one message appears at the end.
                            if (!blnNewSystem)
                            {
                                if (blnMesage)
                                {
                                    ec.IsInputSettingFile(ref rData);
                                }
                                else
                                {
                                    blnMesage = ec.IsInputSettingFile(ref rData);
                                }
                            }
                            MainDataList.TerminalList.Add(rData.TerminalData["BI_NODE_NO"]
                                                                                                              , rData);
                        }
                        else if (rGrid != null)
                        {
                            // On a read failure, reduces the grid row count by the number of
                            // terminals loaded so far.
                            rGrid.Rows.Count = rGrid.Rows.Count - MainDataList.TerminalList.Count;
                        }
                        alDelData.Add(MainDataList.TerminalFileList[i]);
                    }
                    else
                    {
                        blnCancel = true;
                    }
                }
                // Rebuilds the file list from the loaded terminals in TerminalList key order. Each
                // entry is first updated by ReplaceSettingFileVerstion, and then only the file
                // name of its LoadDirectry is kept.
                MainDataList.TerminalFileList.Clear();
                foreach (string strCnNo in MainDataList.TerminalList.Keys)
                {
                    var dcData = MainDataList.TerminalList[strCnNo];
                    ReplaceSettingFileVerstion(ref dcData, SSConst.UpdateInvoke.OnlyUpdate);
                    var strLoadFilePath = dcData.TerminalData["LoadDirectry"];
                    MainDataList.TerminalFileList.Add(Path.GetFileName(strLoadFilePath));
                }
                // The list is saved to CommonData\SettingFileList.txt under the load directory.
                var strFilePathList = m_LoadSystemDirectry + "\\CommonData";
                strFilePathList += "\\SettingFileList.txt";
                WriteTerminalList(MainDataList.TerminalFileList, strFilePathList);
                if (rGrid != null)
                {
                    rGrid.IsSetGridData();
                }
                // When any listed file was missing, the saved list is overwritten with the names
                // of the files that existed, including unreadable ones. The error message then
                // shows the system name in place of [ReplaceString].
                if (blnCancel)
                {
                    MainDataList.TerminalFileList.Clear();
                    for (int i = 0; i < alDelData.Count; i++)
                    {
                        MainDataList.TerminalFileList.Add(Path.GetFileName(alDelData[i].ToString()));
                    }
                    strFilePathList = m_LoadSystemDirectry + "\\CommonData";
                    strFilePathList += "\\SettingFileList.txt";
                    WriteTerminalList(MainDataList.TerminalFileList, strFilePathList);
                    var strDisp = MessageCommon.MsgErrNotSettingFile.Replace("[ReplaceString]"
                                                                               , "[" + MainDataList.SystemData.SystemName + "]");
                    MessageError(strDisp);
                }
                // A single message covers every failed input check.
                if (blnMesage)
                {
                    MessageError(MessageCommon.MsgErrLoadSystem);
                }
                blnCheck = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return blnCheck;
        }
    }
}
