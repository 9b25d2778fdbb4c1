/*
 * RibbonTabDefinitions is an empty container whose only content is the nested RTabItem. RTabItem
 * is a serializable item with an integer Id that raises PropertyChanged on every set, even when
 * the value is unchanged.
 */
using System;
using System.ComponentModel;

namespace QUAMEVIA.Presenter
{
    public class RibbonTabDefinitions
    {
        public RibbonTabDefinitions()
        {
        }
        [Serializable]
        public class RTabItem : INotifyPropertyChanged
        {
            private int id;
            /// <summary>
            /// NonSerialized on the event's backing field keeps subscribers out of serialized data,
            /// so serializing an item does not try to serialize its listeners.
            /// </summary>
            [field: NonSerialized]
            public event PropertyChangedEventHandler PropertyChanged;

            public int Id
            {
                get
                {
                    return id;
                }
                set
                {
                    id = value;
                    OnPropertyChanged("Id");
                }
            }

            public RTabItem(int id)
            {
                // The constructor assigns the field directly, so no change event is raised.
                this.id = id;
            }

            protected void OnPropertyChanged(String name)
            {
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs(name));
                }
            }
        }
    }
}
