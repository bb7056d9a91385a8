/*
 * Builds the packet-priority block's designer layout, then sets its fonts and captions from
 * SSConstLanguage.LanguageData. The constructor calls these two steps in that order. Any failure
 * is passed to SSCommon.MessageError.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// ﾊﾟｹｯﾄ優先制御設定部分をまとめて表します。
    /// </summary>
    public partial class PriorityPacket : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public PriorityPacket()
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
                // The error is not rethrown.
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
                // An explicitly set child font is kept, so the title stays at 14.25 while the
                // other controls follow 9.
                this.lblPacketTitle.Font = new Font("Arial", (float)14.25);

                // Texts of the active language.
                this.lblPacketTitle.Text = SSConstLanguage.LanguageData.NeLblPacketTitle;
                this.lblTosSound.Text = SSConstLanguage.LanguageData.NeLblPacketText_1;
                this.LblTosVideo.Text = SSConstLanguage.LanguageData.NeLblPacketText_2;
                this.lblTosSIP.Text = SSConstLanguage.LanguageData.NeLblPacketText_3;
                this.lblVlan.Text = SSConstLanguage.LanguageData.NeLblPacketText_4;
                this.lblVlanID.Text = SSConstLanguage.LanguageData.NeLblPacketText_5;
                // The heading line is not moved here, so it keeps the designer's X1 of 24, the
                // title's own left edge.
                this.lblVlanPriority.Text = SSConstLanguage.LanguageData.NeLblPacketText_6;
            }
            catch (Exception err)
            {
                // A failure here leaves any remaining captions at their designer values.
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
