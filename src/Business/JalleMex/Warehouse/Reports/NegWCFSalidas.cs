/*
 * Returns the Salidas report data for one oc_id, and its labels fetched with the fixed page key
 * RPTSAL.
 */
using System.Data;

namespace Business.JalleMex.Warehouse.Reports.Salidas
{
    public class NegWCFSalidas
    {
        public DataTable GetSalidasDataSource(int oc_id)
        {
            return NegData.Call("USP_Rpt_Salidas_Data", oc_id);
        }

        public DataTable GetSalidasRptLabels(string lc_key)
        {
            return NegData.Call("USP_Page_Labels_Rotated_Get", lc_key, "RPTSAL", null, false);
        }
    }
}
