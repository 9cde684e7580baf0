/*
 * Data contracts for a report filter and its result rows: the request takes a user id, a client id
 * and two date strings. Request members carry only DataMember, while each response member also
 * carries DataMemberExtension.
 */
using System.Runtime.Serialization;

namespace Entity.JalleMex.Public.Reportes.Almacen.Entradas.Layout
{
    [DataContract]
    public class EntRptLayoutRequest
    {
        [DataMember]
        public int id_usuario { get; set; }
        [DataMember]
        public int cli_id { get; set; }
        /// <summary>
        /// The date bounds are plain strings, so no date parsing happens on deserialization, unlike
        /// the DateTime? bounds in the warehouse search requests.
        /// </summary>
        [DataMember]
        public string fecha_inicio { get; set; }
        [DataMember]
        public string fecha_fin { get; set; }
    }

    [DataContract]
    public class EntRptLayoutResponse
    {
        [DataMember, DataMemberExtension]
        public string folio { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha { get; set; }
        [DataMember, DataMemberExtension]
        public string proveedor { get; set; }
        [DataMember, DataMemberExtension]
        public string num_parte { get; set; }
        [DataMember, DataMemberExtension]
        public string descripcion { get; set; }
        [DataMember, DataMemberExtension]
        public decimal cantidad { get; set; }
    }
}
