/*
 * Stock search contracts: the request filters by user, client and num_parte with a start/length
 * pair, and each row pairs a part with its client, descripcion and a decimal existencia.
 */
using System.Runtime.Serialization;

namespace Entity.JalleMex.Warehouse.Stock.Search
{
    [DataContract]
    public class EntSearchRequest
    {
        [DataMember]
        public int id_usuario { get; set; }
        [DataMember]
        public int cli_id { get; set; }
        [DataMember]
        public string num_parte { get; set; }
        [DataMember]
        public int start { get; set; }
        [DataMember]
        public int length { get; set; }
    }

    [DataContract]
    public class EntSearchResponse
    {
        [DataMember, DataMemberExtension]
        public string cliente { get; set; }
        [DataMember, DataMemberExtension]
        public string num_parte { get; set; }
        [DataMember, DataMemberExtension]
        public string descripcion { get; set; }
        /// <summary>
        /// Being decimal, existencia passes fractional quantities through unrounded.
        /// </summary>
        [DataMember, DataMemberExtension]
        public decimal existencia { get; set; }
    }
}
