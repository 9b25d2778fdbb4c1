/*
 * Blocks that the messages embed but whose fields no code here reads or writes, so nothing fixes
 * their layout; each is an empty packed struct (one byte when marshalled) unless a comment beside
 * its container gives its length. The blocks whose fields the library does use come first.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// The SQM report of up to MAX_RESOURCES_PER_VOTER radios: the count, then one 12-byte record
    /// per radio.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSqmValList
    {
        /// <summary>
        /// This is the count of records that hold data, but the array after it is always marshalled
        /// at its full 64 slots. With 12-byte records the block is 1 + 64 × 12 = 769 bytes, and
        /// entries past radiosNum are sent as they stand.
        /// </summary>
        public byte radiosNum;
        /// <summary>
        /// SizeConst 64 equals MB_VOTER_CONSTANTS.MAX_RESOURCES_PER_VOTER. No init() here allocates
        /// the array, so the 64-element array has to come from whichever code fills the block.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64, ArraySubType = UnmanagedType.Struct)]
        public sOneSqmRadioVal[] radioSqmVal;
    };

    /// <summary>
    /// Pack = 1 places radioInfo directly after the four-byte mcastGroup, at offset 4, with no
    /// padding anywhere in the block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTpValidityCheckMcastAddition
    {
        public uint mcastGroup;
        public sTalkpathSubjIdentity radioInfo;
    };

    /// <summary>
    /// One node of a voter: its type (TX, RX or both), card address, id, names and sub-site.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sVoterNode
    {
        /// <summary>
        /// With Pack = 1 no padding follows this byte. ip sits at offset 1, nodeId at 5, BRName at
        /// 7, subSiteName at 39 and SubSiteId at 71, for 73 bytes in all.
        /// </summary>
        public byte nodeType;
        public uint ip;
        public ushort nodeId;
        /// <summary>
        /// ByValTStr reserves a fixed field of 32 characters, which is 32 bytes under the default
        /// ANSI character set. A longer name is cut to 31 characters plus the terminating null when
        /// marshalled out, and reading back stops at the first null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string BRName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string subSiteName;
        public ushort SubSiteId;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sNodeAlarmData
    {
        /// <summary>
        /// The block is three bytes with Pack = 1: the two-byte nodeId, then nodeLogicalIx at
        /// offset 2.
        /// </summary>
        public ushort nodeId;
        public byte nodeLogicalIx;
    };

    /// <summary>
    /// Explicit layout lets every member start at offset 0 and overlay the others. With
    /// nodeAlarmData as the only member, the union is exactly as long as sNodeAlarmData, three
    /// bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 1)]
    public struct uRadioAlarmData
    {
        [FieldOffset(0)]
        public sNodeAlarmData nodeAlarmData;
    };

    // Radio Buttons Block structures // len = 1280 bytes
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 1280)]
    public struct sGuRadioBtnsDescr
    {
    };

    // 960 len: GU connections structures
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 960)]
    public struct sGuLgclDescr
    {
    };

    /// <summary>
    /// With no fields, nothing can be written into the byte this block occupies when marshalled. A
    /// value read back from a buffer therefore keeps none of the data found at that position.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ConferenceInfoReport
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ConfListForTarget
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ConResourcesInfo
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CREATE_CONF
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DBConfigUpdate
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DrawerPlanPropExt
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DrawerPlanPropExtStatus
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DrawerPlanPropExtStatusVer2Sub0
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DrawerPlanPropExtVer2Sub0
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mcc7500Params
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct PermitToneInfo
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct R_GU_ResBasicConfigDet
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RadioDBConfigData
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RepeaterListView
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ResourceGroupList
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAutoRadioPSTNPatchResp
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAutoRadioPSTNPatchRespVer2Sub0
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sCTtoIPDSSoftKeyDataArr
    {
    };

    /// <summary>
    /// Each empty block is a distinct type, so a value of one cannot be assigned to a field of
    /// another even though they all marshal alike.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SDM3000Config
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sGUBtnLables
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sGUPermitInfoData
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sGUPhoneBsiRadio
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sGuRadioSelCallBtnsDescr
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sGURadioSymbolIndicator
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMdcCallParams
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sOneWSNeghboursListToConfig
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioExtendedModule_Ver3
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioPortsStatusMsg
    {
    };

    /// <summary>
    /// Every instance of a fieldless struct equals default, so setting or copying one inside a
    /// message changes nothing in what is sent.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioSymbolsAll
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSeq6AdvRadioParams
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sShortVoterDataOfAllRadios
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SsrnConfigUser
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNSitesParameters
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTrcFuncTonesTable
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sVoterDataOfAllRadios
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sVoterRadiosIdsList
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sVoterRadiosListShort
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sVoterRXParams
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sVoters
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sVotersShort
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sVoterTXParams
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SystemParamVer4DNS20RegAddition
    {
    };

    /// <summary>
    /// Unlike uRadioAlarmData, this block is declared Sequential, so it has no overlaid members.
    /// Without fields it marshals to the same single byte either way.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct uLEDsStatus
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct uLogicalIndexAdditionalDescr
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct uMessageReceiverData
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct uRadioCtrlBuff
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct uRadioDisplayParams
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct userSignature
    {
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct VersNum
    {
    };

    /// <summary>
    /// A message field of this type takes one byte in the marshalled frame, and each field declared
    /// after it starts one byte further on.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct WSAdditionalParams
    {
    };
}
