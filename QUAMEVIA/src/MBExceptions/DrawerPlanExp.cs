/*
 * Internal exception for drawer plan errors, with or without a message.
 */
using System;

namespace QUAMEVIA.MBExceptions
  {
    class DrawerPlanExp : Exception
      {
        public DrawerPlanExp(string msg)
          : base(msg)
            { }
        public DrawerPlanExp()
          {
          }
      }
  }
