/*
 * Pairs a key index with an editable alias. Setting the alias raises PropertyChanged, while KeyIx
 * is a plain auto-property that notifies no one.
 */
using System.ComponentModel;


namespace QUAMEVIA.Presenter
  {
    [System.Serializable]
    public class KeyData : INotifyPropertyChanged
      {
        /// <summary>
        /// Marked non-serialized so subscribed listeners are not written out along with the key.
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

        public short KeyIx { get; set; }

        private string keyAlias;
        public string KeyAlias { get { return keyAlias; } set { keyAlias = value; OnPropertyChanged("KeyAlias"); } }

        public KeyData(short ix, string name)
          {
            KeyIx = ix;
            KeyAlias = name;
          }

      }

  }
