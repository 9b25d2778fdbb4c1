/*
 * Exception whose message wraps msg as "Error - {msg}", with empty braces when msg is null or
 * empty.
 */
using System;

namespace QUAMEVIA.MBExceptions
{
    class RadioOptionExp : Exception
    {
        public RadioOptionExp(String msg) : base("Error - {" + (String.IsNullOrEmpty(msg) ? "" : msg) + "}") { }

        public RadioOptionExp() { }
    }
}
