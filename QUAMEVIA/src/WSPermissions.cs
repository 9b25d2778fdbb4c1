/*
 * Holds one named permission profile of boolean flags plus a default marker and an editing flag,
 * and raises PropertyChanged on every property write whether or not the value changed. New objects
 * start with every permission granted through Reset. CopyObjValues copies one profile onto
 * another, and the copy constructor uses it. The class is binary-serializable, but listeners and
 * the editing flag are not written, so a deserialized profile has no listeners and IsInEditing
 * false. Adding a permission means adding its field and property and also a line in both
 * CopyObjValues and Reset; otherwise copies and resets skip it.
 */
using System;
using System.ComponentModel;
using MBLogger;

namespace QUAMEVIA {
    [Serializable]
    public class WSPermissions: INotifyPropertyChanged {
        /// <summary>
        /// The attribute targets the compiler-generated delegate field behind the event, so
        /// serializing a profile does not try to serialize its listeners.
        /// </summary>
        [field: NonSerializedAttribute()]
        public event PropertyChangedEventHandler PropertyChanged;

        private string configurationName;
        /// <summary>
        /// Marks the profile as the default one; nothing in this class keeps that mark unique
        /// across profiles.
        /// </summary>
        private bool isDefault;
        /// <summary>
        /// Not serialized; the binary deserializer does not run constructors, so this field keeps
        /// its default false.
        /// </summary>
        [NonSerializedAttribute()]
        private bool isInEditing;
        /// <summary>
        /// Permission flags, one per property below; all are true after Reset.
        /// </summary>
        private bool createTpPermission;
        private bool createMulticastGroupPermission;
        private bool addSoftPhonePermission;
        private bool createConfPermission;
        private bool endConfPermission;
        private bool viewConfPermission;
        private bool sendShortTxtMsgPermission;
        private bool viewNwStatisticsPermission;
        private bool createPatchPermission;
        private bool createUniDirPatchPermission;
        private bool viewPatchesPermission;
        private bool createExRadioSysTpPermission;
        private bool createExRadioSysPatchPermission;
        private bool viewExRadioSysPatchesPermission;
        private bool changeAudioSettingsPermission;
        private bool sendAlertTonePermission;
        private bool instantRcvVoiceReplyPermission;

        /// <summary>
        /// Unlike the permission flags, the name and IsDefault are set only by the constructors and
        /// CopyObjValues, never by Reset.
        /// </summary>
        public string ConfigurationName {

            get { return configurationName; }
            set {

                configurationName = value;
                OnPropertyChanged("ConfigurationName"); 
            }
        }

        public bool IsDefault {

            get { return isDefault; }
            set {

                isDefault = value;
                OnPropertyChanged("IsDefault");
            }
        }

        /// <summary>
        /// The setter raises a notification even when the value is unchanged, like every setter
        /// here, so bound views refresh on each write.
        /// </summary>
        public bool IsInEditing {

            get { return isInEditing; }
            set {

                isInEditing = value;
                OnPropertyChanged("IsInEditing");
            }
        }

        /// <summary>
        /// Each permission setter stores the value and notifies with the property's own name, which
        /// must match the property exactly for bindings to update.
        /// </summary>
        public bool CreateTpPermission {

            get { return createTpPermission; }
            set {

                createTpPermission = value;
                OnPropertyChanged("CreateTpPermission");                
            }
        }
        public bool CreateMulticastGroupPermission {

            get { return createMulticastGroupPermission; }
            set {

                createMulticastGroupPermission = value;
                OnPropertyChanged("CreateMulticastGroupPermission");
            }
        }
        public bool AddSoftPhonePermission {

            get { return addSoftPhonePermission; }
            set {

                addSoftPhonePermission = value;
                OnPropertyChanged("AddSoftPhonePermission");
            }
        }
        public bool CreateConfPermission {

            get { return createConfPermission; }
            set {

                createConfPermission = value;
                OnPropertyChanged("CreateConfPermission");
            }
        }
        public bool EndConfPermission {

            get { return endConfPermission; }
            set {

                endConfPermission = value;
                OnPropertyChanged("EndConfPermission");
            }
        }
        public bool ViewConfPermission {

            get { return viewConfPermission; }
            set {

                viewConfPermission = value;
                OnPropertyChanged("ViewConfPermission");

            }
        }
        public bool SendShortTxtMsgPermission {

            get { return sendShortTxtMsgPermission; }
            set {

                sendShortTxtMsgPermission = value;
                OnPropertyChanged("SendShortTxtMsgPermission");
            }
        }
        public bool ViewNwStatisticsPermission {

            get { return viewNwStatisticsPermission; }
            set {

                viewNwStatisticsPermission = value;
                OnPropertyChanged("ViewNwStatisticsPermission");

            }
        }
        public bool CreatePatchPermission {

            get { return createPatchPermission; }
            set {

                createPatchPermission = value;
                OnPropertyChanged("CreatePatchPermission");

            }
        }
        public bool CreateUniDirPatchPermission {

            get { return createUniDirPatchPermission; }
            set {

                createUniDirPatchPermission = value;
                OnPropertyChanged("CreateUniDirPatchPermission");

            }
        }
        public bool ViewPatchesPermission {

            get { return viewPatchesPermission; }
            set {

                viewPatchesPermission = value;
                OnPropertyChanged("ViewPatchesPermission");

            }
        }
        public bool CreateExRadioSysTpPermission {

            get { return createExRadioSysTpPermission; }
            set {

                createExRadioSysTpPermission = value;
                OnPropertyChanged("CreateExRadioSysTpPermission");

            }
        }
        public bool CreateExRadioSysPatchPermission {

            get { return createExRadioSysPatchPermission; }
            set {

                createExRadioSysPatchPermission = value;
                OnPropertyChanged("CreateExRadioSysPatchPermission");

            }
        }
        public bool ViewExRadioSysPatchesPermission {

            get { return viewExRadioSysPatchesPermission; }
            set {

                viewExRadioSysPatchesPermission = value;
                OnPropertyChanged("ViewExRadioSysPatchesPermission");

            }
        }
        public bool ChangeAudioSettingsPermission {

            get { return changeAudioSettingsPermission; }
            set {

                changeAudioSettingsPermission = value;
                OnPropertyChanged("ChangeAudioSettingsPermission");

            }
        }

