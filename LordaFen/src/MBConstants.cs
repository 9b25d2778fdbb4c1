/*
 * Gathers the fixed codes, bit masks, limits, defaults and a few path strings that the rest of the
 * program compares against and puts into messages, all as public members of one class that cannot
 * be instantiated. Nearly every member is a C# const, which the compiler copies into each calling
 * assembly, so a changed value reaches a caller only when that caller is rebuilt, and a side still
 * built with the old number will read the new one differently. Values come in runs: codes counted
 * up from 0, a count member one past the last code, and MIN, MAX and DEFAULT triples for settings.
 * Only the two ping size fields at the end are computed at run time, from the marshaled sizes of
 * two message types, when the class's static fields are initialized.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// Pure holder of values: no instance state and no methods. A recurring rule is that a member
    /// ending in _NUM, _SIZE or _TYPES_NUM equals the highest code of its run plus one, so adding a
    /// code means raising that count too. Members declared as constants may refer to each other in
    /// any textual order, because C# resolves constant references across the whole class as long as
    /// no cycle forms.
    /// </summary>
    public class MBConstants
    {
        /// <summary>
        /// Top-level group codes 0 to 2; FF_GROUPS_NUM = 3 is one past FF_GROUP_PING, so it can
        /// size anything indexed by group.
        /// </summary>
        public const int FF_GROUP_REPORTS = 0;
        public const int FF_GROUP_MSGER = 1;
        public const int FF_GROUP_PING = 2;
        public const int FF_GROUPS_NUM = 3;

        /// <summary>
        /// Type codes restart at 0 inside each group, so a type value means something only together
        /// with its group code: 0 is the users report here, a text message in the messenger group
        /// and a ping request in the ping group.
        /// </summary>
        public const int FF_TYPE_GET_SYSTEM_USERS_REPORT = 0;
        public const int FF_TYPE_GET_SYSTEM_SIP_SERVERS_STATUS = 1;
        /// <summary>
        /// Count of report types: codes 0 and 1 give 2. A new report type takes code 2 and raises
        /// this to 3.
        /// </summary>
        public const int FF_GROUP_REPORTS_SIZE = 2;

        /// <summary>
        /// Messenger types 0 to 6; FF_GROUP_MSGER_SIZE = 7 on the next lines counts them.
        /// </summary>
        public const int FF_TYPE_MSGER_TEXT = 0;
        public const int FF_TYPE_MSGER_ACK = 1;
        public const int FF_TYPE_MSGER_INVITE = 2;
        public const int FF_TYPE_MSGER_INVITE_REPLY = 3;
        public const int FF_TYPE_MSGER_BYE = 4;
        public const int FF_TYPE_MSGER_STATUS_INQ = 5;
        public const int FF_TYPE_MSGER_BROADCAST = 6;
        public const int FF_GROUP_MSGER_SIZE = 7;

        /// <summary>
        /// Ping types 0 to 4; FF_GROUP_PING_SIZE = 5 counts them. Request, ack and result share
        /// this group with the unit request and answer pair.
        /// </summary>
        public const int FF_TYPE_PING_PERFORM_REQUEST = 0;
        public const int FF_TYPE_PING_PERFORM_ACK = 1;
        public const int FF_TYPE_PING_PERFORM_RESULT = 2;
        public const int FF_TYPE_PING_UNIT_RQST = 3;
        public const int FF_TYPE_PING_UNIT_ANS = 4;
        public const int FF_GROUP_PING_SIZE = 5;

        /// <summary>
        /// Two warm-up jitter ceilings exist side by side: 600 and a larger 5000. A value between
        /// 601 and 5000 passes a check against the second and fails one against the first.
        /// </summary>
        public const int MAX_WARM_UP_JITTER_VALUE = 600;
        public const int MAX_WARM_UP_JITTER_VALUE_NEW = 5000;
        public const int MAX_WAN_JITTER_VALUE = 600;
        public const int MAX_LAN_JITTER_VALUE = 600;
        /// <summary>
        /// Jitter values range from 10 up to the 600 ceilings above, with 50 as the default.
        /// </summary>
        public const int MIN_JITTER_BUFFER_VALUE = 10;
        public const int DEFAULT_JITTER_VALUE = 50;
        public const int MIN_WARMUP_BUFFER_VALUE = 0;
        public const int DEFAULT_IDEN_WARMUP_BUFFER_VALUE = 500;
        public const int DEFAULT_TRUNK_WARMUP_BUFFER_VALUE = 1000;
        /// <summary>
        /// Resolves to MIN_WARMUP_BUFFER_VALUE, which is 0, so the plain default is no warm-up at
        /// all, while the two lines above give larger defaults of 500 and 1000 for the other cases.
        /// </summary>
        public const int DEFAULT_WARMUP_BUFFER_VALUE = MIN_WARMUP_BUFFER_VALUE;
        /// <summary>
        /// One past the maximum, 600 + 1 = 601, so the value lies just outside the accepted range
        /// and cannot be mistaken for a real setting. The LAN line below uses the same pattern.
        /// </summary>
        public const int INVALID_WAN_JITTER_VALUE = (MAX_WAN_JITTER_VALUE + 1);
        public const int INVALID_LAN_JITTER_VALUE = (MAX_LAN_JITTER_VALUE + 1);
        /// <summary>
        /// Silence runs from 10 to 2500 with a default of 1000.
        /// </summary>
        public const int MIN_SILENCE_VALUE = 10;
        public const int MAX_SILENCE_VALUE = 2500;
        public const int DEFAULT_SILENCE_VALUE = 1000;
        /// <summary>
        /// The sum bound equals each single bound of 600, so two values that each pass alone can
        /// fail together: a WAN jitter of 400 plus a LAN jitter of 300 gives 700, above 600.
        /// </summary>
        public const int MAX_JITTERS_SUM = 600;


        // maximum number of cycles for the TxTP
        public const int MAX_NUM_OF_CYCLES = 4;
        // maximum number of tones in each cycle for the TxTP
        public const int MAX_TONES_IN_PERIOD = 2;

        // system parameters:
        public const int PERMIT_TIMEOUT_MIN = 1;
        /// <summary>
        /// The permit timeout is bounded to 1 through 5; PERMIT_PTT_TIMEOUT on the next line, 3,
        /// falls inside that range.
        /// </summary>
        public const int PERMIT_TIMEOUT_MAX = 5;
        public const int PERMIT_PTT_TIMEOUT = 3;

        // tone attenuation conversion table
        public const int PERMIT_TONE_ATTENUATION_NOT_USED = 0;
        /// <summary>
        /// Attenuation codes run 0 to 5; 0 means unused and the five levels take 1 to 5, so a level
        /// number n is stored as n + 1. For example, LEVEL_2 is stored as 3.
        /// </summary>
        public const int PERMIT_TONE_ATTENUATION_LEVEL_0 = 1;
        public const int PERMIT_TONE_ATTENUATION_LEVEL_1 = 2;
        public const int PERMIT_TONE_ATTENUATION_LEVEL_2 = 3;
        public const int PERMIT_TONE_ATTENUATION_LEVEL_3 = 4;
        public const int PERMIT_TONE_ATTENUATION_LEVEL_4 = 5;
        /// <summary>
        /// Both the maximum and the default point to LEVEL_4, which is 5, so a new value starts at
        /// the top of the range.
        /// </summary>
        public const int PERMIT_TONE_ATTENUATION_LEVEL_MAX = PERMIT_TONE_ATTENUATION_LEVEL_4;
        public const int PERMIT_TONE_ATTENUATION_LEVEL_DEFAULT = PERMIT_TONE_ATTENUATION_LEVEL_4;

        /// <summary>
        /// AGC values 0 to 31 cover 32 steps, the range of a 5-bit field. The defaults below, 1 and
        /// 27, keep the low limit under the high one.
        /// </summary>
        public const int MIN_AGC_VAL = 0;
        public const int MAX_AGC_VAL = 31;
        public const int DEFAULT_LOW_LIMIT_AGC = 1;
        public const int DEFAULT_HIGH_LIMIT_AGC = 27;

        /// <summary>
        /// Average voice target from 100 to 30000; the default 8192 equals 2 to the power 13.
        /// </summary>
        public const int MIN_AGC_AVERAGE_VOICE_VALUE = 100;
        public const int MAX_AGC_AVERAGE_VOICE_VALUE = 30000;
        public const int DEFAULT_AGC_AVERAGE_VOICE_VALUE = 8192;

        /// <summary>
        /// AGC hold time from 1 to 30 with a default of 4.
        /// </summary>
        public const int MIN_AGC_HOLD_TIME_DURATION = 1;
        public const int MAX_AGC_HOLD_TIME_DURATION = 30;
        public const int DEFAULT_AGC_HOLD_TIME_DURATION = 4;

        // radio system parameter
        public const int MAX_HLGT_TRC_TONE_VAL = 12;       // 12DBm0 == 0DBm
        /// <summary>
        /// Range for this tone level is -10 to 12, with a default of 10 near the top of the range.
        /// </summary>
        public const int MIN_HLGT_TRC_TONE_VAL = -10;      // -10DBm0 == 0DBm
        public const int DEFAULT_HLGT_TRC_TONE_VAL = 10;    // 10DBm0 == 0DBm

        /// <summary>
        /// Range -30 to 10 with a default of 0.
        /// </summary>
        public const int MAX_FT_TRC_TONE_VAL = 10;         // 10DBm0 == 0DBm
        public const int MIN_FT_TRC_TONE_VAL = -30;        // -30DBm0 == 0DBm
        public const int DEFAULT_FT_TRC_TONE_VAL = 0;

        /// <summary>
        /// Range -30 to 0, so this tone level is never positive; the default sits at -20.
        /// </summary>
        public const int MAX_PTT_TRC_TONE_VAL = 0;         // 0DBm0 == 0DBm
        public const int MIN_PTT_TRC_TONE_VAL = -30;        // -30DBm0 == 0DBm
        public const int DEFAULT_PTT_TRC_TONE_VAL = -20;

        /// <summary>
        /// Duration from 100 to 500 with a default of 120, near the low end.
        /// </summary>
        public const int MAX_HLGT_TRC_DURATION_VAL = 500;
        public const int MIN_HLGT_TRC_DURATION_VAL = 100;
        public const int DEFAULT_HLGT_DURATION = 120;  // 120msec

        /// <summary>
        /// Duration from 30 to 150 with a default of 40.
        /// </summary>
        public const int MAX_FT_TRC_DURATION_VAL = 150;
        public const int MIN_FT_TRC_DURATION_VAL = 30;
        public const int DEFAULT_FT_DURATION = 40;  // 40 msec

        /// <summary>
        /// Both default frequencies are 2175, the same value under two names, so they can be
        /// changed apart from each other.
        /// </summary>
        public const int DEFAULT_HLGT_TRC_FREQUENCY_VAL = 2175;

        public const int DEFAULT_PTT_TRC_FREQUENCY_VAL = 2175;

        /// <summary>
        /// Defaults of 1150 and 1050 both lie under the shared ceiling of 2150 on the line after.
        /// </summary>
        public const int DEFAULT_ENCRYPTED_TRC_FREQ = 1150;
        public const int DEFAULT_CLEAR_TRC_FREQ = 1050;
        public const int MAX_ENC_CLR_TRC_FREQ = 2150;

        /// <summary>
        /// Zero is off and one is on, so a flag read as a boolean gives the expected meaning.
        /// </summary>
        public const int ENCRYPT_DISABLE_FLG = 0;
        public const int ENCRYPT_ENABLE_FLG = 1;

        /// <summary>
        /// Two frequency kinds, 0 and 1, parallel to the encrypt flags above.
        /// </summary>
        public const int CODED_FREQ_TYPE = 0;
        public const int CLEAR_FREQ_TYPE = 1;

        /// <summary>
        /// Two control modes, 0 and 1; RADIO_ACIM_CNTRL_MODE_SET among the radio commands below
        /// carries a choice between such modes.
        /// </summary>
        public const int TRC_CONTROL_MODE = 0;
        public const int ACIM_CONTROL_MODE = 1;

        public const int DEFAULT_CRITICAL_NOISE_TIME_INT = 0; // must be as this for backward compatibility
        /// <summary>
        /// Range 0 to 5000 ms. The plain default stays 0, as the existing note above requires,
        /// while the trunked default is 3000.
        /// </summary>
        public const int MIN_CRITICAL_NOISE_TIME_VALUE = 0; // 0ms
        public const int MAX_CRITICAL_NOISE_TIME_VALUE = 5000; // 5s
        public const int DEFAULT_CRITICAL_NOISE_TRUNKED_TIME_INT = 3000; // 3s

        /// <summary>
        /// Range 0 to 1500 ms with a default of 500.
        /// </summary>
        public const int MIN_IGNORE_RX_AFTER_TX_TIME = 0; // 0ms
        public const int MAX_IGNORE_RX_AFTER_TX_TIME = 1500; // 1.5s
        public const int DEFAULT_IGNORE_RX_AFTER_TX_TIME = 500; // 500ms

        /// <summary>
        /// Default volume levels for the unit and the two audio head types; the HS and HM prefixes
        /// are kept as they stand.
        /// </summary>
        public const int RGU_DEFAULT_VOLUME = 25;
        public const int HS_MIC_DEFAULT_VOLUME = 24;
        public const int HS_HEAD_LR_DEFAULT_VOLUME = 0;
        public const int HS_SPEAKER_DEFAULT_VOLUME = 20;
        public const int HM_MIC_DEFAULT_VOLUME = 15;
        public const int HM_HEAD_LR_DEFAULT_VOLUME = 15;
        public const int HM_SPEAKER_DEFAULT_VOLUME = 20;
        public const int ACTIVE_INPUT_DEVICE_DEFAULT = 1;
        public const int DEFAULT_ECHO = 7;

        // Autodial timers
        public const int MAX_SB9600_DOUBLE_CMD_DELTA_TIME = 5000;
        /// <summary>
        /// Delta time bounds of 50 to 5000 with defaults of 500 for both the general and the SB9600
        /// case.
        /// </summary>
        public const int MIN_SB9600_DOUBLE_CMD_DELTA_TIME = 50;
        public const int DEFAULT_DOUBLE_CMD_DELTA_TIME = 500;
        //SB9600 + old CDM autodial timer
        public const int DEFAULT_SB9600_DOUBLE_CMD_DELTA_TIME = 500;


        /// <summary>
        /// Audio frame time is bounded to 10 through 40.
        /// </summary>
        public const int MIN_AUDIO_FRAME_TIME = 10;
        public const int MAX_AUDIO_FRAME_TIME = 40;

        public const int MAX_MC_LOOP_TEST_TIME = 600; //sec  == 10 minutes
        public const int MAX_MC_PTT_PRESS_TIME = 50;  //sec
        /// <summary>
        /// The path ends in a slash, so plain concatenation with the file name on the next line
        /// gives NV_RAM_DEV:Backup/Audio/calibration_play.wav without adding a separator.
        /// </summary>
        public const string TX_CALIBRATION_GU_FPATH = "NV_RAM_DEV:Backup/Audio/"; //path of the calibration
        public const string TX_CALIBRATION_GU_FNAME = "calibration_play.wav"; //name of the calibration file in GU
        //controlled scope
        public const int MIN_SCOPE_TIMEOUT = 1; // minutes
        /// <summary>
        /// 600 minutes is 10 hours, the longest scope timeout; the shortest is 1 minute.
        /// </summary>
        public const int MAX_SCOPE_TIMEOUT = 600; // minutes

        /// <summary>
        /// Scope test duration from 2 to 10 seconds.
        /// </summary>
        public const int MIN_SCOPE_TEST_DURATION = 2; // seconds
        public const int MAX_SCOPE_TEST_DURATION = 10; // seconds

        /// <summary>
        /// 32768 is 2 to the power 15, one past the largest positive 16-bit sample value of 32767.
        /// </summary>
        public const int MAX_SCOPE_TRESHOLD = 32768;

        /// <summary>
        /// Scope channels are indexed 0 and 1, matching MAX_NUM_OF_SCOPE_CHANNELS = 2 below.
        /// </summary>
        public const int CHANNEL_A = 0; // Scope CHANNEL A identifier
        public const int CHANNEL_B = 1; // Scope CHANNEL B identifier
        /// <summary>
        /// 255 lies far outside the channel indices 0 and 1, so it marks no trigger without
        /// clashing with a real channel.
        /// </summary>
        public const int NO_TRIGGER_CHANNEL = 255; // No Trigger source identifier


        /// <summary>
        /// Single-bit masks 1, 2 and 4 combine with bitwise OR: reset plus clear connections is
        /// 0x3, and all three together are 0x7.
        /// </summary>
        public const int MODIFY_MASK_RESET = 0x1;
        public const int MODIFY_MASK_CLEAR_CONNECTIONS = 0x2;
        public const int MODIFY_MASK_CLEAR_VOTER_NODES = 0x4;

        /// <summary>
        /// 3600 seconds is one hour and 86400 is one day.
        /// </summary>
        public const int MIN_IKE_LIFETIME = 3600; //sec
        public const int DEFAULT_IKE_LIFETIME = 86400; //sec

        /// <summary>
        /// IPsec lifetime from at least 60 seconds, with 3600, one hour, as the default; both sit
        /// far below the IKE default of one day.
        /// </summary>
        public const int MIN_IPSEC_LIFETIME = 60; //sec
        public const int DEFAULT_IPSEC_LIFETIME = 3600; //sec

        /// <summary>
        /// Declared as UInt32 because 0xFFFFFFFF, which is 4294967295, does not fit in a signed int
        /// const.
        /// </summary>
        public const UInt32 MAX_LIFETIME = 0xFFFFFFFF; //max 32 bit value

        /// <summary>
        /// Two repeater frequencies 100 apart: 1550 for off and 1450 for on.
        /// </summary>
        public const int DEFAULT_TRC_REPEATER_OFF_FREQ = 1550;
        public const int DEFAULT_TRC_REPEATER_ON_FREQ = 1450;

        //SCL
        public const int MAX_LOGICAL_RADIO_IX_LIVE_TIMEOUT = 250; //50*5ms=250ms
        /// <summary>
        /// Evaluates to 10, far under the maximum of 250 on the line above.
        /// </summary>
        public const int DEFAULT_LOGICAL_RADIO_IX_LIVE_TIMEOUT = 2*5; // We should consider adjustability

        /// <summary>
        /// Three detect modes, 0 to 2; the polarity pair below applies to input levels.
        /// </summary>
        public const int LGCL_IX_DETECT_MODE_DISCRETE_INPUT = 0;
        public const int LGCL_IX_DETECT_MODE_BCD_INPUT = 1;
        public const int LGCL_IX_DETECT_MODE_TONES = 2;

        /// <summary>
        /// Polarity 0 is active low and 1 is active high, the same 0/1 order as the L3 and COR
        /// polarity pairs further down.
        /// </summary>
        public const int LGCL_IX_POLARITY_MODE_ACTIVE_LOW = 0;
        public const int LGCL_IX_POLARITY_MODE_ACTIVE_HIGH = 1;

        /// <summary>
        /// Two logical index types, 0 for PL tones and 1 for DPL codes.
        /// </summary>
        public const int PL_TONE_LOGICAL_INDEX_TYPE = 0;
        public const int DPL_CODE_LOGICAL_INDEX_TYPE = 1;

        public const int MONITOR_RIGHT_EAR = 0;
        public const int MONITOR_LEFT_EAR = 1;

        //KeepAlive configuration
        public const int MIN_BSI_RTCP_KEEPALIVE_INTERVAL = 1;
        /// <summary>
        /// Interval range 1 to 60 with a default of 5; the timeout range on the next lines is 1 to
        /// 100, also defaulting to 5.
        /// </summary>
        public const int DEFAULT_BSI_RTCP_KEEPALIVE_INTERVAL = 5;
        public const int MAX_BSI_RTCP_KEEPALIVE_INTERVAL = 60;

        public const int MIN_BSI_RTCP_KEEPALIVE_TIMEOUT = 1;
        public const int DEFAULT_BSI_RTCP_KEEPALIVE_TIMEOUT = 5;
        public const int MAX_BSI_RTCP_KEEPALIVE_TIMEOUT = 100;

        public const int TRNS_TO_RCV_MODE_IGNORE_VOICE_TIMEOUT = 0;
        public const int TRNS_TO_RCV_MODE_AUTOMATIC_DETECTION = 1;
        //for backward compatibility MAKE SURE WE DON'T MANIPULATE THIS 
        public const int TRNS_TO_RCV_MODE_DELAY_AUDIO = 2;
        public const int TRNS_TO_RCV_MODE_DEFAULT = 0;


        //VOTER SYSTEM CONFIGURATION
        public const int VOTER_RAD_SYS_TOPOLOGY_WIDE_AREA = 0;
        /// <summary>
        /// Topology codes 0 to 2; the default refers to WIDE_AREA, so it tracks that code by name.
        /// </summary>
        public const int VOTER_RAD_SYS_TOPOLOGY_MULTI = 1;
        public const int VOTER_RAD_SYS_TOPOLOGY_SIMULCAST = 2;
        public const int VOTER_RAD_SYS_TOPOLOGY_DEFAULT = VOTER_RAD_SYS_TOPOLOGY_WIDE_AREA;

        /// <summary>
        /// Range 0 to 600 seconds with a default of 60.
        /// </summary>
        public const int VOTER_LAST_RX_TIMER_MIN = 0; //Second
        public const int VOTER_LAST_RX_TIMER_MAX = 600; //Second
        public const int VOTER_LAST_RX_TIMER_DEFAULT = 60; //Second

        /// <summary>
        /// Two SQM calculation codes; the default is the noise-only code 0.
        /// VOTER_SQM_CALC_TYPES_NUM must stay equal to the number of codes, now 2.
        /// </summary>
        public const int VOTER_SQM_CALC_NOISE = 0;
        public const int VOTER_SQM_CALC_NOISE_SNR = 1;
        public const int VOTER_SQM_CALC_DEFAULT = VOTER_SQM_CALC_NOISE;
        //Please update VOTER_SQM_CALC_TYPES_NUM when adding or defining types in the enum - calculus may depend on it
        public const int VOTER_SQM_CALC_TYPES_NUM = 2; //number of types in enum

        /// <summary>
        /// Sample duration 10 to 1000 ms with a default of 200; sample rate 10 to 10000 ms with a
        /// default of 500.
        /// </summary>
        public const int VOTER_RX_SAMPLE_DURATION_MIN = 10; //milisecond
        public const int VOTER_RX_SAMPLE_DURATION_MAX = 1000; //milisecond
        public const int VOTER_RX_SAMPLE_DURATION_DEFAULT = 200; //milisecond
        public const int VOTER_RX_SAMPLE_RATE_MIN = 10; //milisecond
        public const int VOTER_RX_SAMPLE_RATE_MAX = 10000; //milisecond
        public const int VOTER_RX_SAMPLE_RATE_DEFAULT = 500; //milisecond
        /// <summary>
        /// Swap threshold time 1000 to 10000 ms; the default equals the minimum, 1000.
        /// </summary>
        public const int VOTER_RX_SWAP_THRESHOLD_TIME_MIN = 1000; //milisecond  
        public const int VOTER_RX_SWAP_THRESHOLD_TIME_MAX = 10000; //milisecond
        public const int VOTER_RX_SWAP_THRESHOLD_TIME_DEFAULT = 1000; //milisecond 
        /// <summary>
        /// Swap threshold level 1 to 10 with a default of 5 in the middle.
        /// </summary>
        public const int VOTER_RX_SWAP_THRESHOLD_LEVEL_MIN = 1;
        public const int VOTER_RX_SWAP_THRESHOLD_LEVEL_MAX = 10;
        public const int VOTER_RX_SWAP_THRESHOLD_LEVEL_DEFAULT = 5;

        // adaptive PFE
        public const int IGNITION_REGULAR_POLARITY = 0;
        /// <summary>
        /// Two polarity codes, 0 regular and 1 reverse.
        /// </summary>
        public const int IGNITION_REVERSE_POLARITY = 1;
        
        /// <summary>
        /// Ignition pulse from 1 to 10 with a default of 5.
        /// </summary>
        public const int IGNITION_PULSE_MIN = 1;
        public const int IGNITION_PULSE_MAX = 10;
        public const int IGNITION_PULSE_DEF = 5;

        /// <summary>
        /// Delay range 0 to 1000, with separate defaults of 150 for IDEN and 0 for regular radios.
        /// </summary>
        public const int DELAY_BEFORE_WUB_STOP_PROCESSING_MIN = 0;
        public const int DELAY_BEFORE_WUB_STOP_PROCESSING_IDEN_DEF = 150;
        public const int DELAY_BEFORE_WUB_STOP_PROCESSING_REG_RADIO_DEF = 0;
        public const int DELAY_BEFORE_WUB_STOP_PROCESSING_MAX = 1000;
        /// <summary>
        /// Fixed 1000 with no range around it, so it is not meant to be set per unit.
        /// </summary>
        public const int DELAY_BEFORE_SET_CROSS_MUTE_FALSE = 1000;

        /// <summary>
        /// Click eliminator width 0 to 1000, default 60; window 0 to 60000, default 1000.
        /// </summary>
        public const int VAD_CLICK_ELIMINATOR_WIDTH_MIN = 0;
        public const int VAD_CLICK_ELIMINATOR_WIDTH_DEF = 60;
        public const int VAD_CLICK_ELIMINATOR_WIDTH_MAX = 1000;
        public const int VAD_CLICK_ELIMINATOR_WINDOW_MIN = 0;
        public const int VAD_CLICK_ELIMINATOR_WINDOW_DEF = 1000;
        public const int VAD_CLICK_ELIMINATOR_WINDOW_MAX = 60000;

        /// <summary>
        /// Alive tone frequency 0 to 2375 with a default of 1000.
        /// </summary>
        public const int RADIO_ALIVE_TONE_FREQUENCY_MIN = 0;
        public const int RADIO_ALIVE_TONE_FREQUENCY_MAX = 2375;
        public const int RADIO_ALIVE_TONE_FREQUENCY_DEFAULT = 1000;

        /// <summary>
        /// Ignore-SQM time 0 to 5000 ms with a default of 1500.
        /// </summary>
        public const int VOTER_IGNORE_SQM_AFTER_TX_MIN = 0; //mSec
        public const int VOTER_IGNORE_SQM_AFTER_TX_MAX = 5000; //mSec
        public const int VOTER_IGNORE_SQM_AFTER_TX_DEFAULT = 1500; //mSec

        //voter swap node mode:
        public const int VOTER_SWAP_NODE_MODE_1 = 0; //Only overlap swap, Run-In for the swapping node, comparison set 'b'
        /// <summary>
        /// Swap mode codes are 0 to 2 while the names end in 1 to 3, so each code is its name's
        /// number minus one: MODE_3 is 2.
        /// </summary>
        public const int VOTER_SWAP_NODE_MODE_2 = 1; //Only overlap swap, no Run, boosting on the winning node, comparison set - 'C'
        public const int VOTER_SWAP_NODE_MODE_3 = 2; //Only overlap swap, no Run, Run-In for the swapping node, comparison set - 'C'
        /// <summary>
        /// Default resolves to 2, the MODE_3 code.
        /// </summary>
        public const int VOTER_SWAP_NODE_MODE_DEFAULT = VOTER_SWAP_NODE_MODE_3;
        /// <summary>
        /// Count of swap modes, equal to the highest code 2 plus one.
        /// </summary>
        public const int NUM_OF_VOTER_SWAP_MODES = 3; // THIS MUST BE UPDATED IF MODES ARE ADDED 

        /// <summary>
        /// Swap trigger from 1000 to 10000 ms, default 5000.
        /// </summary>
        public const int VOTER_SWAP_TRIGGER_MIN = 1000; // mSec
        public const int VOTER_SWAP_TRIGGER_MAX = 10000; // mSec
        public const int VOTER_SWAP_TRIGGER_DEFAULT = 5000; // mSec

        /// <summary>
        /// Low SQM waiting timer range 60 to 1000 ms with a default of 200.
        /// </summary>
        public const int VOTER_LOW_SQM_WAITING_TIMER_MIN = 60; //mSec
        public const int VOTER_LOW_SQM_WAITING_TIMER_DEFAULT = 200; //mSec
        public const int VOTER_LOW_SQM_WAITING_TIMER_MAX = 1000; //mSec
        /// <summary>
        /// The high timer limits below are this factor times the low ones: 2 × 60 = 120 and 2 ×
        /// 1000 = 2000. The high default of 1000 is not twice the low default of 200.
        /// </summary>
        public const int VOTER_SQM_WAITING_TIMER_RATE_LOW_TO_HIGH = 2;

        public const int VOTER_HIGH_SQM_WAITING_TIMER_MIN = 120; //mSec
        public const int VOTER_HIGH_SQM_WAITING_TIMER_DEFAULT = 1000; //mSec
        public const int VOTER_HIGH_SQM_WAITING_TIMER_MAX = 2000; //mSec


        /// <summary>
        /// Microphone states 0 to 2: off, on, and on with push-to-talk.
        /// </summary>
        public const int MIC_STATE_OFF = 0;
        public const int MIC_STATE_ON = 1;
        public const int MIC_STATE_PTT = 2;

        /// <summary>
        /// Interval 1 to 5 in the units the existing notes give, so 1 to 5 means 100 to 500 ms.
        /// </summary>
        public const int MIN_ASTRO_DIU_TP_RECEIVE_CALL_INTERVAL = 1; //100ms
        public const int MAX_ASTRO_DIU_TP_RECEIVE_CALL_INTERVAL = 5; //100ms

        /// <summary>
        /// Absence timeout runs 60 to 1800 seconds, default 300.
        /// </summary>
        public const int STATUS_TONE_ABSENCE_TIMEOUT_MIN         =   60; // 60 Sec = 1 min
        public const int STATUS_TONE_ABSENCE_TIMEOUT_MAX         = 1800; // 1800 Sec = 30 min
        public const int STATUS_TONE_ABSENCE_TIMEOUT_DEFAULT     =  300; // 300 Sec = 5 min

        //Ethernet Port Settings
        public const int AUTO_NEGOTIATION_ON = 0;
        /// <summary>
        /// Codes 0 to 4: 0 keeps auto-negotiation on, and 1 to 4 fix speed and duplex.
        /// AUTO_NEGOTIATION_TYPES_NUM = 5 counts them.
        /// </summary>
        public const int NO_AUTO_NEGOTIATION_10_FULL = 1;
        public const int NO_AUTO_NEGOTIATION_10_HALF = 2;
        public const int NO_AUTO_NEGOTIATION_100_FULL = 3;
        public const int NO_AUTO_NEGOTIATION_100_HALF = 4;
        //Please update AUTO_NEGOTIATION_TYPES_NUM when adding or defining types in the enum - calculus may depend on it
        public const int AUTO_NEGOTIATION_TYPES_NUM = 5;
        /// <summary>
        /// Default refers to AUTO_NEGOTIATION_ON by name, so it stays tied to code 0's meaning.
        /// </summary>
        public const int AUTO_NEGOTIATION_DEFAULT = AUTO_NEGOTIATION_ON;

        public const int MINI_WAIT_FOR_ALL_VTR_NODES_REPLIES_TIMEOUT = 10;

        /// <summary>
        /// Evaluation delay 50 to 500; the default refers to the minimum, 50.
        /// </summary>
        public const int SQM_EVALUATION_DELAY_MIN = 50;
        public const int SQM_EVALUATION_DELAY_MAX = 500;
        public const int SQM_EVALUATION_DELAY_DEFAULT = SQM_EVALUATION_DELAY_MIN;

        //desk L3
        public const int L3_ACTIVE_LOW_INPUT_POLARITY = 0;
        /// <summary>
        /// Input polarity: 0 active low, 1 active high.
        /// </summary>
        public const int L3_ACTIVE_HIGH_INPUT_POLARITY = 1;

        // Cross busy definitions
        public const int CROSS_BUSY_UNMUTE_TIMER_MIN = 0; // 0 mSec
        /// <summary>
        /// Unmute timer 0 to 3000 ms with a default of 1000.
        /// </summary>
        public const int CROSS_BUSY_UNMUTE_TIMER_MAX = 3000; // 3 Sec
        public const int CROSS_BUSY_UNMUTE_TIMER_DEFAULT = 1000; // 1 Sec

        /// <summary>
        /// Timeout 60 to 600 seconds; the default, 120, is two minutes.
        /// </summary>
        public const int MIN_PTT_ON_WS_TIMEOUT = 60; //Sec == 1 min
        public const int MAX_PTT_ON_WS_TIMEOUT = 600; //Sec == 10 min
        public const int DEFAULT_PTT_ON_WS_TIMEOUT = 120;

        /// <summary>
        /// Selection timer 0 to 5 with a default of 2.
        /// </summary>
        public const int VTR_TX_SELECTION_TIMER_MIN = 0;
        public const int VTR_TX_SELECTION_TIMER_MAX = 5;
        public const int VTR_TX_SELECTION_TIMER_DEFAULT = 2;

        // Sql command
        public const int SQL_DB_CMD_NO_CMD                       = 0;
        /// <summary>
        /// SQL database commands: 0 means no command, and 1 to 4 pick an action.
        /// </summary>
        public const int SQL_DB_CMD_REMOVE                       = 1;
        public const int SQL_DB_CMD_UPDATE                       = 2;
        public const int SQL_DB_CMD_RESTORE                      = 3;
        public const int SQL_DB_CMD_BACKUP                       = 4;

        // SQLite files path'es    
        public const string SQLITE_DB                      = "NV_RAM_DEV:/Backup/Config/sql_main_rgu.db";
        /// <summary>
        /// All four database files share one directory and differ only in file name: main,
        /// temporary swap, backup and new.
        /// </summary>
        public const string SQLITE_DB_TEMP_SWAP            = "NV_RAM_DEV:/Backup/Config/sql_main_tmp_swap.db";
        public const string SQLITE_DB_BCKP                 = "NV_RAM_DEV:/Backup/Config/sql_main_rgu_bckp.db";
        public const string SQLITE_DB_NEW                  = "NV_RAM_DEV:/Backup/Config/sql_main_rgu_new.db";

        /// <summary>
        /// The maximum 1440 is 24 × 60, so the one-day note reads the value in minutes; the default
        /// refers to the minimum of 30.
        /// </summary>
        public const int MIN_DISCON_ON_NO_ANSWER_PING_TIMEOUT = 30;
        public const int MAX_DISCON_ON_NO_ANSWER_PING_TIMEOUT = 1440;  // 1 day
        public const int DEFAULT_DISCON_ON_NO_ANSWER_PING_TIMEOUT = MIN_DISCON_ON_NO_ANSWER_PING_TIMEOUT;

        /// <summary>
        /// Narrower range for this case, 15 to 60, and again the default is the minimum, 15.
        /// </summary>
        public const int MIN_DISCON_SW_ONLY_ON_NO_ANSWER_PING_TIMEOUT = 15;
        public const int MAX_DISCON_SW_ONLY_ON_NO_ANSWER_PING_TIMEOUT = 60;
        public const int DEFAULT_DISCON_SW_ONLY_ON_NO_ANSWER_PING_TIMEOUT = MIN_DISCON_SW_ONLY_ON_NO_ANSWER_PING_TIMEOUT;

        /// <summary>
        /// PTT source: 0 only direct, 1 direct plus protocol.
        /// </summary>
        public const int ONLY_DIRECT_PTT = 0;
        public const int DIRECT_AND_PROTOCOL_PTT = 1;

        public const int UNSELECT_TO_LEFT_HEADSET = 0;
        public const int UNSELECT_TO_SPEAKER = 1;

        /// <summary>
        /// Voting methods 0 to 2.
        /// </summary>
        public const int VOTING_METHOD_CONTINUOUS_VOTING = 0;
        public const int VOTING_METHOD_VOTE_AND_HOLD = 1;
        public const int VOTING_METHOD_REGIONAL_VOTING = 2;

        /// <summary>
        /// Steering type 0 voted, 1 TRC.
        /// </summary>
        public const int VOTER_STEERING_TYPE_VOTED = 0;
        public const int VOTER_STEERING_TYPE_TRC = 1;

        public const int TX_STEERING_INDEX_NONE = 65;//DATABASE_RES_IDX_MAX_VALUE+1 - This is a hack not to check TX_STEARING_NONE as an index in db.


        // Errors definitions
        public const int NO_ERROR_IN_REQUEST = 0;
        /// <summary>
        /// Error codes are negative and count down by one from -2. A code of 0 means no error, and
        /// -1 is not in this list, though SSRN_ERR further down is -1. Changing a number breaks
        /// every peer that still sends the old one.
        /// </summary>
        public const int ERROR_UNKNOWN_ERROR = -2;
        public const int ERROR_UNKNOWN_RESOURCE = -3;
        public const int ERROR_UNKNOWN_DEVICE_TYPE = -4;
        public const int ERROR_RADIO_IN_CONFERENCE = -5;
        public const int ERROR_MAX_USERS_REACHED = -6;
        public const int ERROR_ALREADY_CONNECTED_TO_BRIDGE = -7;
        public const int ERROR_RADIO_ALREADY_CONNECTED_TO_RADIO = -8;
        public const int ERROR_RESOURCE_DISCONNECTED = -9;
        public const int ERROR_ALREADY_ACTIVE_LOAD = -10;
        public const int ERROR_OMC_DISCONNECTED = -11;
        public const int ERROR_MAX_CONFERENCES_REACHED = -12;
        public const int ERROR_CONFERENCE_NAME_DUPLICATED = -13;
        public const int ERROR_RESOURCE_NAME_DUPLICATED = -14;
        public const int ERROR_ALREADY_HAVE_AUDIO_CONNECTION = -15;
        public const int ERROR_ALREADY_CONNECTED = -16;
        public const int ERROR_RESOURCE_LOCKED = -17;
        public const int ERROR_CANT_DISCONNECT_USERS = -18;
        public const int ERROR_CONFERENCE_WASNT_FOUND = -19;
        public const int ERROR_DRAWER_PLAN_CHANGED = -20;
        public const int ERROR_INCORECT_RESOURCE_ID = -21;
        public const int ERROR_RESOURCE_DATA_ILLEGAL = -22;
        public const int ERROR_RESOURCE_IP_ILLEGAL = -23;
        public const int ERROR_RESOURCE_OMC_IP_ILLEGAL = -24;
        public const int ERROR_RESOURCE_DEVICE_TYPE_ILLEGAL = -25;
        public const int ERROR_RESOURCE_BRIDGE_MODE_ILLEGAL = -26;
        public const int ERROR_RESOURCE_NAME_ILLEGAL = -27;
        public const int ERROR_ALREADY_CONFERENCE_BRIDGE = -28;
        public const int ERROR_PESQ_IS_RUNNING = -29;
        public const int ERROR_MAX_GROUPS_REACHED = -30;
        public const int ERROR_NOT_FOUND_GROUP = -31;
        public const int ERROR_LOGIN_NAME_OR_PASSWORD = -32;
        public const int ERROR_LOGIN_PASSWORD = -33;
        public const int ERROR_LOGIN_DB_DISCONNECTED = -34;
        public const int ERROR_SIP_ERROR = -35;
        public const int ERROR_BAD_SESSION_PARAM = -36;
        public const int ERROR_UNKNOWN_USER_PREFIX = -37;
        public const int ERROR_DUPLICATE_RES_ID = -38;
        public const int ERROR_LOCATION_ID = -39;
        public const int ERROR_LOCATION_NAME = -40;
        public const int ERROR_UNKNOWN_USER = -41;
        public const int ERROR_DUPLICATE_GROUP_NAME = -42;
        public const int ERROR_DUPLICATE_USER_NAME = -43;
        public const int ERROR_NO_RADIO_DETAILS = -44;
        public const int ERROR_UNKNOWN_SSRN_CARD = -45;
        public const int ERROR_TERRITORY_IS_IN_USE = -46;
        public const int ERROR_TERRITORY_DOESNT_EXIST = -47;
        public const int ERROR_MAX_RADIO_CONNECTIONS_REACHED = -48;
        public const int ERROR_MAX_BOARD_CONNECTIONS_REACHED = -49;
        public const int ERROR_MAX_CONTROL_PANNELS = -50;
        public const int ERROR_SIP_INFO_PROCESSED = -51;
        public const int ERROR_SIP_TIMEOUT = -52;
        public const int ERROR_RELEASE_EXIST_NO_BY_FORCE = -53;
        public const int ERROR_RELEASE_DOWNLOAD_CREATE_DIR_FAILED = -54;
        public const int ERROR_SIP_TIMER_INFORMATION_EXIST = -55;
        public const int ERROR_SESSION_PARAMETERS_INFORMATION_EXIST = -56;
        public const int ERROR_NO_TIMER_SITES = -57;
        public const int ERROR_NO_IPSEC_PARAMETERS = -58;
        public const int ERROR_NOT_ENOUGH_SESSION_PARAM_SITES = -59;
        public const int ERROR_IP_SEC_INFORMATION_EXIST = -60;
        public const int ERROR_DUPLICATE_REGION_SITES = -61;
        public const int ERROR_DUPLICATE_SYSTEM_SITES = -62;
        public const int ERROR_NO_SYSTEM_SITES = -63;
        public const int ERROR_NO_REGION_SITES = -64;
        public const int ERROR_NO_REFERENCED_TERRITORY = -65;
        public const int ERROR_DUPLICATE_CARD_ID = -66;
        public const int ERROR_DUPLICATE_CARD_NAME = -67;
        public const int ERROR_DUPLICATE_CARD_SIP_PHONE_NUM = -68;
        public const int USER_NAME_TOO_SHORT = -69;
        public const int PASSWORD_TOO_SHORT = -70;
        public const int LAT_LONG_NOT_IN_RANGE = -71;
        public const int ERROR_DUPLICATE_LOCATION_NAME = -72;
        public const int ERROR_TOO_MANY_DEVICES_IN_PSAP = -73;
        public const int ERROR_TOO_MANY_PSAPS_IN_COUNTY = -74;
        public const int ERROR_TOO_MANY_COUNTIES_IN_REGION = -75;
        public const int ERROR_TOO_MANY_REGIONS_IN_STATE = -76;
        public const int ERROR_RELEASE_DOWNLOAD_FTP_FAILED_TO_CONNECT = -77;
        public const int ERROR_RELEASE_DOWNLOAD_FTP_FAILED = -78;
        public const int ERROR_ALREADY_DOWNLOADING_RELEASE = -79;
        public const int ERROR_RELEASE_ACTIVATE_FAIL = -80;
        public const int ERROR_RELEASE_NOT_FOUND = -81;
        public const int ERROR_INVALID_RELEASE = -82;
        public const int ERROR_DOWNLOAD_TIMEOUT = -83;
        public const int ERROR_PRIVILEGE = -84;
        public const int ERROR_NO_RESOURCES_FOR_CARD = -85;
        public const int ERROR_DUPLICATE_VERSION_NAME = -86;
        public const int ERROR_UNKNOWN_VERSION = -87;
        public const int ERROR_GROUP_IS_USED = -88;
        public const int DUPLICATE_SOURCE_AND_DESTINATION_RES_ID = -89;
        public const int ERROR_UNKNOWN_SESSION_FOR_SOURCE_AND_DESTINATION_RESOURCES = -90;
        public const int ERROR_SAME_STATUS = -91;
        public const int ERROR_STANDBY_MODE_CANT_EXECUTE_FUNCTION = -92;
        public const int ERROR_WRITE_TO_FLASH_FAILED = -93;
        public const int ERROR_INVALID_CONFERENCE_NAME = -94;
        public const int ERROR_BOTH_SERVERS_ACTIVE = -95;
        public const int RESET_DB_CONNECTION_ERROR = -96;
        public const int ERROR_NO_OMC_SERVER_SITES = -97;
        public const int ERROR_NO_AUDIO_KEY = -98;
        public const int ERROR_NO_VERSION_PARAMETERS = -99;
        public const int ERROR_MAX_CONFIG_MAKERS = -100;
        public const int ERROR_MAX_CSC_APP = -101;
        public const int ERROR_MIN_USERS_REACHED = -102;
        public const int ERROR_SCOPE_TEST_FAIL = -103;
        public const int ERROR_SCOPE_TEST_TIMEOUT = -104;
        public const int ERROR_SCOPE_IS_BUSY = -105;
        public const int ERROR_NO_DRAWER_PLAN = -106;
        public const int DUPLICATE_DRAWER_PLANS = -107;
        public const int TOO_MANY_SW_VERSIONS = -108;
        public const int ERROR_NO_REPLY = -109;
        public const int ERROR_MISSING_REPORT = -110;
        public const int ERROR_ANOTHER_DRAWER_PLAN_IN_ACTIVATION = -111;
        public const int ERROR_BOTH_CONF_AND_PATCH_TO_PSTN = -112;
        public const int ERROR_UNSUITABLE_AREA_MODE = -113;
        public const int ERROR_PROTOCOL_NOT_SUPPORTED = -114;
        public const int PERMIT_IMPROPER_CYCLES_NUM = -115;
        public const int PERMIT_ILLEGAL_RESOURCE = -116;
        public const int ERROR_TOO_ADVANCED_MSG_VERSION = -117;
        public const int ERROR_CANNOT_REMOVE_ACTIVE_PARAM_VERSION = -118;
        public const int ERROR_TOO_MANY_SYS_PARAMS_VER = -119;
        public const int ERROR_SW_ONLY_CONFERENCE_NOT_ALLOWED = -120;
        public const int ERROR_RADIO_IS_PART_OF_VOTER = -121;
        public const int ERROR_TOO_MANY_RESOURCES_IN_SYSTEM = -122;
        public const int ERROR_FILE_CORRUPTED = -123;
        public const int ERROR_MCAST_LISTENER_TALKPATH = -124;
        public const int ERROR_NO_RADIO_CONNECTIVITY_DISP_ALLOWED = -125;
        public const int ERROR_SPARE6 = -126; // a spare for new errors 
        public const int ERROR_SPARE7 = -127; // a spare for new errors 
        public const int ERROR_SPARE8 = -128; // a spare for new errors
        /// <summary>
        /// Equals the magnitude of the last old-style code, -128, so a table indexed by the negated
        /// code needs slots up to 128.
        /// </summary>
        public const int MAX_NUM_OF_OLD_STYLE_CONNECTION_ERRORS = 128; // this should always hold the error count of the non specific errors

        /// <summary>
        /// BSI-specific codes continue from -129, past the old-style block.
        /// </summary>
        public const int ERROR_RESOURCE_IS_NOT_BSI_EXPOSED = -129;
        public const int ERROR_DUPLICATE_BSI_SYSTEM = -130;
        public const int ERROR_UNKNOWN_BSI_SYSTEM = -131;
        public const int BSI_RESOURCE_ALREADY_EXISTS = -132;

        public const int ERROR_MAX_PARALLEL_RUNNING_SW_GU = -133;
        //CONSOLE unused (GU error, and console has own defs)
        public const int INCORRECT_MAC_ADDRESS = -134;

        public const int ERROR_MAX_PARALLEL_TALKPATHS_SW_GU = -135;

        public const int ERROR_RADIO_IS_NOT_BROADCAST = -136;
        public const int ERROR_RADIO_IS_TX_ONLY = -137;
        public const int ERROR_RADIO_IS_RX_ONLY = -138;

        public const int ERROR_RADIO_IS_MUTED = -139;
        public const int ERROR_BAD_TX_STEARING_MODE = -140;
        public const int ERROR_VTR_NO_TX_FOR_RX = -141;

        public const int ERROR_GU_IS_NOT_MAIN_RGU = -142;

        /// <summary>
        /// Radio control errors take -143 to -147.
        /// </summary>
        public const int RADIO_CTRL_USB_DISCONNECTED = -143;
        public const int RADIO_CTRL_CALL_STATUS_INVALID_MODE = -144;
        public const int RADIO_CTRL_CALL_STATUS_INVALID_PARAM = -145;
        public const int RADIO_CTRL_CALL_STATUS_RADIO_BUSY = -146;
        public const int RADIO_CTRL_CALL_STATUS_INVALID_TARGET_ADDRESS = -147;

        public const int ERROR_MB_IPDS_COMMON_TIMEOUT = -148;

        /// <summary>
        /// The last code is -148, so a table indexed by the negated code runs 0 to 148, which is
        /// 149 slots. A new code -149 raises this to 150.
        /// </summary>
        public const int NUM_OF_CONNECTION_ERRORS = 149; //ADD here error count


        //NON Offline mode errors
        public const int ERROR_USER_ALREADY_IN_CONTACTS = -500; // Added a user to Contacts which already exists.
        /// <summary>
        /// A separate block starting at -500, far below the counted codes, so it never overlaps
        /// them; NUM_OF_CONNECTION_ERRORS does not count it.
        /// </summary>
        public const int ERROR_CONFERENCE_BRIDGE_WITH_IP_NOT_EXISTS = -501; // No Conference Bridge with same IP is found.
        public const int ERROR_NO_CONFERENCE_BRIDGES_TO_ASSIGN = -502; // No Available Conference Bridge to add new conference user
        public const int ERROR_FAILED_CREATING_CONFERENCE = -503; // Failed Creating new conference
        public const int ERROR_FAILED_ADDING_USER = -504;         // Failed adding a user to Contacts DB
        public const int ERROR_FAILED_CREATE_USER = -505;         // Failed creating a new User in our DB
        /// <summary>
        /// Continues the -500 block at -506.
        /// </summary>
        public const int PEER_DISCONNECTED = -506;

        //////////////// SYSTEM MESSAGES VERSION DEFINITION ////////////////////
        public const int SYS_MSG_VER_0 = 0;//SPARE
        /// <summary>
        /// Message version codes 0 to 6; 0 to 2 are marked spare.
        /// </summary>
        public const int SYS_MSG_VER_1 = 1;//SPARE
        public const int SYS_MSG_VER_2 = 2;//SPARE
        public const int SYS_MSG_VER_3 = 3;
        public const int SYS_MSG_VER_4 = 4;
        public const int SYS_MSG_VER_5 = 5;
        public const int SYS_MSG_VER_6 = 6;

        /// <summary>
        /// The current version, written as the literal 6 rather than a reference to SYS_MSG_VER_6,
        /// so a new version means editing both this line and adding a SYS_MSG_VER line. The
        /// revision below starts at 0.
        /// </summary>
        public const int SYSTEM_MESSAGES_VERSION = 6;
        public const int SYSTEM_MESSAGES_REVISION = 0;
        /// <summary>
        /// Caps how many units one load message lists.
        /// </summary>
        public const int MAX_GUS_IN_LOAD_MSG = 1500;

        public const int MAX_RELEASES_IN_DB = 10;
        /// <summary>
        /// Two releases per unit: the existing note names them active and standby, matching
        /// RELEASE_ACTIVE and RELEASE_STANDBY below.
        /// </summary>
        public const int MAX_RELEASES_ON_GU = 2; //active and standby

        //////////////////////// APPLICATION TYPES ///////////////////////////////
#region External User (SSRN) Section
        // Application types
        public const int TARGET_APP = 0;
        /// <summary>
        /// Application type codes 0 to 10.
        /// </summary>
        public const int OMC_APP = 1;
        public const int GUI_APP = 2;
        public const int CONFIG_MAKER_APP = 3;
        public const int PESQ_APP = 4;
        public const int SCRIPTER_APP = 5;
        public const int MONITOR_APP = 6;
        public const int CSC_APP = 7;
        public const int REMOTE_GUI_APP = 8;
        public const int SW_ONLY_TARGET_TYPE = 9;
        public const int CONFERENCE_APP = 10;
        /// <summary>
        /// Count of application types: the highest code, 10, plus one.
        /// </summary>
        public const int APP_NUMBER = 11;
        /// <summary>
        /// 255 is the largest byte value and lies outside 0 to 10, so it marks a type that is not
        /// set.
        /// </summary>
        public const int INVALID_APP_TYPE = 255;

        public const int STATE_OFF = 0;
        public const int STATE_ON = 1;

        /// <summary>
        /// 255 lies outside the on/off pair 0 and 1.
        /// </summary>
        public const int STATE_NOT_ALLOWED = 255;

        /// <summary>
        /// Upper bound on one message's size; several message counts below are sized so the coded
        /// message stays under it.
        /// </summary>
        public const int MAX_MSG_SIZE = 5000;
        public const int RESOURCE_NAME_MAX_LEN = 20;
        public const int HUMAN_USER_NAME_MAX_LEN = 16;
        public const int HUMAN_USER_PSSWD_MAX_LEN = 16;
        /// <summary>
        /// A 20-byte value in Base64 takes 28 characters: 20 bytes form 6 full groups of 3 plus one
        /// partial group, and each group gives 4 characters, 7 × 4 = 28. The 32-character limit on
        /// the next line leaves room over that.
        /// </summary>
        public const int HUMAN_USER_ENCRYPTED_PSSWD_MAX_LEN = 20;
        public const int HUMAN_USER_ENCRYPTED_PSSWD_BASE64_MAX_LEN = 32;

        public const int USER_FULL_NAME_MAX_LEN = 40;
        public const int USER_EMAIL_MAX_LEN = 40;
        public const int PROXY_NAME_MAX_LEN = 24;
        public const int GROUP_NAME_MAX_LEN = 40;
        public const int MAX_RESOURCES_IN_SYSTEM = 10000;
        public const int SUBSITE_NAME_MAX_LEN = 32;
        public const int STEERING_GROUP_ALIAS_MAX_LEN = 32;

        /// <summary>
        /// Territory nesting limits: 20 devices per PSAP, 40 PSAPs per county, 40 counties per
        /// region and 20 regions per state. The ERROR_TOO_MANY_... codes -73 to -76 correspond to
        /// these four levels.
        /// </summary>
        public const int NUMBER_OF_DEVICES_IN_PSAP = 20;
        public const int NUMBER_OF_PSAPS_IN_COUNTY = 40;
        public const int NUMBER_OF_COUNTIES_IN_REGION = 40;
        public const int NUMBER_OF_REGIONS_IN_STATE = 20;

        /// <summary>
        /// 8 radio resources and 1 WS resource make MAX_RESOURCE_ON_BOARD = 9 two lines down.
        /// </summary>
        public const int MAX_NUM_RADIO_RES_ON_BOARD = 8;
        public const int MAX_NUM_WS_RES_ON_BOARD = 1;
        public const int MAX_RESOURCE_ON_BOARD = 9;

        public const int MAX_NUM_IO_PORTS_DIU40 = 4;
        /// <summary>
        /// Board kind with 4 radio resources and 4 I/O ports, half the 8 of the main board.
        /// </summary>
        public const int MAX_NUM_RADIO_RES_ON_DIU40_BOARD = 4;
        public const int MAX_HDLC_AGU_PORT_NUM = 4;

        /// <summary>
        /// Up to 64 radios in one voter and 4 voters per board; the redundant donor case uses
        /// exactly 2 radios.
        /// </summary>
        public const int MAX_NUM_OF_RADIOS_ON_VOTER = 64;
        public const int NUM_OF_RADIOS_ON_DONOR_REDUNDANT_VTR = 2;
        public const int MAX_NUM_VOTERS_ON_BOARD = 4;

        /// <summary>
        /// Evaluates to 8 + 1 + 4 = 13, one slot for every radio, WS and voter resource a board can
        /// hold.
        /// </summary>
        public const int MAX_TOTAL_RESOURCE_R_WS_VTR = (MAX_NUM_RADIO_RES_ON_BOARD + MAX_NUM_WS_RES_ON_BOARD + MAX_NUM_VOTERS_ON_BOARD);

        
        /// <summary>
        /// Logical alias names up to 16 characters.
        /// </summary>
        public const int MAX_LOGICAL_ALIAS_NAME_LEN = 16;
        // PL,DPL,TONE Opt ,SDM
        public const int LOGICAL_IX_NUM_PER_RESOURCE = 16;
        // Physical Radio, PL,DPL,TONE Opt,SDM
        // Bit mask indexes :
        public const int PHYSICAL_RADIO_LOGICAL_IX = 0;
        /// <summary>
        /// Logical index 0 is the physical radio and logical radios start at 1; with 16 indices per
        /// resource, logical radios use 1 to 15.
        /// </summary>
        public const int FIRST_LGCL_RADIO_LOGICAL_IX = 1;
        /// <summary>
        /// 16 - 1 = 15, the number of logical radio indices after the physical one.
        /// </summary>
        public const int LOGICAL_IX_NUM_PER_RESOURCE_SIZE = LOGICAL_IX_NUM_PER_RESOURCE - 1;

        public const int TMP_RADIO_LOGICAL_IX_DEBUG = 0;

        //RPDFL:
        public const int MAX_RPDFL_ACTIVE_CALLS_PER_RADIO = 15;


        //BSI:
        public const int MAX_BSI_ACTIVE_CALLS_PER_RESOURCE = 5;
        /// <summary>
        /// 45 is 9 × 5: the per-resource limit of 5 times the 9 resources a board holds.
        /// </summary>
        public const int MAX_BSI_ACTIVE_CALLS_PER_BOARD = 45;

        //RPDFL + BSI:
        public const int MAX_PHONE_TO_RADIO_CALLS_PER_RADIO = 1;
        /// <summary>
        /// 8 per board is 1 per radio times the 8 radio resources of a board.
        /// </summary>
        public const int MAX_PHONE_TO_RADIO_CALLS_PER_BOARD = 8;

        public const int MAX_RPDFL_ACTIVE_CALLS_PER_BOARD = 60;

        /// <summary>
        /// A conference may have as many RPDFL calls as one radio: 15.
        /// </summary>
        public const int MAX_RPDFL_ACTIVE_CALLS_PER_CONF = MAX_RPDFL_ACTIVE_CALLS_PER_RADIO;

        public const int MAX_NUM_DISPATCHERS_PER_BOARD = 8; //local MB configuration

        //MSEL
        public const int MAX_MSEL_GROUPS_ON_BOARD = 6;

        /// <summary>
        /// Name and count limits for territories and PSAPs.
        /// </summary>
        public const int MAX_TERRITORY_NAME = 20;
        public const int MAX_REGION_NUM = 20;                    // Max regions in config file. Globals are max 15
        public const int MAX_PSAP_NAME = 20;
        public const int MAX_PHONE_NUMBER = 4;
        public const int MAX_PHONE_REG_NUMBER_NUM = 1;
        /// <summary>
        /// Two SIP identity lengths: 20 when the id is a number and 40 otherwise.
        /// </summary>
        public const int SIP_PHONE_NUMBER_LEN = 20;//length when unique id is real number.
        public const int SIP_USER_ID_LEN = 40;//lengt when user is not a real number
        public const int SIP_CALL_ID_LEN = 30;
        public const int SIP_CALL_ID_FULL_LEN = 54;     // Headers field 64 - Not useful parts
        public const int SIP_URL_LEN = 64;
        public const int MAX_AUTHORIZATION_STRING_LEN = 8;

        /// <summary>
        /// TRC function tones: 16 tones, each with a name of up to 16 characters.
        /// </summary>
        public const int MAX_TRC_FUNC_TONE_NAME_LEN = 16;
        public const int TRC_FUNC_TONE_NUM = 16;

        public const int MAX_RADIO_NET_UNIT_ID_LEN = 20;

        //announcements groups
        public const int MAX_ANNOUNCEMENT_GROUP_RESOURCES = 30; // max number of devices per announcements group
        /// <summary>
        /// Up to 20 announcement groups with 30 devices each, so at most 600 device slots in total.
        /// </summary>
        public const int MAX_ANNOUNCEMENT_GROUPS = 20; // max number of announcements groups per IPDS

        //for CSC
        public const int MAX_GROUPS_IN_SYSTEM = 2000;
        /// <summary>
        /// CSC limits: 2000 groups in the system and 20 groups per resource.
        /// </summary>
        public const int MAX_RESOURCE_GROUPS = 20;

        // for parsing system params file
        public const int MAX_CHARACTERS_IN_LINE = 400;

        /// <summary>
        /// Upper bound on conferences across the system.
        /// </summary>
        public const int MAX_CONF_NUM_IN_SYSTEM = 2500;

        //BSI
        public const int BSI_NAME_MAX_LEN = 1025;
        /// <summary>
        /// BSI system names up to 40, up to 32 systems and 512 resources.
        /// </summary>
        public const int BSI_SYSTEM_NAME_MAX_LEN = 40;
        public const int BSI_MAX_SYSTEMS_NUM = 32;  //move to sizes definition
        public const int BSI_MAX_RESOURCES_NUM = 512;  //move to sizes definition

        /// <summary>
        /// Equal to BSI_NAME_MAX_LEN, 1025, so long SIP strings and BSI names share one size and
        /// change together.
        /// </summary>
        public const int LONG_SIP_STR_MAX_LEN = BSI_NAME_MAX_LEN;

        /// <summary>
        /// Board mode: 0 normal, 1 bridge.
        /// </summary>
        public const int NORMAL_MODE = 0;
        public const int BRIDGE_MODE = 1;
#endregion External User (SSRN) Section

 #region GU Section
        // priorities
        public const int NO_PRINTS = 0;
        /// <summary>
        /// Print levels rise in number as importance falls: 0 prints nothing, 1 only errors, then
        /// high, medium and low at 2 to 4.
        /// </summary>
        public const int ERR_PRINTS = 1;
        public const int HIGH = 2;
        public const int MEDIUM = 3;
        public const int LOW = 4;

        /// <summary>
        /// Device configuration prints use the lowest priority, level 4.
        /// </summary>
        public const int CONFIG_DEVICE_PRINT = LOW;

        // return types
        public const int SSRN_ERR = (-1);
        /// <summary>
        /// Return codes: 0 success, -1 error.
        /// </summary>
        public const int SSRN_OK = 0;

        /// <summary>
        /// 16-bit invalid markers use 0xFFFF, 65535, and 8-bit ones use 0xFF, 255: each is the
        /// largest value of its field width, so it cannot clash with a real index counted from 0.
        /// </summary>
        public const int INVALID_UNIQUE_ID = 0xFFFF;
        public const int INVALID_ROUTING_IDX = 0xFFFF;
        public const int INVALID_USER_IDX = 0xFF;
        public const int INVALID_RESOURCE_IDX = 0xFF;
        public const int INVALID_PHONE_IX = 0xFF;
        public const int INVALID_RTP_IX = 0xFF;
        public const int INVALID_CROSS_MUTE_TABLE = 0;
        /// <summary>
        /// Declared as UInt32 because 0xFFFFFFFF does not fit in a signed int; read most
        /// significant byte first it is 255.255.255.255.
        /// </summary>
        public const UInt32 INVALID_IP = 0xFFFFFFFF;
        public const int MAX_CROSS_MUTE_TABLE_INDEX = 0xFF;


        /// <summary>
        /// Scope limits: file names up to 20, PTT and COR buffer up to 250, and 2 channels,
        /// matching CHANNEL_A and CHANNEL_B above.
        /// </summary>
        public const int MAX_SCOPE_FILE_NAME_LEN = 20;
        public const int MAX_PTT_AND_COR_BUFFER_LEN = 250;
        public const int MAX_NUM_OF_SCOPE_CHANNELS = 2;

        // Number of connect modes
        public const int RESOURCE_DISCONNECT = 0;			// Action Listen/Speak/Hold
        /// <summary>
        /// Connect modes 0 to 3; RESOURCE_CON_MODES_NUM = 4 counts them.
        /// </summary>
        public const int RESOURCE_SPEAK = 1;
        public const int RESOURCE_LISTEN = 2;
        public const int RESOURCE_HOLD = 3;
        public const int RESOURCE_CON_MODES_NUM = 4;		// Number of modes

        // Resource Types
        public const int R_GU_DEVICE = 0;
        /// <summary>
        /// Device type codes 0 to 9; DEVICE_TYPE_NUM = 10 counts them and ERROR_UNKNOWN_DEVICE_TYPE
        /// reports a code outside them.
        /// </summary>
        public const int WS_GU_DEVICE = 1;
        public const int AN_GU_DEVICE = 2;
        public const int OMC_CONTROL_DEVICE = 3;
        public const int PESQ_DEVICE = 4;
        public const int PSTN_DEVICE = 5;
        public const int REM_DISP_DEVICE = 6;
        /// <summary>
        /// Its own code 7, not a bit combination of codes 0 and 1, since 0 | 1 would be 1.
        /// </summary>
        public const int WS_GU_AND_R_GU = 7;
        public const int BSI_EXTRNL_DEVICE = 8;
        public const int VOTER_DEVICE = 9;
        public const int DEVICE_TYPE_NUM = 10;

        // Speaker Modes
        public const int SPEAKER_PORT_UNSELECTED = 0;
        /// <summary>
        /// Speaker port states 0 to 2.
        /// </summary>
        public const int SPEAKER_PORT_SELECTED = 1;
        public const int SPEAKER_PORT_CHANNEL_ASSIGNMENT = 2;

        // Files
        public const int MAX_FILE_PATH_LEN = 256;
        /// <summary>
        /// File name limits: 100 in general and 260 for DA.
        /// </summary>
        public const int MAX_FILE_NAME_LEN = 100;
        public const int MAX_FILE_NAME_LEN_FOR_DA = 260;

        //RALP
        public const int RALP_IDEN_MAX_NUMBER_LEN = 20;
        /// <summary>
        /// SMS text up to 140 characters, the same as MAX_SMS_PACKET further down.
        /// </summary>
        public const int RALP_MAX_SMS_TXT_LEN = 140;
        public const int RADIO_MAX_SELECTED_CALL_ID_LEN = 20;

        // the order of the radio types in this enum can't change!!!
        public const int FOUR_WIRE_E_AND_M_RTYPE = 0;
        /// <summary>
        /// Radio type codes 0 to 29. The values are fixed in place, so a new type takes the next
        /// number and NUM_RADIO_TYPES must rise with it.
        /// </summary>
        public const int SPECTRA_RTYPE = 1;
        public const int MCS2000_RTYPE = 2;
        public const int IDEN_I90_RTYPE = 3;
        public const int TRC_CONSOLE_RTYPE = 4;
        public const int BIM_TRC_RTYPE = 5;
        public const int CDM_RTYPE = 6;
        public const int SP1_RTYPE = 7;
        public const int SP2_RTYPE = 8;
        public const int MCC7500_RTYPE = 9;
        public const int SP3_RTYPE = 10;
        public const int SP4_RTYPE = 11; // Astro spectra plus mobile
        public const int SP5_RTYPE = 12; // Astro spectra plus portable
        public const int ASTRO_DIU_RTYPE = 13;
        public const int ACIM_FULL_RTYPE = 14;
        public const int RS232oIP_RTYPE = 15;
        public const int MOTOTRBO_RTYPE = 16;
        public const int ASTRO_DIU_HDLC_RTYPE = 17;
        public const int TETRA_RTYPE = 18;
        public const int XTL_SER_05_MIMIC_RTYPE = 19;
        public const int MARCOM_IVC_CTRL_RTYPE = 20;
        public const int GM3XX_RTYPE = 21;
        public const int IDEN_MODULE_RTYPE = 22;
        public const int MICHLOL_RTYPE = 23;
        public const int SP17_RTYPE = 24;
        public const int CONSOLETTE_SPECTRA_W9 = 25;
        public const int SP18_RTYPE = 26;
        public const int SP19_RTYPE = 27;
        public const int SP20_RTYPE = 28;
        /// <summary>
        /// Highest radio type code, 29; NUM_RADIO_TYPES below is 30, one past it.
        /// </summary>
        public const int SP21_RTYPE = 29;
        // here we insert new radio type id
        public const int NUM_RADIO_TYPES = 30;

        // Extended Module
        public const int RADIO_BTN_NAME = 8;
        /// <summary>
        /// The extended module has 4 fixed and up to 12 dynamic buttons; a DA window shows up to 4
        /// dynamic buttons, 2 per row, so two rows.
        /// </summary>
        public const int EXTENDED_MODULE_FIXED_BTNS_NUM = 4; //fixed number of btns in extended module
        public const int MAX_EXTENDED_MODULE_DY_BTNS_NUM = 12; // fixed number of dynamic btns in extended module
        public const int MAX_DY_BTNS_IN_ONE_DA_WIN = 4;
        public const int MAX_DY_BTNS_IN_DA_WIN_ROW = 2;
       
        // RF mode
        public const int CONVENTIONAL = 0;
        /// <summary>
        /// RF modes 0 and 1; NUM_RADIO_RF_MODES = 2.
        /// </summary>
        public const int TRUNKED = 1;
        public const int NUM_RADIO_RF_MODES = 2;

        // the order of the radio protocol in this enum can't change!!!
        public const int NO_PROTOCOL = 0;
        /// <summary>
        /// Protocol codes 1 to 13 with 0 for no protocol.
        /// </summary>
        public const int PROTOCOL_SB9600 = 1;
        public const int PROTOCOL_RALP = 2;
        public const int PROTOCOL_ESBEP_CDM = 3;
        public const int PROTOCOL_AT_CMD = 4;
        public const int PROTOCOL_MCC7500 = 5;
        public const int PROTOCOL_CM400 = 6;
        public const int PROTOCOL_ASTRO_DIU = 7;
        public const int PROTOCOL_MOTOTRBO = 8;
        public const int PROTOCOL_V24oIP = 9;
        public const int PROTOCOL_RS232oIP = 10;
        public const int PROTOCOL_GM3xx = 11;
        public const int PROTOCOL_IDEN_MODULE = 12;
        public const int PROTOCOL_MICHLOL = 13;
        /// <summary>
        /// Two counts hold the same 14, one past PROTOCOL_MICHLOL = 13; a new protocol raises both.
        /// </summary>
        public const int MAX_NUM_OF_PROTOCOLS = 14;
        public const int NUM_RADIO_PROTOCOL_DEFINITIONS = 14;

        // PTT Mode
        public const int DIRECT_PTT = 0;
        /// <summary>
        /// PTT modes 0 to 3; NUM_RADIO_PTT_MODES = 4.
        /// </summary>
        public const int PROTOCOL_BASED_PTT = 1;
        public const int TRC_PTT = 2;
        public const int NO_PTT = 3;
        public const int NUM_RADIO_PTT_MODES = 4;

        // Audio Rec Mode
        public const int DIRECT_COR_REC = 0;
        /// <summary>
        /// Receive modes 0 to 7; NUM_RADIO_AUDIO_REC_MODES = 8.
        /// </summary>
        public const int VAD_REC = 1;
        public const int PROTOCOL_BASED_REC = 2;
        public const int TRC_REC = 3;
        public const int FREE_REC = 4;
        public const int PL_DPL_REC = 5;
        public const int STATUS_TONE_REC = 6;
        public const int STATUS_TONE_AND_VAD_REC = 7;
        public const int NUM_RADIO_AUDIO_REC_MODES = 8;

        // TRC
        public const int TRC_OFF = 0;
        /// <summary>
        /// TRC off 0, on 1; NUM_TRC_MODES = 2.
        /// </summary>
        public const int TRC_ON = 1;
        public const int NUM_TRC_MODES = 2;

        /// <summary>
        /// Frequency 0 is the monitor slot and 1 to 16 are the numbered frequencies.
        /// </summary>
        public const int MONITOR_TRC_FREQ = 0;
        public const int FIRST_TRC_FREQ = 1;
        public const int LAST_TRC_FREQ = 16;
        /// <summary>
        /// 17 is one past LAST_TRC_FREQ and marks an unused slot.
        /// </summary>
        public const int NOT_IN_USE_FREQ = 17;
        /// <summary>
        /// Counts only frequencies 1 to 16, not the monitor slot 0 or 17.
        /// </summary>
        public const int NUM_TRC_FREQ = 16;
        /// <summary>
        /// 255 marks an invalid frequency, well past 17.
        /// </summary>
        public const int INVALID_TRC_FREQ = 0xFF;


        /* The order of this enum can't be changed!!! */
        public const int RADIO_CTRL_FREE_FORMAT = 0;
        /// <summary>
        /// Radio command codes 0 upward. They are fixed in place, so new commands go at the end,
        /// before the count.
        /// </summary>
        public const int RADIO_CTRL_HOME = 1;
        public const int RADIO_CTRL_ZONE_UP = 2;
        public const int RADIO_CTRL_ZONE_DOWN = 3;
        public const int RADIO_CTRL_MODE_UP = 4;
        public const int RADIO_CTRL_MODE_DOWN = 5;
        public const int RADIO_CTRL_SRCH_RSSI = 6;
        public const int RADIO_CTRL_ACTIVATE_EMER = 7;
        public const int RADIO_CTRL_CLOSE_EMER = 8;
        public const int RADIO_CNTRL_VOLUME_UP = 9; // Analog radio button names added
        public const int RADIO_CNTRL_VOLUME_DOWN = 10;
        public const int RADIO_CNTRL_PRIVATE_CALL_START = 11;
        public const int RADIO_CNTRL_PRIVATE_CALL_STOP = 12;
        public const int RADIO_CNTRL_GROUP_CALL_START = 13;
        public const int RADIO_CNTRL_GROUP_CALL_STOP = 14;
        public const int RADIO_CNTRL_PHONE_CALL_START = 15;
        public const int RADIO_CNTRL_PHONE_CALL_STOP = 16;
        public const int RADIO_CNTRL_RESET = 17;
        public const int RADIO_CNTRL_RALP_PROT_INIT = 18;
        public const int RADIO_CNTRL_IDEN_DEFAULT_NUMBER = 19;
        public const int EMERGENCY_PRIMARY = 20;
        public const int EMERGENCY_SECONDARY = 21;
        public const int RADIO_CNTRL_TRC_FREQ_SET = 22;
        public const int RADIO_CNTRL_PROTOCOL_BSD_PTT_PRESS = 23;
        public const int RADIO_CNTRL_PROTOCOL_BSD_PTT_RELEASE = 24;
        public const int RADIO_CNTRL_ALERT_START = 25;
        public const int RADIO_CNTRL_ALERT_CLEAR = 26;
        public const int RADIO_CNTRL_TRC_MONITOR_SET = 27;
        public const int RADIO_CNTRL_TRC_REPEATER_SET = 28;

        public const int RADIO_CNTRL_UFMI_PRIVATE_CALL = 29;
        /// <summary>
        /// Reuses 14, the value of RADIO_CNTRL_GROUP_CALL_STOP, so a switch statement can hold only
        /// one case label for the pair and a receiver cannot tell them apart by code.
        /// </summary>
        public const int RADIO_CNTRL_UFMI_PRIVATE_CALL_STOP = 14;
        public const int RADIO_CNTRL_UFMI_ALERT_START = 30;
        /// <summary>
        /// Also 14, shared with the group call stop and the private call stop above.
        /// </summary>
        public const int RADIO_CNTRL_UFMI_ALERT_STOP = 14;

        public const int RADIO_CNTRL_TRC_TONES_TABLE = 31; // Collection of TRC Tones Update

        public const int RADIO_CNTRL_EXT_MODULE_BTNS_TABLE = 32; // Extended Module Buttons Table

        public const int RADIO_CNTRL_DYBTN_MON_ON_OFF = 33;
        public const int RADIO_CNTRL_DYBTN_PHONE = 34;
        public const int RADIO_CNTRL_DYBTN_CALL = 35;
        public const int RADIO_CNTRL_DYBTN_MENU = 36;
        public const int RADIO_CNTRL_DYBTN_SELECT = 37;
        public const int RADIO_CNTRL_DYBTN_POWER_L_H = 38;
        public const int RADIO_CNTRL_DYBTN_DIR_TALKAROUND_ON_OFF = 39;
        public const int RADIO_CNTRL_DYBTN_SITE = 40;
        public const int RADIO_CNTRL_DYBTN_ROAM = 41;
        public const int RADIO_CNTRL_DYBTN_STAR_SIGN = 42;
        public const int RADIO_CNTRL_DYBTN_POUND_SIGN = 43;
        public const int RADIO_CNTRL_DYBTN_0 = 44;
        public const int RADIO_CNTRL_DYBTN_1 = 45;
        public const int RADIO_CNTRL_DYBTN_2 = 46;
        public const int RADIO_CNTRL_DYBTN_3 = 47;
        public const int RADIO_CNTRL_DYBTN_4 = 48;
        public const int RADIO_CNTRL_DYBTN_5 = 49;
        public const int RADIO_CNTRL_DYBTN_6 = 50;
        public const int RADIO_CNTRL_DYBTN_7 = 51;
        public const int RADIO_CNTRL_DYBTN_8 = 52;
        public const int RADIO_CNTRL_DYBTN_9 = 53;
        public const int RADIO_CNTRL_DYBTN_EMERG_ON_OFF = 54;

        public const int RADIO_IDEN_PHONE_BOOK = 55; // PhoneBookUpdate is done online and not when radio is inserted
        public const int RADIO_CNTRL_PHONE_CALL_INCOMMING = 56;
        public const int RADIO_CNTRL_PHONE_CALL_ANSWER = 57;
        public const int RADIO_CNTRL_PHONE_CALL_REJECT = 58;
        public const int RADIO_CNTRL_AUTOANSWER_MODE_CHANGE = 59;
        public const int RADIO_CNTRL_IN_PHONE_STATUS_UPDATE = 60;
        public const int RADIO_IDEN_LOCK_PTT_CALL_MODE = 61;
        public const int RADIO_CNTRL_PHONE_CALL_FAILED = 62;
        //SW Radio upgarde 
        public const int RADIO_CNTRL_GET_SW_VERSION = 63;

        public const int RADIO_IDEN_NUMBER_DETECTED = 64;//New phone book.

        public const int RADIO_WS_8_PORTS_STATUS = 65;
        public const int RADIO_CONNECT_REM_RAD_RES_TO_PORT = 66;
        public const int RADIO_IDEN_MY_INFO = 67;

        public const int RADIO_IDEN_SAVE_LAST_CALL_NUMBER = 68;  //Sgnals GU To save last called number
        public const int RADIO_CNTRL_TONE_ALERT_TO_RADIO = 69;
        public const int RADIO_IDEN_SMS_WRITE_CMD = 70;
        public const int RADIO_IDEN_DTMF_DIGITS_CMD = 71;

        public const int RADIO_SELECT_CALL_CMD = 72;
        public const int RADIO_SELECT_CALL_ID_CMD = 73;
        public const int RADIO_SELECT_CALL_BROWSE_UP = 74;
        public const int RADIO_SELECT_CALL_BROWSE_DOWN = 75;

        public const int RADIO_CNTRL_IN_PHONE_STATUS_UPDATE_TO_RADIO = 76;

        public const int RADIO_CNTRL_EXT_MODULE_BTNS_TABLE_NEW = 77; // Extended Module Buttons Table New

        public const int RADIO_CNTRL_BTNS_CMD = 78;        // To releay GUI Main Window buttons message to radio
        public const int RADIO_MCC_7500_CMD = 79;

        public const int RADIO_CNTRL_RADIO_OUT_CNTRL2_STATE = 80;

        public const int RADIO_CNTRL_AUTODIAL_MODE = 81;
        public const int RADIO_CNTRL_LAST_PHONE_CALL_REDIAL = 82;
        public const int RADIO_CNTRL_ASTRO_DIU_CMD = 83;
        public const int RADIO_CNTRL_ASTRO_DIU_LINE_STATUS = 84;
        public const int RADIO_EMER_STATE_RPRT = 85;

        //astro spectra plus only
        public const int ASTRO_ANALOG_CALL                  = 86;
        public const int ASTRO_INDIVIDUAL_CALL              = 87;
        public const int ASTRO_GROUP_CALL                   = 88;
        public const int ASTRO_EMERGENCY_GROUP_CALL         = 89;
        public const int ASTRO_ALERT_INDIVIDUAL_CALL        = 90;
        public const int ASTRO_ALERT_INDIVIDUAL_CALL_ACK    = 91;
        public const int ASTRO_ALERT_GROUP_CALL             = 92;
        public const int ASTRO_STOP_CALL                    = 93;
        public const int ASTRO_EMERGENCY_ALARM_ACK          = 94;
        public const int ASTRO_EMERGENCY_ALARM              = 95;
        public const int PH2RAD_ACCESS_METHODS              = 96;

        public const int MDC_RECV_MSG = 97;
        public const int MOTOTRBO_RSSI_VAL = 98;
        
        //MOTOTRBO
        public const int MOTOTRBO_RADIO_INFO                = 99;
        public const int MOTOTRBO_CALL_CONTROL              = 100;
        public const int MOTOTRBO_GET_ZONE_CHANNEL_NUM      = 101;
        public const int RADIO_CNTRL_CLEAR_LAST_CALL_CONTROL = 102;

        public const int MOTOTRBO_GROUP_CALL                = 103;
        public const int MOTOTRBO_ALL_CALL                  = 104;
        public const int MOTOTRBO_PRIVATE_CALL              = 105;
        public const int MOTOTRBO_ALERT_CALL                = 106;
        public const int MOTOTRBO_EMERGENCY_ALARM           = 107;

        //TETRA
        public const int TETRA_TMO_MODE_CTRL                = 108;
        public const int TETRA_DMO_MODE_CTRL                = 109;
        public const int TETRA_CALL_CONTROL                 = 110;
        public const int TETRA_RADIO_INFO                   = 111;
        public const int TETRA_GROUP_CALL                   = 112;
        public const int TETRA_PRIVATE_CALL                 = 113;
        public const int TETRA_EMERGENCY_ALARM              = 114;

        // BIM + Astro
        public const int ASTRO_DIGITAL_TRC_CALL             = 115;
        public const int ASTRO_DUAL_TONE_TRC_ADV_CALL       = 116;

        public const int RADIO_ACIM_CNTRL_MODE_SET          = 117;
        public const int ACIM_KEY_CONFIG                    = 118;
        public const int ACIM_TRC_CALL                      = 119;

        public const int L3_RADIO_COMMAND                   = 120;

        public const int ACIM_NO_CALL                       = 121;

        public const int XTL_SER_O5_MIMIC_CMD               = 122;

        public const int MDC_RAW_DATA_CMD                   = 123;
        public const int RADIO_CTRL_GEN_ERR                 = 124;

        public const int SEND_SMS_TO_INDIVIDUAL_RADIO       = 125;
        public const int SEND_SMS_TO_GROUP                  = 126;
        public const int SMS_DELIVERY_REPORT                = 127;
        public const int RECEIVE_SMS                        = 128;

        public const int GM399_MIMIC_CMD                    = 129;

        public const int CHANNEL_MARKER_START_CMD           = 130;

        public const int RADIO_SELECT_CALL_DIGIT            = 131;        
        /// <summary>
        /// Takes 133; no constant in this run holds 132.
        /// </summary>
        public const int RADIO_CNTRL_SWITCH_MONITOR         = 133;

        public const int RADIO_PROFILER_CMD                 = 134;
        /// <summary>
        /// Kept as the highest radio command code so the count derived from it covers every
        /// command.
        /// </summary>
        public const int MMC_PROTOCOL_CHANGE                = 135; // has to be last one and contain the legacy NUM_OF_RADIO_CNTRL_CMD definition inside it

        /// <summary>
        /// Evaluates to 135 + 1 = 136, so codes 0 to 135 each have a slot.
        /// </summary>
        public const int NUM_OF_RADIO_CNTRL_CMD = MMC_PROTOCOL_CHANGE + 1;

        //voice metering cmd
        public const int VOICE_METERING_STOP_CMD            = 0;
        /// <summary>
        /// Voice metering: 0 stops, 1 starts, 2 reports results.
        /// </summary>
        public const int VOICE_METERING_START_CMD           = 1;
        public const int VOICE_METERING_RESULTS_REPORT      = 2;

        /// <summary>
        /// Key pressed 1, released 0.
        /// </summary>
        public const int RADIO_KEY_PRESSED                  = 1;
        public const int RADIO_KEY_RELEASED                 = 0;

       // IDEN cmd
        public const int IDEN_MODULE_PRIVATE_CALL_CMD = 0;
        /// <summary>
        /// IDEN module commands 0 to 14 in their own numbering, apart from the radio command codes.
        /// </summary>
        public const int IDEN_MODULE_GROUP_CALL_CMD = 1;
        public const int IDEN_MODULE_ALERT_CMD = 2;
        public const int IDEN_MODULE_PRIVATE_CALL_RECEIVE_CMD = 3;
        public const int IDEN_MODULE_GROUP_CALL_RECEIVE_CMD = 4;
        public const int IDEN_MODULE_ALERT_RECEIVE_CMD = 5;

        public const int IDEN_MODULE_PHONE_CALL_CMD = 6;
        public const int IDEN_MODULE_PHONE_CALL_RECEIVE_CMD = 7;
        public const int IDEN_MODULE_STOP_REJECT_CALL_CMD = 8;
        public const int IDEN_MODULE_ANSWER_CALL_CMD = 9;
        public const int IDEN_MODULE_NOT_INITIALIZED = 10;
        public const int IDEN_MODULE_IS_INITIALIZED = 11;
        public const int IDEN_MODULE_GET_SW_VERSION = 12;
        public const int IDEN_MODULE_RESET_CMD = 13;
        public const int IDEN_MEMBER_ID_CMD = 14;

        // MICHLOL Cmds

        public const int MICHLOL_SET_FREQUENCY_CMD = 0;
        /// <summary>
        /// MICHLOL commands 0 to 4.
        /// </summary>
        public const int MICHLOL_GET_FREQUENCY_CMD = 1;
        public const int MICHLOL_RADIO_DISCONNECTED = 2;
        public const int MICHLOL_RADIO_CONNECTED = 3;
        public const int MICHLOL_RADIO_HARD_RESET = 4;

        // M9 call command
        public const int IDEN_MODULE_LOCAL_GROUP_CALL_TYPE = 0;
        /// <summary>
        /// Group call types 0 to 2 for local, wide and selected area.
        /// </summary>
        public const int IDEN_MODULE_WIDE_GROUP_CALL_TYPE = 1;
        public const int IDEN_MODULE_SELECTED_AREA_GROUP_CALL_TYPE = 2;

        /// <summary>
        /// Group radio ids run from 1 to 16776415.
        /// </summary>
        public const int MIN_MOTOTRBO_GROUP_RADIO_ID = 1;
        public const int MAX_MOTOTRBO_GROUP_RADIO_ID = 16776415;

        // IDEN_I90 radio suppurt
        public const int IDEN_NORMAL_GROUP_CALL_GC_MODIFIER = 0;
        /// <summary>
        /// Group call modifier: 0 normal, 1 emergency.
        /// </summary>
        public const int IDEN_EMERGENCY_GROUP_CALL_GC_MODIFIER = 1;


        /**************************************/
        // Radio Select Call buttons Enum
        /**************************************/
        /* The order of this enum can't be changed!!! */
        public const int RAD_SEL_CALL_0 = 0;
        /// <summary>
        /// Select-call buttons 0 to 9 are the digits with matching values, so a digit d has code d;
        /// star, the DIES button, move and call follow at 10 to 14.
        /// </summary>
        public const int RAD_SEL_CALL_1 = 1;
        public const int RAD_SEL_CALL_2 = 2;
        public const int RAD_SEL_CALL_3 = 3;
        public const int RAD_SEL_CALL_4 = 4;
        public const int RAD_SEL_CALL_5 = 5;
        public const int RAD_SEL_CALL_6 = 6;
        public const int RAD_SEL_CALL_7 = 7;
        public const int RAD_SEL_CALL_8 = 8;
        public const int RAD_SEL_CALL_9 = 9;
        public const int RAD_SEL_CALL_STAR = 10;
        public const int RAD_SEL_CALL_DIES = 11;
        public const int RAD_SEL_CALL_MOVE_UP = 12;
        public const int RAD_SEL_CALL_MOVE_DOWN = 13;
        public const int RAD_SEL_CALL_CALL = 14;
        public const int RAD_SEL_SPARE_1 = 15;
        /// <summary>
        /// Its value, 16, is one under SEL_CALL_RAD_BUTTONS_NUM, so it stays the highest button
        /// code.
        /// </summary>
        public const int RAD_SEL_SPARE_2 = 16; // needs to be last element because we use it as an index to radio GUI's PhoneCallType dictionary which adds 1 (SEL_CALL_RAD_BUTTONS_NUM)
        /// <summary>
        /// 17 buttons, codes 0 to 16.
        /// </summary>
        public const int SEL_CALL_RAD_BUTTONS_NUM = 17;


        /******************************************/
        // Radio PPT  modes (PPT complete message)
        /******************************************/
        /* The order of this enum can't be changed!!! */
        public const int IDEN_PTT_PRIVATE_CALL_TYPE = 1;
        /// <summary>
        /// These call types start at 1, not 0, so 0 is not a valid call type in this run.
        /// </summary>
        public const int IDEN_PTT_ALERT_CALL_TYPE = 2;
        public const int IDEN_PTT_GROUP_CALL_TYPE = 3;
        public const int IDEN_PHONE_CALL = 4;
        public const int IDEN_PTT_GROUP_CALL_TALKER_ID = 5;

        /// <summary>
        /// IDEN Phone book commands
        /// </summary>
        public const int IDEN_START_SEARCHING_PHONE_BOOK = 1;
        /// <summary>
        /// Phone book commands 1 to 8.
        /// </summary>
        public const int IDEN_STOP_SEARCHING_PHONE_BOOK = 2;
        public const int IDEN_DELETE_ALL_PHONE_BOOK = 3;
        public const int IDEN_ADD_NEW_PHONE_BOOK_ENTRY = 4;
        public const int IDEN_UPDATE_PHONE_BOOK_ENTRY = 5;
        public const int IDEN_NACK_PHONE_BOOK = 6;
        public const int IDEN_END_OF_PHONE_BOOK = 7;
        public const int IDEN_PHONE_BOOK_PROGRESS = 8;

        /// <summary>
        /// I90 setting
        /// </summary>
        public const int IDEN_LOCAL_AREA_GC = 1;
        public const int IDEN_WIDE_AREA_GC = 2;
        public const int IDEN_SELECTED_AREA_GC = 3;

        public const int IDEN_DEFAULT_GROUP_CALL_MODE = IDEN_WIDE_AREA_GC;

        /// <summary>
        /// Number types 0 to 10 in a fixed order, with WORK_2 first.
        /// </summary>
        public const int IDEN_WORK_2_NUM_TYPE = 0;
        public const int IDEN_PRIVATE_ID_NUM_TYPE = 1;
        public const int IDEN_HOME_NUM_TYPE = 2;
        public const int IDEN_WORK_1_NUM_TYPE = 3;
        public const int IDEN_MOBILE_NUM_TYPE = 4;
        public const int IDEN_FAX_NUM_TYPE = 5;
        public const int IDEN_PAGER_NUM_TYPE = 6;
        public const int IDEN_TALK_GROUP_NUM_TYPE = 7;
        public const int IDEN_IP_ADDRESS_NUM_TYPE = 8;
        public const int IDEN_OTHER_NUM_TYPE = 9;
        public const int IDEN_EMAIL_NUM_TYPE = 10;
        /// <summary>
        /// 11 types, codes 0 to 10.
        /// </summary>
        public const int IDEN_TOTAL_TYPES = 11;

        /// <summary>
        /// Entry names up to 41, numbers up to 86, and a phone book of up to 600 entries.
        /// </summary>
        public const int IDEN_MAX_ENTRY_NAME = 41;
        public const int IDEN_MAX_NUMBER_LEN = 86;
        public const int IDEN_MAX_LEN_OF_PHONE_BOOK = 600;

        /// <summary>
        /// SB9600 Auto Dial defintion
        /// </summary>
        public const int SB9600_RADIO_CTRL_HOME = 0;
        /// <summary>
        /// SB9600 commands 0 to 5; NUM_OF_SB9600_CMDS = 6.
        /// </summary>
        public const int SB9600_RADIO_CTRL_ZONE_UP = 1;
        public const int SB9600_RADIO_CTRL_ZONE_DOWN = 2;
        public const int SB9600_RADIO_CTRL_MODE_UP = 3;
        public const int SB9600_RADIO_CTRL_MODE_DOWN = 4;
        public const int SB9600_RADIO_CTRL_GET_DISPLAY = 5;
        public const int NUM_OF_SB9600_CMDS = 6;
        /// <summary>
        /// -1 lies outside 0 to 5 and marks an illegal command; ILLEGAL_RADIO_CMD has the same
        /// value.
        /// </summary>
        public const int SB9600_ILLEGAL_CMD = (-1);
        /// <summary>
        /// First and last resolve to 0 and 5, so a range check from FIRST_COMMAND to LAST_COMMAND
        /// covers every command.
        /// </summary>
        public const int FIRST_COMMAND = (SB9600_RADIO_CTRL_HOME); // First " Hot" command 
        public const int LAST_COMMAND = (SB9600_RADIO_CTRL_GET_DISPLAY);  // Last " Hot" command 
        public const int ILLEGAL_RADIO_CMD = (-1);
        public const int CDM_OPCODE_LEN = 1;
        public const int SB9600_OPCODE_LEN = 4;
        public const int RADIO_CMD_OPCODE_LEN = SB9600_OPCODE_LEN;

        // Extended module
        public const int EXTENDED_BTNS_NUM = 23;
        public const int EXTENDED_RADIO_BUTTONS_NUM = 40;



        // Local/remote definitions
        public const int TRC_OUTPUT_DIVIDED = 1;          // Local is divided, 
        /// <summary>
        /// Output division: 1 divided, 0 not; the default refers to NOT_DIVIDE, 0.
        /// </summary>
        public const int TRC_OUTPUT_NOT_DIVIDE = 0;
        public const int DEFAULT_TRC_OUTPUT_DIVISION_FL = TRC_OUTPUT_NOT_DIVIDE;

        public const int PERMIT_DENY_PLAY_ON = 1;
        /// <summary>
        /// Deny play: 1 on, 0 off; the default refers to OFF.
        /// </summary>
        public const int PERMIT_DENY_PLAY_OFF = 0;
        public const int DEFAULT_PERMIT_DENY_PLAY_FL = PERMIT_DENY_PLAY_OFF;





