using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Transmissions;

namespace BraveBex.Displays
{
    /// <summary>
    /// 日時手動設定画面
    /// The date and time entered here are sent with the set-time message to every terminal
    /// associated with a device (BI_ASSOCIATION_KEY set).
    /// </summary>
    public partial class DateTimeSetting : BraveBex.Forms.ChildDisplay
    {
        #region 変数
        /// <summary>送信中ﾀﾞｲｱﾛｸﾞ</summary>
        private Form g_Form;
        /// <summary>送信結果</summary>
        private bool m_Result;

        /// <summary>
        /// Used to run EndForm on the UI thread from the sending thread.
        /// </summary>
        private delegate void EndFormDelegate();
        #endregion

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        public DateTimeSetting()
        {
            try
            {
                InitializeComponent();
                InitializeFontAndLabelText();

                lblTitle.Dock = DockStyle.Top;

                // Same choices as the clock block of BaseDataRegistration.
                cmbYear.Items.AddRange(ComboBoxItems.DateTimeYaer.ToArray());
                // Days are always 1 to 31 whatever month is chosen. Impossible dates are caught
                // when the update is parsed.
                for (int i = 1; i < 13; i++)
                {
                    cmbMonth.Items.Add(i);
                }
                for (int i = 1; i < 32; i++)
                {
                    cmbDay.Items.Add(i);
                }
                for (int i = 0; i < 24; i++)
                {
                    cmbHour.Items.Add(i);
                }
                for (int i = 0; i < 60; i++)
                {
                    cmbMin.Items.Add(i);
                    cmbSec.Items.Add(i);
                }
                // Called after the item lists are filled, since DropDownList boxes can only show
                // one of their own items.
                SetDateTime(DateTime.Now);

                btnGet.Click += new EventHandler(btnGet_Click);
                btnUpdate.Click += new EventHandler(btnUpdate_Click);

                this.Text = SSCommon.m_TitleDateTimeSetting;
                SSCommon.SetControlText(this.Controls, this.Name);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 言語画面毎の文字変換情報の設定を実施する。
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                lblTitle.Font = new Font("Arial", 18F, FontStyle.Bold);
                lblTitle.Text = SSConstLanguage.LanguageData.TimeLblDisplayTitle;
                lblText.Text = SSConstLanguage.LanguageData.TimeLblText_1;
                lblYear.Text = SSConstLanguage.LanguageData.TimeLblYear;
                lblMonth.Text = SSConstLanguage.LanguageData.TimeLblMonth;
                lblDays.Text = SSConstLanguage.LanguageData.TimeLblDays;
                lblHour.Text = SSConstLanguage.LanguageData.TimeLblHour;
                lblMinute.Text = SSConstLanguage.LanguageData.TimeLblMinute;
                lblSecond.Text = SSConstLanguage.LanguageData.TimeLblSecond;
                btnGet.Text = SSConstLanguage.LanguageData.TimeBtnGet;
                btnUpdate.Text = SSConstLanguage.LanguageData.TimeBtnUpdate;
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 日時をｺﾝﾎﾞﾎﾞｯｸｽに表示
        /// </summary>
        private void SetDateTime(DateTime dt)
        {
            // Written unpadded (9, not 09) to match the combo items and the parse format.
            cmbYear.Text = SSCommon.TryParseString(dt.Year);
            cmbMonth.Text = SSCommon.TryParseString(dt.Month);
            cmbDay.Text = SSCommon.TryParseString(dt.Day);
            cmbHour.Text = SSCommon.TryParseString(dt.Hour);
            cmbMin.Text = SSCommon.TryParseString(dt.Minute);
            cmbSec.Text = SSCommon.TryParseString(dt.Second);
        }

        /// <summary>
        /// PCの現在日時を取得
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            try
            {
                SetDateTime(DateTime.Now);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 入力日時を端末へ反映
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime setTime;
                // Numbers are unpadded, e.g. "2013/2/5 9:7:3", which the single-letter M, d, H, m
                // and s fields accept. The year must be four digits for yyyy.
                string strDate = cmbYear.Text + "/" + cmbMonth.Text + "/" + cmbDay.Text + " "
                    + cmbHour.Text + ":" + cmbMin.Text + ":" + cmbSec.Text;
                // An empty choice or a day the month does not have (2/30) fails here.
                if (!DateTime.TryParseExact(strDate, "yyyy/M/d H:m:s", CultureInfo.InvariantCulture,
                    DateTimeStyles.None, out setTime))
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarSetTimeFormat);
                    return;
                }
                // Example: 2011/12/31 23:59:59 is refused and 2012/1/1 0:0:0 is accepted.
                if (setTime.Year < 2012)
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarSetTimeBefore);
                    return;
                }

