/*
 * Keeps node address data in step across terminals and provides the IPv4 and IPv6 arithmetic,
 * checks and formatting used when addresses are entered or allocated. ChangeIPAddressForAll and
 * ChangeIPAddress walk every other terminal in MainDataList.TerminalList and overwrite the rows
 * that refer to the changed node, and only ChangeIPAddress then writes each terminal's setting
 * file. For IPv4, CreateMaxIP derives per-octet upper bounds from a mask, FindNextIPv4 carries
 * octets against those bounds, and IsMaxIPv4 and IsEnabledNetworkAddress check the first octet and
 * the host bits. For IPv6, ChangeStringv6 expands text into eight four-digit groups, FindNextIPv6
 * steps that array forward and ChangeV6AllZero turns it back into short text. The remaining
 * methods check input combinations for time ranges and speed-dial buttons.
 */
using System;
using System.Linq;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using System.Windows.Forms;

using BraveBex.ConfigFiles;

using BraveBex.Commons;
using Tamir.SharpSsh;
using Microsoft.VisualBasic.PowerPacks;
using System.Collections;

namespace BraveBex.Commons
{
  /// <summary>
  /// 共有クラス処理を行う
  /// </summary>
  public static partial class SSCommon
  {
    #region メソッド
    /// <summary>
    /// Copies a node's new address into every other terminal in MainDataList.TerminalList, in
    /// memory only. A row counts as referring to the node when its item 0 equals strNode, and
    /// intIpVer picks the column written: with intIpVer 5 an AddressBook row gets column 5, a
    /// ContactCallDoor row column 1 and each DpContactGroup row column 5 - 4 = 1. The terminal
    /// named strNode itself is skipped.
    /// </summary>
    public static void ChangeIPAddressForAll(string strNode, string strData, int intIpVer)
    {
      try
      {
        // Keys are copied into arrays first, and each row is then reached by key, so the loops do
        // not enumerate the collections they write into.
        string[] strNodeArray = MainDataList.TerminalList.Keys.ToArray<string>();
        int[] intKeyArray = new int[0];
        int intAdd = intIpVer;
        string strBufNo = string.Empty;

        for (int i = 0; i < strNodeArray.Length; i++)
        {
          TerminalDataList dataList = MainDataList.TerminalList[strNodeArray[i]];
          // The node's own terminal is left as it is; only rows in other terminals whose item 0
          // names the node are changed.
          if (!strNodeArray[i].Equals(strNode))
          {
            intKeyArray = dataList.AddressBook.Keys.ToArray<int>();
            for ( int j = 0 ; j < intKeyArray.Length; j ++ )
            {
              strBufNo = dataList.AddressBook[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.AddressBook[intKeyArray[j]][intAdd] = strData;
              }
            }

            intKeyArray = dataList.ContactCallDoor.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.ContactCallDoor[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                // ContactCallDoor has its own column rule: intIpVer 5 writes column 1 and any
                // other value writes column 2, whereas the groups below use intIpVer - 4.
                if (intIpVer == 5)
                {
                  dataList.ContactCallDoor[intKeyArray[j]][1] = strData;
                }
                else
                {
                  dataList.ContactCallDoor[intKeyArray[j]][2] = strData;
                }
              }
            }
            // The nine DpContactGroup collections are handled identically, each writing column
            // intIpVer - 4, so intIpVer 6 writes column 2.
            intKeyArray = dataList.DpContactGroup1.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup1[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup1[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
            intKeyArray = dataList.DpContactGroup2.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup2[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup2[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
            intKeyArray = dataList.DpContactGroup3.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup3[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup3[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
            intKeyArray = dataList.DpContactGroup4.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup4[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup4[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
            intKeyArray = dataList.DpContactGroup5.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup5[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup5[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
            intKeyArray = dataList.DpContactGroup6.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup6[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup6[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
            intKeyArray = dataList.DpContactGroup7.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup7[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup7[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
            intKeyArray = dataList.DpContactGroup8.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup8[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup8[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
            intKeyArray = dataList.DpContactGroup9.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup9[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup9[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
          }
        }
      }
      catch (Exception er)
      {
        throw er;
      }
    }

    /// <summary>
    /// Makes the same in-memory updates as ChangeIPAddressForAll and, in addition, saves each
    /// terminal other than strNode through WriteSettingFile, whether or not any of its rows
    /// matched.
    /// </summary>
    public static void ChangeIPAddress(string strNode, string strData, int intIpVer)
    {
      try
      {
        string[] strNodeArray = MainDataList.TerminalList.Keys.ToArray<string>();
        int[] intKeyArray = new int[0];
        int intAdd = intIpVer;
        string strBufNo = string.Empty;

        for (int i = 0; i < strNodeArray.Length; i++)
        {
          TerminalDataList dataList = MainDataList.TerminalList[strNodeArray[i]];
          if (!strNodeArray[i].Equals(strNode))
          {
            intKeyArray = dataList.AddressBook.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.AddressBook[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.AddressBook[intKeyArray[j]][intAdd] = strData;
              }
            }

            intKeyArray = dataList.ContactCallDoor.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.ContactCallDoor[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                if (intIpVer == 5)
                {
                  dataList.ContactCallDoor[intKeyArray[j]][1] = strData;
                }
                else
                {
                  dataList.ContactCallDoor[intKeyArray[j]][2] = strData;
                }
              }
            }
            intKeyArray = dataList.DpContactGroup1.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup1[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup1[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
            intKeyArray = dataList.DpContactGroup2.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup2[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup2[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
            intKeyArray = dataList.DpContactGroup3.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup3[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup3[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
            intKeyArray = dataList.DpContactGroup4.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup4[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup4[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
            intKeyArray = dataList.DpContactGroup5.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup5[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup5[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
            intKeyArray = dataList.DpContactGroup6.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup6[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup6[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
            intKeyArray = dataList.DpContactGroup7.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup7[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup7[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
            intKeyArray = dataList.DpContactGroup8.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup8[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup8[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
            intKeyArray = dataList.DpContactGroup9.Keys.ToArray<int>();
            for (int j = 0; j < intKeyArray.Length; j++)
            {
              strBufNo = dataList.DpContactGroup9[intKeyArray[j]].GetArrayItem(0);
              if (strNode.Equals(strBufNo))
              {
                dataList.DpContactGroup9[intKeyArray[j]][intIpVer - 4] = strData;
              }
            }
            // Called once per terminal, after all ten of its collections are updated, so the saved
            // file already holds the new address.
            WriteSettingFile(strNodeArray[i]);
          }
        }
      }
      catch (Exception er)
      {
        throw er;
      }
    }

    /// <summary>
    /// IPv6アドレスが配列内のアドレスと重複するか判定する
    /// </summary>
    /// <param name="tstrIP">アドレス確認用</param>
    /// <param name="arrIP">比較対象のアドレス配列</param>
    /// <returns>true：重複する、false：重複しない</returns>
    public static bool IsOverlapIPv6(string[] tstrIP, ArrayList arrIP)
    {
      // Compares tstrIP group by group with each string[] in arrIP over tstrIP.Length groups and
      // returns true at the first element whose compared groups all match; every element must be a
      // string[] at least that long. Groups are compared with Equals, so both sides need the same
      // padding and letter case. An empty arrIP gives false, and an empty tstrIP matches the first
      // element because isOverlap starts true.
      bool result = false;
      bool isOverlap = true;

      string[] strIP = tstrIP;
      for (int i = 0; i < arrIP.Count; i++)
      {
        string[] strArrayip = (string[])arrIP[i];
        // isOverlap ends true only when every compared group matched; the first mismatch sets it
        // false and leaves the inner loop.
        for (int j = 0; j < tstrIP.Length; j++)
        {
          if (!strIP[j].Equals(strArrayip[j]))
          {
            isOverlap = false;
            break;
          }
          else
          {
            isOverlap = true;
          }
        }
        if (isOverlap == true)
        {
          result = true;
          break;
        }
      }
      return result;

    }

    /// <summary>
    /// IPv4アドレスが配列内のアドレスと重複するか判定する
    /// </summary>
    /// <param name="tstrIP">アドレス確認用</param>
    /// <param name="arrIP">比較対象のアドレス配列</param>
    /// <returns>true：重複しない、false：重複する</returns>
    public static bool IsOverlapIPv4(string tstrIP, ArrayList arrIP)
    {
      bool result = true;

      string strIP = tstrIP;
      for (int i = 0; i < arrIP.Count; i++)
      {
        string strCheckIP = arrIP[i].ToString();
        if (strIP.Equals(strCheckIP))
        {
          result = false;
          break;
        }
      }

      return result;
    }

    /// <summary>
    /// 引数分がIPv4のサブネット最大値を超えたかどうか
    /// </summary>
    /// <param name="iSetData">引数 最大値を確認したいIP</param>
    /// <param name="iSubNets">サブネットマスク Insert時変更していないこと</param>
    /// <param name="iMax">最大値情報</param>
    /// <returns>true 正常 false 異常</returns>
    public static bool CreateMaxIP(int[] iSetData, int[] iSubNets, ref int[] iMax)
    {
      // Fills iMax octet by octet with the highest value of the mask block that holds iSetData.
      // Mask 255 keeps the octet, mask 0 allows up to 255, and any other mask value m uses a block
      // size of 256 - m. Example: mask 192 and octet 100 give block size 64, start 63, then 127,
      // so iMax gets 127. iSubNets and iSetData need at least iMax.Length items; false comes only
      // from a caught exception, with iMax partly written.
      bool result = true;
      try
      {
        for (int i = 0; i < iMax.Length; i++)
        {
          int MinIPadd = 0;
          int MaxIPadd = 0;
          if (iSubNets[i] == 255)
          {
            iMax[i] = iSetData[i];
          }
          else if (iSubNets[i] == 0)
          {
            iMax[i] = 255;
          }
          else
          {
            MinIPadd = 256 - iSubNets[i];
            MaxIPadd = 255 - iSubNets[i];

            // MaxIPadd starts at the end of the first block, 255 - m, and each pass moves it to
            // the end of the next block, stopping at the first block end not below iSetData.
            while (MaxIPadd < iSetData[i])
            {
              MaxIPadd += MinIPadd;
            }

            iMax[i] = MaxIPadd;
          }
        }
      }
      catch (Exception)
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// 最大値を超えたかどうかを判定する
    /// </summary>
    /// <param name="iMax">最大値</param>
    /// <param name="iSetData">最低数値を超えたかふ確認する場所</param>
    /// <param name="strFunct">呼び出し関数</param>
    /// <returns>true 最大値を超えていない falseは最大値を超えた</returns>
    public static bool FindNextIPv4(int[] iMax, int[] MaxIpAddress, ref int[] iSetData, string strFunct)
    {

      // Carries iSetData like an odometer once an octet reaches its bound; it does not raise the
      // last octet itself. Each octet is checked against both iMax and MaxIpAddress, so the
      // smaller bound applies. With strFunct "IPAddressAutoAllocation" the last octet rolls over
      // as soon as it reaches the bound and restarts at 1, so the bound itself is never kept; in
      // any other mode it rolls over only after passing the bound and restarts at 0. False means
      // octet 0 passed its bound, with iSetData left carried.
      if (strFunct.Equals("IPAddressAutoAllocation"))
      {
        // Example: iMax {192,168,1,255}, MaxIpAddress {192,168,255,255} and iSetData
        // {192,168,0,255} give {192,168,1,1} and true, because 255 reaches the bound, octet 2
        // becomes 1, and 1 is not above 1.
        if ((iSetData[3] >= iMax[3])
        || (iSetData[3] >= MaxIpAddress[3]))
        {
          iSetData[3] = 1;
          iSetData[2] += 1;
          if ((iSetData[2] > iMax[2])
            || (iSetData[2] > MaxIpAddress[2]))
          {
            iSetData[2] = 0;
            iSetData[1] += 1;
            if ((iSetData[1] > iMax[1])
              || (iSetData[1] > MaxIpAddress[1]))
            {
              iSetData[1] = 0;
              iSetData[0] += 1;
              if ((iSetData[0] > iMax[0])
                || (iSetData[0] > MaxIpAddress[0]))
              {
                return false;
              }
            }
          }
        }
      }
      else
      {
        if ((iSetData[3] > iMax[3])
        || (iSetData[3] > MaxIpAddress[3]))
        {
          iSetData[3] = 0;
          iSetData[2] += 1;
          if ((iSetData[2] > iMax[2])
            || (iSetData[2] > MaxIpAddress[2]))
          {
            iSetData[2] = 0;
            iSetData[1] += 1;
            if ((iSetData[1] > iMax[1])
              || (iSetData[1] > MaxIpAddress[1]))
            {
              iSetData[1] = 0;
              iSetData[0] += 1;
              if ((iSetData[0] > iMax[0])
                || (iSetData[0] > MaxIpAddress[0]))
              {
                return false;
              }
            }
          }
        }
      }
      return true;
    }

    /// <summary>
    /// IPアドレスがマルチキャスト用の最大値を超えたかどうか
    /// </summary>
    /// <param name="intIPaddress">入力内容</param>
    /// <returns>ture 最大値を超えていない false 最大値を超えた</returns>
    public static bool IsMaxIPv4(int[] intIPaddress, string strFunct)
    {
      // Checks only the first octet, after TryParseInt32. With strFunct "IPAddressAutoAllocation"
      // it must be 1 to 223, the first octets of ordinary IPv4 unicast classes A to C; in any
      // other mode it must be 224 to 239, the IPv4 multicast range. Example: 230 passes in
      // multicast mode and fails in auto allocation.
      bool result = true;

      if (strFunct.Equals("IPAddressAutoAllocation"))
      {
        if (intIPaddress[0].TryParseInt32() < 1)
        {
          result = false;
        }
        else if (intIPaddress[0].TryParseInt32() > 223)
        {
          result = false;
        }
      }
      else
      {
        if (intIPaddress[0].TryParseInt32() < 224)
        {
          result = false;
        }
        else if (intIPaddress[0].TryParseInt32() > 239)
        {
          result = false;
        }
      }

      return result;
    }

    /// <summary>
    /// IPv4用文字変換を行う
    /// </summary>
    /// <param name="tstrData">IP-Addressを格納した配列</param>
    /// <returns></returns>
    public static string PlasticIPAddress(string[] tstrData)
    {
      string strIPAddress = string.Empty;
      if (tstrData.Length < 4)
        return strIPAddress;
      for (int i = 0; i < 4; i++)
      {
        if (i == 0)
        {
          strIPAddress += string.Empty + tstrData[i];
        }
        else
        {
          strIPAddress += "." + tstrData[i];
        }
      }
      return strIPAddress;
    }

    /// <summary>
    /// ネットワークアドレスを参照するかどうか
    /// </summary>
    /// <param name="Subadd">サブネットマスク</param>
    /// <param name="IPadd">IPアドレス</param>
    /// <returns>true ホスト部が全て0でも全て1でもない場合</returns>
    public static bool IsEnabledNetworkAddress(int[] Subadd, int[] IPadd)
    {
      bool result = false;

      try
      {
        // INT型⇒2進数に変換
        int subadd1 = Subadd[0].TryParseInt32();
        int subadd2 = Subadd[1].TryParseInt32();
        int subadd3 = Subadd[2].TryParseInt32();
        int subadd4 = Subadd[3].TryParseInt32();
        // PadLeft keeps each octet at eight characters only for values 0 to 255; a larger value
        // adds digits and shifts every later bit position.
        string addr1 = Convert.ToString(subadd1, 2).PadLeft(8, '0');
        string addr2 = Convert.ToString(subadd2, 2).PadLeft(8, '0');
        string addr3 = Convert.ToString(subadd3, 2).PadLeft(8, '0');
        string addr4 = Convert.ToString(subadd4, 2).PadLeft(8, '0');
        string subaddbit = addr1 + addr2 + addr3 + addr4;

        // 0が登場する箇所のIndex
        int SubIndex = subaddbit.IndexOf("0");
        int Subcount = subaddbit.Substring(SubIndex).Length;

        int IPadd1 = IPadd[0].TryParseInt32();
        int IPadd2 = IPadd[1].TryParseInt32();
        int IPadd3 = IPadd[2].TryParseInt32();
        int IPadd4 = IPadd[3].TryParseInt32();
        string IPaddr1 = Convert.ToString(IPadd1, 2).PadLeft(8, '0');
        string IPaddr2 = Convert.ToString(IPadd2, 2).PadLeft(8, '0');
        string IPaddr3 = Convert.ToString(IPadd3, 2).PadLeft(8, '0');
        string IPaddr4 = Convert.ToString(IPadd4, 2).PadLeft(8, '0');
        string IPaddbit = IPaddr1 + IPaddr2 + IPaddr3 + IPaddr4;

        // The cut falls at the mask's first zero bit, so for a mask whose ones are not contiguous,
        // any ones after that point are counted with the host bits.
        string checkip = IPaddbit.Substring(SubIndex);
        if (checkip.Replace("0", string.Empty).Length == 0)
        {
          result = false;
        }
        else if (checkip.Replace("1", string.Empty).Length == 0)
        {
          result = false;
        }
        else
        {
          result = true;
        }
      }
      catch (Exception er)
      {
        throw er;
      }
      return result;
    }

    /// <summary>
    /// V6アドレスを格納した文字を変更する
    /// </summary>
    /// <param name="ipaddressv6">IPv6の文字列を格納した文字列</param>
    /// <returns>格納された配列の文字列</returns>
    public static string[] ChangeStringv6(string ipaddressv6)
    {
      // Expands IPv6 text into eight four-character groups. Each group read between colons is
      // left-padded with zeros, so db8 becomes 0db8, and letter case is kept. With "::", the
      // groups read after it move to the end of the array and the gap becomes 0000. Example:
      // "2001:db8::1" reads 2001, 0db8 and 0001 into slots 0 to 2; intGroupsBefore is 2, so 0001
      // moves to slot 7 and slots 2 to 6 become 0000.
      string strRenewAdd = string.Empty;
      string[] addsd = new string[8];
      int intGroupsBefore = 0;
      int intDoubleColonPos = 0;
      int intTargetIndex = addsd.Length - 1;
      int intLastGroup = 0;
      bool hasDoubleColon = false;
      try
      {
        strRenewAdd = ipaddressv6;

        if (strRenewAdd.IndexOf("::") >= 0)
        {
          intDoubleColonPos = strRenewAdd.IndexOf("::");

          // intGroupsBefore counts the groups written before "::". Groups from that index onward
          // are shifted to the end of the array.
          for (int j = 0; j < strRenewAdd.Substring(0, intDoubleColonPos).Length; j++)
          {
            if (strRenewAdd.Substring(j, 1).Equals(":"))
            {
              intGroupsBefore++;
            }
          }
          // The increment turns a colon count into a group count: "2001:db8" has one colon and two
          // groups. For a leading "::" the count goes from 0 to 1, matching the empty group that
          // the loop below stores as 0000 in slot 0.
          intGroupsBefore++;
          hasDoubleColon = true;
        }

        for (int i = 0; i < addsd.Length; i++)
        {
          // intLastGroup ends as the index of the last slot written, which bounds the shift below.
          intLastGroup = i;
          string strGroup = string.Empty;
          string strChar = null;
          // Reads characters up to the next colon; an empty group, as at a leading "::", is padded
          // to 0000, and a group longer than four characters is stored unchanged.
          while (strRenewAdd.Length >= 1)
          {
            strChar = strRenewAdd.Substring(0, 1);
            if (strChar == ":")
            {
              break;
            }
            strGroup = strGroup + strRenewAdd.Substring(0, 1);
            strRenewAdd = strRenewAdd.Substring(1);
          }

          if (strGroup.Length < 4)
          {
            for (int j = 4 - strGroup.Length; j > 0; j--)
            {
              strGroup = "0" + strGroup;
            }
          }

          addsd[i] = strGroup;
          // Skips every colon in a row, so "::" is consumed like ":" and its place is known only
          // through intGroupsBefore.
          while (strRenewAdd.Length >= 1)
          {
            strChar = strRenewAdd.Substring(0, 1);
            if (strChar != ":")
            {
              break;
            }
            strRenewAdd = strRenewAdd.Substring(1);
          }
          // Stops once the text is used up; without "::", fewer than eight groups leave the later
          // slots null, and any groups after the eighth are never read.
          if (strRenewAdd.Length == 0)
          {
            break;
          }
        }

        if (hasDoubleColon == true)
        {
          // Moves the groups from the last one read down to intGroupsBefore into the tail, highest
          // first so their order is kept, and resets each source slot to 0000. For "1::" nothing
          // moves, because intLastGroup 0 is below intGroupsBefore 1.
          for (int j = intLastGroup; j >= intGroupsBefore; j--)
          {
            addsd[intTargetIndex] = addsd[j];
            addsd[j] = "0000";
            intTargetIndex--;
          }
          for (int j = 0; j < addsd.Length; j++)
          {
            if(addsd[j] == null)
              addsd[j] = "0000";
          }
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
      return addsd;
    }

    /// <summary>
    /// IPv6アドレスの最大値を判断する
    /// </summary>
    /// <param name="adds">ipv6のアドレス</param>
    /// <param name="strMax">最大値</param>
    /// <returns> ture 次のアドレスあり false 最大値を超えた </returns>
    public static bool FindNextIPv6(ref string[] adds, string strMax)
    {
      // Returns false with adds unchanged when adds[0] and the first four characters of strMax,
      // both parsed with TryParseIntHexa, are equal; only that first group is compared. Otherwise
      // it advances adds by one through the single-argument overload. An array without exactly
      // eight items gives false, and strMax needs at least four characters for Substring.
      bool _isNext = false;
      try
      {
        if (adds.Length == 8)
        {
          int top = TryParseIntHexa(adds[0]);
          int end = TryParseIntHexa(adds[7]);

          int tmpTop = TryParseIntHexa(strMax.Substring(0, 4));
          int tmpEnd = TryParseIntHexa(strMax.Substring(strMax.Length - 1, 1));
          if (top == tmpTop)
          {
            _isNext = false;
          }
          else
          {
            _isNext = FindNextIPv6(ref adds);
          }
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
      return _isNext;
    }

    /// <summary>
    /// IPv6アドレスの最大値を判断する
    /// </summary>
    /// <param name="adds">ipv6のアドレス</param>
    /// <returns> ture 次のアドレスあり false 最大値を超えた </returns>
    public static bool FindNextIPv6(ref string[] adds)
    {

      // Adds one to the value held in groups 4 to 7, carrying from group 7 leftwards; groups 0 to
      // 3 are never changed. It returns false, with adds untouched, when all four of groups 4 to 7
      // are ffff. Example: groups 4 to 7 of 0000, 0000, ffff, ffff become 0000, 0001, 0000, 0000.
      // Groups are written as four lower-case hex digits, and each group read must parse as hex.
      int IPv6MaxFFFF = 0;
      for (int i = 7; i > 3; i--)
      {
        int iInt = Convert.ToInt32(adds[i], 16);
        if (iInt == 65535)
        {
          IPv6MaxFFFF++;
        }
      }
      if (IPv6MaxFFFF >= 4)
      {
        return false;
      }

      // 1個目
      int _ipv6ok = Convert.ToInt32(adds[7], 16);
      // A value above 65535, past ffff, wraps the group to 0000 and moves the carry to the group
      // on its left.
      _ipv6ok += 1;
      if (_ipv6ok > 65535)
      {
        adds[7] = Convert.ToString(0, 16).PadLeft(4, '0');
        _ipv6ok = Convert.ToInt32(adds[6], 16);
        _ipv6ok += 1;
        if (_ipv6ok > 65535)
        {
          adds[6] = Convert.ToString(0, 16).PadLeft(4, '0');
          _ipv6ok = Convert.ToInt32(adds[5], 16);
          _ipv6ok += 1;
          if (_ipv6ok > 65535)
          {
            adds[5] = Convert.ToString(0, 16).PadLeft(4, '0');
            _ipv6ok = Convert.ToInt32(adds[4], 16);
            _ipv6ok += 1;
            if (_ipv6ok > 65535)
            {
              return false;
            }
            adds[4] = Convert.ToString(_ipv6ok, 16).PadLeft(4, '0');
          }
          else
          {
            adds[5] = Convert.ToString(_ipv6ok, 16).PadLeft(4, '0');
          }
        }
        else
        {
          adds[6] = Convert.ToString(_ipv6ok, 16).PadLeft(4, '0');
        }
      }
      else
      {
        adds[7] = Convert.ToString(_ipv6ok, 16).PadLeft(4, '0');
      }
      return true;
    }

    /// <summary>
    /// IPv6のアドレスの直変換する
    /// </summary>
    /// <param name="ipV6adds">IPv6のアドレスを格納した配列</param>
    /// <returns>変更後のIPv6アドレス</returns>
    public static string ChangeV6AllZero(string[] ipV6adds)
    {
      // Turns eight four-digit groups back into short text: leading zeros are dropped, 0000 is
      // written as 0, and one run of zero groups can become "::". Only the first 0000 found
      // decides this: j is its index and k is the end of the run that starts there, and the run is
      // compressed only when it has two or more groups. Groups must match the exact text 0000, as
      // ChangeStringv6 produces. Example: 2001, 0db8, five 0000, 0001 gives j 2, k 6 and
      // "2001:db8::1".
      int j = 0;
      int k = 0;
      bool _chageName = true;
      string _ipV4add = "";
      try
      {
        // j stays 0 when no group is 0000, and k then stays 0 too, so the else branch below writes
        // every group.
        for (int i = 0; i < ipV6adds.Length - 1; i++)
        {
          if (ipV6adds[i].Equals("0000"))
          {
            j = i;
            break;
          }
        }



        // k moves forward while the groups remain 0000 and stops at the last zero before a
        // non-zero group.
        for (int i = j; i < ipV6adds.Length - 1; i++)
        {
          if (ipV6adds[i].Equals("0000"))
          {
            k = i;
            if (!ipV6adds[i + 1].Equals("0000"))
            {
              break;
            }
          }
        }

        // Group 0 is written as it is, with its leading zeros kept, unless a zero run of two or
        // more groups begins there; then the output starts with "::".
        _ipV4add = (j == 0 && j != k) ? "::" : ipV6adds[0] + ":";
        // Groups j to k are skipped here; the colon added at index j follows the colon already
        // written for the previous group, and together they form "::".
        if (j != k && _chageName != false)
        {
          for (int i = 1; i < ipV6adds.Length; i++)

          {
            if (i == j)
            {
              _ipV4add += ":";
            }
            if (i > k || i < j)
            {
              if (ipV6adds[i].Equals("0000"))
              {
                _ipV4add = _ipV4add + "0" + ":";
              }
              else
              {
                _ipV4add = _ipV4add + ipV6adds[i].TrimStart('0') + ":";
              }
            }
          }
          _chageName = false;

        }
        else
        {
          // With no run of two, groups after j are written trimmed, with 0000 as 0, while groups
          // up to j are only trimmed. A single 0000 at index j of 1 or more therefore becomes
          // empty and also prints as "::": 2001, 0db8, 0000 and then five 0001 give
          // "2001:db8::1:1:1:1:1".
          for (int i = 1; i < ipV6adds.Length; i++)
          {
           
            if (i > j)
            {
              if (ipV6adds[i].Equals("0000"))
              {
                _ipV4add = _ipV4add + "0" + ":";
              }
              else
              {
                _ipV4add = _ipV4add + ipV6adds[i].TrimStart('0') + ":";
              }
            }
            else
            {
              _ipV4add = _ipV4add + ipV6adds[i].TrimStart('0') + ":";
            }
          }
        }

        // Removes the colon left after the last group.
        _ipV4add = _ipV4add.Substring(0, _ipV4add.Length - 1);
      }
      catch (Exception ex)
      {
        throw ex;
      }
      return _ipV4add;
    }

    /// <summary>
    /// 開始時刻 終了時刻判定
    /// </summary>
    /// <param name="strStH">開始時刻 時</param>
    /// <param name="strStM">開始時刻 分</param>
    /// <param name="strEdH">終了時刻 時</param>
    /// <param name="strEdM">終了時刻 分</param>
    /// <returns>true 一部未入力あり false 全て未入力または未入力なし </returns>
    public static bool IsStartEndClock(string strStH, string strStM, string strEdH, string strEdM)
    {
      // Returns true only when some, but not all, of the four time parts are null or empty; all
      // four empty and all four filled both give false. Example: "09", "00", "", "" gives true.
      bool result = false;
      try
      {
        bool IsBoolStH = string.IsNullOrEmpty(strStH);
        bool IsBoolStM = string.IsNullOrEmpty(strStM);
        bool IsBoolEdH = string.IsNullOrEmpty(strEdH);
        bool IsBoolEdM = string.IsNullOrEmpty(strEdM);

        if (IsBoolStH == true && IsBoolStM == true && IsBoolEdH == true && IsBoolEdM == true)
        {
          return false;
        }
        else if (IsBoolStH == true || IsBoolStM == true || IsBoolEdH == true || IsBoolEdM == true)
        {
          return true;
        }
      }
      catch (Exception er)
      {
        throw er;
      }

      // Reached only when all four parts are filled.
      return result;
    }

    /// <summary>
    /// ダイアルボタン設定チェック
    /// </summary>
    /// <param name="strValue">種別</param>
    /// <param name="strTerNum">端末</param>
    /// <param name="strGrpNum">グループ</param>
    /// <param name="strPriority">優先</param>
    /// <returns>true 未入力あり falsetは未入力なし</returns>
    public static bool IsSpeedDialButton(string strValue, string strTerNum, string strGrpNum, string strPriority)
    {
      // Returns true when the group, terminal and priority entries do not fit the button type in
      // strValue, checking in order and stopping at the first failure. Types 1 and 3 need a group
      // and no terminal, type 2 needs a terminal and no group, type 4 needs neither, and any other
      // type needs all three empty. The priority must be filled and not "0" for types 1 to 4. The
      // parameters take strTerNum before strGrpNum.
      bool result = false;
      // A new ErrChkCommon on each call supplies the IsInputItem checks used by types 1 to 3.
      ErrChkCommon er = new ErrChkCommon();
      try
      {
        switch (strValue)
        {
          case "1":
            if (string.IsNullOrEmpty(strGrpNum))
            {
              result = true;
            }
            else if (!string.IsNullOrEmpty(strTerNum))
            {
              result = true;
            }
            else if (string.IsNullOrEmpty(strPriority) || strPriority.Equals("0"))
            {
              result = true;
            }
            else if (er.IsInputItem("DS_SPEEDDIAL_BTN_1_GNO", strGrpNum) == false)
            {
              result = true;
            }
            break;
          case "3":
            if (string.IsNullOrEmpty(strGrpNum))
            {
              result = true;
            }
            else if (!string.IsNullOrEmpty(strTerNum))
            {
              result = true;
            }
            else if (string.IsNullOrEmpty(strPriority) || strPriority.Equals("0") || strPriority.Equals("2") || strPriority.Equals("優先"))
            {
              result = true;
            }
            else if (er.IsInputItem("DS_SPEEDDIAL_BTN_1_GNO", strGrpNum) == false)
            {
              result = true;
            }
            break;

          case "2":
            if (!string.IsNullOrEmpty(strGrpNum))
            {
              result = true;
            }
            else if (string.IsNullOrEmpty(strTerNum))
            {
              result = true;
            }
            else if (string.IsNullOrEmpty(strPriority) || strPriority.Equals("0"))
            {
              result = true;
            }
            else if (er.IsInputItem("DS_SPEEDDIAL_BTN_1_TNO", strTerNum) == false)
            {
              result = true;
            }
            break;
          case "4":
            if (!string.IsNullOrEmpty(strGrpNum))
            {
              result = true;
            }
            else if (!string.IsNullOrEmpty(strTerNum))
            {
              result = true;
            }
            else if (string.IsNullOrEmpty(strPriority) || strPriority.Equals("0") || strPriority.Equals("2") || strPriority.Equals("優先"))
            {
              result = true;
            }
            break;
          // Any other type, including an empty or null strValue, is valid only with no group, no
          // terminal and a priority that is empty or "0".
          default:
            if (!string.IsNullOrEmpty(strGrpNum) || !string.IsNullOrEmpty(strTerNum) || (!string.IsNullOrEmpty(strPriority) && !strPriority.Equals("0")))
            {
              result = true;
            }
            break;
        }
      }
      catch (Exception er1)
      {
        throw er1;
      }
      return result;
    }
    #endregion
  }
}
