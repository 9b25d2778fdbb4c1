/*
 * Static helpers shared by the library: the keys of DAL's resource and talk path dictionaries,
 * struct <-> byte conversion of the wire messages, message headers, sending to a resource's card,
 * time stamps, sequence numbers and privilege checks.
 */
using LordaFen;
using MBCommunication;
using MBStringTranslator;
using QUAMEVIA.MBExceptions;
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

namespace QUAMEVIA
{
    public static class Helper
    {
        private static int radioCtrlMsgSeqNum;

        /// <summary>
        /// The key of a resource (and of its talk path): the 16-bit id above the 8-bit logical
        /// index, so every pair gets its own key.
        /// </summary>
        public static uint GetResourceKey(uint resourceId, byte logicalIx)
        {
            return (resourceId << 8) | logicalIx;
        }

        /// <summary>
        /// A radio (voters and voter nodes included) is keyed by its logical index, any other
        /// resource by INVALID_LOGICAL_RADIO_INDEX, as the DA's own resource is.
        /// </summary>
        public static byte GetLogicalIndexOfResource(Resource resource)
        {
            Radio radio = resource as Radio;
            return radio != null ? radio.LogicalIndex : (byte)LogicalIndexValue.INVALID_LOGICAL_RADIO_INDEX;
        }

        /// <summary>
        /// The first size bytes of the marshalled struct; size may be less than the struct, for
        /// messages that end in a buffer of which only a part is sent.
        /// </summary>
        public static byte[] StructureToByteArray(object structure, int size)
        {
            int structSize = Marshal.SizeOf(structure);
            byte[] bytes = new byte[size];
            IntPtr ptr = Marshal.AllocHGlobal(structSize);
            try
            {
                Marshal.StructureToPtr(structure, ptr, false);
                Marshal.Copy(ptr, bytes, 0, Math.Min(size, structSize));
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return bytes;
        }

        /// <summary>
        /// Reads the struct from the start of bytes; a buffer shorter than the struct leaves the
        /// fields past its end zero.
        /// </summary>
        public static void ByteArrayToStructure<T>(byte[] bytes, ref T structure) where T : struct
        {
            int structSize = Marshal.SizeOf(typeof(T));
            IntPtr ptr = Marshal.AllocHGlobal(structSize);
            try
            {
                Marshal.Copy(new byte[structSize], 0, ptr, structSize);
                Marshal.Copy(bytes, 0, ptr, Math.Min(bytes.Length, structSize));
                structure = (T)Marshal.PtrToStructure(ptr, typeof(T));
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>Header of a message to a peer of the DA.</summary>
        public static void SetMsgHeader(ref SSRNCHeader header, byte groupId, byte msgId)
        {
            header.groupID = groupId;
            header.msgID = msgId;
            header.msgSrc = 0;
            header.msgDest = 0;
        }

        /// <summary>Header of a message to a radio, from the registration side to the radio.</summary>
        public static void SetMsgHeaderForRadio(ref SSRNCHeader header, byte groupId, byte msgId)
        {
            header.groupID = groupId;
            header.msgID = msgId;
            header.msgSrc = (byte)EnumMsgSrcDest.REG;
            header.msgDest = (byte)EnumMsgSrcDest.RD;
        }

        /// <summary>Sends the whole message to the resource's card, on the radio port.</summary>
        public static void SendMsgToRadio(Resource resource, byte[] msg)
        {
            SendMsgToRadio(resource, msg, (byte)UDPPorts.RADIO_PORT);
        }

        public static void SendMsgToRadio(Resource resource, byte[] msg, byte portOrAddress)
        {
            if (NetworkConnections.GetInstance().UDPControl != null)
                NetworkConnections.GetInstance().UDPControl.sendUdpMsg(msg, msg.Length, resource.CardIP, portOrAddress);
        }

        /// <summary>Unix seconds in network byte order, as the management side stamps its messages.</summary>
        public static uint ConvertToOMCTimestamp(DateTime time)
        {
            uint seconds = (uint)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            return (uint)IPAddress.HostToNetworkOrder((int)seconds);
        }

        public static DateTime ConvertFromOMCTimestamp(uint omcTime)
        {
            return ConvertFromUnixTimestamp((uint)IPAddress.NetworkToHostOrder((int)omcTime));
        }

        public static DateTime ConvertFromUnixTimestamp(uint unixSeconds)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(unixSeconds).ToLocalTime();
        }

        /// <summary>The speech mode's bit 0 is the microphone or speaker, bit 1 the speaker.</summary>
        public static void ConvertSpeachModeToSpeakerAndMicrophoneState(byte mode, out bool isSpeakerOrMicrophoneActive, out bool isSpeakerActive)
        {
            isSpeakerOrMicrophoneActive = (mode & 0x01) != 0;
            isSpeakerActive = (mode & 0x02) != 0;
        }

        public static uint GetRadioCtrlMsgSeqNum()
        {
            return (uint)Interlocked.Increment(ref radioCtrlMsgSeqNum);
        }

        /// <summary>The local address from which remoteIp:port is reached, or null if none.</summary>
        public static IPAddress GetLocalIP(string remoteIp, int port)
        {
            try
            {
                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    socket.Connect(IPAddress.Parse(remoteIp), port);
                    return ((IPEndPoint)socket.LocalEndPoint).Address;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static void CheckTalkpathPrivilegesForRadio(Resource resource)
        {
            CheckTalkpathPrivileges(resource);
        }

        public static void CheckTalkpathPrivilegesForVoter(Resource resource)
        {
            CheckTalkpathPrivileges(resource);
        }

        /// <summary>
        /// The workstation may operate a resource when it holds the GU privilege and the resource
        /// is configured in DAL; otherwise an AuthorizationExp says why.
        /// </summary>
        private static void CheckTalkpathPrivileges(Resource resource)
        {
            if (DAL.Instance.DaSettings.WorkstationGUPrivilege
                && DAL.Instance.Resources.ContainsKey(GetResourceKey(resource.Id, GetLogicalIndexOfResource(resource))))
                return;
            StringTranslator st = StringTranslator.GetInstance();
            throw new AuthorizationExp(st.GetTranslatedString(st.LocalErrors, MBInnerConstants.LocalErrorsXmlFileName,
                (int)MBInnerConstants.LocalErrorsIndex.GU_HAS_NO_PREVILEGES_TO_DIALOG_STRING), resource.Name);
        }

        public static string ConvertIpToString(uint ip)
        {
            return new IPAddress(ip).ToString();
        }

        /// <summary>A dotted address as a card's IP is held (IPAddress.Address form).</summary>
        public static uint ConvertStringToIp(string ip)
        {
            return BitConverter.ToUInt32(IPAddress.Parse(ip).GetAddressBytes(), 0);
        }
    }
}
