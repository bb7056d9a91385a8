/*
 * Child screen that pushes firmware files to chosen terminals. The grid lists every terminal in
 * MainDataList.TerminalList and locks rows with no association key, and the user picks one file
 * per device kind (MV, DA, BA) plus the rows to update. btnUpload_Click checks the selection, that
 * the files exist and their content, then starts VersionUp on a worker thread and blocks in a
 * modal progress dialog. For each checked row, VersionUp uploads the file over FTP and runs a
 * request/confirm chain over TCP, sends a cancel message when a step fails, and passes row status
 * changes back to the UI thread through Invoke. Its finally block invokes EndForm, which closes
 * the dialog and reports completion.
 */
namespace BraveBex.Displays {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
                                                                                        using System.IO;
    using System.Threading;
    using C1.Win.C1FlexGrid;
    using BraveBex.ConfigFiles;
    using BraveBex.Transmissions;
    using BraveBex.Forms;
	using BraveBex.Commons;

	/// <summary>
	/// Rows are indexed from gdFirmware.Rows.Fixed. Every lookup of a row's terminal uses the
	/// node-number cell as the key into MainDataList.TerminalList, so the grid relies on that
	/// dictionary being keyed by the BI_NODE_NO value.
	/// </summary>
	public class FirmwareVersionUp : ChildDisplay {
        ///<summary>コントロール構成</summary>
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// One row that is also the one fixed row means the grid starts with just the caption row,
		/// and InitializeGrid then adds a row per terminal. With no fixed columns, the check-box
		/// column scrolls with the data.
		/// </summary>
		private const int		ROWS_COUNT			= 1;
		private const int		COLS_COUNT			= 6;
		private const int		ROWS_FIEXD			= 1;
		private const int		COLS_FIEXD			= 0;
		/// <summary>
		/// Column indices. Some calls in this class pass 0, 1, 2, 4 or 5 as literals instead of
		/// these names, so reordering columns means changing those literals too.
		/// </summary>
		private const int		COL_SELECT			= 0;
		private const int		COL_NUMBER			= 1;
		private const int		COL_NAME			= 2;
		private const int		COL_LOCATION		= 3;
		private const int		COL_KIND			= 4;
		private const int		COL_STATUS			= 5;

		/// <summary>
		/// Worker thread that runs VersionUp. EndForm marks it as background and drops the
		/// reference.
		/// </summary>
		private Thread			m_Thread;
		/// <summary>
		/// Set false when VersionUp starts and true only after its row loop finishes. EndForm shows
		/// the completion message only when it is true.
		/// </summary>
		private bool			m_Complete;
		/// <summary>
		/// Modal progress dialog shown while VersionUp runs. It is assigned before the thread
		/// starts because VersionUp's finally block checks it to decide whether to invoke EndForm.
		/// </summary>
		public Form				m_Form;
		public string			m_StrMsg;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctTitle;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shcTitle;
        private System.Windows.Forms.Button btnReferenceDA;
        private System.Windows.Forms.TextBox txtReferenceDA;
        private System.Windows.Forms.TextBox txtReferenceBA;
        private System.Windows.Forms.Button btnReferenceBA;
        private System.Windows.Forms.TextBox txtReferenceMV;
        private System.Windows.Forms.Button btnReferenceMV;
        private System.Windows.Forms.Label lblMainTitle;
        private System.Windows.Forms.Label lblUpdateSelect;
        private BraveBex.Controls.BaseGrid gdFirmware;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Label lblTerList;
        private System.Windows.Forms.ComboBox cmbDeviceType;
		private System.Windows.Forms.Label lblKindSelect;
		private System.Windows.Forms.Button btnAllSelect;
		private System.Windows.Forms.Button btnAllRelease;
		private Label lblKindMV;
		private Label lblKindBA;
		private Label lblKindDA;
		private Label lblFileSelect;

		//--- ｽﾃｰﾀｽ表示変更ﾃﾞﾘｹﾞｰﾄ ---
		private delegate void ChangeStatusDelegate(int row, string status);
		//--- ﾌｫｰﾑ終了ﾃﾞﾘｹﾞｰﾄ ---
		private delegate void EndFormDelegate();

		//--- ﾌｧｲｱｳｫｰﾙﾊﾞｰｼﾞﾝｱｯﾌﾟ選択ｱｲﾃﾑ ---
		private enum SelectKind {MV, BA, DA}

