/*
 * Starts the application by mapping the OS culture to a language code "1"–"7" and picking a
 * built-in reinstall message in that language. Startup stops with that message if the
 * configuration files are absent or the XML update step fails. Otherwise it loads system settings,
 * falls back to the OS language when they do not load, and applies the display language. It opens
 * the Login form only if this process takes the named mutex, and any exception ends startup with
 * its message shown.
 */
using System;
using System.Windows.Forms;
using BraveBex.Commons;
using System.Threading;
using BraveBex.Displays;
using BraveBex.ConfigFiles;

namespace BraveBex
{
    static class Program
    {
        /// <summary>
        ///  アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                string strLanguage = string.Empty;

                SetSystemLanguage(ref strLanguage);

                string sMsg = string.Empty;
                // Chosen from literals so that it can be shown when the configuration checks below
                // fail; any code outside "1"–"7" gets the English text.
                switch (strLanguage)
                {
                    case "1":
                        sMsg = "ｼｽﾃﾑ支援ｿﾌﾄが利用できなくなりました、再ｲﾝｽﾄｰﾙを行ってください。";
                        break;
                    case "2":
                        sMsg = "System support software has become inaccessible. Please re-install the software.";
                        break;
                    case "3":
                        sMsg = "Le logiciel d’assistance du système est désormais inaccessible. Veuillez réinstaller le logiciel.";
                        break;
                    case "4":
                        sMsg = "No se puede acceder al software de soporte del sistema. Vuelva a instalar el software.";
                        break;
                    case "5":
                        sMsg = "Software voor systeemondersteuning is niet langer toegankelijk. U dient de software opnieuw te installeren.";
                        break;
                    case "6":
                        sMsg = "無法存取系統支援軟體。請重新安裝此軟體。";
                        break;
                    case "7":
                        sMsg = "无法存取系统支援软件。请重新安装此软件。";
                        break;
                    default:
                        sMsg = "System support software has become inaccessible. Please re-install the software.";
                        break;
                }

                if (!SSCommon.IsExistsConfigFiles())
                {
                    SSCommon.MessageError(sMsg);
                    return;
                }

                //2重起動の禁止
                Mutex cMutex = new Mutex(false, Application.ProductName);

                // サポートソフト設定情報
                SSCommon.m_ApplicationPath = Application.StartupPath;

                //XMLﾌｧｲﾙのﾊﾞｰｼﾞｮﾝｱｯﾌﾟ
                if (!SSCommon.ReplaceXMLFileVerstion())
                {
                    SSCommon.MessageError(sMsg);
                    return;
                }

                // システム設定情報取得
                SSCommon.m_LoadSystemDirectry = SSCommon.LoadFileSupportSoft();

                // When system data loads and a directory was found, the terminal file list is read
                // from CommonData\SettingFileList.txt under it. Otherwise the directory is
                // cleared, and the OS-derived code becomes both the display language and
                // SupportData.Language before SetFilePath runs.
                if (SSCommon.IsLoadFileSystemData())
                {
                    if (!string.IsNullOrEmpty(SSCommon.m_LoadSystemDirectry))
                    {
                        SSCommon.IsLoadTerminalFileList(SSCommon.m_LoadSystemDirectry + @"\CommonData\SettingFileList.txt");
                    }
                }
                else
                {
                    // 初期化
                    SSCommon.m_LoadSystemDirectry = string.Empty;

                    LanguageCommon.m_DisplayLanguage = strLanguage;
                    MainDataList.SupportData.Language = LanguageCommon.m_DisplayLanguage;
                    LanguageCommon.SetFilePath();
                }

                // 表示言語の設定
                LanguageCommon.ChangeLanguage(null);
                

                // WaitOne(0, false) tests ownership without waiting; true means no other process
                // holds the mutex named after the product, and Application.Run then blocks until
                // the Login form closes. A second instance still runs every step above before it
                // is refused here.
                if (cMutex.WaitOne(0, false))
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new Login());
                }
                else
                {
                    // 二重起動が出来ない場合はエラーで終了する
                    SSCommon.MessageError(MessageCommon.MsgErrAppMultiStart);
                }

                // Keeps the mutex reachable until Run has returned, so it cannot be collected and
                // its name freed while the form is open; Close then releases the handle.
                GC.KeepAlive(cMutex);
                cMutex.Close();
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex.Message);
            }
        }

        /// <summary>
        /// 言語設定
        /// </summary>
        private static void SetSystemLanguage(ref string Language)
        {
            try
            {
                // OSの言語を取得
                string lcn = System.Globalization.CultureInfo.CurrentCulture.Name;
                // A name such as "fr-CA" gives "fr". A name shorter than two characters, such as
                // the invariant culture's empty name, makes Substring throw, and the rethrow sends
                // it to Main's handler.
                string lcnshot = lcn.Substring(0, 2);
                // 対応言語以外は言語を英語にする
                if (SSConst.LOCALE_ID_ZHT.Contains(lcn.ToLower()))
                {
                    Language = "6";
                }
                else if (SSConst.LOCALE_ID_ZHC.Contains(lcn.ToLower()))
                {
                    Language = "7";
                }
                else
                {
                    switch (lcnshot.ToLower())
                    {
                        case "ja":
                            Language = "1";
                            break;
                        case "en":
                            Language = "2";
                            break;
                        case "fr":
                            Language = "3";
                            break;
                        case "es":
                            Language = "4";
                            break;
                        case "nl":
                            Language = "5";
                            break;
                        default:
                            Language = "2";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
