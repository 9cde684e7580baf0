/*
 * Data contract for one damaged part-number entry: record ids, a float quantity, an OSD type text,
 * the part number and observations.
 */
using System.Runtime.Serialization;
using Entity;

namespace JalleMex.Reports.Warehouse.Entrada
{
    [DataContract()]
    public class EntBodyDamagedPartNums
    {
        [DataMember()]
        [DataMemberExtension()]
        public int OSDNP_Id { get; set; }
        /// <summary>
        /// Cantidad is a float here, while EntPageBodyData carries it as text and
        /// EntPageCamposAdicionales carries it as decimal.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public float Cantidad { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string OSDType { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public int Rv_Id { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string PartNumber { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public int IdNp { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string onp_observaciones { get; set; }
    }
}
