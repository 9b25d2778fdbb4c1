using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// radio_patch_request_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RadioPatchRequestMsg
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// con_discon_one_to_one_t
        /// </summary>
        public ConDisconOneToOne originMsg;

        /// <summary>
        /// patch_rqst_src_data_ver1_sub0_t
        /// </summary>
        public PatchRqstSrcDataVer1Sub0 patchRqstSrc;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte speechStartMode;

        /// <summary>
        /// WORD
        /// </summary>
        public ushort timeout;
    } 
}