#endregion GU Section        

        #region Client Server Common (with older code) Section

        /// <summary>
        /// -1 falls outside the valid indices from 0, so it can stand for all connections.
        /// </summary>
        public const int REMOVE_ALL_CONNECTIONS = (-1);

        // Types of DRAWER PLAN connections
        public const int ONE_TO_ONE_CONNECTION = 0;
        /// <summary>
        /// Connection types 0 to 10; MAX_CONN_TYPE_NUM = 11.
        /// </summary>
        public const int REGULAR_CONF_USER = 1;
        public const int BRIDGE_CONF_USER = 2;
        public const int BRIDGE_TO_BRIDGE_USER = 3;
        public const int ONE_SIDED_CONNECTION = 4;
        public const int RADIO_REPEATER_CONNECTION = 5;
        public const int PHONE_CALL_CONNECTION = 6;
        public const int UNIDIRECTIONAL_LOCAL = 7;
        public const int UNIDIRECTIONAL_REMOTE = 8;
        public const int DISCONNECTED_CONNECTION = 9;
        public const int BSI_EXTERNAL_CONNECTION = 10;
        public const int MAX_CONN_TYPE_NUM = 11;

        /// <summary>
        /// Volume up to 9 with a default of 5; the GUI phone volume uses a 0 to 100 scale.
        /// </summary>
        public const int MAX_VOLUME = 9;
        public const int DEFAULT_VOLUME = 5;
        public const int MAX_GUI_PHONE_VOLUME = 100;
        /// <summary>
        /// MAX is a byte but MIN an int; mixing them in arithmetic gives int, since C# promotes
        /// byte operands.
        /// </summary>
        public const byte MAX_PTT_PRIORITY = 8;
        public const int MIN_PTT_PRIORITY = 1;
        
        /// <summary>
        /// Media modes 0 and 1, with 0xFF for none.
        /// </summary>
        public const int INVALID_MEDIA_MODE = 0xFF;
        public const int MICROPHONE_MODE = 0;
        public const int SPEAKER_MODE = 1;
        public const int MEDIA_MODES_NUMBER = 2;

        // Remote Device Related Messgaes 
        public const int RADIO_LH_DATA_MAX_LEN = 64; // this is the lhPayload in the 
        /// <summary>
        /// Remote device limits: history buffer 18, emergency data count 100.
        /// </summary>
        public const int RADIO_HISTORY_BUFF_LEN = 18;

        public const int MAX_EMER_DATA_COUNT = 100;

        public const int MAX_OPEN_CONTROL_PANELS_NUM = 20; // max num of Radio GUIs opened in a board.


        /// <summary>
        /// User privileges: 0 read, 1 write, 0xFF unknown.
        /// </summary>
        public const int USER_PRIV_READ = 0;
        public const int USER_PRIV_WRITE = 1;
        public const int USER_PRIV_UNKNOWN = 0xFF;

        public const int STATE_ADMINISTRATOR_USER = 0;
        /// <summary>
        /// User type codes 0 to 9, ordered state, region, local for administrators and then
        /// dispatchers, then three technician levels and the PIN type.
        /// </summary>
        public const int REGION_ADMINISTRATOR_USER = 1;
        public const int LOCAL_ADMINISTRATOR_USER = 2;
        public const int STATE_DISPATCHER_USER = 3;
        public const int REGION_DISPATCHER_USER = 4;
        public const int LOCAL_DISPATCHER_USER = 5;
        public const int TECHNICIAN_1_USER = 6; //lowest technical support user
        public const int TECHNICIAN_2_USER = 7; //medium technical support user
        public const int TECHNICIAN_3_USER = 8; //max technical support user
        public const int PIN_USER_TYPE = 9; // a user for users that log in with a PIN instead credentials.
        /// <summary>
        /// 10 types in use, codes 0 to 9, out of a ceiling of 64 on the next line.
        /// </summary>
        public const int USER_TYPES_NUM = 10;
        public const int MAX_USER_TYPE_NUM = 64;

        /// <summary>
        /// Time 0 marks a missing or illegal time.
        /// </summary>
        public const int ILLEGAL_TIME = 0;

        //sip errors are here and not in GU, to enable Conversion of SIP error to Description
        public const int NO_SIP_ERROR = 0;
        /// <summary>
        /// SIP error codes 0 to 7; 0 means none.
        /// </summary>
        public const int SIP_WRONG_LINE_ERROR = 1;
        public const int SIP_USER_NOT_FOUND_OR_REJECT_ERROR = 2;
        public const int SIP_USER_BUSY_ERROR = 3;
        public const int SIP_RESPONSE_TIMEOUT_ERROR = 4;
        public const int SIP_AUTHENTICATION_REQ_ERROR = 5;
        public const int SIP_AUTO_PSTN_ANS_RESTRICTION_ERROR = 6;
        public const int SIP_OTHER_ERROR = 7;

        //coded size of messages greater then 5000
        public const int MAX_SSRN_USERS_IN_MSG = 200;
        /// <summary>
        /// Users per message: 200 in the normal form and 58 in the short form.
        /// </summary>
        public const int MAX_SSRN_USERS_IN_SHORT_MSG = 58;
        public const int MAX_DEVICES_IN_MSG = 2100;

        //INFORMATION SECURITY definitions!!!!
        //issues pertaing to encryption algorithm from user interface
        public const int ENCRYPTION_ALG_3DES = 0; //!!!!!!CAUTION!!!! hardcoded in std_messages.h
        /// <summary>
        /// Encryption algorithms 0 to 2; NUM_OF_ENCRYPTION_ALG = 3.
        /// </summary>
        public const int ENCRYPTION_ALG_DES = 1;
        public const int ENCRYPTION_ALG_NULL = 2;
        public const int NUM_OF_ENCRYPTION_ALG = 3;


        /// <summary>
        /// Phase 1 defaults to 3DES, code 0, and phase 2 to DES, code 1.
        /// </summary>
        public const int DEFAULT_PHASE1_ENCRYPTION_ALG = ENCRYPTION_ALG_3DES;
        public const int DEFAULT_PHASE2_ENCRYPTION_ALG = ENCRYPTION_ALG_DES;

        /// <summary>
        /// Refers to HASH_ALG_MD5 before its declaration; C# allows that for constants in the same
        /// class, so the default is 0.
        /// </summary>
        public const int DEFAULT_HASH_ALG = HASH_ALG_MD5;//!!!CAUTION!!!! hardcoded in std_messages.h
        public const int DEFAULT_SECURITY_PROTOCOL = SECURITY_PROTOCOL_ESP;//!!!CAUTION!!!! hardcoded in std_messages.h

        //issues pertaing to hash algorithm from user interface
        public const int HASH_ALG_MD5 = 0;
        /// <summary>
        /// Hash algorithms 0 and 1; NUM_OF_HASH_ALG = 2.
        /// </summary>
        public const int HASH_ALG_SHA = 1;
        public const int NUM_OF_HASH_ALG = 2;

        //issues pertaing to security protocole from user interface
        public const int SECURITY_PROTOCOL_ESP = 0;
        /// <summary>
        /// Security protocol 0 ESP, 1 AH; the default above refers to ESP.
        /// </summary>
        public const int SECURITY_PROTOCOL_AH = 1;

        //SSRN ALARMS

        public const int NO_SSRN_ALARM = 0;
        /// <summary>
        /// Alarm levels 0 none, 1 annoying, 2 critical.
        /// </summary>
        public const int ANNOYING_SSRN_ALARM = 1;
        public const int CRITICAL_SSRN_ALARM = 2;

        //SAVING last 10 versions in DB
        public const int MAX_VERSION_NUM_IN_DB = 10;

        //audio io channels
        public const int ACTIVE_INPUT_CHANNEL_MONO = 0;
        /// <summary>
        /// Input channel modes 0 to 2.
        /// </summary>
        public const int ACTIVE_INPUT_CHANNEL_STEREO = 1;
        public const int ACTIVE_INPUT_DESK_MIC = 2;

        /// <summary>
        /// I/O channels 0 to 3; IPDS_IO_CHANNELS_NUM = 4.
        /// </summary>
        public const int IPDS_IO_CHANNEL_INTERNAL_MIC_SPK = 0;
        public const int IPDS_IO_CHANNEL_HANDSET_PH = 1;
        public const int IPDS_IO_CHANNEL_HEADSET = 2;
        public const int IPDS_IO_CHANNEL_EXTERNAL_MIC_SPK = 3;
        public const int IPDS_IO_CHANNELS_NUM = 4;

        //Mixer Modes
        public const int NO_STREAM = 0;
        /// <summary>
        /// Stream kinds 0 to 4; NUMBER_OF_STREAMS = 5.
        /// </summary>
        public const int FILE_STREAM = 1;
        public const int HEADSET_MONO_STREAM = 2;
        public const int HEADSET_STEREO_STREAM = 3;
        public const int HEADSET_SPEAKER_STREAM = 4;
        public const int NUMBER_OF_STREAMS = 5;

        //Proxy user types - usage in SIP_USE_ACT struct
        public const int NO_ACTIVE_PROXY       = 0;
        /// <summary>
        /// Proxy types 0 to 3; MAX_PROXY_TYPES = 4 counts them.
        /// </summary>
        public const int ACTIVE_PROXY_REGION   = 1;
        public const int ACTIVE_PROXY_MAIN     = 2;
        public const int ACTIVE_PROXY_REDUNDANT= 3;
        public const int MAX_PROXY_TYPES       = 4;

        // SIP error numbers conatined in SIP_USE_ERR struct
        public const int SIP_REG_FAIL          = 1;
        /// <summary>
        /// Error numbers 1 to 3; SIP_LAST_ERR = 4 is one past them.
        /// </summary>
        public const int SIP_CALL_FAIL         = 2;
        public const int SIP_CALL_FAIL_USER_NOT_FOUND = 3;
        public const int SIP_LAST_ERR          = 4;

        // !!!IMPORTANT!!!!!
        // The order of the hw types must stay the same!
        public const int DIU20_HW_TYPE = 0;
        /// <summary>
        /// Hardware type codes 0 to 11 in fixed order; LAST_HW_TYPE = 12 is one past the last.
        /// </summary>
        public const int DIU80_HW_TYPE = 1;
        public const int MINI_GU_HW_TYPE = 2;
        public const int PC_GU_HW_TYPE = 3;
        public const int SW_ONLY_HW_TYPE = 4;
        public const int DIU80_VER2_HW_TYPE = 5;
        public const int DIU40_HW_TYPE = 6;
        public const int RLS80_HW_TYPE = 7;
        public const int RLS40_HW_TYPE = 8;
        public const int AGU_4PORT_HW_TYPE = 9;
        public const int IPDS_HW_TYPE = 10;
        public const int AGU_4PORT_HDLC_HW_TYPE = 11;
        public const int LAST_HW_TYPE = 12;
        public const int DIU80_TLV_SCALE_LEVELS_NUM = 32;
        public const int DIU80_ECHO_SCALE_LEVELS_NUM = 8;
        /// <summary>
        /// 32 scale levels numbered 0 to 31, so the top level is 32 - 1 = 31.
        /// </summary>
        public const int DIU80_MAX_TLV_SCALE_LEVEL = DIU80_TLV_SCALE_LEVELS_NUM - 1;
 

        //GU Version- Sync between targer SPs and OMC on released version
        public const int VERSION_NAME_STR_LEN = 20;
        /// <summary>
        /// Version name up to 20 characters and version date up to 32.
        /// </summary>
        public const int VERSION_DATE_STR_LEN = 32;

        /// <summary>
        /// MAC address field up to 20 characters.
        /// </summary>
        public const int MAC_ADDERSS_MAX_LEN = 20;
        public const int PSK_MAX_LEN = 20; // A pre-shared key at most is 20 characters in P25 Phase 2

        // If the OMC changes this number change it in HIA too.
        public const int NUM_OF_SEC_HISTORY = 60;



        //System Site (for HA)
        public const int REGIONAL_SITE = 0;
        /// <summary>
        /// Site roles 0 to 3.
        /// </summary>
        public const int PRIMARY_SITE = 1;
        public const int SECONDARY_SITE = 2;
        public const int UNKNOWN_SITE = 3;

        public const int OMC_STANDBY = 0;
        public const int OMC_ACTIVE = 1;
        /// <summary>
        /// A third OMC mode, 2, besides standby 0 and active 1.
        /// </summary>
        public const int OMC_UNKNOWN_MODE = 2; // OMC can't decide if its ACTIVE or STANDBY

        //for P20 alarm filter
        public const int STATE_TER = 0;
        /// <summary>
        /// Territory levels 0 to 3 for the alarm filter, with count 4; filter kinds 0 to 2, with
        /// count 3.
        /// </summary>
        public const int REGION_TER = 1;
        public const int COUNTY_TER = 2;
        public const int PSAP_TER = 3;
        public const int TER_TYPES_NUM_FOR_ALARM_FILTER = 4;
        public const int NO_GU_RES_FILTER_TYPE = 0;
        public const int RESOURCE_TYPE = 1;
        public const int GU_TYPE = 2;
        public const int NUM_OF_GU_RES_FILTER_TYPE_FOR_ALARM = 3;

        /// <summary>
        /// 0 marks an illegal ARCPG id.
        /// </summary>
        public const int ILLEGAL_ARCPG_ID = 0;

        public const int AUDIO_CIPHERING_KEY_LEN = 32; //32 Bytes => 256 Bits
        //whenever incrementing the audio cipher key version  CDD exchanges the keys between OMC and DB

        public const int SYSTEM_PARAMS_INVALID_VERSION_ID = 0;
        /// <summary>
        /// System params version ids: 0 is invalid and 0 is also the private version.
        /// </summary>
        public const int PRIVATE_SYSTEM_PARAMS_VERSION = 0;

        //Buttons press moed for sb9600 protocol
        public const int SINGLE_SB9600_BTN_PRESS_MODE = 0;
        /// <summary>
        /// SB9600 button press mode: 0 single, 1 double.
        /// </summary>
        public const int DOUBLE_SB9600_BTN_PRESS_MODE = 1;

        /// <summary>
        /// Report time 10 seconds; the round-trip and talkpath waits below are 20 seconds each.
        /// </summary>
        public const int BANDW_USAGE_REPORT_TIME = 10;//seconds - timeout value for sending bandwidth report from GUI to OMC

        //for checking b/w of gui <---> omc link+ GU <---> wide area switch
        public const int ROUND_TRIP_TIME_DELAY_TIMER = 20; //seconds - timeout value of waiting for pong response from OMC
        public const int TALKPATH_VALIDITY_CHECK_TIMEOUT = 20; //seconds - timeout value of waiting for pong response called talkpath from OMC

        //general for the below constants the following requirement exists:
        //if you make change in the content of the structure - change the guids
        //in system params: omc_db, slim_db, sslim_db, admin_gui(config_maker): 

        //parameters for:                                                      // op code in callback
        public const int VIEW_MODIFY_SYSTEM_PARAMS = 0;                         // OMC_GUI_VIEW_DB_SYSTEM_PARAMSS_CMD
        /// <summary>
        /// Operation codes 0 to 4 for system parameter actions; 0 and 3 share the callback named in
        /// the existing notes.
        /// </summary>
        public const int GU_CONFIG_SYSTEM_PARAMS = 1;                           // OMC_GU_UPLOAD_SYSTEM_PARAMS_ACK_CMD
        public const int CHANGE_OMC_MODE_SYSTEM_PARAMS = 2;                     // OMC_PEER_SYSTEM_PARAMS_CMD
        public const int SAVE_SYSTEM_PARAMETERS_TO_FILE = 3;                    // OMC_GUI_VIEW_DB_SYSTEM_PARAMSS_CMD
        public const int GU_GET_SYSTEM_PARAMS = 4;


        // common definitions for SSRN OMC operations---> GP Association, SIP
        // timers and system parameters server sites,Also used in the Operationlog file announcment!!!)
        public const int RELEASE_ACTIVE = 0;
        /// <summary>
        /// Release states: active 0, standby 1, regular 2.
        /// </summary>
        public const int RELEASE_STANDBY = 1;
        public const int RELEASE_REGULAR = 2;

        public const int ADD_SSRN_DEVICE = 0;
        /// <summary>
        /// Operations come in add, modify, remove triples from 0: device 0 to 2, user 3 to 5, PSAP
        /// 6 to 8, county, region, organization and group, up to 20.
        /// </summary>
        public const int MODIFY_SSRN_DEVICE = 1;
        public const int REMOVE_SSRN_DEVICE = 2;
        public const int ADD_SSRN_USER = 3;
        public const int MODIFY_SSRN_USER = 4;
        public const int REMOVE_SSRN_USER = 5;
        public const int ADD_SSRN_PSAP = 6;
        public const int MODIFY_SSRN_PSAP = 7;
        public const int REMOVE_SSRN_PSAP = 8;
        public const int ADD_SSRN_COUNTY = 9;
        public const int MODIFY_SSRN_COUNTY = 10;
        public const int REMOVE_SSRN_COUNTY = 11;
        public const int ADD_SSRN_REGION = 12;
        public const int MODIFY_SSRN_REGION = 13;
        public const int REMOVE_SSRN_REGION = 14;
        public const int ADD_SSRN_ORGANIZATION = 15;
        public const int MODIFY_SSRN_ORGANIZATION = 16;
        public const int REMOVE_SSRN_ORGANIZATION = 17;
        public const int ADD_SSRN_GROUP = 18;
        public const int MODIFY_SSRN_GROUP = 19;
        public const int REMOVE_SSRN_GROUP = 20;

        /// <summary>
        /// Operation codes continue from 21 after the triples.
        /// </summary>
        public const int INSTALL_SYSTEM_PARAMETERS = 21;
        public const int REMOVE_SYSTEM_PARAMETERS = 22;
        public const int SSRN_SW_LOAD = 23;
        public const int SSRN_SW_ACTIVATION = 24;
        public const int INSTALL_SSRN_SW = 25;
        public const int REMOVE_SSRN_SW = 26;

        public const int SSRN_AUDIO_ENCRYPTION_KEY_LOAD = 27;
        public const int SSRN_AUDIO_ENCRYPTION_KEY_INSTALL = 28;
        public const int SSRN_AUDIO_ENCRYPTION_KEY_REMOVE = 29;

        public const int OMC_SITE_SWITCH = 30;
        public const int SHOW_ALARM_REPORTS = 31;
        public const int RELOAD_DATA_FROM_OMC = 32;
        public const int OMC_PERFORMANCE_REPORTS = 33;
        public const int AUDIO_MONITORING = 34;
        public const int CREATE_TECHNICIAN_PROFILE = 35;
        public const int INSTALL_SYSTEM_PARAMETERS_GU = 36;
        /// <summary>
        /// Highest operation code, 37.
        /// </summary>
        public const int MODIFY_SYSTEM_PARAMETERS_GU = 37;			//Last one! and the num!

        /// <summary>
        /// 38 operations, codes 0 to 37.
        /// </summary>
        public const int PERMITTED_OPERATIONS_NUM = 38;

        //Bandwidth 
        public const int BANDWIDTH_DIVIDER_FOR_MSG = 64; //according to data size in sGU_UpTimeRep

        //R-GU
        public const int OP_TERMINAL_SERVICE_SUSPEND = 0;
        /// <summary>
        /// Routing commands: suspend 0, resume 1; ROUTING_MSG_CMD_NUM = 2.
        /// </summary>
        public const int OP_TERMINAL_SERVICE_RESUME = 1;
        public const int ROUTING_MSG_CMD_NUM = 2;

        /// <summary>
        /// Up to 40 short unit reports in one message.
        /// </summary>
        public const int MAX_SHORT_GU_REPORTS_IN_MESSAGE = 40;

        // in messages msgSSRNToOMCfindResponseAuto and msgSSRNGetGroupResponse
        public const int MAX_GU_REPORTS_IN_MESSAGE = 40;

        //version struct for Save site + versions in radio's db
        //equals to constants in grafphic library->VersionsState.h
        public const int SSRN_VERSION_TABLE_TABLE = -1;
        /// <summary>
        /// Table ids are negative, -1 to -3.
        /// </summary>
        public const int SSRN_CARD_VERSIONS_TABLE = -2;
        public const int STSTEM_PARAMETERS_VERSIONS_TABLE = -3;

        //Drawer Plan related definitions (defaults are defined on omc\common\inc\OMC_ResourceParameters.h
        public const int MAX_RESOURCES_NUM_IN_DRAWER_PLAN = 20;
        /// <summary>
        /// Drawer plan limits: 20 resources and 900 connections; the VER2_SUB0 form allows 200, and
        /// the status form 750.
        /// </summary>
        public const int MAX_CONN_NUM_IN_DRAWER_PLAN = 900;
        public const int MAX_CONN_NUM_IN_DRAWER_PLAN_VER2_SUB0 = 200;
        public const int MAX_CONN_NUM_IN_DRAWER_PLAN_STATUS = 750; //header for STUA
        public const int MAX_DRAWER_PLAN_NAME_LENGTH = 20;
        public const int MAX_DRAWER_PLAN_NUM = 200;
        public const int MAX_DRAWER_PLAN_COMMENT_SIZE = 80; //the size of an NVT line with a little extra
        public const int MAX_DRAWER_PLAN_EXT_NUM = 30;

        /// <summary>
        /// Extensions: 25 in the VER2_SUB0 form, against 30 above.
        /// </summary>
        public const int MAX_DRAWER_PLAN_EXT_NUM_VER2_SUB0 = 25;
        public const int MAX_CONNECTIONS_IN_DRAWER_PLAN = 750;

        /// <summary>
        /// Threshold from 1 to 60 with a default of 45.
        /// </summary>
        public const int DEFAULT_THRESHOLD_INT = 45; // 45
        public const int MIN_THRESHOLD_VALUE = 1;
        public const int MAX_THRESHOLD_VALUE = 60;
        /// <summary>
        /// 61 is one past the maximum of 60, outside the valid range, the same pattern as the
        /// invalid jitter values.
        /// </summary>
        public const int INVALID_THRESHOLD_INT = 61;
        /// <summary>
        /// AGC maximum gain from 2 to 16, default 4.
        /// </summary>
        public const int MIN_AGC_MAX_GAIN = 2;
        public const int MAX_AGC_MAX_GAIN = 16;
        public const int DEFAULT_AGC_MAX_GAIN = 4;

        public const int PSTN_DTMF                   = 0;
        /// <summary>
        /// PSTN detection modes 0 to 3; PSTN_TOTAL_MODES = 4.
        /// </summary>
        public const int PSTN_VAD                    = 1;
        public const int PSTN_EN_THR                 = 2;
        public const int PSTN_DTCT_DISABLED          = 3; // Only for Console use!
        public const int PSTN_TOTAL_MODES            = 4; //  THIS MUST BE UPDATED IF MODES ARE ADDED //Only for Console use!

        /// <summary>
        /// Energy threshold 128 to 16383; 16383 is 2 to the power 14 minus one.
        /// </summary>
        public const int MIN_PSTN_EN_THR_VALUE = 128;
        public const int MAX_PSTN_EN_THR_VALUE = 16383;

        public const int MAX_PSTN_VAD_VALUE = 60;

        /// <summary>
        /// Default mode refers to PSTN_EN_THR, 2; the default VAD threshold, 45, lies under
        /// MAX_PSTN_VAD_VALUE, 60.
        /// </summary>
        public const int DEFAULT_PSTN_PATCH_AUDIO_DETECTION_MODE    = PSTN_EN_THR;   
        public const int DEFAULT_PSTN_PATCH_VAD_THRESHOLD           = 45; // 45   

        /// <summary>
        /// Default energy threshold 5000 lies inside 128 to 16383.
        /// </summary>
        public const int DEFAULT_PSTN_PATCH_ENERGY_THRESHOLD        = 5000; 

        public const int DTMF_STOP = 0;
        /// <summary>
        /// DTMF routing: 0 stop, 1 local, 2 remote, 3 both. Both is 1 | 2 = 3 in bits.
        /// </summary>
        public const int DTMF_TO_LOCAL = 1;
        public const int DTMF_TO_REMOTE = 2;
        public const int DTMF_TO_BOTH = 3;

        //for defining max value Union and Buttons constants
        public const int USHRT_MAX = 65535;
        /// <summary>
        /// Declared uint because 0xffffffff, 4294967295, does not fit in int; USHRT_MAX above is
        /// 65535, the largest 16-bit unsigned value.
        /// </summary>
        public const uint UINT_MAX = 0xffffffff;

        // registered gui codes ...For console to use
        public const int DEFAULT_REGION_ID = 65534;
        /// <summary>
        /// Default ids sit at the top of the 16-bit range: 65529 to 65534. Region and county share
        /// 65534.
        /// </summary>
        public const int DEFAULT_COUNTY_ID = 65534;
        public const int DEFAULT_PSAP_1_ID = 65530;
        public const int DEFAULT_PSAP_2_ID = 65531;
        public const int DEFAULT_PSAP_3_ID = 65532;
        public const int DEFAULT_PSAP_4_ID = 65533;
        public const int DEFAULT_AGENCY_ID = 65529;
        /// <summary>
        /// Equal to UINT_MAX, so the default group id is the largest 32-bit unsigned value.
        /// </summary>
        public const uint DEFAULT_GROUP_ID = UINT_MAX;
        /// <summary>
        /// Unknown PSAP ids count down from 65528 to 65524, just under the default ids.
        /// </summary>
        public const int UNKNOWN_UNIQUE_ID_PSAP1 = 65528;
        public const int UNKNOWN_UNIQUE_ID_PSAP2 = 65527;
        public const int UNKNOWN_UNIQUE_ID_PSAP3 = 65526;
        public const int UNKNOWN_UNIQUE_ID_PSAP4 = 65525;
        public const int UNKNOWN_UNIQUE_ID_PSAP5 = 65524;
        /// <summary>
        /// Five unknown ids, 65524 to 65528.
        /// </summary>
        public const int UNKNOWN_UNIQUE_ID_PSAP_NUM = 5;

        public const int DEVICE_NOT_CONNECTED = 0;
        /// <summary>
        /// Device state: 0 not connected, 1 connected.
        /// </summary>
        public const int DEVICE_CONNECTED = 1;
        /// <summary>
        /// Per-message caps: 130 radio statuses and 50 users.
        /// </summary>
        public const int RADIO_DEVICE_STATUSES_IN_MSG_MAX_NUM = 130;
        public const int CONNECTED_USERS_IN_MSG_MAX_NUM = 50;

        // System modes
        public const int FULL_SYSTEM_MODE = 0;
        /// <summary>
        /// System mode: 0 full, 1 local.
        /// </summary>
        public const int LOCAL_SYSTEM_MODE = 1;

        public const int START_SPEECH_BOTH = 0;
        /// <summary>
        /// Who starts speech: 0 both, 1 initiator, 2 recipient.
        /// </summary>
        public const int START_SPEECH_INITIATOR = 1;
        public const int START_SPEECH_RECIPIENT = 2;

        /// <summary>
        /// Default 60 seconds, maximum 3600 seconds, one hour.
        /// </summary>
        public const int DEFAULT_UNI_DIRECTIONAL_TIMEOUT = 60;    // Seconds
        public const int MAXIMUM_UNI_DIRECTIONAL_TIMEOUT = 3600;    // Seconds


        /* RadioGU to OMC Capability Flags */
        public const int RR_CAP_MASK_CELLULAR_GATEWAY = 0x01;
        /// <summary>
        /// Single-bit masks 0x01 to 0x80 fill one byte; a unit with all eight has 0xFF, and one
        /// with only full duplex and selected call has 0x04 | 0x10 = 0x14.
        /// </summary>
        public const int RR_CAP_MASK_SMS_GATEWAY = 0x02;
        public const int RR_CAP_MASK_FULL_DUPLEX = 0x04;
        public const int RR_CAP_MASK_STATUS_FOR_ACP = 0x08;
        public const int RR_CAP_MASK_SELECTED_CALL = 0x10;
        public const int RR_CAP_MASK_PHONE_VISIBLE = 0x20;
        public const int RR_CAP_MASK_MDC1200_USED = 0x40;
        public const int RR_CAP_MASK_RECEIVER_ONLY = 0x80;

        /// <summary>
        /// Private phone call: 1 on, 0 off.
        /// </summary>
        public const int PRIVATE_PHONE_CALL_ON = 1;
        public const int PRIVATE_PHONE_CALL_OFF = 0;

        // PL and DPL definitions
        public const int DEFAULT_PL_DPL_GAIN = 8;
        /// <summary>
        /// PL and DPL default gains 8, 100 and 31.
        /// </summary>
        public const int DEFAULT_PL_VOICE_GAIN = 100;
        public const int DEFAULT_PL_MODULATOR_GAIN = 31;

        // DA LEDs definitions
        public const int DA_LED_OFF = 0;
        /// <summary>
        /// LED colours 0 to 4; DA_LEDS_COLORS_NUM = 5.
        /// </summary>
        public const int DA_LED_RED = 1;
        public const int DA_LED_GREEN = 2;
        public const int DA_LED_GRAY = 3;
        public const int DA_LED_ORANGE = 4;
        public const int DA_LEDS_COLORS_NUM = 5;

        //status tone
        public const int MAX_TONE_ALERT_TIMEOUT     = 30;
        /// <summary>
        /// Tone alert timeout from 1 to 30, default 3.
        /// </summary>
        public const int DEFAULT_TONE_ALERT_TIMEOUT =  3;
        public const int MIN_TONE_ALERT_TIMEOUT     =  1;
        //   *** CONSTANTS THAT MUST BE VISIBLE TO OMC AND CONSOLE ***

        public const int IS_D_ALIVE        = 0xb81;
        /// <summary>
        /// These signal codes are all different from one another, so a switch can hold one case per
        /// signal; they must match exactly on both sides.
        /// </summary>
        public const int D_IS_ALIVE        = 0x1702; 
        public const int PTT_P             = 0x1c83;
        public const int PTT_VOICE         = 0x2e04;
        public const int PTT_R             = 0x2585; 
        public const int PTT_OK            = 0x3906; 
        public const int PTT_DNY           = 0x3287; 
        public const int Tx_MON_A          = 0x5c08; 
        public const int Tx_MON_O          = 0x5789; 
        public const int SPEAK_SIG         = 0x4B0A; 
        public const int DATA_SIG          = 0x408B; 
        public const int REMOTE_DISP       = 0x720C; 
        public const int VTR_SQM           = 0x743F; 
        public const int MCAST_PTT_DNY     = 0x650E; 
        public const int BASE_INTERCOM_VOICE = 0x6e8f;
        public const int BASE_INTERCOM_REL   = 0x3390;
        public const int BASE_INTERCOM_ID    = 0x3811;

        #endregion Client Server Common (with older code) Section
        
        #region  GU-SW Update From omc section
        /// <summary>
        /// Up to 10 files per release, each with an entry up to 256.
        /// </summary>
        public const  int MAX_GU_RELEASE_FILES_NUM    = 10;
        public const  int MAX_LEN_OF_ONE_FILE         = 256;
        #endregion GU-SW Update From omc section

        #region GUI/OMC Definition
        //remote DA acceptence mode types
        public const int REM_DA_ALLWAYS_ACCEPT          = 0;  
        public const int REM_DA_MUST_HAVE_APPROVAL      = 1;
        public const int REM_DA_NICE_TO_HAVE_APPROVAL   = 2;  
        public const int REM_DA_NUM_OF_CONNECTIVITY_MODES = 3;  // THIS MUST BE UPDATED IF MODES ARE ADDED  - Used by omc to assert the max value
        /// <summary>
        /// Default refers to MUST_HAVE_APPROVAL, 1.
        /// </summary>
        public const int REM_DA_DEFAULT_CONNECTIVITY_MODE = REM_DA_MUST_HAVE_APPROVAL; 

        /// <summary>
        /// DA users in local mode: 8.
        /// </summary>
        public const int NUM_OF_USERS_FOR_DA_IN_LOCAL_MODE = 8;

        #endregion GUI/OMC Definition

        /// <summary>
        /// Up to 40 DTMF digits.
        /// </summary>
        public const int RADIO_DTMF_DIGITS_MAX_NUM = 40;

        //RTP_DTMF
        public const int RTP_DTMF_DEFAULT_VOLUME = 10;

        //constants for parsing omc db system params file
        public const int MAX_TERRITORIES_IN_MESSAGE = 120;
        /// <summary>
        /// Territories per message: 120, or 110 in the VER2_SUB0 form.
        /// </summary>
        public const int MAX_TERRITORIES_IN_MESSAGE_VER2_SUB0 = 110;

        //for OMCs - seciality constant to set serial speed constant for reading serial port log-file's content
        public const int BAUD_RATE_4800 = 0;
        /// <summary>
        /// Codes are indices, not speeds, and do not follow speed order: 1200 and 2400 take 6 and 7
        /// after 115200 at 5, so sorting by code does not sort by speed.
        /// </summary>
        public const int BAUD_RATE_9600 = 1;
        public const int BAUD_RATE_19200 = 2;
        public const int BAUD_RATE_38400 = 3;
        public const int BAUD_RATE_57600 = 4;
        public const int BAUD_RATE_115200= 5;
        public const int BAUD_RATE_1200  = 6;
        public const int BAUD_RATE_2400  = 7;
        public const int BAUD_RATE_NUM  = 8;
        /// <summary>
        /// Default is index 1, 9600 baud.
        /// </summary>
        public const int BAUD_RATE_DEFAULT  = BAUD_RATE_9600;

        public const int MAX_COMMENT_SIZE = 200;


        /// <summary>
        /// Up to 5 radios in a star connection.
        /// </summary>
        public const int MAX_RADIO_NUM_IN_STAR_CONNECTION = 5;

        //************** DA's types - For DA structureinsted of CSC type *****************//
        public const int LOCAL_DA_TYPE       = 0; //User type is local
        /// <summary>
        /// DA types 0 to 3; DA_SUBTYPES_NUM = 4.
        /// </summary>
        public const int REMOTE_DA_TYPE      = 1;//User type is remote
        public const int IRR_DA_TYPE         = 2;//User type is Irr-remote
        public const int SW_ONLY_DA_TYPE     = 3;//Network DA GUI on SW_ONLY Device.
        public const int DA_SUBTYPES_NUM     = 4;

        /// <summary>
        /// ASTRO DIU messages up to 2048; HDLC and RS232 buffers 256 each.
        /// </summary>
        public const int ASTRO_DIU_MAX_MSG_LEN = 2048; // Maximum Hdlc frame 
        public const int MAX_HDLC_BUFF_SIZE = 256;
        public const int MAX_RS232_BUFF_SIZE = 256;

        public const int MAX_RADIO_SYMBOLS = 30; //Radio symbol's list
        /// <summary>
        /// CDM indicators: 3 bytes.
        /// </summary>
        public const int CDM_INDICATORS_BYTES_NUM = 3; //Radio symbol's list - cdm list
        //Console CDM Activity
        public const int MIN_COR_THRESHOLD = 1;
        /// <summary>
        /// COR threshold 1 to 50, default 4.
        /// </summary>
        public const int MAX_COR_THRESHOLD = 50;
        public const int DEFAULT_COR_THRESHOLD = 4;
        /// <summary>
        /// Ignore-COR time 0 to 150, default 4.
        /// </summary>
        public const int MIN_IGNORE_COR_AFTER_TX = 0;
        public const int MAX_IGNORE_COR_AFTER_TX = 150;
        public const int DEFAULT_IGNORE_COR_AFTER_TX = 4;

        public const int MAX_NUM_OF_CONF_SERVER_RCS = 60;

        // radio symbol table 
        public const int MIN_RADIO_SYMBOL_TABLE_ROW_PICT_ID = 1;

        /// <summary>
        /// 0 to 255, the range of one unsigned byte.
        /// </summary>
        public const int MIN_COMMON_PTT_TIMEOUT = 0;
        public const int MAX_COMMON_PTT_TIMEOUT = 255;

        /// <summary>
        /// 96 to 127 is the dynamic payload-type range of the RTP standard; the default 101 lies
        /// inside it.
        /// </summary>
        public const int MIN_RTP_DTMF_PAYLOAD_TYPE = 96;
        public const int DEFAULT_RTP_DTMF_PAYLOAD_TYPE = 101;
        public const int MAX_RTP_DTMF_PAYLOAD_TYPE = 127;

        /// <summary>
        /// Polarity: 0 active low, 1 active high; COR_POLARITY_NUM = 2.
        /// </summary>
        public const int ACTIVE_LOW_POL = 0;
        public const int ACTIVE_HIGH_POL = 1;
        public const int COR_POLARITY_NUM = 2;

        /// <summary>
        /// Permanent buffer default length 4.
        /// </summary>
        public const int DEF_RTP_2_RADIO_PERM_BUF_LEN = 4; //CDM

        #region IP-Paging
        /// <summary>
        /// The range 0xfe00 to 0xfeff holds 256 ids.
        /// </summary>
        public const int MIN_RPDFL_ID = 0xfe00;//=65152
        public const int MAX_RPDFL_ID = 0xfeff;//=65279
        #endregion IP-Paging

         #region Ports
        /// <summary>
        /// Fixed TCP ports: 5062, 5059 and 5100.
        /// </summary>
        public const int TCP_OMC_PORT = 5062;
        public const int TCP_GUI_PORT = 5059;
        public const int TCP_MAIN_GU_PORT = 5100;
        #endregion Ports

         #region OMC Send system params file
        /// <summary>
        /// BSI names buffer 4700 in one message; up to 5 subjects for short connect and disconnect.
        /// </summary>
        public const int MAX_BSI_NAMES_BUFF_IN_MSG_LEN = 4700;
        public const int MAX_SUBJECTS_FOR_SHORT_CON_DISCON = 5;

        /// <summary>
        /// Removed territories per message 2000, removed groups 1000.
        /// </summary>
        public const int MAX_REMOVED_TERRITORIES_IN_MESSAGE = 2000;
        public const int MAX_REMOVED_GROUPS_IN_MESSAGE = 1000;
        #endregion OMC Send system params file

         #region RGU
        /// <summary>
        /// Per-message caps: 200 logical radios, 2300 BSI exposed resources.
        /// </summary>
        public const int MAX_LOGICAL_RADIOS_IN_ROUTING_MSG = 200;
        public const int BSI_EXPOSED_RES_MAX_IN_MSG = 2300;
        /// <summary>
        /// Connection data per message: 26, or 128 in the VER2_SUB0 form.
        /// </summary>
        public const int MAX_CONNECTION_DATA_IN_MSG = 26;
        public const int MAX_CONNECTION_DATA_IN_MSG_VER2_SUB0 = 128;

        /// <summary>
        /// Up to 407 resources in a status message.
        /// </summary>
        public const int MAX_RESOURCES_IN_STATUS_MSG = 407;

        // DA Radio Message Format - shared between GU and Console !!!
        public const int RADIO_MSG_BUF_GUI_BOARD = 5; //The name changed but the function is the same.

        /// <summary>
        /// IDEN phone numbers up to 41.
        /// </summary>
        public const int IDEN_PHONE_NUMBER_LEN = 41;

        public const int FREE_RADIO_CMD_BUFF_LEN = 100;

        /// <summary>
        /// MCC message up to 2048, equal to ASTRO_DIU_MAX_MSG_LEN.
        /// </summary>
        public const int MCC_MSG_MAX_SIZE = 2048;


        /// <summary>
        /// 20, the same as PSK_MAX_LEN above.
        /// </summary>
        public const int PRESHARED_KEY_LENGTH = 20;


        /// <summary>
        /// Description up to 128, DNS name up to 32.
        /// </summary>
        public const int MAX_DESCRIPTION_LEN = 128;
        public const int MAX_DNS_NAME_LEN = 32;

        //		Extended Module Configurable Buttons constants
        public const int EXTENDED_MODULE_CNFGED_BTNS_NUM = 18;


        /// <summary>
        /// Up to 9 voters in one list.
        /// </summary>
        public const int MAX_NUM_VOTERS_IN_LIST = 9;



        /// <summary>
        /// Up to 10 system parameter sets in the database.
        /// </summary>
        public const int MAX_SYSTEM_PARAMS_IN_OMC_DB = 10;

		// IPDS resources
        public const int MAX_GUS_IN_SYSTEM_PARAMS_MSG = 1100;



        /// <summary>
        /// Task names up to 25.
        /// </summary>
        public const int TASK_NAME_LEN = 25;

		// in bridge mode max pstn users at a time
        public const int MAX_PSTN_CALLS_NUM = 41;

        #region GU-SW Update From omc section
