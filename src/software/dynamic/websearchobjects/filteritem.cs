/*
 * One value inside a Filter, with its name and an int Total count. Both are serialized under their
 * property names.
 */
using System.Runtime.Serialization;

namespace WebSearchObjects
{
    [DataContract]
    public class FilterItem
    {
        [DataMember]
        public string Name
        {
            get;
            set;
        }

        [DataMember]
        public int Total
        {
            get;
            set;
        }
    }
}
