/*
 * Declares the inventory report contracts used around NegWCFInventario. They cover one request
 * with id_cliente and id_usuario, the entry rows of the main report, the part lines under an
 * entry, the NP row shape and its label set. The row types use capitalized property names, unlike
 * the lowercase names of the request. Quantities, weights and values are decimal.
 */
using System.Runtime.Serialization;

namespace Entity.JalleMex.Public.Reportes.Almacen.Inventario
{
    /// <summary>
    /// NegWCFInventario's request overload unpacks these two ids and calls the int overload with
    /// id_cliente first.
    /// </summary>
    [DataContract]
    public class EntReporteInventarioRequest
    {
        [DataMember]
        public int id_cliente { get; set; }
        [DataMember]
        public int id_usuario { get; set; }
    }

    [DataContract]
    public class EntRptInventarioData
    {
        [DataMember, DataMemberExtension]
        public int Ent_Id { get; set; }
        /// <summary>
        /// A string, the same type GetRptInventarioDetalEntradasChild takes as its folio.
        /// </summary>
        [DataMember, DataMemberExtension]
        public string EntFolio { get; set; }
        [DataMember, DataMemberExtension]
        public string FecEntrada { get; set; }
        [DataMember, DataMemberExtension]
        public string Flete { get; set; }
        [DataMember, DataMemberExtension]
        public string Proveedor { get; set; }
        [DataMember, DataMemberExtension]
        public string NumGuia { get; set; }
        [DataMember, DataMemberExtension]
        public string NumCaja { get; set; }
        [DataMember, DataMemberExtension]
        public string NumFactura { get; set; }
        /// <summary>
        /// CountBultos is decimal, while Dias is an int.
        /// </summary>
        [DataMember, DataMemberExtension]
        public decimal CountBultos { get; set; }
        [DataMember, DataMemberExtension]
        public int Dias { get; set; }
        [DataMember, DataMemberExtension]
        public string Ubicacion { get; set; }
        /// <summary>
        /// ValorFactura is decimal, unlike the string NumFactura.
        /// </summary>
        [DataMember, DataMemberExtension]
        public decimal ValorFactura { get; set; }
        [DataMember, DataMemberExtension]
        public string TramiteAduanal { get; set; }
    }

    /// <summary>
    /// Child rows of one entry; NegWCFInventario's child query for them takes an entry folio and a
    /// client id.
    /// </summary>
    [DataContract]
    public class EntRptInventarioDetailChild
    {
        [DataMember, DataMemberExtension]
        public string PartNumber { get; set; }
        [DataMember, DataMemberExtension]
        public string Descripcion { get; set; }
        [DataMember, DataMemberExtension]
        public decimal Cantidad { get; set; }
        [DataMember, DataMemberExtension]
        public string Umed { get; set; }
        [DataMember, DataMemberExtension]
        public string Ubicacion { get; set; }
        [DataMember, DataMemberExtension]
        public decimal PesoNeto { get; set; }
        [DataMember, DataMemberExtension]
        public decimal PesoBruto { get; set; }
        /// <summary>
        /// Overage, Shortage and Damage are decimal like Cantidad, so they can hold fractions.
        /// </summary>
        [DataMember, DataMemberExtension]
        public decimal Overage { get; set; }
        [DataMember, DataMemberExtension]
        public decimal Shortage { get; set; }
        [DataMember, DataMemberExtension]
        public decimal Damage { get; set; }
    }

    /// <summary>
    /// Compared with EntRptInventarioData, this row adds Cliente and drops Flete, NumGuia, NumCaja,
    /// Ubicacion, ValorFactura and TramiteAduanal.
    /// </summary>
    [DataContract]
    public class EntRptInventarioNPResponse
    {
        [DataMember, DataMemberExtension]
        public int Ent_Id { get; set; }
        [DataMember, DataMemberExtension]
        public string EntFolio { get; set; }
        [DataMember, DataMemberExtension]
        public string FecEntrada { get; set; }
        [DataMember, DataMemberExtension]
        public string Cliente { get; set; }
        [DataMember, DataMemberExtension]
        public string Proveedor { get; set; }
        [DataMember, DataMemberExtension]
        public string NumFactura { get; set; }
        [DataMember, DataMemberExtension]
        public decimal CountBultos { get; set; }
        [DataMember, DataMemberExtension]
        public int Dias { get; set; }
    }

    /// <summary>
    /// Holds eight label strings named by code, each marked [DataMember] with DataMemberExtension
    /// like the row types.
    /// </summary>
    [DataContract]
    public class EntRptInvNPLabelsResponse
    {
        [DataMember, DataMemberExtension]
        public string INPTIT { get; set; }
        [DataMember, DataMemberExtension]
        public string INPENT { get; set; }
        [DataMember, DataMemberExtension]
        public string INPFEC { get; set; }
        [DataMember, DataMemberExtension]
        public string INPCLI { get; set; }
        [DataMember, DataMemberExtension]
        public string INPPRV { get; set; }
        [DataMember, DataMemberExtension]
        public string INPFAC { get; set; }
        [DataMember, DataMemberExtension]
        public string INPBUL { get; set; }
        [DataMember, DataMemberExtension]
        public string INPDIA { get; set; }
    }
}
