/*
 * Loads three XML configuration files from the application's Config folder into shared state in
 * MainDataList: input-field style rules, tree-menu nodes and the main menu bar. Each loader opens
 * its file only if it exists, walks it forward with an XmlTextReader whose XmlResolver is cleared,
 * and copies the attributes of one element type into a fresh object per element. Each returns true
 * when the file was found and read through, false when it is absent, and passes any read or parse
 * exception to the caller. The tree and menu loaders clear their target collection before filling
 * it, while the style loader only overwrites entries that already exist. The menu loader also
 * builds ToolStripMenuItem objects and hands the top-level ones back through its ref parameter.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using BraveBex.ConfigFiles;

namespace BraveBex.Commons
{
    /// <summary>
    /// アプリケーションで共通で使用する要素を定義しているクラス
    /// </summary>
    public static partial class SSCommon
    {
        /// <summary>
        /// Reads InputItemStyle.XML and replaces entries of MainDataList.InputStyle with the STYLE
        /// elements that name them. Keys not already present in InputStyle are skipped, so the file
        /// can only override styles registered beforehand and never adds new ones. When the file is
        /// missing nothing is touched and false is returned.
        /// </summary>
        public static bool IsInpuStyleFileLoad()
        {
            bool bRet = false;
            string filePath;
            FileStream fs = null;
            XmlTextReader rd = null;
            // Holds the KEYNAME of the current STYLE element; it is set to null after each use so
            // a later STYLE without KEYNAME is skipped instead of reusing the previous name.
            string key = string.Empty;

            try
            {
                // This path is built from m_ApplicationPath, while the other two loaders below
                // build theirs from Application.StartupPath.
                filePath = m_ApplicationPath + "\\Config\\InputItemStyle.XML";
                if (File.Exists(filePath))
                {
                    fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                    rd = new XmlTextReader(fs);
                    // With no resolver the reader does not fetch external DTDs or entities
                    // referenced by the file.
                    rd.XmlResolver = null;
                    while (rd.Read())
                    {
                        // MoveToContent skips whitespace, comments and processing instructions, so
                        // the name and type checks below see the next content node.
                        rd.MoveToContent();
                        // Only STYLE start elements that carry attributes are used; end tags and
                        // other elements fall through.
                        if (rd.LocalName == "STYLE" && rd.NodeType == XmlNodeType.Element && rd.HasAttributes)
                        {
                            // A new object per element means attributes missing from this STYLE
                            // keep the defaults of InputStyleList rather than values from the
                            // previous STYLE.
                            InputStyleList sty = new InputStyleList();
                            for (int i = 0; i < rd.AttributeCount; i++)
                            {
                                // MoveToAttribute leaves the reader on the attribute, so Name and
                                // Value below refer to it; numbers and flags go through
                                // TryParseInt32 and TryParseBoolean, and unrecognised attribute
                                // names are ignored.
                                rd.MoveToAttribute(i);

                                if (rd.Name == "KEYNAME") key = rd.Value;
                                else if (rd.Name == "MAXINPUT") sty.MaxInput = TryParseInt32(rd.Value);
                                else if (rd.Name == "MININPUT") sty.MinInput = TryParseInt32(rd.Value);
                                else if (rd.Name == "MAXLENGTH") sty.MaxLength = TryParseInt32(rd.Value);
                                else if (rd.Name == "MINLENGTH") sty.MinLength = TryParseInt32(rd.Value);
                                else if (rd.Name == "DATATYPE") sty.DataType = rd.Value;
                                else if (rd.Name == "REQUIRED") sty.InputRequired = TryParseBoolean(rd.Value);
                                else if (rd.Name == "CANCOPY") sty.CanCopy = SSCommon.TryParseBoolean(rd.Value);
                                else if (rd.Name == "ITEMFLAG") sty.ItemFlag = rd.Value;
                                else if (rd.Name == "CONSISTENCY") sty.Consistency = SSCommon.TryParseBoolean(rd.Value);
                                else if (rd.Name == "DUPLICATE") sty.Duplicate = SSCommon.TryParseBoolean(rd.Value);
                            }
                            // Example: STYLE KEYNAME="A" replaces InputStyle["A"] when "A" is
                            // already a key; if "A" is unknown the parsed object is simply
                            // dropped.
                            if (!string.IsNullOrEmpty(key))
                            {
                                if (MainDataList.InputStyle.ContainsKey(key)) 
                                {
                                    MainDataList.InputStyle[key] = sty;
                                }
                                key = null;
                            }
                        }
                    }
                  
                    // True means the file existed and was read to the end, not that any style
                    // entry actually changed.
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown to the caller after the finally block has closed the
                // stream and reader.
                throw ex;
            }
            finally
            {
                // Runs on success and failure alike; each object is closed only if it was created,
                // so a missing file leaves both null and nothing to close.
                if (fs != null)
                {
                    fs.Dispose();
                    fs.Close();
                }
                if (rd != null)
                {
                    rd.Close();
                }
            }

            return bRet;
        }

        /// <summary>
        ///  ツリーメニュー設定ファイル読込
        /// </summary>
        public static bool IsTreeSettingFileLoad()
        {
            // Rebuilds MainDataList.TreeMenuNodes from the NODE elements of the tree menu file,
            // keyed by KEYNAME, with LEVEL0KEY deciding whether each node is a root or a child of
            // another node.
            bool bRet = false;
            string filePath;
            FileStream fs = null;
            XmlTextReader rd = null;
            System.Collections.ArrayList nodes = new System.Collections.ArrayList();
            string Level0 = string.Empty;
            int icount = 0;

            try
            {
                // m_FileTreeMenu is appended straight after "\\Config" with no separator added, so
                // its value has to begin with one.
                filePath = Application.StartupPath + "\\Config" + m_FileTreeMenu;

                if (File.Exists(filePath))
                {
                    fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                    rd = new XmlTextReader(fs);
                    rd.XmlResolver = null;
                    // Cleared only after the file is known to exist, so a missing file keeps the
                    // previous nodes; an exception partway through leaves just the nodes added
                    // before it.
                    MainDataList.TreeMenuNodes.Clear();

                    while (rd.Read())
                    {
                        rd.MoveToContent();
                        // An object is created for every node read, but it is filled and stored
                        // only for NODE elements with attributes.
                        TreeMenuData info = new TreeMenuData();

                        if (rd.LocalName == "NODE" && rd.NodeType == XmlNodeType.Element && rd.HasAttributes)
                        {
                            for (int i = 0; i < rd.AttributeCount; i++)
                            {
                                rd.MoveToAttribute(i);
                                if (rd.Name == "KEYNAME")
                                {
                                    info.KeyName = rd.Value;
                                }
                                else if (rd.Name == "TEXT")
                                {
                                    info.NodeText = rd.Value;
                                }
                                else if (rd.Name == "LEVEL0KEY")
                                {
                                    // Example: LEVEL0KEY="" gives NodeLevel 0, a root;
                                    // LEVEL0KEY="SYS" gives NodeLevel 1 with LEVEL0 "SYS" naming
                                    // the parent. Without the attribute NodeLevel keeps the
                                    // TreeMenuData default.
                                    if (string.IsNullOrEmpty(rd.Value))
                                    {
                                        info.NodeLevel = 0;
                                    }
                                    else
                                    {
                                        info.NodeLevel = 1;
                                        info.LEVEL0 = rd.Value;
                                    }
                                }
                                else if (rd.Name == "CANCOPY")
                                {
                                   info.CanCopy = TryParseBoolean(rd.Value);
                                }
                            }                          
                            // Nodes are stored under KeyName in file order; any exception Add
                            // raises for the key leaves the method through the catch below.
                            MainDataList.TreeMenuNodes.Add(info.KeyName, info);
                            info = new TreeMenuData();
                            icount++;
                        }
                    }
                    // True once the whole file has been read; the count of nodes is not checked,
                    // so a file with no NODE elements still succeeds with an empty collection.
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes the stream and reader whether reading finished or threw, skipping
                // whichever was never created.
                if (fs != null)
                {
                    fs.Dispose();
                    fs.Close();
                }
                if (rd != null)
                {
                    rd.Close();
                }
            }
            return bRet;
        }

        /// <summary>
        /// Builds the main menu bar from MenuItem elements: LEVEL "0" starts a top-level item and
        /// LEVEL "1" adds a dropdown item under the most recent top-level one. Each item's Tag
        /// holds its KEYNAME, and MainMenuItems maps each caption to that key. On success rMenus is
        /// replaced by the top-level items; a missing file leaves rMenus untouched and returns
        /// false.
        /// </summary>
        public static bool IsMenuSettingFileLoad(ref ToolStripMenuItem[] rMenus)
        {
            bool bRet = false;
            string filePath;
            FileStream fs = null;
            XmlTextReader rd = null;

            System.Collections.ArrayList nodes = new System.Collections.ArrayList();
            MenuStrip menuStrip = new MenuStrip();

            try
            {
                // iLevel0cnt indexes the current top-level item and starts at -1 so the first
                // level-0 element lands at 0; iLevel1cnt indexes the next dropdown item under it.
                int iLevel0cnt = -1;
                int iLevel1cnt = 0;
                // These values persist across elements, so an element lacking KEYNAME or LEVEL
                // reuses the one read from an earlier element.
                string iKeyName = string.Empty;
                string parNodeText = string.Empty;
                string iLevelflg = string.Empty;

                // Room for ten top-level items; an eleventh level-0 element would index past the
                // end and throw.
                ToolStripMenuItem[] iMenu = new ToolStripMenuItem[10];

                filePath = Application.StartupPath + "\\Config" + m_FileMenuBar;

                if (File.Exists(filePath))
                {
                    fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                    rd = new XmlTextReader(fs);
                    rd.XmlResolver = null;

                    // Cleared only once the file is known to exist, matching the tree loader.
                    MainDataList.MainMenuItems.Clear();

                    while (rd.Read())
                    {
                        menuStrip = new MenuStrip();
                        rd.MoveToContent();
                        if (rd.LocalName == "MenuItem" && rd.NodeType == XmlNodeType.Element && rd.HasAttributes)
                        {
                            for (int i = 0; i < rd.AttributeCount; i++)
                            {
                                rd.MoveToAttribute(i);

                                // Attributes are handled in document order and VALUE acts on
                                // KEYNAME and LEVEL as set so far, so both must come before VALUE
                                // in each element. GROUPNAME goes into parNodeText, which nothing
                                // below reads.
                                if (rd.Name == "GROUPNAME")
                                {
                                    parNodeText = rd.Value;
                                }
                                else if (rd.Name == "KEYNAME")
                                {
                                    iKeyName = rd.Value;
                                }
                                else if (rd.Name == "LEVEL")
                                {
                                    iLevelflg = rd.Value;
                                }
                                else if (rd.Name == "VALUE")
                                {
                                    // LEVEL values other than "0" and "1" cause VALUE to be
                                    // ignored.
                                    if (iLevelflg == "0")
                                    {
                                        iLevel0cnt++;
                                        iLevel1cnt = 0;
                                        // The caption is VALUE, and starting a new top-level item
                                        // resets the dropdown counter to 0.
                                        iMenu[iLevel0cnt] = new ToolStripMenuItem(rd.Value);

                                        iMenu[iLevel0cnt].Tag = iKeyName;

                                        MainDataList.MainMenuItems.Add(rd.Value, iKeyName);

                                    }
                                    else if (iLevelflg == "1")
                                    {
                                        // A level-1 item needs a level-0 item before it; with
                                        // iLevel0cnt still -1 this indexing throws. The new item
                                        // is then reached as DropDownItems[iLevel1cnt], which
                                        // matches because items are added only here, in order, and
                                        // the counter restarts with each top-level item.
                                        iMenu[iLevel0cnt].DropDownItems.Add(rd.Value);
                                        iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Tag = iKeyName;

                                        // The key name picks an icon from the m_Img fields; keys
                                        // not listed get no image.
                                        switch (iKeyName)
                                        {
                                            // 新規作成
                                            case "FILE_NEW":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgNewSys;
                                                break;
                                            // 作業対象選択	
                                            case "FILE_EDIT":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgSysSelect;
                                                break;
                                            // ファイル保存	
                                            case "FILE_SAVE":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgSave;
                                                break;
                                            // 端末送信(※)	
                                            case "FILE_TER_REF":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgDownload;
                                                break;
                                            // 端末受信(※)
                                            case "FILE_TER_SETTING":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgUpload;
                                                break;
                                            // ファイル読込
                                            case "FILE_LOAD":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgFileRead;
                                                break;
                                            // 一覧設定	
                                            case "EDIT_LIST":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgListSet;
                                                break;
                                            // 端末設定	
                                            case "EDIT_TERMINAL":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgTermSet;
                                                break;
                                            // 設置場所	
                                            case "EDIT_ADDRESS":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgAddress;
                                                break;
                                            // NW設置場所
                                            case "EDIT_NETWORK":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgNWAddress;
                                                break;
                                            // NWカメラ・イベント	
                                            case "EDIT_EVENT":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgNWCamEvent;
                                                break;
                                            // グループ	
                                            case "EDIT_GROUP":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgGroup;
                                                break;
                                            // コールグループ	
                                            case "EDIT_CALL":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgCallGroup;
                                                break;
                                            // 位置登録
                                            case "EDIT_LOCATION":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgLocReg;
                                                break;
                                            // 日時メール(※)	
                                            case "EDIT_DATETIME":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgDateTime;
                                                break;
                                            // 動作設定	
                                            case "EDIT_SETTING":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgAppSet;
                                                break;
                                            // 端末検索	
                                            case "TOOL_SEARCH":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgTermSearch;
                                                break;
                                            // 関連付け(※)	
                                            case "TOOL_ASS":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgAssociation;
                                                break;
                                            // 端末変更(※)	
                                            case "TOOL_CHANGE":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgTermChange;
                                                break;
                                            // データ復元(※)
                                            case "TOOL_RESTORE":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgRestore;
                                                break;
                                            // 選別監視(※)
                                            case "LINK_MONI":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgWarWatch;
                                                break;
                                            // 選別状態履歴	
                                            case "LINK_HIS":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgWarLog;
                                                break;
                                            // ファームウェア更新(※)	
                                            case "HELP_FIRM":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgFWVerUp;
                                                break;
                                            // バージョン情報	
                                            case "HELP_VER":
                                                iMenu[iLevel0cnt].DropDownItems[iLevel1cnt].Image = m_ImgVersion;
                                                break;
                                        }
                                        // Dropdown captions go into the same MainMenuItems map as
                                        // top-level captions, keyed by the shown text.
                                        MainDataList.MainMenuItems.Add(rd.Value, iKeyName);
                                        iLevel1cnt++;


                                    }
                                }
                            }
                        }
                    }
                    // Example: "File"(0), "New"(1), "Save"(1), "Edit"(0), "List"(1) puts New and
                    // Save at DropDownItems 0 and 1 of iMenu[0] and List at 0 of iMenu[1];
                    // iLevel0cnt ends at 1, so rMenus gets length 2. With no level-0 element it
                    // becomes an empty array.
                    rMenus = new ToolStripMenuItem[iLevel0cnt + 1];

                    for (int i = 0; i <= iLevel0cnt; i++)
                    {
                        rMenus[i] = iMenu[i];
                    }
                    // True once the file has been read through, even if it held no MenuItem
                    // elements.
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes the stream and reader on both the success and the exception path,
                // skipping whichever was never opened.
                if (fs != null)
                {
                    fs.Dispose();
                    fs.Close();
                }
                if (rd != null)
                {
                    rd.Close();
                }
            }
            return bRet;
        }
    }
}
