/*
 * Declares the data contracts for adding, listing and deleting comments. Request properties carry
 * only [DataMember]; every response property also carries DataMemberExtension. The search request
 * pages with start and length, but NegCmmntSearch's counter uses only its os_id.
 */
using System.Runtime.Serialization;

namespace Entity.JalleMex.Cmmnts.Add
{
    [DataContract]
    public class EntCmnntAddRequest
    {
        [DataMember]
        public int os_id { get; set; }
        [DataMember]
        public int id_usuario { get; set; }
        [DataMember]
        public string comentario { get; set; }
    }

    [DataContract]
    public class EntCmnntAddResponse
    {
        [DataMember, DataMemberExtension]
        public int com_id { get; set; }
        /// <summary>
        /// fecha is typed as string, not DateTime, so no date conversion happens here.
        /// </summary>
        [DataMember, DataMemberExtension]
        public string fecha { get; set; }
    }
}

namespace Entity.JalleMex.Cmmnts.Search
{
    [DataContract]
    public class EntCmnntSearchRequest
    {
        [DataMember]
        public int os_id { get; set; }
        [DataMember]
        public int start { get; set; }
        [DataMember]
        public int length { get; set; }
    }

    [DataContract]
    public class EntCmnntSearchResponse
    {
        [DataMember, DataMemberExtension]
        public int com_id { get; set; }
        /// <summary>
        /// Identifies the author by usr_id only; no name field is included.
        /// </summary>
        [DataMember, DataMemberExtension]
        public int usr_id { get; set; }
        [DataMember, DataMemberExtension]
        public string comentario { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha { get; set; }
    }
}

namespace Entity.JalleMex.Cmmnts.Delete
{
    [DataContract]
    public class EntCmmntDeleteRequest
    {
        [DataMember]
        public int com_id { get; set; }
    }

    [DataContract]
    public class EntCmmntDeleteResponse
    {
        /// <summary>
        /// The delete's outcome is carried as an int count.
        /// </summary>
        [DataMember, DataMemberExtension]
        public int rows_affected { get; set; }
    }
}