        public bool SendAlertTonePermission
        {

            get { return sendAlertTonePermission; }
            set
            {

                sendAlertTonePermission = value;
                OnPropertyChanged("SendAlertTonePermission");

            }
        }

        public bool InstantRcvVoiceReplyPermission
        {

            get { return instantRcvVoiceReplyPermission; }
            set
            {

                instantRcvVoiceReplyPermission = value;
                OnPropertyChanged("InstantRcvVoiceReplyPermission");

            }
        }
        /// <summary>
        /// Copies the delegate to a local before the null check, so a listener removed on another
        /// thread between the check and the call cannot leave a null handler to invoke.
        /// </summary>
        protected void OnPropertyChanged(string name) {

            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Empty name, not default, all permissions granted; the notifications raised here reach no
        /// one because no listener can be attached yet.
        /// </summary>
        public WSPermissions() {

            ConfigurationName = "";
            IsDefault = false;
            IsInEditing = false;
            Reset();
        }

        /// <summary>
        /// Same as the parameterless constructor but with the given name, which is stored as is,
        /// null included.
        /// </summary>
        public WSPermissions(String configName) {

            ConfigurationName = configName;
            IsDefault = false;
            IsInEditing = false;
            Reset();
        }

        /// <summary>
        /// Copies every value of the given profile; a null argument throws a NullReferenceException
        /// on the first read inside CopyObjValues.
        /// </summary>
        public WSPermissions(WSPermissions permissionObj) {

            CopyObjValues(permissionObj);
        }

        /// <summary>
        /// Overwrites this profile with all of another's values one property at a time, so each
        /// raises its own notification: twenty in all, counting IsInEditing. Listeners may see a
        /// mix of old and new values until the last line runs.
        /// </summary>
        public void CopyObjValues(WSPermissions permissionObj) {

            // The editing state is never copied; the target always ends up not in editing,
            // whatever the source says.
            IsInEditing = false;
            this.ConfigurationName = permissionObj.ConfigurationName;
            this.IsDefault = permissionObj.IsDefault;
            this.CreateTpPermission = permissionObj.CreateTpPermission;
            this.CreateMulticastGroupPermission = permissionObj.CreateMulticastGroupPermission;
            this.AddSoftPhonePermission = permissionObj.AddSoftPhonePermission;
            this.CreateConfPermission = permissionObj.CreateConfPermission;
            this.EndConfPermission = permissionObj.EndConfPermission;
            this.CreateExRadioSysPatchPermission = permissionObj.CreateExRadioSysPatchPermission;
            this.CreateExRadioSysTpPermission = permissionObj.CreateExRadioSysTpPermission;
            this.ViewExRadioSysPatchesPermission = permissionObj.ViewExRadioSysPatchesPermission;
            this.CreatePatchPermission = permissionObj.CreatePatchPermission;
            this.CreateUniDirPatchPermission = permissionObj.CreateUniDirPatchPermission;
            this.ChangeAudioSettingsPermission = permissionObj.ChangeAudioSettingsPermission;
            this.InstantRcvVoiceReplyPermission = permissionObj.InstantRcvVoiceReplyPermission;
            this.SendAlertTonePermission = permissionObj.SendAlertTonePermission;
            this.SendShortTxtMsgPermission = permissionObj.SendShortTxtMsgPermission;
            this.ViewConfPermission = permissionObj.ViewConfPermission;
            this.ViewNwStatisticsPermission = permissionObj.ViewNwStatisticsPermission;
            this.ViewPatchesPermission = permissionObj.ViewPatchesPermission;
        }

        /// <summary>
        /// Grants all seventeen permissions and clears the editing flag, raising eighteen
        /// notifications, while leaving the name and IsDefault as they were.
        /// </summary>
        public void Reset() {

            IsInEditing = false;
            CreateTpPermission = true;
            CreateMulticastGroupPermission = true;
            AddSoftPhonePermission = true;
            CreateConfPermission = true;
            EndConfPermission = true;
            ViewConfPermission = true;
            SendShortTxtMsgPermission = true;
            ViewNwStatisticsPermission = true;
            CreatePatchPermission = true;
            CreateUniDirPatchPermission = true;
            ViewPatchesPermission = true;
            CreateExRadioSysTpPermission = true;
            CreateExRadioSysPatchPermission = true;
            ViewExRadioSysPatchesPermission = true;
            ChangeAudioSettingsPermission = true;
            SendAlertTonePermission = true;
            InstantRcvVoiceReplyPermission = true;

        }

    }

}
