/*
 * Stand-in for the DA's two peers, which are not part of this project: the management application
 * (the code's MMC/CT) and the voter cards (the code's VGU), one card per voter of MMC_Config.csv,
 * with the voter's nodes behind it. A plain console program, not the real ones: it binds each
 * address of the file on the ports the DA sends to, answers each message of the DA from the
 * request and the file, sends the management application's requests on typed commands, and
 * prints every message it gets.
 *
 *   Peer.exe <MMC_Config.csv> [<user name> <PIN>]
 *
 * With a user name and PIN the cards ask the DA to identify itself after each connect and accept
 * only these. Commands: load, connect <voter>, stats <voter>, version,
 * sqm <voter> <node> <value> [rx], status <voter> <node> <state> <direction>, quit.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using LordaFen;
using MBCommunication;
using QUAMEVIA;

namespace Peer
{
    /// <summary>A node of a voter, and the statistics its card keeps for it.</summary>
    class Node
    {
        public ushort Id;
        public string Address;
        public byte Type;
        public string Name;
        public string SubSiteName;
        public ushort SubSiteId;
        public bool StatisticsOn;
        public DateTime StatisticsStart = DateTime.Now;
        public DateTime StatisticsEnd = DateTime.Now;
        /// <summary>SQM reports the card sent for this node while its statistics ran.</summary>
        public uint Packets;
    }

    /// <summary>A voter card: its address and nodes from the file.</summary>
    class Card
    {
        public ushort VoterId;
        public string Address;
        public List<Node> Nodes = new List<Node>();
        public UdpClient RadioSocket;
        /// <summary>
        /// Set once the node list went out on this connection: the DA asks for a renewal after
        /// each list, and that request is not answered with the list again.
        /// </summary>
        public bool NodeListSent;
    }

    static class Program
    {
        static readonly Dictionary<ushort, Card> cards = new Dictionary<ushort, Card>();
        static readonly object printLock = new object();
        static string configFile;
        static string userName;
        static string pin;
        static IPEndPoint da;
        static UdpClient mmc;

        static int Main(string[] args)
        {
            if (args.Length != 1 && args.Length != 3)
            {
                Console.WriteLine("usage: Peer.exe <MMC_Config.csv> [<user name> <PIN>]");
                return 1;
            }
            configFile = Path.GetFullPath(args[0]);
            if (args.Length == 3)
            {
                userName = args[1];
                pin = args[2];
            }
            da = new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["DAAddress"] ?? "127.0.0.1"), UDP_Client.LOCAL_PORT);
            ReadConfigFile();

            IPEndPoint mmcEndPoint = UDP_Client.ManagementApplication();
            mmc = Listen(mmcEndPoint.Address.ToString(), mmcEndPoint.Port);
            HashSet<string> bound = new HashSet<string>();
            foreach (Card card in cards.Values)
            {
                Listen(card.Address, (byte)UDPPorts.SYSTEM_PORT, bound);
                Listen(card.Address, (byte)UDPPorts.CONTROL_PORT, bound);
                Listen(card.Address, (byte)PORT_NUMBER.SSRNC_PRT, bound);
                card.RadioSocket = Listen(card.Address, (byte)UDPPorts.RADIO_PORT, bound);
                foreach (Node node in card.Nodes)
                    Listen(node.Address, (byte)UDPPorts.RADIO_PORT, bound);
            }
            Print("management application at " + mmc.Client.LocalEndPoint + ", " + cards.Count + " voter cards; the DA at " + da);

            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    if (words.Length > 0)
                        Command(words);
                }
                catch (Exception ex)
                {
                    Print(ex.Message);
                }
            }
            return 0;
        }

        /// <summary>
        /// The voters of the file (lines without a voter id) and their nodes (lines with one); the
        /// first line names the cluster.
        /// </summary>
        static void ReadConfigFile()
        {
            List<string[]> rows = File.ReadAllLines(configFile).Skip(1).Where(l => l.Trim().Length > 0)
                .Select(l => l.Split(',').Select(f => f.Trim()).ToArray()).ToList();
            foreach (string[] row in rows.Where(r => r[MBInnerConstants.MMC_CONFIG_FIELD_VOTER_ID].Length == 0))
            {
                Card card = new Card() { VoterId = ushort.Parse(row[MBInnerConstants.MMC_CONFIG_FIELD_RESOURCE_ID]), Address = row[MBInnerConstants.MMC_CONFIG_FIELD_RESOURCE_IP] };
                cards[card.VoterId] = card;
            }
            foreach (string[] row in rows.Where(r => r[MBInnerConstants.MMC_CONFIG_FIELD_VOTER_ID].Length > 0))
            {
                cards[ushort.Parse(row[MBInnerConstants.MMC_CONFIG_FIELD_VOTER_ID])].Nodes.Add(new Node()
                {
                    Id = ushort.Parse(row[MBInnerConstants.MMC_CONFIG_FIELD_RESOURCE_ID]),
                    Address = row[MBInnerConstants.MMC_CONFIG_FIELD_RESOURCE_IP],
                    Type = byte.Parse(row[MBInnerConstants.MMC_CONFIG_FIELD_RESOURCE_TYPE]),
                    Name = row[MBInnerConstants.MMC_CONFIG_FIELD_RESOURCE_NAME],
                    SubSiteName = row[MBInnerConstants.MMC_CONFIG_FIELD_SUB_SITE_NAME],
                    SubSiteId = ushort.Parse(row[MBInnerConstants.MMC_CONFIG_FIELD_SUB_SITE_ID])
                });
            }
        }

        #region Sockets

        /// <summary>Binds address on the port that the DA's port id names, once per address and port.</summary>
        static UdpClient Listen(string address, byte portId, HashSet<string> bound)
        {
            int port = UDP_Client.PortNumber(portId);
            return bound.Add(address + ":" + port) ? Listen(address, port) : null;
        }

        static UdpClient Listen(string address, int port)
        {
            UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Parse(address), port));
            new Thread(Receive) { IsBackground = true }.Start(socket);
            return socket;
        }

        static void Receive(object state)
        {
            UdpClient socket = (UdpClient)state;
            while (true)
            {
                IPEndPoint from = null;
                byte[] msg;
                try
                {
                    msg = socket.Receive(ref from);
                }
                catch (SocketException)
                {
                    continue;
                }
                try
                {
                    Handle(socket, msg, from);
                }
                catch (Exception ex)
                {
                    Print(socket.Client.LocalEndPoint + ": " + ex.Message);
                }
            }
        }

        static void Send<T>(UdpClient socket, T msg, IPEndPoint to) where T : struct
        {
            int size = Marshal.SizeOf(msg);
            socket.Send(Helper.StructureToByteArray(msg, size), size, to);
        }

        static T Read<T>(byte[] bytes) where T : struct
        {
            T msg = new T();
            Helper.ByteArrayToStructure(bytes, ref msg);
            return msg;
        }

        static void Print(string text)
        {
            lock (printLock)
                Console.WriteLine(text);
        }

        #endregion

        #region The voter cards and the management application answer the DA

        static void Handle(UdpClient socket, byte[] msg, IPEndPoint from)
        {
            SSRNCHeader header = Read<SSRNCHeader>(msg);
            Print(socket.Client.LocalEndPoint + " <- group " + header.groupID + ", message " + header.msgID + ", " + msg.Length + " bytes");
            switch (header.groupID)
            {
                case (byte)GroupIdsSrc.RI_GROUP_CONNECTION:
                    if (header.msgID == (byte)EMRadioIntercom.CONNECT_TRANSPORT)
                        AnswerConnect(socket, Read<ConDisconOneToOneVer1Sub0>(Read<sMsgTransport>(msg).attachment), from);
                    break;
                case (byte)eGroupId.VG_CONFIG_MGR:
                    if (header.msgID == (byte)eVgConfigCtrl.DA_CONNECT_IDENTIFY)
                        AnswerIdentify(socket, Read<sCtConnectIdentifyMsg>(msg), from);
                    break;
                case (byte)eGroupId.RADIO_INTERFACE:
                    if (header.msgID == (byte)eRadioMsgIds.REMOTE_CNTRL)
                        AnswerRadioControl(socket, msg, from);
                    else if (header.msgID == (byte)eRadioMsgIds.VOTER_SELECT)
                        AnswerVoterSelect(socket, Read<sVoterRadioSelectByForceMsg>(msg), from);
                    else if (header.msgID == (byte)eRadioMsgIds.RENEW_REQ_MSG)
                        AnswerRenew(socket, Read<sResourceDataRqst_withSeqNum>(msg), from);
                    break;
                case (byte)EMMessageGroup.INDICATION_GROUP:
                    if (header.msgID == (byte)EMIndications.TALK_PATH_VALIDY_CHECK)
                        AnswerValidityCheck(socket, Read<sTalkpathValidityCheck>(msg), from);
                    else if (header.msgID == (byte)EMIndications.VGU_SW_VERSION_DATA_e)
                        Print("DA version " + Read<MMC_DA_SW_Version_Req_Msg>(msg).version);
                    break;
            }
        }

        /// <summary>
        /// A connect is accepted with the request itself, errorType 0; a card that holds
        /// credentials then asks the DA to identify itself.
        /// </summary>
        static void AnswerConnect(UdpClient socket, ConDisconOneToOneVer1Sub0 request, IPEndPoint from)
        {
            if (request.oldMsg.msgHeader.msgID != (byte)GroupRIMessageIds.MSG_CONNECT_ONE_TO_ONE)
            {
                Print("disconnect of voter " + request.oldMsg.recipientUser.uniqueId);
                return;
            }
            request.oldMsg.errorType = 0;
            Send(socket, request, from);
            Card card;
            if (cards.TryGetValue(request.oldMsg.recipientUser.uniqueId, out card))
                card.NodeListSent = false;
            Print("connect of voter " + request.oldMsg.recipientUser.uniqueId + " accepted");
            if (userName != null)
                Send(socket, new SSRNCHeader() { groupID = (byte)EMMessageGroup.USER_LOGIN_GROUP, msgID = (byte)EMUserLogin.DS_CONNECT_IDENTIFY_RQST }, da);
        }

        static void AnswerIdentify(UdpClient socket, sCtConnectIdentifyMsg request, IPEndPoint from)
        {
            bool accepted = userName == null || (request.userName == userName && request.pinText == pin);
            request.msgHeader.msgID = (byte)EMUserLogin.CT_CONNECT_IDENTIFY;
            request.rqstFlag = 0;
            request.errType = (short)(accepted ? 0 : 1);
            Send(socket, request, from);
            Print("DA identified as " + request.userName + ": " + (accepted ? "accepted" : "rejected"));
        }

        static void AnswerRadioControl(UdpClient socket, byte[] msg, IPEndPoint from)
        {
            sRadioCtrlHeader control = Read<sRadioCtrlHeader>(msg);
            if (control.cmd == (byte)EMRemoteCommands.MMC_PROTOCOL_CHANGE)
            {
                Card card;
                if (cards.TryGetValue(control.userID, out card))
                    SendNodeList(socket, card, from);
            }
            else if (control.cmd == (byte)eRadioCtrlCmd.RD_MMC_PROFILER_REMOTE_PARAMS)
            {
                AnswerProfiler(socket, Read<sMMCProfilerParamsMsg>(msg), from);
            }
        }

        static void AnswerRenew(UdpClient socket, sResourceDataRqst_withSeqNum request, IPEndPoint from)
        {
            Card card;
            if (cards.TryGetValue(request.uniqueId, out card) && !card.NodeListSent)
                SendNodeList(socket, card, from);
        }

        static void SendNodeList(UdpClient socket, Card card, IPEndPoint to)
        {
            sMMCVoterNodeList list = new sMMCVoterNodeList();
            list.msgHeader.groupID = (byte)GroupIdsSrc.RI_GROUP_ROUTING_DATA;
            list.msgHeader.msgID = (byte)RadioRouting.VOTER_NODE_LIST;
            list.voterUID = card.VoterId;
            list.firstMsgFlag = 1;
            list.voterNodesNum = (byte)card.Nodes.Count;
            list.voterNodes = new sVoterNode[(int)MBEnums.MB_VOTER_CONSTANTS.MAX_RESOURCES_PER_VOTER];
            for (int i = 0; i < card.Nodes.Count; i++)
            {
                Node node = card.Nodes[i];
                list.voterNodes[i] = new sVoterNode()
                {
                    nodeType = node.Type,
                    ip = Helper.ConvertStringToIp(node.Address),
                    nodeId = node.Id,
                    BRName = node.Name,
                    subSiteName = node.SubSiteName,
                    SubSiteId = node.SubSiteId
                };
            }
            card.NodeListSent = true;
            Send(socket, list, to);
            Print("node list of voter " + card.VoterId + " sent: " + card.Nodes.Count + " nodes");
        }

        /// <summary>The configuration report holds the lists as the DA asked for them, each entry accepted.</summary>
        static void AnswerVoterSelect(UdpClient socket, sVoterRadioSelectByForceMsg request, IPEndPoint from)
        {
            request.msgHeader.msgID = (byte)RICivilMsgIds.RR_VOTER_CONFIGURATION;
            request.reportFlag = 1;
            request.selectedRx.errType = new byte[request.selectedRx.radioUniqueId.Length];
            request.selectedTx.errType = new byte[request.selectedTx.radioUniqueId.Length];
            request.muteState.errType = new byte[request.muteState.radioUniqueId.Length];
            Send(socket, request, from);
            Print("voter " + request.voterUniqueId + ": muted " + string.Join(" ", request.muteState.radioUniqueId.Take(request.muteState.selectedNum))
                + ", receive " + string.Join(" ", request.selectedRx.radioUniqueId.Take(request.selectedRx.selectedNum)));
        }

        static void AnswerValidityCheck(UdpClient socket, sTalkpathValidityCheck request, IPEndPoint from)
        {
            if (request.commonInfo.rqstFlag != 1)
                return;
            request.commonInfo.rqstFlag = 0;
            request.commonInfo.errorType = 0;
            Send(socket, request, from);
        }

        /// <summary>
        /// Types 0 and 2 name a node, types 1 and 3 a voter, whose nodes each answer. Opcodes:
        /// 0 start, 1 stop, 2 retrieve (one report a node), 3 clear.
        /// </summary>
        static void AnswerProfiler(UdpClient socket, sMMCProfilerParamsMsg request, IPEndPoint from)
        {
            ushort id = request.header.userID;
            bool ofVoter = request.profilerParams.type == (byte)DaProfilerStatisticsType.MMC_STATISTICS_RX_VNODE_LINK_DELAY
                || request.profilerParams.type == (byte)DaProfilerStatisticsType.MMC_STATISTICS_RX_PACKET_LOST;
            IEnumerable<Node> nodes = ofVoter ? cards.Where(c => c.Key == id).SelectMany(c => c.Value.Nodes)
                                              : cards.Values.SelectMany(c => c.Nodes).Where(n => n.Id == id);
            foreach (Node node in nodes.ToList())
            {
                switch (request.profilerParams.opcode)
                {
                    case 0:
                        if (!node.StatisticsOn)
                            node.StatisticsStart = DateTime.Now;
                        node.StatisticsOn = true;
                        break;
                    case 1:
                        node.StatisticsOn = false;
                        node.StatisticsEnd = DateTime.Now;
                        break;
                    case 2:
                        SendStatistics(socket, request, node, from);
                        break;
                    case 3:
                        node.Packets = 0;
                        node.StatisticsStart = node.StatisticsEnd = DateTime.Now;
                        break;
                }
            }
        }

        /// <summary>
        /// The node's report of the request's type. Every packet counted lies in the 0 ms delay
        /// bucket: this machine adds no delay, and nothing is lost.
        /// </summary>
        static void SendStatistics(UdpClient socket, sMMCProfilerParamsMsg request, Node node, IPEndPoint to)
        {
            uint start = Helper.ConvertToOMCTimestamp(node.StatisticsStart);
            uint end = Helper.ConvertToOMCTimestamp(node.StatisticsOn ? DateTime.Now : node.StatisticsEnd);
            uint packets = (uint)IPAddress.HostToNetworkOrder((int)node.Packets);
            switch (request.profilerParams.type)
            {
                case (byte)DaProfilerStatisticsType.MMC_STATISTICS_PACKET_DELAY:
                    sLaunchTimeDelayStatMsg delay = new sLaunchTimeDelayStatMsg() { header = request.header, profilerParams = request.profilerParams };
                    delay.lunchTimeDelayStat.lt_delay_arr_counter = new uint[(int)MBEnums.MB_INT_CONSTANTS.NUMBER_OF_LAUNCH_TIME_DELAY_INTERVALS];
                    delay.lunchTimeDelayStat.lt_delay_arr_counter[5] = packets;
                    delay.lunchTimeDelayStat.start_time = start;
                    delay.lunchTimeDelayStat.end_time = end;
                    Send(socket, delay, to);
                    break;
                case (byte)DaProfilerStatisticsType.MMC_STATISTICS_RX_VNODE_LINK_DELAY:
                    sVnodeRxLinkDelayStatMsg link = new sVnodeRxLinkDelayStatMsg() { header = request.header, profilerParams = request.profilerParams };
                    link.vnode_rx_link_delay_statistics.vNodeId = node.Id;
                    link.vnode_rx_link_delay_statistics.delays_array = new uint[(int)MBEnums.MB_INT_CONSTANTS.NUMBER_OF_RX_LINK_DELAY_INTERVALS];
                    link.vnode_rx_link_delay_statistics.delays_array[0] = packets;
                    link.vnode_rx_link_delay_statistics.total_packets_received_count = packets;
                    link.vnode_rx_link_delay_statistics.start_time = start;
                    link.vnode_rx_link_delay_statistics.end_time = end;
                    Send(socket, link, to);
                    break;
                case (byte)DaProfilerStatisticsType.MMC_STATISTICS_TX_PACKET_LOST:
                    sTxPacketLossStatMsg tx = new sTxPacketLossStatMsg() { header = request.header, profilerParams = request.profilerParams };
                    tx.vnode_tx_packet_loss_statistics.voice_packet_counter = packets;
                    tx.vnode_tx_packet_loss_statistics.start_time = start;
                    tx.vnode_tx_packet_loss_statistics.end_time = end;
                    Send(socket, tx, to);
                    break;
                case (byte)DaProfilerStatisticsType.MMC_STATISTICS_RX_PACKET_LOST:
                    sRxPacketLossStatMsg rx = new sRxPacketLossStatMsg() { header = request.header, profilerParams = request.profilerParams };
                    rx.vnode_rx_packet_loss_statistics.vNodeId = node.Id;
                    rx.vnode_rx_packet_loss_statistics.voice_packet_counter = packets;
                    rx.vnode_rx_packet_loss_statistics.start_time = start;
                    rx.vnode_rx_packet_loss_statistics.end_time = end;
                    Send(socket, rx, to);
                    break;
            }
        }

        #endregion

        #region Commands: the management application's requests and the cards' reports

        static void Command(string[] words)
        {
            switch (words[0])
            {
                case "load":
                    MMCLoadChannelCluster load = new MMCLoadChannelCluster() { fileName = configFile, selectVoterFlag = (byte)MBEnums.DaSelectVoterFlag.select_voter };
                    load.msgHeader.groupID = (byte)GroupIdsSrc.RI_GROUP_ROUTING_DATA;
                    load.msgHeader.msgID = (byte)RadioRouting.LOAD_CHANNELS_CLUSTER;
                    Send(mmc, load, da);
                    break;
                case "connect":
                    SendVoterRequest((byte)MMCInitatedMsgIds.MMC_CONNECT_ONE_TO_ONE_REQUEST, ushort.Parse(words[1]));
                    break;
                case "stats":
                    SendVoterRequest((byte)MMCInitatedMsgIds.MMC_OPEN_PROFILER, ushort.Parse(words[1]));
                    break;
                case "version":
                    MMC_DA_SW_Version_Req_Msg version = new MMC_DA_SW_Version_Req_Msg();
                    version.msgHeader.groupID = (byte)EMMessageGroup.INDICATION_GROUP;
                    version.msgHeader.msgID = (byte)EMIndications.VGU_SW_VERSION_DATA_e;
                    Send(mmc, version, da);
                    break;
                case "sqm":
                    SendSqm(cards[ushort.Parse(words[1])], ushort.Parse(words[2]), ushort.Parse(words[3]), words.Length > 4 && words[4] == "rx");
                    break;
                case "status":
                    sVoterNodeRadioDeviceStatus status = new sVoterNodeRadioDeviceStatus()
                    {
                        voterUID = ushort.Parse(words[1]),
                        uniqueId = ushort.Parse(words[2]),
                        state = byte.Parse(words[3]),
                        ActivityDirection = byte.Parse(words[4])
                    };
                    status.msgHeader.groupID = (byte)GroupIdsSrc.RI_GROUP_RADIO_REMOTE_CONTROL;
                    status.msgHeader.msgID = (byte)RICivilMsgIds.RR_VOTER_NODE_STATUS;
                    Send(cards[status.voterUID].RadioSocket, status, da);
                    break;
                default:
                    Print("commands: load | connect <voter> | stats <voter> | version | sqm <voter> <node> <value> [rx] | status <voter> <node> <state> <direction> | quit");
                    break;
            }
        }

        /// <summary>A connect request or the opening of a voter's statistics; the DA reads MMC_Config.csv in ccFileName.</summary>
        static void SendVoterRequest(byte msgId, ushort voterId)
        {
            MMCConnectOneToOneRqst request = new MMCConnectOneToOneRqst()
            {
                rpdflId = (ushort)IPAddress.HostToNetworkOrder((short)voterId),
                ccFileName = Path.GetDirectoryName(configFile)
            };
            request.msgHeader.groupID = (byte)GroupIdsSrc.RI_GROUP_CONNECTION;
            request.msgHeader.msgID = msgId;
            Send(mmc, request, da);
        }

        static void SendSqm(Card card, ushort nodeId, ushort value, bool received)
        {
            sMonitorRqstMsg sqm = new sMonitorRqstMsg() { voterUniqueId = card.VoterId };
            sqm.msgHeader.groupID = (byte)GroupIdsSrc.RI_GROUP_RADIO_REMOTE_CONTROL;
            sqm.msgHeader.msgID = (byte)RICivilMsgIds.RR_VOTER_NODE_SQM_AND_LEDS;
            sqm.sqmValList.radiosNum = 1;
            sqm.sqmValList.radioSqmVal = new sOneSqmRadioVal[(int)MBEnums.MB_VOTER_CONSTANTS.MAX_RESOURCES_PER_VOTER];
            sqm.sqmValList.radioSqmVal[0] = new sOneSqmRadioVal()
            {
                uniqueId = nodeId,
                sqmVal = (ushort)IPAddress.HostToNetworkOrder((short)value),
                radioRxFlag = (byte)(received ? 1 : 0)
            };
            Send(card.RadioSocket, sqm, da);
            Node node = card.Nodes.FirstOrDefault(n => n.Id == nodeId);
            if (node != null && node.StatisticsOn)
                node.Packets++;
        }

        #endregion
    }
}
