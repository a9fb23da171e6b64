/*
 * Serializable pair of an identifier and a display name for one feature group. Each member travels
 * under its property name.
 */
using System.Runtime.Serialization;


namespace WebSearchObjects
{
    [DataContract]
    public class FeatureGroup
    {
        [DataMember]
        public string ID
        {
            get;
            set;
        }

        [DataMember]
        public string DisplayName
        {
            get;
            set;
        }
      
    }
}
