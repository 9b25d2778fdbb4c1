/*
 * Brings up the DA's UDP engine once, behind a lock, and acts as its peers on loopback. Messages
 * are marshalled structs: Bytes turns one into the datagram that SendToDa sends, and Read turns a
 * received datagram back into a struct. Sockets from Listen and Card are bound to the address and
 * port the DA sends to, so replies sent from them reach the DA from the card's address.
 * WriteClusterFile, LoadVoter and TalkPathOf set up and inspect the shared DAL.Instance state that
 * the tests work on.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using LordaFen;
using MBCommunication;
using QUAMEVIA;
using QUAMEVIA.TalkPathTypes;

namespace Tests
{
    // Starts the DA's engine the way App.Application_Startup does, once for all tests, and plays
    // its peers on loopback: a voter card at 127.0.0.2 and the management application.
    public static class DaPeer
    {
        public const string CardAddress = "127.0.0.2";
        /// <summary>
        /// Guards started, so that concurrent callers initialise the engine only once.
        /// </summary>
        static readonly object startLock = new object();
        static bool started;

        public static void Start()
        {
            lock (startLock)
            {
                // Returns only while the engine still runs. After a shutdown the flag alone is not
                // enough, so the engine is brought up again.
                if (started && DAL.Instance.NetworkConnection.UDPControl.IsUDPStarted)
                    return;
                DAL.Instance.DaSettings.DAType = (byte)eDAType.MLC_8000_DA;
                DAL.Instance.DaSettings.MaxAllowedConnections = 12;
                DAL.Instance.InitMMCClientResource();
                DAL.Instance.DaSettings.UdpMsgHandler.SubscribeUDPControl();
                // The engine starts last, after the settings, the client resource and the handler
                // subscription.
                DAL.Instance.NetworkConnection.UDPControl.StartUDPEngine();
                started = true;
            }
        }

        public static byte[] Bytes<T>(T msg) where T : struct
        {
            // The struct's unmanaged size from Marshal.SizeOf is passed as the length to write.
            return Helper.StructureToByteArray(msg, Marshal.SizeOf(msg));
        }

        public static T Read<T>(byte[] bytes) where T : struct
        {
            T msg = new T();
            Helper.ByteArrayToStructure(bytes, ref msg);
            return msg;
        }

        // A socket of the voter card (or of the management application at 127.0.0.1) on the
        // port the DA sends to.
        public static UdpClient Listen(string address, int port)
        {
            UdpClient client = new UdpClient(new IPEndPoint(IPAddress.Parse(address), port));
            // Receive throws a SocketException after three seconds without a datagram, so a
            // missing reply fails the test instead of hanging it.
            client.Client.ReceiveTimeout = 3000;
            return client;
        }

        public static UdpClient Card(byte portId)
        {
            // Binds to the card's address, on the port that UDP_Client.PortNumber gives for the
            // port id.
            return Listen(CardAddress, UDP_Client.PortNumber(portId));
        }

        public static byte[] Receive(UdpClient client)
        {
            // Receive fills in the sender's endpoint, which is not used.
            IPEndPoint from = null;
            return client.Receive(ref from);
        }

        public static void SendToDa(UdpClient from, byte[] msg)
        {
            // The source address is the one the socket is bound to, so a datagram sent from a card
            // socket comes from 127.0.0.2.
            from.Send(msg, msg.Length, new IPEndPoint(IPAddress.Loopback, UDP_Client.LOCAL_PORT));
        }

        // MMC_Config.csv with the cluster line and voters 11 and 12 at the card address, the
        // first with two nodes.
        public static string WriteClusterFile(string name, bool withVoters)
        {
            // Each name gets its own folder under the temp path, and repeated calls overwrite the
            // same file.
            string folder = Path.Combine(Path.GetTempPath(), "da-tests-" + name);
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "MMC_Config.csv");
            // The first line holds the cluster name and type, which come back as ccName and
            // ccType.
            string text = name + ",Analog\n";
            // Without voters only the cluster line is written. Nodes 101 and 102 name voter 11 in
            // their seventh field.
            if (withVoters)
                text += "11," + CardAddress + ",1,,Voter 11,,,Channel A,,\n" +
                        "12," + CardAddress + ",1,,Voter 12,,,Channel B,,\n" +
                        "101,127.0.0.3,3,,BR 1,,11,,Site 1,1\n" +
                        "102,127.0.0.4,2,,BR 2,,11,,Site 2,2\n";
            File.WriteAllText(path, text);
            return path;
        }

        // The management application's LOAD_CHANNELS_CLUSTER, asking for the cluster window.
        public static void LoadChannelsCluster(string fileName)
        {
            MMCLoadChannelCluster msg = new MMCLoadChannelCluster();
            msg.msgHeader.groupID = (byte)GroupIdsSrc.RI_GROUP_ROUTING_DATA;
            msg.msgHeader.msgID = (byte)RadioRouting.LOAD_CHANNELS_CLUSTER;
            msg.fileName = fileName;
            msg.selectVoterFlag = (byte)MBEnums.DaSelectVoterFlag.select_voter;
            // Sent from a socket on a free ephemeral port, which is closed right after sending.
            using (UdpClient mmc = new UdpClient(0))
                SendToDa(mmc, Bytes(msg));
        }

        // The management application's request to connect the DA to the voter.
        public static void RequestConnect(Voter voter)
        {
            MMCConnectOneToOneRqst request = new MMCConnectOneToOneRqst();
            request.msgHeader.groupID = (byte)GroupIdsSrc.RI_GROUP_CONNECTION;
            request.msgHeader.msgID = (byte)MMCInitatedMsgIds.MMC_CONNECT_ONE_TO_ONE_REQUEST;
            // The id goes in network byte order: on a little-endian host, voter 12 (0x000C) is
            // stored as 0x0C00.
            request.rpdflId = (ushort)IPAddress.HostToNetworkOrder((short)voter.Id);
            // The request carries the folder of the rewritten cluster file, not the file path
            // itself.
            request.ccFileName = Path.GetDirectoryName(WriteClusterFile("Cluster", true));
            using (UdpClient mmc = new UdpClient(0))
                SendToDa(mmc, Bytes(request));
        }

        public static Voter LoadVoter(ushort id)
        {
            // The cluster file is rewritten and parsed on each call. The result is null if no
            // resource has the key built from the id and 0.
            DAL.Instance.parseMMCConfigFile(WriteClusterFile("Cluster", true));
            Resource voter;
            DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(id, 0), out voter);
            return (Voter)voter;
        }

        public static TalkPath TalkPathOf(Voter voter)
        {
            TalkPath talkPath;
            // Null when the voter has no talk path.
            DAL.Instance.TalkPaths.TryGetValue(Helper.GetResourceKey(voter.Id, 0), out talkPath);
            return talkPath;
        }

        // The card's answer to the DA's identification: the credentials are rejected.
        public static byte[] Reject(byte[] identification)
        {
            // The answer reuses the DA's identification, credentials included, and turns it into a
            // reply with the CT message id, rqstFlag 0 and errType 1. The tests accept with
            // errType 0.
            sCtConnectIdentifyMsg answer = Read<sCtConnectIdentifyMsg>(identification);
            answer.msgHeader.msgID = (byte)EMUserLogin.CT_CONNECT_IDENTIFY;
            answer.rqstFlag = 0;
            answer.errType = 1;
            return Bytes(answer);
        }

        public static bool Wait(ManualResetEvent e)
        {
            // Returns false after three seconds without the event, so the caller's Assert.True
            // fails.
            return e.WaitOne(3000);
        }
    }
}
