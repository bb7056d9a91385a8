/*
 * Radio button that turns its checked state into a string Value, TrueValue ("1" by default) or
 * FalseValue ("2"). It sets SSCommon.EditFlag when that value differs from the current terminal's
 * stored data for KeyName. Setting TrueValue or FalseValue also overwrites Value, so whichever is
 * assigned last becomes the initial Value.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using BraveBex.Commons;
using BraveBex.ConfigFiles;

namespace BraveBex.Controls
{
    public class BaseRadioButton:RadioButton
    {
        private string m_KeyName = "";
        private string m_True = "1";
        private string m_False = "2";
        private string m_Value = null;
        private ErrChkCommon m_ErrChk=new ErrChkCommon();

        [ Description("項目のキー名称")]
        [Category("データ")]
        public string KeyName
        {
            get { return m_KeyName; }
            set { m_KeyName = value; }
        }
        [Category("データ")]
        [Description("設定ファイル上の値")]
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        [Description("オンの場合の設定ファイル上の値")]
        [Category("データ")]
        public string TrueValue
        {
            set { m_True = value;
                  m_Value=m_True;
            }
        }

        [Category("データ")]
        [Description("オフの場合の設定ファイル上の値")]
        public string FalseValue
        {
            set { m_False = value;
                  m_Value = m_False;}
        }
        public BaseRadioButton()
        {
            // Subscribing here makes every checked change run the handler below.
            CheckedChanged += new EventHandler(BaseRadioButton_CheckedChanged);
        }
        
        private void BaseRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // While ControlUpdateValue is false, Value is left unchanged and no edit is
                // recorded.
                if (!(SSCommon.ControlUpdateValue))
                {
                    return;
                }


                if (Checked)
                {
                    Value = m_True;
                }
                else
                {
                    Value = m_False;
                }

                if (MainDataList.InputStyle.ContainsKey(m_KeyName))
                {
                    TerminalDataList TL = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
                    // Example: stored "1" and the button is unchecked gives Value "2", so EditFlag
                    // becomes true. This handler never clears the flag.
                    if (!(TL.TerminalData[m_KeyName].Equals(Value)))
                    {
                        SSCommon.EditFlag = true;
                    }

                }

            }
            catch (Exception)
            {
                // A failed lookup or any other exception is swallowed, leaving EditFlag as it was.
                return;
            }
                       
        }
    }
}
