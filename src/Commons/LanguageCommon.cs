/*
 * Switches the tool's display language. A code from "1" to "7" in m_DisplayLanguage makes
 * SetFilePath choose language-suffixed caption files, templates and icons. Three XML loaders then
 * copy each keyed TEXT attribute into shared static holders in SSCommon,
 * SSConstLanguage.LanguageData, StatusCommon and MessageCommon. ChangeLanguage sets the order:
 * pause abnormal-state checking, set the paths, reload detail, dialog and config text, and, when a
 * main form is given, reload menus, device types, list headers and the tree before rebuilding
 * every terminal's settings file from the new templates. IsFileLanguageConsistency reuses that
 * rebuild when stored terminal language codes disagree with the current code.
 */
using BraveBex.ConfigFiles;
using BraveBex.Displays;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using BraveBex;

namespace BraveBex.Commons
{
    /// <summary>
    /// Every member is static, so one language setting serves the whole process. Every caller
    /// shares m_Parent, m_DisplayLanguage and the values the loaders write into the other classes'
    /// static stores. The public entry points are SetFilePath, ChangeLanguage,
    /// IsFileLanguageConsistency, the two flag properties and the two public fields. The loaders
    /// and the file rebuild are private and run only through ChangeLanguage and
    /// IsFileLanguageConsistency, which fixes the order they run in.
    /// </summary>
    public static class LanguageCommon
    {
        /// <summary>
        /// Public and initialised to an empty string; this class neither reads nor assigns it after
        /// that, so any meaning it has comes from code that sets it directly.
        /// </summary>
        public static string m_SupportSoftLanguage = string.Empty;
        /// <summary>
        /// Language code as a string, matched by SetFilePath against "1" to "7". It starts null,
        /// and SetFilePath turns null or any unmatched value into "2" together with the _ENG file
        /// set. The rebuild and consistency methods call Equals on it, so it must have passed
        /// through SetFilePath first, or they throw NullReferenceException. Because the field is
        /// public it can be assigned directly, but a new value changes no path until SetFilePath or
        /// ChangeLanguage runs again.
        /// </summary>
        public static string m_DisplayLanguage = null;
        /// <summary>
        /// Backing fields for EditFlag and ControlUpdateValue. Both start false, and within this
        /// class they are touched only through those two properties, which add no checks and no
        /// side effects. A language change does not reset either flag.
        /// </summary>
        static bool m_EditFlag = false;
        static bool m_ControlUpdateValue = false;
        /// <summary>
        /// Main form used by ChangeLanguageDisplayMember and by GetHeaderXML, which passes it to
        /// ListSetting. ChangeLanguage assigns it only when it is given a non-null form, so a later
        /// call with null leaves the form from the earlier call in place. Before the first such
        /// call the field is null, and the display loaders would fail on their first use of it;
        /// this is why ChangeLanguage only calls them inside its null check.
        /// </summary>
        static Parent m_Parent;
        #region プロパティ
        /// <summary>
        /// Plain static read/write over m_EditFlag; setting it triggers nothing here, and the value
        /// stays the same across language switches because no method in this class reads or writes
        /// it.
        /// </summary>
        public static bool EditFlag
        {
            get { return m_EditFlag; }
            set { m_EditFlag = value; }
        }
        /// <summary>
        /// Same shape as EditFlag, over m_ControlUpdateValue; any effect of the value comes from
        /// code outside this class that reads it.
        /// </summary>
        public static bool ControlUpdateValue
        {
            get { return m_ControlUpdateValue; }
            set { m_ControlUpdateValue = value; }
        }
        #endregion

        /// <summary>
        /// Termianlファイルの規定テンプレートファイルをセット
        /// </summary>
        public static void SetFilePath()
        {
            //言語ファイル設定
            switch (m_DisplayLanguage)
            {
                // Each branch assigns the same seventeen fields: twelve file names and five icon
                // names. All of them begin with a backslash, so they can be appended directly to a
                // folder path, as GetDetailXML does after Application.StartupPath + "\Config".
                // Because every branch writes all seventeen, no name from the previous language
                // survives a switch. A field added to one branch must be added to all eight, or it
                // keeps a stale or unset value for the languages that lack it.
                case "1":    //日本語
                    // Only the three-letter suffix before the extension separates the languages,
                    // so code "1" names files ending in _JPN here. FileChangeLanguageMoveOld
                    // copies the _MV, _DA and _BA templates, chosen by device type. The _Down
                    // template is set here as well but is not read anywhere in this class.
                    SSCommon.m_TempSettingFilePath_Down = "\\TemplateSettingFile_JPN.txt";
                    SSCommon.m_TempSettingFilePath_MV = "\\TemplateSettingFile_IXMV_JPN.txt";
                    SSCommon.m_TempSettingFilePath_DA = "\\TemplateSettingFile_IXDA_JPN.txt";
                    SSCommon.m_TempSettingFilePath_BA = "\\TemplateSettingFile_IXBA_JPN.txt";
                    // Of the caption files named next, DetailMemberCaption feeds GetDetailXML,
                    // DialogMemberCaption feeds GetDialogXML and ConfigMemberCaption feeds
                    // GetConfigMemberXML. The header, tree-menu, menu-bar, combo-item and
                    // device-type names are not read in this class; they are left in SSCommon for
                    // the menu, combo, device-type, list and tree steps that
                    // ChangeLanguageDisplayMember calls.
                    SSCommon.m_FileHeaderCaptionList = "\\ListHeaderCaption_JPN.XML";
                    SSCommon.m_FileDetailCaptionList = "\\DetailMemberCaption_JPN.XML";
                    SSCommon.m_FileDialogCaptionList = "\\DialogMemberCaption_JPN.XML";
                    SSCommon.m_FileTreeMenu = "\\TreeMenuCaption_JPN.XML";
                    SSCommon.m_FileMenuBar = "\\MenuBarCaption_JPN.XML";
                    SSCommon.m_FileComboItems = "\\ComboItems_JPN.XML";
                    SSCommon.m_FileDeviceType = "\\DeviceTypeList_JPN.XML";
                    SSCommon.m_FileConfigCaptionList = "\\ConfigMemberCaption_JPN.XML";
                    // Icon names add an Images subfolder and mix .png with .ico. The extension
                    // depends on the icon, not on the language: UpdateButton and SupportSoftHeader
                    // are .png in every branch, and the other three are .ico. Whatever loads these
                    // images must therefore accept both formats, and a new translation must supply
                    // each icon in the same format as the existing ones.
                    SSCommon.m_IconUpdateButton = "\\Images\\UpdateButton_JPN.png";
                    SSCommon.m_IconReferButton = "\\Images\\ReferenceButton_JPN.ico";
                    SSCommon.m_IconGroupSelectButton = "\\Images\\GroupSelectButton_JPN.ico";
                    SSCommon.m_IconTermSelectButton = "\\Images\\TermSelectButton_JPN.ico";
                    SSCommon.m_IconSupportSoftHeader = "\\Images\\SupportSoftHeader_JPN.png";
                    break;
                // Code "2" produces exactly the same seventeen names as the default branch below.
                // The only difference is that the default branch also rewrites m_DisplayLanguage
                // to "2", so that later comparisons see a valid code.
                case "2":     //英語
                    SSCommon.m_TempSettingFilePath_Down = "\\TemplateSettingFile_ENG.txt";
                    SSCommon.m_TempSettingFilePath_MV = "\\TemplateSettingFile_IXMV_ENG.txt";
                    SSCommon.m_TempSettingFilePath_DA = "\\TemplateSettingFile_IXDA_ENG.txt";
                    SSCommon.m_TempSettingFilePath_BA = "\\TemplateSettingFile_IXBA_ENG.txt";
                    SSCommon.m_FileHeaderCaptionList = "\\ListHeaderCaption_ENG.XML";
                    SSCommon.m_FileDetailCaptionList = "\\DetailMemberCaption_ENG.XML";
                    SSCommon.m_FileDialogCaptionList = "\\DialogMemberCaption_ENG.XML";
                    SSCommon.m_FileTreeMenu = "\\TreeMenuCaption_ENG.XML";
                    SSCommon.m_FileMenuBar = "\\MenuBarCaption_ENG.XML";
                    SSCommon.m_FileComboItems = "\\ComboItems_ENG.XML";
                    SSCommon.m_FileDeviceType = "\\DeviceTypeList_ENG.XML";
                    SSCommon.m_FileConfigCaptionList = "\\ConfigMemberCaption_ENG.XML";
                    SSCommon.m_IconUpdateButton = "\\Images\\UpdateButton_ENG.png";
                    SSCommon.m_IconReferButton = "\\Images\\ReferenceButton_ENG.ico";
                    SSCommon.m_IconGroupSelectButton = "\\Images\\GroupSelectButton_ENG.ico";
                    SSCommon.m_IconTermSelectButton = "\\Images\\TermSelectButton_ENG.ico";
                    SSCommon.m_IconSupportSoftHeader = "\\Images\\SupportSoftHeader_ENG.png";
                    break;
                // From here every code follows the same pattern. For example, with
                // m_DisplayLanguage = "3", GetConfigMemberXML later opens
                // Config\ConfigMemberCaption_FRE.XML under Application.StartupPath, and
                // FileChangeLanguageMoveOld copies the FRE-suffixed templates from
                // m_ApplicationPath\Config.
                case "3":    //フランス語
                    SSCommon.m_TempSettingFilePath_Down = "\\TemplateSettingFile_FRE.txt";
                    SSCommon.m_TempSettingFilePath_MV = "\\TemplateSettingFile_IXMV_FRE.txt";
                    SSCommon.m_TempSettingFilePath_DA = "\\TemplateSettingFile_IXDA_FRE.txt";
                    SSCommon.m_TempSettingFilePath_BA = "\\TemplateSettingFile_IXBA_FRE.txt";
                    SSCommon.m_FileHeaderCaptionList = "\\ListHeaderCaption_FRE.XML";
                    SSCommon.m_FileDetailCaptionList = "\\DetailMemberCaption_FRE.XML";
                    SSCommon.m_FileDialogCaptionList = "\\DialogMemberCaption_FRE.XML";
                    SSCommon.m_FileTreeMenu = "\\TreeMenuCaption_FRE.XML";
                    SSCommon.m_FileMenuBar = "\\MenuBarCaption_FRE.XML";
                    SSCommon.m_FileComboItems = "\\ComboItems_FRE.XML";
                    SSCommon.m_FileDeviceType = "\\DeviceTypeList_FRE.XML";
                    SSCommon.m_FileConfigCaptionList = "\\ConfigMemberCaption_FRE.XML";
                    SSCommon.m_IconUpdateButton = "\\Images\\UpdateButton_FRE.png";
                    SSCommon.m_IconReferButton = "\\Images\\ReferenceButton_FRE.ico";
                    SSCommon.m_IconGroupSelectButton = "\\Images\\GroupSelectButton_FRE.ico";
                    SSCommon.m_IconTermSelectButton = "\\Images\\TermSelectButton_FRE.ico";
                    SSCommon.m_IconSupportSoftHeader = "\\Images\\SupportSoftHeader_FRE.png";
                    break;
                case "4":    //スペイン語
                    SSCommon.m_TempSettingFilePath_Down = "\\TemplateSettingFile_SPA.txt";
                    SSCommon.m_TempSettingFilePath_MV = "\\TemplateSettingFile_IXMV_SPA.txt";
                    SSCommon.m_TempSettingFilePath_DA = "\\TemplateSettingFile_IXDA_SPA.txt";
                    SSCommon.m_TempSettingFilePath_BA = "\\TemplateSettingFile_IXBA_SPA.txt";
                    SSCommon.m_FileHeaderCaptionList = "\\ListHeaderCaption_SPA.XML";
                    SSCommon.m_FileDetailCaptionList = "\\DetailMemberCaption_SPA.XML";
                    SSCommon.m_FileDialogCaptionList = "\\DialogMemberCaption_SPA.XML";
                    SSCommon.m_FileTreeMenu = "\\TreeMenuCaption_SPA.XML";
                    SSCommon.m_FileMenuBar = "\\MenuBarCaption_SPA.XML";
                    SSCommon.m_FileComboItems = "\\ComboItems_SPA.XML";
                    SSCommon.m_FileDeviceType = "\\DeviceTypeList_SPA.XML";
                    SSCommon.m_FileConfigCaptionList = "\\ConfigMemberCaption_SPA.XML";
                    SSCommon.m_IconUpdateButton = "\\Images\\UpdateButton_SPA.png";
                    SSCommon.m_IconReferButton = "\\Images\\ReferenceButton_SPA.ico";
                    SSCommon.m_IconGroupSelectButton = "\\Images\\GroupSelectButton_SPA.ico";
                    SSCommon.m_IconTermSelectButton = "\\Images\\TermSelectButton_SPA.ico";
                    SSCommon.m_IconSupportSoftHeader = "\\Images\\SupportSoftHeader_SPA.png";
                    break;
                case "5":    //オランダ語
                    SSCommon.m_TempSettingFilePath_Down = "\\TemplateSettingFile_DUT.txt";
                    SSCommon.m_TempSettingFilePath_MV = "\\TemplateSettingFile_IXMV_DUT.txt";
                    SSCommon.m_TempSettingFilePath_DA = "\\TemplateSettingFile_IXDA_DUT.txt";
                    SSCommon.m_TempSettingFilePath_BA = "\\TemplateSettingFile_IXBA_DUT.txt";
                    SSCommon.m_FileHeaderCaptionList = "\\ListHeaderCaption_DUT.XML";
                    SSCommon.m_FileDetailCaptionList = "\\DetailMemberCaption_DUT.XML";
                    SSCommon.m_FileDialogCaptionList = "\\DialogMemberCaption_DUT.XML";
                    SSCommon.m_FileTreeMenu = "\\TreeMenuCaption_DUT.XML";
                    SSCommon.m_FileMenuBar = "\\MenuBarCaption_DUT.XML";
                    SSCommon.m_FileComboItems = "\\ComboItems_DUT.XML";
                    SSCommon.m_FileDeviceType = "\\DeviceTypeList_DUT.XML";
                    SSCommon.m_FileConfigCaptionList = "\\ConfigMemberCaption_DUT.XML";
                    SSCommon.m_IconUpdateButton = "\\Images\\UpdateButton_DUT.png";
                    SSCommon.m_IconReferButton = "\\Images\\ReferenceButton_DUT.ico";
                    SSCommon.m_IconGroupSelectButton = "\\Images\\GroupSelectButton_DUT.ico";
                    SSCommon.m_IconTermSelectButton = "\\Images\\TermSelectButton_DUT.ico";
                    SSCommon.m_IconSupportSoftHeader = "\\Images\\SupportSoftHeader_DUT.png";
                    break;
                // Codes "6" and "7" differ only in their suffixes, _ZHT and _ZHC, so each expects
                // its own full set of files in Config and Images. SetFilePath does not check that
                // any of these files exist. The loaders below return false when a caption file is
                // missing, but File.Copy in the rebuild throws if a template is missing.
                case "6":    //繁体字中国語
                    SSCommon.m_TempSettingFilePath_Down = "\\TemplateSettingFile_ZHT.txt";
                    SSCommon.m_TempSettingFilePath_MV = "\\TemplateSettingFile_IXMV_ZHT.txt";
                    SSCommon.m_TempSettingFilePath_DA = "\\TemplateSettingFile_IXDA_ZHT.txt";
                    SSCommon.m_TempSettingFilePath_BA = "\\TemplateSettingFile_IXBA_ZHT.txt";
                    SSCommon.m_FileHeaderCaptionList = "\\ListHeaderCaption_ZHT.XML";
                    SSCommon.m_FileDetailCaptionList = "\\DetailMemberCaption_ZHT.XML";
                    SSCommon.m_FileDialogCaptionList = "\\DialogMemberCaption_ZHT.XML";
                    SSCommon.m_FileTreeMenu = "\\TreeMenuCaption_ZHT.XML";
                    SSCommon.m_FileMenuBar = "\\MenuBarCaption_ZHT.XML";
                    SSCommon.m_FileComboItems = "\\ComboItems_ZHT.XML";
                    SSCommon.m_FileDeviceType = "\\DeviceTypeList_ZHT.XML";
                    SSCommon.m_FileConfigCaptionList = "\\ConfigMemberCaption_ZHT.XML";
                    SSCommon.m_IconUpdateButton = "\\Images\\UpdateButton_ZHT.png";
                    SSCommon.m_IconReferButton = "\\Images\\ReferenceButton_ZHT.ico";
                    SSCommon.m_IconGroupSelectButton = "\\Images\\GroupSelectButton_ZHT.ico";
                    SSCommon.m_IconTermSelectButton = "\\Images\\TermSelectButton_ZHT.ico";
                    SSCommon.m_IconSupportSoftHeader = "\\Images\\SupportSoftHeader_ZHT.png";
                    break;
                case "7":    //簡体字中国語
                    SSCommon.m_TempSettingFilePath_Down = "\\TemplateSettingFile_ZHC.txt";
                    SSCommon.m_TempSettingFilePath_MV = "\\TemplateSettingFile_IXMV_ZHC.txt";
                    SSCommon.m_TempSettingFilePath_DA = "\\TemplateSettingFile_IXDA_ZHC.txt";
                    SSCommon.m_TempSettingFilePath_BA = "\\TemplateSettingFile_IXBA_ZHC.txt";
                    SSCommon.m_FileHeaderCaptionList = "\\ListHeaderCaption_ZHC.XML";
                    SSCommon.m_FileDetailCaptionList = "\\DetailMemberCaption_ZHC.XML";
                    SSCommon.m_FileDialogCaptionList = "\\DialogMemberCaption_ZHC.XML";
                    SSCommon.m_FileTreeMenu = "\\TreeMenuCaption_ZHC.XML";
                    SSCommon.m_FileMenuBar = "\\MenuBarCaption_ZHC.XML";
                    SSCommon.m_FileComboItems = "\\ComboItems_ZHC.XML";
                    SSCommon.m_FileDeviceType = "\\DeviceTypeList_ZHC.XML";
                    SSCommon.m_FileConfigCaptionList = "\\ConfigMemberCaption_ZHC.XML";
                    SSCommon.m_IconUpdateButton = "\\Images\\UpdateButton_ZHC.png";
                    SSCommon.m_IconReferButton = "\\Images\\ReferenceButton_ZHC.ico";
                    SSCommon.m_IconGroupSelectButton = "\\Images\\GroupSelectButton_ZHC.ico";
                    SSCommon.m_IconTermSelectButton = "\\Images\\TermSelectButton_ZHC.ico";
                    SSCommon.m_IconSupportSoftHeader = "\\Images\\SupportSoftHeader_ZHC.png";
                    break;
                // Besides the value of m_DisplayLanguage being any string other than "1" to "7",
                // this branch is also taken when it is null, because a switch on a null string
                // goes to default in C#.
                default:                       // 取得しない場合　本来はありえない
                    // Rewriting the code here means that after SetFilePath returns,
                    // m_DisplayLanguage is always one of "1" to "7" and never null.
                    // FileChangeLanguageMoveOld and IsFileLanguageConsistency rely on that when
                    // they call Equals on it and stamp it into each terminal. For example, an
                    // unknown "9" becomes "2", and the English names below are used.
                    m_DisplayLanguage = "2";
                    SSCommon.m_TempSettingFilePath_Down = "\\TemplateSettingFile_ENG.txt";
                    SSCommon.m_TempSettingFilePath_MV = "\\TemplateSettingFile_IXMV_ENG.txt";
                    SSCommon.m_TempSettingFilePath_DA = "\\TemplateSettingFile_IXDA_ENG.txt";
                    SSCommon.m_TempSettingFilePath_BA = "\\TemplateSettingFile_IXBA_ENG.txt";
                    SSCommon.m_FileHeaderCaptionList = "\\ListHeaderCaption_ENG.XML";
                    SSCommon.m_FileDetailCaptionList = "\\DetailMemberCaption_ENG.XML";
                    SSCommon.m_FileDialogCaptionList = "\\DialogMemberCaption_ENG.XML";
                    SSCommon.m_FileTreeMenu = "\\TreeMenuCaption_ENG.XML";
                    SSCommon.m_FileMenuBar = "\\MenuBarCaption_ENG.XML";
                    SSCommon.m_FileComboItems = "\\ComboItems_ENG.XML";
                    SSCommon.m_FileDeviceType = "\\DeviceTypeList_ENG.XML";
                    SSCommon.m_FileConfigCaptionList = "\\ConfigMemberCaption_ENG.XML";
                    SSCommon.m_IconUpdateButton = "\\Images\\UpdateButton_ENG.png";
                    SSCommon.m_IconReferButton = "\\Images\\ReferenceButton_ENG.ico";
                    SSCommon.m_IconGroupSelectButton = "\\Images\\GroupSelectButton_ENG.ico";
                    SSCommon.m_IconTermSelectButton = "\\Images\\TermSelectButton_ENG.ico";
                    SSCommon.m_IconSupportSoftHeader = "\\Images\\SupportSoftHeader_ENG.png";
                    // When the switch ends, all seventeen SSCommon fields describe one language
                    // and m_DisplayLanguage names that same language, which is the state the
                    // loaders and the rebuild assume.
                    break;
            }
        }

        /// <summary>
        /// SupportSoft言語切替
        /// </summary>
        /// <returns>等価テーブル読込結果</returns>
        public static bool ChangeLanguage(Parent mainForm)
        {
            // Holds the outcome of the caption reloads. It starts false and is replaced first by
            // ChangeLanguageConfigMember and then, when a form is given, by
            // ChangeLanguageDisplayMember, so only the last reload that ran decides what is
            // returned.
            bool retValue = false;
            // The try begins before the pause, so the finally block restarts abnormal-state
            // checking on every exit path. That includes the case where the pause call itself, the
            // file rebuild or the session-path lines throw.
            try
            {
                //監視一時停止
                SSCommon.PauseCheckAbnormal();
                //Termianlファイルの規定テンプレートファイルをセット
                SetFilePath();
                //Xmlファイルの読み直し
                SSCommon.WriteLog("ChangeLanguage::RedingXmlFiles::Start");
                // Detail, dialog and config text are loaded before the form is touched, and they
                // are loaded even when mainForm is null. Messages and status strings in
                // MessageCommon and StatusCommon therefore follow the new language without a form
                // to refresh. Errors in this step are caught inside and come back as false instead
                // of an exception.
                retValue = ChangeLanguageConfigMember();
                // With a null form the method stops after the text reload. Menus, device types,
                // list headers and the tree keep the previous language, no settings file is
                // rebuilt, and the session paths are not changed.
                if (mainForm != null)
                {
                    // m_Parent must be set before ChangeLanguageDisplayMember runs, because that
                    // method calls the form's menu and tree methods and passes the form to
                    // ListSetting through GetHeaderXML.
                    m_Parent = mainForm;
                    // This replaces the config loader's result, so with a form the method returns
                    // the display reload's outcome. The call also replaces
                    // MainDataList.DeviceTypes with a freshly loaded table, which
                    // FileChangeLanguageMoveOld indexes next. A false result here does not stop
                    // the rebuild that follows, because the value is not checked before it.
                    retValue = ChangeLanguageDisplayMember();
                    SSCommon.WriteLog("ChangeLanguage::CreateAndDeleteSettingFiles::Start");
                    // Rebuilds every terminal's settings file from the templates SetFilePath just
                    // chose. It logs and rethrows on failure, so an exception here skips the two
                    // session-path assignments and travels through the catch below. The Start and
                    // End log lines around it bracket any error entry it writes.
                    FileChangeLanguageMoveOld();
                    SSCommon.WriteLog("ChangeLanguage::CreateAndDeleteSettingFiles::End");
                    // Both session paths are derived from the system name, not read from disk. For
                    // example, SystemName "Sys1" gives m_ApplicationPath + \SystemData\Sys1 here
                    // and \SystemData\Sys1 as the relative form on the next line. They are
                    // assigned only after the rebuild succeeded.
                    MainDataList.SupportData.LastSessionPath = SSCommon.m_ApplicationPath + "\\SystemData\\" + MainDataList.SystemData.SystemName;
                    MainDataList.SupportData.LastSessionRelativePath = "\\SystemData\\" + MainDataList.SystemData.SystemName;
                }
            }
            catch (Exception e)
            {
                // Any exception that escapes reaches the caller after the finally block has logged
                // the end and restarted checking. The two member loaders never throw to this point
                // because they catch their own errors, so this path is taken only when the pause,
                // logging, rebuild or session-path steps throw.
                throw e;
            }
            finally
            {
                // Written on every exit path, so each Start entry in the log is matched by this
                // End entry even when the reload failed part-way.
                SSCommon.WriteLog("ChangeLanguage::RedingXmlFiles::End");
                //監視再開
                SSCommon.ReStartCheckAbnormal();
            }

            // Reached only when nothing escaped. true means the last reload that ran reported
            // success, not that every loader found its file.
            return retValue;
        }

        /// <summary>
        /// SupportSoft言語切替　表示名称設定
        /// </summary>
        /// <returns>等価テーブル読込結果</returns>
        static bool ChangeLanguageDisplayMember()
        {
            // Starts true, and only GetHeaderXML's result or a caught exception can change it. The
            // menu bar, combo-item, device-type and tree steps return nothing that is checked, so
            // a failure in any of them surfaces only as an exception, caught below.
            bool retValue = true;
            // The steps run in a fixed order: menu bar, combo-item file, device-type table, list
            // headers, then tree. An exception stops the sequence at the failing step, so the
            // later steps keep the previous language; for example, a failing device-type load
            // leaves the list headers and tree untouched. The device table is replaced with a new,
            // empty dictionary just before its load, so entries from the previous language cannot
            // remain in it. If that load then throws, the table is left empty or only partly
            // filled.
            try
            {
                //メニュバー読込
                m_Parent.ChangeLanguage_MenuBar();

                //リストコンボボックス選択肢ファイル読込
                SSCommon.IsComboBoxItemsFileLoad();

                //Termianl種類テーブルデータ初期化
                MainDataList.DeviceTypes = new Dictionary<string, DeviceTypeData>();
                //Termianl種類テーブルロード
                SSCommon.IsDeviceTypeSettingFileLoad();

                //ヘッダ設定読込
                retValue = GetHeaderXML();

                //ツリー設定
                m_Parent.ChangeLanguage_TreeView();
            }
            catch (Exception e)
            {
                // The failure is reported through SSCommon.MessageError and turned into false
                // instead of being rethrown. ChangeLanguage therefore continues to the
                // settings-file rebuild even after this reload failed.
                retValue = false;
                SSCommon.MessageError(e);
            }
            return retValue;
        }

        /// <summary>
        /// SupportSoft言語切替　メッセージ他設定
        /// </summary>
        /// <returns>等価テーブル読込結果</returns>
        static bool ChangeLanguageConfigMember()
        {
            // Each loader's result overwrites the previous one, so the value returned is
            // GetConfigMemberXML's alone. A missing detail or dialog file makes that loader return
            // false without stopping the next one, and that false is then replaced by the next
            // result.
            bool retValue = true;
            // The three loaders run in a fixed order, and an exception in one skips the ones after
            // it. For example, malformed detail XML leaves dialog and config text in the previous
            // language, and this method returns false.
            try
            {
                //詳細設定読込
                retValue = GetDetailXML();
                //ダイアログ設定読込
                retValue = GetDialogXML();
                //コンフィグ設定読込
                retValue = GetConfigMemberXML();
            }
            catch (Exception e)
            {
                // Reported through SSCommon.MessageError rather than rethrown, which is why
                // ChangeLanguage never receives an exception from the caption reload, only a false
                // result.
                retValue = false;
                SSCommon.MessageError(e);
            }
            return retValue;
        }

