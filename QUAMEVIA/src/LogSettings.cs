/*
 * Holds the size limits of three logs (notification, activity and emergency), each starting at
 * 100. Setting one raises PropertyChanged with the property's name so listeners learn of the
 * change. Setters accept any integer, with no range check, and raise the event even when the value
 * is unchanged.
 */
using System.ComponentModel;

namespace QUAMEVIA
{
    public class LogSettings : INotifyPropertyChanged
    {
        private int notificationLogSize;
        private int activityLogSize;
        private int emergencyLogSize;

        public event PropertyChangedEventHandler PropertyChanged;

        public int NotificationLogSize
        {
            get
            {
                return notificationLogSize;
            }
            set
            {
                notificationLogSize = value;
                OnPropertyChanged("NotificationLogSize");
            }
        }

        public int ActivityLogSize
        {
            get
            {
                return activityLogSize;
            }
            set
            {
                activityLogSize = value;
                OnPropertyChanged("ActivityLogSize");
            }
        }

        public int EmergencyLogSize
        {
            get
            {
                return emergencyLogSize;
            }
            set
            {
                emergencyLogSize = value;
                OnPropertyChanged("EmergencyLogSize");
            }
        }

        /// <summary>
        /// The constructor writes the fields directly, so setting these defaults raises no
        /// PropertyChanged.
        /// </summary>
        public LogSettings()
        {
            notificationLogSize = 100;
            activityLogSize = 100;
            emergencyLogSize = 100;
        }

        protected void OnPropertyChanged(string name)
        {
            // The delegate is copied to a local first, so a handler that unsubscribes between the
            // null check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