/// <summary>
/// 4000, the same as FREE_FORMAT_BUF_LEN below.
/// </summary>
public const int DTMF_MSG_BUFF_LEN =        4000;
#endregion GU-SW Update From omc section

/// <summary>
/// Also subtracted in MIN_PING_SIZE at the end of the class, which removes this many bytes from the
/// marshaled size of the whole message.
/// </summary>
public const int FREE_FORMAT_BUF_LEN                   =4000;


        #region Resource h
       
        
                #region audio_external_user.h

/// <summary>
/// Up to 155 repeater list entries in one message.
/// </summary>
public const int MAX_REPEATER_LIST_MSG_NUM = 155;
#endregion audio_external_user.h
        
                #region audio_fe_msg.h





/// <summary>
/// Up to 10 conferences in one list.
/// </summary>
public const int MAX_CONF_NUM_IN_LIST                  =10;//REM_CON_CONF_NUM

#endregion audio_fe_msg.h
        
        
        

        #region Non-Customer Related: Management Header File (msg_common_com.h)
       
        /// <summary>
        /// Up to 140 extra data per message.
        /// </summary>
        public const int CON_ADDITIONAL_MSG_MAX_DATA  	= 140; //changed from 80 to 140


/// <summary>
/// Up to 85 WS units.
/// </summary>
public const int MAX_WS_GU_NUM = 85;
#endregion Non-Customer Related: Management Header File (msg_common_com.h)



