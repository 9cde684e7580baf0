/*
 * Data contract of string members for the entrada report, grouped by name prefix into ENT, NP, CA
 * and RE codes plus a few named members. Each member is serialized under its property name; most
 * give DataMemberExtension no argument, while Glosario, hintOSD and hintNoPL pass a DataField code
 * that differs from the property name. Renaming a member therefore changes its contract name, and
 * for those three the DataField string is a separate value that must be kept in step by hand.
 */
using System.Runtime.Serialization;
using Entity;

namespace JalleMex.Reports.Warehouse.Entrada
{
    [DataContract()]
    public class EntRptEntradaLabels
    {
        /// <summary>
        /// ENT-prefixed members open the list, but they share only the prefix and hold independent
        /// values.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public string ENTNUM { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTIMP { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTPRV { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTLFL { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTNCJ { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTALM { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTFCH { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTFCT { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTNGI { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTNPO { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTOBS { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTTBU { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTTPZ { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTPNT { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTPNB { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTCAP { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTREV { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTREC { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTLIB { get; set; }
        /// <summary>
        /// NP-prefixed members follow: NPPART through NPPAIS form one contiguous run, and NPMARC
        /// and NPMDL are declared further down.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public string NPPART { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NPDESC { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NPCANT { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NPUMD { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NPPRES { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NPPNET { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NPPBRU { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NPFRAC { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NPPAIS { get; set; }
        /// <summary>
        /// RENPIG uses an RE prefix, and so does REDSC at the end of the class.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public string RENPIG { get; set; }
        /// <summary>
        /// CA-prefixed members run contiguously from CAPART to CADTL.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public string CAPART { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string CAPREG { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string CACANT { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string CATCA { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string CAVAL { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string CADTL { get; set; }
        /// <summary>
        /// After the CA run the list returns to ENT members. When DataContractSerializer writes
        /// members without an Order, it sorts them alphabetically, so ENTBDA is written before
        /// ENTCAP even though it is declared later.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public string ENTBDA { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTBSE { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTDAM { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NPMARC { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NPMDL { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTFV { get; set; }
        /// <summary>
        /// Here the contract name is Glosario while the DataField given is ENTGLO, so the two names
        /// for this value differ.
        /// </summary>
        [DataMember()]
        [DataMemberExtension(DataField = "ENTGLO")]
        public string Glosario { get; set; }
        /// <summary>
        /// Same pattern: the contract name is hintOSD and the DataField is ENTOSD.
        /// </summary>
        [DataMember()]
        [DataMemberExtension(DataField = "ENTOSD")]
        public string hintOSD { get; set; }
        /// <summary>
        /// Same pattern: the contract name is hintNoPL and the DataField is ENTWPL, a code that
        /// does not follow from the property name.
        /// </summary>
        [DataMember()]
        [DataMemberExtension(DataField = "ENTWPL")]
        public string hintNoPL { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTOBP { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTOBC { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ENTTOT { get; set; }
        /// <summary>
        /// REDSC is a plain string like the rest, serialized under its own name.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public string REDSC { get; set; }
    }
}
