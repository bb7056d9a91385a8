using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 機能設定の機器制御表示部分をまとめて表します。
    /// </summary>
    public partial class MachineControl : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// 機器制御表示部分のｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public MachineControl()
        {
            try
            {
                // ｺﾝﾎﾟｰﾈﾝﾄの初期化を行います。
                InitializeComponent();

                // ﾌｫﾝﾄ名・ﾗﾍﾞﾙ名の初期化を行います。
                this.InitializeFontAndLabelText();
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
        #endregion


        #region Methods(Private)
        /// <summary>
        /// ﾌｫﾝﾄ名・ﾗﾍﾞﾙ名の初期化を行います。
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                // 子ｺﾝﾄﾛｰﾙは Arial 9 を引き継ぎ、見出しだけを個別に設定します。
                this.Font = new Font("Arial", (float)9.0);
                this.lblMachineControl.Font = new Font("Arial", 14.25f);
                this.lblMachineControlOutput.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                this.lblMachineControl.Text = SSConstLanguage.LanguageData.FuLblElectKeyUnlockOpe;
                this.lblMachineControlOutput.Text = SSConstLanguage.LanguageData.FuLblElectKeyUnlockOpeText_1;
                this.llblReShow.Text = SSConstLanguage.LanguageData.FuLblElectKeyUnlockOpeText_1;
                this.lblMsec.Text = SSConstLanguage.LanguageData.DtlCommonLblMSec;
                this.lblSec.Text = SSConstLanguage.LanguageData.DtlCommonLblSec;
                this.lblUse.Text = SSConstLanguage.LanguageData.FuLblElectKeyUnlockOpeText_3;
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
