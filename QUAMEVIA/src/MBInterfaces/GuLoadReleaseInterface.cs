/*
 * Internal class with only an empty public constructor; it holds no state.
 */
using LordaFen;
using MBCommunication;
using MBLogger;
using QUAMEVIA;

namespace QUAMEVIA.MBInterfaces {
    class GuLoadReleaseInterface {
         #region Public Methods
        public GuLoadReleaseInterface() { }
       
        #endregion
    }
}
