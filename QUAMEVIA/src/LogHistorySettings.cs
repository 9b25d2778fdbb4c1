/*
 * Holds log retention and save settings for views to bind, and raises PropertyChanged on every
 * write without checking whether the value changed or is in range.
 */
using System.ComponentModel;
using LordaFen;

namespace QUAMEVIA {
    public class LogHistorySettings : INotifyPropertyChanged {

        #region PropertyChanged Code
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copies the handler to a local, so a listener removed between the null check and the call
        /// does not cause a call through null.
        /// </summary>
        protected void OnPropertyChanged(string name) {

            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(name));
            }

        }
        #endregion PropertyChanged Code 

        #region CTOR
        /// <summary>
        /// Defaults are disk usage 15, save every 100 records, save file period 30, keep period
        /// eKEEPFILES_2DAYS and log period eLOG_PERIOD_1DAY; the fields are set directly, so no
        /// notification is raised.
        /// </summary>
        public LogHistorySettings() {

            logDiskUsage = 15;
            saveEachNRecords = 100;
            logSaveFilePeriod = 30;
            logKeepFilePeriod = MBInnerConstants.LogKeepFilePeriodType.eKEEPFILES_2DAYS;
            logPeriod = MBInnerConstants.LogPeriodType.eLOG_PERIOD_1DAY;


        }
        #endregion CTOR

        /// <summary>
        /// Stored as given; zero or negative counts are accepted unchanged here.
        /// </summary>
        private int saveEachNRecords;

        public int SaveEachNRecords {
            get { return saveEachNRecords; }
            set {

                saveEachNRecords = value;
                OnPropertyChanged("SaveEachNRecords");
            }
        }

        private MBInnerConstants.LogPeriodType logPeriod;
        public MBInnerConstants.LogPeriodType LogPeriod {
            get { return logPeriod; }
            set {
                logPeriod = value;
                OnPropertyChanged("LogPeriod");
            }
        }

        private MBInnerConstants.LogKeepFilePeriodType logKeepFilePeriod;
        public MBInnerConstants.LogKeepFilePeriodType LogKeepFilePeriod {
            get { return logKeepFilePeriod; }
            set {
                logKeepFilePeriod = value;
                OnPropertyChanged("LogKeepFilePeriod");
            }
        }

        private int logSaveFilePeriod;
        public int LogSaveFilePeriod {
            get { return logSaveFilePeriod; }
            set {
                logSaveFilePeriod = value;
                OnPropertyChanged("LogSaveFilePeriod");
            }
        }

        /// <summary>
        /// Plain int with no unit enforced here; the constructor starts it at 15.
        /// </summary>
        private int logDiskUsage;
        public int LogDiskUsage {
            get { return logDiskUsage; }
            set {
                logDiskUsage = value;
                OnPropertyChanged("LogDiskUsage");
            }
        }

    }
}
