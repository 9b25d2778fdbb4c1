/*
 * Extends Resource with radio settings: type, interface protocol, encryption, audio recognition,
 * PTT and RF modes, capability byte, silence time, cross-mute table index and logical index, plus
 * proxy id, proxy IP and multicast group. The constructors set the Resource part through the base
 * constructors, either by ids or by objects, and then set the radio fields; the copy constructor
 * builds a new Radio from another one. Serialization chains to Resource: the base writes and reads
 * its keys first, and then Radio adds its own. The connection flag and display string are kept
 * only in memory.
 */
using System;
using LordaFen;
using MBLogger;

namespace QUAMEVIA
{
    [Serializable()]
    public class Radio : Resource, System.Runtime.Serialization.ISerializable
    {
        #region Data
        byte radioType;
        sbyte radioInterfaceProtocol;
        byte radioNetEncrypted;
        byte radioAudioRecognitionMode;
        byte radioPttMode;
        byte radioRfMode;
        byte radioCapabilities;
        byte radioSilenceMs;
        byte radioCrossMuteTableIndex;
        byte radioLogicalIndex;
        string radioDisplayString;
        /// <summary>
        /// Changed only through ConnectedToTp and never serialized; the initializer also runs in
        /// the deserialization constructor, so a deserialized radio starts as false.
        /// </summary>
        bool conToTp = false;                                          
        #endregion Data

        #region Default Constructors/Destructors/Methods
        /// <summary>
        /// Leaves all radio fields at zero and the display string null, unlike the other
        /// constructors, which set it to empty.
        /// </summary>
        public Radio(){}

        //copy ctor
        public Radio(Radio radio) 
            :
            base(radio.CardIP, radio.DeviceType, radio.Id, radio.Name, radio.ProxyName, radio.PttPriority, radio.Priv, radio.PSAP, radio.County, radio.Region, radio.Agency)
        {
            // The base constructor has already received the source's PSAP, county, region and
            // agency, so both radios reference the same instances. The display string,
            // ConnectedToTp, phone number and PropertyChanged subscribers are not copied.
            this.radioType = radio.radioType;										
            this.radioInterfaceProtocol = radio.radioInterfaceProtocol;	            
            this.radioNetEncrypted = radio.radioNetEncrypted;		                
            this.radioAudioRecognitionMode = radio.radioAudioRecognitionMode;		
            this.radioPttMode = radio.radioPttMode;			                        
            this.radioRfMode = radio.radioRfMode;				                    
            this.radioCapabilities = radio.radioCapabilities;		                
            this.radioSilenceMs = radio.radioSilenceMs;			                    
            this.radioCrossMuteTableIndex = radio.radioCrossMuteTableIndex;	        
            // Reads the source through the LogicalIndex property, while the other fields are read
            // directly; both give the same stored value.
            this.radioLogicalIndex = radio.LogicalIndex;	                    
            // This is reset rather than copied, so the copy shows an empty display string until
            // one is assigned.
            this.radioDisplayString = string.Empty; 
            // Assigns the same List instance, not a copy, so both radios share one group list and
            // a group added to one also appears in the other.
            this.Groups = radio.Groups;
            this.proxyId = radio.proxyId;
            this.proxyIP = radio.proxyIP;
            this.mcastGroup = radio.mcastGroup;
        }
        
