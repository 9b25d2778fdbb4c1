/*
 * Exception for a failed FTP file download. A null or empty msg gives empty braces. The
 * parameterless form uses a translated error string, or an empty message when no translator
 * instance exists.
 */
using System;

using MBStringTranslator;

namespace QUAMEVIA.MBExceptions
{
    class PhoneBookExp : Exception
    {
        public PhoneBookExp(String msg) : base("Error Downloading File From FTP  - {" + (String.IsNullOrEmpty(msg) ? "" : msg) + "}") { }
        public PhoneBookExp() : 
            base((StringTranslator.GetInstance() != null ? 
            StringTranslator.GetInstance().GetTranslatedString(StringTranslator.GetInstance().LocalErrors, LordaFen.MBInnerConstants.LocalErrorsXmlFileName, (int)ErrorIDs.ErrorDownloadFileFTP): "")){}
    }
}
