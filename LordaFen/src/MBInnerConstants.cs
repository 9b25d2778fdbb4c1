/*
 * Collects the numeric codes, limits, default values, file names and small data holders that the
 * rest of the console reads by name, so what these values do depends entirely on the code that
 * reads them. Most entries are int constants grouped by region, and each group is numbered from
 * its own base, so one number means different things in different groups: 1 is APPROVED, SMS_READ
 * and INFO_TYPE alike. A few groups are single bits meant to be combined with OR. The packed
 * structs fix a byte layout for interop marshaling, and TimerParams holds the two wait handles a
 * timer thread blocks on. Constants are compiled into the code that uses them, while the
 * properties and static fields are read at run time.
 */
using System;
using System.Threading;

namespace LordaFen
{
    /// <summary>
    /// Static, so it is never instantiated; every constant, property and nested type is reached
    /// through the class name, for example MBInnerConstants.TimerParams. Because groups reuse the
    /// same small numbers, a value only has meaning together with the group it was taken from.
    /// </summary>
    public static class MBInnerConstants
    {
        /// <summary>
        /// Two-state request status: 0 while pending, 1 once approved. The talkpath result codes
        /// below carry on in the same numbering at 2 and 3, so a single int can hold either the
        /// request state or one of those two results without two meanings sharing a value.
        /// </summary>
        public const int REQUESTED = 0;
        public const int APPROVED = 1;

        public const int TALKPATH_RESOURCE_IS_OFFLINE = 2;
        public const int TALKPATH_RESOURCE_NO_ANSWER = 3;

        /// <summary>
        /// An unread message holds 0, so a freshly zeroed field or a default int reads as unread
        /// until it is set to 1.
        /// </summary>
        public const int SMS_UNREAD = 0;
        public const int SMS_READ = 1;

        /// <summary>
        /// Message kinds numbered downward from query (2) to error (0). NOTIFICATION_TYPE below
        /// also has the value 1, the same as INFO_TYPE, so an int of 1 on its own cannot tell the
        /// two apart; the code path it came from decides which set applies.
        /// </summary>
        public const int QUERY_TYPE = 2;
        public const int INFO_TYPE = 1;
        public const int ERROR_TYPE = 0;

        public const int NOTIFICATION_TYPE = 1;

        /// <summary>
        /// A port number, so valid values lie in 0–65535; two sockets on one host that try to bind
        /// the same port conflict, and changing it means any peer sending to this port needs the
        /// same value.
        /// </summary>
        public const int UPD_AUDIO_PORT_4_CAPTURE = 6000;
        public const int VAD_REC = 1;

        /// <summary>
        /// Gain control defaults: a level of -30 with gain control off. The three VAD defaults fit
        /// the fields of sVADAdditionalAudioRecSettings: 1000 is well within its ushort threshold
        /// (at most 65535), and 20 and 1000 fit its two uint millisecond fields.
        /// </summary>
        public const int AGC_GAIN_LEVEL = -30;
        public const bool IS_AGC = false;
        public const int DEFAULT_RECOGNITION_VAD_THRESHOLD = 1000;
        public const int DEFAULT_IGNORE_FIRST_SPEECH_MS = 20;
        public const int DEFAULT_IGNORE_FIRST_SILENCE_MS = 1000;

        /// <summary>
        /// An int, like sAudioRecSettings.jitterBufferDelay, so it can be assigned there without a
        /// cast.
        /// </summary>
        public const int JITTER_BUFFER_DELAY = 200;

        /// <summary>
        /// Display and capacity limits. The three talkpath display limits rise with the level of
        /// detail, simple 1, moderate 3, detailed 5. The talkpath cap differs by application kind:
        /// 24 normally, 12 for the software-only variant and 4 for the mini app.
        /// </summary>
        public const int MAX_RECENT_RESOURCES = 20;
        public const int MAX_TALKPATH_SIMPLE_DISPLAYED = 1;
        public const int MAX_TALKPATH_DETAILED_DISPLAYED = 5;
        public const int MAX_TALKPATH_MODERATE_DISPLAYED = 3;
        public const int MAX_TALKPATH_DISPLAYED_ITEMS = 20;
        public const int MAX_MSG_SEQ_NUM_IN_QUEUE = 10;
        public const int MAX_DISPLAY_LINES = 5;
        public const int MAX_RADIO_TO_DRAG_FOR_CREATE_PATCH = 6;
        public const int MAX_TALKPATH_NUM = 24;
        public const int MAX_TALKPATH_NUM_FOR_SWONLY = 12;
        public const int MAX_TALKPATH_NUM_FOR_MINI_APP = 4;

        /// <summary>
        /// Bundles what a timer worker needs: a delay, a timer type code and two events. The
        /// constructor creates both events unsignalled and puts them into timerEventArray in a
        /// fixed order, so a thread can block on both at once with WaitHandle.WaitAny and learn
        /// from the returned index which one woke it.
        /// </summary>
        public class TimerParams
        {
            /// <summary>
            /// The constructor sets neither delay nor timerType; both stay 0 until the creator
            /// fills them in, before the object reaches a waiting thread.
            /// </summary>
            public int delay;
            public uint timerType;
            /// <summary>
            /// Auto-reset: each Set releases one wait, and the event then returns to unsignalled by
            /// itself, so every tick has to be signalled again.
            /// </summary>
            public EventWaitHandle onTimerEvent;
            /// <summary>
            /// Manual-reset: once Set it stays signalled until Reset is called, so every later wait
            /// on the array returns at once; a single wait cannot consume a kill request and leave
            /// it lost.
            /// </summary>
            public EventWaitHandle onKillTimerEvent;
            public WaitHandle[] timerEventArray;

            public TimerParams()
            {
                onTimerEvent = new AutoResetEvent(false);
                onKillTimerEvent = new ManualResetEvent(false);
                // Order matters: WaitAny returns 0 for onTimerEvent and 1 for onKillTimerEvent.
                // When both are signalled it returns the lowest index, so a pending tick is
                // reported before a kill. Swapping the two entries would change both the returned
                // numbers and that priority.
                timerEventArray = new WaitHandle[2];
                timerEventArray[0] = onTimerEvent;
                timerEventArray[1] = onKillTimerEvent;
            }
        }

        /// <summary>
        /// Mutable holder for two values. The parameterless constructor leaves First and Second at
        /// default(T) and default(U), which is null for reference types and 0 for numbers, so new
        /// Pair&lt;int, string&gt;() starts as (0, null).
        /// </summary>
        public class Pair<T, U>
        {
            public Pair()
            {
            }

            public Pair(T first, U second)
            {
                First = first;
                Second = second;
            }

            public T First { get; set; }
            public U Second { get; set; }
        }

        #region Audio Recording Settings
        /// <summary>
        /// With sequential layout and Pack = 1 there is no alignment padding, so the marshaled form
        /// is exactly 2 + 4 + 4 = 10 bytes in field order. With default packing the ushort would be
        /// followed by 2 padding bytes and the size would be 12. Field order and types have to
        /// match the unmanaged definition exactly.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct sVADAdditionalAudioRecSettings
        {
            public ushort vadThreshold;
            public uint ignoreFirstSpeechMs;
            public uint ignoreFirstSilenceMs;
        }

        /// <summary>
        /// Packed the same way, with the 10-byte VAD block embedded inline right after
        /// audioDetectionMode rather than reached through a pointer. The two string fields carry no
        /// MarshalAs, so they are marshaled as string pointers rather than fixed-length inline
        /// text, which makes the native size depend on the process's pointer width.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct sAudioRecSettings
        {
            public int audioDetectionMode;
            public sVADAdditionalAudioRecSettings vadAdditionalSettings;
            public string captureDevice;
            public string playbackDevice;
            public int jitterBufferDelay;
            public int agcMainMain;
        }
        #endregion

        #region Test Loops

