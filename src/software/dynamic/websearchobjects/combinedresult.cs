/*
 * Bundles a SearchResult and a RegisterResult into one object. It has no DataContract attribute,
 * so DataContractSerializer serializes it by its public read-write properties.
 */
using System.Runtime.Serialization;

namespace WebSearchObjects
{
    public class CombinedResult
    {
        [DataMember]
        public SearchResult SearchData
        {
            get;
            set;
        }

        [DataMember]
        public RegisterResult RegisterSession
        {
            get;
            set;
        }
    }
}
