/*
 * Search contracts for entries. The request takes a user id, an int? client, a Folio, DateTime?
 * bounds and a start/length pair. Each row returns an Ent_Id with display strings and a decimal
 * CountBultos. The request has the same members as EntGridSearchRequestSalidas, though the two
 * classes share no base type.
 */
using System;
using System.Runtime.Serialization;

namespace Entity.WareHouse.Entrada.Search
{
    [DataContract]
    public class EntSearchRequest
    {
        [DataMember]
        public int id_usuario { get; set; }
        [DataMember]
        public int? id_cliente { get; set; }
        [DataMember]
        public string Folio { get; set; }
        [DataMember]
        public DateTime? fecha_inicio { get; set; }
        [DataMember]
        public DateTime? fecha_fin { get; set; }
        [DataMember]
        public int start { get; set; }
        [DataMember]
        public int length { get; set; }
    }

    [DataContract]
    public class EntSearchResponse
    {
        [DataMember, DataMemberExtension]
        public int Ent_Id { get; set; }
        [DataMember, DataMemberExtension]
        public string Folio { get; set; }
        [DataMember, DataMemberExtension]
        public string FecEntrada { get; set; }
        [DataMember, DataMemberExtension]
        public string Cliente { get; set; }
        [DataMember, DataMemberExtension]
        public string Proveedor { get; set; }
        [DataMember, DataMemberExtension]
        public string NumFactura { get; set; }
        [DataMember, DataMemberExtension]
        public string NumGuia { get; set; }
        /// <summary>
        /// CountBultos is decimal, not int, so the row keeps any fractional value it is filled
        /// with.
        /// </summary>
        [DataMember, DataMemberExtension]
        public decimal CountBultos { get; set; }
    }
}