                // 対象端末（装置と関連付け済み）
                ArrayList aryTerminal = new ArrayList();
                foreach (string strNodeNo in MainDataList.TerminalList.Keys)
                {
                    if (!string.IsNullOrEmpty(SSCommon.TryParseString(
                        MainDataList.TerminalList[strNodeNo].TerminalData["BI_ASSOCIATION_KEY"])))
                    {
                        aryTerminal.Add(strNodeNo);
                    }
                }
                if (aryTerminal.Count == 0)
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarSetTimeNoTerm);
                    return;
                }

                // The worker closes the busy dialog through this form's Invoke, which runs inside
                // the dialog's own message loop.
                m_Result = false;
                g_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransDateReflec, MessageCommon.MsgTrans);
                Thread thread = new Thread(new ParameterizedThreadStart(SetTimeTerminals));
                // Background, so the thread does not keep the process alive at exit.
                thread.IsBackground = true;
                // Started once the dialog is up, so that EndForm always has a shown dialog to close.
                g_Form.Shown += delegate { thread.Start(new object[] { aryTerminal, setTime }); };
                g_Form.ShowDialog();

                // The worker writes m_Result before it invokes EndForm, so the value is final once
                // ShowDialog returns.
                if (m_Result)
                {
                    SSCommon.MessageConpleate(MessageCommon.MsgCompSetTime);
                }
                else
                {
                    SSCommon.MessageError(MessageCommon.MsgErrTransResultTimeTimeReflection);
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 時刻設定送信（別ｽﾚｯﾄﾞ）
        /// </summary>
        private void SetTimeTerminals(object args)
        {
            // Receives the object array {aryTerminal, setTime} given to Thread.Start.
            object[] tObjParam = (object[])args;
            ArrayList aryTerminal = (ArrayList)tObjParam[0];
            DateTime setTime = (DateTime)tObjParam[1];
            // Starts true. One failing terminal makes the whole result false, but the loop still
            // sends to the rest.
            bool blnResult = true;
            try
            {
                NetworkCommon nc = new NetworkCommon();
                foreach (string strNodeNo in aryTerminal)
                {
                    TerminalDataList tTerData = MainDataList.TerminalList[strNodeNo];
                    // Only the exact text "IPv4" selects the IPv4 address; any other value uses
                    // the IPv6 address.
                    string strIpAddress = MainDataList.SystemData.Transmission.Equals("IPv4")
                        ? tTerData.TerminalData["NE_IPV4_SRC_ADDR"] : tTerData.TerminalData["NE_IPV6_SRC_ADDR"];

                    // The third argument is not read by CreateSetTimeMsg.
                    byte[] bytMessage = nc.CreateSetTimeMsg(strNodeNo, setTime, 0);
                    // Starts empty, so a send that returns true without a reply still counts as
                    // not set.
                    string[] strReceive = new string[0];
                    // A reply of "01" (failure) or "02" (wrong ID/PW) counts as not set.
                    if (!nc.IsSendRecieveTcpMsg(strIpAddress, bytMessage, TransConst.MessageType.OnlyHeader, ref strReceive)
                        || strReceive.Length == 0 || strReceive[0].Equals("01") || strReceive[0].Equals("02"))
                    {
                        blnResult = false;
                    }
                }
            }
            catch (Exception)
            {
                blnResult = false;
            }
            finally
            {
                // Runs on every path, including exceptions, so the TCP busy flag and the result
                // are always set before the dialog is closed.
                SSCommon.IsTcpSendExec = false;
                m_Result = blnResult;
                // Invoke is synchronous: the worker waits until EndForm has run on the UI thread.
                this.Invoke(new EndFormDelegate(EndForm));
            }
        }

        /// <summary>
        /// 送信中ﾀﾞｲｱﾛｸﾞを閉じる
        /// </summary>
        private void EndForm()
        {
            // The busy dialog refuses to close until this flag is set.
            SSCommon.m_EndFormFlag = true;
            g_Form.Close();
        }
    }
}
