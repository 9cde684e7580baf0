/*
 * Defines the save request for a pedimento's partidas and a response shape. The response has no
 * [DataContract] or [DataMember], only DataMemberExtension. NegReportsDarwin returns a DataTable
 * instead of this type.
 */
using System.Runtime.Serialization;

namespace Entity.JalleMex.Darwin.Utils
{
    [DataContract]
    public class EntValralioDwnUtilsSavePedimentoRequest
    {
        [DataMember]
        public string pedimento { get; set; }
        [DataMember]
        public string aduana { get; set; }
        [DataMember]
        public string anio { get; set; }
        [DataMember]
        public int partidas { get; set; }
        [DataMember]
        public string usuario { get; set; }
    }

    public class EntValralioDwnUtilsSavePedimentoResponse
    {
        [DataMemberExtension]
        public string pedimento { get; set; }
        [DataMemberExtension]
        public int partidas { get; set; }
        [DataMemberExtension]
        public string usuario { get; set; }
        [DataMemberExtension]
        public string operacion { get; set; }
    }
}
