/*
 * Loads and saves the support tool's settings and the data files of the currently loaded system.
 * Loaders read XML one node at a time, pick out elements of one name, switch on their KEYNAME
 * attribute and copy VALUE into the shared MainDataList objects; writers take values from those
 * same shared objects and put them back on disk. Most writers wrap the save in a loop that shows a
 * retry prompt on failure and ends on OK or Cancel. Paths are built by plain concatenation from
 * m_ApplicationPath, Application.StartupPath or m_LoadSystemDirectry, so methods on the system
 * folder use whatever m_LoadSystemDirectry holds at call time. Setting-file replacement moves the
 * old file to an old folder and copies a template or a given file in its place, also mirroring the
 * change into a parallel Setting_ForUser folder.
 */
namespace BraveBex.Commons {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using BraveBex.ConfigFiles;
    using System.Linq;

    /// <summary>
    /// サポートソフト用 共通関数群
    /// </summary>
    public static partial class SSCommon {

        #region ファイル関連

        /// <summary>
        /// SupportSoftSetting.XMLファイルのデータをBraveBex.ConfigFiles.MainDataList.SupportDataにセットします。
        /// </summary>
        /// <return>string：前回立ち上げた時のフォルダパス</return>
        public static string LoadFileSupportSoft() {

            #region 変数宣言・初期値セット

            // Stays empty when the settings file is missing, so callers get an empty string rather
            // than null when there is no previous session to reopen.
            string strLastSessionPath = string.Empty;                       //前回フォルダパス

            #endregion

            #region 前回パス情報取得

            try {

                // ファイルが存在するか確認
                string strPath = m_ApplicationPath + "\\Config\\SupportSoftSetting.XML";
                // A missing file is not an error: SupportData keeps whatever values it already
                // had, and the empty path is returned.
                if (!File.Exists(strPath)) {

                    return strLastSessionPath;
                }

                // ファイル読込
                XmlReaderSettings setting = new XmlReaderSettings();
                // The file is decoded with m_FileFormatEncoding through the StreamReader; when
                // XmlReader is given a TextReader, the encoding named in the XML declaration does
                // not change how the bytes are decoded.
                using (StreamReader fsr = new StreamReader(strPath, m_FileFormatEncoding)) {
                    using (XmlReader xr = XmlReader.Create(fsr)) {

                        string strKeyName = string.Empty;
                        string strValue = string.Empty;

                        while (xr.Read()) {
                            // MoveToContent skips whitespace, comments and the declaration, so the
                            // test below sees real element nodes. After the attributes are read
                            // the reader sits on an attribute, and the next Read moves on to the
                            // following node.
                            xr.MoveToContent();

                            // Only SYSTEM start elements that carry attributes are handled, each
                            // holding one key/value pair; the root element and anything else are
                            // passed over.
                            if (xr.LocalName == "SYSTEM" && xr.NodeType == XmlNodeType.Element && xr.HasAttributes) {

                                // 属性を持っている場合
                                xr.MoveToAttribute("KEYNAME");
                                // If the element has no KEYNAME, MoveToAttribute returns false and
                                // the reader stays on the element, whose Value is empty, so the
                                // key matches no case below.
                                strKeyName = xr.Value;

                                xr.MoveToAttribute("VALUE");
                                strValue = xr.Value;

                                // Unknown keys have no effect. A key that appears twice is applied
                                // twice, so the last occurrence wins.
                                switch (strKeyName) {

                                    case "ADMIN_ID":
                                        MainDataList.SupportData.AdminId = strValue;
                                        break;

                                    case "ADMIN_PASS":
                                        MainDataList.SupportData.AdminPass = strValue;
                                        break;

                                    case "LAST_SESSION_PATH":
                                        string strPathTemp = string.Empty;

                                        // パスにデータが入っている場合、そのパスが存在するか確認
                                        if (!string.IsNullOrEmpty(strValue)) {
                                            // The stored value is relative and is joined straight
                                            // onto m_ApplicationPath with no separator added, so
                                            // it must begin with a backslash. For example, app
                                            // path C:\App and value \Data\Sys1 give
                                            // C:\App\Data\Sys1.
                                            strPathTemp = m_ApplicationPath + strValue;
                                            // When that folder no longer exists, both the absolute
                                            // and the relative form are cleared, so the next
                                            // WriteSupportSoftFile stores an empty
                                            // LAST_SESSION_PATH.
                                            if (!Directory.Exists(strPathTemp)) {
                                                strPathTemp = string.Empty;
                                                strValue = string.Empty;
                                            }
                                        }

                                        // 環境によってはカレントディレクトリは変わる可能性があるためアプリケーションからの絶対パスとしても保持する
                                        MainDataList.SupportData.LastSessionPath = strPathTemp;
                                        MainDataList.SupportData.LastSessionRelativePath = strValue;
                                        break;

                                    case "BROADCAST_ADDRESS":
                                        MainDataList.SupportData.BroadcastAddress = strValue;
                                        break;

                                    case "BROADCAST_WAIT_TIME":
                                        MainDataList.SupportData.BroadCastWaitTime = strValue;
                                        break;

                                    case "MAIN_DISPLAY_WIDTH":
                                        MainDataList.SupportData.MainDispWidth = strValue;
                                        break;

                                    case "MAIN_DISPLAY_HEIGHT":
                                        MainDataList.SupportData.MainDispHeight = strValue;
                                        break;

                                    case "MAIN_DISPLAY_LOCATION_X":
                                        MainDataList.SupportData.MainDispX = strValue;
                                        break;

                                    case "MAIN_DISPLAY_LOCATION_Y":
                                        MainDataList.SupportData.MainDispY = strValue;
                                        break;

                                    case "MAIN_DISPLAY_FULL":
                                        // MAIN_DISPLAY_FULL and WRITE_LOG go through
                                        // TryParseBoolean; every other value is kept as the raw
                                        // attribute string, including sizes, times and port
                                        // numbers.
                                        MainDataList.SupportData.MainDispFull = TryParseBoolean(strValue);
                                        break;

                                    case "SOUND_DIRECTORY":
                                        MainDataList.SupportData.BefSoundDirectory = strValue;
                                        break;

                                    case "SIFFILE_DIRECTORY":
                                        MainDataList.SupportData.BefSifDirectory = strValue;
                                        break;

                                    case "SETTING_FILE_DIRECTORY":
                                        MainDataList.SupportData.BefSettingDirectory = strValue;
                                        break;

                                    case "FIRM_WARE_DIRECTORY":
                                        MainDataList.SupportData.BefFirmwareDirectory = strValue;
                                        break;

                                    case "UDP_PORT_NUMBER":
                                        MainDataList.SupportData.UDPPortNumber = strValue;
                                        break;

                                    case "TCP_PORT_NUMBER":
                                        MainDataList.SupportData.TCPPortNumber = strValue;
                                        break;

                                    case "IPV6_MULTICAST_ADDRESS":
                                        MainDataList.SupportData.IPv6MulticastAddress = strValue;
                                        break;

                                    case "WRITE_LOG":
                                        MainDataList.SupportData.WriteLog = TryParseBoolean(strValue);
                                        break;

                                    case "FAILUER_TERMINAL_CHANGE_WAIT_TIME":
                                        MainDataList.SupportData.FailuerTerminalChangeWaitTime = strValue;
                                        break;

                                    case "FAILUER_TERMINAL_RESEND_TIME":
                                        MainDataList.SupportData.FailuerTerminalResendTime = strValue;
                                        break;

                                    case "GET_DHCP_IP_WAIT_TIME":
                                        MainDataList.SupportData.GetDhcpIpWaitTime = strValue;
                                        break;

                                    case "GET_DHCP_IP_RESEND_TIME":
                                        MainDataList.SupportData.GetDhcpIpResendTime = strValue;

                                        break;
                                    case "WAIT_REBOOT_TIME":
                                        MainDataList.SupportData.GetWaitRebootTime = strValue;

                                        break;
                                    case "WAIT_INITIALIZATION_TIME":
                                        MainDataList.SupportData.GetWaitInitializationTime = strValue;

                                        break;
                                    case "WAIT_TCP_TRANSMISSION_TIME":
                                        MainDataList.SupportData.GetWaitTcpTransmissionTime = strValue;

                                        break;
                                    case "WAIT_SETTINGASSOCIATIONEXEC_TIME":
                                        MainDataList.SupportData.WaitSettingAssociationExecTime = strValue;

                                        break;

                                    case "LANGUAGE":
                                        MainDataList.SupportData.Language = strValue;

                                        // LANGUAGE sets both the support-soft and the display
                                        // language and calls SetFilePath at once, while the file
                                        // is still being read. If the key is absent,
                                        // m_SupportSoftLanguage is not set here, and
                                        // WriteSupportSoftFile tests that to decide whether to
                                        // append a LANGUAGE element.
                                        LanguageCommon.m_SupportSoftLanguage = MainDataList.SupportData.Language;
                                        LanguageCommon.m_DisplayLanguage = MainDataList.SupportData.Language;
                                        LanguageCommon.SetFilePath();
                                        break;

                                }

                            }

                        }

                        // リソースを解放する
                        xr.Close();

                    }

                    // リソースを解放する
                    fsr.Close();
                }

                // The result is read back from SupportData after the loop. If the file had no
                // LAST_SESSION_PATH key, whatever SupportData already held is returned.
                strLastSessionPath = MainDataList.SupportData.LastSessionPath;
            } catch (Exception) {
                // The catch rethrows the exception unchanged, so I/O and XML errors reach the
                // caller with SupportData partly updated up to the failing node.
                throw;
            }

            #endregion


            return strLastSessionPath;

        }


