/*
 * Row and caption types for a report. EntPageSalidas is one flat line with twelve fields, from
 * oc_folio through Umed. EntPageSalidaLabels has thirteen strings, one more than the row fields:
 * SALTIT comes first, followed by one caption for each row field in the same order.
 */
using System.Runtime.Serialization;
using Entity;

namespace JalleMex.Reports.Warehouse.Salidas
{
    [DataContract]
    public class EntPageSalidas
    {
        /// <summary>
        /// Order-level values such as oc_folio and cli_nombre share this one flat type with line
        /// values such as PartNumber; there is no nested item list.
        /// </summary>
        [DataMember, DataMemberExtension]
        public string oc_folio { get; set; }
        [DataMember, DataMemberExtension]
        public string oc_fecha { get; set; }
        [DataMember, DataMemberExtension]
        public string cli_nombre { get; set; }
        [DataMember, DataMemberExtension]
        public string flt_nombre { get; set; }
        [DataMember, DataMemberExtension]
        public string oc_caja { get; set; }
        [DataMember, DataMemberExtension]
        public string oc_sello { get; set; }
        [DataMember, DataMemberExtension]
        public string oc_chofer { get; set; }
        [DataMember, DataMemberExtension]
        public string ent_folio { get; set; }
        [DataMember, DataMemberExtension]
        public string PartNumber { get; set; }
        [DataMember, DataMemberExtension]
        public string Descripcion { get; set; }
        /// <summary>
        /// Cantidad is the only numeric member; all others, oc_fecha included, are strings.
        /// </summary>
        [DataMember, DataMemberExtension]
        public decimal Cantidad { get; set; }
        [DataMember, DataMemberExtension]
        public string Umed { get; set; }
    }

    [DataContract]
    public class EntPageSalidaLabels
    {
        [DataMember, DataMemberExtension]
        public string SALTIT { get; set; }
        [DataMember, DataMemberExtension]
        public string SALFOL { get; set; }
        [DataMember, DataMemberExtension]
        public string SALFCH { get; set; }
        [DataMember, DataMemberExtension]
        public string SALCLI { get; set; }
        [DataMember, DataMemberExtension]
        public string SALFLE { get; set; }
        [DataMember, DataMemberExtension]
        public string SALCJA { get; set; }
        [DataMember, DataMemberExtension]
        public string SALSEL { get; set; }
        [DataMember, DataMemberExtension]
        public string SALCHO { get; set; }
        [DataMember, DataMemberExtension]
        public string SALENT { get; set; }
        [DataMember, DataMemberExtension]
        public string SALPAR { get; set; }
        [DataMember, DataMemberExtension]
        public string SALDSC { get; set; }
        [DataMember, DataMemberExtension]
        public string SALCNT { get; set; }
        [DataMember, DataMemberExtension]
        public string SALUMD { get; set; }
    }
}
