/*
 * Exception for authorization failures whose message begins with a translated prefix, either the
 * workstation's not-in-list text or one that names a resource. With no translator instance the
 * prefix is an empty string, so construction still succeeds.
 */
using System;
using MBLogger;
using MBStringTranslator;
using LordaFen;

namespace QUAMEVIA.MBExceptions
{
    /// <summary>
    /// This class handle authorization errors
    /// </summary>
    public class AuthorizationExp : Exception
    {
        // Constructors:
        public AuthorizationExp(string msg)
            : this(msg, true)
        { }

        public AuthorizationExp()
            : base(GetAuthExpWSGUBeginStr() != null?GetAuthExpWSGUBeginStr() : "")
        { }

        /// <summary>
        /// Helper's talk path privilege check throws through this overload. It passes the
        /// translated text as msg and the resource's name as res, so the message is the resource
        /// prefix followed by that text.
        /// </summary>
        public AuthorizationExp(string msg, string res)
            : base(GetAuthExpResBeginStr(res) + msg)
        { }

        /// <summary>
        /// With toChangeMsg false the caller's text is used unchanged. With true it gets the
        /// workstation prefix, and a null prefix counts as empty.
        /// </summary>
        public AuthorizationExp(string msg, bool toChangeMsg)
            : base(toChangeMsg ? (GetAuthExpWSGUBeginStr() != null? GetAuthExpWSGUBeginStr() : "") + msg : msg)
        { }

        public static string GetAuthExpWSGUBeginStr()
        {
            string exceptionStr = "";
            StringTranslator st = StringTranslator.GetInstance();
            if (st != null)
            {
                exceptionStr = st.GetTranslatedString(st.LocalErrors, MBInnerConstants.LocalErrorsXmlFileName, MBInnerConstants.DA_ERR_WSGU_NOT_IN_AUTH_LIST, DAL.Instance.DaSettings.WSGUResource.Name);
            }
            return exceptionStr;
        }

        public static string GetAuthExpResBeginStr(string res)
        {
            string exceptionStr = "";
            StringTranslator st = StringTranslator.GetInstance();
            if (st != null)
            {
                exceptionStr = st.GetTranslatedString(st.LocalErrors, MBInnerConstants.LocalErrorsXmlFileName, MBInnerConstants.DA_ERR_RES_NOT_IN_AUTH_LIST, res);
            }
            return exceptionStr;
        }

    }
}