        /// <summary>
        /// SupportSoftSetting.XML ファイルを作成/更新します。
        /// </summary>
        /// <return>DialogResult：OK or Cancel.</return>
        public static DialogResult WriteSupportSoftFile() {

            #region 変数宣言・初期値セット

            // ドキュメント読込
            XmlDocument doc = new XmlDocument();

            // 書込ファイル
            string strFilePath = string.Empty;

            //返り値
            DialogResult rtn = DialogResult.None;

            #endregion


            #region ファイル書込

            // Updates the VALUE of SYSTEM elements already in the file. Keys missing from the file
            // are not added, except LANGUAGE in the step below.
            try {

                if (!IsExistsConfigFiles()) {

                    // 存在しない場合はエラーメッセージを表示してシステム終了
                    MessageError(MessageCommon.MsgErrNotConfigFiles);
                    // ExitThread asks the UI message loop to end but does not return from this
                    // method, so the steps below still run on this call.
                    Application.ExitThread();
                }

                strFilePath = string.Empty;
                strFilePath += m_ApplicationPath + "\\Config";

                // ドキュメントにファイルパスをセット
                strFilePath += "\\SupportSoftSetting.XML";

                if (!File.Exists(strFilePath)) {
                    // With no settings file nothing is written, and OK is returned as if the save
                    // had succeeded.
                    return DialogResult.OK;
                }

                //XML更新処理を追加
                if (string.IsNullOrEmpty(LanguageCommon.m_SupportSoftLanguage)) {
                    // An empty m_SupportSoftLanguage means the load saw no LANGUAGE key. A
                    // LANGUAGE element carrying m_DisplayLanguage is appended and saved, and the
                    // reload that follows lets the loop below see the new node and overwrite its
                    // VALUE with obj.Language.
                    doc.Load(strFilePath);

                    // ElementとAttributeの作成
                    XmlElement node = doc.CreateElement("SYSTEM");
                    node.SetAttribute("KEYNAME", "LANGUAGE");
                    node.SetAttribute("VALUE", LanguageCommon.m_DisplayLanguage.ToString());

                    // XML データ（ノード）の最後に子ノード（子タグ）を追加する
                    doc["SupportSoft"].AppendChild(node);
                    doc.Save(strFilePath);
                }
                doc.Load(strFilePath);

                // クラス変数の定義
                SupportSoftData obj = MainDataList.SupportData;

                // 配列の定義
                for (int iElm = 0; iElm < doc["SupportSoft"].ChildNodes.Count; iElm++) {

                    // Only direct children of the root are visited. Non-element children such as
                    // comments are in ChildNodes too, so the name test filters them out.
                    if (doc["SupportSoft"].ChildNodes[iElm].Name.Equals("SYSTEM")) {
                        string strNewValue = string.Empty;

                        // クラス変数より値をセットする
                        switch (doc["SupportSoft"].ChildNodes[iElm].Attributes["KEYNAME"].Value) {
                            case "ADMIN_ID":
                                strNewValue = obj.AdminId;
                                break;

                            case "ADMIN_PASS":
                                strNewValue = obj.AdminPass;
                                break;

                            case "LAST_SESSION_PATH":
                                // Writes the relative form, the one LoadFileSupportSoft joins onto
                                // m_ApplicationPath, not the absolute LastSessionPath.
                                strNewValue = obj.LastSessionRelativePath;
                                break;

                            case "BROADCAST_WAIT_TIME":
                                strNewValue = obj.BroadCastWaitTime;
                                break;

                            case "MAIN_DISPLAY_WIDTH":
                                strNewValue = obj.MainDispWidth;
                                break;

                            case "MAIN_DISPLAY_HEIGHT":
                                strNewValue = obj.MainDispHeight;
                                break;

                            case "MAIN_DISPLAY_LOCATION_X":
                                strNewValue = obj.MainDispX;
                                break;

                            case "MAIN_DISPLAY_LOCATION_Y":
                                strNewValue = obj.MainDispY;
                                break;

                            case "MAIN_DISPLAY_FULL":
                                // The two boolean settings are turned back into text with
                                // TryParseString, mirroring the TryParseBoolean reads on load.
                                strNewValue = TryParseString(obj.MainDispFull);
                                break;

                            case "SOUND_DIRECTORY":
                                strNewValue = obj.BefSoundDirectory;
                                break;

                            case "SIFFILE_DIRECTORY":
                                strNewValue = obj.BefSifDirectory;
                                break;

                            case "SETTING_FILE_DIRECTORY":
                                strNewValue = obj.BefSettingDirectory;
                                break;

                            case "FIRM_WARE_DIRECTORY":
                                strNewValue = obj.BefFirmwareDirectory;
                                break;

                            case "UDP_PORT_NUMBER":
                                strNewValue = obj.UDPPortNumber;
                                break;

                            case "TCP_PORT_NUMBER":
                                strNewValue = obj.TCPPortNumber;
                                break;

                            case "IPV6_MULTICAST_ADDRESS":
                                strNewValue = obj.IPv6MulticastAddress;
                                break;

                            case "WRITE_LOG":
                                strNewValue = TryParseString(obj.WriteLog);
                                break;

                            case "FAILUER_TERMINAL_CHANGE_WAIT_TIME":
                                strNewValue = obj.FailuerTerminalChangeWaitTime;
                                break;

                            case "FAILUER_TERMINAL_RESEND_TIME":
                                strNewValue = obj.FailuerTerminalResendTime;
                                break;

                            case "GET_DHCP_IP_WAIT_TIME":
                                strNewValue = obj.GetDhcpIpWaitTime;
                                break;

                            case "GET_DHCP_IP_RESEND_TIME":
                                strNewValue = obj.GetDhcpIpResendTime;
                                break;
                            case "WAIT_REBOOT_TIME":
                                strNewValue = obj.GetWaitRebootTime;
                                break;
                            case "WAIT_INITIALIZATION_TIME":
                                strNewValue = obj.GetWaitInitializationTime;
                                break;
                            case "WAIT_TCP_TRANSMISSION_TIME":
                                strNewValue = obj.GetWaitTcpTransmissionTime;
                                break;
                            case "WAIT_SETTINGASSOCIATIONEXEC_TIME":
                                strNewValue = obj.WaitSettingAssociationExecTime;
                                break;
                            case "BROADCAST_ADDRESS":
                                strNewValue = obj.BroadcastAddress;
                                break;
                            case "LANGUAGE": 
                                //XML更新処理を追加
                                strNewValue = obj.Language;
                                break;
                        }
                        doc["SupportSoft"].ChildNodes[iElm].Attributes["VALUE"].Value = strNewValue;

                    }
                }

                // rtn starts as None. A successful save sets OK and ends the loop. A failed save
                // shows MessageRetry, and Cancel breaks out; any other answer loops and tries the
                // save again.
                while (rtn != DialogResult.OK) {
                    try {
                        doc.Save(strFilePath);
                        rtn = DialogResult.OK;
                    } catch (Exception) {
                        rtn = MessageRetry(MessageCommon.MsgErrWriteSettingFile);
                    }
                    if (rtn == DialogResult.Cancel) {

                        break;
                    }
                }
            } catch (Exception) {
                throw;
            }

            #endregion


            // On this path the result is OK after a successful save, or Cancel when the user gave
            // up and the file was left unwritten.
            return rtn;

        }


