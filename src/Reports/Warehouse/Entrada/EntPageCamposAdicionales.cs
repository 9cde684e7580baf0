/*
 * Data contract for one additional-field row: Bud_Id, the part number, a decimal quantity, a
 * CA_Etiqueta and CA_Valor pair, and a second id, RbncaId.
 */
using System.Runtime.Serialization;
using Entity;

namespace JalleMex.Reports.Warehouse.Entrada
{
    [DataContract()]
    public class EntPageCamposAdicionales
    {
        [DataMember()]
        [DataMemberExtension()]
        public int Bud_Id { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NumParte { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public decimal Cantidad { get; set; }
        /// <summary>
        /// Label and value are both text, so each row holds exactly one label-value pair.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public string CA_Etiqueta { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string CA_Valor { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public int RbncaId { get; set; }
    }
}
