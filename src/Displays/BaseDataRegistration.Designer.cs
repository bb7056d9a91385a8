using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BraveBex.Displays
{
    public class BaseDataRegistration : BraveBex.Forms.ChildDisplay
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Blue;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 41);
            this.lblTitle.TabIndex = 220;
            this.lblTitle.Text = "基本情報登録";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BaseDataRegistration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(600, 700);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "BaseDataRegistration";
            this.Text = "Form1";
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.UserNameRegistration m_UserName = new Controls.UserNameRegistration();
        private Controls.IDPassWordRegistration m_IdPass = new Controls.IDPassWordRegistration();
        private Controls.SelectLangage m_Language = new Controls.SelectLangage();
        private Controls.SetClock m_Clock = new Controls.SetClock();
        private System.Windows.Forms.Label lblTitle;

        public BaseDataRegistration()
        {
            try
            {
                InitializeComponent();

                lblTitle.Dock = System.Windows.Forms.DockStyle.Top;

                m_UserName.Location = new System.Drawing.Point(4, lblTitle.Height);
                m_IdPass.Location = new System.Drawing.Point(4, m_UserName.Location.Y + m_UserName.Height);
                m_Clock.Location = new System.Drawing.Point(4, m_IdPass.Location.Y + m_IdPass.Height);

                this.m_PointYUserName = m_UserName.Location.Y;
                this.m_PointYIdPass = m_IdPass.Location.Y;
                this.m_PointYClock = m_Clock.Location.Y;

                m_UserName.TabIndex = 0;
                m_IdPass.TabIndex = 1;
                m_Clock.TabIndex = 2;

                this.Controls.Add(m_UserName);
                this.Controls.Add(m_IdPass);
                this.Controls.Add(m_Clock);

                this.Text = Commons.SSCommon.m_TitleBaseData;

                TerminalData = new ConfigFiles.TerminalDataList();

                m_UserName.txtTerNumber.KeyName = Commons.SSConst.KEY_BI_001;
                m_UserName.txtTerName.KeyName = Commons.SSConst.KEY_BI_002;
                m_UserName.txtTerNameKana.KeyName = Commons.SSConst.KEY_BI_003;
                m_UserName.cmbLocation.KeyName = Commons.SSConst.KEY_BI_004;

                m_IdPass.txtAdminId.KeyName = Commons.SSConst.KEY_BI_006;
                m_IdPass.txtAdminPass.KeyName = Commons.SSConst.KEY_BI_007;
                m_IdPass.txtUserId.KeyName = Commons.SSConst.KEY_BI_008;
                m_IdPass.txtUserPass.KeyName = Commons.SSConst.KEY_BI_009;

                m_Clock.cmbTimeZone.KeyName = Commons.SSConst.KEY_BI_013;
                m_Clock.rbNtpOn.KeyName = Commons.SSConst.KEY_BI_012;
                m_Clock.rbNtpOff.KeyName = Commons.SSConst.KEY_BI_012;
                m_Clock.cmbYear.KeyName = Commons.SSConst.KEY_BI_011_1;
                m_Clock.cmbMonth.KeyName = Commons.SSConst.KEY_BI_011_2;
                m_Clock.cmbDay.KeyName = Commons.SSConst.KEY_BI_011_3;
                m_Clock.cmbHour.KeyName = Commons.SSConst.KEY_BI_011_4;
                m_Clock.cmbMin.KeyName = Commons.SSConst.KEY_BI_011_5;
                m_Clock.cmbSec.KeyName = Commons.SSConst.KEY_BI_011_6;

                m_Clock.rbSummerTimeOn.KeyName = Commons.SSConst.KEY_BI_016;
                m_Clock.rbSummerTimeOff.KeyName = Commons.SSConst.KEY_BI_016;

                BraveBex.Commons.SSCommon.ControlUpdateValue = false;
                InitializeSetClock();
                ClearTerminalData();
                InitializeFontAndLabelText();
                BraveBex.Commons.SSCommon.ControlUpdateValue = true;

                //日時指定ボタン押下の追加 2013-02-21
                m_Clock.btnDateTimeSetting.Click += new EventHandler(btnDateTimeSetting_Click);

                m_Clock.cmbYear.SelectedIndexChanged += new EventHandler(cmbClock_SelectedIndexChanged);
                m_Clock.cmbMonth.SelectedIndexChanged += new EventHandler(cmbClock_SelectedIndexChanged);
                m_Clock.cmbDay.SelectedIndexChanged += new EventHandler(cmbClock_SelectedIndexChanged);
                m_Clock.cmbHour.SelectedIndexChanged += new EventHandler(cmbClock_SelectedIndexChanged);
                m_Clock.cmbMin.SelectedIndexChanged += new EventHandler(cmbClock_SelectedIndexChanged);
                m_Clock.cmbSec.SelectedIndexChanged += new EventHandler(cmbClock_SelectedIndexChanged);
            
                BraveBex.Commons.SSCommon.SetControlText(this.Controls, this.Name);
            }
            catch (Exception ex)
            {
                Commons.SSCommon.MessageError(ex);
            }
        }


        /// <summary>
        /// 登録初期化
        /// </summary>
        private void InitializeSetClock()
        {
            try
            {
                string strNodeNo = Commons.SSCommon.m_TerminalNumber;
                ConfigFiles.TerminalDataList TerminalData = ConfigFiles.MainDataList.TerminalList[strNodeNo];

                //場所のプルダウン表示
                m_UserName.cmbLocation.Items.AddRange(TerminalData.AddressBookLocation.Values.ToArray());

                m_Clock.cmbTimeZone.DropDownStyle = ComboBoxStyle.DropDownList;
                m_Clock.cmbTimeZone.SetItems(ConfigFiles.ComboBoxItems.BaseTimeZoneList);
                m_Clock.cmbYear.Items.AddRange(ConfigFiles.ComboBoxItems.DateTimeYaer.ToArray());
                for (int i = 1; i < 13; i++)
                {
                    m_Clock.cmbMonth.Items.Add(i);
                }
                for (int i = 1; i < 32; i++)
                {
                    m_Clock.cmbDay.Items.Add(i);
                }
                for (int i = 0; i < 24; i++)
                {
                    m_Clock.cmbHour.Items.Add(i);
                }
                for (int i = 0; i < 60; i++)
                {
                    m_Clock.cmbMin.Items.Add(i);
                }
                for (int i = 0; i < 60; i++)
                {
                    m_Clock.cmbSec.Items.Add(i);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 言語画面毎の文字変換情報の設定を実施する。
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                this.lblTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
                this.lblTitle.Text = Commons.SSConstLanguage.LanguageData.BiLblDisplayTitle;
            }
            catch (Exception ex)
            {
                Commons.SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// コンボボックスのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbClock_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                BraveBex.Commons.SSCommon.EditFlag = true;
            }
            catch (Exception ex)
            {
                Commons.SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 日時指定ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnDateTimeSetting_Click(object sender, EventArgs e)
        {
            try
            {
                Parent f = (Parent)this.FindForm().ParentForm;
                if (f.IsFinishSave())
                {
                    f.NodeSelectFormChange = true;
                    f.SwitchShowChildForm(new DateTimeSetting(), Commons.SSConst.MainPanel.None);
                }
            }
            catch (Exception ex)
            {
                Commons.SSCommon.MessageError(ex);
            }
        }


        /// <summary>
        /// 構成管理の情報セットを行います。
        /// </summary>
        public bool IsSaveTerminalData()
        {
            bool Result = false;
            try
            {
                ConfigFiles.TerminalDataList TerminalData = ConfigFiles.MainDataList.TerminalList[Commons.SSCommon.m_TerminalNumber];

                TerminalData.TerminalData[Commons.SSConst.KEY_BI_001] = m_UserName.txtTerNumber.Text;
                TerminalData.TerminalData[Commons.SSConst.KEY_BI_002] = m_UserName.txtTerName.Text;

                //フリガナの言語が日本語だけ保持 2012-12-25
                if (BraveBex.ConfigFiles.MainDataList.SupportData.Language.Equals("1") ||
                    BraveBex.ConfigFiles.MainDataList.SupportData.Language.Equals("7") ||
                    BraveBex.ConfigFiles.MainDataList.SupportData.Language.Equals("6"))
                {
                    TerminalData.TerminalData[Commons.SSConst.KEY_BI_003] = m_UserName.txtTerNameKana.Text;
                }

                TerminalData.TerminalData[Commons.SSConst.KEY_BI_004] = m_UserName.cmbLocation.Text;

                //置き換え後のIDとパスを通信MEMOへ保持しておく
                if (string.IsNullOrEmpty(TerminalData.TerminalData[Commons.SSConst.KEY_BI_006_TEMP]))
                {
                    TerminalData.TerminalData[Commons.SSConst.KEY_BI_006_TEMP] = TerminalData.TerminalData[Commons.SSConst.KEY_BI_006];
                }
                if (string.IsNullOrEmpty(TerminalData.TerminalData[Commons.SSConst.KEY_BI_007_TEMP]))
                {
                    TerminalData.TerminalData[Commons.SSConst.KEY_BI_007_TEMP] = TerminalData.TerminalData[Commons.SSConst.KEY_BI_007];
                }
                TerminalData.TerminalData[Commons.SSConst.KEY_BI_006] = m_IdPass.txtAdminId.Text;
                TerminalData.TerminalData[Commons.SSConst.KEY_BI_007] = m_IdPass.txtAdminPass.Text;
                TerminalData.TerminalData[Commons.SSConst.KEY_BI_008] = m_IdPass.txtUserId.Text;
                TerminalData.TerminalData[Commons.SSConst.KEY_BI_009] = m_IdPass.txtUserPass.Text;

                TerminalData.TerminalData[Commons.SSConst.KEY_BI_011_1] = Commons.SSCommon.TryParseString(m_Clock.cmbYear.Text);
                TerminalData.TerminalData[Commons.SSConst.KEY_BI_011_2] = Commons.SSCommon.TryParseString(m_Clock.cmbMonth.Text);
                TerminalData.TerminalData[Commons.SSConst.KEY_BI_011_3] = Commons.SSCommon.TryParseString(m_Clock.cmbDay.Text);
                TerminalData.TerminalData[Commons.SSConst.KEY_BI_011_4] = Commons.SSCommon.TryParseString(m_Clock.cmbHour.Text);
                TerminalData.TerminalData[Commons.SSConst.KEY_BI_011_5] = Commons.SSCommon.TryParseString(m_Clock.cmbMin.Text);
                TerminalData.TerminalData[Commons.SSConst.KEY_BI_011_6] = Commons.SSCommon.TryParseString(m_Clock.cmbSec.Text);
                if (m_Clock.rbNtpOn.Checked)
                {
                    TerminalData.TerminalData[Commons.SSConst.KEY_BI_012] = "1";
                }
                else
                {
                    TerminalData.TerminalData[Commons.SSConst.KEY_BI_012] = "2";
                }

                string time_zon= Commons.SSCommon.TryParseString(m_Clock.cmbTimeZone.SelectedValue);
                TerminalData.TerminalData[Commons.SSConst.KEY_BI_013] = time_zon;
                if (time_zon.Equals("78"))
                {
                    TerminalData.TerminalData[Commons.SSConst.KEY_BI_013] = "UTC+09:00";
                }
                TerminalData.TerminalData[Commons.SSConst.KEY_BI_013_VER2] = time_zon;

                if (m_Clock.rbSummerTimeOn.Checked)
                {
                    TerminalData.TerminalData[Commons.SSConst.KEY_BI_016] = "1";
                }
                else
                {
                    TerminalData.TerminalData[Commons.SSConst.KEY_BI_016] = "2";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Result;
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns></returns>
        public bool IsInputData()
        {
            bool Result = false;
            try
            {
                BraveBex.Commons.ErrChkCommon errChk = new BraveBex.Commons.ErrChkCommon();
                string Err_Message = string.Empty;

                #region ユーザ名登録部分
                if (!errChk.IsNotErrInputData(this.m_UserName.txtTerNumber, this.m_UserName.lblTerNumber.Text, ref Err_Message))
                {
                    BraveBex.Commons.SSCommon.MessageWarning(Err_Message);
                    this.m_UserName.txtTerNumber.Focus();
                    return Result;
                }

                //入力がない場合は、場所端末識別情報と同値とする。
                if (string.IsNullOrEmpty(this.m_UserName.txtTerName.Text))
                {
                    this.m_UserName.txtTerName.Text = this.m_UserName.txtTerNumber.Text;
                }
                else if (!errChk.IsNotErrInputData(this.m_UserName.txtTerName, this.m_UserName.lblTerName.Text, ref Err_Message))
                {
                    BraveBex.Commons.SSCommon.MessageWarning(Err_Message);
                    this.m_UserName.txtTerName.Focus();
                    return Result;
                }

                if (!errChk.IsNotErrInputData(this.m_UserName.cmbLocation, this.m_UserName.lblLocation.Text, ref Err_Message))
                {
                    BraveBex.Commons.SSCommon.MessageWarning(Err_Message);
                    this.m_UserName.cmbLocation.Focus();
                    return Result;
                }
                if (!errChk.IsNotErrInputData(this.m_UserName.txtTerNameKana, this.m_UserName.lblTerNameKana.Text, ref Err_Message))
                {
                    BraveBex.Commons.SSCommon.MessageWarning(Err_Message);
                    this.m_UserName.txtTerNameKana.Focus();
                    return Result;
                }
                #endregion

                //「各IDパスワード」パネル表示
                if (!errChk.IsNotErrInputData(this.m_IdPass.txtAdminId, this.m_IdPass.lblAdminId.Text, ref Err_Message))
                {
                    BraveBex.Commons.SSCommon.MessageWarning(Err_Message);
                    this.m_IdPass.txtAdminId.Focus();
                    return Result;
                }
                if (!errChk.IsNotErrInputData(this.m_IdPass.txtAdminPass, this.m_IdPass.lblAdminPass.Text, ref Err_Message))
                {
                    BraveBex.Commons.SSCommon.MessageWarning(Err_Message);
                    this.m_IdPass.txtAdminPass.Focus();
                    return Result;
                }
                if (!errChk.IsNotErrInputData(this.m_IdPass.txtUserId, this.m_IdPass.lblUserId.Text, ref Err_Message))
                {
                    BraveBex.Commons.SSCommon.MessageWarning(Err_Message);
                    this.m_IdPass.txtUserId.Focus();
                    return Result;
                }
                if (!errChk.IsNotErrInputData(this.m_IdPass.txtUserPass, this.m_IdPass.lblUserPass.Text, ref Err_Message))
                {
                    BraveBex.Commons.SSCommon.MessageWarning(Err_Message);
                    this.m_IdPass.txtUserPass.Focus();
                    return Result;
                }

                //IDの重複チェック
                if (!errChk.IsNotDuplication_ID(this.m_IdPass.txtAdminId.Text, this.m_IdPass.txtUserId.Text))
                {
                    BraveBex.Commons.SSCommon.MessageWarning(Commons.MessageCommon.MsgErrTermDuplicationID);
                    this.m_IdPass.txtAdminId.Focus();
                    return Result;
                }

                Result = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Result;
        }

        /// <summary>
        /// 登録情報の整合性チェック（場所端末識別情報の重複）
        /// </summary>
        public bool IsConsistency()
        {
            bool Result = false;
            try
            {
                ConfigFiles.TerminalDataList TerminalData = ConfigFiles.MainDataList.TerminalList[Commons.SSCommon.m_TerminalNumber];
                //初期化
                Result = false;

                string strDir = BraveBex.Commons.SSCommon.m_LoadSystemDirectry + "\\Setting";
                string fileName = "*.txt";
                string[] files = System.IO.Directory.GetFiles(strDir, fileName, System.IO.SearchOption.TopDirectoryOnly);

                foreach (string File in files)
                {
                    string FilePath = BraveBex.Commons.SSCommon.TryParseString(File);
                    //自分以外の設定ファイル参照
                    if (!System.IO.Path.GetFullPath(TerminalData.TerminalData[Commons.SSConst.LOAD_DIRECTRY]).Equals(System.IO.Path.GetFullPath(FilePath)))
                    {
                        string[] FileCol = System.IO.File.ReadAllLines(FilePath, Commons.SSCommon.m_FileFormatEncoding);
                        for (int j = 0; j < FileCol.Length; j++)
                        {
                            //空行はスキップ
                            if (FileCol[j] == string.Empty)
                            {
                                continue;
                            }
                            //コメントはスキップ
                            if (!FileCol[j].Substring(0, 1).Equals("#"))
                            {
                                //入力された場所端末识别情報の重複チェック
                                string strKey = string.Empty;
                                string strValue = string.Empty;
                                BraveBex.Commons.SSCommon.SubStringKeyValue(FileCol[j], ref strKey, ref strValue);
                                if (strKey.Equals(Commons.SSConst.KEY_BI_001))
                                {
                                    if (m_UserName.txtTerNumber.Text.Equals(strValue))
                                    {
                                        BraveBex.Commons.SSCommon.MessageWarning(Commons.MessageCommon.MsgErrOverlapTerNumber);
                                        return Result;
                                    }
                                }
                            }
                        }
                    }
                }
                Result = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Result;
        }

        /// <summary>
        /// ユーザ名登録の情報が変更された場合アドレス帳を更新
        /// </summary>
        public void UpdateUserData()
        {
            try
            {
                ConfigFiles.TerminalDataList TerminalData = ConfigFiles.MainDataList.TerminalList[Commons.SSCommon.m_TerminalNumber];

                string strTermNo = TerminalData.TerminalData[Commons.SSConst.KEY_BI_001];
                string strTermNoChange = m_UserName.txtTerNumber.Text;

                if (!TerminalData.TerminalData[Commons.SSConst.KEY_BI_001].Equals(m_UserName.txtTerNumber.Text))
                {
                    //端末識別情報
                    BraveBex.Commons.SSCommon.ChangeNodeNo(TerminalData.TerminalData[Commons.SSConst.KEY_BI_001], m_UserName.txtTerNumber.Text);
                }
                if (!TerminalData.TerminalData[Commons.SSConst.KEY_BI_002].Equals(m_UserName.txtTerName.Text))
                {
                    //名前
                    BraveBex.Commons.SSCommon.ChangeAddressBookData(strTermNo, strTermNoChange, 1, m_UserName.txtTerName.Text);
                }

                if (!TerminalData.TerminalData[Commons.SSConst.KEY_BI_003].Equals(m_UserName.txtTerNameKana.Text))
                {
                    //フリガナの言語が日本語だけ　2012-12-25 
                    if (BraveBex.ConfigFiles.MainDataList.SupportData.Language.Equals("1") ||
                        BraveBex.ConfigFiles.MainDataList.SupportData.Language.Equals("7") ||
                        BraveBex.ConfigFiles.MainDataList.SupportData.Language.Equals("6"))
                    {
                        //名前フリガナ
                        BraveBex.Commons.SSCommon.ChangeAddressBookData(strTermNo, strTermNoChange, 2, m_UserName.txtTerNameKana.Text);
                    }
                }
                if (!TerminalData.TerminalData[Commons.SSConst.KEY_BI_004].Equals(m_UserName.cmbLocation.Text))
                {
                    //場所
                    BraveBex.Commons.SSCommon.ChangeAddressBookData(strTermNo, strTermNoChange, 3, m_UserName.cmbLocation.Text);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 引数のKeyに対してのControlのFocusを行います。
        /// </summary>
        /// <param name="strKey"></param>
        public void SetControlFocus(string strKey)
        {
            try
            {
                //初期化
                this.AutoScrollPosition = new Point(0, 0);

                switch (strKey)
                {
                    case Commons.SSConst.KEY_BI_001:   //場所端末識別情報
                        this.AutoScrollPosition = new Point(0, this.m_UserName.Location.Y);
                        break;

                    case Commons.SSConst.KEY_BI_006:  //管理者IDパスワード
                        this.AutoScrollPosition = new Point(0, this.m_IdPass.Location.Y);
                        break;
                    case Commons.SSConst.KEY_BI_012:  //日時設定
                        this.AutoScrollPosition = new Point(0, this.m_Clock.Location.Y);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 機器情報のデータをテキストボックスにセットします。
        /// </summary>
        public void ClearTerminalData()
        {
            try
            {
                ConfigFiles.TerminalDataList TerminalData = ConfigFiles.MainDataList.TerminalList[Commons.SSCommon.m_TerminalNumber];
                BraveBex.Commons.ErrChkCommon errChk = new BraveBex.Commons.ErrChkCommon();
                
                //場所プルダウンを再設定 2012-11-13
                this.m_UserName.cmbLocation.Items.Clear();
                if (TerminalData.AddressBookLocation.Count > 0 && !string.IsNullOrEmpty(TerminalData.AddressBookLocation[0]))
                {
                    this.m_UserName.cmbLocation.Items.Add("");
                }
                this.m_UserName.cmbLocation.Items.AddRange(TerminalData.AddressBookLocation.Values.ToArray());
                
                this.m_UserName.txtTerNumber.Text = TerminalData.TerminalData[Commons.SSConst.KEY_BI_001];
                this.m_UserName.txtTerName.Text = TerminalData.TerminalData[Commons.SSConst.KEY_BI_002];
                
                //リストにないデータでも入力 2013-02-24
                if (this.m_UserName.cmbLocation.Items.Contains(TerminalData.TerminalData[Commons.SSConst.KEY_BI_004]))
                {
                    this.m_UserName.cmbLocation.Text = TerminalData.TerminalData[Commons.SSConst.KEY_BI_004];
                }
                else if (this.m_UserName.cmbLocation.Items.Count > 0)
                {
                    this.m_UserName.cmbLocation.SelectedIndex = 0;
                }

                this.m_IdPass.txtAdminId.Text = TerminalData.TerminalData[Commons.SSConst.KEY_BI_006];
                this.m_IdPass.txtAdminPass.Text = TerminalData.TerminalData[Commons.SSConst.KEY_BI_007];
                this.m_IdPass.txtUserId.Text = TerminalData.TerminalData[Commons.SSConst.KEY_BI_008];
                this.m_IdPass.txtUserPass.Text = TerminalData.TerminalData[Commons.SSConst.KEY_BI_009];

                DateTime DT = BraveBex.Commons.SSCommon.TryParseDate(TerminalData.TerminalData[Commons.SSConst.KEY_BI_011], "yyyy/M/d H:m:s");
                this.m_Clock.cmbYear.Text = BraveBex.Commons.SSCommon.TryParseString(DT.Year);
                this.m_Clock.cmbMonth.Text = BraveBex.Commons.SSCommon.TryParseString(DT.Month);
                this.m_Clock.cmbDay.Text = BraveBex.Commons.SSCommon.TryParseString(DT.Day);
                this.m_Clock.cmbHour.Text = BraveBex.Commons.SSCommon.TryParseString(DT.Hour);
                this.m_Clock.cmbMin.Text = BraveBex.Commons.SSCommon.TryParseString(DT.Minute);
                this.m_Clock.cmbSec.Text = BraveBex.Commons.SSCommon.TryParseString(DT.Second);

                this.m_Clock.rbNtpOn.Value = TerminalData.TerminalData[Commons.SSConst.KEY_BI_012];
                this.m_Clock.rbNtpOff.Value = TerminalData.TerminalData[Commons.SSConst.KEY_BI_012];
                if (TerminalData.TerminalData[Commons.SSConst.KEY_BI_012] == "1")
                {
                    this.m_Clock.rbNtpOn.Checked = true;
                }
                else
                {
                    this.m_Clock.rbNtpOff.Checked = true;
                }

                //標準時間帯
                m_Clock.cmbTimeZone.SelectedValue = TerminalData.TerminalData[Commons.SSConst.KEY_BI_013_VER2];


                //機種に対しての「表示の有無」および「活性化,非活性化」処理を行います。
                BraveBex.Commons.SSCommon.ControlsEnabled(m_UserName, TerminalData.TerminalData[Commons.SSConst.KEY_BI_005]);
                BraveBex.Commons.SSCommon.ControlsEnabled(m_IdPass, TerminalData.TerminalData[Commons.SSConst.KEY_BI_005]);
                BraveBex.Commons.SSCommon.ControlsEnabled(m_Clock, TerminalData.TerminalData[Commons.SSConst.KEY_BI_005]);

                BraveBex.Commons.SSCommon.ControlsEnabled(m_Language, TerminalData.TerminalData[Commons.SSConst.KEY_BI_005]);

                //フリガナを日本語(ひらがな、漢字)時だけ使用できる 2012-12-25
                if (BraveBex.ConfigFiles.MainDataList.SupportData.Language.Equals("1") ||
                    BraveBex.ConfigFiles.MainDataList.SupportData.Language.Equals("7") ||
                    BraveBex.ConfigFiles.MainDataList.SupportData.Language.Equals("6"))
                {
                    this.m_UserName.txtTerNameKana.Text = TerminalData.TerminalData[Commons.SSConst.KEY_BI_003];
                    this.m_UserName.txtTerNameKana.Enabled = true;
                }
                else
                {
                    this.m_UserName.txtTerNameKana.Text = "";
                    this.m_UserName.txtTerNameKana.Enabled = false;
                }

                this.m_Clock.rbSummerTimeOn.Value = TerminalData.TerminalData[Commons.SSConst.KEY_BI_016];
                this.m_Clock.rbSummerTimeOff.Value = TerminalData.TerminalData[Commons.SSConst.KEY_BI_016];
                if (TerminalData.TerminalData[Commons.SSConst.KEY_BI_016] == "1")
                {
                    this.m_Clock.rbSummerTimeOn.Checked = true;
                }
                else
                {
                    this.m_Clock.rbSummerTimeOff.Checked = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        private int m_PointYUserName;
        private int m_PointYIdPass;
        private int m_PointYClock;
    }
}