        /// <summary>
        /// SystemSettingからシステム・クラス変数にデータをセットします。
        /// </summary>
        /// <return>bool：true or false</return>
        public static bool IsLoadFileSystemData() {

            string strFilePath = string.Empty;

            string strKeyName = string.Empty;
            string strValue = string.Empty;

            bool rtn = false;

            try {

                // Needs m_LoadSystemDirectry to point at a loaded system. When it is empty, false
                // is returned and SystemData is not touched.
                if (string.IsNullOrEmpty(m_LoadSystemDirectry)) {

                    return rtn;
                }

                // 機器設定取込ファイルパス格納
                strFilePath = m_LoadSystemDirectry;
                // For example, a system folder D:\Sys1 gives D:\Sys1\CommonData\SystemSetting.XML.
                strFilePath += "\\CommonData\\SystemSetting.XML";

                // ファイルが存在するか確認
                if (!File.Exists(strFilePath)) {

                    return rtn;
                }

                // ファイル読込
                using (StreamReader fsr = new StreamReader(strFilePath, m_FileFormatEncoding))
                using (XmlTextReader xr = new XmlTextReader(fsr)) {

                    while (xr.Read()) {

                        xr.MoveToContent();

                        // Only SYSTEM start elements with attributes are handled, in the same
                        // shape WriteSystemDataFile produces.
                        if (xr.LocalName == "SYSTEM" && xr.NodeType == XmlNodeType.Element && xr.HasAttributes) {

                            // 属性を持っている場合
                            for (int iCnt = 0; iCnt < xr.AttributeCount; iCnt++) {
                                xr.MoveToAttribute(iCnt);

                                if (xr.Name == "KEYNAME") {

                                    strKeyName = xr.Value;
                                } else if (xr.Name == "VALUE") {

                                    strValue = xr.Value;
                                }
                            }

                            // strKeyName and strValue are declared outside the loop and are not
                            // reset per element, so an element lacking one of the attributes
                            // carries over the previous element's text for it.
                            if (!string.IsNullOrEmpty(strKeyName)) {

                                switch (strKeyName) {
                                    case "SYSTEM_NAME":

                                        MainDataList.SystemData.SystemName = strValue;
                                        break;

                                    case "TRANS_METHOD":

                                        MainDataList.SystemData.Transmission = strValue;
                                        break;

                                    case "CONSTRUCTION_COMPANY":

                                        MainDataList.SystemData.ConstCampany = strValue;
                                        break;

                                    case "SETTING_DATA_CREATE_COMPANY":

                                        MainDataList.SystemData.CreateCompany = strValue;
                                        break;

                                    case "CONTACT_COMPANY":

                                        MainDataList.SystemData.CallCompany = strValue;
                                        break;
                                }

                            }
                        }
                    }

                    // True once the whole file has been read, even if no key matched a case.
                    rtn = true;
                }
            } catch (Exception) {
                throw;
            }

            return rtn;

        }


