/*
 * Checks configuration values and user input against per-key rules held in
 * MainDataList.InputStyle, and compares a loaded terminal's settings against the copy stored
 * locally. IsInputItem is the core check. It applies the required, length, numeric-range and
 * ampersand rules, then runs a branch chosen by the exact regex text the key's data type maps to,
 * then applies IPv6 rules for a few keys. The IsNotErrInputData overloads wrap it to build a
 * warning message. The per-table validators call it cell by cell and blank or remove entries that
 * fail. IsInputSettingFile sends each key of a TerminalDataList to those validators, while
 * IsConsistency and the IsPresence helpers compare two TerminalDataList objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using BraveBex.ConfigFiles;
using BraveBex.Controls;

using System.Text.RegularExpressions;
using System.Globalization;
using System.Net;

namespace BraveBex.Commons
{
    /// <summary>
    /// Holds no fields, so calls share no state on the instance; every rule and language setting is
    /// read from the static MainDataList, SSConst and SSCommon. IsConsistency and its IsPresence
    /// helpers are static, so they need no instance at all.
    /// </summary>
    public class ErrChkCommon
    {
        //#########################################################################
        /// <summary>
        /// 文字列バイト数取得
        /// </summary>
        /// <param name="strValue">チェック文字列</param>
        /// <returns>バイト数(エラーは-1)</returns>
        public int ByteCount(string strValue)
        {
            // -1 is the error value: it is returned for a language that no case handles and for
            // any exception, such as a null strValue. Callers compare the result with MaxLength
            // and MinLength, so -1 passes an upper limit but fails any lower limit of 0 or more.
            int ret = -1;
            try
            {
                switch (MainDataList.SupportData.Language)
                {
                    case SSConst.LANGUEAGE_JPN: // 日本語
                        // Counts Shift-JIS bytes, so an ASCII letter counts 1 and a full-width
                        // kana or kanji counts 2; for example "aあ" gives 1 + 2 = 3. If the
                        // encoding cannot be obtained, the exception is caught and -1 is returned.
                        ret = Encoding.GetEncoding("Shift-Jis").GetByteCount(strValue);
                        break;
                    case SSConst.LANGUEAGE_ENG: // Alphabet
                    case SSConst.LANGUEAGE_FRE: // Hangeul
                    case SSConst.LANGUEAGE_SPA: // Turkish
                    case SSConst.LANGUEAGE_DUT: // HebrewAndArabic
                        // For these languages the result is the number of UTF-16 code units, not
                        // bytes, so "é" counts 1 and a character outside the Basic Multilingual
                        // Plane counts 2.
                        ret = strValue.Length;
                        break;
                    case SSConst.LANGUEAGE_ZHC: // Russia
                    case SSConst.LANGUEAGE_ZHT:
                        ret = 0;
                        // Walks user-perceived characters (text elements) rather than chars, so a
                        // surrogate pair or a base letter with combining marks is weighed as one
                        // unit.
                        StringInfo strInfo = new StringInfo(strValue);
                        for (int index = 0; index < strInfo.LengthInTextElements; index++)
                        {
                            string s = strInfo.SubstringByTextElements(index, 1);
                            // A text element made of two or more UTF-16 units, such as a surrogate
                            // pair, always weighs 2, whatever its UTF-8 size.
                            if (s.Length >= 2)
                            {
                                ret += 2;
                            }
                            else
                            {
                                // A single-char element is weighed by its UTF-8 size: a one-byte
                                // ASCII char weighs 1 (the else branch below), and a multi-byte
                                // char is then tested against the pattern.
                                int cnt = Encoding.GetEncoding("UTF-8").GetByteCount(s);
                                if (cnt >= 2)
                                {
                                    // A multi-byte char that the Latin pattern admits weighs 1,
                                    // and anything else weighs 2. Trace of "Aé中": A is 1 UTF-8
                                    // byte, so 1; é is 2 bytes and falls in the pattern's
                                    // \xE4-\xEF range, so 1; 中 is 3 bytes and is not admitted, so
                                    // 2. The total is 4.
                                    if(Regex.IsMatch(s, @"^[a-zA-Z0-9(\xC0-\xC2)(\xC4-\xCF)(\xD1-\xD4)(\xD6)(\xD8-\xDC)(\xE0-\xE2)(\xE4-\xEF)(\xF1-\xF4)(\xF6)(\xF8)(\xDF)(\xF9-\xFC)\s""!$%&()./:;?@_+-]+$"))
                                    {
                                        ret++;
                                    }
                                    else
                                    {
                                        ret += 2;
                                    }
                                }
                                else
                                {
                                    ret++;
                                }
                            }
                        }
                        break;
                    // Any language value without a case gives -1, which IsInputItem then treats as
                    // a failed lower-length limit whenever MinLength is set.
                    default:
                        ret = -1;
                        break;
                }
            }
            catch
            {
                ret = -1;
            }

            return ret;
        }

        //#########################################################################
        /// <summary>
        /// 文字列重複チェック（開始ポート、終了ポート）
        /// </summary>
        /// <param name="strStartPort">開始ポート</param>
        /// <param name="strEndPort">終了ポート</param>
        /// <returns>True:重複有,False:重複無、例外:開始ポート及び終了ポートを数値判断</returns>
        public bool IsNotDuplication(string strStartPort, string strEndPort)
        {
            // Returns true when the two values are equal after each passes through
            // SSCommon.TryParseInt32, so the comparison is on the parsed numbers rather than on
            // the text. Any exception from the helper propagates to the caller.
            bool ret = false;
            try
            {
                // 文字列を整数へ変換する
                int intStartPort = SSCommon.TryParseInt32(strStartPort);
                int intEndPort = SSCommon.TryParseInt32(strEndPort);
                // Equal start and end values give true; any other pair leaves ret false.
                if (intStartPort == intEndPort)
                {
                    ret = true;
                    return ret;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// 文字列重複チェック（ユーザID、管理者ID）
        /// </summary>
        /// <param name="strAdminID">管理者ID</param>
        /// <param name="strUserID">ユーザID</param>
        /// <returns>True:重複なし,False:重複有、例外:ユーザID及び管理者IDを文字列判断</returns>
        public bool IsNotDuplication_ID(string strAdminID, string strUserID)
        {
            // Returns false only when the two IDs are equal under string.Equals, which is ordinal
            // and case-sensitive, so "Admin" and "admin" count as different. A null strAdminID
            // throws NullReferenceException, which propagates.
            bool ret = true;
            try
            {
                if (strAdminID.Equals(strUserID))
                {
                    ret = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <param name="strKeyName">Key名称</param>
        /// <param name="strInput">入力値</param>
        /// <param name="strName">名称</param>
        /// <param name="rMsg">エラーメッセージ</param>
        /// <returns>True:OK,False:NG、例外:なし</returns>
        public bool IsNotErrInputData(string strKeyName, string strInput, string strName, ref string rMsg)
        {
            // Validates one value by key and, on failure, fills rMsg with a ready-to-show warning.
            // A key that is empty or has no InputStyle rule passes untouched.
            bool ret = false;

            try
            {
                // 版下の内容が入力チェックを行う
                string tstrKeyName = strKeyName;
                // 入力値
                string tstrValue = strInput;
                // rMsg is cleared before any early return, so a passing call never leaves an older
                // message in the caller's variable.
                rMsg = string.Empty;
                if (String.IsNullOrEmpty(tstrKeyName))
                {
                    return true;
                }
                // Keys without a rule in InputStyle are accepted as-is. Validating them would make
                // IsInputItem index a missing key, which it swallows as a failure.
                if (!MainDataList.InputStyle.ContainsKey(tstrKeyName))
                {
                    return true;
                }
                // 入力チェック
                if (!IsInputItem(tstrKeyName, tstrValue))
                {
                    // On failure the message names the field by its HeaderCaptions Code2 text. A
                    // key present in InputStyle but missing from HeaderCaptions would throw here,
                    // and that exception propagates.
                    string strNameCodeName = MainDataList.HeaderCaptions[tstrKeyName].Code2;
                    rMsg = "[" + strNameCodeName + "]";
                    if (!String.IsNullOrEmpty(strName))
                    {
                        rMsg += "-[" + strName + "]";
                    }
                    rMsg = MessageCommon.MsgWarTermUpdate.Replace(
                        "[ReplaceString]", rMsg);
                    return ret;
                }

                // 流れを継続する
                ret = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// 入力チェック、ポート番号の100割りチェック
        /// </summary>
        /// <param name="strInput">入力値</param>
        /// <returns>True:OK,False:NG、例外:なし</returns>
        public bool IsDivideHundred(string strInput)
        {
            // Passes only when the parsed value is an exact multiple of 100. For example, "5100" %
            // 100 = 0 gives true and "5150" % 100 = 50 gives false. Zero and negative multiples
            // such as "-200" also give a remainder of 0 and pass.
            bool ret = false;
            // What TryParseInt32 returns for text that is not a number decides the result for such
            // input, because the remainder is taken from that return value.
            int intInputPortNo = SSCommon.TryParseInt32(strInput) % 100;
            if (intInputPortNo != 0)
            {
                return ret;
            }

            ret = true;
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <param name="tstrKeyName">Key名称</param>
        /// <param name="tstrValue">入力値</param>
        /// <returns>True:OK,False:NG、例外:なし</returns>
        public bool IsInputItem(string tstrKeyName, string tstrValue)
        {
            // Returns true when the value meets every rule for the key. The rules are applied in
            // this order: required, byte length, numeric range, ampersand placement, then the
            // pattern-specific branch, the final regex match, and last the IPv6 overrides for
            // named keys. Any exception is swallowed and the current ret is returned, so a key
            // missing from InputStyle fails at the first indexer with ret still false.
            bool ret = false;

            try
            {
                // --------------------------------------
                // 入力値と定義ファイルセットする
                // --------------------------------------
                InputStyleList isl = MainDataList.InputStyle[tstrKeyName];
                // 入力値のバイト数セットする
                int intValueByte = ByteCount(tstrValue);
                // 下限セットがあり、入力値が空白の場合、流れを終了する
                if (isl.InputRequired && String.IsNullOrEmpty(tstrValue))
                {
                    // A required field that is empty fails at once; the rest of the method can
                    // therefore assume a non-empty value.
                    return ret;
                }
                // 下限セットがなく、入力値が空白の場合、チェック終了
                if (!isl.InputRequired && String.IsNullOrEmpty(tstrValue))
                {
                    // An optional field left empty passes without any further check, so patterns
                    // and ranges are never applied to blank optional input.
                    ret = true;
                    return ret;
                }
                // 上限セットがあり、入力値のバイトが超える場合、流れを終了する
                if (isl.MaxLength != -1)
                {
                    // MaxLength -1 means no upper bound. The limit is compared with ByteCount, not
                    // string length, so under Japanese "あああ" weighs 6 against the limit.
                    if (intValueByte > isl.MaxLength)
                    {
                        return ret;
                    }
                }
                // 下限セットがあり、入力値のバイトが超える場合、流れを終了する
                if (isl.MinLength != -1)
                {
                    // MinLength -1 means no lower bound; otherwise a value whose byte weight is
                    // below MinLength fails.
                    if (intValueByte < isl.MinLength)
                    {
                        return ret;
                    }
                }
                // 入力値が数値の範囲を超える場合
                if (isl.MinInput > 0)
                {
                    // Numeric bounds are active only when greater than 0, so a rule whose bound is
                    // 0 has no limit on that side. For example, with MinInput 1 and MaxInput 100,
                    // "0" fails here and "150" fails the MaxInput test below.
                    if (isl.MinInput > SSCommon.TryParseInt32(tstrValue))
                    {
                        return ret;
                    }
                }
                if (isl.MaxInput > 0)
                {
                    if (isl.MaxInput < SSCommon.TryParseInt32(tstrValue))
                    {
                        return ret;
                    }
                }

                // A leading or trailing ampersand fails for every key, and so does any run of
                // three or more. For example, "a&&b" passes these three tests while "a&&&b" and
                // "&ab" fail.
                if (tstrValue.StartsWith("&"))
                {
                    return ret;
                }
                if (tstrValue.EndsWith("&"))
                {
                    return ret;
                }
                if (tstrValue.IndexOf("&&&") > -1)
                {
                    return ret;
                }

                // [正規表現文字列]が[予約文字リスト]の場合
                if (isl.DataTypeList.ContainsKey(isl.DataType))
                {
                    // 入力移動オプション選択の場合、入力値をチェックしない
                    if (!isl.InputRequired && String.IsNullOrEmpty(tstrValue))
                    {
                        // The switch below keys on the regex text itself, so which special branch
                        // runs depends on the exact pattern string in DataTypeList. A case that
                        // breaks goes on to the final regex match; a case that returns ends the
                        // check with ret still false.
                        ret = true;
                    }
                    else
                    {
                        // A pattern text that matches no case falls to default and is tested only
                        // by the final Regex.IsMatch against the configured pattern.
                        switch (isl.DataTypeList[isl.DataType])
                        {
                            case @"^[0-9A-Fa-f:]+$":
                                // For the hex-and-colon pattern, BI_ASSOCIATION_KEY skips address
                                // parsing, while every other key must first parse with
                                // IPAddress.TryParse. Because the configured pattern then admits
                                // only hex digits and colons, dotted IPv4 text still fails at the
                                // final match.
                                if (tstrKeyName.Equals("BI_ASSOCIATION_KEY"))
                                {
                                    break;
                                }
                                else
                                {
                                    IPAddress address = null;
                                    if (IPAddress.TryParse(tstrValue, out address))
                                    {
                                        break;
                                    }
                                }

                                // Reached only when IPAddress.TryParse fails for a key other than
                                // BI_ASSOCIATION_KEY.
                                return ret;
                            case @"^[\x00-\xFF]+$":
                                // For the byte-range pattern, the value must contain "0x" followed
                                // by two upper-case hex digits somewhere, because IsMatch here is
                                // not anchored. For example, "ab0x1Fcd" goes on to the final match
                                // while "0x1f" fails.
                                Regex hexaReg = new Regex(@"[0]{1}[x]{1}[0-9A-F]{2}");
                                if (hexaReg.IsMatch(tstrValue))
                                {
                                    break;
                                }

                                return ret;
                            // Hostv4の場合
                            case @"^[0-9A-Za-z.-]+$":
                                // The Hostv4 branch accepts either an IPv4 address whose first
                                // octet is 1 to 223 or a host name that contains at least one
                                // ASCII letter.
                                string strSPTag = string.Empty;
                                bool blTag = false;
                                // All three tests must hold for the value to be handled as an IPv4
                                // address: the data type must be Hostv4, a loose dotted-number
                                // regex must match, and SSCommon.IsTryParseIPv4 must succeed. Any
                                // other value goes on to the host-name rules.
                                if (isl.DataType.Equals("Hostv4")
                                    && Regex.IsMatch(tstrValue, @"([0-9]{1,3}).([0-9]{1,3}).([0-9]{1,3}).([0-9]{1,3})")
                                    && SSCommon.IsTryParseIPv4(tstrValue))
                                {
                                    string[] ipList = new string[0];
                                    // IsSubStringIPv4 fills ipList through ref, and element 0 is
                                    // read as the first octet.
                                    SSCommon.IsSubStringIPv4(tstrValue, ref ipList);
                                    int intFristOfIP = SSCommon.TryParseInt32(ipList[0]);
                                    if (intFristOfIP > 0
                                        && intFristOfIP < 224)
                                    {
                                        break;
                                    }
                                    return ret;
                                }
                                // firewallstateのドメインにハイフンがある場合、登録できるよう変更
                                if (!tstrValue.StartsWith(".") &&
                                    !tstrValue.StartsWith("-") &&
                                    !tstrValue.EndsWith(".") &&
                                    !tstrValue.EndsWith("-"))
                                {
                                    // A host name must not begin or end with '.' or '-', and the
                                    // loop looks for at least one ASCII letter. For example,
                                    // "my-host.local" passes, while "10.0.0" (no letter) and
                                    // "-host" are rejected by the return that follows.
                                    for (int j = 0; j < tstrValue.Length; j++)
                                    {
                                        strSPTag = tstrValue.Substring(j, 1);
                                        if (Regex.IsMatch(strSPTag, "^[A-Za-z]+$"))
                                        {
                                            blTag = true;
                                            break;
                                        }
                                    }
                                    // Reaching the return below means either a forbidden first or
                                    // last character or a name with no letter at all.
                                    if (blTag)
                                    {
                                        break;
                                    }
                                }
                                return ret;
                            // Hostの場合
                            case @"^[0-9A-Za-z.:-]+$":
                                // For the host pattern that allows colons, any text that parses as
                                // an IP address is judged only by IsValueIPv6Server. This return
                                // also skips the key-specific IPv6 switch at the end of the
                                // method.
                                IPAddress hostAddress = null;
                                if (IPAddress.TryParse(tstrValue, out hostAddress))
                                {
                                    ret = IsValueIPv6Server(tstrValue);
                                    return ret;
                                }
                                // Text that does not parse as an address follows the host-name
                                // rules, and any colon is then rejected. For example, "host:80"
                                // fails while "camera-1.lan" passes.
                                if (!tstrValue.StartsWith(".") &&
                                    !tstrValue.StartsWith("-") &&
                                    !tstrValue.EndsWith(".") &&
                                    !tstrValue.EndsWith("-"))
                                {
                                    if (tstrValue.IndexOf(":") >= 0)
                                    {
                                        return ret;
                                    }

                                    string strSPTag1 = string.Empty;
                                    bool blTag1 = false;
                                    for (int j = 0; j < tstrValue.Length; j++)
                                    {
                                        strSPTag1 = tstrValue.Substring(j, 1);
                                        if (Regex.IsMatch(strSPTag1, "^[A-Za-z]+$"))
                                        {
                                            blTag1 = true;
                                            break;
                                        }
                                    }
                                    // The same ASCII-letter requirement as the Hostv4 branch, so a
                                    // non-address made only of digits, dots and hyphens fails.
                                    if (blTag1)
                                    {
                                        break;
                                    }
                                }
                                return ret;
                            // The empty-pattern case tightens only the StringText data type. Other
                            // data types break and then match the empty regex at the end, which
                            // matches any string.
                            case "":
                                // ファイル名が文字制限チェック
                                if (!isl.DataType.Equals("StringText"))
                                {
                                    break;
                                }
                                // For KEY_FU_050 the characters ':', '/' and '"' are rejected; the
                                // pattern text is a verbatim string in which "" stands for one
                                // quote.
                                if (tstrKeyName.Equals(SSConst.KEY_FU_050))
                                {
                                    if (Regex.IsMatch(tstrValue, @"[:\/\""]"))
                                    {
                                        return ret;
                                    }
                                }
                                // These ampersand tests repeat ones already passed above, so they
                                // cannot fail for a value that reaches this point.
                                if (tstrValue.StartsWith("&")
                                    || tstrValue.EndsWith("&"))
                                {
                                    return ret;
                                }
                                // Under these four languages, StringText must consist entirely of
                                // characters from the Latin pattern shared with ByteCount.
                                if (MainDataList.SupportData.Language.Equals(SSConst.LANGUEAGE_ENG)
                                    || MainDataList.SupportData.Language.Equals(SSConst.LANGUEAGE_FRE)
                                    || MainDataList.SupportData.Language.Equals(SSConst.LANGUEAGE_SPA)
                                    || MainDataList.SupportData.Language.Equals(SSConst.LANGUEAGE_DUT))
                                {
                                    // The pattern is anchored with ^ and $ and uses +, so every
                                    // character of the value must belong to the set.
                                    Regex reg = new Regex(@"^[a-zA-Z0-9(\xC0-\xC2)(\xC4-\xCF)(\xD1-\xD4)(\xD6)(\xD8-\xDC)(\xE0-\xE2)(\xE4-\xEF)(\xF1-\xF4)(\xF6)(\xF8)(\xDF)(\xF9-\xFC)\s""!$%&()./:;?@_+-]+$");
                                    if (!reg.IsMatch(tstrValue))
                                    {
                                        return ret;
                                    }
                                }
                                else if (MainDataList.SupportData.Language.Equals(SSConst.LANGUEAGE_ZHC)
                                    || MainDataList.SupportData.Language.Equals(SSConst.LANGUEAGE_ZHT)
                                    || MainDataList.SupportData.Language.Equals(SSConst.LANGUEAGE_JPN))
                                {
                                    // マッピング値ソフトセットが[#,*,[,],^,`,{,|,},~,<,=,>,,]の場合、
                                    //  設定ファイルに登録しない‐設定情報確認（I/F）のメッセージを確認する
                                    if (!IsNotMaskLetters(tstrValue))
                                    {
                                        return ret;
                                    }
                                }
                                // For StringText the final match below uses the empty pattern, so
                                // passing these language checks decides the result.
                                break;
                            default:
                                break;
                        }
                        // -----------------
                        // 特殊１
                        // -----------------
                        if (tstrKeyName.Equals("BI_DEVICE_PRONUNCIATION_NAME")
                             || tstrKeyName.Equals("SI_CALL_GROUP_INFO_KANA")
                            || tstrKeyName.Equals("SI_OTHER_PRODUCT_BOOK_KANA") 
                            || tstrKeyName.Equals("SI_ADDRESS_BOOK_KANA"))
                        {
                            // The reading-name keys get a language-specific rule. Japanese uses
                            // the configured pattern, the two Chinese settings use a fixed Latin
                            // set of alphanumerics, two accented letters, whitespace and listed
                            // punctuation, and every other language accepts the value at this
                            // step.
                            if (MainDataList.SupportData.Language.Equals(SSConst.LANGUEAGE_JPN))
                            {
                                ret = Regex.IsMatch(tstrValue, isl.DataTypeList[isl.DataType]);
                            }
                            else if (MainDataList.SupportData.Language.Equals(SSConst.LANGUEAGE_ZHC)
                                || MainDataList.SupportData.Language.Equals(SSConst.LANGUEAGE_ZHT))
                            {
                                ret = Regex.IsMatch(tstrValue, @"^[a-zA-Z0-9(\xDC)(\xFC)\s""!$%&()./:;?@_+-]+$");
                            }
                            else
                            {
                                ret = true;
                            }
                        }
                        else
                        {
                            // Every other key must match its configured pattern in full, as far as
                            // that pattern is anchored.
                            ret = Regex.IsMatch(tstrValue, isl.DataTypeList[isl.DataType]);
                        }
                    }
                }
                else
                {
                    // 予約文字の場合
                    ret = true;
                }

                // --------------------------
                // 特殊チェック Key名称
                // --------------------------
                switch (tstrKeyName)
                {
                    // [NE_IPV6_SRC_ADDR]
                    case "NE_IPV6_SRC_ADDR":
                        // These keys replace the result with an IPv6 range check, so any earlier
                        // regex result is discarded. The early returns above still apply, so a
                        // value that failed the length or ampersand rules never reaches this
                        // switch.
                        ret = IsValueIPv6(tstrValue);
                        break;
                    // [NE_IPV6_DEFAULT_GATEWAY,NE_IPV6_PRIMARY_DNS_ADDR,NE_IPV6_SECONDARY_DNS_ADDR]
                    case "NE_IPV6_DEFAULT_GATEWAY":
                    case "NE_IPV6_PRIMARY_DNS_ADDR":
                    case "NE_IPV6_SECONDARY_DNS_ADDR":
                        // Gateway and DNS keys use the server rule, which refuses an all-zero
                        // address and applies the FF00 upper bound checked in IsValueIPv6Server.
                        ret = IsValueIPv6Server(tstrValue);
                        break;
                    // [NE_MCAST_IPV6_ADDR]
                    case "NE_MCAST_IPV6_ADDR":
                        // The multicast key accepts only the FF10 to FF20 prefix range checked in
                        // IsValueIPv6Multi.
                        ret = IsValueIPv6Multi(tstrValue);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <param name="tstrValue">入力値</param>
        /// <param name="strPattern">入力パターン</param>
        /// <returns>True:OK,False:NG、例外:なし</returns>
        public bool IsStringFormat(string tstrValue, string strPattern)
        {
            // A thin wrapper around Regex.IsMatch. A malformed pattern raises ArgumentException
            // and a null value raises ArgumentNullException, and both propagate to the caller.
            bool ret = false;
            try
            {
                ret = Regex.IsMatch(tstrValue, strPattern);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// IPv6アドレス入力値存在チェック
        /// </summary>
        /// <param name="tstrValue">IPv6アドレス入力値</param>
        /// <returns>True:OK,False:NG、例外:なし</returns>
        public bool IsValueIPv6(string tstrValue)
        {
            // Accepts IPv6 source addresses whose first four characters, read as hex, fall in 2000
            // to 3FFF, 4000 with an all-zero rest, FD00 to FDFF, or FE00 with an all-zero rest.
            // Values shorter than four characters, such as "::1", skip the range test and return
            // false.
            bool ret = false;

            try
            {
                // IPv6アドレス形式入りチェック、フォーマット、入力値
                IPAddress address = null;
                // IPAddress.TryParse must succeed first, so malformed text fails before any range
                // test.
                if (!IPAddress.TryParse(tstrValue, out address))
                {
                    return ret;
                }
                // チェックを行う
                int tmp;
                // IPAddress.TryParse also accepts a bare decimal such as "12345" as an IPv4
                // number, and this test rejects that form.
                if (int.TryParse(tstrValue, out tmp))
                {
                    return ret;
                }
                // 先頭4桁が「0」の場合、未使用で判断する
                if (tstrValue.Length >= 4)
                {
                    // Only the first four characters are read as the prefix, so "2001:db8::1" uses
                    // "2001". A prefix that TryParseIntHexa turns into 0, such as "0000", is
                    // rejected.
                    int codeHex = SSCommon.TryParseIntHexa(tstrValue.Substring(0, 4));
                    if (codeHex == 0)
                    {
                        return ret;
                    }
                    int codeHex1 = SSCommon.TryParseIntHexa("2000");
                    int codeHex2 = SSCommon.TryParseIntHexa("4000");
                    int codeHex3 = SSCommon.TryParseIntHexa("FD00");
                    int codeHex4 = SSCommon.TryParseIntHexa("FE00");
                    string strEndTag = tstrValue.Substring(tstrValue.Length - 1, 1);
                    // 2000::以上4000::以下
                    bool isE_SCIPv6 = codeHex >= codeHex1 && codeHex <= codeHex2;
                    // FD00::以上FE00::以下
                    bool isE_DPIPv6 = codeHex >= codeHex3 && codeHex <= codeHex4;
                    // An exact upper boundary (4000 or FE00) is allowed only as a network address:
                    // the text must end in '0' or ':' and contain nothing but zeros and colons
                    // after the prefix.
                    bool isTagCorrect = strEndTag.Equals("0") || strEndTag.Equals(":");
                    // A prefix from 2000 up to but not including 4000 passes outright. For
                    // example, "2001:db8::1" gives 2001 and is accepted.
                    if (isE_SCIPv6)
                    {
                        if (codeHex == codeHex2)
                        {
                            if (isTagCorrect)
                            {
                                // Boundary trace: "4000::" has 6 characters and ends in ':', so it
                                // passes. "4000:0:0::" is longer than 7, and stripping zeros and
                                // colons from ":0:0::" leaves "", so it passes. "4000::1" ends in
                                // '1' and fails.
                                if (tstrValue.Length > 7)
                                {
                                    string strTag1 = tstrValue.Substring(4, tstrValue.Length - 4);
                                    strTag1 = strTag1.Replace("0", "");
                                    strTag1 = strTag1.Replace(":", "");
                                    if (strTag1.Length == 0)
                                    {
                                        ret = true;
                                    }
                                }
                                else
                                {
                                    ret = true;
                                }
                            }
                        }
                        else
                        {
                            ret = isE_SCIPv6;
                        }
                    }
                    else if (isE_DPIPv6)
                    {
                        if (codeHex == codeHex4)
                        {
                            if (isTagCorrect)
                            {
                                if (tstrValue.Length > 7)
                                {
                                    string strTag2 = tstrValue.Substring(4, tstrValue.Length - 4);
                                    strTag2 = strTag2.Replace("0", "");
                                    strTag2 = strTag2.Replace(":", "");
                                    if (strTag2.Length == 0)
                                    {
                                        ret = true;
                                    }
                                }
                                else
                                {
                                    ret = true;
                                }
                            }
                        }
                        else
                        {
                            ret = isE_DPIPv6;
                        }
                    }
                    else
                    {
                        // Any prefix outside both blocks is rejected, for example "FE80::1".
                        ret = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// IPv6サーバ入力値存在チェック
        /// </summary>
        /// <param name="tstrValue">IPv6サーバ入力値</param>
        /// <returns>True:OK,False:NG、例外:なし</returns>
        public bool IsValueIPv6Server(string tstrValue)
        {
            // Accepts server addresses that are not all zero and not above the FF00:: bound. It
            // works on the group values that SSCommon.TryParseHexaIPv6 returns, treating element 0
            // as the first group and the last element as the last group.
            bool ret = false;

            try
            {
                ArrayList aryData = SSCommon.TryParseHexaIPv6(tstrValue);

                // aryBottom and aryTop are reference group lists built from fixed addresses.
                // aryBottom is indexed with aryData's positions, so it must be at least as long as
                // aryData or the exception propagates.
                ArrayList aryBottom = SSCommon.TryParseHexaIPv6("::FF:0");
                ArrayList aryTop = SSCommon.TryParseHexaIPv6("FF00::0");
                // A first group above aryTop's first group is rejected; one equal to it passes
                // only when the last group is 0.
                if (int.Parse(aryData[0].ToString()) > int.Parse(aryTop[0].ToString()))
                {
                    return ret;
                }
                if (int.Parse(aryData[0].ToString()) == int.Parse(aryTop[0].ToString()))
                {
                    if (int.Parse(aryData[aryData.Count - 1].ToString()) > 0)
                    {
                        return ret;
                    }
                }

                // 全部「0」の場合、エラーと認める
                bool isAllZero = false;
                // The first non-zero group decides the result. One before the last two groups
                // accepts at once. One in the next-to-last group accepts only if it is not below
                // aryBottom's value there. One found only in the last group accepts only if it
                // equals aryBottom's last value. An address with no non-zero group, such as "::",
                // is rejected.
                for (int i = 0; i < aryData.Count; i++)
                {
                    int headInformation = 0;
                    int.TryParse(aryData[i].ToString(), out headInformation);
                    if (headInformation > 0)
                    {
                        int headInformationBottom = 0;
                        if (i == aryData.Count - 1)
                        {
                            int.TryParse(aryBottom[i].ToString(), out headInformationBottom);
                            if (headInformation != headInformationBottom)
                            {
                                // Here continue in effect ends the scan, because this is the last
                                // index, so isAllZero stays false and the address is rejected.
                                continue;
                            }
                            else
                            {
                                isAllZero = true;
                                break;
                            }
                        }
                        if (i == aryData.Count - 2)
                        {
                            int.TryParse(aryBottom[i].ToString(), out headInformationBottom);
                            if (headInformation < headInformationBottom)
                            {
                                // This continue moves on to the last group, which must then pass
                                // the last-group rule for the address to be accepted.
                                continue;
                            }
                            else
                            {
                                isAllZero = true;
                                break;
                            }
                        }
                        isAllZero = true;
                        break;
                    }
                }
                if (!isAllZero)
                {
                    return ret;
                }

                ret = true;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// IPv6マルチキャスト入力値存在チェック
        /// </summary>
        /// <param name="tstrValue">IPv6マルチキャスト入力値</param>
        /// <returns>True:OK,False:NG、例外:なし</returns>
        public bool IsValueIPv6Multi(string tstrValue)
        {
            // Accepts multicast addresses whose four-character hex prefix lies from FF10 up to
            // FF20. FF20 is allowed only with an all-zero rest. Values shorter than four
            // characters return false.
            bool ret = false;

            try
            {
                // IPv6アドレス前の四桁目の範囲、
                // 以下の条件を基づいて、エラー画面を出力する
                if (tstrValue.Length >= 4)
                {
                    // FF10::以上FF20::以下のアドレスのみ使用できます
                    int codeHex = SSCommon.TryParseIntHexa(tstrValue.Substring(0, 4));
                    // A prefix that parses to 0 is rejected before the range test.
                    if (codeHex == 0)
                    {
                        return ret;
                    }
                    int codeHex1 = SSCommon.TryParseIntHexa("FF10");
                    int codeHex2 = SSCommon.TryParseIntHexa("FF20");
                    string strEndTag = tstrValue.Substring(tstrValue.Length - 1, 1);
                    // FF10::以上
                    bool isF10IPv6 = codeHex >= codeHex1 && codeHex <= codeHex2;
                    bool isTagCorrect = strEndTag.Equals("0") || strEndTag.Equals(":");
                    // For example, "FF15::1" passes. "FF20::" passes because it ends in ':' and is
                    // no longer than 7 characters. "FF20::1" fails because it ends in '1', and
                    // "FF02::1" is below the range.
                    if (isF10IPv6)
                    {
                        if (codeHex == codeHex2)
                        {
                            if (isTagCorrect)
                            {
                                if (tstrValue.Length > 7)
                                {
                                    string strTag = tstrValue.Substring(4, tstrValue.Length - 4);
                                    strTag = strTag.Replace("0", "");
                                    strTag = strTag.Replace(":", "");
                                    if (strTag.Length == 0)
                                    {
                                        ret = true;
                                    }
                                }
                                else
                                {
                                    ret = true;
                                }
                            }
                        }
                        else
                        {
                            ret = true;
                        }
                    }
                    else
                    {
                        ret = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// 制限チェック
        /// </summary>
        /// <param name="tstrValue">入力値</param>
        /// <param name="intRes">制限値</param>
        /// <returns></returns>
        public bool IsRestriction(string tstrValue, int intRes)
        {
            // Weighs the string with the same text-element rule as ByteCount's Chinese branch,
            // whatever the current language, and passes when the weight is at most intRes. A null
            // value makes StringInfo throw, and the exception propagates.
            bool ret = false;
            int cnt = 0;
            try
            {
                StringInfo strInfo = new StringInfo(tstrValue);
                for (int index = 0; index < strInfo.LengthInTextElements; index++)
                {
                    string s = strInfo.SubstringByTextElements(index, 1);
                    if (s.Length >= 2)
                    {
                        cnt += 2;
                    }
                    else
                    {
                        int c = Encoding.GetEncoding("UTF-8").GetByteCount(s);
                        if (c >= 2)
                        {
                            // A multi-byte character counts 1 if either pattern admits it. The
                            // second pattern also admits the half-width kana range written in it,
                            // so "ｱ" counts 1. For example, "ab漢" weighs 1 + 1 + 2 = 4, so it
                            // passes with intRes 4 and fails with 3.
                            if(Regex.IsMatch(s, @"^[a-zA-Z0-9(\xC0-\xC2)(\xC4-\xCF)(\xD1-\xD4)(\xD6)(\xD8-\xDC)(\xE0-\xE2)(\xE4-\xEF)(\xF1-\xF4)(\xF6)(\xF8)(\xDF)(\xF9-\xFC)\s""!$%&()./:;?@_+-]+$") 
                                || Regex.IsMatch(s, "^[0-9A-Za-zｦ-ﾟ \"+!$%&()./:;?@_-]+$"))
                            {
                                cnt++;
                            }
                            else
                            {
                                cnt += 2;
                            }
                        }
                        else
                        {
                            cnt++;
                        }
                    }
                }
                // The bound is inclusive: a weight equal to intRes passes.
                if(cnt <= intRes)
                {
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <param name="baseText"></param>
        /// <param name="rMsg">エラーメッセージ</param>
        /// <returns></returns>
        public bool IsNotErrInputData(BaseTextBox baseText, ref string rMsg)
        {
            // Validates a text box by its KeyName and current Text, with no display name in the
            // message.
            return IsNotErrInputData(baseText.KeyName, baseText.Text, "", ref rMsg);
        }

        //#########################################################################
        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <param name="baseText"></param>
        /// <param name="strName">名称</param>
        /// <param name="rMsg">エラーメッセージ</param>
        /// <returns></returns>
        public bool IsNotErrInputData(BaseTextBox baseText, string strName, ref string rMsg)
        {
            // Same as the text-box overload above, but the display name is added to the warning as
            // "-[name]".
            return IsNotErrInputData(baseText.KeyName, baseText.Text, strName, ref rMsg);
        }

        //#########################################################################
        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <param name="baseCombo"></param>
        /// <param name="rMsg">エラーメッセージ</param>
        /// <returns></returns>
        public bool IsNotErrInputData(BaseComboBox baseCombo, ref string rMsg)
        {
            // Uses the combo's displayed Text even when it is data-bound; the overload that takes
            // strName reads SelectedValue instead.
            return IsNotErrInputData(baseCombo.KeyName, baseCombo.Text, "", ref rMsg);
        }

        //#########################################################################
        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <param name="strValue">文字列</param>
        /// <param name="strName">名称</param>
        /// <param name="rMsg">エラーメッセージ</param>
        /// <returns></returns>
        public bool IsNotErrInputData(string strValue, string strName, ref string rMsg)
        {
            // strName is used both as the rule key and as the display name, so it must be an
            // InputStyle key; any other name passes unchecked.
            return IsNotErrInputData(strName, strValue, strName, ref rMsg);
        }

        //#########################################################################
        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <param name="baseCombo"></param>
        /// <param name="strName">名称</param>
        /// <param name="rMsg">エラーメッセージ</param>
        /// <returns></returns>        
        public bool IsNotErrInputData(BaseComboBox baseCombo, string strName, ref string rMsg)
        {
            // For a data-bound combo box the bound SelectedValue is checked rather than the
            // displayed text, so the rule applies to the value that is stored.
            string txt = baseCombo.Text;

            if (baseCombo.DataSource != null)
            {
                txt = SSCommon.TryParseString(baseCombo.SelectedValue);
            }

            return IsNotErrInputData(baseCombo.KeyName, txt, strName, ref rMsg);
        }

        //#########################################################################
        /// <summary>
        /// キー押すチェック
        /// </summary>
        /// <param name="tstrKey">KeyName</param>
        /// <param name="tcKey">KeyValue</param>
        /// <returns>True:OK,False:NG</returns>
        public bool IsPreesKeyFormat(string tstrKey, char tcKey)
        {
            // Tests one typed character against the key's pattern, with the same reading-name and
            // language special cases as IsInputItem. A key missing from InputStyle makes the
            // indexer throw, which is swallowed, so false is returned.
            bool ret = false;

            try
            {
                InputStyleList isl = MainDataList.InputStyle[tstrKey];
                if (isl.DataTypeList.ContainsKey(isl.DataType))
                {
                    if (tstrKey.Equals("BI_DEVICE_PRONUNCIATION_NAME") || tstrKey.Equals("SI_CALL_GROUP_INFO_KANA")
                        || tstrKey.Equals("SI_OTHER_PRODUCT_BOOK_KANA"))
                    {
                        if (MainDataList.SupportData.Language.Equals(SSConst.LANGUEAGE_JPN))
                        {
                            // The single character is matched alone, so an anchored pattern such
                            // as ^[0-9]+$ admits it only if that character by itself belongs to
                            // the set.
                            ret = Regex.IsMatch(tcKey.ToString(), isl.DataTypeList[isl.DataType]);
                        }
                        else if (MainDataList.SupportData.Language.Equals(SSConst.LANGUEAGE_ZHC)
                            || MainDataList.SupportData.Language.Equals(SSConst.LANGUEAGE_ZHT))
                        {
                            ret = Regex.IsMatch(tcKey.ToString(), @"^[a-zA-Z0-9(\xDC)(\xFC)\s""!$%&()./:;?@_+-]+$");
                        }
                        else
                        {
                            ret = true;
                        }
                    }
                    else
                    {
                        ret = Regex.IsMatch(tcKey.ToString(), isl.DataTypeList[isl.DataType]);
                    }
                }
                else
                {
                    // Data types with no pattern in DataTypeList accept every keystroke.
                    ret = true;
                }
            }
            catch (Exception)
            {
            }

            return ret;
        }

        //#########################################################################
        /// <summary>
        /// 一貫性を確認
        /// </summary>
        /// <param name="tdlTempDataList">端末設定データ</param>
        /// <returns>True:同じ,False:異なる、例外:なし</returns>
        public static bool IsConsistency(TerminalDataList tdlTempDataList)
        {
            // Returns true when the settings in tdlTempDataList agree with the locally stored
            // settings of the same node number, checking the keys of SSConst.IS_CONSISTENCY in
            // order and stopping at the first mismatch. Exceptions, including those from a missing
            // dictionary key, propagate to the caller.
            TerminalDataList rTempTDL = tdlTempDataList;
            TerminalDataList rMainTDL = null;
            bool ret = true;
            try
            {
                // -----------------
                // 特殊チェック
                // ・BI_DEVICE_TYPE
                // ・BI_NODE_NO
                // ・BI_DEVICE_NAME
                // -----------------
                string strSettingkey = rTempTDL.TerminalData["BI_NODE_NO"];
                // An empty node number sets ret to false but does not return. An empty string then
                // fails the ContainsKey test, while a null key would make ContainsKey throw.
                if (String.IsNullOrEmpty(strSettingkey))
                {
                    ret = false;
                }

                // -----------------
                // ローカル端末の設定データ
                // -----------------
                if (MainDataList.TerminalList.ContainsKey(strSettingkey))
                {
                    // A fresh TerminalDataList is cleared with ClearTerDataList and then filled
                    // from the directory stored in that node's LoadDirectry entry, so the
                    // comparison uses the stored copy rather than the in-memory list entry.
                    rMainTDL = new TerminalDataList();
                    // 端末設定データを初期化する
                    SSCommon.ClearTerDataList(ref rMainTDL);
                    // ローカル設定を読み込む
                    SSCommon.IsSettingDataRead(
                        MainDataList.TerminalList[strSettingkey].TerminalData["LoadDirectry"],
                        ref rMainTDL);
                }
                // 端末設定設定ファイル一貫性なしエラー
                else
                {
                    ret = false;
                }

                // 待ち受けた設定データ
                if (ret)
                {
                    // 機種種別判断
                    string strDeviceName = MainDataList.DeviceTypes[rMainTDL.TerminalData["BI_DEVICE_TYPE"]].KeyName;

                    // The key set depends on the device name found through the main copy's
                    // BI_DEVICE_TYPE. "IX-MV" compares the address books and call groups, while
                    // other devices compare the D9000 contact groups and CA_DP_CALL_DST.
                    for (int i = 0; i < SSConst.IS_CONSISTENCY.Length; i++)
                    {
                        // -----------------
                        // 機種Key名称区別
                        // -----------------
                        if (strDeviceName.Equals("IX-MV"))
                        {
                            switch (SSConst.IS_CONSISTENCY[i])
                            {
                                // -----------------
                                // ノードについて、Keyが同じ、値が異なるエラー異常
                                // -----------------
                                case "BI_NODE_NO":
                                case "BI_DEVICE_NAME":
                                case "BI_DEVICE_PRONUNCIATION_NAME":
                                case "BI_LOCATION":
                                case "BI_DEVICE_TYPE":
                                case "NE_IPV4_SRC_ADDR":
                                case "NE_IPV6_SRC_ADDR":
                                    // The scalar node fields must be equal as strings. A null
                                    // value on the temp side throws NullReferenceException, which
                                    // propagates.
                                    if (!rTempTDL.TerminalData[SSConst.IS_CONSISTENCY[i]]
                                        .Equals(rMainTDL.TerminalData[SSConst.IS_CONSISTENCY[i]]))
                                    {
                                        ret = false;
                                    }
                                    break;
                                // -----------------
                                // Keyの数同じが否定
                                // -----------------
                                case "SI_NODE_LOCATION":
                                    // Location names must have the same count. Each temp value
                                    // must then occur somewhere among the main values, so their
                                    // order does not matter.
                                    if (rTempTDL.AddressBookLocation.Count != rMainTDL.AddressBookLocation.Count)
                                    {
                                        ret = false;
                                        break;
                                    }
                                    // -----------------
                                    // アドレス帳入力値
                                    // （アドレス帳登録ノード項目名称）
                                    // -----------------
                                    for (int j = 0; j < rTempTDL.AddressBookLocation.Count; j++)
                                    {
                                        // 値はない場合、エラー異常
                                        if (!rMainTDL.AddressBookLocation.ContainsValue(rTempTDL.AddressBookLocation[j]))
                                        {
                                            ret = false;
                                            // This failure returns at once, so the log line at the
                                            // end of the loop is not written for it.
                                            return ret;
                                        }
                                    }
                                    break;
                                // -----------------
                                // アドレス帳入力値（入力値）
                                // -----------------
                                case "SI_ADDRESS_BOOK":
                                    // Each IsPresence result overwrites ret. Because the loop
                                    // stops at the first false, a later comparison can never turn
                                    // an earlier failure back into true.
                                    ret = IsPresence(rTempTDL.AddressBook, rMainTDL.AddressBook);
                                    break;
                                // -----------------
                                // ネットワークカメラアドレス帳
                                // -----------------
                                case "SI_OTHER_PRODUCT_BOOK":
                                    ret = IsPresence(rTempTDL.NwCameraAddressBook, rMainTDL.NwCameraAddressBook);
                                    break;
                                // -----------------
                                // 一斉呼出起動アドレス帳（入力値）
                                // -----------------
                                case "SI_CALL_GROUP_INFO":
                                    ret = IsPresence(rTempTDL.CallGroupMain, rMainTDL.CallGroupMain);
                                    break;
                                // -----------------
                                // 個別機器一斉呼出起動アドレス帳（入力値）
                                // -----------------
                                case "SI_MULTI_CALL_GROUP_ORG":
                                    ret = IsPresence(rTempTDL.CallGroupU, rMainTDL.CallGroupU);
                                    break;
                                // -----------------
                                // ネットワーク同報通話起動機器アドレス帳（入力値）
                                // -----------------
                                case "SI_UNI_SET_CALL_GROUP_ORG":
                                    ret = IsPresence(rTempTDL.CallGroupM, rMainTDL.CallGroupM);
                                    break;
                                // -----------------
                                // ユーザ音声セット
                                // -----------------
                                case "SI_USR_SOUND_SET":
                                    // User sounds are compared only when SSCommon.WorkFormTitle is
                                    // "FILE_LOAD"; in any other form they are skipped.
                                    if (!SSCommon.WorkFormTitle.Equals("FILE_LOAD"))
                                    {
                                        break;
                                    }
                                    ret = IsPresence(rTempTDL.UserSounds, rMainTDL.UserSounds);
                                    break;
                                // -----------------
                                // ネットワークカメラ映像除外設定
                                // -----------------
                                case "FU_NW_CAMERA_VIDEO_SET":
                                    ret = IsPresence(rTempTDL.NwCameraVideoSet, rMainTDL.NwCameraVideoSet);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            switch (SSConst.IS_CONSISTENCY[i])
                            {
                                // -----------------
                                // ノードについて、Keyが同じ、値が異なるエラー異常
                                // -----------------
                                case "BI_NODE_NO":
                                case "BI_DEVICE_NAME":
                                case "BI_DEVICE_PRONUNCIATION_NAME":
                                case "BI_LOCATION":
                                case "BI_DEVICE_TYPE":
                                case "NE_IPV4_SRC_ADDR":
                                case "NE_IPV6_SRC_ADDR":
                                    if (!rTempTDL.TerminalData[SSConst.IS_CONSISTENCY[i]]
                                        .Equals(rMainTDL.TerminalData[SSConst.IS_CONSISTENCY[i]]))
                                    {
                                        ret = false;
                                    }
                                    break;
                                // -----------------
                                // Keyの数同じが否定
                                // -----------------
                                case "SI_NODE_LOCATION":
                                    if (rTempTDL.AddressBookLocation.Count != rMainTDL.AddressBookLocation.Count)
                                    {
                                        ret = false;
                                        break;
                                    }
                                    // -----------------
                                    // アドレス帳入力値
                                    // （アドレス帳登録ノード項目名称）
                                    // -----------------
                                    for (int j = 0; j < rTempTDL.AddressBookLocation.Count; j++)
                                    {
                                        // 値はない場合、エラー異常
                                        if (!rMainTDL.AddressBookLocation
                                            .ContainsValue(rTempTDL.AddressBookLocation[j]))
                                        {
                                            ret = false;
                                            return ret;
                                        }
                                    }
                                    break;
                                // -----------------
                                // ユーザ音声セット
                                // -----------------
                                case "SI_USR_SOUND_SET":
                                    if (!SSCommon.WorkFormTitle.Equals("FILE_LOAD"))
                                    {
                                        break;
                                    }
                                    ret = IsPresence(rTempTDL.UserSounds, rMainTDL.UserSounds);
                                    break;
                                // -----------------
                                // D9000連絡先グループ1
                                // -----------------
                                case "FU_DP_CONTACT_GROUP01":
                                    // The device type passed in is the temp copy's, and
                                    // IsPresence_DABA uses it to choose which send-control values
                                    // are allowed.
                                    ret = IsPresence_DABA(rTempTDL.TerminalData["BI_DEVICE_TYPE"],
                                        rTempTDL.DpContactGroup1, rMainTDL.DpContactGroup1);
                                    break;
                                // -----------------
                                // D9000連絡先グループ2
                                // -----------------
                                case "FU_DP_CONTACT_GROUP02":
                                    ret = IsPresence_DABA(rTempTDL.TerminalData["BI_DEVICE_TYPE"],
                                        rTempTDL.DpContactGroup2, rMainTDL.DpContactGroup2);
                                    break;
                                // -----------------
                                // D9000連絡先グループ3
                                // -----------------
                                case "FU_DP_CONTACT_GROUP03":
                                    ret = IsPresence_DABA(rTempTDL.TerminalData["BI_DEVICE_TYPE"],
                                        rTempTDL.DpContactGroup3, rMainTDL.DpContactGroup3);
                                    break;
                                // -----------------
                                // D9000連絡先グループ4
                                // -----------------
                                case "FU_DP_CONTACT_GROUP04":
                                    ret = IsPresence_DABA(rTempTDL.TerminalData["BI_DEVICE_TYPE"],
                                        rTempTDL.DpContactGroup4, rMainTDL.DpContactGroup4);
                                    break;
                                // -----------------
                                // D9000連絡先グループ5
                                // -----------------
                                case "FU_DP_CONTACT_GROUP05":
                                    ret = IsPresence_DABA(rTempTDL.TerminalData["BI_DEVICE_TYPE"],
                                        rTempTDL.DpContactGroup5, rMainTDL.DpContactGroup5);
                                    break;
                                // -----------------
                                // D9000連絡先グループ6
                                // -----------------
                                case "FU_DP_CONTACT_GROUP06":
                                    ret = IsPresence_DABA(rTempTDL.TerminalData["BI_DEVICE_TYPE"],
                                        rTempTDL.DpContactGroup6, rMainTDL.DpContactGroup6);
                                    break;
                                // -----------------
                                // D9000連絡先グループ7
                                // -----------------
                                case "FU_DP_CONTACT_GROUP07":
                                    ret = IsPresence_DABA(rTempTDL.TerminalData["BI_DEVICE_TYPE"],
                                        rTempTDL.DpContactGroup7, rMainTDL.DpContactGroup7);
                                    break;
                                // -----------------
                                // D9000連絡先グループ8
                                // -----------------
                                case "FU_DP_CONTACT_GROUP08":
                                    ret = IsPresence_DABA(rTempTDL.TerminalData["BI_DEVICE_TYPE"],
                                        rTempTDL.DpContactGroup8, rMainTDL.DpContactGroup8);
                                    break;
                                // -----------------
                                // D9000連絡先グループ9
                                // -----------------
                                case "FU_DP_CONTACT_GROUP09":
                                    ret = IsPresence_DABA(rTempTDL.TerminalData["BI_DEVICE_TYPE"],
                                        rTempTDL.DpContactGroup9, rMainTDL.DpContactGroup9);
                                    break;
                                // -----------------
                                // B9530連絡先呼出先グループの連絡先(NofN同時呼出)
                                // -----------------
                                case "CA_DP_CALL_DST":
                                    ret = IsPresence_DABA(rTempTDL.TerminalData["BI_DEVICE_TYPE"],
                                        rTempTDL.ContactCallDoor, rMainTDL.ContactCallDoor);
                                    break;
                                default:
                                    break;
                            }
                        }
                        // エラーが発生すると
                        if (!ret)
                        {
                            // Logs the first key that failed and stops, so later keys are not
                            // compared.
                            SSCommon.WriteLog("ErrChkCommon::IsConsistency::False::[ " + SSConst.IS_CONSISTENCY[i] + " ]");
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// 一貫性を確認-交換先が待ち受けた機器に存在するかどうかについて、
        /// 交換先を待ち受けた機器に存在しない場合、相違項目として実行する
        /// DicTemp
        /// </summary>
        /// <param name="DicTemp">ローカルの交換先装置情報登録数</param>
        /// <param name="DicMain">待ち受けた機器の交換先装置情報登録数</param>
        /// <returns>True:同じ,False:異なる、例外:なし</returns>
        private static bool IsPresence(Dictionary<int, ArrayList> DicTemp, Dictionary<int, ArrayList> DicMain)
        {
            try
            {
                // Compares two int-keyed tables row by row and element by element, so order inside
                // each row matters. Both tables must have the same count and keys 0 to Count-1. A
                // missing key throws KeyNotFoundException, which is rethrown.
                bool ret = true;
                Dictionary<int, ArrayList> tDicTemp = DicTemp;
                Dictionary<int, ArrayList> tDicMain = DicMain;
                int intT = tDicTemp.Count;
                int intM = tDicMain.Count;
                if (intT == intM)
                {
                    for (int i = 0; i < intT; i++)
                    {
                        ArrayList aryT = tDicTemp[i];
                        ArrayList aryM = tDicMain[i];
                        // Once ret is false, the next row goes to the else branch and breaks the
                        // outer loop. For example, {0:[a,b]} against {0:[b,a]} gives false, while
                        // two empty tables give true.
                        if (aryT.Count == aryM.Count && ret != false)
                        {
                            for (int j = 0; j < aryT.Count; j++)
                            {
                                if (!aryT[j].Equals(aryM[j]))
                                {
                                    ret = false;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            ret = false;
                            break;
                        }
                    }
                }
                else
                {
                    ret = false;
                }
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //#########################################################################
        /// <summary>
        /// 一貫性を確認-交換先が待ち受けた機器に存在するかどうかについて、
        /// 交換先を待ち受けた機器に存在しない場合、相違項目として実行する(DABA)
        /// </summary>
        /// <param name="strTYPE">機種名</param>
        /// <param name="DicTemp">ローカルの交換先装置情報登録数</param>
        /// <param name="DicMain">待ち受けた機器の交換先装置情報登録数</param>
        /// <returns>True:同じ,False:異なる、例外:なし</returns>
        private static bool IsPresence_DABA(string strTYPE, Dictionary<int, ArrayList> DicTemp, Dictionary<int, ArrayList> DicMain)
        {
            try
            {
                // Works like the int-keyed IsPresence, with two differences. Each temp row that
                // has more than three items must carry an allowed send-control value at index 3.
                // The last element of each row is not compared.
                bool ret = true;
                string strDeviceType = MainDataList.DeviceTypes[strTYPE].KeyName;
                Dictionary<int, ArrayList> tDicTemp = DicTemp;
                Dictionary<int, ArrayList> tDicMain = DicMain;
                int intT = tDicTemp.Count;
                int intM = tDicMain.Count;
                if (intT == intM)
                {
                    for (int i = 0; i < intT; i++)
                    {
                        ArrayList aryT = tDicTemp[i];
                        ArrayList aryM = tDicMain[i];
                        if (aryT.Count == aryM.Count && ret != false)
                        {
                            // 送信制御の値をチェックする
                            if (aryT.Count > 3)
                            {
                                // For "IX-BA" devices only "1" is allowed at index 3; for other
                                // devices "1" or "2" is allowed. For example, a row [node, v4, v6,
                                // "2"] fails for IX-BA and passes for other devices.
                                if (strDeviceType.Equals("IX-BA"))
                                {
                                    if (!aryT[3].Equals("1"))
                                    {
                                        ret = false;
                                        break;
                                    }
                                }
                                else
                                {
                                    if (!aryT[3].Equals("1") &&
                                        !aryT[3].Equals("2"))
                                    {
                                        ret = false;
                                        break;
                                    }
                                }
                            }
                            // The loop stops before the last element. For a four-item row that
                            // element is the send-control value at index 3, which is checked above
                            // instead of being compared with the main copy.
                            for (int j = 0; j < aryT.Count - 1; j++)
                            {
                                if (!aryT[j].Equals(aryM[j]))
                                {
                                    ret = false;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            ret = false;
                            break;
                        }
                    }
                }
                else
                {
                    ret = false;
                }
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //#########################################################################
        /// <summary>
        /// 一貫性を確認-交換先が待ち受けた機器に存在するかどうかについて、
        /// 交換先を待ち受けた機器に存在しない場合、相違項目として実行する
        /// Dictionary<string, ArrayList> DicTemp,
        /// Dictionary<string, ArrayList> DicMain
        /// </summary>
        /// <param name="DicTemp">ローカルの交換先装置情報登録数</param>
        /// <param name="DicMain">待ち受けた機器の交換先装置情報登録数</param>
        /// <returns>True:同じ,False:異なる、例外:なし</returns>
        private static bool IsPresence(Dictionary<string, ArrayList> DicTemp, Dictionary<string, ArrayList> DicMain)
        {
            // Compares two string-keyed tables: the counts must match, every temp key must exist
            // in the main table, and the lists under each key must match element by element in
            // order. Two empty tables give true.
            bool ret = true;
            Dictionary<string, ArrayList> tDicTemp = DicTemp;
            Dictionary<string, ArrayList> tDicMain = DicMain;
            int intT = tDicTemp.Count;
            int intM = tDicMain.Count;
            if (intT == intM)
            {
                foreach (string strT in tDicTemp.Keys)
                {
                    if (!tDicMain.ContainsKey(strT))
                    {
                        ret = false;
                        return ret;
                    }
                    // The inner loop only finds the main entry with the same key. Only that
                    // entry's list is compared, and the first difference returns false.
                    foreach (string strM in tDicMain.Keys)
                    {
                        if (strT.Equals(strM))
                        {
                            ArrayList aryT = tDicTemp[strT];
                            ArrayList aryM = tDicMain[strM];
                            if (aryT.Count == aryM.Count)
                            {
                                for (int j = 0; j < aryT.Count; j++)
                                {
                                    if (!aryT[j].Equals(aryM[j]))
                                    {
                                        ret = false;
                                        return ret;
                                    }
                                    else
                                    {
                                        ret = true;
                                    }
                                }
                            }
                            else
                            {
                                ret = false;
                                return ret;
                            }
                        }
                    }
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        // 端末情報と待ち受け設定情報比較
        public bool IsAddressBook(ref Dictionary<int, ArrayList> rDics)
        {
            // Validates each address-book row in place. A cell that fails its rule is replaced
            // with string.Empty and ret becomes false, and the loop goes on so that every bad cell
            // is cleared. Rows are read by position i, so the keys are expected to be 0 to
            // Count-1.
            bool ret = true;
            try
            {
                // アドレス帳を行う
                int[] arrTig = rDics.Keys.ToArray();
                for (int i = 0; i < arrTig.Length; i++)
                {
                    // ノード番号、アドレス帳登録ノード項目名称、アドレス帳登録機器名略称、
                    // 認証IP、登録機器種別、IPv4アドレス、IPv6アドレス
                    string strBI_NODE_NO = SSCommon.GetArrayItem(rDics[i], 0);
                    string strBI_LOCATION = SSCommon.GetArrayItem(rDics[i], 1);
                    string strBI_DEVICE_NAME = SSCommon.GetArrayItem(rDics[i], 2);
                    string strBI_CERTIFICATION_IP_TYPE = SSCommon.GetArrayItem(rDics[i], 3);
                    string strBI_DEVICE_KIND = SSCommon.GetArrayItem(rDics[i], 4);
                    string strNE_IPV4_SRC_ADDR = SSCommon.GetArrayItem(rDics[i], 5);
                    string strNE_IPV6_SRC_ADDR = SSCommon.GetArrayItem(rDics[i], 6);
                    // A row without a node number is not validated at all, so its other columns
                    // keep whatever they hold.
                    if (!String.IsNullOrEmpty(strBI_NODE_NO))
                    {
                        // 設定ファイル存在チェック
                        // ノード番号[1-100]
                        if (!IsInputItem("BI_NODE_NO", strBI_NODE_NO))
                        {
                            // Blanking the cell changes the ArrayList held in the dictionary, so
                            // the caller's TerminalDataList sees the repair.
                            rDics[i][0] = string.Empty;
                            ret = false;
                        }
                        // アドレス帳登録ノード項目名称
                        if (!String.IsNullOrEmpty(strBI_LOCATION)
                            && !IsNotMaskLetters(strBI_LOCATION))
                        {
                            rDics[i][1] = string.Empty;
                            ret = false;
                        }
                        // アドレス帳登録機器名略称
                        if (!String.IsNullOrEmpty(strBI_DEVICE_NAME)
                            && !IsNotMaskLetters(strBI_DEVICE_NAME))
                        {
                            rDics[i][2] = string.Empty;
                            ret = false;
                        }
                        //アドレス帳登録機器名称よみ
                        if (!String.IsNullOrEmpty(strBI_CERTIFICATION_IP_TYPE)
                            && !IsNotMaskLetters(strBI_CERTIFICATION_IP_TYPE))
                        {
                            rDics[i][3] = string.Empty;
                            ret = false;
                        }
                        // 登録機器種別
                        if (!String.IsNullOrEmpty(strBI_DEVICE_KIND)
                            && !IsInputItem("BI_DEVICE_TYPE", strBI_DEVICE_KIND))
                        {
                            rDics[i][4] = string.Empty;
                            ret = false;
                        }
                        // IPv4アドレス
                        if (!String.IsNullOrEmpty(strNE_IPV4_SRC_ADDR)
                            && !IsInputItem("NE_IPV4_SRC_ADDR", strNE_IPV4_SRC_ADDR))
                        {
                            rDics[i][5] = string.Empty;
                            ret = false;
                        }
                        // IPv6アドレス
                        if (!String.IsNullOrEmpty(strNE_IPV6_SRC_ADDR)
                            && !IsInputItem("NE_IPV6_SRC_ADDR", strNE_IPV6_SRC_ADDR))
                        {
                            rDics[i][6] = string.Empty;
                            ret = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// 一斉呼出起動アドレス帳
        /// </summary>
        /// <param name="rDics">一斉呼出起動アドレス帳（入力値）</param>
        /// <returns>True:同じ,False:異なる、例外:なし</returns>
        public bool IsCallGroupMain(ref Dictionary<int, ArrayList> rDics)
        {
            // Validates call-group rows in place. Unlike IsAddressBook, the name and reading
            // columns are checked even when the number column is empty.
            bool ret = true;
            try
            {
                // 一斉呼出起動アドレス帳アドレス帳行う
                int[] arrTig = rDics.Keys.ToArray();
                for (int i = 0; i < arrTig.Length; i++)
                {
                    string strSI_CALL_GROUP_INFO_NO = SSCommon.GetArrayItem(rDics[i], 0);
                    string strSI_CALL_GROUP_INFO = SSCommon.GetArrayItem(rDics[i], 1);
                    string strSI_CALL_GROUP_INFO_KANA = SSCommon.GetArrayItem(rDics[i], 2);
                    
                    if (!String.IsNullOrEmpty(strSI_CALL_GROUP_INFO_NO))
                    {
                        // 設定ファイル存在チェック
                        // 番号
                        if (!IsInputItem("SI_CALL_GROUP_INFO_NO", strSI_CALL_GROUP_INFO_NO))
                        {
                            // Writes go through the key arrTig[i], while reads above use position
                            // i.
                            rDics[arrTig[i]][0] = string.Empty;
                            ret = false;
                        }
                    }

                    // 名称
                    if (!String.IsNullOrEmpty(strSI_CALL_GROUP_INFO)
                        && !IsNotMaskLetters(strSI_CALL_GROUP_INFO))
                    {
                        rDics[arrTig[i]][1] = string.Empty;
                        ret = false;
                    }
                    //名称よみ
                    if (!String.IsNullOrEmpty(strSI_CALL_GROUP_INFO_KANA)
                        && !IsNotMaskLetters(strSI_CALL_GROUP_INFO_KANA))
                    {
                        rDics[arrTig[i]][2] = string.Empty;
                        ret = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// 個別機器一斉呼出起動アドレス帳
        /// </summary>
        /// <param name="rDics">個別機器一斉呼出起動アドレス帳（入力値）</param>
        /// <returns>True:同じ,False:異なる、例外:なし</returns>
        public bool IsCallGroupMainU(ref Dictionary<string, ArrayList> rDics)
        {
            // A row whose first column fails the node-number rule is removed entirely rather than
            // blanked.
            bool ret = true;
            try
            {
                // 一斉呼出起動アドレス帳アドレス帳行う
                string[] arrTig = rDics.Keys.ToArray();
                for (int i = 0; i < arrTig.Length; i++)
                {
                    string strSI_CALL_GROUP_INFO_NO = SSCommon.GetArrayItem(rDics[arrTig[i]], 0);
                    
                    if (!String.IsNullOrEmpty(strSI_CALL_GROUP_INFO_NO))
                    {
                        // 設定ファイル存在チェック
                        // 番号
                        if (!IsInputItem("BI_NODE_NO", strSI_CALL_GROUP_INFO_NO))
                        {
                            rDics.Remove(arrTig[i]);
                            ret = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// ネットワーク同報通話起動機器アドレス帳
        /// </summary>
        /// <param name="rDics">ネットワーク同報通話起動機器アドレス帳（入力値）</param>
        /// <returns>True:同じ,False:異なる、例外:なし</returns>
        public bool IsCallGroupMainM(ref Dictionary<string, ArrayList> rDics)
        {
            // Here the key itself is the node number. A key that fails removes its whole row.
            // Otherwise columns 1 onward are checked as call-group numbers and blanked when they
            // fail, and column 0 is not checked.
            bool ret = true;
            try
            {
                // 一斉呼出起動アドレス帳アドレス帳行う
                string[] arrTig = rDics.Keys.ToArray();
                for (int i = 0; i < arrTig.Length; i++)
                {
                    string strNode = arrTig[i];
                    // 設定ファイル存在チェック
                    // 番号
                    if (!String.IsNullOrEmpty(strNode)
                        && !IsInputItem("BI_NODE_NO", strNode))
                    {
                        rDics.Remove(arrTig[i]);
                        ret = false;
                    }
                    else
                    {
                        for (int j = 1; j < rDics[arrTig[i]].Count; j++)
                        {
                            string strSI_CALL_GROUP_INFO_NO = SSCommon.GetArrayItem(rDics[arrTig[i]], j);
                            if (!String.IsNullOrEmpty(strSI_CALL_GROUP_INFO_NO))
                            {
                                if (!IsInputItem("SI_CALL_GROUP_INFO_NO", strSI_CALL_GROUP_INFO_NO))
                                {
                                    rDics[arrTig[i]][j] = string.Empty;
                                    ret = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// ネットワークカメラアドレス帳
        /// </summary>
        /// <param name="rDics">ネットワークカメラアドレス帳</param>
        /// <returns>True:同じ,False:異なる、例外:なし</returns>
        public bool IsNwCameraAddressBook(ref Dictionary<int, ArrayList> rDics)
        {
            // Validates camera address-book rows in place. Column 0 is not checked; columns 1 and
            // 2 get the mask-character test, and columns 3 to 6 use the SI_OTHER_PRODUCT_BOOK
            // rules for ID, password, IPv4 and IPv6.
            bool ret = true;
            try
            {
                // アドレス帳を行う
                int[] arrTig = rDics.Keys.ToArray();
                for (int i = 0; i < arrTig.Length; i++)
                {
                    // ノード番号と機器種別
                    string strItem_1 = SSCommon.GetArrayItem(rDics[i], 0);
                    // 機器から交換先名称
                    string strItem_2 = SSCommon.GetArrayItem(rDics[i], 1);
                    // 機器から交換先名称よみなし
                    string strItem_3 = SSCommon.GetArrayItem(rDics[i], 2);
                    // デバイスID
                    string strItem_4 = SSCommon.GetArrayItem(rDics[i], 3);
                    // ログインパスワード
                    string strItem_5 = SSCommon.GetArrayItem(rDics[i], 4);
                    // 装置側アドレスIPV4
                    string strItem_6 = SSCommon.GetArrayItem(rDics[i], 5);
                    // 装置側アドレスIPV6
                    string strItem_7 = SSCommon.GetArrayItem(rDics[i], 6);
                    // 機器から交換先名称
                    if (!String.IsNullOrEmpty(strItem_2)
                        && !IsNotMaskLetters(strItem_2))
                    {
                        rDics[i][1] = string.Empty;
                        ret = false;
                    }
                    //機器から交換先名称よみなし
                    if (!String.IsNullOrEmpty(strItem_3)
                        && !IsNotMaskLetters(strItem_3))
                    {
                        rDics[i][2] = string.Empty;
                        ret = false;
                    }
                    // デバイスID
                    if (!String.IsNullOrEmpty(strItem_4)
                        && !IsInputItem("SI_OTHER_PRODUCT_BOOK_ID", strItem_4))
                    {
                        rDics[i][3] = string.Empty;
                        ret = false;
                    }
                    // ログインパスワード
                    if (!String.IsNullOrEmpty(strItem_5)
                        && !IsInputItem("SI_OTHER_PRODUCT_BOOK_PW", strItem_5))
                    {
                        rDics[i][4] = string.Empty;
                        ret = false;
                    }
                    // 装置側アドレスIPV4
                    if (!String.IsNullOrEmpty(strItem_6)
                        && !IsInputItem("SI_OTHER_PRODUCT_BOOK_IPV4", strItem_6))
                    {
                        rDics[i][5] = string.Empty;
                        ret = false;
                    }
                    // 装置側アドレスIPV6
                    if (!String.IsNullOrEmpty(strItem_7)
                        && !IsInputItem("SI_OTHER_PRODUCT_BOOK_IPV6", strItem_7))
                    {
                        rDics[i][6] = string.Empty;
                        ret = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// ユーザ音声セット
        /// </summary>
        /// <param name="rDics">ユーザ音声セット</param>
        /// <returns>True:同じ,False:異なる、例外:なし</returns>
        public bool IsUserSounds(ref Dictionary<int, ArrayList> rDics)
        {
            // Removes a sound row when column 0 is set and column 2 names a file whose extension
            // is not ".wav", compared case-insensitively. For example, "chime.WAV" is kept, while
            // "chime.mp3" and "chime" (no extension) are removed.
            bool ret = true;
            try
            {
                // アドレス帳を行う
                int[] arrTig = rDics.Keys.ToArray();
                for (int i = 0; i < arrTig.Length; i++)
                {
                    // ノード番号と機器種別
                    string strItem_1 = SSCommon.GetArrayItem(rDics[arrTig[i]], 0);
                    string strItem_2 = SSCommon.GetArrayItem(rDics[arrTig[i]], 1);
                    string strItem_3 = SSCommon.GetArrayItem(rDics[arrTig[i]], 2);
                    string strItem_4 = SSCommon.GetArrayItem(rDics[arrTig[i]], 3);
                    // 名称更にファイル名称からチェックをやり出す
                    if (!String.IsNullOrEmpty(strItem_1))
                    {
                        if (!String.IsNullOrEmpty(strItem_3) 
                            && !Path.GetExtension(strItem_3).ToLower().Equals(".wav"))
                        {
                            rDics.Remove(arrTig[i]);
                            ret = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// ネットワーク呼出音源設定
        /// </summary>
        /// <param name="rDics">ネットワーク呼出音源設定</param>
        /// <returns>True:同じ,False:異なる、例外:なし</returns>
        public bool IsCallTone(ref Dictionary<int, ArrayList> rDics)
        {
            // Removes any ringtone row whose column 0 is set and fails the node-number rule;
            // column 1 is not checked.
            bool ret = true;
            try
            {
                // アドレス帳を行う
                int[] arrTig = rDics.Keys.ToArray();
                for (int i = 0; i < arrTig.Length; i++)
                {
                    // ノード番号と機器種別
                    string strItem_1 = SSCommon.GetArrayItem(rDics[arrTig[i]], 0);
                    string strItem_2 = SSCommon.GetArrayItem(rDics[arrTig[i]], 1);
                    // ノード番号からチェックをやり出す
                    if (!String.IsNullOrEmpty(strItem_1))
                    {
                        if (!IsInputItem("BI_NODE_NO", strItem_1))
                        {
                            rDics.Remove(arrTig[i]);
                            ret = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// 施錠セット
        /// </summary>
        /// <param name="rDics">施錠してください音源</param>
        /// <returns>True:同じ,False:異なる、例外:なし</returns>
        public bool IsUnlockSet(ref Dictionary<int, ArrayList> rDics)
        {
            // Blanks failing cells rather than removing rows: column 0 is checked as a node number
            // and columns 1 and 2 use the FU_IP_UNLOCK_SET open and key rules.
            bool ret = true;
            try
            {
                // アドレス帳を行う
                int[] arrTig = rDics.Keys.ToArray();
                for (int i = 0; i < arrTig.Length; i++)
                {
                    // ノード番号と解錠キーから
                    string strItem_1 = SSCommon.GetArrayItem(rDics[arrTig[i]], 0);
                    string strItem_2 = SSCommon.GetArrayItem(rDics[arrTig[i]], 1);
                    string strItem_3 = SSCommon.GetArrayItem(rDics[arrTig[i]], 2);
                    // 解錠キーからチェックをやり出す
                    if (!String.IsNullOrEmpty(strItem_1)
                        && !IsInputItem("BI_NODE_NO", strItem_1))
                    {
                        rDics[arrTig[i]][0] = string.Empty;
                        ret = false;
                    }
                    if (!String.IsNullOrEmpty(strItem_2) 
                        && !IsInputItem("FU_IP_UNLOCK_SET_OPEN", strItem_2))
                    {
                        rDics[arrTig[i]][1] = string.Empty;
                        ret = false;
                    }
                    if (!String.IsNullOrEmpty(strItem_3) 
                        && !IsInputItem("FU_IP_UNLOCK_SET_KEY", strItem_3))
                    {
                        rDics[arrTig[i]][2] = string.Empty;
                        ret = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// 着信音源設定ノードNo
        /// </summary>
        /// <param name="rDics">着信音源</param>
        /// <returns>True:同じ,False:異なる、例外:なし</returns>
        public bool IsContactCallSound(ref Dictionary<int, ArrayList> rDics)
        {
            // Removes any row whose node number in column 0 is set and fails the BI_NODE_NO rule;
            // column 1 is not checked.
            bool ret = true;
            try
            {
                // アドレス帳を行う
                int[] arrTig = rDics.Keys.ToArray();
                for (int i = 0; i < arrTig.Length; i++)
                {
                    // ノード番号と着信音源セットノード
                    string strItem_1 = SSCommon.GetArrayItem(rDics[arrTig[i]], 0);
                    string strItem_2 = SSCommon.GetArrayItem(rDics[arrTig[i]], 1);
                    // 着信音源から行う
                    if (!String.IsNullOrEmpty(strItem_1))
                    {
                        if (!IsInputItem("BI_NODE_NO", strItem_1))
                        {
                            rDics.Remove(arrTig[i]);
                            ret = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// DABA連絡先グループ
        /// </summary>
        /// <param name="rDics">連絡先入力値</param>
        /// <returns>True:同じ,False:異なる、例外:なし</returns>
        public bool IsDpContactGroup(ref Dictionary<int, ArrayList> rDics)
        {
            // Blanks each failing cell of a contact row. The columns are node number, IPv4, IPv6
            // and send control, and the send-control rule is always FU_DP_CONTACT_GROUP01_SEND,
            // whichever group is passed in.
            bool ret = true;
            try
            {
                // アドレス帳を行う
                int[] arrTig = rDics.Keys.ToArray();
                for (int i = 0; i < arrTig.Length; i++)
                {
                    // 各項目を取得する
                    string strBI_NODE_NO = SSCommon.GetArrayItem(rDics[arrTig[i]], 0);
                    string strNE_IPV4_SRC_ADDR = SSCommon.GetArrayItem(rDics[arrTig[i]], 1);
                    string strNE_IPV6_SRC_ADDR = SSCommon.GetArrayItem(rDics[arrTig[i]], 2);
                    string strFU_DP_CONTACT_GROUP01_SEND = SSCommon.GetArrayItem(rDics[arrTig[i]], 3);

                    // 設定ファイル存在チェック
                    // ノード番号[1-100]
                    if (!String.IsNullOrEmpty(strBI_NODE_NO)
                        && !IsInputItem("BI_NODE_NO", strBI_NODE_NO))
                    {
                        rDics[arrTig[i]][0] = string.Empty;
                        ret = false;
                    }
                    // IPv4アドレス
                    if (!String.IsNullOrEmpty(strNE_IPV4_SRC_ADDR) 
                        && !IsInputItem("NE_IPV4_SRC_ADDR", strNE_IPV4_SRC_ADDR))
                    {
                        rDics[arrTig[i]][1] = string.Empty;
                        ret = false;
                    }
                    // IPv6アドレス
                    if (!String.IsNullOrEmpty(strNE_IPV6_SRC_ADDR) 
                        && !IsInputItem("NE_IPV6_SRC_ADDR", strNE_IPV6_SRC_ADDR))
                    {
                        rDics[arrTig[i]][2] = string.Empty;
                        ret = false;
                    }
                    // 送信制御
                    if (!String.IsNullOrEmpty(strFU_DP_CONTACT_GROUP01_SEND) 
                        && !IsInputItem("FU_DP_CONTACT_GROUP01_SEND", strFU_DP_CONTACT_GROUP01_SEND))
                    {
                        rDics[arrTig[i]][3] = string.Empty;
                        ret = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// ネットワークカメラ映像除外設定
        /// </summary>
        /// <param name="rDics">ネットワークカメラ映像除外設定</param>
        /// <returns>True:同じ,False:異なる、例外:なし</returns>
        public bool IsNwCameraVideoSet(ref Dictionary<int, ArrayList> rDics)
        {
            // Removes a row whose column 0 parses to more than 50, a limit written here rather
            // than read from InputStyle. For example, "51" is removed and "50" is kept.
            bool ret = true;
            try
            {
                // アドレス帳を行う
                int[] arrTig = rDics.Keys.ToArray();
                for (int i = 0; i < arrTig.Length; i++)
                {
                    // ノード番号と機器種別
                    string strItem_1 = SSCommon.GetArrayItem(rDics[arrTig[i]], 0);
                    string strItem_2 = SSCommon.GetArrayItem(rDics[arrTig[i]], 1);
                    string strItem_3 = SSCommon.GetArrayItem(rDics[arrTig[i]], 2);
                    // 名称更にファイル名称からチェックをやり出す
                    int tmp = SSCommon.TryParseInt32(strItem_1);
                    if (!String.IsNullOrEmpty(strItem_1) && tmp > 50)
                    {
                        rDics.Remove(arrTig[i]);
                        ret = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// ネットワーク連動呼出し設定
        /// </summary>
        /// <param name="rDics">ネットワーク連動呼出し設定</param>
        /// <returns>True:同じ,False:異なる、例外:なし</returns>
        public bool IsNwCameraInterLock(ref Dictionary<int, ArrayList> rDics)
        {
            // Returns true without reading rDics, so the KEY_FU_022 case in IsInputSettingFile
            // never reports an error.
            bool ret = true;
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// 一斉通報グループ
        /// </summary>
        /// <param name="rAryData">一斉通報</param>
        /// <returns></returns>
        public bool IsAllPaging(ref ArrayList rAryData)
        {
            // Blanks each non-empty entry that fails the node-number rule. Entries stay in place,
            // so the list's length and positions do not change.
            bool ret = true;
            try
            {
                // アドレス帳を行う
                for (int i = 0; i < rAryData.Count; i++)
                {
                    string strItem_1 = SSCommon.TryParseString(rAryData[i]);
                    if (!String.IsNullOrEmpty(strItem_1))
                    {
                        if (!IsInputItem("BI_NODE_NO", strItem_1))
                        {
                            rAryData[i] = string.Empty;
                            ret = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// アドレス帳ノード名
        /// </summary>
        /// <param name="rDics">アドレス帳登録ノード項目名称</param>
        /// <returns></returns>
        public bool IsAddressbookLocation(ref Dictionary<int, string> rDics)
        {
            // Removes any location name that contains a mask character; the keys are copied to an
            // array first so that entries can be removed while looping.
            bool ret = true;
            try
            {
                // アドレス帳を行う
                int[] arrTig = rDics.Keys.ToArray();
                for (int i = 0; i < arrTig.Length; i++)
                {
                    string strItem_1 = rDics[arrTig[i]];
                    // 項目「**********」
                    if (!String.IsNullOrEmpty(strItem_1) && !IsNotMaskLetters(strItem_1))
                    {
                        rDics.Remove(arrTig[i]);
                        ret = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// DPコール連絡先設定
        /// </summary>
        /// <param name="rDics">連絡先入力値</param>
        /// <returns>True:同じ,False:異なる、例外:なし</returns>
        public bool IsCallDoor(ref Dictionary<int, ArrayList> rDics)
        {
            // Checks the four call-destination columns with the CA_DP_CALL_DST rules and blanks
            // failing cells. Rows are read by position i and written through arrTig[i].
            bool ret = true;
            try
            {
                // アドレス帳を行う
                int[] arrTig = rDics.Keys.ToArray();
                for (int i = 0; i < arrTig.Length; i++)
                {
                    // DPコール連絡先Ｎｏ帳
                    string strCA_DP_CALL_DST_NO = SSCommon.GetArrayItem(rDics[i], 0);
                    string strCA_DP_CALL_DST_IPV4 = SSCommon.GetArrayItem(rDics[i], 1);
                    string strCA_DP_CALL_DST_IPV6 = SSCommon.GetArrayItem(rDics[i], 2);
                    string strCA_DP_CALL_DST_SEND = SSCommon.GetArrayItem(rDics[i], 3);
                    // DPコール連絡先Ｎｏ
                    if (!String.IsNullOrEmpty(strCA_DP_CALL_DST_NO) 
                        && !IsInputItem("CA_DP_CALL_DST_NO", strCA_DP_CALL_DST_NO))
                    {
                        rDics[arrTig[i]][0] = string.Empty;
                        ret = false;
                    }
                    // DP装置側アドレスIPV4
                    if (!String.IsNullOrEmpty(strCA_DP_CALL_DST_IPV4) 
                        && !IsInputItem("CA_DP_CALL_DST_IPV4", strCA_DP_CALL_DST_IPV4))
                    {
                        rDics[arrTig[i]][1] = string.Empty;
                        ret = false;
                    }
                    // DP装置側アドレスIPV6
                    if (!String.IsNullOrEmpty(strCA_DP_CALL_DST_IPV6) 
                        && !IsInputItem("CA_DP_CALL_DST_IPV6", strCA_DP_CALL_DST_IPV6))
                    {
                        rDics[arrTig[i]][2] = string.Empty;
                        ret = false;
                    }
                    // DP送信制御
                    if (!String.IsNullOrEmpty(strCA_DP_CALL_DST_SEND) 
                        && !IsInputItem("CA_DP_CALL_DST_SEND", strCA_DP_CALL_DST_SEND))
                    {
                        rDics[arrTig[i]][3] = string.Empty;
                        ret = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// 設定ファイルバリデート
        /// </summary>
        /// <param name="rData">状態設定情報</param>
        /// <returns></returns>
        public bool IsInputSettingFile(ref TerminalDataList rData)
        {
            // ret is inverted compared with the other checks: true means at least one error was
            // found and repaired. Failing values are blanked, or their table rows cleaned, in
            // place through the ref parameter, so the caller gets back a corrected rData.
            bool ret = false;
            // 設定項目しないのは、空白になる
            ArrayList aryErrorItemList = new ArrayList();
            try
            {
                // Keys are copied to an array because the loop assigns TerminalData values, and
                // changing a dictionary while enumerating its Keys would throw.
                string[] strKeys = rData.TerminalData.Keys.ToArray();
                for (int i = 0; i < strKeys.Length; i++)
                {
                    bool blOut = false;
                    // Table keys go to their table validator, name-like keys get the
                    // mask-character test, the listed pass-through keys are skipped, and every
                    // other key gets the general IsInputItem rule.
                    switch (strKeys[i])
                    {
                        // --------------------
                        // アドレス帳入力値
                        // --------------------
                        case SSConst.KEY_SI_ADDRESS:
                            if (!IsAddressBook(ref rData.AddressBook))
                            {
                                // Once set, ret stays true for the rest of the loop.
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // --------------------
                        // 一斉呼出起動アドレス帳_IDNo
                        // --------------------
                        case SSConst.KEY_SI_CALL_GROUP:
                            if (!IsCallGroupMain(ref rData.CallGroupMain))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // --------------------
                        // 個別機器一斉呼出起動アドレス帳_IDNo
                        // --------------------
                        case SSConst.KEY_SI_MULTI:
                            if (!IsCallGroupMainM(ref rData.CallGroupM))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // --------------------
                        // ネットワーク同報通話起動機器アドレス帳_IDNo
                        // --------------------
                        case SSConst.KEY_SI_UNI:
                            if (!IsCallGroupMainU(ref rData.CallGroupU))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // --------------------
                        // ネットワークカメラアドレス帳
                        // --------------------
                        case SSConst.KEY_SI_OTHER:
                            if (!IsNwCameraAddressBook(ref rData.NwCameraAddressBook))
                            {
                                ret = true;
                                blOut = true;
                            };
                            break;
                        // --------------------
                        // NW
                        // --------------------
                        case SSConst.KEY_FU_080:
                            if (!IsNwCameraVideoSet(ref rData.NwCameraVideoSet))
                            {
                                ret = true;
                                blOut = true;
                            };
                            break;
                        // --------------------
                        // NW
                        // --------------------
                        case SSConst.KEY_FU_022:
                            // IsNwCameraInterLock always returns true, so this case never sets
                            // ret.
                            if (!IsNwCameraInterLock(ref rData.NwCameraInterLock))
                            {
                                ret = true;
                                blOut = true;
                            };
                            break;
                        // --------------------
                        // ユーザ音声セット
                        // --------------------
                        case SSConst.KEY_SI_SOUND:
                            if (!IsUserSounds(ref rData.UserSounds))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // --------------------
                        // アドレス帳登録ノード項目名称
                        // --------------------
                        case SSConst.KEY_SI_NODE:
                            if (!IsAddressbookLocation(ref rData.AddressBookLocation))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // --------------------
                        // 解錠音源
                        // --------------------
                        case SSConst.KEY_FU_003:
                            if (!IsUnlockSet(ref rData.UnlockSet))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // ---------------------
                        // 一斉通報
                        // ---------------------
                        case SSConst.KEY_CA_013:
                            if (!IsAllPaging(ref rData.AllPaging))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // ---------------------
                        // D9000連絡先グループ1
                        // ---------------------
                        case SSConst.KEY_FU_066:
                            if (!IsDpContactGroup(ref rData.DpContactGroup1))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // ---------------------
                        // D9000連絡先グループ2
                        // ---------------------
                        case SSConst.KEY_FU_067:
                            if (!IsDpContactGroup(ref rData.DpContactGroup2))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // ---------------------
                        // D9000連絡先グループ3
                        // ---------------------
                        case SSConst.KEY_FU_068:
                            if (!IsDpContactGroup(ref rData.DpContactGroup3))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // ---------------------
                        // D9000連絡先グループ4
                        // ---------------------
                        case SSConst.KEY_FU_069:
                            if (!IsDpContactGroup(ref rData.DpContactGroup4))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // ---------------------
                        // D9000連絡先グループ5
                        // ---------------------
                        case SSConst.KEY_FU_070:
                            if (!IsDpContactGroup(ref rData.DpContactGroup5))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // ---------------------
                        // D9000連絡先グループ6
                        // ---------------------
                        case SSConst.KEY_FU_071:
                            if (!IsDpContactGroup(ref rData.DpContactGroup6))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // ---------------------
                        // D9000連絡先グループ7
                        // ---------------------
                        case SSConst.KEY_FU_072:
                            if (!IsDpContactGroup(ref rData.DpContactGroup7))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // ---------------------
                        // D9000連絡先グループ8
                        // ---------------------
                        case SSConst.KEY_FU_073:
                            if (!IsDpContactGroup(ref rData.DpContactGroup8))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // ---------------------
                        // D9000連絡先グループ9
                        // ---------------------
                        case SSConst.KEY_FU_074:
                            if (!IsDpContactGroup(ref rData.DpContactGroup9))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // ---------------------
                        // DPコール連絡先設定
                        // ---------------------
                        case SSConst.KEY_CA_002:
                            if (!IsCallDoor(ref rData.ContactCallDoor))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // ---------------------
                        // 着信音源
                        // ---------------------
                        case SSConst.KEY_CA_011_VER2:
                            if (!IsCallTone(ref rData.CallTone))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // ---------------------
                        // 着信音源セットノード
                        // ---------------------
                        case SSConst.KEY_FU_015_VER2:
                            if (!IsContactCallSound(ref rData.ContactCallSound))
                            {
                                ret = true;
                                blOut = true;
                            }
                            break;
                        // ---------------------
                        // 装置情報（装置名称とか）
                        // ---------------------
                        case SSConst.KEY_BI_002:
                        case SSConst.KEY_BI_003:
                        case SSConst.KEY_BI_004:
                        case SSConst.KEY_FU_033_4:
                        case SSConst.KEY_FU_034_4:
                        case SSConst.KEY_FU_035_4:
                        case SSConst.KEY_FU_037_4:
                        case SSConst.KEY_FU_038_4:
                        case SSConst.KEY_FU_040_4:
                        case SSConst.KEY_FU_041_4:
                        case SSConst.KEY_FU_042_4:
                        case SSConst.KEY_FU_050:
                            // マスク文字をチェックする
                            string st = rData.TerminalData[strKeys[i]];
                            if (!String.IsNullOrEmpty(st) && !IsNotMaskLetters(st))
                            {
                                rData.TerminalData[strKeys[i]] = String.Empty;
                                blOut = true;
                            }
                            break;
                        case SSConst.KEY_BI_011:
                        case SSConst.KEY_DS_001:
                        case SSConst.KEY_DS_002:
                        case SSConst.KEY_DS_003:
                        case SSConst.KEY_DS_004:
                        case SSConst.KEY_DS_005:
                        case SSConst.KEY_DS_006:
                        case SSConst.KEY_FU_044:
                        case SSConst.KEY_FU_046:
                        case SSConst.KEY_FU_048:
                        case SSConst.KEY_FU_033:
                        case SSConst.KEY_FU_034:
                        case SSConst.KEY_FU_035:
                        case SSConst.KEY_FU_037:
                        case SSConst.KEY_FU_038:
                        case SSConst.KEY_FU_040:
                        case SSConst.KEY_FU_041:
                        case SSConst.KEY_FU_042:
                        case SSConst.KEY_FU_075:
                        case SSConst.KEY_FU_079:
                        case SSConst.KEY_FU_004:
                        case SSConst.KEY_TS_009:
                        case SSConst.KEY_TS_010:
                        case SSConst.KEY_TS_011:
                        case SSConst.KEY_TS_012:
                        case SSConst.KEY_TS_013:
                        case SSConst.KEY_TS_014:
                        case SSConst.KEY_TS_015:
                        case SSConst.KEY_BI_010:
                        case SSConst.KEY_BI_013:
                        case SSConst.KEY_CA_003:
                        case SSConst.KEY_CA_006:
                        case SSConst.KEY_CA_007:
                        case SSConst.KEY_FU_001:
                        case SSConst.KEY_FU_076:
                        case SSConst.KEY_FU_081:
                        case SSConst.KEY_CA_011:
                        case SSConst.KEY_FU_015:
                        case SSConst.KEY_SI_ADDRESS_2:
                        case SSConst.KEY_SI_ADDRESS_3:
                        case SSConst.KEY_SI_ADDRESS_4:
                        case SSConst.KEY_CA_011_2:
                        case SSConst.KEY_FU_015_2:
                        case SSConst.KEY_SI_CALL_GROUP_2:
                        case SSConst.KEY_SI_CALL_GROUP_3:
                        case SSConst.KEY_SI_SOUND_2:
                        case SSConst.KEY_SI_SOUND_3:
                        case SSConst.KEY_SI_OTHER_1:
                        case SSConst.KEY_SI_OTHER_2:
                        case SSConst.KEY_FU_080_1:
                            // These keys are not validated here.
                            break;
                        // ---------------------
                        // 一般入力値チェック
                        // ---------------------
                        default:
                            // 入力値を行う
                            if (String.IsNullOrEmpty(rData.TerminalData[strKeys[i]]))
                            {
                                // Empty values are skipped. continue also bypasses the logging
                                // block at the end of the loop.
                                continue;
                            }
                            if (!MainDataList.InputStyle.ContainsKey(strKeys[i]))
                            {
                                // 管理者ＩＤ
                                if (strKeys[i].Equals(SSConst.KEY_BI_006_TEMP)
                                    && !IsInputItem("BI_ADMIN_ID", rData.TerminalData[SSConst.KEY_BI_006_TEMP]))
                                {
                                    aryErrorItemList.Add(strKeys[i]);
                                    rData.TerminalData[strKeys[i]] = string.Empty;
                                    ret = true;
                                    blOut = true;
                                }
                                // 管理者パスワード
                                if (strKeys[i].Equals(SSConst.KEY_BI_007_TEMP)
                                    && !IsInputItem("BI_ADMIN_PASS", rData.TerminalData[SSConst.KEY_BI_007_TEMP]))
                                {
                                    aryErrorItemList.Add(strKeys[i]);
                                    rData.TerminalData[strKeys[i]] = string.Empty;
                                    ret = true;
                                    blOut = true;
                                }
                                // continue skips the logging block, so a blanked admin field is
                                // not logged.
                                continue;
                            }
                            else
                            {
                                // A value that fails its rule is blanked and its key is recorded
                                // in aryErrorItemList.
                                if (!IsInputItem(strKeys[i], rData.TerminalData[strKeys[i]]))
                                {
                                    aryErrorItemList.Add(strKeys[i]);
                                    rData.TerminalData[strKeys[i]] = string.Empty;
                                    ret = true;
                                    blOut = true;

                                    // 機種種別は、設定できない場合、アプリケーション処理を終了する
                                    if (strKeys[i].Equals(SSConst.KEY_BI_005))
                                    {
                                        SSCommon.MessageError(MessageCommon.MsgErrNotConfigFiles);
                                        Application.ExitThread();
                                    }
                                }

                                // 割り切れる-入力時間判定
                                if (strKeys[i].Equals(SSConst.KEY_CU_002))
                                {
                                    // KEY_CU_002 must also be a multiple of 100, checked after its
                                    // normal rule. For example, "5150" is blanked even if it is
                                    // within the rule's range.
                                    if (!IsDivideHundred(rData.TerminalData[strKeys[i]]))
                                    {
                                        aryErrorItemList.Add(strKeys[i]);
                                        rData.TerminalData[strKeys[i]] = string.Empty;
                                        ret = true;
                                        blOut = true;
                                    }
                                }
                            }
                            break;
                    }
                    // エラーがある場合
                    if (ret)
                    {
                        // Writes the node number, the key and the value now stored. For a value
                        // that was just blanked the logged value is empty, and for table keys it
                        // is the key's unchanged scalar entry.
                        if (blOut)
                        {
                            SSCommon.WriteLog("ErrChkCommon::IsInputSettingFile::TermNO::" + rData.TerminalData["BI_NODE_NO"] + ":ErrorKey::" + strKeys[i] + ":value::" + rData.TerminalData[strKeys[i]]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        //#########################################################################
        /// <summary>
        /// マスク文字チェック
        /// </summary>
        /// <param name="strTarget"></param>
        /// <returns></returns>
        private bool IsNotMaskLetters(string strTarget)
        {
            // Returns true when the text contains none of #, *, comma, [, ], ^, `, {, |, }, ~, <,
            // = and >. For example, "Room 1" passes and "Room#1" fails. A null argument makes
            // Regex.IsMatch throw, and the catch returns false.
            bool ret = false;
            try
            {
                // "#", "*", "[", "]", "^", "`", "{", "|", "}", "~", "<", "=", ">", ","
                ret = !Regex.IsMatch(strTarget, @"[#*,\[\]^`{|}~<=>]");
            }
            catch (Exception)
            {
                return ret;
            }
            return ret;
        }
    }
}
