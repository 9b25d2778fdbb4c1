/*
 * Pairs an extended resource record with its resource group list.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ExtResRecordAndGroups
    {
        public ExtResRecord extData;
        public ResourceGroupList groupList;
    };
}
