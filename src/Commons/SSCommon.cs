/*
 * Holds application-wide shared state in static members that any form or thread can reach: fixed
 * administrator credentials, edit and update flags, image objects, thread references, the
 * abnormal-device message with its node and route text, and flags marking which abnormal, TCP-send
 * and association steps are running. Every property is a plain pass-through. The getter returns
 * the static field, and the setter stores the value with no validation, locking or side effect.
 * Because the class is static, one value is shared process-wide. A write from one form or thread
 * is what every other reader sees next, and it persists until something assigns it again.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using BraveBex.ConfigFiles;
using System.Media;

namespace BraveBex.Commons
{
    // 全局変数クラス
    // アプリケーション全域で利用される共通変数和フィールドを定義するクラス
    public static partial class SSCommon
    {
        // ユーザID(システム管理者)
        private const string m_DefaultID = "admin";

        // パスワード(システム管理者)
        private const string m_DefaultPASS = "admin";

        // 編集時のシステム情報格納用
        public static TerminalDataList m_SaveTerminal;

        /// <summary>
        /// 登録ボタン通知FLAGプロパティ
        /// </summary>
        public static bool EditFlag
        {
            get
            {
                // Returns the shared flag as stored. Callers cannot tell which form last set it.
                return m_EditFlag;
            }

            set
            {
                // Overwrites the flag unconditionally, so the latest write wins, even if it
                // repeats the same value.
                m_EditFlag = value;
            }
        }

        /// <summary>
        /// コントロール更新中通知プロパティ
        /// </summary>
        public static bool ControlUpdateValue
        {
            get
            {
                // Returns the shared update-in-progress flag, which stays false until some caller
                // sets it.
                return m_ControlUpdateValue;
            }

            set
            {
                // Stores the value directly. Nothing resets it automatically, so whoever sets it
                // is responsible for clearing it.
                m_ControlUpdateValue = value;
            }
        }

        #region 各画像オブジェクト

        // 各画像オブジェクト
        public static Image m_ImgOn;
        /// <summary>
        /// These images are public fields rather than properties. Any code can replace them, and
        /// each stays null until something assigns it.
        /// </summary>
        public static Image m_ImgOff;
        public static Image m_GrpSelBtn;
        public static Image m_TerSelBtn;
        public static Image m_ImgCopy;
        public static Image m_ImgPaste;
        public static Image m_ImgLogin;
        public static Image m_ImgLocReg;
        public static Image m_ImgIPAuto;
        public static Image m_ImgMultiAuto;
        public static Image m_ImgDateTime;
        public static Image m_ImgAddress;
        public static Image m_ImgNWAddress;
        public static Image m_ImgNWCam;
        public static Image m_ImgNWCamReg;
        public static Image m_ImgGroup;
        public static Image m_ImgCallGroup;
        public static Image m_ImgGroupSelect;
        public static Image m_ImgLocGroup;
        public static Image m_ImgTermSelect;
        public static Image m_ImgNWCamEvent;
        public static Image m_ImgFWVerUp;
        public static Image m_ImgNewSys;
        public static Image m_ImgSysSelect;
        public static Image m_ImgUpload;
        public static Image m_ImgDownload;
        public static Image m_ImgFileRead;
        public static Image m_ImgAppSet;
        public static Image m_ImgTermSearch;
        public static Image m_ImgAssociation;
        public static Image m_ImgTermChange;
        public static Image m_ImgWarWatch;
        public static Image m_ImgWarLog;
        public static Image m_ImgVersion;
        public static Image m_ImgTermDel;
        public static Image m_ImgListSet;
        public static Image m_ImgTermSet;
        public static Image m_ImgSave;
        public static Image m_ImgRestore;

        #endregion

        #region スレッド関連

        /// <summary>
        /// 制御版同期用スレッドプロパティ
        /// </summary>
        public static Thread ThreadAbnormalTerminal
        {
            get
            {
                // Returns the stored Thread reference, which is null until a thread has been
                // assigned.
                return m_ThreadAbnormalTerminal;
            }

            set
            {
                // Only records the reference. Assigning here does not start, stop or join the
                // thread.
                m_ThreadAbnormalTerminal = value;
            }
        }

        /// <summary>
        /// 親局監視スレッドプロパティ
        /// </summary>
        public static Thread ThreadAbnormalRoot
        {
            get
            {
                return m_ThreadAbnormalRoot;
            }

            set
            {
                // Replacing this reference does not affect a thread stored earlier, which keeps
                // running independently.
                m_ThreadAbnormalRoot = value;
            }
        }

        /// <summary>
        /// 異常メッセージ通知スレッドプロパティ
        /// </summary>
        public static Thread ThreadAbnormalMsg
        {
            get
            {
                return m_ThreadAbnormalMsg;
            }

            set
            {
                m_ThreadAbnormalMsg = value;
            }
        }

        /// <summary>
        /// 機器異常メッセージプロパティ
        /// </summary>
        public static AbnormalMsgType AbnormalMsg
        {
            get
            {
                // Returns the last message value assigned through the setter below.
                return m_AbnormalMsg;
            }

            set
            {
                m_AbnormalMsg = value;
            }
        }

        #endregion

        /// <summary>
        /// 機器異常時の親局情報プロパティ
        /// </summary>
        public static string AbnormalNode
        {
            get
            {
                // Has no setter, so this value can change only through the field inside the class
                // itself.
                return m_AbnormalNode;
            }
        }

        /// <summary>
        /// 機器異常時の親局情報プロパティ
        /// </summary>
        public static string AbnormalRoute
        {
            get
            {
                // Read-only like AbnormalNode. Its value comes only from internal assignment to
                // the field.
                return m_AbnormalRoute;
            }
        }

        /// <summary>
        /// 機器異常処理実行FLAGプロパティ
        /// </summary>
        public static bool IsAbnormalExec
        {
            get
            {
                // Returns the shared execution flag. Readers on other threads see whatever the
                // last writer stored.
                return m_IsAbnormalExec;
            }

            set
            {
                m_IsAbnormalExec = value;
            }
        }

        /// <summary>
        /// 機器異常処理実行FLAGプロパティ
        /// </summary>
        public static bool IsAbnormalRouteExec
        {
            get
            {
                return m_IsAbnormalRouteExec;
            }

            set
            {
                m_IsAbnormalRouteExec = value;
            }
        }

        /// <summary>
        /// TCP通信対象データ送信実行FLAGプロパティ
        /// </summary>
        public static bool IsTcpSendExec
        {
            get
            {
                // Returns whether a TCP send is currently marked as running. The property itself
                // never blocks or waits.
                return m_IsTcpSendExec;
            }

            set
            {
                m_IsTcpSendExec = value;
            }
        }

        /// <summary>
        /// 異常時処理実行FLAGプロパティ
        /// </summary>
        public static bool IsAssoFileReadR
        {
            get
            {
                return m_IsAssoFileReadR;
            }

            set
            {
                // Stores the flag as given. The getter and setter do not tie it to
                // IsAssoFileReadT.
                m_IsAssoFileReadR = value;
            }
        }

        /// <summary>
        /// 異常時制御版処理実行FLAGプロパティ
        /// </summary>
        public static bool IsAssoFileReadT
        {
            get
            {
                return m_IsAssoFileReadT;
            }

            set
            {
                m_IsAssoFileReadT = value;
            }
        }

        /// <summary>
        /// 現在アクティブなフォームタイトルプロパティ
        /// </summary>
        public static string WorkFormTitle
        {
            get
            {
                return m_WorkFormTitle;
            }

            set
            {
                m_WorkFormTitle = value;
            }
        }

        /// <summary>
        /// ユーザIDプロパティ
        /// </summary>
        public static string DefaultID
        {
            get
            {
                // Returns a compile-time constant, so the value is fixed for the process and no
                // setter exists.
                return m_DefaultID;
            }
        }

        /// <summary>
        /// パスワードプロパティ
        /// </summary>
        public static string DefaultPASS
        {
            get
            {
                // Also backed by a constant with no setter, so callers cannot change the default
                // password at run time.
                return m_DefaultPASS;
            }
        }

        /// <summary>
        /// 機器異常時アソシエーション実行
        /// </summary>
        public static bool IsAssoExecuted
        {
            // Single-line accessors that behave the same way as the longer properties above.
            get { return m_IsAssoExecuted; }
            set { m_IsAssoExecuted = value; }
        }

        /// <summary>
        /// 機器異常時アソシエーション(親局情報)実行
        /// </summary>
        public static bool IsAssoExecuted_Route
        {
            // Kept separately from IsAssoExecuted, so setting one leaves the other unchanged.
            get { return m_IsAssoExecuted_Route; }
            set { m_IsAssoExecuted_Route = value; }
        }
    }  
}
