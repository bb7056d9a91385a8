/*
 * Shows the user sound names that SSCommon.CreateUserSoundList returns for the current terminal
 * number. The only action is Cancel, which ends the dialog with DialogResult.Cancel. A failure
 * while building is reported through MessageError, and the list is then left empty.
 */
using System;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.Forms;

namespace BraveBex.Dialogs
{
    /// <summary>
    /// 音源選択ダイアログ（他機で登録済みのユーザー音源名称の一覧）
    /// </summary>
    public partial class UserSoundSelect : DialogDisplay
    {
        /// <summary>
        /// 初期表示情報
        /// </summary>
        public UserSoundSelect()
        {
            try
            {
                InitializeComponent();

                this.Text = SSCommon.m_MainCaption + SSCommon.m_TitleUserSound;
                this.btnCancel.Text = SSConstLanguage.LanguageData.DlgCommonBtnCancel;
                this.btnCancel.DialogResult = DialogResult.Cancel;
                this.lstSound.Items.AddRange(SSCommon.CreateUserSoundList(SSCommon.m_TerminalNumber).ToArray());
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
        }
    }
}
