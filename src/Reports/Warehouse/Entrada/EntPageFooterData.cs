/*
 * Data contract for the entrada report footer, carrying the RecibidoPor, CapturadaPor and
 * RevisadoPor text values plus an integer DescargaId.
 */
using System.Runtime.Serialization;
using Entity;

namespace JalleMex.Reports.Warehouse.Entrada
{
    [DataContract()]
    public class EntPageFooterData
    {
        [DataMember()]
        [DataMemberExtension()]
        public string RecibidoPor { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string CapturadaPor { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string RevisadoPor { get; set; }
        /// <summary>
        /// Because it is an int, DescargaId is 0 when the payload omits it.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public int DescargaId { get; set; }
    }
}
