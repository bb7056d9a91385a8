/*
 * Validation and lookup helpers for a C1FlexGrid-derived grid that holds network settings row by
 * row, with each IPv4 address split over four octet columns. One check makes sure an address group
 * is either completely empty or completely filled. Other routines scan every data row from
 * Rows.Fixed onward for a duplicate node number, IPv4 address or IPv6 address, and skip one
 * caller-given row so a row does not match itself. Cell text is normalised through
 * SSCommon.TryParseString before any comparison. Columns are looked up by name, so the grid must
 * define every column these checks refer to.
 */
using System;
using System.Windows.Forms;

using BraveBex.Commons;
using BraveBex.ConfigFiles;
using C1.Win.C1FlexGrid;


namespace BraveBex.Controls {
	/// <summary>
	/// Gridコントロール
	/// </summary>
	public partial class SystemConfigGrid :C1FlexGrid {

		#region 検索

		/// <summary>
		/// IPv4の全フィールドにデータが登録されているかを判定する
		/// </summary>
		/// <param name="intRow"></param>
		/// <param name="strKeyName"></param>
		/// <returns></returns>
		public bool IsIPv4AllInputCheck(int intRow, string strKeyName) {
			// Starts as true so that a key outside the four address groups falls through to
			// default and passes.
			bool blnResult = true;
			try {
				// Any of the four octet keys selects the same group, so the whole address is
				// checked no matter which octet was edited.
				switch (strKeyName) {
					#region デフォルトゲートウェイ
					case "NE_IPV4_DEFAULT_GATEWAY_1":
					case "NE_IPV4_DEFAULT_GATEWAY_2":
					case "NE_IPV4_DEFAULT_GATEWAY_3":
					case "NE_IPV4_DEFAULT_GATEWAY_4":
						// All four octet cells of the row are read, not only the one named by
						// strKeyName.
						string strTemp1 = SSCommon.TryParseString(this[intRow, Cols["NE_IPV4_DEFAULT_GATEWAY_1"].Index]);
						string strTemp2 = SSCommon.TryParseString(this[intRow, Cols["NE_IPV4_DEFAULT_GATEWAY_2"].Index]);
						string strTemp3 = SSCommon.TryParseString(this[intRow, Cols["NE_IPV4_DEFAULT_GATEWAY_3"].Index]);
						string strTemp4 = SSCommon.TryParseString(this[intRow, Cols["NE_IPV4_DEFAULT_GATEWAY_4"].Index]);
						// Passes only when all four octets are empty or all four are filled; for
						// example "192","168","","" gives false, while four empty cells give true.
						if ((string.IsNullOrEmpty(strTemp1) && string.IsNullOrEmpty(strTemp2) && string.IsNullOrEmpty(strTemp3) && string.IsNullOrEmpty(strTemp4))
							|| (!string.IsNullOrEmpty(strTemp1) && !string.IsNullOrEmpty(strTemp2) && !string.IsNullOrEmpty(strTemp3) && !string.IsNullOrEmpty(strTemp4)) ) {
							blnResult = true;
						} else {
							blnResult = false;
						}
						break;
					#endregion デフォルトゲートウェイ
					#region プライマリDNSアドレス
					case "NE_IPV4_PRIMARY_DNS_ADDR_1":
					case "NE_IPV4_PRIMARY_DNS_ADDR_2":
					case "NE_IPV4_PRIMARY_DNS_ADDR_3":
					case "NE_IPV4_PRIMARY_DNS_ADDR_4":
						string strTemp5 = SSCommon.TryParseString(this[intRow, Cols["NE_IPV4_PRIMARY_DNS_ADDR_1"].Index]);
						string strTemp6 = SSCommon.TryParseString(this[intRow, Cols["NE_IPV4_PRIMARY_DNS_ADDR_2"].Index]);
						string strTemp7 = SSCommon.TryParseString(this[intRow, Cols["NE_IPV4_PRIMARY_DNS_ADDR_3"].Index]);
						string strTemp8 = SSCommon.TryParseString(this[intRow, Cols["NE_IPV4_PRIMARY_DNS_ADDR_4"].Index]);
						// Same all-or-nothing rule as the gateway group, applied to the primary
						// DNS octets.
						if ((string.IsNullOrEmpty(strTemp5) && string.IsNullOrEmpty(strTemp6) && string.IsNullOrEmpty(strTemp7) && string.IsNullOrEmpty(strTemp8))
							|| (!string.IsNullOrEmpty(strTemp5) && !string.IsNullOrEmpty(strTemp6) && !string.IsNullOrEmpty(strTemp7) && !string.IsNullOrEmpty(strTemp8))) {
							blnResult = true;
						} else {
							blnResult = false;
						}
						break;
					#endregion プライマリDNSアドレス
					#region セカンダリDNSアドレス
					case "NE_IPV4_SECONDARY_DNS_ADDR_1":
					case "NE_IPV4_SECONDARY_DNS_ADDR_2":
					case "NE_IPV4_SECONDARY_DNS_ADDR_3":
					case "NE_IPV4_SECONDARY_DNS_ADDR_4":
						string strTemp9 = SSCommon.TryParseString(this[intRow, Cols["NE_IPV4_SECONDARY_DNS_ADDR_1"].Index]);
						string strTemp10 = SSCommon.TryParseString(this[intRow, Cols["NE_IPV4_SECONDARY_DNS_ADDR_2"].Index]);
						string strTemp11 = SSCommon.TryParseString(this[intRow, Cols["NE_IPV4_SECONDARY_DNS_ADDR_3"].Index]);
						string strTemp12 = SSCommon.TryParseString(this[intRow, Cols["NE_IPV4_SECONDARY_DNS_ADDR_4"].Index]);
						// Same all-or-nothing rule, applied to the secondary DNS octets.
						if ((string.IsNullOrEmpty(strTemp9) && string.IsNullOrEmpty(strTemp10) && string.IsNullOrEmpty(strTemp11) && string.IsNullOrEmpty(strTemp12))
							|| (!string.IsNullOrEmpty(strTemp9) && !string.IsNullOrEmpty(strTemp10) && !string.IsNullOrEmpty(strTemp11) && !string.IsNullOrEmpty(strTemp12))) {
							blnResult = true;
						} else {
							blnResult = false;
						}
						break;
					#endregion セカンダリDNSアドレス
					#region マルチキャストアドレスipv4
					case "NE_MCAST_IPV4_ADDR_1":
					case "NE_MCAST_IPV4_ADDR_2":
					case "NE_MCAST_IPV4_ADDR_3":
					case "NE_MCAST_IPV4_ADDR_4":
						string strTemp13 = SSCommon.TryParseString(this[intRow, Cols["NE_MCAST_IPV4_ADDR_1"].Index]);
						string strTemp14 = SSCommon.TryParseString(this[intRow, Cols["NE_MCAST_IPV4_ADDR_2"].Index]);
						string strTemp15 = SSCommon.TryParseString(this[intRow, Cols["NE_MCAST_IPV4_ADDR_3"].Index]);
						string strTemp16 = SSCommon.TryParseString(this[intRow, Cols["NE_MCAST_IPV4_ADDR_4"].Index]);
						// Writes the same rule as a negation: it fails when at least one octet is
						// filled and at least one is empty. Only the false case is assigned, so
						// the initial true covers the other outcomes.
						if ((!string.IsNullOrEmpty(strTemp13) || !string.IsNullOrEmpty(strTemp14) || !string.IsNullOrEmpty(strTemp15) || !string.IsNullOrEmpty(strTemp16))
							&& (string.IsNullOrEmpty(strTemp13) || string.IsNullOrEmpty(strTemp14) || string.IsNullOrEmpty(strTemp15) || string.IsNullOrEmpty(strTemp16))) {
							blnResult = false;
						}
						break;
					#endregion マルチキャストアドレスipv4
					default:
						break;
				}
			} catch (Exception e) {
				throw e;
			}
			return blnResult;
		}

