/*
 * Search contracts whose request matches the entry search member for member. Each row returns an
 * oc_id with Folio, FecSalida, Cliente, Fletera, NumCaja and NumSello strings.
 */
using System;
using System.Runtime.Serialization;

namespace Entity.WareHouse.Salida.Busqueda
{
    [DataContract]
    public class EntGridSearchRequestSalidas
    {
        [DataMember]
        public int id_usuario { get; set; }
        /// <summary>
        /// id_cliente is int?, so leaving it null is distinct from sending 0.
        /// </summary>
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
    public class EntGridSearchResponseSalidas
    {
        [DataMember, DataMemberExtension]
        public int oc_id { get; set; }
        [DataMember, DataMemberExtension]
        public string Folio { get; set; }
        [DataMember, DataMemberExtension]
        public string FecSalida { get; set; }
        [DataMember, DataMemberExtension]
        public string Cliente { get; set; }
        [DataMember, DataMemberExtension]
        public string Fletera { get; set; }
        [DataMember, DataMemberExtension]
        public string NumCaja { get; set; }
        [DataMember, DataMemberExtension]
        public string NumSello { get; set; }
    }
}
