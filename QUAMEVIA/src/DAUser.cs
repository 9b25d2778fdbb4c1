/*
 * Describes one user who received a dispatch alert. It stores the user's name, PC address as a
 * uint, and byte flags for audio sent, remote, sub type and local intercom connection state. Each
 * setter raises PropertyChanged through OnPropertyChanged on every assignment, even when the value
 * is unchanged, so bound views refresh each time.
 */
using System;
using System.ComponentModel;

namespace QUAMEVIA
{
    //Description: Dispatch Alert Sent User
    public class DAUser : INotifyPropertyChanged
    {
        private String name;
        private uint pcIP;
        private Byte audioSentFlag;
        private Byte remoteFlag;
        private Byte daSubType;
        private Byte localIntercomConState;

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        public String Name
        {
            get { return this.name; }
            set { this.name = value; OnPropertyChanged("Name"); }
        }

        public uint PcIP
        {
            get { return this.pcIP; }
            set { this.pcIP = value; OnPropertyChanged("PcIP"); }
        }

        public Byte AudioSentFlag
        {
            get { return this.audioSentFlag; }
            set { this.audioSentFlag = value; OnPropertyChanged("AudioSentFlag"); }
        }

        public Byte RemoteFlag
        {
            get { return this.remoteFlag; }
            set { this.remoteFlag = value; OnPropertyChanged("RemoteFlag"); }
        }

        public Byte DASubType
        {
            get { return this.daSubType; }
            set { this.daSubType = value; OnPropertyChanged("DASubType"); }
        }

        public Byte LocalIntercomConState
        {
            get { return this.localIntercomConState; }
            set { this.localIntercomConState = value; OnPropertyChanged("LocalIntercomConState"); }
        }

        public DAUser()
        {
        }

        /// <summary>
        /// Assigns through the properties, so each value passes through OnPropertyChanged; no
        /// handler can be attached yet, so the events reach no one.
        /// </summary>
        public DAUser(String name, uint ip, Byte audioFlag, Byte remoteFlag, Byte daSubType, Byte localIntercomState)
        {
            this.Name = name;
            this.PcIP = ip;
            this.AudioSentFlag = audioFlag;
            this.RemoteFlag = remoteFlag;
            this.DASubType = daSubType;
            this.LocalIntercomConState = localIntercomState;
        }

        // This method is called by the Set accessor of each property. 
        protected void OnPropertyChanged(String name)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // null check and the call cannot cause a null reference.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