		#endregion 検索

		#region 内部関数

		/// <summary>
		/// セルの編集可能状態を変更する
		/// </summary>
		/// <param name="intRow"></param>
		/// <param name="strKeyName"></param>
		/// <param name="blnIsEnable"></param>
		private void ChangeCellEditable(int intRow, string strKeyName, bool blnIsEnable) {
			try {
				// StyleNew gives the cell range its own style, so only this cell's back colour
				// changes and the shared grid styles are left as they are.
				CellRange cell = this.GetCellRange(intRow, Cols[strKeyName].Index);
				if (blnIsEnable) {
					cell.StyleNew.BackColor = SSCommon.m_ColorEditable;
				} else {
					cell.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
				}
			} catch (Exception e) {
				throw e;
			}
		}

		/// <summary>
		/// 機器別に入力可不可の判定を行う
		/// </summary>
		/// <param name="tstrColName"></param>
		/// <param name="tstrDev"></param>
		/// <returns></returns>
		private bool IsDeviceEnabled(string tstrColName, string tstrDev) {
			// Defaults to false, so an empty device name or a column with no input-style entry
			// counts as not enabled.
			bool blnRet = false;
			try {
				if (string.IsNullOrEmpty(tstrDev)) {
					return blnRet;
				}
				if (string.IsNullOrEmpty(tstrDev)) {
					return blnRet;
				}
				//機種情報
				DeviceTypeData devType = MainDataList.DeviceTypes[tstrDev];
				if (!MainDataList.InputStyle.ContainsKey(tstrColName)) {
					return blnRet;
				}
				//点線状態
				InputStyleList inStyle = MainDataList.InputStyle[tstrColName];
				//編集可否判定
				if (inStyle.ItemFlag.Equals("-1")) {
					blnRet = false;
				} else if (inStyle.ItemFlag != devType.ItemFlag) {
					blnRet = true;
				}
			} catch (Exception e) {
				throw e;
			}
			return blnRet;
		}

