/*
 * Shows and edits one terminal's body-equipment settings as a scrolling child display built from
 * seven section controls stacked under a title. All values are read from and written to the
 * TerminalData of MainDataList.TerminalList at SSCommon.m_TerminalNumber. The constructor lays out
 * the sections, fills the combo lists, assigns KeyName strings and loads stored values through
 * ClearTerminalData. Change handlers are attached only after that load, so the initial load does
 * not raise SSCommon.EditFlag; later radio, combo and text changes set that shared flag.
 * IsInputData and IsConsistency check the screen, IsSaveTerminalData writes every control back
 * under its key, and SetControlFocus scrolls to the section that holds a given key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using BraveBex.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Controls;
using BraveBex.Dialogs;

namespace BraveBex.Displays
{
    /// <summary>
    /// ディスプレイ設定。
    /// </summary>
    public class BodyEquipmentSetting : ChildDisplay
    {
        #region private instance variables

        /// <summary>
        /// The section controls are created when the fields are initialised, so they exist before
        /// the constructor body runs. InitializeControls positions them and adds them to
        /// this.Controls. Every later method reaches their inner parts directly, for example
        /// m_Button.txtNumber1 or m_Camera.rbNightOn. This block holds six speed-dial rows, each
        /// with a call mode, group, terminal number and priority.
        /// </summary>
        private Controls.ShortButton m_Button = new Controls.ShortButton();

        /// <summary>
        /// Holds one radio pair that is saved as DS_PRIVACY_SETTING, with "1" for the on button and
        /// "2" for the off button.
        /// </summary>
        private Controls.Privacy m_Privacy = new Controls.Privacy();
        /// <summary>
        /// Holds seven volume combos and the operation-tone radio pair; each volume is stored as
        /// its visible text.
        /// </summary>
        private Controls.SoundControl m_Sound = new Controls.SoundControl();
        /// <summary>
        /// Holds the max-call-time combo, the text box that the combo shows or hides, and the
        /// continuous press-talk radio pair.
        /// </summary>
        private Controls.PhoneCall m_Phone = new Controls.PhoneCall();
        /// <summary>
        /// Holds a single max-time text box stored under DS_MAX_MONITOR_TIME; IsInputData checks it
        /// whenever the box is enabled.
        /// </summary>
        private Controls.Monitor m_Monitor = new Controls.Monitor();
        /// <summary>
        /// Holds LCD brightness, the status LED radio pair and the time-display combo, which is
        /// saved as a dictionary key rather than as text.
        /// </summary>
        private Controls.BaseUnit m_Base = new Controls.BaseUnit();
        /// <summary>
        /// Holds four camera radio pairs and three text boxes; ClearTerminalData disables or
        /// empties them depending on the device type.
        /// </summary>
        private Controls.CameraDoorPhone m_Camera = new Controls.CameraDoorPhone();
        
        #endregion

        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="midNode"></param>
        public BodyEquipmentSetting(string midNode)
        {
            // Every failure in the setup steps below is rethrown to whatever creates the display,
            // so a half-built display is never returned.
            try
            {
                // This call must come first because it creates lblTitle, and InitializeControls
                // uses the title's height as the top offset of the first section.
                InitializeComponent();

                // Replaces the designer title font and text with the language-table string. A
                // failure here is shown as a message and does not stop construction.
                this.InitializeFontAndLabelText();

                // Docking the title at the top keeps it above the stacked sections, which start at
                // its height.
                this.lblTitle.Dock = DockStyle.Top;

                //コントロールの位置を設定
                this.InitializeControls();

                //ショートボタンコントロールの初期化
                this.InitializeShortButton();

                //サウンドコントロールの初期化
                this.InitializeSoundControl();

                //本体機器コントロールの初期化
                this.InitializeBaseControl();

                //通話設定コントロールの初期化
                this.InitializePhoneControl();

                // Radio pairs share one KeyName because each pair is saved as a single
                // TerminalData value.
                this.InitializeControlKey();

                //ディスプレイ設定の初期化
                this.ClearTerminalData();

                // These handlers are attached only after ClearTerminalData has filled the
                // controls. As a result, the radio checks and combo selection made during the
                // initial load set no edit flag and run no visibility handler. Each Group button
                // opens the group picker for its own row, and each Address button opens the
                // terminal picker for its own row.
                this. m_Button.btnGroup1.Click += new EventHandler(btnGroup1_Click);
                this.m_Button.btnGroup2.Click += new EventHandler(btnGroup2_Click);
                this.m_Button.btnGroup3.Click += new EventHandler(btnGroup3_Click);
                this.m_Button.btnGroup4.Click += new EventHandler(btnGroup4_Click);
                this.m_Button.btnGroup5.Click += new EventHandler(btnGroup5_Click);
                this.m_Button.btnGroup6.Click += new EventHandler(btnGroup6_Click);
                this.m_Button.btnAddress1.Click += new EventHandler(btnAddress1_Click);
                this.m_Button.btnAddress2.Click += new EventHandler(btnAddress2_Click);
                this.m_Button.btnAddress3.Click += new EventHandler(btnAddress3_Click);
                this.m_Button.btnAddress4.Click += new EventHandler(btnAddress4_Click);
                this.m_Button.btnAddress5.Click += new EventHandler(btnAddress5_Click);
                this.m_Button.btnAddress6.Click += new EventHandler(btnAddress6_Click);

                // Both buttons of every radio pair share this handler. One user toggle raises
                // CheckedChanged on the button being cleared and on the button being checked, and
                // either call marks the screen as edited.
                this.m_Privacy.rbOn.CheckedChanged += new EventHandler(RadioCheckedChanged);
                this.m_Privacy.rbOff.CheckedChanged += new EventHandler(RadioCheckedChanged);
                this.m_Sound.rbOn.CheckedChanged += new EventHandler(RadioCheckedChanged);
                this.m_Sound.rbOff.CheckedChanged += new EventHandler(RadioCheckedChanged);
                this.m_Phone.rbOn.CheckedChanged += new EventHandler(RadioCheckedChanged);
                this.m_Phone.rbOff.CheckedChanged += new EventHandler(RadioCheckedChanged);
                this.m_Base.rbOn.CheckedChanged += new EventHandler(RadioCheckedChanged);
                this.m_Base.rbOff.CheckedChanged += new EventHandler(RadioCheckedChanged);
                this.m_Camera.rbUnderOn.CheckedChanged += new EventHandler(RadioCheckedChanged);
                this.m_Camera.rbUnderOff.CheckedChanged += new EventHandler(RadioCheckedChanged);
                this.m_Camera.rbNightOn.CheckedChanged += new EventHandler(RadioCheckedChanged);
                this.m_Camera.rbNightOff.CheckedChanged += new EventHandler(RadioCheckedChanged);
                this.m_Camera.rbCallOn.CheckedChanged += new EventHandler(RadioCheckedChanged);
                this.m_Camera.rbCallOff.CheckedChanged += new EventHandler(RadioCheckedChanged);
                this.m_Camera.rbBackLightOn.CheckedChanged += new EventHandler(RadioCheckedChanged);
                this.m_Camera.rbBackLightOff.CheckedChanged += new EventHandler(RadioCheckedChanged);

                // Hides the max-call-time text box when the combo moves to its second entry and
                // shows it again for any other entry.
                this.m_Phone.cmbMaxTime.SelectedIndexChanged += new EventHandler(cmbMaxTime_SelectedIndexChanged);

                // Validating compares the typed max call time with the stored value to decide
                // whether the screen counts as edited.
                this.m_Phone.txtMaxTime.Validating += new System.ComponentModel.CancelEventHandler(this.txtMaxTime_Validating);

                // The window text comes from a shared title string. SSCommon.SetControlText then
                // receives this form's control collection and Name only after every section has
                // been added to that collection.
                this.Text = SSCommon.m_TitleBodySetting;
                SSCommon.SetControlText(this.Controls, this.Name);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region private methods

        /// <summary>
        /// ショートボタンコントロールのコンボボックス.
        /// </summary>
        private void InitializeShortButton()
        {
            // Each step here is rethrown to the constructor, so a failure while filling a list
            // aborts creation of the display.
            try
            {
                //端末データリストの取得
                TerminalDataList ldt_Temp = MainDataList.TerminalList[SSCommon.m_TerminalNumber];

                //KeyName を設定する
                this.m_Button.cmbCallMode1.KeyName = "DS_SPEEDDIAL_BTN_1_MODE";
                // The keys follow the pattern DS_SPEEDDIAL_BTN_n_MODE, _GNO, _TNO and _PRI for
                // rows 1 to 6. ClearTerminalData and IsSaveTerminalData use the same four keys per
                // row.
                this.m_Button.txtGroup1.KeyName = "DS_SPEEDDIAL_BTN_1_GNO";
                this.m_Button.txtNumber1.KeyName = "DS_SPEEDDIAL_BTN_1_TNO";
                this.m_Button.cmbPriority1.KeyName = "DS_SPEEDDIAL_BTN_1_PRI";

                // Row 2 repeats the row 1 naming with n = 2; rows 3 to 6 follow in the same way.
                this.m_Button.cmbCallMode2.KeyName = "DS_SPEEDDIAL_BTN_2_MODE";
                this.m_Button.txtGroup2.KeyName = "DS_SPEEDDIAL_BTN_2_GNO";
                this.m_Button.txtNumber2.KeyName = "DS_SPEEDDIAL_BTN_2_TNO";
                this.m_Button.cmbPriority2.KeyName = "DS_SPEEDDIAL_BTN_2_PRI";

                this.m_Button.cmbCallMode3.KeyName = "DS_SPEEDDIAL_BTN_3_MODE";
                this.m_Button.txtGroup3.KeyName = "DS_SPEEDDIAL_BTN_3_GNO";
                this.m_Button.txtNumber3.KeyName = "DS_SPEEDDIAL_BTN_3_TNO";
                this.m_Button.cmbPriority3.KeyName = "DS_SPEEDDIAL_BTN_3_PRI";

                this.m_Button.cmbCallMode4.KeyName = "DS_SPEEDDIAL_BTN_4_MODE";
                this.m_Button.txtGroup4.KeyName = "DS_SPEEDDIAL_BTN_4_GNO";
                this.m_Button.txtNumber4.KeyName = "DS_SPEEDDIAL_BTN_4_TNO";
                this.m_Button.cmbPriority4.KeyName = "DS_SPEEDDIAL_BTN_4_PRI";

                this.m_Button.cmbCallMode5.KeyName = "DS_SPEEDDIAL_BTN_5_MODE";
                this.m_Button.txtGroup5.KeyName = "DS_SPEEDDIAL_BTN_5_GNO";
                this.m_Button.txtNumber5.KeyName = "DS_SPEEDDIAL_BTN_5_TNO";
                this.m_Button.cmbPriority5.KeyName = "DS_SPEEDDIAL_BTN_5_PRI";

                this.m_Button.cmbCallMode6.KeyName = "DS_SPEEDDIAL_BTN_6_MODE";
                this.m_Button.txtGroup6.KeyName = "DS_SPEEDDIAL_BTN_6_GNO";
                this.m_Button.txtNumber6.KeyName = "DS_SPEEDDIAL_BTN_6_TNO";
                this.m_Button.cmbPriority6.KeyName = "DS_SPEEDDIAL_BTN_6_PRI";

                // コンボボックスに要素の設定を行う
                this.m_Button.cmbCallMode1.Items.AddRange(ComboBoxItems.ShortButtonModeSelect.Values.ToArray<string>());
                // The mode and priority lists show the Values of their dictionaries, while
                // TerminalData holds the keys. Load and save therefore translate between the two
                // through SSCommon.GetDicsValue and SSCommon.GetDicsStringKey.
                this.m_Button.cmbPriority1.Items.AddRange(ComboBoxItems.ShortButtonPriority.Values.ToArray<string>());

                this.m_Button.cmbCallMode2.Items.AddRange(ComboBoxItems.ShortButtonModeSelect.Values.ToArray<string>());
                this.m_Button.cmbPriority2.Items.AddRange(ComboBoxItems.ShortButtonPriority.Values.ToArray<string>());

                this.m_Button.cmbCallMode3.Items.AddRange(ComboBoxItems.ShortButtonModeSelect.Values.ToArray<string>());
                this.m_Button.cmbPriority3.Items.AddRange(ComboBoxItems.ShortButtonPriority.Values.ToArray<string>());

                this.m_Button.cmbCallMode4.Items.AddRange(ComboBoxItems.ShortButtonModeSelect.Values.ToArray<string>());
                this.m_Button.cmbPriority4.Items.AddRange(ComboBoxItems.ShortButtonPriority.Values.ToArray<string>());

                this.m_Button.cmbCallMode5.Items.AddRange(ComboBoxItems.ShortButtonModeSelect.Values.ToArray<string>());
                this.m_Button.cmbPriority5.Items.AddRange(ComboBoxItems.ShortButtonPriority.Values.ToArray<string>());

                this.m_Button.cmbCallMode6.Items.AddRange(ComboBoxItems.ShortButtonModeSelect.Values.ToArray<string>());
                this.m_Button.cmbPriority6.Items.AddRange(ComboBoxItems.ShortButtonPriority.Values.ToArray<string>());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// サウンドコントロールの初期化を行う
        /// </summary>
        private void InitializeSoundControl()
        {
            // Fills the seven volume lists. These lists must be filled before ClearTerminalData
            // puts stored text into the combos.
            try
            {
                //端末データリストの取得
                TerminalDataList ldt_Temp = MainDataList.TerminalList[SSCommon.m_TerminalNumber];

                // The volume lists are filled straight from sequences rather than from dictionary
                // values, so the chosen text itself is what IsSaveTerminalData stores.
                this.m_Sound.cmbTrans.Items.AddRange(ComboBoxItems.SendSoundVolume.ToArray<string>());
                this.m_Sound.cmbRecieve.Items.AddRange(ComboBoxItems.ReceiveSoundVolume.ToArray<string>());
                this.m_Sound.cmbHandSetTrans.Items.AddRange(ComboBoxItems.HandSetSendSoundVolume.ToArray<string>());
                this.m_Sound.cmbHandSetRecieve.Items.AddRange(ComboBoxItems.HandSetReceiveSoundVolume.ToArray<string>());
                this.m_Sound.cmbHandsFreeTrans.Items.AddRange(ComboBoxItems.HandsFreeSendSoundVolume.ToArray<string>());
                this.m_Sound.cmbHandsFreeRecieve.Items.AddRange(ComboBoxItems.HandsFreeReceiveSoundVolume.ToArray<string>());
                this.m_Sound.cmbCall.Items.AddRange(ComboBoxItems.CallSoundVolume.ToArray<string>());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 本体機器コントロールコントロールの初期化を行う
        /// </summary>
        private void InitializeBaseControl()
        {
            // Fills the two base-unit lists, which are saved in different ways, as described
            // below.
            try
            {
                //端末データリストの取得
                TerminalDataList ldt_Temp = MainDataList.TerminalList[SSCommon.m_TerminalNumber];

                // LCD brightness is stored as its text, like the volumes.
                this.m_Base.cmbLcd.Items.AddRange(ComboBoxItems.LCDBrightness.ToArray<string>());
                // The time-display list shows dictionary values, and IsSaveTerminalData saves the
                // matching key.
                this.m_Base.cmbTimeDisplay.Items.AddRange(ComboBoxItems.TimeDisplay.Values.ToArray<string>());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通話設定コントロールの初期化を行う
        /// </summary>
        private void InitializePhoneControl()
        {
            // Fills the single max-call-time list.
            try
            {
                //端末データリストの取得
                TerminalDataList ldt_Temp = MainDataList.TerminalList[SSCommon.m_TerminalNumber];

                // The entries come from the MaxCallTime dictionary values. Index 1 of this list is
                // the no-limit choice stored as "-1" in cmbMaxTime_SelectedIndexChanged and
                // IsSaveTerminalData.
                this.m_Phone.cmbMaxTime.Items.AddRange(ComboBoxItems.MaxCallTime.Values.ToArray<string>());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 各種コントロールのキー値を保存する
        /// </summary>
        private void InitializeControlKey()
        {
            // Any failure while assigning key names is rethrown to the constructor.
            try
            {
                // The on and off buttons carry the same KeyName because IsSaveTerminalData writes
                // the pair to one TerminalData value.
                this.m_Privacy.rbOn.KeyName = "DS_PRIVACY_SETTING";
                this.m_Privacy.rbOff.KeyName = "DS_PRIVACY_SETTING";

                // Each volume combo's KeyName is the same key its text is loaded from and saved
                // to.
                this.m_Sound.cmbTrans.KeyName = "DS_SND_SOUND_VOLUME";
                this.m_Sound.cmbRecieve.KeyName = "DS_RCV_SOUND_VOLUME";
                this.m_Sound.cmbHandSetTrans.KeyName = "DS_HS_SND_SOUND_VOLUME";
                this.m_Sound.cmbHandSetRecieve.KeyName = "DS_HS_RCV_SOUND_VOLUME";
                this.m_Sound.cmbHandsFreeTrans.KeyName = "DS_HF_SND_SOUND_VOLUME";
                this.m_Sound.cmbHandsFreeRecieve.KeyName = "DS_HF_RCV_SOUND_VOLUME";
                this.m_Sound.cmbCall.KeyName = "DS_CALL_SOUND_VOLUME";
                this.m_Sound.rbOff.KeyName = "DS_OPERATION_TONE";
                this.m_Sound.rbOn.KeyName = "DS_OPERATION_TONE";

                // The text box and the combo get different KeyName strings. IsSaveTerminalData
                // stores whichever of the two applies under DS_MAX_CALL_TIME.
                this.m_Phone.txtMaxTime.KeyName = "DS_MAX_CALL_TIME_TEXT";
                this.m_Phone.cmbMaxTime.KeyName = "DS_MAX_CALL_TIME";
                this.m_Phone.rbOn.KeyName = "DS_CONTINUOUS_PRESSTALK";
                this.m_Phone.rbOff.KeyName = "DS_CONTINUOUS_PRESSTALK";

                // The monitor section has only one named control.
                this.m_Monitor.txtMaxTime.KeyName = "DS_MAX_MONITOR_TIME";

                this.m_Base.cmbLcd.KeyName = "DS_LCD_BRIGHTNESS";
                // The status LED pair shares one key, like the other radio pairs.
                this.m_Base.rbOn.KeyName = "DS_NORMAL_TIME_STATUS_LED";
                this.m_Base.rbOff.KeyName = "DS_NORMAL_TIME_STATUS_LED";
                this.m_Base.cmbTimeDisplay.KeyName = "DS_TIME_DISPLAY";

                // ClearTerminalData disables these camera controls for device types other than
                // "1". It also clears them for any device type that differs from the model code it
                // formats.
                this.m_Camera.rbBackLightOn.KeyName = "DS_BACKLIGHT_COMPENSATION";
                this.m_Camera.rbBackLightOff.KeyName = "DS_BACKLIGHT_COMPENSATION";
                this.m_Camera.rbNightOn.KeyName = "DS_NIGHT_SENSITIVITY_COMPENSATION";
                this.m_Camera.rbNightOff.KeyName = "DS_NIGHT_SENSITIVITY_COMPENSATION";
                // The three camera text boxes are stored as typed text under these keys.
                this.m_Camera.txtBrightness.KeyName = "DS_BRIHTNESS_SETTING";
                this.m_Camera.txtVividnes.KeyName = "DS_SHARPNESS_SETTING";
                this.m_Camera.txtTint.KeyName = "DS_HUE_SETTING";
                this.m_Camera.rbCallOn.KeyName = "DS_WLED_CTRL_CALLING";
                this.m_Camera.rbCallOff.KeyName = "DS_WLED_CTRL_CALLING";
                this.m_Camera.rbUnderOn.KeyName = "DS_WLED_CTRL_MONITORED";
                this.m_Camera.rbUnderOff.KeyName = "DS_WLED_CTRL_MONITORED";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// コントロールを配置する
        /// </summary>
        private void InitializeControls()
        {
            // Positions, tab order and parenting all happen here. Any failure is rethrown to the
            // constructor.
            try
            {
                // Sections are stacked top to bottom starting at the title's bottom edge, at x =
                // 4. With the 41-pixel designer title, m_Button starts at y = 41 and m_Privacy at
                // 41 plus m_Button.Height.
                this.m_Button.Location = new Point(4, this.lblTitle.Height);
                // Each section's Y is the previous section's Y plus its height. Reordering these
                // lines or resizing a section changes the position of every section below it.
                this.m_Privacy.Location = new Point(4, this.m_Button.Location.Y + this.m_Button.Height);
                this.m_Sound.Location = new Point(4, this.m_Privacy.Location.Y + this.m_Privacy.Height);
                this.m_Phone.Location = new Point(4, this.m_Sound.Location.Y + this.m_Sound.Height);
                this.m_Monitor.Location = new Point(4, this.m_Phone.Location.Y + this.m_Phone.Height);
                this.m_Base.Location = new Point(4, this.m_Monitor.Location.Y + this.m_Monitor.Height);
                // Camera is the last section, so its bottom edge is the scrollable extent of the
                // display.
                this.m_Camera.Location = new Point(4, this.m_Base.Location.Y + this.m_Base.Height);

                // The tab order follows the vertical order, so keyboard focus walks the sections
                // from top to bottom.
                this.m_Button.TabIndex = 0;
                this.m_Privacy.TabIndex = 1;
                this.m_Sound.TabIndex = 2;
                this.m_Phone.TabIndex = 3;
                this.m_Monitor.TabIndex = 4;
                this.m_Base.TabIndex = 5;
                this.m_Camera.TabIndex = 6;

                // The sections become children here, so they are part of the collection that
                // SetControlText later receives in the constructor.
                this.Controls.Add(m_Button);
                this.Controls.Add(m_Privacy);
                this.Controls.Add(m_Sound);
                this.Controls.Add(m_Phone);
                this.Controls.Add(m_Monitor);
                this.Controls.Add(m_Base);
                this.Controls.Add(m_Camera);

            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        /*****************************************************************************
         **    NAME        : InitializeFontAndLabelText
         **    FUNCTION    : 表示文言をシステムテーブルから取得し、Labelに設定する.
         **                  フォント設定を行う.
         **    PARAMETERS  : なし
         **    RETURN      : なし
         ******************************************************************************/
        private void InitializeFontAndLabelText()
        {
            // Errors here are reported rather than rethrown, unlike the other initialisers.
            try
            {
                // The font matches the designer setting, and the text then comes from the language
                // table. If the text lookup fails, the designer title stays.
                this.lblTitle.Font = new Font("Arial", 18F, 
                                              System.Drawing.FontStyle.Bold);

                this.lblTitle.Text = SSConstLanguage.LanguageData.DsLblDisplayTitle;

            }
            catch (Exception ex)
            {
                // Shows the error and returns, so construction continues with whatever title the
                // label already has.
                SSCommon.MessageError(ex);
            }

        }
        
        /*****************************************************************************
         **    NAME        : btnAddress1_Click
         **    FUNCTION    : 端末番号一覧ダイアログを表示.
         **    PARAMETERS  : なし
         **    RETURN      : なし
         ******************************************************************************/
        private void btnAddress1_Click(object sender, EventArgs e)
        {
            // Row 1 terminal picker; the same flow is repeated for rows 2 to 6 below.
            try
            {   

                // 端末選択ダイアログ
                using (TerminalSelect _frm = new TerminalSelect())
                {
                    // The dialog starts from the row's current terminal number, and SelectDevice
                    // is read back after the modal dialog closes.
                    _frm.SelectDevice = this.m_Button.txtNumber1.Text;
                    _frm.ShowDialog();
                    // DialogResult is not checked. The text box changes only when SelectDevice
                    // comes back non-empty, so an empty result keeps the previous number.
                    if (!string.IsNullOrEmpty(_frm.SelectDevice))
                    {
                        this.m_Button.txtNumber1.Text = _frm.SelectDevice;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialog are shown to the user, and the handler returns normally.
                SSCommon.MessageError(ex);
            }

        }

        /*****************************************************************************
         **    NAME        : btnAddress2_Click
         **    FUNCTION    : 端末番号一覧ダイアログを表示.
         **    PARAMETERS  : なし
         **    RETURN      : なし
         ******************************************************************************/
        private void btnAddress2_Click(object sender, EventArgs e)
        {
            // Same picker flow as row 1, bound to txtNumber2.
            try
            {

                // 端末選択ダイアログ
                using (TerminalSelect _frm = new TerminalSelect())
                {
                    // The dialog is seeded with row 2's number so it can start from the current
                    // selection.
                    _frm.SelectDevice = this.m_Button.txtNumber2.Text;
                    _frm.ShowDialog();
                    // Only a non-empty selection replaces row 2's number.
                    if (!string.IsNullOrEmpty(_frm.SelectDevice))
                    {
                        this.m_Button.txtNumber2.Text = _frm.SelectDevice;
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /*****************************************************************************
         **    NAME        : btnAddress3_Click
         **    FUNCTION    : 端末番号一覧ダイアログを表示.
         **    PARAMETERS  : なし
         **    RETURN      : なし
         ******************************************************************************/
        private void btnAddress3_Click(object sender, EventArgs e)
        {
            try
            {
                
                // 端末選択ダイアログ
                using (TerminalSelect _frm = new TerminalSelect())
                {
                    // Row 3 picker; it reads and writes txtNumber3 only.
                    _frm.SelectDevice = this.m_Button.txtNumber3.Text;
                    _frm.ShowDialog();
                    if (!string.IsNullOrEmpty(_frm.SelectDevice))
                    {
                        this.m_Button.txtNumber3.Text = _frm.SelectDevice;
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /*****************************************************************************
         **    NAME        : btnAddress4_Click
         **    FUNCTION    : 端末番号一覧ダイアログを表示.
         **    PARAMETERS  : なし
         **    RETURN      : なし
         ******************************************************************************/
        private void btnAddress4_Click(object sender, EventArgs e)
        {
            try
            {

                // 端末選択ダイアログ
                using (TerminalSelect _frm = new TerminalSelect())
                {
                    // Row 4 picker; it reads and writes txtNumber4 only.
                    _frm.SelectDevice = this.m_Button.txtNumber4.Text;
                    _frm.ShowDialog();
                    if (!string.IsNullOrEmpty(_frm.SelectDevice))
                    {
                        this.m_Button.txtNumber4.Text = _frm.SelectDevice;
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /*****************************************************************************
         **    NAME        : btnAddress5_Click
         **    FUNCTION    : 端末番号一覧ダイアログを表示.
         **    PARAMETERS  : なし
         **    RETURN      : なし
         ******************************************************************************/
        private void btnAddress5_Click(object sender, EventArgs e)
        {
            try
            {

                // 端末選択ダイアログ
                using (TerminalSelect _frm = new TerminalSelect())
                {
                    // Row 5 picker; it reads and writes txtNumber5 only.
                    _frm.SelectDevice = this.m_Button.txtNumber5.Text;
                    _frm.ShowDialog();
                    if (!string.IsNullOrEmpty(_frm.SelectDevice))
                    {
                        this.m_Button.txtNumber5.Text = _frm.SelectDevice;
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /*****************************************************************************
         **    NAME        : btnAddress6_Click
         **    FUNCTION    : 端末番号一覧ダイアログを表示.
         **    PARAMETERS  : なし
         **    RETURN      : なし
         ******************************************************************************/
        private void btnAddress6_Click(object sender, EventArgs e)
        {
            try
            {   

                // 端末選択ダイアログ
                using (TerminalSelect _frm = new TerminalSelect())
                {
                    // Row 6 picker; it reads and writes txtNumber6 only.
                    _frm.SelectDevice = this.m_Button.txtNumber6.Text;
                    _frm.ShowDialog();
                    if (!string.IsNullOrEmpty(_frm.SelectDevice))
                    {
                        this.m_Button.txtNumber6.Text = _frm.SelectDevice;
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /*****************************************************************************
         **    NAME        : btnGroup1_Click
         **    FUNCTION    : グループ番号一覧ダイアログを表示.
         **    PARAMETERS  : なし
         **    RETURN      : なし
         ******************************************************************************/
        private void btnGroup1_Click(object sender, EventArgs e)
        {
            // The group picker mirrors the terminal picker, but uses GroupSelect and the row's
            // group box.
            try
            {
                // グループ選択ダイアログ
                using (GroupSelect _frm = new GroupSelect())
                {
                    // The dialog is seeded with the row's group number, and SelectGroup is read
                    // once the dialog closes.
                    _frm.SelectGroup = this.m_Button.txtGroup1.Text;
                    _frm.ShowDialog();
                    // An empty SelectGroup leaves the group number as it was, whatever button
                    // closed the dialog.
                    if (!string.IsNullOrEmpty(_frm.SelectGroup))
                    {
                        this.m_Button.txtGroup1.Text = _frm.SelectGroup;
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /*****************************************************************************
         **    NAME        : btnGroup2_Click
         **    FUNCTION    : グループ番号一覧ダイアログを表示.
         **    PARAMETERS  : なし
         **    RETURN      : なし
         ******************************************************************************/
        private void btnGroup2_Click(object sender, EventArgs e)
        {
            // Row 2 group picker, bound to txtGroup2.
            try
            {

                // グループ選択ダイアログ
                using (GroupSelect _frm = new GroupSelect())
                {
                    _frm.SelectGroup = this.m_Button.txtGroup2.Text;
                    _frm.ShowDialog();
                    // Only a non-empty group replaces row 2's value.
                    if (!string.IsNullOrEmpty(_frm.SelectGroup))
                    {
                        this.m_Button.txtGroup2.Text = _frm.SelectGroup;
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /*****************************************************************************
         **    NAME        : btnGroup3_Click
         **    FUNCTION    : グループ番号一覧ダイアログを表示.
         **    PARAMETERS  : なし
         **    RETURN      : なし
         ******************************************************************************/
        private void btnGroup3_Click(object sender, EventArgs e)
        {
            // Row 3 group picker, bound to txtGroup3.
            try
            {

                // グループ選択ダイアログ
                using (GroupSelect _frm = new GroupSelect())
                {
                    _frm.SelectGroup = this.m_Button.txtGroup3.Text;
                    _frm.ShowDialog();
                    if (!string.IsNullOrEmpty(_frm.SelectGroup))
                    {
                        this.m_Button.txtGroup3.Text = _frm.SelectGroup;
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /*****************************************************************************
         **    NAME        : btnGroup4_Click
         **    FUNCTION    : グループ番号一覧ダイアログを表示.
         **    PARAMETERS  : なし
         **    RETURN      : なし
         ******************************************************************************/
        private void btnGroup4_Click(object sender, EventArgs e)
        {
            // Row 4 group picker, bound to txtGroup4.
            try
            {

                // グループ選択ダイアログ
                using (GroupSelect _frm = new GroupSelect())
                {
                    _frm.SelectGroup = this.m_Button.txtGroup4.Text;
                    _frm.ShowDialog();
                    if (!string.IsNullOrEmpty(_frm.SelectGroup))
                    {
                        this.m_Button.txtGroup4.Text = _frm.SelectGroup;
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /*****************************************************************************
         **    NAME        : btnGroup5_Click
         **    FUNCTION    : グループ番号一覧ダイアログを表示.
         **    PARAMETERS  : なし
         **    RETURN      : なし
         ******************************************************************************/
        private void btnGroup5_Click(object sender, EventArgs e)
        {
            // Row 5 group picker, bound to txtGroup5.
            try
            {
 
                // グループ選択ダイアログ
                using (GroupSelect _frm = new GroupSelect())
                {
                    _frm.SelectGroup = this.m_Button.txtGroup5.Text;
                    _frm.ShowDialog();
                    if (!string.IsNullOrEmpty(_frm.SelectGroup))
                    {
                        this.m_Button.txtGroup5.Text = _frm.SelectGroup;
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /*****************************************************************************
         **    NAME        : btnGroup6_Click
         **    FUNCTION    : グループ番号一覧ダイアログを表示.
         **    PARAMETERS  : なし
         **    RETURN      : なし
         ******************************************************************************/
        private void btnGroup6_Click(object sender, EventArgs e)
        {
            // Row 6 group picker, bound to txtGroup6.
            try
            {
                // グループ選択ダイアログ
                using (GroupSelect _frm = new GroupSelect())
                {
                    _frm.SelectGroup = this.m_Button.txtGroup6.Text;
                    _frm.ShowDialog();
                    if (!string.IsNullOrEmpty(_frm.SelectGroup))
                    {
                        this.m_Button.txtGroup6.Text = _frm.SelectGroup;
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        
        /// <summary>
        /// ラジオボタンチェック変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RadioCheckedChanged(object sender, EventArgs e)
        {
            // Sets the shared edit flag and never clears it. Any CheckedChanged on a registered
            // radio button counts as an edit, including one caused by a later call to
            // ClearTerminalData.
            SSCommon.EditFlag = true;
        }

        /// <summary>
        /// 最大通話時間のコンボボックス変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbMaxTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Errors are shown rather than rethrown, so a failure here does not break the combo.
            try
            {
                // Index 1 is the no-limit entry, so the text box is hidden. Any other index,
                // including -1 when nothing is selected, shows the box again.
                if (this.m_Phone.cmbMaxTime.SelectedIndex == 1)
                {
                    this.m_Phone.txtMaxTime.Visible = false;
                }
                else
                {
                    this.m_Phone.txtMaxTime.Visible = true;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 最大通話時間テキストの検証イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMaxTime_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any exception is swallowed and e.Cancel is never set, so focus can always leave the
            // box.
            try
            {
                // Compares the box with the stored value, not with what was loaded on screen. For
                // example, with "60" stored, typing "90" sets SSCommon.EditFlag, while typing "60"
                // again leaves it unchanged.
                TerminalDataList ldt_DataList = MainDataList.TerminalList[SSCommon.m_TerminalNumber];
                if (!ldt_DataList.TerminalData["DS_MAX_CALL_TIME"].Equals(this.m_Phone.txtMaxTime.Text))
                {
                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region public methods
        /*****************************************************************************
         **    NAME        : IsSaveTerminalData
         **    FUNCTION    : 画面の入力値を端末データに保存する.
         **                        
         **    PARAMETERS  : なし
         **    RETURN      : True正常:False異常
         ******************************************************************************/
        public bool IsSaveTerminalData()
        {
            // Writes every screen value into the current terminal's TerminalData in memory. It
            // never returns false, because any failure is rethrown instead.
            bool IsSaveTerminalData = false;
            try
            {
                // Entries are replaced in the live TerminalData of the selected terminal, so other
                // code sharing MainDataList sees them at once. Values written before an exception
                // stay written.
                TerminalDataList ldt_TerminalDataList = MainDataList.TerminalList[SSCommon.m_TerminalNumber];

                #region private variables

                string wstr_StrValue = string.Empty;

                // These locals refer to the shared dictionaries. dic_ShortButtonModeSelect is
                // later pointed at TimeDisplay, which changes only the local and not
                // ComboBoxItems.
                Dictionary<string, string> dic_ShortButtonModeSelect = ComboBoxItems.ShortButtonModeSelect;

                // Mode and priority combos are saved by passing their text through
                // SSCommon.GetDicsStringKey with these dictionaries and then through
                // ShortButtonInputCheck. For example, a mode whose key is "0" is stored as "",
                // while a key of "2" is stored as "2".
                Dictionary<string, string> dic_ShortButtonPriority = ComboBoxItems.ShortButtonPriority;

                #endregion

                // ショートボタンコントロールの画面情報をディクショナリへ設定
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_1_MODE"]
                    = ShortButtonInputCheck(SSCommon.GetDicsStringKey(dic_ShortButtonModeSelect, this.m_Button.cmbCallMode1.Text));
                // Group and terminal numbers are stored exactly as typed, including an empty
                // string.
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_1_GNO"] = this.m_Button.txtGroup1.Text;
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_1_TNO"] = this.m_Button.txtNumber1.Text;
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_1_PRI"]
                    = ShortButtonInputCheck(SSCommon.GetDicsStringKey(dic_ShortButtonPriority, this.m_Button.cmbPriority1.Text));

                // Rows 2 to 6 repeat the row 1 mapping with their own keys and controls.
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_2_MODE"]
                    = ShortButtonInputCheck(SSCommon.GetDicsStringKey(dic_ShortButtonModeSelect, this.m_Button.cmbCallMode2.Text));
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_2_GNO"] = this.m_Button.txtGroup2.Text;
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_2_TNO"] = this.m_Button.txtNumber2.Text;
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_2_PRI"]
                    = ShortButtonInputCheck(SSCommon.GetDicsStringKey(dic_ShortButtonPriority, this.m_Button.cmbPriority2.Text));

                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_3_MODE"]
                    = ShortButtonInputCheck(SSCommon.GetDicsStringKey(dic_ShortButtonModeSelect, this.m_Button.cmbCallMode3.Text));
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_3_GNO"] = this.m_Button.txtGroup3.Text;
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_3_TNO"] = this.m_Button.txtNumber3.Text;
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_3_PRI"]
                    = ShortButtonInputCheck(SSCommon.GetDicsStringKey(dic_ShortButtonPriority, this.m_Button.cmbPriority3.Text));

                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_4_MODE"]
                    = ShortButtonInputCheck(SSCommon.GetDicsStringKey(dic_ShortButtonModeSelect, this.m_Button.cmbCallMode4.Text));
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_4_GNO"] = this.m_Button.txtGroup4.Text;
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_4_TNO"] = this.m_Button.txtNumber4.Text;
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_4_PRI"]
                    = ShortButtonInputCheck(SSCommon.GetDicsStringKey(dic_ShortButtonPriority, this.m_Button.cmbPriority4.Text));

                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_5_MODE"]
                    = ShortButtonInputCheck(SSCommon.GetDicsStringKey(dic_ShortButtonModeSelect, this.m_Button.cmbCallMode5.Text));
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_5_GNO"] = this.m_Button.txtGroup5.Text;
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_5_TNO"] = this.m_Button.txtNumber5.Text;
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_5_PRI"]
                    = ShortButtonInputCheck(SSCommon.GetDicsStringKey(dic_ShortButtonPriority, this.m_Button.cmbPriority5.Text));

                // Row 6 is the last speed-dial row written.
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_6_MODE"]
                    = ShortButtonInputCheck(SSCommon.GetDicsStringKey(dic_ShortButtonModeSelect, this.m_Button.cmbCallMode6.Text));
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_6_GNO"] = this.m_Button.txtGroup6.Text;
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_6_TNO"] = this.m_Button.txtNumber6.Text;
                ldt_TerminalDataList.TerminalData["DS_SPEEDDIAL_BTN_6_PRI"]
                    = ShortButtonInputCheck(SSCommon.GetDicsStringKey(dic_ShortButtonPriority, this.m_Button.cmbPriority6.Text));

                // When neither button of a pair is checked, the stored value is kept. Otherwise
                // the on button writes "1" and the off button writes "2".
                if (this.m_Privacy.rbOn.Checked == true)
                {
                    // "1" is the same value that ClearTerminalData treats as on when loading.
                    ldt_TerminalDataList.TerminalData["DS_PRIVACY_SETTING"] = "1";
                }
                else if (this.m_Privacy.rbOff.Checked == true)
                {
                    ldt_TerminalDataList.TerminalData["DS_PRIVACY_SETTING"] = "2";
                }
                // Volume combos are saved as their visible text without dictionary translation,
                // which matches how ClearTerminalData loads them.
                ldt_TerminalDataList.TerminalData["DS_SND_SOUND_VOLUME"] = this.m_Sound.cmbTrans.Text;
                ldt_TerminalDataList.TerminalData["DS_RCV_SOUND_VOLUME"] = this.m_Sound.cmbRecieve.Text;
                ldt_TerminalDataList.TerminalData["DS_HS_SND_SOUND_VOLUME"] = this.m_Sound.cmbHandSetTrans.Text;
                ldt_TerminalDataList.TerminalData["DS_HS_RCV_SOUND_VOLUME"] = this.m_Sound.cmbHandSetRecieve.Text;
                ldt_TerminalDataList.TerminalData["DS_HF_SND_SOUND_VOLUME"] = this.m_Sound.cmbHandsFreeTrans.Text;
                ldt_TerminalDataList.TerminalData["DS_HF_RCV_SOUND_VOLUME"] = this.m_Sound.cmbHandsFreeRecieve.Text;
                ldt_TerminalDataList.TerminalData["DS_CALL_SOUND_VOLUME"] = this.m_Sound.cmbCall.Text;
                // The operation tone follows the same "1" or "2" rule as the other radio pairs.
                if (this.m_Sound.rbOn.Checked == true)
                {
                    ldt_TerminalDataList.TerminalData["DS_OPERATION_TONE"] = "1";
                }
                else if (this.m_Sound.rbOff.Checked == true)
                {
                    ldt_TerminalDataList.TerminalData["DS_OPERATION_TONE"] = "2";
                }
                // Index 1 saves "-1", the value ClearTerminalData recognises as no limit. Any
                // other selection saves the text box content, so index 0 with "120" typed saves
                // "120".
                if (this.m_Phone.cmbMaxTime.SelectedIndex == 1)
                {
                    ldt_TerminalDataList.TerminalData["DS_MAX_CALL_TIME"] = "-1";
                }
                else
                {
                    ldt_TerminalDataList.TerminalData["DS_MAX_CALL_TIME"] = this.m_Phone.txtMaxTime.Text;
                }
                // The continuous press-talk pair keeps its stored value if neither button is
                // checked.
                if (this.m_Phone.rbOn.Checked == true)
                {
                    ldt_TerminalDataList.TerminalData["DS_CONTINUOUS_PRESSTALK"] = "1";
                }
                else if (this.m_Phone.rbOff.Checked == true)
                {
                    ldt_TerminalDataList.TerminalData["DS_CONTINUOUS_PRESSTALK"] = "2";
                }
                // Monitor time and LCD brightness are stored as raw text.
                ldt_TerminalDataList.TerminalData["DS_MAX_MONITOR_TIME"] = this.m_Monitor.txtMaxTime.Text;
                ldt_TerminalDataList.TerminalData["DS_LCD_BRIGHTNESS"] = this.m_Base.cmbLcd.Text;
                // The status LED pair writes "1" for on and "2" for off.
                if (this.m_Base.rbOn.Checked == true)
                {
                    ldt_TerminalDataList.TerminalData["DS_NORMAL_TIME_STATUS_LED"] = "1";
                }
                else if (this.m_Base.rbOff.Checked == true)
                {
                    ldt_TerminalDataList.TerminalData["DS_NORMAL_TIME_STATUS_LED"] = "2";
                }
                // The time-display combo shows TimeDisplay values, so the local is pointed at that
                // dictionary before the text is translated back to its key.
                dic_ShortButtonModeSelect = ComboBoxItems.TimeDisplay;
                ldt_TerminalDataList.TerminalData["DS_TIME_DISPLAY"] = SSCommon.GetDicsStringKey(dic_ShortButtonModeSelect, this.m_Base.cmbTimeDisplay.Text);

                // For device types that differ from the model code used in ClearTerminalData, all
                // camera radios were unchecked there. These four pairs therefore keep their stored
                // values unless the user checks one afterwards.
                if (this.m_Camera.rbBackLightOn.Checked == true)
                {
                    ldt_TerminalDataList.TerminalData["DS_BACKLIGHT_COMPENSATION"] = "1";
                }
                else if (this.m_Camera.rbBackLightOff.Checked == true)
                {
                    ldt_TerminalDataList.TerminalData["DS_BACKLIGHT_COMPENSATION"] = "2";
                }
                if (this.m_Camera.rbNightOn.Checked == true)
                {
                    ldt_TerminalDataList.TerminalData["DS_NIGHT_SENSITIVITY_COMPENSATION"] = "1";
                }
                else if (this.m_Camera.rbNightOff.Checked == true)
                {
                    ldt_TerminalDataList.TerminalData["DS_NIGHT_SENSITIVITY_COMPENSATION"] = "2";
                }
                // Brightness, sharpness and hue are stored as typed text. After ClearTerminalData
                // has emptied them for other device models, empty strings are written here.
                ldt_TerminalDataList.TerminalData["DS_BRIHTNESS_SETTING"] = this.m_Camera.txtBrightness.Text;
                ldt_TerminalDataList.TerminalData["DS_SHARPNESS_SETTING"] = this.m_Camera.txtVividnes.Text;
                ldt_TerminalDataList.TerminalData["DS_HUE_SETTING"] = this.m_Camera.txtTint.Text;
                // The call-time light pair uses the same "1" or "2" rule.
                if (this.m_Camera.rbCallOn.Checked == true)
                {
                    ldt_TerminalDataList.TerminalData["DS_WLED_CTRL_CALLING"] = "1";
                }
                else if (this.m_Camera.rbCallOff.Checked == true)
                {
                    ldt_TerminalDataList.TerminalData["DS_WLED_CTRL_CALLING"] = "2";
                }
                // The monitored-time light pair uses the same rule, and it is the last value
                // written.
                if (this.m_Camera.rbUnderOn.Checked == true)
                {
                    ldt_TerminalDataList.TerminalData["DS_WLED_CTRL_MONITORED"] = "1";
                }
                else if (this.m_Camera.rbUnderOff.Checked == true)
                {
                    ldt_TerminalDataList.TerminalData["DS_WLED_CTRL_MONITORED"] = "2";
                }

                // This point is reached only when every assignment above succeeded.
                IsSaveTerminalData = true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return IsSaveTerminalData;
        }

        /// <summary>
        /// 入力項目のチェック
        /// </summary>
        /// <returns>True 正常:False 異常</returns>
        public bool IsInputData()
        {
            // Checks fields in screen order and stops at the first failure. On a failure it shows
            // a warning, moves focus to the failing control and returns false. It returns true
            // only when every applicable check passes.
            bool IsInputData = false;
            try
            {
                 #region private variables

                // wstr_StrValue serves both to build the speed-dial warning and as the ref output
                // that receives ErrChkCommon's message.
                ErrChkCommon objErrChkCommon = new ErrChkCommon();

                // wstr_Number holds the mode key of the row being checked.
                string wstr_StrValue = string.Empty;
                string wstr_Caption = string.Empty;
                string wstr_Number = string.Empty;

                Dictionary<string, string> dic_ShortButtonModeSelect = ComboBoxItems.ShortButtonModeSelect;

                Dictionary<string, string> dic_ShortButtonPriority = ComboBoxItems.ShortButtonPriority;

                #endregion

                /****************************
                * ショートボタン
                ***************************/
                wstr_Number = SSCommon.GetDicsStringKey(dic_ShortButtonModeSelect, this.m_Button.cmbCallMode1.Text);
                // A true result from SSCommon.IsSpeedDialButton is treated as an error for this
                // row. The call receives the mode key, the terminal number, the group number and
                // the priority's display text rather than its key.
                if (SSCommon.IsSpeedDialButton(wstr_Number, this.m_Button.txtNumber1.Text,
                                               this.m_Button.txtGroup1.Text, this.m_Button.cmbPriority1.Text))
                {
                    // The warning is built as "[caption]-[label]" and inserted into
                    // MsgWarTermUpdate at "[ReplaceString]". With caption C from the row's header
                    // Code2 and label L, the inserted part is "[C]-[L]".
                    wstr_StrValue = "[" + MainDataList.HeaderCaptions["DS_SPEEDDIAL_BTN_1"].Code2 + "]";
                    //【ショートボタン】-【通話設定】
                    wstr_StrValue = wstr_StrValue + "-" + "[" + this.m_Button.lblCallSetting.Text + "]";
                    wstr_StrValue = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", wstr_StrValue);

                    // Focus returns to the row's mode combo, so the user lands on the first field
                    // of the failing row.
                    SSCommon.MessageWarning(wstr_StrValue);
                    this.m_Button.cmbCallMode1.Focus();
                    return IsInputData;
                }

                // Rows 2 to 6 repeat the row 1 check with their own controls and caption key, and
                // the first failing row wins.
                wstr_Number = SSCommon.GetDicsStringKey(dic_ShortButtonModeSelect, this.m_Button.cmbCallMode2.Text);
                if (SSCommon.IsSpeedDialButton(wstr_Number, this.m_Button.txtNumber2.Text,
                                               this.m_Button.txtGroup2.Text, this.m_Button.cmbPriority2.Text))
                {
                    wstr_StrValue = "[" + MainDataList.HeaderCaptions["DS_SPEEDDIAL_BTN_2"].Code2 + "]";
                    //【ショートボタン】-【通話設定】
                    wstr_StrValue = wstr_StrValue + "-" + "[" + this.m_Button.lblCallSetting.Text + "]";
                    wstr_StrValue = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", wstr_StrValue);

                    SSCommon.MessageWarning(wstr_StrValue);
                    this.m_Button.cmbCallMode2.Focus();
                    return IsInputData;
                }

                wstr_Number = SSCommon.GetDicsStringKey(dic_ShortButtonModeSelect, this.m_Button.cmbCallMode3.Text);
                if (SSCommon.IsSpeedDialButton(wstr_Number, this.m_Button.txtNumber3.Text,
                                               this.m_Button.txtGroup3.Text, this.m_Button.cmbPriority3.Text))
                {
                    wstr_StrValue = "[" + MainDataList.HeaderCaptions["DS_SPEEDDIAL_BTN_3"].Code2 + "]";
                    //【ショートボタン】-【通話設定】
                    wstr_StrValue = wstr_StrValue + "-" + "[" + this.m_Button.lblCallSetting.Text + "]";
                    wstr_StrValue = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", wstr_StrValue);

                    SSCommon.MessageWarning(wstr_StrValue);
                    this.m_Button.cmbCallMode3.Focus();
                    return IsInputData;
                }

                wstr_Number = SSCommon.GetDicsStringKey(dic_ShortButtonModeSelect, this.m_Button.cmbCallMode4.Text);
                if (SSCommon.IsSpeedDialButton(wstr_Number, this.m_Button.txtNumber4.Text,
                                               this.m_Button.txtGroup4.Text, this.m_Button.cmbPriority4.Text))
                {
                    wstr_StrValue = "[" + MainDataList.HeaderCaptions["DS_SPEEDDIAL_BTN_4"].Code2 + "]";
                    //【ショートボタン】-【通話設定】
                    wstr_StrValue = wstr_StrValue + "-" + "[" + this.m_Button.lblCallSetting.Text + "]";
                    wstr_StrValue = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", wstr_StrValue);

                    SSCommon.MessageWarning(wstr_StrValue);
                    this.m_Button.cmbCallMode4.Focus();
                    return IsInputData;
                }

                wstr_Number = SSCommon.GetDicsStringKey(dic_ShortButtonModeSelect, this.m_Button.cmbCallMode5.Text);
                if (SSCommon.IsSpeedDialButton(wstr_Number, this.m_Button.txtNumber5.Text,
                                               this.m_Button.txtGroup5.Text, this.m_Button.cmbPriority5.Text))
                {
                    wstr_StrValue = "[" + MainDataList.HeaderCaptions["DS_SPEEDDIAL_BTN_5"].Code2 + "]";
                    //【ショートボタン】-【通話設定】
                    wstr_StrValue = wstr_StrValue + "-" + "[" + this.m_Button.lblCallSetting.Text + "]";
                    wstr_StrValue = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", wstr_StrValue);

                    SSCommon.MessageWarning(wstr_StrValue);
                    this.m_Button.cmbCallMode5.Focus();
                    return IsInputData;
                }

                // Row 6 is the last speed-dial check before the time and camera fields.
                wstr_Number = SSCommon.GetDicsStringKey(dic_ShortButtonModeSelect, this.m_Button.cmbCallMode6.Text);
                if (SSCommon.IsSpeedDialButton(wstr_Number, this.m_Button.txtNumber6.Text,
                                               this.m_Button.txtGroup6.Text, this.m_Button.cmbPriority6.Text))
                {
                    wstr_StrValue = "[" + MainDataList.HeaderCaptions["DS_SPEEDDIAL_BTN_6"].Code2 + "]";
                    //【ショートボタン】-【通話設定】
                    wstr_StrValue = wstr_StrValue + "-" + "[" + this.m_Button.lblCallSetting.Text + "]";
                    wstr_StrValue = MessageCommon.MsgWarTermUpdate.Replace("[ReplaceString]", wstr_StrValue);

                    SSCommon.MessageWarning(wstr_StrValue);
                    this.m_Button.cmbCallMode6.Focus();
                    return IsInputData;
                }

                /*********************************
                * 通話設定
                *********************************/
                if (this.m_Phone.txtMaxTime.Enabled && this.m_Phone.txtMaxTime.Visible)
                {
                    // The max-call-time box is checked only while it is both enabled and visible.
                    // With the no-limit entry selected, the hidden box is skipped whatever it
                    // contains. IsNotErrInputData labels the message with lblMaxTime.
                    if (!objErrChkCommon.IsNotErrInputData(this.m_Phone.txtMaxTime, this.m_Phone.lblMaxTime.Text, ref wstr_StrValue))
                    {
                        SSCommon.MessageWarning(wstr_StrValue);
                        this.m_Phone.txtMaxTime.Focus();
                        return IsInputData;
                    }
                }

                /*********************************
                * モニタ・録音設定
                *********************************/
                if (this.m_Monitor.txtMaxTime.Enabled)
                {
                    // The monitor time is checked whenever its box is enabled, because this
                    // section has no visibility switch.
                    if (!objErrChkCommon.IsNotErrInputData(this.m_Monitor.txtMaxTime, this.m_Monitor.lblMaxTime.Text, ref wstr_StrValue))
                    {
                        SSCommon.MessageWarning(wstr_StrValue);
                        this.m_Monitor.txtMaxTime.Focus();
                        return IsInputData;
                    }
                }
                /*********************************
                * カメラ機(ドアフォン)
                *********************************/
                if (this.m_Camera.txtBrightness.Enabled)
                {
                    // ClearTerminalData disables the camera boxes for device types other than "1".
                    // For those devices their contents, possibly emptied, are not checked.
                    if (!objErrChkCommon.IsNotErrInputData(this.m_Camera.txtBrightness, this.m_Camera.lblBrightness.Text, ref wstr_StrValue))
                    {
                        SSCommon.MessageWarning(wstr_StrValue);
                        this.m_Camera.txtBrightness.Focus();
                        return IsInputData;
                    }
                }
                // Sharpness is checked after brightness, so a failing brightness value is reported
                // first.
                if (this.m_Camera.txtVividnes.Enabled)
                {
                    if (!objErrChkCommon.IsNotErrInputData(this.m_Camera.txtVividnes, this.m_Camera.lblVividnes.Text, ref wstr_StrValue))
                    {
                        SSCommon.MessageWarning(wstr_StrValue);
                        this.m_Camera.txtVividnes.Focus();
                        return IsInputData;
                    }
                }
                // Hue is the last check; passing it means the whole screen is accepted.
                if (this.m_Camera.txtTint.Enabled)
                {
                    if (!objErrChkCommon.IsNotErrInputData(this.m_Camera.txtTint, this.m_Camera.lblTint.Text, ref wstr_StrValue))
                    {
                        SSCommon.MessageWarning(wstr_StrValue);
                        this.m_Camera.txtTint.Focus();
                        return IsInputData;
                    }
                }

                // Every applicable check passed.
                IsInputData = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return IsInputData;
        }

        /// <summary>
        /// 整合性チェック
        /// </summary>
        /// <returns>True 正常:False 異常</returns>
        public bool IsConsistency()
        {
            // Applies no rules of its own and always returns true.
            bool IsConsistency = false;
            try
            {
                IsConsistency = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return IsConsistency;
        }

        /// <summary>
        /// 読込データを画面に反映を行う
        /// </summary>
        public void ClearTerminalData()
        {
            try
            {
                #region private variables

                // Despite its name, this method loads every control from the selected terminal's
                // TerminalData. The constructor calls it once, and any later call also reapplies
                // the enabling rules at the end.
                TerminalDataList objDataList = MainDataList.TerminalList[SSCommon.m_TerminalNumber];

                Dictionary<string, string> wdic_Temp;

                // ControlUpdateValue is false while values are written into controls and is set
                // back to true at the end. An exception in between skips the reset and is
                // rethrown.
                SSCommon.ControlUpdateValue = false;

                Dictionary<string, string> dic_ShortButtonModeSelect = ComboBoxItems.ShortButtonModeSelect;

                Dictionary<string, string> dic_ShortButtonPriority = ComboBoxItems.ShortButtonPriority;

                #endregion

                // Stored mode and priority keys are shown as their dictionary values through
                // SSCommon.GetDicsValue, which reverses the translation in IsSaveTerminalData.
                this.m_Button.cmbCallMode1.Text
                    = SSCommon.GetDicsValue(dic_ShortButtonModeSelect, objDataList.TerminalData["DS_SPEEDDIAL_BTN_1_MODE"]);
                this.m_Button.txtGroup1.Text = objDataList.TerminalData["DS_SPEEDDIAL_BTN_1_GNO"];
                this.m_Button.txtNumber1.Text = objDataList.TerminalData["DS_SPEEDDIAL_BTN_1_TNO"];
                this.m_Button.cmbPriority1.Text
                    = SSCommon.GetDicsValue(dic_ShortButtonPriority, objDataList.TerminalData["DS_SPEEDDIAL_BTN_1_PRI"]);

                this.m_Button.cmbCallMode2.Text
                    = SSCommon.GetDicsValue(dic_ShortButtonModeSelect, objDataList.TerminalData["DS_SPEEDDIAL_BTN_2_MODE"]);
                this.m_Button.txtGroup2.Text = objDataList.TerminalData["DS_SPEEDDIAL_BTN_2_GNO"];
                this.m_Button.txtNumber2.Text = objDataList.TerminalData["DS_SPEEDDIAL_BTN_2_TNO"];
                this.m_Button.cmbPriority2.Text
                    = SSCommon.GetDicsValue(dic_ShortButtonPriority, objDataList.TerminalData["DS_SPEEDDIAL_BTN_2_PRI"]);

                this.m_Button.cmbCallMode3.Text
                    = SSCommon.GetDicsValue(dic_ShortButtonModeSelect, objDataList.TerminalData["DS_SPEEDDIAL_BTN_3_MODE"]);
                this.m_Button.txtGroup3.Text = objDataList.TerminalData["DS_SPEEDDIAL_BTN_3_GNO"];
                this.m_Button.txtNumber3.Text = objDataList.TerminalData["DS_SPEEDDIAL_BTN_3_TNO"];
                this.m_Button.cmbPriority3.Text
                    = SSCommon.GetDicsValue(dic_ShortButtonPriority, objDataList.TerminalData["DS_SPEEDDIAL_BTN_3_PRI"]);

                this.m_Button.cmbCallMode4.Text
                    = SSCommon.GetDicsValue(dic_ShortButtonModeSelect, objDataList.TerminalData["DS_SPEEDDIAL_BTN_4_MODE"]);
                this.m_Button.txtGroup4.Text = objDataList.TerminalData["DS_SPEEDDIAL_BTN_4_GNO"];
                this.m_Button.txtNumber4.Text = objDataList.TerminalData["DS_SPEEDDIAL_BTN_4_TNO"];
                this.m_Button.cmbPriority4.Text
                    = SSCommon.GetDicsValue(dic_ShortButtonPriority, objDataList.TerminalData["DS_SPEEDDIAL_BTN_4_PRI"]);

                this.m_Button.cmbCallMode5.Text
                    = SSCommon.GetDicsValue(dic_ShortButtonModeSelect, objDataList.TerminalData["DS_SPEEDDIAL_BTN_5_MODE"]);
                this.m_Button.txtGroup5.Text = objDataList.TerminalData["DS_SPEEDDIAL_BTN_5_GNO"];
                this.m_Button.txtNumber5.Text = objDataList.TerminalData["DS_SPEEDDIAL_BTN_5_TNO"];
                this.m_Button.cmbPriority5.Text
                    = SSCommon.GetDicsValue(dic_ShortButtonPriority, objDataList.TerminalData["DS_SPEEDDIAL_BTN_5_PRI"]);

                this.m_Button.cmbCallMode6.Text
                    = SSCommon.GetDicsValue(dic_ShortButtonModeSelect, objDataList.TerminalData["DS_SPEEDDIAL_BTN_6_MODE"]);
                this.m_Button.txtGroup6.Text = objDataList.TerminalData["DS_SPEEDDIAL_BTN_6_GNO"];
                this.m_Button.txtNumber6.Text = objDataList.TerminalData["DS_SPEEDDIAL_BTN_6_TNO"];
                this.m_Button.cmbPriority6.Text
                    = SSCommon.GetDicsValue(dic_ShortButtonPriority, objDataList.TerminalData["DS_SPEEDDIAL_BTN_6_PRI"]);

                // Radio pairs load with "1" checking the on button. Any other stored value,
                // including "2" or an empty string, checks the off button, so a pair never loads
                // with neither button checked.
                if (objDataList.TerminalData["DS_PRIVACY_SETTING"] == "1")
                {
                    this.m_Privacy.rbOn.Checked = true;
                }
                else
                {
                    this.m_Privacy.rbOff.Checked = true;
                }

                // Volumes load as raw text into combos whose lists were filled in
                // InitializeSoundControl.
                this.m_Sound.cmbTrans.Text = objDataList.TerminalData["DS_SND_SOUND_VOLUME"];
                this.m_Sound.cmbRecieve.Text = objDataList.TerminalData["DS_RCV_SOUND_VOLUME"];
                this.m_Sound.cmbHandSetTrans.Text = objDataList.TerminalData["DS_HS_SND_SOUND_VOLUME"];
                this.m_Sound.cmbHandSetRecieve.Text = objDataList.TerminalData["DS_HS_RCV_SOUND_VOLUME"];
                this.m_Sound.cmbHandsFreeTrans.Text = objDataList.TerminalData["DS_HF_SND_SOUND_VOLUME"];
                this.m_Sound.cmbHandsFreeRecieve.Text = objDataList.TerminalData["DS_HF_RCV_SOUND_VOLUME"];
                this.m_Sound.cmbCall.Text = objDataList.TerminalData["DS_CALL_SOUND_VOLUME"];

                // The operation tone is on only for the exact value "1".
                if (objDataList.TerminalData["DS_OPERATION_TONE"] == "1")
                {
                    this.m_Sound.rbOn.Checked = true;
                }
                else
                {
                    this.m_Sound.rbOff.Checked = true;
                }

                // Only the exact string "-1" selects the no-limit path: the combo text is looked
                // up in MaxCallTime and the box is hidden. Any other value, for example "90",
                // selects index 0, shows the box and puts "90" into it.
                if ("-1".Equals(objDataList.TerminalData["DS_MAX_CALL_TIME"]))
                {
                    //「制限なし」
                    wdic_Temp = ComboBoxItems.MaxCallTime;
                    this.m_Phone.cmbMaxTime.Text = SSCommon.GetDicsValue(wdic_Temp, objDataList.TerminalData["DS_MAX_CALL_TIME"]);
                    this.m_Phone.txtMaxTime.Visible = false;
                }
                else
                {
                    // During construction the visibility handler is not yet attached, which is why
                    // both branches set Visible explicitly.
                    this.m_Phone.cmbMaxTime.SelectedIndex = 0;
                    this.m_Phone.txtMaxTime.Visible = true;
                    this.m_Phone.txtMaxTime.Text = objDataList.TerminalData["DS_MAX_CALL_TIME"];
                }

                // The press-talk pair follows the same "1" means on rule.
                if (objDataList.TerminalData["DS_CONTINUOUS_PRESSTALK"] == "1")
                {
                    this.m_Phone.rbOn.Checked = true;
                }
                else
                {
                    this.m_Phone.rbOff.Checked = true;
                }

                // The monitor time is loaded as plain text.
                this.m_Monitor.txtMaxTime.Text = objDataList.TerminalData["DS_MAX_MONITOR_TIME"];

                // Reads through MainDataList again rather than through objDataList; both
                // expressions index the same terminal.
                this.m_Base.cmbLcd.Text = MainDataList.TerminalList[SSCommon.m_TerminalNumber].TerminalData["DS_LCD_BRIGHTNESS"];
                if (objDataList.TerminalData["DS_NORMAL_TIME_STATUS_LED"] == "1")
                {
                    this.m_Base.rbOn.Checked = true;
                }
                else
                {
                    this.m_Base.rbOff.Checked = true;
                }
                // The TimeDisplay key stored in TerminalData is shown as its value, reversing the
                // key lookup used on save.
                wdic_Temp = ComboBoxItems.TimeDisplay;
                this.m_Base.cmbTimeDisplay.Text = SSCommon.GetDicsValue(wdic_Temp, MainDataList.TerminalList[SSCommon.m_TerminalNumber].TerminalData["DS_TIME_DISPLAY"]);

                // The camera radio pairs load like the others, but later steps may disable or
                // uncheck them.
                if (objDataList.TerminalData["DS_BACKLIGHT_COMPENSATION"] == "1")
                {
                    this.m_Camera.rbBackLightOn.Checked = true;
                }
                else
                {
                    this.m_Camera.rbBackLightOff.Checked = true;
                }
                if (objDataList.TerminalData["DS_NIGHT_SENSITIVITY_COMPENSATION"] == "1")
                {
                    this.m_Camera.rbNightOn.Checked = true;
                }
                else
                {
                    this.m_Camera.rbNightOff.Checked = true;
                }
                // Camera texts load as stored and may be emptied again further down.
                this.m_Camera.txtBrightness.Text = objDataList.TerminalData["DS_BRIHTNESS_SETTING"];
                this.m_Camera.txtVividnes.Text = objDataList.TerminalData["DS_SHARPNESS_SETTING"];
                this.m_Camera.txtTint.Text = objDataList.TerminalData["DS_HUE_SETTING"];
                if (objDataList.TerminalData["DS_WLED_CTRL_CALLING"] == "1")
                {
                    this.m_Camera.rbCallOn.Checked = true;
                }
                else
                {
                    this.m_Camera.rbCallOff.Checked = true;
                }
                if (objDataList.TerminalData["DS_WLED_CTRL_MONITORED"] == "1")
                {
                    this.m_Camera.rbUnderOn.Checked = true;
                }
                else
                {
                    this.m_Camera.rbUnderOff.Checked = true;
                }

                // SSCommon.ControlsEnabled receives each section and the stored device type. The
                // picker-button and camera rules below run after it, so they override what it set
                // for those controls.
                SSCommon.ControlsEnabled(this.m_Base, objDataList.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(this.m_Button, objDataList.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(this.m_Camera, objDataList.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(this.m_Monitor, objDataList.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(this.m_Phone, objDataList.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(this.m_Privacy, objDataList.TerminalData["BI_DEVICE_TYPE"]);
                SSCommon.ControlsEnabled(this.m_Sound, objDataList.TerminalData["BI_DEVICE_TYPE"]);

                String wstr_NODE_NO = objDataList.TerminalData["BI_NODE_NO"];
                String wstr_DEVICE_TYPE = objDataList.TerminalData["BI_DEVICE_TYPE"];

                // The device type's ItemFlag decides whether all twelve picker buttons can be
                // used: "1" enables them, and any other value disables them.
                String wstr_ItemFlag = MainDataList.DeviceTypes[wstr_DEVICE_TYPE].ItemFlag;
                this.m_Button.btnAddress1.Enabled = wstr_ItemFlag.Equals("1");
                this.m_Button.btnAddress2.Enabled = wstr_ItemFlag.Equals("1");
                this.m_Button.btnAddress3.Enabled = wstr_ItemFlag.Equals("1");
                this.m_Button.btnAddress4.Enabled = wstr_ItemFlag.Equals("1");
                this.m_Button.btnAddress5.Enabled = wstr_ItemFlag.Equals("1");
                this.m_Button.btnAddress6.Enabled = wstr_ItemFlag.Equals("1");
                // The group picker buttons follow the same ItemFlag as the address buttons.
                this.m_Button.btnGroup1.Enabled = wstr_ItemFlag.Equals("1");
                this.m_Button.btnGroup2.Enabled = wstr_ItemFlag.Equals("1");
                this.m_Button.btnGroup3.Enabled = wstr_ItemFlag.Equals("1");
                this.m_Button.btnGroup4.Enabled = wstr_ItemFlag.Equals("1");
                this.m_Button.btnGroup5.Enabled = wstr_ItemFlag.Equals("1");
                this.m_Button.btnGroup6.Enabled = wstr_ItemFlag.Equals("1");

                // Device types other than "1" get every camera radio and text box disabled. For
                // type "1", these controls keep whatever state ControlsEnabled gave them.
                if (!objDataList.TerminalData["BI_DEVICE_TYPE"].Equals("1")) //Camera機専用
                {
                    this.m_Camera.rbBackLightOn.Enabled = false;
                    this.m_Camera.rbBackLightOff.Enabled = false;
                    this.m_Camera.rbNightOn.Enabled = false;
                    this.m_Camera.rbNightOff.Enabled = false;
                    this.m_Camera.txtBrightness.Enabled = false;
                    this.m_Camera.txtVividnes.Enabled = false;
                    this.m_Camera.txtTint.Enabled = false;
                    this.m_Camera.rbCallOn.Enabled = false;
                    this.m_Camera.rbCallOff.Enabled = false;
                    this.m_Camera.rbUnderOn.Enabled = false;
                    this.m_Camera.rbUnderOff.Enabled = false;
                }

                // Independently of the check above, any device type that differs from the
                // formatted model code has its camera radios unchecked and its three boxes
                // emptied, so stored camera values are not shown. A type "1" device that does not
                // match the code keeps these controls enabled but empty.
                if (!SSCommon.FormatDeviceType("IX-DA").Equals(objDataList.TerminalData["BI_DEVICE_TYPE"]))
                {
                    this.m_Camera.rbBackLightOn.Checked = false;
                    this.m_Camera.rbBackLightOff.Checked = false;
                    this.m_Camera.rbNightOn.Checked = false;
                    this.m_Camera.rbNightOff.Checked = false;
                    // Assigning null to a TextBox's Text leaves an empty string, which
                    // IsSaveTerminalData would then store for these settings.
                    this.m_Camera.txtBrightness.Text = null;
                    this.m_Camera.txtVividnes.Text = null;
                    this.m_Camera.txtTint.Text = null;
                    this.m_Camera.rbCallOn.Checked = false;
                    this.m_Camera.rbCallOff.Checked = false;
                    this.m_Camera.rbUnderOn.Checked = false;
                    this.m_Camera.rbUnderOff.Checked = false;
                }

                // This is reached only when the whole load succeeded.
                SSCommon.ControlUpdateValue = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Scrolls the display so that the section holding the given key sits at the top. Only
        /// seven keys are recognised, one per section. Any other key, such as
        /// DS_SPEEDDIAL_BTN_2_MODE, leaves the view at the top.
        /// </summary>
        public void SetControlFocus(string strKey)
        {
            try
            {
                //強制的に先頭に移動させる
                this.AutoScrollPosition = new System.Drawing.Point(0, 0);

                // The position is reset to the origin first because, in an auto-scrolling
                // container, a child's Location is reported relative to the current scroll offset.
                // At the origin, Location.Y is the section's true distance from the top, for
                // example 41 for m_Button.
                switch (strKey)
                {
                    case "DS_SPEEDDIAL_BTN_1_MODE":
                        // AutoScrollPosition is assigned a positive Y, which scrolls down by that
                        // many pixels.
                        this.AutoScrollPosition = new System.Drawing.Point(0, this.m_Button.Location.Y);
                        break;

                    case "DS_PRIVACY_SETTING":
                        // Privacy sits directly below the speed-dial block, at 41 plus
                        // m_Button.Height.
                        this.AutoScrollPosition = new System.Drawing.Point(0, this.m_Privacy.Location.Y);
                        break;

                    case "DS_SND_SOUND_VOLUME":
                        this.AutoScrollPosition = new System.Drawing.Point(0, this.m_Sound.Location.Y);
                        break;

                    case "DS_MAX_CALL_TIME":
                        this.AutoScrollPosition = new System.Drawing.Point(0, this.m_Phone.Location.Y);
                        break;

                    case "DS_MAX_MONITOR_TIME":
                        this.AutoScrollPosition = new System.Drawing.Point(0, this.m_Monitor.Location.Y);
                        break;

                    case "DS_LCD_BRIGHTNESS":
                        this.AutoScrollPosition = new System.Drawing.Point(0, this.m_Base.Location.Y);
                        break;

                    case "DS_BACKLIGHT_COMPENSATION":
                        // Camera is the lowest section. If the scrollable range cannot reach its
                        // Y, the view stops at the bottom.
                        this.AutoScrollPosition = new System.Drawing.Point(0, this.m_Camera.Location.Y);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// ショートボタンのチェック
        /// </summary>
        /// <param name="strSelectItem">ショートボタンコーンボッスの選択名</param>
        /// <returns>string型</returns>
        private string ShortButtonInputCheck(string strSelectItem)
        {
            // Exceptions are rethrown to IsSaveTerminalData, which rethrows them in turn.
            try
            {
                // A key of "0" is stored as an empty string, and every other key passes through
                // unchanged. A null argument throws at Equals, and that exception is rethrown.
                if (strSelectItem.Equals("0"))
                {
                    return string.Empty;
                }
                else
                {
                    return strSelectItem;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on an explicit dispose and only when they were
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base implementation always runs, whether disposing is true or false.
            base.Dispose(disposing);
        }

        #region component designer generated code

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Blue;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 41);
            this.lblTitle.TabIndex = 221;
            this.lblTitle.Text = "本体機器設定";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BodyEquipmentSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 700);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "BodyEquipmentSetting";
            this.Text = "BodyEquipmentSetting";
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Title label created in InitializeComponent; its height sets where the first section
        /// starts.
        /// </summary>
        private Label lblTitle;
        #endregion

        #endregion

    }
}
