/*
 * Numbers the audio settings messages from 0 to 14. Each is a compile-time constant that is built
 * into the code using it, so a changed value takes effect only after that code is rebuilt.
 */
using System.Linq;

namespace LordaFen
{
    public class MIAudioSettingsConstants
    {
        public const int SET_AUDIO_SETTINGS = 0;
        public const int GET_AUDIO_SETTINGS = 1;
        /// <summary>
        /// Entries 2 to 4 keep their slots. Removing one would shift every later identifier and the
        /// group size.
        /// </summary>
        public const int SPARE_INPUT_SPARE = 2; ////obsolete
        public const int SPARE_TLV_SPARE = 3; ////never-used
        public const int TLV_SCALE_IS_NOT_CALIBRATED = 4; //// was never-used
        // from here start MNSC extended audio settings
        public const int MASTER_VOLUME_CMD = 5;
        public const int SPEAKER_ON_OFF_CMD = 6;
        public const int COMMON_PTT_TIMEOUT_CONFIG_CMD = 7;
        public const int COMMON_PTT_TIMEOUT_SET_CMD = 8;
        public const int MINIMUM_VOLUME_SETTINGS = 9;
        public const int VOICE_METER_REQ = 10;
        // Inter Dispatcher Sub-System module messages
        public const int SET_AUDIO_SETTINGS_IPDS = 11;
        public const int GET_AUDIO_SETTINGS_IPDS = 12;
        public const int IPDS_OUTPUT_VOLUME_REPORT = 13;
        public const int SET_IPDS_OUTPUT_VOLUME_CMD = 14;

        /// <summary>
        /// Equals the count of identifiers above, one past the highest, 14.
        /// </summary>
        public const int GTYPE_AUDIO_SETTINGS_GROUP_SIZE = 15;
    }
}
