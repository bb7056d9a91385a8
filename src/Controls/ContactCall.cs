/*
 * Builds the contact-input call panel: the constructor runs InitializeComponent, then sets fonts
 * and localized label texts, then sets up the five columns of m_GridContact. InitializeComponent
 * comes first because the other two steps set properties on the controls it prepares. All label
 * and header text comes from SSConstLanguage.LanguageData. Setup errors are shown through
 * SSCommon.MessageError instead of being thrown, so the constructor always returns a control,
 * possibly only partly set up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 機能設定の接点入力呼出表示部分をまとめて表します。
    /// </summary>
    public partial class ContactCall : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// 接点入力呼出表示部分のｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public ContactCall()
        {
            // InitializeGrid has no try block of its own, so an exception from it, such as a bad
            // column index, is caught and reported here.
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
            // This inner try reports a font or text failure by itself, so control returns to the
            // constructor and InitializeGrid still runs.
            try
            {
                // 子ｺﾝﾄﾛｰﾙは Arial 9 を引き継ぎ、見出しだけを個別に設定します。
                this.Font = new Font("Arial", (float)9.0);
                // The title uses 14.25 pt and the four section headings use bold 9.75 pt; every
                // other child keeps the 9 pt control font.
                this.lblContactCall.Font = new Font("Arial", 14.25f);
                this.lblGroup.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                this.lblDoor.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                this.lblConf.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                this.lblInter.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                this.lblContactCall.Text = SSConstLanguage.LanguageData.FuLblContactTitle;
                this.lblGroup.Text = SSConstLanguage.LanguageData.FuLblContactGroup;
                this.lblGroupNum.Text = SSConstLanguage.LanguageData.FuLblContactGroupText_1;
                this.btnGrpList.Text = SSConstLanguage.LanguageData.DtlCommonBtnSelGroup;
                this.lblPriority.Text = SSConstLanguage.LanguageData.FuLblContactGroupText_2;
                this.lblGroupText3.Text = SSConstLanguage.LanguageData.FuLblContactGroupText_3;
                this.lblDoor.Text = SSConstLanguage.LanguageData.FuLblContactDoor;
                this.lblDoorCall.Text = SSConstLanguage.LanguageData.FuLblContactDoorText_1;
                this.btnDoorPhone.Text = SSConstLanguage.LanguageData.FuLblContactDoorBtn_1;
                this.lblDoorPriority.Text = SSConstLanguage.LanguageData.FuLblContactGroupText_4;
                this.lblGroupText5.Text = SSConstLanguage.LanguageData.FuLblContactGroupText_5;
                this.lblConf.Text = SSConstLanguage.LanguageData.FuLblContactConf;
                this.lblConfSound.Text = SSConstLanguage.LanguageData.FuLblContactConfText_1;
                this.lblCallSound.Text = SSConstLanguage.LanguageData.FuLblContactCallSound;
                this.lblSec.Text = SSConstLanguage.LanguageData.DtlCommonLblSec;
                this.lblConfText2.Text = SSConstLanguage.LanguageData.FuLblContactConfText_2;
                this.lblCount.Text = SSConstLanguage.LanguageData.FuLblContactConfText_3;
                this.lblConfText4.Text = SSConstLanguage.LanguageData.FuLblContactConfText_4;
                this.lblConfText5.Text = SSConstLanguage.LanguageData.FuLblContactConfText_5;
                this.lblInter.Text = SSConstLanguage.LanguageData.FuLblContactInter;
                this.lblInterText6.Text = SSConstLanguage.LanguageData.FuLblContactInterText_6;
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }

        /// <summary>
        /// 連絡先ｸﾞﾘｯﾄﾞの列と見出し(2行)を設定します。
        /// </summary>
        private void InitializeGrid()
        {
            // 列 0:No 1:端末番号 2:名称 3:設置場所 4:呼出音(ｴﾃﾞｨﾀは機能設定画面が設定)
            int[] tIntWidth = new int[] { 60, 100, 180, 160, 130 };
            // Entry i here is the header of column i, matching width i in tIntWidth, so both
            // arrays must stay in the same order and length.
            string[] tStrCaption = new string[] {
                SSConstLanguage.LanguageData.FuLblContactInterText_1,
                SSConstLanguage.LanguageData.FuLblContactInterText_2,
                SSConstLanguage.LanguageData.FuLblContactInterText_3,
                SSConstLanguage.LanguageData.FuLblContactInterText_4,
                SSConstLanguage.LanguageData.FuLblContactInterText_5 };
            // The loop runs over tIntWidth's five entries, so a shorter caption array would throw
            // IndexOutOfRangeException.
            for (int i = 0; i < tIntWidth.Length; i++)
            {
                this.m_GridContact.Cols[i].Width = tIntWidth[i];
                this.m_GridContact.Cols[i].AllowMerging = true;
                // The same caption goes into both header rows, 0 and 1; with AllowMerging set,
                // these equal cells can show as one tall header.
                this.m_GridContact.SetData(0, i, tStrCaption[i]);
                this.m_GridContact.SetData(1, i, tStrCaption[i]);
                // Only columns 0 to 3 are locked and shaded as uneditable; when i is 4, this block
                // is skipped, so column 4 stays editable.
                if (i < 4)
                {
                    this.m_GridContact.Cols[i].AllowEditing = false;
                    this.m_GridContact.Cols[i].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }
            }
        }
        #endregion
    }
}