#region defs.h

/// <summary>
/// Admin message caps: 100 groups.
/// </summary>
public const int ADMIN_MAX_GROUPS_IN_MESSAGE = 100;

//each time TOTAL! not per user connect
public const int MAX_RESOURCES_IN_MESSAGE = 15;
/// <summary>
/// Per-message caps: 20 groups and 2400 resource ids.
/// </summary>
public const int MAX_GROUPS_IN_MESSAGE = 20;
public const int MAX_RESOURCE_IDS_IN_MESSAGE = 2400;
public const int MAX_GU_NUM_IN_MOVE_COUNTY_REPORT = 200;


#endregion defs.h

/// <summary>
/// Up to 20 alarms per message and 120 descriptions in an alias list.
/// </summary>
public const int MAX_ALARM_IN_MSG = 20; //alarm in omc msg
public const int MAX_RES_DESCR_NUM_IN_ALIAS_DB_LIST = 120;
#endregion Resource h
        
        
        
        
        
        
        
        #region Constants for Report messages
        #region load_definitions.h

        /// <summary>
        /// Up to 1175 resources in a load message.
        /// </summary>
        public const int MAX_RES_IN_LOAD_MSG = 1175;



        #endregion load_definitions.h


         #region uptimerep.h
        //for GU time reports in omc
