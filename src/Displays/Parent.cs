/*
 * Runs the main MDI window of the settings editor: the tree on the left picks what to edit, one
 * child form at a time fills the client area, and ShowTerminalPanel above it shows a selection
 * panel matching that form. Startup goes constructor, then InitializeForm, then the Shown handler,
 * which loads a system through InitializeList or a dialog. Tree events and menu commands pass
 * IsFinishSave before SwitchChildForm or SwitchShowChildForm replaces the child. Saving the list
 * grid runs IsSaveTerminalList, which validates rows, paints error cells and writes values into
 * MainDataList.TerminalList. SSCommon statics such as EditFlag, m_TerminalNumber and m_NodeKey
 * carry shared state, and m_NodeClickCancel mutes tree events while code changes the selection.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using C1.Win.C1FlexGrid;
using BraveBex.Commons;
using BraveBex.Controls;
using BraveBex.ConfigFiles;
using BraveBex.Forms;
using BraveBex.Dialogs;

namespace BraveBex.Displays
{
    public partial class Parent : ParentDisplay
    {
        /// <summary>
        /// Selection panel placed in ShowTerminalPanel when SwitchMainPanel gets NotList. It is
        /// built in InitializeForm and again on each language rebuild, and SwitchMainPanel clears
        /// it to the current terminal every time before adding it, so it always reflects
        /// SSCommon.m_TerminalNumber at that moment.
        /// </summary>
        private SelectTerPanel m_SelTerPanel;
        /// <summary>
        /// Panel for every kind SwitchMainPanel does not handle by name. A new instance replaces
        /// this one on each such call, and the old one leaves ShowTerminalPanel only through its
        /// Controls.Clear.
        /// </summary>
        private SelectListPanel m_SelListPanel;
        /// <summary>
        /// Fixed panel added by SwitchMainPanel for ElectricPanel, with its combo boxes reset to
        /// the current terminal each time it is added.
        /// </summary>
        private SelectTerElectricLockPanel m_SelElectPanel;
        /// <summary>
        /// Fixed panel added by SwitchMainPanel for RingtonePanel, reset the same way as the
        /// electric lock panel.
        /// </summary>
        private SelectTerRingtonePanel m_SelRingPanel;
        /// <summary>
        /// List child form that holds the grid named gdSysConf. SwitchMenu replaces it, and the
        /// language rebuild reads its Text to decide whether m_PersonalForm names the screen to
        /// reopen.
        /// </summary>
        private ChildDisplay m_ListForm;
        /// <summary>
        /// Most recent child shown through SwitchShowChildForm or the per-terminal paths. It may
        /// already be disposed, which SwitchChildForm checks through IsDisposed before it reuses
        /// the form.
        /// </summary>
        private ChildDisplay m_PersonalForm;
        /// <summary>
        /// Filled by SSCommon.IsSystemLoad, which receives it by ref after InitializeList assigns a
        /// fresh instance.
        /// </summary>
        private TerminalDataList m_TerminalData;
        /// <summary>
        /// Text of the top-level tree node whose group was last shown in the per-terminal view.
        /// SwitchChildForm rebuilds the screen when the newly selected item belongs to a different
        /// group, and skips that comparison while this is still null.
        /// </summary>
        private string m_OldSelectNode;
        /// <summary>
        /// Set to Kill when a startup dialog closes in that mode; FormClosing then skips the save
        /// prompt and FormClosed skips writing the window and session settings.
        /// </summary>
        private CloseMode m_CloseMode;
        /// <summary>
        /// While true, BeforeSelect returns at once and AfterSelect skips SwitchChildForm, so
        /// selections made by code do not rebuild the child. BeforeSelect clears it on its normal
        /// path, and the language rebuild clears it in its finally.
        /// </summary>
        private bool m_NodeClickCancel;
        /// <summary>
        /// Set after a menu command or dialog opens a screen the tree selection does not reflect.
        /// NodeMouseClick then treats the next click, even on the node already selected, as a move
        /// to that node and clears the flag.
        /// </summary>
        private bool m_NodeSelectMove;
        /// <summary>
        /// Last kind passed to SwitchMainPanel. SwitchShowChildForm with None hides the panel
        /// without updating it, and the language rebuild passes this value back to restore the list
        /// view's panel.
        /// </summary>
        private SSConst.MainPanel g_SelPanel;

        /// <summary>
        /// 端末情報を取得・設定します。
        /// </summary>
        public TerminalDataList TerminalData
        {
            get { return this.m_TerminalData; }
            set { this.m_TerminalData = value; }
        }

        /// <summary>
        /// ツリーのノード選択中の画面移動有無を取得・設定します。
        /// </summary>
        public bool NodeSelectFormChange
        {
            // Exposed so other forms can ask that the next tree click reopen the selected node's
            // screen, the same as the menu handlers do here.
            get { return this.m_NodeSelectMove; }
            set { this.m_NodeSelectMove = value; }
        }

        /// <summary>
        /// 親フォームのクラスのコンストラクタ
        /// </summary>
        public Parent()
        {
            try
            {
                // Creates the designer layout; every step below works on controls created here.
                InitializeComponent();

                // Loads the group-select icon at the 73 by 21 size from the application folder and
                // keeps a Bitmap in a static SSCommon field for the selection panels. The using
                // block disposes only the Icon, since ToBitmap returns a separate Bitmap.
                string strPath = SSCommon.m_ApplicationPath + SSCommon.m_IconGroupSelectButton;
                using (Icon IC = new Icon(strPath, 73, 21))
                {
                    SSCommon.m_GrpSelBtn = IC.ToBitmap();
                }
                // Same load for the terminal-select icon; both bitmaps are shared statics, and the
                // language rebuild reloads them the same way.
                strPath = SSCommon.m_ApplicationPath + SSCommon.m_IconTermSelectButton;
                using (Icon IC = new Icon(strPath, 73, 21))
                {
                    SSCommon.m_TerSelBtn = IC.ToBitmap();
                }

                // Wires events, loads the setting files, builds menu and tree and opens the first
                // child; it must follow InitializeComponent because it touches the designer
                // controls.
                this.InitializeForm();

                // Assigns texts across the control tree under this form's name; it runs after
                // InitializeForm, so it sees the controls as that method left them.
                SSCommon.SetControlText(this.Controls, this.Name);
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        private void InitializeForm()
        {
            try
            {
                // Handlers are attached before the tree is filled, so the first selection made
                // further down already raises BeforeSelect and AfterSelect. With m_NodeClickCancel
                // false and no node selected yet, BeforeSelect makes no checks and AfterSelect
                // runs SwitchChildForm for that node.
                this.SwitchDisplay.CheckedChanged += new EventHandler(this.SwitchDisplay_CheckedChanged);
                this.SysConfTreeMenu.BeforeSelect +=new TreeViewCancelEventHandler(this.SysConfTreeMenu_BeforeSelect);
                this.SysConfTreeMenu.AfterSelect += new TreeViewEventHandler(this.SysConfTreeMenu_AfterSelect);
                this.SysConfTreeMenu.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.SysConfTreeMenu_NodeMouseClick);
                // FormClosing may cancel on unsaved edits or on missing company fields in the
                // system data; FormClosed writes window and session settings. Both do nothing when
                // m_CloseMode is Kill.
                this.FormClosing += new FormClosingEventHandler(this.Parent_FormClosing);
                this.FormClosed += new FormClosedEventHandler(this.Parent_FormClosed);
                // Shown runs once the window is on screen, so loading a system or asking for one
                // starts only after the window is visible.
                this.Shown += new EventHandler(Parent_Shown);

                //表示フォームの初期設定
                this.TopLevel = true;
                // The designer already sets IsMdiContainer; the child forms opened below rely on
                // it, since a form can only become an MDI child of a container.
                this.IsMdiContainer = true;

                // Builds the menu bar from the menu setting file and binds each item's click
                // through its top menu's Tag.
                this.CreateMenu();

                // With HideSelection true the selected node is not highlighted while the tree
                // lacks focus.
                this.SysConfTreeMenu.HideSelection = true;

                //機種種別設定ファイルを読込
                BraveBex.Commons.SSCommon.IsDeviceTypeSettingFileLoad();

                // Empties the input style table before it is read again, so a reload does not keep
                // entries from an earlier load.
                SSCommon.ClearInputStyle();
                //入力妥当性確認データファイルを読込む
                SSCommon.IsInpuStyleFileLoad();

                SSCommon.IsComboBoxItemsFileLoad();

                //リストのコンボボックスアイテム変更
                SSCommon.IsComboBoxItemsFileLoadJPN();

                // The view switch starts in list mode; g_Terminals is passed later as showMenu
                // when a language change rebuilds the screen.
                SwitchDisplay.g_Terminals = true;

                this.VScroll = false;
                //タイトル名
                this.Text = SSCommon.m_MessageCaption;
                // The first list child opens before the tree gets a selection, so the
                // SwitchChildForm call raised by that selection finds a child form in MdiChildren.
                this.m_ListForm = new ListSetting();
                this.m_ListForm.MdiParent = this;
                this.m_ListForm.Dock = DockStyle.Fill;
                this.m_ListForm.Show();

                //画像表示
                this.TopPicture.Image = System.Drawing.Image.FromStream(File.OpenRead(SSCommon.m_ApplicationPath + SSCommon.m_IconSupportSoftHeader));
                // The header image above is read from a stream that is left open; Image.FromStream
                // needs its stream to stay open as long as the image is in use.
                this.TopPicture.SizeMode = PictureBoxSizeMode.StretchImage;
                // The right picture is docked to Fill behind the left one and stretches a
                // background image over whatever width the left picture leaves.
                this.TopPictureR.Image = System.Drawing.Image.FromStream(File.OpenRead(SSCommon.m_ApplicationPath + @"\Images\SupportSoftHeader_BackImage.png"));
                this.TopPictureR.SizeMode = PictureBoxSizeMode.StretchImage;

                // The button gets the update image but is hidden; the label below, placed on
                // nearly the same spot in the designer, shows the image and takes the click.
                this.btnUpdate.Image = System.Drawing.Image.FromStream(File.OpenRead(SSCommon.m_ApplicationPath + SSCommon.m_IconUpdateButton));
                this.btnUpdate.ImageAlign = ContentAlignment.MiddleCenter;
                this.btnUpdate.Margin = new Padding(0);
                this.btnUpdate.Visible = false;

                this.lblUpdateButton.BorderStyle = BorderStyle.None;
                this.lblUpdateButton.Text = string.Empty;
                // Clicking the label runs btnUpdate_Click, which saves through IsSaveExec and
                // reports the result.
                this.lblUpdateButton.Image = System.Drawing.Image.FromStream(File.OpenRead(SSCommon.m_ApplicationPath + SSCommon.m_IconUpdateButton));
                this.lblUpdateButton.Click += new EventHandler(this.btnUpdate_Click);

                //fontを明示的設定
                this.lblUnitTypeNameTitle.Font = new System.Drawing.Font("Arial", 9F);
                this.lblUnitTypeName.Font = new System.Drawing.Font("Arial", 9F);
                this.lblUnitTypeTitle.Font = new System.Drawing.Font("Arial", 9F);
                this.lblUnitType.Font = new System.Drawing.Font("Arial", 9F);
                this.SysConfTreeMenu.Font = new System.Drawing.Font("Arial", 9F);
                this.msMenu.Font = new System.Drawing.Font("Arial", 9F);

                // Both type labels start empty; SetDeviceTypeLabel fills them once a terminal is
                // known.
                this.lblUnitTypeName.Text = string.Empty;
                this.lblUnitType.Text = string.Empty;
                // Fills the tree by ref from the tree definition; the count test below covers the
                // case of an empty tree.
                SSCommon.CreateTreeView(ref this.SysConfTreeMenu);
                if (this.SysConfTreeMenu.Nodes.Count > 0)
                {
                    // Focus goes to the tree first, then the first child of the first group is
                    // selected, which raises the select events described above.
                    this.SysConfTreeMenu.Select();

                    //最初のFormのみ配下項目自動選択
                    this.SysConfTreeMenu.SelectedNode = this.SysConfTreeMenu.Nodes[0].FirstNode;
                }
                //編集画面登録用
                this.m_SelTerPanel = new SelectTerPanel();
                // Shown here but not yet placed anywhere; SwitchMainPanel adds it to
                // ShowTerminalPanel when the NotList panel is wanted.
                this.m_SelTerPanel.Show();

                //電気錠制御項目画面登録用
                this.m_SelElectPanel = new SelectTerElectricLockPanel();

                //呼出音・到着通報音項目画面登録用
                this.m_SelRingPanel = new SelectTerRingtonePanel();

                // Base is none of the kinds SwitchMainPanel handles by name, so this builds a
                // SelectListPanel for it and shows the strip.
                this.SwitchMainPanel(SSConst.MainPanel.Base);
                // Loaded after the tree exists; the language rebuild reloads it the same way after
                // recreating the nodes.
                BraveBex.Commons.SSCommon.IsTreeSettingFileLoad();
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// リストを初期化
        /// </summary>
        /// <param name="tstrSysPath">システムディレクトリパス</param>
        /// <param name="blnNewSystem">新規システム有無</param>
        public void InitializeList(string tstrSysPath, bool blnNewSystem)
        {
            try
            {
                // Looks for an open child holding the gdSysConf grid. With several, the last one
                // found is kept; its row count is cut back to five before the load refills it.
                // When none is found, tmpGrid stays null.
                bool blnIsChildForm = false;
                SystemConfigGrid tmpGrid = null;

                foreach (Form f in this.MdiChildren)
                {
                    ChildDisplay cf = (ChildDisplay)f;
                    if (cf.Controls["gdSysConf"] != null)
                    {
                        tmpGrid = (SystemConfigGrid)cf.Controls["gdSysConf"];
                        //取得行数を初期値に戻す
                        tmpGrid.Rows.Count = 5;
                        blnIsChildForm = true;
                    }
                }

                // A fresh list receives whatever IsSystemLoad reads; tmpGrid is passed to it by
                // ref, null or not.
                this.m_TerminalData = new TerminalDataList();
                /* 各種ファイルの検索、取り込み処理を行う */
                if (SSCommon.IsSystemLoad(ref tmpGrid, ref this.m_TerminalData, tstrSysPath, blnNewSystem))
                {
                    // Without an open grid child, SwitchMenu(true) closes whatever is open and
                    // builds a new list form with its grid already filled.
                    if (!blnIsChildForm)
                    {
                        this.SwitchMenu(true);
                    }

                    // Shows the device type of the current terminal, which the load may have set.
                    SetDeviceTypeLabel(SSCommon.m_TerminalNumber);
                }
                // Reselects the first child of the first group; with m_NodeClickCancel false this
                // raises AfterSelect, and so SwitchChildForm, when the selection actually changes.
                if (this.SysConfTreeMenu.Nodes.Count > 0)
                {
                    //最初のFormのみ配下項目自動選択
                    this.SysConfTreeMenu.SelectedNode = this.SysConfTreeMenu.Nodes[0].FirstNode;
                    this.SysConfTreeMenu.Select();
                }

                // CodeExec is false only while the switch is turned to the list view by code; the
                // screen for that view is then shown by the direct SwitchChildForm call below
                // rather than by the switch.
                this.SwitchDisplay.CodeExec = false;
                this.SwitchDisplay.ShowSystemList(true);
                this.SwitchDisplay.CodeExec = true;
                // Uses the node selected above; SwitchChildForm needs a selected node and throws
                // without one.
                this.SwitchChildForm();
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// メニュー、ノードのを切替
        /// </summary>
        /// <param name="showMenu">display menu</param>
        private void SwitchMenu(bool showMenu)
        {
            // Replaces every open child with either the list form, when showMenu is true, or the
            // base data screen for the current terminal.
            try
            {
                // メニュー切り替え
                this.CloseMdiChildren();

                // メニュー切り替え(リスト/個別設定)
                if (showMenu)
                {
                    // Base builds a SelectListPanel above the list before the new list form is
                    // created.
                    this.SwitchMainPanel(SSConst.MainPanel.Base);
                    this.m_ListForm = new ListSetting();
                    this.m_ListForm.MdiParent = this;
                    this.m_ListForm.Dock = DockStyle.Fill;

                    // The list form must contain a control named gdSysConf of type
                    // SystemConfigGrid; the cast fails otherwise. Its data is loaded before the
                    // form is shown.
                    SystemConfigGrid grid = (SystemConfigGrid)this.m_ListForm.Controls["gdSysConf"];
                    grid.IsSetGridData(500);
                    this.m_ListForm.Show();
                }
                else
                {
                    // Sets the shared node key to BI_NODE_NO before the base data screen is built.
                    SSCommon.m_NodeKey = "BI_NODE_NO";
                    // NotList puts the terminal selection panel, cleared to the current terminal,
                    // above the screen.
                    this.SwitchMainPanel(SSConst.MainPanel.NotList);
                    this.m_PersonalForm = new BaseDataRegistration();
                    this.m_PersonalForm.MdiParent = this;
                    this.m_PersonalForm.Dock = DockStyle.Fill;
                    this.m_PersonalForm.Show();
                }
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// メニュー、ノードのを切替
        /// </summary>
        /// <param name="showMenu">display menu</param>
        /// <param name="strKey">key</param>
        /// <param name="intLevel">node level</param>
        /// <param name="ParentNode">表示ノード位置（親ノード）</param>
        /// <param name="ChildNode">表示ノード位置（子ノード）</param>
        private void SwitchMenu(bool showMenu, string strKey, int intLevel
            , int ParentNode, int ChildNode)
        {
            // Rebuilds the screen after a language change. strMenuName stays empty unless the list
            // form has no Text and a personal form exists; it then holds that form's full type
            // name, which the switch below matches to reopen the same tool screen.
            string strMenuName = string.Empty;
            try
            {
                // Tree events are muted for the whole rebuild; the finally clears the flag again.
                this.m_NodeClickCancel = true;
                // Cleared while the screens are rebuilt.
                SSCommon.ControlUpdateValue = false;

                if (string.IsNullOrEmpty(this.m_ListForm.Text))
                {
                    if (this.m_PersonalForm != null)
                    {
                        strMenuName = this.m_PersonalForm.GetType().ToString();
                    }
                }

                // For these three tool screens the close is skipped here; SwitchShowChildForm in
                // the switch below closes all children itself before showing the new instance.
                if (!strMenuName.Equals("BraveBex.Displays.TerminalSearch") && !strMenuName.Equals("BraveBex.Displays.SettingAssociation") && !strMenuName.Equals("BraveBex.Displays.FailureTerminalChange"))
                {
                    // メニュー切り替え
                    this.CloseMdiChildren();
                }

                // New panel instances are built on every rebuild, so later SwitchMainPanel calls
                // add these rather than the ones made before the language change.
                this.m_SelTerPanel = new SelectTerPanel();

                // 電気錠制御項目
                this.m_SelElectPanel = new SelectTerElectricLockPanel();

                // 呼出音・到着通報音項目
                this.m_SelRingPanel = new SelectTerRingtonePanel();

                //タイトル名
                this.Text = SSCommon.m_MessageCaption;
                //区分種別表示
                SetDeviceTypeLabel(SSCommon.m_TerminalNumber);

                // Reloads both select-button bitmaps into the SSCommon statics, as the constructor
                // does.
                string strPath = SSCommon.m_ApplicationPath + SSCommon.m_IconGroupSelectButton;
                using (Icon IC = new Icon(strPath, 73, 21))
                {
                    SSCommon.m_GrpSelBtn = IC.ToBitmap();
                }
                strPath = SSCommon.m_ApplicationPath + SSCommon.m_IconTermSelectButton;
                using (Icon IC = new Icon(strPath, 73, 21))
                {
                    SSCommon.m_TerSelBtn = IC.ToBitmap();
                }
                
                // Header and update images are read again from the paths the SSCommon fields now
                // hold.
                this.TopPicture.Image = System.Drawing.Image.FromStream(File.OpenRead(SSCommon.m_ApplicationPath + SSCommon.m_IconSupportSoftHeader));
                this.btnUpdate.Image = System.Drawing.Image.FromStream(File.OpenRead(SSCommon.m_ApplicationPath + SSCommon.m_IconUpdateButton));
                this.lblUpdateButton.Image = System.Drawing.Image.FromStream(File.OpenRead(SSCommon.m_ApplicationPath + SSCommon.m_IconUpdateButton));

                // The switch's two radio buttons take their captions from the current language
                // data.
                this.SwitchDisplay.rbList.Text = SSConstLanguage.LanguageData.CmnBtnList;
                this.SwitchDisplay.rbTerminal.Text = SSConstLanguage.LanguageData.CmnBtnTerminal;

                // Set false in the default case; true means a tool screen was recognised by its
                // type name and reopened.
                bool isForm = true;
                // Each case reopens a new instance of the screen that was showing. Cases without a
                // panel argument go through the one-argument overload, which passes None and so
                // hides ShowTerminalPanel.
                switch (strMenuName)
                {
                    case "BraveBex.Displays.SettingFileDownload":
                        this.SwitchShowChildForm(new SettingFileDownload());
                        break;
                    case "BraveBex.Displays.SettingFileUpload":
                        this.SwitchShowChildForm(new SettingFileUpload());
                        break;
                    case "BraveBex.Displays.SettingFileLoad":
                        this.SwitchShowChildForm(new SettingFileLoad());
                        break;
                    case "BraveBex.Displays.AddressCreate":
                        this.SwitchShowChildForm(new AddressCreate());
                        break;
                    case "BraveBex.Displays.NetworkCameraAddressCreate":
                        this.SwitchShowChildForm(new NetworkCameraAddressCreate()
                            , SSConst.MainPanel.Camera);
                        break;
                    case "BraveBex.Displays.RegisteredNetworkCamera":
                        this.SwitchShowChildForm(new RegisteredNetworkCamera()
                            , SSConst.MainPanel.RegistCamera);
                        break;
                    case "BraveBex.Displays.GroupCreate":
                        this.SwitchShowChildForm(new GroupCreate()
                            , SSConst.MainPanel.CallGroup);
                        break;
                    case "BraveBex.Displays.CallGroupCreate":
                        this.SwitchShowChildForm(new CallGroupCreate()
                            , SSConst.MainPanel.CallGroup);
                        break;
                    case "BraveBex.Displays.TerminalSearch":
                        this.SwitchShowChildForm(new TerminalSearch());
                        break;
                    case "BraveBex.Displays.SettingAssociation":
                        this.SwitchShowChildForm(new SettingAssociation());
                        break;
                    case "BraveBex.Displays.FailureTerminalChange":
                        this.SwitchShowChildForm(new FailureTerminalChange());
                        break;
                    case "BraveBex.Displays.AbnormalOverwatch":
                        this.SwitchShowChildForm(new AbnormalOverwatch());
                        break;
                    case "BraveBex.Displays.AbnormalOverwatchRecord":
                        this.SwitchShowChildForm(new AbnormalOverwatchRecord());
                        break;
                    case "BraveBex.Displays.FirmwareVersionUp":
                        this.SwitchShowChildForm(new FirmwareVersionUp());
                        break;
                    case "BraveBex.Displays.DateTimeSetting":
                        this.SwitchShowChildForm(new DateTimeSetting());
                        break;
                    case "BraveBex.Displays.ElectricLockSetting":
                        this.SwitchShowChildForm(new ElectricLockSetting()
                            , SSConst.MainPanel.ElectricPanel);
                        break;
                    case "BraveBex.Displays.RingtoneSetting":
                        this.SwitchShowChildForm(new RingtoneSetting()
                            , SSConst.MainPanel.RingtonePanel);
                        break;
                    case "BraveBex.Displays.ListCallDoorPhone":
                        this.SwitchShowChildForm(new ListCallDoorPhone()
                            , SSConst.MainPanel.CallDoorPhone);
                        break;
                    default:
                        // The screen was not a tool screen; the list or per-terminal view is
                        // rebuilt instead.
                        isForm = false;
                        // In list view the list form is rebuilt with the panel kind last used,
                        // then the saved node is selected again.
                        if (showMenu)
                        {
                            this.SwitchMainPanel(this.g_SelPanel);
                            this.m_ListForm = new ListSetting();
                            this.m_ListForm.MdiParent = this;
                            this.m_ListForm.Dock = DockStyle.Fill;

                            SystemConfigGrid grid = (SystemConfigGrid)this.m_ListForm.Controls["gdSysConf"];
                            grid.IsSetGridData(500);

                            this.m_ListForm.Show();
                            // The flag is cleared before the selection below and EditFlag just
                            // before it, so BeforeSelect passes without a prompt and AfterSelect
                            // runs SwitchChildForm for the saved node, which restores its columns
                            // and panel.
                            this.m_NodeClickCancel = false;

                            SSCommon.EditFlag = false;
                            this.SysConfTreeMenu.Select();
                            this.SysConfTreeMenu.SelectedNode =
                                this.SysConfTreeMenu.Nodes[ParentNode].Nodes[ChildNode];

                            this.SysConfTreeMenu.Focus();
                        }
                        break;
                }

                // Per-terminal view: unlike SwitchChildForm, a new screen is always built here,
                // chosen by the first two letters of the saved key.
                if (!isForm && !showMenu)
                {
                    string strOldSelNode = string.Empty;
                    string strSelNodeName = string.Empty;

                    this.SwitchMainPanel(SSConst.MainPanel.NotList);
                    // The key must have at least two characters; Substring throws otherwise.
                    strSelNodeName = strKey.Substring(0, 2);
                    switch (strSelNodeName)
                    {
                        case "BI"://基本データ登録
                            this.m_PersonalForm = new BaseDataRegistration();
                            BaseDataRegistration frmBD = (BaseDataRegistration)this.m_PersonalForm;
                            frmBD.SetControlFocus(strKey);
                            break;
                        case "NE"://ネットワーク設定
                            this.m_PersonalForm = new NetworkSetting();
                            NetworkSetting frmNS = (NetworkSetting)this.m_PersonalForm;
                            frmNS.SetControlFocus(strKey);
                            break;
                        case "SI"://システムデータ設定
                            this.m_PersonalForm = new SystemDataRegistration(strKey);
                            SystemDataRegistration frmSD = (SystemDataRegistration)this.m_PersonalForm;
                            frmSD.SetControlFocus(strKey);
                            break;
                        case "CU"://コンタクト・ユーティリティ設定
                            this.m_PersonalForm = new TerminalUtilSetting(strKey);
                            TerminalUtilSetting frmCU = (TerminalUtilSetting)this.m_PersonalForm;
                            frmCU.SetControlFocus(strKey);
                            break;
                        case "CA"://呼出設定
                            this.m_PersonalForm = new CallSetting(strKey);
                            CallSetting frmCA = (CallSetting)this.m_PersonalForm;
                            frmCA.SetControlFocus(strKey);
                            break;
                        case "FU"://機能項目
                            this.m_PersonalForm = new FunctionSetting(strKey);
                            FunctionSetting frmFU = (FunctionSetting)this.m_PersonalForm;
                            frmFU.SetControlFocus(strKey);
                            break;
                        case "TS"://転送/スケジュール項目
                            this.m_PersonalForm = new TransferScheduleSetting(strKey);
                            TransferScheduleSetting frmTS = (TransferScheduleSetting)this.m_PersonalForm;
                            frmTS.SetControlFocus(strKey);
                            break;
                        case "DS"://ドア側機器項目
                            this.m_PersonalForm = new BodyEquipmentSetting(strKey);
                            BodyEquipmentSetting frmDS = (BodyEquipmentSetting)this.m_PersonalForm;
                            frmDS.SetControlFocus(strKey);
                            break;
                        case "ME"://保守項目
                            this.m_PersonalForm = new MaintenanceSetting(strKey);
                            MaintenanceSetting frmME = (MaintenanceSetting)this.m_PersonalForm;
                            frmME.SetControlFocus(strKey);
                            break;
                    }
                    // These run for every prefix; a prefix with no case leaves m_PersonalForm as
                    // it was.
                    this.m_PersonalForm.MdiParent = this;
                    this.m_PersonalForm.Dock = DockStyle.Fill;
                    this.m_PersonalForm.Show();

                    // Level 0 selects the group node itself, other levels select the saved child.
                    // Tree events are muted, so no screen is rebuilt by these selections, and
                    // m_OldSelectNode gets the group's text for the next SwitchChildForm
                    // comparison.
                    if (intLevel == 0)
                    {
                        this.SysConfTreeMenu.Select();
                        this.SysConfTreeMenu.SelectedNode =
                            this.SysConfTreeMenu.Nodes[ParentNode];
                        strOldSelNode = this.SysConfTreeMenu.SelectedNode.Text;
                    }
                    else
                    {
                        this.SysConfTreeMenu.Select();
                        this.SysConfTreeMenu.SelectedNode =
                            this.SysConfTreeMenu.Nodes[ParentNode].Nodes[ChildNode];
                        strOldSelNode = this.SysConfTreeMenu.SelectedNode.Parent.Text;
                    }
                    this.SysConfTreeMenu.Focus();

                    this.m_OldSelectNode = strOldSelNode;
                }

                // For a tool screen the saved node is reselected quietly, and m_NodeSelectMove
                // makes the next click on that node reopen the node's own screen.
                if (isForm)
                {
                    this.m_NodeSelectMove = true;
                    this.SysConfTreeMenu.Select();
                    this.SysConfTreeMenu.SelectedNode =
                        this.SysConfTreeMenu.Nodes[ParentNode].Nodes[ChildNode];

                    this.SysConfTreeMenu.Focus();
                }
            }
            catch (Exception ec)
            {
                throw ec;
            }
            finally
            {
                // Runs also when an exception leaves the method, so the tree is not left muted by
                // this method.
                this.m_NodeClickCancel = false;
            }
        }

        /// <summary>
        /// 子フォームの切替
        /// </summary>
        private void SwitchChildForm()
        {
            try
            {
                // Central dispatcher for tree selections: in list view it either opens an item's
                // own screen or shows the item's columns in the grid; in per-terminal view it
                // opens or reuses the screen of the item's group.
                string strOldSelNode = string.Empty;
                string strSelNodeName = string.Empty;

                // SelectedNode must be set; its Name is the node key that picks the screen, and
                // its Level tells a group (0) from an item (1).
                string strNodeKeyName = this.SysConfTreeMenu.SelectedNode.Name;
                int intLevel = this.SysConfTreeMenu.SelectedNode.Level;

                // Stores the key in the shared SSCommon field before any screen is built below.
                SSCommon.m_NodeKey = strNodeKeyName;

                // Cleared for the switch and set back to true at the end of the method; the early
                // return for a group node in list view leaves it false.
                SSCommon.ControlUpdateValue = false;

                string[] strKeys;
                //端末が未設定な場合のみ先頭の端末を設定
                if (string.IsNullOrEmpty(SSCommon.m_TerminalNumber) ||
                    !MainDataList.TerminalList.ContainsKey(SSCommon.m_TerminalNumber))
                {
                    // When the current terminal is empty or no longer in the list, the first key
                    // of the terminal list becomes current; with an empty list it is left as it
                    // was.
                    strKeys = MainDataList.TerminalList.Keys.ToArray<string>();
                    if (strKeys.Length > 0)
                    {
                        SSCommon.m_TerminalNumber = strKeys[0];
                    }
                }

                // strOldSelNode ends as the text of the group the selection belongs to: the node
                // itself at level 0, its parent at level 1, and empty at deeper levels.
                if (intLevel == 0)
                {
                    strOldSelNode = this.SysConfTreeMenu.SelectedNode.Text;
                }
                else if (intLevel == 1)
                {
                    strOldSelNode = this.SysConfTreeMenu.SelectedNode.Parent.Text;
                }

                SystemConfigGrid mGrid = null;

                string strMHtext = string.Empty;
                // List view. Group nodes show nothing here, matching BeforeSelect, which cancels
                // selecting them in this view.
                if (SwitchDisplay.CheckedTerminals)
                {
                    if (intLevel == 0)
                    {
                        return;
                    }

                    // Taken from the first child before the loop; the cast gives null when that
                    // child has no gdSysConf control, and the default case fetches it again after
                    // rebuilding the list.
                    mGrid = (SystemConfigGrid)this.MdiChildren[0].Controls["gdSysConf"];

                    // MdiChildren returns an array, so cases that close and replace children do
                    // not disturb this loop; with one child open the switch runs once.
                    foreach (Form f in this.MdiChildren)
                    {
                        ChildDisplay cf = (ChildDisplay)f;

                        switch (strNodeKeyName)
                        {
                            // The location entry is a modal dialog; the child stays as it is, and
                            // m_NodeSelectMove lets a second click on the same node open the
                            // dialog again.
                            case "SI_NODE_LOCATION":
                                using (LocationRegistration LR = new LocationRegistration())
                                {
                                    LR.ShowDialog();
                                    this.m_NodeSelectMove = true;
                                }
                                break;

                            // Items with their own screens replace the list. The panel argument
                            // picks what ShowTerminalPanel shows; the one-argument overload hides
                            // it.
                            case "SI_ADDRESS_BOOK"://宛先表
                                this.SwitchShowChildForm(new AddressCreateButton());
                                break;
                            case "SI_CALL_GROUP_INFO"://呼出グループ情報
                                this.SwitchShowChildForm(new GroupCreate()
                                    , SSConst.MainPanel.CallGroup);
                                break;

                            case "SI_USR_SOUND_SET_NO":
                                this.SwitchShowChildForm(new ListUserSound(), SSConst.MainPanel.None);
                                break;

                            case "FU_UNLOCK_SOUND":
                                this.SwitchShowChildForm(new ListElectricKeySetting()
                                    , SSConst.MainPanel.Electric);
                                break;

                            case "ME_FIRMWARE_UPDATE":
                                this.SwitchShowChildForm(new FirmwareVersionUp());
                                break;

                            // Two items show only a message screen in red, with texts and titles
                            // held in SSCommon.
                            case "ME_FORMAT":
                                strMHtext = SSCommon.m_TerminalFormatMsg;
                                this.SwitchShowChildForm(new ShowMessage(strMHtext
                                                                       , SSCommon.m_TitleFormat, Color.Red));
                                break;
                            case "CA_DP_CALL_DST":
                                strMHtext = SSCommon.m_CallSettingMsg;
                                this.SwitchShowChildForm(new ShowMessage(strMHtext
                                                                       , SSCommon.m_TitleCallSetting, Color.Red));
                                break;

                            case "ME_BACKUP":
                                this.SwitchShowChildForm(new SettingFileDownload());
                                break;
                            case "CA_AUTO_ANSWER":
                                this.SwitchShowChildForm(new ListCallToneRegist()
                                    ,SSConst.MainPanel.Ringtone);
                                break;
                            case "FU_DP_CONTACT_INPUT1_DST_GRUP_NO":
                                this.SwitchShowChildForm(new ListContactCall()
                                    , SSConst.MainPanel.Connect);
                                break;
                            // This item jumps to the per-terminal view: the switch is turned by
                            // code with CodeExec off, FunctionSetting is opened with focus on the
                            // item, EditFlag is cleared and the group is recorded, as the
                            // per-terminal branch would do.
                            case "FU_USE_SIF":
                                this.SwitchDisplay.CodeExec = false;
                                SwitchDisplay.ShowSystemList(false);
                                this.SwitchDisplay.CodeExec = true;
                                FunctionSetting frmFU = new FunctionSetting(strNodeKeyName);
                                this.SwitchShowChildForm(frmFU, SSConst.MainPanel.NotList);
                                frmFU.SetControlFocus(strNodeKeyName);
                                SSCommon.EditFlag = false;
                                this.m_OldSelectNode = strOldSelNode;
                                break;

                            case "CA_ALL_PAGING_DST":
                                this.SwitchShowChildForm(new ListAllPaging()
                                    , SSConst.MainPanel.Paging);
                                break;

                            case "FU_NW_CAMERA_REPORT_TONE":
                                this.SwitchShowChildForm(new ListNwCameraEvent()
                                    , SSConst.MainPanel.NetworkCamera);
                                break;

                            default:
                                // Every other item is a column set of the list grid. If a non-list
                                // screen is open it is disposed and closed, the list is rebuilt
                                // through SwitchMenu(true), and the grid is fetched again from the
                                // new first child.
                                if (f.GetType() != typeof(ListSetting))
                                {
                                    // 一覧の削除
                                    cf.Dispose();
                                    cf.Close();
                                    // メニュー切り替え
                                    this.SwitchMenu(true);
                                    mGrid = (SystemConfigGrid)this.MdiChildren[0].Controls["gdSysConf"];
                                }

                                // Only item nodes change columns; SwitchColVisible shows this
                                // item's columns and returns, through strMHtext, the name that
                                // picks the panel below.
                                if (intLevel == 1)
                                {
                                    if (mGrid != null)
                                    {
                                        try
                                        {
                                            // BeginUpdate holds painting while columns and rows
                                            // change; the finally resumes it even on error and
                                            // then selects row 0 of this item's column, which must
                                            // exist in the grid.
                                            mGrid.BeginUpdate();

                                            // 該当ノードの列を表示、その他列を非表示
                                            mGrid.SwitchColVisible(strNodeKeyName, ref strMHtext);

                                            // 端末番号のノードの場合は該当行を表示させ
                                            // その他ノードの場合は、該当行を非表示にさせる。
                                            if (strNodeKeyName.Equals("BI_NODE_NO"))
                                            {
                                                mGrid.SwitchRowVisible(true);
                                                mGrid.UserNameRegistEnabled(true);
                                            }
                                            else
                                            {
                                                mGrid.SwitchRowVisible(false);
                                                mGrid.UserNameRegistEnabled(false);
                                            }
                                        }
                                        finally
                                        {
                                            mGrid.EndUpdate();

                                            mGrid.Select(mGrid.GetCellRange(0, mGrid.Cols[strNodeKeyName].Index), true);
                                        }
                                    }
                                }

                                // strMHtext from SwitchColVisible picks the panel shown above the
                                // grid; empty or unmatched values, including the empty value left
                                // for deeper nodes, hide it through None.
                                switch (strMHtext)
                                {
                                    case "BI_NODE_NO"://端末番号
                                        this.SwitchMainPanel(SSConst.MainPanel.Base);
                                        break;

                                    case "BI_NTP_USE_FLAG"://時刻設定
                                        this.SwitchMainPanel(SSConst.MainPanel.DateSetting);
                                        break;

                                    case "NE_ADDRESS_SET_METHOD"://IPアドレス設定
                                        this.SwitchMainPanel(SSConst.MainPanel.IP);
                                        break;

                                    case "SI_USR_SOUND_SET"://メロディ項目
                                        this.SwitchMainPanel(SSConst.MainPanel.None);
                                        break;

                                    case "FU_UNLOCK_SOUND"://電気錠
                                        this.SwitchMainPanel(SSConst.MainPanel.Electric);
                                        break;

                                    case "NE_MCAST_IPV4_ADDR_1"://マルチキャスト
                                        this.SwitchMainPanel(SSConst.MainPanel.Multi);
                                        break;

                                    case "CA_DP_CALL_PRIORITY"://ドア子機の呼出到着優先設定
                                        this.SwitchMainPanel(SSConst.MainPanel.DoorPhone);
                                        break;

                                    default:
                                        this.SwitchMainPanel(SSConst.MainPanel.None);
                                        break;
                                }

                                break;
                        }
                    }
                }
                else
                {
                    //フォーム切り替え(基本/詳細)
                    if (this.m_OldSelectNode != null && this.m_OldSelectNode != strOldSelNode)
                    {
                        //ツリーにより選択ノードを変更の場合は再度画面生成
                        this.m_PersonalForm.Dispose();
                        // When the new item lies in a different group than the one last shown, the
                        // open screen is disposed and closed, so IsDisposed in the switch below
                        // makes it build a new one.
                        this.m_PersonalForm.Close();
                    }

                    // Per-terminal view: the node key's first two letters choose the screen. A
                    // screen of the same type is kept and only its focus moves, so unsaved input
                    // on it survives a move within the group; one already closed (by the list view
                    // of a newly opened system) is made anew.
                    strSelNodeName = strNodeKeyName.Substring(0, 2);

                    // The constructors of all but the base data and network screens take the node
                    // key; every case then moves focus to the item through SetControlFocus.
                    switch (strSelNodeName)
                    {
                        case "BI":
                            if (this.m_PersonalForm.IsDisposed || this.m_PersonalForm.GetType().Name != typeof(BaseDataRegistration).Name)
                            {
                                this.SwitchShowChildForm(new BaseDataRegistration()
                                    , SSConst.MainPanel.NotList);
                            }
                            BaseDataRegistration frmBD = (BaseDataRegistration)this.m_PersonalForm;
                            frmBD.SetControlFocus(strNodeKeyName);
                            break;
                        case "NE":
                            if (this.m_PersonalForm.IsDisposed || this.m_PersonalForm.GetType().Name != typeof(NetworkSetting).Name)
                            {
                                this.SwitchShowChildForm(new NetworkSetting()
                                    , SSConst.MainPanel.NotList);
                            }
                            NetworkSetting frmNS = (NetworkSetting)this.m_PersonalForm;
                            frmNS.SetControlFocus(strNodeKeyName);
                            break;
                        case "SI":
                            if (this.m_PersonalForm.IsDisposed || this.m_PersonalForm.GetType().Name != typeof(SystemDataRegistration).Name)
                            {
                                this.SwitchShowChildForm(new SystemDataRegistration(strNodeKeyName)
                                    , SSConst.MainPanel.NotList);
                            }
                            SystemDataRegistration frmSD = (SystemDataRegistration)this.m_PersonalForm;
                            frmSD.SetControlFocus(strNodeKeyName);
                            break;
                        case "CU":
                            if (this.m_PersonalForm.IsDisposed || this.m_PersonalForm.GetType().Name != typeof(TerminalUtilSetting).Name)
                            {
                                this.SwitchShowChildForm(new TerminalUtilSetting(strNodeKeyName)
                                    , SSConst.MainPanel.NotList);
                            }
                            TerminalUtilSetting frmCU = (TerminalUtilSetting)this.m_PersonalForm;
                            frmCU.SetControlFocus(strNodeKeyName);
                            break;
                        case "CA":
                            if (this.m_PersonalForm.IsDisposed || this.m_PersonalForm.GetType().Name != typeof(CallSetting).Name)
                            {
                                this.SwitchShowChildForm(new CallSetting(strNodeKeyName)
                                    , SSConst.MainPanel.NotList);
                            }
                            CallSetting frmCA = (CallSetting)this.m_PersonalForm;
                            frmCA.SetControlFocus(strNodeKeyName);
                            break;
                        case "FU":
                            if (this.m_PersonalForm.IsDisposed || this.m_PersonalForm.GetType().Name != typeof(FunctionSetting).Name)
                            {
                                this.SwitchShowChildForm(new FunctionSetting(strNodeKeyName)
                                    , SSConst.MainPanel.NotList);
                                // Only a newly built FunctionSetting clears EditFlag here; a
                                // reused one keeps any pending edit.
                                SSCommon.EditFlag = false;
                            }
                            FunctionSetting frmFU = (FunctionSetting)this.m_PersonalForm;
                            frmFU.SetControlFocus(strNodeKeyName);
                            break;
                        case "TS":
                            if (this.m_PersonalForm.IsDisposed || this.m_PersonalForm.GetType().Name != typeof(TransferScheduleSetting).Name)
                            {
                                this.SwitchShowChildForm
                                        (new TransferScheduleSetting(strNodeKeyName)
                                        , SSConst.MainPanel.NotList);
                            }
                            TransferScheduleSetting frmTS = (TransferScheduleSetting)this.m_PersonalForm;
                            frmTS.SetControlFocus(strNodeKeyName);
                            break;
                        case "DS":
                            if (this.m_PersonalForm.IsDisposed || this.m_PersonalForm.GetType().Name != typeof(BodyEquipmentSetting).Name)
                            {
                                this.SwitchShowChildForm(new BodyEquipmentSetting(strNodeKeyName)
                                    , SSConst.MainPanel.NotList);
                            }
                            BodyEquipmentSetting frmDS = (BodyEquipmentSetting)this.m_PersonalForm;
                            frmDS.SetControlFocus(strNodeKeyName);
                            break;
                        case "ME":
                            if (this.m_PersonalForm.IsDisposed || this.m_PersonalForm.GetType().Name != typeof(MaintenanceSetting).Name)
                            {
                                this.SwitchShowChildForm(new MaintenanceSetting(strNodeKeyName)
                                    , SSConst.MainPanel.NotList);
                            }
                            MaintenanceSetting frmME = (MaintenanceSetting)this.m_PersonalForm;
                            frmME.SetControlFocus(strNodeKeyName);
                            break;
                    }

                    // Records the group so the next call can tell a move within the group from a
                    // move to another one.
                    this.m_OldSelectNode = strOldSelNode;
                }

                // Reached only when no branch returned early or threw.
                SSCommon.ControlUpdateValue = true;
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// 子フォームの切替しメイン画面を切替
        /// </summary>
        /// <param name="tcForm">子フォーム</param>
        /// <param name="tsSelect">メインパネル区分</param>
        public void SwitchShowChildForm(ChildDisplay tcForm, SSConst.MainPanel tsSelect)
        {
            // Closes every child first, so the form shown here ends as the only child; the panel
            // is set before the form is shown.
            try
            {
                // メニュー切り替え
                this.CloseMdiChildren();

                //メイン画面切替
                if (tsSelect == SSConst.MainPanel.None)
                {
                    // None hides the strip without calling SwitchMainPanel, so g_SelPanel keeps
                    // the kind used before.
                    ShowTerminalPanel.Visible = false;
                }
                else
                {
                    this.SwitchMainPanel(tsSelect);
                }

                //フォーム切り替え
                this.m_PersonalForm = tcForm;
                // The new form becomes m_PersonalForm, whatever its type, and fills the MDI client
                // area.
                this.m_PersonalForm.MdiParent = this;
                this.m_PersonalForm.Dock = DockStyle.Fill;
                this.m_PersonalForm.Show();
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// 子フォームの切替
        /// </summary>
        /// <param name="tcForm">子フォーム</param>
        public void SwitchShowChildForm(ChildDisplay tcForm)
        {
            try
            {
               // Screens opened through this overload show no selection panel.
               SwitchShowChildForm(tcForm, SSConst.MainPanel.None);
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }
       
        /// <summary>
        /// メイン画面の表示切替
        /// </summary>
        /// <param name="tsSelPanel">パネル区分</param>
        public void SwitchMainPanel(SSConst.MainPanel tsSelPanel)
        {
            try
            {
                // Recorded first, so the kind is stored even when building its panel throws.
                this.g_SelPanel = tsSelPanel;
                // パネルの初期化
                this.ShowTerminalPanel.Controls.Clear();
                // Controls.Clear removes the previous panel without disposing it; scrolling is
                // reset here because only the NotList branch turns it on again.
                this.ShowTerminalPanel.AutoScroll = false;

                // パネル表示
                if (tsSelPanel == SSConst.MainPanel.NotList)
                {
                    // NotList: the terminal selection panel, cleared to the current terminal, sits
                    // in a 180-pixel strip. AutoScrollMinSize takes the panel's width and height
                    // 0, so a narrower window scrolls the strip horizontally only.
                    this.ShowTerminalPanel.Visible = true;
                    this.m_SelTerPanel.ClearTerminalPanel(SSCommon.m_TerminalNumber);
                    this.m_SelTerPanel.Show();
                    this.ShowTerminalPanel.Height = 180;
                    this.ShowTerminalPanel.AutoScroll = true;
                    this.ShowTerminalPanel.AutoScrollMinSize = new System.Drawing.Size(m_SelTerPanel.Size.Width, 0);
                    this.ShowTerminalPanel.Controls.Add(m_SelTerPanel);

                }
                else if (tsSelPanel == SSConst.MainPanel.ElectricPanel)
                {
                    // ElectricPanel and RingtonePanel reuse their fixed panels and size the strip
                    // to the panel's own height.
                    this.m_SelElectPanel.ClearComboBox(SSCommon.m_TerminalNumber);
                    this.m_SelElectPanel.Show();
                    this.ShowTerminalPanel.Height = m_SelElectPanel.Height;
                    this.ShowTerminalPanel.Controls.Add(m_SelElectPanel);
                }
                else if (tsSelPanel == SSConst.MainPanel.RingtonePanel)
                {
                    this.m_SelRingPanel.ClearComboBox(SSCommon.m_TerminalNumber);
                    this.m_SelRingPanel.Show();
                    this.ShowTerminalPanel.Height = m_SelRingPanel.Height;
                    this.ShowTerminalPanel.Controls.Add(m_SelRingPanel);
                }
                else if (tsSelPanel == SSConst.MainPanel.None)
                {
                    // None only hides the strip; nothing is added.
                    this.ShowTerminalPanel.Visible = false;
                }
                else
                {
                    // Every other kind gets a new SelectListPanel built for that kind, with the
                    // strip sized to its height.
                    this.ShowTerminalPanel.Visible = true;
                    this.m_SelListPanel = new SelectListPanel(tsSelPanel);
                    this.m_SelListPanel.Show();
                    this.ShowTerminalPanel.Height = m_SelListPanel.Height;
                    this.ShowTerminalPanel.Controls.Add(m_SelListPanel);
                }
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// 選択した端末区分を表示します
        /// </summary>
        /// <param name="tstrNum">端末区分</param>
        public void SetDeviceTypeLabel(string tstrNum)
        {
            try
            {
                // Only a terminal in the list updates the two value texts; for others the labels
                // keep what they showed, while the titles and positions below are still refreshed.
                if (MainDataList.TerminalList.ContainsKey(tstrNum))
                {
                    TerminalDataList _dlTerminal = MainDataList.TerminalList[tstrNum];
                    // The terminal's device type value is looked up in DeviceTypes; its KeyName
                    // picks a localized name, and a key name outside the three cases leaves the
                    // name label as it was.
                    string strDeviceType = _dlTerminal.TerminalData["BI_DEVICE_TYPE"];

                    if (MainDataList.DeviceTypes.ContainsKey(strDeviceType))
                    {
                        switch (MainDataList.DeviceTypes[strDeviceType].KeyName)
                        {
                            case "IX-MV":
                                this.lblUnitTypeName.Text = SSConstLanguage.LanguageData.CmnIxMvName;
                                break;
                            case "IX-DA":
                                this.lblUnitTypeName.Text = SSConstLanguage.LanguageData.CmnIxDaName;
                                break;
                            case "IX-BA":
                                this.lblUnitTypeName.Text = SSConstLanguage.LanguageData.CmnIxBaName;
                                break;
                        }
                        // Display language 1 also shows the key name itself; every other language
                        // blanks that label.
                        if (LanguageCommon.m_DisplayLanguage.Equals("1")) // is jpan
                        {
                            this.lblUnitType.Text = MainDataList.DeviceTypes[strDeviceType].KeyName;
                        }
                        else
                        {
                            this.lblUnitType.Text = string.Empty;
                        }
                    }
                }
                // AutoSize lets each label take its text's width, which the layout below reads.
                this.lblUnitTypeName.AutoSize = true;
                this.lblUnitType.AutoSize = true;
                this.lblUnitTypeNameTitle.Text = SSConstLanguage.LanguageData.TitleUnitTypeName;
                this.lblUnitTypeTitle.Text = SSConstLanguage.LanguageData.TitleUnitType;

                //表示位置を調整
                int WIDTH = lblUnitTypeNameTitle.Location.X;
                // Lays the four labels out left to right on the title's row: name right after its
                // title, type title 10 pixels further, type right after that. With the designer
                // values, a title at x 3 and 59 wide puts the name at 62, and a 112-wide name puts
                // the type title at 184.
                int HEIGHT = lblUnitTypeNameTitle.Location.Y;
                int SIZE   = lblUnitTypeNameTitle.Size.Width;
                this.lblUnitTypeName.Location = new Point(WIDTH + SIZE, HEIGHT);
                WIDTH = lblUnitTypeName.Location.X;
                HEIGHT = lblUnitTypeName.Location.Y;
                SIZE   = lblUnitTypeName.Size.Width;
                this.lblUnitTypeTitle.Location = new Point(WIDTH + SIZE + 10, HEIGHT);
                WIDTH = lblUnitTypeTitle.Location.X;
                HEIGHT = lblUnitTypeTitle.Location.Y;
                SIZE   = lblUnitTypeTitle.Size.Width;
                this.lblUnitType.Location = new Point(WIDTH + SIZE, HEIGHT);
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// 選択ノードに対応する子フォームが表示中か判定
        /// </summary>
        /// <param name="strSelNodeName">ノード名</param>
        /// <returns>表示中の場合は真</returns>
        private bool IsMdiChildren(string strSelNodeName)
        {
            // Returns true when the first child is the screen that belongs to the given node key;
            // keys not listed give false. At least one child must be open, since MdiChildren[0] is
            // read first.
            bool blnReturn = false;

            try
            {
                Type formName = this.MdiChildren[0].GetType();

                switch (strSelNodeName)
                {
                    case "BI_NTP_USE_FLAG":
                        blnReturn = formName.Equals(typeof(DateTimeSetting));
                        break;
                    // Two keys map to the same screen type, and the contact key accepts any of
                    // three types.
                    case "CA_DP_CALL_PRIORITY":
                        blnReturn = formName.Equals(typeof(ListCallDoorPhone));
                        break;
                    case "CA_AUTO_ANSWER":
                        blnReturn = formName.Equals(typeof(ListCallDoorPhone));
                        break;
                    case "FU_UNLOCK_SOUND":
                        blnReturn = formName.Equals(typeof(ElectricLockSetting));
                        break;
                    case "FU_DP_CONTACT_INPUT1_DST_GRUP_NO":
                        if (formName.Equals(typeof(RingtoneSetting)) ||
                            formName.Equals(typeof(CallGroupCreate)) ||
                            formName.Equals(typeof(GroupCreate)))
                        {
                            blnReturn = true;
                        }
                        break;
                }

            }
            catch (Exception ec)
            {
                throw ec;
            }

            return blnReturn;
        }

        /// <summary>
        /// 短縮電話ボタン情報のグリッドの色を変更
        /// </summary>
        /// <param name="grid">グリッド</param>
        /// <param name="iRow">変更する行</param>
        /// <param name="strMode">モード</param>
        /// <param name="strGNum">グループ番号</param>
        /// <param name="strTNum">端末番号</param>
        /// <param name="strPri">優先順</param>
        /// <returns>最初のエラーセル</returns>
        private CellRange ChangeSpeedDialColor(SystemConfigGrid grid, int iRow, string strMode,
            string strGNum, string strTNum, string strPri)
        {
            // Checks one speed-dial button of one row. An empty CellRange is not valid; IsValid
            // false is read below as no error cell found yet, and it is returned as such when the
            // row passes.
            CellRange rgErr = new CellRange();

            // Reads the button's four cells: mode, group number, terminal number and priority.
            string strModeVal = SSCommon.TryParseString(grid.GetData(iRow, strMode));
            string strGNumVal = SSCommon.TryParseString(grid.GetData(iRow, strGNum));
            string strTNumVal = SSCommon.TryParseString(grid.GetData(iRow, strTNum));
            string strPriVal = SSCommon.TryParseString(grid.GetData(iRow, strPri));

            // 通常の色に戻す
            CellRange rgMode = grid.GetCellRange(iRow, grid.Cols[strMode].Index);
            // All four cells return to the editable color first, so only the rules broken now stay
            // red.
            rgMode.StyleNew.BackColor = SSCommon.m_ColorEditable;
            CellRange rgGNum = grid.GetCellRange(iRow, grid.Cols[strGNum].Index);
            rgGNum.StyleNew.BackColor = SSCommon.m_ColorEditable;
            CellRange rgTNum = grid.GetCellRange(iRow, grid.Cols[strTNum].Index);
            rgTNum.StyleNew.BackColor = SSCommon.m_ColorEditable;
            CellRange rgPri = grid.GetCellRange(iRow, grid.Cols[strPri].Index);
            rgPri.StyleNew.BackColor = SSCommon.m_ColorEditable;


            // Rules by mode: 1 and 3 need a group number and no terminal number, 2 needs a
            // terminal number and no group number, 4 needs neither. Every mode needs a priority
            // other than empty or 0, and modes 3 and 4 also reject 2. Any other mode flags the
            // mode cell when any of the other three is set.
            switch (strModeVal)
            {
                case "1":
                    // The first broken rule becomes the returned cell; later ones are only
                    // painted. Example: mode 1 with no group number, a terminal number and
                    // priority 0 paints all three cells red and returns the group number cell.
                    if (string.IsNullOrEmpty(strGNumVal))
                    {
                        rgErr = grid.GetCellRange(iRow,
                                grid.Cols[strGNum].Index);
                        rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                    }
                    if (!string.IsNullOrEmpty(strTNumVal))
                    {
                        if (!rgErr.IsValid)
                        {
                            rgErr = grid.GetCellRange(iRow,
                                grid.Cols[strTNum].Index);
                            rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                        }
                        else
                        {
                            rgTNum = grid.GetCellRange(iRow,
                                grid.Cols[strTNum].Index);
                            rgTNum.StyleNew.BackColor = SSCommon.m_ColorErr;
                        }
                    }
                    if (string.IsNullOrEmpty(strPriVal) || strPriVal.Equals("0"))
                    {
                        if (!rgErr.IsValid)
                        {
                            rgErr = grid.GetCellRange(iRow,
                                grid.Cols[strPri].Index);
                            rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                        }
                        else
                        {
                            rgPri = grid.GetCellRange(iRow,
                                grid.Cols[strPri].Index);
                            rgPri.StyleNew.BackColor = SSCommon.m_ColorErr;
                        }
                    }
                    break;
                case "3":
                    if (string.IsNullOrEmpty(strGNumVal))
                    {
                        rgErr = grid.GetCellRange(iRow,
                                grid.Cols[strGNum].Index);
                        rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                    }

                    if (!string.IsNullOrEmpty(strTNumVal))
                    {
                        if (!rgErr.IsValid)
                        {
                            rgErr = grid.GetCellRange(iRow,
                                grid.Cols[strTNum].Index);
                            rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                        }
                        else
                        {
                            rgTNum = grid.GetCellRange(iRow,
                                grid.Cols[strTNum].Index);
                            rgTNum.StyleNew.BackColor = SSCommon.m_ColorErr;
                        }
                    }

                    // Mode 3 rejects priority 2 as well as empty and 0.
                    if (string.IsNullOrEmpty(strPriVal) || strPriVal.Equals("0")
                        || strPriVal.Equals("2"))
                    {
                        if (!rgErr.IsValid)
                        {
                            rgErr = grid.GetCellRange(iRow,
                                grid.Cols[strPri].Index);
                            rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                        }
                        else
                        {
                            rgPri = grid.GetCellRange(iRow,
                                grid.Cols[strPri].Index);
                            rgPri.StyleNew.BackColor = SSCommon.m_ColorErr;
                        }
                    }
                    break;
                case "2":
                    // In mode 2 a group number is itself the error.
                    if (!string.IsNullOrEmpty(strGNumVal))
                    {
                        rgErr = grid.GetCellRange(iRow,
                                grid.Cols[strGNum].Index);
                        rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                    }

                    if (string.IsNullOrEmpty(strTNumVal))
                    {
                        if (!rgErr.IsValid)
                        {
                            rgErr = grid.GetCellRange(iRow,
                                grid.Cols[strTNum].Index);
                            rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                        }
                        else
                        {
                            rgTNum = grid.GetCellRange(iRow,
                                grid.Cols[strTNum].Index);
                            rgTNum.StyleNew.BackColor = SSCommon.m_ColorErr;
                        }
                    }

                    if (string.IsNullOrEmpty(strPriVal) || strPriVal.Equals("0"))
                    {
                        if (!rgErr.IsValid)
                        {
                            rgErr = grid.GetCellRange(iRow,
                                grid.Cols[strPri].Index);
                            rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                        }
                        else
                        {
                            rgPri = grid.GetCellRange(iRow,
                                grid.Cols[strPri].Index);
                            rgPri.StyleNew.BackColor = SSCommon.m_ColorErr;
                        }
                    }
                    break;
                // Mode 4 allows neither number and rejects priority empty, 0 or 2.
                case "4":
                    if (!string.IsNullOrEmpty(strGNumVal))
                    {
                        rgErr = grid.GetCellRange(iRow,
                                grid.Cols[strGNum].Index);
                        rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                    }
                    if (!string.IsNullOrEmpty(strTNumVal))
                    {
                        if (!rgErr.IsValid)
                        {
                            rgErr = grid.GetCellRange(iRow,
                                grid.Cols[strTNum].Index);
                            rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                        }
                        else
                        {
                            rgTNum = grid.GetCellRange(iRow,
                                grid.Cols[strTNum].Index);
                            rgTNum.StyleNew.BackColor = SSCommon.m_ColorErr;
                        }
                    }

                    if (string.IsNullOrEmpty(strPriVal) || strPriVal.Equals("0")
                        || strPriVal.Equals("2"))
                    {
                        if (!rgErr.IsValid)
                        {
                            rgErr = grid.GetCellRange(iRow,
                                grid.Cols[strPri].Index);
                            rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                        }
                        else
                        {
                            // This branch paints the priority cell directly instead of keeping the
                            // range in rgPri; the cell ends the same color.
                            grid.GetCellRange(iRow,
                                grid.Cols[strPri].Index).StyleNew.BackColor = SSCommon.m_ColorErr;
                        }
                    }
                    break;
                default:
                    // Priority 0 counts as unset here, so a button with an unknown mode and only
                    // priority 0 passes.
                    if (!string.IsNullOrEmpty(strGNumVal) || !string.IsNullOrEmpty(strTNumVal) ||
                        (!string.IsNullOrEmpty(strPriVal) && !strPriVal.Equals("0")))
                    {
                        rgErr = grid.GetCellRange(iRow,
                                grid.Cols[strMode].Index);
                        rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                    }
                    break;

            }
            // Callers use the result as the cell to select.
            return rgErr;
        }

        /// <summary>
        /// 変更状態を確認し終了してよいか判定
        /// </summary>
        /// <returns>終了判定</returns>
        public bool IsFinishSave()
        {
            bool blnReturn = false;

            try
            {
                // Without pending edits leaving the current screen is allowed at once.
                if (SSCommon.EditFlag)
                {
                    string strMsg = MessageCommon.MsgEdit;
                    MessageBoxButtons msgButton = MessageBoxButtons.YesNoCancel;
                    // Yes saves and allows leaving only if IsSaveExec reports success; Cancel
                    // refuses; No drops the edits.
                    DialogResult dsResult = SSCommon.MessageQuestion(strMsg, true, msgButton);
                    if (dsResult == DialogResult.Yes)
                    {
                        blnReturn = this.IsSaveExec();

                    }
                    else if (dsResult == DialogResult.Cancel)
                    {
                        blnReturn = false;
                    }
                    else if (dsResult == DialogResult.No)
                    {
                        // Discarding clears EditFlag before the grid is touched.
                        SSCommon.EditFlag = false;
                        blnReturn = true;

                        // Only a list child is cleaned up: rows still in Add status that were
                        // edited are blanked, while rows of loaded terminals keep their edited
                        // values in the grid.
                        if (this.MdiChildren[0].GetType().Equals(typeof(ListSetting)))
                        {
                            // The selected node's text keys MidList; the selected node must exist.
                            string strTag = this.SysConfTreeMenu.SelectedNode.Text;

                            // グリッド
                            SystemConfigGrid grid = (SystemConfigGrid)this.MdiChildren[0].Controls["gdSysConf"];

                            ArrayList aryColumn = grid.MidList[strTag];

                            // Data rows start after the fixed rows.
                            int RowCnt = grid.Rows.Fixed;

                            for (int i = RowCnt; i < grid.Rows.Count; i++)
                            {
                                string strData = SSCommon.TryParseString(grid.GetData(i, "ROW_STATUS"));
                                bool blnEditRow = SSCommon.TryParseBoolean(grid.GetData(i, "EDIT_ROW"));
                                if (strData.Equals("Add"))
                                {
                                    if (blnEditRow)
                                    {
                                        for (int ix = grid.Cols.Fixed; ix < grid.Cols.Count; ix++)
                                        {
                                            // CONS_NUMBER is kept; every other non-fixed column is
                                            // cleared and recolored editable.
                                            if (!grid.Cols[ix].Name.Equals("CONS_NUMBER"))
                                            {
                                                grid.SetData(i, ix, null);
                                                // The pronunciation column is recolored only for
                                                // display languages 1, 7 and 6, the same ones for
                                                // which the save reads it from the grid; for others
                                                // it keeps its color.
                                                if (grid.Cols[ix].Name.Equals("BI_DEVICE_PRONUNCIATION_NAME"))
                                                {
                                                    switch (MainDataList.SupportData.Language)
                                                    {
                                                        case "1":   // is jpan
                                                        case "7":   // ZHC
                                                        case "6":   // ZHT
                                                            grid.GetCellRange(i, ix).StyleNew.BackColor = SSCommon.m_ColorEditable;
                                                            break;
                                                    }
                                                }
                                                else
                                                {
                                                    grid.GetCellRange(i, ix).StyleNew.BackColor = SSCommon.m_ColorEditable;
                                                }
                                            }
                                        }
                                        // The row goes back to an unedited added row, the same
                                        // state IsDeleteRow gives an empty row.
                                        grid.SetData(i, "EDIT_ROW", false);
                                        grid.SetData(i, "ROW_STATUS", SSConst.RowStatus.Add);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    blnReturn = true;
                }
            }
            catch (Exception ec)
            {
                throw ec;
            }

            return blnReturn;
        }

        /// <summary>
        /// 保存処理
        /// </summary>
        /// <returns>成否</returns>
        public bool IsSaveExec()
        {
            // Walks all children and saves each by its type; the result is true when at least one
            // save succeeded, and every success also clears EditFlag.
            bool blnReturn = false;
            // grid holds this new grid unless the list branch assigns the list's grid to it; the
            // finally calls EndUpdate on whichever it holds.
            SystemConfigGrid grid = new SystemConfigGrid();
            try
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (f.GetType().Equals(typeof(AddressCreate)))
                    {
                        //************************************
                        //宛先表
                        //************************************
                        AddressCreate frmAC = (AddressCreate)f;
                        // The address book is saved without a success test, so this branch reports
                        // success unless it throws.
                        frmAC.SaveAddressBook();

                        SSCommon.EditFlag = false;
                        blnReturn = true;
                        continue;
                    }
                    else if (f.GetType().Equals(typeof(GroupCreate)))
                    {
                        //************************************
                        //呼出グループ所属
                        //************************************
                        GroupCreate frmGC = (GroupCreate)f;
                        // Group, call group, camera and tone screens report failure silently; the
                        // list-style screens further down warn with MsgWarListUpdate.
                        if (frmGC.IsSaveGroup())
                        {
                            SSCommon.EditFlag = false;
                            blnReturn = true;
                        }
                    }
                    else if (f.GetType().Equals(typeof(CallGroupCreate)))
                    {
                        //************************************
                        //呼出グループ情報
                        //************************************
                        CallGroupCreate frmCgC = (CallGroupCreate)f;
                        if (frmCgC.IsSaveCallGroup())
                        {
                            SSCommon.EditFlag = false;
                            blnReturn = true;
                        }
                    }
                    else if (f.GetType().Equals(typeof(NetworkCameraAddressCreate)))
                    {
                        //************************************
                        //表示カメラボタン登録
                        //************************************
                        NetworkCameraAddressCreate frmCamA = (NetworkCameraAddressCreate)f;
                        if (frmCamA.IsSaveCameraAddress())
                        {
                            SSCommon.EditFlag = false;
                            blnReturn = true;
                        }
                    }
                    else if (f.GetType().Equals(typeof(RegisteredNetworkCamera)))
                    {
                        //************************************
                        //ネットワークカメラ登録
                        //************************************
                        RegisteredNetworkCamera frmCam = (RegisteredNetworkCamera)f;
                        if (frmCam.IsSaveNetworkCamera())
                        {
                            SSCommon.EditFlag = false;
                            blnReturn = true;
                        }
                    }
                    else if (f.GetType().Equals(typeof(ListUserSound)))
                    {
                        //************************************
                        //メロディ項目
                        //************************************
                        ListUserSound frmLUS = (ListUserSound)f;
                        if (frmLUS.IsSaveSound())
                        {
                            SSCommon.EditFlag = false;
                            blnReturn = true;
                        }
                    }
                    else if (f.GetType().Equals(typeof(ListCallDoorPhone)))
                    {
                        //************************************
                        //ドア子機の呼出到着優先項目
                        //************************************
                        ListCallDoorPhone frmLCDP = (ListCallDoorPhone)f;
                        if (frmLCDP.IsSaveCallDoorPhone())
                        {
                            SSCommon.EditFlag = false;
                            blnReturn = true;
                        }
                        else
                        {
                            SSCommon.MessageWarning(MessageCommon.MsgWarListUpdate);
                        }
                    }
                    else if (f.GetType().Equals(typeof(ListCallToneRegist)))
                    {
                        //************************************
                        //自動応答項目
                        //************************************
                        ListCallToneRegist frmLCTR = (ListCallToneRegist)f;
                        if (frmLCTR.IsSaveCallTone())
                        {
                            SSCommon.EditFlag = false;
                            blnReturn = true;
                        }
                        else
                        {
                            SSCommon.MessageWarning(MessageCommon.MsgWarListUpdate);
                        }
                    }
                    else if (f.GetType().Equals(typeof(ListAllPaging)))
                    {
                        //************************************
                        //一斉放送宛先項目
                        //************************************
                        ListAllPaging frmLAP = (ListAllPaging)f;

                        if (frmLAP.IsSaveAllPaging())
                        {
                            SSCommon.EditFlag = false;
                            blnReturn = true;
                        }
                        else
                        {
                            SSCommon.MessageWarning(MessageCommon.MsgWarListUpdate);
                        }
                    }
                    else if (f.GetType().Equals(typeof(ListContactCall)))
                    {
                        //************************************
                        //コンタクト入力音項目
                        //************************************
                        ListContactCall frmLCC = (ListContactCall)f;
                        if (frmLCC.IsSaveContactCallSound())
                        {
                            SSCommon.EditFlag = false;
                            blnReturn = true;
                        }
                        else
                        {
                            SSCommon.MessageWarning(MessageCommon.MsgWarListUpdate);
                        }
                    }
                    else if (f.GetType().Equals(typeof(ListElectricKeySetting)))
                    {
                        //************************************
                        //電気錠項目
                        //************************************
                        ListElectricKeySetting frmLEK = (ListElectricKeySetting)f;
                        if (frmLEK.IsSaveUnlock())
                        {
                            SSCommon.EditFlag = false;
                            blnReturn = true;
                        }
                        else
                        {
                            SSCommon.MessageWarning(MessageCommon.MsgWarListUpdate);
                        }
                    }
                    else if (f.GetType().Equals(typeof(RingtoneSetting)))
                    {
                        //************************************
                        //呼出音項目
                        //************************************
                        RingtoneSetting frmCTR = (RingtoneSetting)f;
                        if (frmCTR.IsSaveCallTone())
                        {
                            SSCommon.EditFlag = false;
                            blnReturn = true;
                        }
                    }
                    else if (f.GetType().Equals(typeof(ElectricLockSetting)))
                    {
                        //************************************
                        //電気錠制御項目
                        //************************************
                        ElectricLockSetting frmELS = (ElectricLockSetting)f;
                        if (frmELS.IsSaveElectKey())
                        {
                            SSCommon.EditFlag = false;
                            blnReturn = true;
                        }
                    }
                    else if (f.GetType().Equals(typeof(ListNwCameraEvent)))
                    {
                        ListNwCameraEvent frmLNWC = (ListNwCameraEvent)f;
                        if (frmLNWC.IsSaveCallTone())
                        {
                            SSCommon.EditFlag = false;
                            blnReturn = true;
                        }
                        else
                        {
                            SSCommon.MessageWarning(MessageCommon.MsgWarListUpdate);
                        }
                    }
                    else if (f.GetType().Equals(typeof(ListSetting)))
                    {
                        //************************************
                        //端末一覧登録
                        //************************************
                        bool blnAddNode = false;

                        string strMsg1 = string.Empty;

                        ArrayList aryAdd = new ArrayList();

                        // Validates and stores the grid rows; aryAdd receives the terminal numbers
                        // of rows added in this save.
                        if (this.IsSaveTerminalList((ListSetting)f, ref blnAddNode, ref strMsg1, ref aryAdd))
                        {
                            string[] strKeys = new string[0];

                            string strPath = string.Empty;

                            // System locations are read once and copied into each new terminal's
                            // address book location table, keyed 0, 1, 2 in their order.
                            Dictionary<int, string> lstDist = SSCommon.GetSystemLocations();

                            //端末情報ファイル作成対象一覧を保存
                            System.Collections.ArrayList aryExport = new System.Collections.ArrayList();

                            // すべての端末データを更新する
                            strKeys = MainDataList.TerminalList.Keys.ToArray<string>();

                            // Every terminal's files are rewritten, not only the changed ones,
                            // since existing terminals also have their address book, call group
                            // and unlock data updated against the list of added terminals.
                            for (int j = 0; j < strKeys.Length; j++)
                            {
                                TerminalDataList terminalData = MainDataList.TerminalList[strKeys[j]];
                                // A new terminal gets its address book, call group and unlock data
                                // built, a sound folder and a SoundDirectry entry; Add on
                                // TerminalData needs that key to be absent.
                                if (aryAdd.Contains(strKeys[j]))
                                {
                                    int i = 0;
                                    terminalData.AddressBookLocation = new Dictionary<int, string>();
                                    foreach (string Location in lstDist.Values)
                                    {
                                        terminalData.AddressBookLocation.Add(i++, Location);
                                    }

                                    SSCommon.AddressBookEdit(terminalData);
                                    SSCommon.CallGroupEdit(terminalData);
                                    SSCommon.UnlockSetEdit(terminalData);

                                    //サウンドフォルダを作成
                                    SSCommon.CreateSoundNodeFolder(strKeys[j]);

                                    terminalData.TerminalData.Add("SoundDirectry", SSCommon.m_LoadSystemDirectry + "\\Sound");
                                }
                                else
                                {
                                    // An existing terminal has its data updated with aryAdd, the
                                    // numbers added in this save.
                                    SSCommon.AddressBookUpdate(terminalData, aryAdd);
                                    SSCommon.CallGroupEdit(terminalData, aryAdd);
                                    SSCommon.UnlockSetUpdate(terminalData, aryAdd);
                                }

                                // ConnectTerminalData and WriteSettingFile run for every terminal,
                                // new or old.
                                SSCommon.ConnectTerminalData(ref terminalData);

                                //利用者設定ファイル書込
                                SSCommon.WriteSettingFile(strKeys[j]);
                                // The file name of each terminal's loaded file goes into the
                                // export list.
                                aryExport.Add(Path.GetFileName(terminalData.TerminalData["LoadDirectry"]));

                                //情報設定ファイルが存在していなければコピーする
                                strPath = SSCommon.m_LoadSystemDirectry;
                                // The user copy lives at the system directory plus Setting_ForUser
                                // plus the same file name; it is copied only when missing, so an
                                // existing copy is never replaced here.
                                strPath = strPath + "\\Setting_ForUser";
                                strPath = strPath + "\\" + System.IO.Path.GetFileName(terminalData.TerminalData["LoadDirectry"]);
                                if (!File.Exists(strPath))
                                {
                                    File.Copy(terminalData.TerminalData["LoadDirectry"], strPath);
                                }
                            }

                            //端末情報ファイル作成対象一覧をテキストファイルへ保存する
                            strPath = SSCommon.m_LoadSystemDirectry + "\\CommonData";
                            // The list is written to CommonData\SettingFileList.txt under the
                            // system directory and read back at once.
                            strPath += "\\SettingFileList.txt";
                            SSCommon.WriteTerminalList(aryExport, strPath);
                            SSCommon.IsLoadTerminalFileList(strPath);

                            SSCommon.EditFlag = false;
                            SystemConfigGrid mGrid = grid = (SystemConfigGrid)this.MdiChildren[0].Controls["gdSysConf"];
                            // The grid is reloaded from the stored data; the row view is then set
                            // to match the selected node.
                            mGrid.IsSetGridData();

                            // For the terminal number node all rows show and the BI_NODE_NO cell
                            // of the first data row is selected.
                            if (this.SysConfTreeMenu.SelectedNode.Name.Equals("BI_NODE_NO"))
                            {
                                mGrid.SwitchRowVisible(true);

                                mGrid.BeginUpdate();

                                mGrid.Select(mGrid.Rows.Fixed
                                    , mGrid.Cols["BI_NODE_NO"].Index, true);

                                mGrid.EndUpdate();
                            }
                            else
                            {
                                // For other nodes the terminal number, name and location cells are
                                // greyed in every data row, and the selection moves to the column
                                // whose index equals Cols.Frozen.
                                mGrid.SwitchRowVisible(false);

                                int intFixedRow = mGrid.Rows.Fixed;
                                int intRowCount = mGrid.Rows.Count;

                                int intNodeNoCol = mGrid.Cols["BI_NODE_NO"].Index;
                                int intLocationCol = mGrid.Cols["BI_LOCATION"].Index;
                                for (int i = intFixedRow; i < intRowCount; i++)
                                {
                                    CellRange rgBi, rgDi, ri;

                                    rgBi = mGrid.GetCellRange(i, mGrid.Cols["BI_NODE_NO"].Index);
                                    rgDi = mGrid.GetCellRange(i, mGrid.Cols["BI_DEVICE_NAME"].Index);
                                    ri = mGrid.GetCellRange(i, mGrid.Cols["BI_LOCATION"].Index);

                                    rgBi.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                    rgDi.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                    ri.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                }

                                mGrid.BeginUpdate();

                                mGrid.Select(mGrid.Rows.Fixed
                                    , mGrid.Cols.Frozen, true);

                                mGrid.EndUpdate();
                            }

                            blnReturn = true;
                        }
                        else
                        {
                            // The message comes from IsSaveTerminalList: MsgWarListUpdate, or
                            // MsgWarTerminalNumberReplace when a terminal number replacement was
                            // found.
                            SSCommon.MessageWarning(strMsg1);
                        }
                    }
                    else
                    {
                        //************************************
                        //個別設定登録
                        //************************************
                        if (this.IsSaveTerminalData(f))
                        {
                            //利用者設定ファイルに書込
                            SSCommon.WriteSettingFile(SSCommon.m_TerminalNumber);

                            // Only the current terminal's file is written; the selection panel is
                            // rebuilt for the current terminal.
                            SwitchMainPanel(SSConst.MainPanel.NotList);
                            SSCommon.EditFlag = false;
                            blnReturn = true;
                        }
                    }

                }
            }
            catch (OutOfMemoryException)
            {
                // An OutOfMemoryException is shown as a busy warning and reported as failure;
                // other exceptions go to the caller.
                SSCommon.MessageWarning(MessageCommon.MsgWarSystemIsBusy);
                    
                blnReturn = false;
            }
            catch (Exception ec)
            {
                throw ec;
            }
            finally
            {
                if (grid != null)
                {
                    grid.EndUpdate();
                }
            }

            return blnReturn;
        }

        /// <summary>
        /// 端末一覧の行が入力済みか判定し、未入力行は追加行に戻す
        /// </summary>
        /// <param name="iRow">行</param>
        /// <param name="aryItems">配列アイテム</param>
        /// <param name="grid">グリッド名</param>
        /// <returns>入力済みの場合は真</returns>
        private bool IsDeleteRow(int iRow, ArrayList aryItems, SystemConfigGrid grid)
        {
            // Returns true when the row holds data. Only the five basic columns are tested for
            // content; the first basic column with a value, or any other column name in the list,
            // ends the scan with true. Example: for BI_NODE_NO, BI_DEVICE_NAME and
            // NE_AUDIO_TOS_VALUE with both names empty, the third column returns true whatever it
            // holds.
            bool blnReturn = false;
            bool blnEmptyRow;
            try
            {
                blnEmptyRow = true;

                for (int i = 0; i < aryItems.Count; i++)
                {
                    string strColName = SSCommon.TryParseString(aryItems[i]);

                    string strVal = string.Empty;

                    switch (strColName)
                    {
                        case "BI_NODE_NO":              // 端末番号
                        case "BI_DEVICE_NAME":          // 端末名
                        case "BI_DEVICE_PRONUNCIATION_NAME":          // 端末読み仮名
                        case "BI_LOCATION":             // 設置場所
                        case "BI_DEVICE_TYPE":          // 機種種別
                            strVal = SSCommon.TryParseString(grid.GetData(iRow, strColName));
                            if (string.IsNullOrEmpty(strVal))
                            {
                                continue;
                            }

                            blnEmptyRow = false;
                            break;
                        default:
                            blnEmptyRow = false;
                            break;
                    }

                    if (!blnEmptyRow)
                    {
                        blnReturn = true;
                        break;
                    }
                }

                // A row judged empty is reset to an unedited added row, which IsSaveTerminalList
                // then leaves out of the save.
                if (blnEmptyRow)
                {
                    grid.SetData(iRow, "EDIT_ROW", false);
                    grid.SetData(iRow, "ROW_STATUS", SSConst.RowStatus.Add);
                }

            }
            catch (Exception ec)
            {
                throw ec;
            }

            return blnReturn;
        }

        /// <summary>
        /// 端末一覧の保存実施
        /// </summary>
        /// <param name="listForm">リスト登録フォーム</param>
        /// <param name="rblnAddNode">行追加有無</param>
        /// <param name="rstrMsg">戻値メッセージ</param>
        /// <param name="aryAdd">追加した端末番号</param>
        /// <returns>保存できた場合は真。それ以外の場合は、偽。</returns>
        private bool IsSaveTerminalList(ListSetting listForm, ref bool rblnAddNode, ref string rstrMsg, ref ArrayList aryAdd)
        {
            // Three passes: validate rows and paint errors; when nothing failed, write each row
            // into its TerminalDataList; then repaint the node's columns as editable. The return
            // is false whenever any error cell was found.
            bool blnReturn = false;
            string strCol = string.Empty;
            string strVal = string.Empty;
            string strOldSelNode = string.Empty;

            int iCol = 0;

            bool blnErrExist = false;

            bool blnisErrSt;

            bool isDuplication = false;

            ErrChkCommon clsCom = new ErrChkCommon();

            CellRange rgSelect = new CellRange();
            // iRow serves first as a flag, 0 until the first error cell is kept in rgSelect, and
            // later as the loop index over saved rows.
            int iRow = 0;

            // Grid rows that passed IsDeleteRow, saved in the second pass.
            ArrayList aryRows = new ArrayList();

            bool blnAddNode = false;
            try
            {
                blnisErrSt = false;

                rblnAddNode = false;

                string strPath = string.Empty;

                // The selected node's text keys MidList, which lists the columns shown for that
                // node; the save works only on those columns.
                strOldSelNode = this.SysConfTreeMenu.SelectedNode.Text;

                bool blnReplNode = false;

                if (listForm.Controls["gdSysConf"] != null)
                {
                    SystemConfigGrid grid = (SystemConfigGrid)listForm.Controls["gdSysConf"];

                    CellRange rgErr = new CellRange();

                    //選択セルクリアの位置取得用
                    CellRange rg = grid.GetCellRange(grid.Row, grid.Col);

                    for (int iColRow = grid.Rows.Fixed; iColRow < grid.Rows.Count; iColRow++)
                    {
                        // Rows are checked when edited or when not in Add status, so every row not
                        // in Add status is validated again, while untouched blank added rows are
                        // skipped.
                        if (SSCommon.TryParseBoolean(grid.GetData(iColRow, "EDIT_ROW"))
                            || !grid.GetData(iColRow, "ROW_STATUS").Equals(SSConst.RowStatus.Add))
                        {
                            ArrayList aryColumn = grid.MidList[strOldSelNode];

                            if (this.IsDeleteRow(iColRow, aryColumn, grid))
                            {
                                aryRows.Add(iColRow);

                                for (int i = 0; i < aryColumn.Count; i++)
                                {
                                    strCol = SSCommon.TryParseString(aryColumn[i]);

                                    // A terminal number used in another row is an error; a number
                                    // judged a replacement is also flagged, and blnReplNode
                                    // switches the final message.
                                    if (strCol.Equals("BI_NODE_NO"))
                                    {
                                        string strNodeNo = SSCommon.TryParseString(grid.GetData(iColRow, strCol));

                                        if (grid.IsTerminalNumberOverlap(strNodeNo, iColRow))
                                        {
                                            //端末番号の重複：セルの背景色を変更
                                            rgErr = grid.GetCellRange(iColRow, grid.Cols["BI_NODE_NO"].Index);
                                            rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                                            blnErrExist = true;
                                            blnisErrSt = true;
                                           
                                            //メッセージ
                                            rstrMsg = MessageCommon.MsgWarListUpdate;

                                            //該当行にフォーカスを移動させるため
                                            if (iRow == 0)
                                            {
                                                rgSelect = rgErr;
                                                iRow++;
                                            }
                                        }
                                        else if (grid.IsTerminalNumberReplace(strNodeNo, iColRow))
                                        {
                                            //端末番号の置換：セルの背景色を変更
                                            rgErr = grid.GetCellRange(iColRow,
                                            grid.Cols["BI_NODE_NO"].Index);
                                            rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                                            blnErrExist = true;
                                            blnisErrSt = true;
                                            blnReplNode = true;

                                            //該当行にフォーカスを移動させるため
                                            if (iRow == 0)
                                            {
                                                rgSelect = rgErr;
                                                iRow++;
                                            }
                                        }

                                    }

                                    //IPv4送信元アドレスの重複チェック
                                    if (strCol.Equals("NE_IPV4_SRC_ADDR_1") ||
                                        strCol.Equals("NE_IPV4_SRC_ADDR_2") ||
                                        strCol.Equals("NE_IPV4_SRC_ADDR_3") ||
                                        strCol.Equals("NE_IPV4_SRC_ADDR_4"))
                                    {
                                        // The four octets are joined with dots and compared with
                                        // other rows; an overlap paints all four cells as one
                                        // range. The test runs once for each octet column in the
                                        // list.
                                        string IPv4Src1 = SSCommon.TryParseString(grid.GetData(iColRow, "NE_IPV4_SRC_ADDR_1"));
                                        IPv4Src1 = IPv4Src1 + "." + SSCommon.TryParseString(grid.GetData(iColRow, "NE_IPV4_SRC_ADDR_2"));
                                        IPv4Src1 = IPv4Src1 + "." + SSCommon.TryParseString(grid.GetData(iColRow, "NE_IPV4_SRC_ADDR_3"));
                                        IPv4Src1 = IPv4Src1 + "." + SSCommon.TryParseString(grid.GetData(iColRow, "NE_IPV4_SRC_ADDR_4"));

                                        if (grid.IsIPv4Overlap(IPv4Src1, iColRow))
                                        {
                                            //エラーとして、そのセルを強調表示する
                                            int iStCol = grid.Cols["NE_IPV4_SRC_ADDR_1"].Index;
                                            int iEdCol = grid.Cols["NE_IPV4_SRC_ADDR_4"].Index;

                                            rgErr = grid.GetCellRange(iColRow, iStCol, iColRow, iEdCol);

                                            //セルの背景色を変更
                                            rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                                            blnErrExist = true;
                                            blnisErrSt = true;
                                            
                                            //メッセージ
                                            rstrMsg = MessageCommon.MsgWarListUpdate;

                                            //該当行にフォーカスを移動させるため
                                            if (iRow == 0)
                                            {
                                                rgSelect = rgErr;
                                                iRow++;
                                            }
                                        }
                                    }

                                    //IPv6送信元アドレスの重複チェック
                                    if (strCol.Equals("NE_IPV6_SRC_ADDR"))
                                    {
                                        string strIPv6Src = SSCommon.TryParseString(grid.GetData(iColRow,
                                                "NE_IPV6_SRC_ADDR"));

                                        // The IPv6 source address is compared with other rows the
                                        // same way.
                                        if (grid.IsIPv6Overlap(strIPv6Src, iColRow))
                                        {
                                            //エラーとして、そのセルを強調表示する
                                            rgErr = grid.GetCellRange(iColRow,
                                            grid.Cols["NE_IPV6_SRC_ADDR"].Index);

                                            //セルの背景色を変更
                                            rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                                            blnErrExist = true;
                                            blnisErrSt = true;
                                            
                                            //メッセージ
                                            rstrMsg = MessageCommon.MsgWarListUpdate;

                                            //該当行にフォーカスを移動させるため
                                            if (iRow == 0)
                                            {
                                                rgSelect = rgErr;
                                                iRow++;
                                            }
                                        }
                                    }

                                    if (strCol.Equals("BI_USER_ID"))
                                    {
                                        string strAdminID = SSCommon.TryParseString(grid.GetData(iColRow, "BI_ADMIN_ID"));
                                        string strID = SSCommon.TryParseString(grid.GetData(iColRow, "BI_USER_ID"));

                                        // Admin ID and user ID are checked as a pair; on failure
                                        // both cells are painted and the admin cell is kept for
                                        // focus.
                                        if (!clsCom.IsNotDuplication_ID(strAdminID, strID))
                                        {
                                            //エラーとして、管理者IDのセルを強調表示する
                                            rgErr = grid.GetCellRange(iColRow, grid.Cols["BI_ADMIN_ID"].Index);

                                            //セルの背景色を変更
                                            rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                                            blnErrExist = true;
                                            blnisErrSt = true;
                                           
                                            //メッセージ
                                            rstrMsg = MessageCommon.MsgWarListUpdate;

                                            //該当行にフォーカスを移動させるため
                                            if (iRow == 0)
                                            {
                                                rgSelect = rgErr;
                                                iRow++;
                                            }
                                            
                                            //利用者IDもハイライトする
                                            grid.GetCellRange(iColRow,
                                            grid.Cols["BI_USER_ID"].Index).StyleNew.BackColor = SSCommon.m_ColorErr;

                                        }

                                    }

                                    // rgWk is the current cell; the checks below run only for
                                    // visible, editable cells with no error image that
                                    // IsCheckInputStyle selects.
                                    CellRange rgWk = grid.GetCellRange(iColRow, grid.Cols[strCol].Index);

                                    if (isDuplication)
                                    {
                                        isDuplication = false;

                                    }
                                    else
                                    {
                                        //変更セルのみチェックする
                                        if (grid.Cols[strCol].Visible &&  // 非表示項目はチェックをスキップ
                                            rgWk.StyleDisplay.BackColor != SSCommon.m_ColorUnEditable && //Edit可能な項目
                                             rgWk.Image == null && // エラー表示項目はチェックをスキップ
                                             grid.IsCheckInputStyle(iColRow, strCol))
                                        {
                                            // A failed IPv4 completeness test sets the error, and
                                            // every later test below is gated on no error yet.
                                            if (!grid.IsIPv4AllInputCheck(iColRow, strCol))
                                            {
                                                blnisErrSt = true;
                                            }

                                            // Columns with an input style rule take the generic
                                            // path; others only get the two special checks in the
                                            // else branch.
                                            if (MainDataList.InputStyle.ContainsKey(strCol))
                                            {
                                                iCol = grid.Cols[strCol].Index;

                                                //チェック用入力値取得
                                                strVal = SSCommon.TryParseString(grid.GetData(iColRow, strCol));

                                                // An empty device name takes the terminal number,
                                                // written into the grid before the rule check.
                                                if (strCol.Equals("BI_DEVICE_NAME"))
                                                {
                                                    if (string.IsNullOrEmpty(strVal))
                                                    {
                                                        strVal = SSCommon.TryParseString(grid.GetData(iColRow, "BI_NODE_NO"));

                                                        grid.SetData(iColRow, "BI_DEVICE_NAME", strVal);
                                                    }
                                                }
                                                if (strCol.Equals("NE_AUDIO_TOS_VALUE")
                                                    || strCol.Equals("NE_VIDEO_TOS_VALUE")
                                                    || strCol.Equals("NE_SIP_TOS_VALUE"))
                                                {
                                                    strVal = SSCommon.TryParseString(grid.GetData(iColRow, strCol));
                                                    if (string.IsNullOrEmpty(strVal))
                                                    {
                                                        // Empty TOS cells get 0x00 written into the grid.
                                                        grid.SetData(iColRow, strCol, "0x00");
                                                    }
                                                }

                                                switch (strCol)
                                                {
                                                    case "CU_CONTACT_OUTPUT_1_OUTPUT_TIME":
                                                        // The value is in seconds and becomes milliseconds;
                                                        // with selector 2 it must lie in 3000 to 300000.
                                                        // Example: 5 gives 5000 and passes, 301 gives 301000
                                                        // and fails. The millisecond string is what
                                                        // IsInputItem checks next.
                                                        int ic = SSCommon.TryParseInt32(strVal) * 1000;
                                                        strVal = Convert.ToString(ic);
                                                        string strWk = SSCommon.TryParseString(grid.GetData(iColRow, "CU_CONTACT_OUTPUT_1_OUTPUT_TIME_SEL"));
                                                        if (strWk.Equals("2") && (ic < 3000 || ic > 300000))
                                                        {
                                                            blnisErrSt = true;
                                                        }
                                                        break;
                                                }

                                                // The single-value rule comes first; only if it
                                                // passes does IsErrMultiItem check combinations with
                                                // other columns of the row.
                                                if (!blnisErrSt && !clsCom.IsInputItem(strCol, strVal))
                                                {
                                                    blnisErrSt = true;
                                                }
                                                else if (!blnisErrSt)
                                                {
                                                    //複数項目の入力チェック
                                                    blnisErrSt = this.IsErrMultiItem(iColRow, strCol, ref grid);
                                                }

                                                // 判定時間は100単位
                                                if (!blnisErrSt && strCol.Equals("CU_CONTACT_INPUT_1_DECISION_TIME")
                                                   && !clsCom.IsDivideHundred(strVal))
                                                {
                                                    blnisErrSt = true;
                                                }

                                                // For each RTP range, IsNotDuplication on start and
                                                // end returning true counts as an error, and
                                                // isDuplication tells the error branch below to
                                                // paint the start column too.
                                                if (!blnisErrSt && strCol.Equals("NE_VIDEO_RTP_END_PORT_1"))
                                                {
                                                    string strSt = SSCommon.TryParseString(grid.GetData(iColRow, "NE_VIDEO_RTP_START_PORT_1"));
                                                    isDuplication = clsCom.IsNotDuplication(strSt, strVal);

                                                    if (isDuplication)
                                                    {
                                                        blnisErrSt = true;
                                                        isDuplication = true;
                                                    }
                                                }

                                                if (!blnisErrSt && strCol.Equals("NE_VIDEO_RTP_END_PORT_2"))
                                                {
                                                    string strSt = SSCommon.TryParseString(grid.GetData(iColRow, "NE_VIDEO_RTP_START_PORT_2"));
                                                    isDuplication = clsCom.IsNotDuplication(strSt, strVal);

                                                    if (isDuplication)
                                                    {
                                                        blnisErrSt = true;
                                                        isDuplication = true;
                                                    }
                                                }

                                                if (!blnisErrSt && strCol.Equals("NE_AUDIO_RTP_END_PORT_1"))
                                                {
                                                    string strSt = SSCommon.TryParseString(grid.GetData(iColRow, "NE_AUDIO_RTP_START_PORT_1"));
                                                    isDuplication = clsCom.IsNotDuplication(strSt, strVal);

                                                    if (isDuplication)
                                                    {
                                                        blnisErrSt = true;
                                                        isDuplication = true;
                                                    }
                                                }

                                                if (!blnisErrSt && strCol.Equals("NE_AUDIO_RTP_END_PORT_2"))
                                                {
                                                    string strSt = SSCommon.TryParseString(grid.GetData(iColRow, "NE_AUDIO_RTP_START_PORT_2"));
                                                    isDuplication = clsCom.IsNotDuplication(strSt, strVal);

                                                    if (isDuplication)
                                                    {
                                                        blnisErrSt = true;
                                                        isDuplication = true;
                                                    }
                                                }

                                                // The play start packet count must not exceed the
                                                // maximum.
                                                if (!blnisErrSt && strCol.Equals("NE_MAX_ACCUMELATION_PKT"))
                                                {
                                                    int iEd = SSCommon.TryParseInt32(grid.GetData(iColRow, "NE_MAX_ACCUMELATION_PKT"));
                                                    int iSt = SSCommon.TryParseInt32(grid.GetData(iColRow, "NE_PLAY_START_ACCUMELATION_PKT"));

                                                    if (iSt > iEd)
                                                    {
                                                        blnisErrSt = true;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                iCol = grid.Cols[strCol].Index;

                                                string WKstrREx = string.Empty;

                                                switch (strCol)
                                                {
                                                    //個別指定
                                                    case "FU_CONTACT_OUTPUT_1_TIME_RE":
                                                        // With selector 2 the per-item time in seconds,
                                                        // times 1000, must lie in 3000 to 300000.
                                                        WKstrREx = SSCommon.TryParseString(grid.GetData(iColRow, "FU_CONTACT_OUTPUT_1_TIME_SEL_RE"));
                                                        string WKstrWk = SSCommon.TryParseString(grid.GetData(iColRow, "FU_CONTACT_OUTPUT_1_TIME_RE"));

                                                        if (WKstrREx.Equals("2"))
                                                        {
                                                            int Wkwarea = SSCommon.TryParseInt32(WKstrWk) * 1000;
                                                            if ((Wkwarea >= 3000) && (Wkwarea <= 300000))
                                                            {
                                                                //該当なし
                                                            }
                                                            else
                                                            {
                                                                blnisErrSt = true;
                                                            }
                                                        }
                                                        break;
                                                    //コンボボックス
                                                    case "FU_CONTACT_OUTPUT_1_TIME_COMBO_RE":
                                                        WKstrREx = SSCommon.TryParseString(grid.GetData(iColRow, "FU_CONTACT_OUTPUT_1_TIME_SEL_RE"));
                                                        string WKstrCombo = SSCommon.TryParseString(grid.GetData(iColRow, "FU_CONTACT_OUTPUT_1_TIME_COMBO_RE"));

                                                        // With selector 1 the combo value must pass the rule
                                                        // of FU_CONTACT_OUTPUT_1_TIME.
                                                        if (WKstrREx.Equals("1") && !blnisErrSt
                                                            && !clsCom.IsInputItem("FU_CONTACT_OUTPUT_1_TIME", WKstrCombo))
                                                        {
                                                            blnisErrSt = true;
                                                        }
                                                        break;
                                                }

                                            }

                                            if (!blnisErrSt)
                                            {
                                                // A passing cell gets its header color back unless
                                                // it is grey; the column needs a HeaderStyles entry.
                                                ListHeaderStyle style = MainDataList.HeaderStyles[strCol];

                                                rgErr = grid.GetCellRange(iColRow, iCol);

                                                if (rgErr.StyleDisplay.BackColor != SSCommon.m_ColorUnEditable)
                                                {
                                                    if (strCol.Equals("BI_DEVICE_TYPE"))
                                                    {
                                                        // Device type stays editable only on added rows;
                                                        // once a terminal is saved it is greyed.
                                                        blnAddNode = grid.GetData(iColRow, "ROW_STATUS").Equals(SSConst.RowStatus.Add);
                                                        if (blnAddNode)
                                                        {
                                                            rgErr.StyleNew.BackColor = style.BackColor;
                                                        }
                                                        else
                                                        {
                                                            rgErr.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        switch (strCol)
                                                        {
                                                            case "DS_SPEEDDIAL_BTN_1_GNO":
                                                            case "DS_SPEEDDIAL_BTN_1_TNO":
                                                            case "DS_SPEEDDIAL_BTN_1_PRI":
                                                            case "DS_SPEEDDIAL_BTN_2_GNO":
                                                            case "DS_SPEEDDIAL_BTN_2_TNO":
                                                            case "DS_SPEEDDIAL_BTN_2_PRI":
                                                            case "DS_SPEEDDIAL_BTN_3_GNO":
                                                            case "DS_SPEEDDIAL_BTN_3_TNO":
                                                            case "DS_SPEEDDIAL_BTN_3_PRI":
                                                            case "DS_SPEEDDIAL_BTN_4_GNO":
                                                            case "DS_SPEEDDIAL_BTN_4_TNO":
                                                            case "DS_SPEEDDIAL_BTN_4_PRI":
                                                            case "DS_SPEEDDIAL_BTN_5_GNO":
                                                            case "DS_SPEEDDIAL_BTN_5_TNO":
                                                            case "DS_SPEEDDIAL_BTN_5_PRI":
                                                            case "DS_SPEEDDIAL_BTN_6_GNO":
                                                            case "DS_SPEEDDIAL_BTN_6_TNO":
                                                            case "DS_SPEEDDIAL_BTN_6_PRI":
                                                                // Speed-dial sub-cells are not recolored here; their
                                                                // color is set through the mode column by
                                                                // ChangeSpeedDialColor.
                                                                break;
                                                            default:

                                                                rgErr.StyleNew.BackColor = style.BackColor;
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (strCol.Equals("NE_VIDEO_RTP_END_PORT_1")
                                                    || strCol.Equals("NE_VIDEO_RTP_END_PORT_2")
                                                    || strCol.Equals("NE_AUDIO_RTP_END_PORT_1")
                                                    || strCol.Equals("NE_AUDIO_RTP_END_PORT_2"))
                                                {
                                                    if (isDuplication)
                                                    {
                                                        // The start port column is taken as the one just
                                                        // left of the end column.
                                                        rgErr = grid.GetCellRange(iColRow, (iCol - 1));
                                                        rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;
                                                        if (iRow == 0)
                                                        {
                                                            rgSelect = rgErr;
                                                            iRow++;
                                                        }
                                                    }
                                                }

                                                switch (strCol)
                                                {
                                                    case "DS_SPEEDDIAL_BTN_1_MODE":
                                                        // A mode column error repaints the whole button and
                                                        // returns its first failing cell for selection.
                                                        rgErr = this.ChangeSpeedDialColor(grid, iColRow, "DS_SPEEDDIAL_BTN_1_MODE",
                                                            "DS_SPEEDDIAL_BTN_1_GNO", "DS_SPEEDDIAL_BTN_1_TNO", "DS_SPEEDDIAL_BTN_1_PRI");
                                                        break;
                                                    case "DS_SPEEDDIAL_BTN_2_MODE":
                                                        rgErr = this.ChangeSpeedDialColor(grid, iColRow, "DS_SPEEDDIAL_BTN_2_MODE",
                                                            "DS_SPEEDDIAL_BTN_2_GNO", "DS_SPEEDDIAL_BTN_2_TNO", "DS_SPEEDDIAL_BTN_2_PRI");
                                                        break;
                                                    case "DS_SPEEDDIAL_BTN_3_MODE":
                                                        rgErr = this.ChangeSpeedDialColor(grid, iColRow, "DS_SPEEDDIAL_BTN_3_MODE",
                                                            "DS_SPEEDDIAL_BTN_3_GNO", "DS_SPEEDDIAL_BTN_3_TNO", "DS_SPEEDDIAL_BTN_3_PRI");
                                                        break;
                                                    case "DS_SPEEDDIAL_BTN_4_MODE":
                                                        rgErr = this.ChangeSpeedDialColor(grid, iColRow, "DS_SPEEDDIAL_BTN_4_MODE",
                                                            "DS_SPEEDDIAL_BTN_4_GNO", "DS_SPEEDDIAL_BTN_4_TNO", "DS_SPEEDDIAL_BTN_4_PRI");
                                                        break;
                                                    case "DS_SPEEDDIAL_BTN_5_MODE":
                                                        rgErr = this.ChangeSpeedDialColor(grid, iColRow, "DS_SPEEDDIAL_BTN_5_MODE",
                                                            "DS_SPEEDDIAL_BTN_5_GNO", "DS_SPEEDDIAL_BTN_5_TNO", "DS_SPEEDDIAL_BTN_5_PRI");
                                                        break;
                                                    case "DS_SPEEDDIAL_BTN_6_MODE":
                                                        rgErr = this.ChangeSpeedDialColor(grid, iColRow, "DS_SPEEDDIAL_BTN_6_MODE",
                                                            "DS_SPEEDDIAL_BTN_6_GNO", "DS_SPEEDDIAL_BTN_6_TNO", "DS_SPEEDDIAL_BTN_6_PRI");
                                                        break;
                                                    default:
                                                        // Any other failing cell is painted red.
                                                        rgErr = grid.GetCellRange(iColRow, iCol);

                                                        rgErr.StyleNew.BackColor = SSCommon.m_ColorErr;

                                                        break;
                                                }

                                                // Any error marks the save as failed.
                                                blnErrExist = true;
                                                rstrMsg = MessageCommon.MsgWarListUpdate;

                                                //該当行にフォーカスを移動させるため
                                                if (iRow == 0)
                                                {
                                                    rgSelect = rgErr;
                                                    iRow++;
                                                }
                                            }
                                        }
                                    }

                                    // Error state is reset for each column.
                                    blnisErrSt = false;
                                    isDuplication = false;
                                }
                            }
                        }
                    }

                    //エラーがあった場合は、エラー箇所にフォーカスの強制移動を実施
                    if (blnErrExist)
                    {
                        // Moves the selection to the first error cell found.
                        grid.Select(rgSelect, true);

                        if (blnReplNode)
                        {
                            rstrMsg = MessageCommon.MsgWarTerminalNumberReplace;
                        }

                        // Returns false; no row has been written.
                        return blnReturn;
                    }
                    else
                    {
                        //保存処理

                        for (iRow = 0; iRow < aryRows.Count; iRow++)
                        {
                            // Saves each row collected in the first pass.
                            int iSelRow = SSCommon.TryParseInt32(aryRows[iRow]);
                            ArrayList aryColumn = grid.MidList[strOldSelNode];

                            TerminalDataList terminalData = new TerminalDataList();

                            blnAddNode = grid.GetData(iSelRow, "ROW_STATUS").Equals(SSConst.RowStatus.Add);
                            if (blnAddNode)
                            {
                                // An added row's terminal number goes into aryAdd and its data
                                // starts from a device-specific template: the template under
                                // Config is chosen by device type key name and copied into Setting
                                // under a file name built from the terminal number, then read.
                                aryAdd.Add(grid.GetData(iSelRow, "BI_NODE_NO").ToString());

                                rblnAddNode = true;

                                SSCommon.ClearTerDataList(ref terminalData);

                                //端末情報ファイルを追加
                                strPath = SSCommon.m_LoadSystemDirectry + "\\Setting";
                                strPath = strPath + "\\" + SSCommon.CreateSaveFileName(grid.GetData(iSelRow, "BI_NODE_NO").ToString());
                                string strIConfig = SSCommon.m_ApplicationPath + "\\Config";
                                switch (MainDataList.DeviceTypes[grid.GetData(iSelRow, "BI_DEVICE_TYPE").ToString()].KeyName)
                                {
                                    case "IX-MV":
                                        strIConfig = strIConfig + SSCommon.m_TempSettingFilePath_MV;
                                        break;
                                    case "IX-DA":
                                        strIConfig = strIConfig + SSCommon.m_TempSettingFilePath_DA;
                                        break;
                                    case "IX-BA":
                                        strIConfig = strIConfig + SSCommon.m_TempSettingFilePath_BA;
                                        break;
                                }
                                // File.Copy without overwrite throws if that file already exists.
                                File.Copy(strIConfig, strPath);
                                SSCommon.IsSettingDataRead(strPath, ref terminalData);
                            }
                            else
                            {
                                // An existing row finds its data by the current number, else by
                                // BEFORE_EDIT_NODE, the number before editing; when neither is
                                // known, a new TerminalDataList outside the list is used.
                                strVal = SSCommon.TryParseString(grid.GetData(iSelRow, "BI_NODE_NO"));
                                if (MainDataList.TerminalList.ContainsKey(strVal))
                                {
                                    terminalData = MainDataList.TerminalList[strVal];
                                }
                                else
                                {
                                    strVal = SSCommon.TryParseString(grid.GetData(iSelRow, "BEFORE_EDIT_NODE"));
                                    if (MainDataList.TerminalList.ContainsKey(strVal))
                                    {
                                        terminalData = MainDataList.TerminalList[strVal];
                                    }
                                    else
                                    {
                                        terminalData = new TerminalDataList();
                                    }
                                }
                            }

                            // strSrcArr stays empty until the first changed octet, so the address
                            // change is sent once per row.
                            ArrayList strSrcArr = new ArrayList();
                            string KEY_CHANGE = terminalData.TerminalData["BI_NODE_NO"];
                            // Both keys start as the stored number. A changed number sets
                            // KEY_CHANGE to the old and KEY_VALUE to the new, for example 101 and
                            // 102, and later name, pronunciation and location changes are sent
                            // with them; this relies on BI_NODE_NO coming before those columns.
                            string KEY_VALUE = terminalData.TerminalData["BI_NODE_NO"];
                            for (int j = 0; j < aryColumn.Count; j++)
                            {

                                string strSubVal = SSCommon.TryParseString(grid.GetData(iSelRow
                                    , "BI_NODE_NO"));
                                string strValClm = SSCommon.TryParseString(aryColumn[j]);

                                // Pronunciation comes from the grid only for display languages 1,
                                // 7 and 6; for others the stored value is kept, so no change is
                                // seen.
                                if (strValClm.Equals("BI_DEVICE_PRONUNCIATION_NAME"))
                                {
                                    switch (MainDataList.SupportData.Language)
                                    {
                                        case "1":   // is jpan
                                        case "7":   // ZHC
                                        case "6":   // ZHT
                                            strVal = SSCommon.TryParseString(grid.GetData(iSelRow, strValClm));
                                            break;
                                        default:
                                            strVal = terminalData.TerminalData["BI_DEVICE_PRONUNCIATION_NAME"];
                                            break;
                                    }
                                }
                                else
                                {
                                    strVal = SSCommon.TryParseString(grid.GetData(iSelRow, strValClm));
                                }

                                if (blnAddNode)
                                {
                                    // Added rows skip change propagation; the write pass below
                                    // still runs.
                                    break;
                                }

                                // 変更チェック
                                if (terminalData.TerminalData.ContainsKey(strValClm))
                                {
                                    // Only columns present in the stored data and differing from
                                    // the grid value are propagated.
                                    if (!terminalData.TerminalData[strValClm].Equals(strVal))
                                    {
                                        switch (strValClm)
                                        {
                                            case "BI_NODE_NO":
                                                {
                                                    KEY_CHANGE = terminalData.TerminalData[strValClm];
                                                    KEY_VALUE = strVal;

                                                    SSCommon.ChangeNodeNoForAll(KEY_CHANGE, KEY_VALUE);
                                                }
                                                break;

                                            case "BI_DEVICE_NAME":
                                                SSCommon.ChangeAddressBookDataForAll(KEY_CHANGE, KEY_VALUE, 1, strVal);
                                                break;
                                            case "BI_DEVICE_PRONUNCIATION_NAME":
                                                SSCommon.ChangeAddressBookDataForAll(KEY_CHANGE, KEY_VALUE, 2, strVal);
                                                break;
                                            case "BI_LOCATION":
                                                SSCommon.ChangeAddressBookDataForAll(KEY_CHANGE, KEY_VALUE, 3, strVal);
                                                break;
                                            // This pass runs before the stored values are
                                            // overwritten, so an empty memo A receives the
                                            // previous admin ID; memo B gets the previous password
                                            // the same way.
                                            case "BI_ADMIN_ID":
                                                //通信メモ欄Aへ管理者IDを保存
                                                if (string.IsNullOrEmpty(terminalData.TerminalData["BI_COMMUNICATION_MEMO_A"]))
                                                {
                                                    terminalData.TerminalData["BI_COMMUNICATION_MEMO_A"] = terminalData.TerminalData[strValClm];
                                                }
                                                break;
                                            case "BI_ADMIN_PASS":
                                                //通信メモ欄Bへ管理者パスワードを保存
                                                if (string.IsNullOrEmpty(terminalData.TerminalData["BI_COMMUNICATION_MEMO_B"]))
                                                {
                                                    terminalData.TerminalData["BI_COMMUNICATION_MEMO_B"] = terminalData.TerminalData[strValClm];
                                                }
                                                break;
                                            case "NE_IPV4_SRC_ADDR_1":
                                            case "NE_IPV4_SRC_ADDR_2":
                                            case "NE_IPV4_SRC_ADDR_3":
                                            case "NE_IPV4_SRC_ADDR_4":
                                                // Octets are joined with dots and sent with the
                                                // terminal number now in the grid.
                                                if (strSrcArr.Count < 1)
                                                {
                                                    strSrcArr.Add(SSCommon.TryParseString(grid.GetData(iSelRow
                                                    , "NE_IPV4_SRC_ADDR_1")));
                                                    strSrcArr.Add(SSCommon.TryParseString(grid.GetData(iSelRow
                                                        , "NE_IPV4_SRC_ADDR_2")));
                                                    strSrcArr.Add(SSCommon.TryParseString(grid.GetData(iSelRow
                                                        , "NE_IPV4_SRC_ADDR_3")));
                                                    strSrcArr.Add(SSCommon.TryParseString(grid.GetData(iSelRow
                                                        , "NE_IPV4_SRC_ADDR_4")));
                                                    string strIPv4 = string.Empty;
                                                    foreach (string strChangeAdr in strSrcArr)
                                                    {
                                                        if (!string.IsNullOrEmpty(strIPv4))
                                                        {
                                                            strIPv4 += ".";
                                                        }
                                                        strIPv4 += strChangeAdr;
                                                    }

                                                    SSCommon.ChangeIPAddressForAll(strSubVal, strIPv4, 5);
                                                }
                                                break;
                                            case "NE_IPV6_SRC_ADDR":
                                                SSCommon.ChangeIPAddressForAll(strSubVal, strVal, 6);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                            }

                            // Write pass: every listed column's grid value is stored, with
                            // conversions for some columns.
                            for (int j = 0; j < aryColumn.Count; j++)
                            {
                                strCol = SSCommon.TryParseString(aryColumn[j]);

                                strVal = string.Empty;
                                switch (strCol)
                                {
                                    case "BI_DEVICE_PRONUNCIATION_NAME":
                                        switch (MainDataList.SupportData.Language)
                                        {
                                            case "1":   // is jpan
                                            case "7":   // ZHC
                                            case "6":   // ZHT
                                                strVal = SSCommon.TryParseString(grid.GetData(iSelRow, "BI_DEVICE_PRONUNCIATION_NAME"));
                                                break;
                                            default:
                                                strVal = terminalData.TerminalData["BI_DEVICE_PRONUNCIATION_NAME"];
                                                break;
                                        }
                                        break;
                                    default:
                                        strVal = SSCommon.TryParseString(grid.GetData(iSelRow, strCol));
                                        break;
                                }

                                // Columns not in the stored data are edit-only columns mapped into
                                // stored keys; other such columns are not stored.
                                if (!terminalData.TerminalData.ContainsKey(strCol))
                                {
                                    // 端末データにない項目の場合
                                    switch (strCol)
                                    {
                                        // Selector 0 stores 0, 1 stores the combo value, 2 stores
                                        // the per-item seconds as milliseconds, so 10 becomes
                                        // 10000; int.Parse throws on a non-number. The same value
                                        // goes into FU_CONTACT_OUTPUT_1_TIME_SEL and
                                        // CU_CONTACT_OUTPUT_1_OUTPUT_TIME.
                                        case "FU_CONTACT_OUTPUT_1_TIME_SEL_RE":
                                            strVal = SSCommon.TryParseString(grid.GetData(iSelRow
                                                , "FU_CONTACT_OUTPUT_1_TIME_SEL_RE"));

                                            switch (strVal)
                                            {
                                                case "0"://ﾘﾚｰ制御中無効
                                                    strVal = SSCommon.TryParseString(grid.GetData(iSelRow
                                                        , "FU_CONTACT_OUTPUT_1_TIME_SEL_RE"));
                                                    break;
                                                case "1"://動作時間指定
                                                    strVal = SSCommon.TryParseString(grid.GetData(iSelRow
                                                        , "FU_CONTACT_OUTPUT_1_TIME_COMBO_RE"));
                                                    break;
                                                case "2"://動作時間個別指定
                                                    strVal = SSCommon.TryParseString(grid.GetData(iSelRow
                                                        , "FU_CONTACT_OUTPUT_1_TIME_RE"));
                                                    int iKeepTerm = int.Parse(strVal) * 1000;//ms変換
                                                    strVal = iKeepTerm.ToString();
                                                    break;
                                            }
                                            terminalData.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"] = strVal;
                                            terminalData.TerminalData["CU_CONTACT_OUTPUT_1_OUTPUT_TIME"] = strVal;
                                            break;

                                        // Empty or -1 is stored as empty, in both the FU and CU
                                        // keys.
                                        case "FU_CONTACT_OUTPUT_1_USE_RE":
                                            if (string.IsNullOrEmpty(strVal) ||
                                                strVal.Equals("-1"))
                                            {
                                                strVal = string.Empty;
                                            }
                                            terminalData.TerminalData["FU_CONTACT_OUTPUT_1_USE"] = strVal;
                                            terminalData.TerminalData["CU_CONTACT_OUTPUT_1_USAGE"] = strVal;
                                            break;

                                        case "FU_CONTACT_OUTPUT_1_NAME_RE":
                                            terminalData.TerminalData["FU_CONTACT_OUTPUT_1_NAME"] = strVal;
                                            break;

                                        // The amplifier paging value is mirrored into
                                        // CU_AUDIO_OUTPUT.
                                        case "FU_DP_GENERIC_AMP_PAGING_RE":
                                            terminalData.TerminalData["FU_DP_GENERIC_AMP_PAGING"] = strVal;
                                            terminalData.TerminalData["CU_AUDIO_OUTPUT"] = strVal;
                                            break;
                                    }
                                }
                                else
                                {
                                    // 画面と格納データを入れ替える
                                    terminalData.TerminalData[strCol] = strVal;
                                    // 変更後の値取得
                                    switch (strCol)
                                    {
                                        // The value was written just above; the cases below adjust
                                        // it. Value 78 is stored as the literal UTC+09:00, with
                                        // the raw value always kept in BI_TIMEZONE_VER2.
                                        case "BI_TIMEZONE":
                                            if (strVal.Equals("78"))
                                            {
                                                terminalData.TerminalData[strCol] = "UTC+09:00";
                                                terminalData.TerminalData["BI_TIMEZONE_VER2"] = strVal;
                                            }
                                            else
                                            {
                                                terminalData.TerminalData[strCol] = strVal;
                                                terminalData.TerminalData["BI_TIMEZONE_VER2"] = strVal;
                                            }

                                            break;

                                        case "CA_RING_CONF_TONE":
                                            // A sound value is turned into an index; no index
                                            // continues with the next column, leaving the raw
                                            // value already written. Otherwise the index goes into
                                            // the VER2 key and the main key gets the raw value,
                                            // for index 12 or an empty value, or the name from
                                            // m_SoundNameJPN.
                                            string strCA_RING_CONF_TONE = SSCommon.GetSoundIndexFromValue(strVal, terminalData.UserSounds, ComboBoxItems.CallTone);
                                            if (string.IsNullOrEmpty(strCA_RING_CONF_TONE)) { continue; }

                                            terminalData.TerminalData["CA_RING_CONF_TONE_VER2"] = strCA_RING_CONF_TONE;

                                            if (strCA_RING_CONF_TONE.Equals("12") || string.IsNullOrEmpty(strVal))
                                            {
                                                terminalData.TerminalData[strCol] = strVal;
                                            }
                                            else
                                            {
                                                terminalData.TerminalData[strCol] = SSCommon.m_SoundNameJPN[strCA_RING_CONF_TONE];
                                            }
                                            break;

                                        case "CA_CALL_BUSY_TONE":
                                            string strCA_CALL_BUSY_TONE = SSCommon.GetSoundIndexFromValue(strVal, terminalData.UserSounds, ComboBoxItems.CallBusyTone);
                                            if (string.IsNullOrEmpty(strCA_CALL_BUSY_TONE)) { continue; }

                                            terminalData.TerminalData["CA_CALL_BUSY_TONE_VER2"] = strCA_CALL_BUSY_TONE;

                                            if (strCA_CALL_BUSY_TONE.Equals("12") || string.IsNullOrEmpty(strVal))
                                            {
                                                terminalData.TerminalData[strCol] = strVal;
                                            }
                                            else
                                            {
                                                terminalData.TerminalData[strCol] = SSCommon.m_SoundNameJPN[strCA_CALL_BUSY_TONE];
                                            }
                                            break;

                                        case "CA_CALL_ERR_TONE":
                                            string strCA_CALL_ERR_TONE = SSCommon.GetSoundIndexFromValue(strVal, terminalData.UserSounds, ComboBoxItems.CallErrTone);
                                            if (string.IsNullOrEmpty(strCA_CALL_ERR_TONE)) { continue; }

                                            terminalData.TerminalData["CA_CALL_ERR_TONE_VER2"] = strCA_CALL_ERR_TONE;

                                            if (strCA_CALL_ERR_TONE.Equals("12") || string.IsNullOrEmpty(strVal))
                                            {
                                                terminalData.TerminalData[strCol] = strVal;
                                            }
                                            else
                                            {
                                                terminalData.TerminalData[strCol] = SSCommon.m_SoundNameJPN[strCA_CALL_ERR_TONE];
                                            }
                                            break;

                                        case "FU_NW_CAMERA_REPORT_TONE":
                                            string strFU_NW_CAMERA_REPORT_TONE = SSCommon.GetSoundIndexFromValue(strVal, terminalData.UserSounds, ComboBoxItems.NwCameraEventSound);
                                            if (string.IsNullOrEmpty(strFU_NW_CAMERA_REPORT_TONE)) { continue; }

                                            terminalData.TerminalData["FU_NW_CAMERA_REPORT_TONE_VER2"] = strFU_NW_CAMERA_REPORT_TONE;
                                            if (strFU_NW_CAMERA_REPORT_TONE.Equals("12") || string.IsNullOrEmpty(strVal))
                                            {
                                                terminalData.TerminalData[strCol] = strVal;
                                            }
                                            else
                                            {
                                                terminalData.TerminalData[strCol] = SSCommon.m_SoundNameJPN[strFU_NW_CAMERA_REPORT_TONE];
                                            }
                                            break;

                                        // Empty or -1 usage is stored as empty.
                                        case "CU_CONTACT_INPUT_1_USAGE":
                                            string strCU_CONTACT_INPUT_1_USAGE = SSCommon.TryParseString(grid.GetData
                                                (iSelRow, "CU_CONTACT_INPUT_1_USAGE"));
                                            if (string.IsNullOrEmpty(strCU_CONTACT_INPUT_1_USAGE)
                                               || strCU_CONTACT_INPUT_1_USAGE.Equals("-1"))
                                            {
                                                strCU_CONTACT_INPUT_1_USAGE = string.Empty;
                                            }
                                            terminalData.TerminalData["CU_CONTACT_INPUT_1_USAGE"] = strCU_CONTACT_INPUT_1_USAGE;
                                            break;

                                        case "NE_SIP_HEALTCH_CHECK_TIMER":
                                            // A -1 selection continues and keeps -1; any other
                                            // takes the number from the _TEXT column.
                                            string strNE_SIP_HEALTCH_CHECK_TIMER = SSCommon.TryParseString(grid.GetData(iSelRow
                                                , "NE_SIP_HEALTCH_CHECK_TIMER"));
                                            if (strNE_SIP_HEALTCH_CHECK_TIMER.Equals("-1")) { continue; }
                                            strVal = SSCommon.TryParseString(grid.GetData(iSelRow
                                                , "NE_SIP_HEALTCH_CHECK_TIMER_TEXT"));
                                            terminalData.TerminalData["NE_SIP_HEALTCH_CHECK_TIMER"] = strVal;
                                            break;

                                        case "CU_CONTACT_OUTPUT_1_OUTPUT_TIME":
                                            // Selector 0 stores 0, 1 the combo value, 2 the
                                            // entered seconds times 1000; the result is mirrored
                                            // into FU_CONTACT_OUTPUT_1_TIME_SEL.
                                            string strCU_CONTACT_OUTPUT_1_OUTPUT_TIME_SEL =
                                                SSCommon.TryParseString(grid.GetData(iSelRow
                                                , "CU_CONTACT_OUTPUT_1_OUTPUT_TIME_SEL"));
                                            switch (strCU_CONTACT_OUTPUT_1_OUTPUT_TIME_SEL)
                                            {
                                                case "0"://動作時間0
                                                    strVal = SSCommon.TryParseString(grid.GetData(iSelRow
                                                        , "CU_CONTACT_OUTPUT_1_OUTPUT_TIME_SEL"));
                                                    break;
                                                case "1"://動作時間指定
                                                    strVal = SSCommon.TryParseString(grid.GetData(iSelRow
                                                        , "CU_CONTACT_OUTPUT_1_OUTPUT_TIME_COMBO"));
                                                    break;
                                                case "2"://動作時間個別指定
                                                    strVal = SSCommon.TryParseString(grid.GetData(iSelRow
                                                        , "CU_CONTACT_OUTPUT_1_OUTPUT_TIME"));

                                                    //ms変換
                                                    int iSendOutTime = int.Parse(strVal) * 1000;
                                                    strVal = iSendOutTime.ToString();
                                                    break;
                                            }
                                            terminalData.TerminalData["CU_CONTACT_OUTPUT_1_OUTPUT_TIME"] = strVal;
                                            terminalData.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"] = strVal;
                                            break;

                                        case "CA_RING_TIME":
                                            // Not -1 takes the _TEXT column; -1 is stored as is.
                                            string strCA_RING_TIME = SSCommon.TryParseString(grid.GetData(iSelRow
                                                , "CA_RING_TIME"));

                                            if (!strCA_RING_TIME.Equals("-1"))
                                            {
                                                strVal = SSCommon.TryParseString(grid.GetData(iSelRow
                                                    , "CA_RING_TIME_TEXT"));
                                                terminalData.TerminalData["CA_RING_TIME"] = strVal;
                                            }
                                            else
                                            {
                                                terminalData.TerminalData["CA_RING_TIME"] = strVal;
                                            }
                                            break;
                                        case "FU_CONTACT_OUTPUT_1":
                                            // Here selector 1 reads FU_CONTACT_OUTPUT_1_TIME and
                                            // selector 2 reads the combo column times 1000.
                                            string strFU_CONTACT_OUTPUT_1_TIME_SEL = SSCommon.TryParseString(grid.GetData
                                                (iSelRow, "FU_CONTACT_OUTPUT_1_TIME_SEL"));
                                            switch (strFU_CONTACT_OUTPUT_1_TIME_SEL)
                                            {
                                                case "0"://ﾘﾚｰ制御中無効
                                                    strVal = SSCommon.TryParseString(grid.GetData(iSelRow
                                                        , "FU_CONTACT_OUTPUT_1_TIME_SEL"));
                                                    break;
                                                case "1"://動作時間指定
                                                    strVal = SSCommon.TryParseString(grid.GetData(iSelRow
                                                        , "FU_CONTACT_OUTPUT_1_TIME"));
                                                    break;
                                                case "2"://動作時間個別指定
                                                    strVal = SSCommon.TryParseString(grid.GetData(iSelRow
                                                        , "FU_CONTACT_OUTPUT_1_TIME_COMBO"));
                                                    int iKeepTerm = int.Parse(strVal) * 1000;//ms変換
                                                    strVal = iKeepTerm.ToString();
                                                    break;
                                            }
                                            terminalData.TerminalData["FU_CONTACT_OUTPUT_1"] = strVal;
                                            break;

                                        case "FU_CALL_SOUND_TIME":
                                            // Like the health-check timer: -1 keeps -1, any other
                                            // takes the _TEXT value.
                                            string strFU_CALL_SOUND_TIME = SSCommon.TryParseString(grid.GetData(iSelRow
                                                , "FU_CALL_SOUND_TIME"));

                                            if (strFU_CALL_SOUND_TIME.Equals("-1")) { continue; }
                                            strVal = SSCommon.TryParseString(grid.GetData(iSelRow
                                                , "FU_CALL_SOUND_TIME_TEXT"));
                                            terminalData.TerminalData["FU_CALL_SOUND_TIME"] = strVal;

                                            break;

                                        case "DS_SPEEDDIAL_BTN_1_MODE":
                                        case "DS_SPEEDDIAL_BTN_1_PRI":
                                        case "DS_SPEEDDIAL_BTN_2_MODE":
                                        case "DS_SPEEDDIAL_BTN_2_PRI":
                                        case "DS_SPEEDDIAL_BTN_3_MODE":
                                        case "DS_SPEEDDIAL_BTN_3_PRI":
                                        case "DS_SPEEDDIAL_BTN_4_MODE":
                                        case "DS_SPEEDDIAL_BTN_4_PRI":
                                        case "DS_SPEEDDIAL_BTN_5_MODE":
                                        case "DS_SPEEDDIAL_BTN_5_PRI":
                                        case "DS_SPEEDDIAL_BTN_6_MODE":
                                        case "DS_SPEEDDIAL_BTN_6_PRI":
                                            // Mode and priority 0 are stored as empty.
                                            if (strVal.Equals("0"))
                                            {
                                                terminalData.TerminalData[strCol] = string.Empty;
                                            }
                                            break;

                                        case "DS_MAX_CALL_TIME":
                                            string strDS_MAX_CALL_TIME =
                                                SSCommon.TryParseString(grid.GetData(iSelRow
                                                , "DS_MAX_CALL_TIME"));
                                            if (!strDS_MAX_CALL_TIME.Equals("-1"))
                                            {
                                                strVal = SSCommon.TryParseString(grid.GetData(iSelRow
                                                    , "DS_MAX_CALL_TIME_TEXT"));
                                                terminalData.TerminalData["DS_MAX_CALL_TIME"] = strVal;
                                            }
                                            else
                                            {
                                                terminalData.TerminalData["DS_MAX_CALL_TIME"] = strVal;
                                            }
                                            break;

                                        case "CU_CONTACT_OUTPUT_1_USAGE":
                                            // Empty, -1 or 0 becomes empty; the result is mirrored
                                            // to FU_CONTACT_OUTPUT_1_USE.
                                            if (string.IsNullOrEmpty(strVal) ||
                                                strVal.Equals("-1") ||
                                                strVal.Equals("0"))
                                            {
                                                strVal = string.Empty;
                                                terminalData.TerminalData[strCol] = strVal;
                                            }
                                            terminalData.TerminalData["FU_CONTACT_OUTPUT_1_USE"] = strVal;
                                            break;

                                        case "FU_CONTACT_OUTPUT_1_USE":
                                        case "FU_DP_CONTACT_INPUT1_DST_GRUP_PRI":
                                        case "FU_IP_CONTACT_INPUT1_DST_GRUP_PRI":
                                            // Empty, -1 or 0 is stored as empty.
                                            if (string.IsNullOrEmpty(strVal) ||
                                                strVal.Equals("-1") ||
                                                strVal.Equals("0"))
                                            {
                                                terminalData.TerminalData[strCol] = string.Empty;
                                            }
                                            break;

                                        case "FU_EMAIL_ATTACH_FILE_NAME":
                                            // Leading spaces are trimmed.
                                            terminalData.TerminalData[strCol] = strVal.TrimStart();
                                            break;

                                        case "CU_AUDIO_OUTPUT":
                                            // CU_AUDIO_OUTPUT and FU_DP_GENERIC_AMP_PAGING mirror
                                            // each other; when both are listed, the later one in
                                            // the column list wins.
                                            terminalData.TerminalData["FU_DP_GENERIC_AMP_PAGING"] = strVal;
                                            break;
                                        case "FU_DP_GENERIC_AMP_PAGING":
                                            terminalData.TerminalData["CU_AUDIO_OUTPUT"] = strVal;
                                            break;
                                    }
                                }
                            }
                            // The row now counts as a saved, unedited terminal.
                            grid.SetData(iSelRow, "ROW_STATUS", SSConst.RowStatus.Edit);
                            grid.SetData(iSelRow, "EDIT_ROW", false);

                            // The new terminal joins TerminalList under its number; Add throws if
                            // the number is already a key.
                            if (blnAddNode)
                            {
                                //情報設定ファイル読込んだ情報の格納
                                MainDataList.TerminalList.Add(terminalData.TerminalData["BI_NODE_NO"], terminalData);
                            }
                        }

                        // Last pass: every non-grey cell of the node's columns goes back to the
                        // editable color, clearing red left from earlier attempts.
                        ArrayList aryColumn1 = grid.MidList[strOldSelNode];
                        for (iRow = 0; iRow < aryColumn1.Count; iRow++)
                        {
                            int intColIdx = grid.Cols[SSCommon.TryParseString(aryColumn1[iRow])].Index;
                            for (int i = grid.Rows.Fixed; i < grid.Rows.Count; i++)
                            {
                                CellRange rgWk = grid.GetCellRange(i, intColIdx);

                                if (rgWk.StyleDisplay.BackColor != SSCommon.m_ColorUnEditable)
                                {
                                    rgWk.StyleNew.BackColor = SSCommon.m_ColorEditable;
                                }
                            }
                        }

                        blnReturn = true;
                    }
                }
            }
            catch (Exception ec)
            {
                // Logs the node and exception before passing it on.
                SSCommon.WriteLog("Excpetion::Parent::IsSaveTerminalList::[" + strOldSelNode + "]" + ec);
                throw ec;
            }
            return blnReturn;
        }

        /// <summary>
        /// 複数項目の入力チェック
        /// </summary>
        /// <param name="iRow">該当行</param>
        /// <param name="strKeyName">キー名</param>
        /// <param name="rGrid">グリッド</param>
        /// <returns>エラーの場合は真</returns>
        private bool IsErrMultiItem(int iRow, string strKeyName, ref SystemConfigGrid rGrid)
        {
            bool blnReturn = false;

            try
            {
                // チェック対象列に入力した値を退避しておく
                string strVal = SSCommon.TryParseString(rGrid.GetData(iRow, strKeyName));
                string strVal2 = string.Empty;
                string strVal3 = string.Empty;
                string strVal4 = string.Empty;
                string strStart1 = string.Empty;
                string strStart2 = string.Empty;
                string strEnd1 = string.Empty;
                string strEnd2 = string.Empty;
                string strName = string.Empty;

                // Returns true on error. Transfer destinations are required only while their
                // transfer is on (value 1); a weekly schedule column checks its day's four time
                // values through IsStartEndClock; a speed-dial mode column checks its button
                // through IsSpeedDialButton. Other keys pass.
                switch (strKeyName)
                {
                    case "TS_ABSENCE_TRANSFER_DST_NODE_NO":
                        strVal = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_ABSENCE_TRANSFER"));
                        // 不在転送無効時はskip
                        if (!strVal.Equals("1")) { break; }

                        strName = SSCommon.TryParseString(rGrid.GetData(iRow, strKeyName));
                        if (!string.IsNullOrEmpty(strName)) { break; }
                        blnReturn = true;
                        break;

                    case "TS_DELAY_TRANSFER_DST_NODE_NO":
                        strVal = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_DELAY_TRANSFER"));
                        // 遅延転送無効時はskip
                        if (!strVal.Equals("1")) { break; }

                        strName = SSCommon.TryParseString(rGrid.GetData(iRow, strKeyName));
                        if (!string.IsNullOrEmpty(strName)) { break; }
                        blnReturn = true;
                        break;

                    case "TS_SCHEDULE_TRANSFER_DST_NODE_NO":
                        // The schedule destination is tied to TS_CALL_REPORT_TRANSFER.
                        strVal = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_CALL_REPORT_TRANSFER"));
                        // スケジュール転送無効時はskip
                        if (!strVal.Equals("1")) { break; }

                        strName = SSCommon.TryParseString(rGrid.GetData(iRow, strKeyName));
                        if (!string.IsNullOrEmpty(strName)) { break; }
                        blnReturn = true;
                        break;

                    case "TS_WEEKLY_SCHED_TRANSFER_SUN_START_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_SUN_START_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_SUN_END_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_SUN_END_M":
                        // Any of a day's four columns runs the same check, so a day is checked
                        // once for each of its columns in the list.
                        strStart1 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_SUN_START_H"));
                        strStart2 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_SUN_START_M"));
                        strEnd1 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_SUN_END_H"));
                        strEnd2 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_SUN_END_M"));

                        blnReturn = SSCommon.IsStartEndClock(strStart1, strStart2, strEnd1, strEnd2);
                        break;

                    case "TS_WEEKLY_SCHED_TRANSFER_MON_START_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_MON_START_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_MON_END_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_MON_END_M":
                        strStart1 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_MON_START_H"));
                        strStart2 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_MON_START_M"));
                        strEnd1 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_MON_END_H"));
                        strEnd2 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_MON_END_M"));
                        blnReturn = SSCommon.IsStartEndClock(strStart1, strStart2, strEnd1, strEnd2);
                        break;

                    case "TS_WEEKLY_SCHED_TRANSFER_TUE_START_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_TUE_START_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_TUE_END_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_TUE_END_M":
                        strStart1 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_TUE_START_H"));
                        strStart2 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_TUE_START_M"));
                        strEnd1 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_TUE_END_H"));
                        strEnd2 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_TUE_END_M"));
                        blnReturn = SSCommon.IsStartEndClock(strStart1, strStart2, strEnd1, strEnd2);
                        break;

                    case "TS_WEEKLY_SCHED_TRANSFER_WED_START_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_WED_START_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_WED_END_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_WED_END_M":
                        strStart1 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_WED_START_H"));
                        strStart2 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_WED_START_M"));
                        strEnd1 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_WED_END_H"));
                        strEnd2 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_WED_END_M"));
                        blnReturn = SSCommon.IsStartEndClock(strStart1, strStart2, strEnd1, strEnd2);
                        break;

                    case "TS_WEEKLY_SCHED_TRANSFER_THR_START_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_THR_START_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_THR_END_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_THR_END_M":
                        strStart1 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_THR_START_H"));
                        strStart2 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_THR_START_M"));
                        strEnd1 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_THR_END_H"));
                        strEnd2 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_THR_END_M"));
                        blnReturn = SSCommon.IsStartEndClock(strStart1, strStart2, strEnd1, strEnd2);
                        break;

                    case "TS_WEEKLY_SCHED_TRANSFER_FRI_START_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_FRI_START_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_FRI_END_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_FRI_END_M":
                        strStart1 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_FRI_START_H"));
                        strStart2 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_FRI_START_M"));
                        strEnd1 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_FRI_END_H"));
                        strEnd2 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_FRI_END_M"));
                        blnReturn = SSCommon.IsStartEndClock(strStart1, strStart2, strEnd1, strEnd2);
                        break;

                    case "TS_WEEKLY_SCHED_TRANSFER_SAT_START_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_SAT_START_M":
                    case "TS_WEEKLY_SCHED_TRANSFER_SAT_END_H":
                    case "TS_WEEKLY_SCHED_TRANSFER_SAT_END_M":
                        strStart1 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_SAT_START_H"));
                        strStart2 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_SAT_START_M"));
                        strEnd1 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_SAT_END_H"));
                        strEnd2 = SSCommon.TryParseString(rGrid.GetData(iRow, "TS_WEEKLY_SCHED_TRANSFER_SAT_END_M"));
                        blnReturn = SSCommon.IsStartEndClock(strStart1, strStart2, strEnd1, strEnd2);
                        break;

                    case "DS_SPEEDDIAL_BTN_1_MODE":
                        strVal3 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_1_GNO"));
                        strVal2 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_1_TNO"));
                        strVal4 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_1_PRI"));
                        // IsSpeedDialButton gets mode, terminal number, group number and priority
                        // in that order.
                        blnReturn = SSCommon.IsSpeedDialButton(strVal, strVal2, strVal3, strVal4);

                        break;
                    case "DS_SPEEDDIAL_BTN_2_MODE":
                        strVal3 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_2_GNO"));
                        strVal2 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_2_TNO"));
                        strVal4 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_2_PRI"));
                        blnReturn = SSCommon.IsSpeedDialButton(strVal, strVal2, strVal3, strVal4);
                        break;
                    case "DS_SPEEDDIAL_BTN_3_MODE":
                        strVal3 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_3_GNO"));
                        strVal2 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_3_TNO"));
                        strVal4 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_3_PRI"));
                        blnReturn = SSCommon.IsSpeedDialButton(strVal, strVal2, strVal3, strVal4);
                        break;
                    case "DS_SPEEDDIAL_BTN_4_MODE":
                        strVal3 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_4_GNO"));
                        strVal2 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_4_TNO"));
                        strVal4 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_4_PRI"));
                        blnReturn = SSCommon.IsSpeedDialButton(strVal, strVal2, strVal3, strVal4);
                        break;
                    case "DS_SPEEDDIAL_BTN_5_MODE":
                        strVal3 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_5_GNO"));
                        strVal2 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_5_TNO"));
                        strVal4 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_5_PRI"));
                        blnReturn = SSCommon.IsSpeedDialButton(strVal, strVal2, strVal3, strVal4);
                        break;
                    case "DS_SPEEDDIAL_BTN_6_MODE":
                        strVal3 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_6_GNO"));
                        strVal2 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_6_TNO"));
                        strVal4 = SSCommon.TryParseString(rGrid.GetData(iRow, "DS_SPEEDDIAL_BTN_6_PRI"));
                        blnReturn = SSCommon.IsSpeedDialButton(strVal, strVal2, strVal3, strVal4);
                        break;
                    default:
                        blnReturn = false;
                        break;
                }

            }
            catch (Exception ec)
            {
                throw ec;
            }

            return blnReturn;
        }

        /// <summary>
        /// 表示データの保存処理
        /// </summary>
        /// <param name="rfForm">判定対象データ</param>
        /// <returns>成否</returns>
        private bool IsSaveTerminalData(Form rfForm)
        {
            BaseDataRegistration frmBasic = null;
            BodyEquipmentSetting frmBody = null;
            CallSetting frmCall = null;
            FunctionSetting frmFunctin = null;
            NetworkSetting frmNet = null;
            SystemDataRegistration frmSystem = null;
            TerminalUtilSetting frmTerminal = null;
            TransferScheduleSetting frmTSched = null;
            bool blnReturn = false;

            try
            {
                // Each screen type passes IsInputData and then IsConsistency before saving; &&
                // skips the second when the first fails. The return of the screen's own
                // IsSaveTerminalData is not read: passing both checks means success.
                if (rfForm.GetType() == typeof(BaseDataRegistration))
                {
                    frmBasic = (BaseDataRegistration)rfForm;
                    //data hantei
                    if (frmBasic.IsInputData()
                        && frmBasic.IsConsistency())
                    {
                        // Base data updates user data before it is saved.
                        frmBasic.UpdateUserData();

                        //data save
                        frmBasic.IsSaveTerminalData();

                        blnReturn = true;
                    }
                }
                else if (rfForm.GetType() == typeof(NetworkSetting))
                {
                    frmNet = (NetworkSetting)rfForm;
                    //data hantei
                    if (frmNet.IsInputData()
                        && frmNet.IsConsistency())
                    {
                        //ipaddress update
                        frmNet.UpdateIPAddress();

                        //data save
                        frmNet.IsSaveTerminalData();

                        blnReturn = true;
                    }
                }
                else if (rfForm.GetType() == typeof(BodyEquipmentSetting))
                {
                    frmBody = (BodyEquipmentSetting)rfForm;
                    //data hantei
                    if (frmBody.IsInputData()
                        && frmBody.IsConsistency())
                    {
                        //data save
                        frmBody.IsSaveTerminalData();

                        blnReturn = true;
                    }
                }
                else if (rfForm.GetType() == typeof(CallSetting))
                {
                    frmCall = (CallSetting)rfForm;
                    //data hantei
                    if (frmCall.IsInputData()
                        && frmCall.IsConsistency())
                    {
                        //data save
                        frmCall.IsSaveTerminalData();

                        blnReturn = true;
                    }
                }
                else if (rfForm.GetType() == typeof(FunctionSetting))
                {
                    frmFunctin = (FunctionSetting)rfForm;
                    //data hantei
                    if (frmFunctin.IsInputData()
                        && frmFunctin.IsConsistency())
                    {
                        frmFunctin.UpdaeUnlockKey();

                        //data save
                        frmFunctin.IsSaveTerminalData();

                        blnReturn = true;
                    }
                }
                else if (rfForm.GetType() == typeof(MaintenanceSetting))
                {
                    // 保守項目は保存対象外
                }
                else if (rfForm.GetType() == typeof(SystemDataRegistration))
                {
                    frmSystem = (SystemDataRegistration)rfForm;
                    //data hantei
                    if (frmSystem.IsInputData()
                        && frmSystem.IsConsistency())
                    {
                        //data save
                        frmSystem.IsSaveTerminalData();

                        blnReturn = true;
                    }
                }
                else if (rfForm.GetType() == typeof(TerminalUtilSetting))
                {
                    frmTerminal = (TerminalUtilSetting)rfForm;
                    //data hantei
                    if (frmTerminal.IsInputData()
                        && frmTerminal.IsConsistency())
                    {
                        //data save
                        frmTerminal.IsSaveTerminalData();

                        blnReturn = true;
                    }
                }
                else if (rfForm.GetType() == typeof(TransferScheduleSetting))
                {
                    frmTSched = (TransferScheduleSetting)rfForm;
                    //data hantei
                    if (frmTSched.IsInputData()
                        && frmTSched.IsConsistency())
                    {
                        //data save
                        frmTSched.IsSaveTerminalData();

                        blnReturn = true;
                    }
                }
            }
            catch (Exception ec)
            {
                throw ec;
            }

            return blnReturn;
        }

        #region | クイックナビ
        /// <summary>
        /// メニューの作成
        /// </summary>
        private void CreateMenu()
        {
            try
            {
                // IsMenuSettingFileLoad replaces the empty array by ref with the top-level items.
                ToolStripMenuItem[] msmMenu = new ToolStripMenuItem[0];

                BraveBex.Commons.SSCommon.IsMenuSettingFileLoad(ref msmMenu);

                for (int i = 0; i < msmMenu.Length; i++)
                {
                    for (int j = 0; j < msmMenu[i].DropDownItems.Count; j++)
                    {
                        // The top item's Tag picks one handler for all its drop-down items; items
                        // under an unknown tag get none.
                        if (SSCommon.TryParseString(msmMenu[i].Tag).Equals("FILE"))
                        {
                            msmMenu[i].DropDownItems[j].Click += new EventHandler(this.MenuFile_Click);
                        }
                        else if (SSCommon.TryParseString(msmMenu[i].Tag).Equals("EDIT"))
                        {
                            msmMenu[i].DropDownItems[j].Click += new EventHandler(this.MenuEdit_Click);
                        }
                        else if (SSCommon.TryParseString(msmMenu[i].Tag).Equals("LANGUAGE"))
                        {
                            msmMenu[i].DropDownItems[j].Click += new EventHandler(this.MenuLanguage_Click);
                        }
                        else if (SSCommon.TryParseString(msmMenu[i].Tag).Equals("TOOL"))
                        {
                            msmMenu[i].DropDownItems[j].Click += new EventHandler(this.MenuTool_Click);
                        }
                        else if (SSCommon.TryParseString(msmMenu[i].Tag).Equals("LINK"))
                        {
                            msmMenu[i].DropDownItems[j].Click += new EventHandler(this.MenuLink_Click);
                        }
                        else if (SSCommon.TryParseString(msmMenu[i].Tag).Equals("HELP"))
                        {
                            msmMenu[i].DropDownItems[j].Click += new EventHandler(this.MenuHelp_Click);
                        }

                    }
                    this.MainMenuStrip = new MenuStrip();
                    this.msMenu.Items.AddRange(msmMenu);
                }
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// 子フォームすべて閉じる
        /// </summary>
        private void CloseMdiChildren()
        {
            try
            {
                // MdiChildren is an array taken at the call, so closing forms does not change what
                // this loop walks; each is closed then disposed.
                foreach (Form f in this.MdiChildren)
                {
                    //一覧の削除
                    f.Close();
                    f.Dispose();
                }

            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// メニュー中の文字表示切り替え
        /// </summary>
        public void ChangeLanguage_MenuBar()
        {
            try
            {
                // Items are removed from the end so earlier indexes stay valid; CreateMenu then
                // reads the menu file again.
                for (int i = this.msMenu.Items.Count - 1; i >= 0; i--)
                {
                    this.msMenu.Items.Remove(this.msMenu.Items[i]);
                }

                this.CreateMenu();

                this.SysConfTreeMenu.HideSelection = true;
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// ツリー中の文字表示切り替え
        /// </summary>
        public void ChangeLanguage_TreeView()
        {
            try
            {
                // Mutes tree events while nodes are removed and rebuilt, so changes of selection
                // do not run SwitchChildForm.
                this.m_NodeClickCancel = true;

                for (int i = this.SysConfTreeMenu.Nodes.Count - 1; i >= 0; i--)
                {
                    this.SysConfTreeMenu.Nodes.Remove(this.SysConfTreeMenu.Nodes[i]);
                }

                SSCommon.CreateTreeView(ref this.SysConfTreeMenu);
                // The tree setting file is reloaded after the nodes, as in InitializeForm.
                BraveBex.Commons.SSCommon.IsTreeSettingFileLoad();
                this.m_NodeClickCancel = false;
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }
        #endregion

        #region event

        /// <summary>
        /// Shownイベント処理
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">イベント</param>
        private void Parent_Shown(object sender, EventArgs e)
        {
            try
            {
                // Under Mono the windows of the top pictures lie above the labels of the top panel,
                // though the labels stand first in its list: sent back and brought to the front once
                // the window is shown, they come up (and a click on the update label saves).
                foreach (Control ctl in new Control[] { this.lblUpdateButton, this.lblUnitType, this.lblUnitTypeTitle, this.lblUnitTypeName, this.lblUnitTypeNameTitle })
                {
                    ctl.SendToBack();
                    ctl.BringToFront();
                }
                // A system directory already set is loaded at once; otherwise an existing system
                // under SystemData is chosen in SystemSelect, or NewSystemCreate makes a new one.
                if (!string.IsNullOrEmpty(SSCommon.m_LoadSystemDirectry))
                {
                    this.InitializeList(SSCommon.m_LoadSystemDirectry, false);
                }
                else
                {
                    string strPath = SSCommon.m_ApplicationPath + "\\SystemData";
                    if (SSCommon.IsSystemExists(strPath))
                    {
                        using (SystemSelect SS1 = new SystemSelect(this, false))
                        {
                            SS1.ShowDialog();
                            if (SS1.ClosedMode == SystemSelect.CloseMode.Kill)
                            {
                                // Kill from the dialog closes the window without the save prompt
                                // or the settings written on close.
                                this.m_CloseMode = CloseMode.Kill;
                                this.Close();
                            }
                        }
                    }
                    else
                    {
                        using (NewSystemCreate SS2 = new NewSystemCreate(this, false))
                        {
                            SS2.ShowDialog();
                            if (SS2.ClosedMode == NewSystemCreate.CloseMode.Kill)
                            {
                                this.m_CloseMode = CloseMode.Kill;
                                this.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// 更新ボタンクリック時イベント処理
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">イベント</param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The completion message shows only when IsSaveExec succeeds; errors are shown,
                // not passed on. FILE_SAVE calls this handler with a null sender.
                if (this.IsSaveExec())
                {
                    SSCommon.MessageConpleate(MessageCommon.MsgCompUpdate);
                }
            }
            catch (Exception ec)
            {
                SSCommon.MessageError(ec);
            }
        }

        /// <summary>
        /// ボタン表示切り替え
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">イベント</param>
        private void SwitchDisplay_CheckedChanged(object sender, EventArgs e)
        {
            bool blnRes = true;
            try
            {
                // With pending edits the user is asked first; on refusal the switch is set back by
                // code with CodeExec off and nothing else changes.
                if (SSCommon.EditFlag)
                {
                    if (!this.IsFinishSave())
                    {
                        this.SwitchDisplay.CodeExec = false;
                        this.SwitchDisplay.ShowSystemList(this.SwitchDisplay.CheckedTerminal);
                        this.SwitchDisplay.CodeExec = true;
                        return;
                    }
                }

                // Moving to the per-terminal view with no current terminal picks the first in the
                // list.
                if (this.SwitchDisplay.CheckedTerminals == false && string.IsNullOrEmpty(SSCommon.m_TerminalNumber))
                {
                    string[] strKeys = MainDataList.TerminalList.Keys.ToArray<string>();
                    if (MainDataList.TerminalList.Count > 0)
                    {
                        SSCommon.m_TerminalNumber = strKeys[0];
                    }
                }

                if (blnRes)
                {
                    // SwitchMenu rebuilds the child for the new view; the first item of the first
                    // group is then selected with tree events muted, and its group's text is
                    // recorded.
                    this.SwitchMenu(this.SwitchDisplay.CheckedTerminals);
                    this.m_NodeClickCancel = true;
                    this.SysConfTreeMenu.Select();
                    this.SysConfTreeMenu.SelectedNode = this.SysConfTreeMenu.Nodes[0].FirstNode;
                    this.m_OldSelectNode = this.SysConfTreeMenu.SelectedNode.Parent.Text;
                    this.m_NodeClickCancel = false;
                }
            }
            catch (Exception ec)
            {
                SSCommon.MessageError(ec.Message);
            }
        }

        /// <summary>
        /// ベフォーセレクトイベント処理
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">イベント</param>
        private void SysConfTreeMenu_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Selections made by code pass without checks.
                if (this.m_NodeClickCancel)
                {
                    return;
                }

                if (e.Node != null && this.SysConfTreeMenu.SelectedNode != null)
                {
                    // List view: groups cannot be selected, and moving to another item asks about
                    // unsaved edits; a refusal cancels the move.
                    if (this.SwitchDisplay.CheckedTerminals
                        && e.Node.Level == 0)
                    {
                        e.Cancel = true;
                    }
                    else if (this.SwitchDisplay.CheckedTerminals)
                    {
                        if (!this.SysConfTreeMenu.SelectedNode.Equals(e.Node))
                        {
                            if (m_NodeClickCancel)
                            {
                                e.Cancel = true;
                            }
                            else if (!this.IsFinishSave())
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                    else if (this.SwitchDisplay.CheckedTerminal)
                    {
                        // Per-terminal view: an item's Tag names its group and a group node is
                        // compared by its Name, so moving within a group needs no prompt, as its
                        // screen is kept.
                        string selKey = SSCommon.TryParseString(this.SysConfTreeMenu.SelectedNode.Tag);
                        string moveKey = SSCommon.TryParseString(e.Node.Tag);
                        if (e.Node.Level == 0)
                        {
                            moveKey = e.Node.Name;
                        }
                        else if (this.SysConfTreeMenu.SelectedNode.Level == 0)
                        {
                            selKey = this.SysConfTreeMenu.SelectedNode.Name;
                        }
                        if (!selKey.Equals(moveKey)
                            && !this.IsFinishSave())
                        {
                            e.Cancel = true;
                        }
                    }
                }
                // The mute flag is cleared on every path that reaches here.
                this.m_NodeClickCancel = false;
            }
            catch (Exception ec)
            {
                SSCommon.MessageError(ec);
            }
        }

        /// <summary>
        /// アフターセレクトイベント処理
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">イベント</param>
        private void SysConfTreeMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Runs SwitchChildForm for selections made by the user; errors are shown, not
                // passed on.
                if (!this.m_NodeClickCancel)
                {
                    this.SwitchChildForm();
                }
            }
            catch (Exception ec)
            {
                SSCommon.MessageError(ec);
            }
        }

        /// <summary>
        /// ノードマウスクリックイベント処理
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">イベント</param>
        private void SysConfTreeMenu_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                bool blnUnEqual = false;
                bool blnUnEqualLv2 = false;
                // Handles clicks AfterSelect does not cover, such as a click on the node already
                // selected. Without m_NodeSelectMove, the list and per-terminal views leave
                // blnUnEqual false, so AfterSelect alone does the switching there.
                this.m_NodeClickCancel = false;
                if (e.Node != null)
                {
                    // Asking is needed only when edits are pending.
                    blnUnEqualLv2 = SSCommon.EditFlag;
                    if (this.SwitchDisplay.CheckedTerminals
                        && e.Node.Level == 0)
                    {
                        return;
                    }

                    if (!this.SwitchDisplay.CheckedTerminals)
                    {
                        if (this.SwitchDisplay.CheckedTerminal)
                        {
                            string selKey = SSCommon.TryParseString(this.SysConfTreeMenu.SelectedNode.Tag);
                            string moveKey = SSCommon.TryParseString(e.Node.Tag);
                            if (e.Node.Level == 0)
                            {
                                moveKey = e.Node.Name;
                            }
                            else if (this.SysConfTreeMenu.SelectedNode.Level == 0)
                            {
                                selKey = this.SysConfTreeMenu.SelectedNode.Name;
                            }
                            // Staying within the same group asks nothing.
                            if (selKey.Equals(moveKey))
                            {
                                blnUnEqualLv2 = false;
                            }
                        }
                        else
                        {
                            if (this.SysConfTreeMenu.SelectedNode != e.Node)
                            {
                                blnUnEqual = true;
                            }
                        }
                    }

                    // After a menu opened a screen such as TerminalSearch, a click on the
                    // still-selected node raises no AfterSelect; this flag makes the click reopen
                    // that node's screen, asking about edits first, and is used once.
                    if (this.m_NodeSelectMove)
                    {
                        blnUnEqual = true;
                        blnUnEqualLv2 = SSCommon.EditFlag;
                        this.m_NodeSelectMove = false;
                    }

                    if (blnUnEqual)
                    {
                        if (blnUnEqualLv2 && !this.IsFinishSave())
                        {
                            // A refused save mutes the tree events that may still follow for this
                            // click.
                            this.m_NodeClickCancel = true;
                            return;
                        }
                        // Selects the node and builds its screen directly.
                        this.SysConfTreeMenu.SelectedNode = (TreeNode)e.Node;
                        this.SwitchChildForm();
                    }
                }
            }
            catch (Exception ec)
            {
                SSCommon.MessageError(ec);
            }
        }

        /// <summary>
        /// フォームクローズイベント処理
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">イベント</param>
        private void Parent_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Kill skips all checks. Otherwise pending edits must be saved or dropped, and
                // missing company fields of the system data are listed in a question; No keeps the
                // window open.
                if (this.m_CloseMode != CloseMode.Kill)
                {
                    if (!this.IsFinishSave())
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        string strMsg1 = string.Empty;
                        string strMsg = string.Empty;

                        strMsg += SSConstLanguage.LanguageData.MsgWarSystemSetting1;

                        if (string.IsNullOrEmpty(MainDataList.SystemData.ConstCampany))
                        {
                            strMsg1 += "\r\n" + MessageCommon.MsgWarConstCompany;
                        }
                        if (string.IsNullOrEmpty(MainDataList.SystemData.CreateCompany))
                        {
                            strMsg1 += "\r\n" + MessageCommon.MsgWarCreateCompany;
                        }
                        if (string.IsNullOrEmpty(MainDataList.SystemData.CallCompany))
                        {
                            strMsg1 += "\r\n" + MessageCommon.MsgWarCallCompany;
                        }

                        if (!string.IsNullOrEmpty(strMsg1))
                        {
                            // In language 1 the second warning text stands before the list of
                            // missing fields; in others after it.
                            if (LanguageCommon.m_DisplayLanguage.Equals("1")) // is jpan
                            {
                                strMsg1 = strMsg + SSConstLanguage.LanguageData.MsgWarSystemSetting2 + "\r\n" + strMsg1;
                            }
                            else
                            {
                                strMsg1 = strMsg + strMsg1 + "\r\n\r\n" + SSConstLanguage.LanguageData.MsgWarSystemSetting2;
                            }
                                                        
                            if (SSCommon.MessageQuestion(strMsg1, true) == DialogResult.No)
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                SSCommon.MessageError(ec, this.Name);
            }
        }

        /// <summary>
        /// クローズイベント処理
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">イベント</param>
        private void Parent_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Records session and window data in SupportData and writes it along with the list
                // column widths; Kill skips this.
                if (this.m_CloseMode != CloseMode.Kill)
                {
                    /* 前回セッション情報の出力 */
                    MainDataList.SupportData.LastSessionPath = SSCommon.m_LoadSystemDirectry;

                    // The relative path is the system directory with the application path removed.
                    string weekPath = SSCommon.m_LoadSystemDirectry.Replace(SSCommon.m_ApplicationPath, "");
                    weekPath.Replace(weekPath, @"\Setting");

                    MainDataList.SupportData.LastSessionRelativePath = weekPath;

                    string strPath = SSCommon.m_ApplicationPath + "\\Config";
                    strPath += "\\SupportSoftSetting.XML";

                    MainDataList.SupportData.MainDispWidth = this.Size.Width.ToString();
                    MainDataList.SupportData.MainDispHeight = this.Size.Height.ToString();
                    MainDataList.SupportData.MainDispX = this.Location.X.ToString();
                    MainDataList.SupportData.MainDispY = this.Location.Y.ToString();
                    // Maximized is stored as a flag next to size and position.
                    if (this.WindowState == FormWindowState.Maximized)
                    {
                        MainDataList.SupportData.MainDispFull = true;
                    }
                    else
                    {
                        MainDataList.SupportData.MainDispFull = false;
                    }

                    SSCommon.WriteSupportSoftFile();
                    SSCommon.WriteListColWidth();
                }
            }
            catch (Exception ec)
            {
                SSCommon.MessageError(ec);
            }
        }

        /// <summary>
        /// ファイルメニュー押下時発生イベント
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">発生イベント</param>
        private void MenuFile_Click(object sender, EventArgs e)
        {
            // The sender's string form, the item text, keys MainMenuItems, which gives the command
            // id; each text must map to one id there.
            string strName = Convert.ToString(sender);
            try
            {
                /* 変更保存されているか確認 */
                if (!this.IsFinishSave())
                {
                    return;
                }

                // Each command runs only after pending edits were saved or dropped.
                if (MainDataList.MainMenuItems[strName].Equals("FILE_NEW"))
                {
                    using (NewSystemCreate NSC = new NewSystemCreate(this, true))
                    {
                        NSC.ShowDialog();
                    }
                }

                else if (MainDataList.MainMenuItems[strName].Equals("FILE_EDIT"))
                {
                    using (SystemSelect SS = new SystemSelect(this, true))
                    {
                        SS.ShowDialog();
                    }
                }

                else if (MainDataList.MainMenuItems[strName].Equals("FILE_SAVE"))
                {
                    // Saves through the update button's handler.
                    this.btnUpdate_Click(null, new EventArgs());//更新ボタンの処理を呼び出し
                }
                else if (MainDataList.MainMenuItems[strName].Equals("FILE_TER_REF"))
                {
                    this.SwitchShowChildForm(new SettingFileDownload());
                    // Screens opened from menus set m_NodeSelectMove so the next tree click brings
                    // back the tree's screen.
                    this.m_NodeSelectMove = true;
                }
                else if (MainDataList.MainMenuItems[strName].Equals("FILE_TER_SETTING"))
                {
                    this.SwitchShowChildForm(new SettingFileUpload());
                    this.m_NodeSelectMove = true;
                }
                else if (MainDataList.MainMenuItems[strName].Equals("FILE_LOAD"))
                {
                    this.SwitchShowChildForm(new SettingFileLoad());
                    this.m_NodeSelectMove = true;
                }
                else if (MainDataList.MainMenuItems[strName].Equals("FILE_EXIT"))
                {
                    this.Close();
                }
            }
            catch (Exception ec)
            {
                SSCommon.MessageError(ec.Message);
            }

        }

        /// <summary>
        /// 端末メニュー 編集
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">イベント</param>
        private void MenuEdit_Click(object sender, EventArgs e)
        {
            string strName = SSCommon.TryParseString(sender);
            try
            {
                /* 変更保存されているか確認 */
                if (!this.IsFinishSave())
                {
                    return;
                }

                // 端末リスト表示/個別画面切り替え
                if (MainDataList.MainMenuItems[strName].Equals("EDIT_LIST"))
                {
                    // The switch is changed without turning CodeExec off, unlike the code-driven
                    // switches elsewhere.
                    this.SwitchDisplay.ShowSystemList(true);
                }
                else if (MainDataList.MainMenuItems[strName].Equals("EDIT_TERMINAL"))
                {
                    this.SwitchDisplay.ShowSystemList(false);
                    this.m_NodeSelectMove = true; 
                }
                else if (MainDataList.MainMenuItems[strName].Equals("EDIT_ADDRESS"))
                {
                    this.SwitchShowChildForm(new AddressCreate());
                    this.m_NodeSelectMove = true; 
                }
                else if (MainDataList.MainMenuItems[strName].Equals("EDIT_NETWORK"))
                {
                    this.SwitchShowChildForm(new NetworkCameraAddressCreate()
                        , SSConst.MainPanel.Camera);
                    this.m_NodeSelectMove = true; 
                }
                else if (MainDataList.MainMenuItems[strName].Equals("EDIT_EVENT"))
                {
                    using (NetworkCameraEventRegistration NCER = new NetworkCameraEventRegistration())
                    {
                        NCER.ShowDialog();

                        // After the event dialog the first child refreshes its data when it is the
                        // camera event list or the function screen; a child must be open.
                        Form f = this.MdiChildren[0];
                        if (f.GetType().Equals(typeof(ListNwCameraEvent)))
                        {
                            ListNwCameraEvent frmNCE = (ListNwCameraEvent)f;
                            frmNCE.SetTerminalData();
                        }
                        else if (f.GetType().Equals(typeof(FunctionSetting)))
                        {
                            FunctionSetting frmFu = (FunctionSetting)f;
                            frmFu.ClearTerminalData();
                        }
                    }
                }
                else if (MainDataList.MainMenuItems[strName].Equals("EDIT_GROUP"))
                {
                    this.SwitchShowChildForm(new GroupCreate()
                        , SSConst.MainPanel.CallGroup);
                    this.m_NodeSelectMove = true; 
                }
                else if (MainDataList.MainMenuItems[strName].Equals("EDIT_CALL"))
                {
                    this.SwitchShowChildForm(new CallGroupCreate()
                        , SSConst.MainPanel.CallGroup);
                    this.m_NodeSelectMove = true; 
                }
                else if (MainDataList.MainMenuItems[strName].Equals("EDIT_LOCATION"))
                {
                    using (LocationRegistration SS1 = new LocationRegistration())
                    {
                        SS1.ShowDialog();
                        // Location changes are pushed to the open screens only when the dialog
                        // reports OK.
                        if (SS1.FormResult == DialogResult.OK)
                        {
                            this.UpdateLocation();
                        }
                    }
                }
                else if (MainDataList.MainMenuItems[strName].Equals("EDIT_DATETIME"))
                {
                    this.SwitchShowChildForm(new DateTimeSetting());
                    this.m_NodeSelectMove = true; 
                }
                else if (MainDataList.MainMenuItems[strName].Equals("EDIT_SETTING"))
                {
                    using (SupportSoftSetting SS = new SupportSoftSetting())
                    {
                        SS.ShowDialog();
                    }
                }
            }
            catch (Exception ec)
            {
                SSCommon.MessageError(ec.Message);
            }
        }

        /// <summary>
        /// 言語切り替え
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">イベント</param>
        private void MenuLanguage_Click(object sender, EventArgs e)
        {
            string strName = SSCommon.TryParseString(sender);

            try
            {
                try
                {
                    SSCommon.WriteLog("ChangeLanguage::Start");

                    // The display language is cleared, then set from the command: JPN 1, ENG 2,
                    // FRE 3, SPA 4, DUT 5, ZHT 6, ZHC 7.
                    LanguageCommon.m_DisplayLanguage = string.Empty;
                    switch (MainDataList.MainMenuItems[strName])
                    {
                        case "LANGUAGE_JPN":
                            LanguageCommon.m_DisplayLanguage = "1";
                            break;
                        case "LANGUAGE_ENG":
                            LanguageCommon.m_DisplayLanguage = "2";
                            break;
                        case "LANGUAGE_FRE":
                            LanguageCommon.m_DisplayLanguage = "3";
                            break;
                        case "LANGUAGE_SPA":
                            LanguageCommon.m_DisplayLanguage = "4";
                            break;
                        case "LANGUAGE_DUT":
                            LanguageCommon.m_DisplayLanguage = "5";
                            break;
                        case "LANGUAGE_ZHT":
                            LanguageCommon.m_DisplayLanguage = "6";
                            break;
                        case "LANGUAGE_ZHC":
                            LanguageCommon.m_DisplayLanguage = "7";
                            break;
                        default:
                            return;
                    }

                    // Choosing the language already in use does nothing.
                    if (MainDataList.SupportData.Language.Equals(LanguageCommon.m_DisplayLanguage))
                    {
                        return;
                    }

                    if (!this.IsFinishSave())
                    {
                        return;
                    }

                    int intPos_ParentNode = 0;
                    int intPos_ChildNode = 0;

                    //選択ノード位置（親・子）を退避
                    string strClickNodeKeyName = this.SysConfTreeMenu.SelectedNode.Name;
                    // The selected node is saved by key and position, so the third item of the
                    // second group gives parent 1 and child 2; a group node keeps child 0.
                    int intLevel = this.SysConfTreeMenu.SelectedNode.Level;

                    if (intLevel == 0)
                    {
                        intPos_ParentNode = this.SysConfTreeMenu.SelectedNode.Index;
                    }
                    else
                    {
                        intPos_ParentNode = this.SysConfTreeMenu.SelectedNode.Parent.Index;
                        intPos_ChildNode = this.SysConfTreeMenu.SelectedNode.Index;
                    }

                    // Only a successful language change updates the stored language and rebuilds
                    // the screen on the saved node.
                    if (BraveBex.Commons.LanguageCommon.ChangeLanguage(this))
                    {
                        MainDataList.SupportData.Language = BraveBex.Commons.LanguageCommon.m_DisplayLanguage;

                        //選択していたノードへ移動
                        this.SwitchMenu(this.SwitchDisplay.g_Terminals
                            , strClickNodeKeyName, intLevel, intPos_ParentNode, intPos_ChildNode);
                    }
                }
                catch (Exception ec)
                {
                    SSCommon.MessageError(ec.Message);
                }
            }
            finally
            {
                // Logs the end on every path, including the early returns.
                SSCommon.WriteLog("ChangeLanguage::End");
            }
        }

        /// <summary>
        /// 操作メニュー
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">イベント</param>
        private void MenuTool_Click(object sender, EventArgs e)
        {
            string strName = SSCommon.TryParseString(sender);

            try
            {
                if (!this.IsFinishSave())
                {
                    return;
                }

                if (MainDataList.MainMenuItems[strName].Equals("TOOL_SEARCH"))
                {
                    // Each tool sets the first tree node's state image before opening: 1, 0, or
                    // -1, which shows none.
                    this.SysConfTreeMenu.Nodes[0].StateImageIndex = 1;
                    this.SwitchShowChildForm(new TerminalSearch());
                    this.m_NodeSelectMove = true; 
                }
                else if (MainDataList.MainMenuItems[strName].Equals("TOOL_ASS"))
                {
                    this.SysConfTreeMenu.Nodes[0].StateImageIndex = 0;
                    this.SwitchShowChildForm(new SettingAssociation());
                    this.m_NodeSelectMove = true; 
                }
                else if (MainDataList.MainMenuItems[strName].Equals("TOOL_CHANGE"))
                {
                    this.SysConfTreeMenu.Nodes[0].StateImageIndex = -1;
                    this.SwitchShowChildForm(new FailureTerminalChange());
                    this.m_NodeSelectMove = true; 
                }
                else if (MainDataList.MainMenuItems[strName].Equals("TOOL_RESTORE"))
                {
                    using (SystemRestore SS = new SystemRestore(this))
                    {
                        SS.ShowDialog();
                    }
                }
            }
            catch (Exception ec)
            {
                SSCommon.MessageError(ec.Message);
            }
        }

        /// <summary>
        /// リンクメニュー
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">イベント</param>
        private void MenuLink_Click(object sender, EventArgs e)
        {
            string strName = SSCommon.TryParseString(sender);

            try
            {
                if (!this.IsFinishSave())
                {
                    return;
                }

                if (MainDataList.MainMenuItems[strName].Equals("LINK_MONI"))
                {
                    this.SwitchShowChildForm(new AbnormalOverwatch());
                    this.m_NodeSelectMove = true; 
                }
                else if (MainDataList.MainMenuItems[strName].Equals("LINK_HIS"))
                {
                    this.SwitchShowChildForm(new AbnormalOverwatchRecord());
                    this.m_NodeSelectMove = true; 
                }
            }
            catch (Exception ec)
            {
                SSCommon.MessageError(ec.Message);
            }
        }

        /// <summary>
        /// ヘルプメニュー
        /// </summary>
        /// <param name="sender">発生元</param>
        /// <param name="e">イベント</param>
        private void MenuHelp_Click(object sender, EventArgs e)
        {
            string strName = Convert.ToString(sender);

            try
            {
                if (!this.IsFinishSave())
                {
                    return;
                }

                if (MainDataList.MainMenuItems[strName].Equals("HELP_FIRM"))
                {
                    this.SwitchShowChildForm(new FirmwareVersionUp());
                    this.m_NodeSelectMove = true; 
                }
                else if (MainDataList.MainMenuItems[strName].Equals("HELP_VER"))
                {
                    // The version window is shown modeless and is not disposed here.
                    DialogDisplay ad = new AppVersion();
                    ad.Show();
                }
            }
            catch (Exception ec)
            {
                SSCommon.MessageError(ec.Message);
            }
        }
        #endregion

        /// <summary>
        /// ツリーの先頭項目を選択
        /// </summary>
        public void NodeSelectBase()
        {
            // Selecting by code raises the tree events, so unless they are muted AfterSelect
            // rebuilds the screen.
            if (this.SysConfTreeMenu.Nodes.Count > 0)
            {
                this.SysConfTreeMenu.SelectedNode = this.SysConfTreeMenu.Nodes[0].FirstNode;
                this.SysConfTreeMenu.Select();
            }
        }

        /// <summary>
        /// 設置場所変更を表示中の画面に反映
        /// </summary>
        public void UpdateLocation()
        {
            // Refreshes open screens after the location list changed.
            foreach (Form f in this.MdiChildren)
            {
                if (f.GetType().Equals(typeof(ListSetting)))
                {
                    // The list reloads only while the node whose text equals m_ColCaption27 is
                    // selected.
                    if (this.SysConfTreeMenu.SelectedNode.Text.Equals(SSCommon.m_ColCaption27))
                    {
                        // FindForm on this form returns the form itself, so mainForm is this
                        // window.
                        Parent mainForm = (Parent)this.FindForm();
                        SystemConfigGrid grid = (SystemConfigGrid)mainForm.MdiChildren[0].Controls["gdSysConf"];
                        grid.IsSetGridData();
                    }
                }
                else if (f.GetType() == typeof(BaseDataRegistration))
                {
                    this.m_SelTerPanel.ClearTerminalPanel(SSCommon.m_TerminalNumber);
                    BaseDataRegistration frmBD = (BaseDataRegistration)f;
                    frmBD.ClearTerminalData();
                }
                else if (f.GetType() == typeof(GroupCreate))
                {
                    Parent mainForm = (Parent)this.FindForm();
                    Form child = mainForm.MdiChildren[0];
                    GroupCreate frmGC = (GroupCreate)child;
                    SSCommon.UpdateGridLocation(frmGC.gdGroup, 8, 1, 3);
                }
                else if (f.GetType() == typeof(CallGroupCreate))
                {
                    Parent mainForm = (Parent)this.FindForm();
                    Form child = mainForm.MdiChildren[0];
                    CallGroupCreate frmCgC = (CallGroupCreate)child;
                    SSCommon.UpdateGridLocation(frmCgC.gdCallGroup, frmCgC.gdCallGroup.Rows.Fixed + 1, 1, 3);
                }
                else if (f.GetType() == typeof(NetworkSetting)
                    || f.GetType() == typeof(BodyEquipmentSetting)
                    || f.GetType() == typeof(CallSetting)
                    || f.GetType() == typeof(FunctionSetting)
                    || f.GetType() == typeof(MaintenanceSetting)
                    || f.GetType() == typeof(SystemDataRegistration)
                    || f.GetType() == typeof(TerminalUtilSetting)
                    || f.GetType() == typeof(TransferScheduleSetting))
                {
                    // Per-terminal screens only need the selection panel refreshed.
                    this.m_SelTerPanel.ClearTerminalPanel(SSCommon.m_TerminalNumber);
                }
            }
        }

        /// <summary>
        /// 終了モード
        /// </summary>
        private enum CloseMode
        {
            /// <summary>
            /// Only Kill is read, by FormClosing and FormClosed, and set, by the Shown handler.
            /// </summary>
            OK = 0,
            Cancel = 1,
            Kill = 2,
        }
    }
}
