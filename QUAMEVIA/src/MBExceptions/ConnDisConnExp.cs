/*
 * Thrown when a talk path can't be connected or disconnected; the message says why.
 */
using System;

namespace QUAMEVIA.MBExceptions
{
    public class ConnDisConnExp : Exception
    {
        public ConnDisConnExp(String msg) : base(msg) { }

        public ConnDisConnExp() { }
    }
}
