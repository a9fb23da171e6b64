/*
 * Describes one file attached to a search result item as a data contract with five serialized
 * properties. Item.Attachments holds a list of these.
 */
using System.Runtime.Serialization;


namespace WebSearchObjects
{
    [DataContract]
    public class Attachment
    {
        [DataMember]
        public string AttachmentID
        {
            get;
            set;
        }

        [DataMember]
        public string Description
        {
            get;
            set;
        }

        [DataMember]
        public string FileName
        {
            get;
            set;
        }

        /// <summary>
        /// The size is held as a 64-bit long, so sizes beyond the range of an int still fit.
        /// </summary>
        [DataMember]
        public long FileSize
        {
            get;
            set;
        }

        [DataMember]
        public string FileRank
        {
            get;
            set;
        }
    }
}