        /// <summary>
        /// 言語XMLから一覧ヘッダ設定読込
        /// </summary>
        /// <returns>一覧ヘッダ設定読込結果</returns>
        static bool GetHeaderXML()
        {
            // The caller never receives false from this method. Either ListSetting's constructor
            // succeeds and true is returned, or its exception is rethrown to the catch in
            // ChangeLanguageDisplayMember, which reports it.
            bool retValue = true;
            // ListSetting is built from m_Parent and the new instance is not kept, so whatever
            // this step changes must be changed by the constructor itself. m_Parent must already
            // hold the form, which ChangeLanguage guarantees before it calls the display reload.
            try
            {
                //リスト設定
                new ListSetting(m_Parent);
            }
            catch (Exception e)
            {
                retValue = false;
                throw e;
            }
            return retValue;
        }

        /// <summary>
        /// 言語XMLから詳細設定読込
        /// </summary>
        /// <returns>詳細設定読込結果</returns>
        static bool GetDetailXML()
        {
            // Returns false only when the caption file does not exist. Once the file is open, the
            // method either reads to the end and returns true or throws. A file with no DETAIL
            // elements therefore still counts as success and changes nothing.
            bool retValue = false;
            string settingFilePath;
            int cnt = 0;
            try
            {
                // The path is built from the executable's folder (Application.StartupPath), not
                // from SSCommon.m_ApplicationPath. For example, with code "4" it is <startup
                // folder>\Config\DetailMemberCaption_SPA.XML. StartupPath has no trailing
                // backslash, which is why both the Config segment and the SetFilePath names start
                // with one.
                settingFilePath = Application.StartupPath + @"\Config" + SSCommon.m_FileDetailCaptionList;
                // A missing file is not treated as an error. The method returns false, and every
                // detail property in LanguageData keeps the text of the previous language, or its
                // starting value if no language has been loaded yet.
                if (!File.Exists(settingFilePath))
                {
                    return retValue;
                }

                XmlReaderSettings settings = new XmlReaderSettings();
                // The file is decoded with SSCommon.m_FileFormatEncoding unless it starts with a
                // byte-order mark, which this StreamReader constructor allows to take precedence.
                // Because the XmlReader reads characters from a TextReader, any encoding named in
                // the XML declaration is not used for decoding. Both readers are disposed when the
                // loop ends or when it throws.
                using (StreamReader sr = new StreamReader(settingFilePath, SSCommon.m_FileFormatEncoding))
                using (XmlReader reader = XmlReader.Create(sr))
                {
                    // Key and text are held only for the current element. They are reassigned at
                    // every DETAIL element, so the switch never pairs one element's key with
                    // another element's text.
                    string keyReadStr = string.Empty;
                    string readStr = string.Empty;
                    // Read visits every node in document order at any depth, so DETAIL elements
                    // are handled wherever they sit, not only as direct children of the root.
                    // Their order in the file does not matter, because each element is processed
                    // on its own and the only state kept between elements is these two strings.
                    while (reader.Read())
                    {
                        cnt++;
                        // MoveToContent skips whitespace, comments, processing instructions and
                        // the XML declaration, so the test below sees the next element or end tag.
                        // At the end of input it returns None, and the loop's next Read then
                        // returns false.
                        reader.MoveToContent();

                        // Only start tags named DETAIL that carry at least one attribute are
                        // handled. End tags have the same name but fail the Element test. The name
                        // comparison is case-sensitive, so an element written as detail in lower
                        // case would be skipped.
                        if (reader.LocalName == "DETAIL" && reader.NodeType == XmlNodeType.Element && reader.HasAttributes)
                        {
                            // MoveToAttribute leaves the reader positioned on the attribute, and
                            // Value then returns its text with entity references resolved; for
                            // example, TEXT="A &amp; B" is stored as A & B. The next Read moves on
                            // from the attribute to the node after this element.
                            reader.MoveToAttribute("KEYNAME");
                            keyReadStr = reader.Value;
                            // XML normalises attribute values, so a literal line break inside TEXT
                            // arrives as a space. A caption that needs a real line break must
                            // write it as &#10; in the file.
                            reader.MoveToAttribute("TEXT");
                            readStr = reader.Value;

                            // Matching is by exact, case-sensitive string equality, so a key must
                            // match the file's spelling character for character. A KEYNAME with no
                            // case here is ignored without any message. A key that appears twice
                            // is written twice, and the later element wins.
                            switch (keyReadStr)
                            {
                                // The case labels, not the property names, define the mapping.
                                // DTL_CMN_LBL_NODE_NO fills DtlCommonLblTermNo and
                                // DTL_CMN_LBL_DEVICE fills DtlCommonLblModel, so a search for the
                                // key will not find the property by name. Renaming either side
                                // needs the matching line here changed too.
                                case "DTL_CMN_LBL_NODE_NO":
                                    SSConstLanguage.LanguageData.DtlCommonLblTermNo = readStr;
                                    break;
                                case "DTL_CMN_LBL_DEVICE_NAME":
                                    SSConstLanguage.LanguageData.DtlCommonLblTermName = readStr;
                                    break;
                                case "DTL_CMN_LBL_LOCATION":
                                    SSConstLanguage.LanguageData.DtlCommonLblLocation = readStr;
                                    break;
                                case "DTL_CMN_LBL_DEVICE":
                                    SSConstLanguage.LanguageData.DtlCommonLblModel = readStr;
                                    break;
                                // Numbered keys such as DTL_CMN_LBL_TEXT_1, _2 and _3 are
                                // independent entries, not collected into a list. Adding a fourth
                                // one needs both a new property on LanguageData and a new case
                                // here; a TEXT_4 element in the file would otherwise be skipped.
                                case "DTL_CMN_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.DtlCommonLblText_1 = readStr;
                                    break;
                                case "DTL_CMN_BTN_PREV_TERM":
                                    SSConstLanguage.LanguageData.DtlCommonBtnPrevTerm = readStr;
                                    break;
                                case "DTL_CMN_BTN_CHANGE_TERM":
                                    SSConstLanguage.LanguageData.DtlCommonBtnChangeTerm = readStr;
                                    break;
                                case "DTL_CMN_BTN_NEXT_TERM":
                                    SSConstLanguage.LanguageData.DtlCommonBtnNextTerm = readStr;
                                    break;
                                case "DTL_CMN_LBL_TEXT_2":
                                    SSConstLanguage.LanguageData.DtlCommonLblText_2 = readStr;
                                    break;
                                // The two DTL_CMN_RDO_TEXT keys, the DTL_CMN_RDO_YES/NO pair and
                                // the DTL_CMN_RDO_USE_YES/NO pair fill six separate properties. A
                                // translation can therefore word each pair differently even where
                                // the source language uses the same words.
                                case "DTL_CMN_RDO_TEXT_1":
                                    SSConstLanguage.LanguageData.DtlCommonRdoText_1 = readStr;
                                    break;
                                case "DTL_CMN_RDO_TEXT_2":
                                    SSConstLanguage.LanguageData.DtlCommonRdoText_2 = readStr;
                                    break;
                                case "DTL_CMN_LBL_COPY_ITEM":
                                    SSConstLanguage.LanguageData.DtlCommonLblCopyItem = readStr;
                                    break;
                                case "DTL_CMN_LBL_TEXT_3":
                                    SSConstLanguage.LanguageData.DtlCommonLblText_3 = readStr;
                                    break;
                                // Values are stored exactly as read, with no trimming, so spaces
                                // at either end of TEXT become part of the caption. An empty TEXT
                                // attribute writes an empty string over the previous language's
                                // caption rather than keeping it.
                                case "DTL_CMN_BTN_COPY":
                                    SSConstLanguage.LanguageData.DtlCommonBtnCopy = readStr;
                                    break;
                                case "DTL_CMN_RDO_YES":
                                    SSConstLanguage.LanguageData.DtlCommonRdoYes = readStr;
                                    break;
                                case "DTL_CMN_RDO_NO":
                                    SSConstLanguage.LanguageData.DtlCommonRdoNo = readStr;
                                    break;
                                case "DTL_CMN_BTN_SEL_TERM":
                                    SSConstLanguage.LanguageData.DtlCommonBtnSelTerm = readStr;
                                    break;
                                case "DTL_CMN_BTN_SEL_GROUP":
                                    SSConstLanguage.LanguageData.DtlCommonBtnSelGroup = readStr;
                                    break;
                                case "DTL_CMN_LBL_HOUR":
                                    SSConstLanguage.LanguageData.DtlCommonLblHour = readStr;
                                    break;
                                case "DTL_CMN_LBL_MINUTE":
                                    SSConstLanguage.LanguageData.DtlCommonLblMinute = readStr;
                                    break;
                                // The button captions for refer, upload and download come from
                                // this file, while SetFilePath picks the button icons by language
                                // separately. Text and image for the same button can therefore
                                // change independently if only one of the two files is edited.
                                case "DTL_CMN_BTN_REFER":
                                    SSConstLanguage.LanguageData.DtlCommonBtnRefer = readStr;
                                    break;
                                case "DTL_CMN_BTN_UPLOAD":
                                    SSConstLanguage.LanguageData.DtlCommonBtnUpLoad = readStr;
                                    break;
                                case "DTL_CMN_LBL_IPV4":
                                    SSConstLanguage.LanguageData.DtlCommonLblIPv4 = readStr;
                                    break;
                                case "DTL_CMN_LBL_IPV6":
                                    SSConstLanguage.LanguageData.DtlCommonLblIPv6 = readStr;
                                    break;
                                case "DTL_CMN_BTN_DOWNLOAD":
                                    SSConstLanguage.LanguageData.DtlCommonBtnDownLoad = readStr;
                                    break;
                                case "DTL_CMN_RDO_USE_YES":
                                    SSConstLanguage.LanguageData.DtlCommonRdoUseYes = readStr;
                                    break;
                                case "DTL_CMN_RDO_USE_NO":
                                    SSConstLanguage.LanguageData.DtlCommonRdoUseNo = readStr;
                                    break;
                                case "DTL_CMN_LBL_MSEC":
                                    SSConstLanguage.LanguageData.DtlCommonLblMSec = readStr;
                                    break;
                                case "DTL_CMN_LBL_SEC":
                                    SSConstLanguage.LanguageData.DtlCommonLblSec = readStr;
                                    break;
                                // The PNL keys repeat the terminal number, name and model labels
                                // in three separate properties. A translation edited only in the
                                // non-PNL keys leaves the panel versions with their previous text.
                                case "DTL_CMN_LBL_PNL_NODE_NO":
                                    SSConstLanguage.LanguageData.DtlCommonLblPnlTermNo = readStr;
                                    break;
                                case "DTL_CMN_LBL_PNL_DEVICE_NAME":
                                    SSConstLanguage.LanguageData.DtlCommonLblPnlTermName = readStr;
                                    break;
                                case "DTL_CMN_LBL_PNL_DEVICE":
                                    SSConstLanguage.LanguageData.DtlCommonLblPnlModel = readStr;
                                    break;
                                case "DTL_CMN_BTN_SEL_TERM_2":
                                    SSConstLanguage.LanguageData.DtlCommonBtnSelTerm_2 = readStr;
                                    break;
                                // The required mark, the can-copy mark and the combined
                                // required-and-can-copy mark are three independent strings. The
                                // combined one is read from its own key and is not built from the
                                // other two, so all three must be kept consistent in each language
                                // file.
                                case "DTL_CMN_LBL_REQUIRED_MARK":
                                    SSConstLanguage.LanguageData.DtlCommonLblReqMark = readStr;
                                    break;
                                case "DTL_CMN_LBL_CANCOPY_MARK":
                                    SSConstLanguage.LanguageData.DtlCommonLblCanCopyMark = readStr;
                                    break;
                                case "DTL_CMN_LBL_REQUIRED_CANCOPY_MARK":
                                    SSConstLanguage.LanguageData.DtlCommonLblReqCanCopyMark = readStr;
                                    break;
                                // DTL_VALI_01 to DTL_VALI_20 use two-digit numbers in both the key
                                // and the property. The file must therefore write DTL_VALI_01, not
                                // DTL_VALI_1; the shorter form matches no case and leaves
                                // DtlValidation_01 with its old value.
                                case "DTL_VALI_01":
                                    SSConstLanguage.LanguageData.DtlValidation_01 = readStr;
                                    break;
                                case "DTL_VALI_02":
                                    SSConstLanguage.LanguageData.DtlValidation_02 = readStr;
                                    break;
                                case "DTL_VALI_03":
                                    SSConstLanguage.LanguageData.DtlValidation_03 = readStr;
                                    break;
                                case "DTL_VALI_04":
                                    SSConstLanguage.LanguageData.DtlValidation_04 = readStr;
                                    break;
                                case "DTL_VALI_05":
                                    SSConstLanguage.LanguageData.DtlValidation_05 = readStr;
                                    break;
                                // Nothing clears LanguageData before a load, so a validation key
                                // missing from a language's file keeps whatever text the
                                // previously loaded language put there. For example, loading code
                                // "3" after code "1" with DTL_VALI_06 absent from the _FRE file
                                // keeps the _JPN text for that message.
                                case "DTL_VALI_06":
                                    SSConstLanguage.LanguageData.DtlValidation_06 = readStr;
                                    break;
                                case "DTL_VALI_07":
                                    SSConstLanguage.LanguageData.DtlValidation_07 = readStr;
                                    break;
                                case "DTL_VALI_08":
                                    SSConstLanguage.LanguageData.DtlValidation_08 = readStr;
                                    break;
                                case "DTL_VALI_09":
                                    SSConstLanguage.LanguageData.DtlValidation_09 = readStr;
                                    break;
                                case "DTL_VALI_10":
                                    SSConstLanguage.LanguageData.DtlValidation_10 = readStr;
                                    break;
                                case "DTL_VALI_11":
                                    SSConstLanguage.LanguageData.DtlValidation_11 = readStr;
                                    break;
                                case "DTL_VALI_12":
                                    SSConstLanguage.LanguageData.DtlValidation_12 = readStr;
                                    break;
                                case "DTL_VALI_13":
                                    SSConstLanguage.LanguageData.DtlValidation_13 = readStr;
                                    break;
                                case "DTL_VALI_14":
                                    SSConstLanguage.LanguageData.DtlValidation_14 = readStr;
                                    break;
                                case "DTL_VALI_15":
                                    SSConstLanguage.LanguageData.DtlValidation_15 = readStr;
                                    break;
                                case "DTL_VALI_16":
                                    SSConstLanguage.LanguageData.DtlValidation_16 = readStr;
                                    break;
                                case "DTL_VALI_17":
                                    SSConstLanguage.LanguageData.DtlValidation_17 = readStr;
                                    break;
                                case "DTL_VALI_18":
                                    SSConstLanguage.LanguageData.DtlValidation_18 = readStr;
                                    break;
                                case "DTL_VALI_19":
                                    SSConstLanguage.LanguageData.DtlValidation_19 = readStr;
                                    break;
                                case "DTL_VALI_20":
                                    SSConstLanguage.LanguageData.DtlValidation_20 = readStr;
                                    break;
                                // From here the keys are grouped by prefixes such as BI_, NE_,
                                // SI_, CU_, CA_, FU_, TS_, DS_ and ME_. The loader does not
                                // interpret a prefix; it is simply part of the exact key, so the
                                // grouping reflects only how the file and this switch are laid
                                // out.
                                case "BI_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.BiLblDisplayTitle = readStr;
                                    break;
                                case "BI_LBL_USER_TITLE":
                                    SSConstLanguage.LanguageData.BiLblUserTitle = readStr;
                                    break;
                                case "BI_LBL_USER_FURIGANA":
                                    SSConstLanguage.LanguageData.BiLblUserFurigana = readStr;
                                    break;
                                case "BI_LBL_IDPASS_TITLE":
                                    SSConstLanguage.LanguageData.BiLblIdPassTitle = readStr;
                                    break;
                                case "BI_LBL_IDPASS_ADMIN_ID":
                                    SSConstLanguage.LanguageData.BiLblIdPassAdminId = readStr;
                                    break;
                                // BI_LBL_IDPASS_ADMINL_PASS, with the letter L after ADMIN, is the
                                // exact key this case expects. The language file must use that
                                // spelling for BiLblIdPassAdminPass to be filled; ADMIN_PASS would
                                // be skipped.
                                case "BI_LBL_IDPASS_ADMINL_PASS":
                                    SSConstLanguage.LanguageData.BiLblIdPassAdminPass = readStr;
                                    break;
                                case "BI_LBL_IDPASS_GENERAL_ID":
                                    SSConstLanguage.LanguageData.BiLblIdPassGeneralId = readStr;
                                    break;
                                case "BI_LBL_IDPASS_GENERAL_PASS":
                                    SSConstLanguage.LanguageData.BiLblIdPassGeneralPass = readStr;
                                    break;
                                // The time keys are not in numeric order here; summer-time TEXT_2
                                // and the BTN entries come after the date-time keys. A switch on
                                // strings has no ordering, so new cases can be placed anywhere
                                // inside it without changing which key matches which property.
                                case "BI_LBL_TIME_TITLE":
                                    SSConstLanguage.LanguageData.BiLblTimeTitle = readStr;
                                    break;
                                case "BI_LBL_TIME_TIMEZONE":
                                    SSConstLanguage.LanguageData.BiLblTimeTimeZone = readStr;
                                    break;
                                case "BI_LBL_TIME_TIMEZONE_TEXT_1":
                                    SSConstLanguage.LanguageData.BiLblTimeTimeZoneText_1 = readStr;
                                    break;
                                case "BI_LBL_TIME_SUMMERTIME":
                                    SSConstLanguage.LanguageData.BiLblTimeSummerTime = readStr;
                                    break;
                                case "BI_LBL_TIME_SUMMERTIME_TEXT_1":
                                    SSConstLanguage.LanguageData.BiLblTimeSummerTimeText_1 = readStr;
                                    break;
                                case "BI_LBL_TIME_NTP":
                                    SSConstLanguage.LanguageData.BiLblTimeNtp = readStr;
                                    break;
                                case "BI_LBL_TIME_NTP_TEXT_1":
                                    SSConstLanguage.LanguageData.BiLblTimeNtpText_1 = readStr;
                                    break;
                                case "BI_LBL_TIME_DATETIME":
                                    SSConstLanguage.LanguageData.BiLblTimeDateTime = readStr;
                                    break;
                                case "BI_LBL_TIME_DATETIME_BTN_1":
                                    SSConstLanguage.LanguageData.BiLblTimeDateTimeBtn_1 = readStr;
                                    break;
                                case "BI_LBL_TIME_DATETIME_TEXT_1":
                                    SSConstLanguage.LanguageData.BiLblTimeDateTimeText_1 = readStr;
                                    break;
                                case "BI_LBL_TIME_SUMMERTIME_TEXT_2":
                                    SSConstLanguage.LanguageData.BiLblTimeSummerTimeText_2 = readStr;
                                    break;
                                case "BI_LBL_TIME_SUMMERTIME_BTN_1":
                                    SSConstLanguage.LanguageData.BiLblTimeSummerTimeBtn_1 = readStr;
                                    break;
                                case "BI_LBL_TIME_SUMMERTIME_BTN_2":
                                    SSConstLanguage.LanguageData.BiLblTimeSummerTimeBtn_2 = readStr;
                                    break;
                                case "BI_LBL_TIME_NTP_BTN_1":
                                    SSConstLanguage.LanguageData.BiLblTimeNtpBtn_1 = readStr;
                                    break;
                                case "BI_LBL_TIME_NTP_BTN_2":
                                    SSConstLanguage.LanguageData.BiLblTimeNtpBtn_2 = readStr;
                                    break;
                                // The NE_ group starts here. Its titles and texts are separate
                                // properties, so a heading and its explanatory text can be edited
                                // independently, and each must be present in every language file.
                                case "NE_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.NeLblDisplayTitle = readStr;
                                    break;
                                case "NE_LBL_IP_TITLE":
                                    SSConstLanguage.LanguageData.NeLblIpTitle = readStr;
                                    break;
                                case "NE_LBL_IP_TEXT_1":
                                    SSConstLanguage.LanguageData.NeLblIpText_1 = readStr;
                                    break;
                                // These two keys use a lower-case Rdo, unlike keys in other groups
                                // that spell RDO. Because matching is case-sensitive, the file
                                // must write NE_LBL_IP_Rdo_1 exactly as shown; NE_LBL_IP_RDO_1
                                // would be skipped.
                                case "NE_LBL_IP_Rdo_1":
                                    SSConstLanguage.LanguageData.NeLblIpRdo_1 = readStr;
                                    break;
                                case "NE_LBL_IP_Rdo_2":
                                    SSConstLanguage.LanguageData.NeLblIpRdo_2 = readStr;
                                    break;
                                // The IPv4 and IPv6 labels are independent. IPv4 has TEXT_1 to
                                // TEXT_3 while IPv6 has TEXT_1 and TEXT_2, so the number of texts
                                // for each address family is fixed by the cases present here, not
                                // by what the file contains.
                                case "NE_LBL_IP_IP4":
                                    SSConstLanguage.LanguageData.NeLblIpIp4 = readStr;
                                    break;
                                case "NE_LBL_IP_IP4_TEXT_1":
                                    SSConstLanguage.LanguageData.NeLblIpIp4Text_1 = readStr;
                                    break;
                                case "NE_LBL_IP_IP4_TEXT_2":
                                    SSConstLanguage.LanguageData.NeLblIpIp4Text_2 = readStr;
                                    break;
                                case "NE_LBL_IP_IP4_TEXT_3":
                                    SSConstLanguage.LanguageData.NeLblIpIp4Text_3 = readStr;
                                    break;
                                case "NE_LBL_IP_IP6_TEXT_1":
                                    SSConstLanguage.LanguageData.NeLblIpIp6Text_1 = readStr;
                                    break;
                                case "NE_LBL_IP_IP6_TEXT_2":
                                    SSConstLanguage.LanguageData.NeLblIpIp6Text_2 = readStr;
                                    break;
                                case "NE_LBL_IP_IP6":
                                    SSConstLanguage.LanguageData.NeLblIpIp6 = readStr;
                                    break;
                                // The DNS, SIP, multicast, video, voice, packet and NTP sub-groups
                                // below follow the same title-plus-numbered-text layout. Each
                                // number is a separate property, and only the numbers that have a
                                // case here are ever filled.
                                case "NE_LBL_DNS_TITLE":
                                    SSConstLanguage.LanguageData.NeLblDnsTitle = readStr;
                                    break;
                                case "NE_LBL_DNS_TEXT_1":
                                    SSConstLanguage.LanguageData.NeLblDnsText_1 = readStr;
                                    break;
                                case "NE_LBL_DNS_TEXT_2":
                                    SSConstLanguage.LanguageData.NeLblDnsText_2 = readStr;
                                    break;
                                case "NE_LBL_SIP_TITLE":
                                    SSConstLanguage.LanguageData.NeLblSipTitle = readStr;
                                    break;
                                case "NE_LBL_SIP_AUTHEN":
                                    SSConstLanguage.LanguageData.NeLblSipAuthen = readStr;
                                    break;
                                case "NE_LBL_SIP_AUTHEN_TEXT_1":
                                    SSConstLanguage.LanguageData.NeLblSipAuthenText_1 = readStr;
                                    break;
                                case "NE_LBL_SIP_RESIST":
                                    SSConstLanguage.LanguageData.NeLblSipResist = readStr;
                                    break;
                                case "NE_LBL_SIP_RESIST_TEXT_1":
                                    SSConstLanguage.LanguageData.NeLblSipResistText_1 = readStr;
                                    break;
                                case "NE_LBL_SIP_RESIST_TEXT_2":
                                    SSConstLanguage.LanguageData.NeLblSipResistText_2 = readStr;
                                    break;
                                case "NE_LBL_MULTI_TITLE":
                                    SSConstLanguage.LanguageData.NeLblMultiTitle = readStr;
                                    break;
                                case "NE_LBL_MULTI_TEXT_1":
                                    SSConstLanguage.LanguageData.NeLblMultiText_1 = readStr;
                                    break;
                                case "NE_LBL_MULTI_TEXT_2":
                                    SSConstLanguage.LanguageData.NeLblMultiText_2 = readStr;
                                    break;
                                case "NE_LBL_VIDEO_TITLE":
                                    SSConstLanguage.LanguageData.NeLblVideoTitle = readStr;
                                    break;
                                case "NE_LBL_VIDEO_TEXT_1":
                                    SSConstLanguage.LanguageData.NeLblVideoText_1 = readStr;
                                    break;
                                // NE_LBL_VIDEO_SETTING_TEXT_1 to _10 and the unnumbered
                                // NE_LBL_VIDEO_SETTING1 and NE_LBL_VIDEO_SETTING2 are different
                                // keys. SETTING1 has no underscore and no TEXT part, and each of
                                // the twelve goes to its own property.
                                case "NE_LBL_VIDEO_SETTING_TEXT_1":
                                    SSConstLanguage.LanguageData.NeLblVideoSettingText_1 = readStr;
                                    break;
                                case "NE_LBL_VIDEO_SETTING_TEXT_2":
                                    SSConstLanguage.LanguageData.NeLblVideoSettingText_2 = readStr;
                                    break;
                                case "NE_LBL_VIDEO_SETTING_TEXT_3":
                                    SSConstLanguage.LanguageData.NeLblVideoSettingText_3 = readStr;
                                    break;
                                case "NE_LBL_VIDEO_SETTING_TEXT_4":
                                    SSConstLanguage.LanguageData.NeLblVideoSettingText_4 = readStr;
                                    break;
                                case "NE_LBL_VIDEO_SETTING_TEXT_5":
                                    SSConstLanguage.LanguageData.NeLblVideoSettingText_5 = readStr;
                                    break;
                                case "NE_LBL_VIDEO_SETTING_TEXT_6":
                                    SSConstLanguage.LanguageData.NeLblVideoSettingText_6 = readStr;
                                    break;
                                case "NE_LBL_VIDEO_SETTING_TEXT_7":
                                    SSConstLanguage.LanguageData.NeLblVideoSettingText_7 = readStr;
                                    break;
                                case "NE_LBL_VIDEO_SETTING_TEXT_8":
                                    SSConstLanguage.LanguageData.NeLblVideoSettingText_8 = readStr;
                                    break;
                                case "NE_LBL_VIDEO_SETTING_TEXT_9":
                                    SSConstLanguage.LanguageData.NeLblVideoSettingText_9 = readStr;
                                    break;
                                case "NE_LBL_VIDEO_SETTING_TEXT_10":
                                    SSConstLanguage.LanguageData.NeLblVideoSettingText_10 = readStr;
                                    break;
                                case "NE_LBL_VIDEO_SETTING1":
                                    SSConstLanguage.LanguageData.NeLblVideoSetting1 = readStr;
                                    break;
                                case "NE_LBL_VIDEO_SETTING2":
                                    SSConstLanguage.LanguageData.NeLblVideoSetting2 = readStr;
                                    break;
                                // The video and voice sub-groups each end with their own RTP1 and
                                // RTP2 note keys. Each pair fills separate properties, so each
                                // section's notes must be present in the file on their own.
                                case "NE_LBL_VIDEO_RTP1_NOTE":
                                    SSConstLanguage.LanguageData.NeLblVideoRtp1Note = readStr;
                                    break;
                                case "NE_LBL_VIDEO_RTP2_NOTE":
                                    SSConstLanguage.LanguageData.NeLblVideoRtp2Note = readStr;
                                    break;
                                case "NE_LBL_VOICE_TITLE":
                                    SSConstLanguage.LanguageData.NeLblVoiceTitle = readStr;
                                    break;
                                case "NE_LBL_VOICE_TEXT_1":
                                    SSConstLanguage.LanguageData.NeLblVoiceText_1 = readStr;
                                    break;
                                case "NE_LBL_VOICE_BTN_1":
                                    SSConstLanguage.LanguageData.NeLblVoiceBtn_1 = readStr;
                                    break;
                                case "NE_LBL_VOICE_BTN_2":
                                    SSConstLanguage.LanguageData.NeLblVoiceBtn_2 = readStr;
                                    break;
                                case "NE_LBL_VOICE_TEXT_2":
                                    SSConstLanguage.LanguageData.NeLblVoiceText_2 = readStr;
                                    break;
                                case "NE_LBL_VOICE_TEXT_3":
                                    SSConstLanguage.LanguageData.NeLblVoiceText_3 = readStr;
                                    break;
                                case "NE_LBL_VOICE_TEXT_4":
                                    SSConstLanguage.LanguageData.NeLblVoiceText_4 = readStr;
                                    break;
                                case "NE_LBL_VOICE_TEXT_5":
                                    SSConstLanguage.LanguageData.NeLblVoiceText_5 = readStr;
                                    break;
                                case "NE_LBL_VOICE_TEXT_6":
                                    SSConstLanguage.LanguageData.NeLblVoiceText_6 = readStr;
                                    break;
                                case "NE_LBL_VOICE_TEXT_7":
                                    SSConstLanguage.LanguageData.NeLblVoiceText_7 = readStr;
                                    break;
                                case "NE_LBL_VOICE_TEXT_8":
                                    SSConstLanguage.LanguageData.NeLblVoiceText_8 = readStr;
                                    break;
                                // The fluctuation keys sit between NE_LBL_VOICE_TEXT_8 and
                                // NE_LBL_VOICE_TEXT_9 in the switch. That position has no effect:
                                // TEXT_9 is still matched by its own case below.
                                case "NE_LBL_VOICE_FLUCTUATION_TITLE":
                                    SSConstLanguage.LanguageData.NeLblVoiceFluctuationTitle = readStr;
                                    break;
                                case "NE_LBL_VOICE_FLUCTUATION_TEXT_1":
                                    SSConstLanguage.LanguageData.NeLblVoiceFluctuationText_1 = readStr;
                                    break;
                                case "NE_LBL_VOICE_FLUCTUATION_TEXT_2":
                                    SSConstLanguage.LanguageData.NeLblVoiceFluctuationText_2 = readStr;
                                    break;
                                case "NE_LBL_VOICE_FLUCTUATION_TEXT_3":
                                    SSConstLanguage.LanguageData.NeLblVoiceFluctuationText_3 = readStr;
                                    break;
                                case "NE_LBL_VOICE_TEXT_9":
                                    SSConstLanguage.LanguageData.NeLblVoiceText_9 = readStr;
                                    break;
                                case "NE_LBL_VOICE_RTP1_NOTE":
                                    SSConstLanguage.LanguageData.NeLblVoiceRtp1Note = readStr;
                                    break;
                                case "NE_LBL_VOICE_RTP2_NOTE":
                                    SSConstLanguage.LanguageData.NeLblVoiceRtp2Note = readStr;
                                    break;
                                case "NE_LBL_PACKET_TITLE":
                                    SSConstLanguage.LanguageData.NeLblPacketTitle = readStr;
                                    break;
                                case "NE_LBL_PACKET_TEXT_1":
                                    SSConstLanguage.LanguageData.NeLblPacketText_1 = readStr;
                                    break;
                                case "NE_LBL_PACKET_TEXT_2":
                                    SSConstLanguage.LanguageData.NeLblPacketText_2 = readStr;
                                    break;
                                case "NE_LBL_PACKET_TEXT_3":
                                    SSConstLanguage.LanguageData.NeLblPacketText_3 = readStr;
                                    break;
                                case "NE_LBL_PACKET_TEXT_4":
                                    SSConstLanguage.LanguageData.NeLblPacketText_4 = readStr;
                                    break;
                                case "NE_LBL_PACKET_TEXT_5":
                                    SSConstLanguage.LanguageData.NeLblPacketText_5 = readStr;
                                    break;
                                case "NE_LBL_PACKET_TEXT_6":
                                    SSConstLanguage.LanguageData.NeLblPacketText_6 = readStr;
                                    break;
                                // NE_LBL_NTP_* fill the NE_ NTP properties, while the
                                // BI_LBL_TIME_NTP* keys above fill different BI_ properties. The
                                // same word in two keys never shares a value, so both sets need
                                // translating.
                                case "NE_LBL_NTP_TITLE":
                                    SSConstLanguage.LanguageData.NeLblNtpTitle = readStr;
                                    break;
                                case "NE_LBL_NTP_TEXT_1":
                                    SSConstLanguage.LanguageData.NeLblNtpText_1 = readStr;
                                    break;
                                case "NE_LBL_NTP_PRIMARY":
                                    SSConstLanguage.LanguageData.NeLblNtpPrimary = readStr;
                                    break;
                                case "NE_LBL_NTP_SECONDARY":
                                    SSConstLanguage.LanguageData.NeLblNtpSecondary = readStr;
                                    break;
                                case "NE_LBL_NTP_SECONDARY_TEXT_1":
                                    SSConstLanguage.LanguageData.NeLblNtpSecondaryText_1 = readStr;
                                    break;
                                case "NE_LBL_NTP_SERVER_TEXT_1":
                                    SSConstLanguage.LanguageData.NeLblNtpServerText_1 = readStr;
                                    break;
                                case "NE_LBL_NTP_SERVER_TEXT_2":
                                    SSConstLanguage.LanguageData.NeLblNtpServerText_2 = readStr;
                                    break;
                                case "NE_LBL_NTP_SERVER_TEXT_3":
                                    SSConstLanguage.LanguageData.NeLblNtpServerText_3 = readStr;
                                    break;
                                case "NE_LBL_NTP_SERVER_TEXT_4":
                                    SSConstLanguage.LanguageData.NeLblNtpServerText_4 = readStr;
                                    break;
                                case "NE_LBL_NTP_SECONDARY_TEXT_2":
                                    SSConstLanguage.LanguageData.NeLblNtpSecondaryText_2 = readStr;
                                    break;
                                // The SI_ group starts here with its own title and section keys.
                                // As elsewhere, a title and the texts below it are separate
                                // entries; removing one from a file keeps that entry's earlier
                                // text.
                                case "SI_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.SiLblDisplayTitle = readStr;
                                    break;
                                case "SI_LBL_LOCATION_TITLE":
                                    SSConstLanguage.LanguageData.SiLblLocationTitle = readStr;
                                    break;
                                case "SI_LBL_LOCATION_BTN_1":
                                    SSConstLanguage.LanguageData.SiLblLocationBtn_1 = readStr;
                                    break;
                                case "SI_LBL_ADDBOOK_TITLE":
                                    SSConstLanguage.LanguageData.SiLblAddBookTitle = readStr;
                                    break;
                                case "SI_LBL_ADDBOOK_BTN_1":
                                    SSConstLanguage.LanguageData.SiLblAddBookBtn_1 = readStr;
                                    break;
                                case "SI_LBL_ADDBOOK_TEXT_1":
                                    SSConstLanguage.LanguageData.SiLblAddBookText_1 = readStr;
                                    break;
                                case "SI_LBL_ADDBOOK_BTN_2":
                                    SSConstLanguage.LanguageData.SiLblAddBookBtn_2 = readStr;
                                    break;
                                case "SI_LBL_ADDBOOK_TEXT_2":
                                    SSConstLanguage.LanguageData.SiLblAddBookText_2 = readStr;
                                    break;
                                case "SI_LBL_GROUP_TITLE":
                                    SSConstLanguage.LanguageData.SiLblGroupTitle = readStr;
                                    break;
                                // SI_LBL_GROUP_LIST_BTN_1 fills the property SiLblGorupListBtn_1,
                                // and code that reads the caption must use that property name as
                                // written.
                                case "SI_LBL_GROUP_LIST_BTN_1":
                                    SSConstLanguage.LanguageData.SiLblGorupListBtn_1 = readStr;
                                    break;
                                case "SI_LBL_GROUP_LIST_TEXT_1":
                                    SSConstLanguage.LanguageData.SiLblGroupListText_1 = readStr;
                                    break;
                                case "SI_LBL_GROUP_LIST":
                                    SSConstLanguage.LanguageData.SiLblGroupList = readStr;
                                    break;
                                // SI_LBL_CUSTOMSOUND_TEXT_1 to _5 follow the title. Each number
                                // maps to the property with the same number and to no other, so
                                // reordering elements in the file does not move text between them.
                                case "SI_LBL_CUSTOMSOUND_TITLE":
                                    SSConstLanguage.LanguageData.SiLblCustomSoundTitle = readStr;
                                    break;
                                case "SI_LBL_CUSTOMSOUND_TEXT_1":
                                    SSConstLanguage.LanguageData.SiLblCustomSoundText_1 = readStr;
                                    break;
                                case "SI_LBL_CUSTOMSOUND_TEXT_2":
                                    SSConstLanguage.LanguageData.SiLblCustomSoundText_2 = readStr;
                                    break;
                                case "SI_LBL_CUSTOMSOUND_TEXT_3":
                                    SSConstLanguage.LanguageData.SiLblCustomSoundText_3 = readStr;
                                    break;
                                case "SI_LBL_CUSTOMSOUND_TEXT_4":
                                    SSConstLanguage.LanguageData.SiLblCustomSoundText_4 = readStr;
                                    break;
                                case "SI_LBL_CUSTOMSOUND_TEXT_5":
                                    SSConstLanguage.LanguageData.SiLblCustomSoundText_5 = readStr;
                                    break;
                                // The CU_ group starts here. The switch handles RELAYOUT TEXT_1,
                                // TEXT_2 and TEXT_4 to TEXT_10; an element with any other number
                                // would be skipped like any unknown key.
                                case "CU_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.CuLblDisplayTitle = readStr;
                                    break;
                                case "CU_LBL_INTERM_TITLE":
                                    SSConstLanguage.LanguageData.CuLblInTermTitle = readStr;
                                    break;
                                case "CU_LBL_INTERM_CONTACTIN_TEXT_1":
                                    SSConstLanguage.LanguageData.CuLblInTermContactInText_1 = readStr;
                                    break;
                                case "CU_LBL_INTERM_CONTACTIN_TEXT_2":
                                    SSConstLanguage.LanguageData.CuLblInTermContactInText_2 = readStr;
                                    break;
                                case "CU_LBL_INTERM_CONTACTIN_TEXT_3":
                                    SSConstLanguage.LanguageData.CuLblInTermContactInText_3 = readStr;
                                    break;
                                case "CU_LBL_INTERM_CONTACTIN_TEXT_4":
                                    SSConstLanguage.LanguageData.CuLblInTermContactInText_4 = readStr;
                                    break;
                                case "CU_LBL_INTERM_CONTACTIN_TEXT_5":
                                    SSConstLanguage.LanguageData.CuLblInTermContactInText_5 = readStr;
                                    break;
                                case "CU_LBL_INTERM_CONTACTIN_TEXT_6":
                                    SSConstLanguage.LanguageData.CuLblInTermContactInText_6 = readStr;
                                    break;
                                case "CU_LBL_INTERM_CONTACTIN_TEXT_7":
                                    SSConstLanguage.LanguageData.CuLblInTermContactInText_7 = readStr;
                                    break;
                                case "CU_LBL_INTERM_CONTACTIN_TEXT_8":
                                    SSConstLanguage.LanguageData.CuLblInTermContactInText_8 = readStr;
                                    break;
                                case "CU_LBL_INTERM_CONTACTIN_TEXT_9":
                                    SSConstLanguage.LanguageData.CuLblInTermContactInText_9 = readStr;
                                    break;
                                case "CU_LBL_OUTTERM_TITLE":
                                    SSConstLanguage.LanguageData.CuLblOutTermTitle = readStr;
                                    break;
                                case "CU_LBL_OUTTERM_RELAYOUT_TEXT_1":
                                    SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_1 = readStr;
                                    break;
                                case "CU_LBL_OUTTERM_RELAYOUT_TEXT_2":
                                    SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_2 = readStr;
                                    break;
                                case "CU_LBL_OUTTERM_RELAYOUT_TEXT_4":
                                    SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_4 = readStr;
                                    break;
                                case "CU_LBL_OUTTERM_RELAYOUT_TEXT_5":
                                    SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_5 = readStr;
                                    break;
                                case "CU_LBL_OUTTERM_RELAYOUT_TEXT_6":
                                    SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_6 = readStr;
                                    break;
                                case "CU_LBL_OUTTERM_RELAYOUT_TEXT_7":
                                    SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_7 = readStr;
                                    break;
                                case "CU_LBL_OUTTERM_RELAYOUT_TEXT_8":
                                    SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_8 = readStr;
                                    break;
                                case "CU_LBL_OUTTERM_RELAYOUT_TEXT_9":
                                    SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_9 = readStr;
                                    break;
                                case "CU_LBL_OUTTERM_RELAYOUT_TEXT_10":
                                    SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_10 = readStr;
                                    break;
                                case "CU_LBL_OUTTERM_VOICE_TITLE":
                                    SSConstLanguage.LanguageData.CuLblOutTermVoiceTitle = readStr;
                                    break;
                                case "CU_LBL_OUTTERM_VOICE_TEXT_1":
                                    SSConstLanguage.LanguageData.CuLblOutTermVoiceText_1 = readStr;
                                    break;
                                // The three voice radio keys fill three separate properties. Each
                                // option's text stays tied to its number, so the order of the
                                // elements in the file does not affect which option gets which
                                // text.
                                case "CU_LBL_OUTTERM_VOICE_RDO_1":
                                    SSConstLanguage.LanguageData.CuLblOutTermVoiceRdo_1 = readStr;
                                    break;
                                case "CU_LBL_OUTTERM_VOICE_RDO_2":
                                    SSConstLanguage.LanguageData.CuLblOutTermVoiceRdo_2 = readStr;
                                    break;
                                case "CU_LBL_OUTTERM_VOICE_RDO_3":
                                    SSConstLanguage.LanguageData.CuLblOutTermVoiceRdo_3 = readStr;
                                    break;
                                // The CA_ group starts here. CA_LBL_DOOR_PRIORITY__TEXT_1 further
                                // down contains a double underscore, and the case matches that
                                // exactly, while the property it fills, CaLblDoorPriority_Text_1,
                                // has a single underscore.
                                case "CA_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.CaLblDisplayTitle = readStr;
                                    break;
                                case "CA_LBL_CALLEE_TITLE":
                                    SSConstLanguage.LanguageData.CaLblCalleeTitle = readStr;
                                    break;
                                case "CA_LBL_CALLEE_INTER":
                                    SSConstLanguage.LanguageData.CaLblCalleeInter = readStr;
                                    break;
                                case "CA_LBL_CALLEE_INTER_TEXT_1":
                                    SSConstLanguage.LanguageData.CaLblCalleeInterText_1 = readStr;
                                    break;
                                case "CA_LBL_DOOR_TITLE":
                                    SSConstLanguage.LanguageData.CaLblDoorTitle = readStr;
                                    break;
                                case "CA_LBL_DOOR_EDIT":
                                    SSConstLanguage.LanguageData.CaLblDoorEdit = readStr;
                                    break;
                                case "CA_LBL_DOOR_EDIT_BTN_1":
                                    SSConstLanguage.LanguageData.CaLblDoorEditBtn_1 = readStr;
                                    break;
                                case "CA_LBL_DOOR_EDIT_TEXT_1":
                                    SSConstLanguage.LanguageData.CaLblDoorEditText_1 = readStr;
                                    break;
                                case "CA_LBL_DOOR_PRIORITY":
                                    SSConstLanguage.LanguageData.CaLblDoorPriority = readStr;
                                    break;
                                case "CA_LBL_DOOR_PRIORITY__TEXT_1":
                                    SSConstLanguage.LanguageData.CaLblDoorPriority_Text_1 = readStr;
                                    break;
                                case "CA_LBL_TRANS_TITLE":
                                    SSConstLanguage.LanguageData.CaLblTransTitle = readStr;
                                    break;
                                case "CA_LBL_TRANS_CONF":
                                    SSConstLanguage.LanguageData.CaLblTransConf = readStr;
                                    break;
                                case "CA_LBL_TRANS_CONF_TEXT_1":
                                    SSConstLanguage.LanguageData.CaLblTransConfText_1 = readStr;
                                    break;
                                case "CA_LBL_TRANS_CONF_TEXT_2":
                                    SSConstLanguage.LanguageData.CaLblTransConfText_2 = readStr;
                                    break;
                                case "CA_LBL_TRANS_CONF_TEXT_3":
                                    SSConstLanguage.LanguageData.CaLblTransConfText_3 = readStr;
                                    break;
                                case "CA_LBL_TRANS_CONF_TEXT_4":
                                    SSConstLanguage.LanguageData.CaLblTransConfText_4 = readStr;
                                    break;
                                case "CA_LBL_TRANS_CONF_TEXT_5":
                                    SSConstLanguage.LanguageData.CaLblTransConfText_5 = readStr;
                                    break;
                                case "CA_LBL_TRANS_CONF_TEXT_6":
                                    SSConstLanguage.LanguageData.CaLblTransConfText_6 = readStr;
                                    break;
                                case "CA_LBL_TRANS_CONF_TEXT_7":
                                    SSConstLanguage.LanguageData.CaLblTransConfText_7 = readStr;
                                    break;
                                // The switch handles TRANS_CONF TEXT_1 to TEXT_7 and TEXT_10. Only
                                // numbers with a case are stored, so text for any other number in
                                // the file has no effect.
                                case "CA_LBL_TRANS_CONF_TEXT_10":
                                    SSConstLanguage.LanguageData.CaLblTransConfText_10 = readStr;
                                    break;
                                case "CA_LBL_INCOM_TITLE":
                                    SSConstLanguage.LanguageData.CaLblIncomTitle = readStr;
                                    break;
                                case "CA_LBL_INCOM_INDIVI":
                                    SSConstLanguage.LanguageData.CaLblIncomIndivi = readStr;
                                    break;
                                case "CA_LBL_INCOM_INDIVI_TEXT_1":
                                    SSConstLanguage.LanguageData.CaLblIncomIndiviText_1 = readStr;
                                    break;
                                case "CA_LBL_INCOM_INDIVI_RDO_1":
                                    SSConstLanguage.LanguageData.CaLblIncomIndiviRdo_1 = readStr;
                                    break;
                                case "CA_LBL_INCOM_INDIVI_RDO_2":
                                    SSConstLanguage.LanguageData.CaLblIncomIndiviRdo_2 = readStr;
                                    break;
                                case "CA_LBL_INCOM_INDIVI_TEXT_2":
                                    SSConstLanguage.LanguageData.CaLblIncomIndiviText_2 = readStr;
                                    break;
                                case "CA_LBL_INCOM_BODYOPE":
                                    SSConstLanguage.LanguageData.CaLblIncomBodyOpe = readStr;
                                    break;
                                case "CA_LBL_PAGING_TITLE":
                                    SSConstLanguage.LanguageData.CaLblPagingTitle = readStr;
                                    break;
                                case "CA_LBL_PAGING_TEXT_1":
                                    SSConstLanguage.LanguageData.CaLblPagingText_1 = readStr;
                                    break;
                                // FU_ is the largest group. Its properties drop the key's
                                // underscores and capitalise each word, so
                                // FU_LBL_ELECTKEY_UNLOCKOPE_TEXT_1 becomes
                                // FuLblElectKeyUnlockOpeText_1. That convention is followed by
                                // hand only, so each new key and property pair must be checked
                                // against this switch.
                                case "FU_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.FuLblDisplayTitle = readStr;
                                    break;
                                case "FU_LBL_ELECTKEY_TITLE":
                                    SSConstLanguage.LanguageData.FuLblElectKeyTitle = readStr;
                                    break;
                                case "FU_LBL_ELECTKEY_SOUND":
                                    SSConstLanguage.LanguageData.FuLblElectKeySound = readStr;
                                    break;
                                case "FU_LBL_ELECTKEY_SOUND_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblElectKeySoundText_1 = readStr;
                                    break;
                                case "FU_LBL_ELECTKEY_UNLOCK":
                                    SSConstLanguage.LanguageData.FuLblElectKeyUnlock = readStr;
                                    break;
                                case "FU_LBL_ELECTKEY_UNLOCK_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblElectKeyUnlockText_1 = readStr;
                                    break;
                                case "FU_LBL_ELECTKEY_UNLOCKOPE":
                                    SSConstLanguage.LanguageData.FuLblElectKeyUnlockOpe = readStr;
                                    break;
                                // The UNLOCKOPE texts 1 to 3 are separate from the UNLOCK text
                                // above, even though one key name contains the other. Matching
                                // compares whole keys, so a shorter key never captures a longer
                                // one.
                                case "FU_LBL_ELECTKEY_UNLOCKOPE_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblElectKeyUnlockOpeText_1 = readStr;
                                    break;
                                case "FU_LBL_ELECTKEY_UNLOCKOPE_TEXT_2":
                                    SSConstLanguage.LanguageData.FuLblElectKeyUnlockOpeText_2 = readStr;
                                    break;
                                case "FU_LBL_ELECTKEY_UNLOCKOPE_TEXT_3":
                                    SSConstLanguage.LanguageData.FuLblElectKeyUnlockOpeText_3 = readStr;
                                    break;
                                case "FU_LBL_ELECTKEY_CONNECT":
                                    SSConstLanguage.LanguageData.FuLblElectKeyConnect = readStr;
                                    break;
                                case "FU_LBL_ELECTKEY_CONNECT_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblElectKeyConnectText_1 = readStr;
                                    break;
                                case "FU_LBL_ELECTKEY_CONNECT_TEXT_3":
                                    SSConstLanguage.LanguageData.FuLblElectKeyConnectText_3 = readStr;
                                    break;
                                case "FU_LBL_ELECTKEY_CONNECT_TEXT_4":
                                    SSConstLanguage.LanguageData.FuLblElectKeyConnectText_4 = readStr;
                                    break;
                                case "FU_LBL_ELECTKEY_CONNECT_TEXT_5":
                                    SSConstLanguage.LanguageData.FuLblElectKeyConnectText_5 = readStr;
                                    break;
                                case "FU_LBL_ELECTKEY_CONNECT_TEXT_6":
                                    SSConstLanguage.LanguageData.FuLblElectKeyConnectText_6 = readStr;
                                    break;
                                case "FU_LBL_ELECTKEY_CONNECT_TEXT_7":
                                    SSConstLanguage.LanguageData.FuLblElectKeyConnectText_7 = readStr;
                                    break;
                                case "FU_LBL_ELECTKEY_CONNECT_TEXT_8":
                                    SSConstLanguage.LanguageData.FuLblElectKeyConnectText_8 = readStr;
                                    break;
                                case "FU_LBL_ELECTKEY_CONNECT_TEXT_9":
                                    SSConstLanguage.LanguageData.FuLblElectKeyConnectText_9 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_TITLE":
                                    SSConstLanguage.LanguageData.FuLblContactTitle = readStr;
                                    break;
                                case "FU_LBL_CONTACT_DOOR":
                                    SSConstLanguage.LanguageData.FuLblContactDoor = readStr;
                                    break;
                                case "FU_LBL_CONTACT_DOOR_BTN_1":
                                    SSConstLanguage.LanguageData.FuLblContactDoorBtn_1 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_DOOR_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblContactDoorText_1 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_GROUP":
                                    SSConstLanguage.LanguageData.FuLblContactGroup = readStr;
                                    break;
                                case "FU_LBL_CONTACT_GROUP_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblContactGroupText_1 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_GROUP_TEXT_2":
                                    SSConstLanguage.LanguageData.FuLblContactGroupText_2 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_GROUP_TEXT_3":
                                    SSConstLanguage.LanguageData.FuLblContactGroupText_3 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_CONF":
                                    SSConstLanguage.LanguageData.FuLblContactConf = readStr;
                                    break;
                                case "FU_LBL_CONTACT_CONF_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblContactConfText_1 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_CONF_TEXT_2":
                                    SSConstLanguage.LanguageData.FuLblContactConfText_2 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_CONF_TEXT_3":
                                    SSConstLanguage.LanguageData.FuLblContactConfText_3 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_CONF_TEXT_4":
                                    SSConstLanguage.LanguageData.FuLblContactConfText_4 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_CONF_TEXT_5":
                                    SSConstLanguage.LanguageData.FuLblContactConfText_5 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_INTER":
                                    SSConstLanguage.LanguageData.FuLblContactInter = readStr;
                                    break;
                                case "FU_LBL_CONTACT_INTER_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblContactInterText_1 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_INTER_TEXT_2":
                                    SSConstLanguage.LanguageData.FuLblContactInterText_2 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_INTER_TEXT_3":
                                    SSConstLanguage.LanguageData.FuLblContactInterText_3 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_INTER_TEXT_4":
                                    SSConstLanguage.LanguageData.FuLblContactInterText_4 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_INTER_TEXT_5":
                                    SSConstLanguage.LanguageData.FuLblContactInterText_5 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_CALLSOUND":
                                    SSConstLanguage.LanguageData.FuLblContactCallSound = readStr;
                                    break;
                                // FU_LBL_CONTACT_GROUP_TEXT_4, _5 and FU_LBL_CONTACT_INTER_TEXT_6
                                // appear after the call-sound key instead of next to their
                                // siblings. Their position does not affect matching; each still
                                // fills its own numbered property.
                                case "FU_LBL_CONTACT_GROUP_TEXT_4":
                                    SSConstLanguage.LanguageData.FuLblContactGroupText_4 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_GROUP_TEXT_5":
                                    SSConstLanguage.LanguageData.FuLblContactGroupText_5 = readStr;
                                    break;
                                case "FU_LBL_CONTACT_INTER_TEXT_6":
                                    SSConstLanguage.LanguageData.FuLblContactInterText_6 = readStr;
                                    break;
                                // Paging keys fill FuLblPaging* properties, separate from the
                                // CA_LBL_PAGING keys in the CA_ group above. The two paging
                                // sections are translated independently.
                                case "FU_LBL_PAGING_TITLE":
                                    SSConstLanguage.LanguageData.FuLblPagingTitle = readStr;
                                    break;
                                case "FU_LBL_PAGING_NOTICE":
                                    SSConstLanguage.LanguageData.FuLblPagingNotice = readStr;
                                    break;
                                case "FU_LBL_PAGING_NOTICE_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblPagingNoticeText_1 = readStr;
                                    break;
                                case "FU_LBL_PAGING_INTER":
                                    SSConstLanguage.LanguageData.FuLblPagingInter = readStr;
                                    break;
                                case "FU_LBL_PAGING_INTER_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblPagingInterText_1 = readStr;
                                    break;
                                case "FU_LBL_PAGING_INTER_TEXT_2":
                                    SSConstLanguage.LanguageData.FuLblPagingInterText_2 = readStr;
                                    break;
                                case "FU_LBL_PAGING_AMP":
                                    SSConstLanguage.LanguageData.FuLblPagingAmp = readStr;
                                    break;
                                case "FU_LBL_PAGING_AMP_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblPagingAmpText_1 = readStr;
                                    break;
                                case "FU_LBL_PAGING_AMP_RDO_1":
                                    SSConstLanguage.LanguageData.FuLblPagingAmpRdo_1 = readStr;
                                    break;
                                case "FU_LBL_PAGING_AMP_RDO_2":
                                    SSConstLanguage.LanguageData.FuLblPagingAmpRdo_2 = readStr;
                                    break;
                                case "FU_LBL_PAGING_AMP_RDO_3":
                                    SSConstLanguage.LanguageData.FuLblPagingAmpRdo_3 = readStr;
                                    break;
                                case "FU_LBL_PAGING_NOTICE_BTN_1":
                                    SSConstLanguage.LanguageData.FuLblPagingNoticeBtn_1 = readStr;
                                    break;
                                case "FU_LBL_PAGING_NOTICE_BTN_2":
                                    SSConstLanguage.LanguageData.FuLblPagingNoticeBtn_2 = readStr;
                                    break;
                                // The door-amp output keys form the same title, text and
                                // three-radio pattern as the paging amp keys above, but they fill
                                // their own properties. A change to one set does not reach the
                                // other.
                                case "FU_LBL_DOORAMP_TITLE":
                                    SSConstLanguage.LanguageData.FuLblDoorAmpTitle = readStr;
                                    break;
                                case "FU_LBL_DOORAMP_OUTPUT":
                                    SSConstLanguage.LanguageData.FuLblDoorAmpOutput = readStr;
                                    break;
                                case "FU_LBL_DOORAMP_OUTPUT_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblDoorAmpOutputText_1 = readStr;
                                    break;
                                case "FU_LBL_DOORAMP_OUTPUT_RDO_1":
                                    SSConstLanguage.LanguageData.FuLblDoorAmpOutputRdo_1 = readStr;
                                    break;
                                case "FU_LBL_DOORAMP_OUTPUT_RDO_2":
                                    SSConstLanguage.LanguageData.FuLblDoorAmpOutputRdo_2 = readStr;
                                    break;
                                case "FU_LBL_DOORAMP_OUTPUT_RDO_3":
                                    SSConstLanguage.LanguageData.FuLblDoorAmpOutputRdo_3 = readStr;
                                    break;
                                // The network-camera keys here are caption text for this group
                                // only; the dialog file supplies separate camera-related captions
                                // through GetDialogXML.
                                case "FU_LBL_NWCAM_TITLE":
                                    SSConstLanguage.LanguageData.FuLblNwCamTitle = readStr;
                                    break;
                                case "FU_LBL_NWCAM_PROFILE":
                                    SSConstLanguage.LanguageData.FuLblNwCamProfile = readStr;
                                    break;
                                case "FU_LBL_NWCAM_PROFILE_BTN_1":
                                    SSConstLanguage.LanguageData.FuLblNwCamProfileBtn_1 = readStr;
                                    break;
                                case "FU_LBL_NWCAM_PROFILE_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblNwCamProfileText_1 = readStr;
                                    break;
                                case "FU_LBL_NWCAM_EVENT":
                                    SSConstLanguage.LanguageData.FuLblNwCamEvent = readStr;
                                    break;
                                case "FU_LBL_NWCAM_EVENT_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblNwCamEventText_1 = readStr;
                                    break;
                                case "FU_LBL_NWCAM_EVENT_TEXT_2":
                                    SSConstLanguage.LanguageData.FuLblNwCamEventText_2 = readStr;
                                    break;
                                case "FU_LBL_NWCAM_EVENT_TEXT_3":
                                    SSConstLanguage.LanguageData.FuLblNwCamEventText_3 = readStr;
                                    break;
                                case "FU_LBL_NWCAM_EVENT_TEXT_4":
                                    SSConstLanguage.LanguageData.FuLblNwCamEventText_4 = readStr;
                                    break;
                                // The mail section has many numbered families (server,
                                // authentication, submit address, trigger, other). Each family's
                                // numbers are independent, and only the numbers with a case are
                                // read.
                                case "FU_LBL_MAIL_TITLE":
                                    SSConstLanguage.LanguageData.FuLblMailTitle = readStr;
                                    break;
                                case "FU_LBL_MAIL_SERVER":
                                    SSConstLanguage.LanguageData.FuLblMailServer = readStr;
                                    break;
                                case "FU_LBL_MAIL_SERVER_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblMailServerText_1 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SERVER_TEXT_2":
                                    SSConstLanguage.LanguageData.FuLblMailServerText_2 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SERVER_TEXT_3":
                                    SSConstLanguage.LanguageData.FuLblMailServerText_3 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SERVER_RDO_1":
                                    SSConstLanguage.LanguageData.FuLblMailServerRdo_1 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SERVER_RDO_2":
                                    SSConstLanguage.LanguageData.FuLblMailServerRdo_2 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SERVER_RDO_3":
                                    SSConstLanguage.LanguageData.FuLblMailServerRdo_3 = readStr;
                                    break;
                                case "FU_LBL_MAIL_AUTHEN":
                                    SSConstLanguage.LanguageData.FuLblMailAuthen = readStr;
                                    break;
                                case "FU_LBL_MAIL_AUTHEN_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblMailAuthenText_1 = readStr;
                                    break;
                                case "FU_LBL_MAIL_AUTHEN_TEXT_2":
                                    SSConstLanguage.LanguageData.FuLblMailAuthenText_2 = readStr;
                                    break;
                                case "FU_LBL_MAIL_AUTHEN_TEXT_3":
                                    SSConstLanguage.LanguageData.FuLblMailAuthenText_3 = readStr;
                                    break;
                                case "FU_LBL_MAIL_AUTHEN_TEXT_4":
                                    SSConstLanguage.LanguageData.FuLblMailAuthenText_4 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITADD":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitAdd = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITADD_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitAddText_1 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITADD_TEXT_2":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitAddText_2 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITADD_TEXT_3":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitAddText_3 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITADD_TEXT_4":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitAddText_4 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITTRIGGER":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTrigger = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_1 = readStr;
                                    break;
                                // FU_LBL_MAIL_SUBMITTRIGGER_TEXT_17 is matched before _2 in this
                                // switch. The comparison is whole-key, so _17 never captures _1
                                // and each number fills only its own property.
                                case "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_17":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_17 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_2":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_2 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_3":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_3 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_4":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_4 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_5":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_5 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_6":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_6 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_7":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_7 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_8":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_8 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_9":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_9 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_10":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_10 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_11":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_11 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_12":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_12 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_13":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_13 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_14":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_14 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_15":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_15 = readStr;
                                    break;
                                case "FU_LBL_MAIL_SUBMITTRIGGER_TEXT_16":
                                    SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_16 = readStr;
                                    break;
                                // FU_LBL_MAIL_OTHER fills the property FuLblMailOhter, spelled as
                                // shown, so readers of that caption must use that property name.
                                // The OTHER text keys that follow handle 1, 2, 3, 5 and 6.
                                case "FU_LBL_MAIL_OTHER":
                                    SSConstLanguage.LanguageData.FuLblMailOhter = readStr;
                                    break;
                                case "FU_LBL_MAIL_OTHER_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblMailOtherText_1 = readStr;
                                    break;
                                case "FU_LBL_MAIL_OTHER_TEXT_2":
                                    SSConstLanguage.LanguageData.FuLblMailOtherText_2 = readStr;
                                    break;
                                case "FU_LBL_MAIL_OTHER_TEXT_3":
                                    SSConstLanguage.LanguageData.FuLblMailOtherText_3 = readStr;
                                    break;
                                case "FU_LBL_MAIL_OTHER_TEXT_5":
                                    SSConstLanguage.LanguageData.FuLblMailOtherText_5 = readStr;
                                    break;
                                case "FU_LBL_MAIL_OTHER_TEXT_6":
                                    SSConstLanguage.LanguageData.FuLblMailOtherText_6 = readStr;
                                    break;
                                case "FU_LBL_CGI_TITLE":
                                    SSConstLanguage.LanguageData.FuLblCgiTitle = readStr;
                                    break;
                                // FU_LBL_CGI_TITLE_TEXT_1 fills FuLblCgiText_1, whose name leaves
                                // out Title. The pairing exists only in this case, so renaming
                                // either side must update this line.
                                case "FU_LBL_CGI_TITLE_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblCgiText_1 = readStr;
                                    break;
                                // SIF keys close the FU_ group. Like the others, they are stored
                                // as plain text and nothing here checks their content.
                                case "FU_LBL_SIF_TITLE":
                                    SSConstLanguage.LanguageData.FuLblSifTitle = readStr;
                                    break;
                                case "FU_LBL_SIF_TEXT_1":
                                    SSConstLanguage.LanguageData.FuLblSifText_1 = readStr;
                                    break;
                                case "FU_LBL_SIF_INI":
                                    SSConstLanguage.LanguageData.FuLblSifIni = readStr;
                                    break;
                                case "FU_LBL_SIF_CONFINI":
                                    SSConstLanguage.LanguageData.FuLblSifConfIni = readStr;
                                    break;
                                // The TS_ group starts here. The absence, delay and schedule
                                // sub-groups each have a title and numbered texts that fill
                                // independent properties.
                                case "TS_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.TsLblDisplayTitle = readStr;
                                    break;
                                case "TS_LBL_ABSENCE_TITLE":
                                    SSConstLanguage.LanguageData.TsLblAbsenceTitle = readStr;
                                    break;
                                case "TS_LBL_ABSENCE_TEXT_1":
                                    SSConstLanguage.LanguageData.TsLblAbsenceText_1 = readStr;
                                    break;
                                case "TS_LBL_ABSENCE_TEXT_2":
                                    SSConstLanguage.LanguageData.TsLblAbsenceText_2 = readStr;
                                    break;
                                case "TS_LBL_DELAY_TITLE":
                                    SSConstLanguage.LanguageData.TsLblDelayTitle = readStr;
                                    break;
                                case "TS_LBL_DELAY_TEXT_1":
                                    SSConstLanguage.LanguageData.TsLblDelayText_1 = readStr;
                                    break;
                                case "TS_LBL_DELAY_TEXT_2":
                                    SSConstLanguage.LanguageData.TsLblDelayText_2 = readStr;
                                    break;
                                case "TS_LBL_DELAY_TEXT_3":
                                    SSConstLanguage.LanguageData.TsLblDelayText_3 = readStr;
                                    break;
                                case "TS_LBL_DELAY_TEXT_4":
                                    SSConstLanguage.LanguageData.TsLblDelayText_4 = readStr;
                                    break;
                                case "TS_LBL_SCHEDULE_TITLE":
                                    SSConstLanguage.LanguageData.TsLblScheduleTitle = readStr;
                                    break;
                                case "TS_LBL_SCHEDULE_TEXT_1":
                                    SSConstLanguage.LanguageData.TsLblScheduleText_1 = readStr;
                                    break;
                                case "TS_LBL_SCHEDULE_TEXT_2":
                                    SSConstLanguage.LanguageData.TsLblScheduleText_2 = readStr;
                                    break;
                                // The schedule-week label and its TEXT_1 to TEXT_10 are eleven
                                // separate properties. Text for a single day or slot can be
                                // changed without touching the rest, and a missing number keeps
                                // its previous text.
                                case "TS_LBL_SCHEDULE_WEEK":
                                    SSConstLanguage.LanguageData.TsLblScheduleWeek = readStr;
                                    break;
                                case "TS_LBL_SCHEDULE_WEEK_TEXT_1":
                                    SSConstLanguage.LanguageData.TsLblScheduleWeekText_1 = readStr;
                                    break;
                                case "TS_LBL_SCHEDULE_WEEK_TEXT_2":
                                    SSConstLanguage.LanguageData.TsLblScheduleWeekText_2 = readStr;
                                    break;
                                case "TS_LBL_SCHEDULE_WEEK_TEXT_3":
                                    SSConstLanguage.LanguageData.TsLblScheduleWeekText_3 = readStr;
                                    break;
                                case "TS_LBL_SCHEDULE_WEEK_TEXT_4":
                                    SSConstLanguage.LanguageData.TsLblScheduleWeekText_4 = readStr;
                                    break;
                                case "TS_LBL_SCHEDULE_WEEK_TEXT_5":
                                    SSConstLanguage.LanguageData.TsLblScheduleWeekText_5 = readStr;
                                    break;
                                case "TS_LBL_SCHEDULE_WEEK_TEXT_6":
                                    SSConstLanguage.LanguageData.TsLblScheduleWeekText_6 = readStr;
                                    break;
                                case "TS_LBL_SCHEDULE_WEEK_TEXT_7":
                                    SSConstLanguage.LanguageData.TsLblScheduleWeekText_7 = readStr;
                                    break;
                                case "TS_LBL_SCHEDULE_WEEK_TEXT_8":
                                    SSConstLanguage.LanguageData.TsLblScheduleWeekText_8 = readStr;
                                    break;
                                case "TS_LBL_SCHEDULE_WEEK_TEXT_9":
                                    SSConstLanguage.LanguageData.TsLblScheduleWeekText_9 = readStr;
                                    break;
                                case "TS_LBL_SCHEDULE_WEEK_TEXT_10":
                                    SSConstLanguage.LanguageData.TsLblScheduleWeekText_10 = readStr;
                                    break;
                                // The DS_ group starts here. Its short-call, privacy,
                                // sound-adjust, phone-call, monitor, display and camera sub-groups
                                // follow the same title-plus-numbered-text layout as the groups
                                // above.
                                case "DS_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.DsLblDisplayTitle = readStr;
                                    break;
                                case "DS_LBL_SHORT_TITLE":
                                    SSConstLanguage.LanguageData.DsLblShortTitle = readStr;
                                    break;
                                case "DS_LBL_SHORT_CALL":
                                    SSConstLanguage.LanguageData.DsLblShortCall = readStr;
                                    break;
                                case "DS_LBL_SHORT_CALL_TEXT_1":
                                    SSConstLanguage.LanguageData.DsLblShortCallText_1 = readStr;
                                    break;
                                case "DS_LBL_SHORT_CALL_TEXT_2":
                                    SSConstLanguage.LanguageData.DsLblShortCallText_2 = readStr;
                                    break;
                                case "DS_LBL_SHORT_CALL_TEXT_3":
                                    SSConstLanguage.LanguageData.DsLblShortCallText_3 = readStr;
                                    break;
                                case "DS_LBL_SHORT_CALL_TEXT_4":
                                    SSConstLanguage.LanguageData.DsLblShortCallText_4 = readStr;
                                    break;
                                case "DS_LBL_SHORT_CALL_TEXT_5":
                                    SSConstLanguage.LanguageData.DsLblShortCallText_5 = readStr;
                                    break;
                                case "DS_LBL_SHORT_CALL_TEXT_6":
                                    SSConstLanguage.LanguageData.DsLblShortCallText_6 = readStr;
                                    break;
                                // The six DS_LBL_SHORT_CALL_NUMBER keys are read as caption text
                                // like every other key. Nothing here parses them as numbers, so
                                // the file may hold any text for them.
                                case "DS_LBL_SHORT_CALL_NUMBER_1":
                                    SSConstLanguage.LanguageData.DsLblShortCallNumber_1 = readStr;
                                    break;
                                case "DS_LBL_SHORT_CALL_NUMBER_2":
                                    SSConstLanguage.LanguageData.DsLblShortCallNumber_2 = readStr;
                                    break;
                                case "DS_LBL_SHORT_CALL_NUMBER_3":
                                    SSConstLanguage.LanguageData.DsLblShortCallNumber_3 = readStr;
                                    break;
                                case "DS_LBL_SHORT_CALL_NUMBER_4":
                                    SSConstLanguage.LanguageData.DsLblShortCallNumber_4 = readStr;
                                    break;
                                case "DS_LBL_SHORT_CALL_NUMBER_5":
                                    SSConstLanguage.LanguageData.DsLblShortCallNumber_5 = readStr;
                                    break;
                                case "DS_LBL_SHORT_CALL_NUMBER_6":
                                    SSConstLanguage.LanguageData.DsLblShortCallNumber_6 = readStr;
                                    break;
                                case "DS_LBL_PRIVACY_TITLE":
                                    SSConstLanguage.LanguageData.DsLblPrivacyTitle = readStr;
                                    break;
                                case "DS_LBL_PRIVACY_TEXT_1":
                                    SSConstLanguage.LanguageData.DsLblPrivacyText_1 = readStr;
                                    break;
                                case "DS_LBL_SOUNDADJUST_TITLE":
                                    SSConstLanguage.LanguageData.DsLblSoundAdjustTitle = readStr;
                                    break;
                                case "DS_LBL_SOUNDADJUST_PHONE":
                                    SSConstLanguage.LanguageData.DsLblSoundAdjustPhone = readStr;
                                    break;
                                case "DS_LBL_SOUNDADJUST_PHONE_TEXT_1":
                                    SSConstLanguage.LanguageData.DsLblSoundAdjustPhoneText_1 = readStr;
                                    break;
                                case "DS_LBL_SOUNDADJUST_PHONE_TEXT_2":
                                    SSConstLanguage.LanguageData.DsLblSoundAdjustPhoneText_2 = readStr;
                                    break;
                                case "DS_LBL_SOUNDADJUST_PHONE_TEXT_3":
                                    SSConstLanguage.LanguageData.DsLblSoundAdjustPhoneText_3 = readStr;
                                    break;
                                case "DS_LBL_SOUNDADJUST_PHONE_TEXT_4":
                                    SSConstLanguage.LanguageData.DsLblSoundAdjustPhoneText_4 = readStr;
                                    break;
                                case "DS_LBL_SOUNDADJUST_PHONE_TEXT_5":
                                    SSConstLanguage.LanguageData.DsLblSoundAdjustPhoneText_5 = readStr;
                                    break;
                                case "DS_LBL_SOUNDADJUST_PHONE_TEXT_6":
                                    SSConstLanguage.LanguageData.DsLblSoundAdjustPhoneText_6 = readStr;
                                    break;
                                case "DS_LBL_SOUNDADJUST_PHONE_TEXT_7":
                                    SSConstLanguage.LanguageData.DsLblSoundAdjustPhoneText_7 = readStr;
                                    break;
                                case "DS_LBL_SOUNDADJUST_PHONE_TEXT_8":
                                    SSConstLanguage.LanguageData.DsLblSoundAdjustPhoneText_8 = readStr;
                                    break;
                                // The phone-call keys form their own set; labels with similar
                                // wording in other groups are never shared with these properties.
                                case "DS_LBL_PHONECALL_TITLE":
                                    SSConstLanguage.LanguageData.DsLblPhoneCallTitle = readStr;
                                    break;
                                case "DS_LBL_PHONECALL_TEXT_1":
                                    SSConstLanguage.LanguageData.DsLblPhoneCallText_1 = readStr;
                                    break;
                                case "DS_LBL_PHONECALL_TEXT_2":
                                    SSConstLanguage.LanguageData.DsLblPhoneCallText_2 = readStr;
                                    break;
                                case "DS_LBL_PHONECALL_TEXT_3":
                                    SSConstLanguage.LanguageData.DsLblPhoneCallText_3 = readStr;
                                    break;
                                case "DS_LBL_MONITOR_TITLE":
                                    SSConstLanguage.LanguageData.DsLblMonitorTitle = readStr;
                                    break;
                                case "DS_LBL_MONITOR_TEXT_1":
                                    SSConstLanguage.LanguageData.DsLblMonitorText_1 = readStr;
                                    break;
                                case "DS_LBL_MONITOR_TEXT_2":
                                    SSConstLanguage.LanguageData.DsLblMonitorText_2 = readStr;
                                    break;
                                case "DS_LBL_INTERDISP_TITLE":
                                    SSConstLanguage.LanguageData.DsLblInterDispTitle = readStr;
                                    break;
                                case "DS_LBL_INTERDISP_TEXT_1":
                                    SSConstLanguage.LanguageData.DsLblInterDispText_1 = readStr;
                                    break;
                                case "DS_LBL_INTERDISP_TEXT_2":
                                    SSConstLanguage.LanguageData.DsLblInterDispText_2 = readStr;
                                    break;
                                case "DS_LBL_INTERDISP_TEXT_3":
                                    SSConstLanguage.LanguageData.DsLblInterDispText_3 = readStr;
                                    break;
                                case "DS_LBL_INTERDISP_RDO_1":
                                    SSConstLanguage.LanguageData.DsLblInterDispRdo_1 = readStr;
                                    break;
                                case "DS_LBL_INTERDISP_RDO_2":
                                    SSConstLanguage.LanguageData.DsLblInterDispRdo_2 = readStr;
                                    break;
                                // Camera view, colour and night sub-keys each fill separate
                                // properties, so a file missing, for example,
                                // DS_LBL_CAMERA_NIGHT_TEXT_2 leaves only that one label with its
                                // earlier text.
                                case "DS_LBL_CAMERA_TITLE":
                                    SSConstLanguage.LanguageData.DsLblCameraTitle = readStr;
                                    break;
                                case "DS_LBL_CAMERA_VIEW":
                                    SSConstLanguage.LanguageData.DsLblCameraView = readStr;
                                    break;
                                case "DS_LBL_CAMERA_VIEW_TEXT_1":
                                    SSConstLanguage.LanguageData.DsLblCameraViewText_1 = readStr;
                                    break;
                                case "DS_LBL_CAMERA_VIEW_TEXT_2":
                                    SSConstLanguage.LanguageData.DsLblCameraViewText_2 = readStr;
                                    break;
                                case "DS_LBL_CAMERA_COLOR":
                                    SSConstLanguage.LanguageData.DsLblCameraColor = readStr;
                                    break;
                                case "DS_LBL_CAMERA_COLOR_TEXT_1":
                                    SSConstLanguage.LanguageData.DsLblCameraColorText_1 = readStr;
                                    break;
                                case "DS_LBL_CAMERA_COLOR_TEXT_2":
                                    SSConstLanguage.LanguageData.DsLblCameraColorText_2 = readStr;
                                    break;
                                case "DS_LBL_CAMERA_COLOR_TEXT_3":
                                    SSConstLanguage.LanguageData.DsLblCameraColorText_3 = readStr;
                                    break;
                                case "DS_LBL_CAMERA_COLOR_TEXT_4":
                                    SSConstLanguage.LanguageData.DsLblCameraColorText_4 = readStr;
                                    break;
                                case "DS_LBL_CAMERA_NIGHT":
                                    SSConstLanguage.LanguageData.DsLblCameraNight = readStr;
                                    break;
                                case "DS_LBL_CAMERA_NIGHT_TEXT_1":
                                    SSConstLanguage.LanguageData.DsLblCameraNightText_1 = readStr;
                                    break;
                                case "DS_LBL_CAMERA_NIGHT_TEXT_2":
                                    SSConstLanguage.LanguageData.DsLblCameraNightText_2 = readStr;
                                    break;
                                // The ME_ group starts here and is the last in this switch. Keys
                                // after it in a DETAIL file are skipped unless a case for them is
                                // added.
                                case "ME_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.MeLblDisplayTitle = readStr;
                                    break;
                                case "ME_LBL_FW_TITLE":
                                    SSConstLanguage.LanguageData.MeLblFwTitle = readStr;
                                    break;
                                case "ME_LBL_FW_BTN_1":
                                    SSConstLanguage.LanguageData.MeLblFwBtn_1 = readStr;
                                    break;
                                case "ME_LBL_INIT_TITLE":
                                    SSConstLanguage.LanguageData.MeLblInitTitle = readStr;
                                    break;
                                case "ME_LBL_INIT_BTN_1":
                                    SSConstLanguage.LanguageData.MeLblInitBtn_1 = readStr;
                                    break;
                                case "ME_LBL_BACKUP_TITLE":
                                    SSConstLanguage.LanguageData.MeLblBackUpTitle = readStr;
                                    break;
                                // MELBL_BACKUP_BTN_1 and _2 have no underscore after ME, unlike
                                // ME_LBL_BACKUP_TITLE. The file must use this exact form for
                                // MeLblBackUpBtn_1 and _2 to be filled.
                                case "MELBL_BACKUP_BTN_1":
                                    SSConstLanguage.LanguageData.MeLblBackUpBtn_1 = readStr;
                                    break;
                                case "MELBL_BACKUP_BTN_2":
                                    SSConstLanguage.LanguageData.MeLblBackUpBtn_2 = readStr;
                                    break;
                            }
                        }
                    }
                }
                // Set only after the reader has consumed the whole file. true does not mean every
                // key was found, only that parsing finished without an exception.
                retValue = true;
            }
            catch (Exception e)
            {
                // Reached on malformed XML or an I/O error while reading. Keys processed before
                // the failure already hold the new language's text while later ones keep the old,
                // so screen text can be mixed. The exception goes on to
                // ChangeLanguageConfigMember, which reports it and skips the dialog and config
                // loaders.
                retValue = false;
                throw e;
            }
            return retValue;
        }

