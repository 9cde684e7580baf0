/*
 * Thin adapters, one per namespace. Each GetData forwards its arguments in order to NegData.Call
 * under a fixed procedure name and returns the resulting DataTable. Because the arguments are
 * passed positionally, reordering a GetData parameter list changes which value lands in which slot
 * of the call.
 */
using System.Data;
using Business;

namespace JalleMex.Reports.Warehouse.sm.DsLabelsTableAdapters
{
    public class USP_Page_Labels_Rotated_GetTableAdapter
    {
        /// <summary>
        /// usr_id and show_keys are nullable and are passed through as given, null included.
        /// </summary>
        public DataTable GetData(string lc_key, string pg_key, int? usr_id, bool? show_keys)
        {
            return NegData.Call("USP_Page_Labels_Rotated_Get", lc_key, pg_key, usr_id, show_keys);
        }
    }
}

namespace JalleMex.Reports.Warehouse.sm.DsHeaderTableAdapters
{
    public class USP_SM_Rpt_Order_HeaderTableAdapter
    {
        public DataTable GetData(int os_id, string lcc_code)
        {
            return NegData.Call("USP_SM_Rpt_Order_Header", os_id, lcc_code);
        }
    }
}

namespace JalleMex.Reports.Warehouse.sm.DsItemsTableAdapters
{
    public class USP_SM_Order_Items_SearchTableAdapter
    {
        public DataTable GetData(int os_id, string lcc_code, int start, int length, string parte, string ubicacion, string descripcion, bool with_totals)
        {
            return NegData.Call("USP_SM_Order_Items_Search", os_id, lcc_code, start, length, parte, ubicacion, descripcion, with_totals);
        }
    }
}

namespace JalleMex.Reports.Warehouse.sm.DsCommentsTableAdapters
{
    public class USP_SM_Rpt_Order_CommentsTableAdapter
    {
        public DataTable GetData(int os_id, string lcc_code)
        {
            return NegData.Call("USP_SM_Rpt_Order_Comments", os_id, lcc_code);
        }
    }
}
