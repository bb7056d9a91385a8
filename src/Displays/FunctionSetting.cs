/*
 * Backs a scrolling settings page that edits the function settings of one terminal, the one under
 * SSCommon.m_TerminalNumber in MainDataList.TerminalList. It does so through nine stacked panel
 * controls: ElectricLock, ContactCall, SettingPage, MachineControl, DoorphoneSoundAnp,
 * NetWorkCameraLink, Mail, CGI and SIF. The constructor lays the panels out, fills their lists and
 * calls ClearTerminalData to copy stored values into the controls before it attaches any event
 * handler, so loading raises none of them. IsInputData validates the controls, and
 * IsSaveTerminalData writes them back into TerminalData and its lists. UpdaeUnlockKey compares the
 * stored unlock key with the text box, so it finds a change only if it runs before
 * IsSaveTerminalData stores the new key. The SIF buttons run SIFUpLoad or SIFDownLoad on a worker
 * thread behind a modal progress dialog, and both workers report through EndForm, which they reach
 * with Invoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Controls;
using BraveBex.Dialogs;
using BraveBex.Forms;
using BraveBex.Displays;
using BraveBex.Transmissions;
using C1.Win.C1FlexGrid;

namespace BraveBex.Displays {
	/// <summary>
	/// 設定クラスの機能タグページ表示クラス
	/// </summary>
	public class FunctionSetting : ChildDisplay {
		/// <summary>
		/// 秒定数
		/// </summary>
		private const int SEC_VALUE = 1000;
        /// <summary>
        /// Worker thread of the SIF transfer in progress. Each upload or download button replaces
        /// it with a new thread. Once the transfer reports back, EndForm marks it as a background
        /// thread and drops the reference.
        /// </summary>
        private Thread g_Thread;
        /// <summary>
        /// Modal progress dialog shown during a SIF transfer. The worker threads test it for
        /// InvokeRequired in their finally blocks, and EndForm closes it. It is assigned before the
        /// thread is created, so it is set by the time the worker finishes.
        /// </summary>
        public Form g_Form;

        /// <summary>
        /// Matches the signature of EndForm, so that the worker threads can marshal that call onto
        /// the UI thread with Control.Invoke. The call carries an event code and the success flag.
        /// </summary>
        private delegate void EndFormDelegate(int intEvent, bool blnEvent);
        /// <summary>
        /// Event codes handed to EndForm to choose the completion or failure message: 0 is used by
        /// SIFUpLoad and 1 by SIFDownLoad.
        /// </summary>
        private int VALUE_SIF_UPLOAD = 0;
        private int VALUE_SIF_DOWNLOAD = 1;

		#region フィールド

        /// <summary>
        /// The panel instances are created together with the page and added to Controls in the
        /// constructor. All later code reaches their child controls directly through these fields.
        /// </summary>
        private ElectricLock m_Elect = new ElectricLock();
        private SettingPage m_Page = new SettingPage();
        private ContactCall m_Contact = new ContactCall();
        /// <summary>
        /// Stays on the page but is given zero height, hidden and taken out of the tab order by the
        /// constructor. ClearTerminalData still loads its values and ControlsEnabled still runs
        /// over it.
        /// </summary>
        private MachineControl m_Machine = new MachineControl();
		private DoorphoneSoundAnp m_DoorAnp = new DoorphoneSoundAnp();
		private NetWorkCameraLink m_Camera = new NetWorkCameraLink();
		private Mail m_Mail = new Mail();
		private CGI m_CGI = new CGI();
		private SIF m_SIF = new SIF();

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="tstrMidNode">参照を行う端末のノード番号／端子番号のキー</param>
		public FunctionSetting(string tstrMidNode) {
			// Builds the page in a fixed order. First the panels are laid out and added. Next the
			// Initialize methods bind KeyName values and fill the lists. ClearTerminalData then
			// loads the stored values, and only after that are the event handlers attached, so the
			// change and validation handlers do not fire while the first values are loaded. Any
			// exception is rethrown to whoever creates the page.
			try {
				InitializeComponent();

				//初期化
				InitializeFontAndLabelText();
                // The machine panel is collapsed to zero height, so the layout below places
                // m_DoorAnp exactly where m_Machine starts, directly under m_Page.
                m_Machine.Height = 0;
                m_Machine.Visible = false;
                m_Machine.TabStop = false;

                // Docking the title to the top fixes its height before that height is used as the
                // Y offset of the first panel.
                this.lblTitle.Dock = DockStyle.Top;

                // Each panel is placed at x = 4, directly below the previous one: Y = previous Y +
                // previous Height. For example, a 41-pixel title and a 200-pixel m_Elect put
                // m_Contact at 241. Changing a panel's height or this order moves every panel
                // after it, and SetControlFocus scrolls to these Y values.
                this.m_Elect.Location = new Point(4, this.lblTitle.Height);
                this.m_Contact.Location = new Point(4, this.m_Elect.Location.Y + this.m_Elect.Height);
                this.m_Page.Location = new Point(4, this.m_Contact.Location.Y + this.m_Contact.Height);
                this.m_Machine.Location = new Point(4, this.m_Page.Location.Y + this.m_Page.Height);
                this.m_DoorAnp.Location = new Point(4, this.m_Machine.Location.Y + this.m_Machine.Height);
                this.m_Camera.Location = new Point(4, this.m_DoorAnp.Location.Y + this.m_DoorAnp.Height);
                this.m_Mail.Location = new Point(4, this.m_Camera.Location.Y + this.m_Camera.Height);
                this.m_CGI.Location = new Point(4, this.m_Mail.Location.Y + this.m_Mail.Height);
                this.m_SIF.Location = new Point(4, this.m_CGI.Location.Y + this.m_CGI.Height);

                // Only the width is taken from the mail panel. The height stays as
                // InitializeComponent set it.
                this.Size = new Size(this.m_Mail.Size.Width, this.Height);
                
                // Tab order follows the vertical layout rather than the field order: m_Contact (1)
                // sits between m_Elect (0) and m_Page (2).
                this.m_Elect.TabIndex = 0;
                this.m_Page.TabIndex = 2;
                this.m_Contact.TabIndex = 1;
                this.m_Machine.TabIndex = 3;
                this.m_DoorAnp.TabIndex = 4;
                this.m_Camera.TabIndex = 5;
                this.m_Mail.TabIndex = 6;
                this.m_CGI.TabIndex = 7;
                this.m_SIF.TabIndex = 8;

                this.Controls.Add(this.m_Elect);
                this.Controls.Add(this.m_Page);
                this.Controls.Add(this.m_Contact);
                this.Controls.Add(this.m_Machine);
                this.Controls.Add(this.m_DoorAnp);
                this.Controls.Add(this.m_Camera);
                this.Controls.Add(this.m_Mail);
                this.Controls.Add(this.m_CGI);
                this.Controls.Add(this.m_SIF);

				// These bind each control's KeyName and fill the static lists. They must run
				// before ClearTerminalData, which selects items out of these lists by text or by
				// value.
				InitializeElect();
				InitializePaging();
				InitializeCallContact();
				InitializeMachine();
				InitializeCamera();
				InitializeMail();
				InitializeCgi();
				InitializeSif();

				//マスタ上の設定情報をクリアする
				ClearTerminalData();

				//イベント追加
                this.m_Elect.cmbOutInterval.SelectedIndexChanged += new EventHandler(ElcmbOutInterval_SelectedIndexChanged);
                this.m_Machine.cmbOutInterval.SelectedIndexChanged += new EventHandler(MacmbOutInterval_SelectedIndexChanged);
                // Shows or hides the seconds box. It is attached only after ClearTerminalData,
                // which has already set that visibility by hand for the loaded value.
                this.m_Contact.cmbCallSound.SelectedIndexChanged += new EventHandler(cmbCallSound_SelectedIndexChanged);
                this.m_Contact.btnDoorPhone.Click += new EventHandler(btnDoorPhone_Click);
                this.m_Camera.btnRegistCamera.Click += new EventHandler(btnRegistCamera_Click);
                this.m_Contact.btnGrpList.Click += new EventHandler(btnGrpList_Click);
                // Both re-show links run the same focus sequence: a hidden text box is briefly
                // shown and focused, then focus moves on and the box is hidden again.
                this.m_Machine.llblReShow.Click += new EventHandler(llblReShow_Machine_Click);
                this.m_DoorAnp.llblReShow.Click += new EventHandler(llblReShow_Door_Click);

                this.m_Elect.m_Grid.CellChanged += new RowColEventHandler(m_Grid_CellChanged);

                // ValidateEdit on the m_Contact and m_Elect grids only raises SSCommon.EditFlag,
                // which marks the page as changed.
                this.m_Contact.m_GridContact.ValidateEdit += new ValidateEditEventHandler(m_Grid_ValidateEdit);

                this.m_Elect.m_Grid.ValidateEdit += new ValidateEditEventHandler(m_Grid_ValidateEdit);
                // The m_Elect grid gets extra handlers. AfterEdit greys or frees the key cell
                // after the interlock type changes, KeyPressEdit filters key characters,
                // SetupEditor masks the key editor and OwnerDrawCell masks the key column.
                // DrawMode must be OwnerDraw for OwnerDrawCell to be raised.
                this.m_Elect.m_Grid.AfterEdit += new RowColEventHandler(m_Grid_AfterEdit);
                this.m_Elect.m_Grid.KeyPressEdit += new KeyPressEditEventHandler(m_Grid_KeyPressEdit);
                this.m_Elect.m_Grid.SetupEditor += new RowColEventHandler(m_Grid_SetupEditor);
                this.m_Elect.m_Grid.OwnerDrawCell += new OwnerDrawCellEventHandler(m_Grid_OwnerDrawCell);
                this.m_Elect.m_Grid.DrawMode = DrawModeEnum.OwnerDraw;

                // The six SIF buttons work in pairs. Ref picks a local .ini file, Upload sends the
                // picked file and Download fetches one into a chosen path. The Conf buttons pass
                // transfer type '01' and the Ini buttons pass '02'.
                this.m_SIF.btnDownloadConf.Click += new EventHandler(btnDownloadConf_Click);
                this.m_SIF.btnDownloadIni.Click += new EventHandler(btnDownloadIni_Click);
                this.m_SIF.btnUploadConf.Click += new EventHandler(btnUploadConf_Click);
                this.m_SIF.btnUploadIni.Click += new EventHandler(btnUploadIni_Click);
                this.m_SIF.btnRefConf.Click += new EventHandler(btnRefConf_Click);
                this.m_SIF.btnRefIni.Click += new EventHandler(btnRefIni_Click);

				//--------------------------------
				// キー入力禁止 CtrlKeyFormat2（グリッド用）
				//--------------------------------
                this.m_Elect.m_Grid.KeyDown += new KeyEventHandler(m_Grid_KeyDown);
                this.m_Contact.m_GridContact.KeyDown += new KeyEventHandler(m_Grid_KeyDown);
                // All three grids share one KeyDown, one KeyPress and one BeforeEdit handler. Each
                // handler tells the grids apart by the Name of the page's ActiveControl.
                this.m_Camera.m_Grid.KeyDown += new KeyEventHandler(m_Grid_KeyDown);

				//入力可能文字制約_IntegerFormat
                this.m_Elect.m_Grid.KeyPress += new KeyPressEventHandler(m_Grid_KeyPress);
                this.m_Contact.m_GridContact.KeyPress += new KeyPressEventHandler(m_Grid_KeyPress);
                this.m_Camera.m_Grid.KeyPress += new KeyPressEventHandler(m_Grid_KeyPress);

				//入力可能文字制約_編集不可セル制御
                this.m_Elect.m_Grid.BeforeEdit += new RowColEventHandler(m_Grid_BeforeEdit);
                this.m_Contact.m_GridContact.BeforeEdit += new RowColEventHandler(m_Grid_BeforeEdit);
                this.m_Camera.m_Grid.BeforeEdit += new RowColEventHandler(m_Grid_BeforeEdit);

                // On Validating, the typed seconds are compared with the stored value to raise the
                // edit flag.
                this.m_Contact.txtCallSoundTypeSec.Validating += new System.ComponentModel.CancelEventHandler(txtCallSoundTypeSec_Validating);

				//Textプロパティの設定
                this.Text = SSCommon.m_TitleFuncSetting;

				//ｺﾝﾄﾛｰﾙのText設定
                SSCommon.SetControlText(this.Controls, this.Name);

			} catch (Exception e) {
				throw e;
			}
		}

		#endregion

		#region メソッド

		#region 初期設定

		/// <summary>
		/// 電気錠設定タグページの初期化
		/// </summary>
		private void InitializeElect() {
			// Binds the m_Elect controls to their setting keys and fills the panel's lists. Column
			// 2 of the grid gets a shared drop-down-list editor built from the values of
			// ComboBoxItems.UnlockSet, so only listed interlock types can be chosen. AfterEdit,
			// IsInputData and IsSaveTerminalData turn the chosen text back into its key with
			// GetDicsStringKey.
			try {

                this.m_Elect.cmbUnlockSound.KeyName = "FU_UNLOCK_SOUND";
                this.m_Elect.txtUnLock.KeyName = "FU_UNLOCK_KEY";
                // The seconds text box and the milliseconds combo feed the same output-time
                // setting but are bound to different key names. Which one is visible depends on
                // cmbOutInterval.
                this.m_Elect.txtIntervalSec.KeyName = "FU_CONTACT_OUTPUT_1_TIME_COMBO";
                this.m_Elect.cmbIntervalMsec.KeyName = "FU_CONTACT_OUTPUT_1_TIME";
				this.m_Elect.cmbOutInterval.KeyName = "FU_CONTACT_OUTPUT_1_TIME_SEL";
				this.m_Elect.cmbUse.KeyName = "FU_CONTACT_OUTPUT_1_USE";

				//ウィンドウ初期化――――――――――――――――――――――――
				ComboBox tCmbUnlockKeySet = new ComboBox();
				tCmbUnlockKeySet.Items.AddRange( ComboBoxItems.UnlockSet.Values.ToArray() );
				tCmbUnlockKeySet.DropDownStyle = ComboBoxStyle.DropDownList;
                tCmbUnlockKeySet.Font = new System.Drawing.Font("Arial", 9F);
                ((RowCol)this.m_Elect.m_Grid.Cols[2]).Editor = tCmbUnlockKeySet;
				//初期値設定
                this.m_Elect.cmbOutInterval.Items.AddRange(ComboBoxItems.OutputTimeSelect.Values.ToArray());
                // The millisecond choices come from ComboBoxItems.OutputTime as a fixed drop-down
                // list. This is why IsInputData can treat a null SelectedItem as "no choice made".
                this.m_Elect.cmbIntervalMsec.Items.AddRange(ComboBoxItems.OutputTime.ToArray());
                this.m_Elect.cmbIntervalMsec.DropDownStyle = ComboBoxStyle.DropDownList;

			} catch (Exception e) {
				throw e;
			}
		}
		/// <summary>
		/// ぺージング設定タグページの初期化
		/// </summary>
		private void InitializePaging() {
			try {
                // The three output radio buttons share one key, and the two notice-tone buttons
                // share another. On save, the output value depends on which button is checked, not
                // on the key binding.
                this.m_Page.txtMaxPaging.KeyName = "FU_PAGING_MAX";
                this.m_Page.rbSpeaker.KeyName = "FU_DP_GENERIC_AMP_PAGING";
                this.m_Page.rbAnp.KeyName = "FU_DP_GENERIC_AMP_PAGING";
                this.m_Page.rbSpeakerAnp.KeyName = "FU_DP_GENERIC_AMP_PAGING";
                this.m_Page.rbUse.KeyName = "FU_PAGING_NOTICE_TONE";
                this.m_Page.rbNotUse.KeyName = "FU_PAGING_NOTICE_TONE";

			} catch (Exception e) {
				throw e;
			}
		}
		/// <summary>
		/// 通話連絡設定タグページの初期化
		/// </summary>
		private void InitializeCallContact() {
			// Binds the m_Contact controls and builds the door group list, selecting its first
			// item. ClearTerminalData later replaces the column 4 editor built here with one whose
			// list comes from CreateSoundsList for the terminal.
			try {
				this.m_Contact.txtGrpNum.KeyName = "FU_IP_CONTACT_INPUT1_DST_GRUP_NO";
                this.m_Contact.cmbPriority.KeyName = "FU_IP_CONTACT_INPUT1_DST_GRUP_PRI";
                this.m_Contact.cmbDoorCall.KeyName = "FU_DP_CONTACT_INPUT1_DST_GRUP_NO";
                this.m_Contact.cmbDoorPriority.KeyName = "FU_DP_CONTACT_INPUT1_DST_GRUP_PRI";
                this.m_Contact.cmbConfSound.KeyName = "FU_CALL_TONE_KIND";
                this.m_Contact.cmbCallSound.KeyName = "FU_CALL_SOUND_TIME";
                this.m_Contact.txtCallSoundTypeSec.KeyName = "FU_CALL_SOUND_TIME_TEXT";
                this.m_Contact.cmbCount.KeyName = "FU_CALL_RING_TIME";

				//ウィンドウ初期化――――――――――――――――――――――――
				ComboBox tCmbGrpCallSet = new ComboBox();
				tCmbGrpCallSet.Items.AddRange( ComboBoxItems.CallSoundRingtone.Values.ToArray() );
				tCmbGrpCallSet.DropDownStyle = ComboBoxStyle.DropDownList;
                // i runs from 1 to 9, and ToString("00") gives '01' to '09'. The saved door group
                // number is this text, and ClearTerminalData sets it back as text.
                for (int i = 1; i < 10; i++){
                    this.m_Contact.cmbDoorCall.Items.Add(i.ToString("00"));
                }
                this.m_Contact.cmbDoorCall.SelectedIndex = 0;
                ((RowCol)this.m_Contact.m_GridContact.Cols[4]).Editor = tCmbGrpCallSet;
                // The door and IP priority lists come from different dictionaries. On save, an IP
                // value of '0' is stored as an empty string, while the door text is mapped back
                // through GroupCallSet.
                this.m_Contact.cmbDoorPriority.SetItems(ComboBoxItems.GroupCallSet);
                this.m_Contact.cmbPriority.SetItems(ComboBoxItems.GroupCallSetIp);
				//初期値設定
                this.m_Contact.cmbCallSound.Items.AddRange(ComboBoxItems.CallSoundTypeCall.Values.ToArray());
                this.m_Contact.cmbCount.SetItems(ComboBoxItems.CallSoundTypeCount);

			} catch (Exception e) {
				throw e;
			}
		}
		/// <summary>
		/// 機器制御設定タグページの初期化
		/// </summary>
		private void InitializeMachine() {
			// Fills the m_Machine lists and disables its inputs, so the panel shows the stored
			// output time, usage and terminal name without offering them for editing.
			try {
				//ウィンドウ初期化――――――――――――――――――――――――
                this.m_Machine.cmbOutInterval.Items.AddRange(ComboBoxItems.OutputTimeSelect.Values.ToArray());
                // Bound to the same key as the m_Elect usage box. IsSaveTerminalData writes the
                // usage value only from the m_Elect panel.
                this.m_Machine.cmbUse.KeyName = "FU_CONTACT_OUTPUT_1_USE";

				//初期値
                this.m_Machine.cmbUse.SetItems(ComboBoxItems.OutputUse);
                this.m_Machine.cmbOutIntervalMsec.Items.AddRange(ComboBoxItems.OutputTime.ToArray());
                this.m_Machine.cmbOutIntervalMsec.DropDownStyle = ComboBoxStyle.DropDownList;
                this.m_Machine.cmbOutInterval.Enabled = false;
                this.m_Machine.cmbOutIntervalMsec.Enabled = false;
                this.m_Machine.cmbUse.Enabled = false;
                this.m_Machine.txtOutIntervalSec.Enabled = false;
                this.m_Machine.txtConnect.Enabled = false;

			} catch (Exception e) {
				throw e;
			}
		}
		/// <summary>
		/// ネット連動カメラ設定タグページの初期化
		/// </summary>
		private void InitializeCamera() {
			// Binds the event sound and count boxes. Their lists are filled in ClearTerminalData,
			// because the sound list depends on the terminal.
			try {
				string tstrTermino = SSCommon.m_TerminalNumber;

                this.m_Camera.cmbEventSound.KeyName = "FU_NW_CAMERA_REPORT_TONE";
                this.m_Camera.cmbCount.KeyName = "FU_NW_CAMERA_REPORT_TONE_COUNT";

			} catch (Exception e) {
				throw e;
			}
		}
		/// <summary>
		/// メール送信設定タグページの初期化
		/// </summary>
		private void InitializeMail() {
			// Each mail notification type has three on/off boxes, one per destination address,
			// plus a subject text box. The boxes are bound to the keys ending _1, _2 and _3, and
			// the subject to the key ending _SUBJECT.
			try {

				this.m_Mail.txtSMTPServer.KeyName = "FU_SMTP_SERVER_NAME";
                this.m_Mail.txtSMTPPort.KeyName = "FU_SMTP_PORT_NO"; 
                this.m_Mail.rbSMTPOn.KeyName = "FU_SMTP_CRYPT_METHOD";
                this.m_Mail.rbTLS.KeyName = "FU_SMTP_CRYPT_METHOD";
                this.m_Mail.rbStartTLS.KeyName = "FU_SMTP_CRYPT_METHOD";
                this.m_Mail.cmbSMTP.KeyName = "FU_SMTP_AUTHENTICATION";
                this.m_Mail.cmbAuthMode.KeyName = "FU_SMTP_AUTH_MODE";
                this.m_Mail.txtId.KeyName = "FU_AUTH_ID";
                this.m_Mail.txtPasswod.KeyName = "FU_AUTH_PASSWORD"; 
                this.m_Mail.txtTransAddress1.KeyName = "FU_DST_EMAIL_ADDR_1"; 
                this.m_Mail.txtTransAddress2.KeyName = "FU_DST_EMAIL_ADDR_2"; 
                this.m_Mail.txtTransAddress3.KeyName = "FU_DST_EMAIL_ADDR_3"; 
                this.m_Mail.txtAdminAddress.KeyName = "FU_DST_EMAIL_ADMIN_ADDR"; 
                this.m_Mail.cmbBasic1.KeyName = "FU_NORMAL_CALL_1"; 
                this.m_Mail.cmbBasic2.KeyName = "FU_NORMAL_CALL_2"; 
                this.m_Mail.cmbBasic3.KeyName = "FU_NORMAL_CALL_3"; 
                this.m_Mail.txtBasic.KeyName = "FU_NORMAL_CALL_SUBJECT"; 
                this.m_Mail.cmbPriority1.KeyName = "FU_PRIOR_CALL_1"; 
                this.m_Mail.cmbPriority2.KeyName = "FU_PRIOR_CALL_2"; 
                this.m_Mail.cmbPriority3.KeyName = "FU_PRIOR_CALL_3"; 
                this.m_Mail.txtPriority.KeyName = "FU_PRIOR_CALL_SUBJECT"; 
                this.m_Mail.cmbEmergency1.KeyName = "FU_URGENT_CALL_1"; 
                this.m_Mail.cmbEmergency2.KeyName = "FU_URGENT_CALL_2"; 
                this.m_Mail.cmbEmergency3.KeyName = "FU_URGENT_CALL_3"; 
                this.m_Mail.txtEmergency.KeyName = "FU_URGENT_CALL_SUBJECT"; 
                this.m_Mail.cmbUnLockState1.KeyName = "FU_UNLOCK_STATE_NOTIFY_1"; 
                this.m_Mail.cmbUnLockState2.KeyName = "FU_UNLOCK_STATE_NOTIFY_2"; 
                this.m_Mail.cmbUnLockState3.KeyName = "FU_UNLOCK_STATE_NOTIFY_3"; 
                this.m_Mail.txtUnLockState.KeyName = "FU_UNLOCK_STATE_NOTIFY_SUBJECT";
                this.m_Mail.cmbCallFail1.KeyName = "FU_CALL_FAIL_1";
                this.m_Mail.cmbCallFail2.KeyName = "FU_CALL_FAIL_2";
                this.m_Mail.cmbCallFail3.KeyName = "FU_CALL_FAIL_3";
                this.m_Mail.txtCallFail.KeyName = "FU_CALL_FAIL_SUBJECT";
                this.m_Mail.cmbTransError1.KeyName = "FU_DATALINK_ERROR_1";
                this.m_Mail.cmbTransError2.KeyName = "FU_DATALINK_ERROR_2";
                this.m_Mail.cmbTransError3.KeyName = "FU_DATALINK_ERROR_3";
                this.m_Mail.txtTransError.KeyName = "FU_DATALINK_ERROR_SUBJECT";
                this.m_Mail.cmbReStart1.KeyName = "FU_DEVICE_RESTART_1";
                this.m_Mail.cmbReStart2.KeyName = "FU_DEVICE_RESTART_2";
                this.m_Mail.cmbReStart3.KeyName = "FU_DEVICE_RESTART_3";
                this.m_Mail.txtReStart.KeyName = "FU_DEVICE_RESTART_SUBJECT";
                this.m_Mail.cmbFixedLogSend1.KeyName = "FU_PERIODIC_SEND_LOG_1";
                this.m_Mail.cmbFixedLogSend2.KeyName = "FU_PERIODIC_SEND_LOG_2";
                this.m_Mail.cmbFixedLogSend3.KeyName = "FU_PERIODIC_SEND_LOG_3";
                this.m_Mail.txtFixedLogSend.KeyName = "FU_PERIODIC_SEND_LOG_SUBJECT";
                // The periodic log send hour, minute and interval are also kept per destination
                // address, again numbered 1 to 3.
                this.m_Mail.cmbFixedLogH1.KeyName = "FU_DST_EMAIL_ADDR_1_SEND_TIME_HOUR";
                this.m_Mail.cmbFixedLogH2.KeyName = "FU_DST_EMAIL_ADDR_2_SEND_TIME_HOUR";
                this.m_Mail.cmbFixedLogH3.KeyName = "FU_DST_EMAIL_ADDR_3_SEND_TIME_HOUR";
                this.m_Mail.cmbFixedLogM1.KeyName = "FU_DST_EMAIL_ADDR_1_SEND_TIME_MINUTE";
                this.m_Mail.cmbFixedLogM2.KeyName = "FU_DST_EMAIL_ADDR_2_SEND_TIME_MINUTE";
                this.m_Mail.cmbFixedLogM3.KeyName = "FU_DST_EMAIL_ADDR_3_SEND_TIME_MINUTE";
                this.m_Mail.cmbFixedLogInterval1.KeyName = "FU_DST_EMAIL_ADDR_1_SEND_INTERVAL";
                this.m_Mail.cmbFixedLogInterval2.KeyName = "FU_DST_EMAIL_ADDR_2_SEND_INTERVAL";
                this.m_Mail.cmbFixedLogInterval3.KeyName = "FU_DST_EMAIL_ADDR_3_SEND_INTERVAL";
                this.m_Mail.rbOn.KeyName = "FU_EMAIL_FILE_ATTACH";
                this.m_Mail.rbOff.KeyName = "FU_EMAIL_FILE_ATTACH";
                this.m_Mail.txtImageName.KeyName = "FU_EMAIL_ATTACH_FILE_NAME";
				
				//ウィンドウ初期化――――――――――――――――――――――――
				this.m_Mail.cmbSMTP.Items.AddRange(ComboBoxItems.MakeOrNot.Values.ToArray());
				this.m_Mail.cmbAuthMode.Items.AddRange(ComboBoxItems.SmtpAuthMode.Values.ToArray());
				this.m_Mail.cmbBasic1.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbBasic2.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbBasic3.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbPriority1.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbPriority2.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbPriority3.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbEmergency1.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbEmergency2.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbEmergency3.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
                this.m_Mail.cmbUnLockState1.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
                this.m_Mail.cmbUnLockState2.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
                this.m_Mail.cmbUnLockState3.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbCallFail1.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbCallFail2.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbCallFail3.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbTransError1.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbTransError2.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbTransError3.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbReStart1.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbReStart2.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbReStart3.Items.AddRange(ComboBoxItems.ValidOrInvalid.Values.ToArray());
				this.m_Mail.cmbFixedLogSend1.Items.AddRange(ComboBoxItems.EnableOrDisable.Values.ToArray());
				this.m_Mail.cmbFixedLogSend2.Items.AddRange(ComboBoxItems.EnableOrDisable.Values.ToArray());
				this.m_Mail.cmbFixedLogSend3.Items.AddRange(ComboBoxItems.EnableOrDisable.Values.ToArray());

				//初期値設定
                ArrayList tArrHour = new ArrayList();
                // Hours run from '00' to '23' and minutes from '00' to '59'. The combo text is
                // stored and reloaded as is, so the saved form is this two-digit text.
                ArrayList tArrMin = new ArrayList();
                for (int i = 0; i < 24; i++ ) {
                    tArrHour.Add(i.ToString("00"));
                    }
                for (int i = 0; i < 60; i++) {
                    tArrMin.Add(i.ToString("00"));
                }
                this.m_Mail.cmbFixedLogH1.Items.AddRange(tArrHour.ToArray());
                this.m_Mail.cmbFixedLogH2.Items.AddRange(tArrHour.ToArray());
                this.m_Mail.cmbFixedLogH3.Items.AddRange(tArrHour.ToArray());
                this.m_Mail.cmbFixedLogM1.Items.AddRange(tArrMin.ToArray());
                this.m_Mail.cmbFixedLogM2.Items.AddRange(tArrMin.ToArray());
                this.m_Mail.cmbFixedLogM3.Items.AddRange(tArrMin.ToArray());
                // SetItems is the panel combo's own loader. The interval is read back through
                // SelectedValue, not Text, and ClearTerminalData selects it by SelectedValue.
                this.m_Mail.cmbFixedLogInterval1.SetItems(ComboBoxItems.AddressSendInterval);
                this.m_Mail.cmbFixedLogInterval2.SetItems(ComboBoxItems.AddressSendInterval);
                this.m_Mail.cmbFixedLogInterval3.SetItems(ComboBoxItems.AddressSendInterval);

			} catch (Exception e) {
				throw e;
			}
		}
		/// <summary>
		/// ＣＧＩ設定タグページの初期化
		/// </summary>
		private void InitializeCgi() {
			try {
                // Both radio buttons share the CGI key. IsSaveTerminalData writes '1' for rbOn and
                // '2' for rbOff.
                this.m_CGI.rbOn.KeyName = "FU_USE_CGI";
                this.m_CGI.rbOff.KeyName = "FU_USE_CGI";

			} catch (Exception e) {
				throw e;
			}
		}

		/// <summary>
		/// ＳＩＦ設定タグページの初期化
		/// </summary>
		private void InitializeSif() {
			try {
				ComboBox tCmbSif = new ComboBox();
                tCmbSif.Items.AddRange(ComboBoxItems.SifSetting.ToArray());
				tCmbSif.DropDownStyle = ComboBoxStyle.DropDownList;

			} catch (Exception e) {
				throw e;
			}
		}

		/// <summary>
		/// 初期化を行います
		/// </summary>
		private void InitializeFontAndLabelText() {
			// Sets the title font and language text before the constructor reads lblTitle.Height
			// for the layout. Unlike the other initializers, this method shows an exception as an
			// error message and swallows it, so construction continues.
			try {

				this.lblTitle.Font = new System.Drawing.Font("Arial", 18F, FontStyle.Bold);
                this.lblTitle.Text = SSConstLanguage.LanguageData.FuLblDisplayTitle;

			} catch (Exception e) {
				SSCommon.MessageError(e);
			}
		}

		#endregion

		/// <summary>
		/// 「通話確認音セレクト」にて、「連続時間指定」選択
		/// チェンジイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbCallSound_SelectedIndexChanged(object sender, EventArgs e) {
			// Maps the chosen display text back to its key in CallSoundTypeCall. Key '-1' hides
			// the seconds box and its label, and any other key shows them. IsInputData checks the
			// seconds box only while it is visible, so this choice also decides whether the box is
			// validated.
			try {
                string tstrCmbCallVal = this.m_Contact.cmbCallSound.Text;
                string tstrCmbCallKey = SSCommon.GetDicsStringKey(ComboBoxItems.CallSoundTypeCall, tstrCmbCallVal);

				if ( tstrCmbCallKey.Equals("-1") ) {
					//テキストボックスを非表示
                    this.m_Contact.txtCallSoundTypeSec.Visible = false;
                    this.m_Contact.lblSec.Visible = false;
				} else {
					//テキストボックスを表示
                    this.m_Contact.txtCallSoundTypeSec.Visible = true;
                    this.m_Contact.lblSec.Visible = true;
				}
			} catch (Exception e1) {
				SSCommon.MessageError(e1);
			}
		}

		/// <summary>
		/// 「出力時間指定方式」にて、選択
		/// チェンジイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ElcmbOutInterval_SelectedIndexChanged(object sender, EventArgs e) {
			// Index 0 hides both time inputs, index 1 shows only the millisecond combo and index 2
			// shows only the seconds box. Any other index, such as -1, leaves visibility
			// unchanged. IsSaveTerminalData uses the same index to decide which input it reads.
			try {
                if (this.m_Elect.cmbOutInterval.SelectedIndex == 0) {
                    this.m_Elect.cmbIntervalMsec.Visible = false;
                    this.m_Elect.lblIntervalMsec.Visible = false;
                    this.m_Elect.lblIntervalSec.Visible = false;
                    this.m_Elect.txtIntervalSec.Visible = false;
                } else if (this.m_Elect.cmbOutInterval.SelectedIndex == 1) {
                    this.m_Elect.cmbIntervalMsec.Visible = true;
                    this.m_Elect.lblIntervalMsec.Visible = true;
                    this.m_Elect.lblIntervalSec.Visible = false;
                    this.m_Elect.txtIntervalSec.Visible = false;
                } else if (this.m_Elect.cmbOutInterval.SelectedIndex == 2) {
                    this.m_Elect.cmbIntervalMsec.Visible = false;
                    this.m_Elect.lblIntervalMsec.Visible = false;
                    this.m_Elect.txtIntervalSec.Visible = true;
                    this.m_Elect.lblIntervalSec.Visible = true;
                }
			} catch (Exception e1) {
				SSCommon.MessageError(e1);
			}
		}

		/// <summary>
		/// 「出力時間指定方式」にて、選択
		/// チェンジイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MacmbOutInterval_SelectedIndexChanged(object sender, EventArgs e) {
			// The same three-way switch as for m_Elect, applied to the m_Machine panel's own
			// combo, labels and seconds box.
			try {
                if (this.m_Machine.cmbOutInterval.SelectedIndex == 0) {
                    this.m_Machine.cmbOutIntervalMsec.Visible = false;
                    this.m_Machine.lblMsec.Visible = false;
                    this.m_Machine.txtOutIntervalSec.Visible = false;
                    this.m_Machine.lblSec.Visible = false;
                } else if (this.m_Machine.cmbOutInterval.SelectedIndex == 1) {
                    this.m_Machine.cmbOutIntervalMsec.Visible = true;
                    this.m_Machine.lblMsec.Visible = true;
                    this.m_Machine.txtOutIntervalSec.Visible = false;
                    this.m_Machine.lblSec.Visible = false;
                } else if (this.m_Machine.cmbOutInterval.SelectedIndex == 2) {
                    this.m_Machine.cmbOutIntervalMsec.Visible = false;
                    this.m_Machine.lblMsec.Visible = false;
                    this.m_Machine.txtOutIntervalSec.Visible = true;
                    this.m_Machine.lblSec.Visible = true;
                }
			} catch (Exception e1) {
				SSCommon.MessageError(e1);
			}
		}

		#region イベントハンドラ

		/// <summary>
		/// ドアホン登録ボタンをクリックした際返しま
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDoorPhone_Click(object sender, EventArgs e) {
			// Switches the main window to the call group screen, but only when the parent's
			// IsFinishSave returns true. NodeSelectFormChange is set before the switch. The cast
			// expects this page's form to have a ParentForm of type Parent.
			try {
                //ドアホンを登録画面へ変更
                Parent tParent = (Parent)this.FindForm().ParentForm;

                if (tParent.IsFinishSave()) {
                    tParent.NodeSelectFormChange = true;
                    // 通話連絡設定
                    tParent.SwitchShowChildForm(new CallGroupCreate(), SSConst.MainPanel.CallGroup);
                }
			} catch (Exception e1) {
				SSCommon.MessageError(e1);
			}
		}

		/// <summary>
		/// 「グループ情報リスト」ボタンの押下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnGrpList_Click(object sender, EventArgs e) {
			// Opens GroupSelect with the current group number preselected, if there is one. After
			// the dialog closes, its SelectGroup is copied back into the text box, whichever way
			// the dialog was closed.
			try {
				GroupSelect tGrpFom = new GroupSelect();
                if (!string.IsNullOrEmpty(this.m_Contact.txtGrpNum.Text)) {
                    tGrpFom.SelectGroup = this.m_Contact.txtGrpNum.Text;
				}
				tGrpFom.ShowDialog();
                this.m_Contact.txtGrpNum.Text = tGrpFom.SelectGroup;

			} catch (Exception e1) {
				SSCommon.MessageError(e1);
			}
		}

        /// <summary>
        /// Briefly makes the hidden tab-stop box visible so it can take focus, then moves focus to
        /// the output interval combo and hides the box again. A hidden control cannot receive
        /// focus, which is why it is shown first.
        /// </summary>
        private void btnRe_Click(object sender, EventArgs e) {
            try {
                m_Elect.txtReDisplayTabStop.Visible = true;
                m_Elect.txtReDisplayTabStop.Focus();
                m_Elect.cmbOutInterval.Focus();
                m_Elect.txtReDisplayTabStop.Visible = false;
            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// ドアホン出力再表示リンク押下
        /// </summary>
        public void llblReShow_Door_Click(object sender, EventArgs e) {
            // Runs the same show, focus and hide sequence on m_Page, ending with focus on
            // lblReSoundOutSelect.
            try {
                m_Page.txtReDisplayTabStop.Visible = true;
                m_Page.txtReDisplayTabStop.Focus();
                m_Page.lblReSoundOutSelect.Focus();
                m_Page.txtReDisplayTabStop.Visible = false;
            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 機器制御出力再表示リンク押下
        /// </summary>
        public void llblReShow_Machine_Click(object sender, EventArgs e) {
            // Runs the same focus sequence as btnRe_Click on m_Elect, ending with focus on that
            // panel's output interval combo.
            try {
                m_Elect.txtReDisplayTabStop.Visible = true;
                m_Elect.txtReDisplayTabStop.Focus();
                m_Elect.cmbOutInterval.Focus();
                m_Elect.txtReDisplayTabStop.Visible = false;
            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

		/// <summary>
		/// ネット連動カメラをクリックしたとき
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnRegistCamera_Click(object sender, EventArgs e) {
			// The same guarded switch as the doorphone button, this time to the registered network
			// camera screen.
			try {
                Parent tParent = (Parent)this.FindForm().ParentForm;
                if (tParent.IsFinishSave()) {
                    tParent.NodeSelectFormChange = true;
                    tParent.SwitchShowChildForm(new RegisteredNetworkCamera(), SSConst.MainPanel.RegistCamera);
                }
            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// Raises the edit flag when the typed seconds differ from the stored FU_CALL_SOUND_TIME.
        /// The test is an exact string compare, so '05' against '5' counts as a change. Any
        /// exception, such as a missing terminal or key, is ignored and leaves the flag as it was.
        /// </summary>
        private void txtCallSoundTypeSec_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // マスタデータを取得
                TerminalDataList tTermData = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
                if (!tTermData.TerminalData["FU_CALL_SOUND_TIME"].Equals(this.m_Contact.txtCallSoundTypeSec.Text)) {
                    // 変更フラグを立てる
                    SSCommon.EditFlag = true;
                }
            } catch (Exception) { ;}
        }

		#region responseコントロールイベント

        /// <summary>
        /// Marks the page as edited for every cell edit validated on the m_Elect or m_Contact grid,
        /// whether or not the value changed. The edit itself is never rejected here.
        /// </summary>
        private void m_Grid_ValidateEdit(object sender, ValidateEditEventArgs e) {
            // 変更フラグを立てます
            SSCommon.EditFlag = true;
        }
        private void m_Grid_CellChanged(object sender, RowColEventArgs e) {
            ;
        }

        // 入力禁止のセルを編集開始しようとしたときをキャンセルします
        private void m_Grid_BeforeEdit(object sender, RowColEventArgs e) {
            // Finds the grid being edited from the Name of the page's ActiveControl, which is the
            // panel holding the focused grid. It cancels the edit when the current cell's display
            // style has SSCommon.m_ColorUnEditable as its back colour. When no panel name matches,
            // row and column stay 0 and nothing is cancelled.
            try {
                Control tCntActiveControl = this.ActiveControl;
                if (tCntActiveControl == null) {
                    return;
                }

                // グレーカラーセルチェック
                CellRange tCellRange = new CellRange();
                int tIntRow = 0;
                int tIntCol = 0;

                if (tCntActiveControl.Name.Equals(m_Elect.Name)) {
                    tIntRow = m_Elect.m_Grid.Row;                                   // 行
                    tIntCol = m_Elect.m_Grid.Col;                                   // 列
                    tCellRange = m_Elect.m_Grid.GetCellRange(tIntRow, tIntCol);
                }else if (tCntActiveControl.Name.Equals(m_Contact.Name)) {
                    tIntRow = m_Contact.m_GridContact.Row;                                   // 行
                    tIntCol = m_Contact.m_GridContact.Col;                                   // 列
                    tCellRange = m_Contact.m_GridContact.GetCellRange(tIntRow, tIntCol);
                }else if (tCntActiveControl.Name.Equals(m_Camera.Name)) {
                    tIntRow = m_Camera.m_Grid.Row;                                   // 行
                    tIntCol = m_Camera.m_Grid.Col;                                   // 列
                    tCellRange = m_Camera.m_Grid.GetCellRange(tIntRow, tIntCol);
                }
                // Row 0 and column 0 are never checked, so their cells can always start editing.
                // StyleDisplay is tested for null before its colour is read.
                if (tIntRow > 0 && tIntCol > 0 && tCellRange.StyleDisplay != null) {
                    if (tCellRange.StyleDisplay.BackColor == SSCommon.m_ColorUnEditable) {
                        e.Cancel = true;
                    }
                }
            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        // 入力禁止のセルに入力しようとしたときをキャンセルします
        private void m_Grid_KeyPress(object sender, KeyPressEventArgs e) {
            // Uses the same panel lookup as BeforeEdit, but marks the key press as handled instead
            // of cancelling. A character typed on a cell with the uneditable colour is therefore
            // swallowed.
            try {
                Control tCntActiveControl = this.ActiveControl;
                if (tCntActiveControl == null) {
                    return;
                }
                //　グレーカラーセルチェック
                CellRange tCellRange = new CellRange();
                if (tCntActiveControl.Name.Equals(m_Elect.Name) ) {
                    int tIntRow = m_Elect.m_Grid.Row;                                   // 行
                    int tIntCol = m_Elect.m_Grid.Col;                                   // 列
                    tCellRange = m_Elect.m_Grid.GetCellRange(tIntRow, tIntCol);
                } else if (tCntActiveControl.Name.Equals(m_Contact.Name) ) {
                    int tIntRow = m_Contact.m_GridContact.Row;                                   // 行
                    int tIntCol = m_Contact.m_GridContact.Col;                                   // 列
                    tCellRange = m_Contact.m_GridContact.GetCellRange(tIntRow, tIntCol);
                } else if (tCntActiveControl.Name.Equals(m_Camera.Name) ) {
                    int tIntRow = m_Camera.m_Grid.Row;                                   // 行
                    int tIntCol = m_Camera.m_Grid.Col;                                   // 列
                    tCellRange = m_Camera.m_Grid.GetCellRange(tIntRow, tIntCol);
                }

                if (tCellRange.StyleDisplay.BackColor == SSCommon.m_ColorUnEditable) {
                    e.Handled = true;
                }

            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        // Delete、CTRL＋X、CTRL＋V、SHIFT＋Insert禁止
        private void m_Grid_KeyDown(object sender, KeyEventArgs e) {
            // Blocks keys by exact KeyData match. On the m_Elect grid, Delete is blocked only in
            // column 2. On the m_Contact grid, Delete and Ctrl+X are blocked in every column. On
            // all three grids, Ctrl+V and Shift+Insert are blocked. Because the match is exact, a
            // combination with an extra modifier, such as Ctrl+Shift+V, is not caught.
            try {
                Control tCntActiveControl = this.ActiveControl;
                if (tCntActiveControl == null) {
                    return;
                }
                int tIntRow = 0;
                int tIntCol = 0;
                CellRange tCellRange = new CellRange();

                if (tCntActiveControl.Name.Equals(m_Elect.Name) ) {
                    tIntRow = m_Elect.m_Grid.Row;                                   // 行
                    tIntCol = m_Elect.m_Grid.Col;                                   // 列
                    tCellRange = m_Elect.m_Grid.GetCellRange(tIntRow, tIntCol);
                    // Column 2 holds the interlock type. IsSaveTerminalData drops every row whose
                    // column 2 is empty, and IsInputData skips such rows.
                    if (tIntCol == 2 && e.KeyData == Keys.Delete) {
                        e.Handled = true;
                        return;
                    }
                } else if (tCntActiveControl.Name.Equals(m_Contact.Name) ) {
                    tIntRow = m_Contact.m_GridContact.Row;                                   // 行
                    tIntCol = m_Contact.m_GridContact.Col;                                   // 列
                    tCellRange = m_Contact.m_GridContact.GetCellRange(tIntRow, tIntCol);
                    if (e.KeyData == Keys.Delete || e.KeyData == (Keys.Control|Keys.X) ) {
                        e.Handled = true;
                        return;
                    }
                } else if (tCntActiveControl.Name.Equals(m_Camera.Name)) {
                    tIntRow = m_Camera.m_Grid.Row;                                   // 行
                    tIntCol = m_Camera.m_Grid.Col;                                   // 列
                    tCellRange = m_Camera.m_Grid.GetCellRange(tIntRow, tIntCol);
                }

                if (e.KeyData == (Keys.Control|Keys.V) || e.KeyData == (Keys.Shift|Keys.Insert) ) {
                    e.Handled = true;
                }
            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// For data rows of the m_Elect grid, the text of the column named FU_IP_UNLOCK_SET_KEY is
        /// replaced by as many '*' characters as it has, so '1234' is drawn as '****'. Only the
        /// drawn text changes, not the cell data. Fixed rows are drawn normally.
        /// </summary>
        private void m_Grid_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e) {
            if (e.Row >= this.m_Elect.m_Grid.Rows.Fixed) {
                string tStrColName = this.m_Elect.m_Grid.Cols[e.Col].Name;
                switch (tStrColName) {
                    case "FU_IP_UNLOCK_SET_KEY":
                        e.Text = new string('*', e.Text.Length);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// When the editor opens on column 3 of the m_Elect grid, typing is masked with '*' and the
        /// length is limited to the MaxLength defined for FU_UNLOCK_KEY in MainDataList.InputStyle.
        /// </summary>
        private void m_Grid_SetupEditor(object sender, RowColEventArgs e) {
            try {
                ErrChkCommon tCommon = new ErrChkCommon();

                TextBox tEditor;
                InputStyleList tStyleRow;

                int tIntCol = e.Col;      // 列

                switch (tIntCol) {
                    case 3:
                        tEditor = (TextBox)this.m_Elect.m_Grid.Editor;
                        tStyleRow = MainDataList.InputStyle["FU_UNLOCK_KEY"];
                        if (tEditor != null) {
                            tEditor.PasswordChar = '*';
                        }
                        tEditor.MaxLength = tStyleRow.MaxLength;
                        break;
                    default:
                        break;
                }

            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// While column 3 is being edited, each typed character is checked by
        /// ErrChkCommon.IsPreesKeyFormat against the FU_UNLOCK_KEY rule and swallowed when refused.
        /// Other columns are not filtered.
        /// </summary>
        private void m_Grid_KeyPressEdit(object sender, KeyPressEditEventArgs e) {
            try {
                ErrChkCommon tCommon = new ErrChkCommon();

                int tIntCol = e.Col;                                   // 列キー

                switch (tIntCol) {
                    case 3:
                        if (!tCommon.IsPreesKeyFormat("FU_UNLOCK_KEY", e.KeyChar)) {
                            e.Handled = true;
                        }
                        break;
                    default:
                        break;
                }

            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

		/// <summary>
		/// ![電気錠設定]インターロックキー設定子供リストセルに、値を入力した後
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_Grid_AfterEdit(object sender, RowColEventArgs e) {
			// Runs after an edit on the m_Elect grid. If the edited cell has the uneditable
			// colour, the edit is cancelled. Otherwise, a change in column 2 updates the key cell
			// in column 3: it is greyed and emptied when the chosen type maps to key '1', and gets
			// the editable colour for any other type. Choosing the type with key '1' therefore
			// clears a key typed earlier, and BeforeEdit then refuses edits on that key cell.
			CellRange tCellRange = this.m_Elect.m_Grid.GetCellRange(e.Row, e.Col);
			string tStringSelect = string.Empty;
            string tstrVal = SSCommon.TryParseString(this.m_Elect.m_Grid.GetData(e.Row, e.Col));

			// 入力禁止の場合、入力操作を禁止する
            if (tCellRange.StyleDisplay.BackColor == SSCommon.m_ColorUnEditable) {
				e.Cancel = true;
				return;
			}
			switch (e.Col) {
                case 2:
					tStringSelect = SSCommon.GetDicsStringKey(ComboBoxItems.UnlockSet, tstrVal);
                    tCellRange = this.m_Elect.m_Grid.GetCellRange(e.Row, 3);
					if (tStringSelect.Equals("1")) {
						tCellRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
						tCellRange.Data = string.Empty;
					} else {
						tCellRange.StyleNew.BackColor = SSCommon.m_ColorEditable;
					}
					break;
				default :
					break;
			}
		}

        #endregion

        #region マウスでSIFアップロード

        /// <summary>
        /// SIFファイル選択
        /// </summary>
        private void btnRefIni_Click(object sender, EventArgs e) {
            // Lets the user pick the SIF .ini file, starting in the remembered SIF directory, or
            // in the application path when none is stored. The extension is compared in lower
            // case, so '.INI' is accepted. Any other extension shows a warning and keeps the
            // previous path. On success, the picked file's directory becomes the remembered
            // directory.
            try {
                using (OpenFileDialog tDlgFile = new OpenFileDialog()) {
                    tDlgFile.Filter = SSConstLanguage.LanguageData.DlgFilterIniSelectDialog;
                    tDlgFile.Title = SSCommon.m_TitleSifDialog;
                    string tStrSifDir = MainDataList.SupportData.BefSifDirectory;
                    if (string.IsNullOrEmpty(tStrSifDir)) {
                        tDlgFile.InitialDirectory = SSCommon.m_ApplicationPath;
                    } else {
                        tDlgFile.InitialDirectory = MainDataList.SupportData.BefSifDirectory;
                    }
                    if (tDlgFile.ShowDialog() == DialogResult.OK) {
                        if (System.IO.Path.GetExtension(tDlgFile.FileName).ToLower() != ".ini") {
                            SSCommon.MessageWarning(MessageCommon.MsgWarInvalidExtention);
                            return;
                        }
                        MainDataList.SupportData.BefSifDirectory = System.IO.Path.GetDirectoryName(tDlgFile.FileName);
                        this.m_SIF.txtSifIniFile.Text = tDlgFile.FileName;
                    }
                }
            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// マウスによるSIFアップロード開始処理
        /// </summary>
        private void btnUploadIni_Click(object sender, EventArgs e) {
            // Checks that the path in the ini box names an existing file. It then packs the
            // terminal number, transfer type '02' and the path into an object array, which
            // SIFUpLoad unpacks in the same order.
            try {
                if (!File.Exists(this.m_SIF.txtSifIniFile.Text)) {
                    SSCommon.MessageWarning(MessageCommon.MsgWarTermSIFUploadFileExist);
                    return;
                }

                object[] tObjParam = new object[3];
                tObjParam[0] = SSCommon.m_TerminalNumber;
                tObjParam[1] = "02";
                tObjParam[2] = this.m_SIF.txtSifIniFile.Text;
                // The thread starts once the dialog is shown, so that a quick failure still finds a
                // dialog for EndForm to close; ShowDialog blocks here until EndForm closes it.
                g_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransSIFUpload, MessageCommon.MsgTrans);
                g_Thread = new Thread(new ParameterizedThreadStart(SIFUpLoad));
                g_Form.Shown += delegate { g_Thread.Start(tObjParam); };
                g_Form.ShowDialog();
            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// マウスによるSIFダウンロード開始処理
        /// </summary>
        private void btnDownloadIni_Click(object sender, EventArgs e) {
            // Asks where to save the downloaded SIF file. If the user confirms, SIFDownLoad runs
            // with the terminal number, type '02' and that path behind the progress dialog.
            // Afterwards the remembered directory is set to the dialog's InitialDirectory, the
            // folder the dialog opened in, whether or not the user confirmed.
            try {
                using (SaveFileDialog tDlgFile = new SaveFileDialog()) {
                    tDlgFile.Title = SSConstLanguage.LanguageData.TitleSifDownload;
                    tDlgFile.Filter = SSConstLanguage.LanguageData.DlgFilterIniSelectDialog;
                    if (string.IsNullOrEmpty(MainDataList.SupportData.BefSifDirectory)) {
                        tDlgFile.InitialDirectory = SSCommon.m_ApplicationPath;
                    } else {
                        tDlgFile.InitialDirectory = MainDataList.SupportData.BefSifDirectory;
                    }
                    if (tDlgFile.ShowDialog() == DialogResult.OK) {
                        string tStrFilePath = tDlgFile.FileName;

                        // DLスレッドで非同期実行
                        object[] tObjParam = new object[3];
                        tObjParam[0] = SSCommon.m_TerminalNumber;
                        tObjParam[1] = "02";
                        tObjParam[2] = tStrFilePath;
                        g_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransSIFDownload, MessageCommon.MsgTrans);
                        g_Thread = new Thread(new ParameterizedThreadStart(SIFDownLoad));
                        g_Form.Shown += delegate { g_Thread.Start(tObjParam); };
                        g_Form.ShowDialog();
                    }
                    MainDataList.SupportData.BefSifDirectory = tDlgFile.InitialDirectory;
                }
            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// パラメータファイル選択
        /// </summary>
        private void btnRefConf_Click(object sender, EventArgs e) {
            // The same picking flow as btnRefIni, but it fills the parameter-file box. Both
            // pickers share one remembered directory in MainDataList.SupportData.
            try {
                using (OpenFileDialog tDlgFile = new OpenFileDialog()) {
                    tDlgFile.Filter = SSConstLanguage.LanguageData.DlgFilterIniSelectDialog;
                    tDlgFile.Title = SSCommon.m_TitleSifDialog;

                    // デフォルトフォルダ設定
                    string tStrSifDir = MainDataList.SupportData.BefSifDirectory;
                    if (string.IsNullOrEmpty(tStrSifDir)) {
                        tDlgFile.InitialDirectory = SSCommon.m_ApplicationPath;
                    } else {
                        tDlgFile.InitialDirectory = MainDataList.SupportData.BefSifDirectory;
                    }

                    // ダイアログ
                    if (tDlgFile.ShowDialog() == DialogResult.OK) {
                        // 拡張子のチェック
                        if (System.IO.Path.GetExtension(tDlgFile.FileName).ToLower() != ".ini") {
                            SSCommon.MessageWarning(MessageCommon.MsgWarInvalidExtention);
                            return;
                        }
                        // 作業ディレクトリを更新
                        MainDataList.SupportData.BefSifDirectory = System.IO.Path.GetDirectoryName(tDlgFile.FileName);
                        this.m_SIF.txtSifConfIniFile.Text = tDlgFile.FileName;
                    }
                }
            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }

        }

        /// <summary>
        /// マウスによるパラメータファイル作業ファイルアップロード開始処理
        /// </summary>
        private void btnUploadConf_Click(object sender, EventArgs e) {
            // The same as btnUploadIni, but with the parameter-file path and transfer type '01'. A
            // missing file shows the same warning message.
            try {
                if (!File.Exists(this.m_SIF.txtSifConfIniFile.Text)) {
                    SSCommon.MessageWarning(MessageCommon.MsgWarTermSIFUploadFileExist);
                    return;
                }
                object[] tObjParam = new object[3];
                tObjParam[0] = SSCommon.m_TerminalNumber;
                tObjParam[1] = "01";
                tObjParam[2] = this.m_SIF.txtSifConfIniFile.Text;
                g_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransSIFUpload, MessageCommon.MsgTrans);
                g_Thread = new Thread(new ParameterizedThreadStart(SIFUpLoad));
                g_Form.Shown += delegate { g_Thread.Start(tObjParam); };
                g_Form.ShowDialog();
            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// マウスによるパラメータファイルダウンロード開始処理
        /// </summary>
        private void btnDownloadConf_Click(object sender, EventArgs e) {
            // The same as btnDownloadIni, but with transfer type '01'. The same directory is
            // remembered the same way.
            try {
                using (SaveFileDialog tDlgFile = new SaveFileDialog()) {
                    tDlgFile.Title = SSConstLanguage.LanguageData.TitleSifDownload;
                    tDlgFile.Filter = SSConstLanguage.LanguageData.DlgFilterIniSelectDialog;
                    if (string.IsNullOrEmpty(MainDataList.SupportData.BefSifDirectory)) {
                        tDlgFile.InitialDirectory = SSCommon.m_ApplicationPath;
                    } else {
                        tDlgFile.InitialDirectory = MainDataList.SupportData.BefSifDirectory;
                    }
                    if (tDlgFile.ShowDialog() == DialogResult.OK) {
                        string tStrFilePath = tDlgFile.FileName;
                        // DLスレッドで非同期実行
                        object[] tObjParam = new object[3];
                        tObjParam[0] = SSCommon.m_TerminalNumber;
                        tObjParam[1] = "01";
                        tObjParam[2] = tStrFilePath;
                        g_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransSIFDownload, MessageCommon.MsgTrans);
                        g_Thread = new Thread(new ParameterizedThreadStart(SIFDownLoad));
                        g_Form.Shown += delegate { g_Thread.Start(tObjParam); };
                        g_Form.ShowDialog();
                    }
                    MainDataList.SupportData.BefSifDirectory = tDlgFile.InitialDirectory;
                }
            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #endregion

        #region Saveボタンを押した内容
        /// <summary>
		/// 設定情報をマスタデータへ格納します
		/// </summary>
		/// <returns>処理結果を示す値</returns>
		public bool IsSaveTerminalData() {
			
			// Copies the values of every panel into the current terminal's TerminalData and lists,
			// in panel order. Display texts are turned back into stored keys through the
			// ComboBoxItems dictionaries. UnlockSet, ContactCallSound with ContactCallSound_Ver2,
			// and NwCameraInterLock are rebuilt from their grids. Several settings are written
			// under both an FU_ key and a CU_ key with the same value. No input is validated here.
			bool tBlnret = false;

            try {
                
                // 端末情報インスタンス生成
                TerminalDataList tTermData = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
                int tIntCount = 0;

                //変数の宣言【電気錠設定】
                int tIntSecTime = -1;
                string tStrUnlockSet = string.Empty;
                string[] tArrUnlockData = new string[0];
                string tStrUnlockSound = string.Empty;
                string tstrDeviceTypeKey = tTermData.TerminalData["BI_DEVICE_TYPE"];
                // The ItemFlag of the terminal's device type selects which UnlockSound dictionary
                // is used, both here and when ClearTerminalData builds the list.
                string tstrDeviceType = MainDataList.DeviceTypes[tstrDeviceTypeKey].ItemFlag;

                //鍵解錠音format
                tStrUnlockSound = SSCommon.GetSoundIndexFromValue(this.m_Elect.cmbUnlockSound.Text, tTermData.UserSounds, ComboBoxItems.UnlockSound[tstrDeviceType]);
                // Sound pattern shared by the unlock, confirmation and camera sounds. The combo
                // text is mapped to an index, and when an index is found it goes to the _VER2 key.
                // The legacy key then gets the raw combo text when the index is '12' or the text
                // is empty, and otherwise the name for that index from SSCommon.m_SoundNameJPN.
                // When no index is found, both keys keep their old values.
                if(!string.IsNullOrEmpty(tStrUnlockSound)) {
                    tTermData.TerminalData["FU_UNLOCK_SOUND_VER2"] = tStrUnlockSound;
                    if (tStrUnlockSound.Equals("12") ||
                        string.IsNullOrEmpty(this.m_Elect.cmbUnlockSound.Text)) {
                        tTermData.TerminalData["FU_UNLOCK_SOUND"] = this.m_Elect.cmbUnlockSound.Text;
                    } else {
                        tTermData.TerminalData["FU_UNLOCK_SOUND"] = SSCommon.m_SoundNameJPN[tStrUnlockSound];
                    }
                }

                //錠解錠キーformat
                tTermData.TerminalData["FU_UNLOCK_KEY"] = this.m_Elect.txtUnLock.Text;

                //インターロックキー設定子供リストformat
                tTermData.UnlockSet.Clear();
                // UnlockSet is rebuilt from the grid. Each row with an interlock type in column 2
                // becomes entry n = 0, 1, 2 and so on, holding [node from column 1, type key, key
                // from column 3]. Rows without a type are left out, so the keys stay consecutive.
                // UpdaeUnlockKey and ClearTerminalData read these three positions.
                tIntCount = 0;
                for (int i = 0; i < this.m_Elect.m_Grid.Rows.Count; i++) {
                    tStrUnlockSet = SSCommon.TryParseString(this.m_Elect.m_Grid.GetData(i, 2));
                    if (!string.IsNullOrEmpty(tStrUnlockSet)) {
                        tArrUnlockData = new string[3];
                        tArrUnlockData[0] = SSCommon.TryParseString(this.m_Elect.m_Grid.GetData(i, 1));
                        tArrUnlockData[1] = SSCommon.GetDicsStringKey(ComboBoxItems.UnlockSet, tStrUnlockSet);
                        tArrUnlockData[2] = SSCommon.TryParseString(this.m_Elect.m_Grid.GetData(i, 3));
                        
                        ArrayList tListData = new ArrayList();
                        tListData.Add(tArrUnlockData[0]);
                        tListData.Add(tArrUnlockData[1]);
                        tListData.Add(tArrUnlockData[2]);
                        tTermData.UnlockSet.Add(tIntCount, tListData);
                        tIntCount++;
                    }
                }

                //出力時間時プルタイプformat
                tIntSecTime = this.m_Elect.cmbOutInterval.SelectedIndex;

                string tstrMSec_Hz_TxtVal = tStrUnlockSet;
                // Output time by index. Index 0 stores '0', index 1 stores the millisecond combo
                // text and index 2 stores seconds × SEC_VALUE, so 5 seconds becomes '5000'.
                // ClearTerminalData decodes by range: 200 to 2000 is read as milliseconds, and any
                // other value except 0 and -1 is read as seconds.
                switch (SSCommon.TryParseString(tIntSecTime)) {
                    case "0":
                        tstrMSec_Hz_TxtVal = "0";
                        break;
                    case "1":
                        tstrMSec_Hz_TxtVal = this.m_Elect.cmbIntervalMsec.Text;
                        break;
                    case "2":
                        int tIntMsecSetting = (SSCommon.TryParseInt32(this.m_Elect.txtIntervalSec.Text) * SEC_VALUE);
                        tstrMSec_Hz_TxtVal = SSCommon.TryParseString(tIntMsecSetting);

                        break;
                    default:
                        break;
                }

                // The same output-time value is written under the function key and under the CU_
                // key.
                tTermData.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"] = tstrMSec_Hz_TxtVal;
                tTermData.TerminalData["CU_CONTACT_OUTPUT_1_OUTPUT_TIME"] = tstrMSec_Hz_TxtVal;

                //使用区分format
                string tstrUseDiv = this.m_Elect.cmbUse.Text;
                // An empty usage combo stores an empty string. Otherwise the SelectedValue key is
                // stored, not the display text. The same value goes to the FU_ and CU_ usage keys.
                if (!string.IsNullOrEmpty(tstrUseDiv)) {
                    tstrUseDiv = SSCommon.TryParseString(this.m_Elect.cmbUse.SelectedValue);
                }

                tTermData.TerminalData["FU_CONTACT_OUTPUT_1_USE"] = tstrUseDiv;
                tTermData.TerminalData["CU_CONTACT_OUTPUT_1_USAGE"] = tstrUseDiv;

				//----------------------------
				//ここからぺージング設定のformat
				//----------------------------
				tTermData.TerminalData["FU_PAGING_NOTICE_TONE"] = this.m_Page.rbUse.Value;
				tTermData.TerminalData["FU_PAGING_MAX"] = this.m_Page.txtMaxPaging.Text;

				// 出力再表示の設定
				if (m_Page.rbSpeaker.Checked) {
					// The output choice is written as '1', '2' or '3' under both
					// FU_DP_GENERIC_AMP_PAGING and CU_AUDIO_OUTPUT. With no button checked, both
					// keys keep their old values.
					tTermData.TerminalData["FU_DP_GENERIC_AMP_PAGING"] = "1";
					tTermData.TerminalData["CU_AUDIO_OUTPUT"] = "1";
				} else if (m_Page.rbAnp.Checked) {
					tTermData.TerminalData["FU_DP_GENERIC_AMP_PAGING"] = "2";
					tTermData.TerminalData["CU_AUDIO_OUTPUT"] = "2";
				} else if (m_Page.rbSpeakerAnp.Checked) {
					tTermData.TerminalData["FU_DP_GENERIC_AMP_PAGING"] = "3";
					tTermData.TerminalData["CU_AUDIO_OUTPUT"] = "3";
				}

				//--------------------------------
				//ここから通話連絡設定のformat
				//--------------------------------

                tTermData.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP_NO"] = this.m_Contact.txtGrpNum.Text;
                    // An IP priority key of '0' is stored as an empty string, and any other key is
                    // stored as is. The door priority text is mapped back to its GroupCallSet key,
                    // and empty text stays empty.
                    string tstrCmbKey1 = SSCommon.TryParseString(this.m_Contact.cmbPriority.SelectedValue);
                if (tstrCmbKey1.Equals("0")) {
                    tTermData.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP_PRI"] = string.Empty;
                } else {
                    tTermData.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP_PRI"] = tstrCmbKey1;
                }

                tTermData.TerminalData["FU_DP_CONTACT_INPUT1_DST_GRUP_NO"] = this.m_Contact.cmbDoorCall.Text;

                string tstrCmbVal2 = this.m_Contact.cmbDoorPriority.Text;
                if (!string.IsNullOrEmpty(tstrCmbVal2)) {
                    tstrCmbVal2 = SSCommon.GetDicsStringKey(ComboBoxItems.GroupCallSet, tstrCmbVal2);
                }
                tTermData.TerminalData["FU_DP_CONTACT_INPUT1_DST_GRUP_PRI"] = tstrCmbVal2;

                tStrUnlockSound = SSCommon.GetSoundIndexFromValue(this.m_Contact.cmbConfSound.Text, tTermData.UserSounds, ComboBoxItems.CallSoundTypeConf);
                if(!string.IsNullOrEmpty(tStrUnlockSound)) {
                    tTermData.TerminalData["FU_CALL_TONE_KIND_VER2"] = tStrUnlockSound;
                    if (tStrUnlockSound.Equals("12") ||
                        string.IsNullOrEmpty(this.m_Contact.cmbConfSound.Text)) {
                        tTermData.TerminalData["FU_CALL_TONE_KIND"] = this.m_Contact.cmbConfSound.Text;
                    } else {
                        tTermData.TerminalData["FU_CALL_TONE_KIND"] = SSCommon.m_SoundNameJPN[tStrUnlockSound];
                    }
                }
				//通話確認音タイプformat
                string tstrVal4 = string.Empty;
                // Index 1 of the call sound combo stores '-1', and any other index stores the
                // seconds text. The change handler and ClearTerminalData look up the '-1' entry in
                // CallSoundTypeCall, so that entry must stay at index 1 of the list for saving and
                // loading to agree.
                if (this.m_Contact.cmbCallSound.SelectedIndex == 1) {
                    tstrVal4 = "-1";
                } else {
                    tstrVal4 = this.m_Contact.txtCallSoundTypeSec.Text;
                }
				tTermData.TerminalData["FU_CALL_SOUND_TIME"] = tstrVal4;

				//コール間隔時間formatを設定
                string tstrCmbVal5 = SSCommon.TryParseString(this.m_Contact.cmbCount.SelectedValue);
				tTermData.TerminalData["FU_CALL_RING_TIME"] = tstrCmbVal5;

				//グリッド処理


				//連絡先リストformat
				//初回時【0】固定なので、初期化します
				tArrUnlockData = new string[2];
                // Both contact sound dictionaries are cleared and then refilled in the same step,
                // so each key n refers to the same contact in both. ContactCallSound holds [node,
                // sound name or raw text] and ContactCallSound_Ver2 holds [node, index].
                // ClearTerminalData relies on this pairing when it fetches the raw text for index
                // '12'.
                tTermData.ContactCallSound.Clear();
                tTermData.ContactCallSound_Ver2.Clear();
				tIntCount = 2;
                // Data rows of the contact grid start at row 2. ClearTerminalData sets Rows.Count
                // to 2 before adding data rows, so rows 0 and 1 are never read as contacts.
                for (int i = tIntCount; i < this.m_Contact.m_GridContact.Rows.Count; i++) {
                    //連絡先への出方
                    tArrUnlockData[0] = SSCommon.TryParseString(this.m_Contact.m_GridContact.GetData(i, 1));
                    //聞き転通話中通話保留更新IFへの出力方法
                    string tstrWork = SSCommon.TryParseString(this.m_Contact.m_GridContact.GetData(i, 4));
                    string tstrVal6 = string.Empty;
                    // Rows with nothing in column 4, or whose text yields no sound index, are not
                    // stored at all, and that contact loses its sound entry.
                    if (!string.IsNullOrEmpty(tstrWork)) {
                        tstrVal6 = SSCommon.GetSoundIndexFromValue(tstrWork, tTermData.UserSounds, ComboBoxItems.CallTone);
                    }
                    if (!string.IsNullOrEmpty(tstrVal6)) {
                        tArrUnlockData[1] = tstrVal6;

                        //グループを作る
                        ArrayList tListData = new ArrayList();
                        tListData.Add(tArrUnlockData[0]);
                        if(tstrVal6.Equals("12"))
                            tListData.Add(tstrWork);
                        else
                            tListData.Add(SSCommon.m_SoundNameJPN[tstrVal6]);
                        tTermData.ContactCallSound.Add(tTermData.ContactCallSound.Count, tListData);

                        //Ver2用
                        tListData = new ArrayList();
                        tListData.Add(tArrUnlockData[0]);
                        tListData.Add(tArrUnlockData[1]);
                        tTermData.ContactCallSound_Ver2.Add(tTermData.ContactCallSound_Ver2.Count, tListData);
                    }
                }

				//--------------------------------
				//ここからネットワークカメラ設定のformat
				//--------------------------------
                tStrUnlockSound = SSCommon.GetSoundIndexFromValue(this.m_Camera.cmbEventSound.Text, tTermData.UserSounds, ComboBoxItems.NwCameraEventSound);
                if(!string.IsNullOrEmpty(tStrUnlockSound)) {
                    tTermData.TerminalData["FU_NW_CAMERA_REPORT_TONE_VER2"] = tStrUnlockSound;
                    if (tStrUnlockSound.Equals("12") ||
                        string.IsNullOrEmpty(this.m_Camera.cmbEventSound.Text)) {
                        tTermData.TerminalData["FU_NW_CAMERA_REPORT_TONE"] = this.m_Camera.cmbEventSound.Text;
                    } else {
                        tTermData.TerminalData["FU_NW_CAMERA_REPORT_TONE"] = SSCommon.m_SoundNameJPN[tStrUnlockSound];
                    }
                }

                string tstrVal7 = SSCommon.TryParseString(this.m_Camera.cmbCount.SelectedValue);
				tTermData.TerminalData["FU_NW_CAMERA_REPORT_TONE_COUNT"] = tstrVal7;

			    //---------------------
				//ここからgridカメラリストformat
				//---------------------
                tTermData.NwCameraInterLock = new System.Collections.Generic.Dictionary<int, ArrayList>();
                // A new dictionary replaces the camera list. Each grid row with an address in
                // column 2 becomes entry n holding [terminal number from column 3, location key,
                // address], with n counting only the rows kept.
                for (int i = this.m_Camera.m_Grid.Rows.Fixed; i < this.m_Camera.m_Grid.Rows.Count; i++) {
					string tstrTermNum = string.Empty;
					string tstrLocation = string.Empty;
					string tstrAddress = string.Empty;

                    ArrayList tArrList = new ArrayList();
                    tstrTermNum = SSCommon.TryParseString(this.m_Camera.m_Grid.GetData(i, 3));
                    tstrLocation = SSCommon.TryParseString(this.m_Camera.m_Grid.GetData(i, 1));
                    tstrAddress = SSCommon.TryParseString(this.m_Camera.m_Grid.GetData(i, 2));

					if (!string.IsNullOrEmpty(tstrAddress)) {
                        // Column 1 holds 'number location', as ClearTerminalData builds it, so the
                        // location key is the text after the first space: '05 Lobby' gives
                        // 'Lobby'. Without a space, IndexOf returns -1, tIntPos becomes 0 and the
                        // whole text is kept.
                        int tIntPos = tstrLocation.IndexOf(" ") + 1;
						string tstrLocationKey = tstrLocation.Substring(tIntPos, tstrLocation.Length - tIntPos);
                        tArrList.Add(tstrTermNum);
						tArrList.Add(tstrLocationKey);
						tArrList.Add(tstrAddress);
                        tTermData.NwCameraInterLock.Add(tTermData.NwCameraInterLock.Count, tArrList);
					}
				}

				//--------------------
				//ここからメール送信設定
				//--------------------
				tTermData.TerminalData["FU_SMTP_SERVER_NAME"] = this.m_Mail.txtSMTPServer.Text;
				tTermData.TerminalData["FU_SMTP_PORT_NO"] = this.m_Mail.txtSMTPPort.Text;
				// Crypt method is '1', '2' or '3' depending on the checked button. With none
				// checked, the stored method is unchanged.
				if (this.m_Mail.rbSMTPOn.Checked) {
					tTermData.TerminalData["FU_SMTP_CRYPT_METHOD"] = "1";
				} else if (this.m_Mail.rbTLS.Checked) {
					tTermData.TerminalData["FU_SMTP_CRYPT_METHOD"] = "2";
				} else if (this.m_Mail.rbStartTLS.Checked) {
					tTermData.TerminalData["FU_SMTP_CRYPT_METHOD"] = "3";
				}
                tTermData.TerminalData["FU_SMTP_AUTHENTICATION"] = SSCommon.GetDicsStringKey(ComboBoxItems.MakeOrNot, this.m_Mail.cmbSMTP.Text);
                tTermData.TerminalData["FU_SMTP_AUTH_MODE"] = SSCommon.GetDicsStringKey(ComboBoxItems.SmtpAuthMode, this.m_Mail.cmbAuthMode.Text);
                tTermData.TerminalData["FU_AUTH_ID"] = this.m_Mail.txtId.Text;
                tTermData.TerminalData["FU_AUTH_PASSWORD"] = this.m_Mail.txtPasswod.Text;
                tTermData.TerminalData["FU_DST_EMAIL_ADDR_1"] = this.m_Mail.txtTransAddress1.Text;
                tTermData.TerminalData["FU_DST_EMAIL_ADDR_2"] = this.m_Mail.txtTransAddress2.Text;
                tTermData.TerminalData["FU_DST_EMAIL_ADDR_3"] = this.m_Mail.txtTransAddress3.Text;
                tTermData.TerminalData["FU_DST_EMAIL_ADMIN_ADDR"] = this.m_Mail.txtAdminAddress.Text;

				//基本通話
                tTermData.TerminalData["FU_NORMAL_CALL_1"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbBasic1.Text);
                tTermData.TerminalData["FU_NORMAL_CALL_2"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbBasic2.Text);
                tTermData.TerminalData["FU_NORMAL_CALL_3"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbBasic3.Text);
                tTermData.TerminalData["FU_NORMAL_CALL_SUBJECT"] = this.m_Mail.txtBasic.Text;

				//優先通話
                tTermData.TerminalData["FU_PRIOR_CALL_1"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbPriority1.Text);
                tTermData.TerminalData["FU_PRIOR_CALL_2"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbPriority2.Text);
                tTermData.TerminalData["FU_PRIOR_CALL_3"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbPriority3.Text);
                tTermData.TerminalData["FU_PRIOR_CALL_SUBJECT"] = this.m_Mail.txtPriority.Text;

				//緊急通話
                tTermData.TerminalData["FU_URGENT_CALL_1"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbEmergency1.Text);
                tTermData.TerminalData["FU_URGENT_CALL_2"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbEmergency2.Text);
                tTermData.TerminalData["FU_URGENT_CALL_3"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbEmergency3.Text);
                tTermData.TerminalData["FU_URGENT_CALL_SUBJECT"] = this.m_Mail.txtEmergency.Text;

				//解錠状態通知項目はIX-MVのみ出力すための処理
                string tValue = MainDataList.DeviceTypes[tTermData.TerminalData["BI_DEVICE_TYPE"]].KeyName;
				if (tValue.Equals("IX-MV")) {
                    tTermData.TerminalData["FU_UNLOCK_STATE_NOTIFY_1"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbUnLockState1.Text);
                    tTermData.TerminalData["FU_UNLOCK_STATE_NOTIFY_2"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbUnLockState2.Text);
                    tTermData.TerminalData["FU_UNLOCK_STATE_NOTIFY_3"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbUnLockState3.Text);
                    tTermData.TerminalData["FU_UNLOCK_STATE_NOTIFY_SUBJECT"] = this.m_Mail.txtUnLockState.Text;
				}

				//呼出失敗
                tTermData.TerminalData["FU_CALL_FAIL_1"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbCallFail1.Text);
                tTermData.TerminalData["FU_CALL_FAIL_2"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbCallFail2.Text);
                tTermData.TerminalData["FU_CALL_FAIL_3"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbCallFail3.Text);
                tTermData.TerminalData["FU_CALL_FAIL_SUBJECT"] = this.m_Mail.txtCallFail.Text;

				//データリンクError
                tTermData.TerminalData["FU_DATALINK_ERROR_1"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbTransError1.Text);
                tTermData.TerminalData["FU_DATALINK_ERROR_2"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbTransError2.Text);
                tTermData.TerminalData["FU_DATALINK_ERROR_3"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbTransError3.Text);
                tTermData.TerminalData["FU_DATALINK_ERROR_SUBJECT"] = this.m_Mail.txtTransError.Text;

				//機器再起動項目
                tTermData.TerminalData["FU_DEVICE_RESTART_1"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbReStart1.Text);
                tTermData.TerminalData["FU_DEVICE_RESTART_2"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbReStart2.Text);
                tTermData.TerminalData["FU_DEVICE_RESTART_3"] = SSCommon.GetDicsStringKey(ComboBoxItems.ValidOrInvalid, this.m_Mail.cmbReStart3.Text);
                tTermData.TerminalData["FU_DEVICE_RESTART_SUBJECT"] = this.m_Mail.txtReStart.Text;

				//定時ログ送信
                tTermData.TerminalData["FU_PERIODIC_SEND_LOG_1"] = SSCommon.GetDicsStringKey(ComboBoxItems.EnableOrDisable, this.m_Mail.cmbFixedLogSend1.Text);
                tTermData.TerminalData["FU_PERIODIC_SEND_LOG_2"] = SSCommon.GetDicsStringKey(ComboBoxItems.EnableOrDisable, this.m_Mail.cmbFixedLogSend2.Text);
                tTermData.TerminalData["FU_PERIODIC_SEND_LOG_3"] = SSCommon.GetDicsStringKey(ComboBoxItems.EnableOrDisable, this.m_Mail.cmbFixedLogSend3.Text);
                tTermData.TerminalData["FU_PERIODIC_SEND_LOG_SUBJECT"] = this.m_Mail.txtFixedLogSend.Text;

                // Send times are stored as the combo text, such as '07' and '30'. The intervals
                // below are stored by SelectedValue.
                tTermData.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_TIME_HOUR"] = this.m_Mail.cmbFixedLogH1.Text;
                tTermData.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_TIME_HOUR"] = this.m_Mail.cmbFixedLogH2.Text;
                tTermData.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_TIME_HOUR"] = this.m_Mail.cmbFixedLogH3.Text;
                tTermData.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_TIME_MINUTE"] = this.m_Mail.cmbFixedLogM1.Text;
                tTermData.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_TIME_MINUTE"] = this.m_Mail.cmbFixedLogM2.Text;
                tTermData.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_TIME_MINUTE"] = this.m_Mail.cmbFixedLogM3.Text;
                tTermData.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_INTERVAL"] = SSCommon.TryParseString(this.m_Mail.cmbFixedLogInterval1.SelectedValue);
                tTermData.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_INTERVAL"] = SSCommon.TryParseString(this.m_Mail.cmbFixedLogInterval2.SelectedValue);
                tTermData.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_INTERVAL"] = SSCommon.TryParseString(this.m_Mail.cmbFixedLogInterval3.SelectedValue);

				//ログ送信スナップショットの出力
				if (this.m_Mail.rbOn.Checked) {
					tTermData.TerminalData["FU_EMAIL_FILE_ATTACH"] = "1";
				} else if (this.m_Mail.rbOff.Checked) {
					tTermData.TerminalData["FU_EMAIL_FILE_ATTACH"] = "2";
				}
                // With neither attach button checked, as ClearTerminalData leaves them for device
                // type keys other than '1', the stored attach setting stays as it was. The file
                // name is stored with leading spaces removed, so a blanked box stores an empty
                // string.
                tTermData.TerminalData["FU_EMAIL_ATTACH_FILE_NAME"] = this.m_Mail.txtImageName.Text.TrimStart();

				//---------------------
				//ここからCGI設定format
				//---------------------
				if (this.m_CGI.rbOn.Checked) {
                    tTermData.TerminalData["FU_USE_CGI"] = "1";
				} else if (this.m_CGI.rbOff.Checked) {
                    tTermData.TerminalData["FU_USE_CGI"] = "2";
				}

				//================================
				//ここからSIF設定format
				//================================
				if (this.m_SIF.rbOn.Checked) {
                    tTermData.TerminalData["FU_USE_SIF"] = "1";
				} else {
                    // Any state other than rbOn checked, including neither checked, stores '2'.
                    // CGI above instead leaves its key unchanged when neither button is checked.
                    tTermData.TerminalData["FU_USE_SIF"] = "2";
				}                

            } catch (Exception e) {
				throw e;
			}
			return tBlnret;
		}

        /// <summary>
        /// 解錠キーの編集
        /// </summary>
        public void UpdaeUnlockKey() {
            //===================
            // 電気設定画面表示
            //===================
            try {
                // When this terminal's unlock key text differs from the stored FU_UNLOCK_KEY, the
                // new key is copied into other terminals' UnlockSet entries that point at this
                // terminal with type '2'. Each such terminal's setting file is then rewritten with
                // SSCommon.WriteSettingFile, using its BI_NODE_NO.
                TerminalDataList tTermDataWk = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
                string tstrBefVal = tTermDataWk.TerminalData["FU_UNLOCK_KEY"];
                string tstrNewVal = this.m_Elect.txtUnLock.Text;

                string tstrTermNo = SSCommon.m_TerminalNumber;

                // 解錠キー変更判定
                if (!tstrBefVal.Equals(tstrNewVal)) {
                    // 全設定情報を走査します
                    string[] tStrTermNoArr = MainDataList.TerminalList.Keys.ToArray();            // 探索対象の端末情報
                    for (int j = 0; j < tStrTermNoArr.Length; j++) {
                        // The current terminal is skipped, so only other terminals' interlock
                        // entries are updated.
                        if (!tstrTermNo.Equals(tStrTermNoArr[j])) {
                            TerminalDataList tTermData = MainDataList.TerminalList[tStrTermNoArr[j]];
                            int[] tIntUnLockNoArr = tTermData.UnlockSet.Keys.ToArray();
                            for (int i = 0; i < tIntUnLockNoArr.Length; i++) {
                                // Positions 0, 1 and 2 of an UnlockSet entry are node, type key
                                // and unlock key, as written by IsSaveTerminalData.
                                string tStrSetNo = SSCommon.GetArrayItem(tTermData.UnlockSet[tIntUnLockNoArr[i]], 0);
                                if (tstrTermNo.Equals(tStrSetNo)) {
                                    string tStrUnLock = SSCommon.GetArrayItem(tTermData.UnlockSet[tIntUnLockNoArr[i]], 1);
                                    if (tStrUnLock.Equals("2")) {
                                        // マスタの解錠キー変更
                                        tTermData.UnlockSet[tIntUnLockNoArr[i]][2] = tstrNewVal;
                                        SSCommon.WriteSettingFile(tTermData.TerminalData["BI_NODE_NO"]);
                                        // The break leaves the inner loop at the first matching
                                        // entry, so at most one entry per terminal is updated and
                                        // that terminal's file is written once.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            } catch (Exception e) {
                throw e;
            }
        }

        /// <summary>
        /// グリッドにテキストを入力しているかを確認
        /// </summary>
        /// <returns></returns>
        public bool IsInputData() {
            // Validates the page field by field, in display order, and stops at the first problem:
            // it shows one warning, focuses the offending control and returns false. Most fields
            // go through ErrChkCommon.IsNotErrInputData, which fills tstrMsg by reference. The
            // method returns true only after every check passes, and exceptions are rethrown.
            bool tBlnRet = false;

            try {
                string tstrMsg = string.Empty;
                ErrChkCommon tCom = new ErrChkCommon();

                string tStrKeyDevice = MainDataList.TerminalList[SSCommon.m_TerminalNumber].TerminalData["BI_DEVICE_TYPE"];
                string tstrDevice = MainDataList.DeviceTypes[tStrKeyDevice].ItemFlag;

                // 解錠キー
                if (!tCom.IsNotErrInputData(this.m_Elect.txtUnLock, this.m_Elect.lblUnlockKey.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Elect.txtUnLock.Focus();
                    return tBlnRet;
                }

				// 出力時間方式
                int tIntTerminalType = this.m_Elect.cmbOutInterval.SelectedIndex;
                // The output-time warning is built before the checks. '[code]-[label]' replaces
                // '[ReplaceString]' in MsgWarTermUpdate, with the code taken from HeaderCaptions.
                string tstrKey = MainDataList.HeaderCaptions["FU_CONTACT_OUTPUT_1_TIME_COMBO"].Code2;
                tstrMsg = "[" + tstrKey + "]";
                tstrMsg = tstrMsg + "-[" + this.m_Elect.lblOutPutInterval.Text + "]";
                tstrMsg = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", tstrMsg);

				// 矩形指定
                if (tIntTerminalType == int.Parse("2")) {
                    // 電気錠タイマー時間
                    BaseTextBox tTxtTimer = new BaseTextBox("FU_CONTACT_OUTPUT_1_TIME_COMBO");
                    tTxtTimer.Text = SSCommon.TryParseString((SSCommon.TryParseInt32(this.m_Elect.txtIntervalSec.Text) * SEC_VALUE));
                    int tIntTerminalWaveTime = (SSCommon.TryParseInt32(this.m_Elect.txtIntervalSec.Text) * SEC_VALUE);

                    // For index 2, the seconds are converted to milliseconds and must lie between
                    // 3000 and 300000, that is 3 to 300 seconds. For example, '2' gives 2000 and
                    // fails, '300' gives 300000 and passes, and '301' fails.
                    if (tIntTerminalWaveTime < 3000 ||
                        tIntTerminalWaveTime > 300000) {
                        SSCommon.MessageWarning(tstrMsg);
                        this.m_Elect.txtIntervalSec.Focus();
                        return tBlnRet;
                    }
                    // 単安定指定
                } else if (tIntTerminalType == int.Parse("1") &&
                           this.m_Elect.cmbIntervalMsec.SelectedItem == null) {
                    // For index 1, the check fails only when no millisecond item is selected.
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Elect.txtIntervalSec.Focus();
                    return tBlnRet;
                }

                // 使用区分
                string tstrUseVal = this.m_Elect.cmbUse.Text;
                // Usage is checked through its stored key. An empty combo stays empty, and
                // otherwise SelectedValue is checked, exactly as IsSaveTerminalData will store it.
                if (!string.IsNullOrEmpty(tstrUseVal)) {
                    tstrUseVal = SSCommon.TryParseString(this.m_Elect.cmbUse.SelectedValue);
                }
                if (!tCom.IsNotErrInputData(tstrUseVal, this.m_Elect.lblUse.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Elect.cmbUse.Focus();
                    return tBlnRet;
                }

                // 任意1～4
                bool tBlnInputResult = false;
                // Every row with a type other than key '1' must have a key that passes
                // ErrChkCommon.IsInputItem for FU_UNLOCK_KEY. Each failing key cell is coloured
                // m_ColorErr, and all rows are checked before one warning is shown. Rows with type
                // '1' are skipped, since AfterEdit empties their key.
                for (int i = 0; i < this.m_Elect.m_Grid.Rows.Count; i++) {
                    // インターロックキー設定
                    string tstrUnLockVal = SSCommon.TryParseString(this.m_Elect.m_Grid.GetData(i, 2));
                    string tstrUnLockKey = SSCommon.TryParseString(this.m_Elect.m_Grid.GetData(i, 3));

                    // 入力規則 入力値＆未使用ではない
                    if (!string.IsNullOrEmpty(tstrUnLockVal) &&
                        !SSCommon.GetDicsStringKey(ComboBoxItems.UnlockSet, tstrUnLockVal).Equals
                            ("1")
                        && !tCom.IsInputItem("FU_UNLOCK_KEY", tstrUnLockKey)) {
                        CellRange tCellRange =
                            this.m_Elect.m_Grid.GetCellRange(i, 3);
                        tCellRange.StyleNew.BackColor = SSCommon.m_ColorErr;
                        tBlnInputResult = true;
                    }
                }

                //しようチェック
                if (tBlnInputResult) {
                    string tstrInputKey = MainDataList.HeaderCaptions["FU_UNLOCK_KEY"].Code2;

                    tstrMsg = "[" + tstrInputKey + "]" + this.m_Elect.lblUnlockKeyGrid.Text;

                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Elect.m_Grid.Focus();

                    return tBlnRet;
                }

//========================
// ぺージング設定
//========================
                        if (this.m_Page.txtMaxPaging.Enabled) {

                    // Checked only while the maximum paging box is enabled, which depends on the
                    // earlier SSCommon.ControlsEnabled call for the device type.
                    if (!tCom.IsNotErrInputData(this.m_Page.txtMaxPaging, this.m_Page.lblMaxPaging.Text, ref tstrMsg)) {
                        SSCommon.MessageWarning(tstrMsg);
                        this.m_Page.txtMaxPaging.Focus();
                        return tBlnRet;
                    }
                            }

//========================
// 通話連絡設定
//========================

                        // グループNo.
                if (!tCom.IsNotErrInputData(this.m_Contact.txtGrpNum, this.m_Contact.lblGroupNum.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Contact.txtGrpNum.Focus();
                    return tBlnRet;
                        }

                // 連続時間指定
                if (this.m_Contact.cmbCallSound.Enabled &&
                    this.m_Contact.txtCallSoundTypeSec.Visible) {
                    //入力規則 訪問者可能状態可否
                    if (!tCom.IsNotErrInputData(this.m_Contact.txtCallSoundTypeSec, this.m_Contact.lblCallSound.Text, ref tstrMsg)) {
                        // Reached only when the call sound combo is enabled and the seconds box is
                        // visible, that is, when a type other than the '-1' one is chosen.
                        SSCommon.MessageWarning(tstrMsg);
                        this.m_Contact.txtCallSoundTypeSec.Focus();
                        return tBlnRet;
                    }                
                }

//========================
// メール送信設定
//========================

				//入力規則 SMTPサーバアドレス
                if (!tCom.IsNotErrInputData(this.m_Mail.txtSMTPServer, this.m_Mail.lblSMTPServer.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Mail.txtSMTPServer.Focus();
					return tBlnRet;
				}

				//入力規則 SMTPサーバポート番号
                if (!tCom.IsNotErrInputData(this.m_Mail.txtSMTPPort, this.m_Mail.lblSMTPPort.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Mail.txtSMTPPort.Focus();
					return tBlnRet;
				}

				//入力規則 IDコード
                if (!tCom.IsNotErrInputData(this.m_Mail.txtId, this.m_Mail.lblId.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Mail.txtId.Focus();
					return tBlnRet;
				}

				//入力規則 パスワード
                if (!tCom.IsNotErrInputData(this.m_Mail.txtPasswod, this.m_Mail.lblPassword.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Mail.txtPasswod.Focus();
                    return tBlnRet;
                }

				//入力規則 宛先アドレス（電話連絡）
                if (!tCom.IsNotErrInputData(this.m_Mail.txtTransAddress1, this.m_Mail.lblTransAddress1.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Mail.txtTransAddress1.Focus();
					return tBlnRet;
				}

				//入力規則 宛先アドレス（電話連絡以外の連絡）
                if (!tCom.IsNotErrInputData(this.m_Mail.txtTransAddress2, this.m_Mail.lblTransAddress2.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Mail.txtTransAddress2.Focus();
					return tBlnRet;
				}

				//入力規則 メールアドレス３
                if (!tCom.IsNotErrInputData(this.m_Mail.txtTransAddress3, this.m_Mail.lblTransAddress3.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Mail.txtTransAddress3.Focus();
					return tBlnRet;
				}

				//入力規則 管理者アドレス
                if (!tCom.IsNotErrInputData(this.m_Mail.txtAdminAddress, this.m_Mail.lblAdminAddress.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Mail.txtAdminAddress.Focus();
					return tBlnRet;
				}

				//入力規則 件名（基本通話）
                if (!tCom.IsNotErrInputData(this.m_Mail.txtBasic, this.m_Mail.lblBasic.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Mail.txtBasic.Focus();
					return tBlnRet;
				}

				//入力規則 件名（優先通話）
                if (!tCom.IsNotErrInputData(this.m_Mail.txtPriority, this.m_Mail.lblPriority.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Mail.txtPriority.Focus();
					return tBlnRet;
				}

				//入力規則 件名（緊急通話）
                if (!tCom.IsNotErrInputData(this.m_Mail.txtEmergency, this.m_Mail.lblEmergency.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Mail.txtEmergency.Focus();
					return tBlnRet;
				}

				//入力規則 件名（解錠状態通知項目出力）
                if (!tCom.IsNotErrInputData(this.m_Mail.txtUnLockState, this.m_Mail.lblUnLockState.Text, ref tstrMsg)) {
                    // This subject is checked for every device type, including those for which
                    // ClearTerminalData disables and blanks it.
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Mail.txtUnLockState.Focus();
					return tBlnRet;
				}

				//入力規則 件名（呼出失敗）
                if (!tCom.IsNotErrInputData(this.m_Mail.txtCallFail, this.m_Mail.lblCallFail.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Mail.txtCallFail.Focus();
					return tBlnRet;
				}

				//入力規則 件名（データリンクエラー）
                if (!tCom.IsNotErrInputData(this.m_Mail.txtTransError, this.m_Mail.lblTransError.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Mail.txtTransError.Focus();
					return tBlnRet;
				}

				//入力規則 件名（機器再起動項目出力）
                if (!tCom.IsNotErrInputData(this.m_Mail.txtReStart, this.m_Mail.lblReStart.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Mail.txtReStart.Focus();
					return tBlnRet;
				}

				//入力規則 件名（定時ログ送信）
                if (!tCom.IsNotErrInputData(this.m_Mail.txtFixedLogSend, this.m_Mail.lblFixedLogSend.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Mail.txtFixedLogSend.Focus();
					return tBlnRet;
				}

                //入力規則 添付ファイル名
                if (!tCom.IsNotErrInputData(this.m_Mail.txtImageName, this.m_Mail.lblImageName.Text, ref tstrMsg)) {
                    SSCommon.MessageWarning(tstrMsg);
                    this.m_Mail.txtImageName.Focus();
                    return tBlnRet;
                }

				tBlnRet = true;

			} catch (Exception e) {
				throw e;
			}
			return tBlnRet;
		}

		/// <summary>
		/// 保存情報が既存の端末対して、整合性を保つか
		/// </summary>
		/// <returns></returns>
		public bool IsConsistency() {
			bool tBlnRet = false;

            try {
				tBlnRet = true;
            } catch (Exception e) {
                throw e;
            }

            return tBlnRet;
		}

		/// <summary>
		/// 設定情報を初期化します
		/// </summary>
		public void ClearTerminalData() {
            // Loads the current terminal's stored settings into every panel, the reverse of
            // IsSaveTerminalData. It rebuilds the sound lists and grid editors for this terminal
            // and fills the three grids from AddressBook, UnlockSet, ContactCallSound and
            // NwCameraInterLock. Then SSCommon.ControlsEnabled and device checks enable, disable
            // or blank controls. SSCommon.ControlUpdateValue is false while loading and is set
            // back to true at the end; if an exception escapes, it is rethrown and the flag stays
            // false.
            try {
                // 端末情報インスタンス生成
                TerminalDataList tTermData = MainDataList.TerminalList[SSCommon.m_TerminalNumber];

                // 拡張設定情報の格納先の端末情報インスタンス
                string tStrTermNo = SSCommon.m_TerminalNumber;

                int tIntVal1 = 0;
                string tStrTerm = string.Empty;
                int[] tIntArr = new int[0];
                int tIntVal2 = 0;

				// 画面上にコントロールの表示を初期化を抑制する
                SSCommon.ControlUpdateValue = false;


				//================
				// 電気錠設定
				//================
                this.m_Elect.cmbUnlockSound.ClearItems();
                // The list is emptied and the key re-bound before items are added, so calling this
                // method again does not duplicate entries.
                this.m_Elect.cmbUnlockSound.KeyName = "FU_UNLOCK_SOUND";
                string tstrDeviceTypeKey = tTermData.TerminalData["BI_DEVICE_TYPE"];
                string tstrDeviceType = MainDataList.DeviceTypes[tstrDeviceTypeKey].ItemFlag;

				//使用区分 リスト作成
                this.m_Elect.cmbUse.ClearItems();
                // The usage list depends on the device type key and is rebuilt on every load,
                // before the stored usage is selected by value further down.
                this.m_Elect.cmbUse.SetItems(SSCommon.CreateUseComboList(tstrDeviceTypeKey));

				//鍵解錠音リスト作成

                this.m_Elect.cmbUnlockSound.Items.Clear();
                ArrayList tArrWork = new ArrayList(ComboBoxItems.UnlockSound[tstrDeviceType].Values.ToArray());
                // The combo holds the list that CreateSoundsList returns for this terminal, built
                // from the device type's unlock sounds.
                ArrayList tArrWork2 = SSCommon.CreateSoundsList(SSCommon.m_TerminalNumber, tArrWork);

                this.m_Elect.cmbUnlockSound.Items.AddRange(tArrWork2.ToArray());

                string tstrKeyVal = string.Empty;
                // A stored index of '12' shows the raw text kept under FU_UNLOCK_SOUND. Any other
                // non-empty index shows its text from the UnlockSound dictionary, and no index
                // leaves the selection empty.
                if (tTermData.TerminalData["FU_UNLOCK_SOUND_VER2"] == "12") {
                    tstrKeyVal = tTermData.TerminalData["FU_UNLOCK_SOUND"];
                } else if (!string.IsNullOrEmpty(tTermData.TerminalData["FU_UNLOCK_SOUND_VER2"])) {
                    tstrKeyVal = ComboBoxItems.UnlockSound[tstrDeviceType][tTermData.TerminalData["FU_UNLOCK_SOUND_VER2"]];
                }

                this.m_Elect.cmbUnlockSound.SelectedItem =tstrKeyVal;

				//錠解錠キー表示
                this.m_Elect.txtUnLock.Text = tTermData.TerminalData["FU_UNLOCK_KEY"];

				//インターロックキー子供リスト


                tIntArr = tTermData.AddressBook.Keys.ToArray();
                // The m_Elect grid is rebuilt from the address book, one row per entry that has a
                // node. The No column comes from the entry's position, so numbers can skip:
                // entries 1 and 3 give rows '001' and '003' when entry 2 has no node. tIntVal2
                // counts only added rows and is the row being filled.
                this.m_Elect.m_Grid.Rows.Count = 0;
                for (int i = 0; i < tIntArr.Length; i++) {
					string tstrNoData = SSCommon.ZeroFillFormat(i + 1, 3);
                    string tstrNoCon = SSCommon.GetArrayItem(tTermData.AddressBook[tIntArr[i]], 0);
                    if (!string.IsNullOrEmpty(tstrNoCon)) {
                        this.m_Elect.m_Grid.Rows.Add();
                        this.m_Elect.m_Grid.SetData(tIntVal2, 0, tstrNoData);
                        this.m_Elect.m_Grid.SetData(tIntVal2, 1, tstrNoCon);
                        int[] tIntArr2 = tTermData.UnlockSet.Keys.ToArray();
                        // グリッド枠取得用
                        ((RowCol)this.m_Elect.m_Grid.Cols[2]).StyleNew.BackColor = SSCommon.m_ColorEditable;
                        ((RowCol)this.m_Elect.m_Grid.Cols[3]).StyleNew.BackColor = SSCommon.m_ColorEditable;
                        // The column-wide styles of columns 2 and 3 are set to the editable colour
                        // first, and key cells for type '1' are greyed through their own cell
                        // style. Every UnlockSet entry whose node matches the row fills the type
                        // and key columns; an empty type shows blank.
                        for (int j = 0; j < tIntArr2.Length; j++) {
                            if (tstrNoCon.Equals(SSCommon.GetArrayItem(tTermData.UnlockSet[tIntArr2[j]], 0))) {
                                // 未使用の場合は空
                                if (string.IsNullOrEmpty(SSCommon.GetArrayItem(tTermData.UnlockSet[tIntArr2[j]], 1))) {
                                    tStrTerm = string.Empty;
                                } else {
                                    tStrTerm = ComboBoxItems.UnlockSet[SSCommon.GetArrayItem(tTermData.UnlockSet[tIntArr2[j]], 1)];
                                }
                                this.m_Elect.m_Grid.SetData(tIntVal2, 2, tStrTerm);
                                this.m_Elect.m_Grid.SetData(tIntVal2, 3, SSCommon.GetArrayItem(tTermData.UnlockSet[tIntArr2[j]], 2));

                                if (SSCommon.GetArrayItem(tTermData.UnlockSet[tIntArr2[j]], 1).Equals("1")) {
                                    CellRange tCellRange = this.m_Elect.m_Grid.GetCellRange(tIntVal2, 3);
                                    tCellRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                }
                            }
                        }
                        tIntVal2++;
                    }
                }

				//出力時間指定方式
                tIntVal1 = SSCommon.TryParseInt32(tTermData.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"]);
                // A stored 0 or -1 selects "none", and 200 to 2000 is shown as a millisecond
                // choice. Any other value is shown as whole seconds, value / 1000 with integer
                // division, so 5000 shows '5' and 3500 shows '3'. During construction the change
                // handler is not yet attached, which is why visibility is set here by hand.
                if (tIntVal1 == 0 || tIntVal1 == -1) {
                    this.m_Elect.cmbIntervalMsec.Visible = false;
                    this.m_Elect.lblIntervalMsec.Visible = false;
                    this.m_Elect.txtIntervalSec.Visible = false;
                    this.m_Elect.lblIntervalSec.Visible = false;
                    this.m_Elect.cmbOutInterval.SelectedIndex = 0;
                } else if (tIntVal1 >= 200 && tIntVal1 <= 2000) {
                    this.m_Elect.cmbIntervalMsec.Text = tTermData.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"];
                    this.m_Elect.cmbIntervalMsec.Visible = true;
                    this.m_Elect.lblIntervalMsec.Visible = true;
                    this.m_Elect.lblIntervalSec.Visible = false;
                    this.m_Elect.txtIntervalSec.Visible = false;
                    this.m_Elect.cmbOutInterval.SelectedIndex = 1;
                } else {
                    this.m_Elect.txtIntervalSec.Text = SSCommon.TryParseString(tIntVal1 / SEC_VALUE);
                    this.m_Elect.cmbIntervalMsec.Visible = false;
                    this.m_Elect.lblIntervalMsec.Visible = false;
                    this.m_Elect.lblIntervalSec.Visible = true;
                    this.m_Elect.txtIntervalSec.Visible = true;
                    this.m_Elect.cmbOutInterval.SelectedIndex = 2;
                }

				//使用区分
                this.m_Elect.cmbUse.SelectedValue = tTermData.TerminalData["FU_CONTACT_OUTPUT_1_USE"];

				//----------------------
				//ぺージング設定初期化
				//----------------------

				//通常時の放送出力ができませんを出力するかどうか
				string tstrVal10 = tTermData.TerminalData["FU_PAGING_NOTICE_TONE"];
				// A value of '1' checks rbUse. Any other value, including empty, checks rbNotUse.
				if (tstrVal10.Equals("1")) {
					this.m_Page.rbUse.Checked = true;
					this.m_Page.rbNotUse.Checked = false;
				} else {
					this.m_Page.rbUse.Checked = false;
					this.m_Page.rbNotUse.Checked = true;
				}

				//最大ページング数
                this.m_Page.txtMaxPaging.Text = tTermData.TerminalData["FU_PAGING_MAX"];

				//出力再表示の設定
				string tstrVal3 = tTermData.TerminalData["FU_DP_GENERIC_AMP_PAGING"];
                // Unlike the notice tone, a value other than '1', '2' or '3' leaves the output
                // buttons as they were.
                if (tstrVal3.Equals("1")) {
					this.m_Page.rbSpeaker.Checked = true;
                } else if (tstrVal3.Equals("2")) {
					this.m_Page.rbAnp.Checked = true;
                } else if (tstrVal3.Equals("3")) {
					this.m_Page.rbSpeakerAnp.Checked = true;
				}

				//-----------------
				//通話連絡設定
				//-----------------
                this.m_Contact.txtGrpNum.Text = tTermData.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP_NO"];
                this.m_Contact.cmbPriority.SelectedValue = tTermData.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP_PRI"];
                this.m_Contact.cmbDoorCall.Text = tTermData.TerminalData["FU_DP_CONTACT_INPUT1_DST_GRUP_NO"];
                this.m_Contact.cmbDoorPriority.SelectedValue = tTermData.TerminalData["FU_DP_CONTACT_INPUT1_DST_GRUP_PRI"];

				//通話確認音リスト作成
                ArrayList tArrWorkLise1 = new ArrayList(ComboBoxItems.CallSoundTypeConf.Values.ToArray());
                ArrayList tArrworkLise = SSCommon.CreateSoundsList(SSCommon.m_TerminalNumber, tArrWorkLise1);

                this.m_Contact.cmbConfSound.Items.Clear();
                this.m_Contact.cmbConfSound.Items.AddRange(tArrworkLise.ToArray());
                // The same '12'-or-dictionary rule as the unlock sound, applied to the
                // confirmation sound from CallSoundTypeConf.
                string tstrBefVal = tTermData.TerminalData["FU_CALL_TONE_KIND_VER2"];
                if (!string.IsNullOrEmpty(tstrBefVal)) {
                    if (tstrBefVal.Equals("12")) {
                        this.m_Contact.cmbConfSound.Text = tTermData.TerminalData["FU_CALL_TONE_KIND"];
                    } else {
                        this.m_Contact.cmbConfSound.Text = ComboBoxItems.CallSoundTypeConf[tstrBefVal];
                    }
                }

				//通話確認音タイプセットを表示するか。部分		
                int tIntCallSoundTime = SSCommon.TryParseInt32(tTermData.TerminalData["FU_CALL_SOUND_TIME"]);
                // A stored -1 selects the CallSoundTypeCall entry with key '-1' and hides the
                // seconds box. Any other value selects index 0 and shows the stored text as
                // seconds.
                if (tIntCallSoundTime == SSCommon.TryParseInt32("-1")) {
                    this.m_Contact.cmbCallSound.Text = ComboBoxItems.CallSoundTypeCall[SSCommon.TryParseString(tIntCallSoundTime)];
                    this.m_Contact.txtCallSoundTypeSec.Visible = false;
                    this.m_Contact.lblSec.Visible = false;
                } else {
                    this.m_Contact.cmbCallSound.SelectedIndex = 0;
                    this.m_Contact.txtCallSoundTypeSec.Text = tTermData.TerminalData["FU_CALL_SOUND_TIME"];
                    this.m_Contact.txtCallSoundTypeSec.Visible = true;
                    this.m_Contact.lblSec.Visible = true;
				}

				//コール間隔時間
                this.m_Contact.cmbCount.SelectedValue = tTermData.TerminalData["FU_CALL_RING_TIME"];

            //================
            // 連絡先リスト
            //================
				//初回時ID番号固定「0」であるため、初期化設定
                tIntArr = tTermData.AddressBook.Keys.ToArray();
                tIntVal2 = int.Parse("2");

				//コンボボックス2対応
                ArrayList tArrworkLis = new ArrayList(ComboBoxItems.CallTone.Values.ToArray());
                // A new drop-down editor for column 4 is built from the list CreateSoundsList
                // returns for this terminal out of the CallTone values. It replaces the editor set
                // up in InitializeCallContact.
                ArrayList tArrworkLise2 = SSCommon.CreateSoundsList(SSCommon.m_TerminalNumber, tArrworkLis);

                ComboBox tCmbGrpCallSet = new ComboBox();
                tCmbGrpCallSet.DropDownStyle = ComboBoxStyle.DropDownList;
                tCmbGrpCallSet.Items.AddRange(tArrworkLise2.ToArray());
                tCmbGrpCallSet.Font = new System.Drawing.Font("Arial", 9F);
                ((RowCol)this.m_Contact.m_GridContact.Cols[4]).Editor = tCmbGrpCallSet;

                this.m_Contact.m_GridContact.Rows.Count = int.Parse("2");

                for (int i = 0; i < tIntArr.Length; i++) {
					// Noと完了かどうかはﾒﾂﾀｲ管理区分で判断
                    string tstrNoCon = SSCommon.GetArrayItem(tTermData.AddressBook[tIntArr[i]], 0);
                      // Address book entries whose node is not a key of TerminalList are skipped,
                      // but the No column still uses i + 1, so the shown numbers can skip.
                      if (ConfigFiles.MainDataList.TerminalList.ContainsKey(tstrNoCon)) {
                        this.m_Contact.m_GridContact.Rows.Add();

                        TerminalDataList tTempData = ConfigFiles.MainDataList.TerminalList[tstrNoCon];
						tStrTerm = SSCommon.ZeroFillFormat(i+1, 3);
                        this.m_Contact.m_GridContact.SetData(tIntVal2, 0, tStrTerm);      //No
                        this.m_Contact.m_GridContact.SetData(tIntVal2, 1, tTempData.TerminalData["BI_NODE_NO"]);   // ノード番号
                        this.m_Contact.m_GridContact.SetData(tIntVal2, 2, tTempData.TerminalData["BI_DEVICE_NAME"]);    //呼出先
                        this.m_Contact.m_GridContact.SetData(tIntVal2, 3, tTempData.TerminalData["BI_LOCATION"]);    //設置場所

						//聞き転通話中通話保留更新IF出力
                        int[] tIntCallKey2 = tTermData.ContactCallSound_Ver2.Keys.ToArray();
                        // For each Ver2 entry whose node matches the row, index '12' shows the raw
                        // text stored under the same key in ContactCallSound, and any other index
                        // shows its CallTone text. The sound cell then gets the editable colour.
                        for (int j = 0; j < tIntCallKey2.Length; j++) {
                            string tstrAddNo1 = SSCommon.TryParseString(SSCommon.GetArrayItem(tTermData.ContactCallSound_Ver2[tIntCallKey2[j]], 0));
                            string tstrVal6 = SSCommon.TryParseString(SSCommon.GetArrayItem(tTermData.ContactCallSound_Ver2[tIntCallKey2[j]], 1));
                            if (tstrNoCon.Equals(tstrAddNo1)) {
                                if (tstrVal6.Equals("12")) {
                                    tstrVal6 = SSCommon.TryParseString(SSCommon.GetArrayItem(tTermData.ContactCallSound[tIntCallKey2[j]], 1));
                                } else {
                                    tstrVal6 = ComboBoxItems.CallTone[tstrVal6];
                                }
                                this.m_Contact.m_GridContact.SetData(tIntVal2, 4, tstrVal6);

                                int tIntCellRange = ((RowCol)this.m_Contact.m_GridContact.Cols[4]).Index;
                                CellRange tCellRange = this.m_Contact.m_GridContact.GetCellRange(tIntVal2, tIntCellRange);
                                tCellRange.StyleNew.BackColor = SSCommon.m_ColorEditable;
                            }
                        }

                    tIntVal2++;
                }
            }
				//-----------------
				//ここから機器制御設定
				//-----------------
				//出力時間指定方式
                tIntVal1 = SSCommon.TryParseInt32(tTermData.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"]);
                // The same decoding as for m_Elect, except that only 0 selects "none". A stored -1
                // falls into the seconds branch and shows -1 / 1000 = 0.
                if (tIntVal1 == int.Parse("0")) {
                    this.m_Machine.cmbOutIntervalMsec.Visible = false;
                    this.m_Machine.lblMsec.Visible = false;
                    this.m_Machine.lblSec.Visible = false;
                    this.m_Machine.txtOutIntervalSec.Visible = false;
                    this.m_Machine.cmbOutInterval.SelectedIndex = 0;
                } else if (tIntVal1 >= 200 && tIntVal1 <= 2000) {
                    this.m_Machine.cmbOutIntervalMsec.Text = tTermData.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"];
                    this.m_Machine.cmbOutIntervalMsec.Visible = true;
                    this.m_Machine.lblMsec.Visible = true;
                    this.m_Machine.lblSec.Visible = false;
                    this.m_Machine.txtOutIntervalSec.Visible = false;
                    this.m_Machine.cmbOutInterval.SelectedIndex = 1;
                } else {
                    this.m_Machine.txtOutIntervalSec.Text = SSCommon.TryParseString(tIntVal1 / SEC_VALUE);
                    this.m_Machine.cmbOutIntervalMsec.Visible = false;
                    this.m_Machine.lblMsec.Visible = false;
                    this.m_Machine.lblSec.Visible = true;
                    this.m_Machine.txtOutIntervalSec.Visible = true;
                    this.m_Machine.cmbOutInterval.SelectedIndex = int.Parse("2");
				}

				//使用区分
                this.m_Machine.cmbUse.SelectedValue = tTermData.TerminalData["FU_CONTACT_OUTPUT_1_USE"];

				//出力端子名
                this.m_Machine.txtConnect.Text = tTermData.TerminalData["FU_CONTACT_OUTPUT_1_NAME"];


				//--------------------
				//ここからドアホン設定
				//--------------------
				//出力再表示の設定
                string tstrVal2 = tTermData.TerminalData["FU_DP_GENERIC_AMP_PAGING"];
                // m_DoorAnp reads the same FU_DP_GENERIC_AMP_PAGING key as m_Page, so both panels
                // show the same choice. Only the m_Page buttons are written back on save.
                if (tstrVal2.Equals("1")) {
					this.m_DoorAnp.rbSpeaker.Checked = true;
                } else if (tstrVal2.Equals("2")) {
					this.m_DoorAnp.rbAnp.Checked = true;
                } else if (tstrVal2.Equals("3")) {
					this.m_DoorAnp.rbSpeakerAnp.Checked = true;
				}

				//-----------------
				//ここからカメラ設定
				//-----------------
				//カメライベント通知音のprovision

                ArrayList tArrworkLib = new ArrayList(ComboBoxItems.NwCameraEventSound.Values.ToArray());
                // The same list-building and '12'-or-dictionary rule, applied to the camera event
                // sound.
                ArrayList tArrworkLi2 = SSCommon.CreateSoundsList(SSCommon.m_TerminalNumber, tArrworkLib);

                this.m_Camera.cmbEventSound.Items.Clear();
                this.m_Camera.cmbEventSound.Items.AddRange(tArrworkLi2.ToArray());

                tstrBefVal = tTermData.TerminalData["FU_NW_CAMERA_REPORT_TONE_VER2"];
                if(!string.IsNullOrEmpty(tstrBefVal)) {
                    if (tstrBefVal.Equals("12")) {
                        this.m_Camera.cmbEventSound.Text = tTermData.TerminalData["FU_NW_CAMERA_REPORT_TONE"];
                    } else {
                        this.m_Camera.cmbEventSound.Text = ComboBoxItems.NwCameraEventSound[tstrBefVal];
                    }
                }

				//カメライベント通知音時鳴動回数のprovision
                this.m_Camera.cmbCount.SetItems(ComboBoxItems.CallRingCount);
                // The count list is refilled on each load, and the stored count is selected by
                // key.
                this.m_Camera.cmbCount.SelectedValue = tTermData.TerminalData["FU_NW_CAMERA_REPORT_TONE_COUNT"];

				//カメラリスト
                int tIntNum = 1;
                this.m_Camera.m_Grid.Rows.Count = 0;
                tIntArr = tTermData.NwCameraInterLock.Keys.ToArray();
                ComboBox[] tArrComb = new ComboBox[tIntArr.Length];
                for (int i = 0; i < tIntArr.Length; i++) {
                    tIntVal2 = this.m_Camera.m_Grid.Rows.Count;
                    ArrayList tArrInter = tTermData.NwCameraInterLock[tIntArr[i]];
                    string tstrNo = SSCommon.GetArrayItem(tArrInter, 0);
                    string tstrAdd = SSCommon.GetArrayItem(tArrInter, 1);
                    string tstrLocal = SSCommon.GetArrayItem(tArrInter, 2);

                    if (!string.IsNullOrEmpty(tstrLocal)) {
                        this.m_Camera.m_Grid.Rows.Add();
                        CellRange tCellRange = this.m_Camera.m_Grid.GetCellRange(tIntVal2, 2);
                        tArrComb[i] = new ComboBox();
                        tArrComb[i].DropDownStyle = ComboBoxStyle.DropDownList;
                        // Each address cell gets its own drop-down holding only an empty item and
                        // the stored address. The user can therefore keep or blank the address,
                        // and IsSaveTerminalData drops a row whose address is blank.
                        tArrComb[i].Items.Add(string.Empty);
                        tArrComb[i].Items.Add(tstrLocal);
                        tCellRange.StyleNew.Editor = tArrComb[i];    // CellRangeに設定
                        string tstrNumber = SSCommon.ZeroFillFormat(tIntNum, int.Parse("2"));
                        this.m_Camera.m_Grid.SetData(tIntVal2, 0, tstrNumber);                //No
                        this.m_Camera.m_Grid.SetData(tIntVal2, 1, tstrNo + " " + tstrAdd);   // 端子番号
                        this.m_Camera.m_Grid.SetData(tIntVal2, 2, tstrLocal);                  //設置場所
                        this.m_Camera.m_Grid.SetData(tIntVal2, 3, tstrNo);               //端末番号モデル
                        tIntNum++;

                        // 色付け
                        CellRange tCellRange1 = this.m_Camera.m_Grid.GetCellRange(tIntVal2, 1);
                        // Besides greying this cell, which BeforeEdit and KeyPress check, the code
                        // turns off editing for the whole of column 1 once the loop ends.
                        tCellRange1.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
				    }
			    }

                ((RowCol)this.m_Camera.m_Grid.Cols[1]).AllowEditing = false;

				//------------------
				//ここからメール送信設定
				//------------------
                this.m_Mail.txtSMTPServer.Text = tTermData.TerminalData["FU_SMTP_SERVER_NAME"];
                this.m_Mail.txtSMTPPort.Text = tTermData.TerminalData["FU_SMTP_PORT_NO"];

				string tstrVal9 = tTermData.TerminalData["FU_SMTP_CRYPT_METHOD"];
				//通信モード(プレーン)
				if (tstrVal9.Equals("1")) {
					this.m_Mail.rbSMTPOn.Checked = true;
                    //通信モード(TLS)
				} else if (tstrVal9.Equals("2")) {
					this.m_Mail.rbTLS.Checked = true;
                    //通信モード(STARTTLS)
				} else if (tstrVal9.Equals("3")) {
					this.m_Mail.rbStartTLS.Checked = true;
				}

				//SMTP認証
                if (ComboBoxItems.MakeOrNot.ContainsKey(tTermData.TerminalData["FU_SMTP_AUTHENTICATION"])) {
                    // The text is set only when the stored key exists in the dictionary. An
                    // unknown or empty key leaves the combo showing its previous text, and the
                    // same holds for the auth mode below.
                    this.m_Mail.cmbSMTP.Text = ComboBoxItems.MakeOrNot[tTermData.TerminalData["FU_SMTP_AUTHENTICATION"]];
				}

				//SMTP認証方式のprovision
				if (ComboBoxItems.SmtpAuthMode.ContainsKey(tTermData.TerminalData["FU_SMTP_AUTH_MODE"])) {
					this.m_Mail.cmbAuthMode.Text = ComboBoxItems.SmtpAuthMode[tTermData.TerminalData["FU_SMTP_AUTH_MODE"]];
				}

                this.m_Mail.txtId.Text = tTermData.TerminalData["FU_AUTH_ID"];
                this.m_Mail.txtPasswod.Text = tTermData.TerminalData["FU_AUTH_PASSWORD"];
                this.m_Mail.txtTransAddress1.Text = tTermData.TerminalData["FU_DST_EMAIL_ADDR_1"];
                this.m_Mail.txtTransAddress2.Text = tTermData.TerminalData["FU_DST_EMAIL_ADDR_2"];
                this.m_Mail.txtTransAddress3.Text = tTermData.TerminalData["FU_DST_EMAIL_ADDR_3"];
                this.m_Mail.txtAdminAddress.Text = tTermData.TerminalData["FU_DST_EMAIL_ADMIN_ADDR"];

				// 基本通話無効、有効
                Dictionary<string, string> tDicsValidOrInvalid = ComboBoxItems.ValidOrInvalid;
                this.m_Mail.cmbBasic1.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_NORMAL_CALL_1"]);
                this.m_Mail.cmbBasic2.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_NORMAL_CALL_2"]);
                this.m_Mail.cmbBasic3.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_NORMAL_CALL_3"]);
                this.m_Mail.txtBasic.Text = tTermData.TerminalData["FU_NORMAL_CALL_SUBJECT"];

				// 優先通話無効、有効
                this.m_Mail.cmbPriority1.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_PRIOR_CALL_1"]);
                this.m_Mail.cmbPriority2.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_PRIOR_CALL_2"]);
                this.m_Mail.cmbPriority3.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_PRIOR_CALL_3"]);
                this.m_Mail.txtPriority.Text = tTermData.TerminalData["FU_PRIOR_CALL_SUBJECT"];

				// 緊急通話無効、有効
                this.m_Mail.cmbEmergency1.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_URGENT_CALL_1"]);
                this.m_Mail.cmbEmergency2.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_URGENT_CALL_2"]);
                this.m_Mail.cmbEmergency3.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_URGENT_CALL_3"]);
                this.m_Mail.txtEmergency.Text = tTermData.TerminalData["FU_URGENT_CALL_SUBJECT"];

                // 解錠状態通知項目出力無効、有効
                this.m_Mail.cmbUnLockState1.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_UNLOCK_STATE_NOTIFY_1"]);
                this.m_Mail.cmbUnLockState2.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_UNLOCK_STATE_NOTIFY_2"]);
                this.m_Mail.cmbUnLockState3.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_UNLOCK_STATE_NOTIFY_3"]);
                this.m_Mail.txtUnLockState.Text = tTermData.TerminalData["FU_UNLOCK_STATE_NOTIFY_SUBJECT"];

				// 呼出失敗無効、有効
                this.m_Mail.cmbCallFail1.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_CALL_FAIL_1"]);
                this.m_Mail.cmbCallFail2.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_CALL_FAIL_2"]);
                this.m_Mail.cmbCallFail3.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_CALL_FAIL_3"]);
                this.m_Mail.txtCallFail.Text = tTermData.TerminalData["FU_CALL_FAIL_SUBJECT"];

				// データリンクERROR無効、有効
                this.m_Mail.cmbTransError1.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_DATALINK_ERROR_1"]);
                this.m_Mail.cmbTransError2.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_DATALINK_ERROR_2"]);
                this.m_Mail.cmbTransError3.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_DATALINK_ERROR_3"]);
                this.m_Mail.txtTransError.Text = tTermData.TerminalData["FU_DATALINK_ERROR_SUBJECT"];

				// 機器再起動項目無効、有効
                this.m_Mail.cmbReStart1.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_DEVICE_RESTART_1"]);
                this.m_Mail.cmbReStart2.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_DEVICE_RESTART_2"]);
                this.m_Mail.cmbReStart3.Text = SSCommon.GetDicsValue(tDicsValidOrInvalid, tTermData.TerminalData["FU_DEVICE_RESTART_3"]);
                this.m_Mail.txtReStart.Text = tTermData.TerminalData["FU_DEVICE_RESTART_SUBJECT"];

				// 定時ログ送信無効、有効
                Dictionary<string, string> tDicsEnableOrDisable = ComboBoxItems.EnableOrDisable;
                this.m_Mail.cmbFixedLogSend1.Text = SSCommon.GetDicsValue(tDicsEnableOrDisable, tTermData.TerminalData["FU_PERIODIC_SEND_LOG_1"]);
                this.m_Mail.cmbFixedLogSend2.Text = SSCommon.GetDicsValue(tDicsEnableOrDisable, tTermData.TerminalData["FU_PERIODIC_SEND_LOG_2"]);
                this.m_Mail.cmbFixedLogSend3.Text = SSCommon.GetDicsValue(tDicsEnableOrDisable, tTermData.TerminalData["FU_PERIODIC_SEND_LOG_3"]);
                this.m_Mail.txtFixedLogSend.Text = tTermData.TerminalData["FU_PERIODIC_SEND_LOG_SUBJECT"];
                this.m_Mail.cmbFixedLogH1.Text = tTermData.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_TIME_HOUR"];
                this.m_Mail.cmbFixedLogH2.Text = tTermData.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_TIME_HOUR"];
                this.m_Mail.cmbFixedLogH3.Text = tTermData.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_TIME_HOUR"];
                this.m_Mail.cmbFixedLogM1.Text = tTermData.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_TIME_MINUTE"];
                this.m_Mail.cmbFixedLogM2.Text = tTermData.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_TIME_MINUTE"];
                this.m_Mail.cmbFixedLogM3.Text = tTermData.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_TIME_MINUTE"];
                this.m_Mail.cmbFixedLogInterval1.SelectedValue = tTermData.TerminalData["FU_DST_EMAIL_ADDR_1_SEND_INTERVAL"];
                this.m_Mail.cmbFixedLogInterval2.SelectedValue = tTermData.TerminalData["FU_DST_EMAIL_ADDR_2_SEND_INTERVAL"];
                this.m_Mail.cmbFixedLogInterval3.SelectedValue = tTermData.TerminalData["FU_DST_EMAIL_ADDR_3_SEND_INTERVAL"];

				//ログ送信スナップショット出力のprovision
				string tstrVal12 = tTermData.TerminalData["FU_EMAIL_FILE_ATTACH"];	    //ログ送信スナップショット
				if (tstrVal12.Equals("1")) {
					this.m_Mail.rbOn.Checked = true;
                } else if (tstrVal12.Equals("2")) {
					this.m_Mail.rbOff.Checked = true;
				}

                this.m_Mail.txtImageName.Text = tTermData.TerminalData["FU_EMAIL_ATTACH_FILE_NAME"];

				//--------------
				//ここからCGI
				//--------------
                if (tTermData.TerminalData["FU_USE_CGI"].Equals("1")) {
					this.m_CGI.rbOn.Checked = true;
                } else if (tTermData.TerminalData["FU_USE_CGI"].Equals("2")) {
					this.m_CGI.rbOff.Checked = true;
				}

				//--------------
				//ここからSIF
				//--------------
                if (tTermData.TerminalData["FU_USE_SIF"].Equals("1")) {
					this.m_SIF.rbOn.Checked = true;
				} else if (tTermData.TerminalData["FU_USE_SIF"].Equals("2")) {
					this.m_SIF.rbOff.Checked = true;
				}

				//コントロールの有効/無効をセット
                SSCommon.ControlsEnabled(this.m_Elect, tTermData.TerminalData["BI_DEVICE_TYPE"]);
                // Each ControlsEnabled call switches a panel's controls on or off for the device
                // type key. The code after these calls overrides some of those states.
                SSCommon.ControlsEnabled(this.m_Page, tTermData.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(this.m_Contact, tTermData.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(this.m_Machine, tTermData.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(this.m_DoorAnp, tTermData.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(this.m_Camera, tTermData.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(this.m_Mail, tTermData.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(this.m_CGI, tTermData.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(this.m_SIF, tTermData.TerminalData["BI_DEVICE_TYPE"]);


                DeviceTypeData tDevice = MainDataList.DeviceTypes[tTermData.TerminalData["BI_DEVICE_TYPE"]];
                // ItemFlag '1' enables the group list and camera registration buttons and disables
                // the doorphone button. Any other flag does the opposite.
                if (tDevice.ItemFlag == "1") {
                    this.m_Contact.btnGrpList.Enabled = true;
                    this.m_Contact.btnDoorPhone.Enabled = false;
                    this.m_Camera.btnRegistCamera.Enabled = true;
                } else {
                    this.m_Contact.btnGrpList.Enabled = false;
                    this.m_Contact.btnDoorPhone.Enabled = true;
                    this.m_Camera.btnRegistCamera.Enabled = false;
                }

                // The machine usage combo is disabled again after ControlsEnabled, so it stays
                // read-only.
                this.m_Machine.cmbUse.Enabled = false;
                // This compares the raw device type key with '1', not ItemFlag. For any other key,
                // the attach choice is disabled, both buttons are unchecked and the name is
                // blanked, so a later save keeps the stored attach value and writes an empty file
                // name.
                if (!tTermData.TerminalData["BI_DEVICE_TYPE"].Equals("1")) {
					// IX-MV以外は非表示
					this.m_Mail.rbOn.Enabled = false;
					this.m_Mail.rbOff.Enabled = false;
					this.m_Mail.txtImageName.Enabled = false;
					this.m_Mail.rbOn.Checked = false;
					this.m_Mail.rbOff.Checked = false;
					this.m_Mail.txtImageName.Text = null;
				}

                // The unlock-state controls are disabled and blanked for every device type whose
                // KeyName differs from this string. This is the same test IsSaveTerminalData uses
                // before writing those keys.
                tstrDeviceType = MainDataList.DeviceTypes[tTermData.TerminalData["BI_DEVICE_TYPE"]].KeyName;
                if (!tstrDeviceType.Equals("IX-MV")) {
                    this.m_Mail.cmbUnLockState1.Enabled = false;
                    this.m_Mail.cmbUnLockState1.Text = null;
                    this.m_Mail.cmbUnLockState2.Enabled = false;
                    this.m_Mail.cmbUnLockState2.Text = null;
                    this.m_Mail.cmbUnLockState3.Enabled = false;
                    this.m_Mail.cmbUnLockState3.Text = null;
                    this.m_Mail.txtUnLockState.Enabled = false;
                    this.m_Mail.txtUnLockState.Text = null;
                }

                // Text alignment is applied after all rows are filled, so it covers the rows added
                // above.
                this.m_Elect.m_Grid.SetColsTextAlign();
                this.m_Contact.m_GridContact.SetColsTextAlign();
                this.m_Camera.m_Grid.SetColsTextAlign();

                // 画面上にコントロールの表示を抑制解除する
                SSCommon.ControlUpdateValue = true;

            } catch (Exception e) {
                throw e;
            }
        }

        /// <summary>
        /// SIFダウンロード開始処理
        /// </summary>
        private void SIFDownLoad(object args) {
            // Runs on the worker thread started by a download button. It sends a SIF download
            // request to the terminal's data address, up to three tries, and fetches the named
            // file by FTP into the chosen path. It then confirms with a setting-download-fix
            // message, again up to three tries, and only a final '1c' reply makes the result true.
            // The finally block hands the result to EndForm through Invoke when g_Form belongs to
            // another thread, then clears IsTcpSendExec.
            bool tBlnRet = false;
            object[] tObjParam = (object[])args;
            NetworkCommon tNetWC = new NetworkCommon();
            byte[] tBteCmd = new byte[0];
            bool tBlnResult = false;
            string tStrFtpFileName = string.Empty;                  // FTPファイル名(取得用)
            string tStrTermNum = string.Empty;                      // 端末番号
            string tStrTermType = string.Empty;                     // 端末モードID
            string tStrKeepFilePath = string.Empty;                 // ダウンロードファイル保持パス
            string tStrSvIpAddr = string.Empty;                     // サーバのIPアドレス

            // The array order [terminal number, transfer type, local path] is fixed by the button
            // handlers.
            tStrTermNum = tObjParam[0].ToString();
            tStrTermType = tObjParam[1].ToString();
            tStrKeepFilePath = tObjParam[2].ToString();
            try {
                // 送受信中フラグをON
                SSCommon.IsTcpSendExec = true;

                // 送信に使用する[データ通信で使用するIPアドレス]を取得
                TerminalDataList tTermDataWk = MainDataList.TerminalList[tStrTermNum];
                // The address depends on the system transmission setting: exactly 'IPv4' uses
                // NE_IPV4_SRC_ADDR, and any other value uses NE_IPV6_SRC_ADDR.
                if (MainDataList.SystemData.Transmission.Equals("IPv4")) {
                    tStrSvIpAddr = tTermDataWk.TerminalData["NE_IPV4_SRC_ADDR"];
                } else {
                    tStrSvIpAddr = tTermDataWk.TerminalData["NE_IPV6_SRC_ADDR"];
                }

                //======================
                // SIFダウンロード要求
                //======================
                tBteCmd = tNetWC.createSIFDownLoadMsg(tStrTermNum, tStrTermType);
                string[] tStrReceiveMsg = new string[0];
                // Replies are handled per try. '01' or '02' ends the loop with failure. '114' ends
                // it with success, taking field 1 as the FTP file name with NUL characters
                // removed. Any other reply retries, and a failed send or empty reply sets false
                // and retries. After three tries without '114', tBlnResult is false and the FTP
                // step is skipped.
                for (int i = 0; i < 3; i++) {
                    tBlnResult = tNetWC.IsSendRecieveTcpMsg(tStrSvIpAddr, tBteCmd, TransConst.MessageType.SIFDownLoad,
                    ref tStrReceiveMsg);
                    if (tBlnResult && tStrReceiveMsg.Length > 0) {
                        if (tStrReceiveMsg[0].Equals("02") || tStrReceiveMsg[0].Equals("01")) {
                            // 失敗
                            tBlnRet = false;
                            tBlnResult = false;
                            break;
                        } else if (tStrReceiveMsg[0].Equals("114")) {
                            // SIFダウンロードファイル名取得
                            tStrFtpFileName = tStrReceiveMsg[1].Replace("\0", "");
                            // 成功
                            tBlnResult = true;
                            break;
                        } else {
                            // 継続
                            tBlnResult = false;
                            continue;
                        }
                    }
                    // エラー
                    tBlnResult = false;
                }

                //============================================
                // SIFダウンロードファイル名FTPダウンロード
                //============================================
                // OK
                if (tBlnResult) {
                    // The file named by the terminal is fetched from the same address to the local
                    // path, and a failed fetch skips the confirmation.
                    FTPCommon tFTPCommon = new FTPCommon();
                    tFTPCommon.HostName = tStrSvIpAddr;
                    tBlnResult = tFTPCommon.DownloadSIFFTP(tStrFtpFileName, tStrKeepFilePath, tStrTermNum);
                }

                //========================
                // 設定情報ダウンロード完了
                //========================
                // OK
                if (tBlnResult) {
                    tBteCmd = tNetWC.CreateSettingDlFixMsg(tStrTermNum, tStrFtpFileName);
                    tStrReceiveMsg = new string[0];
                    // The same retry loop for the confirmation, except that success is reply '1c'.
                    // It sets tBlnRet, which is the value reported to EndForm.
                    for (int i = 0; i < 3; i++) {
                        tBlnResult = tNetWC.IsSendRecieveTcpMsg(tStrSvIpAddr, tBteCmd, TransConst.MessageType.SettingDownloadFix, ref tStrReceiveMsg);
                        if (tBlnResult && tStrReceiveMsg.Length > 0) {
                            if (tStrReceiveMsg[0].Equals("02") ||
                                tStrReceiveMsg[0].Equals("01")) {
                                // 失敗
                                tBlnRet = false;
                                break;
                            } else if (tStrReceiveMsg[0].Equals("1c")) {
                                // 成功
                                tBlnRet = true;
                                break;
                            } else {
                                // 継続
                                continue;
                            }
                        }
                        // エラー
                        tBlnRet = false;
                    }
                }
            } catch (Exception) {
                // 例外のハンドリングは何もしない……。
            } finally {
                // Because the catch above swallows exceptions, a failed transfer still reaches
                // this point and the dialog gets closed. g_Form was created on the UI thread, so
                // from this worker InvokeRequired is true, and Invoke waits until EndForm has run.
                // m_EndFormFlag is raised before that call.
                if (g_Form != null && g_Form.InvokeRequired) {
                    SSCommon.m_EndFormFlag = true;
                    this.Invoke(new EndFormDelegate(EndForm), new object[]{VALUE_SIF_DOWNLOAD,tBlnRet});
                }

                // 送受信中フラグをOFF
                SSCommon.IsTcpSendExec = false;
            }
        }

        /// <summary>
        /// SIFアップロード開始処理
        /// </summary>
        private void SIFUpLoad(object args) {
            // Worker for the upload buttons. It splits the chosen path into directory and file
            // name, uploads the file by FTP under that name, and then sends a SIF upload request
            // naming it, up to three tries. Only reply '113' makes the result true. Unlike the
            // download worker, it raises IsTcpSendExec before entering the try block.
            bool tBlnRet = false;
            object[] tObjParam = (object[])args;
            NetworkCommon tNetWC = new NetworkCommon();
            byte[] tBteCmd = new byte[0];
            bool tBlnResult = false;
            string tStrFtpFileName = string.Empty;                  // FTPファイル名(取得用)
            string tStrTermNum = string.Empty;                      // 端末番号
            string tStrTermType = string.Empty;                     // 端末モードID
            string tStrKeepFilePath = string.Empty;                 // ダウンロードファイル保持パス
            string tStrUpLoadFileName = string.Empty;               // アップロードファイル保持パス(フルパス)
            string tStrSvIpAddr = string.Empty;                     // サーバのIPアドレス

            // パラメータ取得
            tStrTermNum = tObjParam[0].ToString();
            tStrTermType = tObjParam[1].ToString();
            tStrUpLoadFileName = tObjParam[2].ToString();

            // For example, 'C:\sif\a.ini' gives the file name 'a.ini' and the directory 'C:\sif'.
            tStrFtpFileName = Path.GetFileName(tStrUpLoadFileName);
            tStrKeepFilePath = Path.GetDirectoryName(tStrUpLoadFileName);

            // 送受信中フラグをON
            SSCommon.IsTcpSendExec = true;
            try {
                // 送信に使用する[データ通信で使用するIPアドレス]を取得
                TerminalDataList tTermDataWk = MainDataList.TerminalList[tStrTermNum];
                if (MainDataList.SystemData.Transmission.Equals("IPv4")) {
                    tStrSvIpAddr = tTermDataWk.TerminalData["NE_IPV4_SRC_ADDR"];
                } else {
                    tStrSvIpAddr = tTermDataWk.TerminalData["NE_IPV6_SRC_ADDR"];
                }

                //==================
                // FTPファイル転送
                //==================
                FTPCommon tFTPCommon = new FTPCommon();
                tFTPCommon.HostName = tStrSvIpAddr;
                tBlnResult = tFTPCommon.UploadSettingFileFTP(tStrKeepFilePath, tStrFtpFileName, tStrTermNum);

                //======================
                // SIFアップロード要求
                //======================
                // OK
                if (tBlnResult) {
                    tBteCmd = tNetWC.createSIFUpLoadMsg(tStrTermNum, tStrTermType, tStrFtpFileName);
                    string[] tStrReceiveMsg = new string[0];
                    // '01' or '02' fails at once and '113' succeeds. Any other reply, or a failed
                    // send, retries, and three tries without '113' leave tBlnRet false.
                    for (int i = 0; i < 3; i++) {
                        tBlnResult = tNetWC.IsSendRecieveTcpMsg(tStrSvIpAddr, tBteCmd, TransConst.MessageType.SIFUpLoad, ref tStrReceiveMsg);
                        if (tBlnResult && tStrReceiveMsg.Length > 0) {
                            if (tStrReceiveMsg[0].Equals("02") ||
                                tStrReceiveMsg[0].Equals("01")) {
                                // 失敗
                                tBlnRet = false;
                                break;
                            } else if (tStrReceiveMsg[0].Equals("113")) {
                                // 成功
                                tBlnRet = true;
                                break;
                            } else {
                                // 継続
                                continue;
                            }
                        }
                        // エラー
                        tBlnRet = false;
                    }
                }

            } catch (Exception) {
                // 例外のハンドリングは何もしない……。
            } finally {
                // The same hand-off as in SIFDownLoad, passing VALUE_SIF_UPLOAD so that EndForm
                // picks the upload messages.
                if (g_Form != null && g_Form.InvokeRequired) {
                    SSCommon.m_EndFormFlag = true;
                    this.Invoke(new EndFormDelegate(EndForm), new object[]{VALUE_SIF_UPLOAD,tBlnRet});
                }

                // 送受信中フラグをOFF
                SSCommon.IsTcpSendExec = false;
            }
        }

        /// <summary>
        /// メッセージダイアログ終了処理
        /// </summary>
        /// <param name="intEvent">イベント番号</param>
        /// <param name="blnResult">結果</param>
        private void EndForm(int intEvent, bool blnResult) {
            // Runs on the UI thread through Invoke from a SIF worker, while that worker waits. It
            // marks the thread as a background thread, clears g_Thread and closes the progress
            // dialog, which ends the ShowDialog call in the button handler. It then shows the
            // completion or failure message chosen by the event code and the result.
            try {
                this.g_Thread.IsBackground = true;
                this.g_Thread = null;
                this.g_Form.Close();
                if (blnResult) {
                    if (intEvent.Equals(VALUE_SIF_DOWNLOAD)) {
                        SSCommon.MessageConpleate(MessageCommon.MsgCompTermSIFDownload);
                    } else if (intEvent.Equals(VALUE_SIF_UPLOAD)) {
                        SSCommon.MessageConpleate(MessageCommon.MsgCompTermSIFUpload);
                    }
                } else {
                    if (intEvent.Equals(VALUE_SIF_DOWNLOAD)) {
                        SSCommon.MessageError(MessageCommon.MsgErrTermSIFDownloadFail);
                    } else if (intEvent.Equals(VALUE_SIF_UPLOAD)) {
                        SSCommon.MessageError(MessageCommon.MsgErrTermSIFUploadFail);
                    }
                }
            } catch (Exception e) {
                throw e;

            }
        }

        #endregion

		#endregion

        public void SetControlFocus(string strKey) {
            try {
                // Scrolls the page so that the panel holding the given setting key is at the top.
                // The scroll position is reset to (0, 0) first, so each panel's Location.Y is read
                // from the unscrolled origin. A key not listed leaves the page scrolled to the
                // top.
                this.AutoScrollPosition = new Point(0, 0);

                switch (strKey) {
                    case "FU_UNLOCK_SOUND":
                        this.AutoScrollPosition = new Point(0, this.m_Elect.Location.Y);
                        break;
                    case "FU_DP_CONTACT_INPUT1_DST_GRUP_NO":
                        this.AutoScrollPosition = new Point(0, this.m_Contact.Location.Y);
                        break;
                    case "FU_PAGING_MAX":
                        this.AutoScrollPosition = new Point(0, this.m_Page.Location.Y);
                        break;
                    // The keys ending in _RE select m_Machine and m_DoorAnp, whose base keys are
                    // also used by m_Elect and m_Page.
                    case "FU_CONTACT_OUTPUT_1_TIME_SEL_RE":
                        this.AutoScrollPosition = new Point(0, this.m_Machine.Location.Y);
                        break;
                    case "FU_DP_GENERIC_AMP_PAGING_RE":
                        this.AutoScrollPosition = new Point(0, this.m_DoorAnp.Location.Y);
                        break;
                    case "FU_NW_CAMERA_REPORT_TONE":
                        this.AutoScrollPosition = new Point(0, this.m_Camera.Location.Y);
                        break;
                    case "FU_SMTP_SERVER_NAME":
                        this.AutoScrollPosition = new Point(0, this.m_Mail.Location.Y);
                        break;
                    case "FU_USE_CGI":
                        this.AutoScrollPosition = new Point(0, this.m_CGI.Location.Y);
                        break;
                    case "FU_USE_SIF":
                        this.AutoScrollPosition = new Point(0, this.m_SIF.Location.Y);
                        break;
                }
            } catch (Exception e) {
                throw e;
            }
        }

		#region VisualStudio2005で自動生成したコード


		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing) {
			// The usual designer dispose pattern: the components container is released only when
			// disposing is true, and then the base class runs.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
        /// <summary>
        /// Title label created by InitializeComponent. The constructor docks it to the top, and
        /// InitializeFontAndLabelText replaces its font and text.
        /// </summary>
        private Label lblTitle;
        private IContainer components;
		#region デザイン ビューワによって生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.lblTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Blue;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, 330);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 41);
            this.lblTitle.TabIndex = 221;
            this.lblTitle.Text = "機能設定";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FunctionSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 700);
            this.Controls.Add(this.lblTitle);
            this.Name = "FunctionSetting";
            this.Text = "FunctionSetting";
            this.ResumeLayout(false);
        }

        #endregion
		#endregion
	}
}
