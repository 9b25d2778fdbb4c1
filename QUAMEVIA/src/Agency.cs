/*
 * Serializable agency with an id and a name. Only changes to Name raise PropertyChanged; writes to
 * Id are silent. The field: target keeps subscribers out of serialization.
 */
using LordaFen;
using System;
using System.ComponentModel;

namespace QUAMEVIA
{
    [Serializable]
    public class Agency : INotifyPropertyChanged
    {
        private UInt16 agencyId;
        private string agencyName;

        [field: NonSerializedAttribute()]
        public event PropertyChangedEventHandler PropertyChanged;

        public Agency() { }

        /// <summary>
        /// Writes the fields directly, so constructing an agency raises no event.
        /// </summary>
        public Agency(UInt16 id, string name)
        {
            this.agencyId = id;
            this.agencyName = name;
        }

        public UInt16 Id
        {
            get { return this.agencyId; }
            set { this.agencyId = value; }
        }

        public string Name
        {
            get { return this.agencyName; }
            set { this.agencyName = value; this.OnPropertyChanged("Name"); }
        }

        protected void OnPropertyChanged(string name)
        {
            // The local copy keeps a concurrent unsubscribe from nulling the delegate between the
            // test and the call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
