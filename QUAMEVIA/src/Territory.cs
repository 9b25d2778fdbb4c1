/*
 * Serializable territory with an id, a name and the id of the territory it belongs to; the base
 * of County and PSAP. Only changes to Name raise PropertyChanged.
 */
using System;
using System.ComponentModel;

namespace QUAMEVIA
{
    [Serializable]
    public class Territory : INotifyPropertyChanged
    {
        private UInt16 territoryId;
        private string territoryName;
        private UInt16 parentTerritoryId;

        [field: NonSerializedAttribute()]
        public event PropertyChangedEventHandler PropertyChanged;

        public Territory() { }

        public Territory(UInt16 id, string name, UInt16 parentId)
        {
            this.territoryId = id;
            this.territoryName = name;
            this.parentTerritoryId = parentId;
        }

        public UInt16 Id
        {
            get { return this.territoryId; }
            set { this.territoryId = value; }
        }

        public string Name
        {
            get { return this.territoryName; }
            set { this.territoryName = value; this.OnPropertyChanged("Name"); }
        }

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
