/*
 * Holds one contact entry: an id, a phone number and a contact type.
 */
namespace LordaFen
{
    public struct sAliasContactItem
    {
        public uint Id { get; set; }
        public string PhoneNum { get; set; }
        public int ContactType { get; set; }
    }
}
