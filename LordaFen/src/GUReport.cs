/*
 * Gateway reports in three layouts. GUReport holds only the card id, address, PSAP name and proxy
 * name, 50 bytes in all. The two Ver4 forms repeat those fields at the same offsets and add
 * release, audio key, software, system parameter and speed dial version data, so a reader of the
 * short form can parse their prefix.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GUReport
    {
        public ushort cardID;
        public uint cardIP;		// Host order IP
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string PSAPName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string proxyName;
    };

    /// <summary>
    /// Matches GUReport for its first 50 bytes, then adds the version fields and a 6-byte spare.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GUReport_Ver4Sub0
    {
        public ushort cardID;
        public uint cardIP;		// Host order IP
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string PSAPName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string proxyName;
        public ReleaseVersAndAudioEncKeyInfo releaseVersAndAudioInfo;
        public SwReleaseInfo DaSwRelease;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string systemParamsVerName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string guCardName;
        public sRadSpeedDialTblVerToOMC radSpeedDialTblVer;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string spare;
    };

    /// <summary>
    /// Has the same bytes as GUReport_Ver4Sub0 up to radSpeedDialTblVer. radioAliasDbVersion comes
    /// next, so the 6-byte spare moves back by that record's size and this layout is longer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GUReport_Ver4Sub1
    {
        public ushort cardID;
        public uint cardIP;		// Host order IP
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string PSAPName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string proxyName;
        public ReleaseVersAndAudioEncKeyInfo releaseVersAndAudioInfo;
        public SwReleaseInfo DaSwRelease;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string systemParamsVerName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string guCardName;
        public sRadSpeedDialTblVerToOMC radSpeedDialTblVer;
        public RadioAliasDBVersionShortInfo radioAliasDbVersion;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string spare;
    };
}
