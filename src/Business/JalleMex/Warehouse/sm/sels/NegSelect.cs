/*
 * Feeds nested select boxes with stock part numbers and warehouse locations. Both methods send
 * search, parent, start and length, in that order, and map the rows to EntSelectOptions.
 */
using System.Collections.Generic;
using Entity;
using Entity.Select2;
using Entity.JalleMex.Common.Select2.Query;

namespace Business.JalleMex.Warehouse.sm.sels
{
    public class NegSelect
    {
        public List<EntSelectOptions> GetSelOptions_PartNumbers_Stock(EntSelectNestedQuery request)
        {
            return NegData.Call("USP_Warehouse_Sel_PartNumbers", request.search, request.parent, request.start, request.length).GetAsList<EntSelectOptions>();
        }

        public List<EntSelectOptions> GetSelOptions_Locations(EntSelectNestedQuery request)
        {
            return NegData.Call("USP_Warehouse_Sel_Locations", request.search, request.parent, request.start, request.length).GetAsList<EntSelectOptions>();
        }
    }
}
