/*
 * Data contract for one body row of the entrada report: row number, part data, quantity and unit,
 * container, weights, fraction, origin country, overage, shortage and damage values, brand, model
 * and several observation fields. Every member is a string, numeric ones included, so values
 * arrive already formatted and no arithmetic is done on them here.
 */
using System.Runtime.Serialization;
using Entity;

namespace JalleMex.Reports.Warehouse.Entrada
{
    [DataContract()]
    public class EntPageBodyData
    {
        [DataMember()]
        [DataMemberExtension()]
        public string row_num { get; set; }
        /// <summary>
        /// PartNumber uses the same name as in EntBodyDamagedPartNums, while
        /// EntPageCamposAdicionales calls the same kind of value NumParte.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public string PartNumber { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Descripcion { get; set; }
        /// <summary>
        /// Cantidad, PesoNeto and PesoBruto are text, so a value such as 1,234.50 passes through
        /// exactly as written.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public string Cantidad { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Umed { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Contenedor { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string PesoNeto { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string PesoBruto { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Fraccion { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string PaisOrigen { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Overage { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Shortage { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Damage { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Marca { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Modelo { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string rvnp_observaciones_obs { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string rvnp_observaciones_dam { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string cnp_observaciones { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string IGI { get; set; }
        /// <summary>
        /// NoPL also exists on EntPageHeaderData, and nothing here links the two values.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public string NoPL { get; set; }
        
    }
}
