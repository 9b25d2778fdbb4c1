/*
 * Exception whose message wraps the given text as Error - {text}, with null giving Error - {}.
 */
using System;

namespace QUAMEVIA.MBExceptions {
    public class InputValidationExp : Exception {
        public InputValidationExp(string msg)
            : base("Error - {" + (msg == null?"":msg) + "}") { }

        public InputValidationExp() {
        }
    }

}
