/*
 * User list message with a download date, a signed error type and filters by prefix, full name,
 * PTT priority, user type, territory and group, laid out in that order.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FilteredUserShortMsg
    {
        public SSRNCHeader msgHeader;
        public uint downloadDate;
        public SByte errorType;
        public PrefixFilter prefix;
        public FullNameFilter fullName;
        public PttPriorityFilter pttPriority;
        public UserTypeFilter userType;
        public TerritoryFilter territory;
        public GroupDataFilter groupFilter;
    }

}
