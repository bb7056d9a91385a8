/*
 * Builds the doorphone amplifier output row from the designer layout, then switches its fonts to
 * Arial and takes its texts from SSConstLanguage.LanguageData, so the shown language follows that
 * data and not the designer's fixed Japanese text. Exceptions go to SSCommon.MessageError instead
 * of propagating.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;
namespace BraveBex.Controls
{
    /// <summary>
    /// ドアホン音声アンプ出力専用行を表すコントロール
    /// </summary>
    public partial class DoorphoneSoundAnp : UserControl
    {
        public DoorphoneSoundAnp()
        {
            try
            {
                InitializeComponent();
                // Must run after InitializeComponent, because the labels and radio buttons it
                // changes are created there.
                this.InitializeFontAndLabelText();
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        /// <summary>
        /// 初期化する
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                // The title and subtitle keep the designer's 14.25 and 9.75 bold point sizes, so
                // only the typeface changes.
                lblDoorphoneSoundAnp.Font = new Font("Arial", 14.25f);
                lblDoorphoneSoundAnpSpeaker.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                llblReShow.Font = new Font("Arial", 9f);
                rbSpeaker.Font = new Font("Arial", 9f);
                rbAnp.Font = new Font("Arial", 9f);
                rbSpeakerAnp.Font = new Font("Arial", 9f);
                lblDoorphoneSoundAnp.Text = SSConstLanguage.LanguageData.FuLblDoorAmpTitle;
                lblDoorphoneSoundAnpSpeaker.Text = SSConstLanguage.LanguageData.FuLblDoorAmpOutput;
                llblReShow.Text = SSConstLanguage.LanguageData.FuLblDoorAmpOutputText_1;
                rbSpeaker.Text = SSConstLanguage.LanguageData.FuLblDoorAmpOutputRdo_1;
                rbAnp.Text = SSConstLanguage.LanguageData.FuLblDoorAmpOutputRdo_2;
                rbSpeakerAnp.Text = SSConstLanguage.LanguageData.FuLblDoorAmpOutputRdo_3;
            }
            catch (Exception ex)
            {
                // Errors here are handled locally, so the constructor's catch only sees failures
                // from InitializeComponent.
                SSCommon.MessageError(ex);
            }
        }
    }
}
