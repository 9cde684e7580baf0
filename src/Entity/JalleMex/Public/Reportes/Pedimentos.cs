/*
 * Request, filter and label types for pedimento reports. The request takes a list of client keys
 * and two date strings. EntReporteRequestFiltersSelected holds the same filters with clientes as
 * one string instead of a list. The three label classes each hold one string per caption.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Entity.JalleMex.Public.Reportes.Pedimentos
{
    [DataContract]
    public class EntReportePedimentoRequest
    {
        [DataMember]
        public int id_usuario { get; set; }
        /// <summary>
        /// clientes is a List&lt;string&gt;, which the serializer leaves null when the member is
        /// absent, so code reading it must handle null as well as an empty list.
        /// </summary>
        [DataMember]
        public List<string> clientes { get; set; }
        [DataMember]
        public string fecha_inicio { get; set; }
        [DataMember]
        public string fecha_fin { get; set; }
    }

    [DataContract]
    public class EntReporteRequestFiltersSelected
    {
        /// <summary>
        /// A single string here, unlike the list on the request, so any conversion between the two
        /// happens outside these types.
        /// </summary>
        [DataMember, DataMemberExtension]
        public string clientes { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha_inicio { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha_fin { get; set; }
    }

    [DataContract]
    public class EntLangIVAPartidasPedimentos
    {
        [DataMember, DataMemberExtension]
        public string IVATIT { get; set; }
        [DataMember, DataMemberExtension]
        public string IVAPED { get; set; }
        [DataMember, DataMemberExtension]
        public string IVAIMP { get; set; }
    }

    [DataContract]
    public class EntLangStatusPedimentoSOIA
    {
        [DataMember, DataMemberExtension]
        public string SOITIT { get; set; }
        [DataMember, DataMemberExtension]
        public string SOIPED { get; set; }
        [DataMember, DataMemberExtension]
        public string SOISTA { get; set; }
    }

    [DataContract]
    public class EntLangPedimentosPagados
    {
        [DataMember, DataMemberExtension]
        public string PAGTIT { get; set; }
        [DataMember, DataMemberExtension]
        public string PAGPED { get; set; }
        [DataMember, DataMemberExtension]
        public string PAGIMP { get; set; }
    }
}
