/*
 * The DA's one UDP socket (local port 6003): a receive thread hands every datagram, its length and
 * its sender to the subscribed handler, and the send methods address a resource's card or the
 * management application. The last byte of a send names the destination port; PortNumber turns it
 * into the port number that the settings (appSettings of the program's .config) give, by default
 * ports of this machine's stand-in peer.
 */
using LordaFen;
using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MBCommunication
{
    public delegate void UdpMsgReceivedHandler(byte[] msg, int len, IPEndPoint remoteEP);

    public class UDP_Client
    {
        public enum Priority_e : byte
        {
            HIGH = 8,
        }

        public const int LOCAL_PORT = 6003;

        private Socket socket;
        private Thread receiveThread;
        private UdpMsgReceivedHandler msgReceived;

        public bool IsUDPStarted { get; private set; }

        public bool IsSubscribedOnMsg { get { return msgReceived != null; } }

        public Socket GetSocket()
        {
            return socket;
        }

        /// <summary>Binds the local port; false when another socket holds it.</summary>
        public bool CreateSocket()
        {
            Socket udpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            try
            {
                udpSocket.ExclusiveAddressUse = true;
                udpSocket.Bind(new IPEndPoint(IPAddress.Any, LOCAL_PORT));
            }
            catch (SocketException)
            {
                udpSocket.Close();
                return false;
            }
            socket = udpSocket;
            return true;
        }

        public void subscribeOnMsgEvent(UdpMsgReceivedHandler handler)
        {
            msgReceived = handler;
        }

        public void StartUDPEngine()
        {
            if (IsUDPStarted || socket == null)
                return;
            IsUDPStarted = true;
            receiveThread = new Thread(ReceiveLoop) { IsBackground = true, Name = "UDP control" };
            receiveThread.Start();
        }

        private void ReceiveLoop()
        {
            Socket receiveSocket = socket;
            byte[] buffer = new byte[65536];
            while (IsUDPStarted)
            {
                EndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                int len;
                try
                {
                    len = receiveSocket.ReceiveFrom(buffer, ref remote);
                }
                catch (SocketException)
                {
                    if (receiveSocket != socket)
                        break;
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    break;
                }
                byte[] msg = new byte[len];
                Array.Copy(buffer, msg, len);
                UdpMsgReceivedHandler handler = msgReceived;
                if (handler != null)
                    handler(msg, len, (IPEndPoint)remote);
            }
        }

        /// <summary>Sends len bytes of data to destIp (IPAddress.Address form) on the port portId names.</summary>
        public void sendUdpMsg(byte[] data, int len, uint destIp, byte portId)
        {
            Send(data, len, new IPEndPoint(new IPAddress(destIp), PortNumber(portId)));
        }

        /// <summary>Sends to the management application.</summary>
        public void sendCTUdpMsg(byte[] data, int len, byte priority)
        {
            Send(data, len, ManagementApplication());
        }

        /// <summary>The management application's address and port, from the settings.</summary>
        public static IPEndPoint ManagementApplication()
        {
            return new IPEndPoint(IPAddress.Parse(Setting("MMCAddress", "127.0.0.1")), Setting("MMCPort", 6020));
        }

        private void Send(byte[] data, int len, IPEndPoint destination)
        {
            if (socket != null)
                socket.SendTo(data, len, SocketFlags.None, destination);
        }

        /// <summary>
        /// The port that a send's last byte names: the system, control and radio ports of a card,
        /// and its SSRNC port, which also takes resends, validity checks and the echoes sent with
        /// a priority.
        /// </summary>
        public static int PortNumber(byte portId)
        {
            switch (portId)
            {
                case (byte)UDPPorts.SYSTEM_PORT:
                    return Setting("SystemPort", 6010);
                case (byte)UDPPorts.CONTROL_PORT:
                    return Setting("ControlPort", 6011);
                case (byte)UDPPorts.RADIO_PORT:
                case (byte)eRdAddr.RD_NUM_4:
                    return Setting("RadioPort", 6012);
                default:
                    return Setting("SsrncPort", 6013);
            }
        }

        private static int Setting(string name, int defaultValue)
        {
            int value;
            return int.TryParse(ConfigurationManager.AppSettings[name], out value) ? value : defaultValue;
        }

        private static string Setting(string name, string defaultValue)
        {
            return ConfigurationManager.AppSettings[name] ?? defaultValue;
        }

        /// <summary>Stops the receive thread and closes the socket.</summary>
        public void Close()
        {
            IsUDPStarted = false;
            if (socket != null)
            {
                socket.Close();
                socket = null;
            }
        }
    }
}
