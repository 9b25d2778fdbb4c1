/*
 * Messages between the DA and a voter card that the library builds or reads: node selection,
 * node status, profiler statistics, the transport frame of a connect and the multicast resend
 * request. Each starts with the common header (or the radio control header), Pack = 1.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// A list of up to 64 voter nodes, with a per-node error code in a report; init() allocates
    /// both arrays and must run before any write.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sVoterRadioSelect
    {
        public byte selectedNum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64, ArraySubType = UnmanagedType.U2)]
        public UInt16[] radioUniqueId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] errType;

        public void init()
        {
            radioUniqueId = new UInt16[64];
            errType = new byte[64];
        }
    };

    /// <summary>
    /// Voter select sent by the DA and the configuration report of the card: the receive, transmit
    /// and mute lists and the transmit steering state.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sVoterRadioSelectByForceMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer msgVer;
        public ushort voterUniqueId;
        public byte reportFlag;
        public ushort initiatorId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string initiatorName;
        public sVoterRadioSelect selectedRx;
        public sVoterRadioSelect selectedTx;
        public sVoterRadioSelect muteState;
        public byte txStearingState;
    };

    /// <summary>State and audio direction of one node of a voter.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sVoterNodeRadioDeviceStatus
    {
        public SSRNCHeader msgHeader;
        public ushort voterUID;
        public ushort uniqueId;
        public byte state;
        public byte ActivityDirection;
    };

    /// <summary>
    /// State of every node of a voter, in node order: two bits per node, four nodes a byte, for
    /// the functional state and the audio direction, and one failure byte per node.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sVoterAllNodesRadioDeviceStatus
    {
        public SSRNCHeader msgHeader;
        public ushort voterUID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] radioFunctionalState;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] audioDirection;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] failureInfo;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sVoterNodeInfoMsg
    {
        public SSRNCHeader msgHeader;
    };

    /// <summary>The DA's acknowledgement of a node alarm, addressed to the management application.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sVoterNodeRadioDeviceStatusFix
    {
        public SSRNCHeader msgHeader;
        public ushort voterUID;
        public ushort nodeId;
        public byte failureDirection;
        public sActionInitiatorData initiatorData;
        public sMsgDirection msgDirection;
    };

    /// <summary>Reports the talk path of one resource.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ResourceConnectionsReport
    {
        public SSRNCHeader msgHeader;
        public ushort resUniqueId;
        public byte logicalRadioIx;
    };

    /// <summary>
    /// Carries a whole message in attachment, the last field; only attachlen bytes of it are sent,
    /// so the frame is sizeof - 4954 + attachlen bytes long.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMsgTransport
    {
        public SSRNCHeader msgHeader;
        public uint msgSeqNum;
        public sAckMsgInfo ackInfo;
        public byte rqstFlag;
        public byte ackRequiredFlag;
        public ushort attachlen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4954)]
        public byte[] attachment;

        public void init()
        {
            attachment = new byte[4954];
        }
    };

    /// <summary>
    /// Asks a multicast proxy to resend the message in buff, the last field, to the recipient; the
    /// request is sizeof - 4600 + buffLen bytes long.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMcastResendMsgRqst
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer curMsgVer;
        public byte rplyFlag;
        public sMcastRecipientInfo recipInfo;
        public ushort buffLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4600)]
        public byte[] buff;

        public void init()
        {
            buff = new byte[4600];
        }
    };

    /// <summary>
    /// The profiler messages share sRadioCtrlHeader and mmcProfilerParams as their prefix, so any
    /// reply can first be read as this one and then by its type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMMCProfilerParamsMsg
    {
        public sRadioCtrlHeader header;
        public mmcProfilerParams profilerParams;

        public void init()
        {
            profilerParams.operand = new UInt32[4];
        }
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sLaunchTimeDelayStatMsg
    {
        public sRadioCtrlHeader header;
        public mmcProfilerParams profilerParams;
        public LaunchTimeDelay lunchTimeDelayStat;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sVnodeRxLinkDelayStatMsg
    {
        public sRadioCtrlHeader header;
        public mmcProfilerParams profilerParams;
        public VnodeRxLinkDelayStatistics vnode_rx_link_delay_statistics;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTxPacketLossStatMsg
    {
        public sRadioCtrlHeader header;
        public mmcProfilerParams profilerParams;
        public TxPacketLossStatistics vnode_tx_packet_loss_statistics;
    };
}
