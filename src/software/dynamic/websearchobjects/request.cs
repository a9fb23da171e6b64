/*
 * Defines the search query sent to the service: paging by StartRow and PageSize, product and
 * version, a SortBy order, free text, filter key-value pairs and group IDs. Unset enum fields fall
 * back to their zero values: Relevance, the first ProductName member and UNKNOWN.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WebSearchObjects
{
    [DataContract]
    public enum SortBy
    {
        [EnumMember]
        Relevance,
        [EnumMember]
        Popularity,
        [EnumMember]
        UploadDate
    }

    [DataContract]
    public class Request
    {
        [DataMember]
        public int StartRow
        {
            get;
            set;
        }

        [DataMember]
        public int PageSize
        {
            get;
            set;
        }

        [DataMember]
        public ProductName Product
        {
            get;
            set;
        }

        [DataMember]
        public ProductVersion Version
        {
            get;
            set;
        }

        [DataMember]
        public SortBy SortBy
        {
            get;
            set;
        }

        [DataMember]
        public string SearchText
        {
            get;
            set;
        }

        /// <summary>
        /// Dictionary keys are unique, so each filter name can hold only one value here.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> FilterKeyValues
        {
            get;
            set;
        }

        [DataMember]
        public List<string> GroupIDs
        {
            get;
            set;
        }
    }
}
