/*
 * Builds and parses the binary request and reply messages exchanged with networked terminals, and
 * carries them over UDP broadcast or multicast and TCP. Sending starts in a Create* builder, which
 * appends fixed-width fields through the ByteChange* helpers into a growing byte array, usually
 * behind the common header from CreateRequestHeader. The array then goes to one of the IsSend* or
 * IsRecieve* methods, which pick IPv4 or IPv6 from MainDataList.SystemData.Transmission and read
 * ports and timeouts from MainDataList.SupportData. Replies come back through
 * ConversionReceiveMsg, which turns fixed byte offsets into a string array whose element 0 is the
 * reply type. Terminal search shares static UDP state, so IsSendUDPBroadcastSearch must open the
 * socket before ReceiveUDPBroadcastSearch starts the receive thread, and CloseUDPBroadcastSearch
 * ends both. TCP exchanges coordinate with the abnormal-route watch threads through flags on
 * SSCommon.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Windows.Forms;


using BraveBex.Commons;
using BraveBex.ConfigFiles;

namespace BraveBex.Transmissions
{
    /// <summary>
    /// Instance members are scratch state for message building, so one instance should not build
    /// two messages at once. The UDP search members are static and shared by every instance.
    /// </summary>
    public class NetworkCommon
    {

        #region private定義

        /// <summary>
        /// Byte buffer exposed through MainMessage. Nothing in this class reads or writes it apart
        /// from that property.
        /// </summary>
        private byte[] m_ByteMainMessage = new byte[0];
        /// <summary>
        /// Scratch buffer for the field being appended. Every ByteChange, ByteChangeString,
        /// ByteChangeTime and ByteChangeIP call reallocates it, so after a build it holds only the
        /// last field written, and JoinMessage exposes exactly that.
        /// </summary>
        private byte[] m_ByteJoinMessage = new byte[128];
        private System.Text.Encoding m_Code = System.Text.Encoding.UTF8;
        private static ManualResetEvent isTimeout = new ManualResetEvent(false);

        #endregion

        #region　publicプロパティ

        /// <summary>
        /// Plain pass-through to m_ByteMainMessage with no copying or validation.
        /// </summary>
        public byte[] MainMessage
        {
            get { return m_ByteMainMessage; }
            set { m_ByteMainMessage = value; }
        }

        /// <summary>
        /// Returns whatever the last ByteChange* helper left in the scratch buffer, so a builder
        /// called in between replaces the value.
        /// </summary>
        public byte[] JoinMessage
        {
            get { return m_ByteJoinMessage; }
            set { m_ByteJoinMessage = value; }
        }
        #endregion

        #region 電文クラス

        #region UDPハンドル

        /// <summary>
        /// Socket shared by the whole search sequence. IsSendUDPBroadcastSearch creates it and
        /// binds it to the configured UDP port, the receive thread reads from it, and
        /// CloseUDPBroadcastSearch closes it and sets it back to null.
        /// </summary>
        public static UdpClient m_UDPClient = null;
        /// <summary>
        /// Thread running TerminalSearchReceive. It is held here so CloseUDPBroadcastSearch can
        /// stop it.
        /// </summary>
        public static Thread m_ReceiveThread = null;
        /// <summary>
        /// Sender endpoint that Receive overwrites by ref on each datagram. It is only used to log
        /// where the last reply came from.
        /// </summary>
        public static IPEndPoint m_groupEP = null;

        /// <summary>
        /// 端末検索受信スレット処理
        /// </summary>
        private static void TerminalSearchReceive()
        {
            // Any exception ends the loop, including the SocketException that Receive throws when
            // ReceiveTimeout expires with no datagram. Setting the count to 1000 in the catch
            // marks the search as finished for the code that watches m_TerminalCount.
            try
            {
                // A fresh instance is needed because ConversionReceiveMsg is an instance method
                // and this thread body is static.
                NetworkCommon network = new NetworkCommon();

                SSCommon.WriteLog("NetworkCommon::TerminalSearchReceive::Start");
                do
                {
                    // Blocks until one datagram arrives or the ReceiveTimeout set in
                    // ReceiveUDPBroadcastSearch elapses. Each loop pass handles exactly one reply.
                    byte[] bytRes = m_UDPClient.Receive(ref m_groupEP);
                    // Setting 1000 both stops the loop condition and signals the end of the search
                    // to anyone polling m_TerminalCount.
                    if (bytRes == null)
                    {
                        SSCommon.m_TerminalCount = 1000;
                        SSCommon.WriteLog("NetworkCommon::TerminalSearchReceive::bytRes is Null!");
                        break;
                    }
                    else
                    {
                        SSCommon.WriteLog("NetworkCommon::UDP_Receive is Success from "
                                    + m_groupEP.Address + "::" + m_groupEP.Port
                                    + "  Receive Size :: " + bytRes.Length);
                    }

                    //LS/P端末の場合は電文長が228byte
                    //Ethernet端末の場合は電文長が8byte
                    //SCS/P端末の場合は電文長が45byte
                    if (bytRes.Length == 228)
                    {
                        // A 228-byte datagram is parsed with the TermSearch layout.
                        // ConversionReceiveMsg renders the first two bytes 0x01 0x01 as "11", so
                        // only that reply type is recorded.
                        string[] strRec = network.ConversionReceiveMsg(bytRes, TransConst.MessageType.TermSearch, "UDP");
                        // Replies of the right length but another type, such as this program's own
                        // request arriving back on the shared port, are dropped without counting.
                        if (strRec[0].Equals("11"))
                        {
                            // The count doubles as the loop guard, so accepted replies are capped
                            // at 1000 per search.
                            SSCommon.m_TerminalCount += 1;
                            object[] param = new object[1];
                            param[0] = strRec;
                            // The key is the dictionary's current size, so entries are numbered 0,
                            // 1, 2 in arrival order. The stored value is the parsed string array.
                            MainDataList.TerminalSearchRecieve.Add(MainDataList.TerminalSearchRecieve.Keys.Count, param[0]);
                        }
                    }
                    else if (bytRes.Length == 8)
                    {
                        // An 8-byte reply is parsed with the NetworkSet layout, which keeps only
                        // the result type "12" (bytes 0x01 0x02) and the MAC from bytes 2 to 7.
                        string[] strRec = network.ConversionReceiveMsg(bytRes, TransConst.MessageType.NetworkSet, "UDP");
                        if (strRec[0].Equals("12"))
                        {
                            SSCommon.m_TerminalCount += 1;
                            object[] param = new object[1];
                            param[0] = strRec;
                            MainDataList.TerminalSearchRecieve.Add(MainDataList.TerminalSearchRecieve.Keys.Count, param[0]);
                        }
                    }
                    else if (bytRes.Length == 45)
                    {
                        // A 45-byte reply uses the version 2 layout. Bytes 0x01 0x16 render as
                        // "116". The IP fields are parsed by the IP version of the terminal in
                        // SSCommon.m_TerminalNumber, so that must be set before such replies
                        // arrive.
                        string[] strRec = network.ConversionReceiveMsg(bytRes, TransConst.MessageType.NetworkSetver2, "UDP");
                        if (strRec[0].Equals("116"))
                        {
                            SSCommon.m_TerminalCount += 1;
                            object[] param = new object[1];
                            param[0] = strRec;
                            MainDataList.TerminalSearchRecieve.Add(MainDataList.TerminalSearchRecieve.Keys.Count, param[0]);
                        }
                    }
                } while (SSCommon.m_TerminalCount < 1000);
            }
            catch (Exception)
            {
                // Marks the search as complete, the same as the explicit null branch.
                SSCommon.m_TerminalCount = 1000;
            }
            finally
            {
                
                SSCommon.WriteLog("NetworkCommon::TerminalSearchReceive::End");
            }
        }

        /// <summary>
        /// 端末検索受信スレット処理終了
        /// </summary>
        public void CloseUDPBroadcastSearch()
        {
            try
            {
                // A second call finds m_UDPClient null and skips the close, so repeated calls are
                // harmless for the socket part.
                if (m_UDPClient != null)
                {
                    // The IPv6 search joined the configured multicast group when it opened the
                    // socket, so it leaves the group here before closing.
                    if (m_UDPClient.Client.AddressFamily == AddressFamily.InterNetworkV6)
                    {
                        m_UDPClient.DropMulticastGroup(IPAddress.Parse(MainDataList.SupportData.IPv6MulticastAddress));
                    }
                    // Closing the socket while the receive thread sits in Receive makes that call
                    // throw, which also ends TerminalSearchReceive through its catch.
                    m_UDPClient.Close();
                    m_UDPClient = null;
                }
                SSCommon.WriteLog("NetworkCommon::TerminalSearchReceive::End");
            }
            catch (Exception e)
            {
                SSCommon.WriteLog("CloseUDPBroadcastSearch::exception::" + e);
            }
            finally
            {
                // Runs even when closing the socket throws, so the thread reference is always
                // cleared once it was set.
                if (m_ReceiveThread != null)
                {
                    m_ReceiveThread.Abort();
                    m_ReceiveThread = null;
                }
            }
        }

        /// <summary>
        /// Starts the background receive loop on the socket that IsSendUDPBroadcastSearch created.
        /// If that socket is null, the NullReferenceException is swallowed and no thread starts.
        /// ReceiveTimeout is in milliseconds and bounds each wait between replies rather than the
        /// whole search.
        /// </summary>
        public void ReceiveUDPBroadcastSearch(int intPort, int iniReciveTimeout)
        {
            try
            {
                    // 送信タイムアウトを設定
                    m_UDPClient.Client.ReceiveTimeout = iniReciveTimeout;
                    m_UDPClient.Client.ReceiveBufferSize = 293760;
                    // The thread is created only after the timeout and buffer size are set, so the
                    // first Receive already uses them.
                    m_ReceiveThread = new Thread(new ThreadStart(TerminalSearchReceive));
                    m_ReceiveThread.Start();
            }
            catch (NullReferenceException)
            {
                return;
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// ブロードキャスト受信
        /// </summary>
        /// <param name="intPort"></param>
        /// <returns></returns>
        public byte[] ReceiveUDPBroadcast(int intPort)
        {
            // Stays null when any step fails, including a receive timeout, so null is the caller's
            // sign that no datagram came.
            byte[] arrayReceive = null;
            string strTransmission = string.Empty;
            strTransmission = MainDataList.SystemData.Transmission;
            UdpClient udpClient = null;
            try
            {
                // UDPクライアントの生成//IPv6
                if (strTransmission.Equals("IPv4"))
                {
                    // Any value other than "IPv4" goes down the IPv6 path here, whereas the send
                    // methods ignore values that are neither.
                    udpClient = new UdpClient(intPort);
                }
                else
                {
                    // IPv6 has no broadcast, so the socket joins the configured multicast group to
                    // hear group traffic.
                    udpClient = new UdpClient(intPort, AddressFamily.InterNetworkV6);
                    udpClient.JoinMulticastGroup(IPAddress.Parse(MainDataList.SupportData.IPv6MulticastAddress));
                }
                // BroadCastWaitTime is stored in seconds and the socket timeout needs
                // milliseconds. For example, "5" gives 5000. A non-numeric setting throws and the
                // method returns null.
                int iniReciveTimeout = int.Parse(MainDataList.SupportData.BroadCastWaitTime) * 1000;
                // 送信タイムアウトを設定
                udpClient.Client.ReceiveTimeout = iniReciveTimeout;

                // IPAddressは切り替わる
                if (strTransmission.Equals("IPv4"))
                {
                    // Port 0 and Any accept a datagram from any sender. Receive then overwrites
                    // the endpoint with the actual source, which is not returned.
                    IPEndPoint endPoint = new IPEndPoint(IPAddress.Any, 0);
                    arrayReceive = udpClient.Receive(ref endPoint);
                }
                else
                {
                    IPEndPoint endPoint = new IPEndPoint(IPAddress.IPv6Any, 0);
                    arrayReceive = udpClient.Receive(ref endPoint);
                }
            }
            catch (NullReferenceException)
            {
                // Each failure, including the SocketException on timeout, returns null. The
                // finally block still closes the socket.
                return null;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                // The socket is opened and closed on every call, so the port is free again once
                // the method returns.
                if (udpClient != null)
                {
                    udpClient.Close();
                    udpClient = null;
                }
            }
            return arrayReceive;
        }

        /// <summary>
        /// Same as the two-argument overload with the transport taken from system settings.
        /// </summary>
        public bool IsSendUDPBroadcastSearch(byte[] sendMsg)
        {
            return IsSendUDPBroadcastSearch(sendMsg, null);
        }

        public bool IsSendUDPBroadcastSearch(byte[] sendMsg, string strTrans)
        {
            // True only after Send returned without throwing. A transport string other than "IPv4"
            // or "IPv6" returns false without opening a socket.
            bool IsFullSend = false;
            string strTransmission = string.Empty;
            // A null or empty override falls back to the system setting, so callers can search
            // over a transport other than the configured one.
            if (string.IsNullOrEmpty(strTrans))
            {
                strTransmission = MainDataList.SystemData.Transmission;
            }
            else
            {
                strTransmission = strTrans;
            }
            try
            {
                // UDPクライアントの生成
                if (strTransmission.Equals("IPv4"))
                {
                    // The socket is stored in the static field and left open so the receive thread
                    // can hear replies on the same port. It is the caller's job to close it later
                    // through CloseUDPBroadcastSearch.
                    m_UDPClient = new UdpClient(int.Parse(MainDataList.SupportData.UDPPortNumber));
                    //IPエンドポイントの生成(ﾌﾞﾛｰﾄﾞｷｬｽﾄﾎﾟｰﾄ番号、IPｱﾄﾞﾚｽ)
                    IPEndPoint iep = new IPEndPoint(IPAddress.Parse(MainDataList.SupportData.BroadcastAddress), int.Parse(MainDataList.SupportData.UDPPortNumber));

                    if (m_UDPClient != null)
                    {
                        //巡回配信（ﾌﾞﾛｰﾄﾞｷｬｽﾄ）実行
                        m_UDPClient.Send(sendMsg, sendMsg.Length, iep);
                        IsFullSend = true;
                    }
                }
                else if (strTransmission.Equals("IPv6"))
                {
                    // The IPv6 search sends to the multicast address rather than a broadcast
                    // address, from a socket bound to the same UDP port.
                    m_UDPClient = new UdpClient(int.Parse(MainDataList.SupportData.UDPPortNumber), AddressFamily.InterNetworkV6);
                    //IPエンドポイントの生成(ﾌﾞﾛｰﾄﾞｷｬｽﾄﾎﾟｰﾄ番号、IPｱﾄﾞﾚｽ)
                    IPEndPoint iep = new IPEndPoint(IPAddress.Parse(MainDataList.SupportData.IPv6MulticastAddress), int.Parse(MainDataList.SupportData.UDPPortNumber));
                    // The group is joined before sending so replies sent to the group reach this
                    // socket.
                    m_UDPClient.JoinMulticastGroup(IPAddress.Parse(MainDataList.SupportData.IPv6MulticastAddress));
                    // Short pause after joining before the first send.
                    Thread.Sleep(100);
                    // Stops the host's own multicast from being delivered back to this socket, so
                    // the receive loop does not see its own request.
                    m_UDPClient.MulticastLoopback = false;
                    if (m_UDPClient != null)
                    {
                        //巡回配信（ﾌﾞﾛｰﾄﾞｷｬｽﾄ）実行
                        m_UDPClient.Send(sendMsg, sendMsg.Length, iep);
                        IsFullSend = true;
                    }
                }
                
            }
            catch (Exception e)
            {
                // Errors are reported through SSCommon.MessageError and turned into a false result
                // instead of being rethrown.
                SSCommon.MessageError(e);
            }
            return IsFullSend;
        }

        public bool IsSendUDPBroadcast(byte[] sendMsg)
        {
            bool IsFullSend = false;
            ArrayList clientIPAdressList = new ArrayList();
            Socket s = null;
            string strTransmission = string.Empty;
            strTransmission = MainDataList.SystemData.Transmission;
            try
            {
                // UDPクライアントの生成
                if (strTransmission.Equals("IPv4"))
                {
                    // Unlike the search send, this uses a raw socket that is closed in the finally
                    // block, so no reply can be read on it afterwards.
                    s = new Socket(AddressFamily.InterNetwork,
                        SocketType.Dgram, ProtocolType.Udp);

                    // ローカルホストのｱﾄﾞﾚｽとﾎﾟｰﾄ番号を指定する。
                    s.Bind(new IPEndPoint(IPAddress.Any, int.Parse(MainDataList.SupportData.UDPPortNumber)));

                    // ここでﾌﾞﾛｰﾄﾞｷｬｽﾄﾒｯｾｰｼﾞを送信する
                    s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                    //IPエンドポイントの生成(ﾌﾞﾛｰﾄﾞｷｬｽﾄﾎﾟｰﾄ番号、IPｱﾄﾞﾚｽ)
                    IPEndPoint iep = new IPEndPoint(IPAddress.Parse(MainDataList.SupportData.BroadcastAddress), int.Parse(MainDataList.SupportData.UDPPortNumber));

                    // ブロードキャスト送信
                    if (s != null)
                    {
                        // A timeout of -1 makes Poll wait without limit until the socket is
                        // writable. SendTo runs only when Poll reports true.
                        if (s.Poll(-1, SelectMode.SelectWrite))
                        {
                            s.SendTo(sendMsg, sendMsg.Length, SocketFlags.None, iep);
                            IsFullSend = true;
                        }
                    }
                }
                else if (strTransmission.Equals("IPv6"))
                {
                    // The IPv6 branch sends to the multicast address. Setting the broadcast option
                    // is the same step as in the IPv4 branch.
                    s = new Socket(AddressFamily.InterNetworkV6,
                        SocketType.Dgram, ProtocolType.Udp);

                    // ローカルホストのｱﾄﾞﾚｽとﾎﾟｰﾄ番号を指定する。
                    s.Bind(new IPEndPoint(IPAddress.IPv6Any, int.Parse(MainDataList.SupportData.UDPPortNumber)));

                    // ここでﾌﾞﾛｰﾄﾞｷｬｽﾄﾒｯｾｰｼﾞを送信する
                    s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
                    //IPエンドポイントの生成(ﾌﾞﾛｰﾄﾞｷｬｽﾄﾎﾟｰﾄ番号、IPｱﾄﾞﾚｽ)
                    IPEndPoint iep = new IPEndPoint(IPAddress.Parse(MainDataList.SupportData.IPv6MulticastAddress), int.Parse(MainDataList.SupportData.UDPPortNumber));

                    // ブロードキャスト送信
                    if (s != null)
                    {
                        // Same indefinite writability wait as the IPv4 branch.
                        if (s.Poll(-1, SelectMode.SelectWrite))
                        {
                            s.SendTo(sendMsg, sendMsg.Length, SocketFlags.None, iep);
                            IsFullSend = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SSCommon.MessageError(e);
            }
            finally
            {
                // The socket is closed on success and on failure, so the bound UDP port is
                // released before the method returns.
                if (s != null)
                {
                    s.Close();
                    s = null;
                }
            }
            return IsFullSend;
        }


        #endregion

        #region TCP電文

        /// <summary>
        /// Tcp電文送信
        /// </summary>
        /// <param name="IPaddress"></param>
        /// <param name="bytSend"></param>
        /// <returns></returns>
        public bool IsSendTcpMsg(string strIpaddress, byte[] bytSend)
        {
            // True unless the payload is empty or any step throws. The receiver's answer is not
            // read.
            bool IsFlag = true;
            if (bytSend.Length > 0)
            {
                try
                {
                    // Spins without sleeping until the abnormal-route watch clears
                    // IsAbnormalRouteExec, so this TCP send never overlaps that thread's traffic.
                    do
                    {
                    } while (SSCommon.IsAbnormalRouteExec);
                    // Signals to the abnormal-route side that a TCP send is in progress. This
                    // method does not set it back.
                    SSCommon.IsTcpSendExec = true;

                    TcpClient client = null;
                    if (MainDataList.SystemData.Transmission.Equals("IPv6"))
                    {
                        client = new TcpClient(AddressFamily.InterNetworkV6);
                    }
                    else
                    {
                        client = new TcpClient();
                    }
                    // The same seconds-to-milliseconds conversion serves as both send and receive
                    // timeout. For example, "3" gives 3000 ms.
                    int wtime = Convert.ToInt32(MainDataList.SupportData.BroadCastWaitTime) * 1000;
                    client.SendTimeout = wtime;
                    client.ReceiveTimeout = wtime;
                    // The destination port comes from TCPPortNumber through
                    // SSCommon.TryParseInt32. An unparsable IP string throws, and the method
                    // returns false.
                    client.Connect(new IPEndPoint(IPAddress.Parse(strIpaddress),
                                                    SSCommon.TryParseInt32(MainDataList.SupportData.TCPPortNumber)));
                    // Disposing the stream at the end of the using block comes before the client
                    // is closed.
                    using (NetworkStream ns = client.GetStream())
                    {
                        ns.Write(bytSend, 0, bytSend.Length);
                    }
                    client.Close();
                }
                catch (Exception e)
                {
                    // Exceptions are written to the console only, not to the application log, and
                    // reported as false.
                    Console.WriteLine(e);
                    IsFlag = false;
                }
            }
            else
            {
                // An empty payload returns false without opening a connection.
                IsFlag = false;
            }
            return IsFlag;
        }

        public bool IsSendRecieveTcpMsg(string strIpaddress, byte[] bytSend, TransConst.MessageType messageType, ref string[] strMessage)
        {
            // Convenience overload that uses the configured transport.
            return IsSendRecieveTcpMsg(strIpaddress, bytSend, messageType, ref strMessage, null);
        }

        public bool IsSendRecieveTcpMsg(string strIpaddress, byte[] bytSend, TransConst.MessageType messageType, ref string[] strMessage, string strTrans)
        {
            bool IsFlag = true;
            TcpClient client = null;
            NetworkStream ns = null;

            if (bytSend.Length > 0)
            {
                try
                {
                    // Polls every millisecond until the abnormal-route watch is idle, then claims
                    // the TCP channel by setting IsTcpSendExec before leaving the loop.
                    do
                    {
                        Thread.Sleep(1);
                        // The flag is set inside the same check that ends the wait, so the claim
                        // happens right after IsAbnormalRouteExec is seen false.
                        if (!SSCommon.IsAbnormalRouteExec) 
                        { 
                            SSCommon.IsTcpSendExec = true; 
                            break; 
                        }
                        else if(SSCommon.isProcessCancel) 
                        {
                            // A cancel during the wait returns true without sending. strMessage is
                            // left as the caller passed it, so callers must not read it as a reply
                            // in that case.
                            return true; 
                        }
                    } while (true);

                    string strTransmission = string.Empty;
                    if (string.IsNullOrEmpty(strTrans))
                    {
                        strTransmission = MainDataList.SystemData.Transmission;
                    }
                    else
                    {
                        strTransmission = strTrans;
                    }

                    // Only "IPv6" selects an IPv6 client. Any other override or setting falls back
                    // to IPv4.
                    if (strTransmission.Equals("IPv6"))
                    {
                        client = new TcpClient(AddressFamily.InterNetworkV6);
                    }
                    else
                    {
                        client = new TcpClient();
                    }
                    // GetWaitTcpTransmissionTime is in seconds. For example, "10" becomes 10000 ms
                    // for the send timeout.
                    int wtime = Convert.ToInt32(MainDataList.SupportData.GetWaitTcpTransmissionTime) * 1000;
                    // Initialize requests get a separate, usually longer, receive wait from
                    // GetWaitInitializationTime. Their reply is then parsed with the header-only
                    // layout.
                    if (messageType.Equals(TransConst.MessageType.Initialize))
                    {
                        client.SendTimeout = wtime;
                        client.ReceiveTimeout = int.Parse(MainDataList.SupportData.GetWaitInitializationTime) * 1000;
                        // After this reassignment the reply goes through the OnlyHeader case,
                        // which has no branch in ConversionReceiveMsg, so only the result type (or
                        // an error code) comes back.
                        messageType = TransConst.MessageType.OnlyHeader;
                    }
                    else
                    {
                        client.SendTimeout = wtime;
                        client.ReceiveTimeout = wtime;
                    }
                    //用途外転換被反応時
                    if (messageType.Equals(TransConst.MessageType.FailureTerminalChange))
                    {
                        // The reply is parsed as an FTP information reply. The connect is
                        // asynchronous so its wait can be bounded by FailuerTerminalResendTime
                        // instead of the OS connect timeout.
                        messageType = TransConst.MessageType.FtpGet;
                        IAsyncResult ar = client.BeginConnect(IPAddress.Parse(strIpaddress),
                                                        SSCommon.TryParseInt32(MainDataList.SupportData.TCPPortNumber),
                                                        null, null);
                        // If the connect does not finish within FailuerTerminalResendTime seconds,
                        // the thrown ApplicationException is caught below and the method returns
                        // false.
                        if (!ar.AsyncWaitHandle.WaitOne(Convert.ToInt32(MainDataList.SupportData.FailuerTerminalResendTime) * 1000, true))
                        {
                            throw new ApplicationException();
                        }
                    }
                    else
                    {
                        client.Connect(new IPEndPoint(IPAddress.Parse(strIpaddress),
                                                        SSCommon.TryParseInt32(MainDataList.SupportData.TCPPortNumber)));
                    }
                    // The request is flushed before reading so the terminal has the whole message
                    // before the receive wait starts.
                    ns = client.GetStream();
                    ns.Write(bytSend, 0, bytSend.Length);
                    ns.Flush();

                    //受信は試行回数分実施する
                    byte[] bytRes = new byte[20000];
                    // The first Read blocks up to ReceiveTimeout. A timeout throws and the method
                    // returns false.
                    int intReadLen = ns.Read(bytRes, 0, bytRes.Length);
                    // Further reads happen only while bytes are already buffered and the
                    // 20000-byte array still has room. The loop stops as soon as no data is
                    // pending.
                    while (intReadLen > 0 && intReadLen < bytRes.Length && ns.DataAvailable)
                    {
                        intReadLen += ns.Read(bytRes, intReadLen, bytRes.Length - intReadLen);
                    }
                    // The full 20000-byte array goes to the parser, not a trimmed copy. Unread
                    // bytes stay zero, which the fixed-offset parsing relies on.
                    if (intReadLen > 0)
                    {
                        strMessage = ConversionReceiveMsg(bytRes, messageType, "TCP");
                        // When parsing succeeds, strMessage holds the reply fields with the result
                        // type at index 0, or a lone "01" or "02" for TCP error replies.
                        if (strMessage.Length <= 0)
                        {
                            IsFlag = false;
                            return IsFlag;
                        }
                    }
                    else
                    {
                        // A read of zero bytes means the peer closed without replying, reported as
                        // false.
                        IsFlag = false;
                    }
                }
                catch (Exception)
                {
                    IsFlag = false;
                }
                finally
                {
                    // The stream and client are closed on every path, including the early return
                    // after parsing and the exception path.
                    if (ns != null)
                    {
                        ns.Close();
                        ns = null;
                    }

                    if (client != null)
                    {
                        client.Close();
                        client = null;
                    }
                }
            }
            else
            {
                IsFlag = false;
            }
            return IsFlag;
        }

        public bool IsSendRecieveTcpAbnormalRouteMsg(string strIpaddress, byte[] bytSend, TransConst.MessageType messageType, ref string[] strMessage)
        {
            // Same exchange as IsSendRecieveTcpMsg but without waiting on or setting
            // IsAbnormalRouteExec and IsTcpSendExec. It can therefore run while the abnormal-route
            // flag is set, and it has no transport override or special connect handling.
            bool IsFlag = true;
            TcpClient client = null;
            NetworkStream ns = null;

            if (bytSend.Length > 0)
            {
                try
                {
                    if (MainDataList.SystemData.Transmission.Equals("IPv6"))
                    {
                        client = new TcpClient(AddressFamily.InterNetworkV6);
                    }
                    else
                    {
                        client = new TcpClient();
                    }
                    // Send and receive share one timeout in milliseconds, taken from a setting in
                    // seconds.
                    int wtime = Convert.ToInt32(MainDataList.SupportData.GetWaitTcpTransmissionTime) * 1000;
                    client.SendTimeout = wtime;
                    client.ReceiveTimeout = wtime;
                    client.Connect(new IPEndPoint(IPAddress.Parse(strIpaddress),
                                                    SSCommon.TryParseInt32(MainDataList.SupportData.TCPPortNumber)));
                    ns = client.GetStream();
                    ns.Write(bytSend, 0, bytSend.Length);
                    ns.Flush();

                    //受信は試行回数分実施する
                    byte[] bytRes = new byte[20000];
                    // Read and accumulate as in IsSendRecieveTcpMsg. The first Read blocks up to
                    // the receive timeout, then only already-buffered data is taken.
                    int intReadLen = ns.Read(bytRes, 0, bytRes.Length);
                    while (intReadLen > 0 && intReadLen < bytRes.Length && ns.DataAvailable)
                    {
                        intReadLen += ns.Read(bytRes, intReadLen, bytRes.Length - intReadLen);
                    }

                    if (intReadLen > 0)
                    {
                        // Parsing uses the caller's messageType unchanged, since this method has
                        // no Initialize or FailureTerminalChange remapping.
                        strMessage = ConversionReceiveMsg(bytRes, messageType, "TCP");
                        if (strMessage.Length <= 0)
                        {
                            IsFlag = false;
                            return IsFlag;
                        }
                    }
                    else
                    {
                        IsFlag = false;
                    }
                }
                catch (Exception)
                {
                    IsFlag = false;
                }
                finally
                {
                    if (ns != null)
                    {
                        ns.Close();
                        ns = null;
                    }

                    if (client != null)
                    {
                        client.Close();
                        client = null;
                    }
                }
            }
            else
            {
                IsFlag = false;
            }
            return IsFlag;
        }

        public bool IsRecieveTcpMsg(string strIpaddress, TransConst.MessageType msgType, ref string[] strMessage)
        {
            // True when a connection from the expected address delivered a reply, or delivered
            // nothing. False when the sender's address does not match or the parse result is
            // empty.
            bool IsFlag = true;
            byte[] btyRes = new byte[0];

            // IPAddress
            IPAddress ip = IPAddress.Parse(strIpaddress);

            // Listens on every local address of the configured family at the TCP port, so the port
            // must be free for this call to succeed.
            TcpListener server = null;
            if (MainDataList.SystemData.Transmission.Equals("IPv4"))
            {
                server = new TcpListener(IPAddress.Any, SSCommon.TryParseInt32(MainDataList.SupportData.TCPPortNumber));
            }
            else
            {
                server = new TcpListener(IPAddress.IPv6Any, SSCommon.TryParseInt32(MainDataList.SupportData.TCPPortNumber));
            }
            try
            {
                // サーバー開始
                server.Start();

                // 同期スルメソッドを呼ぶ
                TcpClient client = server.AcceptTcpClient();

                // At most 20000 bytes are taken, from a single Read.
                btyRes = new byte[20000];

                //ReceiveTimeout設定
                client.ReceiveTimeout = Convert.ToInt32(MainDataList.SupportData.BroadCastWaitTime) * 1000;
                client.SendTimeout = Convert.ToInt32(MainDataList.SupportData.BroadCastWaitTime) * 1000;
                
                //送信元のIPが、送信先で指定したIPかどうかを判定する。
                IPEndPoint remoteEP = (IPEndPoint)client.Client.RemoteEndPoint;
                // Compares raw address bytes, so the sender must use exactly strIpaddress. An IPv4
                // address never equals an IPv6 one because their byte arrays differ in length.
                if (ip.GetAddressBytes().SequenceEqual(remoteEP.Address.GetAddressBytes()))
                {
                    //ネットワークストリームを取得
                    int intReadLen = 0;
                    // Only one Read is made, so data after the first chunk the stack delivers is
                    // not collected.
                    using (NetworkStream ns = client.GetStream())
                    {
                        intReadLen = ns.Read(btyRes, 0, btyRes.Length);
                    }
                    // The buffer is trimmed to the bytes actually read. A zero-byte read leaves an
                    // empty array, and the method returns true without setting strMessage.
                    Array.Resize(ref btyRes, intReadLen);
                    if (btyRes.Length > 0)
                    {
                        strMessage = ConversionReceiveMsg(btyRes, msgType, "TCP");
                        if (strMessage.Length <= 0)
                        {
                            IsFlag = false;
                            return IsFlag;
                        } 
                    }
                }
                else
                {
                    IsFlag = false;
                    return IsFlag;
                }
                client.Close();
            }
            catch (Exception e)
            {
                // Unlike the send methods, failures here, including a parse exception, propagate
                // to the caller. The listener is still stopped in finally.
                throw e;
            }
            finally
            {
                // Stopping the listener releases the TCP port for the next call.
                server.Stop();
                server = null;
            }
            return IsFlag;
        }
        #endregion

        #region 送信電文作成

        #region 端末検索
        /// <summary>
        /// 端末検索送信
        /// </summary>
        /// <returns></returns>
        public byte[] CreateTermSearchMsg()
        {
            // The search request is just the 2-byte type 0x00 0x01 with no header or credentials.
            byte[] Message = new byte[0];

            try
            {
                //共通部生成
                ByteChange(2, 2, "0001", ref Message); // リクエストタイプ配信送信
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }
        #endregion

        #region ネットワーク設定

        /// <summary>
        /// ネットワーク設定送信
        /// </summary>
        /// <param name="tstrTerNum"></param>
        /// <param name="tstrMac"></param>
        /// <returns></returns>
        public byte[] CreateNetworkSettingMsg(string tstrTerNum, string tstrMac, TransConst.FirmwareVersion termVerstion)
        {
            // The message is 120 bytes: 2 type, 6 MAC, 1 addressing mode, 16 address, 4 subnet, 16
            // gateway, 73 device name, 2 UDP port. A missing terminal number makes the
            // TerminalList lookup throw, and that exception is rethrown.
            byte[] Message = new byte[0];
            try
            {
                //端末情報取得
                TerminalDataList Terminal = MainDataList.TerminalList[tstrTerNum];
                //共宿名取得
                string strCommnicaitNamne = Terminal.TerminalData["BI_DEVICE_NAME"];
                //端末MAC
                string strMac = string.Empty;
                // An empty MAC argument falls back to the terminal's stored BI_ASSOCIATION_KEY. A
                // null argument is used as is and fails in ByteChange.
                if (tstrMac == "")
                {
                    strMac = Terminal.TerminalData["BI_ASSOCIATION_KEY"];
                }
                else
                {
                    strMac = tstrMac;
                }
                //ネットワーク設定値
                string strNetworkSetting = string.Empty;
                string subnet = null;
                string gateWay = null;
                IPAddress Address = null;
                // IP version "1" sends mode 0x00 with IPv4 address, subnet and gateway. Version
                // "2" sends mode 0x01 without a subnet. Any other value leaves Address null, so
                // ByteChangeIP throws on it.
                if (Terminal.TerminalData["NE_IP_VERSION"].Equals("1"))
                {
                    strNetworkSetting = "00";
                    //IPアドレス
                    Address = IPAddress.Parse(Terminal.TerminalData["NE_IPV4_SRC_ADDR"]);
                    //サブネットマスク
                    subnet = Terminal.TerminalData["NE_SUBNET_MASK"];
                    //デフォルトゲートウェイ
                    gateWay = Terminal.TerminalData["NE_IPV4_DEFAULT_GATEWAY"];
                }
                else if (Terminal.TerminalData["NE_IP_VERSION"].Equals("2"))
                {
                    // IPv6 has no subnet field, so subnet stays null and the 4-byte subnet slot is
                    // written as zeros below.
                    strNetworkSetting = "01";
                    //IPアドレス
                    Address = IPAddress.Parse(Terminal.TerminalData["NE_IPV6_SRC_ADDR"]);
                    //デフォルトゲートウェイ
                    gateWay = Terminal.TerminalData["NE_IPV6_DEFAULT_GATEWAY"];
                }
                //ファームウェアバージョンを変える
                switch (termVerstion)
                {
                    // The firmware version chooses the request type: VER1 sends 0x00 0x02 and VER2
                    // sends 0x00 0x16. Any other value throws before any field is written.
                    case TransConst.FirmwareVersion.VER1:
                        //共通部生成
                        ByteChange(2, 2, "0002", ref Message); /* リクエストタイプ */
                        break;
                    case TransConst.FirmwareVersion.VER2:
                        //共通部生成
                        ByteChange(2, 2, "0016", ref Message); /* リクエストタイプ */
                        break;
                    default:
                        throw new Exception();
                }

                // A step of 3 reads one hex pair every three characters, skipping a one-character
                // separator. For example "00-1A-2B-3C-4D-5E" becomes six bytes 0x00 0x1A 0x2B 0x3C
                // 0x4D 0x5E.
                ByteChange(6, 3, strMac, ref Message); /* 送信先MAC */
                // The two-character mode string becomes one byte. An empty string leaves that byte
                // 0x00.
                ByteChange(1, 2, strNetworkSetting, ref Message); /* 接続形態 */

                // A 4-byte IPv4 address fills the first 4 bytes of the 16-byte slot and is
                // followed by 12 zero bytes.
                ByteChangeIP(16, Address, ref Message);
                // A missing subnet is written as four zero bytes, which keeps the later fields at
                // fixed offsets.
                if (string.IsNullOrEmpty(subnet))
                {
                    ByteChangeString(4, "", ref Message);
                }
                else
                {
                    ByteChangeIP(4, IPAddress.Parse(subnet), ref Message);
                }
                // Likewise, a missing gateway is 16 zero bytes.
                if (string.IsNullOrEmpty(gateWay))
                {
                    ByteChangeString(16, "", ref Message);
                }
                else
                {
                    ByteChangeIP(16, IPAddress.Parse(gateWay), ref Message);
                }
                // The device name is UTF-8 and zero-padded to 73 bytes. A longer name makes the
                // padding count negative and the build throws.
                ByteChangeString(73, strCommnicaitNamne, ref Message);

                // UDPポート番号変換処理
                string port = MainDataList.SupportData.UDPPortNumber;
                // The UDPPortNumber setting is read as hex digit pairs, not converted from
                // decimal. For example "1F90" becomes 0x1F 0x90, and more than four digits
                // overflow the 2-byte field and throw.
                ByteChange(2, 2, port, ref Message); /* UDPポート */
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        /// <summary>
        /// ネットワーク設定送信
        /// </summary>
        /// <param name="tstrTerNum"></param>
        /// <param name="tstrMac"></param>
        /// <param name="tstrIPadd"></param>
        /// <param name="tstrSubnet"></param>
        /// <param name="tstrDefgateWay"></param>
        /// <returns></returns>
        public byte[] CreateNetworkSettingMsg_DHCP(string tstrTerNum, string tstrMac, string tstrIPadd, string tstrSubnet, string tstrDefgateWay, TransConst.FirmwareVersion firmWareVersion)
        {
            // Same 120-byte layout as CreateNetworkSettingMsg, except the address, subnet and
            // gateway come from the arguments, and the mode byte marks the address-assignment
            // variant instead of a static setup.
            byte[] Message = new byte[0];
            try
            {
                //端末情報取得
                TerminalDataList Terminal = MainDataList.TerminalList[tstrTerNum];
                //共宿名取得
                string strCommnicaitNamne = Terminal.TerminalData["BI_DEVICE_NAME"];

                //端末MAC
                string strMac = string.Empty;
                if (tstrMac == "")
                {
                    strMac = Terminal.TerminalData["BI_ASSOCIATION_KEY"];
                }
                else
                {
                    strMac = tstrMac;
                }

                //ネットワーク設定値
                string strNetworkSetting = string.Empty;
                string subnet = null;
                string gateWay = null;
                //IPアドレス
                IPAddress Address = IPAddress.Parse(tstrIPadd);

                // IPv4 terminals get mode 0x02 with subnet and gateway from the arguments.
                if (Terminal.TerminalData["NE_IP_VERSION"].Equals("1"))
                {
                    strNetworkSetting = "02";
                    //サブネットマスク
                    subnet = tstrSubnet;
                    //デフォルトゲートウェイ
                    gateWay = tstrDefgateWay;
                }
                else if (Terminal.TerminalData["NE_IP_VERSION"].Equals("2"))
                {
                    // For IPv6, address-set method "1" gives mode 0x03 and "3" gives mode 0x04.
                    // Any other method leaves the mode string empty, which becomes 0x00.
                    if (Terminal.TerminalData["NE_ADDRESS_SET_METHOD"].ToString().Equals("1"))
                    {
                        strNetworkSetting = "03";
                    }
                    else if (Terminal.TerminalData["NE_ADDRESS_SET_METHOD"].ToString().Equals("3"))
                    {
                        strNetworkSetting = "04";
                    }
                    //デフォルトゲートウェイ
                    gateWay = tstrDefgateWay;
                }


                //ファームウェアバージョンを変える
                switch (firmWareVersion)
                {
                    case TransConst.FirmwareVersion.VER1:
                        //共通部生成
                        ByteChange(2, 2, "0002", ref Message); /* リクエストタイプ */
                        break;
                    case TransConst.FirmwareVersion.VER2:
                        //共通部生成
                        ByteChange(2, 2, "0016", ref Message); /* リクエストタイプ */
                        break;
                    default:
                        throw new Exception();
                }
                ByteChange(6, 3, strMac, ref Message); /* 送信先MAC */
                
                // Mode byte chosen above, or 0x00 when no branch matched.
                ByteChange(1, 2, strNetworkSetting, ref Message); /* 接続形態 */
                
                ByteChangeIP(16, Address, ref Message);

                // The subnet is only filled for IPv4. For IPv6 the slot stays zero even if an
                // argument was passed.
                if (string.IsNullOrEmpty(subnet))
                {
                    ByteChangeString(4, "", ref Message);
                }
                else
                {
                    ByteChangeIP(4, IPAddress.Parse(subnet), ref Message);
                }
                if (string.IsNullOrEmpty(gateWay))
                {
                    ByteChangeString(16, "", ref Message);
                }
                else
                {
                    ByteChangeIP(16, IPAddress.Parse(gateWay), ref Message);
                }
                ByteChangeString(73, strCommnicaitNamne, ref Message);

                // UDPポート番号変換処理
                string port = MainDataList.SupportData.UDPPortNumber;
                ByteChange(2, 2, port, ref Message); /* UDPポート */
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }
        #endregion

        public byte[] CreateFtpGetMsg(string tstrTerNum)
        {
            // Overload without explicit credentials, so the header takes them from the terminal
            // record or the defaults.
            return CreateFtpGetMsg(tstrTerNum, null, null);
        }

        /// <summary>
        /// FTP情報取得送信
        /// </summary>
        /// <returns></returns>
        public byte[] CreateFtpGetMsg(string tstrTerNum, string strInputID, string strInputPW)
        {
            byte[] Message = new byte[0];
            try
            {
                // 共通リクエスト部
                if (string.IsNullOrEmpty(strInputID) || string.IsNullOrEmpty(strInputPW))
                {
                    // The explicit credentials are used only when both ID and password are given.
                    // Otherwise the header resolves them itself.
                    Message = CreateRequestHeader(tstrTerNum, "0003");
                }
                else
                {
                    // Request type 0x00 0x03 with caller-supplied credentials.
                    Message = CreateRequestHeader(tstrTerNum, "0003", strInputID, strInputPW);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        /// <summary>
        /// デフォルト値を戻すを送る
        /// </summary>
        /// <param name="tstrTerNum"></param>
        /// <returns></returns>
        public byte[] CreateReturnNormal(string tstrTerNum)
        {
            // Header-only request of type 0x00 0x15. The header's last byte comes from the type
            // table in CreateRequestHeader.
            byte[] Message = new byte[0];
            try
            {
                //共通リクエスト部
                Message = CreateRequestHeader(tstrTerNum, "0015");
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        /// <summary>
        /// 障害診断ログ取得送信
        /// </summary>
        /// <param name="tstrTerNum"></param>
        /// <returns></returns>
        public byte[] CreateLogGetMsg(string tstrTerNum)
        {
            byte[] Message = new byte[0];
            try
            {
                //共通リクエスト部
                Message = CreateRequestHeader(tstrTerNum, "0005");
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        /// <summary>
        /// ファームウェア展開送信
        /// </summary>
        /// <param name="tstrTerNum"></param>
        /// <param name="strFWFileName"></param>
        /// <param name="strMode"></param>
        /// <returns></returns>
        public byte[] CreateFwUnzipMsg(string tstrTerNum, string strFWFileName, string strMode)
        {
            // Header of type 0x00 0x06, then a 1-byte start flag, then the firmware file name
            // zero-padded to 64 bytes.
            byte[] Message = new byte[0];
            try
            {
                //共通リクエスト部
                Message = CreateRequestHeader(tstrTerNum, "0006");
                // Only the exact string "00" sends 0x00. Every other mode sends 0x01, and a null
                // mode throws.
                if (strMode.Equals("00"))
                {
                    ByteChange(1, 2, "00", ref Message); /* 起動指示*/
                }
                else
                {
                    ByteChange(1, 2, "01", ref Message); /* 起動指示*/
                }
                // A file name longer than 64 UTF-8 bytes makes the padding fail and the build
                // throws.
                ByteChangeString(64, strFWFileName, ref Message); /* ファームウェアファイル名 */
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        /// <summary>
        /// ファームウェア展開確認完了送信
        /// </summary>
        /// <param name="tstrTernum"></param>
        /// <param name="strMode"></param>
        /// <returns></returns>
        public byte[] CreateFwUnzipConfMsg(string tstrTernum, string strMode)
        {
            // Header of type 0x00 0x07 followed by the same 1-byte start flag rule: "00" sends
            // 0x00, anything else 0x01.
            byte[] Message = new byte[0];
            try
            {
                //共通リクエスト部
                Message = CreateRequestHeader(tstrTernum, "0007");
                if (strMode.Equals("00"))
                {
                    ByteChange(1, 2, "00", ref Message); /* 起動指示*/
                }
                else
                {
                    ByteChange(1, 2, "01", ref Message); /* 起動指示*/
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        /// <summary>
        /// ファームウェア更新送信
        /// </summary>
        /// <param name="tstrTerNum"></param>
        /// <param name="strMode"></param>
        /// <returns></returns>
        public byte[] CreateFwUpdMsg(string tstrTerNum, string strMode)
        {
            // Header of type 0x00 0x08 followed by the 1-byte start flag.
            byte[] Message = new byte[0];
            try
            {
                //共通リクエスト部
                Message = CreateRequestHeader(tstrTerNum, "0008");
                if (strMode.Equals("00"))
                {
                    ByteChange(1, 2, "00", ref Message); /* 起動指示*/
                }
                else
                {
                    ByteChange(1, 2, "01", ref Message); /* 起動指示*/
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        /// <summary>
        /// ファームウェア更新確認完了送信
        /// </summary>
        /// <param name="tstrTerNum"></param>
        /// <param name="strMode"></param>
        /// <returns></returns>
        public byte[] CreateFwUpdConfMsg(string tstrTerNum, string strMode)
        {
            // Header of type 0x00 0x09 followed by the 1-byte start flag.
            byte[] Message = new byte[0];
            try
            {
                //共通リクエスト部
                Message = CreateRequestHeader(tstrTerNum, "0009");
                if (strMode.Equals("00"))
                {
                    ByteChange(1, 2, "00", ref Message); /* 起動指示*/
                }
                else
                {
                    ByteChange(1, 2, "01", ref Message); /* 起動指示*/
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        /// <summary>
        /// ファイル設定更新送信
        /// </summary>
        /// <param name="ter_num"></param>
        /// <param name="FileName"></param>
        /// <param name="UpdateKind"></param>
        /// <returns></returns>
        public byte[] CreateSettingUpdMsg(string tstrTerNum, string tstrFileName, string tstrUpdateKind)
        {
            // Header of type 0x00 0x0A, then the update kind byte, a 64-byte file name, and four
            // bytes built from the application's product version.
            byte[] Message = new byte[0];
            try
            {
                //共通リクエスト部
                Message = CreateRequestHeader(tstrTerNum, "000a");
                // Unlike the firmware builders, the kind string is written as given, as one hex
                // pair, for example "02" becomes 0x02.
                ByteChange(1, 2, tstrUpdateKind, ref Message);/* 起動指示*/
                ByteChangeString(64, tstrFileName, ref Message); /* 設定ファイル名 */
                string version = System.Windows.Forms.Application.ProductVersion;
                IPAddress AssemblyVersion = IPAddress.Parse(version);

                // The four version bytes fill the 4-byte slot exactly.
                ByteChangeIP(4, AssemblyVersion, ref Message);
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        public byte[] CreateSettingDlMsg(string tstrTerMsg, string getUpdateKind)
        {
            // Overload without explicit credentials.
            return CreateSettingDlMsg(tstrTerMsg, getUpdateKind, null, null);
        }

        /// <summary>
        /// ファイル設定ダウンロード送信
        /// </summary>
        /// <param name="TerMsg"></param>
        /// <param name="UpdateKind"></param>
        /// <returns></returns>
        public byte[] CreateSettingDlMsg(string tstrTerMsg, string getUpdateKind, string strInputID, string strInputPW)
        {
            byte[] Message = new byte[0];
            try
            {
                //共通リクエスト部
                if (string.IsNullOrEmpty(strInputID) && string.IsNullOrEmpty(strInputPW))
                {
                    // CreateRequestHeader itself uses the explicit pair only when both parts are
                    // non-empty, so passing just one of them also ends up with the stored
                    // credentials.
                    Message = CreateRequestHeader(tstrTerMsg, "000b");
                }
                else
                {
                    Message = CreateRequestHeader(tstrTerMsg, "000b", strInputID, strInputPW);
                }
                ByteChange(1, 2, getUpdateKind, ref Message); /* 起動指示*/
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        public byte[] CreateSettingDlFixMsg(string tstrTerMsg, string tstrFileName)
        {
            return CreateSettingDlFixMsg(tstrTerMsg, tstrFileName, null, null);
        }

        /// <summary>
        /// ファイル設定ダウンロード送信
        /// </summary>
        /// <param name="TerMsg"></param>
        /// <param name="UpdateKind"></param>
        /// <returns></returns>
        public byte[] CreateSettingDlFixMsg(string tstrTerMsg, string tstrFileName, string strInputID, string strInputPW)
        {
            byte[] Message = new byte[0];
            try
            {
                //共通リクエスト部
                if (string.IsNullOrEmpty(strInputID) && string.IsNullOrEmpty(strInputPW))
                {
                    Message = CreateRequestHeader(tstrTerMsg, "000c");
                }
                else
                {
                    Message = CreateRequestHeader(tstrTerMsg, "000c", strInputID, strInputPW);
                }
                // Header of type 0x00 0x0C followed by the 64-byte file name.
                ByteChangeString(64, tstrFileName, ref Message);
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        /// <summary>
        /// Header-only request of type 0x00 0x0D.
        /// </summary>
        public byte[] CreateNetworkCameraGetMsg(string tstrTerMsg)
        {
            byte[] Message = new byte[0];
            try
            {
                //共通リクエスト部
                Message = CreateRequestHeader(tstrTerMsg, "000d");
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        /// <summary>
        /// Header-only request of type 0x00 0x0E.
        /// </summary>
        public byte[] CreateWarningConfMsg(string tstrTerMsg)
        {
            byte[] Message = new byte[0];
            try
            {
                //共通リクエスト部
                Message = CreateRequestHeader(tstrTerMsg, "000e");
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        /// <summary>
        /// Header-only request of type 0x00 0x0F.
        /// </summary>
        public byte[] CreateTerminalINIMsg(string tstrTerMsg)
        {
            byte[] Message = new byte[0];
            try
            {
                //共通リクエスト部
                Message = CreateRequestHeader(tstrTerMsg, "000f");
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        /// <summary>
        /// 時刻設定送信
        /// </summary>
        /// <param name="tstrTerNum"></param>
        /// <param name="SetTime"></param>
        /// <param name="strSumTime"></param>
        /// <returns></returns>
        public byte[] CreateSetTimeMsg(string tstrTerMsg, DateTime setTime, int strSumTime)
        {
            // The result is the header of type 0x00 0x10 followed by nine fields. Each
            // ByteChangeTime call appends 4 big-endian bytes, giving 94 + 36 = 130 bytes in all.
            byte[] Message = new byte[0];
            // Field order is second, minute, hour, day, month, years since 1900, weekday, day of
            // year, flag. For 14:05:09 the first three fields are 00 00 00 09, 00 00 00 05, 00 00
            // 00 0E.
            try
            {
                //共通リクエスト部
                Message = CreateRequestHeader(tstrTerMsg, "0010");

                //秒
                ByteChangeTime(1, 2, setTime.Second, ref Message);
                //分
                ByteChangeTime(1, 2, setTime.Minute, ref Message);
                //時
                ByteChangeTime(1, 2, setTime.Hour, ref Message);
                //日
                ByteChangeTime(1, 2, setTime.Day, ref Message);
                //月
                ByteChangeTime(1, 2, setTime.Month, ref Message);
                //年（1900年からの通算）
                int year = 0;
                // Years up to 1900 are sent as 0. For example 2024 becomes 124, written as 00 00
                // 00 7C.
                if (setTime.Year > 1900)
                {
                    year = setTime.Year - 1900;
                }
                ByteChangeTime(1, 2, year, ref Message);
                //曜日
                int day = Convert.ToInt32(setTime.DayOfWeek);
                // DayOfWeek counts from Sunday as 0, so a Wednesday is sent as 3.
                ByteChangeTime(1, 2, day, ref Message);
                //日数
                int totalDay = GetDays(setTime.Year, setTime.Month, setTime.Day);
                // A 1-byte conversion buffer cannot hold values above 255, so larger day counts
                // use a 2-byte buffer. For example 300 becomes hex "012C" and then 00 00 01 2C.
                if (totalDay <= 255)
                {
                    ByteChangeTime(1, 2, totalDay, ref Message);
                }
                else
                {
                    ByteChangeTime(2, 2, totalDay, ref Message);
                }
                //時刻設定フラグ
                ByteChangeTime(1, 2, 0, ref Message);
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        /// <summary>
        /// 指定日までの年内積算日数を返す
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        private int GetDays(int year, int month, int day)
        {
            // Zero-based day of the year, so 1 January is 0. For 1 March 2024 the loop adds 31 and
            // 29 and returns 60.
            int days = day - 1;
            // Adds the length of each full month before the target month, using the given year so
            // February counts 29 days in leap years.
            for (int i = 1; i < month; i++)
            {
                days += DateTime.DaysInMonth(year, i);
            }
            return days;
        }

        /// <summary>
        /// Header of type 0x00 0x11, then the address-family byte, the camera address in 16 bytes,
        /// and the Base64 ID and password in 44 bytes each.
        /// </summary>
        public byte[] CreateGetCameraImageMsg(string tstrTerMsg, string strIPaddress, string strID, string strPass)
        {
            byte[] Message = new byte[0];
            try
            {
                SystemSettingData systemSetting = MainDataList.SystemData;

                //共通リクエスト部
                Message = CreateRequestHeader(tstrTerMsg, "0011");
                string transTerminal = string.Empty;
                // The family byte follows the system transport. A value other than "IPv4" or
                // "IPv6" leaves the string empty and sends 0x00.
                if (systemSetting.Transmission.Equals("IPv4"))
                {
                    transTerminal = "00";
                }
                else if (systemSetting.Transmission.Equals("IPv6"))
                {
                    transTerminal = "01";
                }
                // The camera address is written with its own family's byte length, so an IPv4
                // camera still gets 12 trailing zero bytes whatever the family byte says.
                ByteChange(1, 2, transTerminal, ref Message);//宛先アドレス指定

                IPAddress Address = null;
                Address = IPAddress.Parse(strIPaddress);
                // An unparsable camera address throws before the credentials are written.
                ByteChangeIP(16, Address, ref Message);//カメラIP

                // Base64 expands 3 bytes to 4, so credentials longer than 33 UTF-8 bytes exceed
                // the 44-byte slot and the build throws.
                ByteChangeString(44, SSCommon.Base64Encode(strID), ref Message);//ユーザID
                ByteChangeString(44, SSCommon.Base64Encode(strPass), ref Message);//パスワード
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        /// <summary>
        /// Same layout as CreateGetCameraImageMsg with request type 0x00 0x12. Both share the same
        /// header value in CreateRequestHeader.
        /// </summary>
        public byte[] CreateGetCameraEventMsg(string tstrTerMsg, string strIPaddress, string strID, string strPass)
        {
            byte[] Message = new byte[0];
            try
            {
                SystemSettingData systemSetting = MainDataList.SystemData;

                //共通リクエスト部
                Message = CreateRequestHeader(tstrTerMsg, "0012");
                string transTerminal = string.Empty;
                if (systemSetting.Transmission.Equals("IPv4"))
                {
                    transTerminal = "00";
                }
                else if (systemSetting.Transmission.Equals("IPv6"))
                {
                    transTerminal = "01";
                }
                ByteChange(1, 2, transTerminal, ref Message);//宛先アドレス指定

                IPAddress Address = null;
                Address = IPAddress.Parse(strIPaddress);
                ByteChangeIP(16, Address, ref Message);//カメラIP

                ByteChangeString(44, SSCommon.Base64Encode(strID), ref Message);//ユーザID
                ByteChangeString(44, SSCommon.Base64Encode(strPass), ref Message);//パスワード
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        /// <summary>
        /// Header of type 0x00 0x13, a 1-byte kind given as a hex pair, and a 64-byte name. There
        /// is no try block here, but exceptions reach the caller the same way.
        /// </summary>
        public byte[] createSIFUpLoadMsg(string tstrTerMsg, string strKind, string strName)
        {
            byte[] Message = new byte[0];
            //共通リクエスト部
            Message = CreateRequestHeader(tstrTerMsg, "0013");
            ByteChange(1, 2, strKind, ref Message); /* 制御ファイル*/
            ByteChangeString(64, strName, ref Message); /* 制御ファイル名 */
            return Message;
        }

        /// <summary>
        /// Header of type 0x00 0x14 followed by the 1-byte kind.
        /// </summary>
        public byte[] createSIFDownLoadMsg(string tstrTerMsg, string strKind)
        {
            byte[] Message = new byte[0];
            //共通リクエスト部
            Message = CreateRequestHeader(tstrTerMsg, "0014");
            ByteChange(1, 2, strKind, ref Message); /* 制御ファイル*/
            return Message;
        }

        #region バイト文字列変換
        // 配列を文字列に返してもだし（string）型で返してもだめなので、変換した文字列はここの変数に保存する（160406_add）
        private void ByteChange(int iSize, int iStep, string strChangeData, ref byte[] byteSendMessage)
        {
            // The method reads the string as hex pairs, stepping iStep characters after each pair,
            // and writes them into a fresh iSize-byte field that is appended to the message. Fewer
            // pairs than iSize leave trailing zero bytes, and more pairs than iSize throw.
            try
            {
                // 送信電文配列の長さを設定
                m_ByteJoinMessage = new byte[iSize];
                // 開始インデックス
                int strIndex = 0;

                System.Text.UTF8Encoding objEncoding = new System.Text.UTF8Encoding();
                // The UTF-8 round trip returns the same text for ordinary strings, so the parsing
                // below sees the caller's characters.
                strChangeData = objEncoding.GetString(objEncoding.GetBytes(strChangeData));

                int byteIndex = 0;
                // With iStep 2 every character pair is read, for example "0016" gives 0x00 0x16.
                // An odd-length string makes the final Substring run past the end and throw.
                while (strIndex < strChangeData.Length)
                {
                    // Each pair is parsed base 16, so non-hex characters throw a FormatException
                    // that is rethrown to the builder.
                    m_ByteJoinMessage[byteIndex] = Convert.ToByte(strChangeData.Substring(strIndex, 2), 16);
                    strIndex += iStep;
                    byteIndex++;
                }

                // 引数の配列に格納
                byteSendMessage = byteSendMessage.Concat(m_ByteJoinMessage).ToArray();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 文字列を指定バイト数に詰める
        /// </summary>
        /// <param name="iSize"></param>
        /// <param name="strValue"></param>
        /// <param name="str_2"></param>
        private void ByteChangeString(int iSize, string strValue, ref byte[] bytSendMessage)
        {
            // Turns the text into UTF-8 bytes and pads them at the end with zeros to exactly
            // iSize, then appends them. An empty string gives iSize zero bytes, and text longer
            // than iSize bytes throws in BytePadding.
            try
            {
                // 送信電文配列の長さを設定
                m_ByteJoinMessage = new byte[iSize];
                // byte配列に変換
                m_ByteJoinMessage = System.Text.Encoding.UTF8.GetBytes(strValue.ToCharArray());
                // The allocation above is replaced by the encoded bytes, so the padding step alone
                // sets the final length.
                BytePadding(iSize, ref m_ByteJoinMessage);

                // 引数の配列に格納
                bytSendMessage = bytSendMessage.Concat(m_ByteJoinMessage).ToArray();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// バイト文字列変換する
        /// </summary>
        /// <param name="iSize"></param>
        /// <param name="byteChangeDate"></param>
        /// <param name="byteChangeValue"></param>
        private void ByteChangeTime(int iSize, int iStep, int intValue, ref byte[] bytSendMessage)
        {
            try
            {
                // Uppercase hex without leading zeros. For example 59 becomes "3B" and 300 becomes
                // "12C".
                string strValue = intValue.ToString("X");
                // 送信電文配列の長さを設定
                m_ByteJoinMessage = new byte[iSize];
                // バイト文字列変換を行う
                int strIndex = 0;
                // An odd-length hex string gets a leading zero so it splits into whole bytes:
                // "12C" becomes "012C".
                if (strValue.Length % 2 == 1)
                {
                    strValue = "0" + strValue;
                }
                int byteIndex = 0;
                // The pairs are written into a buffer of iSize bytes. A value with more bytes than
                // iSize indexes past the buffer and throws, which is why callers pass 2 for day
                // counts above 255.
                while (strIndex < strValue.Length)
                {
                    m_ByteJoinMessage[byteIndex] = Convert.ToByte(strValue.Substring(strIndex, 2), 16);
                    strIndex += iStep;
                    byteIndex++;
                }

                // The field is padded at the front to 4 bytes, so every call appends 4 bytes with
                // the value right-aligned. For example [0x3B] becomes 00 00 00 3B.
                BytePadding_Head(4, ref m_ByteJoinMessage);

                // 引数の配列に格納
                bytSendMessage = bytSendMessage.Concat(m_ByteJoinMessage).ToArray();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// バイト文字列変換する
        /// </summary>
        /// <param name="iSize"></param>
        /// <param name="byteChangeDate"></param>
        /// <param name="byteChangeValue"></param>
        private void ByteChangeIP(int iSize, IPAddress ipChangeAddress, ref byte[] byteSendMessage)
        {
            // Appends the address's raw bytes zero-padded at the end to iSize. IPv4 gives 4 bytes
            // and IPv6 gives 16, so an IPv6 address in a 4-byte slot throws, and a null address
            // throws.
            try
            {
                // 送信電文配列の長さを設定
                m_ByteJoinMessage = new byte[iSize];
                // IPAddressをバイト配列に変換
                m_ByteJoinMessage = ipChangeAddress.GetAddressBytes();
                BytePadding(iSize, ref m_ByteJoinMessage);
                // 引数の配列に格納
                byteSendMessage = byteSendMessage.Concat(m_ByteJoinMessage).ToArray();

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        /// <summary>
        /// バイト文字列を指定したサイズで末尾を0x00で埋める
        /// </summary>
        /// <param name="iSize"></param>
        /// <param name="byteJoinPadding"></param>
        private void BytePadding(int iSize, ref byte[] byteJoinPadding)
        {
            try
            {
                // A negative count, when the data is longer than iSize, makes the array allocation
                // below throw an OverflowException, which stops the whole message build.
                int padCount = 0;
                padCount = iSize - byteJoinPadding.Count();
                // New byte arrays are zero-filled, so the padding is 0x00 bytes.
                byte[] padding = new byte[padCount];
                byteJoinPadding = byteJoinPadding.Concat(padding).ToArray();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// バイト文字列を指定したサイズで先頭を0x00で埋める
        /// </summary>
        /// <param name="iSize"></param>
        /// <param name="byteJoinPadding"></param>
        private void BytePadding_Head(int iSize, ref byte[] byteJoinPadding)
        {
            try
            {
                // Same length rule as BytePadding: the data must not exceed iSize or the
                // allocation throws.
                int padCount = 0;
                padCount = iSize - byteJoinPadding.Count();
                byte[] padding = new byte[padCount];
                // The zeros go in front, so numeric fields stay big-endian and right-aligned.
                byteJoinPadding = padding.Concat(byteJoinPadding).ToArray();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //共通リクエスト部
        private byte[] CreateRequestHeader(string tstrTerNum, string tstrMsgType)
        {
            // Header without explicit credentials, so they come from the tool mode defaults or the
            // terminal record.
            return CreateRequestHeader(tstrTerNum, tstrMsgType, null, null);
        }

        //共通リクエスト部
        private byte[] CreateRequestHeader(string tstrTerNum, string tstrMsgType,string strInputID,string strInputPW)
        {
            // The header is 94 bytes: 2-byte request type, 44-byte Base64 ID, 44-byte Base64
            // password, 3 zero bytes, and 1 byte chosen per request type.
            byte[] Message = new byte[0];
            try
            {

                string strID = string.Empty;
                string strPass = string.Empty;
                // When the work form title is "TOOL_CHANGE", the SSCommon defaults win over
                // explicit and stored credentials.
                if (SSCommon.WorkFormTitle.Equals("TOOL_CHANGE"))
                {
                    //共通リクエスト部
                    strID = SSCommon.DefaultID;
                    strPass = SSCommon.DefaultPASS;
                }
                else 
                {
                    // Explicit credentials count only as a pair. If either part is empty, both are
                    // taken from the terminal record.
                    if (!string.IsNullOrEmpty(strInputID) && !string.IsNullOrEmpty(strInputPW))
                    {
                        strID = strInputID;
                        strPass = strInputPW;
                    }
                    else
                    {
                        // The record lookup throws when the terminal number is unknown, and the
                        // build fails. The memo fields override the admin ID and password when
                        // they are non-empty.
                        TerminalDataList Terminal;
                        Terminal = MainDataList.TerminalList[tstrTerNum];
                        //ユーザID
                        if (string.IsNullOrEmpty(Terminal.TerminalData["BI_COMMUNICATION_MEMO_A"]))
                        {
                            strID = Terminal.TerminalData["BI_ADMIN_ID"];
                        }
                        else
                        {
                            strID = Terminal.TerminalData["BI_COMMUNICATION_MEMO_A"];
                        }
                        //パスワード
                        if (string.IsNullOrEmpty(Terminal.TerminalData["BI_COMMUNICATION_MEMO_B"]))
                        {
                            strPass = Terminal.TerminalData["BI_ADMIN_PASS"];
                        }
                        else
                        {
                            strPass = Terminal.TerminalData["BI_COMMUNICATION_MEMO_B"];
                        }
                    }
                }
                // The type string is read as hex pairs, so "000a" becomes 0x00 0x0A.
                ByteChange(2, 2, tstrMsgType, ref Message); /* リクエストタイプ */

                // Credentials are Base64-encoded and zero-padded to 44 bytes each.
                ByteChangeString(44, SSCommon.Base64Encode(strID), ref Message); /* ユーザID */

                ByteChangeString(44, SSCommon.Base64Encode(strPass), ref Message); /* パスワード */
                string byte3 = "";
                // Three zero bytes sit between the password and the per-type byte.
                ByteChangeString(3, "", ref Message);

                // Table of the last header byte for each request type. The values are used as
                // given.
                switch (tstrMsgType)
                {
                    case "0003": //FTP情報取得
                        byte3 = "5E";
                        break;
                    case "0006": //ファームウェア展開
                        byte3 = "9F";
                        break;
                    case "0007": //ファームウェア展開確認完了
                        byte3 = "5F";
                        break;
                    case "0008": //ファームウェア更新
                        byte3 = "5E";
                        break;
                    case "0009": //ファームウェア更新確認完了
                        byte3 = "5F";
                        break;
                    case "000a": //設定ファイル更新
                        byte3 = "A3";
                        break;
                    case "000b": //設定ファイルダウンロード送信⇒サーバ上
                        byte3 = "5F";
                        break;
                    case "000c": //設定ファイルダウンロード送信⇒共宿
                        byte3 = "9E";
                        break;
                    case "000d": //ネットワークカメラ情報ダウンロード送信
                        byte3 = "5E";
                        break;
                    case "000e": //警報データ確認完了送信
                        byte3 = "5E";
                        break;
                    case "000f": //端末INI確認完了送信
                        byte3 = "5E";
                        break;
                    case "0010": //時刻設定送信
                        byte3 = "82";
                        break;
                    case "0011": //象鯢象画情報取得要求送信
                    case "0012": //イベント情報取得要求送信
                        byte3 = "C7";
                        break;
                    case "0013": //SIFファイルUPLOAD送信
                        byte3 = "9F";
                        break;
                    case "0014": //SIFファイルDOWNLOAD送信
                        byte3 = "5F";
                        break;
                    case "0015"://デフォルト値を戻す
                        byte3 = "5E";
                        break;
                    // Types without an entry leave byte3 empty, which ByteChange writes as a
                    // single 0x00.
                    default:
                        break;
                }
                // One byte, so every header built here is exactly 94 bytes long.
                ByteChange(1, 2, byte3, ref Message);
            }
            catch (Exception e)
            {
                throw e;
            }
            return Message;
        }

        #region "受信メッセージ変換処理""
        /// <summary>
        /// Parses a reply into strings by fixed offsets and returns them split on
        /// "&amp;&amp;&amp;". Element 0 is always the reply type when the type is recognised, and
        /// later elements depend on the request type. A reply shorter than the offsets read throws,
        /// and the exception is rethrown to the caller.
        /// </summary>
        public string[] ConversionReceiveMsg(byte[] strMsg, TransConst.MessageType msgSendType, string protocol_Type)
        {
            string strSumRec = string.Empty; //受信電文結合後メッセージ
            string[] strErrMsg = { "&&&" };　//結合文字
            // BitConverter.ToString gives uppercase hex pairs joined by '-', so after the split
            // temp2[i] is the two-digit hex of byte i. The hex-based helpers index this array
            // while the decimal IP helper reads bytes directly.
            string temp = BitConverter.ToString(strMsg);
            string[] temp2 = temp.Split(new Char[] { '-' });
            string[] strRecData = new string[0]; //受信メッセージ

            try
            {
                // Each byte is turned to hex without a leading zero, so 0x01 0x03 becomes "13",
                // 0x01 0x1B becomes "1b" and 0x01 0x16 becomes "116". The case checks below
                // compare against these strings.
                string strResultType = string.Empty; //結果タイプ
                //受信結果判定
                strResultType = Convert.ToString(strMsg[0], 16) + Convert.ToString(strMsg[1], 16);
                // The type is always the first field of the result.
                strSumRec = strSumRec + strResultType + "&&&";

                //TCPでエラーがかえってくるときもある
                if (protocol_Type.Equals("TCP"))
                {
                    // Bytes 2 and 3 form a result code in the same padding-free style, so 0x00
                    // 0x00 is "00". Code "01" or "02" returns a one-element array holding just
                    // that code, with no type and no fields.
                    string result = Convert.ToString(strMsg[2], 16) + Convert.ToString(strMsg[3], 16);
                    // Other non-zero codes fall through and are parsed as a normal reply.
                    if (!result.Equals("00"))
                    {
                        strRecData = new string[1];
                        switch (result)
                        {
                            case "01":
                                strRecData[0] = "01";
                                return strRecData;
                            case "02":
                                strRecData[0] = "02";
                                return strRecData;
                            default:
                                break;
                        }
                    }
                }


                // Each case adds fields only when the reply type matches the request. A mismatch
                // returns just the type, so callers must check element 0.
                switch (msgSendType)
                {
                    case TransConst.MessageType.TermSearch:       //端末検索
                        // The 228-byte search reply yields: [1] MAC, [2] network kind, [3]
                        // address, [4] gateway, [5] name, [6] UDP port, [7] stored name, [8]
                        // second address, [9] IP kind, [10] firmware version and [11] the last 4
                        // bytes.
                        if (strResultType.Equals("11"))
                        {
                            //MAC
                            string strMac = StringChange(6, 2, temp2);
                            // Bytes 2 to 7 become a MAC such as "00:1A:2B:3C:4D:5E".
                            strMac = StrChangeMAC(strMac);
                            // Byte 8 is the network kind in decimal. Kinds "0" and "2" are treated
                            // as IPv4 and "1", "3", "4" as IPv6. Any other kind skips both address
                            // fields, so the later elements shift down by two.
                            strSumRec = strSumRec + strMac + "&&&";
                            //ネットワーク種別判定用
                            string byt_network = StringChangePort(1, 8, temp2);
                            strSumRec = strSumRec + StringChangePort(1, 8, temp2) + "&&&";

                            // The address starts at byte 9: IPv4 takes 4 bytes in dotted decimal,
                            // while IPv6 takes 16 bytes grouped as eight hex quads.
                            if (byt_network.Equals("0") || byt_network.Equals("2"))
                            {
                                //IP設定値
                                strSumRec = strSumRec + StringChangeIP(4, 9, strMsg) + "&&&";
                            }
                            else if (byt_network.Equals("1") || byt_network.Equals("3") || byt_network.Equals("4"))
                            {
                                //IPv6
                                strSumRec = strSumRec + StringChangeIPv6(16, 9, temp2) + "&&&";
                            }
                            //ゲートウェイ
                            if (byt_network.Equals("0") || byt_network.Equals("2"))
                            {
                                // The IPv4 gateway sits at bytes 25 to 28. IPv6 replies get the
                                // fixed placeholder "00" in this slot.
                                strSumRec = strSumRec + StringChangeIP(4, 25, strMsg) + "&&&";
                            }
                            else if (byt_network.Equals("1") || byt_network.Equals("3") || byt_network.Equals("4"))
                            {
                                // A fixed placeholder keeps the element count the same as for
                                // IPv4.
                                strSumRec = strSumRec + "00" + "&&&";
                            }
                            //共宿名
                            strSumRec = strSumRec + System.Text.Encoding.UTF8.GetString(strMsg, 29, 25).Replace("\0", "") + "&&&";
                            //UDPポート番号
                            strSumRec = strSumRec + StringChangePort(2, 54, temp2).Replace("\0", "") + "&&&";
                            //共宿名(保存用)
                            strSumRec = strSumRec + System.Text.Encoding.UTF8.GetString(strMsg, 56, 73).Replace("\0", "") + "&&&";

                            // The second address starts at byte 129. Bytes 145 to 150 give the IP
                            // kind text, bytes 151 to 223 the firmware text, and the final 4 bytes
                            // end exactly at byte 227 of the 228-byte reply.
                            if (byt_network.Equals("0") || byt_network.Equals("2"))
                            {
                                strSumRec = strSumRec + StringChangeIP(4, 129, strMsg) + "&&&";
                            }
                            else if (byt_network.Equals("1") || byt_network.Equals("3") || byt_network.Equals("4"))
                            {
                                strSumRec = strSumRec + StringChangeIPv6(16, 129, temp2) + "&&&";
                            }

                            //IP種別
                            strSumRec = strSumRec + System.Text.Encoding.UTF8.GetString(strMsg, 145, 6).Replace("\0", "") + "&&&";
                            //ファームウェアバージョン
                            strSumRec = strSumRec + System.Text.Encoding.UTF8.GetString(strMsg, 151, 73).Replace("\0", "")+ "&&&";
                            //ファームウェアバージョン
                            strSumRec += System.Text.Encoding.UTF8.GetString(strMsg, 224, 4);
                        }
                        // Text fields are UTF-8 with NUL characters removed, so zero padding does
                        // not leave trailing characters.
                        break;
                    case TransConst.MessageType.NetworkSet:       //ネットワーク設定時
                        // Network-setting replies carry only the MAC in bytes 2 to 7.
                        if (strResultType.Equals("12"))
                        {
                            //MAC
                            string strMac = StringChange(6, 2, temp2);
                            strMac = StrChangeMAC(strMac);
                            strSumRec = strSumRec + strMac + "&&&";
                        }
                        break;
                    case TransConst.MessageType.FtpGet:       //ＦＴＰ設定時
                        // The FTP reply gives [1] ID from bytes 8 to 51, [2] password from bytes
                        // 52 to 95, and [3] a server address at byte 96 whose width follows the
                        // system transport.
                        if (strResultType.Equals("13"))
                        {
                            //Admin ID
                            strSumRec = strSumRec + System.Text.Encoding.UTF8.GetString(strMsg, 8, 44).Replace("\0", "") + "&&&";
                            //Admin PASS
                            strSumRec = strSumRec + System.Text.Encoding.UTF8.GetString(strMsg, 52, 44).Replace("\0", "") + "&&&";
                            //FTP情報IPアドレス
                            if (MainDataList.SystemData.Transmission.Equals("IPv4"))
                            {
                                // The address is appended without a separator, so it becomes the
                                // last element.
                                strSumRec += StringChangeIP(4, 96, strMsg);
                            }
                            else
                            {
                                strSumRec += StringChangeIPv6(16, 96, temp2);
                            }
                        }
                        break;
                    case TransConst.MessageType.FirmwareUnzipConfirm:       //ファームウエア展開確認完了
                        // Progress is the two bytes 8 and 9 in padding-free hex, so 0x00 0x05
                        // yields "05" and 0x01 0x00 yields "10".
                        if (strResultType.Equals("17"))
                        {
                            //進捗情報
                            strSumRec = strSumRec + Convert.ToString(strMsg[8], 16) + Convert.ToString(strMsg[9], 16);
                            //前は中身が入っていてエラーだったが、今度の端末では実施をすれば、進捗情報は0以外になる
                        }
                        break;
                    case TransConst.MessageType.FirmwareUpdateConfirm:       //ファームウエア更新確認完了
                        // Terminal status is bytes 8 and 9 read as one big-endian number in
                        // decimal, for example 0x01 0x02 gives "258".
                        if (strResultType.Equals("19"))
                        {
                            //端末ステータス
                            strSumRec += StringChangePort(2, 8, temp2);
                        }
                        break;
                    case TransConst.MessageType.LogGet:       //障害診断ログ取得時
                        // The log file name is at bytes 8 to 71 as zero-padded UTF-8.
                        if (strResultType.Equals("15"))
                        {
                            //ログファイル名
                            strSumRec += System.Text.Encoding.UTF8.GetString(strMsg, 8, 64).Replace("\0", "");
                        }
                        break;
                    case TransConst.MessageType.SettingDownload:       //ファイル設定ダウンロード時
                        // Same 64-byte name field at byte 8, for the setting download reply.
                        if (strResultType.Equals("1b"))
                        {
                            //設定ファイル名
                            strSumRec += System.Text.Encoding.UTF8.GetString(strMsg, 8, 64).Replace("\0", "");
                        }
                        break;
                    case TransConst.MessageType.NetworkCameraGet:       //ネットワークカメラ情報取得時
                        // Same 64-byte name field at byte 8, for the camera information reply.
                        if (strResultType.Equals("1d"))
                        {
                            //設定ファイル名
                            strSumRec += System.Text.Encoding.UTF8.GetString(strMsg, 8, 64).Replace("\0", "");
                        }
                        break;
                    case TransConst.MessageType.WarningConfirm:       //警報確認完了
                        if (strResultType.Equals("1e"))
                        {
                            // Byte 8 set to 1 means an address list follows. Any other value
                            // returns only the type.
                            string strNum = Convert.ToString(strMsg[8], 16);
                            if (strNum.Equals("1"))
                            {
                                // Bytes 9 and 10 give the entry count. The count is also returned
                                // as element [1].
                                int intNum = SSCommon.TryParseInt32(StringChangePort(2, 9, temp2));
                                strSumRec = strSumRec + StringChangePort(2, 9, temp2) + "&&&";
                                if (intNum > 0)
                                {
                                    int index = 0;
                                    for (int i = 0; i < intNum; i++)
                                    {
                                        // Entries are 16 bytes apart starting at byte 11, so entry
                                        // 2 starts at byte 43. IPv4 reads only the first 4 bytes
                                        // of each entry.
                                        index = 11 + i * 16;
                                        if (MainDataList.SystemData.Transmission.Equals("IPv4"))
                                        {
                                            //IPADDRESS 
                                            strSumRec = strSumRec + StringChangeIP(4, index, strMsg) + "&&&";
                                        }
                                        else
                                        {
                                            //IPADDRESS
                                            strSumRec = strSumRec + StringChangeIPv6(16, index, temp2) + "&&&";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case TransConst.MessageType.GetCameraImage:       //カメライメージ取得送信
                        // The camera image reply gives [1] ID from bytes 8 to 135, [2] password
                        // from bytes 136 to 263, [3] the count from byte 264, then one 65-byte
                        // name per entry.
                        if (strResultType.Equals("111"))
                        {
                            //ユーザID
                            strSumRec = strSumRec + System.Text.Encoding.UTF8.GetString(strMsg, 8, 128).Replace("\0", "") + "&&&";
                            //パスワード
                            strSumRec = strSumRec + System.Text.Encoding.UTF8.GetString(strMsg, 136, 128).Replace("\0", "") + "&&&";

                            //リスト数
                            int intCount = SSCommon.TryParseInt32(StringChangePort(1, 264, temp2));
                            // The count is a single byte, so at most 255 entries are read.
                            strSumRec = strSumRec + StringChangePort(1, 264, temp2) + "&&&";
                            if (intCount > 0)
                            {
                                int index = 0;
                                //画像リスト
                                for (int intPos = 0; intPos < intCount; intPos++)
                                {
                                    // Entries start right after the count byte. Entry 0 starts at
                                    // byte 265 and entry 1 at byte 330.
                                    index = 264 + 1 + (intPos * 65);
                                    strSumRec = strSumRec + System.Text.Encoding.UTF8.GetString(strMsg, index, 65).Replace("\0", "") + "&&&";
                                }
                            }
                        }
                        break;
                    case TransConst.MessageType.GetCameraEvent:       //イベント情報取得送信
                        if (strResultType.Equals("112"))
                        {
                            //リスト数
                            int intCount = SSCommon.TryParseInt32(StringChangePort(1, 8, temp2));
                            // The event reply has a 1-byte count at byte 8 followed by 256-byte
                            // entries starting at byte 9.
                            strSumRec = strSumRec + StringChangePort(1, 8, temp2) + "&&&";
                            if (intCount > 0)
                            {
                                int index = 0;
                                // イベント情報リスト
                                for (int intPos = 0; intPos < intCount; intPos++)
                                {
                                    // Entry 0 starts at byte 9 and entry 1 at byte 265. Reading
                                    // past the received buffer throws.
                                    index = 8 + 1 + (intPos * 256);
                                    strSumRec = strSumRec + System.Text.Encoding.UTF8.GetString(strMsg, index, 256).Replace("\0", "") + "&&&";
                                }
                            }
                        }
                        break;
                    case TransConst.MessageType.SIFDownLoad:       //SIFファイルDOWNLOAD送信
                        if (strResultType.Equals("114"))
                        {
                            //ファイル名
                            strSumRec += System.Text.Encoding.UTF8.GetString(strMsg, 8, 64).Replace("\0", "");
                        }
                        break;
                    case TransConst.MessageType.ReturnNormal:       //デフォルト値を戻すの返信
                        if (strResultType.Equals("115"))
                        {
                            // Same flag, count and 16-byte address list layout as the warning
                            // confirmation reply.
                            string strNum = Convert.ToString(strMsg[8], 16);
                            if (strNum.Equals("1"))
                            {
                                int intNum = SSCommon.TryParseInt32(StringChangePort(2, 9, temp2));
                                strSumRec = strSumRec + StringChangePort(2, 9, temp2) + "&&&";
                                if (intNum > 0)
                                {
                                    int index = 0;
                                    for (int i = 0; i < intNum; i++)
                                    {
                                        index = 11 + i * 16;
                                        if (MainDataList.SystemData.Transmission.Equals("IPv4"))
                                        {
                                            //IPADDRESS 
                                            strSumRec = strSumRec + StringChangeIP(4, index, strMsg) + "&&&";
                                        }
                                        else
                                        {
                                            //IPADDRESS
                                            strSumRec = strSumRec + StringChangeIPv6(16, index, temp2) + "&&&";
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case TransConst.MessageType.NetworkSetver2:
                        // The version 2 network reply gives [1] MAC, [2] a profile flag, [3]
                        // address, [4] subnet and [5] gateway.
                        if (strResultType.Equals("116"))
                        {
                            //MAC
                            string strMac = StringChange(6, 2, temp2);
                            strMac = StrChangeMAC(strMac);
                            strSumRec = strSumRec + strMac + "&&&";

                            //プロファイル
                            string byt_pro = Convert.ToString(strMsg[8], 16);
                            // Profile byte 0 is returned as "True" and any other value as "False",
                            // since bool formats that way when concatenated.
                            if (byt_pro.Equals("0"))
                            {
                                // A bool concatenated into a string becomes "True" or "False" with
                                // a capital letter.
                                strSumRec = strSumRec + true + "&&&";
                            }
                            else
                            {
                                strSumRec = strSumRec + false + "&&&";
                            }

                            //SELECT_IP_TYPE
                            string netWorkIPversion = SSCommon.GetIpVersionName(MainDataList.TerminalList[SSCommon.m_TerminalNumber].TerminalData["NE_IP_VERSION"]);
                            // The layout comes from the stored IP version of the current terminal,
                            // not from the reply. IPv4 reads address at 9, subnet at 25 and
                            // gateway at 29. IPv6 reads 16 bytes at 9 and at 29, ending exactly at
                            // byte 44 of a 45-byte reply.
                            if (netWorkIPversion.Equals("IPv4"))
                            {
                                //IPアドレス
                                strSumRec = strSumRec + StringChangeIP(4, 9, strMsg) + "&&&";
                                //サブネットマスク
                                strSumRec = strSumRec + StringChangeIP(4, 25, strMsg) + "&&&";
                                //デフォルトゲートウェイ
                                strSumRec += StringChangeIP(4, 29, strMsg);
                            }
                            else
                            {
                                //IPアドレス
                                strSumRec = strSumRec + StringChangeIPv6(16, 9, temp2) + "&&&";
                                //サブネットマスク
                                strSumRec += "00" + "&&&";
                                //デフォルトゲートウェイ
                                strSumRec += StringChangeIPv6(16, 29, temp2);
                            }
                        }
                        break;
                }

                // Splitting on the separator gives the fields in the order they were appended. A
                // trailing separator would add an empty last element, but each branch appends its
                // last field without one.
                strRecData = strSumRec.Split(strErrMsg, StringSplitOptions.None);
                // The log uses a copy so masking does not change the array returned to the caller.
                string[] strLogData = (string[])strRecData.Clone();
                // For FTP and camera image replies, elements 1 and 2 hold the ID and password, so
                // they are replaced with "***" in the log copy.
                if ((msgSendType == TransConst.MessageType.FtpGet || msgSendType == TransConst.MessageType.GetCameraImage) && strLogData.Length > 2)
                {
                    strLogData[1] = "***";
                    strLogData[2] = "***";
                }
                // Every parsed reply is logged with its request type before being returned.
                SSCommon.WriteLog(strLogData, "Receive::Type is " + SSCommon.TryParseString(msgSendType) + " ResultString::");
                return strRecData;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region "受信メッセージ出力処理"

        /// <summary>
        /// 配列をひとつの文字列にする
        /// </summary>
        /// <param name="iSize"></param>
        /// <param name="iStep"></param>
        /// <param name="byteChangeDate"></param>
        /// <returns></returns>
        public static string StringChange(int iSize, int iStep, string[] byteChangeDate)
        {
            // Despite its name, iStep is the start index. The result joins iSize consecutive hex
            // pairs, for example bytes 2 to 7 give "001A2B3C4D5E".
            string strStrings = "";
            for (int iPos = 0; iPos < iSize; iPos++)
            {
                strStrings += byteChangeDate[iStep++];
            }
            return strStrings;
        }

        /// <summary>
        /// 配列をひとつの文字列にする
        /// </summary>
        /// <param name="iSize"></param>
        /// <param name="iStep"></param>
        /// <param name="byteChangeDate"></param>
        /// <returns></returns>
        public static string StringChangeIP(int iSize, int iStep, byte[] byteChangeDate)
        {
            string strStrings = "";
            for (int iPos = 0; iPos < iSize; iPos++)
            {
                strStrings += byteChangeDate[iStep++];
                // A dot goes between entries but not after the last one.
                if (iPos < iSize - 1)
                {
                    strStrings += ".";
                }
            }
            return strStrings;
        }

        /// <summary>
        /// 配列をひとつの文字列にする
        /// </summary>
        /// <param name="iSize"></param>
        /// <param name="iStep"></param>
        /// <param name="byteChangeDate"></param>
        /// <returns></returns>
        public static string StringChangeIPv6(int iSize, int iStep, string[] strChangeDate)
        {
            // Joins 16 hex pairs into 32 characters and then splits them into eight groups of four
            // without shortening zeros, for example "FE80:0000:0000:0000:0000:0000:0000:0001".
            // Fewer than 16 entries makes Substring throw.
            string strStrings = "";
            for (int iPos = 0; iPos < iSize; iPos++)
            {
                strStrings += strChangeDate[iStep++];
            }
            // Each group is exactly 4 characters taken from fixed positions, so the input must be
            // exactly 32 characters long.
            strStrings = String.Format("{0}:{1}:{2}:{3}:{4}:{5}:{6}:{7}"
                            , strStrings.Substring(0, 4), strStrings.Substring(4, 4)
                            , strStrings.Substring(8, 4), strStrings.Substring(12, 4)
                            , strStrings.Substring(16, 4), strStrings.Substring(20, 4)
                            , strStrings.Substring(24, 4), strStrings.Substring(28, 4));
            return strStrings;
        }

        /// <summary>
        /// UDPポート変換を行う
        /// </summary>
        /// <param name="iSize"></param>
        /// <param name="iStep"></param>
        /// <param name="byteChangeDate"></param>
        /// <returns></returns>
        public static string StringChangePort(int iSize, int iStep, string[] byteChangeDate)
        {
            // Concatenates iSize hex pairs from the start index and reads them as one big-endian
            // number in decimal. For example 1F and 90 give "8080".
            string strStrings = "";
            for (int iPos = 0; iPos < iSize; iPos++)
            {
                strStrings += Convert.ToString(byteChangeDate[iStep++]);
            }
            // A hex value above int.MaxValue would overflow, but single bytes and pairs stay well
            // within range.
            strStrings = Convert.ToInt32(strStrings, 16).ToString();
            return strStrings;
        }
        /// <summary>
        /// Inserts colons into a 12-character hex string, for example "001A2B3C4D5E" becomes
        /// "00:1A:2B:3C:4D:5E". A shorter string makes Substring throw.
        /// </summary>
        public static string StrChangeMAC(string strMac)
        {
            strMac = String.Format("{0}:{1}:{2}:{3}:{4}:{5}"
                            , strMac.Substring(0, 2), strMac.Substring(2, 2)
                            , strMac.Substring(4, 2), strMac.Substring(6, 2)
                            , strMac.Substring(8, 2), strMac.Substring(10, 2));
            return strMac;
        }

        #endregion

        #region "異常対応関連"

        /// <summary>
        /// 異常経路通信用スレッドを開始する
        /// </summary>
        public void StartAbnormalOverWatch()
        {
            try
            {
                // Starts three background threads for the abnormal message, terminal and route
                // checks in SSCommon. IsBackground means they do not keep the process alive on
                // exit.
                SSCommon.ThreadAbnormalMsg = new Thread(new ThreadStart(SSCommon.CheckAbnormalMsg));
                // Each thread is marked as background before Start, since the property must be set
                // before the thread runs.
                SSCommon.ThreadAbnormalMsg.IsBackground = true;
                SSCommon.ThreadAbnormalMsg.Start();

                SSCommon.ThreadAbnormalTerminal = new Thread(new ThreadStart(SSCommon.CheckAbnormalTerminal));
                SSCommon.ThreadAbnormalTerminal.IsBackground = true;
                SSCommon.ThreadAbnormalTerminal.Start();

                SSCommon.ThreadAbnormalRoot = new Thread(new ThreadStart(SSCommon.CheckAbnormalRoute));
                SSCommon.ThreadAbnormalRoot.IsBackground = true;
                SSCommon.ThreadAbnormalRoot.Start();

                // The flags are set only after all three threads have started. If a start fails,
                // the exception is rethrown and the flags stay as they were.
                SSCommon.IsAbnormalExec = true;
                SSCommon.IsAssoFileReadR = true;
                SSCommon.IsAssoFileReadT = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 異常経路通信用スレッドを停止する
        /// </summary>
        public void StopAbnormalOverWatch()
        {
            try
            {
                // The flags are cleared before the threads are aborted, so the check loops see the
                // stop request even when an abort fails.
                SSCommon.IsAbnormalExec = false;
                SSCommon.IsAssoFileReadR = false;
                // Each abort has its own try block, so a null or already-finished thread does not
                // keep the other two from being stopped.
                try
                {
                    SSCommon.ThreadAbnormalMsg.Abort();
                    SSCommon.ThreadAbnormalMsg = null;
                }
                catch (Exception)
                {
                }
                try
                {
                    SSCommon.ThreadAbnormalTerminal.Abort();
                    SSCommon.ThreadAbnormalTerminal = null;
                }
                catch (Exception)
                {
                }
                try
                {
                    SSCommon.ThreadAbnormalRoot.Abort();
                    SSCommon.ThreadAbnormalRoot = null;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
                // Reached only if clearing the flags throws. The references are then cleared
                // without aborting the threads.
                SSCommon.ThreadAbnormalMsg = null;
                SSCommon.ThreadAbnormalTerminal = null;
                SSCommon.ThreadAbnormalRoot = null;
            }
        }

        #endregion
    }

    #endregion

    #endregion

}
