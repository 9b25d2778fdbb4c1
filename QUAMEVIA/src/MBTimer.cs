/*
 * Runs named timers, each keyed by a uint timer type, by starting a background thread that calls
 * the single handler given to the constructor with that timer's TimerParams. The dictionary holds
 * one TimerParams per active type. SetTimerEvent and KillTimer find that entry and signal its
 * events, and the handler thread can see these signals because it received the same object.
 * KillTimer removes the entry, so a later SetTimer for that type starts a new thread, while Abort
 * stops any new timer from starting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LordaFen;
using System.Threading;
using MBLogger;

namespace QUAMEVIA {
    public class MBTimer {
        private event OnTimerHandler OnTimer;
        /// <summary>
        /// Active timers by type; SetTimer and KillTimer change it only under the lock on its
        /// SyncRoot.
        /// </summary>
        private Dictionary<uint, MBInnerConstants.TimerParams> timersList;
        /// <summary>
        /// Once Abort sets it, nothing clears it, so every later SetTimer call does nothing;
        /// threads already running and KillTimer are not affected.
        /// </summary>
        private bool isAbort;

        public delegate void OnTimerHandler(Object data);
        public MBTimer(OnTimerHandler handler) {

            isAbort = false;
            OnTimer += handler;
            timersList = new Dictionary<uint, MBInnerConstants.TimerParams>();
            
        }

        public void Abort() {

            isAbort = true;

        }

        public void SetTimerEvent(uint timerType) {

            try {

                MBInnerConstants.TimerParams timer;
                // A missing key leaves timer null, so an unknown or already killed type is
                // ignored.
                lock (((ICollection)timersList).SyncRoot) {
                    timersList.TryGetValue(timerType, out timer);
                }
                if (timer != null) {

                    timer.onTimerEvent.Set();

                }
            }
            catch (Exception ex) {

                if (Logger.GetInstance() != null) {

                    Logger.GetInstance().AddToLogger((byte)MBInnerConstants.MsgLogTypes.eMLT_ERROR, "********Exception: " +
                                                                "MBTimer: " +
                                                                "SetTimerEvent: " + ex.Message);

                }
            }
        }

        public void SetTimer(uint timerType, int delay) {

            SetTimer(timerType, delay, false);

        }

        public void SetTimer(uint timerType, int delay, bool forceStart) {

            if (!isAbort) {

                try {

                    // The thread is created before the lock check and is simply discarded when it
                    // is not started.
                    Thread timerThread = new Thread(new ParameterizedThreadStart(OnTimer.Invoke));
                    timerThread.IsBackground = true;
                    MBInnerConstants.TimerParams timerParams = new MBInnerConstants.TimerParams();
                    timerParams.delay = delay;
                    timerParams.timerType = timerType;

                    //first check if such timer exists
                    lock (((ICollection)timersList).SyncRoot) {

                        // For a type that is already present, the call does nothing without
                        // forceStart. With forceStart, a second thread runs with its own
                        // TimerParams that is never stored, so KillTimer and SetTimerEvent reach
                        // only the first one.
                        if (!timersList.ContainsKey(timerType)) {

                            timersList.Add(timerType, timerParams);
                            timerThread.Start(timerParams);

                        }
                        else {

                            if (forceStart) {
                                timerThread.Start(timerParams);
                            }
                            
                        }
                    }
                }
                catch (Exception ex) {
                    if (Logger.GetInstance() != null) {

                        Logger.GetInstance().AddToLogger((byte)MBInnerConstants.MsgLogTypes.eMLT_ERROR, "********Exception: " +
                                                                    "MBTimer: " +
                                                                    "KillTimer: " + ex.Message);
                    }
                }

            }
        }

        public void KillTimer(uint timerType) {

            try {

                lock (((ICollection)timersList).SyncRoot) {

                    //first check if such timer exists
                    MBInnerConstants.TimerParams timer;
                    timersList.TryGetValue(timerType, out timer);
                    if (timer != null) {
                        // Signals the kill event on the stored params, then removes the entry so
                        // the type counts as free for the next SetTimer.
                        timer.onKillTimerEvent.Set();
                        timersList.Remove(timerType);
                    }

                }

            }
            catch (Exception ex) {
                if (Logger.GetInstance() != null) {

                    Logger.GetInstance().AddToLogger((byte)MBInnerConstants.MsgLogTypes.eMLT_ERROR, "********Exception: " +
                                                                "MBTimer: " +
                                                                "KillTimer: " + ex.Message);
                }
            }

        }



     }

}
