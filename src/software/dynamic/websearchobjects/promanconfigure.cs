/*
 * Carries a site address, a user name and a password as plain string data members, so all three
 * appear in any serialized form of the object.
 */
using System.Runtime.Serialization;

namespace WebSearchObjects
{
    [DataContract]
    public class PromanConfigure
    {
        [DataMember]
        public string URLOfProcessManualSite
        {
            get;
            set;
        }

        [DataMember]
        public string UserName
        {
            get;
            set;
        }

        [DataMember]
        public string Password
        {
            get;
            set;
        }
    }
}
