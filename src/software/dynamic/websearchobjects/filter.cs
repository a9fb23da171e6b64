/*
 * One named facet of a search, with its FilterItem values, returned in SearchResult.Filters. Items
 * is null unless it is assigned or present in the received data.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WebSearchObjects
{
    [DataContract]
    public class Filter
    {
        [DataMember]
        public string Name
        {
            get;
            set;
        }

        [DataMember]
        public List<FilterItem> Items
        {
            get;
            set;
        }
    }
}
