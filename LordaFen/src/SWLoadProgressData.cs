using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SW_load_progress_data_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SWLoadProgressData 
    {
        /// <summary>
        /// BYTE
        /// </summary>
        public byte completed;

        /// <summary>
        /// char[MAX_FILE_NAME]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string fileName;
        
        /// <summary>
        /// DWORD
        /// </summary>
        public uint timeForFile_in_Sec;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint fileSize_in_Bytes;

        /// <summary>
        /// char[32]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string spare;
    }
}
