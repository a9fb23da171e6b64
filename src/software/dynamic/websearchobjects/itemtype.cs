/*
 * Source kinds for an Item, serialized by member name. KB is value 0, so an unset ItemType reads
 * as KB.
 */
using System.Runtime.Serialization;

namespace WebSearchObjects
{
    [DataContract]
    public enum ItemType
    {
        [EnumMember]
        KB,
        [EnumMember]
        SP_URL,
        [EnumMember]
        PROMAN,
        [EnumMember]
        HTFS,
        [EnumMember]
        EVENT,
        [EnumMember]
        HELP,
        [EnumMember]
        ELEARNING
    }
}
