/*
 * Serializable settings object that defaults to four allowed connections, with receive-only turned
 * off.
 */
using System;

namespace QUAMEVIA
{
    [Serializable]
    public class MiniDispatchApplication
    {
        public Int32 MaxAllowedConnections;
        public bool IsApplicationReceiveOnly;

        public MiniDispatchApplication()
        {
            this.MaxAllowedConnections = 4;
            this.IsApplicationReceiveOnly = false;
        }
    }
}
