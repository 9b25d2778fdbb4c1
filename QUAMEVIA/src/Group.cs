using System;
using System.Collections.Generic;
using System.Windows;
using System.ComponentModel;
using MBLogger;
using LordaFen;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace QUAMEVIA
{
    /// <summary>
    /// This class represents a single group
    /// </summary>
    [Serializable]
    public class Group : INotifyPropertyChanged, IComparable<Group>, ISerializable
    {
        // Event that notifies when a property has changed.
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [Serializable]
        public struct resourceKey
        {
            public ushort ResId;
            public byte LogicalIx;

            public resourceKey(ushort id, byte logicalIx)
            {
                this.ResId = id;
                this.LogicalIx = logicalIx;
            }
        };

        // The group name.
        private string name;

        // The group id.
        private uint groupId;

        // The group priv.
        private byte groupPriv;

        // Indicates whether the group is selected.
        private Boolean isGroupSelected;

        #region Props

        /// <summary>
        /// The name of the group with capital first letter
        /// </summary>
        public string Name
        {
            get { return name; }
            set
            { 
                name = value; 
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// The id of the group
        /// </summary>
        public uint Id
        {
            get { return groupId; }
            set { groupId = value; }
        }

        /// <summary>
        /// The priviladges group
        /// </summary>
        public byte Priv
        {
            get { return groupPriv; }
            set { groupPriv = value; }
        }

        /// <summary>
        /// Indicates whether the group is selected
        /// </summary>
        public Boolean IsGroupSelected
        {
            get { return isGroupSelected; }
            set
            { 
                isGroupSelected = value; 
                OnPropertyChanged("IsGroupSelected");
            }
        }

        /// <summary>
        /// List of the resources that are attached to this group
        /// </summary>
        public MBObservableCollection<Resource> ResourceList { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="groupName">The name of the group</param>
        public Group(string groupName)
        {            
            Name = ChangeGroupNameFirstLetterToCapital(groupName);
            ResourceList = new MBObservableCollection<Resource>();
            IsGroupSelected = false;
        }

           /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="group">The group to copy</param>
        public Group(Group group)
        {
            Name = ChangeGroupNameFirstLetterToCapital(group.Name);
            Id = group.Id;
            Priv = group.Priv;
            ResourceList = new MBObservableCollection<Resource>();
            foreach (Resource res in group.ResourceList)
            {
                ResourceList.Add(res);
            }
            IsGroupSelected = group.IsGroupSelected;
        }

        /// <summary>
        /// Another constructor for new group for the Group Manager.
        /// </summary>
        /// <param name="id">The id of the group</param>
        /// <param name="name">The name of the group</param>
        /// <param name="priv">The priviladges of the group</param>
        public Group(uint id, string name, byte priv)
        {
            Name = ChangeGroupNameFirstLetterToCapital(name);
            groupId = id;
            groupPriv = priv;
            ResourceList = new MBObservableCollection<Resource>();
            IsGroupSelected = false;
        }

        /// <summary>
        /// This function change the group name to first letter capital
        /// </summary>
        /// <param name="name">The name of the group</param>
        /// <returns></returns>
        public String ChangeGroupNameFirstLetterToCapital(String name)
        {
            String firstLetter, newName = name;

            if (newName.Length > 0)
            {
                firstLetter = name[0].ToString().ToUpper();
                newName = name.Remove(0, 1);
                newName = newName.Insert(0, firstLetter);
            }
            return newName;
        }

        /// <summary>
        /// This constructor is called automatically when a group is deserialized.
        /// </summary>
        /// <param name="info"> All the data gathered while serialization </param>
        /// <param name="context"> All the data gathered while serialization </param>
        public Group(SerializationInfo info, StreamingContext context)
        {
            try
            {
                ResourceList = new MBObservableCollection<Resource>();
                Name = (string)info.GetValue("Name", typeof(string));
                Id = (uint)info.GetValue("Id", typeof(uint));
                Priv = (byte)info.GetValue("Priv", typeof(byte));
                List<resourceKey> resourceKeyList = (List<resourceKey>)(info.GetValue("Resources", typeof(List<resourceKey>)));
                Resource r;
                foreach (resourceKey rk in resourceKeyList)
                {                 
                    if (DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(rk.ResId, rk.LogicalIx), out r))
                    {
                        ResourceList.Add(r);
                    }
                }
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LOGGER_LEVELS.ERROR, "********Exception: Category: Ctor: " + ex.Message);
                }
            }
        }

        // This method is called automatically while serializing.
        public virtual void GetObjectData(SerializationInfo info, 
        StreamingContext context)
        {
            try
            {
                info.AddValue("Name", Name);
                info.AddValue("Id", Id);
                info.AddValue("Priv", Priv);
                List<resourceKey> resourceKeyList = new List<resourceKey>();
                foreach (Resource r in ResourceList)
                {
                   if (r.DeviceType == (ushort)Resource_Type.RADIO)
                   {
                       resourceKeyList.Add(new resourceKey(r.Id, ((Radio)r).LogicalIndex));
                   }
                   else
                   {
                       resourceKeyList.Add(new resourceKey(r.Id, (byte)LogicalIndexValue.INVALID_LOGICAL_RADIO_INDEX));
                   }
                }
                info.AddValue("Resources", resourceKeyList);
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LOGGER_LEVELS.ERROR, "********Exception: Category: GetObjectData: " + ex.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// This method is called when a property has changed and sends it to the view
        /// in order to update the view right after the property has changed.
        /// </summary>
        /// <param name="name">The name of the changed property.</param>
        protected void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        public int CompareTo(Group other)
        {
            return string.Compare(this.Name, other.Name);
        }
    }

    public class GroupComparer : IComparer<Group>
    {
        public int Compare(Group x, Group y)
        {
            return String.Compare(x.Name, y.Name, StringComparison.OrdinalIgnoreCase);
        }
    } 
}