		/// <summary>
		/// 選択中のセル領域取得
		/// </summary>
		/// <returns></returns>
		public CellRange GetSelectCellRange() {
			try {
				// The range spans from the cursor cell (Row, Col) to the selection end (RowSel,
				// ColSel), so a single selected cell gives a 1x1 range.
				return this.GetCellRange(Row, Col, RowSel, ColSel);
			} catch (Exception err) {
				throw err;
			}
		}

		#endregion
		#region 行削除関数
		/// <summary>
		/// Removes cnt consecutive rows starting at index row.
		/// </summary>
		public void IsDeleteRows(int row, int cnt) {
			this.Rows.RemoveRange(row, cnt);
		}
		public void IsDeleteRow(int row) {
			this.RemoveItem(row);
		}
		#endregion

		#region 端末番号重複チェック
		/// <summary>
		/// 端末番号重複チェック
		/// </summary>
		/// <param name="tstrValue"></param>
		/// <returns></returns>
		public bool IsTerminalNumberOverlap(string tstrValue) {

			// -1 never matches a row index, so every data row takes part in the comparison.
			return IsTerminalNumberOverlap(tstrValue, -1);
		}
		public bool IsTerminalNumberOverlap(string tstrValue, int tintRow) {
			bool blnRet = false;

			try {
				String gridValue = string.Empty;

				// Begins after the fixed header rows so that header captions are never compared as
				// data.
				for (int i = this.Rows.Fixed; i < this.Rows.Count; i++) {
					if (i != tintRow) {
						// Empty node numbers are ignored. The match is an exact string comparison,
						// so "10" and "010" count as different numbers.
						gridValue = SSCommon.TryParseString(GetData(i, "BI_NODE_NO"));
						if (!string.IsNullOrEmpty(gridValue)) {
							if (tstrValue.Equals(gridValue)) {
								blnRet = true;
								break;
							}
						}
					}
				}

			} catch (Exception e) {
				throw e;
			}

			return (blnRet);
		}
		/// <summary>
		/// 編集時重複チェック
		/// </summary>
		/// <param name="tstrValue"></param>
		/// <param name="tintRow"></param>
		/// <returns></returns>
		public bool IsTerminalNumberReplace(string tstrValue, int tintRow) {
			bool blnRet = false;

			try {
				String gridValue = string.Empty;

				for (int i = this.Rows.Fixed; i < this.Rows.Count; i++) {
					if (i != tintRow) {
						// The edit flag is read from tintRow, the row being checked, and not from
						// row i. When that row is not flagged, nothing is compared and the result
						// is false.
						bool blnIsEditRow = SSCommon.TryParseBoolean(GetData(tintRow, "EDIT_ROW"));
						if (blnIsEditRow) {
							// Compares against each other row's node number from before the edit,
							// not its current BI_NODE_NO.
							gridValue = SSCommon.TryParseString(GetData(i, "BEFORE_EDIT_NODE"));
							if (!string.IsNullOrEmpty(gridValue)) {
								if (tstrValue.Equals(gridValue)) {
									blnRet = true;
									break;
								}
							}
						}
					}
				}

			} catch (Exception e) {
				throw e;
			}

			return (blnRet);
		}
		#endregion

