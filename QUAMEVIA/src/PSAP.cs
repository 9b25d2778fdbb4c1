/*
 * A serializable PSAP is a Territory with a latitude and a longitude. Both are set through the
 * five-argument constructor or the properties, while the id, name and parent id go to the base
 * constructor.
 */
using System;

namespace QUAMEVIA
{
    /// <summary>
    /// It describes a PSAP, type of resource.
    /// </summary>
    [Serializable]
    public class PSAP : Territory
    {

        private double psapLatitude;

        private double psapLongitude;

        /// <summary>
        /// The parameterless constructor leaves both coordinates at 0.0.
        /// </summary>
        public PSAP()
        { }

        public PSAP(ushort id, string name, ushort parentId, double latitude, double longitude)
            : base(id, name, parentId)
        {
            psapLatitude = latitude;
            psapLongitude = longitude;
        }

        #region Properties

        /// <summary>
        /// The setters store any value, with no range check on either coordinate.
        /// </summary>
        public double Latitude
        {
            get { return psapLatitude; }
            set
            {
                psapLatitude = value;
            }
        }

        public double Longitude
        {
            get { return psapLongitude; }
            set
            {
                psapLongitude = value;
            }
        }

        #endregion
    }
}