public const int NUM_FAIL_MSG = 0;
/// <summary>
/// Statistic slots 0 to 2; TOTAL_OMC_PERF_STATISTICS = 3 is their count.
/// </summary>
public const int NUM_SUCCESS_MSG = 1;
public const int TOTAL_PROCESSING_TIME = 2;
public const int TOTAL_OMC_PERF_STATISTICS = 3;
/// <summary>
/// Report cap 27 in this form; the VER4_SUB1 form further down allows 22.
/// </summary>
public const int MAX_GU_REPORTS_IN_MESSAGE_VER4_SUB0 = 27; 
#endregion uptimerep.h
        
#region Sync File Path's
/// <summary>
/// Up to 400 addresses in one update; 4 connection data entries.
/// </summary>
public const int SU_GUS_IPS_UPDATE_MAX_IPS = 400;
public const int CONN_DATA_NUM = 4;
public const int MAX_BANDWITH_LEN = 64; //update for G3 announce sites
#endregion Sync File Path's

/// <summary>
/// Up to 116 units in a name message and 47 BSI systems in a list message.
/// </summary>
public const int MAX_GU_IN_GU_NAME_MSG = 116;
public const int MAX_BSI_SYSTEMS_IN_LIST_MSG = 47;



/// <summary>
/// Up to 650 resources in an exposed message.
/// </summary>
public const int MAX_RES_IN_EXPOSED_MSG = 650;


        #endregion Constants for Report messages

        /// <summary>
        /// 0x0FFF is 4095, the largest 12-bit value, equal to BOARD_ID_12_BIT_MAX_VAL below.
        /// </summary>
        public const int MAX_BOARD_ID              = 0x0FFF;

        /// <summary>
        /// Evaluates to 4096, the first id above the board id range.
        /// </summary>
        public const int MIN_SW_ONLY_RPDFL_ID      = (MAX_BOARD_ID + 1);
        
        #region GU
