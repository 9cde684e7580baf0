/*
 * Fetches status tree options by passing the search text and lc_key to USP_Warehouse_Status_Tree
 * and mapping the rows to EntSelectOptions.
 */
using System.Collections.Generic;
using Entity;
using Entity.Select2;
using Entity.JalleMex.Public.Select2.Status;

namespace Business.Select2
{
    public class NegSelect2
    {
        public List<EntSelectOptions> GetStatus_Tree(EntSelectOptionsRequest request)
        {
            return NegData.Call("USP_Warehouse_Status_Tree", request.search, request.lc_key).GetAsList<EntSelectOptions>();
        }
    }
}
