/*
 * Numbers the IPDS back panel, diagnostic, handset, softpanel and CM messages as one sequence from
 * 0 to 9. The panel headings only mark ranges inside that sequence.
 */
namespace LordaFen
{
    public class MIIPDsSettings
    {
        // Back panel
        public const int IPDS_MUTE_ALL_AUDIO_BUTTON = 0;
        public const int IPDS_ADD_SPEAKER_BUTTON = 1;
        /// <summary>
        /// Button presses and LED states share one numbering, with the add speaker button at 1 and
        /// its LED state at 2.
        /// </summary>
        public const int IPDS_ADD_SPEAKER_LED_STATE = 2;
        public const int IPDS_BASE_INTERCOM_BUTTON = 3;
        public const int IPDS_HARD_AUDIO_LEDS_STATE = 4;
        // Diagnostic panel
        public const int IPDS_VERSIONS_RPRT = 5;
        // Handset messages
        public const int IPDS_HANDSET_OFF_HOOK = 6;
        public const int IPDS_HANDSET_PTT_STATE = 7;
        // Softpanel messages
        public const int IPDS_LOGIN_WINDOW_SYNCHRONIZE = 8;
        // CM messages
        public const int IPDS_VOICE_START_STOP = 9;
        
        public const int GTYPE_IPDS_SETTINGS_SIZE = 10;
    }
}