/// <summary>
/// Wait up to 5000 ms for the receive thread.
/// </summary>
public const int WAIT_RX_EXIT	= 5000; // max time in mSec. to wait for receive thread to exit properly

#endregion GU
        #region CDD
        ////////// Radio2Phone Related Definitions /////////////////

public const int DEF_RAD_2_PHONE_CAPABILITY             =0; //Rx and Tx
        //Phone2Radio
public const int PHONE_2_RADIO_CALL_END_WARNING_OFFSET  =10;

/// <summary>
/// Wait-for-number timeout 5 to 255, default 20.
/// </summary>
public const int DEF_RAD_2_PHONE_WAIT_FOR_NUM_TIMEOUT    =20;
public const int MIN_RAD_2_PHONE_WAIT_FOR_NUM_TIMEOUT    =5;
public const int MAX_RAD_2_PHONE_WAIT_FOR_NUM_TIMEOUT    =255;
/// <summary>
/// Call time 1 to 255, default 10.
/// </summary>
public const int MIN_RAD_2_PHONE_CALL_TIME               =1;
public const int MAX_RAD_2_PHONE_CALL_TIME               =255;
public const int DEF_RAD_2_PHONE_CALL_TIME               =10;
/// <summary>
/// PTT press time 10 to 255, default 60.
/// </summary>
public const int MIN_PHONE_2_RADIO_MAX_PTT_PRESS_TIME    =10;
public const int MAX_PHONE_2_RADIO_MAX_PTT_PRESS_TIME    =255;
public const int DEF_PHONE_2_RADIO_MAX_PTT_PRESS_TIME    =60;
/// <summary>
/// Silence timeout 10 to 255, default 60.
/// </summary>
public const int MIN_PHONE_2_RADIO_START_SILENCE_TIMEOUT =10;
public const int MAX_PHONE_2_RADIO_START_SILENCE_TIMEOUT =255;
public const int DEF_PHONE_2_RADIO_START_SILENCE_TIMEOUT =60;
/// <summary>
/// Signal tone frequency 300 to 4000, default 3000.
/// </summary>
public const int MIN_RAD_2_PHONE_SIG_TONE_FREQ           =300;
public const int MAX_RAD_2_PHONE_SIG_TONE_FREQ           =4000;
public const int DEF_RAD_2_PHONE_SIG_TONE_FREQ           =3000;
/// <summary>
/// Duration 10 to 1000, default 100.
/// </summary>
public const int MIN_RAD_2_PHONE_SIG_TONE_DURATION       =10;
public const int MAX_RAD_2_PHONE_SIG_TONE_DURATION       =1000;
public const int DEF_RAD_2_PHONE_SIG_TONE_DURATION       =100;
/// <summary>
/// Interval 1 to 30; over-air default 2, go-ahead default 4.
/// </summary>
public const int MIN_RAD_2_PHONE_SIG_TONE_INTERVAL       =1;
public const int MAX_RAD_2_PHONE_SIG_TONE_INTERVAL       =30;
public const int DEF_OVER_AIR_SIG_TONE_INTERVAL          =2;
public const int DEF_GO_AHEAD_SIG_TONE_INTERVAL          =4;
/// <summary>
/// -32768 to 32767 is the full range of a signed 16-bit sample; the default amplitude is 10000.
/// </summary>
public const int MIN_RAD_2_PHONE_SIG_TONE_AMPLITUTE      =(-32768);
public const int MAX_RAD_2_PHONE_SIG_TONE_AMPLITUTE      =32767;
public const int DEF_RAD_2_PHONE_SIG_TONE_AMPLITUTE      =10000;
/// <summary>
/// The char literal converts to int as its code point, 42 for '*'; the separators below are '#',
/// 35.
/// </summary>
public const int DEF_RAD_2_PHONE_DISCON_CMD              = ('*');