        #region Structures
        /// <summary>
        /// Result block for a loop test: a value per loop in delta, plus max, min, ave and ip.
        /// Because delta is a ByValArray with SizeConst MAX_TLOOPS, it is laid out inline as 3
        /// uints, so with Pack = 1 the struct takes 3 × 4 + 4 × 4 = 28 bytes.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct TLOOP_RSLT
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = MAX_TLOOPS,
                ArraySubType = System.Runtime.InteropServices.UnmanagedType.U4)]
            public uint[] delta;
            public uint max;
            public uint min;
            public uint ave;
            public uint ip;

            /// <summary>
            /// A default TLOOP_RSLT has delta set to null; Init allocates exactly MAX_TLOOPS
            /// entries, so the managed array length matches SizeConst. Since this is a struct, Init
            /// has to be called on the variable itself; calling it on a copy, such as one returned
            /// by a property getter, allocates the array in the copy only.
            /// </summary>
            public void Init()
            {
                delta = new uint[MAX_TLOOPS];
            }
        }//TLOOP_RSLT

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct sTloopData
        {
            /// <summary>
            /// Packed pairing of a message with a destination address field. Both fields are
            /// private and the struct declares no members that expose them, so other code cannot
            /// read or write them directly; their content takes part only in the struct's byte
            /// layout.
            /// </summary>
            private sTloopMsg msgData;
            private uint dest_ip;
        }

        /// <summary>
        /// Per-source state of a loop test, packed in declaration order: three signed bytes, two
        /// bytes, then the result block, the request and the last message. loopIx and max_loop_num
        /// are bytes (0–255), but tloop_data.delta has only MAX_TLOOPS (3) slots, so any index into
        /// it has to stay in 0–2.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct TloopSrcTestData
        {
            public sbyte testIsRunning;
            public sbyte testRqstSrc;
            public sbyte tloop_failed_times;
            public byte loopIx;
            public byte max_loop_num;

            public TLOOP_RSLT tloop_data;
            public sTloopData rqst;
            public TLOOP_Msg last_loop_msg;

          } //END of TloopSrcTestData
        #endregion
        /// <summary>
        /// Declared after its use in TLOOP_RSLT, which C# allows for a const. It sets both the
        /// marshaled array size and the length Init allocates, so changing it changes the native
        /// layout of TLOOP_RSLT and of every struct that embeds it.
        /// </summary>
        public const int MAX_TLOOPS = 3;
        /// <summary>
        /// Message kinds for the loop test, 0–4, covering request, reply and status for the single
        /// case and the multicast case; MAX_TLOOP_FAILURES is a limit, not a kind, even though it
        /// shares the value 3 with WS_TLOOP_MCAST_INIT_RQST.
        /// </summary>
        public const int WS_TLOOP_RQST = 0;
        public const int WS_TLOOP_REPL = 1;
        public const int WS_TLOOP_STAT = 2;
        public const int WS_TLOOP_MCAST_INIT_RQST = 3;
        public const int WS_TLOOP_MCAST_STAT = 4;
        public const int MAX_TLOOP_FAILURES = 3;
        #endregion

        #region Tplk Validity Check
        /// <summary>
        /// Failure limit for the talkpath validity check, set on its own at 8 and independent of
        /// the loop-test failure limit of 3.
        /// </summary>
        public const int MAX_TALKPATH_VALIDITY_CHECK_FAILURES = 8;
        #endregion

        #region Timers
        /// <summary>
        /// Distinct from MAX_TLOOPS (3); this value plays no part in the loop-test struct layout,
        /// and changing it leaves the marshaled sizes above unchanged.
        /// </summary>
        public const int MAX_TIMELOOPS = 4;

        /// <summary>
        /// Timer identifiers run from 100 to 127 and no two share a value; a new timer needs a
        /// value not yet taken, such as 128.
        /// </summary>
        public const int TIMER_ID_LOOPBACK = 100; // For the loopback test
        public const int TIMER_TLOOP_TEST_SW_ONLY_DA = 101;
        public const int TIMER_LONG_PRESS_BUTTON = 102; // For the long press the buttons
        public const int TIMER_FTP_CONNECTION_GET_PHBOOK = 103; // For the FTP connection while downloading the phonebook
        public const int TIMER_TLOOP_MCAST_TEST_SW_ONLY_DA = 104;

        /// <summary>
        /// A duration set among the identifiers; 60000 lies outside the 100–127 range, so it cannot
        /// clash with an identifier, but it does not identify a timer itself.
        /// </summary>
        public const int TIMER_PRESS_BUTTON_TIMEOUT = 60000; // Timer for the button long press
        public const int TIMER_PTT_VOICE = 105;
        public const int TIMER_TX_MON_A = 106;
        public const int TIMER_CONNECTION = 107;
        public const int TIMER_CHAT_MESSAGE_ACK = 108;
        public const int TIMER_CALL_DURATION = 109;
        public const int TIMER_SW_ONLY_TRANSPORT_MSG_REPLY = 110;
        public const int TIMER_PACKET_LOSS_RATE_CHECK = 111;
        public const int TIMER_RELOAD_TIMEOUT = 112;
        public const int TIMER_SAVE_WORKAREA_OBJECTS = 113;
        public const int TIMER_START_VALIDITY_CHECK = 114;
        public const int TIMER_VALIDITY_CHECK_TIMEOUT = 115;
        public const int TIMER_IDEN_ALERT_RECEIVED = 116;
        public const int TIMER_PTT_LIST_CHECK_TIMEOUT = 117;
        public const int TIMER_SAVE_USER_DATA = 118;

        public const int TIMER_IDEN_GROUP_CALL_WAIT = 119;
        public const int TIMER_IDEN_PRIVATE_CALL_WAIT = 120;
        public const int TIMER_IDEN_ALERT_CALL_WAIT = 121;

        public const int TIMER_SWONLY_RECONNECT_TCP = 122;
        public const int TIMER_SAVE_PATCHAREA_OBJECTS = 123;

        public const int TIMER_INCOMMING_CALL_ENDDED = 124;

        public const int TIMER_FTP_CONNECTION_GET_ACIMBOOK = 125;
        public const int TIMER_ALL_MUTE_TIMEOUT = 126;

        public const int TIMER_START_PROTOCOL_CHANGE = 127;

        /// <summary>
        /// Durations, kept apart from the 100–127 identifier range above: the identifiers name a
        /// timer and these values set its length. ALL_MUTE_TIMEOUT at 2000 is thirty times shorter
        /// than the three 60000 periods.
        /// </summary>
        public const int SAVE_WORKAREA_OBJECT_TIMEOUT = 60000;
        public const int SAVE_USER_DATA_TIMEOUT = 60000;
        public const int SWONLY_SERVER_RECONNECT_TIMEOUT = 60000;
        public const int ALL_MUTE_TIMEOUT = 2000;
        #endregion

        #region Reload Data

        /// <summary>
        /// Reasons for a data reload, 0–4; NORMAL_RELOAD_DATA is 0, so an int left at its default
        /// reads as a normal reload, while login success and login error share this numbering at 4
        /// and 3.
        /// </summary>
        public const int NORMAL_RELOAD_DATA = 0;
        public const int FIRST_RELOAD_DATA = 1;
        public const int RECONNECTION_RELOAD_DATA = 2;
        public const int LOGIN_ERROR_DATA = 3;
        public const int LOGIN_SUCCESS_DATA = 4;
        #endregion

        #region Phonebook Download
        /// <summary>
        /// Plain holder for one phonebook fetch over FTP: host, credentials, the resource it
        /// belongs to and the remote path. No field is initialised, so every string starts as null
        /// and every number as 0 until the creator fills it in.
        /// </summary>
        public class PhonebookDownloadData
        {
            public string remoteHost;
            public string FTPUsername;
            public string FTPPassword;
            /// <summary>
            /// resourceId is 16-bit unsigned (0–65535) and resourceLogicIx a byte (0–255), the same
            /// widths as resId and logicalIndex in ResourceSavedInfo, so values move between the
            /// two without casts or truncation.
            /// </summary>
            public UInt16 resourceId;
            public byte resourceLogicIx;
            public string resourceName;
            public string remoteFilepath;
        }
        #endregion

        #region Assert levels

        public const int RADIO_LEVEL_BASE = 0;        // Attaenuate 0dB
        public const int RADIO_LEVEL_2 = 1;           // Attaenuate 2dB = 3dB
        public const int RADIO_LEVEL_3 = 2;           // Attaenuate 4dB = 5dB

        #endregion

        #region Emergency Stack Size

        /// <summary>
        /// A capacity of 100, independent of the emergency log limit of the same value below, so
        /// changing one leaves the other as it is.
        /// </summary>
        public const int EMERGENCY_STACK_SIZE = 100;
        #endregion

        #region Threads data

        /// <summary>
        /// Pairs a thread entry delegate with a name. Both properties have protected setters, so
        /// after construction only this class or a subclass can change them and other code sees a
        /// fixed pair. The constructor checks neither argument, so a null delegate or name is
        /// stored as given.
        /// </summary>
        public class ThreadStartDefinition
        {
            public ThreadStart threadStart { get; protected set; }
            public String methodName { get; protected set; }

            public ThreadStartDefinition(ThreadStart argThreadStart, string name)
            {
                threadStart = argThreadStart;
                methodName = name;
            }
        }

        /// <summary>
        /// Timeouts for threads and connections: the three update threads share 5000, the
        /// one-to-one connect and the short authentication share 500, and the long authentication
        /// limit is ten times the short one.
        /// </summary>
        public const int UPDATE_DEVICES_LIST_THREAD_TIMEOUT = 5000;
        public const int UPDATE_VOLUME_CONTROL_THREAD_TIMEOUT = 5000;
        public const int UPDATE_PTT_LIST_THREAD_TIMEOUT = 5000;
        public const int CONNECT_ONE_TO_ONE_TIMEOUT = 500;
        public const int VGU_AUTHENTICATION_TIMEOUT = 500;
        public const int VGU_AUTHENTICATION_LONG_TIMEOUT = 5000;
        #endregion

        #region LEDs

        /// <summary>
        /// Symbol and display-mode values. IDB_S1 and IDB_R_UNKNOWN are fixed identifiers taken as
        /// given. TOTAL_CDM_SYMBOL (20) and SYMBOL_LEDS_NUM (14) both stay under the
        /// MAX_TOTAL_SYMBOLS bound of 32, which any larger symbol count would have to respect as
        /// well.
        /// </summary>
        public const int MAX_TOTAL_SYMBOLS = 32;
        public const int INDICATORS = 2;
        public const int ABSORPTION = 3;
        public const int SHOW_ALL = 4;
        public const int SHOW_ALL_CDM = 5;
        public const int IDB_R_UNKNOWN = 1104; // idb_s1
        public const int IDB_S1 = 1000;        // idb_s1
        public const int SYMBOL_LEDS_NUM = 14;
        public const int TOTAL_CDM_SYMBOL = 20;

        public const int TOTAL_ABSORPTION_CDM_SYMBOL = 6;
        public const int TOTAL_ABSORPTION_MCS_SYMBOL = 4;

        /// <summary>
        /// LED states are plain values 0–2, not bits; no value 3 is defined, so a state holds TX or
        /// RX but not both, and combining them with OR gives a value outside this set.
        /// </summary>
        public const int LED_OFF = 0;
        public const int TX_LED_ON = 1;
        public const int RX_LED_ON = 2;
        #endregion

        #region Color Numbers
        /// <summary>
        /// Eight colour codes, 0–7, with no gaps, so they can index an eight-entry table directly;
        /// RED_COLOR is 0 and is what an unset int gives.
        /// </summary>
        public const int RED_COLOR = 0;
        public const int GREEN_COLOR = 1;
        public const int BLUE_COLOR = 2;
        public const int ORANGE_COLOR = 3;
        public const int YELLOW_COLOR = 4;
        public const int GRAY_COLOR = 5;
        public const int WHITE_COLOR = 6;
        public const int WBLACK_COLOR = 7;
        #endregion

        #region Phone call Status
        /// <summary>
        /// Phone states grouped by tens: power 0–3, registration 10–12 and call 20–41. The gaps let
        /// a value's group be found by range; for example 27 falls in 20–41 and so is a call state.
        /// A new state belongs inside the range of its own group.
        /// </summary>
        public const int GSTATE_POWER_OFF = 0;
        public const int GSTATE_POWER_STARTUP = 1;
        public const int GSTATE_POWER_ON = 2;
        public const int GSTATE_POWER_SHUTDOWN = 3;

        public const int GSTATE_REG_NONE = 10;
        public const int GSTATE_REG_OK = 11;
        public const int GSTATE_REG_FAILED = 12;

        /// <summary>
        /// The call group opens with idle at 20 and runs through connection, end and error states
        /// up to 41; every failure result such as timeout (37) or refused connection (36) stays
        /// inside this same group.
        /// </summary>
        public const int GSTATE_CALL_IDLE = 20;
        public const int GSTATE_CALL_OUT_INVITE = 21;
        public const int GSTATE_CALL_OUT_CONNECTED = 22;
        public const int GSTATE_CALL_IN_INVITE = 23;
        public const int GSTATE_CALL_IN_CONNECTED = 24;
        public const int GSTATE_CALL_END = 25;
        public const int GSTATE_CALL_ERROR = 26;
        public const int GSTATE_CALL_RADIO_CONNECTED = 27;
        public const int GSTATE_BAD_URL = 28;
        public const int GSTATE_AUTHENTICATION_REQUIRED = 29;
        public const int GSTATE_CALL_RELEASED = 30;
        public const int GSTATE_BAD_REQUEST = 31;
        public const int GSTATE_USER_NOT_FOUND = 32;
        public const int GSTATE_REMOTE_USER_CONNOT_SUPPORT_CODECS = 33;
        public const int GSTATE_MSG_USER_IS_BUSY = 34;
        public const int GSTATE_MSG_REQUEST_CANCELLED = 35;
        public const int GSTATE_REFUSED_CONNECTION = 36;
        public const int GSTATE_TIMEOUT = 37;
        public const int GSTATE_MSG_CALL_DECLINED = 38;
        public const int GSTATE_MSG_USER_DOES_NOT_WANT_TO_BE_DISTURBED = 39;
        public const int GSTATE_FAILED_CONNECTION = 40;
        public const int GSTATE_CALL_RELEASED_AND_TERMINATED = 41;
        #endregion

        #region SIP Call Status
        /// <summary>
        /// Line states 0–6, with 0 meaning the line is free, so a zeroed state reads as available.
        /// </summary>
        public const int SIP_LINE_IS_AVAILABLE = 0;
        public const int SIP_LINE_IN_CALL = 1;
        public const int SIP_STATE_CALL_IN_TRY_TO_CONNECT = 2;
        public const int SIP_STATE_CALL_OUT_TRY_TO_CONNECT = 3;
        public const int SIP_STATE_CALL_ERROR = 4;
        public const int SIP_STATE_CALL_ON_HOLD = 5;
        public const int SIP_STATE_CALL_IS_FORWARD = 6;

        /// <summary>
        /// Limits, not states: SIP_MAX_ACTIVE_CALLS is 4, the same as SIP_STATE_CALL_ERROR, so
        /// these two values should stay out of state comparisons.
        /// </summary>
        public const int MAX_NUM_OF_HISTORY_SIP_PHONES = 20;
        public const int SIP_MAX_ACTIVE_CALLS = 4;
        #endregion

        #region  System log

        public const int STATE_UNKNOWN = 2;
        #endregion

        #region Legal Notice File

        /// <summary>
        /// A feature number and buffer limits used together: at most 99 bytes, with the delimiter
        /// given as a numeric code rather than a char literal, so it is compared by its value.
        /// </summary>
        public const int HASP_FEATURE_ID_MBDA = 100;
        public const int HASP_MAX_BUFFER_SIZE = 99;
        public const int HASP_BUFFER_DELIMITER = 35;
        #endregion

        #region Phonebook Resource Type

        /// <summary>
        /// Device types 0–9, with DEVICE_TYPE_NUM (10) as their count, usable as the size of a
        /// per-type table. WS_GU_AND_R_GU has its own value, 7, rather than being built from 0 and
        /// 1, so these are not bit flags.
        /// </summary>
        public const int R_GU_DEVICE = 0;
        public const int WS_GU_DEVICE = 1;
        public const int DIR_PHONE2RADIO_DEVICE = 2;
        public const int OMC_CONTROL_DEVICE = 3;
        public const int PESQ_DEVICE = 4;
        public const int PSTN_DEVICE = 5;
        public const int REM_DISP_DEVICE = 6;
        public const int WS_GU_AND_R_GU = 7;
        public const int BSI_EXTRNL_DEVICE = 8;
        public const int VOTER_DEVICE = 9;
        public const int DEVICE_TYPE_NUM = 10;

        #endregion

        #region Conference & Silent Monitor & Speech settings
        /// <summary>
        /// A conference size limit of 8. DA_ERR_MAX_CONFERENCE_MEMBERS (99) and
        /// DA_ERR_MAX_CONF_MEMBERS_REACHED (114) are message codes and do not carry this number.
        /// </summary>
        public const int MAX_CONFERENCE_MEMBERS = 8;

        /// <summary>
        /// Sources of a speaker change numbered from 1; 0 belongs to none of them, so a zeroed
        /// value matches no source.
        /// </summary>
        public const int SPEAKER_WAS_SET = 1;
        public const int SPEAKER_CHANGED_FROM_GU = 2;
        public const int SPEAKER_CHANGED_FROM_DA = 3;

        #endregion

        #region Session type

        /// <summary>
        /// Connection kinds 0 and 1. The ribbon button codes RIBBON_BUTTON_REGULAR_CONNECTION (2)
        /// and RIBBON_BUTTON_EFFECTIVE_CONNECTION (3) use their own numbering, so a button code is
        /// not a connection kind. Conference frames default to half the regular frame duration, 20
        /// against 40.
        /// </summary>
        public const int REGULAR_CONNECTION = 0;
        public const int EFFECTIVE_CONNECTION = 1;
        public const int DEFAULT_SESSION_FORMAT = 0;
        public const int DEFAULT_FRAME_DURATION = 40;
        public const int DEFAULT_CONFERENCE_FRAME_DURATION = 20;
        #endregion

        #region Release version

        public const string CURRENT_RELEASE_VERSION = "4.7.17";
        #endregion

        #region Insert source

        /// <summary>
        /// Declared as byte, not int, so they can be stored in byte fields without a cast; 0 marks
        /// an entry inserted from outside.
        /// </summary>
        public const byte INSERT_FROM_OUTSIDE = 0;
        public const byte INSERT_BY_USER = 1;
        public const byte INSERT_FROM_FILE = 2;
        #endregion

        #region Identifiers

        public const int CHAT_MESSAGE_ACK_DELAY = 30000; //30 seconds
        public const int CHAT_MESSAGE_STATUS_SENT = 0;
        public const int CHAT_MESSAGE_STATUS_RECIEVED = 1;
        #endregion

        #region Traffic Statistics Error
        /// <summary>
        /// Operation states 0–2, with 0 for idle; the same numbers mean other things in other
        /// groups, for example 1 is also APPROVED and SMS_READ.
        /// </summary>
        public const int IDLE = 0;
        public const int OPERATION_COMPLETED = 1;
        public const int OPERATION_FAILED = 2;
        #endregion

        #region Activity Log

        /// <summary>
        /// Item and age limits for the activity and emergency logs, all 100 but independent, so
        /// each can be changed alone.
        /// </summary>
        public const int MAX_NUM_OF_ACTIVITY_LOG_ITEMS = 100;
        public const int MAX_NUM_OF_EMERGENCY_LOG_ITEMS = 100;
        public const int MAX_HOURS_TO_SAVE_ACTIVITY_LOG_DATA = 100;
        public const int MAX_HOURS_TO_SAVE_EMERGENCY_LOG_DATA = 100;

        /// <summary>
        /// Success is 0, so default(ActivateDrawerPlanStatus) reads as success; code that starts
        /// from the default has to set a failure status explicitly.
        /// </summary>
        public enum ActivateDrawerPlanStatus
        {
            Success,
            Fail,
            NotForActivation,
            UnknownResource
        }

        /// <summary>
        /// Outgoing is 0, so an unset DisplayItemType reads as outgoing.
        /// </summary>
        public enum DisplayItemType
        {
            Outgoing,
            Incoming,
            Emergency,
            Info
        }

        /// <summary>
        /// Numbering starts at 1: private 1, alert 2, group 3, phone 4. default(IdenCallType) is
        /// therefore 0, which is no named member, so an unset field can be detected, and
        /// Enum.IsDefined returns false for it.
        /// </summary>
        public enum IdenCallType
        {
            IDEN_PTT_PRIVATE_CALL_TYPE = 1,
            IDEN_PTT_ALERT_CALL_TYPE,
            IDEN_PTT_GROUP_CALL_TYPE,
            IDEN_PHONE_CALL
        }

        /// <summary>
        /// Icon and activity-type codes share one numbering from 0 to 49: icons 0–18, the
        /// ACTIVITY_TYPE codes 19–23, then icons again 24–49. ACTIVITY_ICON_MAX_NUM (50) is the
        /// count, so a table indexed by any of them needs 50 slots; a new code would take 50 and
        /// the count would move to 51.
        /// </summary>
        public const int ACTIVITY_ICON_TYPE_DEFAULT = 0;
        public const int ACTIVITY_ICON_TYPE_NEW_LOGIN_SESSION = 1;
        public const int ACTIVITY_ICON_TYPE_INFO = 2;
        public const int ACTIVITY_ICON_TYPE_ERROR = 3;
        public const int ACTIVITY_ICON_TYPE_IDEN = 4;
        public const int ACTIVITY_ICON_TYPE_RADIO_CON = 5;
        public const int ACTIVITY_ICON_TYPE_VOTER_CON = 6;
        public const int ACTIVITY_ICON_TYPE_DISPATCH_CON = 7;
        public const int ACTIVITY_ICON_TYPE_RADIO_DISCON = 8;
        public const int ACTIVITY_ICON_TYPE_VOTER_DISCON = 9;
        public const int ACTIVITY_ICON_TYPE_DISPATCH_DISCON = 10;
        public const int ACTIVITY_ICON_TYPE_PATCH_CREATION = 11;
        public const int ACTIVITY_ICON_TYPE_PATCH_DESTROY = 12;
        public const int ACTIVITY_ICON_TYPE_EMERGENCY_START = 13;
        public const int ACTIVITY_ICON_TYPE_EMERGENCY_STOP = 14;
        public const int ACTIVITY_ICON_TYPE_PTT_TOOK = 15;
        public const int ACTIVITY_ICON_TYPE_VOTER_ALARM = 16;
        public const int ACTIVITY_ICON_TYPE_R_TO_R_ERROR = 17;
        public const int ACTIVITY_ICON_TYPE_ASTRO = 18;

        public const int ACTIVITY_TYPE_INCOMING_CALL = 19;
        public const int ACTIVITY_TYPE_OUTGOING_CALL = 20;
        public const int ACTIVITY_TYPE_EMERGENCY = 21;
        public const int ACTIVITY_TYPE_CONNECTION = 22;
        public const int ACTIVITY_TYPE_DISCONNECTION = 23;

        public const int ACTIVITY_ICON_TYPE_SIP = 24;

        public const int ACTIVITY_ICON_MDC_EMERGENCY = 25;
        public const int ACTIVITY_ICON_MDC_EMERGENCY_CALL = 26;
        public const int ACTIVITY_ICON_STATUS = 27;
        public const int ACTIVITY_ICON_MESSAGE = 28;
        public const int ACTIVITY_ICON_STATUS_REQUEST_ACK = 29;
        public const int ACTIVITY_ICON_PTT_RECEIVED = 30;
        public const int ACTIVITY_ICON_PTT_SENT = 31;
        public const int ACTIVITY_ICON_LONG_CALL_ALERT = 32;
        public const int ACTIVITY_ICON_SHORT_CALL_ALERT_FROM = 33;
        public const int ACTIVITY_ICON_SHORT_CALL_ALERT_TO = 34;
        public const int ACTIVITY_ICON_SMART_STATUS = 35;
        public const int ACTIVITY_ICON_GENERIC_ACK_ACCEPTED = 36;
        public const int ACTIVITY_ICON_GENERIC_ACK_DONE = 37;
        public const int ACTIVITY_ICON_RADIO_CHECK = 38;
        public const int ACTIVITY_ICON_STATUS_REQUEST = 39;
        public const int ACTIVITY_ICON_MANUAL_REPEATER_ACCESS = 40;
        public const int ACTIVITY_ICON_REPEATER_ACCESS_ENABLE = 41;
        public const int ACTIVITY_ICON_REPEATER_ACCESS_DISABLE = 42;
        public const int ACTIVITY_ICON_RADIO_DISABLE_WAS_SENT_TO = 43;
        public const int ACTIVITY_ICON_RADIO_ENABLE_WAS_SENT_TO = 44;
        public const int ACTIVITY_ICON_REMOTE_MONITOR_WAS_SENT_TO = 45;
        public const int ACTIVITY_ICON_AUTO_REPEATER_ACCESS_WAS_SENT_TO = 46;
        public const int ACTIVITY_ICON_EMERGENCY_ACK_WAS_SENT_TO = 47;
        public const int ACTIVITY_ICON_DISABLED = 48;
        public const int ACTIVITY_ICON_ENABLED = 49;
        public const int ACTIVITY_ICON_MAX_NUM = 50;

        /// <summary>
        /// Action codes 0–10; ACTIVITY_ACTION_LAST_OP holds the highest value, 10, so a table
        /// covering every action needs 11 entries.
        /// </summary>
        public const int ACTIVITY_ACTION_INFO_OP = 0;
        public const int ACTIVITY_ACTION_CONNECT_O_TO_O = 1;
        public const int ACTIVITY_ACTION_DISCONNECT_O_FROM_O = 2;
        public const int ACTIVITY_ACTION_SINGLE_PTT = 3;
        public const int ACTIVITY_ACTION_RADIO_EMRG = 4;
        public const int ACTIVITY_ACTION_RADIO_STOP_EMRG = 5;
        public const int ACTIVITY_ACTION_VOTER_ALRM = 6;
        public const int ACTIVITY_ACTION_ASTRO_CMD = 7;
        public const int ACTIVITY_ACTION_CREATE_PATCH = 8;
        public const int ACTIVITY_ACTION_DESTROY_PATCH = 9;
        public const int ACTIVITY_ACTION_LAST_OP = 10;

        /// <summary>
        /// Log entry codes run from 0 to 75. No code takes 16 or 17, so a table indexed by these
        /// values still needs 76 slots, with those two left empty.
        /// </summary>
        public const int ACTIVITY_LOG_CREATE_PATCH_ACTIVITY = 0;
        public const int ACTIVITY_LOG_DESTROY_PATCH_ACTIVITY = 1;
        public const int ACTIVITY_LOG_CONNECT_ONE_TO_ONE_ACTIVITY = 2;
        public const int ACTIVITY_LOG_DISCONNECT_ONE_FROM_ONE_ACTIVITY = 3;
        public const int ACTIVITY_LOG_START_RADIO_EMERGENCY_ACTIVITY = 4;
        public const int ACTIVITY_LOG_STOP_RADIO_EMERGENCY_ACTIVITY = 5;
        public const int ACTIVITY_LOG_SINGLE_PTT_ACTIVITY = 6;
        public const int ACTIVITY_LOG_VOTER_ALARM_ACTIVITY = 7;
        public const int ACTIVITY_LOG_UNKNOWN_RADIO_ACTIVITY = 8;

        public const int ACTIVITY_LOG_ERROR_PATCH_ACTIVITY = 9;
        public const int ACTIVITY_LOG_ERROR_TALKPATH_ACTIVITY = 10;

        public const int ACTIVITY_LOG_MSEL_GROUP_CREATED = 11;
        public const int ACTIVITY_LOG_MSEL_GROUP_DELETED = 12;
        public const int ACTIVITY_LOG_MSEL_GROUP_PTT_ACTIVITY = 13;
        public const int ACTIVITY_LOG_MSEL_GROUP_ADD_TALKPATH = 14;
        public const int ACTIVITY_LOG_MSEL_GROUP_REMOVE_TALKPATH = 15;

        /// <summary>
        /// SIP phone entries take 18–23, straight after the gap at 16 and 17; on-hold, off-hold and
        /// forwarded entries for the same phone follow later at 32–34.
        /// </summary>
        public const int ACTIVITY_LOG_SIP_PHONE_ADD_TO_CONFERENCE_CALL = 18;
        public const int ACTIVITY_LOG_SIP_PHONE_INCOMMING_CALL = 19;
        public const int ACTIVITY_LOG_SIP_PHONE_REJECT_CALL = 20;
        public const int ACTIVITY_LOG_SIP_PHONE_DISCONNECT_CALL = 21;
        public const int ACTIVITY_LOG_SIP_PHONE_OUTGOING_CALL = 22;
        public const int ACTIVITY_LOG_SIP_PHONE_ERROR = 23;

        /// <summary>
        /// Call entries in incoming/outgoing pairs for private, alert, group and phone calls,
        /// 24–31. In each pair the incoming code is even and the outgoing code odd, for example 28
        /// and 29 for group calls.
        /// </summary>
        public const int ACTIVITY_LOG_INCOMING_PRIVATE_CALL = 24;
        public const int ACTIVITY_LOG_OUTGOING_PRIVATE_CALL = 25;
        public const int ACTIVITY_LOG_INCOMING_ALERT_CALL = 26;
        public const int ACTIVITY_LOG_OUTGOING_ALERT_CALL = 27;
        public const int ACTIVITY_LOG_INCOMING_GROUP_CALL = 28;
        public const int ACTIVITY_LOG_OUTGOING_GROUP_CALL = 29;
        public const int ACTIVITY_LOG_INCOMING_PHONE_CALL = 30;
        public const int ACTIVITY_LOG_OUTGOING_PHONE_CALL = 31;

        public const int ACTIVITY_LOG_SIP_PHONE_CALL_ON_HOLD = 32;
        public const int ACTIVITY_LOG_SIP_PHONE_CALL_OFF_HOLD = 33;
        public const int ACTIVITY_LOG_SIP_PHONE_CALL_FORWARDED = 34;

        public const int ACTIVITY_LOG_MDC_EMERGENCY_CALL = 35;
        public const int ACTIVITY_LOG_MDC_EMERGENCY = 36;
        public const int ACTIVITY_LOG_STATUS = 37;
        public const int ACTIVITY_LOG_MESSAGE = 38;
        public const int ACTIVITY_LOG_STATUS_REQUEST_ACK = 39;
        public const int ACTIVITY_LOG_PTT_SENT = 40;
        public const int ACTIVITY_LOG_PTT_RECEIVED = 41;
        public const int ACTIVITY_LOG_EMERGENCY_STR = 42;
        public const int ACTIVITY_LOG_LONG_CALL_ALERT = 43;
        public const int ACTIVITY_LOG_SHORT_CALL_ALERT_FROM = 44;
        public const int ACTIVITY_LOG_SHORT_CALL_ALERT_TO = 45;
        public const int ACTIVITY_LOG_SMART_STATUS = 46;
        public const int ACTIVITY_LOG_GENERIC_ACK_ACCEPTED = 47;
        public const int ACTIVITY_LOG_GENERIC_ACK_DONE = 48;
        public const int ACTIVITY_LOG_RADIO_IS = 49;
        public const int ACTIVITY_LOG_ENABLED = 50;
        public const int ACTIVITY_LOG_DISABLED = 51;
        public const int ACTIVITY_LOG_RADIO_CHECK = 52;
        public const int ACTIVITY_LOG_STATUS_REQUEST = 53;
        public const int ACTIVITY_LOG_MANUAL_REPEATER_ACCESS = 54;
        public const int ACTIVITY_LOG_REPEATER_ACCESS_ENABLE = 55;
        public const int ACTIVITY_LOG_REPEATER_ACCESS_DISABLE = 56;
        public const int ACTIVITY_LOG_REPEATER_WAS_SENT_TO = 57;
        public const int ACTIVITY_LOG_RADIO_ENABLE_WAS_SENT_TO = 58;
        public const int ACTIVITY_LOG_RADIO_DISABLE_WAS_SENT_TO = 59;
        public const int ACTIVITY_LOG_REMOTE_MONITOR_WAS_SENT_TO = 60;
        public const int ACTIVITY_LOG_AUTO_REPEATER_ACCESS_WAS_SENT_TO = 61;
        public const int ACTIVITY_LOG_EMERGENCY_ACK_WAS_SENT_TO = 62;

        public const int ACTIVITY_LOG_ADD_RESOURCE_CONFERENCE_ERROR = 63;
        public const int ACTIVITY_LOG_UNITE_CONFERENCES_ERROR = 64;
        public const int ACTIVITY_LOG_CONFERENCE_ERROR = 65;

        /// <summary>
        /// Entries for the frequency, channel and reset events of one resource kind, 66–71; the
        /// error for setting the frequency sits at 67, next to its success entry at 66.
        /// </summary>
        public const int ACTIVITY_LOG_MICHLOL_SET_FREQ = 66;
        public const int ACTIVITY_LOG_MICHLOL_SET_FREQ_ERROR = 67;
        public const int ACTIVITY_LOG_MICHLOL_VCH_DISCONNECTED = 68;
        public const int ACTIVITY_LOG_MICHLOL_VCH_CONNECTED = 69;
        public const int ACTIVITY_LOG_MICHLOL_RESSETING = 70;
        public const int ACTIVITY_LOG_MICHLOL_UNKNOWN_COMMAND = 71;

        public const int ACTIVITY_LOG_USB_CONNECTED = 72;
        public const int ACTIVITY_LOG_USB_DISCONNECTED = 73;

        public const int ACTIVITY_LOG_TALKGROUP = 74;
        public const int ACTIVITY_LOG_MEMBER_ID = 75;
       
        #endregion

        #region Files

        /// <summary>
        /// Plain int limits; 40960000 is far below int.MaxValue (2147483647), so sizes compared
        /// against it as int do not overflow.
        /// </summary>
        public const int MAX_FILE_SIZE = 40960000;
        public const int MAX_FILES_NUM_IN_SYSTEM = 700;

        /// <summary>
        /// These names are static read-only properties rather than const, so callers read them at
        /// run time. Changing a const needs every assembly that uses it recompiled, while changing
        /// a property body does not. Each property returns the same literal every time.
        /// </summary>
        public static String FolderNameForSavedData { get { return "Profile"; } }

        /// <summary>
        /// Bare file names with no folder part; where each file lives is decided by the code that
        /// opens it.
        /// </summary>
        public static String GeneralInfoFileName { get { return "GeneralInfo.mbd"; } }

        public static String SmsResFileName { get { return "Sms.mbd"; } }

        public static String PhoneBookFileName { get { return "phonebook.mbd"; } }

        public static String DrawerPlansFileName { get { return "LocalDrawerPlans.mbd"; } }

        public static String ResentResFileName { get { return "RecentRes.mbd"; } }

        public static String SWOnlyTalkpathesFileName { get { return "SWOnlyTalkpathes.mbd"; } }

        public static String ActivityLogFileName { get { return "ActivityLogData.mbd"; } }

        public static String CategoryListFileName { get { return "CategoryList.mbd"; } }

        public static String WorkAreaListFileName { get { return "WorkAreaList.mbd"; } }

        public static String PatchAreaListFileName { get { return "PatchAreaList.mbd"; } }

        public static String FlatClickaListFileName { get { return "FlatClickaList.mbd"; } }

        public static String TpDisplaySettingsFileName { get { return "TpDisplaySettings.mbd"; } }

        public static String SWOnlySettingsFileName { get { return "SWOnlySettings.mbd"; } }

        public static String DASettingsFileName { get { return "DASettings.mbd"; } }

        public static String WsGUListFileName { get { return "WsGUList.mbd"; } }
        public static String LogPanelSettingsFileName { get { return "LogPanel.mbd"; } }
        public static String LogHistorySettingsFileName { get { return "LogHistorySettings.mbd"; } }
        public static String LoggerSettingsFileName { get { return "LoggerSettings.mbd"; } }
        public static String AuthorizationsFileName { get { return "Authorizations.mbd"; } }
        public static String WindowsLayoutFileName { get { return "WindowsLayout.mbd"; } }
        public static String DrawerPlanButtonsFileName { get { return "DrawerPlansButtons.mbd"; } }

        public static String MiniDispatchAppSettingsFileName { get { return "MiniDispatchAppSettings.mbd"; } }

        public static String HelpFileName { get { return "MBDA_MILELIO_Help.chm"; } }

        /// <summary>
        /// Folder names, not file names; like the names above they hold no path separator, so they
        /// are combined with a base directory by whoever uses them.
        /// </summary>
        public static String ActivityLogHistoryFolderName { get { return "ActivityLogHistory"; } }

        public static String NotificationLogFolderName { get { return "NotificationLogHistory"; } }

        /// <summary>
        /// XML resource file names, kept apart from the .mbd profile files above; each is a bare
        /// name without a folder.
        /// </summary>
        public static String ActivityStringsXmlFileName { get { return "ActivityLogStrings.xml"; } }
        public static String NotificationStringsXmlFileName { get { return "NotificationLogStrings.xml"; } }
        public static String RadioMenusXmlFileName { get { return "RadioMenus.xml"; } }
        public static String SysErrorsXmlFileName { get { return "Errors.xml"; } }
        public static String LocalErrorsXmlFileName { get { return "LocalErrors.xml"; } }
        public static String SysAlarmsXmlFileName { get { return "SystemAlarms.xml"; } }
        public static String FailureSrcXmlFileName { get { return "FailureSources.xml"; } }
        public static String DANotificationsXmlFileName { get { return "DANotifications.xml"; } }
        public static String LanguagesXmlFileName { get { return "Languages.xml"; } }

        #endregion

        #region SOUNDS

        /// <summary>
        /// The doubled backslash in the literal is a single backslash, so the value is the relative
        /// path Resources\Sounds, resolved against the process's current directory when used as it
        /// stands.
        /// </summary>
        public static String SoundsLocation { get { return "Resources\\Sounds"; } }

        #endregion

        #region Log File

        /// <summary>
        /// Log kinds 0–2; each of the three has a sleep interval constant below, all set to 10 but
        /// independent of one another.
        /// </summary>
        public const int ACTIVITY_HIST_LOG = 0;
        public const int NOTIFICATION_HIST_LOG = 1;
        public const int EMERGENCY_HIST_LOG = 2;
        public const int ACTIVITY_LOG_REMOVE_THREAD_SLEEP_INTERVALS = 10;
        public const int NOTIFICATION_LOG_REMOVE_THREAD_SLEEP_INTERVALS = 10;
        public const int EMERGENCY_LOG_REMOVE_THREAD_SLEEP_INTERVALS = 10;
        /// <summary>
        /// File name prefixes for daily and weekly files, matching the two LogPeriodType members;
        /// each ends in an underscore so a suffix can be appended directly.
        /// </summary>
        public const string DAILY_FILE = "Daily_";
        public const string WEEKLY_FILE = "Weekly_";

        /// <summary>
        /// Search criteria held in a struct, so they are copied whenever assigned or passed. A
        /// default instance has searchByTime false, type 0, days 0 and both dates at
        /// DateTime.MinValue, so an unset range spans no time at all.
        /// </summary>
        public struct SearchLogParams
        {
            public bool searchByTime;
            /// <summary>
            /// type is a byte; the int log kind constants 0–2 can be assigned to it without a cast,
            /// because a constant int within byte range converts implicitly.
            /// </summary>
            public byte type;
            public int days;
            public DateTime startDateTime;
            public DateTime endDateTime;
        }
        #endregion

        #region History Log toolbar parameters

        /// <summary>
        /// HISTORY_LOG_PERIOD and HISTORY_LOG_KEEP_FILE_PERIOD are enum constants declared further
        /// down in this class, which C# allows; they default to daily files kept for half a year.
        /// </summary>
        public const int HISTORY_LOG_SAVE_EACH_N_RECORDS = 100;
        public const LogPeriodType HISTORY_LOG_PERIOD = LogPeriodType.Daily;
        public const LogKeepFilePeriodType HISTORY_LOG_KEEP_FILE_PERIOD = LogKeepFilePeriodType.HalfYear;
        public const int HISTORY_LOG_SAVE_FILE_PERIOD = 30; //Period to save in DB
        public const int HISTORY_LOG_DISK_USAGE = 15; //keep log files in GB
        /// <summary>
        /// Each lower/upper pair keeps lower below upper: 20 and 40 for the middle band, 5 and 10
        /// for the maximum band. The 90 is a percentage mark on the allowed space rather than a
        /// file count.
        /// </summary>
        public const int HISTORY_LOG_FREE_SPACE_FOR_N_MIDDLE_FILES_LOWER = 20;
        public const int HISTORY_LOG_FREE_SPACE_FOR_N_MIDDLE_FILES_UPPER = 40;
        public const int HISTORY_LOG_FREE_SPACE_FOR_N_MAX_FILES_LOWER = 5;
        public const int HISTORY_LOG_FREE_SPACE_FOR_N_MAX_FILES_UPPER = 10;
        public const int HISTORY_LOG_MAX_ALLOWED_SPACE_LOWER_MARK_PERCENT = 90;

        #endregion

        #region Channel Marker

        /// <summary>
        /// The lowest marker interval accepted, 30; DA_ERR_INVALID_CHANNEL_MARKER_INTERVAL (147) is
        /// the separate message code and does not hold this value.
        /// </summary>
        public const int CHANNEL_MARKER_INTERVAL_MINIMUM_VALUE = 30;
        #endregion

        #region Notification Log

        public const int MAX_NUM_OF_NOTIFICATION_LOG_ITEMS = 100;

        public const int MAX_HOURS_TO_SAVE_NOTIFICATION_LOG_DATA = 100;

        /// <summary>
        /// Notification types 0–7, with NOTIFICATION_MAX_NUMBER (8) as their count. The alarm
        /// levels take 1–4 inside this same numbering, in the order fatal, warning, info, unknown.
        /// </summary>
        public const int NOTIFICATION_TYPE_DEFAULT = 0;

        public const int NOTIFICATION_TYPE_FATAL_ALARM_LEVEL = 1;
        public const int NOTIFICATION_TYPE_WARNING_ALARM_LEVEL = 2;
        public const int NOTIFICATION_TYPE_INFO_ALARM_LEVEL = 3;
        public const int NOTIFICATION_TYPE_UNKNOWN_ALARM_LEVEL = 4;

        public const int NOTIFICATION_TYPE_GU_CONN_2_OMC_STATE = 5;

        public const int NOTIFICATION_TYPE_SIP_ERROR = 6;
        public const int NOTIFICATION_TYPE_SIP_INFO = 7;
        public const int NOTIFICATION_MAX_NUMBER = 8;

        public const int MAX_NUM_OF_FAILURE_SRC_STRINGS = 6;

        /// <summary>
        /// A separate numbering from the types above: here 0 is a general error, while 0 among the
        /// types is the default type, so values from one list cannot be read as the other.
        /// </summary>
        public const int NOTIFICATION_ERROR = 0;
        public const int ILLEGAL_NOTIFICATION_ERROR = 1;
        public const int UNKNOWN_RESOURCE_NOTIFICATION = 2;
        public const int BSI_CONNECTIONS_ERROR_NOTIFICATION = 3;
        public const int RADIO_NAME_TO_RADIO_NAME_ERROR_NOTIFICATION = 4;
        public const int RADIO_ID_TO_RADIO_ID_ERROR_NOTIFICATION = 5;
        public const int CARD_ID_NOTIFICATION_ALARM = 6;

        public const int NOTIFICATION_ALARM = 7;

        #endregion

        #region Logger section
        /// <summary>
        /// Counts that match runs of DA_STR codes: 4 site types (41–44), 3 modes (45–47), 3
        /// connection states (48–50) and 5 SIP proxy types (102–106). Keep each count in step with
        /// its run.
        /// </summary>
        public const int MAX_NUM_OF_OMC_SITE_TYPES = 4;
        public const int MAX_NUM_OF_OMC_SITE_MODES = 3;
        public const int MAX_NUM_OF_OMC_CONNECTION_STATES = 3;
        public const int MAX_NUM_OF_SIP_PROXY_TYPES = 5;

        #endregion

        #region DA String resources

        /// <summary>
        /// String codes numbered 0–269 with no gaps, so a table indexed by them needs 270 entries
        /// and the next new code is 270. DA_STR_EMPTY3 to DA_STR_EMPTY25 fill 127–149, and the
        /// codes after them start at 150.
        /// </summary>
        public const int DA_STR_RESOURCE = 0;
        public const int DA_STR_RESOURCE_LOGICAL = 1;
        public const int DA_STR_ALIAS_DATABASE_LOADED = 2;
        public const int DA_STR_SMS_USER_LOGIN_SENT = 3;
        public const int DA_STR_SMS_CONNECTION_SENT = 4;
        public const int DA_STR_SMS_DISCONNECT_SENT = 5;
        public const int DA_STR_SMS_INVALID_REQUEST_SENT = 6;
        public const int DA_STR_SMS_RECEIVED_TEXT_MSG = 7;
        public const int DA_STR_UNKNOWN_RESOURCE = 8;
        public const int DA_STR_RECEIVED_EMERGENCY = 9;
        public const int DA_STR_MDC_ASTRO_DESCRIPTION = 10;
        public const int DA_STR_PTT_ID = 11;
        public const int DA_STR_MOTO_TRBO_INFO = 12;
        public const int DA_STR_MOTO_TRBO_RSSI = 13;
        public const int DA_STR_TWO_PARAMS_FORMAT = 14;
        public const int DA_STR_ALERT_CALL_FROM = 15;
        public const int DA_STR_ALERT_CLEARED = 16;
        public const int DA_STR_PHONE_CALL_FROM = 17;
        public const int DA_STR_INITIALIZED = 18;
        public const int DA_STR_INITIALIZING = 19;
        public const int DA_STR_USER_NOT_REACHABLE = 20;
        public const int DA_STR_NOT_INITIALIZED = 21;
        public const int DA_STR_FINISHED = 22;
        public const int DA_STR_UNKNOWN_LGCL_RESOURCE = 23;
        public const int DA_STR_NAME_LOGICAL_RESOURCE = 24;
        public const int DA_STR_VOTER_NODE = 25;
        public const int DA_STR_VOTER = 26;
        public const int DA_STR_PSTN_RADIO_WITH_PHONE = 27;
        public const int DA_STR_INIT_ANNOUNCEMENT_MODE = 28;
        public const int DA_STR_OMC_STATUS = 29;
        public const int DA_STR_ON = 30;
        public const int DA_STR_OFF = 31;
        public const int DA_STR_CPU_USAGE_PER_TASK = 32;
        public const int DA_STR_DSP_USAGE = 33;
        public const int DA_STR_CPU_USAGE = 34;
        public const int DA_STR_LOST_PACKETS = 35;
        public const int DA_STR_PHONE_ON_LINE_IX = 36;
        public const int DA_STR_INCOMING_CALL_FROM = 37;
        public const int DA_STR_CONNECTED_WITH = 38;
        public const int DA_STR_PTT_FROM = 39;
        public const int DA_STR_OMC_CONNECTION_STATE = 40;
        public const int DA_STR_REGIONAL_OMC = 41;
        public const int DA_STR_PRIMARY_OMC = 42;
        public const int DA_STR_SECONDARY_OMC = 43;
        public const int DA_STR_UNKNOWN_OMC_TYPE = 44;
        public const int DA_STR_OMC_STANDBY_MODE = 45;
        public const int DA_STR_OMC_ACTIVE_MODE = 46;
        public const int DA_STR_OMC_UNKNOWN_MODE = 47;
        public const int DA_STR_OMC_TRYING_TO_CONNECT = 48;
        public const int DA_STR_OMC_CONNECTION_ESTABLISHED = 49;
        public const int DA_STR_OMC_CONNECTION_DENIED = 50;
        public const int DA_STR_AUTHORIZED_LOCAL_MODE_USERS_LIST_SAVED_SUCCESSFULLY = 51;
        public const int DA_STR_REMOTE_DISPATCHER_ASKING_TO_CONNECT = 52;
        public const int DA_STR_EXTERNAL_RADIO_SYSTEM_RESOURCE_WAS_DISCONNECTED = 53;
        public const int DA_STR_DISCONNECT_RESOURCE = 54;
        public const int DA_STR_RESOURCE_DISCONNECTION_APPROVAL = 55;
        public const int DA_STR_CONNECT_RESOURCE = 56;
        public const int DA_STR_RESOURCE_CONNECTION_APPROVAL = 57;
        public const int DA_STR_PTT_TO_RESOURCE = 58;
        public const int DA_STR_DP_INITIALIZING_ACTIVATION = 59;
        public const int DA_STR_DP_OPERATION_COMPLETED = 60;
        public const int DA_STR_DP_OPERATION_FAILED = 61;
        public const int DA_STR_DP_COMPLETED = 62;
        public const int DA_STR_DP_NUM_OF_SUCCESSFULLY_ADDED_CONNECTIONS = 63;
        public const int DA_STR_DP_NUM_OF_SUCCESSFULLY_ADDED_DICONNECTIONS = 64;
        public const int DA_STR_DP_NOT_ALL_CON_DISCON_STATUSES_RECEIVED_FROM_GU = 65;
        public const int DA_STR_DP_NO_REPLY_FROM_GU = 66;
        public const int DA_STR_DP_ACK_WAS_NOT_RECEIVED_FOR_CON = 67;
        public const int DA_STR_DP_MISSING_CON_DISCON_STATUS_FROM_OMC = 68;
        public const int DA_STR_DP_ACK_WAS_NOT_RECEIVED_FOR_DISCON = 69;
        public const int DA_STR_RADIO_CONNECTED = 70;
        public const int DA_STR_NOT_AVAILABLE = 71;
        public const int DA_STR_FREE = 72;
        public const int DA_STR_CONNECTED_TO = 73;
        public const int DA_STR_ACTIVE_HIGH = 74;
        public const int DA_STR_ACTIVE_LOW = 75;
        public const int DA_STR_ANALOG_CALL = 76;
        public const int DA_STR_PRIVATE_CALL = 77;
        public const int DA_STR_GROUP_CALL = 78;
        public const int DA_STR_EMERGENCY_GROUP_CALL = 79;
        public const int DA_STR_ALERT_CALL = 80;
        public const int DA_STR_ALERT_ACK = 81;
        public const int DA_STR_GROUP_ALERT = 82;
        public const int DA_STR_STOP = 83;
        public const int DA_STR_EMERGENCY_ACK = 84;
        public const int DA_STR_EMERGENCY = 85;
        public const int DA_STR_RSSI = 86;
        public const int DA_STR_RADIO_INFO = 87;
        public const int DA_STR_UNKNOWN_CALL = 88;
        public const int DA_STR_AREA_MODE_HAS_CHANGED = 89;
        public const int DA_STR_OMC_SERVER = 90;
        public const int DA_STR_GATEWAY_UNIT = 91;
        public const int DA_STR_SIP_NONE = 92;
        public const int DA_STR_SIP_OK = 93;
        public const int DA_STR_SIP_FAILED = 94;
        public const int DA_STR_SIP_CONNECTED_TO = 95;
        public const int DA_STR_SIP_CALL_ENDED = 96;
        public const int DA_STR_SIP_DIALING = 97;
        public const int DA_STR_SIP_USER_REJECTED_CALL = 98;
        public const int DA_STR_SIP_CONNECTION_FAILED = 99;
        public const int DA_STR_SELECT_RES_TO_REMOVE_ITS_CONNECTIONS = 100;
        public const int DA_STR_DP_ALREADY_EXISTS = 101;
        public const int DA_STR_SIP_PROXY_NO_ACTIVE = 102;
        public const int DA_STR_SIP_PROXY_REGION = 103;
        public const int DA_STR_SIP_PROXY_MAIN = 104;
        public const int DA_STR_SIP_PROXY_REDUNDANT = 105;
        public const int DA_STR_SIP_PROXY_UNKNOWN = 106;
        public const int DA_STR_MULTISEL_GROUP_CREATED = 107;
        public const int DA_STR_MULTISEL_GROUP_DELETED = 108;
        public const int DA_STR_TIMEOUT = 109;
        public const int DA_STR_HOLD = 110;
        public const int DA_STR_DISCONNECT_REMOTE_DA = 111;
        public const int DA_STR_QUESTION_DEFINITION = 112;
        public const int DA_STR_MSEL_DEFAULT_NAME = 113;
        public const int DA_STR_DISPATCH_APP = 114;
        public const int DA_STR_DISPATCH_REMOTE_APP = 115;
        public const int DA_STR_DISPATCH_SW_ONLY_APP = 116;
        public const int DA_STR_APP_TITLE = 117;
        public const int DA_SW_ONLY_THROUGH_OMC_STR_APP_TITLE = 118;
        public const int DA_SIP_LINE_AVAILABLE = 119;
        public const int DA_SIP_LINE_IN_CALL = 120;
        public const int DA_SIP_LINE_INCOMMING_CALL = 121;
        public const int DA_SIP_LINE_RINGING = 122;
        public const int DA_STR_SIP_PHONE_LINE_INDEX = 123;
        public const int DA_STR_SIP_PHONE_NUMBER_STR = 124;
        public const int DA_STR_RESET_BACKGROUND_IMAGE = 125;
        public const int DA_STR_NEW_IDEN_MEMBER_ID = 126;
        public const int DA_STR_EMPTY3 = 127;
        public const int DA_STR_EMPTY4 = 128;
        public const int DA_STR_EMPTY5 = 129;
        public const int DA_STR_EMPTY6 = 130;
        public const int DA_STR_EMPTY7 = 131;
        public const int DA_STR_EMPTY8 = 132;
        public const int DA_STR_EMPTY9 = 133;
        public const int DA_STR_EMPTY10 = 134;
        public const int DA_STR_EMPTY11 = 135;
        public const int DA_STR_EMPTY12 = 136;
        public const int DA_STR_EMPTY13 = 137;
        public const int DA_STR_EMPTY14 = 138;
        public const int DA_STR_EMPTY15 = 139;
        public const int DA_STR_EMPTY16 = 140;
        public const int DA_STR_EMPTY17 = 141;
        public const int DA_STR_EMPTY18 = 142;
        public const int DA_STR_EMPTY19 = 143;
        public const int DA_STR_EMPTY20 = 144;
        public const int DA_STR_EMPTY21 = 145;
        public const int DA_STR_EMPTY22 = 146;
        public const int DA_STR_EMPTY23 = 147;
        public const int DA_STR_EMPTY24 = 148;
        public const int DA_STR_EMPTY25 = 149;
        public const int DA_STR_DISCONNECT_TALKPATH = 150;
        public const int DA_STR_DISCONNECT_CONFERENCE = 151;
        public const int DA_STR_DISCONNECT_PHONE_CALL = 152;
        public const int DA_STR_REMOVE_GROUP = 153;
        public const int DA_STR_QUESTION = 154;
        public const int DA_STR_CLOSE_APPLICATION = 155;
        public const int DA_STR_NEW_CATEGORY = 156;
        public const int DA_STR_RESET_LANGUAGE = 157;
        public const int DA_STR_CHANGE_AREA_MODE = 158;
        public const int DA_STR_CHANGE_AREA_MODE_QUESTION = 159;
        public const int DA_STR_CLOSE_APP_AND_ERROR = 160;
        public const int DA_STR_CLOSE_APP = 161;
        public const int DA_STR_FATAL_ERROR = 162;
        public const int DA_STR_ALREADY_IN_RELOAD = 163;
        public const int DA_STR_INVALID_INPUT = 164;
        public const int DA_STR_TETRA_INFO_MODEL = 165;
        public const int DA_STR_TETRA_INFO_SN = 166;
        public const int DA_STR_TETRA_INFO_REV = 167;
        public const int DA_STR_TETRA_INFO_ISSI = 168;
        public const int DA_STR_TETRA_PRVT_IN_USE = 169;
        public const int DA_STR_TETRA_INCOMING_CALL_ENDED = 170;
        public const int DA_STR_TETRA_OUTGOING_CALL_ENDED = 171;
        public const int DA_STR_TETRA_INCOMING_CALL_WAIT_FOR_ANSWER = 172;
        public const int DA_STR_TETRA_INCOMING_CALL_IN_PROGRESS = 173;
        public const int DA_STR_TETRA_INCOMING_CALL_CANCELED = 174;
        public const int DA_STR_TETRA_OUTGOING_CALL_WAIT_FOR_ANSWER = 175;
        public const int DA_STR_TETRA_OUTGOING_CALL_IN_PROGRESS = 176;
        public const int DA_STR_TETRA_OUTGOING_CALL_CANCELED = 177;
        public const int DA_STR_UNI_DIRECTIONAL_TIMEOUT_DEFAULT = 178;
        public const int DA_STR_LAST_RX_MEM_TIMEOUT_MINIMUM = 179;
        public const int DA_STR_RIBBON_BUTTONS_DEFAULT = 180;
        public const int DA_STR_RESET_CATEGORY_RESOURCES = 181;
        public const int DA_STR_SAVE_CATEGORY = 182;
        public const int DA_STR_SETTINGS_CHANGES = 183;
        public const int DA_STR_RESET_SKIN = 184;
        public const int DA_STR_MAIN_GU = 185;
        public const int DA_STR_DISCONNECT_PATCH = 186;
        public const int DA_SIP_CALL_STATE_ON_HOLD = 187;
        public const int DA_SIP_CALL_STATE_IS_FORWARD = 188;
        public const int DA_STR_NOT_OWNER_OF_PATCH = 189;
        public const int DA_STR_NOT_OWNER_OF_PATCH_ERR = 190;
        public const int DA_STR_UNKNWN_RESOURCE = 191;
        public const int DA_STR_UNKNWN_RESOURCE_WITH_LOGICAL_IX = 192;
        public const int DA_STR_LAST_SIP_REGISTRATION_VALUES = 193;
        public const int DA_STR_LAST_SIP_SOUND_VALUES = 194;
        public const int DA_STR_RESET_ENABLE_MODULE_ARRANGE = 195;
        public const int DA_STR_ABOUT_STR = 196;
        public const int DA_STR_COPYRIGHT = 197;
        public const int DA_STR_VERSION = 198;
        public const int DA_STR_BUILD_DATE = 199;
        public const int DA_STR_REMOTE = 200;
        public const int DA_STR_SW_ONLY = 201;
        public const int DA_STR_LOCAL = 202;
        public const int DA_STR_DELETE_CONTACT = 203;
        public const int DA_STR_UNSUCCESSFUL = 204;
        public const int DA_STR_DISPATCHER_CANNOT_DISCONNECT_CONNECTION = 205;
        public const int DA_STR_DISPATCHER_CANNOT_CREATE_CONNECTION = 206;
        public const int DA_STR_DISPATCHER_CANNOT_CREATE_CONF = 207;
        public const int DA_STR_DISPATCHER_CANNOT_END_CONF = 208;
        public const int DA_STR_DISPATCHER_CANNOT_VIEW_CONF = 209;
        public const int DA_STR_DISPATCHER_CANNOT_ADD_SOFT_PHONE = 210;
        public const int DA_STR_DISPATCHER_CANNOT_CREATE_GROUP = 211;
        public const int DA_STR_DISPATCHER_CANNOT_CREATE_PATCH = 212;
        public const int DA_STR_DISPATCHER_CANNOT_DESTROY_PATCH = 213;
        public const int DA_STR_CONFIG_IS_EMPTY = 214;
        public const int DA_STR_CONFIG_NOT_CONTAINS_CONNECTIONS_QU = 215;
        public const int DA_STR_PROFILE_NOT_CONTAINS_CONNECTIONS_QU = 216;
        public const int DA_STR_CONFIG_KEEP_CONNECTIONS_QU = 217;
        public const int DA_STR_INVALID_SUPERVISOR_PASSWORD = 218;
        public const int DA_STR_CONFIGURATION_IS_ACTIVE = 219;
        public const int DA_STR_DELETE_CONFIGURATION_QU = 220;
        public const int DA_STR_RESET_ALL_CONFIGURATIONS_QU = 221;
        public const int DA_STR_CONFIGURATION_NAME_EMPTY = 222;
        public const int DA_STR_CONFIGURATIONS_OVERWRITE_QU = 223;
        public const int DA_STR_CHANNEL_MARKER_INTERVAL_DEFAULT = 224;
        public const int DA_STR_NO_DIALTONE = 225;
        public const int DA_STR_BUSY = 226;
        public const int DA_STR_NO_ANSWER = 227;
        public const int DA_STR_NO_CARRIER = 228;
        public const int DA_STR_ALL_RADIO_OPERATIONS_CANNOT_BE_EXECUTED = 229;
        public const int DA_STR_PTT_AND_ALL_RADIO_OPERATIONS_CANNOT_BE_EXECUTED = 230;
        public const int DA_SW_ONLY_THROUGH_MAINGU_STR_APP_TITLE = 231;
        public const int DA_STR_QUESTION_REMOTE_DA_CONNECTION_ATTEMPT = 232;
        public const int DA_STR_USER_AUTH_APPLY = 233;
        public const int DA_STR_SW_ONLY_CONNECTED_LOCALY = 234;
        public const int DA_STR_SIM_NOT_INSERTED = 235;
        public const int DA_STR_SIM_WAIT_FOR_PIN = 236;
        public const int DA_STR_SIM_BLOCKED = 237;
        public const int DA_STR_SIM_PERMANENTLY_BLOCKED = 238;
        public const int DA_STR_SIM_TRANSFER_DATA_TO_IO270 = 239;
        public const int DA_STR_INCORRECT_PASSWORD = 240;
        public const int DA_STR_GET_NEW_VERSION = 241;
        public const int DA_STR_PROCEED_WITHOUT_SAVE = 242;
        public const int DA_STR_FAILED_TO_ADD_MEMBERS_TO_CONFERENCE = 243;
        public const int DA_STR_FAILED_TO_CREATE_CONNECTION = 244;
        public const int DA_STR_DELETE_DRAWER_PLAN = 245;
        public const int DA_STR_DUPPLICATED_LOCAL_DP_NAME = 246;
        public const int DA_STR_DUPPLICATED_SYSTEM_DP_NAME = 247;
        public const int DA_STR_TIMEOUT_FROM_OMC = 248;
        public const int DA_STR_ACTIVATION_COMPLETED = 249;
        public const int DA_STR_ACTIVATION_PARTIALLY_COMPLETED = 250;
        public const int DA_STR_DELETE_CURRENT_SMS_QU = 251;
        public const int DA_STR_DELETE_ALL_RECEIVED_SMS_QU = 252;
        public const int DA_STR_DELETE_ALL_SENT_SMS_QU = 253;
        public const int DA_STR_NEW_GUI = 254;
        public const int DA_STR_UNKNOWN_PHONE_NUMBER = 255;
        public const int DA_STR_SW_ONLY_ANOTHER_USER_LOGIN_RESTART = 256;
        public const int DA_STR_COMBINE_2_STRINGS = 257;
        public const int DA_STR_MINI_CONSOLE_TITLE = 258;
        public const int DA_STR_USER_NAME = 259;
        public const int DA_STR_OMC_SERVER_IP = 260;
        public const int DA_STR_MICHLOL_FREQ = 261;
        public const int DA_STR_PROCEED_ACTIVATE = 262;
        public const int DA_STR_USER_CONNECTED =263;
        public const int DA_STR_SERVER_CONNECTED =264;
        public const int DA_STR_RADIO_ACTIVITY_FULL = 265;
        public const int DA_STR_RADIO_ACTIVITY_TO = 266;
        public const int DA_STR_RADIO_ACTIVITY_FROM = 267;
        public const int DA_STR_NO_ITEM_FOR_ACTIVATION = 268;
        public const int DA_STR_CLOSE_VOTERS_LIST_WND_QU = 269;

        #endregion

        #region DA Diagnostic codes

        #region dp/conference DA codes

        /// <summary>
        /// Diagnostic codes run 0–169 without gaps. The regions below interleave, and several have
        /// the same title, but only the numeric order counts: a new code takes 170, whichever
        /// region it is written in.
        /// </summary>
        public const int DA_ERR_CONF_NOT_AUTHORIZED_TO_CREATE_CONF = 0;
        public const int DA_ERR_CONF_NOT_AUTHORIZED_TO_DESTROY_CONF = 1;
        public const int DA_ERR_CONF_NOT_AUTHORIZED_TO_CHANGE_CONF_SPEECH_MODE = 2;
        public const int DA_ERR_CONF_NOT_AUTHORIZED_TO_CHANGE_CONF_VOLUME = 3;
        public const int DA_ERR_CONF_NOT_AUTHORIZED_TO_ADD_RESOURCE_TO_CONF = 4;
        public const int DA_ERR_CONF_NOT_AUTHORIZED_TO_DELETE_RESOURCE_FROM_CONF = 5;
        public const int DA_ERR_CONF_NOT_AUTHORIZED_TO_ADD_BRIDGE_TO_CONF = 6;
        public const int DA_ERR_CONF_NOT_AUTHORIZED_TO_REMOVE_BRIDGE_FROM_CONF = 7;
        public const int DA_ERR_CONF_NOT_AUTHORIZED_TO_CHANGE_CONF_BRIDGE = 8;
        public const int DA_ERR_CONF_NOT_AUTHORIZED_TO_ADD_SIP_TO_CONF = 9;
        public const int DA_ERR_CONF_NOT_AUTHORIZED_TO_REMOVE_SIP_FROM_CONF = 10;
        public const int DA_ERR_CONF_CANNOT_CONNECT_TO_YOURSELF = 11;
        public const int DA_ERR_CONF_CANNOT_DELETE_RES_FROM_CONF = 12;
        #endregion

        /// <summary>
        /// 13–15 sit between the conference block (0–12) and the drawer plan codes that start at
        /// 16, so region titles and numeric ranges do not line up.
        /// </summary>
        public const int DA_ERR_NO_PERMISSIONS_TO_MAKE_RES_CHANGES = 13;
        public const int DA_ERR_RES_IS_NOT_VALID_RADIO = 14;
        public const int DA_ERR_RES_IS_NOT_VALID_VOTER = 15;

        #region dp/conference DA codes
        public const int DA_ERR_DP_CONNECTION_NOT_ALLOWED = 16;
        #endregion

        #region dp DA codes
        public const int DA_ERR_DP_NO_DP_IS_OPENED = 17;
        public const int DA_ERR_DP_CANNOT_FIND_RESOURCES = 18;
        public const int DA_ERR_DP_CONF_MEMBER_NOT_SELECTED = 19;
        public const int DA_ERR_DP_CONF_BRIDGE_NOT_SELECTED = 20;
        public const int DA_ERR_DP_REMOVE_ALL_RES_CONNECTIONS = 21;
        public const int DA_ERR_DP_CLEAR_ALL_CONNECTIONS_EXISTS = 22;
        public const int DA_ERR_DP_NAME_NOT_CHOSEN = 23;
        public const int DA_ERR_DP_NO_CONNECTION_IN_DP = 24;
        public const int DA_ERR_DP_NOT_ALLOWED_TO_CHANGE_DP = 25;
        public const int DA_ERR_DP_PLAN_NOT_IN_LOCAL_DP_LIST = 26;
        public const int DA_ERR_DP_PLAN_NOT_IN_SYS_DP_LIST = 27;
        public const int DA_ERR_DP_CURR_DP_NOT_EXISTS = 28;
        public const int DA_ERR_DP_SECURED_TO_NON_SECURED_PATCH = 29;
        public const int DA_ERR_DP_ACTION_NOT_ALLOWED_IN_LOCAL_MODE = 30;
        public const int DA_ERR_DP_NO_PRIVILEGE_TO_DESTROY_TP = 31;
        public const int DA_ERR_DP_CANNOT_CONNECT_RES_TO_ITSELF = 32;
        public const int DA_ERR_DP_ONLY_ONE_CONNECTION_CAN_BE_ADDED = 33;
        public const int DA_ERR_DP_RES_HAS_MAX_TP_NUM = 34;
        public const int DA_ERR_DP_CONNECTION_EXISTS = 35;
        public const int DA_ERR_DP_RESOURCE_NOT_FOUND = 36;
        #endregion

        public const int DA_ERR_BSI_CANNOT_CREATE_TP = 37;
        public const int DA_ERR_LOGIN_TARGET_UNREACHABLE = 38;
        public const int DA_ERR_LOGIN_DA_WAS_REFUSED = 39;
        public const int DA_ERR_LOGIN_CANNOT_CONNECT = 40;
        public const int DA_ERR_PH_BK_DOWNLOAD_FROM_FTP = 41;
        public const int DA_ERR_WSGU_NOT_IN_AUTH_LIST = 42;
        public const int DA_ERR_RES_NOT_IN_AUTH_LIST = 43;
        public const int DA_ERR_CANNOT_DISCON_TALKPATH_WITH_RES = 44;
        public const int DA_ERR_CANNOT_DISCON_TALKPATH = 45;
        public const int DA_ERR_CANNOT_CREATE_TALKPATH = 46;
        public const int DA_ERR_CANNOT_CREATE_DIR_CONN_TO_GU = 47;
        public const int DA_ERR_CANNOT_CREATE_DIR_CONN_TO_RADIO = 48;
        public const int DA_ERR_CANNOT_CREATE_DIR_CONN_TO_VOTER = 49;
        public const int DA_ERR_DOWNLOAD_PH_BK_FAILURE = 50;
        public const int DA_ERR_UNKNOWN_SIP_ERR = 51;
        public const int DA_ERR_SIP_PROXY_REG_FAILURE = 52;
        public const int DA_ERR_SIP_CALL_FAILURE = 53;
        public const int DA_ERR_SIP_CALL_FAILURE_USER_NOT_FOUND = 54;
        public const int DA_ERR_GU_UNKNOWN_ERR = 55;
        public const int DA_ERR_GU_INVALID_VER = 56;
        public const int DA_ERR_GU_OTHER_VER_CONNECTED = 57;
        public const int DA_ERR_GU_CON_ALREADY_EXIST_FROM_SAME_IP = 58;
        public const int DA_ERR_GU_CON_DISCONNECT_REM_DA = 59;
        public const int DA_ERR_GU_CON_CONNECTION_NOT_ALLOWED = 60;
        public const int DA_ERR_GU_CON_MINI_SAME_DA_TYPE_OPENED = 61;
        public const int DA_ERR_GU_INVALID_ERR = 62;
        public const int DA_ERR_SAVE_AUTH_USER_LIST_FAILURE = 63;
        public const int DA_ERR_REMOTE_DA_INVALID_DISPATCHER_IP = 64;
        public const int DA_ERR_REMOTE_DA_NO_PERMISSION = 65;
        public const int DA_ERR_DP_ACTIVATION_FAILED = 66;
        public const int DA_ERR_DP_DELETE_FAILED = 67;
        public const int DA_ERR_DP_SAVE_FAILED = 68;
        public const int DA_ERR_DP_SAVE_FAILED_DP_NOT_EXISTS = 69;
        public const int DA_ERR_DP_NOT_EXISTS = 70;
        public const int DA_ERR_DP_ALREADY_EXISTS = 71;
        public const int DA_ERR_DP_ANOTHER_DP_IN_ACTIVATION = 72;
        public const int DA_ERR_DP_CHANGED = 73;
        public const int DA_ERR_NO_PRIV = 74;
        public const int DA_ERR_DP_UNKNOWN_ERR = 75;
        public const int DA_ERR_REPORT_ERR_FAILED_TO_CONNECT = 76;
        public const int DA_ERR_REPORT_ERR_IN_FTP = 77;
        public const int DA_ERR_REPORT_ERR_ALREADY_DOWNLOADING = 78;
        public const int DA_ERR_REPORT_ERR_FILE_NOT_FOUND = 79;
        public const int DA_ERR_REPORT_ERR_TIMEOUT_IN_FTP = 80;
        public const int DA_ERR_REPORT_ERR_UNKNOWN = 81;
        public const int DA_ERR_PH_BK_INVALID_PATH = 82;
        public const int DA_ERR_BSI_CANNOT_CREATE_CONN = 83;

        #region Module arrangment DA codes
        /// <summary>
        /// Module arrangement codes 84–86, placed by value between the FTP/report codes and the
        /// repeater codes.
        /// </summary>
        public const int DA_ERR_INVALID_IDEN_NUM = 84;
        public const int DA_ERR_INVALID_AREA_ID = 85;
        public const int DA_ERR_INCORRECT_IDEN_NUM = 86;
        #endregion

        public const int DA_ERR_NO_TRC_REPEATER = 87;
        public const int DA_ERR_CANNOT_MONITOR_ON_BIM_TRC = 88;
        public const int DA_ERR_TRC_MONITOR_ALREADY_ON = 89;
        public const int DA_ERR_NO_TRC_MONITOR = 90;
        public const int DA_ERR_VOTER_NODE_WAS_NOT_FOUND = 91;
        public const int DA_ERR_RPDFL_FAILED_OPEN_WAV_DEVICE = 92;
        public const int DA_ERR_RPDFL_FAILED_START_WAV_DEVICE = 93;
        public const int DA_ERR_RPDFL_FAILED_STOP_WAV_DEVICE = 94;
        public const int DA_ERR_RPDFL_FAILED_TO_ADD_WAV_IN_BUFF = 95;
        public const int DA_ERR_CONF_CANNOT_ADD_RES_WSGU_NOT_A_BRIDGE = 96;

        #region dp DA codes
        public const int DA_ERR_REACHED_MAX_AVAILABLE_DP = 97;
        #endregion

        #region conference DA codes
        public const int DA_ERR_ONLY_WSGU_CAN_PARTICIPATE_IN_CONF = 98;
        public const int DA_ERR_MAX_CONFERENCE_MEMBERS = 99;
        #endregion

        #region dp/conference DA codes
        public const int DA_ERR_CONFERENCE_CONNECTION_NOT_ALLOWED_IN_LOCAL_MODE = 100;
        #endregion

        #region Area mode DA codes
        public const int DA_ERR_CHANGE_AREA_MODE_FAILURE = 101;
        #endregion

        #region Disconnection DA codes
        public const int DA_ERR_CANNOT_DISCONN_FROM_GU = 102;
        public const int DA_ERR_CANNOT_DISCONN_FROM_RADIO = 103;
        public const int DA_ERR_CANNOT_DISCONN_FROM_VOTER = 104;
        public const int DA_ERR_DUPLICATE_MSEL_GROUP_NAME = 105;
        public const int DA_ERR_MAX_MSEL_GROUP_NUM = 106;

        #endregion

        #region dp DA codes
        public const int DA_ERR_WORKAREA_OBJECT_EXISTS = 107;
        #endregion

        #region Phonebook DA codes
        public const int DA_ERR_PH_BK_SYSTEM_EDIT = 108;
        public const int DA_ERR_PH_BK_SYSTEM_DELETE = 109;
        public const int DA_ERR_PH_BK_NO_PHONE = 110;
        #endregion

        #region Ribbon DA codes
        public const int DA_ERR_REMOVE_DETAIL_LEVEL_3_BTN = 111;
        #endregion

        public const int DA_ERR_SAVE_CHANGES = 112;
        public const int DA_ERR_RESOURCE_ALREADY_CONF_MEMBER = 113;
        public const int DA_ERR_MAX_CONF_MEMBERS_REACHED = 114;
        public const int DA_ERR_CONF_RESOURCE_IS_ALREADY_THE_BRIDGE = 115;
        public const int DA_ERR_CONF_CANNOT_MOVE_CONF = 116;
        public const int DA_ERR_CONF_RESOURCE_ALREADY_ADDED = 117;
        public const int DA_ERR_MAX_SOFT_PHONE_NUMBER_REACHED = 118;

        #region SIP client codes
        /// <summary>
        /// SIP client errors take 119–125; DA_ERR_SIP_OTHER_ERROR at 125 closes the run, and other
        /// SIP codes such as 51–54 and 132 lie elsewhere in the numbering.
        /// </summary>
        public const int DA_ERR_SIP_WRONG_LINE_ERROR = 119;

        public const int DA_ERR_SIP_USER_NOT_FOUND_ERROR = 120;
        public const int DA_ERR_SIP_USER_BUSY_ERROR = 121;
        public const int DA_ERR_SIP_RESPONSE_TIMEOUT_ERROR = 122;
        public const int DA_ERR_SIP_AUTHENTICATION_REQ_ERROR = 123;
        public const int DA_ERR_SIP_AUTO_PSTN_ANS_RESTRICTION_ERROR = 124;
        public const int DA_ERR_SIP_OTHER_ERROR = 125;
        #endregion

        public const int DA_ERR_IN_CREATE_CONFERENCE = 126;

        public const int DA_ERR_ILLEGAL_CATEGORY_NAME = 127;
        public const int DA_ERR_UNI_DIR_TIMEOUT_NO_DIGITS = 128;
        public const int DA_ERR_UNI_DIR_TIMEOUT_NUM_OUT_OF_RANGE = 129;
        public const int DA_ERR_LAST_RX_MEM_TIMEOUT_OUT_OF_RANGE = 130;
        public const int DA_ERR_RIBBON_BUTTONS_MOVE_UP_DOWN_ERR = 131;
        public const int DA_ERR_SIP_PHONE_TO_CONFERENCE_ERROR = 132;
        public const int DA_ERR_SELECT_PAGE_COMMAND = 133;
        public const int DA_ERR_TOO_MANY_RESOURCES_DRAGGED = 134;
        public const int DA_ERR_NO_VIDEO_DEVICE_FOUND = 135;

        public const int DA_ERR_NO_USERNAME = 136;
        public const int DA_ERR_NO_PASSWORD = 137;
        public const int DA_ERR_NO_IP = 138;
        public const int DA_ERR_INVALID_IP = 139;
        public const int DA_ERR_WRONG_CAMERA_TYPE = 140;
        public const int DA_ERR_WRONG_CAMERA_IP_FORMAT = 141;
        public const int DA_ERR_MAX_CONFERENCE_NAME_LENGHT_REACHED = 142;
        public const int DA_ERR_MAX_MSEL_GROUP_NAME_LENGHT_REACHED = 143;

        public const int DA_ERR_INVALID_CONFERENCE_NAME = 144;
        public const int DA_ERR_INVALID_MSEL_GROUP_NAME = 145;

        public const int DA_ERR_ANOTHER_INSTANCE_RUNNING = 146;

        public const int DA_ERR_INVALID_CHANNEL_MARKER_INTERVAL = 147;
        public const int DA_ERR_ERROR_IN_CONNECT_IN_SWONLY_OMC = 148;
        public const int DA_ERR_ERROR_IN_CONNECT_IN_SWONLY_MAIN_GU = 149;

        public const int DA_ERR_ERROR_IN_ROUTING_DATA_TABLE = 150;
        public const int DA_ERR_ERROR_IN_TCP_RECONNECT_SWONLY = 151;

        public const int DA_ERR_TOO_MANY_TALKPATHS1 = 152;
        public const int DA_ERR_TOO_MANY_TALKPATHS2 = 153;

        public const int DA_ERR_AUTOMATICALLY_LOGIN = 154;
        public const int DA_ERR_VOTER_NODE = 155;
        public const int DA_ERR_DUPLICATE_MSEL_GROUP = 156;
        public const int DA_ERR_NO_AUTHORIZED_TO_LOAD_APP_ = 157;// do not change
        public const int DA_ERR_APP_WILL_BE_CLOSED = 158;
        public const int DA_ERR_INVALID_SMS_DESTINATION = 159;
        public const int DA_ERR_MAX_ALLOWED_TALKPATHES_FOR_MINI_CONSOLE_GROUP = 160;
        public const int DA_ERR_MICHLOL_FREQ = 161;
        public const int DA_ERR_CANNOT_ACTIVATE_DP_ITEM_WITH_UNKNOWN_RESOURCE = 162;
        public const int DA_ERR_OPEN_HELP = 163;
        public const int DA_ERR_TALKPATH_CONNECTION_ERROR = 164;
        public const int DA_ERR_NO_REPLY_FROM_RESOURCE = 165;
        public const int DA_ERR_NO_REPLY_FROM_VOTER = 166;
        public const int DA_ERR_AUTHORIZATION_FAILURE = 167;
        public const int DA_ERR_DIGITAL_VOTER_NOT_SUPPORED = 168;
        public const int DA_ERR_NO_VOTERS_IN_FILE = 169;
        #endregion
        #region Speaker Settings
        /// <summary>
        /// Default levels differ by device set: HS uses 24 mic, 0 headset and 20 speaker, HM uses
        /// 15, 15 and 20. DEFAULT_ECHO shares the value 7 with DEFAULT_SELECTED_VOLUME, but the two
        /// are independent.
        /// </summary>
        public const int DEFAULT_ECHO = 7;
        public const int HS_MIC_DEFAULT_VOLUME = 24;
        public const int HS_HEAD_LR_DEFAULT_VOLUME = 0;
        public const int HS_SPEAKER_DEFAULT_VOLUME = 20;
        public const int HM_MIC_DEFAULT_VOLUME = 15;
        public const int HM_HEAD_LR_DEFAULT_VOLUME = 15;
        public const int HM_SPEAKER_DEFAULT_VOLUME = 20;

        #endregion

        #region Menu commands

        /// <summary>
        /// Menu command numbers are 0 and 2–24; there is no command 1, so a table indexed by these
        /// needs 25 entries with slot 1 left empty.
        /// </summary>
        public const int MENU_SEND_DTMF = 0;
        public const int MENU_EMER_STACK = 2;
        public const int MENU_CROSS_BUSY_TABLE = 3;
        public const int MENU_IO_PORTS = 4;
        public const int MENU_RADIO_LOOPBACK = 5;
        public const int MENU_SW_OPTION = 6;
        public const int MENU_TX_MONITOR_MODE = 7;
        public const int MENU_FULL_DUPLEX_ANSWER_MODE = 8;
        public const int MENU_IDEN_AUTO_ANSWER_MODE = 9;
        public const int MENU_INCOMING_TO_RADIO = 10;
        public const int MENU_OUTGOING_TO_PHONE = 11;
        public const int MENU_OUTGOING_RADIO_TALKP = 12;
        public const int MENU_SET_REMOTE_SWITCH_OFF = 13;
        public const int MENU_SET_REMOTE_SWITCH_ON = 14;
        public const int MENU_OPEN_ALIAS_DB = 15;
        public const int MENU_REQUEST_ALIAS_DB = 16;
        public const int MENU_RESET = 17;
        public const int MENU_RADIO_SIP_NUM = 18;
        public const int MENU_ACIM_ACIM_MODE = 19;
        public const int MENU_ACIM_TRC_MODE = 20;
        public const int MENU_ADVANCED_RADIO_OPTIONS = 21;
        public const int MENU_RADIO_ABOUT = 22;
        public const int MENU_SEND_PAGE = 23; //page funcionality
        public const int MENU_MSEL_GROUP_RENAME = 24;
        #endregion

        #region Languages

        /// <summary>
        /// Languages 0–5, with English at 0, so an unset language value reads as English.
        /// </summary>
        public const int LANGUAGE_ENGLISH = 0;
        public const int LANGUAGE_HEBREW = 1;
        public const int LANGUAGE_RUSSIAN = 2;
        public const int LANGUAGE_SPANISH = 3;
        public const int LANGUAGE_FRENCH = 4;
        public const int LANGUAGE_ARABIC = 5;
        #endregion

        #region Categories

        public const int CATEGORY_DEFAULT = 0;
        public const int CATEGORY_CUSTOM = 1;

        #endregion

        #region Tetra mode

        public const int TETRA_DIRECT_MODE = 0;
        public const int TETRA_TRUNK_MODE = 1;

        #region Status

        //call states flags
        public const int TETRA_HALF_DUPLEX_INCOMMIN_CALL = 0x01;
        /// <summary>
        /// The half-duplex call state values are single bits 0x01, 0x02, 0x04 and 0x08, so several
        /// can be set in one int: 0x01 | 0x02 = 0x03 holds incoming call and wait together, and
        /// each is tested with a mask such as (state &amp; 0x02) != 0.
        /// </summary>
        public const int TETRA_HALF_DUPLEX_WAIT = 0x02;
        public const int TETRA_HALF_DUPLEX_ANS_REJECTED_STATE = 0x04;
        public const int TETRA_HALF_DUPLEX_END_CALL = 0x08;

        #endregion
        #endregion

        #region Lost Packets

        /// <summary>
        /// Thresholds are double, so fractional values such as 2.5 compare directly; the default of
        /// 2 lies within the maximum of 100.
        /// </summary>
        public const double DEFAULT_LOST_PACKETS_THRESHOLD = 2;
        public const double MAX_LOST_PACKETS_THRESHOLD = 100;
        #endregion

        #region Panels

        /// <summary>
        /// NumOfPanels follows the four real panels and so equals 4, their count; a panel added
        /// before it keeps that count right by itself.
        /// </summary>
        public enum MBPanels
        {
            ResourcesPanel,
            LogPanel,
            PatchesPanel,
            ChatPanel,
            NumOfPanels
        }

        /// <summary>
        /// ActiveLow is 0 and ActiveHigh 1, while the strings DA_STR_ACTIVE_HIGH (74) and
        /// DA_STR_ACTIVE_LOW (75) run the other way round, so a string code cannot be found by
        /// adding an offset to the enum value.
        /// </summary>
        public enum Polarity
        {
            ActiveLow,
            ActiveHigh
        }
        #endregion

        #region Ribbon Panel

        /// <summary>
        /// Tab positions 0–5, with the general tab at 0.
        /// </summary>
        public const int RIBBON_TAB_GENERAL = 0;
        public const int RIBBON_TAB_PATCHES = 1;
        public const int RIBBON_TAB_CONFERENCE = 2;
        public const int RIBBON_TAB_SOFT_PHONE = 3;
        public const int RIBBON_TAB_DRAWER_PLAN = 4;
        public const int RIBBON_TAB_INFO = 5;

        /// <summary>
        /// [Flags] with one bit per kind, SWOnly 1, Local 2, Remote 4, so one byte can hold
        /// several: Local | Remote is 6, and ToString prints it as 'Local, Remote'. Zero has no
        /// name and means no kind; test membership with (value &amp; DAType.Local) != 0 or HasFlag.
        /// </summary>
        [Flags]
        public enum DAType : byte
        {
            SWOnly = 1,
            Local = 2,
            Remote = 4
        }

        /// <summary>
        /// TotalNumberOfButtons comes last, so it equals 37, the number of real entries including
        /// Separator. A member inserted before it keeps the count right but shifts every later
        /// value.
        /// </summary>
        public enum RibbonButtons
        {
            Separator,
            NewGroupBtn,
            RegularConnectionBtn,
            EffectiveConnnectionBtn,
            AllMuteBtn,
            BiDirectionalBtn,
            UniDirectionalBtn,
            UniDirTimeoutBtn,
            AllPatchesBtn,
            RecentPatchesBtn,
            MyPatchesBtn,
            AllConferencesBtn,
            CreateConferenceBtn,
            UniteConferencesBtn,
            CreateSoftPhoneBtn,
            ShowCPUUsageBtn,
            HistoryBtn,
            NetworkStatisticsBtn,
            DispatchersListBtn,
            PhonebookBtn,
            ReloadDataBtn,
            OpenCameraBtn,
            PaggingBtn,
            AlertToneBtn,
            MulticastConnBtn,
            RequestAllPatchesListBtn,
            SmsBtn,
            AudioReplayBtn,
            LocalDPBtn,
            SystemDPBtn,
            ActivateLocalDPBtn,
            ActivateSystemDPBtn,
            Activate1DPBtn,
            Activate2DPBtn,
            Activate3DPBtn,
            Activate4DPBtn,
            Activate5DPBtn,
            TotalNumberOfButtons
        }

        /// <summary>
        /// A numbering apart from RibbonButtons. The values agree in position up to 7, but the enum
        /// also holds three patch-view buttons at 8–10, so from 8 on the enum value of the same
        /// button is 3 higher: all conferences is 8 here and 11 in RibbonButtons, multicast is 21
        /// here and 24 there.
        /// </summary>
        public const int RIBBON_BUTTON_SEPARATOR = 0;
        public const int RIBBON_BUTTON_NEW_GROUP = 1;
        public const int RIBBON_BUTTON_REGULAR_CONNECTION = 2;
        public const int RIBBON_BUTTON_EFFECTIVE_CONNECTION = 3;
        public const int RIBBON_BUTTON_STOP_TONE = 4;
        public const int RIBBON_BUTTON_BI_DIRECTIONAL = 5;
        public const int RIBBON_BUTTON_UNI_DIRECTIONAL = 6;
        public const int RIBBON_BUTTON_UNI_DIR_TIMEOUT = 7;
        public const int RIBBON_BUTTON_ALL_CONFERENCES = 8;
        public const int RIBBON_BUTTON_CREATE_CONFERENCE = 9;
        public const int RIBBON_BUTTON_UNITE_CONFERENCES = 10;
        public const int RIBBON_BUTTON_SOFT_PHONE = 11;
        public const int RIBBON_BUTTON_CPU = 12;
        public const int RIBBON_BUTTON_HISTORY = 13;
        public const int RIBBON_BUTTON_STATISTICS = 14;
        public const int RIBBON_BUTTON_LIST = 15;
        public const int RIBBON_BUTTON_PHONEBOOK = 16;
        public const int RIBBON_BUTTON_RELOAD = 17;
        public const int RIBBON_BUTTON_CAMERA = 18;
        public const int RIBBON_BUTTON_PAGGING = 19;
        public const int RIBBON_BUTTON_ALERT_TONE = 20;
        public const int RIBBON_BUTTON_MULTICAST_CONN = 21;

        #region Mini console ribbon group defines

        /// <summary>
        /// Two connection routes for the software-only variant, 0 and 1; separate from SW_ONLY in
        /// DAType, where 1 is a bit.
        /// </summary>
        public const int SW_ONLY_OMC_CONNECTION = 0;
        public const int SW_ONLY_MAIN_GU_CONNECTION = 1;
        #endregion

        #endregion

        #region Mbmessages
        /// <summary>
        /// 0 asks for no acknowledgement, 1 for an ack and 2 for an answer; as plain values, not
        /// bits.
        /// </summary>
        public const int NO_UDP_TR_ACK = 0;

        public const int UDP_TR_ACK_REQUIRED = 1;
        public const int UDP_TR_ANSWER_REQUIRED = 2;

        #endregion

        #region ConnectionsInfo
        /// <summary>
        /// Connection kinds 0–2, separate from the connection types REGULAR_CONNECTION and
        /// EFFECTIVE_CONNECTION above.
        /// </summary>
        public const int INTERCOM_CONNECTION = 0;
        public const int RADIO_CONNECTION = 1;
        public const int PATCH_CONNECTION = 2;
        #endregion

        #region Patches

        public const int MAX_ATTACHMENT_LENGTH = 4954;

        /// <summary>
        /// The view values follow the same order as RibbonButtons.AllPatchesBtn, RecentPatchesBtn
        /// and MyPatchesBtn (8, 9, 10), so a view equals that button's enum value minus 8.
        /// </summary>
        public const int VIEW_ALL_PATCHES = 0;
        public const int VIEW_RECENT_PATCHES = 1;
        public const int VIEW_MY_PATCHES = 2;

        /// <summary>
        /// The order differs from the direction buttons: here uni-directional with timeout is 1 and
        /// plain uni-directional 2, whereas RIBBON_BUTTON_UNI_DIRECTIONAL is 6 and
        /// RIBBON_BUTTON_UNI_DIR_TIMEOUT 7, so the two cannot be mapped by a fixed offset.
        /// </summary>
        public enum ePatchConnectionDirection
        {
            BiDirectionalCommand,
            UniDirectionalWithTimeOutCommand,
            UniDirectionalCommand
        }

        #endregion

        /// <summary>
        /// Tones numbered 1–3 with no 0, so a zero value selects none of them.
        /// </summary>
        public const int ALERT_TONE_1 = 1;
        public const int ALERT_TONE_2 = 2;
        public const int ALERT_TONE_3 = 3;

        #region MDC 1200 categories
        /// <summary>
        /// uint codes in no particular order; the values are taken as given and matched by
        /// equality, one per kind. The names RADIO_ENABLE_DISABLE_ACK (43) and RAIO_ENABLE_DISABLE
        /// (11) look alike but are different codes.
        /// </summary>
        public const uint MDC_CODE_EMERGENCY_ALARM = 0;
        public const uint MDC_CODE_STATUS = 70;
        public const uint MDC_CODE_MESSAGE = 71;
        public const uint MDC_CODE_STATUS_REQUEST_ACK = 6;
        public const uint MDC_CODE_PTT = 1;
        public const uint MDC_CODE_LONG_CALL_ALERT = 53;
        public const uint MDC_CODE_SHORT_CALL_ALERT = 106;
        public const uint MDC_CODE_SMART_STATUS = 85;
        public const uint MDC_CODE_DESTINATION_GENERIC_ACK_STR = 35;
        public const uint MDC_CODE_SOURCE_GENERIC_ACK_STR = 3;
        public const uint MDC_CODE_RADIO_CHECK = 99;
        public const uint MDC_CODE_STATUS_REQUEST = 34;
        public const uint MDC_CODE_MANUAL_REPEATER_ACCESS = 112;
        public const uint MDC_CODE_RADIO_ENABLE_DISABLE_ACK = 43;
        public const uint MDC_CODE_REMOTE_MONITOR = 113;
        public const uint MDC_CODE_AUTOMATIC_REPEATER_ACCESS = 48;
        public const uint MDC_CODE_EMERGENCY_ACK = 32;
        public const uint MDC_CODE_RAIO_ENABLE_DISABLE = 11;
        #endregion

        /// <summary>
        /// Category is 0, so an unset BinderType reads as a category.
        /// </summary>
        public enum BinderType
        {
            Category,
            Group,
            Unknown
        }

        #region Drawer Plans

        /// <summary>
        /// Separate bits, tested with &amp;; both set gives 0x03.
        /// </summary>
        public const int I_INIT_SPEECH_MODE_MASK = 0x01;
        public const int REM_INIT_SPEECH_MODE_MASK = 0x02;

        /// <summary>
        /// LocalMode is 0 and SystemMode 1; the selection values DPLocalSel and DPSystemSel further
        /// down are these plus one.
        /// </summary>
        public enum DrawerPlanMode
        {
            LocalMode = 0,
            SystemMode
        }

        /// <summary>
        /// BeforeSave is 0, so a new state starts there until set to Saved or ErrorInSave.
        /// </summary>
        public enum DrawerPlanSaveState
        {
            BeforeSave = 0,
            Saved,
            ErrorInSave
        }

        #endregion

        #region Resource Info For Save File

        /// <summary>
        /// For formatters that honour [Serializable], the field names and types are part of the
        /// stored form, so renaming or retyping a field changes what stored data can be read back.
        /// The constructor copies all three arguments with no checks.
        /// </summary>
        [Serializable]
        public struct ResourceSavedInfo
        {
            public UInt16 resId;
            public byte logicalIndex;
            public byte deviceType;

            public ResourceSavedInfo(UInt16 Id, byte lgIndex, byte device)
            {
                resId = Id;
                logicalIndex = lgIndex;
                deviceType = device;
            }
        }
        #endregion

        #region System Mode

        /// <summary>
        /// System modes 0–2, with local at 0.
        /// </summary>
        public const int SYSTEM_MODE_LOCAL = 0;
        public const int SYSTEM_MODE_OMC_ON = 1;
        public const int SYSTEM_MODE_OMC_OFF = 2;
        #endregion

        #region DataBase name for log history

        /// <summary>
        /// Daily is 0; the trailing comma after Weekly is allowed in C# and adds no member.
        /// </summary>
        public enum LogPeriodType
        {
            Daily,
            Weekly,
            eLOG_PERIOD_1DAY = Daily,
        }

        /// <summary>
        /// Members run from the shortest keep period to no limit, so any code that compares them
        /// with &lt; or &gt; depends on this order, and a member inserted in the middle would
        /// change those results.
        /// </summary>
        public enum LogKeepFilePeriodType
        {
            eKEEPFILES_2DAYS,
            Week,
            Month,
            HalfYear,
            Year,
            NoLimit
        }

        #endregion
        #region Sip
        /// <summary>
        /// One-letter type codes. ApplicationSubType and TypeSWOnly are both "S", so a lone S
        /// cannot tell which is meant; the context it came from decides.
        /// </summary>
        public const string ApplicationType = "T";
        public const string TypeRemoteDA = "R";
        public const string TypeSWOnly = "S";
        public const string TypeLocalDA = "L";
        public const string ApplicationSubType = "S";
        public const string TypeMiniSWOnly = "M";
        #endregion
        #region Selected Volume Dialog

        public const int DEFAULT_SELECTED_VOLUME = 7;
        #endregion

        #region MSEL group toolbar icons
        /// <summary>
        /// A limit of 12, independent of MAX_TALKPATH_NUM_FOR_SWONLY, which also has the value 12.
        /// </summary>
        public const int MAX_PROGRAMMABLE_BUTTONS_NUMBER = 12;


        #endregion

        #region Input Panel

        // Input String Maximum length
        public const int INPUT_STRING_MAX_LEN = 20;

        #endregion

        #region Drawer Plans

        /// <summary>
        /// Public static fields, not const: any code can change them at run time, and they cannot
        /// serve where a constant is needed, such as a switch case label. Each local or system
        /// value is one more than the matching DrawerPlanMode: DPLocalSel is 1 for LocalMode 0.
        /// </summary>
        public static int DPNoSelection = 0;
        public static int DPLocalSel = 1;
        public static int DPSystemSel = 2;

        #endregion

        #region Phonebook file path

        /// <summary>
        /// Also mutable static fields. These paths use forward slashes, unlike the backslash in
        /// SoundsLocation, so Windows path helpers would not build them.
        /// </summary>
        public static string TEMP_WS_GU_PHONEBOOK_PATH = "/ata0";
        public static string WS_GU_PHONEBOOK_PATH = "NV_RAM_DEV:/Backup/Config/RadioPhoneBook";

        #endregion

        #region Resource Extended Names Path

        /// <summary>
        /// Mutable static file names; reassigning one at run time changes the name every later
        /// reader sees.
        /// </summary>
        public static string RESOURCE_EXTENDED_NAMES_FILE = "ResourceExtendedNames.xml";
        public static string GROUPS_ORDER_FILE = "GroupsOrder.xml";
        #endregion

        #region SW only distribution files path

        /// <summary>
        /// Ends in a slash, so a file name can be appended directly without adding a separator.
        /// </summary>
        public static string SW_ONLY_DESTRIBUTION_FILES_PATH = "/home/gwuser/sw_only_destribution_files/";
        #endregion

        #region DA type

        /// <summary>
        /// DA kinds 0 and 1, a separate list from the DAType flags; here 1 is the mini kind, while
        /// in DAType 1 is the SWOnly bit.
        /// </summary>
        public const int REGULAR_DA_TYPE = 0;
        public const int MINI_SW_ONLY_DA_TYPE = 1;
        #endregion

        #region RibbonTabs
        public static String RibbonTabsXmlFileName { get { return "RibbonTabs.xml"; } }
        #endregion

        #region MultipleSpeakers
        /// <summary>
        /// UNKNOWN_MULTIPLE_SPEAKER_HEADER (8) is a fixed value taken as given and is unrelated to
        /// the file name property beside it.
        /// </summary>
        public static String MultipleSpeakersXmlFileName { get { return "MultipleSpeakers.xml"; } }
        public const int UNKNOWN_MULTIPLE_SPEAKER_HEADER = 8;
        #endregion

        #region Resources with extended names
        public static String ResourcesNamesXmlFileName { get { return "ResourcesNames.xml"; } }
        #endregion

        #region Tooltips
        /// <summary>
        /// The tooltip codes below run 0–31 without gaps, so a table indexed by them needs 32
        /// entries.
        /// </summary>
        public static String TooltipsXmlFileName { get { return "Tooltips.xml"; } }

        public const int DA_TOOLTIP_CHANNEL_MARKER_OFF = 0;
        public const int DA_TOOLTIP_CHANNEL_MARKER_ON = 1;
        public const int DA_TOOLTIP_MSEL_GROUP = 2;
        public const int DA_TOOLTIP_FOUR_WIRE_E_AND_M_RTYPE = 3;
        public const int DA_TOOLTIP_SPECTRA_RTYPE = 4;
        public const int DA_TOOLTIP_MCS2000_RTYPE = 5;
        public const int DA_TOOLTIP_IDEN_I90_RTYPE = 6;
        public const int DA_TOOLTIP_TRC_CONSOLE_RTYPE = 7;
        public const int DA_TOOLTIP_BIM_TRC_RTYPE = 8;
        public const int DA_TOOLTIP_CDM_RTYPE = 9;
        public const int DA_TOOLTIP_SP1_RTYPE = 10;
        public const int DA_TOOLTIP_SP2_RTYPE = 11;
        public const int DA_TOOLTIP_MCC7500_RTYPE = 12;
        public const int DA_TOOLTIP_SP3_RTYPE = 13;
        public const int DA_TOOLTIP_SP4_RTYPE = 14;
        public const int DA_TOOLTIP_SP5_RTYPE = 15;
        public const int DA_TOOLTIP_ASTRO_DIU_RTYPE = 16;
        public const int DA_TOOLTIP_ACIM_FULL_RTYPE = 17;
        public const int DA_TOOLTIP_RS232oIP_RTYPE = 18;
        public const int DA_TOOLTIP_MOTOTRBO_RTYPE = 19;
        public const int DA_TOOLTIP_ASTRO_DIU_HDLC_RTYPE = 20;
        public const int DA_TOOLTIP_TETRA_RTYPE = 21;
        public const int DA_TOOLTIP_XTL_SER_05_MIMIC_RTYPE = 22;
        public const int DA_TOOLTIP_MARCOM_IVC_CTRL_RTYPE = 23;
        public const int DA_TOOLTIP_GM3XX_RTYPE = 24;
        public const int DA_TOOLTIP_IDEN_MODULE_RTYPE = 25;
        public const int DA_TOOLTIP_VOTER_TYPE = 26;
        public const int DA_TOOLTIP_INTERCOM_TYPE = 27;
        public const int DA_TOOLTIP_MICHLOL_RTYPE = 28;
        public const int DA_TOOLTIP_ALL_MUTE = 29;
        public const int DA_TOOLTIP_MUTE_EMERGENCY_TONE = 30;
        public const int DA_TOOLTIP_ACK_EMERGENCY = 31;

        //coding of the tooltip is the following:
        //0 - channel marker off
        //1 - channel marker on
        //2 - msel group
        //3 - 4 wire Ether&M
        //4 - spectra
        //5 - MCS2000
        //6 - IDEN
        //7 - TRC Console
        //8 - BIM TRC
        //9 - CDM
        //10 - SP1
        //11 - SP2
        //12 - MCC7500
        //13 - SP3
        //14 - SP4
        //15 - SP5
        //16 - ASTRO Digital Interface Unit
        //17 - ACIM FULL
        //18 - RS232oIP
        //19 - MOTOTRBO
        //20 - ASTRO Digital Interface Unit HDLC
        //21 - TETRA
        //22 - XTL SERIES MONITOR/CONTROL PORT - 05 (v0.03) MIMIC
        //23 - MARCOM IVC CONTROLLER
        //24 - APX GM3xx (Go kit) Radio  
        //25 - IDEN MODULE a.k.a ASTRO RF MODULE
        //26 - VOTER
        //27 - INTERCOM
        //28 - MICHLOL RADIO
        //29 - ALL MUTE
        //30 - MUTE EMERGENCY TONE
        //31 - ACK EMERGENCY
        #endregion

        #region Rx Led Visibility
        public const byte Visible = 1;
        /// <summary>
        /// Values 1, 0 and 3 with no 2; these are byte codes, so they map to any visibility
        /// numbering by name rather than by cast.
        /// </summary>
        public const byte Hidden = 0;
        public const byte Collapsed = 3;
        #endregion

        #region Unknown resource name
        /// <summary>
        /// The trailing space lets a name or number be appended directly: "Unknown " + 12 gives
        /// "Unknown 12".
        /// </summary>
        public const string UnknownStr = "Unknown ";
        #endregion

        #region History Log view
        /// <summary>
        /// The value 6, not to be confused with the timer ID TIMER_INCOMMING_CALL_ENDDED (124); the
        /// names are close, but this one is a plain number.
        /// </summary>
        public const int INCOMMING_CALL_ENDDED_DELAY_TIMER = 6;
        #endregion

        #region Max number of talkpathes on MLC group a.k.a minin console group
        /// <summary>
        /// Both limits are 4, the same as MAX_TALKPATH_NUM_FOR_MINI_APP, but each is a separate
        /// constant, so changing one leaves the others at 4.
        /// </summary>
        public const int MAX_ALLOWED_TALKPATHES_ON_MINI_CONSOLE_GROUP = 4;
        public const int MAX_ALLOWED_TALKPATHES_MLC8000 = 4;
        #endregion

        #region MICHLOL Frequency
        /// <summary>
        /// Frequency bounds: 40000 lies between 33000 and 88000, while 90000 is above the maximum;
        /// DA_ERR_MICHLOL_FREQ (161) is the message code, not a frequency.
        /// </summary>
        public const int MIN_MICHLOL_FREQ_VAL = 33000;
        public const int MAX_MICHLOL_FREQ_VAL = 88000;
        #endregion

        #region MMC configuration file
        /// <summary>
        /// Field numbers are not a dense, unique list: SITE_NAME reuses 1, the same as RESOURCE_IP,
        /// and 3 and 5 have no name.
        /// </summary>
        public const int MMC_CONFIG_FIELD_RESOURCE_ID = 0;
        public const int MMC_CONFIG_FIELD_RESOURCE_IP = 1;
        public const int MMC_CONFIG_FIELD_RESOURCE_TYPE = 2;
        public const int MMC_CONFIG_FIELD_RESOURCE_NAME = 4;
        public const int MMC_CONFIG_FIELD_VOTER_ID = 6;
        public const int MMC_CONFIG_FIELD_CHANNEL_NAME = 7;
        public const int MMC_CONFIG_FIELD_SUB_SITE_NAME = 8;
        public const int MMC_CONFIG_FIELD_SUB_SITE_ID = 9;
        public const int MMC_CONFIG_FIELD_SITE_NAME = 1;
        #endregion

        #region MLC8000 VOTER SERIES
        /// <summary>
        /// Node states 0–3, with failure at 0, so a zeroed state reads as failure.
        /// </summary>
        public const int VOTING_NODE_FAILURE = 0;
        public const int VOTING_NODE_IDLE = 1;
        public const int VOTING_NODE_ACTIVE = 2;
        public const int VOTING_NODE_DISABLE = 3;

        /// <summary>
        /// Activity values where RX_AND_TX equals INPUT_RX | OUTPUT_TX (1 | 2 = 3), so (value &amp;
        /// INPUT_RX) != 0 holds for both 1 and 3.
        /// </summary>
        public const int RX_TX_NO_ACTIVITY = 0;
        public const int INPUT_RX = 1;
        public const int OUTPUT_TX = 2;
        public const int RX_AND_TX = 3;

        /// <summary>
        /// Results of checking a file, 0–2, with 0 for a valid file; the message codes
        /// DA_ERR_NO_VOTERS_IN_FILE (169) and DA_ERR_DIGITAL_VOTER_NOT_SUPPORED (168) are separate
        /// numbers.
        /// </summary>
        public const int VALID_FILE = 0;
        public const int NO_VOTERS_IN_FILE = 1;
        public const int IS_DIGITAL_VOTER = 2;

        /// <summary>
        /// Kept as strings so the leading zero survives: "05" stays two characters, whereas parsing
        /// it as an int would give 5.
        /// </summary>
        public const string MLC_8000_DA_VER_MAJOR = "7";
        public const string MLC_8000_DA_VER_MINOR = "05";

        #endregion

        #region MLC8000 Assigned channels go display panel

        /// <summary>
        /// A node count of 32, equal to MAX_TOTAL_SYMBOLS but independent of it.
        /// </summary>
        public const int MLC_NODES_NUM_THRESHOLD_TO_SPLIT_VIEW = 32;
        #endregion

        #region Talk path timers

        /// <summary>
        /// Timer types of a talk path's MBTimer, one value per timer; where the code names one timer
        /// twice (armed under one name, handled under the other) both names hold the same value.
        /// </summary>
        public const uint CONNECTION_VALIDITY_CHECK_TIMER_EVENT = 1;
        public const uint CONN_VALIDITY_CHK_TIMER_EVENT = CONNECTION_VALIDITY_CHECK_TIMER_EVENT;
        public const uint PTT_VALIDITY_CHECK_TIMER_EVENT = 2;
        public const uint PTT_VALIDITY_CHK_TIMER_EVENT = PTT_VALIDITY_CHECK_TIMER_EVENT;
        public const uint CONN_CLOSE_TIMER_EVENT = 3;
        public const uint TXMONITOR_ACTIVE_DURATION_TIMER_EVENT = 4;
        public const uint VOICE_PASSED_DURATION_TIMER_EVENT = 5;
        public const uint UDP_CONN_VALIDITY_CHK_TIMER_EVENT = 6;
        public const uint TALKPATH_VALIDITY_CHECK_TIMER_EVENT = 7;
        public const uint WAIT_FOR_TLOOP_SRC_ACK_TIMER_EVENT = 8;
        public const uint INTERTALKPATH_RETRY_TIMER_EVENT = 9;
        public const uint MMC_PROTOCOL_TIMER_EVENT = 10;
        public const uint SIMULATION_RADIOTRC_TIMER_EVENT = 11;

        /// <summary>
        /// WaitAny results of a timer thread over TimerParams.timerEventArray: index 1 is the kill
        /// event, and the action runs when the delay passes with nothing signalled; index 0 (the
        /// timer event) restarts the countdown.
        /// </summary>
        public const int TERMINATE_TIMER_INDEX = 1;
        public const int CANCEL_TIMER_INDEX = WaitHandle.WaitTimeout;

        public const int VOICE_PASSED_DURATION_TIMEOUT = 60000;
        public const int TXMONITOR_ACTIVE_DURATION_TIMEOUT = 60000;

        #endregion

        /// <summary>No phone line is to be connected with the talk path.</summary>
        public const byte phoneNotConnected = 0xff;

        /// <summary>Port towards which the local address used to reach a resource is chosen.</summary>
        public const int GUSARSMODULEADDRESSPORT = 6013;

        public enum LogLevelEnum { ERRORS = 0 }
        public enum MsgLogTypes { eMLT_ERROR = 0 }
        public enum RadioMenuItemIndex { CUMULUS_CROSS_TABLE_INDEX = 1, SETTINGS_SWSTATE_OFF, SETTINGS_SWSTATE_ON, CUMULUS_PHONE_NUM }
        public enum switchStates { STATE_SW_OFF, STATE_SW_ON }
        public enum WorkstationType { AmdSupplementary = 1 }
        public enum Color { EnOffColor = 0 }
        public enum PTTStatus { PTT_OFF = 0 }
        /// <summary>Talk path states while its validity checks go unanswered.</summary>
        public enum EnRsConStatus { EnRsAlLine = 10, EnRsHopeless = 11 }
        public enum LocalErrorsIndex { UDP_CONN_NOT_ESTABLISHED = 171, GU_HAS_NO_PREVILEGES_TO_DIALOG_STRING = 172 }
        public enum DANotificationIndex { SRC_DIALOG_COMMON_BAD = 1, SRC_DEVICE_BAD = 2 }
        public enum ButtonLevel { BUTTON_MODERATE_LEVEL = 1, BUTTON_DELAILED_LEVEL = 2 }
        /// <summary>Node states, the VOTING_NODE_* values.</summary>
        public enum RadioUnitState { RADIO_UNIT_FAILED = 0, RADIO_UNIT_NO_ACTIVITY = 1, RADIO_UNIT_ACTIVE = 2, RADIO_UNIT_NOT_ENABLED = 3 }
        /// <summary>Node types: transmit, receive or both.</summary>
        public enum VNTypeSelector { VN_TYPE_TX = 1, VN_TYPE_RX = 2, VN_TYPE_TX_RX = 3 }
        public enum eCP_CONNECTION_MODE { eCP_UNICAST, eCP_MULTICAST_GROUP }

    }//END of MBInnerConstants
}
