/*
 * Data contracts for a detail lookup keyed by a single pronum string. Three response shapes answer
 * it: general data, content lines with a ubicacion per part, and a list of folio rows with a
 * quantity each. These three types share no base class, and the request carries only the key.
 */
using System.Runtime.Serialization;

namespace Entity.JalleMex.Public.Pronum
{
    [DataContract]
    public class EntPronumDetailRequest
    {
        [DataMember]
        public string pronum { get; set; }
    }

    [DataContract]
    public class EntPronumDetailGeneralDataResponse
    {
        [DataMember, DataMemberExtension]
        public string pronum { get; set; }
        [DataMember, DataMemberExtension]
        public string folio { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha { get; set; }
        [DataMember, DataMemberExtension]
        public string cliente { get; set; }
        /// <summary>
        /// start and length sit on this response, not on the request, which has only pronum; as
        /// plain ints they read 0 when not filled.
        /// </summary>
        [DataMember, DataMemberExtension]
        public int start { get; set; }
        [DataMember, DataMemberExtension]
        public int length { get; set; }
    }

    [DataContract]
    public class EntPronumDetailContent
    {
        [DataMember, DataMemberExtension]
        public string num_parte { get; set; }
        [DataMember, DataMemberExtension]
        public string descripcion { get; set; }
        [DataMember, DataMemberExtension]
        public decimal cantidad { get; set; }
        [DataMember, DataMemberExtension]
        public string ubicacion { get; set; }
    }

    [DataContract]
    public class EntPronumDetailOCList
    {
        [DataMember, DataMemberExtension]
        public string folio { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha { get; set; }
        [DataMember, DataMemberExtension]
        public string fletera { get; set; }
        [DataMember, DataMemberExtension]
        public decimal cantidad { get; set; }
    }
}