// First char for Init command sent by phone
public const int DEF_RAD_2_PHONE_END_SEP                  = ('#');

// Starting char for Init command sent by phone.
public const int DEF_RAD_2_PHONE_START_SEP                = ('#');


///////////////      VOTER     //////////////////
//Voter nodes types
public const int VOTER_NODE_TYPE_TX_RX                       = 0;
/// <summary>
/// Node types 0 to 2: TX and RX, TX only, RX only.
/// </summary>
public const int VOTER_NODE_TYPE_TX_ONLY                     = 1;
public const int VOTER_NODE_TYPE_RX_ONLY                     = 2;

/// <summary>
/// SQM bars: 10.
/// </summary>
public const int VTR_SQM_VAL_BARS_NUM                        = 10;

/// <summary>
/// Steering modes 0 to 2; the default refers to AUTO, 0.
/// </summary>
public const int TX_STEARING_MODE_AUTO                       = 0;
public const int TX_STEARING_MODE_MIX                        = 1;
public const int TX_STEARING_MODE_MANUAL                     = 2;
public const int TX_STEARING_MODE_DEFAULT                    = TX_STEARING_MODE_AUTO;

/// <summary>
/// Voter modes 0 to 2; VTR_MODES_NUM = 3; the default refers to CROSS_BUSY, 0.
/// </summary>
public const int VTR_MODE_CROSS_BUSY                         = 0;
public const int VTR_MODE_RETRANSMISSION                     = 1;
public const int VTR_MODE_DONOR_REDUNDANT                    = 2;
public const int VTR_MODES_NUM                               = 3;
public const int VTR_MODE_DEFAULT                            = VTR_MODE_CROSS_BUSY;

/// <summary>
/// Upper band gain 0 to 10, default 0.
/// </summary>
public const int MIN_SQM_UPPER_BAND_GAIN                     = 0;
public const int MAX_SQM_UPPER_BAND_GAIN                     = 10;
public const int DEF_SQM_UPPER_BAND_GAIN                     = 0;

