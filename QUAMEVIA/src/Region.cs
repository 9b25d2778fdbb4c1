/*
 * A kind of Territory, like County and PSAP.
 */
using System;

namespace QUAMEVIA
{
    [Serializable]
    public class Region : Territory
    {
        public Region() : base() { }
    }
}