        /// <summary>
        /// Radio Ctor
        /// </summary>
        public Radio(uint cardIP, byte deviceType, UInt16 id, string name, string proxyName, byte pttPriority, byte priv, 
                    UInt16 psapId, UInt16 countyId, UInt16 regionId, UInt16 agencyId, 
                    byte type, sbyte interfaceProtocol, byte netEncrypted, byte audioRecognitionMode, byte pttMode, byte rfMode,
                    byte capabilities, byte silenceMs, byte crossMuteTableIdx, byte logicalIndex) 
            : base (cardIP, deviceType, id, name, proxyName,pttPriority, priv, psapId, countyId, regionId, agencyId)
        {
			// The base constructor has already done the id lookups for region, county, PSAP and
			// agency. Here the radio fields are taken as given, with no range checks.
			this.radioType = type;										
			this.radioInterfaceProtocol = interfaceProtocol;	            
			this.radioNetEncrypted = netEncrypted;		                
			this.radioAudioRecognitionMode = audioRecognitionMode;		
			this.radioPttMode = pttMode;			                        
			this.radioRfMode = rfMode;				                    
			this.radioCapabilities = capabilities;		                
			this.radioSilenceMs = silenceMs;			                    
			this.radioCrossMuteTableIndex = crossMuteTableIdx;	        
			this.radioLogicalIndex = logicalIndex;
            this.radioDisplayString = string.Empty; 
            // After this constructor the proxy and multicast values are always zero. They get
            // other values only through the copy constructor, deserialization or their setters.
            this.proxyId = 0;
            this.proxyIP = 0;
            this.mcastGroup = 0; 
        }

        public Radio(uint cardIP, byte deviceType, UInt16 id, string name, string proxyName, byte pttPriority, byte priv,
                    PSAP psap, County county, Region region, Agency agency,
                    byte type, sbyte interfaceProtocol, byte netEncrypted, byte audioRecognitionMode, byte pttMode, byte rfMode,
                    byte capabilities, byte silenceMs, byte crossMuteTableIdx, byte logicalIndex)
            : base(cardIP, deviceType, id, name, proxyName, pttPriority, priv, psap, county, region, agency)
        {
            // Same as the id-taking constructor, except that the links are passed as objects and
            // are not checked against the DAL tables.
            this.radioType = type;
            this.radioInterfaceProtocol = interfaceProtocol;
            this.radioNetEncrypted = netEncrypted;
            this.radioAudioRecognitionMode = audioRecognitionMode;
            this.radioPttMode = pttMode;
            this.radioRfMode = rfMode;
            this.radioCapabilities = capabilities;
            this.radioSilenceMs = silenceMs;
            this.radioCrossMuteTableIndex = crossMuteTableIdx;
            this.radioLogicalIndex = logicalIndex;
            this.radioDisplayString = string.Empty; 
            this.proxyId = 0;
            this.proxyIP = 0;
            this.mcastGroup = 0;
        }
		
