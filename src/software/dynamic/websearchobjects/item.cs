/*
 * Holds one search hit as a data contract: its identity and ItemType, descriptive text, contact
 * and category data, an image with its type and name, icon names, and lists of Attachment and
 * ItemFeatureLink records. SearchResult.Items carries these. Each member is serialized under its
 * property name, so renaming a property changes what clients receive.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WebSearchObjects
{
    [DataContract]
    public class Item
    {
        [DataMember]
        public string ItemID
        {
            get;
            set;
        }

        /// <summary>
        /// Sent as the enum member name, since ItemType's members set no EnumMember Value.
        /// </summary>
        [DataMember]
        public ItemType ItemType
        {
            get;
            set;
        }

        [DataMember]
        public string Title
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
        public string Organization
        {
            get;
            set;
        }

        [DataMember]
        public string ContactEmail
        {
            get;
            set;
        }

        [DataMember]
        public string Category
        {
            get;
            set;
        }

        /// <summary>
        /// If this is never set, it holds DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime LastUpdated
        {
            get;
            set;
        }

        [DataMember]
        public string LiteratureType
        {
            get;
            set;
        }

        [DataMember]
        public string ArticleID
        {
            get;
            set;
        }

        /// <summary>
        /// The list properties are null unless assigned. DataContractSerializer runs no
        /// constructor, so members absent from the data stay null after deserializing.
        /// </summary>
        [DataMember]
        public List<string> PrimarySubject
        {
            get;
            set;
        }

        [DataMember]
        public string ResourceURL
        {
            get;
            set;
        }

        [DataMember]
        public string Image
        {
            get;
            set;
        }


        [DataMember]
        public string ImageType
        {
            get;
            set;
        }


        [DataMember]
        public string ImageName
        {
            get;
            set;
        }

        [DataMember]
        public string LargeIconName
        {
            get;
            set;
        }

        [DataMember]
        public string SmallIconName
        {
            get;
            set;
        }

        [DataMember]
        public List<Attachment> Attachments
        {
            get;
            set;
        }

        [DataMember]
        public List<ItemFeatureLink> RelatedFeature
        {
            get;
            set;
        }
    }

}
