/*
 * Sends connect-identify messages carrying the configured user name and PIN over UDP. The CT
 * variant sends once to the system port and returns. The DA variant sends to the control port,
 * waits on DAL's authentication events between attempts, and signals DAL's timeout event when no
 * acceptance arrives. Both log exceptions instead of throwing.
 */
using System;
using LordaFen;
using MBLogger;
using System.Runtime.InteropServices;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MBCommunication;

namespace QUAMEVIA.MBInterfaces
{
    public static class LoginInterface
    {
        public static void SendCTConnectIdentityMsg(uint remoteIp)
        {
            try
            {
                sCtConnectIdentifyMsg msg = new sCtConnectIdentifyMsg();
                Helper.SetMsgHeader(ref msg.msgHeader, (byte)eGroupId.VG_CONFIG_MGR, (byte)eVgConfigCtrl.CT_CONNECT_IDENTIFY);
                msg.rqstFlag = 0;
                // Both fields go out in network byte order: HostToNetworkOrder works on a short,
                // and the result is reinterpreted as a ushort.
                msg.thisMsgVer.version = (ushort)IPAddress.HostToNetworkOrder((short)eMsgVersion.MINOR);
                msg.thisMsgVer.revision = (ushort)IPAddress.HostToNetworkOrder((short)eMsgVersion.MAJOR);
                msg.userName = DAL.Instance.DaSettings.UserName;
                msg.pinText = DAL.Instance.DaSettings.PinPassword;

                int size = Marshal.SizeOf(msg);

                // Without a UDP control connection nothing is sent and the call returns silently.
                if (NetworkConnections.GetInstance().UDPControl != null)
                {
                    NetworkConnections.GetInstance().UDPControl.sendUdpMsg(Helper.StructureToByteArray(msg, size), size, 
                        remoteIp, (byte)UDPPorts.SYSTEM_PORT);
                }
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LOGGER_LEVELS.ERROR, "********Exception: LoginInterface: SendCTConnectIdentityMsg: " + ex.Message);
                }
            }
        }

        public static void SendDAConnectIdentityMsg(uint remoteIp)
        {
            bool isSucceeded = false;
            try
            {
                sCtConnectIdentifyMsg msg = new sCtConnectIdentifyMsg();
                Helper.SetMsgHeaderForRadio(ref msg.msgHeader, (byte)eGroupId.VG_CONFIG_MGR, (byte)eVgConfigCtrl.DA_CONNECT_IDENTIFY);
                // Unlike the CT variant, the header names the registration side as source and the
                // radio side as destination, and the request flag is 1.
                msg.rqstFlag = 1;
                msg.thisMsgVer.version = (ushort)IPAddress.HostToNetworkOrder((short)eMsgVersion.MINOR);
                msg.thisMsgVer.revision = (ushort)IPAddress.HostToNetworkOrder((short)eMsgVersion.MAJOR);
                msg.userName = DAL.Instance.DaSettings.UserName;
                msg.pinText = DAL.Instance.DaSettings.PinPassword;

                int size = Marshal.SizeOf(msg);
                int counter = 0;

                if (NetworkConnections.GetInstance().UDPControl != null)
                {
                    // Up to three attempts, each waiting up to 500 ms, so a peer that never
                    // answers costs about 1.5 s before the timeout event is set.
                    while (!isSucceeded && counter < 3)
                    {

                        NetworkConnections.GetInstance().UDPControl.sendUdpMsg(Helper.StructureToByteArray(msg, size), size,
                            remoteIp, (byte)UDPPorts.CONTROL_PORT);
                        int retEvent = -1;
                        Console.Write("SendDAConnectIdentityMsg isSucceeded = " + isSucceeded + " counter = " + counter + " retEvent = " + retEvent + "\n");
                        // WaitAny returns the index of the signalled handle in DAL's array, or
                        // WaitHandle.WaitTimeout once 500 ms pass. Any result other than rejected
                        // or accepted just leads to another attempt.
                        retEvent = WaitHandle.WaitAny(DAL.Instance.VGUAuthenticationEventArrayWithTimeout, 500);
                        if (retEvent == (int)eEventType.UserLoginRejected)
                        {
                            // A rejection returns at once and skips the timeout signal below.
                            return;
                        }
                        else if (retEvent == (int)eEventType.UserLoginAccepted)
                        {
                            isSucceeded = true;
                        }

                        counter++;
                    }
                }
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LOGGER_LEVELS.ERROR, "********Exception: LoginInterface: SendCTConnectIdentityMsg: " + ex.Message);
                }
            }
            // Reached after three misses, after an exception, or when there is no UDP connection
            // (the loop never runs). All of these raise the timeout event.
            if (!isSucceeded)
            {
                DAL.Instance.gVGUAuthenticationTimeoutEvent.Set();
            }
        }
    }
}