		#region ・IPv4アドレス重複チェック処理
		/// <summary>
		/// ・IPv4アドレス重複チェック処理
		/// </summary>
		/// <param name="tstrValue"></param>
		/// <param name="tintRow"></param>
		/// <returns></returns>
		public bool IsIPv4Overlap(string tstrValue, int tintRow) {
			bool blnRet = false;

			try {
				String gridValue = string.Empty;
				String gridValue2 = string.Empty;

				for (int i = this.Rows.Fixed; i < this.Rows.Count; i++) {
					if (i != tintRow) {
						String IP_TYPE = SSCommon.TryParseString(GetData(i, "NE_IP_VERSION"));
						gridValue = SSCommon.TryParseString(GetData(i, "NE_IPV4_SRC_ADDR_1"));
						gridValue = gridValue + "." + SSCommon.TryParseString(GetData(i, "NE_IPV4_SRC_ADDR_2")); ;
						gridValue = gridValue + "." + SSCommon.TryParseString(GetData(i, "NE_IPV4_SRC_ADDR_3")); ;
						gridValue = gridValue + "." + SSCommon.TryParseString(GetData(i, "NE_IPV4_SRC_ADDR_4")); ;
						// A row with all four octets empty produces "...", which is skipped. A
						// partly filled row such as "192..." is still compared.
						if (gridValue.Replace(".", "").Equals("")) {
							continue;
						}
						if (!string.IsNullOrEmpty(gridValue)) {
							if (tstrValue.Equals(gridValue)) {
								blnRet = true;
								break;
							}
						}
					}
				}

			} catch (Exception e) {
				throw e;
			}

			return (blnRet);
		}
		#endregion ・IPv4アドレス重複チェック処理

		#region ・IPv6アドレス重複チェック処理
		/// <summary>
		/// ・IPv6アドレス重複チェック処理
		/// </summary>
		/// <param name="tstrValue"></param>
		/// <param name="tintRow"></param>
		/// <returns></returns>
		public bool IsIPv6Overlap(string tstrValue, int tintRow) {
			bool blnRet = false;

			try {
				String gridValue = string.Empty;
				String gridValue2 = string.Empty;

				for (int i = this.Rows.Fixed; i < this.Rows.Count; i++) {
					if (i != tintRow) {
						String IP_TYPE = SSCommon.TryParseString(GetData(i, "NE_IP_VERSION"));
						// Compares the stored IPv6 text exactly as written, so "::1" and
						// "0:0:0:0:0:0:0:1" are not treated as the same address.
						gridValue = SSCommon.TryParseString(GetData(i, "NE_IPV6_SRC_ADDR"));
						if (!string.IsNullOrEmpty(gridValue)) {
							if (tstrValue.Equals(gridValue)) {
								blnRet = true;
								break;
							}
						}
					}
				}

			} catch (Exception e) {
				throw e;
			}

			return (blnRet);
		}
		#endregion ・IPv6アドレス重複チェック処理
	}
}
