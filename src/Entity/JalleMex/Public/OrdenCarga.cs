/*
 * Data contracts for looking up one record by folio. A single-field request returns header values,
 * and a second request in the nested grid namespace adds start and length and returns line rows.
 * Both requests key on the same folio string, so the header and the lines for one record are
 * requested with the same value.
 */
using System.Runtime.Serialization;

namespace Entity.JalleMex.Public.OrdenCarga
{
    [DataContract]
    public class EntOCDetailRequest
    {
        [DataMember]
        public string folio { get; set; }
    }

    [DataContract]
    public class EntOCDetailHeaderInfoResponse
    {
        [DataMember, DataMemberExtension]
        public string folio { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha { get; set; }
        [DataMember, DataMemberExtension]
        public string cliente { get; set; }
        [DataMember, DataMemberExtension]
        public string fletera { get; set; }
        [DataMember, DataMemberExtension]
        public string caja { get; set; }
    }
}

namespace Entity.JalleMex.Public.OrdenCarga.grid
{
    [DataContract]
    public class EntOCDetailGridRequest
    {
        [DataMember]
        public string folio { get; set; }
        /// <summary>
        /// start and length are non-nullable ints, so if a caller leaves them out they deserialize
        /// as 0.
        /// </summary>
        [DataMember]
        public int start { get; set; }
        [DataMember]
        public int length { get; set; }
    }

    [DataContract]
    public class EntOCDetailGridRresponse
    {
        [DataMember, DataMemberExtension]
        public string entrada { get; set; }
        [DataMember, DataMemberExtension]
        public string num_parte { get; set; }
        [DataMember, DataMemberExtension]
        public string descripcion { get; set; }
        [DataMember, DataMemberExtension]
        public decimal cantidad { get; set; }
    }
}
