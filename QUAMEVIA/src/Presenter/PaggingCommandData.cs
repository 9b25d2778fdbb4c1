/*
 * Pairs a display name with a 32-bit value for data binding. Only CommandName raises
 * PropertyChanged, so changes to data are not announced.
 */
using System;
using System.ComponentModel;

namespace QUAMEVIA.Presenter
{
    public class PaggingCommandData : INotifyPropertyChanged
    {
        private string commandName;
        public string CommandName
        {
            get
            {
                return commandName;
            }
            set
            {
                commandName = value;
                OnPropertyChanged("CommandName");
            }
        }

        public UInt32 data { get; set; }

        public PaggingCommandData(string name, UInt32 dt)
        {
            CommandName = name;
            data = dt;
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // The handler is copied first so that a subscriber removed between the null check and
            // the call cannot make it null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
