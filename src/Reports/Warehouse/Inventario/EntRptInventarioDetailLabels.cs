/*
 * Holds a flat set of string values as a serializable data contract, one settable property per
 * value and no logic of its own, so callers fill and read the properties directly.
 */
using System.Runtime.Serialization;
using System.Web;
using System.Web.UI.WebControls;
using Business;
using Entity;

namespace JalleMex.Reports.Warehouse.Inventario
{
    /// <summary>
    /// Because the class uses DataContract, only members marked DataMember are serialized, and with
    /// no Name given each is written under its property name, so renaming a property changes the
    /// serialized key that consumers see.
    /// </summary>
    [DataContract]
    public class EntRptInventarioDetailLabels
    {

        /// <summary>
        /// No Order is set on any member, so DataContractSerializer writes them alphabetically
        /// rather than in declaration order, and a property's place in this list does not decide
        /// its place in the output.
        /// </summary>
        [DataMember, DataMemberExtension]
        public string ENTFCH { set; get; }
        [DataMember, DataMemberExtension]
        public string ENTNGI { set; get; }
        [DataMember, DataMemberExtension]
        public string CAPART { set; get; }
        [DataMember, DataMemberExtension]
        public string INVENT { set; get; }
        [DataMember, DataMemberExtension]
        public string INVPRV { set; get; }
        [DataMember, DataMemberExtension]
        public string INVFLE { set; get; }
        [DataMember, DataMemberExtension]
        public string INVPCK { set; get; }
        [DataMember, DataMemberExtension]
        public string INVFAC { set; get; }
        [DataMember, DataMemberExtension]
        public string INVCBU { set; get; }
        [DataMember, DataMemberExtension]
        public string INVDIA { set; get; }
        [DataMember, DataMemberExtension]
        public string INVLOC { set; get; }
        [DataMember, DataMemberExtension]
        public string INVDSE { set; get; }
        [DataMember, DataMemberExtension]
        public string INVDDS { set; get; }
        [DataMember, DataMemberExtension]
        public string INVDNL { set; get; }
        [DataMember, DataMemberExtension]
        public string INVDTE { set; get; }
        [DataMember, DataMemberExtension]
        public string INVDTB { set; get; }
        [DataMember, DataMemberExtension]
        public string INVDPN { set; get; }
        [DataMember, DataMemberExtension]
        public string INVDTT { set; get; }
        [DataMember, DataMemberExtension]
        public string INVDUM { set; get; }
        [DataMember, DataMemberExtension]
        public string ENTOBS { set; get; }
        [DataMember, DataMemberExtension]
        public string ENTTTA { set; get; }
        [DataMember, DataMemberExtension]
        public string INVDCN { set; get; }
        [DataMember, DataMemberExtension]
        public string INVDPR { set; get; }
        [DataMember, DataMemberExtension]
        public string INVCPN { set; get; }
        [DataMember, DataMemberExtension]
        public string INVINB { set; get; }
        [DataMember, DataMemberExtension]
        public string INVIFV { set; get; }
        [DataMember, DataMemberExtension]
        public string INVGO { set; get; }
        /// <summary>
        /// Like the others, this property has no initializer and stays null until assigned, so
        /// readers must handle null for any value that was never set.
        /// </summary>
        [DataMember, DataMemberExtension]
        public string OVR { set; get; }
        [DataMember, DataMemberExtension]
        public string SHRTR { set; get; }
        [DataMember, DataMemberExtension]
        public string DMGD { set; get; }

      
    }
}
