using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 機能設定のネットワークカメラ連動表示部分をまとめて表します。
    /// </summary>
    public partial class NetWorkCameraLink : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ネットワークカメラ連動表示部分のｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public NetWorkCameraLink()
        {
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
            try
            {
                // 子ｺﾝﾄﾛｰﾙは Arial 9 を引き継ぎ、見出しだけを個別に設定します。
                this.Font = new Font("Arial", (float)9.0);
                this.lblNetWorkCameraLink.Font = new Font("Arial", 14.25f);
                this.lblProfile.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                this.lblEvent.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                this.lblNetWorkCameraLink.Text = SSConstLanguage.LanguageData.FuLblNwCamTitle;
                this.lblProfile.Text = SSConstLanguage.LanguageData.FuLblNwCamProfile;
                this.lblProfileText1.Text = SSConstLanguage.LanguageData.FuLblNwCamProfileText_1;
                this.btnRegistCamera.Text = SSConstLanguage.LanguageData.FuLblNwCamProfileBtn_1;
                this.lblEvent.Text = SSConstLanguage.LanguageData.FuLblNwCamEvent;
                this.lblEventSound.Text = SSConstLanguage.LanguageData.FuLblNwCamEventText_1;
                this.lblCount.Text = SSConstLanguage.LanguageData.FuLblNwCamEventText_2;
                this.lblGridName.Text = SSConstLanguage.LanguageData.FuLblNwCamEventText_3;
                this.lblGridTopic.Text = SSConstLanguage.LanguageData.FuLblNwCamEventText_4;
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }

        /// <summary>
        /// 連動ｲﾍﾞﾝﾄｸﾞﾘｯﾄﾞの列を設定します。
        /// </summary>
        private void InitializeGrid()
        {
            // 列 0:No 1:ｶﾒﾗ番号と名称 2:ﾄﾋﾟｯｸ 3:ｶﾒﾗ番号(保存用、非表示)
            this.m_Grid.Cols[0].Width = 50;
            this.m_Grid.Cols[1].Width = 250;
            this.m_Grid.Cols[2].Width = 300;
            this.m_Grid.Cols[3].Visible = false;
            this.m_Grid.Cols[0].AllowEditing = false;
            this.m_Grid.Cols[0].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
        }
        #endregion
    }
}
