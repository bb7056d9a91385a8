/*
 * Runs a dialog that lists every terminal in MainDataList.TerminalList in a grid, lets the user
 * tick rows singly or by device kind, takes a starting IPv4 address with subnet mask and/or a
 * starting IPv6 address, and hands consecutive addresses to the ticked rows. btnAutoAddress_Click
 * drives the sequence: it validates input through CheckInputData and the IsCheck/IsEnabled
 * helpers, asks for confirmation, runs CreateIPv6Address and then CreateIPv4Address, and finally
 * SaveIPAddress copies flagged rows back into the terminal data and writes the setting files. The
 * grid is the shared state: the create methods treat the addresses of unticked rows as taken,
 * write new addresses into ticked rows and mark them in the hidden update column, and
 * SaveIPAddress reads only those marks. The isFinish field records that an allocation loop stopped
 * before every ticked row got an address.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Net;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Controls;
using C1.Win.C1FlexGrid;

namespace BraveBex.Dialogs {
    /// <summary>
    /// IPアドレス自動割り振り処理
    /// </summary>
    public class IPAddressAutoAllocation : BraveBex.Forms.DialogDisplay {

        #region 定数定義

        /// <summary>
        /// グリッドの固有の定数
        /// </summary>
        private const int ROWS_COUNT = 1;
        /// <summary>
        /// One fixed row holds the column captions, so data rows start at index ROWS_FIEXD; this is
        /// why the loops below begin at Rows.Fixed.
        /// </summary>
        private const int ROWS_FIEXD = 1;
        private const int COLS_COUNT = 12;
        /// <summary>
        /// No fixed or frozen columns, so the select checkbox column scrolls with the rest of the
        /// grid.
        /// </summary>
        private const int COLS_FIEXD = 0;

        /// <summary>
        /// 列番号(0～)
        /// </summary>
        private const int COL_SELECT = 0;
        private const int COL_NUMBER = 1;
        private const int COL_NAME = 2;
        private const int COL_LOCATION = 3;
        private const int COL_KIND = 4;
        /// <summary>
        /// The IPv4 address is shown as four separate octet columns, 5 to 8, which all get the same
        /// caption text.
        /// </summary>
        private const int COL_IPV4_1 = 5;
        private const int COL_IPV4_2 = 6;
        private const int COL_IPV4_3 = 7;
        private const int COL_IPV4_4 = 8;
        private const int COL_IPV6 = 9;
        /// <summary>
        /// Hidden per-row flag, set true by CreateIPv4Address or CreateIPv6Address when they write
        /// an address into the row and read by SaveIPAddress to decide which terminals to update.
        /// </summary>
        private const int COL_UPDATE = 10;
        /// <summary>
        /// Hidden column holding the zero-padded sort key built in InitializeGrid; a header click
        /// on any octet column sorts by it.
        /// </summary>
        private const int COL_SORT_IPV4 = 11;
        #endregion

        /// <summary>
        /// InitializeComponent must run first because the font, text and grid setup below use its
        /// controls, and InitializeGrid also needs MainDataList.TerminalList to be filled already.
        /// Any exception here is shown through SSCommon.MessageError and the dialog is still
        /// created.
        /// </summary>
        public IPAddressAutoAllocation() {
            try {
                InitializeComponent();

                InitializeFontAndLabelText();

                InitializeGrid();

                this.Text = SSCommon.m_MainCaption + SSCommon.m_TitleAutoIp;

                //イベント設定
                this.btnAllSelect.Click += new EventHandler(btnAllSelect_Click);
                this.btnAllRelease.Click += new EventHandler(btnAllRelease_Click);
                this.btnAutoAddress.Click += new EventHandler(btnAutoAddress_Click);
                this.btnCancel.Click += new EventHandler(btnCancel_Click);

                this.txtIpv41.KeyPress += new KeyPressEventHandler(txtIpv4KeyPress);
                this.txtIpv42.KeyPress += new KeyPressEventHandler(txtIpv4KeyPress);
                this.txtIpv43.KeyPress += new KeyPressEventHandler(txtIpv4KeyPress);
                this.txtIpv44.KeyPress += new KeyPressEventHandler(txtIpv4KeyPress);

                this.txtSubnet41.KeyPress += new KeyPressEventHandler(txtIpv4KeyPress);
                this.txtSubnet42.KeyPress += new KeyPressEventHandler(txtIpv4KeyPress);
                this.txtSubnet43.KeyPress += new KeyPressEventHandler(txtIpv4KeyPress);
                this.txtSubnet44.KeyPress += new KeyPressEventHandler(txtIpv4KeyPress);

                this.txtIpv6.KeyPress += new KeyPressEventHandler(txtIpv6_KeyPress);
                // The grid's MouseUp is wired here rather than a click event; the handler only
                // reacts to left-button releases on the caption row.
                this.m_GdAutoAddress.MouseUp += new MouseEventHandler(m_GdAutoAddress_MouseClick);

                // サブネットマスクを３桁
                this.txtSubnet41.MaxLength = 3;
                this.txtSubnet42.MaxLength = 3;
                this.txtSubnet43.MaxLength = 3;
                this.txtSubnet44.MaxLength = 3;

                this.txtIpv41.MaxLength = 3;
                this.txtIpv42.MaxLength = 3;
                this.txtIpv43.MaxLength = 3;
                this.txtIpv44.MaxLength = 3;
                // 39 characters is a full IPv6 address written as eight four-digit groups with
                // seven colons; CreateIPv6Address checks for exactly this length to decide how to
                // format the addresses it assigns.
                this.txtIpv6.MaxLength = 39;

                // The grid comes from a field initializer, not from the designer, so it is placed
                // into the panel here; Dock = Fill from InitializeGrid then sizes it to plGrid.
                plGrid.Controls.Add(this.m_GdAutoAddress);

                cmbDeviceType.DropDownStyle = ComboBoxStyle.DropDownList;
                // The combo box lists the values of ComboBoxItems.DeviceTypes; the bulk select and
                // release buttons compare the chosen text with SSCommon.m_AllDevice or with each
                // row's kind text.
                cmbDeviceType.Items.AddRange(ComboBoxItems.DeviceTypes.Values.ToArray<string>());
                // Selecting index 0 keeps SelectedItem set for the bulk buttons; with an empty
                // item list this assignment throws and the catch below reports it.
                cmbDeviceType.SelectedIndex = 0;
                //画面部品の言語を切り替え
                SSCommon.SetControlText(this.Controls, this.Name);
                this.m_GdAutoAddress.SetColsTextAlign();

            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// Created by a field initializer, which C# runs before the constructor body, so
        /// InitializeFontAndLabelText can style it and InitializeGrid can fill it before it is
        /// added to plGrid.
        /// </summary>
        private BaseGrid m_GdAutoAddress = new BaseGrid();

        /// <summary>
        /// Passed unchanged, together with the maximum computed for the subnet, to
        /// SSCommon.FindNextIPv4 each time CreateIPv4Address moves on to the next candidate.
        /// </summary>
        private int[] m_MaxIpAddress = new int[] { 233, 255, 255, 255 };

        /// <summary>
        /// Direction of the last header sort; starting at Descending makes the first click on an
        /// octet header sort ascending, and each later click flips it.
        /// </summary>
        private SortFlags m_SortFlag = SortFlags.Descending;

        /// <summary>
        /// Set false by CreateIPv4Address or CreateIPv6Address when their loop stops before every
        /// ticked row has an address, which makes btnAutoAddress_Click show a warning. Nothing in
        /// this class sets it back to true, so once false it stays false for the life of the
        /// dialog.
        /// </summary>
        private bool isFinish = true;

        /// <summary>
        /// グリッドの固有の設定
        /// </summary>
        private void InitializeGrid() {
            // Row 0 is the caption row; each terminal then gets one data row, in the order that
            // MainDataList.TerminalList enumerates its keys.
            try {
                m_GdAutoAddress.Dock = DockStyle.Fill;
                m_GdAutoAddress.Rows.Count = ROWS_COUNT;
                m_GdAutoAddress.Rows.Fixed = ROWS_FIEXD;
                m_GdAutoAddress.Cols.Count = COLS_COUNT;
                m_GdAutoAddress.Cols.Fixed = COLS_FIEXD;
                m_GdAutoAddress.Cols.Frozen = COLS_FIEXD;

                m_GdAutoAddress.SetData(0, COL_SELECT, SSCommon.m_ColCaption01);
                m_GdAutoAddress.SetData(0, COL_NUMBER, SSCommon.m_ColCaption02);
                m_GdAutoAddress.SetData(0, COL_NAME, SSCommon.m_ColCaption03);
                m_GdAutoAddress.SetData(0, COL_LOCATION, SSCommon.m_ColCaption04);
                m_GdAutoAddress.SetData(0, COL_KIND, SSCommon.m_ColCaption05);
                m_GdAutoAddress.SetData(0, COL_IPV4_1, SSCommon.m_ColCaption07);
                m_GdAutoAddress.SetData(0, COL_IPV4_2, SSCommon.m_ColCaption07);
                m_GdAutoAddress.SetData(0, COL_IPV4_3, SSCommon.m_ColCaption07);
                m_GdAutoAddress.SetData(0, COL_IPV4_4, SSCommon.m_ColCaption07);
                m_GdAutoAddress.SetData(0, COL_IPV6, SSCommon.m_ColCaption08);

                #region 表示要素設定

                m_GdAutoAddress.Cols[COL_SELECT].DataType = typeof(bool);
                m_GdAutoAddress.Cols[COL_SELECT].Width = SSCommon.WIDTH_SELECT;
                m_GdAutoAddress.Cols[COL_NUMBER].Width = SSCommon.WIDTH_NODE_NO;
                m_GdAutoAddress.Cols[COL_NAME].Width = SSCommon.WIDTH_DEVICE_NAME;
                m_GdAutoAddress.Cols[COL_LOCATION].Width = SSCommon.WIDTH_LOCATION;
                m_GdAutoAddress.Cols[COL_KIND].Width = SSCommon.WIDTH_KIND;
                // Each octet column gets a quarter of the shared IPv4 width, so together the four
                // take about the width of one address column.
                m_GdAutoAddress.Cols[COL_IPV4_1].Width = SSCommon.TryParseInt32(SSCommon.WIDTH_IPV4 / 4);
                m_GdAutoAddress.Cols[COL_IPV4_2].Width = SSCommon.TryParseInt32(SSCommon.WIDTH_IPV4 / 4);
                m_GdAutoAddress.Cols[COL_IPV4_3].Width = SSCommon.TryParseInt32(SSCommon.WIDTH_IPV4 / 4);
                m_GdAutoAddress.Cols[COL_IPV4_4].Width = SSCommon.TryParseInt32(SSCommon.WIDTH_IPV4 / 4);
                m_GdAutoAddress.Cols[COL_IPV6].Width = SSCommon.WIDTH_IPV6;
                // The update flag and sort key columns are hidden but still hold data;
                // SaveIPAddress and the header sort rely on them.
                m_GdAutoAddress.Cols[COL_UPDATE].Visible = false;
                m_GdAutoAddress.Cols[COL_UPDATE].DataType = typeof(bool);
                m_GdAutoAddress.Cols[COL_SORT_IPV4].Visible = false;
                m_GdAutoAddress.Cols[COL_SORT_IPV4].DataType = typeof(long);

                // Column names are the same strings used as TerminalData keys when the rows are
                // filled below.
                m_GdAutoAddress.Cols[COL_NUMBER].Name = "BI_NODE_NO"; // ノードＮｏ
                m_GdAutoAddress.Cols[COL_NAME].Name = "BI_DEVICE_NAME"; // 名称
                m_GdAutoAddress.Cols[COL_LOCATION].Name = "BI_LOCATION"; // 設置場所
                m_GdAutoAddress.Cols[COL_KIND].Name = "BI_DEVICE_TYPE"; // 機種
                m_GdAutoAddress.Cols[COL_IPV4_1].Name = "NE_IPV4_SRC_ADDR_1";
                m_GdAutoAddress.Cols[COL_IPV4_2].Name = "NE_IPV4_SRC_ADDR_2";
                m_GdAutoAddress.Cols[COL_IPV4_3].Name = "NE_IPV4_SRC_ADDR_3";
                m_GdAutoAddress.Cols[COL_IPV4_4].Name = "NE_IPV4_SRC_ADDR_4";
                m_GdAutoAddress.Cols[COL_IPV6].Name = "NE_IPV6_SRC_ADDR";
                #endregion

                int nWidth = 0;
                // Sums the Width of every column, the two hidden ones included, then widens the
                // caption label by 4 and the grid panel by 23 pixels beyond that sum.
                for (int i = 0; i < m_GdAutoAddress.Cols.Count; i++) {
                    nWidth += m_GdAutoAddress.Cols[i].Width;
                }
                lblTerList.Size = new System.Drawing.Size(nWidth + 4, lblTerList.Size.Height);
                plGrid.Size = new System.Drawing.Size(nWidth + 23, plGrid.Size.Height);

                //初回初期化
                bool[] flgUpdate = new bool[ROWS_COUNT];
                // flgUpdate is a fresh bool array, so flgUpdate[0] is false and every row starts
                // with its update flag cleared; only the create methods set it.
                m_GdAutoAddress.AllowMergingFixed = AllowMergingEnum.Free;
                m_GdAutoAddress.Rows[0].AllowMerging = true;
                #region 表示要素設定
                int index = m_GdAutoAddress.Rows.Fixed;
                // Adds one data row per terminal after the caption row; index starts at
                // Rows.Fixed, so the first terminal lands on row 1.
                m_GdAutoAddress.Rows.Add(MainDataList.TerminalList.Count);
                TerminalDataList terminalData;
                string deviceCode;
                foreach (string nodeNo in MainDataList.TerminalList.Keys) {
                    terminalData = MainDataList.TerminalList[nodeNo];
                    deviceCode = terminalData.TerminalData["BI_DEVICE_TYPE"];
                    m_GdAutoAddress.SetData(index, COL_SELECT, false);
                    m_GdAutoAddress.SetData(index, COL_NUMBER, terminalData.TerminalData["BI_NODE_NO"]);
                    m_GdAutoAddress.SetData(index, COL_NAME, terminalData.TerminalData["BI_DEVICE_NAME"]);
                    m_GdAutoAddress.SetData(index, COL_LOCATION, terminalData.TerminalData["BI_LOCATION"]);
                    // Only the three device key names listed get a kind caption; rows of any other
                    // type keep their kind cell unset.
                    switch (MainDataList.DeviceTypes[deviceCode].KeyName) {
                        case "IX-MV":
                            m_GdAutoAddress.SetData(index, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;
                        case "IX-DA":
                            m_GdAutoAddress.SetData(index, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;
                        case "IX-BA":
                            m_GdAutoAddress.SetData(index, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                    }
                    m_GdAutoAddress.SetData(index, COL_IPV4_1, terminalData.TerminalData["NE_IPV4_SRC_ADDR_1"]);
                    m_GdAutoAddress.SetData(index, COL_IPV4_2, terminalData.TerminalData["NE_IPV4_SRC_ADDR_2"]);
                    m_GdAutoAddress.SetData(index, COL_IPV4_3, terminalData.TerminalData["NE_IPV4_SRC_ADDR_3"]);
                    m_GdAutoAddress.SetData(index, COL_IPV4_4, terminalData.TerminalData["NE_IPV4_SRC_ADDR_4"]);
                    // The sort key is the four octet strings, each padded to three digits, joined
                    // with nothing between them. For example, 192, 168, 1, 10 gives "192168001010".
                    String ipaddrsort = SSCommon.TryParseString(terminalData.TerminalData["NE_IPV4_SRC_ADDR_1"]).PadLeft(3, '0')
                                      + SSCommon.TryParseString(terminalData.TerminalData["NE_IPV4_SRC_ADDR_2"]).PadLeft(3, '0')
                                      + SSCommon.TryParseString(terminalData.TerminalData["NE_IPV4_SRC_ADDR_3"]).PadLeft(3, '0')
                                      + SSCommon.TryParseString(terminalData.TerminalData["NE_IPV4_SRC_ADDR_4"]).PadLeft(3, '0');
                    // The key goes into a column typed long; with every octet three digits wide
                    // all keys have twelve digits, so their order matches address order.
                    m_GdAutoAddress.SetData(index, COL_SORT_IPV4, ipaddrsort);
                    m_GdAutoAddress.SetData(index, COL_IPV6, terminalData.TerminalData["NE_IPV6_SRC_ADDR"]);
                    m_GdAutoAddress.SetData(index, COL_UPDATE, flgUpdate[0]);
                    index++;
                }
                #endregion

                //セルを編集不可にする
                m_GdAutoAddress.Cols[COL_SELECT].AllowEditing = true;
                m_GdAutoAddress.Cols[COL_NUMBER].AllowEditing = false;
                m_GdAutoAddress.Cols[COL_NAME].AllowEditing = false;
                m_GdAutoAddress.Cols[COL_LOCATION].AllowEditing = false;
                m_GdAutoAddress.Cols[COL_KIND].AllowEditing = false;
                m_GdAutoAddress.Cols[COL_IPV4_1].AllowEditing = false;
                m_GdAutoAddress.Cols[COL_IPV4_2].AllowEditing = false;
                m_GdAutoAddress.Cols[COL_IPV4_3].AllowEditing = false;
                m_GdAutoAddress.Cols[COL_IPV4_4].AllowEditing = false;
                m_GdAutoAddress.Cols[COL_IPV6].AllowEditing = false;

                #region 表示色
                m_GdAutoAddress.Cols[COL_SELECT].StyleNew.BackColor = SSCommon.m_ColorEditable;
                m_GdAutoAddress.Cols[COL_NUMBER].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                m_GdAutoAddress.Cols[COL_NAME].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                m_GdAutoAddress.Cols[COL_LOCATION].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                m_GdAutoAddress.Cols[COL_KIND].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                m_GdAutoAddress.Cols[COL_IPV4_1].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                m_GdAutoAddress.Cols[COL_IPV4_2].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                m_GdAutoAddress.Cols[COL_IPV4_3].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                m_GdAutoAddress.Cols[COL_IPV4_4].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                m_GdAutoAddress.Cols[COL_IPV6].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                #endregion

                // Receives the same summed width used above for the label and the panel.
                m_GdAutoAddress.SetGridSize(nWidth);

            } catch (Exception e) {
                // Rethrown to the constructor, whose handler shows the error.
                throw e;
            }
        }

        /// <summary>
        /// ラベル、ボタン等の文字列変更
        /// </summary>
        private void InitializeFontAndLabelText() {
            // Replaces the designer fonts with Arial and the designer texts with strings from
            // SSConstLanguage.LanguageData; the grid's first style gets the same Arial font.
            try {
                this.lblVersion.Font = new System.Drawing.Font("Arial", 14.25F,
                        System.Drawing.FontStyle.Bold);
                this.lblStartAddress.Font = new System.Drawing.Font("Arial", 9F);
                this.lblIpv4.Font = new System.Drawing.Font("Arial", 9F);
                this.txtIpv41.Font = new System.Drawing.Font("Arial", 9F);
                this.label1.Font = new System.Drawing.Font("Arial", 9F);
                this.txtIpv42.Font = new System.Drawing.Font("Arial", 9F);
                this.label2.Font = new System.Drawing.Font("Arial", 9F);
                this.txtIpv43.Font = new System.Drawing.Font("Arial", 9F);
                this.label3.Font = new System.Drawing.Font("Arial", 9F);
                this.txtIpv44.Font = new System.Drawing.Font("Arial", 9F);
                this.lblIpv6.Font = new System.Drawing.Font("Arial", 9F);
                this.txtIpv6.Font = new System.Drawing.Font("Arial", 9F);

                this.label6.Font = new System.Drawing.Font("Arial", 9F);
                this.txtSubnet41.Font = new System.Drawing.Font("Arial", 9F);
                this.label4.Font = new System.Drawing.Font("Arial", 9F);
                this.txtSubnet42.Font = new System.Drawing.Font("Arial", 9F);
                this.label5.Font = new System.Drawing.Font("Arial", 9F);
                this.txtSubnet43.Font = new System.Drawing.Font("Arial", 9F);
                this.label7.Font = new System.Drawing.Font("Arial", 9F);
                this.txtSubnet44.Font = new System.Drawing.Font("Arial", 9F);

                this.lblSelect.Font = new System.Drawing.Font("Arial", 9F);
                this.lblTerList.Font = new System.Drawing.Font("Arial", 9F);
                m_GdAutoAddress.Styles[0].Font = new System.Drawing.Font("Arial", 9F);
                this.lblKindSelect.Font = new System.Drawing.Font("Arial", 9F);
                this.cmbDeviceType.Font = new System.Drawing.Font("Arial", 9F);
                this.btnAllSelect.Font = new System.Drawing.Font("Arial", 9F);
                this.btnAllRelease.Font = new System.Drawing.Font("Arial", 9F);
                this.btnAutoAddress.Font = new System.Drawing.Font("Arial", 9F);
                this.btnCancel.Font = new System.Drawing.Font("Arial", 9F);

                #region 固定語句設定
                this.lblVersion.Text = SSConstLanguage.LanguageData.IpAutoLblDisplayTitle; //IPアドレスの自動割り振り
                this.lblStartAddress.Text = SSConstLanguage.LanguageData.IpAutoLblText_1; //割り振るIPｱﾄﾞﾚｽの開始ｱﾄﾞﾚｽを入力してください
                this.lblIpv4.Text = SSConstLanguage.LanguageData.IpAutoLblIPv4Address; //IPv4ｱﾄﾞﾚｽ
                this.lblIpv6.Text = SSConstLanguage.LanguageData.IpAutoLblIPv6Address; //IPv6ｱﾄﾞﾚｽ
                this.label6.Text = SSConstLanguage.LanguageData.IpAutoLblSubNetMask; //ｻﾌﾞﾈｯﾄﾏｽｸ
                this.lblSelect.Text = SSConstLanguage.LanguageData.IpAutoLblText_2; //IPｱﾄﾞﾚｽを自動的に割り振る端末を選択してください
                this.lblTerList.Text = SSConstLanguage.LanguageData.DlgCommonLblTermList; //端末List
                this.lblKindSelect.Text = SSConstLanguage.LanguageData.IpAutoLblText_3; //一括選択する機種を選択して下さい
                this.btnAllSelect.Text = SSConstLanguage.LanguageData.DlgCommonBtnBulkSelect; //一括選択
                this.btnAllRelease.Text = SSConstLanguage.LanguageData.DlgCommonBtnBulkRelease; //一括解除
                this.btnAutoAddress.Text = SSConstLanguage.LanguageData.IpAutoBtnExec; //自動割り振り実行
                this.btnCancel.Text = SSConstLanguage.LanguageData.DlgCommonBtnCancel; //キャンセル
                #endregion

            } catch (Exception e) {
                SSCommon.MessageError(e);
            }
        }

        /// <summary>
        /// Accepts a typed character only when it is a hex digit, a colon or backspace; anything
        /// else is dropped by setting Handled. Only typed characters are filtered here, and the
        /// click handler validates the whole text later.
        /// </summary>
        private void txtIpv6_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                String value = e.KeyChar.ToString();
                String pattern = "^[0-9A-Fa-f:]+$";
                if (e.KeyChar != '\b' && !Regex.IsMatch(value, pattern)) {
                    e.Handled = true;
                }

            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// Shared by the four IPv4 boxes and the four subnet boxes: digits, the minus sign and
        /// backspace pass, other characters are dropped. Range checks happen only when the
        /// allocation button is clicked.
        /// </summary>
        private void txtIpv4KeyPress(object sender, KeyPressEventArgs e) {
            try {
                String value = e.KeyChar.ToString();
                String pattern = "^[0-9\\-]+$";
                if (e.KeyChar != '\b' && !Regex.IsMatch(value, pattern)) {
                    e.Handled = true;
                }

            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// グリッドクリックイベント
        /// </summary>
        private void m_GdAutoAddress_MouseClick(object sender, MouseEventArgs e) {

            try {
                // HitTest reports -1 for the row or column when the pointer is outside any cell,
                // and such releases are ignored.
                HitTestInfo hitTestInfo = m_GdAutoAddress.HitTest(e.X, e.Y);

                if (hitTestInfo.Column == -1 || hitTestInfo.Row == -1) {
                    return;
                }

                // ヘッダを押したときのみ起動
                if (hitTestInfo.Row >= m_GdAutoAddress.Rows.Fixed) {
                    return;
                }

                if (e.Button == MouseButtons.Left) {
                    switch (hitTestInfo.Column) {
                        case COL_IPV4_1:
                        case COL_IPV4_2:
                        case COL_IPV4_3:
                        case COL_IPV4_4:
                            // The allocation loops walk rows in display order, so the current sort
                            // decides which ticked row receives the first address.
                            switch (m_SortFlag) {
                                case SortFlags.Descending:
                                    m_GdAutoAddress.Sort(SortFlags.Ascending, COL_SORT_IPV4);
                                    m_SortFlag = SortFlags.Ascending;
                                    break;
                                case SortFlags.Ascending:
                                    m_GdAutoAddress.Sort(SortFlags.Descending, COL_SORT_IPV4);
                                    m_SortFlag = SortFlags.Descending;
                                    break;
                            }
                            break;
                    }
                }
            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// [キャンセル]ボタンクリック
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            try {
                // Closes without touching MainDataList, so nothing entered in the dialog is kept.
                this.Close();
            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// [自動割り振り]ボタンクリック
        /// </summary>
        private void btnAutoAddress_Click(object sender, EventArgs e) {
            // Checks run in a fixed order and the first failure shows its warning, focuses the
            // related box and returns before anything changes: at least one ticked row, then the
            // IPv6 text if any was typed, then the IPv4 and subnet boxes as classified by
            // CheckInputData.
            try {
                //選択項目の検査
                bool isIPv6Check = false;
                bool isCheckFinish = true;

                if (!IsTerminalListCheck()) {
                    //IPアドレスを自動的に割り振る端末を選択してください
                    SSCommon.MessageWarning(MessageCommon.MsgWarIPAutoNotSelect);
                    return;
                }

                // IPv6 is optional: an empty box skips it, while text that fails IsCheckIpv6Input
                // stops the whole run even when the IPv4 input is valid.
                if (!string.IsNullOrEmpty(txtIpv6.Text) && txtIpv6.Text.Length > 0) {
                    if (!IsCheckIpv6Input()) {
                        txtIpv6.Focus();
                        //IPv6アドレスの入力が正しくありません
                        SSCommon.MessageWarning(MessageCommon.MsgWarIPAutoInputIPErr);
                        return;
                    }
                    isIPv6Check = true;
                }

                // CheckInputData returns 0, 1, 2 or 3; 2 and 3 are reported at once, 0 goes on to
                // the format checks, and 1 is accepted only when an IPv6 start was given.
                int nNullCheck = CheckInputData();
                if (nNullCheck == 2) {
                    //割り振りIPv4アドレスの入力がありません
                    SSCommon.MessageWarning(MessageCommon.MsgWarIPAutoNoInputIP);
                    txtIpv41.Focus();
                    return;
                }
                if (nNullCheck == 3) {
                    //割り振りサブネットマスクの入力がありません
                    SSCommon.MessageWarning(MessageCommon.MsgWarIPAutoNoInputSubnet);
                    txtSubnet41.Focus();
                    return;
                }

                if (nNullCheck == 0) {
                    if (!IsCheckIpv4Input()) {
                        //IPアドレスの入力が正しくありません
                        SSCommon.MessageWarning(MessageCommon.MsgWarIPAutoInputIPErr);
                        txtIpv41.Focus();
                        return;
                    }

                    if (!IsCheckSubnetInput()) {
                        //サブネットマスクの入力が正しくありません
                        SSCommon.MessageWarning(MessageCommon.MsgWarIPAutoInputSubnetErr);
                        txtSubnet41.Focus();
                        return;
                    }

                    if (!IsEnabledSubNetMask()) {
                        //サブネットマスクの入力が正しくありません
                        SSCommon.MessageWarning(MessageCommon.MsgWarIPAutoInputSubnetErr);
                        txtSubnet41.Focus();
                        return;
                    }
                }

                // With neither IPv4 nor IPv6 typed there is nothing to allocate; with IPv6 alone
                // the run continues and CreateIPv4Address is skipped.
                if (nNullCheck == 1 && !isIPv6Check) {
                    //IPアドレスの入力がありません
                    SSCommon.MessageWarning(MessageCommon.MsgWarIPAutoNoInputIP);
                    txtIpv41.Focus();
                    return;
                }

                //IPアドレスの自動割り振りを実行しますか？
                DialogResult isRslt = SSCommon.MessageConfirm(MessageCommon.MsgConfIPAuto, true);
                if (isRslt == DialogResult.Cancel) {
                    return;
                }

                // IPv6 is allocated before IPv4, and the IPv4 result overwrites isCheckFinish.
                // CreateIPv6Address always returns true, so isCheckFinish ends false only when
                // CreateIPv4Address could not derive a maximum address; then nothing is saved and
                // the dialog stays open.
                if (isIPv6Check) {
                    isCheckFinish = CreateIPv6Address();
                }
                if (nNullCheck == 0) {
                    isCheckFinish = CreateIPv4Address();
                }
                //更新処理
                if (isCheckFinish) {
                    SaveIPAddress();
                    this.Close();
                }

                // Shown whether or not the save ran, and after Close has been called when it did;
                // it tells the user that ticked rows left without an address were skipped.
                if (!isFinish) {
                    //割り振り一時停止の場合、割り振りできなかった端末は割り振りをしない
                    SSCommon.MessageWarning(MessageCommon.MsgWarIPAutoNoAllocTerm);
                }

            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        ///  一括選択を行う。
        /// </summary>
        private void btnAllSelect_Click(object sender, EventArgs e) {
            // With the all-devices entry chosen every data row is ticked; otherwise a row is
            // ticked only when its kind text equals the chosen entry exactly. Rows already ticked
            // stay ticked, so choices made for several kinds add up.
            try {
                String strAll = SSCommon.TryParseString(cmbDeviceType.SelectedItem);
                String strKind = String.Empty;
                if (strAll == SSCommon.m_AllDevice) {
                    for (int i = m_GdAutoAddress.Rows.Fixed;
                                          i < m_GdAutoAddress.Rows.Count; i++) {
                        m_GdAutoAddress.SetData(i, COL_SELECT, true);
                    }

                    return;
                }

                // Matching is by displayed text, so it depends on the combo entries and the
                // SSConstLanguage kind captions being identical strings.
                for (int i = 0; i < m_GdAutoAddress.Rows.Count; i++) {
                    strKind = SSCommon.TryParseString(
                              m_GdAutoAddress.GetData(i, COL_KIND));
                    if (strKind.Equals(strAll)) {
                        m_GdAutoAddress.SetData(i, COL_SELECT, true);
                    }
                }

            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        ///  一括解除を行う。
        /// </summary>
        private void btnAllRelease_Click(object sender, EventArgs e) {
            // Works like btnAllSelect_Click but clears ticks; rows of other kinds keep their
            // current tick state.
            try {
                String strAll = SSCommon.TryParseString(cmbDeviceType.SelectedItem);
                String strKind = String.Empty;
                if (strAll == SSCommon.m_AllDevice) {
                    for (int i = m_GdAutoAddress.Rows.Fixed;
                                          i < m_GdAutoAddress.Rows.Count; i++) {
                        m_GdAutoAddress.SetData(i, COL_SELECT, false);
                    }

                    return;

                }

                for (int i = 0; i < m_GdAutoAddress.Rows.Count; i++) {
                    strKind = SSCommon.TryParseString(
                               m_GdAutoAddress.GetData(i, COL_KIND));
                    if (strKind.Equals(strAll)) {
                        m_GdAutoAddress.SetData(i, COL_SELECT, false);
                    }
                }


            } catch (Exception ex) {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// サーバーに追加した端末のIPアドレスを保存する処理
        /// </summary>
        private void SaveIPAddress() {
            // Only rows whose hidden update flag is set are written back; the node number shown in
            // the row locates its TerminalDataList, so it must still be a key of
            // MainDataList.TerminalList.
            try {
                for (int i = m_GdAutoAddress.Rows.Fixed;
                                      i < m_GdAutoAddress.Rows.Count; i++) {
                    if (SSCommon.TryParseBoolean(m_GdAutoAddress.GetData(i, COL_UPDATE))) {
                        String nodeNo = SSCommon.TryParseString(m_GdAutoAddress.GetData(i, COL_NUMBER));
                        TerminalDataList terminalData = MainDataList.TerminalList[nodeNo];
                        string ipv41 = SSCommon.TryParseString(m_GdAutoAddress.GetData(i, COL_IPV4_1));
                        string ipv42 = SSCommon.TryParseString(m_GdAutoAddress.GetData(i, COL_IPV4_2));
                        string ipv43 = SSCommon.TryParseString(m_GdAutoAddress.GetData(i, COL_IPV4_3));
                        string ipv44 = SSCommon.TryParseString(m_GdAutoAddress.GetData(i, COL_IPV4_4));
                        string ipv6 = SSCommon.TryParseString(m_GdAutoAddress.GetData(i, COL_IPV6));
                        if (!string.IsNullOrEmpty(ipv41) && !string.IsNullOrEmpty(ipv42)
                            && !string.IsNullOrEmpty(ipv43) && !string.IsNullOrEmpty(ipv44)) {
                            terminalData.TerminalData["NE_IPV4_SRC_ADDR"] = ipv41;
                            terminalData.TerminalData["NE_IPV4_SRC_ADDR"] += "." + ipv42;
                            terminalData.TerminalData["NE_IPV4_SRC_ADDR"] += "." + ipv43;
                            terminalData.TerminalData["NE_IPV4_SRC_ADDR"] += "." + ipv44;
                            terminalData.TerminalData["NE_IPV4_SRC_ADDR_1"] = ipv41;
                            terminalData.TerminalData["NE_IPV4_SRC_ADDR_2"] = ipv42;
                            terminalData.TerminalData["NE_IPV4_SRC_ADDR_3"] = ipv43;
                            terminalData.TerminalData["NE_IPV4_SRC_ADDR_4"] = ipv44;
                        }
                        // The mask comes from the text boxes, not from the grid, so every updated
                        // row gets the same mask, rows that received only an IPv6 address
                        // included, as long as all four mask boxes hold text.
                        if (!string.IsNullOrEmpty(this.txtSubnet41.Text) && !string.IsNullOrEmpty(this.txtSubnet42.Text)
                            && !string.IsNullOrEmpty(this.txtSubnet43.Text) && !string.IsNullOrEmpty(this.txtSubnet44.Text)) {
                            terminalData.TerminalData["NE_SUBNET_MASK"]
                                = this.txtSubnet41.Text + "." + this.txtSubnet42.Text
                                + "." + this.txtSubnet43.Text + "." + this.txtSubnet44.Text;
                            terminalData.TerminalData["NE_SUBNET_MASK_1"] = this.txtSubnet41.Text; // サブネットマスク１
                            terminalData.TerminalData["NE_SUBNET_MASK_2"] = this.txtSubnet42.Text; // サブネットマスク２
                            terminalData.TerminalData["NE_SUBNET_MASK_3"] = this.txtSubnet43.Text; // サブネットマスク３
                            terminalData.TerminalData["NE_SUBNET_MASK_4"] = this.txtSubnet44.Text; // サブネットマスク４
                        }
                        // SSCommon.ChangeIPAddressForAll is called once with the IPv4 string and 5
                        // and once with the IPv6 string and 6. The IPv6 cell is copied even when
                        // it was not allocated, so a row updated only for IPv4 keeps the IPv6 text
                        // it showed.
                        SSCommon.ChangeIPAddressForAll(nodeNo, terminalData.TerminalData["NE_IPV4_SRC_ADDR"], 5);
                        terminalData.TerminalData["NE_IPV6_SRC_ADDR"] = ipv6;
                        SSCommon.ChangeIPAddressForAll(nodeNo, terminalData.TerminalData["NE_IPV6_SRC_ADDR"], 6);
                    }
                }
                // Every terminal's setting file is written, not only the changed ones; the keys
                // are copied to an array first, so the loop does not enumerate the live key
                // collection.
                foreach (string nodeNo in MainDataList.TerminalList.Keys.ToArray<string>()) {
                    SSCommon.WriteSettingFile(nodeNo);
                }

            } catch (Exception e) {
                // Rethrown so btnAutoAddress_Click reports it; terminals handled before the
                // failure keep their new values in TerminalData.
                throw e;
            }
        }

        /// <summary>
        /// 入力項目の値有無チェック
        /// </summary>
        private int CheckInputData() {
            int nResult = 0;
            bool isact = false;
            try {
                //先頭アドレスの入力チェック
                if (!string.IsNullOrEmpty(this.txtIpv41.Text)
                    || !string.IsNullOrEmpty(this.txtIpv42.Text)
                    || !string.IsNullOrEmpty(this.txtIpv43.Text)
                    || !string.IsNullOrEmpty(this.txtIpv44.Text)) {
                    // isact becomes true as soon as any one IPv4 box holds text.
                    if (this.txtIpv41.Text.Length > 0
                    || this.txtIpv42.Text.Length > 0
                    || this.txtIpv43.Text.Length > 0
                    || this.txtIpv44.Text.Length > 0) {
                        isact = true;
                    }
                }
                if (isact) {
                    //先頭アドレスの中で入力がない項目
                    if (this.txtIpv41.Text.Length <= 0 || this.txtIpv42.Text.Length <= 0
                        || this.txtIpv43.Text.Length <= 0 || this.txtIpv44.Text.Length <= 0) {
                        nResult = 2;
                    }
                }
                else {
                    if (!string.IsNullOrEmpty(this.txtIpv41.Text)
                        && !string.IsNullOrEmpty(this.txtIpv42.Text)
                        && !string.IsNullOrEmpty(this.txtIpv43.Text)
                        && !string.IsNullOrEmpty(this.txtIpv44.Text)) {
                        if (this.txtIpv41.Text.Length == 0 && this.txtIpv42.Text.Length == 0
                           && this.txtIpv43.Text.Length == 0 && this.txtIpv44.Text.Length == 0) {
                            nResult = 1;
                        }
                    }
                    if (string.IsNullOrEmpty(this.txtIpv41.Text)
                        && string.IsNullOrEmpty(this.txtIpv42.Text)
                        && string.IsNullOrEmpty(this.txtIpv43.Text)
                        && string.IsNullOrEmpty(this.txtIpv44.Text)) {
                        nResult = 1;
                    }
                }
                // The mask is looked at only when the address is complete, so result 2 always wins
                // over 3.
                if (isact) {
                    if (nResult == 0) {
                        //サブネットアドレスの入力チェック
                        if (!string.IsNullOrEmpty(this.txtSubnet41.Text)
                            && !string.IsNullOrEmpty(this.txtSubnet42.Text)
                            && !string.IsNullOrEmpty(this.txtSubnet43.Text)
                            && !string.IsNullOrEmpty(this.txtSubnet44.Text)) {
                            if (this.txtSubnet41.Text.Length <= 0 || this.txtSubnet42.Text.Length <= 0
                            || this.txtSubnet43.Text.Length <= 0 || this.txtSubnet44.Text.Length <= 0) {
                                nResult = 3;
                            }
                        }
                        if (string.IsNullOrEmpty(this.txtSubnet41.Text)
                            && string.IsNullOrEmpty(this.txtSubnet42.Text)
                            && string.IsNullOrEmpty(this.txtSubnet43.Text)
                            && string.IsNullOrEmpty(this.txtSubnet44.Text)) {
                            nResult = 3;
                        }
                    }
                }
            }
            catch (Exception e) {
                throw e;
            }
            return nResult;
        }

        /// <summary>
        /// 入力IPv6アドレスの検査
        /// </summary>
        private bool IsCheckIpv6Input() {
            // Two gates: the text must parse with IPAddress.TryParse, which also accepts IPv4
            // text, and ErrChkCommon.IsValueIPv6 must then accept it; either failure returns
            // false.
            bool isRslt = true;
            IPAddress ips = null;
            if (!IPAddress.TryParse(this.txtIpv6.Text, out ips)) {
                isRslt = false;
            }
            else {
                ErrChkCommon errChk = new ErrChkCommon();
                isRslt = errChk.IsValueIPv6(this.txtIpv6.Text);
            }
            return isRslt;
        }

        /// <summary>
        /// 入力IPv4アドレスの検査
        /// </summary>
        private bool IsCheckIpv4Input() {
            bool isRslt = true;
            string strIp = "";
            strIp = txtIpv41.Text;
            strIp = strIp + "." + txtIpv42.Text;
            strIp = strIp + "." + txtIpv43.Text;
            strIp = strIp + "." + txtIpv44.Text;
            if (!SSCommon.IsTryParseIPv4(strIp)) {
                isRslt = false;
            }
            if (isRslt) {
                if (SSCommon.TryParseInt32(txtIpv41.Text) < 1) {
                    isRslt = false;
                }
                else if (SSCommon.TryParseInt32(txtIpv41.Text) > 223) {
                    isRslt = false;
                }
            }
            return isRslt;
        }

        /// <summary>
        /// 入力サブネットマスクの検査
        /// </summary>
        private bool IsCheckSubnetInput() {
            // A parse failure and the all-ones mask are both rejected; the all-ones case is
            // recognised by the octet sum, since 255 × 4 = 1020 and no other four octets of at
            // most 255 reach that sum.
            bool isRslt = true;
            string strIp = "";
            strIp = txtSubnet41.Text;
            strIp = strIp + "." + txtSubnet42.Text;
            strIp = strIp + "." + txtSubnet43.Text;
            strIp = strIp + "." + txtSubnet44.Text;
            if (!SSCommon.IsTryParseIPv4(strIp)) {
                isRslt = false;
            }
            int nCntSum = 0;
            nCntSum += SSCommon.TryParseInt32(txtSubnet41.Text);
            nCntSum += SSCommon.TryParseInt32(txtSubnet42.Text);
            nCntSum += SSCommon.TryParseInt32(txtSubnet43.Text);
            nCntSum += SSCommon.TryParseInt32(txtSubnet44.Text);
            if (nCntSum == 1020) { // IP範囲が255.255.255.255に対するサブネットマスクの合計値：1020
                isRslt = false;
            }
            return isRslt;
        }

        /// <summary>
        /// サブネットマスクの整合性判定処理
        /// </summary>
        private bool IsEnabledSubNetMask() {
            bool isRslt = true;

            try {
                Int32 int41 = SSCommon.TryParseInt32(this.txtSubnet41.Text);
                Int32 int42 = SSCommon.TryParseInt32(this.txtSubnet42.Text);
                Int32 int43 = SSCommon.TryParseInt32(this.txtSubnet43.Text);
                Int32 int44 = SSCommon.TryParseInt32(this.txtSubnet44.Text);

                String str41 = Convert.ToString(int41, 2).PadLeft(8, '0');
                String str42 = Convert.ToString(int42, 2).PadLeft(8, '0');
                String str43 = Convert.ToString(int43, 2).PadLeft(8, '0');
                String str44 = Convert.ToString(int44, 2).PadLeft(8, '0');

                //一つにまとめる
                String strTotal = str41 + str42 + str43 + str44;

                //最初の"0"が出てくる位置
                int indexFstZero = strTotal.IndexOf("0");

                if (indexFstZero < 1) {
                    //最初が"0"
                    isRslt = false;
                }
                else {
                    //最初の"0"から以降の"１"有無チェック
                    int indexFstOne = strTotal.IndexOf("1", indexFstZero + 1);

                    // The search starts after the first zero, which is at index 1 or more, so any
                    // hit is above 0 and means a one follows a zero.
                    if (indexFstOne > 0) {
                        //以降の中で"１"が存在
                        isRslt = false;
                    }
                }
            } catch (Exception e) {
                throw e;
            }
            return isRslt;
        }

        /// <summary>
        /// IPv4アドレス自動割り振り
        /// </summary>
        private bool CreateIPv4Address() {
            // Walks the rows in current display order with one running candidate address: unticked
            // rows only add their addresses to the taken list, and each ticked row receives the
            // next candidate that SSCommon.IsOverlapIPv4 accepts against that list. Returns false
            // only when SSCommon.CreateMaxIP fails; an early stop is reported through isFinish
            // instead.
            bool isRslt = true;
            try {
                #region 先頭アドレスとサブネットマスクの取得

                int[] nBeginAddr = new int[4];
                nBeginAddr[0] = SSCommon.TryParseInt32(this.txtIpv41.Text);
                nBeginAddr[1] = SSCommon.TryParseInt32(this.txtIpv42.Text);
                nBeginAddr[2] = SSCommon.TryParseInt32(this.txtIpv43.Text);
                nBeginAddr[3] = SSCommon.TryParseInt32(this.txtIpv44.Text);
                if (nBeginAddr[3] == 0) {
                    nBeginAddr[3]++;
                }

                int[] nSubnetMask = new int[4];
                nSubnetMask[0] = SSCommon.TryParseInt32(this.txtSubnet41.Text);
                nSubnetMask[1] = SSCommon.TryParseInt32(this.txtSubnet42.Text);
                nSubnetMask[2] = SSCommon.TryParseInt32(this.txtSubnet43.Text);
                nSubnetMask[3] = SSCommon.TryParseInt32(this.txtSubnet44.Text);

                int[] nMaxAddress = new int[4];
                // CreateMaxIP fills nMaxAddress from the start address and the mask; when it fails
                // the warning is shown here and no row is changed.
                if (!SSCommon.CreateMaxIP(nBeginAddr, nSubnetMask, ref nMaxAddress)) {
                    isRslt = false;
                    SSCommon.MessageWarning(MessageCommon.MsgWarIPAutoNoAlloc);
                    return isRslt;
                }

                #endregion

                //文字型に予め変換した配列定義
                string[] ipv4 = new string[4];
                bool finishRslt = false;
                bool recFinishRslt = false;
                // Copy of the start address that is advanced as rows are filled, leaving
                // nBeginAddr unchanged.
                int[] nextIpAddress = new int[4]{nBeginAddr[0],nBeginAddr[1],nBeginAddr[2],nBeginAddr[3]};
                ArrayList existIpv4s = new ArrayList();
                String ipaddr;
                for (int i = m_GdAutoAddress.Rows.Fixed;
                        i < m_GdAutoAddress.Rows.Count; i++) {
                    // Addresses of unticked rows are gathered first as the taken list; ticked
                    // rows' current addresses are not in it, so a ticked row can receive its own
                    // former address.
                    if (!SSCommon.TryParseBoolean(m_GdAutoAddress.GetData(i, COL_SELECT))) {
                        //選択されていない項目のIPアドレスを配列に格納
                        ipv4 = 
                        new string[]{                        
                        SSCommon.TryParseString(m_GdAutoAddress.GetData(i, COL_IPV4_1)),
                        SSCommon.TryParseString(m_GdAutoAddress.GetData(i, COL_IPV4_2)),
                        SSCommon.TryParseString(m_GdAutoAddress.GetData(i, COL_IPV4_3)),
                        SSCommon.TryParseString(m_GdAutoAddress.GetData(i, COL_IPV4_4))
                        };
                        ipaddr = SSCommon.PlasticIPAddress(ipv4);
                        existIpv4s.Add(ipaddr);
                    }
                }
                for (int i = m_GdAutoAddress.Rows.Fixed;
                      i < m_GdAutoAddress.Rows.Count; i++) {
                      //所属機種毎に同一IPが存在する確認とそうでない場合で表示行を制御する
                 if (SSCommon.TryParseBoolean(m_GdAutoAddress.GetData(i, COL_SELECT))) {
                     //選択された場合のIPアドレス項目のみ配列に格納する
                     ipv4 = new string[]{
                     SSCommon.TryParseString(nextIpAddress[0]),
                     SSCommon.TryParseString(nextIpAddress[1]),
                     SSCommon.TryParseString(nextIpAddress[2]),
                     SSCommon.TryParseString(nextIpAddress[3])
                     };
                     ipaddr = SSCommon.PlasticIPAddress(ipv4);
                     finishRslt = SSCommon.IsOverlapIPv4(ipaddr, existIpv4s);
                     // When IsOverlapIPv4 returns true the candidate is written into the row, the
                     // row is flagged for SaveIPAddress, and the last octet moves on by one.
                     if (finishRslt) {
                         m_GdAutoAddress.SetData(i, COL_IPV4_1, nextIpAddress[0]);
                         m_GdAutoAddress.SetData(i, COL_IPV4_2, nextIpAddress[1]);
                         m_GdAutoAddress.SetData(i, COL_IPV4_3, nextIpAddress[2]);
                         m_GdAutoAddress.SetData(i, COL_IPV4_4, nextIpAddress[3]);
                         m_GdAutoAddress.SetData(i, COL_UPDATE, true);
                         nextIpAddress[3]++;
                     } else {
                         // Otherwise i is stepped back so that, after the loop's i++, the same row
                         // is tried again with the next candidate; the stop checks below bound
                         // these retries.
                         i--;
                         nextIpAddress[3]++;
                         finishRslt = false;
                     }
                 }

                 // These three checks run after every row, ticked or not, on the candidate held
                 // for the next row; FindNextIPv4 receives it by ref and may change it. The first
                 // check that fails sets isFinish to false and ends allocation, leaving later
                 // ticked rows with their old addresses.
                 recFinishRslt = SSCommon.FindNextIPv4(nMaxAddress, m_MaxIpAddress, ref nextIpAddress, "IPAddressAutoAllocation");
                 if (!recFinishRslt) {
                     isFinish = false;
                     break;
                 }
                 recFinishRslt = SSCommon.IsEnabledNetworkAddress(nSubnetMask, nextIpAddress);
                 if (!recFinishRslt) {
                     isFinish = false;
                     break;
                 }
                 recFinishRslt = SSCommon.IsMaxIPv4(nextIpAddress, "IPAddressAutoAllocation");
                 if (!recFinishRslt) {
                     isFinish = false;
                     break;
                 }
             }
            }
            catch (Exception e) {
                throw e;
            }
            return isRslt;
        }

        /// <summary>
        /// 端末List中、選択の端末有無チェック
        /// </summary>
        private bool IsTerminalListCheck() {
            // Returns true at the first data row whose select cell reports Checked or TSUnchecked,
            // and false when no row does, including when the list has no terminals.
            Boolean isSelected = false;
            for (int i = m_GdAutoAddress.Rows.Fixed;
                                  i < m_GdAutoAddress.Rows.Count; i++) {
                CheckEnum selected = m_GdAutoAddress.GetCellCheck(i, COL_SELECT);
                switch (selected) {
                    case CheckEnum.Checked:
                    case CheckEnum.TSUnchecked:
                        isSelected = true;
                        break;
                }
                if (isSelected) {
                    break;
                }
            }
            return isSelected;
        }

        /// <summary>
        /// IPv6アドレス自動割り振り
        /// </summary>
        private bool CreateIPv6Address() {
            // Uses the same scheme as CreateIPv4Address for IPv6: unticked rows with a non-empty
            // IPv6 cell form the taken list, and ticked rows, in display order, take successive
            // addresses starting from the typed one. Returns true on every path that does not
            // throw.
            bool isRslt = true;
            try {
                bool finishRslt = false;
                bool hexFinishRslt = false;
                // The start is split into its groups by SSCommon.ChangeStringv6; FindNextIPv6 then
                // advances this array in place.
                String[] beginIpv6 = SSCommon.ChangeStringv6(this.txtIpv6.Text);
                string[] ipv6 = new string[8];
                ArrayList ipv6beginsize = new ArrayList();
                #region 既存IPv6アドレスの取得
                // flagCount counts ticked rows still waiting for an address; once it reaches zero
                // the address is no longer advanced.
                int flagCount = 0;
                for (int i = m_GdAutoAddress.Rows.Fixed; i < m_GdAutoAddress.Rows.Count; i++) {
                    if (SSCommon.TryParseBoolean(m_GdAutoAddress.GetData(i, COL_SELECT))) {
                        flagCount++;
                        continue;
                    }
                    if (!string.IsNullOrEmpty(SSCommon.TryParseString(
                             m_GdAutoAddress.GetData(i, COL_IPV6)))) { //IPv6アドレス項目
                        ipv6 = SSCommon.ChangeStringv6(m_GdAutoAddress.GetData(i, COL_IPV6).ToString());
                        ipv6beginsize.Add(ipv6);
                    }
                }
                #endregion
                for (int i = m_GdAutoAddress.Rows.Fixed; i < m_GdAutoAddress.Rows.Count; i++) {

                    if (SSCommon.TryParseBoolean(m_GdAutoAddress.GetData(i, COL_SELECT))) {
                        // A false result from IsOverlapIPv6 means the candidate is used; true
                        // leads to a retry of the same row.
                        finishRslt = SSCommon.IsOverlapIPv6(beginIpv6, ipv6beginsize);
                        if (!finishRslt) {
                            string strIpv6 = String.Empty;
                            // Typed text of 39 characters is the full form, so the groups are
                            // joined back with colons as they stand; shorter input is formatted by
                            // SSCommon.ChangeV6AllZero instead.
                            if (this.txtIpv6.Text.Length == 39) {
                                for (int j = 0; j < beginIpv6.Length - 1; j++) {
                                    strIpv6 = strIpv6 + beginIpv6[j] + ":";
                                }
                                strIpv6 += beginIpv6[beginIpv6.Length - 1];
                            } else {
                                strIpv6 = SSCommon.ChangeV6AllZero(beginIpv6);
                            }
                            m_GdAutoAddress.SetData(i, COL_IPV6, strIpv6);
                            m_GdAutoAddress.SetData(i, COL_UPDATE, true);
                            flagCount--;
                        }
                        else {
                            // As in CreateIPv4Address, i-- retries this row; flagCount is
                            // unchanged, so the address is advanced below before the retry.
                            i--;
                            finishRslt = false;
                        }
                        if (flagCount > 0) {
                            // The first four characters of the typed text, read as hex, pick the
                            // limit passed to FindNextIPv6: 2000 to 4000 inclusive uses "4000",
                            // FD00 to FE00 inclusive uses "FE00". Example: a start of 2001:0db8::1
                            // gives 0x2001 = 8193, inside 0x2000 = 8192 to 0x4000 = 16384.
                            int bitIpv6 = SSCommon.TryParseIntHexa(this.txtIpv6.Text.Substring(0, 4));
                            int linkLocal = SSCommon.TryParseIntHexa("2000"); // linklocal の初期入力値:2000
                            int linkLocalUp = SSCommon.TryParseIntHexa("4000"); // linklocal の最大値:4000
                            int uniqueLocal = SSCommon.TryParseIntHexa("FD00"); // uniqueloca の初期入力値:FD00
                            int uniqueLocalUp = SSCommon.TryParseIntHexa("FE00"); // uniqueloca の最大値:FE00
                            if (bitIpv6 >= linkLocal && bitIpv6 <= linkLocalUp) { // linklocalの場合
                                hexFinishRslt = SSCommon.FindNextIPv6(ref beginIpv6, "4000"); //4000まで
                            } else if (bitIpv6 >= uniqueLocal && bitIpv6 <= uniqueLocalUp) { // uniqueLocalの場合
                                hexFinishRslt = SSCommon.FindNextIPv6(ref beginIpv6, "FE00"); //FE00まで
                            }

                            // hexFinishRslt starts false and is set only by FindNextIPv6, so a
                            // prefix outside both ranges stops allocation here with isFinish
                            // false.
                            if (!hexFinishRslt) {
                                isFinish = false;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                throw e;
            }
            return isRslt;
        }

        #region デザイナー支援コード

        /// <summary>
        /// Fields for the designer-built controls; InitializeComponent creates them, which is why
        /// the constructor calls it before anything else.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctTitle;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shcTitle;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblStartAddress;
        private System.Windows.Forms.Button btnAllSelect;
        private System.Windows.Forms.Label lblSelect;
        private System.Windows.Forms.Label lblTerList;
        private System.Windows.Forms.Label lblIpv4;
        private System.Windows.Forms.Label lblIpv6;
        private System.Windows.Forms.TextBox txtIpv6;
        private System.Windows.Forms.Button btnAllRelease;
        private System.Windows.Forms.ComboBox cmbDeviceType;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAutoAddress;
        private System.Windows.Forms.TextBox txtIpv41;
        private System.Windows.Forms.TextBox txtIpv42;
        private System.Windows.Forms.TextBox txtIpv43;
        private System.Windows.Forms.TextBox txtIpv44;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblKindSelect;
        private System.Windows.Forms.Label lblDummy;
        private System.Windows.Forms.Panel plGrid;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSubnet41;
        private System.Windows.Forms.TextBox txtSubnet42;
        private System.Windows.Forms.TextBox txtSubnet43;
        private System.Windows.Forms.TextBox txtSubnet44;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;

        /// <summary>
        /// Releases the designer component container, if one exists, before the base class disposes
        /// the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Windows フォーム デザイナーで必要とされるメソッドです。
        /// コード エディターを使用して変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IPAddressAutoAllocation));
            this.label6 = new System.Windows.Forms.Label();
            this.txtSubnet41 = new System.Windows.Forms.TextBox();
            this.txtSubnet42 = new System.Windows.Forms.TextBox();
            this.txtSubnet43 = new System.Windows.Forms.TextBox();
            this.txtSubnet44 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.plGrid = new System.Windows.Forms.Panel();
            this.lblDummy = new System.Windows.Forms.Label();
            this.lblKindSelect = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtIpv44 = new System.Windows.Forms.TextBox();
            this.txtIpv43 = new System.Windows.Forms.TextBox();
            this.txtIpv42 = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAutoAddress = new System.Windows.Forms.Button();
            this.cmbDeviceType = new System.Windows.Forms.ComboBox();
            this.btnAllRelease = new System.Windows.Forms.Button();
            this.txtIpv6 = new System.Windows.Forms.TextBox();
            this.lblIpv6 = new System.Windows.Forms.Label();
            this.lblIpv4 = new System.Windows.Forms.Label();
            this.lblTerList = new System.Windows.Forms.Label();
            this.lblSelect = new System.Windows.Forms.Label();
            this.btnAllSelect = new System.Windows.Forms.Button();
            this.lblStartAddress = new System.Windows.Forms.Label();
            this.txtIpv41 = new System.Windows.Forms.TextBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.shcTitle = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rctTitle = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 118);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 12);
            this.label6.TabIndex = 46;
            this.label6.Text = "ｻﾌﾞﾈｯﾄﾏｽｸ";
            // 
            // txtSubnet41
            // 
            this.txtSubnet41.Location = new System.Drawing.Point(190, 115);
            this.txtSubnet41.MaxLength = 3;
            this.txtSubnet41.Name = "txtSubnet41";
            this.txtSubnet41.Size = new System.Drawing.Size(30, 19);
            this.txtSubnet41.TabIndex = 4;
            // 
            // txtSubnet42
            // 
            this.txtSubnet42.Location = new System.Drawing.Point(240, 115);
            this.txtSubnet42.MaxLength = 3;
            this.txtSubnet42.Name = "txtSubnet42";
            this.txtSubnet42.Size = new System.Drawing.Size(30, 19);
            this.txtSubnet42.TabIndex = 5;
            // 
            // txtSubnet43
            // 
            this.txtSubnet43.Location = new System.Drawing.Point(290, 115);
            this.txtSubnet43.MaxLength = 3;
            this.txtSubnet43.Name = "txtSubnet43";
            this.txtSubnet43.Size = new System.Drawing.Size(30, 19);
            this.txtSubnet43.TabIndex = 6;
            // 
            // txtSubnet44
            // 
            this.txtSubnet44.Location = new System.Drawing.Point(340, 115);
            this.txtSubnet44.MaxLength = 3;
            this.txtSubnet44.Name = "txtSubnet44";
            this.txtSubnet44.Size = new System.Drawing.Size(30, 19);
            this.txtSubnet44.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(220, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 12);
            this.label4.TabIndex = 45;
            this.label4.Text = "．";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(270, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 12);
            this.label5.TabIndex = 44;
            this.label5.Text = "．";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(320, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 12);
            this.label7.TabIndex = 43;
            this.label7.Text = "．";
            // 
            // plGrid
            // 
            this.plGrid.Location = new System.Drawing.Point(12, 188);
            this.plGrid.Name = "plGrid";
            this.plGrid.Size = new System.Drawing.Size(165, 283);
            this.plGrid.TabIndex = 10;
            // 
            // lblDummy
            // 
            this.lblDummy.Location = new System.Drawing.Point(340, 570);
            this.lblDummy.Name = "lblDummy";
            this.lblDummy.Size = new System.Drawing.Size(35, 35);
            this.lblDummy.TabIndex = 29;
            // 
            // lblKindSelect
            // 
            this.lblKindSelect.AutoSize = true;
            this.lblKindSelect.Location = new System.Drawing.Point(13, 484);
            this.lblKindSelect.Name = "lblKindSelect";
            this.lblKindSelect.Size = new System.Drawing.Size(180, 12);
            this.lblKindSelect.TabIndex = 28;
            this.lblKindSelect.Text = "一括選択する機種を選択してください";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(320, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 12);
            this.label3.TabIndex = 27;
            this.label3.Text = "．";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(270, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 12);
            this.label2.TabIndex = 26;
            this.label2.Text = "．";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(220, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "．";
            // 
            // txtIpv44
            // 
            this.txtIpv44.Location = new System.Drawing.Point(340, 87);
            this.txtIpv44.Name = "txtIpv44";
            this.txtIpv44.Size = new System.Drawing.Size(30, 19);
            this.txtIpv44.TabIndex = 3;
            // 
            // txtIpv43
            // 
            this.txtIpv43.Location = new System.Drawing.Point(290, 87);
            this.txtIpv43.Name = "txtIpv43";
            this.txtIpv43.Size = new System.Drawing.Size(30, 19);
            this.txtIpv43.TabIndex = 2;
            // 
            // txtIpv42
            // 
            this.txtIpv42.Location = new System.Drawing.Point(240, 87);
            this.txtIpv42.Name = "txtIpv42";
            this.txtIpv42.Size = new System.Drawing.Size(30, 19);
            this.txtIpv42.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(818, 520);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 40);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "ｷｬﾝｾﾙ";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnAutoAddress
            // 
            this.btnAutoAddress.Location = new System.Drawing.Point(678, 520);
            this.btnAutoAddress.Name = "btnAutoAddress";
            this.btnAutoAddress.Size = new System.Drawing.Size(130, 40);
            this.btnAutoAddress.TabIndex = 14;
            this.btnAutoAddress.Text = "自動割り振り実行";
            this.btnAutoAddress.UseVisualStyleBackColor = true;
            // 
            // cmbDeviceType
            // 
            this.cmbDeviceType.FormattingEnabled = true;
            this.cmbDeviceType.Location = new System.Drawing.Point(12, 501);
            this.cmbDeviceType.Name = "cmbDeviceType";
            this.cmbDeviceType.Size = new System.Drawing.Size(216, 20);
            this.cmbDeviceType.TabIndex = 11;
            // 
            // btnAllRelease
            // 
            this.btnAllRelease.Location = new System.Drawing.Point(339, 499);
            this.btnAllRelease.Name = "btnAllRelease";
            this.btnAllRelease.Size = new System.Drawing.Size(164, 23);
            this.btnAllRelease.TabIndex = 13;
            this.btnAllRelease.Text = "一括解除";
            this.btnAllRelease.UseVisualStyleBackColor = true;
            // 
            // txtIpv6
            // 
            this.txtIpv6.Location = new System.Drawing.Point(459, 87);
            this.txtIpv6.Name = "txtIpv6";
            this.txtIpv6.Size = new System.Drawing.Size(237, 19);
            this.txtIpv6.TabIndex = 8;
            // 
            // lblIpv6
            // 
            this.lblIpv6.AutoSize = true;
            this.lblIpv6.Location = new System.Drawing.Point(389, 90);
            this.lblIpv6.Name = "lblIpv6";
            this.lblIpv6.Size = new System.Drawing.Size(58, 12);
            this.lblIpv6.TabIndex = 16;
            this.lblIpv6.Text = "IPv6ｱﾄﾞﾚｽ";
            // 
            // lblIpv4
            // 
            this.lblIpv4.AutoSize = true;
            this.lblIpv4.Location = new System.Drawing.Point(34, 90);
            this.lblIpv4.Name = "lblIpv4";
            this.lblIpv4.Size = new System.Drawing.Size(58, 12);
            this.lblIpv4.TabIndex = 15;
            this.lblIpv4.Text = "IPv4ｱﾄﾞﾚｽ";
            // 
            // lblTerList
            // 
            this.lblTerList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblTerList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTerList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTerList.Location = new System.Drawing.Point(12, 168);
            this.lblTerList.Name = "lblTerList";
            this.lblTerList.Size = new System.Drawing.Size(896, 20);
            this.lblTerList.TabIndex = 21;
            this.lblTerList.Text = "端末List";
            this.lblTerList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSelect
            // 
            this.lblSelect.AutoSize = true;
            this.lblSelect.Location = new System.Drawing.Point(12, 148);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(249, 12);
            this.lblSelect.TabIndex = 13;
            this.lblSelect.Text = "IPｱﾄﾞﾚｽを自動的に割り振る端末を選択してください";
            // 
            // btnAllSelect
            // 
            this.btnAllSelect.Location = new System.Drawing.Point(234, 499);
            this.btnAllSelect.Name = "btnAllSelect";
            this.btnAllSelect.Size = new System.Drawing.Size(99, 23);
            this.btnAllSelect.TabIndex = 12;
            this.btnAllSelect.Text = "一括選択";
            this.btnAllSelect.UseVisualStyleBackColor = true;
            // 
            // lblStartAddress
            // 
            this.lblStartAddress.AutoSize = true;
            this.lblStartAddress.Location = new System.Drawing.Point(13, 68);
            this.lblStartAddress.Name = "lblStartAddress";
            this.lblStartAddress.Size = new System.Drawing.Size(236, 12);
            this.lblStartAddress.TabIndex = 10;
            this.lblStartAddress.Text = "割り振るIPｱﾄﾞﾚｽの開始ｱﾄﾞﾚｽを入力してください";
            // 
            // txtIpv41
            // 
            this.txtIpv41.Location = new System.Drawing.Point(190, 87);
            this.txtIpv41.Name = "txtIpv41";
            this.txtIpv41.Size = new System.Drawing.Size(30, 19);
            this.txtIpv41.TabIndex = 0;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVersion.Location = new System.Drawing.Point(16, 10);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(886, 43);
            this.lblVersion.TabIndex = 8;
            this.lblVersion.Text = "IPｱﾄﾞﾚｽの自動割り振り";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shcTitle
            // 
            this.shcTitle.Location = new System.Drawing.Point(0, 0);
            this.shcTitle.Margin = new System.Windows.Forms.Padding(0);
            this.shcTitle.Name = "shcTitle";
            this.shcTitle.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rctTitle});
            this.shcTitle.Size = new System.Drawing.Size(920, 572);
            this.shcTitle.TabIndex = 0;
            this.shcTitle.TabStop = false;
            // 
            // rctTitle
            // 
            this.rctTitle.BorderColor = System.Drawing.Color.DarkOrange;
            this.rctTitle.BorderWidth = 2;
            this.rctTitle.Location = new System.Drawing.Point(15, 9);
            this.rctTitle.Name = "rctTitle";
            this.rctTitle.Size = new System.Drawing.Size(888, 45);
            // 
            // IPAddressAutoAllocation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(920, 572);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSubnet41);
            this.Controls.Add(this.txtSubnet42);
            this.Controls.Add(this.txtSubnet43);
            this.Controls.Add(this.txtSubnet44);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.plGrid);
            this.Controls.Add(this.lblDummy);
            this.Controls.Add(this.lblKindSelect);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIpv44);
            this.Controls.Add(this.txtIpv43);
            this.Controls.Add(this.txtIpv42);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAutoAddress);
            this.Controls.Add(this.cmbDeviceType);
            this.Controls.Add(this.btnAllRelease);
            this.Controls.Add(this.txtIpv6);
            this.Controls.Add(this.lblIpv6);
            this.Controls.Add(this.lblIpv4);
            this.Controls.Add(this.lblTerList);
            this.Controls.Add(this.lblSelect);
            this.Controls.Add(this.btnAllSelect);
            this.Controls.Add(this.lblStartAddress);
            this.Controls.Add(this.txtIpv41);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.shcTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "IPAddressAutoAllocation";
            this.Text = "IPAddressAutoAllocation";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
