/*
 * Wraps a UserLoginMsg and appends one signed byte for the authorizer.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GUIUserLoginMsg
    {
        public UserLoginMsg LoginMsg;
        public SByte Authorizer; // Authorizer UserId
    };
}
