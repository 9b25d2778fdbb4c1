/*
 * Plain Exception subclass that passes its message through unchanged or uses the default message.
 */
using System;

namespace QUAMEVIA.MBExceptions
{
    class RemoteDAExp : Exception
    {
        public RemoteDAExp(String msg) : base(msg) { }

        public RemoteDAExp() { }
    }
}
