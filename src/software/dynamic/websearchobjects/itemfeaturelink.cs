/*
 * Links an Item to a feature group by GroupID and GroupName. Item.RelatedFeature holds a list of
 * these.
 */
using System.Runtime.Serialization;

namespace WebSearchObjects
{
    [DataContract]
    public class ItemFeatureLink
    {
        [DataMember]
        public string GroupID
        {
            get;
            set;
        }

        [DataMember]
        public string GroupName
        {
            get;
            set;
        }
    }
}