		//---- ｺﾝｽﾄﾗｸﾀ ----
		public FirmwareVersionUp() {
			try {
				// InitializeComponent must run first, because the two initialisers below and every
				// handler registration touch the controls it creates.
				InitializeComponent();
				InitializeFontAndLabelText();
				// InitializeGrid replaces the designer's two fixed rows with one and fills the
				// terminal rows from MainDataList, so it must come after the controls exist.
				InitializeGrid();

				this.Text = SSCommon.m_TitleFirmwareUpdate;
				//--- 言語設定 ---
				SSCommon.SetControlText(this.Controls, this.Name);
				//--- ｲﾍﾞﾝﾄﾊﾝﾄﾞﾗｰ登録 ---
				btnReferenceMV.Click			+= new EventHandler(btnReferenceMV_Click);
				btnReferenceBA.Click			+= new EventHandler(btnReferenceBA_Click);
				btnReferenceDA.Click			+= new EventHandler(btnReferenceDA_Click);
				btnAllSelect.Click				+= new EventHandler(btnAllSelect_Click);
				btnAllRelease.Click				+= new EventHandler(btnAllRelease_Click);
				btnUpload.Click					+= new EventHandler(btnUpload_Click);
				// CellChanged recolours the status column whenever ChangeStatus writes to it,
				// including writes that VersionUp makes through Invoke.
				gdFirmware.CellChanged			+= new C1.Win.C1FlexGrid.RowColEventHandler(m_Grid_CellChanged);
				//---ｺﾝﾎﾞﾎﾞｯｸｽ選択状態を初期化---
				cmbDeviceType.DropDownStyle = ComboBoxStyle.DropDownList;
				// The combo lists the display values of ComboBoxItems.DeviceTypes. btnAllSelect
				// and btnAllRelease compare the chosen value with SSCommon.m_AllDevice or with the
				// text in each row's kind column.
				cmbDeviceType.Items.AddRange(ComboBoxItems.DeviceTypes.Values.ToArray());
				// If the item list is empty, setting index 0 throws ArgumentOutOfRangeException,
				// which the catch below rethrows to whoever creates the form.
				cmbDeviceType.SelectedIndex = 0;
				gdFirmware.SetColsTextAlign();

			} catch(Exception err){
				throw (err);
			}
		}
		//---- ｸﾞﾘｯﾄﾞの初期化 ----
		private void InitializeGrid() {
			try {
				// These counts replace the designer values. Ending with one row that is fixed
				// leaves only the caption row before the terminals are added.
				gdFirmware.Rows.Count				= ROWS_COUNT;
				gdFirmware.Cols.Count				= COLS_COUNT;
				gdFirmware.Rows.Fixed				= ROWS_FIEXD;
				gdFirmware.Cols.Fixed				= COLS_FIEXD;
				gdFirmware.SetData(0,COL_SELECT,	SSCommon.m_ColCaption01);
				gdFirmware.SetData(0,COL_NUMBER,	SSCommon.m_ColCaption02);
				gdFirmware.SetData(0,COL_NAME,		SSCommon.m_ColCaption03);
				gdFirmware.SetData(0,COL_LOCATION,	SSCommon.m_ColCaption04);
				gdFirmware.SetData(0,COL_KIND,		SSCommon.m_ColCaption05);
				gdFirmware.SetData(0,COL_STATUS,	SSCommon.m_ColCaption06);
				// Column names repeat the TerminalData keys of the values each column shows.
				gdFirmware.Cols[COL_NUMBER].Name	= "BI_NODE_NO";
				gdFirmware.Cols[COL_NAME].Name		= "BI_DEVICE_NAME";
				gdFirmware.Cols[COL_LOCATION].Name	= "BI_LOCATION";
				gdFirmware.Cols[COL_KIND].Name		= "BI_DEVICE_TYPE";
				//--- 項目ﾒﾝﾊﾞｰ設定 ---
				gdFirmware.Cols[COL_SELECT].DataType = typeof(System.Boolean);
				// The check-box column is the only Boolean column, so GetCellCheck on it reports
				// the row's selection state.
				gdFirmware.Cols[COL_SELECT].Width	= SSCommon.WIDTH_SELECT;
				gdFirmware.Cols[COL_NUMBER].Width	= 57;
				gdFirmware.Cols[COL_NAME].Width		= 150;
				gdFirmware.Cols[COL_LOCATION].Width	= 150;
				gdFirmware.Cols[COL_KIND].Width		= 200;
				gdFirmware.Cols[COL_STATUS].Width	= 103;

				// Every column except the check box is made read-only and shaded, so the selection
				// check box is the only cell a user can change.
				for (int index = 0; index < gdFirmware.Cols.Count; index++){
					if(index != COL_SELECT){
						gdFirmware.Cols[index].AllowEditing		= false;
						gdFirmware.Cols[index].StyleNew.BackColor= SSCommon.m_ColorUnEditable;
					}
				}
				// The total width is SSCommon.WIDTH_SELECT plus 57+150+150+200+103 = 660. The
				// terminal-list label is sized to that sum plus 3, and the same sum goes to
				// SetGridSize.
				int intGridBodyWidth = 0;
				for (int index = 0; index < gdFirmware.Cols.Count; index++){
					intGridBodyWidth += gdFirmware.Cols[index].Width;
				}
				lblTerList.Size = new Size(intGridBodyWidth+3, lblTerList.Size.Height);

				//--- 端末ﾘｽﾄ表示 ---
				gdFirmware.Rows.Add(MainDataList.TerminalList.Count);
				TerminalDataList	terList; 
				int					intRow	= gdFirmware.Rows.Fixed;
				string				display;
				foreach(string strKey in MainDataList.TerminalList.Keys) {
					terList = MainDataList.TerminalList[strKey];
					//--- 端末ﾃﾞｰﾀ取得 ---
					display = terList.TerminalData["BI_DEVICE_TYPE"];
					// A null or empty association value marks a terminal that cannot be picked.
					// Its row is locked and shaded here, and btnAllSelect skips it as well.
					string assoc = terList.TerminalData["BI_ASSOCIATION_KEY" ];
					//---管理端末以外を選択不可にする---
					if (string.IsNullOrEmpty(assoc)) {
						gdFirmware.Rows[intRow].AllowEditing = false;
						gdFirmware.Rows[intRow].StyleNew.BackColor = SSCommon.m_ColorUnSelect;
					}
					gdFirmware.SetData(intRow, 1, terList.TerminalData["BI_NODE_NO"]);
					gdFirmware.SetData(intRow, 2, terList.TerminalData["BI_DEVICE_NAME"]);
					gdFirmware.SetData(intRow, 3, terList.TerminalData["BI_LOCATION"]);
					// The kind cell gets the localised name for the three recognised key names.
					// Any other kind leaves the cell empty.
					switch(MainDataList.DeviceTypes[display].KeyName) {
						case "IX-MV":
							gdFirmware.SetData(intRow, 4, SSConstLanguage.LanguageData.CmnTypeIxMvName);
							break;
						case "IX-DA":
							gdFirmware.SetData(intRow, 4, SSConstLanguage.LanguageData.CmnTypeIxDaName);
							break;
						case "IX-BA":
							gdFirmware.SetData(intRow, 4, SSConstLanguage.LanguageData.CmnTypeIxBaName);
							break;
					}
					// Status starts as "-", the same placeholder btnUpload_Click writes back
					// before each run.
					gdFirmware.SetData(intRow, 5, "-");
					intRow++;
				}
				gdFirmware.SetGridSize(intGridBodyWidth);
			} catch(Exception err){
				throw(err);
			}
		}



