/*
 * Declares the account-statement search request, its row and a totals shape. Amounts are decimal
 * and dates are strings.
 */
using System.Runtime.Serialization;

namespace Entity.JalleMex.Public.Finanzas.EdoCta
{
    [DataContract]
    public class EntEdoCtaSearchRequest
    {
        [DataMember]
        public int id_usuario { get; set; }
        /// <summary>
        /// A single int, unlike the client lists of other requests, so one search covers one
        /// client.
        /// </summary>
        [DataMember]
        public int cli_id { get; set; }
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
    public class EntEdoCtaSearchResponse
    {
        [DataMember, DataMemberExtension]
        public string fecha { get; set; }
        [DataMember, DataMemberExtension]
        public string cliente { get; set; }
        [DataMember, DataMemberExtension]
        public string folio { get; set; }
        [DataMember, DataMemberExtension]
        public decimal cargo { get; set; }
        [DataMember, DataMemberExtension]
        public decimal abono { get; set; }
    }

    /// <summary>
    /// Carries totalRows together with cargos, abonos and saldo. The NegEdoCta counter shown
    /// returns a DataTable instead of this type.
    /// </summary>
    [DataContract]
    public class EntEdoCtaSearchCounterResponse
    {
        [DataMember, DataMemberExtension]
        public int totalRows { get; set; }
        [DataMember, DataMemberExtension]
        public decimal cargos { get; set; }
        [DataMember, DataMemberExtension]
        public decimal abonos { get; set; }
        [DataMember, DataMemberExtension]
        public decimal saldo { get; set; }
    }
}
