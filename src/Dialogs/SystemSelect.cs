using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.Displays;

namespace BraveBex.Dialogs
{
    /// <summary>
    /// ｼｽﾃﾑ選択画面. Lists the systems under SystemData and loads the chosen one into Parent.
    /// </summary>
    public partial class SystemSelect : BraveBex.Forms.DialogDisplay
    {
        #region フィールド
        private Parent m_Parent;
        private CloseMode m_CloseMode;
        #endregion

        #region プロパティ
        /// <summary>
        /// 終了モード. Kill when the start-up choice was abandoned; Parent then closes itself.
        /// </summary>
        public CloseMode ClosedMode
        {
            get { return m_CloseMode; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">ﾒｲﾝ画面</param>
        /// <param name="blnMenu">ﾒﾆｭｰから開いた場合 true、起動時は false</param>
        public SystemSelect(Parent parent, bool blnMenu)
        {
            try
            {
                InitializeComponent();

                InitializeFontAndLabelText();
                this.Text = SSCommon.m_MainCaption + SSCommon.m_TitleSysSelect;
                this.m_Parent = parent;
                // Leaving the start-up choice without a system ends the program.
                this.m_CloseMode = blnMenu ? CloseMode.Cancel : CloseMode.Kill;

                this.btnOK.Click += new EventHandler(this.btnOK_Click);
                this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
                this.lstSystem.DoubleClick += new EventHandler(this.btnOK_Click);

                // ｼｽﾃﾑ一覧. A folder counts when its CommonData holds SettingFileList.txt.
                string strSysPath = SSCommon.m_ApplicationPath + "\\SystemData";
                if (Directory.Exists(strSysPath))
                {
                    foreach (string dPath in Directory.GetDirectories(strSysPath))
                    {
                        if (File.Exists(dPath + "\\CommonData\\SettingFileList.txt"))
                        {
                            this.lstSystem.Items.Add(Path.GetFileName(dPath));
                        }
                    }
                }
                if (this.lstSystem.Items.Count > 0)
                {
                    this.lstSystem.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region 初期表示
        /// <summary>
        /// フォント＆ラベル初期化を行う
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                this.lblTitle.Font = new Font("Arial", 14.25F, FontStyle.Bold);
                this.lblText1.Font = new Font("Arial", 9F);
                this.lstSystem.Font = new Font("Arial", 9F);
                this.btnOK.Font = new Font("Arial", 9F);
                this.btnCancel.Font = new Font("Arial", 9F);

                this.lblTitle.Text = SSConstLanguage.LanguageData.SelSystemLblDisplayTitle;
                this.lblText1.Text = SSConstLanguage.LanguageData.SelSystemLblText_1;
                this.btnOK.Text = SSConstLanguage.LanguageData.DlgCommonBtnOK;
                this.btnCancel.Text = SSConstLanguage.LanguageData.DlgCommonBtnCancel;
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region 画面 イベント処理
        /// <summary>
        /// OKﾎﾞﾀﾝ押下時の処理: 選択したｼｽﾃﾑを読み込む
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.lstSystem.SelectedItem == null)
                {
                    return;
                }
                string strPath = SSCommon.m_ApplicationPath + "\\SystemData\\" + this.lstSystem.SelectedItem.ToString();

                // The same order as Program.Main: system data, then the file list, which is
                // built from m_LoadSystemDirectry.
                SSCommon.m_LoadSystemDirectry = strPath;
                SSCommon.IsLoadFileSystemData();
                SSCommon.IsLoadTerminalFileList(strPath + "\\CommonData\\SettingFileList.txt");
                this.m_Parent.InitializeList(strPath, false);
                // The monitor takes this system's association list.
                SSCommon.ReLoadAbnormalList();

                this.m_CloseMode = CloseMode.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// ｷｬﾝｾﾙﾎﾞﾀﾝ押下時の処理
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// 終了モード
        /// </summary>
        public enum CloseMode
        {
            OK = 0,
            Cancel = 1,
            Kill = 2,
        }
    }
}
