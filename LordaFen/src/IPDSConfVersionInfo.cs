/*
 * Describes one configuration version: its name, error type, user, date, description and state,
 * 186 bytes with no padding (20+1+16+4+128+1+16). The error type and the state are signed bytes,
 * so the negative state listed below fits.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct IPDSConfVersionInfo
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string versionName;
        public SByte errorType; // 0 – no error, 1 – operational error, 2 - Dispatcher error
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;
        public Int32 date;
        /// <summary>
        /// The description holds up to 127 characters. The signed state byte after it stores the
        /// unassigned value -1 as the byte 0xFF, and states 0 to 7 as themselves.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string versionDescr;
        /// <summary>
        /// The following values are defined in IDDS:
        /// stateUnassigned = -1, // To DA server: unassigned, currently not in use
        /// stateVacant = 0, // To DA server: currently not in use, but installed to remote card
        /// stateAssigned = 1, // To DA server: currently active, in use after last cards update
        /// stateUpdated = 2,  // To DA server: currently active, in use but new configuration was installed to remote cards
        /// stateModified = 3,  // To DA server: currently active, has unsaved modification in internal db, will be saved later
        /// stateWorkingVer = 4, // To DA server: currently active, working version was updated on the cards.
        /// stateInstalled = 5 // To GU/WA: The configuration is installed, was not yet received by GU/WA
        /// stateSentToGU = 6 // To DA/GU: Configuration was installed by GU/WA - (confirmed by confirm message - po_DispCfg_Conf_Dp
        /// stateConfirmedByGU = 7 // To DA/GU: Configuration was confirmed by GU/WA (Tx/Rx Record lights...)
        /// </summary>
        public SByte versionState;
        /// <summary>
        /// Sixteen spare bytes close the record at a fixed size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string spare;
    };
}
