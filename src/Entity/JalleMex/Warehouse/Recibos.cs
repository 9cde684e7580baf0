/*
 * Search contracts: the request combines a user id, a client id, a folio, two date strings and a
 * start/length pair, and each result row is four strings.
 */
using System.Runtime.Serialization;

namespace Entity.JalleMex.Warehouse.rec.Search
{
    [DataContract]
    public class EntRecSearchRequest
    {
        [DataMember]
        public int id_usuario { get; set; }
        /// <summary>
        /// cli_id is a plain int, unlike the int? client fields in the supply-order and entry
        /// searches, so leaving it out reads as 0.
        /// </summary>
        [DataMember]
        public int cli_id { get; set; }
        [DataMember]
        public string folio { get; set; }
        [DataMember]
        public string fecha_inicio { get; set; }
        [DataMember]
        public string fecha_fin { get; set; }
        [DataMember]
        public int start { get; set; }
        [DataMember]
        public int length { get; set; }
    }

    [DataContract]
    public class EntRecSearchResponse
    {
        [DataMember, DataMemberExtension]
        public string folio { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha { get; set; }
        [DataMember, DataMemberExtension]
        public string cliente { get; set; }
        [DataMember, DataMemberExtension]
        public string proveedor { get; set; }
    }
}
