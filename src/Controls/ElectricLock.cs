/*
 * Builds the electric lock block: the constructor lays out the designer controls, then sets fonts
 * and active-language texts on the labels, then sizes the columns of the grid and locks its first
 * two. Both setup steps run after InitializeComponent because they use the controls it creates.
 * Exceptions go to SSCommon.MessageError and are not rethrown here, so a failure can leave the
 * block only partly set up but still constructed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 機能設定の電気錠表示部分をまとめて表します。
    /// </summary>
    public partial class ElectricLock : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// 電気錠表示部分のｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public ElectricLock()
        {
            // One try covers all three steps. If InitializeComponent throws, the two later steps
            // are skipped, since the controls they touch would not exist yet.
            try
            {
                // ｺﾝﾎﾟｰﾈﾝﾄの初期化を行います。
                InitializeComponent();

                // ﾌｫﾝﾄ名・ﾗﾍﾞﾙ名の初期化を行います。
                this.InitializeFontAndLabelText();

                // ｸﾞﾘｯﾄﾞの列を設定します。
                this.InitializeGrid();
            }
            catch (Exception err)
            {
                // InitializeGrid has no handler of its own, so its failures land here. A failure
                // inside InitializeFontAndLabelText is handled there, and InitializeGrid still
                // runs afterwards.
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
                // The heading gets 14.25 and the four section labels get 9.75 bold. Each label
                // given its own Font keeps it; every other child uses the 9 set just above.
                this.lblElectricLock.Font = new Font("Arial", 14.25f);
                this.lblSound.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                this.lblUnlock.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                this.lblUnlockOpe.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                this.lblConnect.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                // The texts are read from SSConstLanguage.LanguageData once, because this method
                // runs only from the constructor.
                this.lblElectricLock.Text = SSConstLanguage.LanguageData.FuLblElectKeyTitle;
                this.lblSound.Text = SSConstLanguage.LanguageData.FuLblElectKeySound;
                this.lblUnlockSound.Text = SSConstLanguage.LanguageData.FuLblElectKeySoundText_1;
                this.lblUnlock.Text = SSConstLanguage.LanguageData.FuLblElectKeyUnlock;
                this.lblUnlockKey.Text = SSConstLanguage.LanguageData.FuLblElectKeyUnlockText_1;
                this.lblUnlockOpe.Text = SSConstLanguage.LanguageData.FuLblElectKeyUnlockOpe;
                this.lblOutPutInterval.Text = SSConstLanguage.LanguageData.FuLblElectKeyUnlockOpeText_1;
                this.lblOutPutTime.Text = SSConstLanguage.LanguageData.FuLblElectKeyUnlockOpeText_2;
                this.lblIntervalMsec.Text = SSConstLanguage.LanguageData.DtlCommonLblMSec;
                this.lblIntervalSec.Text = SSConstLanguage.LanguageData.DtlCommonLblSec;
                this.lblUse.Text = SSConstLanguage.LanguageData.FuLblElectKeyUnlockOpeText_3;
                this.lblConnect.Text = SSConstLanguage.LanguageData.FuLblElectKeyConnect;
                this.lblConnectText1.Text = SSConstLanguage.LanguageData.FuLblElectKeyConnectText_1;
                this.lblGridNo.Text = SSConstLanguage.LanguageData.FuLblElectKeyConnectText_3;
                this.lblGridTerminal.Text = SSConstLanguage.LanguageData.FuLblElectKeyConnectText_4;
                this.lblGridSetting.Text = SSConstLanguage.LanguageData.FuLblElectKeyConnectText_5;
                this.lblUnlockKeyGrid.Text = SSConstLanguage.LanguageData.FuLblElectKeyConnectText_6;
                this.lblConnectText7.Text = SSConstLanguage.LanguageData.FuLblElectKeyConnectText_7;
                this.lblConnectText8.Text = SSConstLanguage.LanguageData.FuLblElectKeyConnectText_8;
                this.lblConnectText9.Text = SSConstLanguage.LanguageData.FuLblElectKeyConnectText_9;
            }
            catch (Exception err)
            {
                // An exception ends the method at the failing line, so any later labels keep the
                // text and font the designer gave them.
                SSCommon.MessageError(err);
            }
        }

        /// <summary>
        /// 連動解錠ｸﾞﾘｯﾄﾞの列を設定します。
        /// </summary>
        private void InitializeGrid()
        {
            // 列 0:No 1:端末番号 2:設定 3:解錠ｷｰ。見出しはｸﾞﾘｯﾄﾞ上のﾗﾍﾞﾙです。
            int[] tIntWidth = new int[] { 60, 150, 200, 200 };
            // Widths are applied by index, so the grid needs at least four columns. The four
            // widths add up to 60 + 150 + 200 + 200 = 610.
            for (int i = 0; i < tIntWidth.Length; i++)
            {
                this.m_Grid.Cols[i].Width = tIntWidth[i];
            }
            // 解錠ｷｰ列は機能設定画面の表示で伏字になります。
            this.m_Grid.Cols[3].Name = "FU_IP_UNLOCK_SET_KEY";
            // Only columns 0 and 1, No and terminal number, are made read-only and shown in
            // SSCommon.m_ColorUnEditable. Columns 2 and 3 are left as they are.
            for (int i = 0; i < 2; i++)
            {
                this.m_Grid.Cols[i].AllowEditing = false;
                this.m_Grid.Cols[i].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
            }
        }
        #endregion
    }
}
