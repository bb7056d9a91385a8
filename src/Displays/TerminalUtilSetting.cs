/*
 * Edits the contact-terminal settings of the record chosen by SSCommon.m_TerminalNumber in
 * MainDataList.TerminalList. The constructor stacks an input panel and an output panel under a
 * docked title, fills their lists and then loads the stored values through ClearTerminalData.
 * IsInputData checks the screen and IsSaveTerminalData writes it back into the same TerminalData
 * dictionary. The output time is stored in milliseconds, but the screen shows it as a msec combo
 * or a seconds text box depending on cmbOutInterval. SSCommon.ControlUpdateValue is held false
 * while values are being loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Controls;

namespace BraveBex.Displays
{
    /// <summary>
    /// 接点端子利用設定
    /// </summary>
    public class TerminalUtilSetting : Forms.ChildDisplay
    {
        /// <summary>秒からミリ秒への換算値</summary>
        private const int SEC_VALUE = 1000;             // 1E3 (10の3乗)

        //入力タブ初期化データの格納変数
        private InputTerminal           m_Input     = new InputTerminal();
        //出力タブ初期化データの格納変数
        private OutPutTerminal          m_Output    = new OutPutTerminal();

        //音声長の入力チェック用にKeyNameを設定する
        private BaseTextBox             m_DummyOutputSec = new BaseTextBox("CU_CONTACT_OUTPUT_1_OUTPUT_TIME");
        #region デザイナ

        /// <summary>
        /// Holds designer-created components; Dispose frees it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private System.Windows.Forms.Label lblTitle;

        /// <summary>
        ///使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the managed-dispose path touches components; when disposing is false, only the
            // base class runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region デザイナで生成したコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Blue;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, 330);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 41);
            this.lblTitle.TabIndex = 221;
            this.lblTitle.Text = "接点端子利用設定";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TerminalUtilSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 700);
            this.Controls.Add(this.lblTitle);
            this.Name = "TerminalUtilSetting";
            this.Text = "TerminalUtilSetting";
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region イベント

        /// <summary>Terminalタブを初期化するコンストラクタ</summary>
        /// <param name="midNode">MidNode</param>
        public TerminalUtilSetting(string midNode)
        {
            // Any exception during setup is shown by SSCommon.MessageError and not rethrown, so
            // the form can still be created partly initialised.
            try
            {
                InitializeComponent();

                // Must follow InitializeComponent, because lblTitle is created there; it replaces
                // the designer font and text.
                InitializeFontAndLabelText();

                // Docking takes the title out of the designer's fixed (0, 330) position, and its
                // height then sets the input panel's Y.
                lblTitle.Dock = DockStyle.Top;

                //初期配置位置
                m_Input.Location    = new Point(4, lblTitle.Height);
                // The output panel starts right under the input panel, e.g. title height 41 and
                // input height h give Y = 41 + h.
                m_Output.Location   = new Point(4, m_Input.Location.Y + m_Input.Height);

                //タブフォーカス順序指定
                m_Input.TabIndex    = 0;
                // The input panel gets focus before the output panel.
                m_Output.TabIndex   = 1;

                //User Controlsを追加する
                Controls.Add(m_Input);
                Controls.Add(m_Output);

                // Lists must be filled before ClearTerminalData sets SelectedIndex 1 or 2, because
                // WinForms throws ArgumentOutOfRangeException for an index beyond the item count.
                InitializeInput();
                InitializeOutput();

                // Loads the stored values into both panels and sets which interval controls are
                // visible.
                this.ClearTerminalData();

                // Hooked after loading, so the SelectedIndex changes made in ClearTerminalData do
                // not fire it; that method sets visibility itself.
                m_Output.cmbOutInterval.SelectedIndexChanged += new EventHandler(cmbOutInterval_SelectedIndexChanged);

                // The caption comes from SSCommon, and control texts are then applied through
                // SetControlText using the form name.
                this.Text = SSCommon.m_TitleConnectSetting;
                SSCommon.SetControlText(this.Controls, this.Name);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// KeyName ties each control to a TerminalData key; IsInputData also uses it to look up
        /// HeaderCaptions.
        /// </summary>
        private void InitializeInput()
        {
            try
            {
                //入力の初期データを設定する

                //User Controls入力欄に.xmlのキー名で登録
                m_Input.cmbPolarity.KeyName = "CU_CONTACT_INPUT_1_PORARITY";
                m_Input.txtConfirmTime.KeyName = "CU_CONTACT_INPUT_1_DECISION_TIME";
                m_Input.cmbUse.KeyName = "CU_CONTACT_INPUT_1_USAGE";

                TerminalDataList list = MainDataList.TerminalList[SSCommon.m_TerminalNumber];

                // Polarity is bound so that ClearTerminalData can set SelectedValue. The use combo
                // holds only the display values of InputUse, so the stored key is converted with
                // GetDicsValue on load and GetDicsStringKey on save.
                m_Input.cmbPolarity.SetItems(ComboBoxItems.InputPolarity);
                m_Input.cmbUse.Items.AddRange(ComboBoxItems.InputUse.Values.ToArray());
            }
            catch (System.Exception ex)
            {
                // Passes the error up to the constructor, which shows it.
                throw ex;
            }
        }

        /// <summary>
        /// The three interval controls share one key because they show one stored millisecond value
        /// in different forms; the three radio buttons share CU_AUDIO_OUTPUT.
        /// </summary>
        private void InitializeOutput()
        {
            try
            {
                //出力の初期データを設定する

                //User Controls入力欄に.xmlのキー名で登録
                m_Output.cmbOutInterval.KeyName = "CU_CONTACT_OUTPUT_1_OUTPUT_TIME";
                // The order of the OutputTimeSelect values must match the indexes used elsewhere:
                // 0 none, 1 msec list, 2 seconds text.
                m_Output.cmbIntervalMsec.KeyName = "CU_CONTACT_OUTPUT_1_OUTPUT_TIME";
                m_Output.cmbUse.KeyName = "CU_CONTACT_OUTPUT_1_USAGE";
                m_Output.rbAnp.KeyName = "CU_AUDIO_OUTPUT";
                m_Output.rbSpeaker.KeyName = "CU_AUDIO_OUTPUT";
                m_Output.rbSpeakerAnp.KeyName = "CU_AUDIO_OUTPUT";
                m_Output.txtIntervalSec.KeyName = "CU_CONTACT_OUTPUT_1_OUTPUT_TIME";

                TerminalDataList list = MainDataList.TerminalList[SSCommon.m_TerminalNumber];

                //配線発呼区分
                m_Output.cmbOutInterval.Items.AddRange(ComboBoxItems.OutputTimeSelect.Values.ToArray());

                //配線発呼　ｍｓｅｃ
                m_Output.cmbIntervalMsec.Items.AddRange(ComboBoxItems.OutputTime.ToArray());
                // DropDownList restricts the msec value to the OutputTime entries, so IsInputData
                // only checks that one is selected.
                m_Output.cmbIntervalMsec.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>lblTitleのフォントとラベル文字を国際化リソースから取得する</summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                // Arial overrides the designer's MS UI Gothic at the same 18pt bold.
                this.lblTitle.Font = new Font("Arial", 18, System.Drawing.FontStyle.Bold);
                this.lblTitle.Text = SSConstLanguage.LanguageData.CuLblDisplayTitle;
            }
            catch (Exception ex)
            {
                // A failure here is shown and construction carries on with the designer font and
                // text.
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// ALM配線発呼区分 Change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbOutInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Uses the same index mapping as ClearTerminalData. Index 0, or -1 when nothing is
                // selected, falls to the last branch and hides both value controls and labels.
                int index = m_Output.cmbOutInterval.SelectedIndex;

                // int.Parse("1") is simply 1.
                if (index == int.Parse("1")) // 「0.2s~2.0s（0.1s単位）」選択
                {
                    m_Output.cmbIntervalMsec.Visible = true;
                    m_Output.txtIntervalSec.Visible = false;

                    m_Output.lblIntervalMsec.Visible = true;
                    m_Output.lblIntervalSec.Visible = false;
                }
                else if (index == int.Parse("2")) // 「5s~300s(COMへ）」選択
                {
                    m_Output.cmbIntervalMsec.Visible = false;
                    m_Output.txtIntervalSec.Visible = true;

                    m_Output.lblIntervalMsec.Visible = false;
                    m_Output.lblIntervalSec.Visible = true;
                }
                else
                {
                    m_Output.cmbIntervalMsec.Visible = false;
                    m_Output.txtIntervalSec.Visible = false;

                    m_Output.lblIntervalMsec.Visible = false;
                    m_Output.lblIntervalSec.Visible = false;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

         
        #endregion

        #region メソッド

        /// <summary>接点端子利用の設定データを保存する</summary>
        /// <returns>成功した場合true、それ以外はfalse</returns>
        public bool IsSaveTerminalData()
        {
            // Only updates the in-memory TerminalData dictionary. Any error is rethrown, so
            // whenever this method returns, it returns true.
            bool retVal = false;

            try
            {
                TerminalDataList list = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
                string strDicsKey = string.Empty;
                int idx = -1;
                int valInt = 0;
                string valStr = string.Empty;

                //接続情報
                list.TerminalData["CU_CONTACT_INPUT_1_PORARITY"] = SSCommon.TryParseString(m_Input.cmbPolarity.SelectedValue);
                list.TerminalData["CU_CONTACT_INPUT_1_DECISION_TIME"] = m_Input.txtConfirmTime.Text;
                // The display text is mapped back to its InputUse key; empty text is stored as an
                // empty string.
                strDicsKey = m_Input.cmbUse.Text;
                if (!string.IsNullOrEmpty(strDicsKey))
                {
                    strDicsKey = SSCommon.GetDicsStringKey(ComboBoxItems.InputUse, strDicsKey);
                }
                list.TerminalData["CU_CONTACT_INPUT_1_USAGE"] = strDicsKey;

                //出力情報
                idx = m_Output.cmbOutInterval.SelectedIndex;  // ComboBox値取得
                // Converts the chosen mode into milliseconds: index 0 gives "0", index 1 keeps the
                // msec text such as "500", and index 2 gives seconds × 1000, e.g. "30" → "30000".
                // With no selection (-1), an empty string is stored.
                switch (idx)
                {
                    case 0:  valStr = "0"; break;

                    case 1:  valStr = m_Output.cmbIntervalMsec.Text; break;

                    case 2:  
                            valInt = SSCommon.TryParseInt32(m_Output.txtIntervalSec.Text) * SEC_VALUE;
                            valStr = SSCommon.TryParseString(valInt);
                         break;
                    default: break;
                }

                // The same value is written under both the CU_ and FU_ keys so that the two stay
                // equal.
                list.TerminalData["CU_CONTACT_OUTPUT_1_OUTPUT_TIME"] = valStr;
                list.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"] = valStr;

                // As with input use, the display text is turned back into its OutputUse key before
                // it is stored.
                strDicsKey = m_Output.cmbUse.Text;
                if (!string.IsNullOrEmpty(strDicsKey))
                {
                    strDicsKey = SSCommon.GetDicsStringKey(ComboBoxItems.OutputUse, strDicsKey);
                }

                list.TerminalData["CU_CONTACT_OUTPUT_1_USAGE"] = strDicsKey;
                list.TerminalData["FU_CONTACT_OUTPUT_1_USE"] = strDicsKey;

                // Speaker = 1, amp = 2, both = 3, written to both audio keys. If no radio is
                // checked, both keys keep their old values.
                if (m_Output.rbSpeaker.Checked)
                {
                    list.TerminalData["CU_AUDIO_OUTPUT"] = "1";
                    list.TerminalData["FU_DP_GENERIC_AMP_PAGING"] = "1";
                }
                else if (m_Output.rbAnp.Checked)
                {
                    list.TerminalData["CU_AUDIO_OUTPUT"] = "2";
                    list.TerminalData["FU_DP_GENERIC_AMP_PAGING"] = "2";
                }
                else if (m_Output.rbSpeakerAnp.Checked)
                {
                    list.TerminalData["CU_AUDIO_OUTPUT"] = "3";
                    list.TerminalData["FU_DP_GENERIC_AMP_PAGING"] = "3";
                }

                retVal = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return retVal;
        }

        /// <summary>接点端子の利用設定画面データを入力チェックを行う</summary>
        /// <returns>成功した場合true、それ以外はfalse</returns>
        /// <exception cref="System.Exception">入力チェック中にエラー発生時</exception>
        public bool IsInputData()
        {
            // Checks run in order and stop at the first failure, which shows a warning, focuses
            // the control and returns false.
            bool retVal = false;

            try
            {
                ErrChkCommon dataCheck = new ErrChkCommon();
                string strMsg = string.Empty;
                string strCode = string.Empty;

                string strVal = string.Empty;

                ////----------------------------------------------------------
                //// 接続情報
                ////----------------------------------------------------------

                //
                // 確定時間
                //
                strVal = m_Input.txtConfirmTime.Text;
                // The general input check fills strMsg with its own warning text.
                if (!dataCheck.IsNotErrInputData(m_Input.txtConfirmTime, m_Input.lblConfirmTime.Text, ref strMsg))
                {
                    SSCommon.MessageWarning(strMsg);
                    m_Input.txtConfirmTime.Focus();
                    return retVal;
                }

                // On failure, the message is built from the caption code and the label; e.g. code
                // C and label L give "[C]-[L]", which replaces [ReplaceString] in
                // MsgWarTermUpdate.
                if (!dataCheck.IsDivideHundred(m_Input.txtConfirmTime.Text))
                {
                    strCode = MainDataList.HeaderCaptions[m_Input.txtConfirmTime.KeyName].Code2;
                    strMsg = "[" + strCode + "]";
                    if (!string.IsNullOrEmpty(m_Input.lblConfirmTime.Text))
                    {
                        strMsg = strMsg + "-[" + m_Input.lblConfirmTime.Text + "]";
                    }
                    strMsg = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", strMsg);

                    SSCommon.MessageWarning(strMsg);
                    m_Input.txtConfirmTime.Focus();
                    return retVal;
                }

                ////----------------------------------------------------------
                //// 出力情報
                ////----------------------------------------------------------

                //ビューDummy用
                string strValCode = MainDataList.HeaderCaptions[m_DummyOutputSec.KeyName].Code2;

                strMsg = "[" + strValCode + "]";
                strMsg = strMsg + "-[" + this.m_Output.lblInterval.Text + "]";

                strMsg = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", strMsg);

                // 配線発呼区分-発呼間隔/音声長
                int idx = m_Output.cmbOutInterval.SelectedIndex;  // ComboBox値取得

                //音声長 3000～300000 [msec](値TEXT画面 : 3～300 [sec])
                if (idx == int.Parse("2"))
                {
                    //10進数で変換
                    int intVal = SSCommon.TryParseInt32(m_Output.txtIntervalSec.Text) * SEC_VALUE;
                    // The dummy box gets the millisecond value as text.
                    m_DummyOutputSec.Text = SSCommon.TryParseString(intVal);

                    if (intVal < (3 * SEC_VALUE) || intVal > (300 * SEC_VALUE))
                    {
                        SSCommon.MessageWarning(strMsg);
                        m_Output.txtIntervalSec.Focus();
                        return retVal;
                    }
                }
                else if (idx == int.Parse("1")) // 「0.2s~2.0s（0.1s単位）」選択の場合select check
                {
                    // In msec mode, the only rule is that a list item is selected.
                    if (m_Output.cmbIntervalMsec.SelectedItem == null)
                    {
                        SSCommon.MessageWarning(strMsg);
                        m_Output.txtIntervalSec.Focus();
                        return retVal;
                    }
                    else
                    {
                        //何もしない
                    }
                }
                else //  「なし」選択
                {
                    //何もしない
                }

                // Reached only when every check above has passed, including the "none" mode, which
                // has no check.
                retVal = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return retVal;
        }

        /// <summary>各プロパティの整合性をチェックする</summary>
        /// <returns>成功した場合true、それ以外はfalse</returns>
        /// <exception cref="System.Exception">整合性チェック中にエラー発生時</exception>
        public bool IsConsistency()
        {
            // No checks are made; the method returns true.
            bool retVal = false;

            try
            {
                retVal = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return retVal;
        }

        /// <summary>接点端子利用の初期化データを表示する</summary>
        /// <exception cref="System.Exception">初期化失敗時</exception>
        public void ClearTerminalData()
        {
            // ControlUpdateValue stays false while values are set and is made true again only at
            // the end; an exception leaves it false and is rethrown.
            try
            {
                TerminalDataList list = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
                SSCommon.ControlUpdateValue = false;

                //接続情報
                m_Input.cmbPolarity.SelectedValue = list.TerminalData["CU_CONTACT_INPUT_1_PORARITY"];
                m_Input.txtConfirmTime.Text = list.TerminalData["CU_CONTACT_INPUT_1_DECISION_TIME"];

                // The stored usage key is shown as its InputUse display value.
                m_Input.cmbUse.Text = SSCommon.GetDicsValue(ComboBoxItems.InputUse, list.TerminalData["CU_CONTACT_INPUT_1_USAGE"]);

                //出力情報
                string deviceType = list.TerminalData["BI_DEVICE_TYPE"];
         
                // The output use items depend on BI_DEVICE_TYPE and must be set before cmbUse.Text
                // is assigned further down.
                m_Output.cmbUse.SetItems(SSCommon.CreateUseComboList(deviceType));
                
                // A stored 0 gives mode 0. Values from 200 to 2000 give the msec list, e.g. 500.
                // Anything else gives seconds by integer division, e.g. 30000 → "30" and 2500 →
                // "2".
                int intValue = SSCommon.TryParseInt32(list.TerminalData["CU_CONTACT_OUTPUT_1_OUTPUT_TIME"]);
                if (intValue == 0)
                {
                    m_Output.cmbOutInterval.SelectedIndex = 0;
                    m_Output.txtIntervalSec.Text = "";
                    m_Output.cmbIntervalMsec.Text = "";

                    m_Output.cmbIntervalMsec.Visible = false;
                    m_Output.txtIntervalSec.Visible = false;

                    m_Output.lblIntervalMsec.Visible = false;
                    m_Output.lblIntervalSec.Visible = false;
                }
                else if (intValue >= 200 && intValue <= 2000)
                {
                    // The msec text is set before the index changes.
                    m_Output.cmbIntervalMsec.Text = list.TerminalData["CU_CONTACT_OUTPUT_1_OUTPUT_TIME"];
                    m_Output.cmbOutInterval.SelectedIndex = 1;

                    m_Output.cmbIntervalMsec.Visible = true;
                    m_Output.txtIntervalSec.Visible = false;
                    
                    m_Output.lblIntervalMsec.Visible = true;
                    m_Output.lblIntervalSec.Visible = false;
                }
                else
                {
                    // Whole seconds only, since the division drops any millisecond remainder.
                    m_Output.txtIntervalSec.Text = SSCommon.TryParseString(intValue / SEC_VALUE);
                    m_Output.cmbOutInterval.SelectedIndex = 2;

                    m_Output.cmbIntervalMsec.Visible = false;
                    m_Output.txtIntervalSec.Visible = true;

                    m_Output.lblIntervalMsec.Visible = false;
                    m_Output.lblIntervalSec.Visible = true;
                }

                // cmbUse.Text is set only after its device-type items were loaded above, and shows
                // the OutputUse display value of the stored key.
                m_Output.cmbUse.Text = SSCommon.GetDicsValue(ComboBoxItems.OutputUse, list.TerminalData["CU_CONTACT_OUTPUT_1_USAGE"]);

                // An unmatched audio value leaves the radio buttons as they were.
                switch (list.TerminalData["CU_AUDIO_OUTPUT"])
                {
                    case "1":
                        m_Output.rbSpeaker.Checked = true;
                        break;

                    case "2":
                        m_Output.rbAnp.Checked = true;
                        break;

                    case "3":
                        m_Output.rbSpeakerAnp.Checked = true;
                        break;

                    default:
                        break;
                }

                    
                //機器種別に応じてコントロールの有効/無効を設定する
                SSCommon.ControlsEnabled(m_Output, list.TerminalData["BI_DEVICE_TYPE"]);

                SSCommon.ControlUpdateValue = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>指定されたキー名のコントロールにフォーカスを設定する</summary>
        /// <param name="strKey">キー名</param>
        public void SetControlFocus(string strKey)
        {
            try
            {
                // Scrolling to the top first makes Location.Y the unscrolled offset, which is what
                // AutoScrollPosition expects as a positive value.
                this.AutoScrollPosition = new Point(0, 0);
                switch (strKey)
                {
                    // Only these two keys move the view; any other key leaves it at the top.
                    case "CU_CONTACT_INPUT_1_PORARITY":
                        this.AutoScrollPosition = new Point(0, m_Input.Location.Y);
                        break;
                    
                    case "CU_CONTACT_OUTPUT_1_OUTPUT_TIME":
                        this.AutoScrollPosition = new Point(0, m_Output.Location.Y);
                        break;
                    
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