        /// <summary>
        /// SystemSetting.XMLファイルの作成を行います。
        /// </summary>
        /// <param name="tstrLoadDirectry">string：システムのフォルダパス</param>
        /// <return>DialogResult：OK or Cancel</return>
        public static DialogResult WriteSystemDataFile(string tstrLoadDirectry) {

            DialogResult rtn = DialogResult.None;

            try {

                // The caller passes the system folder. The CommonData subfolder must already
                // exist; otherwise opening the StreamWriter throws inside the retry loop and the
                // user gets the retry prompt.
                string strFilePath = tstrLoadDirectry;

                strFilePath += "\\CommonData\\SystemSetting.XML";

                // The settings object is used only for its NewLineChars, which is "\r\n" by
                // default. The writer is created without these settings, so each line break below
                // is written by hand.
                XmlWriterSettings settings = new XmlWriterSettings();

                while (rtn != DialogResult.OK) {
                    try {

                        // Opened with append false, so every attempt, including a retry, rewrites
                        // the whole file from the start.
                        using (StreamWriter sw = new StreamWriter(strFilePath, false, m_FileFormatEncoding))
                        using (XmlWriter xw = XmlWriter.Create(sw)) {
                            //XML用意
                            xw.WriteStartDocument();
                            xw.WriteWhitespace(settings.NewLineChars);
                            // The root is named Sys. IsLoadFileSystemData matches SYSTEM elements
                            // by name only, so the root name does not affect reading.
                            xw.WriteStartElement("Sys");
                            xw.WriteWhitespace(settings.NewLineChars);

                            // システム名
                            xw.WriteStartElement("SYSTEM");
                            xw.WriteAttributeString("KEYNAME", "SYSTEM_NAME");
                            xw.WriteAttributeString("VALUE", MainDataList.SystemData.SystemName);

                            xw.WriteEndElement();
                            xw.WriteWhitespace(settings.NewLineChars);

                            // 通信方式
                            xw.WriteStartElement("SYSTEM");
                            xw.WriteAttributeString("KEYNAME", "TRANS_METHOD");
                            xw.WriteAttributeString("VALUE", MainDataList.SystemData.Transmission);

                            xw.WriteEndElement();
                            xw.WriteWhitespace(settings.NewLineChars);

                            // 工事会社
                            xw.WriteStartElement("SYSTEM");
                            xw.WriteAttributeString("KEYNAME", "CONSTRUCTION_COMPANY");
                            xw.WriteAttributeString("VALUE", MainDataList.SystemData.ConstCampany);

                            xw.WriteEndElement();
                            xw.WriteWhitespace(settings.NewLineChars);

                            // 設定データ作成会社
                            xw.WriteStartElement("SYSTEM");
                            xw.WriteAttributeString("KEYNAME", "SETTING_DATA_CREATE_COMPANY");
                            xw.WriteAttributeString("VALUE", MainDataList.SystemData.CreateCompany);

                            xw.WriteEndElement();
                            xw.WriteWhitespace(settings.NewLineChars);

                            // 連絡会社
                            xw.WriteStartElement("SYSTEM");
                            xw.WriteAttributeString("KEYNAME", "CONTACT_COMPANY");
                            xw.WriteAttributeString("VALUE", MainDataList.SystemData.CallCompany);

                            xw.WriteEndElement();
                            xw.WriteWhitespace(settings.NewLineChars);
                            // Closes the Sys root after the five SYSTEM elements.
                            xw.WriteEndElement();
                            xw.WriteWhitespace(settings.NewLineChars);

                            xw.WriteEndDocument();
                        }

                        // OK is set only after the using blocks have disposed the writers, so the
                        // content has been flushed to the file.
                        rtn = DialogResult.OK;
                    } catch (Exception) {
                        rtn = MessageRetry(MessageCommon.MsgErrWriteSettingFile);
                    }

                    if (rtn == DialogResult.Cancel) {

                        break;
                    }
                }
            } catch (Exception) {
                throw;
            }

            return rtn;

        }


