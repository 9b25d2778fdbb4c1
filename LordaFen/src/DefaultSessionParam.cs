/*
 * Default session parameters for the three call kinds (intercom, radio and conference), stored
 * back to back.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DefaultSessionParam
    {
        public SessionParam intercomCall;
        public SessionParam radioCall;
        public SessionParam conferenceCall;
    }
}
