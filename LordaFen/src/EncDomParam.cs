/*
 * Encryption domain given as a network value, a subnet byte and a flag for key exchange across
 * subnets.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EncDomParam
    {
        public uint encryptionDomainNetwork;
        public byte encryptionDomainSubnet;
        public byte supportKeyExchangeForSubnets;
    };
}
