/*
 * Holds one radio type's default display settings: a name, a default detail level, a default zoom
 * level and an observable collection of button items. Each scalar setter raises PropertyChanged
 * with its property name. ButtonItems is a plain auto-property, so replacing the collection
 * notifies no one.
 */
using System.ComponentModel;


namespace QUAMEVIA.Presenter
  {
    [System.Serializable]
    public class RadioTypeDisplayDef : INotifyPropertyChanged
      {
        private string name;
        private int defaultDetailLevel;
        private int defaultZoomLevel;

        public string Name { get { return name; } set { name = value; OnPropertyChanged("Name"); } }
        public int DefaultDetailLevel { get { return defaultDetailLevel; } set { defaultDetailLevel = value; OnPropertyChanged("DefaultDetailLevel"); } }
        public int DefaultZoomLevel { get { return defaultZoomLevel; } set { defaultZoomLevel = value; OnPropertyChanged("DefaultZoomLevel"); } }
        public MBObservableCollection<ButtonItem> ButtonItems { get; set; }

        public RadioTypeDisplayDef()
          {
            ButtonItems = new MBObservableCollection<ButtonItem>();
            DefaultDetailLevel = 0;
          }


        /// <summary>
        /// Listeners are kept out of serialization, so a deserialized object starts with no
        /// handlers attached.
        /// </summary>
        [field: System.NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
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
