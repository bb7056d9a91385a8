/*
 * Builds the base unit settings panel: a brightness combo box, a time display combo box and an
 * ON/OFF radio pair for the status LED, all public so the owning form can read and set them. The
 * constructor runs the designer layout first, then switches the captions to Arial and to texts
 * from SSConstLanguage.LanguageData. Last, it moves the two red mark labels so each sits at the
 * right end of the caption it belongs to.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// ﾍﾞｰｽﾕﾆｯﾄ表示部分をまとめて表します。
    /// </summary>
    public partial class BaseUnit : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ﾍﾞｰｽﾕﾆｯﾄ表示部分のｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public BaseUnit()
        {
                // InitializeComponent must run first because the next step writes to the controls
                // it creates; a failure here is shown and swallowed, so construction still
                // completes.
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
                // Fonts are set in code to Arial, replacing the MS UI Gothic title font from the
                // designer; only the title keeps the larger 14.25 point size.
                this.lblBaseUnit.Font = new Font("Arial", (float)14.25);                                        //ﾍﾞｰｽﾕﾆｯﾄ
                this.lblLcdBrightness.Font = new Font("Arial", (float)9.0);                                     //画面明るさ調整
                this.cmbLcd.Font = new Font("Arial", (float)9.0);                                               //画面明るさ調整
                this.label3.Font = new Font("Arial", (float)9.0);                                               //時刻表示
                this.cmbTimeDisplay.Font = new Font("Arial", (float)9.0);                                       //時刻表示
                this.lblNormalTimeStatusLcd.Font = new Font("Arial", (float)9.0);                               //正常時の状態表示LED
                this.rbOn.Font = new Font("Arial", (float)9.0);                                                 //点灯（ON）
                this.rbOff.Font = new Font("Arial", (float)9.0);                                                //消灯（OFF）
                this.label1.Font = new Font("Arial", (float)9.0);                                                //その他の項目にｺﾋﾟ-可能
                this.label2.Font = new Font("Arial", (float)9.0);                                                //その他の項目にｺﾋﾟ-可能

                // Captions come from the active language data instead of the Japanese designer
                // texts; the two mark labels share one string.
                this.lblBaseUnit.Text = SSConstLanguage.LanguageData.DsLblInterDispTitle;                       //ﾍﾞｰｽﾕﾆｯﾄ
                this.lblLcdBrightness.Text = SSConstLanguage.LanguageData.DsLblInterDispText_1;                 //画面明るさ調整
                this.label3.Text = SSConstLanguage.LanguageData.DsLblInterDispText_2;                           //時刻表示
                this.lblNormalTimeStatusLcd.Text = SSConstLanguage.LanguageData.DsLblInterDispText_3;           //正常時の状態表示LED
                this.rbOn.Text = SSConstLanguage.LanguageData.DsLblInterDispRdo_1;                              //点灯（ON）
                this.rbOff.Text = SSConstLanguage.LanguageData.DsLblInterDispRdo_2;                             //消灯（OFF）
                this.label1.Text = SSConstLanguage.LanguageData.DtlCommonLblCanCopyMark;                        //その他の項目にｺﾋﾟ-可能
                this.label2.Text = SSConstLanguage.LanguageData.DtlCommonLblCanCopyMark;                        //その他の項目にｺﾋﾟ-可能


                // The marks are placed only after the new fonts and texts are set, because both
                // caption labels are AutoSize and their widths can change with them.
                int intSpaceWidth = 3;      //label3、lblNormalTimeStatusLcdの右側の空白の長さは３で、
                                            //label3とlebel1の間隔距離が３となように、２つのラベルの右辺と上辺を合わせて
                                            //lebel1 とlebel2 のラベル名を選べやすい格好にさせる

                //label1の配置
                int intPosX = this.label3.Location.X;
                int intPosY = this.label3.Location.Y;
                int intwidth = this.label3.Size.Width;
                // With the designer values, label3 at (49, 80) and 53 wide gives label1 an X of 49
                // + 53 - 3 = 99 on the same row, 3 pixels left of the caption's right edge.
                this.label1.Location = new Point(intPosX + intwidth - intSpaceWidth, intPosY);

                //label2の配置
                intPosX = this.lblNormalTimeStatusLcd.Location.X;
                intPosY = this.lblNormalTimeStatusLcd.Location.Y;
                intwidth = this.lblNormalTimeStatusLcd.Size.Width;
                // Same rule for the LED caption: (49, 112) and width 120 give label2 an X of 166.
                this.label2.Location = new Point(intPosX + intwidth - intSpaceWidth, intPosY);
            }
            catch (Exception err)
            {
                // The error is reported here and not passed on, so the constructor continues with
                // whatever was set before the failure.
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