        /// <summary>
        /// 言語XMLからダイアログ設定読込
        /// </summary>
        /// <returns>等価テーブル読込結果</returns>
        static bool GetDialogXML()
        {
            // Same contract as GetDetailXML: false only for a missing file, true after a full
            // read, and an exception otherwise. Only the element name DIALOG and the set of keys
            // differ.
            bool retValue = false;
            try
            {
                // The file is found the same way as the detail file; for example, code "5" opens
                // <startup folder>\Config\DialogMemberCaption_DUT.XML.
                string settingFilePath = Application.StartupPath + @"\Config" + SSCommon.m_FileDialogCaptionList;
                // A missing dialog file returns false, and ChangeLanguageConfigMember still runs
                // GetConfigMemberXML next, whose result replaces this false. Dialog captions then
                // keep their previous language.
                if (!File.Exists(settingFilePath))
                {
                    return retValue;
                }

                XmlReaderSettings settings = new XmlReaderSettings();
                // Decoding follows the same rule as the detail file: m_FileFormatEncoding unless a
                // byte-order mark says otherwise. The XML declaration's encoding is not consulted
                // because the XmlReader reads characters, not bytes.
                using (StreamReader sr = new StreamReader(settingFilePath, SSCommon.m_FileFormatEncoding))
                using (XmlReader reader = XmlReader.Create(sr))
                {
                    string keyReadStr = string.Empty;
                    string readStr = string.Empty;
                    while (reader.Read())
                    {
                        reader.MoveToContent();

                        // Only DIALOG start tags with attributes count. DETAIL or CONFIG elements
                        // placed in this file are skipped, so a key works only in the file whose
                        // loader has a case for it under the right element name.
                        if (reader.LocalName == "DIALOG" && reader.NodeType == XmlNodeType.Element && reader.HasAttributes)
                        {
                            reader.MoveToAttribute("KEYNAME");
                            keyReadStr = reader.Value;
                            reader.MoveToAttribute("TEXT");
                            readStr = reader.Value;

                            // Unlike the detail switch, this one writes to several stores:
                            // LanguageData properties, numbered SSCommon column-caption fields and
                            // SSCommon title fields. Code that reads a dialog caption must look in
                            // the store this switch chose for that key.
                            switch (keyReadStr)
                            {
                                //選択一覧ダイアログ
                                case "SEL_LIST_BASE_1":
                                    // SEL_LIST keys fill LanguageData properties. Key and property
                                    // words do not always match; for example,
                                    // SEL_LIST_NETWORK_CONNECT_1 fills SelListConnect_1 and
                                    // SEL_LIST_DORE_PHONE_1 fills SelListDoorPhone_1.
                                    SSConstLanguage.LanguageData.SelListBase_1 = readStr;
                                    break;
                                case "SEL_LIST_BASE_2":
                                    SSConstLanguage.LanguageData.SelListBase_2 = readStr;
                                    break;
                                case "SEL_LIST_BASE_3":
                                    SSConstLanguage.LanguageData.SelListBase_3 = readStr;
                                    break;
                                case "SEL_LIST_DATE_SETTING_1":
                                    SSConstLanguage.LanguageData.SelListDateSetting_1 = readStr;
                                    break;
                                case "SEL_LIST_IP_1":
                                    SSConstLanguage.LanguageData.SelListIP_1 = readStr;
                                    break;
                                case "SEL_LIST_CAMERA_1":
                                    SSConstLanguage.LanguageData.SelListCamera_1 = readStr;
                                    break;
                                case "SEL_LIST_REGIST_CAMERA_1":
                                    SSConstLanguage.LanguageData.SelListRegistCamera_1 = readStr;
                                    break;
                                case "SEL_LIST_REGIST_CAMERA_2":
                                    SSConstLanguage.LanguageData.SelListRegistCamera_2 = readStr;
                                    break;
                                case "SEL_LIST_MULTI_1":
                                    SSConstLanguage.LanguageData.SelListMulti_1 = readStr;
                                    break;
                                case "SEL_LIST_CALL_GROUP_1":
                                    SSConstLanguage.LanguageData.SelListCallGroup_1 = readStr;
                                    break;
                                case "SEL_LIST_ELECTRIC_1":
                                    SSConstLanguage.LanguageData.SelListElectric_1 = readStr;
                                    break;
                                case "SEL_LIST_NETWORK_CONNECT_1":
                                    SSConstLanguage.LanguageData.SelListConnect_1 = readStr;
                                    break;
                                case "SEL_LIST_NETWORK_CONNECT_2":
                                    SSConstLanguage.LanguageData.SelListConnect_2 = readStr;
                                    break;
                                case "SEL_LIST_NETWORK_CAMERA_1":
                                    SSConstLanguage.LanguageData.SelListNetworkCamera_1 = readStr;
                                    break;
                                case "SEL_LIST_DORE_PHONE_1":
                                    SSConstLanguage.LanguageData.SelListDoorPhone_1 = readStr;
                                    break;
                                case "SEL_LIST_PAGING_1":
                                    SSConstLanguage.LanguageData.SelListPaging_1 = readStr;
                                    break;
                                // Only COMMON_2 and COMMON_5 have cases in this family;
                                // SEL_LIST_COMMON elements with other numbers are skipped.
                                case "SEL_LIST_COMMON_2":
                                    SSConstLanguage.LanguageData.SelListCommon_2 = readStr;
                                    break;
                                case "SEL_LIST_COMMON_5":
                                    SSConstLanguage.LanguageData.SelListCommon_5 = readStr;
                                    break;
                                //共通ボタン他
                                case "DLG_CMN_BTN_LOGIN":
                                    // DLG_CMN keys are shared dialog captions kept apart from the
                                    // DTL_CMN keys of the detail file. For example,
                                    // DLG_CMN_BTN_NEXT_TERM and DTL_CMN_BTN_NEXT_TERM can carry
                                    // different text.
                                    SSConstLanguage.LanguageData.DlgCommonBtnLogin = readStr;
                                    break;
                                case "DLG_CMN_BTN_FINISH":
                                    SSConstLanguage.LanguageData.DlgCommonBtnFinish = readStr;
                                    break;
                                case "DLG_CMN_BTN_DELETE":
                                    SSConstLanguage.LanguageData.DlgCommonBtnDelete = readStr;
                                    break;
                                case "DLG_CMN_BTN_OK":
                                    SSConstLanguage.LanguageData.DlgCommonBtnOK = readStr;
                                    break;
                                case "DLG_CMN_BTN_CANCEL":
                                    SSConstLanguage.LanguageData.DlgCommonBtnCancel = readStr;
                                    break;
                                case "DLG_CMN_BTN_BULK_SELECT":
                                    SSConstLanguage.LanguageData.DlgCommonBtnBulkSelect = readStr;
                                    break;
                                case "DLG_CMN_BTN_BULK_RELEASE":
                                    SSConstLanguage.LanguageData.DlgCommonBtnBulkRelease = readStr;
                                    break;
                                case "DLG_CMN_BTN_REGISTER":
                                    SSConstLanguage.LanguageData.DlgCommonBtnRegister = readStr;
                                    break;
                                case "DLG_CMN_BTN_PREVIOUS_TERM":
                                    SSConstLanguage.LanguageData.DlgCommonBtnPreviousTerm = readStr;
                                    break;
                                case "DLG_CMN_BTN_NEXT_TERM":
                                    SSConstLanguage.LanguageData.DlgCommonBtnNextTerm = readStr;
                                    break;
                                case "DLG_CMN_LBL_TERM_NO":
                                    SSConstLanguage.LanguageData.DlgCommonLblTermNo = readStr;
                                    break;
                                case "DLG_CMN_LBL_TERM_NAME":
                                    SSConstLanguage.LanguageData.DlgCommonLblTermName = readStr;
                                    break;
                                case "DLG_CMN_LBL_LOCATION":
                                    SSConstLanguage.LanguageData.DlgCommonLblLocation = readStr;
                                    break;
                                case "DLG_CMN_BTN_DECISION":
                                    SSConstLanguage.LanguageData.DlgCommonBtnDecision = readStr;
                                    break;
                                case "DLG_CMN_BTN_CLOSE":
                                    SSConstLanguage.LanguageData.DlgCommonBtnClose = readStr;
                                    break;
                                case "DLG_CMN_LBL_TERMLIST":
                                    SSConstLanguage.LanguageData.DlgCommonLblTermList = readStr;
                                    break;
                                case "DLG_CMN_LBL_LOCLIST":
                                    SSConstLanguage.LanguageData.DlgCommonLblLocList = readStr;
                                    break;
                                // The SELTER keys fill the selection-terminal labels;
                                // DLG_CMN_LBL_SELTER_NODE_NO fills DlgCommonLblSelTerNodeNo,
                                // keeping the NODE word that the detail file's NODE_NO key drops
                                // in its property name.
                                case "DLG_CMN_LBL_SELTER_TEXT_1":
                                    SSConstLanguage.LanguageData.DlgCommonLblSelTerText_1 = readStr;
                                    break;
                                case "DLG_CMN_LBL_SELTER_TYPE":
                                    SSConstLanguage.LanguageData.DlgCommonLblSelTerType = readStr;
                                    break;
                                case "DLG_CMN_LBL_SELTER_NODE_NO":
                                    SSConstLanguage.LanguageData.DlgCommonLblSelTerNodeNo = readStr;
                                    break;
                                //共通ボタン他
                                case "DLG_GRID_SELECT":
                                    // DLG_GRID keys write numbered SSCommon.m_ColCaption fields
                                    // instead of named properties. The number is the only link
                                    // between a key and its column; for example, DLG_GRID_STATUS
                                    // fills m_ColCaption06, so any grid reading m_ColCaption06
                                    // shows that text.
                                    SSCommon.m_ColCaption01 = readStr;
                                    break;
                                case "DLG_GRID_TERM_NO":
                                    SSCommon.m_ColCaption02 = readStr;
                                    break;
                                case "DLG_GRID_TERM_NAME":
                                    SSCommon.m_ColCaption03 = readStr;
                                    break;
                                case "DLG_GRID_LOCAION":
                                    SSCommon.m_ColCaption04 = readStr;
                                    break;
                                case "DLG_GRID_STATION_TYPE":
                                    SSCommon.m_ColCaption05 = readStr;
                                    break;
                                case "DLG_GRID_STATUS":
                                    SSCommon.m_ColCaption06 = readStr;
                                    break;
                                case "DLG_GRID_IPV4":
                                    SSCommon.m_ColCaption07 = readStr;
                                    break;
                                case "DLG_GRID_IPV6":
                                    SSCommon.m_ColCaption08 = readStr;
                                    break;
                                case "DLG_GRID_SERIAL_NO":
                                    SSCommon.m_ColCaption09 = readStr;
                                    break;
                                // After m_ColCaption09 the next field written is m_ColCaption11,
                                // and later m_ColCaption34 is followed by m_ColCaption36. Fields
                                // with no case here are not touched by this loader and keep
                                // whatever value they already held.
                                case "DLG_GRID_NW_CAM_NAME":
                                    SSCommon.m_ColCaption11 = readStr;
                                    break;
                                case "DLG_GRID_NO":
                                    SSCommon.m_ColCaption12 = readStr;
                                    break;
                                case "DLG_GRID_EVENT_INFO":
                                    SSCommon.m_ColCaption13 = readStr;
                                    break;
                                case "DLG_GRID_MAKER":
                                    SSCommon.m_ColCaption14 = readStr;
                                    break;
                                case "DLG_GRID_MODEL_NO":
                                    SSCommon.m_ColCaption15 = readStr;
                                    break;
                                case "DLG_GRID_IP_ADDRESS":
                                    SSCommon.m_ColCaption16 = readStr;
                                    break;
                                case "DLG_GRID_PASSWORD":
                                    SSCommon.m_ColCaption17 = readStr;
                                    break;
                                case "DLG_GRID_VIDEO_DELI_INFO":
                                    SSCommon.m_ColCaption18 = readStr;
                                    break;
                                case "DLG_GRID_ID":
                                    SSCommon.m_ColCaption19 = readStr;
                                    break;
                                case "DLG_GRID_NE_CAM_NAME_FURIGANA":
                                    SSCommon.m_ColCaption20 = readStr;
                                    break;
                                case "DLG_GRID_BASE_INFO_REGIST":
                                    SSCommon.m_ColCaption21 = readStr;
                                    break;
                                case "DLG_GRID_NW_SETTING":
                                    SSCommon.m_ColCaption22 = readStr;
                                    break;
                                case "DLG_GRID_FUNC_SETTING":
                                    SSCommon.m_ColCaption23 = readStr;
                                    break;
                                case "DLG_GRID_ADD_BOOK":
                                    SSCommon.m_ColCaption24 = readStr;
                                    break;
                                case "DLG_GRID_MAX_ADD":
                                    SSCommon.m_ColCaption25 = readStr;
                                    break;
                                case "DLG_GRID_FW_WARE":
                                    SSCommon.m_ColCaption26 = readStr;
                                    break;
                                case "DLG_GRID_USER_NAME_REGIST":
                                    SSCommon.m_ColCaption27 = readStr;
                                    break;
                                case "DLG_GRID_ASSOCIATION":
                                    SSCommon.m_ColCaption28 = readStr;
                                    break;
                                case "DLG_GRID_COM_GROUP":
                                    SSCommon.m_ColCaption29 = readStr;
                                    break;
                                case "DLG_GRID_GROUP_CREATE":
                                    SSCommon.m_ColCaption30 = readStr;
                                    break;
                                case "DLG_GRID_TIME":
                                    SSCommon.m_ColCaption31 = readStr;
                                    break;
                                case "DLG_GRID_MONIT_TYPE":
                                    SSCommon.m_ColCaption32 = readStr;
                                    break;
                                case "DLG_GRID_RESULT":
                                    SSCommon.m_ColCaption33 = readStr;
                                    break;
                                case "DLG_GRID_CONF_ITEM":
                                    SSCommon.m_ColCaption34 = readStr;
                                    break;
                                case "DLG_GRID_GROUP_NO":
                                    SSCommon.m_ColCaption36 = readStr;
                                    break;
                                case "DLG_GRID_GROUP_NAME":
                                    SSCommon.m_ColCaption37 = readStr;
                                    break;
                                case "DLG_GRID_IPV4_ADD":
                                    SSCommon.m_ColCaption38 = readStr;
                                    break;
                                case "DLG_GRID_IPV6_ADD":
                                    SSCommon.m_ColCaption39 = readStr;
                                    break;
                                case "DLG_GRID_COMMU_SYS":
                                    SSCommon.m_ColCaption40 = readStr;
                                    break;
                                case "DLG_GRID_FURIGANA":
                                    SSCommon.m_ColCaption41 = readStr;
                                    break;
                                case "DLG_GRID_TOTAL":
                                    SSCommon.m_ColCaption42 = readStr;
                                    break;
                                case "DLG_GRID_CALL_GROUP_CREATE":
                                    SSCommon.m_ColCaption43 = readStr;
                                    break;
                                case "DLG_GRID_CALL_GROUP":
                                    SSCommon.m_ColCaption44 = readStr;
                                    break;
                                case "DLG_GRID_COM_CALL_GROUP":
                                    SSCommon.m_ColCaption45 = readStr;
                                    break;
                                case "DLG_GRID_DOOR_CALL_SETTING":
                                    SSCommon.m_ColCaption46 = readStr;
                                    break;
                                case "DLG_GRID_SENDER":
                                    SSCommon.m_ColCaption47 = readStr;
                                    break;
                                case "DLG_GRID_CALL_SOUND_SPEC":
                                    SSCommon.m_ColCaption48 = readStr;
                                    break;
                                case "DLG_GRID_STATION":
                                    SSCommon.m_ColCaption49 = readStr;
                                    break;
                                case "DLG_GRID_ELEC_UNLOCK_ACC_TERM":
                                    SSCommon.m_ColCaption50 = readStr;
                                    break;
                                case "DLG_GRID_UNLOCK_KEY":
                                    SSCommon.m_ColCaption51 = readStr;
                                    break;
                                case "DLG_GRID_USER_NAME_REGIST2":
                                    // DLG_GRID_USER_NAME_REGIST2 is the one DLG_GRID key that
                                    // fills a LanguageData property (DlgGrudUserNameRegist2)
                                    // instead of an m_ColCaption field, so it cannot be reached
                                    // through the column-caption numbering.
                                    SSConstLanguage.LanguageData.DlgGrudUserNameRegist2 = readStr;
                                    break;
                                //リストダイアログ
                                case "DLG_TITLE_NEW_SYSTEM":
                                    // DLG_TITLE keys mostly fill SSCommon title fields.
                                    // DLG_TITLE_FILE_LOAD_SELECT and DLG_TITLE_SIF_DOWNLOAD are
                                    // the exceptions and go to LanguageData, so dialog titles are
                                    // split across two stores by key.
                                    SSCommon.m_TitleNewSystem = readStr;
                                    break;
                                case "DLG_TITLE_VER_INFO":
                                    SSCommon.m_TitleVersion = readStr;
                                    break;
                                case "DLG_TITLE_AUTO_IP_ADD":
                                    SSCommon.m_TitleAutoIp = readStr;
                                    break;
                                case "DLG_TITLE_MULTI_AUTO_IP_ADD":
                                    SSCommon.m_TitleAutoMulti = readStr;
                                    break;
                                case "DLG_TITLE_LOCATION_REGIST":
                                    SSCommon.m_TitleRegistLocation = readStr;
                                    break;
                                case "DLG_TITLE_NW_CAM_EVENT":
                                    SSCommon.m_TitleCameraEvent = readStr;
                                    break;
                                case "DLG_TITLE_NW_CAM_SEARCH_REGIST":
                                    SSCommon.m_TitleCameraSearch = readStr;
                                    break;
                                //ダイアログ
                                case "DLG_TITLE_TERM_DELETE":
                                    SSCommon.m_TitleTerDelete = readStr;
                                    break;
                                case "DLG_TITLE_LOGIN":
                                    SSCommon.m_TitleLogin = readStr;
                                    break;
                                case "DLG_TITLE_SSS_SETTING":
                                    SSCommon.m_TitleSupportSoftSetting = readStr;
                                    break;
                                case "DLG_TITLE_SYS_SELECT":
                                    SSCommon.m_TitleSysSelect = readStr;
                                    break;
                                case "DLG_TITLE_LOCATION_GROUP_CREATE":
                                    SSCommon.m_TitleLocationGroup = readStr;
                                    break;
                                // DLG_TITLE_TERM_SEARCH fills SSCommon.m_TitleTerSelect here,
                                // while GetConfigMemberXML fills the similarly named
                                // m_TitleTerSearch from MAIN_TITLE_TERM_SEARCH. These are distinct
                                // fields loaded from distinct files.
                                case "DLG_TITLE_TERM_SEARCH":
                                    SSCommon.m_TitleTerSelect = readStr;
                                    break;
                                case "DLG_TITLE_SOUND_SELECT":
                                    SSCommon.m_TitleUserSound = readStr;
                                    break;
                                case "DLG_TITLE_GROUP_SELECT":
                                    SSCommon.m_TitleGroupSelect = readStr;
                                    break;
                                case "DLG_TITLE_SETTING_FILE_RESTORE":
                                    SSCommon.m_TitleSystemRestore = readStr;
                                    break;
                                case "DLG_TITLE_FW_WAREFILE_SELECT":
                                    SSCommon.m_TitleFwSelectDialog = readStr;
                                    break;
                                case "DLG_TITLE_SIF_FILE_SELECT":
                                    SSCommon.m_TitleSifDialog = readStr;
                                    break;
                                case "DLG_TITLE_SOUND_FILE_SELECT":
                                    SSCommon.m_TitleSoundDialog = readStr;
                                    break;
                                // These two titles go to LanguageData while their neighbours go to
                                // SSCommon. Moving a title between stores means changing this case
                                // and every reader of that title.
                                case "DLG_TITLE_FILE_LOAD_SELECT":
                                    SSConstLanguage.LanguageData.TitleFileLoadSelect = readStr;
                                    break;
                                case "DLG_TITLE_SIF_DOWNLOAD":
                                    SSConstLanguage.LanguageData.TitleSifDownload = readStr;
                                    break;
                                // LOGIN keys supply only label text; no other value is taken from
                                // this file, so changing them cannot affect what a login screen
                                // accepts.
                                case "LOGIN_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.LoginLblDisplayTitle = readStr;
                                    break;
                                case "LOGIN_LBL_ID":
                                    SSConstLanguage.LanguageData.LoginLblId = readStr;
                                    break;
                                case "LOGIN_LBL_PASSWORD":
                                    SSConstLanguage.LanguageData.LoginLblPassword = readStr;
                                    break;
                                case "DEL_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.DelLblDisplayTitle = readStr;
                                    break;
                                case "DEL_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.DelLblText_1 = readStr;
                                    break;
                                case "DEL_LBL_BTN_1":
                                    SSConstLanguage.LanguageData.DelLblBtn_1 = readStr;
                                    break;
                                case "LOC_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.LocLblDisplayTitle = readStr;
                                    break;
                                case "LOC_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.LocLblText_1 = readStr;
                                    break;
                                case "LOC_LBL_GRID_1":
                                    SSConstLanguage.LanguageData.LocLblGrid_1 = readStr;
                                    break;
                                case "LOC_LBL_GRID_2":
                                    SSConstLanguage.LanguageData.LocLblGrid_2 = readStr;
                                    break;
                                // TIME_LBL keys supply year-to-second unit labels for one dialog.
                                // They are separate from DTL_CMN_LBL_HOUR/MINUTE in the detail
                                // file and from the FALLOG_LBL date labels below, so each screen's
                                // unit labels are translated independently.
                                case "TIME_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.TimeLblDisplayTitle = readStr;
                                    break;
                                case "TIME_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.TimeLblText_1 = readStr;
                                    break;
                                case "TIME_LBL_YEAR":
                                    SSConstLanguage.LanguageData.TimeLblYear = readStr;
                                    break;
                                case "TIME_LBL_MONTH":
                                    SSConstLanguage.LanguageData.TimeLblMonth = readStr;
                                    break;
                                case "TIME_LBL_DAYS":
                                    SSConstLanguage.LanguageData.TimeLblDays = readStr;
                                    break;
                                case "TIME_LBL_HOUR":
                                    SSConstLanguage.LanguageData.TimeLblHour = readStr;
                                    break;
                                case "TIME_LBL_MINUTE":
                                    SSConstLanguage.LanguageData.TimeLblMinute = readStr;
                                    break;
                                case "TIME_LBL_SECOND":
                                    SSConstLanguage.LanguageData.TimeLblSecond = readStr;
                                    break;
                                case "TIME_LBL_BTN_GET":
                                    SSConstLanguage.LanguageData.TimeBtnGet = readStr;
                                    break;
                                case "TIME_LBL_BTN_UPDATE":
                                    SSConstLanguage.LanguageData.TimeBtnUpdate = readStr;
                                    break;
                                // The IPAUTO and MULTIAUTO keys come in parallel sets with the
                                // same suffixes. Each set fills its own properties, so translating
                                // one does not change the other.
                                case "IPAUTO_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.IpAutoLblDisplayTitle = readStr;
                                    break;
                                case "IPAUTO_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.IpAutoLblText_1 = readStr;
                                    break;
                                case "IPAUTO_LBL_IP4_ADDRESS":
                                    SSConstLanguage.LanguageData.IpAutoLblIPv4Address = readStr;
                                    break;
                                case "IPAUTO_LBL_IP6_ADDRESS":
                                    SSConstLanguage.LanguageData.IpAutoLblIPv6Address = readStr;
                                    break;
                                case "IPAUTO_LBL_SUB_NET_MASK":
                                    SSConstLanguage.LanguageData.IpAutoLblSubNetMask = readStr;
                                    break;
                                case "IPAUTO_LBL_TEXT_2":
                                    SSConstLanguage.LanguageData.IpAutoLblText_2 = readStr;
                                    break;
                                case "IPAUTO_LBL_BTN_EXEC":
                                    SSConstLanguage.LanguageData.IpAutoBtnExec = readStr;
                                    break;
                                case "IPAUTO_LBL_TEXT_3":
                                    SSConstLanguage.LanguageData.IpAutoLblText_3 = readStr;
                                    break;
                                // Same layout as the IPAUTO set above, with MultiAuto* properties;
                                // the IPv4, IPv6 and subnet labels must be given again for this
                                // dialog.
                                case "MULTIAUTO_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.MultiAutoLblDisplayTitle = readStr;
                                    break;
                                case "MULTIAUTO_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.MultiAutoLblText_1 = readStr;
                                    break;
                                case "MULTIAUTO_LBL_IP4_ADDRESS":
                                    SSConstLanguage.LanguageData.MultiAutoLblIPv4Address = readStr;
                                    break;
                                case "MULTIAUTO_LBL_IP6_ADDRESS":
                                    SSConstLanguage.LanguageData.MultiAutoLblIPv6Address = readStr;
                                    break;
                                case "MULTIAUTO_LBL_SUB_NET_MASK":
                                    SSConstLanguage.LanguageData.MultiAutoLblSubNetMask = readStr;
                                    break;
                                case "MULTIAUTO_LBL_TEXT_2":
                                    SSConstLanguage.LanguageData.MultiAutoLblText_2 = readStr;
                                    break;
                                case "MULTIAUTO_LBL_BTN_EXEC":
                                    SSConstLanguage.LanguageData.MultiAutoBtnExec = readStr;
                                    break;
                                case "MULTIAUTO_LBL_TEXT_3":
                                    SSConstLanguage.LanguageData.MultiAutoLblText_3 = readStr;
                                    break;
                                case "ADD_LBL_GRID_1":
                                    SSConstLanguage.LanguageData.AddLblGrid_1 = readStr;
                                    break;
                                case "ADD_LBL_GRID_2":
                                    SSConstLanguage.LanguageData.AddLblGrid_2 = readStr;
                                    break;
                                case "CAMLIST_LBL_GRID_1":
                                    SSConstLanguage.LanguageData.CamListLblGrid_1 = readStr;
                                    break;
                                // CAMADD keys fill the camera-registration labels. Both RDO_TEXT
                                // keys fill CamAddRdoText_* properties, and the SEARCH_START and
                                // BTN_GET keys fill Btn properties even though their keys contain
                                // LBL.
                                case "CAMADD_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.CamAddLblDisplayTitle = readStr;
                                    break;
                                case "CAMADD_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.CamAddLblText_1 = readStr;
                                    break;
                                case "CAMADD_LBL_RDO_TEXT_1":
                                    SSConstLanguage.LanguageData.CamAddRdoText_1 = readStr;
                                    break;
                                case "CAMADD_LBL_IP_ADDRESS":
                                    SSConstLanguage.LanguageData.CamAddLblIPAddress = readStr;
                                    break;
                                case "CAMADD_LBL_ID":
                                    SSConstLanguage.LanguageData.CamAddLblID = readStr;
                                    break;
                                case "CAMADD_LBL_PASSWORD":
                                    SSConstLanguage.LanguageData.CamAddLblPassword = readStr;
                                    break;
                                case "CAMADD_LBL_RDO_TEXT_2":
                                    SSConstLanguage.LanguageData.CamAddRdoText_2 = readStr;
                                    break;
                                case "CAMADD_LBL_SEARCH_START":
                                    SSConstLanguage.LanguageData.CamAddBtnSearchStart = readStr;
                                    break;
                                case "CAMADD_LBL_SEARCH_TIME":
                                    SSConstLanguage.LanguageData.CamAddLblSearchTime = readStr;
                                    break;
                                case "CAMADD_LBL_SECOND":
                                    SSConstLanguage.LanguageData.CamAddLblSecond = readStr;
                                    break;
                                case "CAMADD_LBL_TEXT_2":
                                    SSConstLanguage.LanguageData.CamAddLblText_2 = readStr;
                                    break;
                                case "CAMADD_LBL_BTN_GET":
                                    SSConstLanguage.LanguageData.CamAddBtnGet = readStr;
                                    break;
                                case "CAMADD_LBL_NWCAMSEARCHLIST":
                                    SSConstLanguage.LanguageData.CamAddLblNwCamSearchList = readStr;
                                    break;
                                case "CAMADD_LBL_VIDEOLIST":
                                    SSConstLanguage.LanguageData.CamAddLblVideoList = readStr;
                                    break;
                                case "LOCGROUP_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.LocGroupLblDisplayTitle = readStr;
                                    break;
                                case "LOCGROUP_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.LocGroupLblText_1 = readStr;
                                    break;
                                case "LOCGROUP_LBL_GRID_1":
                                    SSConstLanguage.LanguageData.LocGroupLblGrid_1 = readStr;
                                    break;
                                // CALL_LBL keys include numbered texts out of order (3 to 7 appear
                                // among named labels). Each still fills its own property whatever
                                // its position.
                                case "CALL_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.CallLblDisplayTitle = readStr;
                                    break;
                                case "CALL_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.CallLblText_1 = readStr;
                                    break;
                                case "CALL_LBL_TEXT_2":
                                    SSConstLanguage.LanguageData.CallLblText_2 = readStr;
                                    break;
                                case "CALL_LBL_CONTACT_NO":
                                    SSConstLanguage.LanguageData.CallLblContactNo = readStr;
                                    break;
                                case "CALL_LBL_POLARITY":
                                    SSConstLanguage.LanguageData.CallLblPolarity = readStr;
                                    break;
                                case "CALL_LBL_SETTLED_TIME":
                                    SSConstLanguage.LanguageData.CallLblSettledTime = readStr;
                                    break;
                                case "CALL_LBL_TEXT_3":
                                    SSConstLanguage.LanguageData.CallLblText_3 = readStr;
                                    break;
                                case "CALL_LBL_TEXT_4":
                                    SSConstLanguage.LanguageData.CallLblText_4 = readStr;
                                    break;
                                case "CALL_LBL_TEXT_5":
                                    SSConstLanguage.LanguageData.CallLblText_5 = readStr;
                                    break;
                                case "CALL_LBL_RINGING_TONE":
                                    SSConstLanguage.LanguageData.CallLblRingingTone = readStr;
                                    break;
                                case "CALL_LBL_TEXT_6":
                                    SSConstLanguage.LanguageData.CallLblText_6 = readStr;
                                    break;
                                case "CALL_LBL_TEXT_7":
                                    SSConstLanguage.LanguageData.CallLblText_7 = readStr;
                                    break;
                                case "CALL_LBL_NUMBER":
                                    SSConstLanguage.LanguageData.CallLblNumber = readStr;
                                    break;
                                case "CALL_LBL_USE":
                                    SSConstLanguage.LanguageData.CallLblUse = readStr;
                                    break;
                                case "CALL_LBL_INPUT1":
                                    SSConstLanguage.LanguageData.CallLblInput1 = readStr;
                                    break;
                                case "CALL_LBL_TEXT_8":
                                    SSConstLanguage.LanguageData.CallLblText_8 = readStr;
                                    break;
                                // The ELECTKEY keys mix labels and buttons. The LBL_BTN_ keys fill
                                // ElectKeyBtn* properties, so the word LBL in a key does not mean
                                // the target is a label.
                                case "ELECTKEY_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.ElectKeyLblDisplayTitle = readStr;
                                    break;
                                case "ELECTKEY_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.ElectKeyLblText_1 = readStr;
                                    break;
                                case "ELECTKEY_LBL_TEXT_2":
                                    SSConstLanguage.LanguageData.ElectKeyLblText_2 = readStr;
                                    break;
                                case "ELECTKEY_LBL_TEXT_3":
                                    SSConstLanguage.LanguageData.ElectKeyLblText_3 = readStr;
                                    break;
                                case "ELECTKEY_LBL_BTN_EXEC":
                                    SSConstLanguage.LanguageData.ElectKeyBtnExec = readStr;
                                    break;
                                case "ELECTKEY_LBL_TEXT_4":
                                    SSConstLanguage.LanguageData.ElectKeyLblText_4 = readStr;
                                    break;
                                case "ELECTKEY_LBL_TEXT_5":
                                    SSConstLanguage.LanguageData.ElectKeyLblText_5 = readStr;
                                    break;
                                case "ELECTKEY_LBL_TEXT_6":
                                    SSConstLanguage.LanguageData.ElectKeyLblText_6 = readStr;
                                    break;
                                case "ELECTKEY_LBL_UNLOCK_SOUND":
                                    SSConstLanguage.LanguageData.ElectKeyLblUnlockSound = readStr;
                                    break;
                                case "ELECTKEY_LBL_TEXT_7":
                                    SSConstLanguage.LanguageData.ElectKeyLblText_7 = readStr;
                                    break;
                                case "ELECTKEY_LBL_AUTHEN_KEY":
                                    SSConstLanguage.LanguageData.ElectKeyLblAuthenKey = readStr;
                                    break;
                                case "ELECTKEY_LBL_TEXT_8":
                                    SSConstLanguage.LanguageData.ElectKeyLblText_8 = readStr;
                                    break;
                                case "ELECTKEY_LBL_TEXT_9":
                                    SSConstLanguage.LanguageData.ElectKeyLblText_9 = readStr;
                                    break;
                                case "ELECTKEY_LBL_BTN_ADD":
                                    SSConstLanguage.LanguageData.ElectKeyBtnAdd = readStr;
                                    break;
                                case "ELECTKEY_LBL_BTN_DELETE":
                                    SSConstLanguage.LanguageData.ElectKeyBtnDelete = readStr;
                                    break;
                                case "ELECTKEY_LBL_TEXT_10":
                                    SSConstLanguage.LanguageData.ElectKeyLblText_10 = readStr;
                                    break;
                                case "ELECTKEY_LBL_BTN_LIST":
                                    SSConstLanguage.LanguageData.ElectKeyBtnList = readStr;
                                    break;
                                case "ELECTKEY_LBL_OUTPUT_TIME":
                                    SSConstLanguage.LanguageData.ElectKeyLblOutputTime = readStr;
                                    break;
                                case "ELECTKEY_LBL_USE":
                                    SSConstLanguage.LanguageData.ElectKeyLblUse = readStr;
                                    break;
                                case "ELECTKEY_LBL_SELECT":
                                    SSConstLanguage.LanguageData.ElectKeyLblSelect = readStr;
                                    break;
                                case "ELECTKEY_LBL_MSEC":
                                    SSConstLanguage.LanguageData.ElectKeyLblMsec = readStr;
                                    break;
                                case "ELECTKEY_LBL_BTN_LIST2":
                                    SSConstLanguage.LanguageData.ElectKeyBtnList2 = readStr;
                                    break;
                                // SELTERM and CAMEVENT keys fill title, text and list labels for
                                // their dialogs; any of them missing from a language file keeps
                                // its earlier text.
                                case "SELTERM_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.SelTermLblDisplayTitle = readStr;
                                    break;
                                case "SELTERM_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.SelTermLblText_1 = readStr;
                                    break;
                                case "CAMEVENT_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.CamEventLblDisplayTitle = readStr;
                                    break;
                                case "CAMEVENT_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.CamEventLblText_1 = readStr;
                                    break;
                                case "CAMEVENT_LBL_TEXT_2":
                                    SSConstLanguage.LanguageData.CamEventLblText_2 = readStr;
                                    break;
                                case "CAMEVENT_LBL_TEXT_3":
                                    SSConstLanguage.LanguageData.CamEventLblText_3 = readStr;
                                    break;
                                case "CAMEVENT_LBL_BTN_GET":
                                    SSConstLanguage.LanguageData.CamEventBtnGet = readStr;
                                    break;
                                case "CAMEVENT_LBL_NWCAMLIST":
                                    SSConstLanguage.LanguageData.CamEventLblNwCamList = readStr;
                                    break;
                                case "CAMEVENT_LBL_EVENLIST":
                                    SSConstLanguage.LanguageData.CamEventLblEventList = readStr;
                                    break;
                                case "CAMEVENT_LBL_TERMLIST":
                                    SSConstLanguage.LanguageData.CamEventLblTermList = readStr;
                                    break;
                                // FW_LBL keys fill FwVerUp* properties, and FW_LBL_REFER fills a
                                // button property, FwVerUpBtnRefer. The prefix of a key does not
                                // determine the name of the property it fills.
                                case "FW_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.FwVerUpLblDisplayTitle = readStr;
                                    break;
                                case "FW_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.FwVerUpLblText_1 = readStr;
                                    break;
                                case "FW_LBL_REFER":
                                    SSConstLanguage.LanguageData.FwVerUpBtnRefer = readStr;
                                    break;
                                case "FW_LBL_TEXT_2":
                                    SSConstLanguage.LanguageData.FwVerUpLblText_2 = readStr;
                                    break;
                                case "FW_LBL_BTN_UPDATE":
                                    SSConstLanguage.LanguageData.FwVerUpBtnUpdate = readStr;
                                    break;
                                // DL_ keys fill DownLoad* properties and the UL_ keys further down
                                // fill UpLoad* properties; the short key prefixes expand only
                                // here, in the mapping.
                                case "DL_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.DownLoadLblDisplayTitle = readStr;
                                    break;
                                case "DL_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.DownLoadLblText_1 = readStr;
                                    break;
                                case "DL_LBL_TEXT_2":
                                    SSConstLanguage.LanguageData.DownLoadLblText_2 = readStr;
                                    break;
                                case "DL_LBL_BTN_1":
                                    SSConstLanguage.LanguageData.DownLoadLblBtn_1 = readStr;
                                    break;
                                // SELGROUP keys fill properties spelled SelGorup*, except
                                // SELGROUP_LBL_GROUPLIST, which fills SelGroupLblGroupList.
                                // Readers must use each name exactly as written.
                                case "SELGROUP_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.SelGorupLblDisplayTitle = readStr;
                                    break;
                                case "SELGROUP_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.SelGorupLblText_1 = readStr;
                                    break;
                                case "SELGROUP_LBL_GROUPLIST":
                                    SSConstLanguage.LanguageData.SelGroupLblGroupList = readStr;
                                    break;
                                // NEWCREATE keys include the YES and NO radio captions; these are
                                // separate from the DTL_CMN_RDO_YES and NO captions of the detail
                                // file.
                                case "NEWCREATE_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.NewCreateLblDisplayTitle = readStr;
                                    break;
                                case "NEWCREATE_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.NewCreateLblText_1 = readStr;
                                    break;
                                case "NEWCREATE_LBL_TEXT_2":
                                    SSConstLanguage.LanguageData.NewCreateLblText_2 = readStr;
                                    break;
                                case "NEWCREATE_LBL_SYS_NAME":
                                    SSConstLanguage.LanguageData.NewCreateLblSysName = readStr;
                                    break;
                                case "NEWCREATE_LBL_TEXT_3":
                                    SSConstLanguage.LanguageData.NewCreateLblText_3 = readStr;
                                    break;
                                case "NEWCREATE_LBL_RDO_YES":
                                    SSConstLanguage.LanguageData.NewCreateRdoYes = readStr;
                                    break;
                                case "NEWCREATE_LBL_RDO_NO":
                                    SSConstLanguage.LanguageData.NewCreateRdoNo = readStr;
                                    break;
                                case "NEWCREATE_BTN_RESTORE":
                                    SSConstLanguage.LanguageData.NewCreateBtnRestore = readStr;
                                    break;
                                case "SELSYSTEM_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.SelSystemLblDisplayTitle = readStr;
                                    break;
                                case "SELSYSTEM_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.SelSystemLblText_1 = readStr;
                                    break;
                                case "UL_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.UpLoadLblDisplayTitle = readStr;
                                    break;
                                case "UL_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.UpLoadLblText_1 = readStr;
                                    break;
                                case "UL_LBL_BTN_START":
                                    SSConstLanguage.LanguageData.UpLoadBtnStart = readStr;
                                    break;
                                case "FILEREAD_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.FileReadLblDisplayTitle = readStr;
                                    break;
                                case "FILEREAD_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.FileReadLblText_1 = readStr;
                                    break;
                                case "FILEREAD_LBL_BTN_REFER":
                                    SSConstLanguage.LanguageData.FileReadBtnRefer = readStr;
                                    break;
                                case "FILEREAD_LBL_TEXT_2":
                                    SSConstLanguage.LanguageData.FileReadLblText_2 = readStr;
                                    break;
                                case "FILEREAD_LBL_BTN_START":
                                    SSConstLanguage.LanguageData.FileReadBtnStart = readStr;
                                    break;
                                // SYS_LBL_DISPLAY_TEXT, not _TITLE, is the key that fills
                                // SysLblDisplayTitle, so a language file written by analogy with
                                // the other _DISPLAY_TITLE keys would leave this title unchanged.
                                case "SYS_LBL_DISPLAY_TEXT":
                                    SSConstLanguage.LanguageData.SysLblDisplayTitle = readStr;
                                    break;
                                case "SYS_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.SysLblText_1 = readStr;
                                    break;
                                case "SYS_LBL_TEXT_2":
                                    SSConstLanguage.LanguageData.SysLblText_2 = readStr;
                                    break;
                                case "SYS_LBL_ADMIN_ID":
                                    SSConstLanguage.LanguageData.SysLblAdminId = readStr;
                                    break;
                                case "SYS_LBL_ADMIN_PASS":
                                    SSConstLanguage.LanguageData.SysLblAdminPass = readStr;
                                    break;
                                case "SYS_LBL_TEXT_3":
                                    SSConstLanguage.LanguageData.SysLblText_3 = readStr;
                                    break;
                                case "SYS_LBL_SYS_NAME":
                                    SSConstLanguage.LanguageData.SysLblSysName = readStr;
                                    break;
                                case "SYS_LBL_COMMUNICATION":
                                    SSConstLanguage.LanguageData.SysLblCommunication = readStr;
                                    break;
                                case "SYS_LBL_TEXT_4":
                                    SSConstLanguage.LanguageData.SysLblText_4 = readStr;
                                    break;
                                case "SYS_LBL_COMP":
                                    SSConstLanguage.LanguageData.SysLblComp = readStr;
                                    break;
                                case "SYS_LBL_DATA":
                                    SSConstLanguage.LanguageData.SysLblData = readStr;
                                    break;
                                case "SYS_LBL_CALL":
                                    SSConstLanguage.LanguageData.SysLblCall = readStr;
                                    break;
                                case "SYS_BTN_OK":
                                    SSConstLanguage.LanguageData.SysBtnOK = readStr;
                                    break;
                                // SEARCH keys fill the search dialog's title, text and start
                                // button; the start-button text is separate from UL_LBL_BTN_START
                                // and FILEREAD_LBL_BTN_START.
                                case "SEARCH_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.SearchLblDisplayTitle = readStr;
                                    break;
                                case "SEARCH_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.SearchLblText_1 = readStr;
                                    break;
                                case "SEARCH_LBL_BTN_START":
                                    SSConstLanguage.LanguageData.SearchBtnStart = readStr;
                                    break;
                                // The ASSOC keys include three LBL_LBL list captions. The doubled
                                // LBL is part of the key and must appear in the file as written.
                                case "ASSOC_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.AssocLblDisplayTitle = readStr;
                                    break;
                                case "ASSOC_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.AssocLblText_1 = readStr;
                                    break;
                                case "ASSOC_LBL_TEXT_2":
                                    SSConstLanguage.LanguageData.AssocLblText_2 = readStr;
                                    break;
                                case "ASSOC_LBL_RDO_TEXT_1":
                                    SSConstLanguage.LanguageData.AssocRdoText_1 = readStr;
                                    break;
                                case "ASSOC_LBL_RDO_TEXT_2":
                                    SSConstLanguage.LanguageData.AssocRdoText_2 = readStr;
                                    break;
                                case "ASSOC_LBL_BTN_EXEC":
                                    SSConstLanguage.LanguageData.AssocBtnExec = readStr;
                                    break;
                                case "ASSOC_LBL_BTN_TERM_SEARCH":
                                    SSConstLanguage.LanguageData.AssocBtnTermSearch = readStr;
                                    break;
                                case "ASSOC_LBL_TEXT_3":
                                    SSConstLanguage.LanguageData.AssocLblText_3 = readStr;
                                    break;
                                case "ASSOC_LBL_BTN_RELEASE":
                                    SSConstLanguage.LanguageData.AssocBtnRelease = readStr;
                                    break;
                                case "ASSOC_LBL_BTN_RERUN":
                                    SSConstLanguage.LanguageData.AssocBtnRerun = readStr;
                                    break;
                                case "ASSOC_LBL_LBL_SETTINGFILELIST":
                                    SSConstLanguage.LanguageData.AssocLblSettingFileList = readStr;
                                    break;
                                case "ASSOC_LBL_LBL_TERSEARCHLIST":
                                    SSConstLanguage.LanguageData.AssocLblTerSearchList = readStr;
                                    break;
                                case "ASSOC_LBL_LBL_ASSOCLIST":
                                    SSConstLanguage.LanguageData.AssocLblAssocList = readStr;
                                    break;
                                // FALCHANGE and FALMONI keys fill the exchange and monitoring
                                // dialogs' captions, each under its own property family.
                                case "FALCHANGE_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.FalChangeLblDisplayTitle = readStr;
                                    break;
                                case "FALCHANGE_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.FalChangeLblText_1 = readStr;
                                    break;
                                case "FALCHANGE_LBL_TEXT_2":
                                    SSConstLanguage.LanguageData.FalChangeLblText_2 = readStr;
                                    break;
                                case "FALCHANGE_LBL_BTN_RE_SEARCH":
                                    SSConstLanguage.LanguageData.FalChangeBtnReSearch = readStr;
                                    break;
                                case "FALCHANGE_LBL_BTN_EXEC":
                                    SSConstLanguage.LanguageData.FalChangeBtnExec = readStr;
                                    break;
                                case "FALCHANGE_LBL_TERSEARCHLIST":
                                    SSConstLanguage.LanguageData.FalChangeLblTerSearchList = readStr;
                                    break;
                                case "FALCHANGE_LBL_TERS_GRID_1":
                                    SSConstLanguage.LanguageData.FalChangeLblTerSGrid_1 = readStr;
                                    break;
                                case "FALMONI_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.FalMoniLblDisplayTitle = readStr;
                                    break;
                                case "FALMONI_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.FalMoniLblText_1 = readStr;
                                    break;
                                case "FALMONI_LBL_TERLIST":
                                    SSConstLanguage.LanguageData.FalMoniLblTerList = readStr;
                                    break;
                                case "FALMONI_LBL_ROUTELIST":
                                    SSConstLanguage.LanguageData.FalMoniLblRouteList = readStr;
                                    break;
                                case "FALMONI_LBL_SOURCEINFO":
                                    SSConstLanguage.LanguageData.FalMoniLblSourceInfo = readStr;
                                    break;
                                case "FALMONI_LBL_DESTINATIONINFO":
                                    SSConstLanguage.LanguageData.FalMoniLblDestinationInfo = readStr;
                                    break;
                                case "FALLOG_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.FalLogLblDisplayTitle = readStr;
                                    break;
                                case "FALLOG_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.FalLogLblText_1 = readStr;
                                    break;
                                case "FALLOG_LBL_YEAR":
                                    SSConstLanguage.LanguageData.FalLogLblYear = readStr;
                                    break;
                                case "FALLOG_LBL_MONTH":
                                    SSConstLanguage.LanguageData.FalLogLblMonth = readStr;
                                    break;
                                case "FALLOG_LBL_DAYS":
                                    SSConstLanguage.LanguageData.FalLogLblDays = readStr;
                                    break;
                                case "FALLOG_LBL_BTN_DISP":
                                    SSConstLanguage.LanguageData.FalLogBtnDisp = readStr;
                                    break;
                                // FALLOG_LBL_HISOTRY is the exact key this case expects for
                                // FalLogLblHistory; a file using HISTORY would leave the property
                                // with its previous text.
                                case "FALLOG_LBL_HISOTRY":
                                    SSConstLanguage.LanguageData.FalLogLblHistory = readStr;
                                    break;
                                // VER keys fill the version dialog's fixed labels only; no version
                                // number is read from this file.
                                case "VER_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.VerLblDisplayTitle = readStr;
                                    break;
                                case "VER_LBL_SYS_NAME":
                                    SSConstLanguage.LanguageData.VerLblSysName = readStr;
                                    break;
                                case "VER_LBL_VERSION":
                                    SSConstLanguage.LanguageData.VerLblVersion = readStr;
                                    break;
                                case "VER_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.VerLblText_1 = readStr;
                                    break;
                                case "VER_LBL_COPY":
                                    SSConstLanguage.LanguageData.VerLblCopy = readStr;
                                    break;
                                // RESTORE keys end the dialog switch. Anything after them in a
                                // DIALOG file is skipped unless a case for it is added.
                                case "RESTORE_LBL_DISPLAY_TITLE":
                                    SSConstLanguage.LanguageData.RestoreLblDisplayTitle = readStr;
                                    break;
                                case "RESTORE_LBL_TEXT_1":
                                    SSConstLanguage.LanguageData.RestoreLblText_1 = readStr;
                                    break;
                                case "RESTORE_LBL_COMMUNICATION":
                                    SSConstLanguage.LanguageData.RestoreLblCommunication = readStr;
                                    break;
                                case "RESTORE_LBL_TEXT_2":
                                    SSConstLanguage.LanguageData.RestoreLblText_2 = readStr;
                                    break;
                                case "RESTORE_LBL_BTN_SEARCH":
                                    SSConstLanguage.LanguageData.RestoreBtnSearch = readStr;
                                    break;
                                case "RESTORE_LBL_BTN_RESTORE":
                                    SSConstLanguage.LanguageData.RestoreBtnRestore = readStr;
                                    break;
                                case "RESTORE_LBL_GRID_ID":
                                    SSConstLanguage.LanguageData.RestoreGridId = readStr;
                                    break;
                                case "RESTORE_LBL_GRID_PASSWORD":
                                    SSConstLanguage.LanguageData.RestoreGridPassword = readStr;
                                    break;
                            }
                        }
                    }
                }
                // Set after the full read, even if no DIALOG elements were found; an empty but
                // well-formed file succeeds and leaves every dialog caption as it was.
                retValue = true;
            }
            catch (Exception e)
            {
                retValue = false;
                // Rethrown to ChangeLanguageConfigMember, which reports it. GetConfigMemberXML
                // then does not run, so messages and status text stay in the previous language.
                throw e;
            }
            return retValue;
        }

