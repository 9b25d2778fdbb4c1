/*
 * Two bytes that select the IKE encryption and hash algorithms.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct IKEPropData
    {
        public byte encryptionAlg; // encryption algorithm type
        public byte hashAlg; // hash algorithm type
    };
}