        /// <summary>
        /// 機器タイプ設定ファイルを読込、システム定義ファイルを読込、作成/更新する
        /// </summary>
        /// <returns>bool：true or false.</returns>
        public static bool IsDeviceTypeSettingFileLoad() {

            bool blnResult = false;



            // The path is StartupPath plus \Config plus m_FileDeviceType with no separator added,
            // so m_FileDeviceType must begin with a backslash.
            string strCfgPath;          //設定ファイルのパス格納用

            FileStream fs = null;
            XmlTextReader xr = null;
            DeviceTypeData clsData = null;

            try {

                // 書込パスにファイル名をセットする
                strCfgPath = System.Windows.Forms.Application.StartupPath + "\\Config" + m_FileDeviceType;

                // 機器タイプ設定ファイルの読込
                if (File.Exists(strCfgPath)) {

                    fs = new FileStream(strCfgPath, FileMode.Open, FileAccess.Read);
                    xr = new XmlTextReader(fs);

                    clsData = new DeviceTypeData();

                    // 設定ファイルのパース
                    while (xr.Read()) {

                        // ローカル変数の定義
                        string strName = string.Empty;
                        // These locals are recreated for each node, so attribute text from an
                        // earlier DEVICE element cannot leak into this one.
                        string strTypeName = string.Empty;
                        string strSettingData = string.Empty;
                        string strItemFlag = string.Empty;
                        bool blnItemSet = false;

                        xr.MoveToContent();

                        // Only DEVICE start elements with attributes are considered. Any attribute
                        // order works, because each attribute is matched by name.
                        if (xr.LocalName == "DEVICE" && xr.NodeType == XmlNodeType.Element && xr.HasAttributes) {

                            // 属性を持っている場合
                            for (int iCnt = 0; iCnt < xr.AttributeCount; iCnt++) {

                                xr.MoveToAttribute(iCnt);

                                // 各フィールドのプロパティに値をセットします
                                if (xr.Name == "KEYNAME") {

                                    strName = xr.Value;
                                } else if (xr.Name == "TYPENAME") {

                                    strTypeName = xr.Value;
                                } else if (xr.Name == "SETTINGDATA") {

                                    strSettingData = xr.Value;
                                } else if (xr.Name == "ITEMFLAG") {

                                    strItemFlag = xr.Value;
                                    // Storage depends on the ITEMFLAG attribute being present. A
                                    // DEVICE element without it is skipped, while an empty
                                    // ITEMFLAG still counts.
                                    blnItemSet = true;
                                }
                            }

                                // The entry is stored once after all attributes are read; a
                                // repeated SETTINGDATA key replaces the earlier entry.
                                if (blnItemSet) {

                                    clsData = new DeviceTypeData();
                                    clsData.KeyName = strName;
                                    clsData.TypeName = strTypeName;
                                    clsData.SettingData = strSettingData;
                                    clsData.ItemFlag = strItemFlag;
                                    // Entries are keyed by SETTINGDATA. FileCreateNewMoveOld looks
                                    // the device type up by a terminal's BI_DEVICE_TYPE, so that
                                    // value must equal some SETTINGDATA here.
                                    MainDataList.DeviceTypes[strSettingData] = clsData;
                                }
                        }
                    }
                }

                // True both when the file was parsed and when it did not exist; a parse failure
                // throws instead.
                blnResult = true;
            } catch (Exception) {
                throw;
            } finally {

                // The finally block closes the stream and the reader whether parsing finished or
                // threw.
                if (fs != null) {

                    fs.Dispose();
                    fs.Close();
                }

                if (xr != null) {

                    xr.Close();
                }
            }
            return blnResult;
        }


        /// <summary>
        /// 端末定義ファイルの読込を行います。
        /// </summary>
        /// <param name="tstrPath">string：パス格納用</param>
        /// <return>bool：true or false.</return>
        public static bool IsLoadTerminalFileList(string tstrPath) {

            bool rtn = false;

            try {
                // ファイルが存在するかどうか確認する
                if (!File.Exists(tstrPath)) {
                    // A missing file returns false and leaves TerminalFileList untouched.
                    return rtn;
                }

                // ファイル読込
                string[] strAryFile = File.ReadAllLines(tstrPath, m_FileFormatEncoding);

                // システムクラス変数の初期化を行う
                MainDataList.TerminalFileList.Clear();

                string strTemp = string.Empty;

                for (int iColm = 0; iColm < strAryFile.Length; iColm++) {

                    // 500端末までしか処理を通さない
                    if (iColm > 500) {

                        break;
                    }

                    // 設定ファイルのパスを作成する
                    strTemp = m_LoadSystemDirectry + "\\Setting";
                    // The line is joined as is under the system's Setting folder, so a blank line
                    // becomes an entry ending in \Setting\.
                    strTemp += "\\" + strAryFile[iColm];

                    // システムクラス変数に設定ファイルのパスをセット
                    MainDataList.TerminalFileList.Add(strTemp);
                }
            } catch (Exception) {
                throw;
            }
            return rtn;
        }



        /// <summary>
        /// 端末定義ファイルの作成を行います。
        /// </summary>
        /// <param name="aryTerList">ArrayList：端末定義ファイル内にセットするArrayList</param>
        /// <param name="tstrPath">string：パス格納用</param>
        /// <return>DialogResult：OK</return>
        public static DialogResult WriteTerminalList(ArrayList aryTerList, string tstrPath) {

            DialogResult rtn = DialogResult.None;

            try {
                // An empty list makes the method write MainDataList.TerminalFileList instead, so
                // an empty file is written only when that shared list is empty too.
                if (aryTerList.Count < 1) {

                    aryTerList = MainDataList.TerminalFileList;
                }

                // ToArray(typeof(string)) needs every element to be a string; any other element
                // type throws here, outside the retry loop, and reaches the caller.
                string[] strTermDataArr = (string[])aryTerList.ToArray(typeof(string));

                while (rtn != DialogResult.OK) {
                    try {
                        // Overwrites the file on each attempt, so a retry writes the full list
                        // again.
                        using (StreamWriter sw = new StreamWriter(tstrPath, false, m_FileFormatEncoding)) {

                            for (int iColm = 0; iColm < strTermDataArr.Length; iColm++) {

                                // One entry per line, the layout IsLoadTerminalFileList reads back
                                // line by line.
                                sw.WriteLine(strTermDataArr[iColm]);
                            }
                        }

                        rtn = DialogResult.OK;
                    } catch (Exception) {
                        rtn = MessageRetry(MessageCommon.MsgErrWriteSettingFile);
                    }

                    if (rtn == DialogResult.Cancel) {

                        break;
                    }
                }
            } catch (Exception) {
                throw;
            }

            return rtn;
        }


        /// <summary>
        /// Soundフォルダにあるファイルを該当端末のフォルダにコピーします。
        /// </summary>
        /// <param name="data">TerminalDataList：端末の情報</param>
        /// <param name="strFullPath">string：フルパス</param>
        public static void CopySoundFile(
                TerminalDataList data
                , string strFullPath) {

            string strSoundPath = string.Empty;
            string strFileName = string.Empty;

            try {

                strSoundPath = data.TerminalData["SoundDirectry"];
                // The target folder is the terminal's SoundDirectry plus its BI_NODE_NO. For
                // example, ...\Sound with node 12 and source ...\tone.wav give
                // ...\Sound\12\tone.wav. That folder must already exist for the copy to work.
                strSoundPath = strSoundPath + "\\" + data.TerminalData["BI_NODE_NO"];

                strFileName = Path.GetFileName(strFullPath);

                // Soundフォルダーにファイルがあるかどうかチェックする
                if (File.Exists(strFullPath)) {

                    // 該当端末のSoundフォルダーにファイルがあるかどうかチェックする
                    if (File.Exists(strSoundPath + "\\" + strFileName)) {

                        // ファイルを削除して該当端末のSoundフォルダーにファイルをコピーする
                        File.Delete(strSoundPath + "\\" + strFileName);
                    }
                    File.Copy(strFullPath, strSoundPath + "\\" + strFileName);
                }

            } catch (Exception) {
                throw;
            }
        }