        /// <summary>
        /// フォント、テキストの初期化
        /// </summary>
        /// <remarks></remarks>
        private void InitializeFontAndLabelText()
        {
            // Fonts are replaced with Arial at the designer sizes, and texts come from
            // SSConstLanguage. A failure is only reported through SSCommon.MessageError, so the
            // constructor carries on.
            try
            {
                /// 基本情報設定(Font)
                lblMainTitle.Font = new Font("Arial", 14.25f, FontStyle.Bold);
                lblFileSelect.Font = new Font("Arial", 9);
                lblKindMV.Font = new Font("Arial", 9);
                txtReferenceMV.Font = new Font("Arial", 9);
                btnReferenceMV.Font = new Font("Arial", 9);
                lblKindDA.Font = new Font("Arial", 9);
                txtReferenceDA.Font = new Font("Arial", 9);
                btnReferenceDA.Font = new Font("Arial", 9);
                lblKindBA.Font = new Font("Arial", 9);
                txtReferenceBA.Font = new Font("Arial", 9);
                btnReferenceBA.Font = new Font("Arial", 9);
                lblUpdateSelect.Font = new Font("Arial", 9);
                lblTerList.Font = new Font("Arial", 11.25f, FontStyle.Bold);
                gdFirmware.Styles[0].Font = new Font("Arial", 9);
                lblKindSelect.Font = new Font("Arial", 9);
                cmbDeviceType.Font = new Font("Arial", 9);
                btnAllSelect.Font = new Font("Arial", 9);
                btnAllRelease.Font = new Font("Arial", 9);
                btnUpload.Font = new Font("Arial", 9);

                /// 基本情報設定(Label Text)
                lblMainTitle.Text = SSConstLanguage.LanguageData.FwVerUpLblDisplayTitle;
                lblFileSelect.Text = SSConstLanguage.LanguageData.FwVerUpLblText_1; //ﾊﾞｰｼﾞｮﾝｱｯﾌﾟﾌｧｲﾙを選択してください
                lblKindMV.Text = SSConstLanguage.LanguageData.CmnTypeIxMvName;
                btnReferenceMV.Text = SSConstLanguage.LanguageData.FwVerUpBtnRefer;
                lblKindDA.Text = SSConstLanguage.LanguageData.CmnTypeIxDaName;
                btnReferenceDA.Text = SSConstLanguage.LanguageData.FwVerUpBtnRefer;
                lblKindBA.Text = SSConstLanguage.LanguageData.CmnTypeIxBaName;
                btnReferenceBA.Text = SSConstLanguage.LanguageData.FwVerUpBtnRefer;
                lblUpdateSelect.Text = SSConstLanguage.LanguageData.FwVerUpLblText_2;
                lblTerList.Text = SSConstLanguage.LanguageData.DlgCommonLblTermList;
                lblKindSelect.Text = SSConstLanguage.LanguageData.IpAutoLblText_3;
                btnAllSelect.Text = SSConstLanguage.LanguageData.DlgCommonBtnBulkSelect;
                btnAllRelease.Text = SSConstLanguage.LanguageData.DlgCommonBtnBulkRelease;
                btnUpload.Text = SSConstLanguage.LanguageData.FwVerUpBtnUpdate;

            }
            catch (System.Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

		//---- CellChangedｲﾍﾞﾝﾄﾊﾝﾄﾞﾗｰ ----
		private void m_Grid_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e){
			try {
				C1.Win.C1FlexGrid.CellRange	cr;
				string						strType		= string.Empty;
				int							index		= e.Col;
				// Only the status column is styled. Fin and Failure texts get their StatusCommon
				// colours, and any other text, such as "-" or GridExec, goes back to ColorDefault.
				switch(index){
					case COL_STATUS:	//--- 状態 ---
						strType = SSCommon.TryParseString(gdFirmware.GetData(e.Row, COL_STATUS));
						if(strType.Equals(StatusCommon.GridFin)){
							cr = gdFirmware.GetCellRange(e.Row, e.Col);
							cr.StyleNew.ForeColor	= StatusCommon.ColorFin;
						} else if(strType.Equals(StatusCommon.GridFailure)){
							cr = gdFirmware.GetCellRange(e.Row, e.Col);
							cr.StyleNew.ForeColor	= StatusCommon.ColorFailure;
						} else {
							cr = gdFirmware.GetCellRange(e.Row, e.Col);
							cr.StyleNew.ForeColor	= StatusCommon.ColorDefault;
						}
						break;
					default:
						break;
				}
			} catch(Exception err){
				SSCommon.MessageError(err);
			}
		}

		//--- 参照ﾎﾞﾀﾝｸﾘｯｸ ---
		private void btnReferenceMV_Click(object sender, EventArgs e) {
			try {
				// The three reference buttons share DirectryRefrence and differ only in the
				// SelectKind, which chooses the text box that receives the path.
				DirectryRefrence(SelectKind.MV);
			} catch(Exception err){
				SSCommon.MessageError(err);
			}
		}
		//---
		private void btnReferenceDA_Click(object sender, EventArgs e) {
			try {
				DirectryRefrence(SelectKind.DA);
			} catch(Exception err){
				SSCommon.MessageError(err);
			}
		}
		//---
		private void btnReferenceBA_Click(object sender, EventArgs e) {
			try {
				DirectryRefrence(SelectKind.BA);
			} catch(Exception err){
				SSCommon.MessageError(err);
			}
		}
		//---- 一括選択ﾎﾞﾀﾝｸﾘｯｸ ----
		private void btnAllSelect_Click(object sender, EventArgs e) {
			try {

				string	strType	= SSCommon.TryParseString(cmbDeviceType.SelectedItem);
				string	strDisp	= string.Empty;
				// With m_AllDevice, every selectable row is checked. Any other combo value checks
				// only rows whose kind cell text equals it. Rows without an association key stay
				// unchecked either way, matching the rows InitializeGrid locked.
				if (strType == SSCommon.m_AllDevice) {
					for (int intRow = gdFirmware.Rows.Fixed; intRow < gdFirmware.Rows.Count; intRow++) {
						// The node-number cell is the TerminalList key. A number that is not a key
						// throws, and the click then shows an error.
						String strKey = ((Object)gdFirmware.GetData(intRow, 1)).ToString();
						TerminalDataList terList = MainDataList.TerminalList[strKey];
						//---管理端末かのﾁｪｯｸ---
						string assoc = terList.TerminalData["BI_ASSOCIATION_KEY"];
						if (!string.IsNullOrEmpty(assoc)) {
							gdFirmware.SetData(intRow, 0, true);
						}
					}
				} else {
					for (int intRow = gdFirmware.Rows.Fixed; intRow < gdFirmware.Rows.Count; intRow++) {
						String strKey = ((Object)gdFirmware.GetData(intRow, 1)).ToString();
						TerminalDataList terList = MainDataList.TerminalList[strKey];
						//---管理端末かのﾁｪｯｸ---
						string assoc = terList.TerminalData["BI_ASSOCIATION_KEY"];
						strDisp = SSCommon.TryParseString(gdFirmware.GetData(intRow, COL_KIND));
						if(strDisp.Equals(strType) && !string.IsNullOrEmpty(assoc)){
							gdFirmware.SetData(intRow, 0, true);
						}
					}
				}
			} catch(Exception err){
				SSCommon.MessageError(err);
			}
		}
		//---- 一括解除ﾎﾞﾀﾝｸﾘｯｸ ----
		private void btnAllRelease_Click(object sender, EventArgs e) {
			try {
				string	strType	= SSCommon.TryParseString(cmbDeviceType.SelectedItem);
				string	strDisp	= string.Empty;
				// Release clears check boxes without looking at the association key, because
				// locked rows cannot be checked by the user or by btnAllSelect.
				if (strType == SSCommon.m_AllDevice) {
					for (int intRow = gdFirmware.Rows.Fixed; intRow < gdFirmware.Rows.Count; intRow++) {
						gdFirmware.SetData(intRow, 0, false);
					}
				} else {
					for (int intRow = 0; intRow < gdFirmware.Rows.Count; intRow++) {
						strDisp = SSCommon.TryParseString(gdFirmware.GetData(intRow, COL_KIND));
						if(strDisp.Equals(strType)){
							gdFirmware.SetData(intRow, 0, false);
						}
					}
				}
			} catch(Exception err){
				SSCommon.MessageError(err);
			}
		}
		//---- 更新ﾎﾞﾀﾝｸﾘｯｸ ----
		private void btnUpload_Click(object sender, EventArgs e) {
			try {
				//---変数初期化---
				bool	blFlg = false;
				//--- 対象端末ﾁｪｯｸ ---
				blFlg = IsTerminalListCheck();
				if (!blFlg) {
					SSCommon.MessageWarning(MessageCommon.MsgWarFWVerUpNotSelect);
					return;
				}									//is terminal list check
				//--- ﾌｧｲﾙ存在ﾁｪｯｸ ---
				blFlg = IsFirmwareVersionUp();
				if (!blFlg) {
					SSCommon.MessageWarning(MessageCommon.MsgWarFWVerUpNotExist);
					return;
				}									//is firmware version up
				//--- ﾌｧｲﾙ中身ﾁｪｯｸ ---
				blFlg = IsFirmwareFile();
				if (!blFlg) {
					return;
				}									//is firmware file
				//--- ｺﾝﾌｧｰﾑﾒｯｾｰｼﾞ ---
				if (blFlg  && 
					SSCommon.MessageConfirm(MessageCommon.MsgConfFWVerUp) == DialogResult.Cancel) {
					gdFirmware.Focus();
					return;
				}								//is message confirm
				//--- 状態欄クリア ---
				for (int intRow = gdFirmware.Rows.Fixed; intRow < gdFirmware.Rows.Count; intRow++) {
					gdFirmware.SetData(intRow, COL_STATUS, "-");
				}
				//--- ダイアログ表示 ---
				m_Form							= SSCommon.CreateShowDialog(MessageCommon.MsgTransFirmwareVerUp, MessageCommon.MsgTrans);
				m_Thread						= new Thread(new ThreadStart(VersionUp));
				// The thread has to start before ShowDialog, because ShowDialog blocks this
				// handler until EndForm closes the dialog from the UI thread.
				m_Thread.Start();
				m_Form.ShowDialog();
			} catch(Exception err){
				SSCommon.MessageError(err);
			}
		}

		//---- ﾌｧｲｱｳｫｰﾙﾊﾞｰｼﾞﾝｱｯﾌﾟﾌｧｲﾙ参照ﾎﾞﾀﾝｸﾘｯｸ ----
		private void DirectryRefrence(SelectKind select) {
			// A new dialog and a new ToolTip are created on every click. The tooltip lets the full
			// path be read from the read-only text box.
			OpenFileDialog	dlg			= new OpenFileDialog();
			ToolTip			toolTips	= new ToolTip();

			try {
				//____(1) ﾀｲﾄﾙｯの表示 ____
				dlg.Title			= SSCommon.m_TitleFwSelectDialog;
				//____(2) ﾌｧｲﾙｧの種類指定ﾝ ____
				dlg.Filter			= SSCommon.m_FilterFwSelectDialog;
				//____(3) 初期表示ﾃﾞｨﾚｸﾄﾘの設定 ____
				dlg.InitialDirectory= MainDataList.SupportData.BefFirmwareDirectory;
				//____(4) ダイアログの表示 ____
				DialogResult dlgRst	= dlg.ShowDialog();
				//____(5) OKﾎﾞﾀﾝｸﾘｯｸ時の処理 ____
				if (dlgRst == DialogResult.OK) {
					// The chosen file's full path, not just its folder, is stored as the next
					// initial directory, and it is shared by all three kinds.
					MainDataList.SupportData.BefFirmwareDirectory = dlg.FileName;
					switch(select) {
						case SelectKind.MV:
							txtReferenceMV.Text = dlg.FileName;
							toolTips.SetToolTip(txtReferenceMV, dlg.FileName);
							break;
						case SelectKind.BA:
							txtReferenceBA.Text = dlg.FileName;
							toolTips.SetToolTip(txtReferenceBA, dlg.FileName);
							break;
						case SelectKind.DA:
							txtReferenceDA.Text = dlg.FileName;
							toolTips.SetToolTip(txtReferenceDA, dlg.FileName);
							break;
					}
				}
			} catch(Exception err){
				throw err;
			}
		}

		//---- ﾌｧｲﾙ存在ﾁｪｯｸ ----
		private bool IsFirmwareVersionUp() {
			bool	blRst	= true;
			string	strSel	= "";
			// Walks the rows and stops at the first checked row whose kind has no existing file.
			// Unchecked rows, and kinds outside the three keys, pass. Example: two checked DA rows
			// and an unset DA path give false at the first DA row.
			for (int intRow = gdFirmware.Rows.Fixed; intRow < gdFirmware.Rows.Count; intRow++) {
				CheckEnum checkEnm = gdFirmware.GetCellCheck(intRow, COL_SELECT);
				switch(checkEnm ){		//--- 選択状態のﾁｪｯｸ ---
					case CheckEnum.Checked:
					// TSUnchecked counts as selected along with Checked, the same rule
					// IsTerminalListCheck and VersionUp use.
					case CheckEnum.TSUnchecked:	//--- 選択状態の確認 ---
						strSel		= (string)gdFirmware.GetData(intRow,COL_KIND);
						//---ﾃﾞﾊﾞｲｽﾀｲﾌﾟｺﾝﾎﾞﾎﾞｯｸｽ登録名称より通常名称を取得する様に変更---
						var deviceTypeString = SSCommon.GetDicsStringKey(ComboBoxItems.DeviceTypes, strSel);
						strSel = SSCommon.GetTypeKeyName(deviceTypeString);
						if(!IsFirmwareFileCheck(strSel)) {			//--- IsFirmwareFileCheck ---
							blRst = false;
						}											//is firmware file check
						break;
					default:
						break;
				}													//is CheckEnum
				if (!blRst) {
					break;
				}												//is result false break
			}													//for
			return blRst;
		}		//is firmware version up

		//---- ﾌｧｲﾙの存在確認 ----
		private bool IsFirmwareFile() {
			bool blRst = true;
			try {
				// Only paths that were chosen are read, in the order MV, DA, BA, each passed with
				// its kind key to ReadFileBinary. The first false shows that kind's message with
				// [ReplaceString] swapped for the display name, and checking stops. A path chosen
				// for a kind that no checked row uses is still read.
				if (txtReferenceMV.Text != "") {
				    blRst = SSCommon.ReadFileBinary(txtReferenceMV.Text, "IX-MV");
				    if (!blRst) {
				        SSCommon.MessageError(MessageCommon.MsgErrFWVerUpErrFileIX_MV.Replace("[ReplaceString]", SSConstLanguage.LanguageData.CmnTypeIxMvName));
				        return blRst;
				    }								//is read file
				}
				if (txtReferenceDA.Text != "") {
				    blRst = SSCommon.ReadFileBinary(txtReferenceDA.Text, "IX-DA");
				    if (!blRst) {
				        SSCommon.MessageError(MessageCommon.MsgErrFWVerUpErrFileIX_DA.Replace("[ReplaceString]", SSConstLanguage.LanguageData.CmnTypeIxDaName));
				        return blRst;
				    }								//is read file
				}
				if (txtReferenceBA.Text != "") {
				    blRst = SSCommon.ReadFileBinary(txtReferenceBA.Text, "IX-BA");
				    if (!blRst) {
				        SSCommon.MessageError(MessageCommon.MsgErrFWVerUpErrFileIX_BA.Replace("[ReplaceString]", SSConstLanguage.LanguageData.CmnTypeIxBaName));
				        return blRst;
				    }								//is read file
				}
			}catch(Exception err){
				// An exception while reading is shown and counted as a failed check, so
				// btnUpload_Click returns without starting the run.
				blRst = false;
				SSCommon.MessageError(err);
			}
			return blRst;
		}		//is firmware file

		//---- ﾌｧｲﾙの存在確認-各ﾌｧｲﾙ別 ----
		private bool IsFirmwareFileCheck(string strSelItem) {
			//--- ﾊﾟﾗﾒｰﾀの初期化 ---
			bool blRst = true;

			// Unknown kinds keep the default true. A path that was never chosen fails the
			// File.Exists test.
			switch(strSelItem) {
				case "IX-DA":		//--- IX-DA ---
					if (!File.Exists(txtReferenceDA.Text)) blRst = false;
					break;
				case "IX-BA":		//--- IX-BA ---
					if (!File.Exists(txtReferenceBA.Text)) blRst = false;
					break;
				case "IX-MV":		//--- IX-MV ---
					if (!File.Exists(txtReferenceMV.Text)) blRst = false;
					break;
			}
			return blRst;
		}		//is firmware file check



		//---- 対象端末のﾁｪｯｸ ----
		private bool IsTerminalListCheck() {
			bool blRst = false;
			// Returns true as soon as one row is Checked or TSUnchecked. With no terminal rows, it
			// returns false.
			for (int intRow = gdFirmware.Rows.Fixed; intRow < gdFirmware.Rows.Count; intRow++) {
				CheckEnum checkEnm = gdFirmware.GetCellCheck(intRow, COL_SELECT);
				switch(checkEnm ){		//--- 選択状態のﾁｪｯｸ ---
					case CheckEnum.Checked:
					case CheckEnum.TSUnchecked:	//--- 選択状態の確認 ---
						blRst = true;
						break;
					default:
						break;
				}										//is CheckEnum
				if (blRst == true) {
					break;
				}												//is result flase break
			}													//for
			return blRst;
		}		//is terminal list check
	
		//---- ﾌｫｰﾑ終了ﾒｿｯﾄﾞ ----
		private void EndForm() {
			// Runs on the UI thread through Invoke from VersionUp's finally block. Closing m_Form
			// ends the ShowDialog call in btnUpload_Click, and the completion message appears only
			// when VersionUp reached the end of its row loop.
			try {
				m_Thread.IsBackground	= true;
				m_Thread				= null;
				m_Form.Close();
				//----完了ﾒｯｾｰｼﾞ-------
				if (m_Complete == true) {
					SSCommon.MessageConpleate(MessageCommon.MsgCompFWVerUp);
				}											//is m_Complete
			}catch(Exception err) {
				throw err;
			}
		}
		//---- ｽﾃｰﾀｽ表示変更 ----
		private void ChangeStatus(int row, string status) {
			try {
				// Writing the cell raises CellChanged, which recolours the cell for the new
				// status. Callers on the worker thread reach this method through
				// ChangeStatusDelegate and Invoke.
				gdFirmware.SetData(row, COL_STATUS, status);
			} catch(Exception err) {
				throw err;
			}
		}
		//---- ﾊﾞｰｼﾞｮﾝｱｯﾌﾟ ----
		private void VersionUp() {
			try {
                Boolean	blFlg		= false;		//--- 処理結果取得 ---

				string terNo="";string kindselect="";string filename="";

				// m_Complete is reset so that an earlier successful run cannot trigger the
				// completion message. IsTcpSendExec stays true for the whole loop and is cleared
				// in finally.
				m_Complete	= false;
				SSCommon.IsTcpSendExec = true;
                    for (int row = gdFirmware.Rows.Fixed; row < gdFirmware.Rows.Count; row++)
                    {
                        CheckEnum CE = gdFirmware.GetCellCheck(row, COL_SELECT);
                        terNo=(string)gdFirmware.GetData(row,	COL_NUMBER);
                        //--- 送信先IPｱﾄﾞﾚｽ取得 ---
                        TerminalDataList terList = MainDataList.TerminalList[terNo];
                        string hostname = string.Empty;
                        string transmission = MainDataList.SystemData.Transmission;
                        if (transmission.Equals("IPv4"))
                        {
                            hostname = terList.TerminalData["NE_IPV4_SRC_ADDR"];
                        }
                        else if (transmission.Equals("IPv6"))
                        {
                            hostname = terList.TerminalData["NE_IPV6_SRC_ADDR"];
                        }
                        // Both are cleared for each row. A kind that matches none of the three
                        // keys therefore gets an empty path, and the File.Exists test below marks
                        // it failed.
                        kindselect = "";
                        filename = "";
                        switch(CE)
                        {
                            case CheckEnum.Checked:
                            case CheckEnum.TSUnchecked:
                                // Status updates go through Invoke because this method runs on
                                // m_Thread, not the UI thread. Invoke waits until the UI thread
                                // has applied the change.
                                Invoke(new ChangeStatusDelegate(ChangeStatus), new Object[]{row, StatusCommon.GridExec});

                                // The kind is mapped from display name to key string in the same
                                // way as in IsFirmwareVersionUp, so both agree on which file a row
                                // needs.
                                kindselect=(string)gdFirmware.GetData(row,	COL_KIND);
                                //---ﾃﾞﾊﾞｲｽﾀｲﾌﾟｺﾝﾎﾞﾎﾞｯｸｽ登録名称より通常名称を取得する様に変更---
                                var deviceTypeString = SSCommon.GetDicsStringKey(ComboBoxItems.DeviceTypes, kindselect);
                                kindselect = SSCommon.GetTypeKeyName(deviceTypeString);
                                //---
                                switch(kindselect){//アップデート元ファイルの割り当て
                                    case "IX-DA":	//--- IX-DA ---
                                        filename=txtReferenceDA.Text;
                                        break;
                                    case "IX-BA":	//--- IX-BA ---
                                        filename=txtReferenceBA.Text;
                                        break;
                                    case "IX-MV":	//--- IX-MV ---
                                        filename=txtReferenceMV.Text;
                                        break;
                                }
                                blFlg = false;

                            	// Each later step runs only while blFlg is still true. A failed
                            	// unzip or unzip-confirm or update-confirm step sends its matching
                            	// cancel message, while a failed FirmwareUpdate goes straight to
                            	// Failure. The result of a cancel does not change blFlg.
                            	if (File.Exists(filename)) 
								{
							   		blFlg = UpdateSettingFile(terNo, filename);	//設定ﾌｧｲﾙの送信
							    	if (blFlg)
							    	{
										// Only the file name is sent with the unzip request,
										// matching the bare name that UpdateSettingFile uploaded
										// to the terminal.
										blFlg = FirmwareUnzip(terNo, Path.GetFileName(filename), hostname); //ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求(展開)
							        	if (!blFlg) 
										{//ｷｬﾝｾﾙ処理
							      			FirmwareUnzipCancel(terNo, Path.GetFileName(filename), hostname);		//ｷｬﾝｾﾙ
							        	}
							   		}

							    	if (blFlg)
							    	{
							        	blFlg = FirmwareUnzipConfirm(terNo, hostname);			//ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求応答(展開ｺﾝﾌｧ)
							        	if (!blFlg)
										{//ｷｬﾝｾﾙ処理
							      			FirmwareUnzipConfirmCancel(terNo, hostname);			//ｷｬﾝｾﾙ
							        	}
							    	}

							    	if (blFlg)
							    	{
										blFlg = FirmwareUpdate(terNo, hostname);				//ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求(更新)
							    	}

							    	if (blFlg)
							    	{
                                        blFlg = FirmwareUpdateConfirm(terNo, hostname);		//ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求応答(更新ｺﾝﾌｧ)
							        	if (!blFlg)
										{//ｷｬﾝｾﾙ処理
							      			FirmwareUpdateConfirmCancel(terNo, hostname);			//ｷｬﾝｾﾙ
							        	}
							    	}

							    	if (blFlg) 
									{
							       		Invoke(new ChangeStatusDelegate(ChangeStatus), new Object[]{row, StatusCommon.GridFin});
							   		}
							    	else 
									{
							        	Invoke(new ChangeStatusDelegate(ChangeStatus), new Object[]{row, StatusCommon.GridFailure});
							    	}
								}
								else 
								{
							    	// A file missing from disk at run time marks the row Failure
							    	// without any network traffic.
							    	Invoke(new ChangeStatusDelegate(ChangeStatus), new Object[]{row, StatusCommon.GridFailure});
								}

                            	break;
						}
					}
			// Reached only when every row was processed. An exception rethrown from a step skips
			// the remaining rows and leaves m_Complete false, and finally still closes the
			// dialog.
			m_Complete	= true;				//完了
                
          }catch(Exception err){SSCommon.MessageError(err);
       }finally{    	
        	// EndForm is invoked only when this code runs off the dialog's thread and the dialog's
        	// handle exists, which is the case on m_Thread. m_EndFormFlag is set just before the
        	// call.
        	if(m_Form != null && m_Form.InvokeRequired){
        		SSCommon.m_EndFormFlag = true;
           		Invoke(new EndFormDelegate(EndForm));			//--- ｴﾝﾄﾞﾌｫｰﾑ初期化 ---
        	}
        	// Cleared whether the loop finished or stopped on an exception.
        	SSCommon.IsTcpSendExec = false;
       }
		}								//Version Up

		//---- 設定ファイルの更新 ----
		private bool UpdateSettingFile(string terminalnumber, string strFile){
			
			// The TerminalList lookup sits outside the try, so an unknown terminal number throws
			// to VersionUp instead of returning false.
			TerminalDataList terList	= MainDataList.TerminalList[terminalnumber];		//--- 端末リスト ---
			FTPCommon		 ftp		= new FTPCommon();									//--- FTP通信の共通ｸﾗｽ ---
			bool			 bRet		= true;												//--- 戻り値 ---
			string			 strMng		= string.Empty;										//--- 管理端末のIPｱﾄﾞﾚｽ ---

			try {
				//--- ﾌﾙﾊﾟｽから先頭のﾃﾞｨﾚｸﾄﾘ抜き出し ---
				string directory		= Path.GetDirectoryName(strFile);
				//--- ﾌｧｲﾙﾊﾟｽからﾌｧｲﾙ名で抜き出し ---
				strFile					= Path.GetFileName(strFile);
				//--- IXのIP取得 ---
                if (MainDataList.SystemData.Transmission.Equals("IPv4"))
                {
                    strMng = terList.TerminalData["NE_IPV4_SRC_ADDR"];
                    ftp.HostName = strMng;
                }
                else
                {
                    strMng = terList.TerminalData["NE_IPV6_SRC_ADDR"];
                    ftp.HostName = strMng;
                }
                bRet = ftp.UploadSettingFileFTP(directory, strFile, terminalnumber);
			}catch(Exception){
				// Any exception becomes false, so VersionUp marks the row failed and skips the
				// remaining steps for it.
				bRet = false;
			}
			return bRet;
		}

		//---- ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求(展開) ----
		private bool FirmwareUnzip(string terminalnumber, string firmwarefilepath, string hostname){
			
			NetworkCommon	nc	= new NetworkCommon();		//--- ﾈｯﾄﾜｰｸ通信の共通ｸﾗｽ ---
			bool			bRet= false;					//--- 戻り値 ---
			try {
				//--- ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求(展開)ﾒｯｾｰｼﾞ作成 ---
				byte[]		bDemand	= nc.CreateFwUnzipMsg(terminalnumber,
															firmwarefilepath,"00");
				string[]	strData	= new string[0];

				//--- 3回送信要求を行う ---
				for( int i=0; i<3; i++ ) {
					bool send = nc.IsSendRecieveTcpMsg(hostname,
													   bDemand,
													   TransConst.MessageType.FirmwareUnzip,
													   ref strData);
					//--- 送信成功時--- 
					if (send == true && strData.Length>0) {
						if (strData[0].Equals("02") ||
							strData[0].Equals("01")) {
							//--- 異常終了時 ---
							bRet = false;
							break;
						} else if (strData[0].Equals("16")) {
							//--- 正常終了時 ---
							bRet = true;
							break;
						} else	{
							//--- 何らかの原因で1-18の値以外の場合 ---
							continue;
						}
					}
					//--- 送信できなかった場合にはresult返却 ---
					bRet = false;
				}
			}catch(NullReferenceException nullEx) {
				//--- ﾊﾟﾗﾒｰﾀ初期化 ---
				bRet = false;
			}catch (Exception ex){
				Console.WriteLine(ex);
				bRet = false;
				throw ex;
			}
			return bRet;
		}

		//---- ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求(展開)のｷｬﾝｾﾙ処理 ----
		private bool FirmwareUnzipCancel(string terminalnumber, string firmwarefilepath, string hostname){
			
			NetworkCommon nc = new NetworkCommon();		//--- ﾈｯﾄﾜｰｸ通信の共通ｸﾗｽ ---
			bool	bRet	= true;						//--- 戻り値 ---

			try {
				//--- ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求(展開)ﾒｯｾｰｼﾞ作成 ---
				byte[]		bDemand	= nc.CreateFwUnzipMsg(terminalnumber,firmwarefilepath,"01");
				string[]	strData	= new string[0];

				//--- 3回送信要求を行う ---
				for( int i=0; i<3; i++ ) {
					bool send = nc.IsSendRecieveTcpMsg(hostname,
													   bDemand,
													   TransConst.MessageType.FirmwareUnzip,
													   ref strData);
					//--- 送信成功時--- 
					if (send == true && strData.Length>0) {
						if (strData[0].Equals("02") ||
							strData[0].Equals("01")) {
							//--- 異常終了時 ---
							bRet = false;
							break;
						}else {
							//--- 正常終了時 ---
							bRet = true;
							break;
						}
					}
					//--- 送信できなかった場合にはresult返却 ---
					bRet = false;
				}
			}catch(NullReferenceException nullEx) {
				//--- ﾊﾟﾗﾒｰﾀ初期化 ---
				bRet = false;
			}catch (Exception ex){
				bRet = false;
				throw ex;
			}
			return bRet;
		}

		//---- ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求(展開)ｺﾝﾌｧｰﾑ ----
		private bool FirmwareUnzipConfirm(string terminalnumber, string hostname){

			NetworkCommon	nc		= new NetworkCommon();		//--- ﾈｯﾄﾜｰｸ通信の共通ｸﾗｽ ---
			bool			bRet	= false;					//--- 送信結果 ---
			bool			bDecide	= true;						//--- 状態確認 ---

			try {
				//--- ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求(展開)ﾒｯｾｰｼﾞ作成 ---
				byte[]	bDemand		= null;
				string[] strData	= new string[0];
				// Polls until the unzip completes. Each round rebuilds the status request and
				// tries up to three sends. A "17","01" reply ends in success, "01" or "02" ends in
				// failure, and other replies keep polling with no delay between sends.
				do {
					//--- 処理状態取得 ---
					bDemand	= nc.CreateFwUnzipConfMsg(terminalnumber, "00");
					for( int i=0; i<3; i++ ) {
						bool send = nc.IsSendRecieveTcpMsg(hostname,
														   bDemand,
														   TransConst.MessageType.FirmwareUnzipConfirm,
														   ref strData);
						//--- 送信成功時--- 
						if (send == true && strData.Length>0) {
							if (strData[0].Equals("02") ||
								strData[0].Equals("01")) {
								//--- 異常終了時 ---
								bDecide = false;
								break;
							} else {
								bDecide	= true;
								if( strData[0].Equals("17") && strData[1].Equals("01") ) {
									//--- 進捗100%時 ---
									bRet	= true;
									break;
								} else {
									continue;
								}
							}
						}
						//--- 送信できなかった場合はresult返却 ---
						bDecide = false;
					}

					//--- 正常以外の時はそのまま抜ける ---
					if(bDecide != true) {
						bRet = true;
					}
				} while( !bRet );
			}catch(NullReferenceException nullEx) {
				//--- ﾊﾟﾗﾒｰﾀ初期化 ---
				bDecide= false;
			}catch (Exception ex){
				Console.WriteLine(ex);
				bDecide = false;
				throw ex;
			}
			return bDecide;
		}

		//---- ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求(展開)ｺﾝﾌｧｰﾑのｷｬﾝｾﾙ処理 ----
		private bool FirmwareUnzipConfirmCancel(string terminalnumber, string hostname){
			
			NetworkCommon	nc	= new NetworkCommon();		//--- ﾈｯﾄﾜｰｸ通信の共通ｸﾗｽ ---
			bool			bRet= true;						//--- 戻り値 ---

			try {
				//--- ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求(展開)ﾒｯｾｰｼﾞ作成 ---
				byte[]		bDemand	= nc.CreateFwUnzipConfMsg(terminalnumber,"01");
				string[]	strData	= new string[0];

				//--- 3回送信要求を行う ---
				for( int i=0; i<3; i++ ) {
					bool send = nc.IsSendRecieveTcpMsg(hostname,
													   bDemand,
													   TransConst.MessageType.FirmwareUnzipConfirm,
													   ref strData);
					//--- 送信成功時--- 
					if (send == true && strData.Length>0) {
						if (strData[0].Equals("02") ||
							strData[0].Equals("01")) {
							//--- 異常終了時 ---
							bRet = false;
							break;
						}else {
							//--- 正常終了時 ---
							bRet = true;
							break;
						}
					}
					//--- 送信できなかった場合にはresult返却 ---
					bRet = false;
				}
			}catch(NullReferenceException nullEx) {
				//--- ﾊﾟﾗﾒｰﾀ初期化 ---
				bRet = false;
			}catch (Exception ex){
				Console.WriteLine(ex);
				bRet = false;
				throw ex;
			}
			return bRet;
		}


		//---- ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求(更新) ----
		private bool FirmwareUpdate(string terminalnumber, string hostname){
			
			NetworkCommon	nc	= new NetworkCommon();		//--- ﾈｯﾄﾜｰｸ通信の共通ｸﾗｽ ---
			bool			bRet= true;						//--- 戻り値 ---

			try {
				//--- ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求(更新)ﾒｯｾｰｼﾞ作成 ---
				byte[]		bDemand	= nc.CreateFwUpdMsg(terminalnumber,"00");
				string[]	strData	= new string[0];

				//--- 3回送信要求を行う ---
				for( int i=0; i<3; i++ ) {
					bool send = nc.IsSendRecieveTcpMsg(hostname,
													   bDemand,
													   TransConst.MessageType.FirmwareUpdate,
													   ref strData);
					//--- 送信成功時--- 
					if (send == true && strData.Length>0) {
						if (strData[0].Equals("02") ||
							strData[0].Equals("01")) {
							//--- 異常終了時 ---
							bRet = false;
							break;
						} else if (strData[0].Equals("18")) {
							//--- 正常終了時 ---
							bRet = true;
							break;
						} else	{
							//--- 何らかの原因で1-18の値以外の場合 ---
							bRet = false;
							continue;
						}
					}
					//--- 送信できなかった場合にはresult返却 ---
					bRet = false;
				}
			}catch(NullReferenceException nullEx) {
				//--- ﾊﾟﾗﾒｰﾀ初期化 ---
				bRet = false;
			}catch (Exception ex){
				Console.WriteLine(ex);
				bRet = false;
				throw ex;
			}
			return bRet;
		}

		//---- ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求(更新)ｺﾝﾌｧｰﾑ ----
		private bool FirmwareUpdateConfirm(string terminalnumber, string hostname){

			NetworkCommon	nc		= new NetworkCommon();		//--- ﾈｯﾄﾜｰｸ通信の共通ｸﾗｽ ---
			bool			bRet	= false;					//--- 送信結果 ---
			bool			bDecide	= true;						//--- 状態確認 ---
			try {
				//--- ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求(更新)ﾒｯｾｰｼﾞ作成 ---
				byte[]		bDemand	= nc.CreateFwUpdConfMsg(terminalnumber,"00");
				string[]	strData	= new string[0];
				// Polls the update progress with the same request each time, sleeping 10 s before
				// every send. One three-try round therefore takes at least 30 s, and rounds repeat
				// until a deciding reply or a failure.
				do {
					for( int i=0; i<3; i++ ) {
						Thread.Sleep(10000);
						bool send = nc.IsSendRecieveTcpMsg(hostname,
														   bDemand,
														   TransConst.MessageType.FirmwareUpdateConfirm,
														   ref strData);
	
						//--- 送信成功時--- 
						if (send == true && strData.Length>0) {
							if (strData[0].Equals("02") ||
								strData[0].Equals("01")) {
								//--- 異常終了時 ---
								bDecide = false;
								break;
							} else {
								bDecide = true;
								// A "19" reply carries progress in its second field. "100" ends in
								// success, "65535" ends polling with failure, and any other value
								// polls again.
								if( strData[0].Equals("19") ) {
									if( strData[1].Equals("100") ) {
										//--- 進捗100%時 ---
										bRet	= true;
										break;
									} else if( strData[1].Equals("65535")) {
										//--- 更新前ｴﾗｰ時 ---
										bDecide = false;
										bRet	= true;
										break;
									}
								}
								continue;
							}
						}
						//--- 送信できなかった場合はresult返却 ---
						bDecide = false;
					}
					//--- 正常以外の時はそのまま抜ける ---
					if(bDecide != true) {				
						bRet = true;
					}
				} while( !bRet );
			}catch(NullReferenceException nullEx) {
				//--- ﾊﾟﾗﾒｰﾀ初期化 ---
				bDecide= false;
			}catch (Exception ex){
				bDecide = false;
				throw ex;
			}
			return bDecide;
		}

		//---- ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求(更新)ｺﾝﾌｧｰﾑのｷｬﾝｾﾙ処理 ----
		private bool FirmwareUpdateConfirmCancel(string terminalnumber, string hostname){
			
			NetworkCommon	nc	= new NetworkCommon();		//--- ﾈｯﾄﾜｰｸ通信の共通ｸﾗｽ ---
			bool			bRet= true;						//--- 戻り値 ---

			try {
				//--- ﾌｧｰﾑｳｪｱｱｯﾌﾟﾃﾞｰﾄ要求(更新)ｺﾝﾌｧｰﾑﾒｯｾｰｼﾞ作成 ---
				byte[]		bDemand	= nc.CreateFwUpdConfMsg(terminalnumber,"01");
				string[]	strData	= new string[0];

				//--- 3回送信要求を行う ---
				for( int i=0; i<3; i++ ) {
					bool send = nc.IsSendRecieveTcpMsg(hostname,
													   bDemand,
													   TransConst.MessageType.FirmwareUpdateConfirm,
													   ref strData);
					//--- 送信成功時--- 
					if (send == true && strData.Length>0) {
						if (strData[0].Equals("02") ||
							strData[0].Equals("01")) {
							//--- 異常終了時 ---
							bRet = false;
							break;
						}else {
							//--- 正常終了時 ---
							bRet = true;
							break;
						}
					}
					//--- 送信できなかった場合にはresult返却 ---
					bRet = false;
				}
			}catch(NullReferenceException nullEx) {
				//--- ﾊﾟﾗﾒｰﾀ初期化 ---
				bRet = false;
			}catch (Exception ex){
				Console.WriteLine(ex);
				bRet = false;
				throw ex;
			}
			return bRet;
		}

		//---- ｸﾞﾘｯﾄﾞの前景色設定 ----
		private void ChangeGirdForeColor(int tintRow, int tintCol){
			// Overload that uses black as the foreground colour.
			ChangeGirdForeColor(tintRow,tintCol,Color.Black);
		}
		//---- ｸﾞﾘｯﾄﾞの前景色設定 ----
		private void ChangeGirdForeColor(int tintRow, int tintCol,Color clFore) {
			try {
				// StyleNew on a single-cell range gives that cell its own style, leaving the rest
				// of the column unchanged.
				gdFirmware.GetCellRange(tintRow, tintCol).StyleNew.ForeColor = clFore;
			} catch(Exception err){
				throw err;
			}
		}

		//---- 使用中のﾘｿｰｽの解放 ----
		protected override void Dispose(bool disposing) {
			// Only the designer component container is released here. Child controls are disposed
			// by base.Dispose.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//---- ｺﾝﾄﾛｰﾙ構成の初期化 ----
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareVersionUp));
			this.rctTitle = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.shcTitle = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.btnReferenceDA = new System.Windows.Forms.Button();
			this.txtReferenceDA = new System.Windows.Forms.TextBox();
			this.txtReferenceBA = new System.Windows.Forms.TextBox();
			this.btnReferenceBA = new System.Windows.Forms.Button();
			this.txtReferenceMV = new System.Windows.Forms.TextBox();
			this.btnReferenceMV = new System.Windows.Forms.Button();
			this.lblMainTitle = new System.Windows.Forms.Label();
			this.lblUpdateSelect = new System.Windows.Forms.Label();
			this.lblTerList = new System.Windows.Forms.Label();
			this.btnUpload = new System.Windows.Forms.Button();
			this.cmbDeviceType = new System.Windows.Forms.ComboBox();
			this.lblKindSelect = new System.Windows.Forms.Label();
			this.btnAllSelect = new System.Windows.Forms.Button();
			this.btnAllRelease = new System.Windows.Forms.Button();
			this.lblKindMV = new System.Windows.Forms.Label();
			this.lblKindBA = new System.Windows.Forms.Label();
			this.lblKindDA = new System.Windows.Forms.Label();
			this.lblFileSelect = new System.Windows.Forms.Label();
			this.gdFirmware = new BraveBex.Controls.BaseGrid();
			((System.ComponentModel.ISupportInitialize)(this.gdFirmware)).BeginInit();
			this.SuspendLayout();
			// 
			// rctTitle
			// 
			this.rctTitle.BorderColor = System.Drawing.Color.DarkOrange;
			this.rctTitle.BorderWidth = 2;
			this.rctTitle.Location = new System.Drawing.Point(14, 16);
			this.rctTitle.Name = "Rect2";
			this.rctTitle.Size = new System.Drawing.Size(758, 45);
			// 
			// shcTitle
			// 
			this.shcTitle.Location = new System.Drawing.Point(0, 0);
			this.shcTitle.Margin = new System.Windows.Forms.Padding(0);
			this.shcTitle.Name = "shcTitle";
			this.shcTitle.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
			this.rctTitle});
			this.shcTitle.Size = new System.Drawing.Size(858, 565);
			this.shcTitle.TabIndex = 0;
			this.shcTitle.TabStop = false;
			// 
			// btnReferenceDA
			// 
			this.btnReferenceDA.Location = new System.Drawing.Point(504, 126);
			this.btnReferenceDA.Name = "btnReferenceDA";
			this.btnReferenceDA.Size = new System.Drawing.Size(75, 23);
			this.btnReferenceDA.TabIndex = 3;
			this.btnReferenceDA.Text = "参照";
			this.btnReferenceDA.UseVisualStyleBackColor = true;
			// 
			// txtReferenceDA
			// 
			this.txtReferenceDA.Location = new System.Drawing.Point(234, 128);
			this.txtReferenceDA.Name = "txtReferenceDA";
			this.txtReferenceDA.ReadOnly = true;
			this.txtReferenceDA.Size = new System.Drawing.Size(264, 19);
			this.txtReferenceDA.TabIndex = 2;
			// 
			// txtReferenceBA
			// 
			this.txtReferenceBA.Location = new System.Drawing.Point(234, 157);
			this.txtReferenceBA.Name = "txtReferenceBA";
			this.txtReferenceBA.ReadOnly = true;
			this.txtReferenceBA.Size = new System.Drawing.Size(264, 19);
			this.txtReferenceBA.TabIndex = 4;
			// 
			// btnReferenceBA
			// 
			this.btnReferenceBA.Location = new System.Drawing.Point(504, 155);
			this.btnReferenceBA.Name = "btnReferenceBA";
			this.btnReferenceBA.Size = new System.Drawing.Size(75, 23);
			this.btnReferenceBA.TabIndex = 5;
			this.btnReferenceBA.Text = "参照";
			this.btnReferenceBA.UseVisualStyleBackColor = true;
			// 
			// txtReferenceMV
			// 
			this.txtReferenceMV.Location = new System.Drawing.Point(234, 99);
			this.txtReferenceMV.Name = "txtReferenceMV";
			this.txtReferenceMV.ReadOnly = true;
			this.txtReferenceMV.Size = new System.Drawing.Size(264, 19);
			this.txtReferenceMV.TabIndex = 0;
			// 
			// btnReferenceMV
			// 
			this.btnReferenceMV.Location = new System.Drawing.Point(504, 97);
			this.btnReferenceMV.Name = "btnReferenceMV";
			this.btnReferenceMV.Size = new System.Drawing.Size(75, 23);
			this.btnReferenceMV.TabIndex = 1;
			this.btnReferenceMV.Text = "参照";
			this.btnReferenceMV.UseVisualStyleBackColor = true;
			// 
			// lblMainTitle
			// 
			this.lblMainTitle.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblMainTitle.Location = new System.Drawing.Point(15, 17);
			this.lblMainTitle.Name = "lblMainTitle";
			this.lblMainTitle.Size = new System.Drawing.Size(756, 43);
			this.lblMainTitle.TabIndex = 8;
			this.lblMainTitle.Text = "ﾌｧｰﾑｳｪｱのﾊﾞｰｼﾞｮﾝｱｯﾌﾟ";
			this.lblMainTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblUpdateSelect
			// 
			this.lblUpdateSelect.AutoSize = true;
			this.lblUpdateSelect.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUpdateSelect.Location = new System.Drawing.Point(11, 199);
			this.lblUpdateSelect.Name = "lblUpdateSelect";
			this.lblUpdateSelect.Size = new System.Drawing.Size(196, 12);
			this.lblUpdateSelect.TabIndex = 9;
			this.lblUpdateSelect.Text = "以下の全端末のﾌｧｰﾑｳｪｱを更新します";
			// 
			// lblTerList
			// 
			this.lblTerList.BackColor = System.Drawing.Color.AliceBlue;
			this.lblTerList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTerList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblTerList.Location = new System.Drawing.Point(11, 221);
			this.lblTerList.Name = "lblTerList";
			this.lblTerList.Size = new System.Drawing.Size(829, 20);
			this.lblTerList.TabIndex = 12;
			this.lblTerList.Text = "端末List";
			this.lblTerList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnUpload
			// 
			this.btnUpload.Location = new System.Drawing.Point(617, 531);
			this.btnUpload.Name = "btnUpload";
			this.btnUpload.Size = new System.Drawing.Size(156, 40);
			this.btnUpload.TabIndex = 10;
			this.btnUpload.Text = "更新";
			this.btnUpload.UseVisualStyleBackColor = true;
			// 
			// cmbDeviceType
			// 
			this.cmbDeviceType.FormattingEnabled = true;
			this.cmbDeviceType.Location = new System.Drawing.Point(11, 493);
			this.cmbDeviceType.Name = "cmbDeviceType";
			this.cmbDeviceType.Size = new System.Drawing.Size(216, 20);
			this.cmbDeviceType.TabIndex = 7;
			// 
			// lblKindSelect
			// 
			this.lblKindSelect.AutoSize = true;
			this.lblKindSelect.Location = new System.Drawing.Point(12, 473);
			this.lblKindSelect.Name = "lblKindSelect";
			this.lblKindSelect.Size = new System.Drawing.Size(180, 12);
			this.lblKindSelect.TabIndex = 14;
			this.lblKindSelect.Text = "一括選択する機種を選択してください";
			// 
			// btnAllSelect
			// 
			this.btnAllSelect.Location = new System.Drawing.Point(233, 493);
			this.btnAllSelect.Name = "btnAllSelect";
			this.btnAllSelect.Size = new System.Drawing.Size(99, 23);
			this.btnAllSelect.TabIndex = 8;
			this.btnAllSelect.Text = "一括選択";
			this.btnAllSelect.UseVisualStyleBackColor = true;
			// 
			// btnAllRelease
			// 
			this.btnAllRelease.Location = new System.Drawing.Point(338, 493);
			this.btnAllRelease.Name = "btnAllRelease";
			this.btnAllRelease.Size = new System.Drawing.Size(165, 23);
			this.btnAllRelease.TabIndex = 9;
			this.btnAllRelease.Text = "一括解除";
			this.btnAllRelease.UseVisualStyleBackColor = true;
			// 
			// lblKindMV
			// 
			this.lblKindMV.AutoSize = true;
			this.lblKindMV.Location = new System.Drawing.Point(12, 102);
			this.lblKindMV.Name = "lblKindMV";
			this.lblKindMV.Size = new System.Drawing.Size(38, 12);
			this.lblKindMV.TabIndex = 18;
			this.lblKindMV.Text = "IX-MV";
			// 
			// lblKindBA
			// 
			this.lblKindBA.AutoSize = true;
			this.lblKindBA.Location = new System.Drawing.Point(12, 160);
			this.lblKindBA.Name = "lblKindBA";
			this.lblKindBA.Size = new System.Drawing.Size(37, 12);
			this.lblKindBA.TabIndex = 19;
			this.lblKindBA.Text = "IX-BA";
			// 
			// lblKindDA
			// 
			this.lblKindDA.AutoSize = true;
			this.lblKindDA.Location = new System.Drawing.Point(12, 131);
			this.lblKindDA.Name = "lblKindDA";
			this.lblKindDA.Size = new System.Drawing.Size(37, 12);
			this.lblKindDA.TabIndex = 20;
			this.lblKindDA.Text = "IX-DA";
			// 
			// lblFileSelect
			// 
			this.lblFileSelect.AutoSize = true;
			this.lblFileSelect.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.lblFileSelect.Location = new System.Drawing.Point(11, 77);
			this.lblFileSelect.Name = "lblFileSelect";
			this.lblFileSelect.Size = new System.Drawing.Size(181, 12);
			this.lblFileSelect.TabIndex = 21;
			this.lblFileSelect.Text = "ﾊﾞｰｼﾞｮﾝｱｯﾌﾟﾌｧｲﾙを選択してください";
			// 
			// gdFirmware
			// 
			this.gdFirmware.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.gdFirmware.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
			this.gdFirmware.AutoClipboard = true;
			this.gdFirmware.ColumnInfo = "0,0,0,0,0,90,Columns:";
			this.gdFirmware.Location = new System.Drawing.Point(11, 240);
			this.gdFirmware.Name = "gdFirmware";
			this.gdFirmware.Rows.Count = 2;
			this.gdFirmware.Rows.DefaultSize = 18;
			this.gdFirmware.Rows.Fixed = 2;
			this.gdFirmware.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.gdFirmware.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.AlwaysVisible;
			this.gdFirmware.Size = new System.Drawing.Size(847, 220);
			this.gdFirmware.StyleInfo = resources.GetString("gdFirmware.StyleInfo");
			this.gdFirmware.TabIndex = 6;
			// 
			// FirmwareVersionUp
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(786, 582);
			this.Controls.Add(this.lblFileSelect);
			this.Controls.Add(this.lblKindDA);
			this.Controls.Add(this.lblKindBA);
			this.Controls.Add(this.lblKindMV);
			this.Controls.Add(this.btnAllRelease);
			this.Controls.Add(this.btnAllSelect);
			this.Controls.Add(this.lblKindSelect);
			this.Controls.Add(this.cmbDeviceType);
			this.Controls.Add(this.btnUpload);
			this.Controls.Add(this.lblUpdateSelect);
			this.Controls.Add(this.lblMainTitle);
			this.Controls.Add(this.lblTerList);
			this.Controls.Add(this.txtReferenceMV);
			this.Controls.Add(this.btnReferenceMV);
			this.Controls.Add(this.txtReferenceBA);
			this.Controls.Add(this.btnReferenceBA);
			this.Controls.Add(this.txtReferenceDA);
			this.Controls.Add(this.btnReferenceDA);
			this.Controls.Add(this.gdFirmware);
			this.Controls.Add(this.shcTitle);
			this.Name = "FirmwareVersionUp";
			this.Text = "FirmwareVersionUpDisplay";
			((System.ComponentModel.ISupportInitialize)(this.gdFirmware)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