        /// <summary>
        /// 言語XMLからリスト表示メンバー精読詳細設定読込
        /// </summary>
        /// <returns>リスト表示メンバー精読詳細設定読込結果</returns>
        static bool GetConfigMemberXML()
        {
            // Runs last in ChangeLanguageConfigMember, so its result is what that method returns.
            // It follows the same missing-file, read-to-end and rethrow rules as the detail and
            // dialog loaders, with CONFIG as the element name.
            bool retValue = false;
            try
            {
                // For example, with code "6" this opens <startup
                // folder>\Config\ConfigMemberCaption_ZHT.XML.
                string settingFilePath = Application.StartupPath + @"\Config" + SSCommon.m_FileConfigCaptionList;

                // A missing config file returns false and leaves every MessageCommon and
                // StatusCommon string unchanged. Because this loader runs last,
                // ChangeLanguageConfigMember then returns false even if the detail and dialog
                // files loaded.
                if (!File.Exists(settingFilePath))
                {
                    return retValue;
                }

                XmlReaderSettings settings = new XmlReaderSettings();
                using (StreamReader sr = new StreamReader(settingFilePath, SSCommon.m_FileFormatEncoding))
                using (XmlReader reader = XmlReader.Create(sr))
                {
                    string keyReadStr = string.Empty;
                    string readStr = string.Empty;
                    while (reader.Read())
                    {
                        reader.MoveToContent();

                        // Only CONFIG elements are handled. This switch has an empty default case,
                        // so unknown keys are skipped exactly as in the other two switches.
                        if (reader.LocalName == "CONFIG" && reader.NodeType == XmlNodeType.Element && reader.HasAttributes)
                        {
                            reader.MoveToAttribute("KEYNAME");
                            keyReadStr = reader.Value;
                            reader.MoveToAttribute("TEXT");
                            readStr = reader.Value;

                            switch (keyReadStr)
                            {
                                //共通メッセージ
                                case "CMN_MESSAGE_CAPTION":
                                    // The two captions go straight to SSCommon fields and take
                                    // effect as soon as this line runs, even if a later element in
                                    // the same file makes the loader throw.
                                    SSCommon.m_MessageCaption = readStr;
                                    break;
                                case "CMN_MAIN_CAPTION":
                                    SSCommon.m_MainCaption = readStr;
                                    break;

                                //共通文言
                                case "CMN_IXMV":
                                    // CMN_IXMV, CMN_IXDA and CMN_IXBA, their _NAME label variants
                                    // and the _TYPE_ variants fill nine separate LanguageData
                                    // properties. A language file can therefore give the same
                                    // device different text in each role.
                                    SSConstLanguage.LanguageData.CmnIxMv = readStr;
                                    break;
                                case "CMN_IXDA":
                                    SSConstLanguage.LanguageData.CmnIxDa = readStr;
                                    break;
                                case "CMN_IXBA":
                                    SSConstLanguage.LanguageData.CmnIxBa = readStr;
                                    break;
                                case "CMN_BTN_LIST":
                                    SSConstLanguage.LanguageData.CmnBtnList = readStr;
                                    break;
                                case "CMN_BTN_TERMINAL":
                                    SSConstLanguage.LanguageData.CmnBtnTerminal = readStr;
                                    break;
                                // CMN_MESSAGE_CALL_SETTING and the keys after it in this group go
                                // to SSCommon fields, not LanguageData, so the target store
                                // changes within this group.
                                case "CMN_MESSAGE_CALL_SETTING":
                                    SSCommon.m_CallSettingMsg = readStr;
                                    break;
                                case "CMN_MESSAGE_TERM_FORMAT":
                                    SSCommon.m_TerminalFormatMsg = readStr;
                                    break;
                                case "CMN_ALL_TERM":
                                    SSCommon.m_AllTerminal = readStr;
                                    break;
                                case "CMN_ALL_DEVICE":
                                    SSCommon.m_AllDevice = readStr;
                                    break;

                                //共通ラベル名称
                                case "CMN_LBL_IXMV_NAME":
                                    SSConstLanguage.LanguageData.CmnIxMvName = readStr;
                                    break;
                                case "CMN_LBL_IXDA_NAME":
                                    SSConstLanguage.LanguageData.CmnIxDaName = readStr;
                                    break;
                                case "CMN_LBL_IXBA_NAME":
                                    SSConstLanguage.LanguageData.CmnIxBaName = readStr;
                                    break;
                                //共通ラベル名称(種別名)2020-12-02
                                case "CMN_LBL_TYPE_IXMV_NAME":
                                    SSConstLanguage.LanguageData.CmnTypeIxMvName = readStr;
                                    break;
                                case "CMN_LBL_TYPE_IXDA_NAME":
                                    SSConstLanguage.LanguageData.CmnTypeIxDaName = readStr;
                                    break;
                                case "CMN_LBL_TYPE_IXBA_NAME":
                                    SSConstLanguage.LanguageData.CmnTypeIxBaName = readStr;
                                    break;

                                //表示タイトル
                                case "MAIN_TITLE_LIST":
                                    // MAIN_TITLE keys mostly fill SSCommon title fields.
                                    // MAIN_TITLE_UNIT_TYPE_NAME, MAIN_TITLE_UNIT_TYPE and the two
                                    // group-create titles go to LanguageData instead, so the store
                                    // depends on the key, not on the prefix.
                                    SSCommon.m_TitleList = readStr;
                                    break;
                                case "MAIN_TITLE_ADD_CREATE":
                                    SSCommon.m_TitleAddressCreate = readStr;
                                    break;
                                case "MAIN_TITLE_DATE_TIME_SETTING":
                                    SSCommon.m_TitleDateTimeSetting = readStr;
                                    break;
                                case "MAIN_TITLE_RESISTED_NW_CAM":
                                    SSCommon.m_TitleResistedCamera = readStr;
                                    break;
                                case "MAIN_TITLE_TERM_SEARCH":
                                    SSCommon.m_TitleTerSearch = readStr;
                                    break;
                                case "MAIN_TITLE_BODY_SETTING":
                                    SSCommon.m_TitleBodySetting = readStr;
                                    break;
                                case "MAIN_TITLE_ELECT_LOCK":
                                    SSCommon.m_TitleElectLock = readStr;
                                    break;
                                // MAIN_TITLE_BASE_DATE fills m_TitleBaseData; key and field differ
                                // in one word, so this case is the place to look when either is
                                // renamed.
                                case "MAIN_TITLE_BASE_DATE":
                                    SSCommon.m_TitleBaseData = readStr;
                                    break;
                                case "MAIN_TITLE_FORMAT":
                                    SSCommon.m_TitleFormat = readStr;
                                    break;
                                case "MAIN_TITLE_CALL_SETTING":
                                    SSCommon.m_TitleCallSetting = readStr;
                                    break;
                                case "MAIN_TITLE_RING_TONE_SETTING":
                                    SSCommon.m_TitleRingtoneSetting = readStr;
                                    break;
                                case "MAIN_TITLE_FW_WARE_UP":
                                    SSCommon.m_TitleFirmwareUpdate = readStr;
                                    break;
                                case "MAIN_TITLE_NW_CAM_ADD_BOOK":
                                    SSCommon.m_TitleCameraAddress = readStr;
                                    break;
                                case "MAIN_TITLE_ERR_TERM_CHANGE":
                                    SSCommon.m_TitleErrorChange = readStr;
                                    break;
                                case "MAIN_TITLE_FUCN_SETTING":
                                    SSCommon.m_TitleFuncSetting = readStr;
                                    break;
                                case "MAIN_TITLE_MAINTE_SETTING":
                                    SSCommon.m_TitleMainteSetting = readStr;
                                    break;
                                case "MAIN_TITLE_FAIL_TERM":
                                    SSCommon.m_TitleFailTerminal = readStr;
                                    break;
                                case "MAIN_TITLE_DOWNLOAD":
                                    SSCommon.m_TitleDownload = readStr;
                                    break;
                                case "MAIN_TITLE_UPLOAD":
                                    SSCommon.m_TitleUpload = readStr;
                                    break;
                                case "MAIN_TITLE_LOAD":
                                    SSCommon.m_TitleLoad = readStr;
                                    break;
                                case "MAIN_TITLE_SYS_SETTING_REGIST":
                                    SSCommon.m_TitleSysSettingRegist = readStr;
                                    break;
                                case "MAIN_TITLE_CONNECT_SETTING":
                                    SSCommon.m_TitleConnectSetting = readStr;
                                    break;
                                case "MAIN_TITLE_TRANS_SCHEDULE":
                                    SSCommon.m_TitleTransSchedule = readStr;
                                    break;
                                case "MAIN_TITLE_NW_SETTING":
                                    SSCommon.m_TitleNetworkSetting = readStr;
                                    break;
                                case "MAIN_TITLE_CALL_PHONE":
                                    SSCommon.m_TitleCallPhone = readStr;
                                    break;
                                case "MAIN_TITLE_ABNORMAL":
                                    SSCommon.m_TitleAbnormal = readStr;
                                    break;
                                case "MAIN_TITLE_ABNORMAL_RECORD":
                                    SSCommon.m_TitleAbnormalRecord = readStr;
                                    break;
                                // These two unit-type titles are the only MAIN_TITLE keys in this
                                // run that go to LanguageData; the title that follows returns to
                                // SSCommon.
                                case "MAIN_TITLE_UNIT_TYPE_NAME":
                                    SSConstLanguage.LanguageData.TitleUnitTypeName = readStr;
                                    break;
                                case "MAIN_TITLE_UNIT_TYPE":
                                    SSConstLanguage.LanguageData.TitleUnitType = readStr;
                                    break;
                                case "MAIN_TITLE_ADD_CAMERA_CREATE":
                                    SSCommon.m_TitleNwCameraAddressCreate = readStr;
                                    break;
                                //エキスパート版
                                case "MAIN_TITLE_CALL_GROUP_CREATE":
                                    // The call-group and group-create titles fill LanguageData,
                                    // unlike the other MAIN_TITLE keys; readers must take them
                                    // from there.
                                    SSConstLanguage.LanguageData.TitleCallGroupCreate = readStr;
                                    break;
                                case "MAIN_TITLE_GROUP_CREATE":
                                    SSConstLanguage.LanguageData.TitleGroupCreate = readStr;
                                    break;

                                //高機能版vs1.3対応
                                //フィルタ
                                case "FILTER_FW_WARE_SELECT":
                                    // FILTER_FW_WARE_SELECT fills SSCommon.m_FilterFwSelectDialog,
                                    // while the INI, WAV and TXT filters fill LanguageData
                                    // properties. Each file-dialog filter text must be read from
                                    // whichever store holds it.
                                    SSCommon.m_FilterFwSelectDialog = readStr;
                                    break;
                                case "FILTER_INI_FILE_SELECT":
                                    SSConstLanguage.LanguageData.DlgFilterIniSelectDialog = readStr;
                                    break;
                                case "FILTER_WAV_FILE_SELECT":
                                    SSConstLanguage.LanguageData.DlgFilterWavSelectDialog = readStr;
                                    break;
                                case "FILTER_TXT_FILE_SELECT":
                                    SSConstLanguage.LanguageData.DlgFilterTxtSelectDialog = readStr;
                                    break;
                                //右クリック
                                case "CONTEXT_COPY":
                                    // The copy and paste context-menu texts go to SSCommon fields;
                                    // they are loaded with the messages even when ChangeLanguage
                                    // runs without a form.
                                    SSCommon.m_ContextCopy = readStr;
                                    break;
                                case "CONTEXT_PASTE":
                                    SSCommon.m_ContextPaste = readStr;
                                    break;

                                //状態表示
                                //グリッドセル他
                                case "ST_GRID_NOT_YET":
                                    // ST_GRID keys fill StatusCommon properties, a store separate
                                    // from both SSCommon and LanguageData. ST_GERID_EXEC, with its
                                    // extra E, is the key that fills StatusCommon.GridExec.
                                    StatusCommon.GridNotYet = readStr;
                                    break;
                                case "ST_GRID_NOT_EXEC":
                                    StatusCommon.GridNotExec = readStr;
                                    break;
                                case "ST_GRID_COMP":
                                    StatusCommon.GridComp = readStr;
                                    break;
                                // The file must spell this key ST_GERID_EXEC exactly; ST_GRID_EXEC
                                // has no case and would leave GridExec with its previous text.
                                case "ST_GERID_EXEC":
                                    StatusCommon.GridExec = readStr;
                                    break;
                                case "ST_GRID_FIN":
                                    StatusCommon.GridFin = readStr;
                                    break;
                                case "ST_GRID_FAILURE":
                                    StatusCommon.GridFailure = readStr;
                                    break;
                                case "ST_GRID_REFRECT_COMP":
                                    StatusCommon.GridRefrectComp = readStr;
                                    break;

                                //支援ソフト監視
                                case "ST_OVER_WATCH_TERM":
                                    // The four ST_OVER_WATCH keys also go to StatusCommon, so
                                    // status words shown for monitoring come from this file, not
                                    // from the detail or dialog files.
                                    StatusCommon.OverWatchTerm = readStr;
                                    break;
                                case "ST_OVER_WATCH_ROOT":
                                    StatusCommon.OverWatchRoot = readStr;
                                    break;
                                case "ST_OVER_WATCH_OK":
                                    StatusCommon.OverWatchOK = readStr;
                                    break;
                                case "ST_OVER_WATCH_NG":
                                    StatusCommon.OverWatchNG = readStr;
                                    break;

                                //メッセージ
                                //共通
                                case "MSG_COM_WAR_OVERLAP_IPADDRESS":
                                    // From here nearly every key fills a MessageCommon property.
                                    // MSG_WAR_NW_CAM_REG_NO_INPUT and the two
                                    // MSG_WAR_SYSTEM_SETTING keys are the exceptions and go to
                                    // LanguageData.
                                    MessageCommon.MsgErrOverlapIpAddress = readStr;
                                    break;
                                case "MSG_COM_WAR_OVERLAP_TER_NUMBER":
                                    MessageCommon.MsgErrOverlapTerNumber = readStr;
                                    break;
                                case "MSG_COM_COMP_UPDATE":
                                    MessageCommon.MsgCompUpdate = readStr;
                                    break;
                                case "MSG_COM_EXEC":
                                    MessageCommon.MsgExec = readStr;
                                    break;
                                case "MSG_COM_ERR_NOT_CONFIG_FILES":
                                    MessageCommon.MsgErrNotConfigFiles = readStr;
                                    break;
                                case "MSG_COM_ERR_LOAD_SYSTEM":
                                    MessageCommon.MsgErrLoadSystem = readStr;
                                    break;
                                case "MSG_COM_ERR_NOT_SETTING_FILE":
                                    MessageCommon.MsgErrNotSettingFile = readStr;
                                    break;
                                case "MSG_COM_ERR_WRITE_SETTING_FILE":
                                    MessageCommon.MsgErrWriteSettingFile = readStr;
                                    break;
                                case "MSG_COM_ERR_CAPACITY":
                                    MessageCommon.MsgErrCapacity = readStr;
                                    break;
                                case "MSG_COM_WAR_INVAILD_EXTENTION":
                                    MessageCommon.MsgWarInvalidExtention = readStr;
                                    break;
                                case "MSG_COM_WAR_SYSTEM_IS_BUSY":
                                    MessageCommon.MsgWarSystemIsBusy = readStr;
                                    break;

                                //ログイン
                                case "MSG_WAR_LOGIN_ID_NOT_INPUT":
                                    // Login warnings are loaded here, with the other messages.
                                    // They are therefore available before any form exists, because
                                    // ChangeLanguage loads this file even without a main form.
                                    MessageCommon.MsgWarLoginIDNotInput = readStr;
                                    break;
                                case "MSG_WAR_LOGIN_PW_NOT_INPUT":
                                    MessageCommon.MsgWarLoginPWNotInput = readStr;
                                    break;
                                case "MSG_WAR_LOGIN_ID_OR_PW":
                                    MessageCommon.MsgWarLoginIDorPW = readStr;
                                    break;

                                //トップメニュー
                                //リストメニュー
                                //端末削除
                                case "MSG_WAR_DEL_TERM_NOT_SELECT":
                                    // The terminal-delete messages cover not-selected,
                                    // all-selected, confirm, complete and failure cases, each a
                                    // separate property in MessageCommon.
                                    MessageCommon.MsgWarDelTermNotSelect = readStr;
                                    break;
                                case "MSG_WAR_DEL_TERM_ALL_SELECT":
                                    MessageCommon.MsgWarDelTermAllSelect = readStr;
                                    break;
                                case "MSG_CONF_DEL_TERM":
                                    MessageCommon.MsgConfDelTerm = readStr;
                                    break;
                                case "MSG_COMP_DEL_TERM":
                                    MessageCommon.MsgCompDelTerm = readStr;
                                    break;
                                case "MSG_ERR_DEL_TERM_FALSE":
                                    MessageCommon.MsgErrDelTermFalse = readStr;
                                    break;

                                //設置場所
                                case "MSG_WAR_LOCATION_OVER_LAP":
                                    // Location messages fill MessageCommon; the location labels
                                    // themselves come from the detail and dialog files, so a
                                    // wording change there does not reach these messages.
                                    MessageCommon.MsgWarLocationOverlap = readStr;
                                    break;
                                case "MSG_WAR_LOCATION_INPUT":
                                    MessageCommon.MsgWarLocationInput = readStr;
                                    break;
                                case "MSG_EXEC_LOCATION":
                                    MessageCommon.MsgExecLocation = readStr;
                                    break;
                                case "MSG_COMP_LOCATION":
                                    MessageCommon.MsgCompLocation = readStr;
                                    break;
                                //日時設定
                                case "MSG_WAR_SET_TIME_BEFORE":
                                    // Date-time messages, like every message here, are stored as
                                    // read. Any placeholder the text contains is kept verbatim,
                                    // and formatting it is left to whatever displays the message.
                                    MessageCommon.MsgWarSetTimeBefore = readStr;
                                    break;
                                case "MSG_WAR_SET_TIME_NO_TERM":
                                    MessageCommon.MsgWarSetTimeNoTerm = readStr;
                                    break;
                                case "MSG_COMP_SET_TIME":
                                    MessageCommon.MsgCompSetTime = readStr;
                                    break;
                                case "MSG_WAR_SET_TIME_FORMAT":
                                    MessageCommon.MsgWarSetTimeFormat = readStr;
                                    break;
                                //IPアドレス自動設定
                                case "MSG_WAR_IP_AUTO_NO_INPUT_IP":
                                    // The IP auto-assignment messages fill nine separate
                                    // properties; a missing one keeps its previous language's
                                    // text.
                                    MessageCommon.MsgWarIPAutoNoInputIP = readStr;
                                    break;
                                case "MSG_WAR_IP_AUTO_NO_INPUT_SUBNET":
                                    MessageCommon.MsgWarIPAutoNoInputSubnet = readStr;
                                    break;
                                case "MSG_WAR_IP_AUTO_INPUT_IP_ERR":
                                    MessageCommon.MsgWarIPAutoInputIPErr = readStr;
                                    break;
                                case "MSG_WAR_IP_AUTO_INPUT_SUBNET_ERR":
                                    MessageCommon.MsgWarIPAutoInputSubnetErr = readStr;
                                    break;
                                case "MSG_WAR_IP_AUTO_NO_ALLOC":
                                    MessageCommon.MsgWarIPAutoNoAlloc = readStr;
                                    break;
                                case "MSG_WAR_IP_AUTO_NOT_SELECT":
                                    MessageCommon.MsgWarIPAutoNotSelect = readStr;
                                    break;
                                case "MSG_WAR_IP_AUTO_NO_ALLOC_TERM":
                                    MessageCommon.MsgWarIPAutoNoAllocTerm = readStr;
                                    break;
                                case "MSG_CONF_IP_AUTO":
                                    MessageCommon.MsgConfIPAuto = readStr;
                                    break;
                                case "MSG_COMP_IP_AUTO":
                                    MessageCommon.MsgCompIPAuto = readStr;
                                    break;
                                //ネットワークカメラヘルス設定
                                case "MSG_WAR_NW_CAM_NOT_SELECT":
                                    // Network-camera messages start here; the next key in this
                                    // family goes to LanguageData rather than MessageCommon.
                                    MessageCommon.MsgWarNWCamNotSelect = readStr;
                                    break;
                                case "MSG_CONF_NW_CAM_DELETE":
                                    MessageCommon.MsgConfNWCamDelete = readStr;
                                    break;
                                case "MSG_WAR_NW_CAM_IP_OVERLAP":
                                    MessageCommon.MsgWarNWCamIPOverlap = readStr;
                                    break;
                                case "MSG_WAR_NW_CAM_INPUT_ERR":
                                    MessageCommon.MsgWarNWCamInputErr = readStr;
                                    break;
                                // This key fills LanguageData.MsgWarNwCamRegNoInput while its
                                // neighbours fill MessageCommon. The next key,
                                // MSG_WAR_NW_CAM_REG_INPUT_ERR, fills
                                // MsgWarNWCamRegNotSelectNWCam, a name unrelated to the key, so
                                // only this switch tells which message a key sets.
                                case "MSG_WAR_NW_CAM_REG_NO_INPUT":
                                    SSConstLanguage.LanguageData.MsgWarNwCamRegNoInput = readStr;
                                    break;
                                case "MSG_WAR_NW_CAM_REG_INPUT_ERR":
                                    MessageCommon.MsgWarNWCamRegNotSelectNWCam = readStr;
                                    break;
                                case "MSG_WAR_NW_CAM_REG_NO_INPUT_NW_CAM_ID":
                                    MessageCommon.MsgWarNWCamRegNoInputNWCamID = readStr;
                                    break;
                                case "MSG_WAR_NW_CAM_REG_NO_INPUT_NW_CAM_PW":
                                    MessageCommon.MsgWarNWCamRegNoInputNWCamPW = readStr;
                                    break;
                                case "MSG_WAR_NW_CAM_REG_NOT_SELECT_IMAGE":
                                    MessageCommon.MsgWarNWCamRegNotSelectImage = readStr;
                                    break;
                                case "MSG_WAR_NW_CAM_REG_NO_IMAGE_FORM":
                                    MessageCommon.MsgWarNWCamRegNoImageForm = readStr;
                                    break;
                                case "MSG_WAR_NW_CAM_REG_OVER":
                                    MessageCommon.MsgWarNWCamRegOver = readStr;
                                    break;
                                case "MSG_WAR_NW_CAM_REG_NO_CAM":
                                    MessageCommon.MsgWarNwCamRegNoCam = readStr;
                                    break;

                                //グループ作成
                                case "MSG_WAR_GROUP_MAX_CNT":
                                    // Group-creation messages; the call-group and location-group
                                    // messages below are separate properties even where their
                                    // wording matches.
                                    MessageCommon.MsgWarGroupMaxCnt = readStr;
                                    break;
                                case "MSG_WAR_GROUP_NOT_GROUP_NUM":
                                    MessageCommon.MsgWarGroupNotGroupNum = readStr;
                                    break;
                                case "MSG_WAR_GROUP_OVERLAP_GROUP_NUM":
                                    MessageCommon.MsgWarGroupOverlapGroupNum = readStr;
                                    break;
                                case "MSG_WAR_GROUP_NO_TERM":
                                    MessageCommon.MsgWarGroupNoTerm = readStr;
                                    break;

                                //場所グループ作成
                                case "MSG_WAR_LOC_GROUP_NOT_SELECT":
                                    // Location-group messages fill their own three properties,
                                    // including a call-group space message that sits in this
                                    // family, not with the call-group keys below.
                                    MessageCommon.MsgWarLocGroupNotSelect = readStr;
                                    break;
                                case "MSG_WAR_LOC_GROUP_NO_SPACE":
                                    MessageCommon.MsgWarLocGroupNoSpace = readStr;
                                    break;
                                case "MSG_WAR_LOC_CALL_GROUP_NO_SPACE":
                                    MessageCommon.MsgWarLocCallGroupNoSpace = readStr;
                                    break;

                                //呼出グループ作成
                                case "MSG_WAR_CALL_GROUP_MAX_CNT":
                                    // Call-group messages fill MessageCommon; the call-group
                                    // titles come from the config and dialog title keys above.
                                    MessageCommon.MsgWarCallGroupMaxCnt = readStr;
                                    break;
                                case "MSG_WAR_CALL_GROUP_NO_TERM":
                                    MessageCommon.MsgWarCallGroupNoTerm = readStr;
                                    break;

                                //着信音設定
                                case "MSG_WAR_RING_TONE_NO_INPUT_TIME":
                                    // The ring-tone keys carry the no-input and invalid-input
                                    // texts for the time field as two separate properties.
                                    MessageCommon.MsgWarRingToneNoInputTime = readStr;
                                    break;
                                case "MSG_WAR_RING_TONE_ERR_INPUT_TIME":
                                    MessageCommon.MsgWarRingToneErrInputTime = readStr;
                                    break;

                                //共通電気錠同時
                                case "MSG_CONF_ELECT_KEY_ALL_SET":
                                    // Electric-lock messages include two selection warnings
                                    // (terminal and group) that fill MsgWarningSelect* properties,
                                    // a prefix different from the rest of this family.
                                    MessageCommon.MsgConfElectKeyAllSet = readStr;
                                    break;
                                case "MSG_COMP_ELECT_KEY_ALL_SET":
                                    MessageCommon.MsgCompElectKeyAllSet = readStr;
                                    break;
                                case "MSG_WAR_ELECT_KEY_NOT_SELECT":
                                    MessageCommon.MsgWarElectKeyNotSelect = readStr;
                                    break;
                                case "MSG_WAR_ELECT_KEY_ERR_INPUT_KEY":
                                    MessageCommon.MsgWarElectKeyInputErr = readStr;
                                    break;
                                case "MSG_WAR_ELECT_KEY_ERR_INPUT_OUT_RANGE":
                                    MessageCommon.MsgWarElectKeyErrInputOutRange = readStr;
                                    break;
                                case "MSG_WAR_SELECT_TER_NOT_SELECT":
                                    MessageCommon.MsgWarningSelectTerNotSelect = readStr;
                                    break;
                                case "MSG_WAR_SELECT_GROUP_NOT_SELECT":
                                    MessageCommon.MsgWarningSelectGroupNotSelect = readStr;
                                    break;

                                //ネットワークカメラ連動イベント
                                case "MSG_WAR_NW_CAM_EVENT_NOT_SELECT_NW_CAM":
                                    // The network-camera event messages fill five properties;
                                    // MSG_WAR_NW_CAM_EVENT_ALREADY fills MsgWarNwCamEventAlready,
                                    // written with a lower-case w in Nw.
                                    MessageCommon.MsgWarNWCamEventNotSelectNWCam = readStr;
                                    break;
                                case "MSG_WAR_NW_CAM_EVENT_NOT_SELECT_EVENT":
                                    MessageCommon.MsgWarNWCamEventNotSelectEvent = readStr;
                                    break;
                                case "MSG_WAR_NW_CAM_EVENT_MAX_CNT":
                                    MessageCommon.MsgWarNWCamEventMaxCnt = readStr;
                                    break;
                                case "MSG_WAR_NW_CAM_EVENT_NOT_EVENT":
                                    MessageCommon.MsgWarNWCamEventNotEvent = readStr;
                                    break;
                                case "MSG_WAR_NW_CAM_EVENT_ALREADY":
                                    MessageCommon.MsgWarNwCamEventAlready = readStr;
                                    break;

                                //ファームウェアバージョンアップ
                                case "MSG_WAR_FW_VER_UP_NOT_SELECT":
                                    MessageCommon.MsgWarFWVerUpNotSelect = readStr;
                                    break;
                                // MSG_WAR_FW_VER_UP_NOT_EXEC fills MsgWarFWVerUpNotExist. The
                                // three MSG_ERR_FW_VER_UP_ERR_FILE keys that follow each fill
                                // their own property.
                                case "MSG_WAR_FW_VER_UP_NOT_EXEC":
                                    MessageCommon.MsgWarFWVerUpNotExist = readStr;
                                    break;
                                case "MSG_ERR_FW_VER_UP_ERR_FILE_IX_MV":
                                    MessageCommon.MsgErrFWVerUpErrFileIX_MV = readStr;
                                    break;
                                case "MSG_ERR_FW_VER_UP_ERR_FILE_IX_BA":
                                    MessageCommon.MsgErrFWVerUpErrFileIX_BA = readStr;
                                    break;
                                case "MSG_ERR_FW_VER_UP_ERR_FILE_IX_DA":
                                    MessageCommon.MsgErrFWVerUpErrFileIX_DA = readStr;
                                    break;
                                case "MSG_CONF_FW_VER_UP":
                                    MessageCommon.MsgConfFWVerUp = readStr;
                                    break;
                                case "MSG_COMP_FW_VER_UP":
                                    MessageCommon.MsgCompFWVerUp = readStr;
                                    break;

                                //ダウンロード
                                case "MSG_WAR_DOWNLOAD_NOT_SELECT":
                                    // The download messages cover warning, confirm and complete.
                                    // The matching progress text comes from
                                    // MSG_TRANS_SETTING_FILE_DOWNLOAD further down.
                                    MessageCommon.MsgWarDownloadNotSelect = readStr;
                                    break;
                                case "MSG_CONF_DOWNLOAD":
                                    MessageCommon.MsgConfDownload = readStr;
                                    break;
                                case "MSG_COMP_DOWNLOAD":
                                    MessageCommon.MsgCompDownload = readStr;
                                    break;

                                //新規作成
                                case "MSG_NEW_SYS_CREATE":
                                    // New-system messages; length and name-format errors are
                                    // separate properties, so each can be worded on its own.
                                    MessageCommon.MsgNewSystemCreate = readStr;
                                    break;
                                case "MSG_ERR_NEW_SYS_DEVICE":
                                    MessageCommon.MsgErrNewSysDevice = readStr;
                                    break;
                                case "MSG_ERR_NEW_SYS_NAME":
                                    MessageCommon.MsgErrNewSysName = readStr;
                                    break;
                                case "MSG_ERR_NEW_SYS_CNT":
                                    MessageCommon.MsgErrNewSysCnt = readStr;
                                    break;
                                case "MSG_ERR_NEW_SYS_OVERLAP":
                                    MessageCommon.MsgErrNewSysOverlap = readStr;
                                    break;
                                case "MSG_ERR_NEW_SYS_NAME_NO_GOOD":
                                    MessageCommon.MsgErrNewSysNameNoGood = readStr;
                                    break;
                                case "MSG_ERR_NEW_SYS_NAME_LENGTH_OVER":
                                    MessageCommon.MsgErrNewSysNameLengthOver = readStr;
                                    break;

                                //システム選択
                                case "MSG_WAR_SELECT_NOT_SYS":
                                    // MSG_WAR_SELECT_NOT_SYS, a warning key, fills
                                    // MsgErrSelectNotSys. The WAR or ERR part of a key does not
                                    // decide the prefix of the property it fills.
                                    MessageCommon.MsgErrSelectNotSys = readStr;
                                    break;
                                case "MSG_ERR_SELECT_NOT_EXISTS":
                                    MessageCommon.MsgErrSelectNotExists = readStr;
                                    break;
                                case "MSG_EXEC_SELECT_SYSTEM_LOAD":
                                    MessageCommon.MsgExecSelectSystemLoad = readStr;
                                    break;

                                //アップロード
                                case "MSG_WAR_UPLOAD_NOT_SELECT":
                                    // Upload messages mirror the download set above with their own
                                    // properties.
                                    MessageCommon.MsgWarUploadNotSelect = readStr;
                                    break;
                                case "MSG_CONF_UPLOAD":
                                    MessageCommon.MsgConfUpload = readStr;
                                    break;
                                case "MSG_COMP_UPLOAD":
                                    MessageCommon.MsgCompUpload = readStr;
                                    break;

                                //ファイル読込
                                case "MSG_WAR_FILE_LOAD_NOT_EXIST_TERM":
                                    // File-load messages include not-exist, error, consistency,
                                    // confirm, complete and failure texts, all separate
                                    // properties.
                                    MessageCommon.MsgWarFileLoadNotExistTerm = readStr;
                                    break;
                                case "MSG_WAR_FILE_LOAD_NOT_EXIST_FILE":
                                    MessageCommon.MsgWarFileLoadNotExistFile = readStr;
                                    break;
                                case "MSG_ERR_FILE_LOAD_ERR_FILE":
                                    MessageCommon.MsgErrFileLoadErrFile = readStr;
                                    break;
                                case "MSG_ERR_FILE_LOAD_NOT_CONSISTENCY":
                                    MessageCommon.MsgErrFileLoadNotConsistency = readStr;
                                    break;
                                case "MSG_CONF_FILE_LOAD":
                                    MessageCommon.MsgConfFileLoad = readStr;
                                    break;
                                case "MSG_COMP_FILE_LOAD":
                                    MessageCommon.MsgCompFileLoad = readStr;
                                    break;
                                case "MSG_ERR_FILE_LOAD_FAILE":
                                    MessageCommon.MsgErrFileLoadFaile = readStr;
                                    break;

                                //支援ソフト設定
                                case "MSG_WAR_APP_SETTING_NO_INPUT_ID":
                                    // The settings warnings fill MsgWarAppSetting* properties;
                                    // MSG_WAR_APP_SETTING_NO_INPUT_SYS_NAME fills
                                    // MsgWarAppSettingNoInputSysNAme, spelled as shown.
                                    MessageCommon.MsgWarAppSettingNoInputID = readStr;
                                    break;
                                case "MSG_WAR_APP_SETTING_NO_INPUT_PW":
                                    MessageCommon.MsgWarAppSettingNoInputPW = readStr;
                                    break;
                                case "MSG_WAR_APP_SETTING_NO_INPUT_SYS_NAME":
                                    MessageCommon.MsgWarAppSettingNoInputSysNAme = readStr;
                                    break;
                                case "MSG_WAR_APP_SETTING_ERR_INPUT_ID":
                                    MessageCommon.MsgWarAppSettingErrInputID = readStr;
                                    break;
                                case "MSG_WAR_APP_SETTING_ERR_INPUT_PW":
                                    MessageCommon.MsgWarAppSettingErrInputPW = readStr;
                                    break;
                                case "MSG_WAR_APP_SETTING_ERR_INPUT_SYS_NAME":
                                    MessageCommon.MsgWarAppSettingErrInputSysName = readStr;
                                    break;
                                case "MSG_WAR_APP_SETTING_LEN_OVER_SYS_NAME":
                                    MessageCommon.MsgWarAppSettingLenOverSysName = readStr;
                                    break;
                                case "MSG_WAR_APP_SETTING_LEN_OVER_CMP":
                                    MessageCommon.MsgWarAppSettingLenOverCmp = readStr;
                                    break;
                                case "MSG_WAR_APP_SETTING_LEN_OVER_DATA":
                                    MessageCommon.MsgWarAppSettingLenOverData = readStr;
                                    break;
                                case "MSG_WAR_APP_SETTING_LEN_OVER_CALL":
                                    MessageCommon.MsgWarAppSettingLenOverCall = readStr;
                                    break;

                                //アソシエーション端末交換作業
                                //アソシエーション
                                case "MSG_WAR_ASSOC_NO_SELECT_FILE":
                                    // MSG_WAR_ASSOC_NO_SELECT_FILE fills MsgWarAssocNotSelectFile;
                                    // key and property use different wording throughout this
                                    // family, so this switch is the reference for which message
                                    // each key sets.
                                    MessageCommon.MsgWarAssocNotSelectFile = readStr;
                                    break;
                                case "MSG_WAR_ASSOC_NO_INPUT_MAC":
                                    MessageCommon.MsgWarAssocNoInputMAC = readStr;
                                    break;
                                case "MSG_WAR_ASSOC_NOT_SELECT_TERM_EXEC":
                                    MessageCommon.MsgWarAssocNotSelectTermExec = readStr;
                                    break;
                                case "MSG_WAR_ASSOC_NOT_SELECT_TERM_CANCEL":
                                    MessageCommon.MsgWarAssocNotSelectTermCancel = readStr;
                                    break;
                                case "MSG_WAR_ASSOC_NOT_SELECT_TERM_RETRY":
                                    MessageCommon.MsgWarAssocNotSelectTermRetry = readStr;
                                    break;
                                case "MSG_WAR_ASSOC_RETRY_FAIL_ONLY":
                                    MessageCommon.MsgWarAssocRetryFailOnly = readStr;
                                    break;
                                case "MSG_WAR_ASSOC_NOT_FOUND_TERM":
                                    MessageCommon.MsgWarAssocNotFoundTerm = readStr;
                                    break;
                                case "MSG_WAR_ASSOC_NOT_FOUND_MAC":
                                    MessageCommon.MsgWarAssocNotFoundMAC = readStr;
                                    break;
                                case "MSG_WAR_ASSOC_OVERLAP_MAC":
                                    MessageCommon.MsgWarAssocOverlapMAC = readStr;
                                    break;
                                case "MSG_ERR_ASSOC_FAIL":
                                    MessageCommon.MsgErrAssocFail = readStr;
                                    break;
                                case "MSG_CONF_ASSOC_EXEC":
                                    MessageCommon.MsgConfAssocExec = readStr;
                                    break;
                                case "MSG_COMP_ASSOC_EXEC":
                                    MessageCommon.MsgCompAssocExec = readStr;
                                    break;
                                case "MSG_CONF_ASSOC_CANCEL":
                                    MessageCommon.MsgConfAssocCancel = readStr;
                                    break;
                                case "MSG_COMP_ASSOC_CANCEL":
                                    MessageCommon.MsgCompAssocCancel = readStr;
                                    break;
                                case "MSG_CONF_ASSOC_RETRY":
                                    MessageCommon.MsgConfAssocRetry = readStr;
                                    break;
                                case "MSG_COMP_ASSOC_RETRY":
                                    MessageCommon.MsgCompAssocRetry = readStr;
                                    break;
                                case "MSG_WAR_ASSOC_INPUT_MAC_ERR":
                                    MessageCommon.MsgWarAssocInputMacErr = readStr;
                                    break;
                                case "MSG_WAR_ASSOC_DIFF_KIND":
                                    MessageCommon.MsgWarAssocDiffKind = readStr;
                                    break;

                                //端末交換
                                case "MSG_WAR_EXCHANGE_NOT_SELECT_TERM":
                                    // The exchange messages have their own different-kind warning,
                                    // separate from MSG_WAR_ASSOC_DIFF_KIND above.
                                    MessageCommon.MsgWarExchangeNotSelectTerm = readStr;
                                    break;
                                case "MSG_WAR_EXCHANGE_NOT_SELECT_FIND_TERM":
                                    MessageCommon.MsgWarExchangeNotSelectFindTerm = readStr;
                                    break;
                                case "MSG_ERR_EXCHANGE_FAIL":
                                    MessageCommon.MsgErrExchangeFail = readStr;
                                    break;
                                case "MSG_CONF_EXCHANGE":
                                    MessageCommon.MsgConfExchange = readStr;
                                    break;
                                case "MSG_COMP_EXCHANGE":
                                    MessageCommon.MsgCompExchange = readStr;
                                    break;
                                case "MSG_WAR_EXCHANGE_DIFF_KIND":
                                    MessageCommon.MsgWarExchangeDiffKind = readStr;
                                    break;

                                //支援ソフト監視
                                case "MSG_OVER_WATCH":
                                    // The monitoring messages here are separate from the numbered
                                    // MSG_ERR_OVER_WATCH keys further down, which fill other
                                    // properties.
                                    MessageCommon.MsgOverWatch = readStr;
                                    break;
                                case "MSG_OVER_WATCH_RECORD_EXIST":
                                    MessageCommon.MsgOverWatchRecordExist = readStr;
                                    break;

                                //画面右下部のメッセージ
                                case "MSG_WAR_LIST_UPDATE":
                                    // These keys fill the messages of the status area; each is a
                                    // separate property, and an absent key keeps the previous
                                    // language's text.
                                    MessageCommon.MsgWarListUpdate = readStr;
                                    break;
                                case "MSG_WAR_TERMINAL_NUMBER_REPLACE":
                                    MessageCommon.MsgWarTerminalNumberReplace = readStr;
                                    break;
                                case "MSG_WAR_TERM_UPDATE":
                                    MessageCommon.MsgWarTermUpdate = readStr;
                                    break;
                                case "MSG_WAR_TERM_COPY_EXIST":
                                    MessageCommon.MsgWarTermCopyExist = readStr;
                                    break;
                                case "MSG_WAR_TERM_SIF_UPLOAD_FILE_EXIST":
                                    MessageCommon.MsgWarTermSIFUploadFileExist = readStr;
                                    break;
                                case "MSG_CONF_TERM_COPY":
                                    MessageCommon.MsgConfTermCopy = readStr;
                                    break;
                                //ＳＩＦ(高機能版)
                                case "MSG_COMF_TERM_SIF_UPLOAD":
                                    // MSG_COMF_TERM_SIF_UPLOAD and, two keys later,
                                    // MSG_ERR_TERM_SIF_UPLPAD_FAIL are the exact spellings these
                                    // cases expect for MsgConfTermSIFUpload and
                                    // MsgErrTermSIFUploadFail.
                                    MessageCommon.MsgConfTermSIFUpload = readStr;
                                    break;
                                case "MSG_COMP_TERM_SIF_UPLOAD":
                                    MessageCommon.MsgCompTermSIFUpload = readStr;
                                    break;
                                case "MSG_ERR_TERM_SIF_UPLPAD_FAIL":
                                    MessageCommon.MsgErrTermSIFUploadFail = readStr;
                                    break;
                                //ＳＩＦダウンロード(高機能版)
                                case "MSG_CONF_TERM_SIF_DOWNLOAD":
                                    // The SIF download set mirrors the upload set with its own
                                    // three properties; the format confirm, format complete and
                                    // duplicate-ID messages follow in the same group.
                                    MessageCommon.MsgConfTermSIFDownload = readStr;
                                    break;
                                case "MSG_COMP_TERM_SIF_DOWNLOAD":
                                    MessageCommon.MsgCompTermSIFDownload = readStr;
                                    break;
                                case "MSG_ERR_TERM_SIF_DOWNLOAD_FAIL":
                                    MessageCommon.MsgErrTermSIFDownloadFail = readStr;
                                    break;
                                case "MSG_CONF_TERM_FORMAT":
                                    MessageCommon.MsgConfTermFormat = readStr;
                                    break;
                                case "MSG_COMP_TERM_FORMAT":
                                    MessageCommon.MsgCompTermFormat = readStr;
                                    break;
                                case "MSG_ERR_TERM_DUPLICATION_ID":
                                    MessageCommon.MsgErrTermDuplicationID = readStr;
                                    break;


                                //エラーメッセージ
                                case "MSG_ERR_APP_MULTI_START":
                                    // The multiple-start error is one of the texts that comes only
                                    // from this file, so it is available after a config-only
                                    // reload without a form.
                                    MessageCommon.MsgErrAppMultiStart = readStr;
                                    break;

                                //システムで必ず使用するメッセージ
                                case "MSG_WAR_SYSTEM_SETTING1":
                                    // The two system-setting warnings go to LanguageData rather
                                    // than MessageCommon, unlike the messages around them.
                                    SSConstLanguage.LanguageData.MsgWarSystemSetting1 = readStr;
                                    break;
                                case "MSG_WAR_SYSTEM_SETTING2":
                                    SSConstLanguage.LanguageData.MsgWarSystemSetting2 = readStr;
                                    break;

                                // The three company-related warnings fill MessageCommon properties
                                // whose names follow the key words directly.
                                case "MSG_WAR_CONST_COMPANY":
                                    MessageCommon.MsgWarConstCompany = readStr;
                                    break;
                                case "MSG_WAR_CREATE_COMPANY":
                                    MessageCommon.MsgWarCreateCompany = readStr;
                                    break;
                                case "MSG_WAR_CALL_COMPANY":
                                    MessageCommon.MsgWarCallCompany = readStr;
                                    break;

                                //支援ソフト監視
                                case "MSG_ERR_OVER_WATCH_01":
                                    // The numbered MSG_ERR_OVER_WATCH keys map by number to named
                                    // properties: 01 to the terminal message, 02 to the health
                                    // message and 03 to the route message. Swapping numbers in the
                                    // file swaps the messages.
                                    MessageCommon.MsgErrOverWatchTerm = readStr;
                                    break;
                                case "MSG_ERR_OVER_WATCH_02":
                                    MessageCommon.MsgErrOverWatchDetectHealth = readStr;
                                    break;
                                case "MSG_ERR_OVER_WATCH_03":
                                    MessageCommon.MsgErrOverWatchDetectRoute = readStr;
                                    break;

                                //ユーザ作成音
                                case "MSG_USER_SOUND_01":
                                    // MSG_USER_SOUND_01 is the only key in this family and fills
                                    // MsgWarUserSoundSelect.
                                    MessageCommon.MsgWarUserSoundSelect = readStr;
                                    break;

                                //状態更新部
                                case "MSG_EDIT_01":
                                    // MSG_EDIT_01 and the MSG_TRANS family fill progress and state
                                    // texts. The MSG_ERR_TRANS_RESULT keys further down are
                                    // separate properties, so progress and failure wording are
                                    // translated apart.
                                    MessageCommon.MsgEdit = readStr;
                                    break;
                                case "MSG_TRANS":
                                    MessageCommon.MsgTrans = readStr;
                                    break;
                                case "MSG_TRANS_DATE_REFLEC":
                                    MessageCommon.MsgTransDateReflec = readStr;
                                    break;
                                case "MSG_TRANS_NETWORK_CAMERA_SEARCH":
                                    MessageCommon.MsgTransNetworkCameraSearch = readStr;
                                    break;
                                case "MSG_TRANS_NETWORK_CAMERA_EVENT":
                                    MessageCommon.MsgTransNetworkCameraEvent = readStr;
                                    break;
                                case "MSG_TRANS_GET_VIDEO_TYPE":
                                    MessageCommon.MsgTransGetVideoType = readStr;
                                    break;
                                case "MSG_TRANS_FIRMWARE_VER_UP":
                                    MessageCommon.MsgTransFirmwareVerUp = readStr;
                                    break;
                                case "MSG_TRANS_SETTING_FILE_DOWNLOAD":
                                    MessageCommon.MsgTransSettingFileDownload = readStr;
                                    break;
                                case "MSG_TRANS_SETTING_FILE_UPLOAD":
                                    MessageCommon.MsgTransSettingFileUpload = readStr;
                                    break;
                                case "MSG_TRANS_TERMINAL_SEARCH":
                                    MessageCommon.MsgTransTerminalSearch = readStr;
                                    break;
                                case "MSG_TRANS_ASSOCIATION_EXEC":
                                    MessageCommon.MsgTransAssociationExec = readStr;
                                    break;
                                case "MSG_TRANS_ASSOCIATION_RELEASE":
                                    MessageCommon.MsgTransAssociationRelease = readStr;
                                    break;
                                case "MSG_TRANS_TERMINAL_FORMAT":
                                    MessageCommon.MsgTransTerminalFormat = readStr;
                                    break;
                                case "MSG_TRANS_SIF_UPLOAD":
                                    MessageCommon.MsgTransSIFUpload = readStr;
                                    break;
                                case "MSG_TRANS_SIF_DOWNLOAD":
                                    MessageCommon.MsgTransSIFDownload = readStr;
                                    break;
                                // The transfer-result error keys fill one property each; there is
                                // no fallback to the matching progress text when one is missing.
                                case "MSG_ERR_TRANS_RESULT_TERMINAL_SEARCH":
                                    MessageCommon.MsgErrTransResultTerminalSearch = readStr;
                                    break;
                                case "MSG_ERR_TRANS_RESULT_TERMINAL_FORMAT":
                                    MessageCommon.MsgErrTransResultTerminalFormat = readStr;
                                    break;
                                case "MSG_ERR_TRANS_RESULT_TIME_TIME_REFLECTION":
                                    MessageCommon.MsgErrTransResultTimeTimeReflection = readStr;
                                    break;
                                case "MSG_ERR_TRANS_RESULT_NW_CAM_EVENT":
                                    MessageCommon.MsgErrTransResultNWCamEvent = readStr;
                                    break;
                                case "MSG_ERR_TRANS_RESULT_ASSOCIATION":
                                    MessageCommon.MsgErrTransResultAssociation = readStr;
                                    break;

                                //システム復元
                                case "MSG_COMP_SYSTEM_RESTORE":
                                    // System-restore messages fill thirteen separate properties,
                                    // including two execute texts distinguished only by the CLE
                                    // suffix in both key and property.
                                    MessageCommon.MsgCompSystemRestore = readStr;
                                    break;
                                case "MSG_CONF_SYSTEM_RESTORE":
                                    MessageCommon.MsgConfSystemRestore = readStr;
                                    break;
                                case "MSG_WAR_SYSTEM_RESTORE_INCONSISTENCY":
                                    MessageCommon.MsgWarSystemRestoreInconsistency = readStr;
                                    break;
                                case "MSG_WAR_SYSTEM_RESTORE_SYS_NAME":
                                    MessageCommon.MsgWarSystemRestoreSysName = readStr;
                                    break;
                                case "MSG_WAR_SYSTEM_RESTORE_NO_SELECT":
                                    MessageCommon.MsgWarSystemRestoreNoSelect = readStr;
                                    break;
                                case "MSG_WAR_SYSTEM_RESTORE_CNT":
                                    MessageCommon.MsgWarSystemRestoreCnt = readStr;
                                    break;
                                case "MSG_WAR_SYSTEM_RESTORE_NO_ID_PW":
                                    MessageCommon.MsgWarSystemRestoreNoIDPW = readStr;
                                    break;
                                case "MSG_WAR_SYSTEM_RESTORE_ERR_ID_PW":
                                    MessageCommon.MsgWarSystemRestoreErrIDPW = readStr;
                                    break;
                                case "MSG_WAR_SYSTEM_RESTORE_OVERLAP_TERM_NUM":
                                    MessageCommon.MsgWarSystemRestoreOverlapTermNum = readStr;
                                    break;
                                case "MSG_WAR_SYSTEM_RESTORE_NULL_TERM_NUM":
                                    MessageCommon.MsgWarSystemRestoreNullTermNum = readStr;
                                    break;
                                case "MSG_EXEC_SYSTEM_RESTORE":
                                    MessageCommon.MsgExecSystemRestore = readStr;
                                    break;
                                case "MSG_EXEC_SYSTEM_RESTORE_CLE":
                                    MessageCommon.MsgExecSystemRestoreCle = readStr;
                                    break;
                                case "MSG_WAR_SYSTEM_RESTORE_FAIL":
                                    MessageCommon.MsgWarSystemRestoreFail = readStr;
                                    break;

                                //矛盾箇所回収機能追加
                                case "MSG_INCON_ITEM_LOCATION":
                                    // MSG_INCON_ITEM keys fill the item names used for
                                    // inconsistency reports. MSG_INCON_ITEM_ADDRESS_BOOL fills
                                    // MsgInconItem_AddressBook, and the file must keep that key
                                    // spelling.
                                    MessageCommon.MsgInconItem_Location = readStr;
                                    break;
                                case "MSG_INCON_ITEM_SI_LOCATION":
                                    MessageCommon.MsgInconItem_SILocation = readStr;
                                    break;
                                case "MSG_INCON_ITEM_ADDRESS_BOOL":
                                    MessageCommon.MsgInconItem_AddressBook = readStr;
                                    break;
                                case "MSG_INCON_ITEM_CALL_TONE":
                                    MessageCommon.MsgInconItem_CallTone = readStr;
                                    break;
                                case "MSG_INCON_ITEM_ALL_PAGING":
                                    MessageCommon.MsgInconItem_AllPaging = readStr;
                                    break;
                                case "MSG_INCON_ITEM_UNLOCK":
                                    MessageCommon.MsgInconItem_Unlock = readStr;
                                    break;
                                case "MSG_INCON_ITEM_CONTACT_CALL":
                                    MessageCommon.MsgInconItem_ContactCall = readStr;
                                    break;
                                case "MSG_INCON_ITEM_UNI_SET_CALL_GROUP":
                                    MessageCommon.MsgInconItem_UniSetCallGroup = readStr;
                                    break;
                                case "MSG_INCON_ITEM_MULTI_SET_CALL_GROUP":
                                    MessageCommon.MsgInconItem_MultiSetCallGroup = readStr;
                                    break;
                                case "MSG_INCON_ITEM_OTHER_PRODUCT_BOOK":
                                    MessageCommon.MsgInconItem_OtherProductBook = readStr;
                                    break;
                                case "MSG_INCON_ITEM_NW_CAMERA_VIDEO_SET":
                                    MessageCommon.MsgInconItem_NWCameraVideoSet = readStr;
                                    break;
                                case "MSG_INCON_ITEM_NW_CAMERA_REPORT":
                                    MessageCommon.MsgInconItem_NWCamera_Report = readStr;
                                    break;
                                case "MSG_INCON_ITEM_DP_CALL_DST":
                                    MessageCommon.MsgInconItem_DpCallDst = readStr;
                                    break;
                                case "MSG_INCON_ITEM_DP_CONTACT_GROUP":
                                    MessageCommon.MsgInconItem_DpContactGroup = readStr;
                                    break;

                                // The empty default case makes unknown CONFIG keys a no-op, the
                                // same outcome the other two switches reach by having no default.
                                default:
                                    break;
                            }
                        }
                    }
                }
                // Set only after the last node was read. As the final loader in
                // ChangeLanguageConfigMember, this true is what lets that method report success.
                retValue = true;
            }
            catch (Exception e)
            {
                retValue = false;
                // Rethrown to ChangeLanguageConfigMember. Keys handled before the error already
                // carry the new language; for example, a parse error halfway through leaves the
                // earlier messages translated and the later ones in the previous language.
                throw e;
            }
            return retValue;
        }


