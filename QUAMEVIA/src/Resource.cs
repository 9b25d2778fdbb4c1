/*
 * Holds one dispatch resource: its card address, device type, id, names, PTT priority, privilege
 * byte, the PSAP, county, region and agency it belongs to, its groups and a phone number. Links to
 * those entities are held as object references. They are resolved from ids against the shared
 * DAL.Instance tables, either in the id-taking constructor or when an instance is deserialized,
 * and GetObjectData writes them back out as ids. Most setters raise PropertyChanged so bound views
 * refresh. Deserialization needs the DAL tables and GroupList loaded first, and any entity it
 * cannot resolve zeroes the update dates in DAL.Instance.DaSettings.
 */
using System;
using System.Collections.Generic;
using LordaFen;
using MBLogger;
using System.Linq;
using System.ComponentModel;

namespace QUAMEVIA
{
    [Serializable()]
    public class Resource : INotifyPropertyChanged, System.Runtime.Serialization.ISerializable
    {
        #region Data
        uint resourceCardIP = 0;
        byte resourceDeviceType;
        UInt16 resourceId = 0;
        string resourceName;
        string resourceProxyName;
        byte resourcePttPriority = 0;
        byte resourcePriv = 0;
                                
        /// <summary>
        /// These stay null when the matching id is not a key in the DAL tables or when the lookup
        /// failed; GetObjectData writes an id only for the non-null ones.
        /// </summary>
        PSAP resourcePsap = null;
        County resourceCounty = null;
        Region resourceRegion = null;
        Agency resourceAgency = null;
        
        /// <summary>
        /// Starts as an empty list so the deserialization constructor can add to it; it is
        /// serialized as a list of group ids, not as the Group objects.
        /// </summary>
        List<Group> resourceGroups = new List<Group>();
        /// <summary>
        /// GetObjectData does not write this, so a deserialized instance has a null group name
        /// until it is set again.
        /// </summary>
        [NonSerialized]
        string resourceGroupName;

        /// <summary>
        /// GetObjectData does not write this either, so PhoneNumber is not carried through
        /// serialization.
        /// </summary>
        string sipPhoneNumber;

        #endregion Data

        #region Default Constructors/Destructors/metods

        /// <summary>
        /// Leaves every link null and Groups empty.
        /// </summary>
        public Resource() { }

