/*
 * Pairs a launch identifier with the name of the file to launch. Both are serialized under their
 * property names.
 */
using System.Runtime.Serialization;

namespace WebSearchObjects
{
    [DataContract]
    public class LaunchItem
    {
        [DataMember]
        public string LaunchID
        {
            get;
            set;
        }

        [DataMember]
        public string LaunchFileName
        {
            get;
            set;
        }

    }
}
