/*
 * Holds one talk-path frequency entry and round-trips it through ISerializable under the keys
 * "Alias", "Frequency" and "ShowFlag", which the deserializing constructor and GetObjectData must
 * keep identical. Only Alias raises PropertyChanged, and failures in either direction are logged
 * rather than thrown.
 */
using System;
using System.ComponentModel;
using MBLogger;
using System.Runtime.Serialization;

namespace QUAMEVIA.TalkPathTypes
{
    [Serializable()]
    public class RadioFrequency : INotifyPropertyChanged, ISerializable
    {
        private String alias;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String name)
        {
            // Copying the event to a local means a handler removed on another thread after the
            // null check cannot cause a call on null.
            PropertyChangedEventHandler handler = PropertyChanged;

            if (handler != null)
                handler(this, new PropertyChangedEventArgs(name));
        }

        public RadioFrequency(String alias, byte freq, byte show)
        {
            // Goes through the setter, so PropertyChanged is raised, but no handler can be
            // attached yet during construction.
            this.Alias = alias;
            this.Frequency = freq;
            this.ShowFlag = show;
        }

        public String Alias
        {
            get { return alias; }
            set
            {
                alias = value;
                OnPropertyChanged("Alias");
            }
        }

        public byte ShowFlag { get; set; }

        public byte Frequency { get; set; }

        public RadioFrequency(System.Runtime.Serialization.SerializationInfo info,
                        System.Runtime.Serialization.StreamingContext context)
        {
            try
            {
                // Keys and types match GetObjectData; if one read fails, the exception is logged
                // and the later fields keep their defaults, for example Frequency stays 0.
                Alias = (String)info.GetValue("Alias", typeof(String));
                Frequency = (byte)info.GetValue("Frequency", typeof(byte));
                ShowFlag = (byte)info.GetValue("ShowFlag", typeof(byte));
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                    Logger.GetInstance().AddToLogger((byte)Logger.LogPriority.HIGH, "********Exception: VoterNode: Ctor: " + ex.Message);
            }
        }

        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
                                System.Runtime.Serialization.StreamingContext context)
        {
            try
            {
                // Frequency and ShowFlag are stored as bytes, the same types the constructor reads
                // back.
                info.AddValue("Alias", Alias);
                info.AddValue("Frequency", Frequency);
                info.AddValue("ShowFlag", ShowFlag);
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                    Logger.GetInstance().AddToLogger((byte)Logger.LogPriority.HIGH, "********Exception: VoterNode: GetObjectData: " + ex.Message);
            }
        }
    }
}
