/*
 * Builds the IP address settings block: an IPv4/IPv6 choice, a dotted four-box IPv4 address with
 * subnet mask and gateway, and single-box IPv6 address and gateway fields. It then applies Arial
 * fonts and the active language's texts to the headings, labels and radio buttons. The designer
 * layout must run first because InitializeFontAndLabelText writes into the controls it creates.
 * Text boxes, combo boxes and dot labels are not touched here. Errors are shown through
 * SSCommon.MessageError and not rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// IPｱﾄﾞﾚｽ設定部分をまとめて表します。
    /// </summary>
    public partial class IpAddressSetting : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public IpAddressSetting()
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
                // This is reached mostly from InitializeComponent, since the font and text step
                // handles its own errors.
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
                // The heading's own font overrides the inherited 9-point one. Because the title
                // label is auto-sized, it resizes to fit both this size and its text.
                this.lblIpTitle.Font = new Font("Arial", (float)14.25);

                // Texts of the active language.
                this.lblIpTitle.Text = SSConstLanguage.LanguageData.NeLblIpTitle;
                this.lblIpVersion.Text = SSConstLanguage.LanguageData.NeLblIpText_1;
                // These are the two radio buttons inside the version panel. With AutoSize on, a
                // long rbIpv4 text can grow toward rbIpv6, which stays at x 173.
                this.rbIpv4.Text = SSConstLanguage.LanguageData.NeLblIpRdo_1;
                this.rbIpv6.Text = SSConstLanguage.LanguageData.NeLblIpRdo_2;
                // The IPv4 labels, then the IPv6 labels at 581, take their numbered entries in row
                // order from top to bottom.
                this.lblIp4Title.Text = SSConstLanguage.LanguageData.NeLblIpIp4;
                this.lblIpv4.Text = SSConstLanguage.LanguageData.NeLblIpIp4Text_1;
                this.lblIPv4Sub.Text = SSConstLanguage.LanguageData.NeLblIpIp4Text_2;
                this.lblIPv4Def.Text = SSConstLanguage.LanguageData.NeLblIpIp4Text_3;
                this.lblIp6Title.Text = SSConstLanguage.LanguageData.NeLblIpIp6;
                this.lblIPv6.Text = SSConstLanguage.LanguageData.NeLblIpIp6Text_1;
                this.lblIPv6Def.Text = SSConstLanguage.LanguageData.NeLblIpIp6Text_2;
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
