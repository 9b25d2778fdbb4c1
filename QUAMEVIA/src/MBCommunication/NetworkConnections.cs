/*
 * Owner of the DA's network connections: the UDP control channel, which exists from the start and
 * gets its socket from CreateUDPControlSocket.
 */
namespace MBCommunication
{
    public class NetworkConnections
    {
        private static readonly NetworkConnections instance = new NetworkConnections();

        private NetworkConnections()
        {
            UDPControl = new UDP_Client();
        }

        public static NetworkConnections GetInstance()
        {
            return instance;
        }

        public UDP_Client UDPControl { get; private set; }

        public bool CreateUDPControlSocket()
        {
            return UDPControl.GetSocket() != null || UDPControl.CreateSocket();
        }
    }
}
