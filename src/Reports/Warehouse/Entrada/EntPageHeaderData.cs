/*
 * Data contract for the entrada report header: folio, invoice, guide, warehouse, client and
 * supplier data, entry dates, bulk and damage counts, weight and piece totals, inbond details and
 * three *_list_required booleans. Text, numeric and boolean members are mixed, so some totals
 * arrive preformatted while counts stay numeric.
 */
using System.Runtime.Serialization;
using Entity;

namespace JalleMex.Reports.Warehouse.Entrada
{
    [DataContract()]
    public class EntPageHeaderData
    {
        [DataMember()]
        [DataMemberExtension()]
        public string Folio { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NumFactura { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NumGuia { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string AlmacenCve { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string AlmacenDir { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Cliente { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Proveedor { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string ValorFactura { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NumPO { get; set; }
        /// <summary>
        /// FecEntrada is another text date, separate from Ent_Fecha_Date and Ent_Fecha_Time, and
        /// nothing here keeps them consistent.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public string FecEntrada { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NumCaja { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Flete { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Observaciones { get; set; }
        /// <summary>
        /// CountBultos is decimal, while total_piezas, total_pesoneto and total_pesobruto are text,
        /// so only the bulk count is numeric on arrival.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public decimal CountBultos { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public int Ent_Id { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public int Bu_Danados { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public int Bu_SinSello { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string OSD { get; set; }
        /// <summary>
        /// Damage is an int here but a string on EntPageBodyData, so a header value of 2 and a body
        /// value of "2" come from separate members.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public int Damage { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string total_pesoneto { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string total_pesobruto { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string total_piezas { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string TramiteAduanal { get; set; }
        /// <summary>
        /// HasInbond is a plain bool, so the inbond text members below can still be set when it is
        /// false, since nothing here couples them.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public bool HasInbond { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string InbondEtiqueta { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string FecArriboInbond { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string FecInbondCad { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string InbondFolio { get; set; }
        /// <summary>
        /// EsBorrador is false when it is missing from the payload.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public bool EsBorrador { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NoPL { get; set; }
        /// <summary>
        /// These = false initializers match the bool default, so results agree for new instances
        /// and for DataContractSerializer, which skips initializers when it creates an object.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public bool packing_list_required { get; set; } = false;
        [DataMember()]
        [DataMemberExtension()]
        public bool pronums_list_required { get; set; } = false;
        [DataMember()]
        [DataMemberExtension()]
        public bool ca_list_required { get; set; } = false;
        /// <summary>
        /// Entry date and time arrive as two separate strings, and nothing in this class combines
        /// them.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public string Ent_Fecha_Date { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string Ent_Fecha_Time { get; set; }
        /// <summary>
        /// cli_nombre and prv_nombre sit beside Cliente and Proveedor as independent members with
        /// no shared backing value.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public string cli_nombre { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string cli_direccion { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string prv_nombre { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string prv_direccion { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string AlmacenNombre { get; set; }
    }
}
