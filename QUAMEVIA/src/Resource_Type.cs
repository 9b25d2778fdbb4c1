/*
 * Device types of a resource, as Group reads them.
 */
using LordaFen;

namespace QUAMEVIA
{
    public enum Resource_Type : byte
    {
        RADIO = DeviceTypes.Radio,
    }
}