        /// <summary>
        /// ユーザー音が記載されているファイルを削除する。
        /// </summary>
        /// <param name="strNum">string：端末番号</param>
        public static void UserSoundFileDelete(string strNum) {

            try {
                TerminalDataList tenDataArr = MainDataList.TerminalList[SSCommon.TryParseString(strNum)];

                // The terminal's sound folder is SoundDirectry plus the terminal number, the same
                // layout CopySoundFile builds from BI_NODE_NO.
                string strNodeNo = tenDataArr.TerminalData["SoundDirectry"].ToString() + "\\" + strNum;

                // ユーザー音の情報を取得しファイルを削除する
                int[] aryTemp = new int[tenDataArr.UserSounds.Count];
                // The keys are copied to an array first, because removing entries from the
                // dictionary while enumerating its Keys would throw InvalidOperationException.
                tenDataArr.UserSounds.Keys.CopyTo(aryTemp, 0);

                ArrayList aryUserSOundData;
                string strPath;

                foreach (int dicIndex in aryTemp) {

                    // ユーザー音情報を取得
                    aryUserSOundData = tenDataArr.UserSounds[dicIndex];

                    // ユーザー音リストからユーザー音 ( #ボタン + 数字 ) を除外
                    if (aryUserSOundData[3].Equals("1")) {

                        strPath = strNodeNo + "\\" + aryUserSOundData[2].ToString();

                        // 端末IDフォルダーにファイルがあるかどうかチェックする
                        if (File.Exists(strPath)) {

                            // あった場合ファイルを削除する
                            File.Delete(strPath);
                        }

                        // ユーザー音リストから #ボタン + 数字 を削除
                        tenDataArr.UserSounds.Remove(dicIndex);
                    }
                }

                if (tenDataArr.UserSounds.Count == 0) {
                    // If every entry was removed, a placeholder at key 0 holding one empty string
                    // is added, so UserSounds is never left empty. Key 0 is free because the count
                    // is zero.
                    tenDataArr.UserSounds.Add(0, new ArrayList());
                    tenDataArr.UserSounds[0].Add("");
                }

            } catch (Exception) {
                throw;
            }
        }


        /// <summary>
        /// Setting Fileを作成する。
        /// </summary>
        /// <param name="strNum">string：端末番号</param>
        /// <param name="rNewData">TerminalDataList：新規作成したファイルの結果</param>
        public static void FileCreateNewMoveOld(
                string strNum
                , ref TerminalDataList rNewData) {
            // Uses the defaults: the Setting_ForUser copy is handled too, the current time names
            // the new file, and an empty filepath means the file is built from a device template.
            FileCreateNewMoveOld(strNum, ref rNewData, true, DateTime.Now, "");
        }

        /// <summary>
        /// Setting Fileを作成する（for user switch）
        /// </summary>
        /// <param name="strNum">string：端末番号</param>
        /// <param name="rNewData">TerminalDataList：新規作成したファイルの結果</param>
        /// <param name="blnForUser">bool：ユーザー用フォルダのファイルを操作するかどうか</param>
        public static void FileCreateNewMoveOld(
                string strNum
                , ref TerminalDataList rNewData
                , bool blnForUser
                , string filepath) {
            // Same as the full overload with the current time as the file name stamp.
            FileCreateNewMoveOld(strNum, ref rNewData, blnForUser, DateTime.Now, filepath);
        }

