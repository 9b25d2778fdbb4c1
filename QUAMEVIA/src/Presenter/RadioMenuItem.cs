/*
 * Represents one selectable menu entry with a name, id, group and on/off state. MenuName, MenuId
 * and MenuState raise PropertyChanged when set, but MenuGroup does not.
 */
using System.ComponentModel;

namespace QUAMEVIA.Presenter
  {
    public class RadioMenuItem : INotifyPropertyChanged
      {
        public event PropertyChangedEventHandler PropertyChanged;

        private string name;
        public string MenuName { get { return name; } set { name = value; OnPropertyChanged("MenuName"); } }

        private int id;
        public int MenuId { get { return id; } set { id = value; OnPropertyChanged("MenuId"); } }
        public int MenuGroup { get; set; }
        
        private bool state;
        public bool MenuState { get { return state; } set { state = value; OnPropertyChanged("MenuState"); } }

        /// <summary>
        /// Starts the item unselected, the same as passing false to the four-argument constructor.
        /// </summary>
        public RadioMenuItem(string name, int id, int group)
          {
            MenuName = name;
            MenuId = id;
            MenuGroup = group;
            MenuState = false;
          }

        public RadioMenuItem(string name, int id, int group, bool state)
          {
            MenuName = name;
            MenuId = id;
            MenuGroup = group;
            MenuState = state;
          }

        protected void OnPropertyChanged(string name)
          {
            // Copying the delegate first keeps the null check and the call on the same invocation
            // list, even if the last listener unsubscribes in between.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
              {
                handler(this, new PropertyChangedEventArgs(name));
              }
          }
      }
  }
