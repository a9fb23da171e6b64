/*
 * One page of search output: start index, row count and total count as ints, plus the Item list
 * and the Filter facets. CombinedResult pairs it with a RegisterResult.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WebSearchObjects
{
    [DataContract]
    public class SearchResult
    {
        [DataMember]
        public int StartIndex
        {
            get;
            set;
        }

        [DataMember]
        public int PageRows
        {
            get;
            set;
        }

        [DataMember]
        public int TotalItemCount
        {
            get;
            set;
        }

        [DataMember]
        public List<Item> Items
        {
            get;
            set;
        }

        [DataMember]
        public List<Filter> Filters
        {
            get;
            set;
        }

    }

}