        /// <summary>
        /// Setting Fileを作成する。（for user switch）
        /// </summary>
        /// <param name="strNum">string：端末番号</param>
        /// <param name="rNewData">TerminalDataList：新規作成したファイルの結果</param>
        /// <param name="blnForUser">bool：ユーザー用フォルダのファイルを操作するかどうか</param>
        /// <param name="dateNow">DateTime：新規作成時に利用する日時</param>
        public static void FileCreateNewMoveOld(
                string strNum
                , ref TerminalDataList rNewData
                , bool blnForUser
                , DateTime dateNow
                , string filepath) {

            // Moves the terminal's current setting file into Setting\old, copies either a given
            // file or a device template into Setting under a new time-based name, and points
            // rNewData at it.
            string strOldFullPath = string.Empty;

            string strReNameFile = string.Empty;
            string strNewFullPath = string.Empty;
            string strOldDir = string.Empty;
            string strOldFullPath2 = string.Empty;
            string strAppPath = string.Empty;


            try {

                // 端末データを取得する
                TerminalDataList data = MainDataList.TerminalList[strNum];

                // 変更前読み込みパスを取得する
                strOldFullPath = data.TerminalData["LoadDirectry"];

                // 変更後ファイル名を作成する
                strReNameFile = CreateSaveFileName(strNum, dateNow);

                // 変更後読み込みパスを作成する
                strNewFullPath = m_LoadSystemDirectry + "\\Setting";
                strNewFullPath = strNewFullPath + "\\" + strReNameFile;

                // 退避後パスを作成する
                strOldDir = m_LoadSystemDirectry + "\\Setting";
                strOldDir = strOldDir + "\\old";
                // The old file keeps its name inside Setting\old. That folder must exist, and
                // File.Move throws if a file of that name is already there, before anything has
                // changed.
                strOldDir = strOldDir + "\\" + Path.GetFileName(strOldFullPath);


                // A non-empty filepath is copied as the new file, carrying over an existing file.
                // An empty one picks a template through the device type whose SETTINGDATA equals
                // the terminal's BI_DEVICE_TYPE.
                if (filepath.Length > 0)
                {
                    strAppPath = filepath;
                } else {
                    //機器に合わせたテンプレートファイルを取得する.	AppPath.	filepathが空なら引継ぎなしで新規にファイルを生成する処理になっている。
                    strAppPath = m_ApplicationPath + "\\Config";
                    string strText = MainDataList.DeviceTypes[data.TerminalData["BI_DEVICE_TYPE"]].KeyName;
                    // Three KeyName values each add their own template file path. Any other
                    // KeyName leaves strAppPath as the Config folder itself, which the copy below
                    // cannot copy.
                    switch (strText) {
                    case "IX-MV":
                        strAppPath += m_TempSettingFilePath_MV;
                        break;
                    case "IX-DA":
                        strAppPath += m_TempSettingFilePath_DA;
                        break;
                    case "IX-BA":
                        strAppPath += m_TempSettingFilePath_BA;
                        break;
                }
                }

                // ファイル移動を実施する
                File.Move(strOldFullPath, strOldDir);
                // File.Copy does not overwrite. When it fails (no template for the model, or another
                // file with the generated name), the old file is moved back, so the terminal keeps a
                // valid setting file. A new name equal to the old one (same terminal, same second) is
                // free again after the move.
                try {
                    File.Copy(strAppPath, strNewFullPath);
                } catch (Exception) {
                    File.Move(strOldDir, strOldFullPath);
                    throw;
                }

                // Only LoadDirectry of the caller's rNewData is updated here; the TerminalList
                // entry read above is not changed by this step.
                rNewData.TerminalData["LoadDirectry"] = strNewFullPath;


                // 書込ファイルを作成する
                if (filepath.Length == 0)
                {
                    // Only a file made from a template is filled in by WriteSettingFile from
                    // rNewData; a file given through filepath stays as copied.
                    WriteSettingFile(strNum, rNewData);
                }

                // ユーザー用フォルダのファイル移動を実施するかどうかチェックする                
                if (blnForUser) {

                    // Replace changes every "\Setting" in the path. For example,
                    // ...\Setting\old\T1.txt becomes ...\Setting_ForUser\old\T1.txt.
                    strOldFullPath2 = strOldFullPath.Replace("\\Setting", "\\Setting_ForUser");
                    strOldDir = strOldDir.Replace("\\Setting", "\\Setting_ForUser");
                    string strNewFullPath2 = strNewFullPath.Replace("\\Setting", "\\Setting_ForUser");

                    // ファイル移動を実施する
                    if (File.Exists(strOldFullPath2)) {

                        // When there is no user copy of the old file nothing is moved, but the new
                        // user copy is still made from the freshly created setting file.
                        File.Move(strOldFullPath2, strOldDir);
                    }
                    // The copy does not overwrite, so it throws if the user folder already holds a
                    // file with the new name, after the main Setting folder has already been
                    // changed.
                    File.Copy(strNewFullPath, strNewFullPath2);
                }

            } catch (Exception) {
                throw;
            }
        }


        /// <summary>
        /// ファイル名変更を行う
        /// </summary>
        /// <param name="strTermNum">string：端末番号</param>
        /// <param name="strSystemPath">string：Setting格納用</param>
        public static void FileReNameMove(string strTermNum, string strSystemPath) {

            try {

                // 変数宣言
                string strFileName = string.Empty;
                string strNewPath = string.Empty;
                string strOldPath = string.Empty;


                // ファイル名を作成する
                strFileName = CreateSaveFileName(strTermNum, DateTime.Now);


                // 移動先パスを作成する
                strNewPath = strSystemPath;
                strNewPath += "\\Setting";
                strNewPath = strNewPath + "\\" + strFileName;

                // 移動元パスを作成する
                strOldPath = strSystemPath;
                strOldPath += "\\temp";
                // The source is temp\TemplateSettingFile.txt under the given system folder. The
                // move consumes it, so another call needs that file to be there again.
                strOldPath += "\\TemplateSettingFile.txt";

                // ファイル移動を行う
                File.Move(strOldPath, strNewPath);

            } catch (Exception) {
                throw;
            }
        }



        /// <summary>
        /// サポートソフト画面終了前に一覧の列幅をヘッダスタイルファイルに保存
        /// </summary>
        public static void WriteListColWidth() {

            // ドキュメント読込
            XmlDocument doc = new XmlDocument();

            try {

                // 書込パスにファイル名をセットする
                string strWritePath = string.Empty;
                strWritePath = strWritePath + m_ApplicationPath + "\\Config";
                strWritePath += "\\ListHeaderStyle.XML";

                // 設定ファイルのパス確認
                if (!File.Exists(strWritePath)) {

                    // With no header style file the widths are not saved, and nothing is reported.
                    return;
                }

                // XMLファイルの読込
                doc.Load(strWritePath);

                // The keys are copied to an array first, so the loop works on a fixed snapshot of
                // HeaderStyles.
                string[] keys = MainDataList.HeaderStyles.Keys.ToArray();

                // キー分回る
                for (int iKey = 0; iKey < keys.Length; iKey++) {

                    ListHeaderStyle obj = MainDataList.HeaderStyles[keys[iKey]];

                    // 新しい値
                    string strNewValue = TryParseString(obj.Width);

                    // 配列の定義
                    for (int iElm = 0; iElm < doc["StyleData"].ChildNodes.Count; iElm++) {

                        if (doc["StyleData"].ChildNodes[iElm].Name.Equals("Style")) {
                            string strValue = string.Empty;
                            strValue = doc["StyleData"].ChildNodes[iElm].Attributes["KEYNAME"].Value;

                            if (strValue.Equals(keys[iKey])) {

                                // The matched element must already have a WIDTH attribute, since
                                // its value is replaced rather than added.
                                doc["StyleData"].ChildNodes[iElm].Attributes["WIDTH"].Value = strNewValue;
                            }
                        }
                    }

                }

                // Saved once with no retry prompt, unlike the other writers; a save failure
                // reaches the caller.
                doc.Save(strWritePath);
            } catch (Exception) {
                throw;
            }
        }


        /// <summary>
        /// 設定関連付けリストを要素分割して配置する。
        /// </summary>
        /// <param name="rAssoData">Dictionary[int , ArrayList]</param>
        /// <return>Boolean：true or false</return>
        public static bool IsReadAssociationList(ref Dictionary<int, ArrayList> rAssoData) {

            // Without blnRef, every line with a non-empty first item is kept, keyed by its line
            // index.
            return IsReadAssociationList(ref rAssoData, false);
        }

