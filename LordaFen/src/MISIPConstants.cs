/*
 * Numbers the SIP, PSTN, DTMF and GU SIP messages as one sequence from 0 to 21. The module
 * headings only mark ranges inside that sequence and do not start a separate numbering.
 */
namespace LordaFen
{
  public class MISIPConstants
  {
    // SIP Module MIs
    public const int CONNECT_CALL =                     0;
    public const int DISCONNECT_CALL =                  1;
    public const int INCOMMING_CONNECT_CALL =           2;
    public const int PROXY_REGISTER_RQST =              3;  
    public const int SIP_MUTE =                         4;
    public const int SIP_HOLD =                         5;
    public const int SIP_VOLUME =                       6;    
    public const int SIP_PROXY_STATUS =                 7;
    public const int SIP_CALL_STATUS =                  8;
    public const int SIP_SET_REGION_PROXY_TO_ACTIVE =   9;
    public const int SIP_PROXY_STAT_REPORT =    10;
    // PSTN Module MIs
    public const int PSTN_LED	=					11;
    public const int PSTN2RADIO_MUTE			=	12;
    public const int PSTN_CON_STAT_REPORT =  13;
    public const int PSTN2RADIO_CON_STAT_REPORT = 14;
    public const int PSTN2RADIO_AUDIO_SETTINGS 	= 15;
    // DTMF Handling Module MIs
    public const int DTMF_PHONE_DIGIT =	16;
    public const int SIP_DIRECT_PSTN2RADIO_CON_STAT = 17;
    public const int SIP_OMC_DIRECT_PSTN2RADIO_CON_STAT = 18;
    public const int SIP_DIRECT_PSTN2RADIO_CLEAR = 19;
        // GU Sip msgs with OMC
    public const int GU_SIP_REGISTER_RQST = 20;
    /// <summary>
    /// The OMC acknowledgement takes the value right after its request, 21 after 20.
    /// </summary>
    public const int GU_SIP_REGISTER_RQST_OMC_ACK = 21;
    /// <summary>
    /// Counts all 22 identifiers across every module heading above. Adding one at 22 means raising
    /// this to 23.
    /// </summary>
    public const int GTYPE_SIP_GROUP_SIZE = 22; 

  }



}
