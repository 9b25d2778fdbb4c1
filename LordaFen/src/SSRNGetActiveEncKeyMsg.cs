using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_get_active_enc_key_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNGetActiveEncKeyMsg
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// current_rpdfl_key_t
        /// </summary>
        public CurrentRpdflKey encryptionKey;

        /// <summary>
        /// SBYTE
        /// </summary>
        public sbyte useEncryptionFlag;

        /// <summary>
        /// SBYTE
        /// </summary>
        public sbyte errorType;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint keyInstallDate;
    }
}
