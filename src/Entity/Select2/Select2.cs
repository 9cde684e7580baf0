/*
 * Option and query shapes for select lists. EntSelectOptions is an id/text pair plus a parent
 * string. EntSelectQuery carries a search term with start and length. EntSelectNestedQuery extends
 * it with a parent value of the same name as the field on options.
 */
using System.Runtime.Serialization;

namespace Entity.Select2
{
    [DataContract]
    public class EntSelectOptions
    {
        [DataMember, DataMemberExtension]
        public string id { get; set; }
        [DataMember, DataMemberExtension]
        public string text { get; set; }
        [DataMember, DataMemberExtension]
        public string parent { get; set; }
    }
}

namespace Entity.JalleMex.Public.Select2.Status
{
    [DataContract]
    public class EntSelectOptionsRequest
    {
        [DataMember]
        public string search { get; set; }
        [DataMember]
        public string lc_key { get; set; }
    }
}

namespace Entity.JalleMex.Common.Select2.Query
{
    [DataContract]
    public class EntSelectQuery
    {
        [DataMember]
        public string search { get; set; }
        [DataMember]
        public int start { get; set; }
        [DataMember]
        public int length { get; set; }
    }

    [DataContract]
    public class EntSelectNestedQuery : EntSelectQuery
    {
        /// <summary>
        /// Inherits search, start and length, so a nested query is a plain query plus one parent
        /// key.
        /// </summary>
        [DataMember]
        public string parent { get; set; }
    }
}
