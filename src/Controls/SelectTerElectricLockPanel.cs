/*
 * Shows a terminal picker for the electric lock settings screen: a drop-down of terminal node
 * numbers with previous, next and switch buttons. ClearComboBox fills the list from MainDataList,
 * keeping only terminals whose device type is flagged for display, and sets which buttons are
 * enabled. Switching, directly or through previous/next, first asks the host Parent form whether
 * edits are settled when SSCommon.EditFlag is set. It then stores the chosen number in
 * SSCommon.m_TerminalNumber, updates the form's device label, tells each open ElectricLockSetting
 * child to reload and clears EditFlag. SelectedIndexChanged keeps the previous/next buttons
 * matched to the position in the list.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Displays;
using BraveBex.Forms;

namespace BraveBex.Controls
{
	/// <summary>
	/// 電気錠設定用の端末選択パネル
	/// </summary>
	public class SelectTerElectricLockPanel : UserControl
    {
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds the label, the drop-down and the three buttons, so the whole picker is laid out as
		/// one block.
		/// </summary>
		private System.Windows.Forms.GroupBox grpSelect;
		/// <summary>
		/// ラベル
		/// </summary>
		private Label label1;
        /// <summary>
        /// つぎの端末ボタン
        /// </summary>
        public Button btnNext;
        /// <summary>
        /// 前の端末ボタン
        /// </summary>
        public Button btnBack;
        /// <summary>
        /// 端末番号
        /// </summary>
        public ComboBox cmbTerNumber;
        /// <summary>
        /// 切替ボタン
        /// </summary>
        public Button btnExe;        
        /// <summary>
        /// ラベル
        /// </summary>
        private Label label6;

        /// <summary>
        /// コントロール初期化
        /// </summary>
        public SelectTerElectricLockPanel()
        {
            // Any failure while building the control is rethrown, so whoever creates the panel
            // sees it.
            try
            {
                // Must run first: the font, text and event wiring below all touch controls that
                // this call creates.
                InitializeComponent();

                //フォントの設定、ラベルの表示色
                InitializeFontAndLabelText();

                // 端末番号ドロップダウンリストを固定
                this.cmbTerNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

                //各ボタンをクリックしたときの処理
                this.btnExe.Click += new EventHandler(this.btnExe_Click);
                // Previous and next both end by calling btnExe_Click, so the three buttons share
                // one switching path.
                this.btnNext.Click += new EventHandler(this.btnNext_Click);
                this.btnBack.Click += new EventHandler(this.btnBack_Click);
                // Fires whenever the selection moves, including the moves made by the buttons and
                // by ClearComboBox, and keeps the arrow buttons in step.
                this.cmbTerNumber.SelectedIndexChanged += new EventHandler(cmbTerNumber_SelectedIndexChanged);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ラベルテキスト初期化
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                // フォント
                this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
                // These Arial fonts replace the fonts set in InitializeComponent, because this
                // method runs after it.
                this.label6.Font = new System.Drawing.Font("Arial", 9F);
                this.cmbTerNumber.Font = new System.Drawing.Font("Arial", 9F);
                this.btnBack.Font = new System.Drawing.Font("Arial", 9F);
                this.btnExe.Font = new System.Drawing.Font("Arial", 9F);
                this.btnNext.Font = new System.Drawing.Font("Arial", 9F);

                //テキスト
                this.label1.Text = SSConstLanguage.LanguageData.DlgCommonLblSelTerText_1;
                // Texts come from the language data, replacing the designer's fixed captions.
                this.label6.Text = SSConstLanguage.LanguageData.DtlCommonLblTermNo;
                this.btnBack.Text = SSConstLanguage.LanguageData.DtlCommonBtnPrevTerm;
                this.btnExe.Text = SSConstLanguage.LanguageData.DtlCommonBtnChangeTerm;
                this.btnNext.Text = SSConstLanguage.LanguageData.DtlCommonBtnNextTerm;
            }
            catch (Exception ex)
            {
                // Errors here are shown, not thrown, so the constructor still wires the buttons if
                // a font or text fails.
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 「←」ボタンを押したとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                // Stays false when the host form reports unsaved edits, and then the selection is
                // left where it is.
                bool flag = false;
                
                // 現在編集中かどうかをチェック
                if (SSCommon.EditFlag)// 編集中
                {
                    // 編集中の時はチェック
                    flag = IsUpdate();
                }
                else// 編集中ではない
                {
                    // 編集中ではない時はそのまま！
                    flag = true;
                }

                // 編集チェック後
                if (flag)
                {
                    //一つ前のインデックス値を取得
                    this.cmbTerNumber.SelectedIndex = this.cmbTerNumber.SelectedIndex - 1;
                    // The index is moved before this call because btnExe_Click reads the new
                    // terminal from cmbTerNumber.Text. Back is disabled at index 0, so the step
                    // normally stays in the list. btnExe_Click repeats the EditFlag check on its
                    // own.
                    this.btnExe_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                // An out-of-range index or a failure in the switch ends here as an error message
                // instead of propagating.
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 「→」ボタンを押したとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                bool flag = false;

                // 現在編集中かどうかをチェック
                if (SSCommon.EditFlag)// 編集中
                {
                    // 編集中の時はチェック
                    flag = IsUpdate();
                }
                else// 編集中ではない
                {
                    // 編集中ではない時はそのまま！
                    flag = true;
                }

                // 編集チェック後
                if (flag)
                {
                    //一つ後のインデックス値を取得 
                    this.cmbTerNumber.SelectedIndex = this.cmbTerNumber.SelectedIndex + 1;
                    // Works like the previous button but one step forward. Next is disabled on the
                    // last item, so the index normally stays within Items.Count.
                    this.btnExe_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 変更ボタンを押したとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnExe_Click(object sender, EventArgs e)
        {
            // Errors during the switch, such as a failed cast of the form or of a child, are shown
            // as a message.
            try
            {
                //端末番号が選択されていないとき
                if (string.IsNullOrEmpty(this.cmbTerNumber.Text))
                {
                    // The text is empty only when nothing is selected, for example after
                    // ClearComboBox found no terminals to show.
                    return;
                }

                bool flg = false;
                // 現在編集中かどうかをチェック
                if (SSCommon.EditFlag)// 編集中
                {
                    // 編集中の時はチェック
                    flg = IsUpdate();
                }
                else// 編集中ではない
                {
                    flg = true;
                }

                if (flg)
                {
                    // This shared value is what the rest of the program reads as the current
                    // terminal.
                    SSCommon.m_TerminalNumber = this.cmbTerNumber.Text;

                    //子画面に渡して更新
                    Parent form = (Parent)this.FindForm();
                    // The host form must be a Parent; FindForm returns the form that holds this
                    // panel.
                    form.SetDeviceTypeLabel(SSCommon.m_TerminalNumber);

                    foreach (Form childForm in form.MdiChildren)
                    {
                        // Every MDI child is cast to ChildDisplay. Only children whose exact type
                        // is ElectricLockSetting are told to reload, since GetType equality does
                        // not match subclasses.
                        ChildDisplay child = ((ChildDisplay)childForm);
                        // 子画面の種類で振り分け
                        if (child.GetType() == typeof(ElectricLockSetting))
                        {
                            ElectricLockSetting u = ((ElectricLockSetting)child);
                            u.ClearTerminalData(SSCommon.m_TerminalNumber);
                        }
                    }

                    //編集中フラグをOFFにする
                    SSCommon.EditFlag = false;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 端末番号コンボボックスを変更したとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cmbTerNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //項目１つのとき
                if (this.cmbTerNumber.Items.Count <= 1) return;

                // The first item is tested before -1. For example, with 3 items index 0 disables
                // Back, index 2 disables Next and index 1 enables both.
                if (this.cmbTerNumber.SelectedIndex == 0)
                {
                    this.btnBack.Enabled = false;
                    this.btnNext.Enabled = true;
                }
                else if (this.cmbTerNumber.SelectedIndex == this.cmbTerNumber.Items.Count - 1)
                {
                    this.btnNext.Enabled = false;
                    this.btnBack.Enabled = true;
                }
                else if (this.cmbTerNumber.SelectedIndex == -1)
                {
                    // Reached only when there are at least two items and nothing is selected; both
                    // arrows are then turned off.
                    this.btnBack.Enabled = false;
                    this.btnNext.Enabled = false;
                }
                else
                {
                    this.btnBack.Enabled = true;
                    this.btnNext.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 端末番号コンボボックスを作り直す
        /// </summary>
        /// <param name="tstrKey"></param>
        public void ClearComboBox(string tstrKey)
        {
            // Errors are rethrown so the caller decides how to report a failed rebuild.
            try
            {
                //端末が登録されているか
                if (!MainDataList.TerminalList.ContainsKey(tstrKey)) return;

                ArrayList arrList = new ArrayList();

                //クリア
                this.cmbTerNumber.Items.Clear();
                this.cmbTerNumber.Enabled = true;
                // Controls are enabled again here because an earlier rebuild with no terminals may
                // have disabled them.
                this.btnExe.Enabled = true;

                //コンボボックスを編集
                string[] keys = MainDataList.TerminalList.Keys.ToArray();
                // Each device type lookup assumes BI_DEVICE_TYPE is a key of DeviceTypes. A
                // missing key throws and is rethrown by the catch below.
                for (int i = 0; i < keys.Length; i++)
                {
                    //端末情報
                    TerminalDataList termList = MainDataList.TerminalList[keys[i]];
                    //機器タイプ情報を取得
                    DeviceTypeData deviceInfo = MainDataList.DeviceTypes[termList.TerminalData["BI_DEVICE_TYPE"]];
                    //画面に表示されるか（表示機器種別フラグ）
                    if (deviceInfo.ItemFlag == "1")
                    {
                        // こいつを表示する
                        this.cmbTerNumber.Items.Add(termList.TerminalData["BI_NODE_NO"]);
                    }
                }

                //項目が2つ目以上のとき前へボタンを無効
                if (this.cmbTerNumber.Items.Count > 1)
                {
                    // Setting index 0 also raises SelectedIndexChanged, which gives the same
                    // button state.
                    this.btnBack.Enabled = false;
                    this.btnNext.Enabled = true;
                    this.cmbTerNumber.SelectedIndex = 0;
                }
                else if (this.cmbTerNumber.Items.Count > 0)
                {
                    // A single item leaves both arrows off; the change handler returns early for
                    // one item, so this state stays.
                    this.btnBack.Enabled = false;
                    this.btnNext.Enabled = false;
                    this.cmbTerNumber.SelectedIndex = 0;
                }
                else
                {
                    // No terminal qualifies, so the whole picker is disabled and btnExe_Click
                    // would return at once on its empty text.
                    this.cmbTerNumber.SelectedIndex = -1;
                    this.cmbTerNumber.Enabled = false;
                    this.btnBack.Enabled = false;
                    this.btnNext.Enabled = false;
                    this.btnExe.Enabled = false;
                }

                //編集した項目をコンボボックスに入れる
                if (this.cmbTerNumber.Items.Contains(tstrKey) == true)
                {
                    // Items.Contains compares tstrKey with the added BI_NODE_NO values. Setting
                    // Text on a DropDownList selects the matching item and raises
                    // SelectedIndexChanged.
                    this.cmbTerNumber.Text = tstrKey;
                }
                else
                {
                    // When the key is not listed, the first item becomes the current terminal, or
                    // empty text when the list is empty.
                    SSCommon.m_TerminalNumber = this.cmbTerNumber.Text;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 端末パネルをクリアする
        /// </summary>
        /// <param name="tstrKey"></param>
        public void ClearTerminalPanel(string tstrKey)
        {
            // Returns at once when tstrKey is not a registered terminal; otherwise it only creates
            // a local list.
            try
            {
                //端末が登録されているか
                if (!MainDataList.TerminalList.ContainsKey(tstrKey)) return;

                ArrayList arrList = new ArrayList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新されているかどうか
        /// </summary>
        /// <returns></returns>
        private bool IsUpdate()
        {
            //表示結果
            bool ret = false;

            try
            {
                // Assumes the panel sits on a Parent form; any cast or call error is rethrown to
                // the calling click handler, which shows it.
                Parent form = (Parent)this.FindForm();

                // True lets the caller go on with the switch; false keeps the current terminal
                // selected.
                ret = form.IsFinishSave();
            }
            catch (Exception ex )
            {
                throw ex;
            }

            return ret;
        }

		protected override void Dispose(bool disposing)
		{
            // Releases the designer container only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Initialize
		
		/// <summary>
		/// Designer layout: the captions and fonts set here are replaced later by
		/// InitializeFontAndLabelText.
		/// </summary>
		private void InitializeComponent()
		{
            this.grpSelect = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.cmbTerNumber = new System.Windows.Forms.ComboBox();
            this.btnExe = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.grpSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSelect
            // 
            this.grpSelect.Controls.Add(this.label1);
            this.grpSelect.Controls.Add(this.btnNext);
            this.grpSelect.Controls.Add(this.btnBack);
            this.grpSelect.Controls.Add(this.cmbTerNumber);
            this.grpSelect.Controls.Add(this.btnExe);
            this.grpSelect.Controls.Add(this.label6);
            this.grpSelect.Location = new System.Drawing.Point(3, 3);
            this.grpSelect.Name = "grpSelect";
            this.grpSelect.Size = new System.Drawing.Size(305, 105);
            this.grpSelect.TabIndex = 47;
            this.grpSelect.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(284, 25);
            this.label1.TabIndex = 53;
            this.label1.Text = "編集する端末を変更する";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(202, 63);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(90, 32);
            this.btnNext.TabIndex = 52;
            this.btnNext.Text = "次の端末";
            this.btnNext.UseVisualStyleBackColor = true;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(10, 63);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(90, 32);
            this.btnBack.TabIndex = 51;
            this.btnBack.Text = "前の端末";
            this.btnBack.UseVisualStyleBackColor = true;
            // 
            // cmbTerNumber
            // 
            this.cmbTerNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTerNumber.FormattingEnabled = true;
            this.cmbTerNumber.Location = new System.Drawing.Point(67, 40);
            this.cmbTerNumber.Name = "cmbTerNumber";
            this.cmbTerNumber.Size = new System.Drawing.Size(225, 20);
            this.cmbTerNumber.TabIndex = 46;
            // 
            // btnExe
            // 
            this.btnExe.Location = new System.Drawing.Point(106, 63);
            this.btnExe.Name = "btnExe";
            this.btnExe.Size = new System.Drawing.Size(90, 32);
            this.btnExe.TabIndex = 50;
            this.btnExe.Text = "切替";
            this.btnExe.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 47;
            this.label6.Text = "端末番号";
            // 
            // SelectTerElectricLockPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpSelect);
            this.Name = "SelectTerElectricLockPanel";
            this.Size = new System.Drawing.Size(316, 118);
            this.grpSelect.ResumeLayout(false);
            this.grpSelect.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
