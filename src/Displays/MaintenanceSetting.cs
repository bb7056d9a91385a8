/*
 * Runs the maintenance screen of the MDI area, whose buttons either replace this child screen with
 * the firmware update, settings download or settings load screen, or initialize the currently
 * selected terminal. Initialization asks for confirmation, builds a busy dialog and a background
 * thread, starts the thread from the dialog's Shown event, sends the TCP initialize message on
 * that thread, and then marshals the result back through Invoke to EndForm, which closes the
 * dialog and reports success or failure. m_Form and m_Thread are shared by btnInit_Click, the
 * worker thread and EndForm. SetControlFocus scrolls to one of the three sections by its tree key,
 * and ClearTerminalData has nothing to refresh.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Forms;
using BraveBex.Transmissions;

namespace BraveBex.Displays
{
    /// <summary>
    /// 保守項目（ﾌｧｰﾑｳｪｱ更新・端末初期化・設定ﾊﾞｯｸｱｯﾌﾟ）画面。保存する項目はありません。
    /// </summary>
    public partial class MaintenanceSetting : ChildDisplay
    {
        #region フィールド

        /// <summary>
        /// Lets the worker thread run EndForm on the UI thread through Control.Invoke, passing the
        /// result as the only argument.
        /// </summary>
        private delegate void EndFormDelegate(bool blnResult);

        /// <summary>初期化中の表示ﾀﾞｲｱﾛｸﾞ</summary>
        private Form m_Form = null;

        /// <summary>初期化送信ｽﾚｯﾄﾞ</summary>
        private Thread m_Thread = null;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 保守項目画面のｺﾝｽﾄﾗｸﾀ
        /// </summary>
        /// <param name="midNode"></param>
        public MaintenanceSetting(string midNode)
        {
            try
            {
                InitializeComponent();
                // Runs after InitializeComponent because it writes to the labels and line shapes
                // that call creates, and the line starts are taken from the labels' Right edges.
                InitializeFontAndLabelText();

                this.btnFw.Click += new EventHandler(btnFw_Click);
                this.btnInit.Click += new EventHandler(btnInit_Click);
                this.btnBackUp.Click += new EventHandler(btnBackUp_Click);
                this.btnLoad.Click += new EventHandler(btnLoad_Click);

                this.Text = SSCommon.m_TitleMainteSetting;
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 画面ラベルテキスト初期化
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                this.lblTitle.Text = SSConstLanguage.LanguageData.MeLblDisplayTitle;
                this.lblFwTitle.Text = SSConstLanguage.LanguageData.MeLblFwTitle;
                this.btnFw.Text = SSConstLanguage.LanguageData.MeLblFwBtn_1;
                this.lblInitTitle.Text = SSConstLanguage.LanguageData.MeLblInitTitle;
                this.btnInit.Text = SSConstLanguage.LanguageData.MeLblInitBtn_1;
                this.lblBackUpTitle.Text = SSConstLanguage.LanguageData.MeLblBackUpTitle;
                this.btnBackUp.Text = SSConstLanguage.LanguageData.MeLblBackUpBtn_1;
                this.btnLoad.Text = SSConstLanguage.LanguageData.MeLblBackUpBtn_2;

                // 見出し線は見出しの右端から引きます。
                this.lineShape1.X1 = this.lblFwTitle.Right + 4;
                this.lineShape2.X1 = this.lblInitTitle.Right + 4;
                this.lineShape3.X1 = this.lblBackUpTitle.Right + 4;
            }
            catch (Exception exc)
            {
                SSCommon.MessageError(exc);
            }
        }

        #endregion

        #region イベント処理

        /// <summary>
        /// ﾌｧｰﾑｳｪｱ更新画面へ
        /// </summary>
        private void btnFw_Click(object sender, EventArgs e)
        {
            try
            {
                this.SwitchForm(new FirmwareVersionUp());
            }
            catch (Exception exc)
            {
                SSCommon.MessageError(exc);
            }
        }

        /// <summary>
        /// 設定ﾌｧｲﾙ出力（端末から取得）画面へ
        /// </summary>
        private void btnBackUp_Click(object sender, EventArgs e)
        {
            try
            {
                this.SwitchForm(new SettingFileDownload());
            }
            catch (Exception exc)
            {
                SSCommon.MessageError(exc);
            }
        }

        /// <summary>
        /// 設定ﾌｧｲﾙ読込画面へ
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                this.SwitchForm(new SettingFileLoad());
            }
            catch (Exception exc)
            {
                SSCommon.MessageError(exc);
            }
        }

        /// <summary>
        /// 表示中の端末の初期化
        /// </summary>
        private void btnInit_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an explicit Yes goes on; any other answer returns before a dialog or thread
                // is created, so nothing is sent.
                if (DialogResult.Yes != SSCommon.MessageQuestion(MessageCommon.MsgConfTermFormat, true))
                {
                    return;
                }
                // Kept in a field so EndForm, called later from the worker thread through Invoke,
                // can close this same dialog.
                m_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransTerminalFormat, MessageCommon.MsgTrans);
                m_Thread = new Thread(new ThreadStart(TerminalInitialize));
                // A background thread does not keep the process alive if the application exits
                // while the send is still waiting.
                m_Thread.IsBackground = true;
                // The sender starts once the dialog is up, so EndForm always has a shown dialog to close.
                m_Form.Shown += delegate { m_Thread.Start(); };
                // ShowDialog runs a modal message loop until EndForm closes the dialog; the
                // worker's Invoke call is serviced inside this loop, so the result message box
                // appears before ShowDialog returns.
                m_Form.ShowDialog();
            }
            catch (Exception exc)
            {
                SSCommon.MessageError(exc);
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 子画面を切り替えます。
        /// </summary>
        private void SwitchForm(ChildDisplay tcForm)
        {
            // The cast expects the MDI parent to be a Parent; if it is something else or null, the
            // exception reaches the calling click handler's catch and is shown by MessageError.
            Parent tfrm = (Parent)this.MdiParent;
            tfrm.NodeSelectFormChange = true;
            tfrm.SwitchShowChildForm(tcForm);
        }

        /// <summary>
        /// 初期化要求を送信します（ｽﾚｯﾄﾞ）。応答"1f"で成功です。
        /// </summary>
        private void TerminalInitialize()
        {
            // Starts as failure, so an exception, a false return from the send or an empty
            // response all report the error message.
            bool blnResult = false;
            try
            {
                TerminalDataList tobj = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
                string strIp = tobj.TerminalData["NE_IPV6_SRC_ADDR"];
                // The IPv6 address is the default, and it is replaced by the IPv4 address only
                // when Transmission equals "IPv4" exactly (an ordinal, case-sensitive comparison).
                if (MainDataList.SystemData.Transmission.Equals("IPv4"))
                {
                    strIp = tobj.TerminalData["NE_IPV4_SRC_ADDR"];
                }
                NetworkCommon nc = new NetworkCommon();
                byte[] bytSend = nc.CreateTerminalINIMsg(SSCommon.m_TerminalNumber);
                // Starts as an empty array so that the Length test below is valid even when the
                // send call leaves strRes unchanged.
                string[] strRes = new string[0];
                // Success needs the send and receive call to return true, at least one response
                // field, and a first field equal to the terminal-initialize response constant.
                if (nc.IsSendRecieveTcpMsg(strIp, bytSend, TransConst.MessageType.Initialize, ref strRes) && strRes.Length > 0)
                {
                    blnResult = strRes[0].Equals(TransConst.MESSAGETYPE_RESPONSE_TERMINAL_INI);
                }
            }
            catch (Exception)
            {
                // 失敗として終了します。
            }
            finally
            {
                // This is reset in finally, so it happens on every path, including a failed lookup
                // or a send that throws.
                SSCommon.IsTcpSendExec = false;
                // Invoke blocks this thread until EndForm has run on the UI thread, because m_Form
                // must be closed by the thread that owns it.
                this.Invoke(new EndFormDelegate(EndForm), new object[] { blnResult });
            }
        }

        /// <summary>
        /// 初期化中ﾀﾞｲｱﾛｸﾞを閉じて結果を表示します。
        /// </summary>
        private void EndForm(bool blnResult)
        {
            // Set before Close, so the flag is already true while the dialog is closing.
            SSCommon.m_EndFormFlag = true;
            this.m_Form.Close();
            // The worker thread is inside its final Invoke and ends once this returns, so the
            // reference is no longer needed.
            this.m_Thread = null;
            if (blnResult)
            {
                SSCommon.MessageConpleate(MessageCommon.MsgCompTermFormat);
            }
            else
            {
                SSCommon.MessageError(MessageCommon.MsgErrTransResultTerminalFormat);
            }
        }

        /// <summary>
        /// 確認端末の切替時の再表示。この画面には端末ごとの表示項目がないため、何もしません。
        /// </summary>
        public void ClearTerminalData()
        {
        }

        /// <summary>
        /// 指定された項目の位置までスクロールする
        /// </summary>
        public void SetControlFocus(string strKey)
        {
            try
            {
                // Scrolling back to the top first makes each label's Location.Y its offset from
                // the start of the content rather than from the scrolled view, so the target is
                // absolute. A key that matches no case leaves the screen at the top.
                this.AutoScrollPosition = new Point(0, 0);
                switch (strKey)
                {
                    case "ME_FIRMWARE_UPDATE":
                        this.AutoScrollPosition = new Point(0, this.lblFwTitle.Location.Y);
                        break;
                    case "ME_FORMAT":
                        this.AutoScrollPosition = new Point(0, this.lblInitTitle.Location.Y);
                        break;
                    case "ME_BACKUP":
                        this.AutoScrollPosition = new Point(0, this.lblBackUpTitle.Location.Y);
                        break;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        #endregion
    }
}
