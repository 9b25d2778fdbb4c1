/*
 * A kind of Territory; both constructors pass their arguments straight to the Territory base and
 * add nothing.
 */
using LordaFen;
using System;

namespace QUAMEVIA
{
    [Serializable]
    public class County : Territory
    {
        public County() : base() { }

        public County(UInt16 id, string name, UInt16 parentId) : base(id, name, parentId) { }
    }
}
