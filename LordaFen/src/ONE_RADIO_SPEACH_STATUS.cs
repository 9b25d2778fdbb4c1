/*
 * Six-byte packed record of one radio's speech status: its unique id, a status code, a transmit
 * flag and the unique id of the PTT user.
 */
using System.Runtime.InteropServices;
namespace LordaFen
{   
    #region start ConnectionMatrix

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ONE_RADIO_SPEACH_STATUS
    {
        public ushort my_uniqueId;
        public byte my_status; // 1 - mom, 2 - pls, 3 - mum, 4-pls, 5 - priorety, 0 - res is active
        public byte transmit_flag;
        public ushort my_ptt_user_uniqueId;
    };
    #endregion end ConnectionMatrix
}
