using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// ﾕｰｻﾞｰ音登録部分をまとめて表します。
    /// </summary>
    public partial class UserSound : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public UserSound()
        {
            try
            {
                // ｺﾝﾎﾟｰﾈﾝﾄの初期化を行います。
                InitializeComponent();

                this.InitializeGrid();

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
        /// ｸﾞﾘｯﾄﾞの初期化を行います。
        /// </summary>
        private void InitializeGrid()
        {
            // No fixed rows: the host fills rows 0-99 itself and numbers them from 1. Column 3
            // is the reference button image, 4 the play check box, 5 the hidden full path.
            this.m_Grid.Rows.Fixed = 0;
            this.m_Grid.Rows.Count = 0;
            this.m_Grid.Cols.Fixed = 0;
            this.m_Grid.Cols.Count = 6;
            this.m_Grid.Cols[0].Width = 60;
            this.m_Grid.Cols[1].Width = 200;
            this.m_Grid.Cols[2].Width = 340;
            this.m_Grid.Cols[3].Width = 80;
            this.m_Grid.Cols[4].Width = 70;
            this.m_Grid.Cols[4].DataType = typeof(bool);
            this.m_Grid.Cols[5].Visible = false;
            this.m_Grid.Cols[0].AllowEditing = false;
            this.m_Grid.Cols[2].AllowEditing = false;
            this.m_Grid.Cols[3].AllowEditing = false;
        }
        /// <summary>
        /// ﾌｫﾝﾄ名・ﾗﾍﾞﾙ名の初期化を行います。
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                // Arial 9 for the whole block (the children inherit it), 14.25 for the heading.
                this.Font = new Font("Arial", (float)9.0);
                this.lblCustomSoundTitle.Font = new Font("Arial", (float)14.25);

                // Texts of the active language.
                this.lblCustomSoundTitle.Text = SSConstLanguage.LanguageData.SiLblCustomSoundTitle;
                this.lblCustomSoundText1.Text = SSConstLanguage.LanguageData.SiLblCustomSoundText_1;
                this.lblCustomSoundText2.Text = SSConstLanguage.LanguageData.SiLblCustomSoundText_2;
                this.lblCustomSoundText3.Text = SSConstLanguage.LanguageData.SiLblCustomSoundText_3;
                this.lblCustomSoundText4.Text = SSConstLanguage.LanguageData.SiLblCustomSoundText_4;
                this.lblCustomSoundText5.Text = SSConstLanguage.LanguageData.SiLblCustomSoundText_5;
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