		/// <summary>
		/// A missing key makes GetValue throw. The exception is logged, and the fields after it,
		/// including the proxy and multicast values, keep their zero defaults.
		/// </summary>
		public Radio(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info,context) {
			try
			{
				// This constructor is excepted to be called after base resource construction			
				this.radioType = (byte)info.GetValue("RadioType", typeof(byte));
				this.radioInterfaceProtocol = (sbyte)info.GetValue("RadioInterfaceProtocol", typeof(sbyte));
				this.radioNetEncrypted = (byte)info.GetValue("RadioNetEncrypted", typeof(byte));
				this.radioAudioRecognitionMode = (byte)info.GetValue("RadioAudioRecognitionMode", typeof(byte));
				this.radioPttMode = (byte)info.GetValue("RadioPttMode", typeof(byte));
				this.radioRfMode = (byte)info.GetValue("RadioRfMode", typeof(byte));
				this.radioCapabilities = (byte)info.GetValue("RadioCapabilities", typeof(byte));
				this.radioSilenceMs = (byte)info.GetValue("RadioSilenceMs", typeof(byte));
				this.radioCrossMuteTableIndex = (byte)info.GetValue("RadioCrossMuteTableIndex", typeof(byte));
				this.radioLogicalIndex = (byte)info.GetValue("RadioLogicalIndex", typeof(byte));	
                // The proxy and multicast values are restored here even though they are listed
                // under non-persistent properties. DisplayString and ConnectedToTp are not
                // restored, so DisplayString is null after deserialization.
                this.proxyId = (UInt16)info.GetValue("ProxyID", typeof(UInt16));
                this.proxyIP = (UInt32)info.GetValue("ProxyIP", typeof(UInt32));
                this.mcastGroup = (UInt32)info.GetValue("McastGroup", typeof(UInt32));	
			}
			catch (Exception e)
            {
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)eLogLevel.logERROR,
                        "********Exception: Radio: Ctor: " + e.Message);
                }                
			}
		}
		
		/// <summary>
		/// The key names written here must match those read in the deserialization constructor,
		/// since the formatter hands it the same SerializationInfo.
		/// </summary>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
			try
			{
				// This must run first so the Resource keys are present. The base method logs its
				// own exceptions, so this method goes on writing the Radio keys even if the base
				// failed part way.
				base.GetObjectData(info, context);
				
				info.AddValue("RadioType", this.radioType);
				info.AddValue("RadioInterfaceProtocol", this.radioInterfaceProtocol);
				info.AddValue("RadioNetEncrypted", this.radioNetEncrypted);
				info.AddValue("RadioAudioRecognitionMode", this.radioAudioRecognitionMode);
				info.AddValue("RadioPttMode",  this.radioPttMode);
				info.AddValue("RadioRfMode", this.radioRfMode);
				info.AddValue("RadioCapabilities", this.radioCapabilities);
				info.AddValue("RadioSilenceMs", this.radioSilenceMs);
				info.AddValue("RadioCrossMuteTableIndex", this.radioCrossMuteTableIndex);
				info.AddValue("RadioLogicalIndex", this.radioLogicalIndex);				
                info.AddValue("ProxyID", this.proxyId);
                info.AddValue("ProxyIP", this.proxyIP);
                info.AddValue("McastGroup", this.mcastGroup);
			}
			catch (Exception e)
            {
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)eLogLevel.logERROR, 
                        "********Exception: Radio: GetObjectData: " + e.Message);
                }                
			}
		}

        #endregion Default Constructors/Destructors/Methods

        #region Persistent Properties
        /// <summary>
        /// As in Resource, every setter raises PropertyChanged with a name string, and that string
        /// must equal the property name for bindings to refresh.
        /// </summary>
        public byte RadioType			{get { return this.radioType;			}	set { this.radioType		= value; OnPropertyChanged("RadioType");}			}									
        public sbyte InterfaceProtocol {get { return this.radioInterfaceProtocol;}set { this.radioInterfaceProtocol = value; OnPropertyChanged("InterfaceProtocol");}}	
        public byte NetEncrypted		{get { return this.radioNetEncrypted;	}	set { this.radioNetEncrypted= value; OnPropertyChanged("NetEncrypted");}			}	
        public byte AudioRecognitionMode{get { return this.radioAudioRecognitionMode; }set { this.radioAudioRecognitionMode = value; OnPropertyChanged("AudioRecognitionMode"); }		}
        public byte PttMode			{get { return this.radioPttMode;		}	set { this.radioPttMode		= value; OnPropertyChanged("PttMode");}			        }		
        public byte RfMode				{get { return this.radioRfMode;			}	set { this.radioRfMode		= value; OnPropertyChanged("RfMode");}				}		
        public byte Capabilities		{get { return this.radioCapabilities;	 	}  set { this.radioCapabilities = value; OnPropertyChanged("Capabilities"); }			}	
        public byte SilenceMs			{get { return this.radioSilenceMs;		}	set { this.radioSilenceMs	= value; OnPropertyChanged("SilenceMs"); }                  }	
        public byte CrossMuteTableIdx	{get { return this.radioCrossMuteTableIndex;} set { this.radioCrossMuteTableIndex = value; OnPropertyChanged("CrossMuteTableIdx"); }}
        public byte LogicalIndex { get { return this.radioLogicalIndex; } set { this.radioLogicalIndex = value; OnPropertyChanged("LogicalIndex"); } }
        #endregion Persistent Properties

        #region Non Persistent Properties
        public bool ConnectedToTp {get { return this.conToTp;} set { this.conToTp = value; OnPropertyChanged("ConnectedToTp"); }}	
        /// <summary>
        /// These auto-properties raise no PropertyChanged, so bound views do not see changes to
        /// them.
        /// </summary>
        public ushort proxyId
        { get; set; }
        public uint proxyIP
        { get; set; }
        public uint mcastGroup
        { get; set; }
        public string DisplayString { get { return this.radioDisplayString; } set { this.radioDisplayString = value; OnPropertyChanged("DisplayString"); } }

        #endregion Non Persistent Properties

    }
}
