using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// Holds the radio resource data that is sent to the OMC
    /// resource_radio_details_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ResourceRadioDetails
    {
        /// <summary>
        /// analog, P25 , DMR , EDACS or NXPD
        /// </summary>
        public byte radio_type;

        /// <summary>
        /// DMR or EDACS only, 
        ///          ACK, A1, A2, A3 only, NXDN only, EDACS NICE override!.
        /// </summary>
        public sbyte radio_interface_protocol;

        /// <summary>
        /// encrypted / clear
        /// </summary>
        public byte radio_net_encrypted;

        /// <summary>
        /// in this case mode can be only in conference mode
        /// </summary>
        public byte audio_recognition_mode;

        /// <summary>
        /// the mode of PTT configured in the resource
        /// </summary>
        public byte radio_ptt_mode;

        /// <summary>
        /// RF mode can be rptr_rptr/rptr_talk-thru/talk-thru_talk-thru
        /// </summary>
        public byte radio_rf_mode;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte logicalRadioIx;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte capabilities;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte silence_ms;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte cross_mute_table_idx;

        /// <summary>
        /// char[2]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string spare;
    }
}
