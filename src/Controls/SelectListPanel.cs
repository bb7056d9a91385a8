using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 一覧表設定の選択パネルクラス. Parent.SwitchMainPanel creates one for each list panel kind
    /// and sizes its upper panel from Height.
    /// </summary>
    public partial class SelectListPanel : UserControl
    {
        /// <summary>1行の高さ</summary>
        private const int m_LineHeight = 20;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="tsSelPanel">パネル区分</param>
        public SelectListPanel(SSConst.MainPanel tsSelPanel)
        {
            try
            {
                InitializeComponent();

                this.Dock = DockStyle.Fill;
                this.InitializeFontAndLabelText(tsSelPanel);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region 初期表示
        /// <summary>
        /// フォント＆ラベル初期化を行う. Each kind shows its SEL_LIST_* texts, one a line; the
        /// height follows the number of lines.
        /// </summary>
        private void InitializeFontAndLabelText(SSConst.MainPanel tsSelPanel)
        {
            string[] strTexts;
            SSConstLanguage lang = SSConstLanguage.LanguageData;

            switch (tsSelPanel)
            {
                case SSConst.MainPanel.Base:
                    strTexts = new string[] { lang.SelListBase_1, lang.SelListBase_2, lang.SelListBase_3 };
                    break;
                case SSConst.MainPanel.DateSetting:
                    strTexts = new string[] { lang.SelListDateSetting_1 };
                    break;
                case SSConst.MainPanel.IP:
                    strTexts = new string[] { lang.SelListIP_1 };
                    break;
                case SSConst.MainPanel.Multi:
                    strTexts = new string[] { lang.SelListMulti_1 };
                    break;
                case SSConst.MainPanel.Camera:
                    strTexts = new string[] { lang.SelListCamera_1 };
                    break;
                case SSConst.MainPanel.RegistCamera:
                    strTexts = new string[] { lang.SelListRegistCamera_1, lang.SelListRegistCamera_2 };
                    break;
                case SSConst.MainPanel.CallGroup:
                    strTexts = new string[] { lang.SelListCallGroup_1 };
                    break;
                case SSConst.MainPanel.Paging:
                    strTexts = new string[] { lang.SelListPaging_1 };
                    break;
                case SSConst.MainPanel.CallDoorPhone:
                case SSConst.MainPanel.DoorPhone:
                    strTexts = new string[] { lang.SelListDoorPhone_1 };
                    break;
                case SSConst.MainPanel.Electric:
                    strTexts = new string[] { lang.SelListElectric_1 };
                    break;
                case SSConst.MainPanel.Connect:
                    strTexts = new string[] { lang.SelListConnect_1, lang.SelListConnect_2 };
                    break;
                case SSConst.MainPanel.NetworkCamera:
                    strTexts = new string[] { lang.SelListNetworkCamera_1 };
                    break;
                case SSConst.MainPanel.Ringtone:
                    strTexts = new string[] { lang.SelListCommon_2 };
                    break;
                default:
                    strTexts = new string[] { lang.SelListCommon_5 };
                    break;
            }

            this.lblText.Font = new Font("Arial", 9F);
            this.lblText.Text = string.Join("\r\n", strTexts);
            this.lblText.Height = m_LineHeight * strTexts.Length;
            this.Height = this.lblText.Top * 2 + this.lblText.Height;
        }
        #endregion
    }
}
