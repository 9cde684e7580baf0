/*
 * Supply-order contracts, grouped by namespace into search, add, add.item, delete and save. The
 * add response returns an os_id, os_folio and status. The item-list and save requests both take an
 * os_id, and the save response inherits the add response without adding anything. Members that may
 * be left out are int?, DateTime? or strings, while plain int and bool members read 0 or false
 * when absent.
 */
using System;
using System.Runtime.Serialization;

namespace Entity.JalleMex.Warehouse.sm.req.search
{
    [DataContract]
    public class EntSMreqSearchRequest
    {
        [DataMember]
        public int id_usuario { get; set; }
        [DataMember]
        public int os_id { get; set; }
        [DataMember]
        public int? cli_id { get; set; }
        [DataMember]
        public string folio { get; set; }
        [DataMember]
        public int? status { get; set; }
        /// <summary>
        /// Dates here are DateTime? rather than the strings used in the report requests, so they
        /// are parsed when the object is deserialized and may be null.
        /// </summary>
        [DataMember]
        public DateTime? fecha_inicio { get; set; }
        [DataMember]
        public DateTime? fecha_fin { get; set; }
        [DataMember]
        public int start { get; set; }
        [DataMember]
        public int length { get; set; }
    }

    [DataContract]
    public class EntSMreqSearchResponse
    {
        [DataMember, DataMemberExtension]
        public int os_id { get; set; }
        [DataMember, DataMemberExtension]
        public string os_folio { get; set; }
        [DataMember, DataMemberExtension]
        public string cli_nombre { get; set; }
        [DataMember, DataMemberExtension]
        public int status { get; set; }
        /// <summary>
        /// flt_id and ram_id are plain ints in this row but int? in the add and save requests, so a
        /// row cannot show them as absent.
        /// </summary>
        [DataMember, DataMemberExtension]
        public int flt_id { get; set; }
        [DataMember, DataMemberExtension]
        public int ram_id { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha_programada { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha { get; set; }
    }
}

namespace Entity.JalleMex.Warehouse.sm.req.add
{
    [DataContract]
    public class EntSMreqAddRequest
    {
        [DataMember]
        public int id_usuario { get; set; }
        [DataMember]
        public int cli_id { get; set; }
        [DataMember]
        public int? flt_id { get; set; }
        [DataMember]
        public int? ram_id { get; set; }
        /// <summary>
        /// flt_id, ram_id and fecha_programada have the same names and nullable types as in
        /// EntSMreqSaveRequest.
        /// </summary>
        [DataMember]
        public DateTime? fecha_programada { get; set; }
    }

    [DataContract]
    public class EntSMreqAddResponse
    {
        [DataMember, DataMemberExtension]
        public int os_id { get; set; }
        [DataMember, DataMemberExtension]
        public string os_folio { get; set; }
        [DataMember, DataMemberExtension]
        public int status { get; set; }
    }
}

namespace Entity.JalleMex.Warehouse.sm.req.add.item
{
    /// <summary>
    /// Carries every argument of USP_SM_Order_Items_SearchTableAdapter.GetData (os_id, lcc_code,
    /// start, length, parte, ubicacion, descripcion, with_totals). osi_id and cantidad are the two
    /// members that call does not take.
    /// </summary>
    [DataContract]
    public class EntSMreqAddItemListRequest
    {
        [DataMember]
        public int os_id { get; set; }
        [DataMember]
        public int osi_id { get; set; }
        [DataMember]
        public string parte { get; set; }
        [DataMember]
        public string ubicacion { get; set; }
        [DataMember]
        public string descripcion { get; set; }
        [DataMember]
        public decimal cantidad { get; set; }
        [DataMember]
        public string lcc_code { get; set; }
        /// <summary>
        /// A plain bool, so it reads false when left out.
        /// </summary>
        [DataMember]
        public bool with_totals { get; set; }
        [DataMember]
        public int start { get; set; }
        [DataMember]
        public int length { get; set; }
    }

    [DataContract]
    public class EntSMreqAddItemListResponse
    {
        [DataMember, DataMemberExtension]
        public int osi_id { get; set; }
        [DataMember, DataMemberExtension]
        public string parte { get; set; }
        [DataMember, DataMemberExtension]
        public string ubicacion { get; set; }
        [DataMember, DataMemberExtension]
        public string descripcion { get; set; }
        [DataMember, DataMemberExtension]
        public decimal cantidad { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha { get; set; }
        /// <summary>
        /// total_cantidad is carried on every row next to that row's own cantidad.
        /// </summary>
        [DataMember, DataMemberExtension]
        public decimal total_cantidad { get; set; }
    }
}

namespace Entity.JalleMex.Warehouse.sm.req.delete
{
    [DataContract]
    public class EntSMreqDelete
    {
        [DataMember, DataMemberExtension]
        public int rows_affected { get; set; }
    }
}

namespace Entity.JalleMex.Warehouse.sm.req.save
{
    [DataContract]
    public class EntSMreqSaveRequest
    {
        [DataMember]
        public int os_id { get; set; }
        [DataMember]
        public int id_usuario { get; set; }
        [DataMember]
        public int? flt_id { get; set; }
        [DataMember]
        public int? ram_id { get; set; }
        [DataMember]
        public DateTime? fecha_programada { get; set; }
    }

    /// <summary>
    /// Inherits os_id, os_folio and status from EntSMreqAddResponse and declares nothing, so any
    /// member added to the add response also appears in save responses.
    /// </summary>
    [DataContract]
    public class EntSMreqSaveResponse : add.EntSMreqAddResponse
    {
    }
}
