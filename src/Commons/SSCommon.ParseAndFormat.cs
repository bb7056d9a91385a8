/*
 * Provides shared helpers for the static SSCommon class: text-to-value conversions that return
 * fixed fallbacks on bad input, key="value" line splitting and building, Base64 and text encoding
 * through m_FileFormatEncoding, IPv4/IPv6 string handling, and checks for folders and files under
 * the executable's Config folder and the loaded system folder m_LoadSystemDirectry. Most helpers
 * route values through TryParseString first, so a null input becomes an empty string before
 * parsing. IPv6 text goes through SubStringIPv6, which expands it into eight zero-padded
 * four-digit groups. TryParseHexaIPv6 then turns those groups into numbers, and TryParseIPv6 joins
 * groups back with ':'. ControlEnabled and the association checks read the shared tables in
 * MainDataList (InputStyle and TerminalList). Each method wraps its body in a try/catch that
 * rethrows, so failures reach the caller rather than turning into a fallback value.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.IO;
using System.Net;

using BraveBex.Commons;
using BraveBex.Controls;
using BraveBex.ConfigFiles;
using System.Globalization;

namespace BraveBex.Commons
{
    /// <summary>
    /// 共通プログラムクラス
    /// </summary>
    public static partial class SSCommon
    {

        #region パブリックメソッド

        /// <summary>
        /// [Private Method] 入力項目に対する共通入力制御を実行する
        /// </summary>
        /// <param name="control"></param>
        /// <param name="strP"></param>
        /// <param name="strC"></param>
        /// <param name="strItemFlag"></param>
        static void ControlEnabled(Control control, string strP, string strC, string strItemFlag)
        {
            // Compares the item's own flag from MainDataList.InputStyle with strItemFlag. The
            // control is enabled when both equal strP or both equal strC. It is disabled and
            // emptied when one equals strP and the other strC. In any other case, for example a
            // flag that matches neither strP nor strC, the control is left enabled.
            try
            {
                #region Rans Check Flags

                // GetType() is compared for exact equality, so a class derived from BaseTextBox,
                // BaseComboBox or BaseRadioButton matches no branch and the control is left
                // untouched.
                if (control.GetType() == typeof(BaseTextBox))
                {
                    BaseTextBox baseText = (BaseTextBox)control;
                    // 定義にキーがない場合はパスします
                    if (false == MainDataList.InputStyle.ContainsKey(baseText.KeyName)) return;
                    // The text box is the only control type whose KeyName is checked with
                    // ContainsKey before this lookup, so a missing key makes it return without
                    // changing the control.
                    InputStyleList inputSend = MainDataList.InputStyle[baseText.KeyName];

                    if (inputSend.ItemFlag.Equals(strP) && strItemFlag.Equals(strP))
                    {
                        baseText.Enabled = true;
                    }
                    else if (inputSend.ItemFlag.Equals(strP) && strItemFlag.Equals(strC))
                    {
                        // Mixed flags (item strP, requested strC) disable the box and set Text to
                        // null, so no stale input remains in a field that can no longer be edited.
                        baseText.Enabled = false;
                        baseText.Text = null;
                    }
                    else if (inputSend.ItemFlag.Equals(strC) && strItemFlag.Equals(strP))
                    {
                        baseText.Enabled = false;
                        baseText.Text = null;
                    }
                    else if (inputSend.ItemFlag.Equals(strC) && strItemFlag.Equals(strC))
                    {
                        baseText.Enabled = true;
                    }
                    else
                    {
                        // Reached when the item flag equals neither strP nor strC, or strItemFlag
                        // equals neither; the box is then kept enabled and its text is kept.
                        baseText.Enabled = true;
                    }
                }

                else if (control.GetType() == typeof(BaseComboBox))
                {
                    BaseComboBox baseCombo = (BaseComboBox)control;
                    // This branch looks up KeyName without a ContainsKey check, so the key is
                    // expected to exist in InputStyle for every combo box passed in.
                    InputStyleList inputSend = MainDataList.InputStyle[baseCombo.KeyName];

                    if (inputSend.ItemFlag.Equals(strP) && strItemFlag.Equals(strP))
                    {
                        baseCombo.Enabled = true;
                    }
                    else if (inputSend.ItemFlag.Equals(strP) && strItemFlag.Equals(strC))
                    {
                        baseCombo.Enabled = false;
                        // Clearing Text on a disabled combo box mirrors the text-box branch, so
                        // both control types end up empty when the flags disagree.
                        baseCombo.Text = null;
                    }
                    else if (inputSend.ItemFlag.Equals(strC) && strItemFlag.Equals(strP))
                    {
                        baseCombo.Enabled = false;
                        baseCombo.Text = null;
                    }
                    else if (inputSend.ItemFlag.Equals(strC) && strItemFlag.Equals(strC))
                    {
                        baseCombo.Enabled = true;
                    }
                    else
                    {
                        baseCombo.Enabled = true;
                    }
                }

                else if (control.GetType() == typeof(BaseRadioButton))
                {
                    BaseRadioButton baseRadio = (BaseRadioButton)control;
                    // Like the combo branch, the radio button's KeyName is expected to exist in
                    // InputStyle, because there is no ContainsKey check before this lookup.
                    InputStyleList inputSend = MainDataList.InputStyle[baseRadio.KeyName];

                    if (inputSend.ItemFlag.Equals(strP) && strItemFlag.Equals(strP))
                    {
                        baseRadio.Enabled = true;
                    }
                    else if (inputSend.ItemFlag.Equals(strP) && strItemFlag.Equals(strC))
                    {
                        baseRadio.Enabled = false;
                        // A radio button has no text to clear, so Checked = false is the emptied
                        // state used when the flags disagree.
                        baseRadio.Checked = false;
                    }
                    else if (inputSend.ItemFlag.Equals(strC) && strItemFlag.Equals(strP))
                    {
                        baseRadio.Enabled = false;
                        baseRadio.Checked = false;
                    }
                    else if (inputSend.ItemFlag.Equals(strC) && strItemFlag.Equals(strC))
                    {
                        baseRadio.Enabled = true;
                    }
                    else
                    {
                        baseRadio.Enabled = true;
                    }
                }

                #endregion
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// [Public Methods] 文字列に変換する。
        /// </summary>
        /// <param name="tvalues"></param>
        /// <returns></returns>
        public static string TryParseString(this object tvalues)
        {
            // Convert.ToString(object) returns an empty string for null, which is why the other
            // parsers can call this and then test with string.IsNullOrEmpty.
            return Convert.ToString(tvalues);
        }

        /// <summary>
        /// [Public Methods] IPアドレスチェック
        /// </summary>
        /// <param name="tValues"></param>
        /// <returns></returns>
        public static bool IsTryParseIPv4(object tValues)
        {
            bool ret = false;

            try
            {
                // A null tValues becomes an empty string here, which IPAddress.TryParse rejects,
                // so the method returns false without throwing.
                string strIP = Convert.ToString(tValues);

                IPAddress ip;

                // 入力した文字列のチェックを行います。
                ret = IPAddress.TryParse(strIP, out ip);
            }
            catch (Exception er)
            {
                throw er;
            }

            return ret;
        }

        /// <summary>
        /// [Public Methods] バックグラウンドカラー作製
        /// </summary>
        /// <param name="tstrValues"></param>
        /// <returns></returns>
        public static Color TryParseColor(string tstrValues)
        {
            // Any part count other than three or four leaves this default, so "" or "1,2" both
            // give White.
            Color color = Color.White;

            try
            {
                // A null tstrValues makes Split throw a NullReferenceException, which the catch
                // rethrows; there is no fallback to White in that case.
                string[] strWorks = tstrValues.Split(new char[]{ ',' });
                int[] intWorks = new int[4];

                if (strWorks.Length == 4)
                {
                    intWorks[0] = SSCommon.TryParseInt32(strWorks[0]);
                    intWorks[1] = SSCommon.TryParseInt32(strWorks[1]);
                    intWorks[2] = SSCommon.TryParseInt32(strWorks[2]);
                    intWorks[3] = SSCommon.TryParseInt32(strWorks[3]);

                    // With four parts the order is alpha, red, green, blue: "128,255,0,0" gives a
                    // half-transparent red. A part that does not parse becomes -1 through
                    // TryParseInt32, and Color.FromArgb throws for any component outside 0 to 255.
                    color = Color.FromArgb(intWorks[0], intWorks[1], intWorks[2], intWorks[3]);
                }
                else if (strWorks.Length == 3)
                {
                    intWorks[0] = SSCommon.TryParseInt32(strWorks[0]);
                    intWorks[1] = SSCommon.TryParseInt32(strWorks[1]);
                    intWorks[2] = SSCommon.TryParseInt32(strWorks[2]);

                    // With three parts the order is red, green, blue and alpha is 255 (opaque):
                    // "0,128,255" gives an opaque blue-green.
                    color = Color.FromArgb(intWorks[0], intWorks[1], intWorks[2]);
                }

            }
            catch (Exception er)
            {
                throw er;
            }

            return color;
        }

        /// <summary>
        /// [Public Methods] 整数値に変換する。
        /// </summary>
        /// <param name="tvalues"></param>
        /// <returns></returns>
        /// <remarks>
        /// 変換できない場合は －１が返ります。
        /// </remarks>
        public static int TryParseInt32(this object tvalues)
        {
            // -1 is the result for null or empty input, and for text that does not parse, as the
            // remarks say.
            int intRet = -1;

            try
            {
                // The text is built twice through TryParseString, once to skip empty input and
                // once to parse it. int.TryParse uses the current culture and accepts surrounding
                // whitespace, so " 42 " gives 42.
                if (!string.IsNullOrEmpty(TryParseString(tvalues)))
                {
                    // int.TryParse sets intRet to 0 on failure, so it is set back to -1 here. A
                    // real input of "-1" also returns -1, so callers cannot tell it apart from a
                    // failure.
                    if (!int.TryParse(TryParseString(tvalues), out intRet)) intRet = -1;
                }
            }
            catch (Exception er)
            {
                throw er;
            }

            return intRet;
        }

        /// <summary>
        /// [Public Methods] bool値に変換する
        /// </summary>
        /// <param name="tvalues"></param>
        /// <returns></returns>
        public static bool TryParseBoolean(object tvalues)
        {
            bool bRet = false;

            try
            {
                // bool.TryParse accepts only "True" or "False" in any letter case, with
                // surrounding whitespace. Anything else, including "1", "yes" or null, leaves bRet
                // false, because the out value is false on failure.
                bool.TryParse(TryParseString(tvalues), out bRet);
            }
            catch (Exception er)
            {
                throw er;
            }

            return bRet;
        }

        /// <summary>
        /// [Public Methods] 日付型に変換する
        /// </summary>
        /// <param name="tvalues"></param>
        /// <returns></returns>
        /// <remarks>
        /// 変換できない場合は 0001/01/01 00:00:00 が返る
        /// </remarks>
        public static DateTime TryParseDate(object tvalues, string strFormat)
        {
            // DateTime.MinValue; both TryParse calls also write this value when they fail, so a
            // failed parse returns it.
            DateTime dateTime = default(DateTime);

            try
            {
                if (!string.IsNullOrEmpty(strFormat))
                {
                    // The value is parsed exactly with strFormat; the stored text always uses '/' and ':'.
                    DateTime.TryParseExact(TryParseString(tvalues), strFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime);
                }
                else
                {
                    // Without a format, DateTime.TryParse uses the current culture, so the same
                    // text can parse differently on machines with different regional settings.
                    DateTime.TryParse(TryParseString(tvalues), out dateTime);
                }
            }
            catch (Exception er)
            {
                throw er;
            }

            return dateTime;
        }

        /// <summary>
        /// [Public Methods] 日付型に変換する
        /// </summary>
        /// <param name="tvalues"></param>
        /// <returns></returns>
        public static DateTime TryParseDate(object tvalues)
        {
            DateTime dateTime = default(DateTime);

            try
            {
                // Passing string.Empty selects the culture-dependent TryParse branch of the
                // overload above.
                dateTime = TryParseDate(tvalues, string.Empty);
            }
            catch (Exception er)
            {
                throw er;
            }

            return dateTime;
        }

        /// <summary>
        /// [Public Methods] セーブファイル名
        /// </summary>
        /// <param name="strDevNum"></param>
        /// <returns></returns>
        public static string CreateSaveFileName(string strDevNum)
        {
            // Uses the local clock at the moment of the call; the two-argument overload exists so
            // a caller can pass a fixed time instead.
            return CreateSaveFileName(strDevNum, DateTime.Now);
        }

        /// <summary>
        /// [Public Methods] セーブファイル名
        /// </summary>
        /// <param name="strDevNum"></param>
        /// <param name="dateNow"></param>
        /// <returns></returns>
        public static string CreateSaveFileName(string strDevNum, DateTime dateNow) 
        {
            string strWorks = string.Empty;

            try
            {
                // A 24-hour, 14-digit timestamp, so names made in different seconds differ and
                // sort in time order as text.
                string date = dateNow.ToString("yyyyMMddHHmmss");
                strWorks += "config";

                strWorks += ("-" + strDevNum);
                strWorks += ("-" + date);

                // The Replace leaves ".txt", so strDevNum "01" gives "config-01-" followed by the
                // 14 timestamp digits and ".txt".
                strWorks += "*.txt".Replace("*", "");
            }
            catch (Exception er)
            {
                throw er;
            }

            return strWorks;
        }

        /// <summary>
        /// [Public Methods] 端末データの値を取得する
        /// </summary>
        /// <param name="tstrKey"></param>
        /// <param name="tstrIndex"></param>
        /// <returns></returns>
        public static string TerminalValue(string tstrKey, string tstrIndex)
        {
            string strReturn = null;

            try
            {
                // Two lookups in a row: the terminal entry by tstrKey, then the field by tstrIndex
                // inside its TerminalData. A failure in either lookup reaches the caller through
                // the rethrow.
                strReturn = MainDataList.TerminalList[tstrKey].TerminalData[tstrIndex];
            }
            catch (Exception error)
            {
                throw error;
            }

            return strReturn;
        }

        /// <summary>
        /// [Public Methods] 文字列をセパレーターで分割する
        /// </summary>
        /// <param name="tstrLine"></param>
        /// <param name="rstrKey"></param>
        /// <param name="rstrValue"></param>
        /// <returns></returns>
        public static int SubStringKeyValue(string tstrLine, ref string rstrKey, ref string rstrValue)
        {
            int intRet = -1;

            try
            {
                // Only the first '=' splits the line, so a value may itself contain '='; "A=b=c"
                // gives key "A" and value "b=c".
                intRet = tstrLine.IndexOf("=");

                // The result is the position of '='. If it is -1 (no '=') or 0 (line starts with
                // '='), rstrKey and rstrValue keep whatever the caller passed in.
                if (intRet > 0)
                {
                    rstrKey = tstrLine.Substring(0, intRet);
                    // Every double quote in the key is removed, not only those at the ends, and
                    // then surrounding whitespace is trimmed.
                    rstrKey = rstrKey.Replace("\"", "").Trim();
                    rstrValue = tstrLine.Substring(intRet + 1);

                    // An empty trim array makes TrimStart and TrimEnd remove whitespace, so `KEY =
                    // "abc"` first becomes `"abc"`.
                    rstrValue = rstrValue.TrimStart(new char[] { });
                    rstrValue = rstrValue.TrimEnd(new char[] { });

                    // At most one quote is removed from each end, which undoes the wrapping added
                    // by CreateFileFormatLine: `"abc"` becomes abc, and `""x""` becomes `"x"`.
                    if (rstrValue.StartsWith("\"")) rstrValue = rstrValue.Remove(0, 1);
                    if (rstrValue.EndsWith("\"")) rstrValue = rstrValue.Remove(rstrValue.Length - 1, 1);
                }
            }
            catch (Exception error)
            {
                throw error;
            }

            return intRet;
        }

        /// <summary>
        /// [Public Methods] IPv4アドレスチェック
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="strWorks"></param>
        /// <returns></returns>
        public static bool IsSubStringIPv4(string strValue, ref string[] strWorks) 
        {
            bool bRet = false;

            try
            {
                // strWorks always receives the split result, even when the method returns false,
                // so callers can inspect the parts either way.
                strWorks = strValue.Split(new string[] { "." }, StringSplitOptions.None);

                if (strWorks.Length == 4)
                {
                    bRet = true;
                }
            }
            catch (Exception error)
            {
                throw error;
            }

            return bRet;
        }

        /// <summary>
        /// [Public Methods] キーで値を取得する
        /// </summary>
        /// <param name="dics"></param>
        /// <param name="tstrKey"></param>
        /// <returns></returns>
        public static string GetDicsValue(Dictionary<string, string> dics, string tstrKey) 
        {
            string strRet = string.Empty;

            try
            {
                // An absent key gives an empty string instead of an exception. A null tstrKey
                // makes ContainsKey throw, and the catch rethrows it.
                if (dics.ContainsKey(tstrKey))
                {
                    strRet = dics[tstrKey];
                }
            }
            catch (Exception error)
            {
                throw error;
            }
            
            return strRet;
        }

        /// <summary>
        /// [Public method] 値でキーを取得する
        /// </summary>
        /// <param name="dics"></param>
        /// <param name="tstrValue"></param>
        /// <returns></returns>
        public static string GetDicsStringKey(Dictionary<string, string> dics, string tstrValue)
        {
            string strRet = string.Empty;

            try
            {
                // Reverse lookup is a linear scan. ContainsValue first skips the loop when nothing
                // matches, and then the first key in the dictionary's enumeration order whose
                // value equals tstrValue is returned.
                if (dics.ContainsValue(tstrValue))
                {
                    foreach (string key in dics.Keys) 
                    {
                        if (dics[key].Equals(tstrValue))
                        {
                            strRet = key;
                            break;
                        }
                    }
                }

            }
            catch (Exception error)
            {
                throw error;
            }

            return strRet;
        }

        /// <summary>
        /// [Public Methods] 数値によるキー取得
        /// </summary>
        /// <param name="dics"></param>
        /// <param name="tintValue"></param>
        /// <returns></returns>
        public static string GetDicsStringKey(Dictionary<string, int> dics, int tintValue) 
        {
            string strRet = string.Empty;

            try
            {
                // Same reverse scan for int values; if several keys share tintValue, the one met
                // first while enumerating Keys wins, and no match gives an empty string.
                if (dics.ContainsValue(tintValue))
                {
                    foreach (string key in dics.Keys)
                    {
                        if (dics[key].Equals(tintValue))
                        {
                            strRet = key;
                            break;
                        }
                    }
                }
            }
            catch (Exception error)
            {
                throw error;
            }

            return strRet;
        }

        /// <summary>
        /// [Public Method] 出力ファイル用書式
        /// </summary>
        /// <param name="tstrKey"></param>
        /// <param name="tstrValue"></param>
        /// <returns></returns>
        public static string CreateFileFormatLine(string tstrKey, string tstrValue)
        {
            string strWorks = string.Empty;

            try
            {
                // Builds KEY="VALUE", the form SubStringKeyValue reads back. Quotes inside
                // tstrValue are written as they are, and the reader strips only one quote at each
                // end.
                strWorks += tstrKey;
                strWorks += "=";
                strWorks += "\"";
                strWorks += tstrValue;
                strWorks += "\"";
            }
            catch (Exception error)
            {
                throw error;
            }

            return strWorks;
        }

        /// <summary>
        /// [Public Method] Base64エンコード
        /// </summary>
        /// <param name="bytValue"></param>
        /// <returns></returns>
        public static string Base64Encode(byte[] bytValue) 
        {
            string strRet = string.Empty;

            try
            {
                // Uses the standard Base64 alphabet with '=' padding; an empty array gives an
                // empty string.
                strRet = Convert.ToBase64String(bytValue);
            }
            catch (Exception error)
            {
                throw error;
            }

            return strRet;
        }

        /// <summary>
        /// [Public Method] Base64エンコード
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static string Base64Encode(string strValue)
        {
            string strRet = string.Empty;

            try
            {
                // The text becomes bytes through the class-wide m_FileFormatEncoding, so
                // Base64Decode(string) only restores it when it uses that same encoding.
                strRet = Convert.ToBase64String(m_FileFormatEncoding.GetBytes(strValue));
            }
            catch (Exception error)
            {
                throw error;
            }

            return strRet;
        }

        /// <summary>
        /// [Public Method] Base64デコード
        /// </summary>
        /// <param name="bytValue"></param>
        /// <returns></returns>
        public static string Base64Decode(byte[] bytValue)
        {
            string strRet = string.Empty;

            try
            {
                // No Base64 step happens in this overload: the bytes are only turned into text
                // with m_FileFormatEncoding.
                strRet = m_FileFormatEncoding.GetString(bytValue);
            }
            catch (Exception error)
            {
                throw error;
            }

            return strRet;
        }

        /// <summary>
        /// [Public Method] Base64デコード
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static string Base64Decode(string strValue)
        {
            string strRet = string.Empty;

            try
            {
                // XMLファイルorINIファイルより値を取得した場合
                // NULL文字を日っしてしまう。
                if (strValue.IndexOf('\0') > 0)
                {
                    // Only a NUL found after index 0 cuts the string; a NUL at index 0 is left in
                    // place and goes to FromBase64String with the rest of the text.
                    strValue = strValue.Substring(0, strValue.IndexOf('\0'));
                }

                // Text that is not valid Base64 makes FromBase64String throw a FormatException,
                // which reaches the caller through the rethrow.
                strRet = m_FileFormatEncoding.GetString(Convert.FromBase64String(strValue));
            }
            catch (Exception error)
            {
                throw error;
            }

            return strRet;
        }

        /// <summary>
        /// [Public Methods] 監視履歴ファイルパス取得
        /// </summary>
        /// <param name="dateCreate"></param>
        /// <returns></returns>
        public static string CreateOverWatchRecordFileName(DateTime dateCreate)
        {
            string strRet = string.Empty;

            try
            {
                // One log file per calendar day: every time on the same day gives the same path,
                // m_LoadSystemDirectry\CommonData\MonitorLog\MonitorLog-yyyyMMdd.txt.
                string date = dateCreate.ToString("yyyyMMdd");

                strRet += m_LoadSystemDirectry + @"\CommonData";
                strRet += @"\MonitorLog";

                strRet = strRet + @"\MonitorLog-" + date + ".txt";
            }
            catch (Exception error)
            {
                throw error;
            }

            return strRet;
        }

        /// <summary>
        /// [Public Methods] 文字列→配列(セパレーター付き)
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="tstrSept"></param>
        /// <returns></returns>
        public static ArrayList SubStringData(string strValue, string tstrSept)
        {
            ArrayList arrayData;

            try
            {
                // StringSplitOptions.None keeps empty parts: with "&&&", "a&&&&&&b" gives "a", ""
                // and "b", and an empty strValue gives one empty entry.
                string[] strWorks = strValue.Split(new string[] { tstrSept }, StringSplitOptions.None);
                arrayData = new ArrayList();

                foreach (string key in strWorks)
                {
                    arrayData.Add(key);
                }
            }
            catch (Exception error)
            {
                throw error;
            }

            return arrayData;
        }

        /// <summary>
        /// [Public Methods] 文字列から配列に変換する
        /// </summary>
        /// <param name="tstrValue"></param>
        /// <returns></returns>
        public static ArrayList SubStringData(string tstrValue)
        {
            // "&&&" is the default separator for packed list values.
            return SubStringData(tstrValue, "&&&");
        }

        /// <summary>
        /// [Public methods] IPv6アドレス対応
        /// </summary>
        /// <param name="strIPv6"></param>
        /// <returns></returns>
        public static ArrayList SubStringIPv6(string strIPv6)
        {
            ArrayList arrayData = new ArrayList();

            try
            {
                // All eight slots start as null; when the text does not parse, or matches no
                // layout below, the result is eight null entries.
                string[] arrayHextData = new string[8];
                IPAddress ipV6;
                bool bRet = IPAddress.TryParse(strIPv6, out ipV6);

                if (bRet)
                {
                    // The position of "::" selects the layout: 0 means zeros at the front, a
                    // trailing empty part means zeros at the end, any other positive position
                    // means zeros in the middle, and -1 means all eight groups are written out.
                    int intFlag = strIPv6.IndexOf("::");
                    string[] arrayIPV6 = strIPv6.Split(new char[] { ':' });
                    int intPt = 0;

                    if (intFlag == 0)
                    {
                        // Leading "::": groups are placed from the right, starting at slot 7,
                        // until the first empty part is met.
                        int intFi = 7;
                        for (int i = arrayIPV6.Length - 1; i >= 0; i--)
                        {
                            if (string.IsNullOrEmpty(arrayIPV6[i]))
                            {
                                // On the first empty part, every slot still unfilled (0 to intFi)
                                // becomes "0000". For "::1" the split is "", "", "1", so slot 7
                                // becomes "0001" and slots 0 to 6 become "0000".
                                for (int ni = 0; ni <= intFi; ni++)
                                {
                                    arrayHextData[ni] = "0000";
                                }
                                break;
                            }
                            else
                            {
                                // Letter case is kept and only the width is normalised: "db8"
                                // becomes "0db8".
                                arrayHextData[intFi] = arrayIPV6[i].PadLeft(4, '0');
                            }
                            intFi--;
                        }
                    }
                    else if ((intFlag > -1) && (arrayIPV6[arrayIPV6.Length - 1].Equals("")))
                    {
                        // Trailing "::" (for example "fe80::" splits to "fe80", "", ""): groups
                        // are placed from the left, and the first empty part fills the remaining
                        // slots down from 7 with "0000".
                        int intFi = 0;
                        for (int i = 0; i < arrayIPV6.Length; i++)
                        {
                            if (string.IsNullOrEmpty(arrayIPV6[i]))
                            {
                                for (int j = 7; j >= intFi; j--)
                                {
                                    arrayHextData[j] = "0000";
                                }
                                break;
                            }
                            else
                            {
                                arrayHextData[intFi] = arrayIPV6[i].PadLeft(4, '0');
                            }
                            intFi++;
                        }
                    }
                    else if ((intFlag > -1) && (intFlag > 0))
                    {
                        // Middle "::". An address ending in "::" also has intFlag > 0, so the
                        // branch above must be tested first to take it.
                        for (int i = 0; i < arrayIPV6.Length; i++)
                        {
                            if (string.IsNullOrEmpty(arrayIPV6[i]))
                            {
                                // The empty part expands to 8 - parts + 1 zero groups.
                                // "2001:db8::1" splits into 4 parts, so 5 zero groups are written
                                // and the result is 2001, 0db8, 0000 ×5, 0001.
                                for (int ni = 0; ni <= 8 - arrayIPV6.Length; ni++)
                                {
                                    arrayHextData[intPt] = "0000";
                                    intPt++;
                                }
                            }
                            else
                            {
                                arrayHextData[intPt] = arrayIPV6[i].PadLeft(4, '0');
                                intPt++;
                            }
                        }
                    }
                    else if (arrayIPV6.Length == arrayHextData.Length)
                    {
                        // No "::": this applies only when there are exactly eight groups, and each
                        // is padded to four digits.
                        for (int i = 0; i < arrayIPV6.Length; i++)
                        {
                            arrayHextData[i] = arrayIPV6[i].PadLeft(4, '0');
                        }
                    }
                }

                // The list always holds exactly eight entries, padded groups or nulls, so callers
                // can index 0 to 7.
                for (int i = 0; i < arrayHextData.Length; i++)
                {
                    arrayData.Add(arrayHextData[i]);
                }
            }
            catch (Exception error)
            {
                throw error;
            }

            return arrayData;
        }

        /// <summary>
        /// [Public methods] IPv6アドレスの配列をHEX値に変換
        /// </summary>
        /// <param name="strIPv6"></param>
        /// <returns></returns>
        public static ArrayList TryParseHexaIPv6(string strIPv6)
        {
            ArrayList arrayData = new ArrayList();

            try
            {
                ArrayList arrayWorks = SubStringIPv6(strIPv6);

                foreach (string key in arrayWorks.ToArray())
                {
                    // Each group is read as hexadecimal, so "0db8" becomes 3512. A null slot fails
                    // to parse and becomes 0, so an invalid address gives eight zeros.
                    arrayData.Add(TryParseIntHexa(key));
                }
            }
            catch (Exception error)
            {
                throw error;
            }

            return arrayData;
        }

        /// <summary>
        /// [Public methods] IPv6アドレスの配列を配列に変換
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        public static string TryParseIPv6(string[] strData)
        {
            string strRet = string.Empty;

            try
            {
                // Groups are joined with ':' as they are, without "::" compression, so a list from
                // SubStringIPv6 comes back in full eight-group form.
                strRet = string.Join(":", strData);
            }
            catch (Exception error)
            {
                throw error;
            }

            return strRet;
        }

        /// <summary>
        /// [Public methods] 数値0Fill処理
        /// </summary>
        /// <param name="tintValue"></param>
        /// <param name="tintDigit"></param>
        /// <returns></returns>
        public static string ZeroFillFormat(int tintValue, int tintDigit)
        {
            string strRet = string.Empty;
            try
            {
                // A tintDigit of zero or less returns an empty string instead of a number.
                if (tintDigit > 0)
                {
                    string strWorks = string.Empty;

                    for (int i = tintDigit; i > 0; i--)
                    {
                        strWorks += "0";
                    }
                    // For tintDigit 3 the format is "{0:000}", which sets a minimum width only: 5
                    // gives "005", 1234 stays "1234", and -5 gives "-005".
                    strWorks = "{0:" + strWorks + "}";
                    strRet = string.Format(strWorks, tintValue);
                }
            }
            catch (Exception error)
            {
                throw error;
            }

            return strRet;
        }

        /// <summary>
        /// [Public methods] 配列アイテムの取得
        /// </summary>
        /// <param name="aryData"></param>
        /// <param name="tintIndex"></param>
        /// <returns></returns>
        public static string GetArrayItem(this ArrayList aryData, int tintIndex)
        {
            string strRet = string.Empty;

            try
            {
                // 添え字の接続先が存在する場合
                if (aryData.Count > tintIndex)
                {
                    // A negative tintIndex also passes the Count check above and then makes the
                    // ArrayList indexer throw. A null element becomes an empty string through
                    // TryParseString.
                    strRet = TryParseString(aryData[tintIndex]);
                }
            }
            catch (Exception error)
            {
                throw error;
            }

            return strRet;
        }

        /// <summary>
        /// [Public Methods] 16進数値に変換
        /// </summary>
        /// <param name="strHexa"></param>
        /// <returns></returns>
        public static int TryParseIntHexa(string strHexa) 
        {
            int intRet = 0;

            try
            {
                // AllowHexSpecifier accepts bare hex digits only, so no "0x" prefix and no
                // whitespace. "ffff" gives 65535, "FFFFFFFF" gives -1 because of the 32-bit range,
                // and a failure leaves 0.
                int.TryParse(strHexa, NumberStyles.AllowHexSpecifier, null, out intRet);
            }
            catch (Exception error)
            {
                throw error;
            }

            return intRet;
        }

        /// <summary>
        /// [Public Methods] サウンドノード削除
        /// </summary>
        /// <param name="strNum"></param>
        public static void DeleteSoundNodeFolder(string strNum) 
        {
            try
            {
                string strWorks = m_LoadSystemDirectry;
                strWorks += @"\Sound\" + strNum;

                if (Directory.Exists(strWorks))
                {
                    // The non-recursive Directory.Delete throws an IOException when the folder
                    // still holds files or subfolders, and that exception reaches the caller.
                    Directory.Delete(strWorks);
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// [Public Methods] サウンドノードフォルダ作製
        /// </summary>
        /// <param name="strNum"></param>
        public static void CreateSoundNodeFolder(string strNum)
        {
            CreateSoundNodeFolder(strNum, null);
        }

        /// <summary>
        /// [Public Methods] サウンドノードフォルダ作製
        /// </summary>
        /// <param name="strNum"></param>
        /// <param name="strSystemPath"></param>
        public static void CreateSoundNodeFolder(string strNum, string strSystemPath) 
        {
            try
            {
                string strWorks = string.Empty;

                // A null or empty strSystemPath falls back to the loaded system directory; the
                // one-argument overload always takes that fallback.
                if (string.IsNullOrEmpty(strSystemPath))
                {
                    strWorks = m_LoadSystemDirectry;
                }
                else
                {
                    strWorks = strSystemPath;
                }

                strWorks += @"\Sound";
                // The number folder is created only when a Sound folder already exists under the
                // base path; a missing Sound folder is not created and the call does nothing.
                if (Directory.Exists(strWorks))
                {
                    strWorks += @"\" + strNum;
                    if (!Directory.Exists(strWorks))
                    {
                        Directory.CreateDirectory(strWorks);
                    }
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// [Public Methods] 作成データの検索
        /// </summary>
        /// <param name="tstrSysPath"></param>
        /// <returns></returns>
        public static bool IsSystemExists(string tstrSysPath)
        {
            string strWorks = string.Empty;
            bool bRet = false;

            try
            {
                // Each direct subfolder of tstrSysPath is treated as a system folder. A path that
                // does not exist makes GetDirectories throw, and the exception is rethrown.
                string[] strSysPaths = Directory.GetDirectories(tstrSysPath);

                if (strSysPaths.Length > 0)
                {
                    for (int i = 0; i < strSysPaths.Length; i++)
                    {
                        strWorks = string.Empty;
                        strWorks += strSysPaths[i] + @"\CommonData";
                        strWorks += @"\SettingFileList.txt";

                        // SettingFileList.txt lists one file name per line; each name is looked up
                        // in the same system folder's Setting subfolder.
                        if (File.Exists(strWorks))
                        {
                            string[] strSysData = File.ReadAllLines(strWorks);
                            for (int j = 0; j < strSysData.Length; j++)
                            {
                                strWorks = string.Empty;
                                strWorks += strSysPaths[i] + @"\Setting";
                                strWorks += @"\" + strSysData[j];
                                if (File.Exists(strWorks))
                                {
                                    // The search stops at the first listed settings file that
                                    // exists in any subfolder; false means no subfolder had any of
                                    // its listed files.
                                    bRet = true;
                                    return bRet;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception error)
            {
                throw error;
            }

            return bRet;
        }

        /// <summary>
        /// [Public Methods] 必須ファイルのチェック:Rev0.4
        /// </summary>
        /// <returns></returns>
        public static bool IsExistsConfigFiles()
        {
            bool bRet = false;

            try
            {
                // The check runs on the Config folder next to the running executable, not on the
                // loaded system directory.
                string strWorks = Path.GetDirectoryName(Application.ExecutablePath);
                strWorks += @"\Config";

                // Each required file is checked in a fixed order and the first missing one returns
                // false at once. Most file families must exist in all seven suffixed variants.
                if (!File.Exists(strWorks + @"\ComboItems_JPN.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ComboItems_ENG.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ComboItems_FRE.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ComboItems_SPA.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ComboItems_DUT.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ComboItems_ZHT.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ComboItems_ZHC.XML")) return bRet;

                if (!File.Exists(strWorks + @"\DeviceTypeList_JPN.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DeviceTypeList_ENG.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DeviceTypeList_FRE.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DeviceTypeList_SPA.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DeviceTypeList_DUT.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DeviceTypeList_ZHT.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DeviceTypeList_ZHC.XML")) return bRet;

                if (!File.Exists(strWorks + @"\InputItemStyle.XML")) return bRet;

                if (!File.Exists(strWorks + @"\ListHeaderCaption_JPN.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ListHeaderCaption_ENG.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ListHeaderCaption_FRE.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ListHeaderCaption_SPA.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ListHeaderCaption_DUT.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ListHeaderCaption_ZHT.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ListHeaderCaption_ZHC.XML")) return bRet;

                if (!File.Exists(strWorks + @"\ListHeaderStyle.XML")) return bRet;

                if (!File.Exists(strWorks + @"\MenuBarCaption_JPN.XML")) return bRet;
                if (!File.Exists(strWorks + @"\MenuBarCaption_ENG.XML")) return bRet;
                if (!File.Exists(strWorks + @"\MenuBarCaption_FRE.XML")) return bRet;
                if (!File.Exists(strWorks + @"\MenuBarCaption_SPA.XML")) return bRet;
                if (!File.Exists(strWorks + @"\MenuBarCaption_DUT.XML")) return bRet;
                if (!File.Exists(strWorks + @"\MenuBarCaption_ZHT.XML")) return bRet;
                if (!File.Exists(strWorks + @"\MenuBarCaption_ZHC.XML")) return bRet;

                if (!File.Exists(strWorks + @"\SupportSoftSetting.XML")) return bRet;

                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXMV_JPN.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXMV_ENG.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXMV_FRE.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXMV_SPA.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXMV_DUT.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXMV_ZHT.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXMV_ZHC.txt")) return bRet;

                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXDA_JPN.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXDA_ENG.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXDA_FRE.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXDA_SPA.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXDA_DUT.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXDA_ZHT.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXDA_ZHC.txt")) return bRet;

                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXBA_JPN.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXBA_ENG.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXBA_FRE.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXBA_SPA.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXBA_DUT.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXBA_ZHT.txt")) return bRet;
                if (!File.Exists(strWorks + @"\TemplateSettingFile_IXBA_ZHC.txt")) return bRet;

                if (!File.Exists(strWorks + @"\TemplateSystemSetting.XML")) return bRet;

                if (!File.Exists(strWorks + @"\TreeMenuCaption_JPN.XML")) return bRet;
                if (!File.Exists(strWorks + @"\TreeMenuCaption_ENG.XML")) return bRet;
                if (!File.Exists(strWorks + @"\TreeMenuCaption_FRE.XML")) return bRet;
                if (!File.Exists(strWorks + @"\TreeMenuCaption_SPA.XML")) return bRet;
                if (!File.Exists(strWorks + @"\TreeMenuCaption_DUT.XML")) return bRet;
                if (!File.Exists(strWorks + @"\TreeMenuCaption_ZHT.XML")) return bRet;
                if (!File.Exists(strWorks + @"\TreeMenuCaption_ZHC.XML")) return bRet;

                if (!File.Exists(strWorks + @"\DetailMemberCaption_JPN.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DetailMemberCaption_ENG.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DetailMemberCaption_FRE.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DetailMemberCaption_SPA.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DetailMemberCaption_DUT.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DetailMemberCaption_ZHT.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DetailMemberCaption_ZHC.XML")) return bRet;

                if (!File.Exists(strWorks + @"\ConfigMemberCaption_JPN.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ConfigMemberCaption_ENG.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ConfigMemberCaption_FRE.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ConfigMemberCaption_SPA.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ConfigMemberCaption_DUT.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ConfigMemberCaption_ZHT.XML")) return bRet;
                if (!File.Exists(strWorks + @"\ConfigMemberCaption_ZHC.XML")) return bRet;

                if (!File.Exists(strWorks + @"\DialogMemberCaption_JPN.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DialogMemberCaption_ENG.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DialogMemberCaption_FRE.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DialogMemberCaption_SPA.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DialogMemberCaption_DUT.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DialogMemberCaption_ZHT.XML")) return bRet;
                if (!File.Exists(strWorks + @"\DialogMemberCaption_ZHC.XML")) return bRet;

                // ここまで来たらＯＫ
                bRet = true;
            }
            catch (Exception error)
            {
                throw error;
            }

            return bRet;
        }

        /// <summary>
        /// [Public Methods] 共通ファイルの存在チェック
        /// </summary>
        /// <returns></returns>
        public static bool IsExistsCommonFiles() 
        {
            bool bRet = false;

            try
            {
                // The CommonData folder of the loaded system.
                string strWorks = m_LoadSystemDirectry + @"\CommonData";

                // Five fixed files in CommonData must exist, plus the MonitorLog folder that
                // CreateOverWatchRecordFileName builds its daily log paths in.
                if (!File.Exists(strWorks + @"\LocationList.txt")) return bRet;
                if (!File.Exists(strWorks + @"\NetworkCameraList.txt")) return bRet;
                if (!File.Exists(strWorks + @"\SettingAssociationList.txt")) return bRet;
                if (!File.Exists(strWorks + @"\SettingFileList.txt")) return bRet;
                if (!File.Exists(strWorks + @"\SystemSetting.XML")) return bRet;
                if (!Directory.Exists(strWorks + @"\MonitorLog")) return bRet;

                // ここまで来たらＯＫ
                bRet = true;
            }
            catch (Exception error)
            {
                throw error;
            }

            return bRet;
        }

        /// <summary>
        /// [Public Methods] アソシエーションの有無
        /// </summary>
        /// <returns></returns>
        public static bool IsAssociationData()
        {
            bool bRet = false;
            try
            {
                // The keys are copied to an array before the loop, and each terminal is then
                // fetched by key from TerminalList.
                string[] strKeys = (MainDataList.TerminalList.Keys.ToArray<string>());

                for (int i = 0; i < strKeys.Length; i++)
                {
                    TerminalDataList aryTerminal = MainDataList.TerminalList[strKeys[i]];
                    // TryParseString turns a null field into an empty string, so only a non-empty
                    // BI_ASSOCIATION_KEY counts. The first one found returns true, and an empty
                    // TerminalList gives false.
                    string strWorks = TryParseString(aryTerminal.TerminalData["BI_ASSOCIATION_KEY"]);

                    if (!string.IsNullOrEmpty(strWorks))
                    {
                        bRet = true;
                        return bRet;
                    }
                }
            }
            catch (Exception error)
            {
                throw error;
            }

            return bRet;
        }

        /// <summary>
        /// [Public Methods] アソシエーション検索
        /// </summary>
        /// <param name="strMac"></param>
        /// <param name="arrAssData"></param>
        /// <returns></returns>
        public static bool IsAssociationData(string strMac, ArrayList arrAssData)
        {
            bool bRet = false;

            try
            {
                for (int i = 0; i < arrAssData.Count; i++)
                {
                    // Each element is turned into text with ToString, so every element in
                    // arrAssData must be non-null.
                    string strData = arrAssData[i].ToString();

                    // String.Equals is ordinal and case-sensitive, so the MAC text must match
                    // exactly, including letter case and separators.
                    if (strData.Equals(strMac))
                    {
                        bRet = true;
                        return bRet;
                    }
                }
            }
            catch (Exception error)
            {
                throw error;
            }

            return bRet;
        }

        #endregion
    }
}
