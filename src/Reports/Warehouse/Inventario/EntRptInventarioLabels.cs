/*
 * Data contract of string members for the inventario report, nearly all named with an INV prefix.
 * Each member is serialized under its own property name, and DataMemberExtension receives no
 * argument on any of them.
 */
using System.Runtime.Serialization;
using Entity;

namespace JalleMex.Reports.Warehouse.Inventario
{
    [DataContract()]
    public class EntRptInventarioLabels
    {
        /// <summary>
        /// INVTIT is declared first, but under alphabetical ordering it is written after INVTIP and
        /// before INVVAL, while ENTTTA is written first of all.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public string INVTIT { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string INVENT { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string INVFEC { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string INVFLE { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string INVPRV { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string INVGUI { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string INVPCK { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string INVCJA { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string INVFAC { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string INVCBU { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string INVTBU { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string INVTIP { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string INVDIA { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string INVLOC { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string INVVAL { get; set; }
        /// <summary>
        /// ENTTTA carries the ENT prefix used by the entrada label type, yet it is declared here as
        /// its own independent member.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public string ENTTTA { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string INVINB { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string INVIFV { get; set; }
        /// <summary>
        /// INVGO is the only five-character name; when members are written alphabetically, INVGO
        /// comes out between INVFLE and INVGUI.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public string INVGO { get; set; }
    }
}