        /// <summary>
        /// 設定関連付けリストを要素分割して配置する。
        /// </summary>
        /// <param name="rAssoData">Dictionary[int , ArrayList]</param>
        /// <param name="blnRef">blnRef</param>
        /// <return>Boolean：true or false</return>
        public static bool IsReadAssociationList(ref Dictionary<int, ArrayList> rAssoData,
            bool blnRef) {

            // 返却用
            bool rtn = false;

            try {
                // 読込パス作成
                string strLoadPath = string.Empty;
                strLoadPath += m_LoadSystemDirectry;
                strLoadPath += "\\CommonData\\SettingAssociationList.txt";

                // When the list file is missing, it is rebuilt from terminals that have a
                // BI_ASSOCIATION_KEY, each written with status "1". WriteAssociationList creates
                // the file on its first call.
                if (!File.Exists(strLoadPath)) {
                    var keys = MainDataList.TerminalList.Keys.ToArray();
                    for (int i = 0; i < keys.Length; i++) {
                        var t = MainDataList.TerminalList[keys[i]];
                        var asso_key = t.TerminalData["BI_ASSOCIATION_KEY"];
                        if (!string.IsNullOrEmpty(asso_key)) {
                            WriteAssociationList(keys[i], asso_key, "1");
                        }
                    }

                    // 関連付け対象がなくファイルが作成されなかった場合
                    if (!File.Exists(strLoadPath)) {
                        // No terminal had an association key, so no file exists; false is returned
                        // and rAssoData is not touched.
                        return rtn;
                    }
                }

                // 設定関連付けリストファイル読込
                string[] strAryAssocList = File.ReadAllLines(strLoadPath, m_FileFormatEncoding);

                int iCnt = 0;

                for (int iLine = 0; iLine < strAryAssocList.Length; iLine++) {

                    // 500端末までしか処理を通さない
                    if (iLine >= 500) {

                        break;
                    }

                    // 1行の情報を取得
                    ArrayList oneLineData = SubStringData(strAryAssocList[iLine]);

                    // 設定関連付けリストにファイル名を記載した場合はフルパスでArrayListに格納することを考慮して1行目を取得
                    string strMacAddress = GetArrayItem(oneLineData, 0);

                    // 格納対象データが存在する場合、配列に格納する
                    if (!string.IsNullOrEmpty(strMacAddress)) {

                        // 機器状態リストの配置について正しい配置決定を参照する場合
                        if (blnRef) {

                            // 反映するかどうか取得
                            string strRef = GetArrayItem(oneLineData, 2);

                            // 反映するとなっている場合、新しい配列に追加する
                            if (strRef.Equals("1")) {

                                rAssoData.Add(iCnt, oneLineData);
                                iCnt++;
                            }
                        } else {

                            rAssoData.Add(iLine, oneLineData);
                        }
                    }
                }
            } catch (Exception) {
                throw;
            }
            return rtn;
        }


        /// <summary>
        /// 設定関連付けリストを更新する
        /// </summary>
        /// <param name="tstrNum">String：端末番号</param>
        /// <param name="tstrMac">String：MACアドレス</param>
        /// <param name="tstrStatus">String：状態</param>
        public static void WriteAssociationList(
            string tstrNum,
            string tstrMac,
            string tstrStatus) {

            try {
                // 配列
                ArrayList aryShodoList = new ArrayList();


                // ファイル作成(必要な場合)
                string strWritePath = string.Empty;
                strWritePath += m_LoadSystemDirectry;
                strWritePath += "\\CommonData\\SettingAssociationList.txt";

                if (!File.Exists(strWritePath)) {
                    // Creates an empty file so the reader below can open it; nothing is written
                    // here.
                    using (StreamWriter sw = new StreamWriter(strWritePath, true)) {
                    }
                }

                // 設定関連付けリストファイル読込
                using (StreamReader sr = new StreamReader(strWritePath, m_FileFormatEncoding)) {

                    // ローカル変数定義
                    string tmpText = string.Empty;      //更新対象の行データ
                    bool exist = false;                 //更新対象行が存在するか
                    string tmp_strText = string.Empty;  //1行分読込用

                    while ((tmp_strText = sr.ReadLine()) != null) {
                        aryShodoList.Add(tmp_strText);
                    }

                    // 配置対象端末数分処理
                    for (int i = 0; i < aryShodoList.Count; i++) {

                        //端末IDを取り出す
                        int indexOf = aryShodoList[i].ToString().IndexOf("&&&");
                        // Each line must contain "&&&", and the ID is the text before the first
                        // one. A line without it makes Substring throw, and the exception ends the
                        // call through the outer catch.
                        string strId = aryShodoList[i].ToString().Substring(0, indexOf);

                        // 端末IDが一致する場合
                        if (strId.Equals(tstrNum)) {

                            // Every line whose ID equals tstrNum is replaced with the new number,
                            // MAC and status.
                            tmpText += tstrNum + "&&&";    //  端末番号
                            tmpText += tstrMac + "&&&";     //  MACアドレス
                            tmpText += tstrStatus;              //  反映するかどうか
                            aryShodoList[i] = tmpText;

                            exist = true;
                        }
                    }

                    //行がなかったら末尾に追加
                    if (!exist) {
                        tmpText += tstrNum + "&&&";    //  端末番号
                        tmpText += tstrMac + "&&&";     //  MACアドレス
                        tmpText += tstrStatus;              //  反映するかどうか
                        aryShodoList.Add(tmpText);
                    }
                }//using (StreamReader ...)

                // 更新後の設定関連付けリストを作成
                DialogResult rtn;
                // A successful write breaks out at once. A failure shows the retry prompt: Cancel
                // ends the loop without writing, and any other answer tries again. The method
                // returns nothing, so the caller is not told about a cancel.
                do {
                    rtn = DialogResult.None;
                    try {
                        using (StreamWriter sw = new StreamWriter(strWritePath, false, m_FileFormatEncoding)) {

                            for (int i = 0; i < aryShodoList.Count; i++) {
                                sw.WriteLine(aryShodoList[i]);
                            }
                        }
                        break;
                    } catch (Exception) {
                        rtn = MessageRetry(MessageCommon.MsgErrWriteSettingFile);
                    }
                } while (rtn != DialogResult.Cancel);
            } catch (Exception) {
                throw;
            }
        }



        #endregion




    }
}
