/*
 * Declares a single 259-byte record, packed with no padding, for exchange with a native peer. Its
 * field order is the wire order, and the two IDs and the trailing reserved text are fixed-width
 * ANSI fields, each holding one character fewer than its size.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sApplication_Agent_Interface_Message
    {
        public byte mod_agc;
        public byte sub_ag;
        public byte mod_state;
        public byte role;
        public short ErrorCode;
        public ushort major_version;
        public ushort minor_version;
        public uint TI;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string operatorsID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string affiliationTable_Id;
        public byte operate_type;
        public uint reservedData1;
        public uint reservedData2;
        public uint reservedData3;
        public uint reservedData4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 196)]
        public string reservedData_str;
    };
}