#endregion CDD

        /// <summary>
        /// Up to 64 units in the system.
        /// </summary>
        public const int MAX_GUS_IN_SYSTEM = 64;       // maximum number of GUS in the system
        /// <summary>
        /// Password length at least 4, and at most HUMAN_USER_PSSWD_MAX_LEN, 16.
        /// </summary>
        public const int MIN_PASSWORD_LENGTH = 4;


        /// <summary>
        /// Multicast talkpath kinds 0 to 3.
        /// </summary>
        public const int NO_MCAST_TP               =   0;
        public const int PROXY_WS_NOT_ACTIVATED_MCAST_TP = 1;
        public const int PROXY_WS_ACTIVATED_MCAST_TP     = 2;
        public const int LISTENER_MCAST_TP         =   3;
        
        /// <summary>
        /// 4 sub bands, each with a gain from -12 to 12 and a default of 0.
        /// </summary>
        public const int NUM_OF_SUB_BANDS          = 4;
        public const int MIN_SUB_BAND_GAIN         = -12;
        public const int MAX_SUB_BAND_GAIN         = 12;
        public const int DEF_SUB_BAND_GAIN         = 0;

        // directions
        public const int DIRECTION_NONE            = 0;
        /// <summary>
        /// Input 1 and output 2 are single bits, so BOTH = 1 | 2 = 3; NUM_OF_VM_DIRECTIONS = 4
        /// counts 0 to 3.
        /// </summary>
        public const int DIRECTION_INPUT           = 1;
        public const int DIRECTION_OUTPUT          = 2;
        public const int DIRECTION_BOTH            = 3;
        public const int NUM_OF_VM_DIRECTIONS      = 4;

        /// <summary>
        /// Diagnostic measure interval 10 ms.
        /// </summary>
        public const int DEF_DIAG_MEASURE_INTERVAL = 10; //ms

        /// <summary>
        /// Voice and diagnostic meter intervals both 1 to 6000, default 100.
        /// </summary>
        public const int MIN_VOICE_METER_MEASURE_INTERVAL = 1;
        public const int MAX_VOICE_METER_MEASURE_INTERVAL = 6000;
        public const int DEF_VOICE_METER_MEASURE_INTERVAL = 100;
        public const int MIN_DIAG_METER_MEASURE_INTERVAL  = 1;
        public const int MAX_DIAG_METER_MEASURE_INTERVAL  = 6000;
        public const int DEF_DIAG_METER_MEASURE_INTERVAL  = 100;

        /// <summary>
        /// Neighbour caps: 10 per WS, 40 WS per message, 30 CB per message.
        /// </summary>
        public const int MAX_ONE_WS_NEIGHBOURS_NUM    = 10;
        public const int MAX_WS_NUM_IN_NEIGHBOURS_MSG = 40;
        public const int MAX_CB_IN_ONE_NEIGHBOURS_MSG = 30;

        //L3
        /* The order of this enum can't be changed!!! */
        public const int L3_PRESS_LIGHT_BUTTON        = 0;
        /// <summary>
        /// Pairs 0 to 23 alternate press and release, so an even code presses and the next odd code
        /// releases the same button: 4 and 5 are soft key 1.
        /// </summary>
        public const int L3_RELEASE_LIGHT_BUTTON      = 1;
        public const int L3_PRESS_HOME_BUTTON         = 2;
        public const int L3_RELEASE_HOME_BUTTON       = 3;
        public const int L3_PRESS_SOFT_KEY_1_BUTTON   = 4;
        public const int L3_RELEASE_SOFT_KEY_1_BUTTON = 5;
        public const int L3_PRESS_SOFT_KEY_2_BUTTON   = 6;
        public const int L3_RELEASE_SOFT_KEY_2_BUTTON = 7;
        public const int L3_PRESS_SOFT_KEY_3_BUTTON   = 8;
        public const int L3_RELEASE_SOFT_KEY_3_BUTTON = 9;
        public const int L3_PRESS_SOFT_KEY_4_BUTTON   = 10;
        public const int L3_RELEASE_SOFT_KEY_4_BUTTON = 11;
        public const int L3_PRESS_SOFT_KEY_5_BUTTON   = 12;
        public const int L3_RELEASE_SOFT_KEY_5_BUTTON = 13;
        public const int L3_PRESS_NAV_KEY_DOWN_BUTTON  = 14;
        public const int L3_RELEASE_NAV_KEY_DOWN_BUTTON  = 15;
        public const int L3_PRESS_NAV_KEY_LEFT_BUTTON = 16;
        public const int L3_RELEASE_NAV_KEY_LEFT_BUTTON = 17;
        public const int L3_PRESS_NAV_KEY_RIGHT_BUTTON = 18;
        public const int L3_RELEASE_NAV_KEY_RIGHT_BUTTON = 19;
        public const int L3_PRESS_NAV_KEY_UP_BUTTON = 20;
        public const int L3_RELEASE_NAV_KEY_UP_BUTTON = 21;
        public const int L3_PRESS_EMERGENCY_BUTTON = 22;
        public const int L3_RELEASE_EMERGENCY_BUTTON = 23;
        public const int L3_MODE_KNOB_UP             = 24;
        public const int L3_MODE_KNOB_DOWN           = 25;
        public const int L3_RESET_BUTTON             = 26;
        public const int L3_RADIO_STATUS_CHECK       = 27;
        /// <summary>
        /// 28 actions, codes 0 to 27; the last four, 24 to 27, are single actions without a pair.
        /// </summary>
        public const int L3_INTERNAL_ACTIONS_NUM     = 28; //Must be last to represent number at all times

        
        // patterns
        public const int MDC_GEN_BIT_SYNC_PATTERN_1   = 1; // "01010..."
        public const int MDC_GEN_BIT_SYNC_PATTERN_2   = 2; // "10101..."
        public const int MDC_GEN_BIT_SYNC_PATTERN_DEF = MDC_GEN_BIT_SYNC_PATTERN_1;
        public const int MDC_GEN_BIT_SYNC_PATTERN_NUM = 2; // should be updated when we add more protocol-specific patterns.
        //amplitude and silence
        public const int MDC_MIN_SILENCE_LEN          = 1; // 1 bit
        /// <summary>
        /// Silence length 1 to 10 bits, default 2.
        /// </summary>
        public const int MDC_MAX_SILENCE_LEN          = 10; // <= SB9600_SIZE_IN_BITS
        public const int MDC_DEF_SILENCE_LEN          = 2; // 2 bit = 20mSec

        /// <summary>
        /// Amplitude 0 to 12, default 10.
        /// </summary>
        public const int MDC_MIN_AMPLITUDE            = 0;
        public const int MDC_MAX_AMPLITUDE            = 12;
        public const int MDC_DEF_AMPLITUDE            = 10;

        public const int FPGA_FOR_V24_VER_NUM         = 3;

        // MDC1200 constants
        // PTT ID:
        public const int MDC_PROTOCOL_PTT_ID                              = 0x0180;

        // Calls
        public const int MDC_PROTOCOL_LONG_CALL_ALERT                     = 0x3589;
        /// <summary>
        /// Shares 0x3589 with MDC_PROTOCOL_LONG_CALL_ALERT, the voice alert destination and the
        /// call alert ack destination, so a switch can hold only one case for the four.
        /// </summary>
        public const int MDC_PROTOCOL_LONG_CALL_ALERT_W_NO_ACK_DEST       = 0x3589; // dest id location
        public const int MDC_PROTOCOL_LONG_CALL_ALERT_W_NO_ACK_SRC        = 0x810d; // source id location
        public const int MDC_PROTOCOL_SHORT_CALL_ALERT                    = 0x6A0D;
        public const int MDC_PROTOCOL_VOICE_ALERT_DEST                    = 0x3589;
        public const int MDC_PROTOCOL_VOICE_ALERT_SRC                     = 0x8015;

        // Radio check:
        public const int MDC_PROTOCOL_RADIO_CHECK                         = 0x6385;

        // Status:
        public const int MDC_PROTOCOL_STATUS_REQUEST                      = 0x2206;
        /// <summary>
        /// Status codes: each is compared against the received value as a whole.
        /// </summary>
        public const int MDC_PROTOCOL_STATUS                              = 0x0046;
        public const int MDC_PROTOCOL_MESSAGE                             = 0x0047;
        public const int MDC_PROTOCOL_EMERGENCY_ALARM_TYPE_1              = 0x0080;
        public const int MDC_PROTOCOL_EMERGENCY_ALARM_TYPE_2              = 0x0000;
        public const int MDC_PROTOCOL_SMART_STATUS_SRC                    = 0x0558;
        public const int MDC_PROTOCOL_SMART_STATUS_SRC_STATUS_MIN         = 0x8000;
        /// <summary>
        /// Same 0x0558 as MDC_PROTOCOL_SMART_STATUS_SRC above.
        /// </summary>
        public const int MDC_PROTOCOL_SMART_VEHICLE_STATUS_SRC            = 0x0558;
        public const int MDC_PROTOCOL_SMART_VEHICLE_STATUS_MIN            = 0x0080;

        public const int MDC_PROTOCOL_OUTBOUND_MESSAGE_DEST               = 0x0758;
        public const int MDC_PROTOCOL_OUTBAOUND_MESSAGE_MSG               = 0x0008;

        // Control
        public const int MDC_PROTOCOL_MANUAL_REPEATER_ACCESS              = 0x7001;
        public const int MDC_PROTOCOL_RADIO_ENABLE                        = 0x2b0c;
        public const int MDC_PROTOCOL_RADIO_DISABLE                       = 0x2b00;
        public const int MDC_PROTOCOL_REMOTE_MONITOR                      = 0x7185;
        /// <summary>
        /// Emergency PTT and emergency call share 0x0181.
        /// </summary>
        public const int MDC_PROTOCOL_EMERGENCY_PTT                       = 0x0181;
        public const int MDC_PROTOCOL_EMERGENCY_CALL                      = 0x0181;
        public const int MDC_PROTOCOL_REPEATER_ACCESS_ENABLE              = 0x7002;
        public const int MDC_PROTOCOL_REPEATER_ACCESS_DISABLE             = 0x7003;
        /// <summary>
        /// Same 0x7185 as MDC_PROTOCOL_REMOTE_MONITOR.
        /// </summary>
        public const int MDC_PROTOCOL_RADIO_TRACE                         = 0x7185;
        public const int MDC_PROTOCOL_AUTOMATIC_REPEATER_ACCESS           = 0x3001;
        public const int MDC_PROTOCOL_EMERGENCY_ACK                       = 0x2000;

        // Response messages:
        public const int MDC_PROTOCOL_SOURCE_GENERIC_ACK                  = 0x0300;
        /// <summary>
        /// Call alert ack destination is again 0x3589.
        /// </summary>
        public const int MDC_PROTOCOL_CALL_ALERT_ACK_DEST                 = 0x3589;
        public const int MDC_PROTOCOL_CALL_ALERT_ACK_SRC                  = 0xa000;
        public const int MDC_PROTOCOL_STATUS_REQUEST_ACK                  = 0x0006;
        public const int MDC_PROTOCOL_DESTINATION_GENERIC_ACK             = 0x2300;
        public const int MDC_PROTOCOL_RADIO_ENABLE_ACK                    = 0x0b0c;
        public const int MDC_PROTOCOL_RADIO_DISABLE_ACK                   = 0x0b00;



        //desk
        public const int MAX_NUM_OF_AUX_IO         = 64; // Maximum number of AUXIOs allowed in the system
        /// <summary>
        /// 48 inputs plus 16 outputs make the 64 of MAX_NUM_OF_AUX_IO; the message cap is 80, 16
        /// more.
        /// </summary>
        public const int MAX_NUM_OF_AUX_IO_IN_MSG  = 80; // MAX_NUM_OF_AUX_IO + stub AUXIOs
        public const int MAX_NUM_OF_AUX_INPUT      = 48;
        public const int MAX_NUM_OF_AUX_OUTPUT     = 16;

        /// <summary>
        /// AUX I/O alias up to 20.
        /// </summary>
        public const int MAX_AUX_IO_ALIAS_NAME_LEN = 20;

        //pio direction
        public const int AUX_INPUT  = 0;
        /// <summary>
        /// Direction: 0 input, 1 output.
        /// </summary>
        public const int AUX_OUTPUT = 1;

        //io config - bit mask
        public const int AUX_IO_MOMENTERY = 0;
        /// <summary>
        /// 0 momentary, 1 latched.
        /// </summary>
        public const int AUX_IO_LATCHED = 1;

        //SDM
        public const int SDM_MODULE_48  = 0;
        /// <summary>
        /// SDM module kinds 0 to 2 for the 48, 96 and 144 sizes.
        /// </summary>
        public const int SDM_MODULE_96  = 1;
        public const int SDM_MODULE_144 = 2;

        /// <summary>
        /// Up to 10 SDM per user and 200 in all.
        /// </summary>
        public const int MAX_USER_SDM_NUM = 10;
        public const int MAX_SDM_NUM = 200;

        /// <summary>
        /// Up to 150 connected AUX I/O and 100 registered per WS unit.
        /// </summary>
        public const int MAX_NUM_OF_CONNECTED_AUX_IO = 150;
        public const int MAX_NUM_OF_REGISTERED_AUX_IO_WS_GU = 100;

        /// <summary>
        /// Proxy limits: 10 per radio, 10 per proxy WS, 4 alarm proxies per WS.
        /// </summary>
        public const int MAX_MCAST_PROXY_NUM_PER_ONE_RADIO = 10; // max num of proxy resource that are assigned to a radio
        public const int MAX_MCAST_PROXY_NUM_PER_ONE_PROXY_WS = 10; // max num of radios that are assigned to a proxy radio
        public const int ALARM_MCAST_PROXY_NUM_PER_ONE_PROXY_WS = 4; // max num of alarm proxy resource that are assigned to a WS

        // MRGU related consts
        public const int MRGU_MAX_GROUPS_IN_SYSTEM = 50; //mrgu - supports 50 groups per system

        public const int ADMIN_GROUP_ID = 1;

        public const string ADMIN_GROUP_NAME = "admingroup";
        public const uint MCAST_GROUP_RANGE_FIRST = 0xE0000000;
        public const uint MCAST_GROUP_RANGE_LAST = 0xEFFFFFFF;

        public const uint MCAST_GROUP_AUDIO_REC_RANGE_FIRST_RX = 0xE0000000;
        public const uint MCAST_GROUP_AUDIO_REC_RANGE_FIRST_TX = 0xE0000100;

        /// <summary>
        /// Up to 1000 corrupt buffers per voter.
        /// </summary>
        public const int MAX_CORRUPT_VOTER_RADIO_RES = 1000; //max number of corrupt rx audio buffer per voter in one machine per timer = 10 sec.

        /// <summary>
        /// Resend buffer 4600.
        /// </summary>
        public const int MCAST_RESEND_MSG_BUFF_SIZE = 4600;

 
        /// <summary>
        /// Ends in a slash, ready for a file name; its last folder, RadioPhoneBook, matches
        /// FTP_SRV_RADIO_ALIAS_DB_DIRECTORY below.
        /// </summary>
        public const string PHONE_BOOK_RADIO_FILE_PATH_ON_RADIO = "NV_RAM_DEV:/Backup/Config/RadioPhoneBook/";

        /// <summary>
        /// DHCP limits: 220 units and 700 resources.
        /// </summary>
        public const int G1_G4_DHCP_MAX_NUM_OF_GUS = 220;
        public const int G1_G4_DHCP_MAX_NUM_OF_RES = 700;

        /// <summary>
        /// Alias versions: 100 per database, names up to 16.
        /// </summary>
        public const int MAX_RADIO_ALIAS_VERSIONS_IN_OMC_DB = 100; // max number of db-version backup for each database version.
        public const int MAX_RADIO_ALIAS_VERSION_NAME = 16;

        //Astro enchtyption spectra plus
        public const int ASTRO_ENC_MULTI_KEY    = 0;
        /// <summary>
        /// Encryption key modes 0 to 2.
        /// </summary>
        public const int ASTRO_ENC_NO_MULTI_KEY = 1;
        public const int ASTRO_ENC_AUTO_KEY     = 2;

        /// <summary>
        /// 40 speed dialing records per message.
        /// </summary>
        public const int RADIO_SPEED_DIALING_REC_NUM_IN_MSG     = 40;

        /// <summary>
        /// File status codes 0 to 3.
        /// </summary>
        public const int FILE_NOT_EXIST     = 0;
        public const int CAN_NOT_OPEN_FILE  = 1;
        public const int BAD_CHECKSUM_FOR_FILE = 2;
        public const int BAD_FILE_FORMAT    = 3;

        /// <summary>
        /// Display modes 0 to 5.
        /// </summary>
        public const int NOT_USED           = 0;
        public const int CDM_DISPLAY        = 1;
        public const int INDICATORS         = 2;
        public const int ABSORPTION         = 3;
        public const int SHOW_ALL           = 4;
        public const int SHOW_ALL_CDM       = 5;

        /// <summary>
        /// Up to 12 voter node TRC entries per message.
        /// </summary>
        public const int MAX_VOTER_NODES_TRC_INFO_IN_MSG = 12;
        /// <summary>
        /// 8 speakers, 4 on DIU40, the same as the radio resources per board of each kind.
        /// </summary>
        public const int MAX_MULTIPLE_SPEAKERS_NUM = 8;
        public const int MAX_MULTIPLE_SPEAKERS_NUM_DIU40 = 4;
        /// <summary>
        /// Message direction 0 to 2.
        /// </summary>
        public const int MSG_DIRECTION_WS = 0;
        public const int MSG_DIRECTION_VOTER = 1;
        public const int MSG_DIRECTION_RADIO = 2;

        /// <summary>
        /// Node info subtypes: VNIS_MDC_RECV_MSG = 0, count 2.
        /// </summary>
        public const int VNIS_MDC_RECV_MSG = 0;
        public const int VOTER_NODE_INFO_SUBTYPES_NUM = 2;

        /// <summary>
        /// Bit 0 marks a unit that has voters.
        /// </summary>
        public const int TGT_CNF_MASK_GU_HAS_VOTERS = 0x00000001;

        /// <summary>
        /// Single-bit flags 1, 2 and 4; BSI and phone together are 0x3.
        /// </summary>
        public const int BSI_ENABLED_MASK                           = 0x00000001;
        public const int PHONE_ENABLED_MASK                         = 0x00000002;
        public const int RES_IN_VOTER_MASK                          = 0x00000004;


        public const int MAX_BSI_CON_REPS_IN_MSG = 30;


        /// <summary>
        /// Flags 1, 2 and 4 for COR polarity, DTMF detection and twisted pair.
        /// </summary>
        public const int R_GU_RCD_COR_POLARITY_MASK                 = 0x00000001;
        public const int R_GU_RCD_ENABLE_RADIO_DTMF_DETECTION_MASK  = 0x00000002;
        public const int R_GU_RCD_TWISTED_PAIR_COMM_ENABLE_MASK     = 0x00000004;


        // common db/cfgu functions bit jigs
        public const int DBCU_LOCAL_MODE_CONFIG_FLAG                = 0x00000001;
        /// <summary>
        /// Flags on bits 0 to 3 and bit 7; a stand-alone unit with local config has 0x80 | 0x01 =
        /// 0x81.
        /// </summary>
        public const int DBCU_DHCP_LAN_A_ON_FLAG                    = 0x00000002;
        public const int DBCU_DHCP_LAN_B_ON_FLAG                    = 0x00000004;
        public const int DBCU_MAIN_RGU_SUPPORTED_FLAG               = 0x00000008;

        public const int DBCU_STAND_ALONE_GU_MODE                   = 0x00000080; //sys_conf_Brdcfg_BitConfig

        // Radio tx monitoring bit field
        public const int PHONE_TO_RADIO_TX_MON_FLAG = 0x00000001;
        /// <summary>
        /// Flags on bits 0 and 1: 1 phone, 2 BSI, 3 both.
        /// </summary>
        public const int BSI_TO_RADIO_TX_MON_FLAG =   0x00000002;

        /// <summary>
        /// Connection to OMC: 0 trying, 1 connected, 2 denied.
        /// </summary>
        public const int GU_CON_TO_OMC_TRYING    = 0;
        public const int GU_CON_TO_OMC_CONNECTED = 1;
        public const int GU_CON_TO_OMC_DENIED    = 2;

        /// <summary>
        /// Bit 0 permit timer, bit 1 MDC1200.
        /// </summary>
        public const int SEQ5_ARAF_PTT_PERMIT_TIMER_ENABLE_MASK = 0x00000001;
        public const int SEQ5_ARAF_MDC1200_ENABLE_MASK          = 0x00000002;

        // talkpath validity check types
        public const int TP_VAL_CHECK_O2O                  = 0;
        /// <summary>
        /// Check types 0 to 6; TP_VAL_CHECK_TYPES_NUM = 7.
        /// </summary>
        public const int TP_VAL_CHECK_CONF_USER_TO_BRIDGE  = 1;
        public const int TP_VAL_CHECK_CONF_BRIDGE_TO_USER  = 2;
        public const int TP_VAL_CHECK_VOTER_TO_NODE        = 3;
        public const int TP_VAL_CHECK_NODE_TO_VOTER        = 4;
        public const int TP_VAL_CHECK_LISTENER_SIDE        = 5;
        public const int TP_VAL_CHECK_PROXY_SIDE           = 6;
        public const int TP_VAL_CHECK_TYPES_NUM            = 7;

        // chat dispatchers
        public const int MAX_CHAT_DISPATCHERS_IN_MSG = 30;
        /// <summary>
        /// Dispatcher states 0 to 3; at most 30 per message.
        /// </summary>
        public const int CHAT_DISPATCHER_OFFLINE = 0;
        public const int CHAT_DISPATCHER_ONLINE  = 1;
        public const int CHAT_DISPATCHER_BUSY    = 2;
        public const int CHAT_DISPATCHER_AWAY    = 3;

        public const string FTP_SRV_RADIO_ALIAS_DB_DIRECTORY = "RadioPhoneBook";

        /// <summary>
        /// Same 4095 as MAX_BOARD_ID.
        /// </summary>
        public const int BOARD_ID_12_BIT_MAX_VAL = 4095;

        // port ids on a board
        public const int WS_GU_PORT_ID        = 0;
        /// <summary>
        /// Board ports: WS 0, radios from 1, so 8 radios take 1 to 8; voters from 9, so 4 voters
        /// take 9 to 12; SW-only is 13, one past the last voter.
        /// </summary>
        public const int R_GU_FIRST_PORT_ID   = 1;
        public const int VOTER_FIRST_PORT_ID  = 9;
        public const int SW_ONLY_ASSIGNED_ID  = 13;

        /// <summary>
        /// Display up to 25 characters, 4 lines, LED status 7.
        /// </summary>
        public const int GM3XX_MAX_DISPLAY_LEN   = 25;
        public const int GM399_NUM_DISPLAY_LINES = 4;
        public const int GM399_LED_STATUS_LEN    = 7;

        // SMS
        public const int MAX_SMS_MESSAGE               = 256;
        /// <summary>
        /// PDU form is 512, twice the 256 text length; one packet is 140.
        /// </summary>
        public const int MAX_SMS_MESSAGE_IN_PDU_FORMAT = 512;
        public const int MAX_SMS_PACKET                = 140;

        /// <summary>
        /// Waiting period at least 30.
        /// </summary>
        public const int MIN_CHECK_WAITING_PERIOD = 30;

        /// <summary>
        /// Emergency: 0 stop, 1 start, 2 ack.
        /// </summary>
        public const int EMERGENCY_STOP  = 0;
        public const int EMERGENCY_START = 1;
        public const int EMERGENCY_ACK   = 2;

        // programmable buttons execution
        public const int PROG_BUT_FULL_EXECUTION    = 0;
        /// <summary>
        /// Execution modes 0 to 2; the default refers to FULL, 0.
        /// </summary>
        public const int PROG_BUT_PRESS_EXECUTION   = 1;
        public const int PROG_BUT_RELEASE_EXECUTION = 2;
        public const int PROG_BUT_DEFAULT_EXECUTION = PROG_BUT_FULL_EXECUTION;

        /// <summary>
        /// Mimic buffer 1000.
        /// </summary>
        public const int MAX_MIMIC_BUFF_SIZE = 1000;

        public const int MAX_ALIAS_DB_NAME = 20;

        /// <summary>
        /// Representation: 0 decimal, 1 hex.
        /// </summary>
        public const int DECIMAL_REPRESENTATION = 0;
        public const int HEX_REPRESENTATION     = 1;

        /// <summary>
        /// Radio type filter: 0 any, 1 TETRA.
        /// </summary>
        public const int ANY_RADIO_TYPE   = 0;
        public const int TETRA_RADIO_TYPE = 1;

        /// <summary>
        /// 4 MDC codewords.
        /// </summary>
        public const int MDC_CODEWORDS_NUM = 4;

        /// <summary>
        /// Bit 0 shows RX and TX notifications.
        /// </summary>
        public const int SHOW_NOTIF_LH_RX_TX_MASK = 0x00000001;

        /// <summary>
        /// Up to 45 PIN numbers per message.
        /// </summary>
        public const int MAX_PIN_NUMBERS_IN_MESSAGE = 45;

        public const int RADIO_CONNECTIVITY_DISP_ALLOWED = 1;

        /// <summary>
        /// Report cap 22 in the VER4_SUB1 form; alias versions 24 per message, units 1100 per alias
        /// message.
        /// </summary>
        public const int MAX_GU_REPORTS_IN_MESSAGE_VER4_SUB1 = 22;
        public const int MAX_RADIO_ALIAS_VERSIONS_IN_MSG = 24;
        public const int MAX_GUS_IN_RADIO_ALIAS_DB_MSG = 1100;
        /// <summary>
        /// Per-message caps: 280 proxy-to-radio entries, 44 proxies, 10 per proxy.
        /// </summary>
        public const int MAX_PROXY_TO_RADIO_IN_MSG = 280;
        public const int MAX_ONE_MCAST_PROXY_NUM = 10;
        public const int MAX_MCAST_PROXY_NUM_IN_MSG = 44;

        /// <summary>
        /// Up to 64 network segments.
        /// </summary>
        public const int MAX_NETWORK_SEGMENTS_NUM = 64;

        public const int PIN_NUM_NAME_MAX_LEN = 16;

        /// <summary>
        /// Local PSTN gateways in wide-area mode: 8.
        /// </summary>
        public const int LOCAL_PSTN_GW_IN_WIDE_AREA_MODE = 8;

        public const int MAX_SOFT_KEY_STR_LEN = 16;
        /// <summary>
        /// 20 soft keys, labels up to 16.
        /// </summary>
        public const int SOFT_KEYS_NUM = 20;

        /// <summary>
        /// Up to 400 AUX I/O register requests.
        /// </summary>
        public const int MAX_NUM_OF_AUX_IO_REGISTER_REQ = 400;

        /// <summary>
        /// Up to 24 configuration versions per message.
        /// </summary>
        public const int MAX_IPDS_CONFIGURATION_VERSIONS_IN_MSG = 24;

        // MLC 8000 protocols
        public const int MLC_8000_LTC_PROTOCOL   = 0;
        /// <summary>
        /// MLC 8000 protocols 0 to 2; MAX = 3 counts them and 255 marks failure.
        /// </summary>
        public const int MLC_8000_DA_PROTOCOL_V0 = 1;
        public const int MLC_8000_DA_PROTOCOL_V1 = 2;
        public const int MLC_8000_DA_PROTOCOL_MAX = 3;
        public const int MLC_8000_FAILURE        = 255;

        public const int NUM_OF_DELAYS = 13;

        // profiler
        public const int PROFILER_OPCODE_ENABLE  = 0;
        /// <summary>
        /// Profiler opcodes 0 to 3; END = 4 is one past the last.
        /// </summary>
        public const int PROFILER_OPCODE_DISABLE = 1;
        public const int PROFILER_OPCODE_GET     = 2;
        public const int PROFILER_OPCODE_CLEAR   = 3;
        public const int PROFILER_OPCODE_END     = 4;

        /// <summary>
        /// Profiler types 0 to 3; END = 4.
        /// </summary>
        public const int PROFILER_TYPE_IPSIM_STATISTICS          = 0;
        public const int PROFILER_TYPE_RX_LINK_DELAY_STATISTICS  = 1;
        public const int PROFILER_TYPE_TX_PACKET_LOSS_STATISTICS = 2;
        public const int PROFILER_TYPE_RX_PACKET_LOSS_STATISTICS = 3;
        public const int PROFILER_TYPE_END                       = 4;

        public const int MAX_RX_LINK_DELAY = 300;
        public const int RX_LINK_DELAY_STATISTICS_STEP = 5;
        public const int RX_LINK_DELAY_STATISTICS_ARRAY_SIZE = 61;

        // messenger errors
        public const int MSGER_ERR_NO_ERROR       = 0;
        /// <summary>
        /// Messenger errors count down from 0 to -4; MSGER_LAST_ERR = -5 is one past them.
        /// </summary>
        public const int MSGER_ERR_UNKNOWN_TYPE   = -1;
        public const int MSGER_ERR_NOT_AUTORIZED  = -2;
        public const int MSGER_NO_DA_OPENED       = -3;
        public const int MSGER_NO_PC_CONNECTED    = -4;
        public const int MSGER_LAST_ERR           = -5;

        // ping
        public const int PING_NO_ERR      = 0;
        /// <summary>
        /// Ping errors: 0 none, -1 unknown, -2 busy.
        /// </summary>
        public const int PING_UNKNOWN_ERR = -1;
        public const int PING_BUSY_ERR    = -2;

        /// <summary>
        /// Ping type: 0 plain ping, 1 application loop.
        /// </summary>
        public const int PING_TYPE_PING     = 0;
        public const int PING_TYPE_APP_LOOP = 1;

        /// <summary>
        /// Up to 100 pings in one sequence, at least 20 apart.
        /// </summary>
        public const int MAX_PING_IN_SEQUENCE = 100;
        public const int MIN_PING_INTERVAL = 20;

        #endregion RGU

        /// <summary>
        /// Being private, this keeps code outside the class from creating an instance, so the
        /// members are used through the class name.
        /// </summary>
        private MBConstants()
        {
        }

        /// <summary>
        /// Runs with the class's static field initializers, not when a constant is read, since
        /// constants are compiled into callers. Marshal.SizeOf measures the marshaled, unmanaged
        /// size. The result is the whole FreeFormatMsg minus FREE_FORMAT_BUF_LEN (4000) plus
        /// sPingRqstData: if the message marshals to 4016 bytes and the ping data to 12, this gives
        /// 4016 - 4000 + 12 = 28. An exception in either call surfaces as a
        /// TypeInitializationException on first use of the static fields.
        /// </summary>
        public static int MIN_PING_SIZE = Marshal.SizeOf(new FreeFormatMsg()) - FREE_FORMAT_BUF_LEN + Marshal.SizeOf(new sPingRqstData());
        /// <summary>
        /// The marshaled size of the whole FreeFormatMsg, including its full buffer; with the sizes
        /// above, 4016.
        /// </summary>
        public static int MAX_PING_SIZE = Marshal.SizeOf(new FreeFormatMsg());
    }
}