        /// <summary>
        /// ファイル名称の言語切替
        /// </summary>
        static void FileChangeLanguageMoveOld()
        {
            // Rebuilds every station's settings file from the template for the current language.
            // For each terminal it copies a new file, records its path and stamps the language,
            // writes the data, then deletes the old file and its Setting_ForUser copy. Last, it
            // writes the file list and refreshes Setting_ForUser. Any exception ends the whole
            // pass and is passed on to the caller, which shows it. Terminals not yet reached keep
            // their old files, and the list file is not written.
            string saveDir = string.Empty;
            // newfileName and newFilePath are recomputed for each terminal. The name comes from
            // SSCommon.CreateSaveFileName with the terminal's own number and the moment it is
            // processed.
            string newfileName = string.Empty;
            string newFilePath = string.Empty;
            string newSettingPath = string.Empty;
            string oldSettingPath = string.Empty;
            try
            {
                // The list is cleared first so that, after the loop, it holds exactly one new file
                // name per terminal, in the order the terminals were visited, for
                // WriteTerminalList to write. On an exception it keeps only the names added so
                // far, and it is not written.
                MainDataList.TerminalFileList.Clear();
                // The list file lives under m_LoadSystemDirectry\CommonData and is written only
                // after every terminal has been processed.
                string targetFilePath = SSCommon.m_LoadSystemDirectry + "\\CommonData\\SettingFileList.txt";

                // Changing entries inside each terminal's TerminalData is allowed during this loop
                // because MainDataList.TerminalList itself is not modified. Adding or removing
                // terminals inside the loop would invalidate the enumeration.
                foreach (string termNumber in MainDataList.TerminalList.Keys)
                {
                    //ファイル結合  ディレクトリ名
                    TerminalDataList Term = MainDataList.TerminalList[termNumber];
                    // Despite its name, LoadDirectry holds the terminal's current settings file
                    // path. It is copied into saveDir because the same entry is overwritten with
                    // the new path below, and the old file is deleted only after the new one has
                    // been written.
                    saveDir = Term.TerminalData["LoadDirectry"];
                    //ファイル結合  ファイル名
                    newfileName = SSCommon.CreateSaveFileName(termNumber, DateTime.Now);
                    // New files always go into m_LoadSystemDirectry\Setting, whatever folder the
                    // old file was in.
                    newSettingPath = SSCommon.m_LoadSystemDirectry + "\\Setting";
                    // newFilePath must not exist yet. The File.Copy below passes no overwrite flag
                    // and throws IOException if a file of that name is already in Setting, which
                    // ends the pass for this and all later terminals.
                    newFilePath = newSettingPath + "\\" + newfileName;

                    //名称　ファイル読込ファイルをコピーする
                    string deviceType = MainDataList.TerminalList[termNumber].TerminalData["BI_DEVICE_TYPE"];
                    // oldfileName holds the template to copy, not the terminal's previous file. It
                    // stays empty when the device type's KeyName matches none of the three cases,
                    // and File.Copy then throws ArgumentException, which ends the pass.
                    string oldfileName = string.Empty;
                    // BI_DEVICE_TYPE selects an entry in MainDataList.DeviceTypes, which
                    // ChangeLanguageDisplayMember has just reloaded; an unknown type throws
                    // KeyNotFoundException. The entry's KeyName then picks one of the three
                    // template paths SetFilePath set for the current language.
                    switch (MainDataList.DeviceTypes[deviceType].KeyName)
                    {
                        // Templates come from m_ApplicationPath + \Config, whereas the caption
                        // loaders use Application.StartupPath + \Config. For example, with code
                        // "3" this branch copies the FRE-suffixed _MV template that SetFilePath
                        // named.
                        case "IX-MV":
                            oldfileName = SSCommon.m_ApplicationPath;
                            oldfileName += @"\Config" + SSCommon.m_TempSettingFilePath_MV;
                            break;
                        case "IX-DA":
                            oldfileName = SSCommon.m_ApplicationPath;
                            oldfileName += @"\Config" + SSCommon.m_TempSettingFilePath_DA;
                            break;
                        case "IX-BA":
                            oldfileName = SSCommon.m_ApplicationPath;
                            oldfileName += @"\Config" + SSCommon.m_TempSettingFilePath_BA;
                            break;
                    }

                    //新規ファイルのコピーを作成
                    File.Copy(oldfileName, newFilePath);
                    //テーブルにパスを設定
                    Term.TerminalData["LoadDirectry"] = newFilePath;

                    // Code "1" is stored in BI_LANGUAGE as the fixed Japanese-script text written
                    // below rather than as the code, while every other code is stored as the code
                    // itself. BI_LANGUAGE_VER2 always receives the code, so with code "5" both
                    // entries hold "5". IsFileLanguageConsistency compares only BI_LANGUAGE_VER2.
                    if (m_DisplayLanguage.Equals("1"))
                    {
                        Term.TerminalData["BI_LANGUAGE"] = "日本語";
                        Term.TerminalData["BI_LANGUAGE_VER2"] = m_DisplayLanguage;
                    }
                    else
                    {
                        Term.TerminalData["BI_LANGUAGE"] = m_DisplayLanguage;
                        Term.TerminalData["BI_LANGUAGE_VER2"] = m_DisplayLanguage;
                    }

                    //ファイル書き込み
                    SSCommon.WriteSettingFile(termNumber, Term);
                    //変更リスト更新
                    MainDataList.TerminalFileList.Add(Path.GetFileName(newFilePath));
                    //Setting削除
                    File.Delete(saveDir);

                    //SettingForUserが同名なら削除
                    string SettingForUserPath = saveDir.Replace("\\Setting", "\\Setting_ForUser");
                    // The Setting_ForUser copy is found by replacing \Setting with
                    // \Setting_ForUser in the old path; for example, ...\Sys1\Setting\a.txt
                    // becomes ...\Sys1\Setting_ForUser\a.txt. Deleting it means no copy under the
                    // old name remains after the new file replaces it.
                    if (File.Exists(SettingForUserPath))
                    {
                        File.Delete(SettingForUserPath);
                    }
                }

                //ターミナルリストファイル書き込み
                SSCommon.WriteTerminalList(MainDataList.TerminalFileList, targetFilePath);

                //AccessFileディレクトリへ最新にcopy

                string AccessFileDir = string.Empty;
                // The refresh uses m_ApplicationPath\SystemData plus SystemName, the same base
                // ChangeLanguage stores as LastSessionPath, rather than m_LoadSystemDirectry. It
                // picks up the files written above only when both name the same system folder.
                string SysTemDataDir = SSCommon.m_ApplicationPath + @"\SystemData";
                AccessFileDir = SysTemDataDir + @"\" + MainDataList.SystemData.SystemName;
                string SettingFilesDir = AccessFileDir + @"\Setting";
                // GetFiles lists every file in Setting, not only the ones rebuilt, and throws
                // DirectoryNotFoundException if the folder is missing. When it returns no files
                // the loop body never runs and Setting_ForUser is not created.
                string[] SettingFiles = Directory.GetFiles(SettingFilesDir);
                string AccessFilesDir = AccessFileDir + @"\Setting_ForUser";
                // The loop variable is named File, which hides the System.IO.File class inside the
                // loop; that is why the copy below spells out System.IO.File.
                foreach (var File in SettingFiles)
                {
                    // The existence check runs for every file but creates the folder at most once,
                    // on the first iteration.
                    if (!Directory.Exists(AccessFilesDir))
                    {
                        Directory.CreateDirectory(AccessFilesDir);
                    }
                    string FileName = Path.GetFileName(File);
                    // Copy without an overwrite flag throws IOException when Setting_ForUser
                    // already holds a file of that name. The first loop deleted only the copies of
                    // the files it replaced, so any other file present in both folders stops the
                    // refresh here and reaches the catch.
                    System.IO.File.Copy(File, Path.Combine(AccessFilesDir, FileName));
                }
            }
            catch (Exception e)
            {
                // Logged and passed on, so ChangeLanguage does not report success or update the
                // session path; its caller shows the message.
                SSCommon.WriteLog("LanguageCommon::FileChangeLanguageMoveOld::Error::" + e);
                throw;
            }
        }

