/*
 * Holds two audio session settings, a session format byte and a frame duration byte, and
 * serializes them under keys with the same names. There is no parameterless constructor, so
 * instances are made either with both values or by deserialization.
 */
using System;
using MBLogger;
using LordaFen;

namespace QUAMEVIA
{
    [Serializable()]
    public class SessionParameters : System.Runtime.Serialization.ISerializable
    {   
        #region Persistent Properties
        public byte sessionFormat { get; set; }
        public byte frameDuration { get; set; }
        #endregion 

        public SessionParameters(byte sFormat, byte sFrameDuration)
        {
            sessionFormat = sFormat;
            frameDuration = sFrameDuration;
        }

        #region Serialization
        /// <summary>
        /// Reads the two keys written by GetObjectData. If one is missing, the exception is logged
        /// and the affected value stays zero.
        /// </summary>
        public SessionParameters(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            try
            {
			    this.sessionFormat = (byte)info.GetValue("sessionFormat", typeof(byte));
			    this.frameDuration = (byte)info.GetValue("frameDuration", typeof(byte));
            }
            catch (Exception e)
            {
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)eLogLevel.logERROR,
                        "********Exception: SessionParameters: SerializationCtor: " + e.Message);
                }                
            }
		}

        /// <summary>
        /// The key names must stay equal to those read by the deserialization constructor;
        /// exceptions are logged and not rethrown.
        /// </summary>
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            try
            {
			    info.AddValue("sessionFormat", this.sessionFormat);
			    info.AddValue("frameDuration", this.frameDuration);
            }
            catch (Exception e)
            {
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)eLogLevel.logERROR,
                        "********Exception: SessionParameters: GetObjectData: " + e.Message);
                }                
            }
        }
		#endregion Support Serialization
    }
}
