/*
 * Provides a TextBox that is bound to a key name and tracks edits against the stored terminal data
 * for that key. The constructor takes the key's maximum length from MainDataList.InputStyle and
 * attaches three handlers. KeyPress filters typed characters through ErrChkCommon, while
 * TextChanged and Validating compare the text with the value held for the terminal selected by
 * SSCommon.m_TerminalNumber. When the values differ, they set the shared SSCommon.EditFlag. Both
 * comparison handlers do nothing while SSCommon.ControlUpdateValue is false.
 */
#region "Using句"
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using BraveBex.Commons;
    using BraveBex.ConfigFiles;
#endregion

namespace BraveBex.Controls
{
    /// <summary>
    /// 各テキストボックス(TextBox)固有の入力監視を行うクラスです
    /// </summary>
    public class BaseTextBox : TextBox
    {
        #region "プロパティ"
            /// <summary>
            /// アイテム名称
            /// </summary>
            [Description("項目のキー名称"), Category("データ")] 
            public string KeyName
            {
                get { return m_KeyName; }
                set { m_KeyName = value; }
            }
            /// <summary>
            /// 項目のキー名称
            /// </summary>
            private string m_KeyName = String.Empty;
        #endregion
        #region "フィールド"
            /// <summary>
            /// Each instance has its own checker, and KeyPress is the only place that uses it.
            /// </summary>
            private ErrChkCommon m_ErrChk = new ErrChkCommon();
        #endregion
        #region "メソッド"
        /// <summary>
        /// 現在のテキストボックスのキー名称を設定する
        /// </summary>
        /// <param name="tstrKeyName">キー名称</param>
        public BaseTextBox(string tstrKeyName)
        {
            // A key missing from InputStyle keeps the TextBox default length; the event handlers
            // are still attached, so the edit flag is still set on changes.
            try
            {
                KeyName = tstrKeyName;
                // Both conditions guard the indexer, and a MaxLength below zero leaves the
                // TextBox's own limit in place.
                if (MainDataList.InputStyle.ContainsKey(tstrKeyName) && MainDataList.InputStyle[tstrKeyName].MaxLength > -1)
                {
                    this.MaxLength = MainDataList.InputStyle[tstrKeyName].MaxLength;
                }
                // If the InputStyle lookup throws, the empty catch swallows it and this call is
                // skipped, so the control gets no handlers at all.
                InitializeEvent();
            }
            catch (Exception)
            {
            }
        }

            /// <summary>
            /// 引数無しの初期化
            /// </summary>
            public BaseTextBox()
            {
                try
                {
                    // KeyName stays empty here, so TextChanged returns at once, and KeyPress and
                    // Validating stop unless InputStyle holds an empty key.
                    InitializeEvent();
                }
                catch { }
            }

        #region "初期化"

        /// <summary>
        /// 入力時のキーに相当するイベントを初期化する
        /// </summary>
        private void InitializeEvent()
        {
            try
            {
                /*  以下のイベントより入力監視を行う */
                this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxBase_KeyPress);
                this.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxBase_Validating);
                this.TextChanged += new System.EventHandler(BaseTextBox_TextChanged);
            }
            catch (Exception e)
            {
                // An exception from here reaches the constructors, whose catch blocks discard it.
                throw e;
            }
        } 

        #endregion
            /// <summary>
            /// フォーカスが移動した際に値を検証し、変更があれば編集フラグを立てる
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void TextBoxBase_Validating(object sender, CancelEventArgs e)
            {
                try
                {
                    // While this shared switch is off, no comparison is made and EditFlag is left
                    // as it is.
                    if (SSCommon.ControlUpdateValue == false)
                        return;

                    if (MainDataList.InputStyle.ContainsKey(m_KeyName) == false)
                        return;

                    // A missing terminal or key throws into the empty catch, which leaves EditFlag
                    // unchanged.
                    TerminalDataList l_TDL = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
                    string l_value = l_TDL.TerminalData[m_KeyName];
                    int l_Int32 = 0;
                    switch (m_KeyName)
                    {
                        case "CU_CONTACT_OUTPUT_1_OUTPUT_TIME":
                            // The stored value goes through integer division by 1000, so a stored
                            // "2500" becomes 2, and a Text of "2" does not count as an edit.
                            l_Int32 = SSCommon.TryParseInt32(l_value) / 1000;
                            if (l_Int32.ToString().Equals(this.Text) == false)
                            {
                                SSCommon.EditFlag = true;
                            }
                            break;
                        case "FU_CONTACT_OUTPUT_1_TIME_COMBO":
                            // This key compares against the stored value of a different key,
                            // scaled by 1000 in the same way.
                            l_value = l_TDL.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"];
                            l_Int32 = SSCommon.TryParseInt32(l_value) / 1000;
                            if (l_Int32.ToString().Equals(this.Text) == false)
                            {
                                SSCommon.EditFlag = true;
                            }
                            break;

                        default:
                            // The comparison is an exact string match, so a stored "05" against a
                            // Text of "5" sets the flag. Nothing here clears the flag.
                            if (l_TDL.TerminalData[m_KeyName].Equals(this.Text) == false)
                            {
                                SSCommon.EditFlag = true;
                            }
                            break;
                    }
                }
                catch (Exception)
                {

                }
            }
            /// <summary>
            /// テキストボックスの値が変更されたら、保持値と異なる場合に編集フラグを立てる
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void BaseTextBox_TextChanged(object sender, EventArgs e)
            {
                try
                {
                    if (SSCommon.ControlUpdateValue == false)
                    {
                        return;
                    }
                    // This handler checks only for an empty key, not for InputStyle, and compares
                    // raw strings. A key scaled in Validating is therefore compared unscaled here:
                    // a stored "2000" with a Text of "2" sets the flag.
                    if (string.IsNullOrEmpty(m_KeyName))
                    {
                        return;
                    }
                    TerminalDataList l_TDL = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
                    if (l_TDL.TerminalData[m_KeyName].Equals(this.Text) == false)
                    {
                        SSCommon.EditFlag = true;
                    }

                }
                catch (Exception)
                {

                }
            }

            /// <summary>
            /// 入力時のキー情報を判別するメソッド
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void TextBoxBase_KeyPress(object sender, KeyPressEventArgs e)
            {
                try
                {
                    /* 入力検査の必要が無いなら終了する */
                    if (MainDataList.InputStyle.ContainsKey(m_KeyName) == false)
                        return;

                    // Backspace skips the format check, so deleting a character is never blocked.
                    if (e.KeyChar == (char)Keys.Back)
                    {
                        return;
                    }
                    // A false result marks the key as handled, which keeps the character out of
                    // the text.
                    if (m_ErrChk.IsPreesKeyFormat(m_KeyName, e.KeyChar) == false)
                    {
                        //入力禁止　１のみ　０のみ等のキャンセル用
                        e.Handled = true;
                    }
                }
                catch { }
            }
        #endregion
    }
}