        /// <summary>
        /// Brings stored terminal data back in line with the current display language. Any terminal
        /// whose BI_LANGUAGE_VER2 differs from m_DisplayLanguage is restamped, and if at least one
        /// was, every terminal's settings file is rebuilt through FileChangeLanguageMoveOld.
        /// m_DisplayLanguage must already be set by SetFilePath and MainDataList.DeviceTypes must
        /// be loaded, because the rebuild depends on both.
        /// </summary>
        public static void IsFileLanguageConsistency()
        {
            try
            {
                SSCommon.WriteLog("LanguageCommon::IsFileLanguageConsistency::Start");
                // modified becomes true on the first mismatch and stays true. For example, with
                // code "3" and terminals stamped "3", "2" and "3", one restamp sets it and all
                // three files are rebuilt, not only the mismatched one. When every terminal
                // matches, nothing is written to disk.
                bool modified = false;

                foreach (string termNumber in MainDataList.TerminalList.Keys)
                {
                    TerminalDataList Term = MainDataList.TerminalList[termNumber];
                    // Equals is called on the stored value, so each terminal needs a non-null
                    // BI_LANGUAGE_VER2. The comparison is ordinal and exact, so a stored "02"
                    // would not equal "2" and would count as a mismatch.
                    if (!Term.TerminalData["BI_LANGUAGE_VER2"].Equals(m_DisplayLanguage))
                    {
                        // Uses the same stamping rule as FileChangeLanguageMoveOld: the fixed text
                        // for code "1" and the code itself otherwise. The rebuild repeats this
                        // stamp for every terminal.
                        if (m_DisplayLanguage.Equals("1"))
                        {
                            Term.TerminalData["BI_LANGUAGE"] = "日本語";
                            Term.TerminalData["BI_LANGUAGE_VER2"] = m_DisplayLanguage;
                        }
                        else
                        {
                            Term.TerminalData["BI_LANGUAGE"] = m_DisplayLanguage;
                            Term.TerminalData["BI_LANGUAGE_VER2"] = m_DisplayLanguage;
                        }
                        modified = true;
                    }
                }

                // The rebuild runs at most once per call and only after the scan has finished, so
                // TerminalList is not being enumerated here while files are replaced.
                if (modified)
                {
                    FileChangeLanguageMoveOld();
                }
                SSCommon.WriteLog("LanguageCommon::IsFileLanguageConsistency::End");
            }
            catch (Exception err)
            {
                // Any failure, including one from the rebuild after its own log entry, is logged
                // again here under this method's name and passed on, leaving the caller to decide
                // how to report it.
                SSCommon.WriteLog("LanguageCommon::IsFileLanguageConsistency::Error::" + err);
                throw err;
            }
        }
    }
}
