using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.Dialogs;
using BraveBex.Displays;

namespace BraveBex.Controls
{
    /// <summary>
    /// 一覧表設定の選択パネルクラス. Parent.SwitchMainPanel creates one for each list panel kind
    /// and sizes its upper panel from Height. Kinds with a screen or dialog of their own (terminal
    /// delete, IP auto allocation, date and time, electric lock, ringtone, camera search) get a button for it.
    /// </summary>
    public partial class SelectListPanel : UserControl
    {
        /// <summary>1行の高さ</summary>
        private const int m_LineHeight = 20;
        /// <summary>パネル区分</summary>
        private SSConst.MainPanel m_SelPanel;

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

                this.m_SelPanel = tsSelPanel;
                this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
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
            string strButton = null;
            Image imgButton = null;
            SSConstLanguage lang = SSConstLanguage.LanguageData;

            switch (tsSelPanel)
            {
                case SSConst.MainPanel.Base:
                    strTexts = new string[] { lang.SelListBase_1, lang.SelListBase_2, lang.SelListBase_3 };
                    strButton = lang.DelLblDisplayTitle;
                    imgButton = SSCommon.m_ImgTermDel;
                    break;
                case SSConst.MainPanel.DateSetting:
                    strTexts = new string[] { lang.SelListDateSetting_1 };
                    strButton = SSCommon.m_TitleDateTimeSetting;
                    imgButton = SSCommon.m_ImgDateTime;
                    break;
                case SSConst.MainPanel.IP:
                    strTexts = new string[] { lang.SelListIP_1 };
                    strButton = lang.IpAutoLblDisplayTitle;
                    imgButton = SSCommon.m_ImgIPAuto;
                    break;
                case SSConst.MainPanel.Multi:
                    strTexts = new string[] { lang.SelListMulti_1 };
                    break;
                case SSConst.MainPanel.Camera:
                    strTexts = new string[] { lang.SelListCamera_1 };
                    break;
                case SSConst.MainPanel.RegistCamera:
                    strTexts = new string[] { lang.SelListRegistCamera_1, lang.SelListRegistCamera_2 };
                    strButton = lang.CamAddLblDisplayTitle;
                    imgButton = SSCommon.m_ImgNWCamReg;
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
                    strButton = SSCommon.m_TitleElectLock;
                    break;
                case SSConst.MainPanel.Connect:
                    strTexts = new string[] { lang.SelListConnect_1, lang.SelListConnect_2 };
                    break;
                case SSConst.MainPanel.NetworkCamera:
                    strTexts = new string[] { lang.SelListNetworkCamera_1 };
                    break;
                case SSConst.MainPanel.Ringtone:
                    strTexts = new string[] { lang.SelListCommon_2 };
                    strButton = SSCommon.m_TitleRingtoneSetting;
                    break;
                default:
                    strTexts = new string[] { lang.SelListCommon_5 };
                    break;
            }

            this.lblText.Font = new Font("Arial", 9F);
            this.lblText.Text = string.Join("\r\n", strTexts);
            this.lblText.Height = m_LineHeight * strTexts.Length;
            this.Height = this.lblText.Top * 2 + this.lblText.Height;

            // The button goes below the texts; kinds without one keep it hidden.
            this.btnOpen.Visible = strButton != null;
            if (strButton != null)
            {
                this.btnOpen.Font = new Font("Arial", 9F);
                this.btnOpen.Text = strButton;
                this.btnOpen.Image = imgButton;
                this.btnOpen.Top = this.lblText.Bottom + 4;
                this.Height = this.btnOpen.Bottom + this.lblText.Top;
            }
        }
        #endregion

        #region イベント処理
        /// <summary>
        /// ボタンクリック. Unsaved edits are asked about first, as the other screen buttons do. The
        /// dialogs change terminal data, so the list grid is read again after them. The camera search
        /// adds to the registered-camera screen's own unsaved rows, which that screen saves.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                BraveBex.Displays.Parent form = (BraveBex.Displays.Parent)this.FindForm();
                if (this.m_SelPanel != SSConst.MainPanel.RegistCamera && !form.IsFinishSave())
                {
                    return;
                }

                switch (this.m_SelPanel)
                {
                    case SSConst.MainPanel.Base:
                        using (TerminalDelete dlg = new TerminalDelete())
                        {
                            dlg.ShowDialog();
                            if (dlg.DeleteDevice.Count > 0)
                            {
                                this.RefreshList(form);
                            }
                        }
                        break;
                    case SSConst.MainPanel.IP:
                        // The dialog closes without a result after it saved, so the list is
                        // always read again.
                        using (IPAddressAutoAllocation dlg = new IPAddressAutoAllocation())
                        {
                            dlg.ShowDialog();
                            this.RefreshList(form);
                        }
                        break;
                    case SSConst.MainPanel.DateSetting:
                        form.NodeSelectFormChange = true;
                        form.SwitchShowChildForm(new DateTimeSetting());
                        break;
                    case SSConst.MainPanel.Electric:
                        form.NodeSelectFormChange = true;
                        form.SwitchShowChildForm(new ElectricLockSetting(), SSConst.MainPanel.ElectricPanel);
                        break;
                    case SSConst.MainPanel.Ringtone:
                        form.NodeSelectFormChange = true;
                        form.SwitchShowChildForm(new RingtoneSetting(), SSConst.MainPanel.RingtonePanel);
                        break;
                    case SSConst.MainPanel.RegistCamera:
                        using (NetworkCameraSearch dlg = new NetworkCameraSearch())
                        {
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                ((RegisteredNetworkCamera)form.MdiChildren[0]).RefRegistedData(dlg.Cameras, dlg.Profiles);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 一覧を再表示. Terminal rows and name editing are on only for the node number panel, as
        /// Parent.SwitchChildForm sets them; the first row is selected as after a save.
        /// </summary>
        private void RefreshList(BraveBex.Displays.Parent form)
        {
            SystemConfigGrid grid = (SystemConfigGrid)form.MdiChildren[0].Controls["gdSysConf"];
            bool blnBase = this.m_SelPanel == SSConst.MainPanel.Base;
            grid.IsSetGridData();
            grid.SwitchRowVisible(blnBase);
            grid.UserNameRegistEnabled(blnBase);
            grid.Select(grid.Rows.Fixed, blnBase ? grid.Cols["BI_NODE_NO"].Index : grid.Cols.Frozen, true);
        }
        #endregion
    }
}
