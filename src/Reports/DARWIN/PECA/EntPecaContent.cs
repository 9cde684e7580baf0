/*
 * Data contract for one PECA row: pedimento identifiers, client and plant, payment date, a set of
 * monetary amounts, bank data, exchange rate and supplier fields. Every member is serialized under
 * its property name, so renaming a property changes the contract.
 */
using System.Runtime.Serialization;
using Entity;

namespace JalleMex.Reports.DARWIN.PECA
{
    [DataContract()]
    public class EntPecaContent
    {
        [DataMember()]
        [DataMemberExtension()]
        public string Patente { get; set; }
        /// <summary>
        /// Tipo is an integer, unlike the text identifiers around it, so it deserializes to 0 when
        /// the payload omits it.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public int Tipo { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Pedimento { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Aduana { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Clave { get; set; }
        /// <summary>
        /// The payment date travels as text, so its format is whatever the producer wrote, and no
        /// date parsing happens here.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public string FechaDePago { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Cli_Nombre { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Planta { get; set; }
        /// <summary>
        /// Amounts in this class are single-precision float with about seven significant digits, so
        /// 12345678.91 is stored as 12345679.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public float TotalEfectivo { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public float DTA { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public float Recargos { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public float Prev { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public float Cnt { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public float Igie { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public float IVA { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public float CCO { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public float Multa { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NomBanco { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string CuentaBanco { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public float TipoDeCambio { get; set; }
        /// <summary>
        /// cveProveedor is an integer and proveedor is text; nothing in this class ties the two
        /// values together.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public int cveProveedor { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string proveedor { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string clienteRfc { get; set; }
    }
}
