/*
 * Shows the registered network cameras in a C1FlexGrid and writes changes back to the camera file,
 * the profile list file and the settings of each terminal that is affected. InitializeGrid builds
 * two merged header rows and 50 numbered slot rows. It fills the slots whose number matches a
 * stored camera and hides the rest, and hidden rows stand for free or deleted slots throughout the
 * class. Cell background colour serves as the read-only marker tested by BeforeEdit, KeyDown and
 * paste, while edits are tracked through the hidden EDIT_ROW column and SSCommon.EditFlag.
 * IsSaveNetworkCamera writes nothing unless IsErrInputData passes, and RefRegistedData and
 * DeleteRegistData let another screen fill free slots or hide rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BraveBex.Commons;
using BraveBex.ConfigFiles;

namespace BraveBex.Displays
{
	public partial class RegisteredNetworkCamera : BraveBex.Forms.ChildDisplay
	{
		#region 定数
		/// <summary>
		/// Number of slot rows added below the headers; InitializeGrid also looks up only
		/// CameraList keys 0 to MAX_COUNT - 1, so a stored entry with a higher key is not shown.
		/// </summary>
		private const int MAX_COUNT = 50;		// ネットワークカメラ最大数
		private const int ROW_LARGE = 0;		// 第一行（大見出し）
		private const int ROW_MIDDLE = 1;		// 第二行（中見出し）
		private const int ROW_SMALL = 2;		// 第三行（小見出し）
		/// <summary>
		/// Rows.Count equals Rows.Fixed at start, so the grid holds only the two header rows until
		/// InitializeGrid adds MAX_COUNT slot rows, which then sit at rows 2 to 51.
		/// </summary>
		private const int ROW_COUNT = 2;		// グリッド行数
		private const int ROW_FIXED = 2;		// グリッド固定行数
		private const int COL_COUNT = 12;		// グリッド列数
		private const int COL_FIXED = 0;		// グリッド固定列数
		/// <summary>
		/// The select column is given bool data in InitializeGrid and is skipped by ValidateEdit,
		/// so ticking it never marks a row as edited.
		/// </summary>
		private const int COL_SELECT = 0;		// 選択項目
		private const int COL_NUMBER = 1;		// 番台
		private const int COL_NAME = 2;			// 名前
		private const int COL_KANA = 3;         // 読み仮名
		/// <summary>
		/// The IPv4 address is edited as four separate octet cells; IsErrInputData,
		/// IsSaveNetworkCamera and RefRegistedData join them with dots into one string.
		/// </summary>
		public const int COL_IPV4_1 = 4;        // IPアドレス（ひとつ目）
		public const int COL_IPV4_2 = 5;        // IPアドレス（ふたつ目）
		public const int COL_IPV4_3 = 6;        // IPアドレス（みっつ目）
		public const int COL_IPV4_4 = 7;        // IPアドレス（よっつ目）
		public const int COL_IPV6 = 8;          // IPアドレス（IPv6）
		public const int COL_VIDEO = 9;         // ビデオセット
		private const int COL_ID = 10;          // ユーザーID
		private const int COL_PASS = 11;        // パスワード
		#endregion

		#region 変数
		/// <summary>
		/// Each value holds number, name, kana, user id, password, IPv4, IPv6 and video profile as
		/// items 0 to 7; IsSaveNetworkCamera rebuilds it with keys renumbered 0, 1, 2 in visible
		/// row order.
		/// </summary>
		private Dictionary<int, ArrayList> CameraList = new Dictionary<int, ArrayList>();    // ネットワークカメラ情報
		#endregion

		/// <summary>
		/// InitializeGrid runs before the context menu and grid handlers are attached;
		/// ClearCameraData can run it again later without attaching handlers twice.
		/// </summary>
		public RegisteredNetworkCamera()
		{
			try
			{
				InitializeComponent();
				InitializeGrid();
				InitializeContextMenu();

				gdRegisted.Styles[0].Font = new Font("Arial", 9);
				gdRegisted.BeforeEdit += new RowColEventHandler(gdRegisted_BeforeEdit);
				gdRegisted.BeforeSort += new SortColEventHandler(gdRegisted_BeforeSort);
				gdRegisted.KeyDown += new KeyEventHandler(gdRegisted_KeyDown);
				gdRegisted.AfterEdit += new RowColEventHandler(gdRegisted_AfterEdit);
				gdRegisted.ValidateEdit += new ValidateEditEventHandler(gdRegisted_ValidateEdit);
				gdRegisted.KeyPressEdit += new KeyPressEditEventHandler(gdRegisted_KeyPressEdit);
				gdRegisted.SetupEditor += new RowColEventHandler(gdRegisted_SetupEditor);
				gdRegisted.OwnerDrawCell += new OwnerDrawCellEventHandler(gdRegisted_OwnerDrawCell);
				// OwnerDraw mode makes the grid raise OwnerDrawCell, which masks the password
				// column; without it passwords would be drawn as typed.
				gdRegisted.DrawMode = DrawModeEnum.OwnerDraw;
				
				// タイトル＆ラベル初期化
				this.Text = SSCommon.m_TitleResistedCamera;
				SSCommon.SetControlText(Controls, Name);
				gdRegisted.SetColsTextAlign();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#region イベント付きグリッド初期化
		/// <summary>
		/// グリッド初期化
		/// </summary>
		private void InitializeGrid()
		{
			try
			{
				// 設定初期化
				gdRegisted.Size = new System.Drawing.Size(Size.Width - 20, Size.Height - 45);
				gdRegisted.ScrollOptions = ScrollFlags.DelayedScroll;
				// Resetting Rows.Count to the two fixed rows drops every slot row from an earlier
				// run, and resetting Cols.Count removes EDIT_ROW and ROW_STATUS before they are
				// added again at the end, so this method can be rerun.
				gdRegisted.Rows.Count = ROW_COUNT;
				gdRegisted.Rows.Fixed = ROW_FIXED;
				gdRegisted.Cols.Count = COL_COUNT;
				gdRegisted.Cols.Fixed = COL_FIXED;
				gdRegisted.AllowMerging = AllowMergingEnum.FixedOnly;

				// 列名初期化
				gdRegisted.Cols[COL_NUMBER].Name = "";
				// Column names are the keys looked up in MainDataList.InputStyle and by
				// ErrChkCommon during key filtering, paste and validation, and OwnerDrawCell
				// matches the password name; select, number and video have no such key.
				gdRegisted.Cols[COL_NAME].Name = "SI_OTHER_PRODUCT_BOOK_NAME";
				gdRegisted.Cols[COL_KANA].Name = "SI_OTHER_PRODUCT_BOOK_KANA";
				gdRegisted.Cols[COL_IPV4_1].Name = "SI_OTHER_PRODUCT_BOOK_IPV4_1";
				gdRegisted.Cols[COL_IPV4_2].Name = "SI_OTHER_PRODUCT_BOOK_IPV4_2";
				gdRegisted.Cols[COL_IPV4_3].Name = "SI_OTHER_PRODUCT_BOOK_IPV4_3";
				gdRegisted.Cols[COL_IPV4_4].Name = "SI_OTHER_PRODUCT_BOOK_IPV4_4";
				gdRegisted.Cols[COL_IPV6].Name = "SI_OTHER_PRODUCT_BOOK_IPV6";
				gdRegisted.Cols[COL_ID].Name = "SI_OTHER_PRODUCT_BOOK_ID";
				gdRegisted.Cols[COL_PASS].Name = "SI_OTHER_PRODUCT_BOOK_PW";

				// 第一行（大見出し）
				gdRegisted.SetData(ROW_LARGE, COL_SELECT, SSConstLanguage.LanguageData.CamListLblGrid_1);
				// The top header row repeats one caption per column group; with FixedOnly merging
				// and per-column merging enabled below, equal adjacent captions draw as one merged
				// cell over select to kana, the address columns, and video to password.
				gdRegisted.SetData(ROW_LARGE, COL_NUMBER, SSConstLanguage.LanguageData.CamListLblGrid_1);
				gdRegisted.SetData(ROW_LARGE, COL_NAME, SSConstLanguage.LanguageData.CamListLblGrid_1);
				gdRegisted.SetData(ROW_LARGE, COL_KANA, SSConstLanguage.LanguageData.CamListLblGrid_1);
				gdRegisted.SetData(ROW_LARGE, COL_IPV4_1, SSCommon.m_ColCaption22);
				gdRegisted.SetData(ROW_LARGE, COL_IPV4_2, SSCommon.m_ColCaption22);
				gdRegisted.SetData(ROW_LARGE, COL_IPV4_3, SSCommon.m_ColCaption22);
				gdRegisted.SetData(ROW_LARGE, COL_IPV4_4, SSCommon.m_ColCaption22);
				gdRegisted.SetData(ROW_LARGE, COL_IPV6, SSCommon.m_ColCaption22);
				gdRegisted.SetData(ROW_LARGE, COL_VIDEO, SSCommon.m_ColCaption23);
				gdRegisted.SetData(ROW_LARGE, COL_ID, SSCommon.m_ColCaption23);
				gdRegisted.SetData(ROW_LARGE, COL_PASS, SSCommon.m_ColCaption23);

				// 第二行（中見出し）
				for (int i = 0; i < gdRegisted.Cols.Count; i++)
				{
					// This loop mainly turns on merging for every column; each of the 12 captions
					// written here is then overwritten by the calls that follow.
					gdRegisted.SetData(ROW_MIDDLE, i, SSCommon.m_ColCaption24);
					gdRegisted.Cols[i].AllowMerging = true;
				}
				gdRegisted.SetData(ROW_MIDDLE, COL_SELECT, SSCommon.m_ColCaption01);
				gdRegisted.SetData(ROW_MIDDLE, COL_NUMBER, SSCommon.m_ColCaption12);
				gdRegisted.SetData(ROW_MIDDLE, COL_NAME, SSCommon.m_ColCaption11);
				gdRegisted.SetData(ROW_MIDDLE, COL_KANA, SSCommon.m_ColCaption20);
				gdRegisted.SetData(ROW_MIDDLE, COL_IPV4_1, SSCommon.m_ColCaption07);
				gdRegisted.SetData(ROW_MIDDLE, COL_IPV4_2, SSCommon.m_ColCaption07);
				gdRegisted.SetData(ROW_MIDDLE, COL_IPV4_3, SSCommon.m_ColCaption07);
				gdRegisted.SetData(ROW_MIDDLE, COL_IPV4_4, SSCommon.m_ColCaption07);
				gdRegisted.SetData(ROW_MIDDLE, COL_IPV6, SSCommon.m_ColCaption08);
				gdRegisted.SetData(ROW_MIDDLE, COL_VIDEO, SSCommon.m_ColCaption18);
				gdRegisted.SetData(ROW_MIDDLE, COL_ID, SSCommon.m_ColCaption19);
				gdRegisted.SetData(ROW_MIDDLE, COL_PASS, SSCommon.m_ColCaption17);

				// 選択項目
				gdRegisted.Cols[COL_SELECT].DataType = typeof(bool);

				// 読み取り専用背景色
				gdRegisted.Cols[COL_NUMBER].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
				// Background colour is the read-only marker: BeforeEdit, KeyDown and
				// CellRangePaste refuse cells showing m_ColorUnEditable, and the colour reset
				// after saving leaves such cells as they are.
				for (int i = 0; i < gdRegisted.Cols.Count; i++)
				{
					if (i != COL_NUMBER)
					{
						gdRegisted.Cols[i].StyleNew.BackColor = SSCommon.m_ColorEditable;
						gdRegisted.Cols[COL_NUMBER].AllowEditing = true;
					}
				}
				// 端末言語が1または7または6以外の場合、読み仮名を入力不可
				if (MainDataList.SupportData.Language.Equals("1") || MainDataList.SupportData.Language.Equals("7") || MainDataList.SupportData.Language.Equals("6"))
				{
					// Outside languages 1, 7 and 6 the load below also blanks the kana cell, and
					// save copies the kana already stored in the camera file for that number, so
					// the stored value is kept.
					gdRegisted.Cols[COL_KANA].StyleNew.BackColor = SSCommon.m_ColorEditable;
				}
				else
				{
					gdRegisted.Cols[COL_KANA].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
				}

				// 幅
				gdRegisted.Cols[COL_SELECT].Width = SSCommon.WIDTH_SELECT;
				gdRegisted.Cols[COL_NUMBER].Width = 65;
				gdRegisted.Cols[COL_NAME].Width = 200;
				gdRegisted.Cols[COL_KANA].Width = 220;
				// The IPv4 width is shared among the four octet columns by integer division, e.g.
				// a width of 130 gives 32 each.
				gdRegisted.Cols[COL_IPV4_1].Width = SSCommon.WIDTH_IPV4 / 4;
				gdRegisted.Cols[COL_IPV4_2].Width = SSCommon.WIDTH_IPV4 / 4;
				gdRegisted.Cols[COL_IPV4_3].Width = SSCommon.WIDTH_IPV4 / 4;
				gdRegisted.Cols[COL_IPV4_4].Width = SSCommon.WIDTH_IPV4 / 4;
				gdRegisted.Cols[COL_IPV6].Width = SSCommon.WIDTH_IPV6;
				gdRegisted.Cols[COL_VIDEO].Width = 150;

				// カメラ登録情報初期化
				CameraList = new Dictionary<int, ArrayList>();
				// Reloads CameraList from the camera file, replacing whatever an earlier run or a
				// save left in it.
				SSCommon.IsReadRegistedCamera(ref CameraList);

				// 追加行生成
				gdRegisted.Rows.Add(MAX_COUNT);
				// Slot rows are numbered from 1 with ZeroFillFormat width 2: row 2 gets count 1
				// and row 51 gets count 50. This text matches stored cameras to rows here and is
				// written as item 0 on save.
				int count = 1;
				for (int row = gdRegisted.Rows.Fixed; row < gdRegisted.Rows.Count; row++)
				{
					gdRegisted.SetData(row, COL_NUMBER, SSCommon.ZeroFillFormat(count, 2));
					count++;
				}

				// 元データ設定
				int iRow = gdRegisted.Rows.Fixed + gdRegisted.Rows.Frozen;
				// Each stored entry goes to the row whose number text equals its item 0, not to a
				// row chosen by its dictionary key; an entry whose item 0 matches no row number is
				// not shown, and the inner break stops at the first match.
				for (int key = 0; key < MAX_COUNT; key++)
				{
					if (CameraList.ContainsKey(key))
					{
						ArrayList data = CameraList[key];

						for (int row = gdRegisted.Rows.Fixed; row < gdRegisted.Rows.Count; row++)
						{
							string userId = SSCommon.GetArrayItem(data, 0);
							string regData = SSCommon.TryParseString(gdRegisted.GetData(row, COL_NUMBER));

							if (userId.Equals(regData))
							{
								string[] ip = new string[0];
								gdRegisted.SetData(row, COL_NUMBER, SSCommon.GetArrayItem(data, 0));
								gdRegisted.SetData(row, COL_NAME, SSCommon.GetArrayItem(data, 1));
								if (MainDataList.SupportData.Language.Equals("1") || MainDataList.SupportData.Language.Equals("7") || MainDataList.SupportData.Language.Equals("6"))
								{
									gdRegisted.SetData(row, COL_KANA, SSCommon.GetArrayItem(data, 2));
								}
								else
								{
									gdRegisted.SetData(row, COL_KANA, string.Empty);
								}
								gdRegisted.SetData(row, COL_ID, SSCommon.GetArrayItem(data, 3));
								gdRegisted.SetData(row, COL_PASS, SSCommon.GetArrayItem(data, 4));

								// The octet cells are filled only when IsSubStringIPv4 splits item
								// 5 into the ip array; otherwise they stay empty.
								if (SSCommon.IsSubStringIPv4(SSCommon.GetArrayItem(data, 5), ref ip))
								{
									gdRegisted.SetData(row, COL_IPV4_1, ip[0]);
									gdRegisted.SetData(row, COL_IPV4_2, ip[1]);
									gdRegisted.SetData(row, COL_IPV4_3, ip[2]);
									gdRegisted.SetData(row, COL_IPV4_4, ip[3]);
								}

								gdRegisted.SetData(row, COL_IPV6, SSCommon.GetArrayItem(data, 6));

								// コンボボックス生成
								CellRange cr = gdRegisted.GetCellRange(row, COL_VIDEO);
								string userid = SSCommon.GetArrayItem(data, 0);
								ArrayList videoList = SSCommon.ReadProfieList(userid);
								ComboBox combo = new ComboBox();
								combo.DropDownStyle = ComboBoxStyle.DropDownList;
								combo.Items.AddRange(videoList.ToArray());
								combo.Font = new Font("Arial", 9);
								cr.StyleNew.Editor = combo;
								gdRegisted.SetData(row, COL_VIDEO, SSCommon.GetArrayItem(data, 7));


								break;
							}
						}
					}
					iRow++;
				}

				// 登録値なしの行は非表示
				for (int row = gdRegisted.Rows.Fixed; row < gdRegisted.Rows.Count; row++)
				{
					// Slots with no name are hidden; every hidden row is then treated as free by
					// RefRegistedData and as deleted by IsSaveNetworkCamera, and is skipped by
					// validation, copy and paste.
					string name = SSCommon.TryParseString(gdRegisted.GetData(row, COL_NAME));
					if (string.IsNullOrEmpty(name))
					{
						gdRegisted.Rows[row].Visible = false;
					}
				}
				// 固定行結合
				for (int row = 0; row <= gdRegisted.Rows.Fixed; row++)
				{
					gdRegisted.Rows[row].AllowMerging = true;
				}
				// 選択欄初期化
				for (int row = gdRegisted.Rows.Fixed; row < gdRegisted.Rows.Count; row++)
				{
					// Every slot row, hidden or not, starts unchecked.
					gdRegisted.SetData(row, COL_SELECT, false);
				}

				// 編集判別用列初期化
				gdRegisted.Cols.Add();
				// EDIT_ROW is set true by ValidateEdit and paste for a changed row; appended after
				// the twelve fixed columns at indexes 12 and 13, these two columns leave the COL_
				// constants valid.
				gdRegisted.Cols[gdRegisted.Cols.Count - 1].Name = "EDIT_ROW";
				gdRegisted.Cols[gdRegisted.Cols.Count - 1].Visible = false;
				gdRegisted.Cols.Add();
				// ROW_STATUS is set to "Add" by RefRegistedData for rows it fills, and paste
				// compares it for a BI_DEVICE_TYPE column.
				gdRegisted.Cols[gdRegisted.Cols.Count - 1].Name = "ROW_STATUS";
				gdRegisted.Cols[gdRegisted.Cols.Count - 1].Visible = false;
				gdRegisted.ScrollBars = ScrollBars.Both;

			}
			catch (Exception ex)
			{
                throw ex;
			}
		}
		#endregion

		#region グリッドイベント
		private void gdRegisted_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
		{
			// Only data rows are masked; header captions below Rows.Fixed are drawn as they are.
			if (e.Row >= gdRegisted.Rows.Fixed)
			{
				string colName = gdRegisted.Cols[e.Col].Name;

				switch (colName)
				{
					case "SI_OTHER_PRODUCT_BOOK_PW":
						// Only the drawn text is replaced, with one asterisk per character, e.g. a
						// six-character password shows as ******; the cell data keeps the real
						// value.
						e.Text = new string('*', e.Text.Length);
						break;
				}
			}
		}
		/// <summary>
		/// エディタの設定（編集時にコントロールのプロパティを設定）
		/// </summary>
		private void gdRegisted_SetupEditor(object sender, RowColEventArgs e)
		{
			try
			{
				// Cases use raw column indexes that mirror the COL_ constants, so a renumbered
				// constant needs the same change here.
				int tCol = e.Col;
				string itemName = string.Empty;
				switch (tCol)
				{
					case 2:
						itemName = "SI_OTHER_PRODUCT_BOOK_NAME";
						break;
					case 3:
						itemName = "SI_OTHER_PRODUCT_BOOK_KANA";
						break;
					case 4:
						itemName = "SI_OTHER_PRODUCT_BOOK_IPV4_1";
						break;
					case 5:
						itemName = "SI_OTHER_PRODUCT_BOOK_IPV4_2";
						break;
					case 6:
						itemName = "SI_OTHER_PRODUCT_BOOK_IPV4_3";
						break;
					case 7:
						itemName = "SI_OTHER_PRODUCT_BOOK_IPV4_4";
						break;
					case 8:
						itemName = "SI_OTHER_PRODUCT_BOOK_IPV6";
						break;
					case 10:
						itemName = "SI_OTHER_PRODUCT_BOOK_ID";
						break;
					case 11:
						itemName = "SI_OTHER_PRODUCT_BOOK_PW";
						break;
					case 9:
						// The video column keeps its per-cell ComboBox editor, so the TextBox
						// setup below is skipped for it; the select and number columns match no
						// case and leave itemName empty.
						return;
				}

				// Only columns with an InputStyle entry get a MaxLength and password setting from
				// that entry.
				if (MainDataList.InputStyle.ContainsKey(itemName))
				{
					InputStyleList thisStyle = MainDataList.InputStyle[itemName];
					TextBox tb = (TextBox)gdRegisted.Editor;
					tb.MaxLength = thisStyle.MaxLength;

					if (itemName.Equals("SI_OTHER_PRODUCT_BOOK_PW"))
					{
						if (tb != null)
						{
							tb.PasswordChar = '*';
						}
					}
					else
					{
						// The mask is cleared for non-password columns because the editor set up
						// here may be the same TextBox used earlier for the password column.
						tb.PasswordChar = (char)0;
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are shown to the user rather than passed on, so a failed editor setup
				// does not stop the edit.
				SSCommon.MessageError(ex);
			}
		}
		/// <summary>
		/// 入力文字列の制限
		/// </summary>
		private void gdRegisted_KeyPressEdit(object sender, KeyPressEditEventArgs e)
		{
			ErrChkCommon chk = new ErrChkCommon();
			try
			{
				// The current column's name selects the InputStyle rule; columns without one
				// accept any key.
				string colName = gdRegisted.Cols[gdRegisted.Col].Name;

				// Excel形式仕様
				if (!MainDataList.InputStyle.ContainsKey(colName))
				{
					return;
				}

				// Backspace is always let through; every other character must pass
				// IsPreesKeyFormat for this column or is swallowed by setting Handled.
				if ((int)e.KeyChar != 0x08)  // BackSpace以外の場合
				{
					if (!chk.IsPreesKeyFormat(colName, e.KeyChar))
					{
						e.Handled = true;
					}
				}
			}
			catch (Exception)
			{
				// 有り得ない
			}
		}

		/// <summary>
		/// キー押下時の処理
		/// </summary>
		private void gdRegisted_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Works on the current cell; its displayed background decides whether Delete is
				// allowed.
				int iRow = gdRegisted.Row;
				int iCol = gdRegisted.Col;
				string slectData = SSCommon.TryParseString(gdRegisted.GetData(iRow, iCol));

				CellRange cr = gdRegisted.GetCellRange(iRow, iCol);
				CellStyle cd = cr.StyleDisplay;
				// DELキー押下
				if (e.KeyCode == Keys.Delete)
				{
					// 読取専用行の場合、DELキーを無効
					if (cd.BackColor == SSCommon.m_ColorUnEditable)
					{
						// Delete is refused only by this early return; the colour test looks at
						// the current cell, while the edit colour below goes to the whole
						// selection.
						e.Handled = false;
						return;
					}

					// Marks the selection with the edit colour and raises the shared EditFlag that
					// IsFinishSave checks; Handled stays false, so the key still reaches the grid.
					gdRegisted.Selection.StyleNew.BackColor = SSCommon.m_ColorEdit;
					SSCommon.EditFlag = true;
				}
				else if (e.KeyData == (Keys.V | Keys.Control)
					||  e.KeyData == (Keys.Insert | Keys.Shift))
				{
					// Handled is set so the grid's own clipboard handling (AutoClipboard is on in
					// the designer) does not also paste; CellRangePaste does the checked paste
					// instead.
					e.Handled = true;
					CellRangePaste();
				}
				else if (e.KeyData == (Keys.C | Keys.Control))
				{
					e.Handled = true;
					// Copy goes through CellRangeCopy so hidden rows and columns are left out.
					CellRangeCopy();
				}
			}
			catch (Exception ex)
			{
				SSCommon.MessageError(ex);
			}
		}

		/// <summary>
		/// セル編集前
		/// </summary>
		private void gdRegisted_BeforeEdit(object sender, RowColEventArgs e)
		{
			try
			{
				int iRow = e.Row;
				int iCol = e.Col;
				// A cell is refused editing when its displayed background equals
				// m_ColorUnEditable; the colour, not an editing flag, decides.
				CellRange cr = gdRegisted.GetCellRange(iRow, iCol);
				CellStyle cd = cr.StyleDisplay;

				// 読取専用行は編集しない
				if (cd.BackColor == SSCommon.m_ColorUnEditable)
				{
					e.Cancel = true;
				}
			}
			catch (Exception ex)
			{
				SSCommon.MessageError(ex);
			}
		}

		/// <summary>
		/// ソート制御
		/// </summary>
		private void gdRegisted_BeforeSort(object sender, SortColEventArgs e)
		{
			try
			{
				switch (e.Col)
				{
					// Only the number and name columns can be sorted; a sort on any other column
					// is cancelled.
					case COL_NUMBER:
					case COL_NAME:
						break;

					default:
						e.Cancel = true;
						break;
				}
			}
			catch (Exception ex)
			{
				SSCommon.MessageError(ex);
			}
		}
		
		/// <summary>
		/// セル編集（検証時）
		/// </summary>
		private void gdRegisted_ValidateEdit(object sender, ValidateEditEventArgs e)
		{
			try
			{
				int iRow = e.Row;
				int iCol = e.Col;
				// The checkbox column is not compared, so ticking it does not mark the row or set
				// EditFlag.
				switch (e.Col)
				{
					case COL_SELECT:
						break;

					default:
						CellRange cr = gdRegisted.GetCellRange(iRow, iCol);
						CellStyle cds = cr.StyleDisplay;

						// 編集前と編集後の値が違うなら編集行とする
						string editData = gdRegisted.Editor.Text;
						// During ValidateEdit the cell still holds the old value, so comparing it
						// with the editor text shows whether anything changed; e.g. retyping the
						// same name leaves the row unmarked.
						string thisData = SSCommon.TryParseString(gdRegisted.GetData(iRow, iCol));
						if (editData != thisData)
						{
							// The hidden EDIT_ROW flag and the edit colour record the change; the
							// colour is reset after a successful save.
							gdRegisted.SetData(iRow, "EDIT_ROW", true);
							cr.StyleNew.BackColor = SSCommon.m_ColorEdit;
							SSCommon.EditFlag = true;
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
		/// セル編集後
		/// </summary>
		private void gdRegisted_AfterEdit(object sender, RowColEventArgs e)
		{

		}
		#endregion

		#region 保存メソッド
		/// <summary>
		/// カメラ情報保存
		/// </summary>
		public bool IsSaveNetworkCamera()
		{
			bool isSave = false;

			// Collects the keys of terminals whose camera data this save changed; only these get
			// their settings file rewritten.
			ArrayList videoSetList = new ArrayList();
			try
			{
				// Validation colours every bad cell first; when any check fails nothing is written
				// and false is returned after the warning.
				if (IsErrInputData())
				{
					SSCommon.MessageError(MessageCommon.MsgWarNWCamInputErr);
					return isSave;
				}

				// カメラ情報作成
				int iRow = gdRegisted.Rows.Fixed + gdRegisted.Rows.Frozen;
				int key = 0;
				ArrayList profileList = new ArrayList();
				ArrayList arrDeleteId = new ArrayList();
				string[] tempKeys;
				CameraList = new Dictionary<int, ArrayList>();

				for (int row = iRow; row < gdRegisted.Rows.Count; row++)
				{
					// 削除された行は非表示
					if (!gdRegisted.Rows[row].Visible)
					{
						// A hidden row's number goes to arrDeleteId, which drives the removal of
						// that camera from every terminal below.
						arrDeleteId.Add(gdRegisted.GetData(row, COL_NUMBER));
						continue;
					}
					ArrayList temp = new ArrayList();

					// userId holds the row's number-column text, not the user id cell; this text
					// links the row to stored entries and to item 0 of terminal address-book and
					// video-set entries.
					string userId = SSCommon.TryParseString(gdRegisted.GetData(row, COL_NUMBER));
					temp.Add(userId);
					temp.Add(gdRegisted.GetData(row, COL_NAME));
					if (MainDataList.SupportData.Language.Equals("1") || MainDataList.SupportData.Language.Equals("7") || MainDataList.SupportData.Language.Equals("6"))
					{
						temp.Add(gdRegisted.GetData(row, COL_KANA));
					}
					else
					{
						// 旧カナデータ取得
						Dictionary<int, ArrayList> old_CameraList = new Dictionary<int, ArrayList>();
						// The camera file is read again for each such row to copy the stored kana
						// of the entry with the same number, or an empty string when none matches.
						SSCommon.IsReadRegistedCamera(ref old_CameraList);
						string old_KanaData = string.Empty;
						foreach (ArrayList data in old_CameraList.Values)
						{
							string old_UserId = SSCommon.GetArrayItem(data, 0);
							if (userId.Equals(old_UserId))
							{
								old_KanaData = SSCommon.GetArrayItem(data, 2);
								break;
							}
						}
						temp.Add(old_KanaData);
					}
					temp.Add(gdRegisted.GetData(row, COL_ID));
					temp.Add(gdRegisted.GetData(row, COL_PASS));
					string strIp = string.Empty;
					strIp = strIp + gdRegisted.GetData(row, COL_IPV4_1);
					strIp = strIp + "." + gdRegisted.GetData(row, COL_IPV4_2);
					strIp = strIp + "." + gdRegisted.GetData(row, COL_IPV4_3);
					strIp = strIp + "." + gdRegisted.GetData(row, COL_IPV4_4);
					if (!SSCommon.IsTryParseIPv4(strIp))
					{
						strIp = string.Empty;
					}
					temp.Add(strIp);
					temp.Add(gdRegisted.GetData(row, COL_IPV6));
					temp.Add(gdRegisted.GetData(row, COL_VIDEO));

					// カメラ情報格納
					CameraList.Add(key, temp);
					
					// プロファイルリスト情報作成
					CellRange cr = gdRegisted.GetCellRange(row, gdRegisted.Cols[COL_VIDEO].Index);
					if (cr.StyleDisplay.Editor != null && cr.StyleDisplay.Editor.GetType().Equals(typeof(ComboBox)))
					{
						ComboBox cmb = (ComboBox)cr.StyleDisplay.Editor;
						for (int itemCount = 0; itemCount < cmb.Items.Count; itemCount++)
						{
							string videoList = string.Empty;
							videoList = videoList + userId + "&&&";
							videoList = videoList + cmb.Items[itemCount];

							profileList.Add(videoList);
						}
					}

					// Every terminal is scanned; the first address-book entry whose item 0 equals
					// the number gets items 1 to 6 replaced by name, kana, user id, password, IPv4
					// and IPv6 from this row, and the terminal joins videoSetList.
					tempKeys = MainDataList.TerminalList.Keys.ToArray();
					for (int i = 0; i < tempKeys.Length; i++)
					{
						TerminalDataList tdl = MainDataList.TerminalList[tempKeys[i]];
						int[] tempCameraKeys = tdl.NwCameraAddressBook.Keys.ToArray();

						for (int j = 0; j < tempCameraKeys.Length; j++)
						{
							string tempId = SSCommon.GetArrayItem(tdl.NwCameraAddressBook[tempCameraKeys[j]], 0);

							if (userId.Equals(tempId))
							{
								if (!videoSetList.Contains(tempKeys[i]))
								{
									videoSetList.Add(tempKeys[i]);
								}

								tdl.NwCameraAddressBook[tempCameraKeys[j]][1] = temp[1];
								tdl.NwCameraAddressBook[tempCameraKeys[j]][2] = temp[2];
								tdl.NwCameraAddressBook[tempCameraKeys[j]][3] = temp[3];
								tdl.NwCameraAddressBook[tempCameraKeys[j]][4] = temp[4];
								tdl.NwCameraAddressBook[tempCameraKeys[j]][5] = temp[5];
								tdl.NwCameraAddressBook[tempCameraKeys[j]][6] = temp[6];
								break;
							}
						}

						// The first video-set entry with the same number gets number, name and
						// video profile (temp items 0, 1 and 7) as its items 0 to 2.
						tempCameraKeys = tdl.NwCameraVideoSet.Keys.ToArray();

						for (int j = 0; j < tempCameraKeys.Length; j++)
						{
							string tempId = SSCommon.GetArrayItem(tdl.NwCameraVideoSet[tempCameraKeys[j]], 0);

							if (userId.Equals(tempId))
							{
								if (!videoSetList.Contains(tempKeys[i]))
								{
									videoSetList.Add(tempKeys[i]);
								}

								tdl.NwCameraVideoSet[tempCameraKeys[j]][0] = temp[0];
								tdl.NwCameraVideoSet[tempCameraKeys[j]][1] = temp[1];
								tdl.NwCameraVideoSet[tempCameraKeys[j]][2] = temp[7];

								break;
							}
						}
					}

					// key advances only for visible rows, keeping CameraList keys contiguous.
					key++;
				}

				int[] tempTerm = new int[0];
				// Only the first matching entry in each terminal's address book and video set is
				// removed. A terminal changed here is added to videoSetList, and settings files are
				// written only for terminals in that list.
				for (int i = 0; i < arrDeleteId.Count; i++)
				{
					// Deleted numbers are matched against item 0 of each terminal's entries, the
					// same link used for the updates above.
					string delId = arrDeleteId[i].ToString();
					tempKeys = MainDataList.TerminalList.Keys.ToArray();

					for (int j = 0; j < tempKeys.Length; j++)
					{
						TerminalDataList tdl = MainDataList.TerminalList[tempKeys[j]];
						tempTerm = tdl.NwCameraAddressBook.Keys.ToArray();
						for (int k = 0; k < tempTerm.Length; k++)
						{
							string tempId = SSCommon.GetArrayItem(tdl.NwCameraAddressBook[tempTerm[k]], 0);

							if (delId.Equals(tempId))
							{
								// The key array was copied with ToArray before the loop, so
								// removing from the dictionary does not disturb the iteration.
								tdl.NwCameraAddressBook.Remove(tempTerm[k]);
								if (!videoSetList.Contains(tempKeys[j]))
								{
									videoSetList.Add(tempKeys[j]);
								}
								break;
							}
						}

						tempTerm = tdl.NwCameraVideoSet.Keys.ToArray();
						for (int k = 0; k < tempTerm.Length; k++)
						{
							string tempId = SSCommon.GetArrayItem(tdl.NwCameraVideoSet[tempTerm[k]], 0);

							if (delId.Equals(tempId))
							{
								tdl.NwCameraVideoSet.Remove(tempTerm[k]);
								if (!videoSetList.Contains(tempKeys[j]))
								{
									videoSetList.Add(tempKeys[j]);
								}
								break;
							}
						}
					}
				}

				// Reached when no terminal held a visible or a deleted camera. Every terminal's
				// camera address book and video set are then emptied, and every terminal's settings
				// file is rewritten.
				if (videoSetList.Count < 1)
				{
					tempKeys = MainDataList.TerminalList.Keys.ToArray();
					for (int i = 0; i < tempKeys.Length; i++)
					{
						TerminalDataList tdl = MainDataList.TerminalList[tempKeys[i]];
						tdl.NwCameraAddressBook = new Dictionary<int, ArrayList>();
						tdl.NwCameraVideoSet = new Dictionary<int, ArrayList>();
						videoSetList.Add(tempKeys[i]);
					}
				}

				// カメラ情報INIファイル
				SSCommon.WriteRegistedCamera(CameraList);
				// プロファイルリストINIファイル
				SSCommon.WriteProfileList(profileList);

				// After the camera and profile files, each terminal in videoSetList has its
				// settings file rewritten from its TerminalDataList.
				for (int i = 0; i < videoSetList.Count; i++)
				{
					string strTermMacId = SSCommon.TryParseString(videoSetList[i]);
					TerminalDataList tdl = MainDataList.TerminalList[strTermMacId];
					SSCommon.WriteSettingFile(strTermMacId, tdl);
				}

				// isSave is set only after all files are written; an exception from any write is
				// rethrown and no value is returned.
				isSave = true;

				// Every cell that is not read-only is set back to the editable colour, so the
				// colouring shows only edits made after this save.
				for (int row = gdRegisted.Rows.Fixed; row < gdRegisted.Rows.Count; row++)
				{
					for (int col = gdRegisted.Cols.Frozen; col < gdRegisted.Cols.Count; col++)
					{
						CellRange cr = gdRegisted.GetCellRange(row, col);
						CellStyle cds = cr.StyleDisplay;

						if (cds.BackColor.Equals(SSCommon.m_ColorUnEditable)) // 読取専用セル
						{
							// 何もしない
						}
						else
						{
							cds.BackColor = SSCommon.m_ColorEditable;
						}
					}
				}
			}
			catch (Exception ex)
			{
                throw ex;
			}

			return isSave;
		}

		/// <summary>
		/// 入力エラーチェック
		/// </summary>
		/// <returns>入力エラーの判定</returns>
		public bool IsErrInputData()
		{
			bool isErr = false;

			try
			{
				// The transmission setting decides which address is required and checked for
				// duplicates: the four octets for IPv4, the IPv6 cell otherwise.
				bool isIPv4 = MainDataList.SystemData.Transmission.Equals("IPv4");
				ErrChkCommon errChk = new ErrChkCommon();

				int iRow = gdRegisted.Rows.Fixed + gdRegisted.Rows.Frozen;
				int iCol = gdRegisted.Cols.Fixed + gdRegisted.Cols.Frozen;

				// Addresses seen so far in visible rows; IsIPv4Used and IsIPv6Used add to these,
				// so only the second and later rows with a repeated address are marked.
				ArrayList usedIPv4 = new ArrayList();
				ArrayList usedIPv6 = new ArrayList();

				// Every check runs for every visible row with no early exit, so all bad cells are
				// coloured m_ColorErr in one pass.
				for (int row = iRow; row < gdRegisted.Rows.Count; row++)
				{
					if (!gdRegisted.Rows[row].Visible)
					{
						continue;
					}

					/***** 取得値確認 *****/
					// カメラ名
					string cameraName = SSCommon.TryParseString(gdRegisted.GetData(row, COL_NAME));
					// 読み仮名
					string kana = SSCommon.TryParseString(gdRegisted.GetData(row, COL_KANA));
					// ユーザーID
					string userId = SSCommon.TryParseString(gdRegisted.GetData(row, COL_ID));
					// パスワード
					string password = SSCommon.TryParseString(gdRegisted.GetData(row, COL_PASS));
					// IPアドレス
					string ipv4 = string.Empty;
					string ipv4_1 = SSCommon.TryParseString(gdRegisted.GetData(row, COL_IPV4_1));
					string ipv4_2 = SSCommon.TryParseString(gdRegisted.GetData(row, COL_IPV4_2));
					string ipv4_3 = SSCommon.TryParseString(gdRegisted.GetData(row, COL_IPV4_3));
					string ipv4_4 = SSCommon.TryParseString(gdRegisted.GetData(row, COL_IPV4_4));
					// ipv4 always contains three dots, e.g. four empty octets give ..., so the
					// both-empty test below strips the dots before checking.
					ipv4 = ipv4 + ipv4_1 + ".";
					ipv4 = ipv4 + ipv4_2 + ".";
					ipv4 = ipv4 + ipv4_3 + ".";
					ipv4 = ipv4 + ipv4_4;

					// IPv6アドレス
					string ipv6 = SSCommon.TryParseString(gdRegisted.GetData(row, COL_IPV6));
					// プロファイル
					string profile = SSCommon.TryParseString(gdRegisted.GetData(row, COL_VIDEO));


					// Each IsInputItem call checks the value against the rule kept under that item
					// name; a failure colours only the matching cell.
					if (!errChk.IsInputItem("SI_OTHER_PRODUCT_BOOK_NAME", cameraName))
					{
						CellRange cr = gdRegisted.GetCellRange(row, COL_NAME);
						cr.StyleNew.BackColor = SSCommon.m_ColorErr;
						isErr = true;
					}

					if (!errChk.IsInputItem("SI_OTHER_PRODUCT_BOOK_KANA", kana))
					{
						CellRange cr = gdRegisted.GetCellRange(row, COL_KANA);
						cr.StyleNew.BackColor = SSCommon.m_ColorErr;
						isErr = true;
					}

					if (!errChk.IsInputItem("SI_OTHER_PRODUCT_BOOK_ID", userId))
					{
						CellRange cr = gdRegisted.GetCellRange(row, COL_ID);
						cr.StyleNew.BackColor = SSCommon.m_ColorErr;
						isErr = true;
					}

					if (!errChk.IsInputItem("SI_OTHER_PRODUCT_BOOK_PW", password))
					{
						CellRange cr = gdRegisted.GetCellRange(row, COL_PASS);
						cr.StyleNew.BackColor = SSCommon.m_ColorErr;
						isErr = true;
					}

					if (isIPv4)
					{
						// In IPv4 mode one empty octet marks all four octet cells.
						if (string.IsNullOrEmpty(ipv4_1) || string.IsNullOrEmpty(ipv4_2) || string.IsNullOrEmpty(ipv4_3) || string.IsNullOrEmpty(ipv4_4))
						{
							CellRange cr = gdRegisted.GetCellRange(row, COL_IPV4_1);
							cr.StyleNew.BackColor = SSCommon.m_ColorErr;

							cr = gdRegisted.GetCellRange(row, COL_IPV4_2);
							cr.StyleNew.BackColor = SSCommon.m_ColorErr;

							cr = gdRegisted.GetCellRange(row, COL_IPV4_3);
							cr.StyleNew.BackColor = SSCommon.m_ColorErr;

							cr = gdRegisted.GetCellRange(row, COL_IPV4_4);
							cr.StyleNew.BackColor = SSCommon.m_ColorErr;
							isErr = true;
						}
						if (!errChk.IsInputItem("SI_OTHER_PRODUCT_BOOK_IPV4_1", ipv4_1))
						{
							CellRange cr = gdRegisted.GetCellRange(row, COL_IPV4_1);
							cr.StyleNew.BackColor = SSCommon.m_ColorErr;
							isErr = true;
						}
						if (!errChk.IsInputItem("SI_OTHER_PRODUCT_BOOK_IPV4_2", ipv4_2))
						{
							CellRange cr = gdRegisted.GetCellRange(row, COL_IPV4_2);
							cr.StyleNew.BackColor = SSCommon.m_ColorErr;
							isErr = true;
						}
						if (!errChk.IsInputItem("SI_OTHER_PRODUCT_BOOK_IPV4_3", ipv4_3))
						{
							CellRange cr = gdRegisted.GetCellRange(row, COL_IPV4_3);
							cr.StyleNew.BackColor = SSCommon.m_ColorErr;
							isErr = true;
						}
						if (!errChk.IsInputItem("SI_OTHER_PRODUCT_BOOK_IPV4_4", ipv4_4))
						{
							CellRange cr = gdRegisted.GetCellRange(row, COL_IPV4_4);
							cr.StyleNew.BackColor = SSCommon.m_ColorErr;
							isErr = true;
						}
					}
					else // IPv6
					{
						// In IPv6 mode an empty address is an error on its own, and the text must
						// also pass the IPv6 rule.
						if (string.IsNullOrEmpty(ipv6))
						{
							CellRange cr = gdRegisted.GetCellRange(row, COL_IPV6);
							cr.StyleNew.BackColor = SSCommon.m_ColorErr;
							isErr = true;
						}

						if (!errChk.IsInputItem("SI_OTHER_PRODUCT_BOOK_IPV6", ipv6))
						{
							CellRange cr = gdRegisted.GetCellRange(row, COL_IPV6);
							cr.StyleNew.BackColor = SSCommon.m_ColorErr;
							isErr = true;
						}
					}
					// The video profile is checked under FU_NW_CAMERA_VIDEO_SET_PROFILE, a rule
					// name that is not one of the grid's column names.
					if (!errChk.IsInputItem("FU_NW_CAMERA_VIDEO_SET_PROFILE", profile))
					{
						CellRange cr = gdRegisted.GetCellRange(row, COL_VIDEO);
						cr.StyleNew.BackColor = SSCommon.m_ColorErr;
						isErr = true;
					}

					// Marks all five address cells when neither an IPv4 nor an IPv6 address is
					// entered, whatever the transmission mode.
					if (string.IsNullOrEmpty(ipv4.Replace(".", "")) && string.IsNullOrEmpty(ipv6))
					{
						CellRange cr = gdRegisted.GetCellRange(row, COL_IPV4_1);
						cr.StyleNew.BackColor = SSCommon.m_ColorErr;

						cr = gdRegisted.GetCellRange(row, COL_IPV4_2);
						cr.StyleNew.BackColor = SSCommon.m_ColorErr;

						cr = gdRegisted.GetCellRange(row, COL_IPV4_3);
						cr.StyleNew.BackColor = SSCommon.m_ColorErr;

						cr = gdRegisted.GetCellRange(row, COL_IPV4_4);
						cr.StyleNew.BackColor = SSCommon.m_ColorErr;

						cr = gdRegisted.GetCellRange(row, COL_IPV6);
						cr.StyleNew.BackColor = SSCommon.m_ColorErr;
						isErr = true;
					}

					// IPv6
					if (!string.IsNullOrEmpty(ipv6) && !errChk.IsValueIPv6Server(ipv6))
					{
						// A non-empty IPv6 address must pass IsValueIPv6Server in either mode.
						CellRange cr = gdRegisted.GetCellRange(row, COL_IPV6);
						cr.StyleNew.BackColor = SSCommon.m_ColorErr;
						isErr = true;
					}

					if (isIPv4)
					{
						if (IsIPv4Used(ipv4, usedIPv4))
						{
							CellRange cr = gdRegisted.GetCellRange(row, COL_IPV4_1);
							cr.StyleNew.BackColor = SSCommon.m_ColorErr;

							cr = gdRegisted.GetCellRange(row, COL_IPV4_2);
							cr.StyleNew.BackColor = SSCommon.m_ColorErr;

							cr = gdRegisted.GetCellRange(row, COL_IPV4_3);
							cr.StyleNew.BackColor = SSCommon.m_ColorErr;

							cr = gdRegisted.GetCellRange(row, COL_IPV4_4);
							cr.StyleNew.BackColor = SSCommon.m_ColorErr;
							isErr = true;
						}
					}
					else
					{
						// In IPv6 mode an empty address is never recorded or reported as a
						// duplicate.
						if (IsIPv6Used(ipv6, usedIPv6))
						{
							CellRange cr = gdRegisted.GetCellRange(row, COL_IPV6);
							cr.StyleNew.BackColor = SSCommon.m_ColorErr;
							isErr = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
                throw ex;
			}

			return isErr;
		}

		/// <summary>
		/// IPアドレス(IPv4)がカメラで登録済みか確認
		/// </summary>
		/// <param name="strIPv4">IPアドレス</param>
		/// <param name="aryData">リスト</param>
		/// <returns>登録の有無</returns>
		private bool IsIPv4Used(string strIPv4, ArrayList aryData)
		{
			bool isSave = false;

			try
			{
				// Returns true only for an address already in aryData; a new non-empty address is
				// added and false returned, so the first occurrence is never reported, and empty
				// input returns false without being recorded.
				if (!string.IsNullOrEmpty(strIPv4))
				{
					if (aryData.Contains(strIPv4))
					{
						// 登録済み
						return true;
					}
					else
					{
						aryData.Add(strIPv4);
					}
				}
			}
			catch (Exception)
			{
                // 有り得ない
			}

			return isSave;
		}

		/// <summary>
		/// IPアドレス(IPv6)がカメラで登録済みか確認
		/// </summary>
		/// <param name="strIPv6">IPアドレス</param>
		/// <param name="aryData">リスト</param>
		/// <returns>登録の有無</returns>
		private bool IsIPv6Used(string strIPv6, ArrayList aryData)
		{
			bool isSave = false;

			try
			{
				// Same rule as IsIPv4Used, applied to the IPv6 list.
				if (!string.IsNullOrEmpty(strIPv6))
				{
					if (aryData.Contains(strIPv6))
					{
						// 登録済み
						return true;
					}
					else
					{
						aryData.Add(strIPv6);
					}
				}
			}
			catch (Exception)
			{
                // 有り得ない
			}

			return isSave;
		}

		#endregion

		/// <summary>
		/// データクリア
		/// </summary>
		public void ClearCameraData()
		{
			try
			{
				// Rebuilds the grid from the camera file, discarding unsaved rows, edits and
				// colours; EditFlag is left as it was.
				InitializeGrid();
			}
			catch (Exception ex)
			{
                throw ex;
			}
		}

		/// <summary>
		/// 保存完了フラグ
		/// </summary>
		public DialogResult IsFinishSave()
		{
			// None means nothing was edited; otherwise the caller gets the user's Yes, No or
			// Cancel answer to the unsaved-edit question and must act on it.
			DialogResult result = DialogResult.None;

			try
			{
				// 編集有り
				if (SSCommon.EditFlag == true)
				{
					string str = MessageCommon.MsgEdit;
					MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;

					result = SSCommon.MessageQuestion(str, true, buttons);
				}
			}
			catch (Exception ex)
			{
                throw ex;
			}

			return result;
		}

		// 個別設定から情報取得
		public void RefRegistedData(Dictionary<string, ArrayList> dics, Dictionary<string, ArrayList> lists)
		{
			try
			{
				// Each entry in dics goes to the first hidden row from row 2, reusing a free or
				// deleted slot; when all 50 slot rows are visible the entry is not added.
				string[] temp = dics.Keys.ToArray();
				for (int i = 0; i < dics.Keys.Count; i++)
				{
					for (int row = 2; row < gdRegisted.Rows.Count; row++)
					{
						if (!gdRegisted.Rows[row].Visible)
						{
							// The value's items are read as name (0), user id (2), password (3),
							// address (4) and profile (5); the number cell keeps the slot's own
							// number, and kana is cleared.
							ArrayList value = dics[temp[i]];
							string[] ip = new string[0];
							gdRegisted.SetData(row, COL_SELECT, false);									// 選択欄
							gdRegisted.SetData(row, COL_NAME, SSCommon.GetArrayItem(value, 0));			// カメラ名称
							gdRegisted.SetData(row, COL_KANA, string.Empty);
							gdRegisted.SetData(row, COL_ID, SSCommon.GetArrayItem(value, 2));			// ユーザID
							gdRegisted.SetData(row, COL_PASS, SSCommon.GetArrayItem(value, 3));			// パスワード

							if (MainDataList.SystemData.Transmission.Equals("IPv4"))	// 通信形態
							{
								// In IPv4 mode the octet and IPv6 cells are written only when
								// IsSubStringIPv4 splits item 4 into four parts; in IPv6 mode item
								// 4 goes to the IPv6 cell and the octets are cleared.
								if (SSCommon.IsSubStringIPv4(SSCommon.GetArrayItem(value, 4), ref ip))
								{
									gdRegisted.SetData(row, COL_IPV4_1, ip[0]);						// IPv4
									gdRegisted.SetData(row, COL_IPV4_2, ip[1]);						// IPv4
									gdRegisted.SetData(row, COL_IPV4_3, ip[2]);						// IPv4
									gdRegisted.SetData(row, COL_IPV4_4, ip[3]);						// IPv4
									gdRegisted.SetData(row, COL_IPV6, string.Empty);				// IPv6
								}
							}
							else
							{
								gdRegisted.SetData(row, COL_IPV4_1, string.Empty);
								gdRegisted.SetData(row, COL_IPV4_2, string.Empty);
								gdRegisted.SetData(row, COL_IPV4_3, string.Empty);
								gdRegisted.SetData(row, COL_IPV4_4, string.Empty);
								gdRegisted.SetData(row, COL_IPV6, SSCommon.GetArrayItem(value, 4));		// IPv6
							}
							gdRegisted.SetData(row, COL_VIDEO, SSCommon.GetArrayItem(value, 5));		// プロファイル名

							// Making the row visible turns it into a camera for save and
							// validation; ROW_STATUS Add records that it came from here.
							gdRegisted.Rows[row].Visible = true;
							gdRegisted.SetData(row, "ROW_STATUS", "Add");

							SSCommon.EditFlag = true;
							break;
						}
					}
				}

				// A row whose address is a key of lists gets a new video combo of those profiles;
				// the other rows keep theirs, which save writes back to the profile file.
				string[] temp2 = lists.Keys.ToArray();
				for (int i = 0; i < temp2.Length; i++)
				{
					for (int row = 2; row < gdRegisted.Rows.Count; row++)
					{
						// The row's address key is its IPv6 text, or in IPv4 mode its octets
						// joined with dots, and is looked up in lists directly.
						string value = SSCommon.TryParseString(gdRegisted.GetData(row, COL_IPV6));
						if (MainDataList.SystemData.Transmission.Equals("IPv4"))	// 通信形態
						{
							value = string.Empty;
							value += SSCommon.TryParseString(gdRegisted.GetData(row, COL_IPV4_1));
							value += ".";
							value += SSCommon.TryParseString(gdRegisted.GetData(row, COL_IPV4_2));
							value += ".";
							value += SSCommon.TryParseString(gdRegisted.GetData(row, COL_IPV4_3));
							value += ".";
							value += SSCommon.TryParseString(gdRegisted.GetData(row, COL_IPV4_4));
						}

						ComboBox cmb = new ComboBox();
						cmb.DropDownStyle = ComboBoxStyle.DropDownList;
						if (lists.ContainsKey(value))
						{
							cmb.Items.AddRange(lists[value].ToArray());
							gdRegisted.GetCellRange(row, gdRegisted.Cols[COL_VIDEO].Index).StyleNew.Editor = cmb;
						}
					}
					// EditFlag is raised once per key of lists, whether or not any row matched.
					SSCommon.EditFlag = true;
				}

			}
			catch (Exception ex)
			{
                throw ex;
			}
		}

		// 個別設定で削除されたカメラを、カメラ登録画面でも削除する
		public void DeleteRegistData(ArrayList aryDel)
		{
			try
			{
				for (int i = 0; i < aryDel.Count; i++)
				{
					// aryDel holds grid row indexes, each converted with TryParseInt32; hiding the
					// row makes IsSaveNetworkCamera remove that camera from every terminal.
					gdRegisted.Rows[SSCommon.TryParseInt32(aryDel[i])].Visible = false;
				}
			}
			catch (Exception ex)
			{
                throw ex;
			}
		}

		#region コンテキストメニュー
		/// <summary>
		/// コンテキストメニュー生成・イベント割り付け
		/// </summary>
		private void InitializeContextMenu()
		{
			ContextMenuStrip cms;
			try
			{
				// メニュー生成
				cms = new ContextMenuStrip();
				// Item 0 is copy and item 1 is paste; the handlers below rely on this order.
				cms.Items.Add(SSCommon.m_ContextCopy, SSCommon.m_ImgCopy);
				cms.Items.Add(SSCommon.m_ContextPaste, SSCommon.m_ImgPaste);

				cms.Items[0].Click += delegate(Object sender, EventArgs e) { CellRangeCopy(); };
				cms.Items[1].Click += delegate(Object sender, EventArgs e) { CellRangePaste(); };

				// The menu is attached to the form, not the grid, and runs the same copy and paste
				// code as the keyboard shortcuts.
				this.ContextMenuStrip = cms;
			}
			catch (Exception ex)
			{
                throw ex;
			}
		}

		/// <summary>
		/// 選択範囲のデータをコピー
		/// </summary>
		private void CellRangeCopy()
		{
			try
			{
				CellRange cr = gdRegisted.Selection;
				string strClipboard = "";

				// Hidden rows and columns, such as deleted slots, EDIT_ROW and ROW_STATUS, are
				// left out; fields are tab-separated and each row ends with a newline, e.g.
				// visible cells A and B give A, tab, B, newline.
				for (int row = cr.r1; row <= cr.r2; row++)
				{
					if (!gdRegisted.Rows[row].Visible)
					{
						continue;
					}
					for (int col = cr.c1; col <= cr.c2; col++)
					{
						if (!gdRegisted.Cols[col].Visible)
						{
							continue;
						}

						// DataDisplay gives the shown text, so mapped columns copy what the user
						// sees rather than the stored key.
						strClipboard += SSCommon.TryParseString(gdRegisted.GetCellRange(row, col).DataDisplay);
						if (col != cr.c2)
						{
							strClipboard += "\t";
						}
					}
					strClipboard += "\n";
				}
				Clipboard.SetDataObject(strClipboard);
			}
			catch (Exception ex)
			{
                throw ex;
			}
		}
		#endregion

		/// <summary>
		/// 選択範囲にデータをコピー
		/// </summary>
		private void CellRangePaste()
		{
			try
			{
				// Pasting starts at the current cell; the RowSel and ColSel read here are replaced
				// by the size of the clipboard block.
				int iRow = gdRegisted.Row;
				int iCol = gdRegisted.Col;
				int rowSel = gdRegisted.RowSel;
				int colSel = gdRegisted.ColSel;

				IDataObject obj = Clipboard.GetDataObject();
				string strData = string.Empty;
				ErrChkCommon chk = new ErrChkCommon();

				// Without text on the clipboard nothing is changed.
				if (!obj.GetDataPresent(DataFormats.Text))
				{
					return;
				}
				// CRLF line ends become LF so text from either source splits the same way.
				strData = ((string)obj.GetData(DataFormats.UnicodeText)).Replace("\r\n", "\n");
				// One trailing newline, such as the one CellRangeCopy writes after each row, is
				// dropped: "a\tb\nc\td\n" becomes two rows of two fields. Rows are split on '\n'
				// only.
				if (strData.EndsWith("\n"))
				{
					strData = strData.Remove(strData.Length - 1, 1);
				}

				string[] rowArray = strData.Split('\n');
				string[] colArray = rowArray[0].Split('\t');

				// Block size comes from the line count and the first line's field count, clamped
				// to the grid, e.g. two lines of two fields pasted at row 5, column 2 cover rows 5
				// to 6 and columns 2 to 3.
				rowSel = iRow + rowArray.Length - 1;
				colSel = iCol + colArray.Length - 1;

				if (rowSel >= gdRegisted.Rows.Count)
				{
					rowSel = gdRegisted.Rows.Count - 1;
				}
				if (colSel >= gdRegisted.Cols.Count)
				{
					colSel = gdRegisted.Cols.Count - 1;
				}

				int colArrayCount = 0;
				int rowArrayCount = 0;
				// orgCol keeps the clamped end column so each row starts at the same width before
				// hidden columns widen it.
				int orgCol = colSel;
				for (int row = iRow; row <= rowSel; row++)
				{
					// A row past the grid end only pulls rowSel back to the last row, which ends
					// the loop.
					if (gdRegisted.Rows.Count - 1 < row)
					{
						rowSel = gdRegisted.Rows.Count - 1;
					}
					else
					{
						try
						{
							colSel = orgCol;
							// A hidden (deleted) row takes no clipboard line: the range is widened by
							// one and the line goes to the next visible row.
							if (!gdRegisted.Rows[row].Visible)
							{
                                // 削除行は処理しない
								rowSel++;
								continue;
							}
							else
							{
								colArrayCount = 0;
								// Each visible row takes the next clipboard line; a line with
								// fewer fields than needed throws inside this try, which reports
								// it and moves on to the next row.
								colArray = rowArray[rowArrayCount].Split('\t');

								for (int col = iCol; col <= colSel; col++)
								{
									// Running past the last column shortens the final selection by
									// one and ends this row.
									if (gdRegisted.Cols.Count - 1 < col)
									{
										colSel--;
										break;
									}

									CellRange tempCr = gdRegisted.GetCellRange(row, col);
									CellStyle cs = gdRegisted.GetCellRange(row, col).StyleDisplay;

									// A hidden column takes no field and widens the range by one,
									// so fields land on the next visible columns.
									if (!gdRegisted.Cols[col].Visible)
									{
										colSel++;
										continue;
									}

									// チェックは無しで行う
									if (gdRegisted.Cols[col].Name == "BI_DEVICE_TYPE")
									{
                                        // 通常行以外
										if (!gdRegisted[row, "ROW_STATUS"].Equals(SSConst.RowStatus.Add))
										{
											// A BI_DEVICE_TYPE cell is written only on rows whose
											// ROW_STATUS equals SSConst.RowStatus.Add; on other
											// rows its field is used up and dropped.
											colArrayCount++;
											continue;
										}
									}
									else
									{
										// A read-only column or cell uses up its field without
										// writing it, keeping later fields aligned with their
										// columns, e.g. a block pasted starting on the number
										// column skips its first field.
										if (gdRegisted.Cols[col].StyleDisplay.BackColor == SSCommon.m_ColorUnEditable)
										{
                                            // 編集不可
											colArrayCount++;
											continue;
										}
									}

									if (cs.BackColor == SSCommon.m_ColorUnEditable)
									{
										// 編集不可
										colArrayCount++;
										continue;
									}

									// A mapped column stores the key whose display text equals the
									// field; a field matching no entry leaves the cell unchanged.
									if (gdRegisted.Cols[col].DataMap != null &&
										gdRegisted.Cols[col].DataMap.Count > 0)
									{
										foreach (int key in gdRegisted.Cols[col].DataMap.Keys)
										{
											string dataMap = (string)gdRegisted.Cols[col].DataMap[key];
											if (dataMap == colArray[colArrayCount])
											{
												gdRegisted[row, col] = key;
												break;
											}
										}
									}
									else if (gdRegisted.Cols[col].Editor != null &&
										gdRegisted.Cols[col].Editor.GetType().Equals(typeof(ComboBox)))
									{
										// A column-level ComboBox accepts the field only if it is
										// one of its items.
										ComboBox cmb = (ComboBox)gdRegisted.Cols[col].Editor;

										if (cmb.Items.Contains(colArray[colArrayCount]))
										{
											gdRegisted[row, col] = colArray[colArrayCount];
										}
									}
									else if (cs.Editor != null &&
											cs.Editor.GetType().Equals(typeof(ComboBox)))
									{
										// The video column's per-cell ComboBox stores the matching
										// item object, not the raw string.
										ComboBox cmb = (ComboBox)cs.Editor;

										string itemStr;
										for (int itemCount = 0; itemCount < cmb.Items.Count; itemCount++)
										{
											itemStr = SSCommon.TryParseString(cmb.Items[itemCount]);

											if (itemStr.Equals(colArray[colArrayCount]))
											{
												gdRegisted[row, col] = cmb.Items[itemCount];
											}
										}
									}
									else
									{
										// Other cells are checked with IsInputItem under the
										// column name when an InputStyle rule exists; a rejected
										// field is skipped, while columns without a rule take the
										// text as is.
										if (MainDataList.InputStyle.ContainsKey(gdRegisted.Cols[col].Name))
										{
											InputStyleList thisStyle = MainDataList.InputStyle[gdRegisted.Cols[col].Name];
											bool isInputRegistration = chk.IsInputItem(gdRegisted.Cols[col].Name, colArray[colArrayCount]);
											if (!isInputRegistration)
											{
												colArrayCount++;
												continue;
											}
										}
										gdRegisted[row, col] = colArray[colArrayCount];
									}

									// The edit colour goes to every cell that reaches this point,
									// including mapped or combo cells whose field matched nothing.
									tempCr.StyleNew.BackColor = SSCommon.m_ColorEdit;
									colArrayCount++;
								}

								// Every visible row in the block is marked edited and EditFlag is
								// raised, even if all its fields were skipped.
								gdRegisted.SetData(row, "EDIT_ROW", true);
								SSCommon.EditFlag = true;
							}
						}
						catch (Exception ex)
						{
							SSCommon.MessageError(ex);
						}
					}

					// Hidden rows skip this increment through continue, so clipboard lines are
					// used only by visible rows.
					rowArrayCount++;
				}
				// Selects the final range, widened by hidden rows and columns and cut at the grid
				// edges.
				gdRegisted.Select(iRow, iCol, rowSel, colSel, true);
			}
			catch (Exception ex)
			{
				SSCommon.MessageError(ex);
			}
		}

	}

}
