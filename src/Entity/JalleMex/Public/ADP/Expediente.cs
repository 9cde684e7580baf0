/*
 * Declares the search request and result row for pedimento expedientes. Results are filtered by
 * user, client list, date range and pedimento, and paged by start and length.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Entity.JalleMex.Public.ADP.Expediente
{
    [DataContract]
    public class EntExpPedimentoRequest
    {
        [DataMember]
        public int id_usuario { get; set; }
        /// <summary>
        /// A list of strings, so several clients fit in one request; with no initializer it is null
        /// until set.
        /// </summary>
        [DataMember]
        public List<string> clientes { get; set; }
        [DataMember]
        public string fecha_inicio { get; set; }
        [DataMember]
        public string fecha_fin { get; set; }
        [DataMember]
        public string pedimento { get; set; }
        [DataMember]
        public int start { get; set; }
        [DataMember]
        public int length { get; set; }
    }

    [DataContract]
    public class EntExpPedimentoResponse
    {
        [DataMember, DataMemberExtension]
        public string pedimento { get; set; }
        [DataMember, DataMemberExtension]
        public string aduana { get; set; }
        [DataMember, DataMemberExtension]
        public string cliente { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha_pago { get; set; }
        /// <summary>
        /// documentos is an int count, unlike the string columns around it.
        /// </summary>
        [DataMember, DataMemberExtension]
        public int documentos { get; set; }
        [DataMember, DataMemberExtension]
        public string e_path { get; set; }
    }
}
