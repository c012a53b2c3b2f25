/*
 * Gathers this machine's IPv4 addresses, picks a local address on the same network prefix as the
 * configured database address, and stores it in ./proconfig.ini. It also opens TCP client sockets
 * that first ping the target and then connect, optionally binding a local endpoint. getip depends
 * on GetNetworkInterFaceInfo to fill two lists, and every ConnectSocketClient overload depends on
 * PingIpAddress succeeding before any socket is created. Results and errors go to FliesOperration
 * log files, message boxes, or a text box through ShowInfo.Wshow, and TcpIpRecviceData appends
 * received bytes to a caller-owned list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;       //文件命名空间
using System.Net.NetworkInformation;
using ShowInfo;
namespace IniIO
{
    public class NetSocket
    {
        /// <summary>
        ///  获取找到IP的方法
        /// </summary>
        public string IPinfo = null;

        /* ******************************连接SOCKET******************************* */
        /// <summary>
        /// 连接状态返回的IP地址
        /// SocketIP
        /// </summary>
        public string SocketIP = "";
        /// <summary>
        /// 连接状态返回端口
        /// SocketPort
        /// </summary>
        public string SocketPort = "";
        /* ************************************************************************ */


        /// <summary>
        /// 获取本地主机IP地址
        /// </summary>
        /// <returns></returns>
        public static string GetMyIpAdress()
        {
            // Returns the first address the resolver lists for this host name, without filtering
            // by address family. An empty list throws IndexOutOfRangeException.
            string Name = Dns.GetHostName();
            IPHostEntry myHost = Dns.GetHostByName(Name);
            IPAddress myIP = myHost.AddressList[0];
            return myIP.ToString().Trim();
        }

        /// <summary>
        /// 获取IP内网IP地址的方法
        /// </summary>
        public static void getip()
        {
            NetSocket ns = new NetSocket();
            INI ini = new INI();
            // The prefix is everything before the last dot, so a.b.c.d becomes a.b.c. An empty or
            // missing databaseip has no dot, so LastIndexOf gives -1 and Substring throws
            // ArgumentOutOfRangeException.
            string dataipaddresss = INI.ReadIni("数据库连接", "databaseip", @"./proconfig.ini");
            int lastIndex = dataipaddresss.LastIndexOf(".");
            dataipaddresss = dataipaddresss.Substring(0, lastIndex);
            List<string> enternetType = new List<string>();
            List<string> wirelessType = new List<string>();
            // Fills both lists from the adapters. Below, wireless addresses are used only when no
            // Ethernet IPv4 address was found, and with neither the method returns without
            // writing.
            ns.GetNetworkInterFaceInfo(enternetType, wirelessType);
            //外面的if做无线的处理
            if (enternetType.Count < 1)
            {
                if (wirelessType.Count < 1)
                {
                    return;
                }
                for (int j = 0; j < wirelessType.Count; j++)
                {
                    // An address is kept only if its part before the last dot equals the database
                    // prefix. A removal shifts the indices, so j is set to -1 and the loop
                    // restarts from index 0 after j++. For example, with [x, y] where x does not
                    // match, x is removed and y is then tested at index 0.
                    if (dataipaddresss != wirelessType[j].Substring(0, wirelessType[j].LastIndexOf(".")))
                    {
                        wirelessType.Remove(wirelessType[j]);
                        j = -1;
                    }
                }
                if (wirelessType.Count < 1)
                {
                    
                    return;
                }
                // Only the first matching address is stored as computerip. When none match,
                // nothing is written and any earlier value in the file stays.
                INI.WriteIni("数据库连接", "computerip", wirelessType[0].ToString(), @"./proconfig.ini");
            }
            else if (enternetType.Count >= 1)
            {
                for (int j = 0; j < enternetType.Count; j++)
                {
                    // Same filtering and restart rule as the wireless branch, applied to the
                    // Ethernet addresses.
                    if (dataipaddresss != enternetType[j].Substring(0, enternetType[j].LastIndexOf(".")))
                    {
                        enternetType.Remove(enternetType[j]);
                        j = -1;
                    }
                }
                if (enternetType.Count < 1)
                {
                    return;
                }
                INI.WriteIni("数据库连接", "computerip", enternetType[0].ToString(), @"./proconfig.ini");
            }
        }

        /// <summary>
        /// 获取机器的有限网卡的IP
        /// </summary>
        /// <returns></returns>
        public void GetNetworkInterFaceInfo(List<string> enternetType, List<string> wirelessType)
        {
            #region 获取相应网卡信息
            // Each adapter is sorted by type: Ethernet IPv4 addresses go to enternetType, Wi-Fi
            // IPv4 addresses go to wirelessType, and every other type is ignored. The adapter's
            // own operational status is not checked; only whether any network is available.
            NetworkInterface[] fNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            FliesOperration fo = new FliesOperration();
            foreach (NetworkInterface adapter in fNetworkInterfaces)
            {
                switch (adapter.NetworkInterfaceType)
                {
                    case NetworkInterfaceType.Ethernet:
                        // GetIsNetworkAvailable reports on the machine as a whole, not on this
                        // adapter. When no network is up, the log line and message box therefore
                        // repeat once for each Ethernet adapter.
                        if (NetworkInterface.GetIsNetworkAvailable())
                        {
                            IPInterfaceProperties adapterProperties = adapter.GetIPProperties();
                            UnicastIPAddressInformationCollection addresses = adapterProperties.UnicastAddresses;
                            foreach (UnicastIPAddressInformation address in addresses)
                            {   //得到IPV4的地址,
                                // Only IPv4 unicast addresses are kept; IPv6 entries of the same
                                // adapter are skipped.
                                if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    enternetType.Add(address.Address.ToString());
                                }
                            }
                        }
                        else
                        {
                            FliesOperration.AfterServiceWriteLogFiles("本地连接断开！");
                            MessageBox.Show("已断开！\n请检查网线", "本地联接");
                        }
                        break;
                    case NetworkInterfaceType.Wireless80211:
                        // Wireless adapters are read without the availability test used for
                        // Ethernet.
                        IPInterfaceProperties ApdapterProperties = adapter.GetIPProperties();
                        UnicastIPAddressInformationCollection Addresses = ApdapterProperties.UnicastAddresses;
                        foreach (UnicastIPAddressInformation address in Addresses)
                        {
                            if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                wirelessType.Add(address.Address.ToString());
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            #endregion
        }

        /// <summary>
        /// 获取IPv4地址.
        /// </summary>
        /// <returns>返回本机IPv4地址;</returns>
        public static string[] GetLocalIpv4()
        {
            try
            {
                // Host-name resolution supplies the addresses, and only IPv4 ones are kept. A
                // machine with none yields an empty array, while a resolution error shows a
                // message box and returns null.
                IPAddress[] addressList = Dns.GetHostAddresses(Dns.GetHostName());

                System.Collections.Specialized.StringCollection IPv4_List = new System.Collections.Specialized.StringCollection();

                foreach (IPAddress address in addressList)
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork) IPv4_List.Add(address.ToString());
                }

                string[] returnValue = new string[IPv4_List.Count];
                IPv4_List.CopyTo(returnValue, 0);
                return returnValue;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
            return null;
        }
        /// <summary>
        /// 获取IP地址的方法
        /// </summary>
        /// <param name="combx"></param>
        /// <returns></returns>
        public static bool GetLocalIpv4(System.Windows.Forms.ComboBox combx)
        {
            try
            {
                // New addresses are appended to the combo box's existing items without clearing
                // them, so calling this twice lists each address twice. True is returned even when
                // no IPv4 address was found; false only follows an exception.
                IPAddress[] addressList = Dns.GetHostAddresses(Dns.GetHostName());

                System.Collections.Specialized.StringCollection IPv4_List = new System.Collections.Specialized.StringCollection();

                foreach (IPAddress address in addressList)
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork) IPv4_List.Add(address.ToString());
                }

                string[] returnValue = new string[IPv4_List.Count];
                IPv4_List.CopyTo(returnValue, 0);
                if (returnValue.Length > 0)
                {
                    foreach (string str in returnValue)
                    {
                        combx.Items.Add(str);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// IP检查方法
        /// </summary>
        /// <param name="ipaddress"></param>
        /// <returns></returns>
        public static bool PingIpAddress(string ipaddress)
        {
            try
            {
                Ping pingnative = new Ping();
                PingReply pingreplyIPAddress = null;
                // Both branches return, so each call sends a single ping, using the default
                // timeout of Ping.Send.
                while (true)
                {
                    pingreplyIPAddress = pingnative.Send(ipaddress);
                    if (pingreplyIPAddress.Status == IPStatus.Success)
                    {
                        return true;
                    }
                    else
                    {
                        // Any non-success status, such as a timeout, is logged to
                        // .\SocketConnectLog and reported as false.
                        FliesOperration.AfterServiceWriteLogFiles(" Error:  IP " + ipaddress + " 连接测试失败!，请检查IP是否有效!", @".\SocketConnectLog");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions, for example from a null or unresolvable address, show a message box
                // instead of reaching the caller.
                MessageBox.Show(ex.Message, "提示");
                return false;
            }
        }

        /// <summary>
        /// SocketClient连接的方法
        /// </summary>
        /// <param name="SocketListen">Socket对象</param>
        /// <returns>连接成功或失败</returns>
        public static bool ConnectSocketClient(ref Socket SocketListen, string ConnectIP, string ConnectPort)
        {
            try
            {
                // A host that does not answer ping is never connected to, even if its TCP port is
                // open. In that case SocketListen keeps whatever the caller passed in.
                if (PingIpAddress(ConnectIP))
                {
                    // The new socket is stored in the caller's variable before Connect, so after a
                    // failed connect the caller holds an unconnected socket.
                    SocketListen = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, ProtocolType.Tcp);
                    IPAddress ipaddress = IPAddress.Parse(ConnectIP);
                    // Convert.ToUInt16 limits the port to 0-65535; a larger or non-numeric port
                    // throws, and the catch turns that into a logged false. Connect blocks until
                    // it succeeds or throws SocketException.
                    IPEndPoint IpPort = new IPEndPoint(ipaddress, Convert.ToUInt16(ConnectPort));
                    SocketListen.Connect(IpPort);
                    if (SocketListen.Connected)
                    {
                        FliesOperration.AfterServiceWriteLogFiles("连接终结点：" + SocketListen.LocalEndPoint.ToString() + "，Success:", @".\SocketConnectLog");
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Parse, port and connection failures all end here: the message is appended to
                // .\SocketConnectLog and false is returned.
                FliesOperration.AfterServiceWriteLogFiles(" Error:" + ex.Message, @".\SocketConnectLog");
                return false;
            }
        }
        /// <summary>
        /// SocketClient连接的方法,扩展
        /// </summary>
        /// <param name="SocketListen">Socket对象</param>
        /// <param name="ConnectIP">连接IP</param>
        /// <param name="ConnectPort">连接端口</param>
        /// <param name="localIP">本机连接IP</param>
        /// <param name="LocalPort">本机连接端口</param>
        /// <returns></returns>
        public static bool ConnectSocketClient(ref Socket SocketListen, string ConnectIP, string ConnectPort, string localIP, string LocalPort)
        {
            try
            {
                if (PingIpAddress(ConnectIP))
                {
                    SocketListen = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, ProtocolType.Tcp);

                    IPAddress ipaddress = IPAddress.Parse(ConnectIP);
                    IPEndPoint IpPort = new IPEndPoint(ipaddress, Convert.ToUInt16(ConnectPort));

                    IPAddress localaddress = IPAddress.Parse(localIP);
                    IPEndPoint localIpPort = new IPEndPoint(localaddress, Convert.ToUInt16(LocalPort));
                    // Binding first fixes the local address and port the connection leaves from.
                    // Bind throws if localIP is not an address of this machine or the port is in
                    // use, and a LocalPort of "0" lets the system choose the port.
                    SocketListen.Bind(localIpPort);
                    SocketListen.Connect(IpPort);
                    if (SocketListen.Connected)
                    {
                        FliesOperration.AfterServiceWriteLogFiles("连接终结点：" + SocketListen.LocalEndPoint.ToString() + "，Success:", @".\SocketConnectLog");
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                FliesOperration.AfterServiceWriteLogFiles(" Error:" + ex.Message, @".\SocketConnectLog");
                return false;
            }
        }

        /// <summary>
        /// SocketClient连接的方法,扩展
        /// </summary>
        /// <param name="SocketListen"></param>
        /// <param name="ConnectIP"> ip地址</param>
        /// <param name="ConnectPort">端口 </param>
        /// <returns></returns>
        public static bool ConnectSocketClient(ref Socket SocketListen, string ConnectIP, string ConnectPort, TextBox TextShow)
        {
            try
            {
                if (PingIpAddress(ConnectIP))
                {
                    // Same steps as the first overload, but success and failure are shown in
                    // TextShow through ShowInfo.Wshow.textbox_thread_ShowMsg2 instead of the
                    // connection log.
                    SocketListen = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, ProtocolType.Tcp);
                    IPAddress ipaddress = IPAddress.Parse(ConnectIP);
                    IPEndPoint IpPort = new IPEndPoint(ipaddress, Convert.ToUInt16(ConnectPort));
                    SocketListen.Connect(IpPort);
                    if (SocketListen.Connected)
                    {
                        ShowInfo.Wshow.textbox_thread_ShowMsg2("本地终结点：" + SocketListen.LocalEndPoint.ToString() + " 已连接到服务端！", ref TextShow);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Errors go both to .\applog and to the text box, while success is only shown in
                // the text box, not logged.
                FliesOperration.AfterServiceWriteLogFiles(ex.Message, @".\applog");
                ShowInfo.Wshow.textbox_thread_ShowMsg2(ex.Message, ref TextShow);
                return false;
            }
        }

        /// <summary>
        /// SocketClient连接的方法,扩展
        /// </summary>
        /// <param name="SocketListen">Socket对象</param>
        /// <param name="ConnectIP">连接IP</param>
        /// <param name="ConnectPort">连接端口</param>
        /// <param name="localIP">本机连接IP</param>
        /// <param name="LocalPort">本机连接端口</param>
        /// <returns></returns>
        public static bool ConnectSocketClient(ref Socket SocketListen, string ConnectIP, string ConnectPort, string localIP, string LocalPort, TextBox TextShow)
        {
            try
            {
                if (PingIpAddress(ConnectIP))
                {
                    SocketListen = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, ProtocolType.Tcp);

                    IPAddress ipaddress = IPAddress.Parse(ConnectIP);
                    IPEndPoint IpPort = new IPEndPoint(ipaddress, Convert.ToUInt16(ConnectPort));

                    IPAddress localaddress = IPAddress.Parse(localIP);
                    IPEndPoint localIpPort = new IPEndPoint(localaddress, Convert.ToUInt16(LocalPort));
                    // As in the other binding overload, Bind must come before Connect for the
                    // chosen local endpoint to be used.
                    SocketListen.Bind(localIpPort);
                    SocketListen.Connect(IpPort);
                    if (SocketListen.Connected)
                    {
                        ShowInfo.Wshow.textbox_thread_ShowMsg2("本地终结点：" + SocketListen.LocalEndPoint.ToString() + " 已连接到服务端！", ref TextShow);
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                FliesOperration.AfterServiceWriteLogFiles(ex.Message, @".\applog");
                ShowInfo.Wshow.textbox_thread_ShowMsg2(ex.Message, ref TextShow);
                return false;
            }
        }

        /// <summary>
        /// 读取接收到的信息
        /// </summary>
        /// <param name="SocketRec"></param>
        /// <param name="RecVDatabuffer"></param>
        /// <returns></returns>
        public static bool TcpIpRecviceData(ref Socket SocketRec, List<byte> RecVDatabuffer)//***socket客户端得到的数据
        {
            bool result = false;
            try
            {
                // The 2 MiB buffer (1024 * 1024 * 2 = 2097152 bytes) is allocated anew on every
                // call. A single Receive blocks until some data arrives or the connection ends.
                byte[] lpData = new byte[1024 * 1024 * 2];
                int revisedData = SocketRec.Receive(lpData);
                // Receive returns 0 when the peer closes the connection, which gives false without
                // touching the list. One call may return only part of what the peer sent, so a
                // full message can need several calls, each appending to RecVDatabuffer.
                if (revisedData > 0)
                {
                    byte[] data = new byte[revisedData];
                    for (int i = 0; i < revisedData; i++)
                    {
                        data[i] = lpData[i];
                    }
                    RecVDatabuffer.AddRange(data.ToList());
                    result = true;
                }
            }
            catch (Exception ex)
            {
                // Socket errors, such as a reset connection, show a message box and return false.
                MessageBox.Show(ex.Message);
                result = false;
            }
            return result;
        }

    }
}
