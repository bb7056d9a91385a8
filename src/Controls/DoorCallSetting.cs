using System;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// ﾄﾞｱﾎﾝ呼出表示部分をまとめて表します。
    /// </summary>
    public partial class DoorCallSetting : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public DoorCallSetting()
        {
            try
            {
                // ｺﾝﾎﾟｰﾈﾝﾄの初期化を行います。
                InitializeComponent();

                // ﾗﾍﾞﾙ名の初期化を行います。
                this.InitializeLabelText();
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
        #endregion


        #region Methods(Private)
        /// <summary>
        /// ﾗﾍﾞﾙ名の初期化を行います。
        /// </summary>
        private void InitializeLabelText()
        {
            try
            {
                // 表示文言は言語ﾃﾞｰﾀから取得します。
                this.lblTitle.Text = SSConstLanguage.LanguageData.CaLblDoorTitle;
                this.lblEdit.Text = SSConstLanguage.LanguageData.CaLblDoorEdit;
                this.btnDoorPhone.Text = SSConstLanguage.LanguageData.CaLblDoorEditBtn_1;
                this.lblEditText.Text = SSConstLanguage.LanguageData.CaLblDoorEditText_1;
                this.lblPriority.Text = SSConstLanguage.LanguageData.CaLblDoorPriority;
                this.lblPriorityText.Text = SSConstLanguage.LanguageData.CaLblDoorPriority_Text_1;

                // 見出し線は見出しの右端から引きます。
                this.lineShape1.X1 = this.lblTitle.Right + 4;
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
