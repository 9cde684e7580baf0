/*
 * Declares the contracts behind NegPubExpediente. EntExpRequest drives the search and its count,
 * and EntGridDetailExpRequest pages one exp_id's documents. EntGridExpResponse serves as a grid
 * row and as the argument of DownloadFiles, and EntDownloadRequest names one doc_id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Entity.JalleMex.Public.Expediente
{
    [DataContract]
    public class EntExpRequest
    {
        [DataMember]
        public int id_usuario { get; set; }
        [DataMember]
        public List<string> clientes { get; set; }
        /// <summary>
        /// Nullable, so a request can omit the type filter and null is handed to NegData.Call.
        /// </summary>
        [DataMember]
        public int? id_tipo { get; set; }
        [DataMember]
        public string referencia { get; set; }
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
    public class EntGridExpResponse
    {
        /// <summary>
        /// exp_id is the only field DownloadFiles reads from this row.
        /// </summary>
        [DataMember, DataMemberExtension]
        public int exp_id { get; set; }
        [DataMember, DataMemberExtension]
        public string cliente { get; set; }
        [DataMember, DataMemberExtension]
        public string tipo { get; set; }
        [DataMember, DataMemberExtension]
        public string referencia { get; set; }
        [DataMember, DataMemberExtension]
        public string pedimento { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha { get; set; }
    }

    [DataContract]
    public class EntGridDetailExpRequest
    {
        /// <summary>
        /// GetExpedienteDetail passes start and length as given; the count and download calls
        /// substitute their own values.
        /// </summary>
        [DataMember]
        public int exp_id { get; set; }
        [DataMember]
        public int start { get; set; }
        [DataMember]
        public int length { get; set; }
    }

    [DataContract]
    public class EntGridDetailExpResponse
    {
        [DataMember, DataMemberExtension]
        public int doc_id { get; set; }
        [DataMember, DataMemberExtension]
        public int exp_id { get; set; }
        [DataMember, DataMemberExtension]
        public string nombre { get; set; }
    }
}

namespace Entity.JalleMex.Public.Expediente.Descarga
{
    [DataContract]
    public class EntDownloadRequest
    {
        [DataMember]
        public int doc_id { get; set; }
    }
}
