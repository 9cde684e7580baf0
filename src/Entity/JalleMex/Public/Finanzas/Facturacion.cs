/*
 * Declares the contracts of NegFacturacion's screens: the search request and row, detail lines,
 * payments, deposits and customs entries per invoice. Every amount is decimal and every date a
 * string.
 */
using System.Runtime.Serialization;

namespace Entity.JalleMex.Public.Finanzas.Facturacion
{
    [DataContract]
    public class EntFacturacionSearchRequest
    {
        [DataMember]
        public int id_usuario { get; set; }
        [DataMember]
        public int cli_id { get; set; }
        [DataMember]
        public string fecha_inicio { get; set; }
        [DataMember]
        public string fecha_fin { get; set; }
        [DataMember]
        public string folio { get; set; }
        [DataMember]
        public int start { get; set; }
        [DataMember]
        public int length { get; set; }
    }

    /// <summary>
    /// Doubles as a request: NegFacturacion's detail and abono methods read fct_id, start and
    /// length from it. That is why start and length carry [DataMember] but not DataMemberExtension.
    /// </summary>
    [DataContract]
    public class EntFacturacionSearchResponse
    {
        [DataMember, DataMemberExtension]
        public int fct_id { get; set; }
        /// <summary>
        /// GetFacturaZIP decodes this Base64 text as UTF-8 before querying files, so it must reach
        /// that method as valid Base64.
        /// </summary>
        [DataMember, DataMemberExtension]
        public string encoded_fct { get; set; }
        [DataMember, DataMemberExtension]
        public string folio { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha { get; set; }
        [DataMember, DataMemberExtension]
        public string cliente { get; set; }
        [DataMember, DataMemberExtension]
        public decimal total { get; set; }
        [DataMember]
        public int start { get; set; }
        [DataMember]
        public int length { get; set; }
    }

    [DataContract]
    public class EntFacturacionDetailResponse
    {
        [DataMember, DataMemberExtension]
        public string concepto { get; set; }
        /// <summary>
        /// cantidad is decimal, so fractional quantities fit.
        /// </summary>
        [DataMember, DataMemberExtension]
        public decimal cantidad { get; set; }
        [DataMember, DataMemberExtension]
        public decimal importe { get; set; }
    }
}

namespace Entity.JalleMex.Public.Finanzas.Facturacion.Abonos
{
    [DataContract]
    public class EntDetalleAbonosResponse
    {
        /// <summary>
        /// Carries a dep_id, the same field EntDepositoRequest uses as its only key.
        /// </summary>
        [DataMember, DataMemberExtension]
        public int dep_id { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha { get; set; }
        [DataMember, DataMemberExtension]
        public decimal importe { get; set; }
    }
}

namespace Entity.JalleMex.Public.Finanzas.Facturacion.Depositos
{
    [DataContract]
    public class EntDepositoRequest
    {
        /// <summary>
        /// The only value GetDetalleDepositoEspecifico sends to USP_Facturas_Deposito.
        /// </summary>
        [DataMember]
        public int dep_id { get; set; }
    }

    [DataContract]
    public class EntDepositoResponse
    {
        [DataMember, DataMemberExtension]
        public string fecha { get; set; }
        [DataMember, DataMemberExtension]
        public string banco { get; set; }
        [DataMember, DataMemberExtension]
        public string referencia { get; set; }
        [DataMember, DataMemberExtension]
        public decimal importe { get; set; }
    }
}

namespace Entity.JalleMex.Public.Finanzas.Facturacion.PedFct
{
    [DataContract]
    public class EntDetallePedimentosResponse
    {
        [DataMember, DataMemberExtension]
        public string pedimento { get; set; }
        [DataMember, DataMemberExtension]
        public string clave { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha_pago { get; set; }
    }
}
