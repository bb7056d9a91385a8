/*
 * Builds the multicast address block. The designer lays out four BaseTextBox fields joined by dot
 * labels for IPv4 and one wide field for IPv6. This code then applies Arial fonts and fills the
 * title and field captions from LanguageData, and both steps route exceptions to
 * SSCommon.MessageError. The text boxes are public fields, so code outside this class can reach
 * them directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// ﾏﾙﾁｷｬｽﾄｱﾄﾞﾚｽ設定部分をまとめて表します。
    /// </summary>
    public partial class MulticastAddress : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public MulticastAddress()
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
                // Arial 9 for the whole block (the children inherit it), 14.25 for the heading.
                this.Font = new Font("Arial", (float)9.0);
                // The designer gives lblMultiTitle no font of its own, so without this line it
                // would inherit Arial 9 like the rest.
                this.lblMultiTitle.Font = new Font("Arial", (float)14.25);

                // Texts of the active language.
                this.lblMultiTitle.Text = SSConstLanguage.LanguageData.NeLblMultiTitle;
                this.lblMulticast.Text = SSConstLanguage.LanguageData.NeLblMultiText_1;
                // The IPv4 and IPv6 captions use shared DtlCommon entries, while the dot
                // separators keep the fixed "." from the designer.
                this.lblMulti4.Text = SSConstLanguage.LanguageData.DtlCommonLblIPv4;
                this.lblMulti6.Text = SSConstLanguage.LanguageData.DtlCommonLblIPv6;
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
