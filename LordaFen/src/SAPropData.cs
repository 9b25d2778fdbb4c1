using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SA_prop_data_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SAPropData 
    {
        /// <summary>
        /// BYTE 
        /// </summary>
        public byte encryptionAlg;

        /// <summary>
        /// BYTE 
        /// </summary>
        public byte hashAlg ;

        /// <summary>
        /// BYTE 
        /// </summary>
        public byte securityProtocol;
    }
}