        public Resource(uint cardIP, byte deviceType, UInt16 id, string name, string proxyName, byte pttPriority, byte priv,
                        UInt16 psapId, UInt16 countyId, UInt16 regionId, UInt16 agencyId)
        {
            this.resourceCardIP = cardIP;
            this.resourceDeviceType = deviceType;
            this.resourceId = id;
            this.resourceName = name;
            this.resourceProxyName = proxyName;
            this.resourcePttPriority = pttPriority;
            this.resourcePriv = priv;

            // Each TryGetValue sets its field to null when the id is not a key. If one of them
            // throws, the exception is only logged and the later lookups in this order (region,
            // county, PSAP, agency) are not done, so those fields stay null.
            try
            {
                DAL.Instance.Regions.TryGetValue(regionId, out this.resourceRegion);
                DAL.Instance.Counties.TryGetValue(countyId, out this.resourceCounty);
                DAL.Instance.PSAPs.TryGetValue(psapId, out this.resourcePsap);
                DAL.Instance.Agencies.TryGetValue(agencyId, out this.resourceAgency);
            }
            catch (Exception e)
            {
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)eLogLevel.logERROR,
                        "********Exception: Resource: Ctor: " + e.Message);
                }
            }
        }

        /// <summary>
        /// Takes the linked objects as given, with no lookup or check against the DAL tables, so
        /// null is accepted for any of them.
        /// </summary>
        public Resource(uint cardIP, byte deviceType, UInt16 id, string name, string proxyName, byte pttPriority, byte priv, 
                        PSAP psap, County county, Region region, Agency agency)
        {
            this.resourceCardIP = cardIP;
            this.resourceDeviceType = deviceType;
            this.resourceId = id;
            this.resourceName = name;
            this.resourceProxyName = proxyName;
            this.resourcePttPriority = pttPriority;
            this.resourcePriv = priv;
            this.resourcePsap = psap;
            this.resourceCounty = county;
            this.resourceRegion = region;
            this.resourceAgency = agency;
        }

        /// <summary>
        /// The formatter calls this with the keys written by GetObjectData. GetValue throws for a
        /// missing key; the exception is only logged, the remaining fields keep their defaults, and
        /// the object is still returned from deserialization.
        /// </summary>
        public Resource(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            try
            {
                this.resourceCardIP = (uint)info.GetValue("ResCardIP", typeof(uint));
                this.resourceDeviceType = (byte)info.GetValue("ResDeviceType", typeof(byte));
                this.resourceId = (UInt16)info.GetValue("ResID", typeof(UInt16));
                this.resourceName = (string)info.GetValue("ResName", typeof(string));
                this.resourceProxyName = (string)info.GetValue("ResProxyName", typeof(string));
                this.resourcePttPriority = (byte)info.GetValue("ResPttPriority", typeof(byte));
                this.resourcePriv = (byte)info.GetValue("ResPriv", typeof(byte));
                // The four links arrive as ids and are turned back into objects from the current
                // DAL tables, so the result depends on what those tables hold at deserialization
                // time.
                UInt16 psapId, countyId, regionId, agencyId;
                
                if (TryGetId(info, "ResRegionId", out regionId))
                    DAL.Instance.Regions.TryGetValue(regionId, out this.resourceRegion);
                if (TryGetId(info, "ResCountyId", out countyId))
                    DAL.Instance.Counties.TryGetValue(countyId, out this.resourceCounty);
                if (TryGetId(info, "ResPsapId", out psapId))
                    DAL.Instance.PSAPs.TryGetValue(psapId, out this.resourcePsap);
                if (TryGetId(info, "ResAgencyId", out agencyId))
                    DAL.Instance.Agencies.TryGetValue(agencyId, out this.resourceAgency);

                ///In case one of the resource's properties is lower than what in the
                /// user resource, this meas that the resource is not valid, changing
                /// the Date to 0 in order to enforce resource list update.
                
                if (this.resourceRegion == null ||
                    this.resourceCounty == null ||
                    this.resourcePsap == null ||
                    this.resourceAgency == null )
                {
                    // All six dates are cleared together, even when only one of the four links
                    // failed to resolve.
                    DAL.Instance.DaSettings.CountiesUpdateDate = 0;
                    DAL.Instance.DaSettings.AgenciesUpdateDate = 0;
                    DAL.Instance.DaSettings.PSAPsUpdateDate = 0;
                    DAL.Instance.DaSettings.RegionsUpdateDate = 0;
                    DAL.Instance.DaSettings.UserResourcesUpdateDate = 0;
                    DAL.Instance.DaSettings.UserGroupsUpdateDate = 0;
                }
                
                // Ids with no Group of equal Id in DAL.Instance.GroupList are dropped without
                // notice. For example, saved ids 3 and 7 with only group 7 loaded give a resource
                // with one group.
                List<UInt32> groupsIndixes = (List<UInt32>)info.GetValue("GroupsIds", typeof(List<UInt32>));
                
                foreach(UInt32 groupId in groupsIndixes)
                {
                    Group gr = DAL.Instance.GroupList.FirstOrDefault(o => o.Id == groupId);
                    if (gr != null)
                    {
                        this.resourceGroups.Add(gr);
                    }
                }
                // The name read from the stream is passed to GetTranslatedResourceName along with
                // a key built from the resource id and the logical index that Helper computes for
                // this object. When a Radio is deserialized, this runs inside its base
                // constructor, before the Radio constructor body reads its own fields.
                resourceName = MBStringTranslator.StringTranslator.GetInstance().
                                GetTranslatedResourceName(Helper.GetResourceKey(resourceId, Helper.GetLogicalIndexOfResource(this)), resourceName);

            }
            catch (Exception e) 
            {
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)eLogLevel.logERROR,
                        "********Exception: Resource: Ctor: " + e.Message);
                }                
            }
        }

        private static bool TryGetId(System.Runtime.Serialization.SerializationInfo info, string name, out UInt16 id)
        {
            foreach (System.Runtime.Serialization.SerializationEntry entry in info)
            {
                if (entry.Name == name)
                {
                    id = Convert.ToUInt16(entry.Value);
                    return true;
                }
            }
            id = 0;
            return false;
        }

        /// <summary>
        /// Writes the fields under fixed key names, which must stay equal to those read in the
        /// deserialization constructor; Radio overrides this method and calls it first. Exceptions
        /// are logged and not rethrown, so a failure leaves the later keys unwritten.
        /// </summary>
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            try
            {
                info.AddValue("ResCardIP", this.resourceCardIP);
                info.AddValue("ResDeviceType", this.resourceDeviceType);
                info.AddValue("ResID", this.resourceId);
                info.AddValue("ResName", this.resourceName);
                info.AddValue("ResProxyName", this.resourceProxyName);
                info.AddValue("ResPttPriority", this.resourcePttPriority);
                info.AddValue("ResPriv", this.resourcePriv);
                
                if (this.resourcePsap != null)
                    info.AddValue("ResPsapId", this.resourcePsap.Id);
                
                if (this.resourceCounty != null)
                    info.AddValue("ResCountyId", this.resourceCounty.Id);
                
                if (this.resourceRegion != null)
                    info.AddValue("ResRegionId", this.resourceRegion.Id);
                
                if (this.resourceAgency != null)
                    info.AddValue("ResAgencyId", this.resourceAgency.Id);
                
                // Groups are saved by Id only, and the deserialization constructor looks them up
                // again in GroupList.
                List<UInt32> groupsIndixes = new List<UInt32>();
                foreach (Group gr in this.resourceGroups)
                {
                    groupsIndixes.Add(gr.Id);
                }
                info.AddValue("GroupsIds", groupsIndixes);
            }
            catch (Exception e)
            {
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)eLogLevel.logERROR,
                        "********Exception: Resource: GetObjectData: " + e.Message);
                }                
            }
        }

        #region INotifyPropertyChanged Members
        /// <summary>
        /// The field target keeps the backing delegate, and so the subscribers, out of field-based
        /// serialization; GetObjectData does not write it either.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Copies the event to a local first, so a handler removed by another thread between the
        /// null check and the call cannot cause a null reference.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion Default Constructors/Destructors/Methods

        #region Persistent Properties
        /// <summary>
        /// Each setter stores the value and then raises PropertyChanged with the property's own
        /// name, which bindings match by string. There is no comparison with the old value, so
        /// assigning the same value still raises the event.
        /// </summary>
        public UInt32 CardIP { get { return this.resourceCardIP; } set { this.resourceCardIP = value; OnPropertyChanged("CardIP"); } }
        public byte DeviceType { get { return this.resourceDeviceType; } set { this.resourceDeviceType = value; OnPropertyChanged("DeviceType"); } }
        public UInt16 Id { get { return this.resourceId; } set { this.resourceId = value; OnPropertyChanged("Id"); } }
        public string Name { get { return this.resourceName; } set { this.resourceName = value; OnPropertyChanged("Name"); } }
        public string ProxyName { get { return this.resourceProxyName; } set { this.resourceProxyName = value; OnPropertyChanged("ProxyName"); } }
        public byte PttPriority { get { return this.resourcePttPriority; } set { this.resourcePttPriority = value; OnPropertyChanged("PttPriority"); } }
        /// <summary>
        /// Unlike the other setters, Priv raises no PropertyChanged, so views bound to it are not
        /// told of changes.
        /// </summary>
        public byte Priv { get { return this.resourcePriv; } set { this.resourcePriv = value; } }
        public PSAP PSAP { get { return this.resourcePsap; } set { this.resourcePsap = value; OnPropertyChanged("PSAP"); } }
        public County County { get { return this.resourceCounty; } set { this.resourceCounty = value; OnPropertyChanged("County"); } }
        public Region Region { get { return this.resourceRegion; } set { this.resourceRegion = value; OnPropertyChanged("Region"); } }
        public Agency Agency { get { return this.resourceAgency; } set { this.resourceAgency = value; OnPropertyChanged("Agency"); } }
        /// <summary>
        /// Replacing Groups raises no PropertyChanged. The getter returns the live list, so a
        /// caller that changes it changes this resource's groups directly.
        /// </summary>
        public List<Group> Groups { get { return this.resourceGroups; } set { this.resourceGroups = value; } }
        public string PhoneNumber { get { return this.sipPhoneNumber; } set { this.sipPhoneNumber = value; OnPropertyChanged("PhoneNumber"); } }
        #endregion Persistent Properties

        #region Non Persistent Properties
        /// <summary>
        /// This is not part of the serialized state; see the field above.
        /// </summary>
        public string GroupName { get { return this.resourceGroupName; } set { this.resourceGroupName = value; OnPropertyChanged("GroupName"); } }
        #endregion Non Persistent Properties
    }
}
