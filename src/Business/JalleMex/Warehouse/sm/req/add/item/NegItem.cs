/*
 * Manages the items of one os_id: adding a part at a location with a quantity, paged searching
 * with a counter, and deleting by osi_id. In the search and counter calls, start and length sit
 * third and fourth, before the parte, ubicacion, descripcion and with_totals filters. The counter
 * keeps every filter and replaces only those two with 1 and 1.
 */
using System.Collections.Generic;
using Entity;
using Entity.JalleMex.Warehouse.sm.req.add.item;
using Entity.JalleMex.Warehouse.sm.req.delete;

namespace Business.JalleMex.Warehouse.sm.req.add.item
{
    public class NegItem
    {
        public EntSMreqAddItemListResponse sm_req_item_Add(EntSMreqAddItemListRequest request)
        {
            return NegData.Call("USP_SM_Order_Item_Add", request.os_id, request.parte, request.ubicacion, request.cantidad).GetFirstOrDefault<EntSMreqAddItemListResponse>();
        }

        public List<EntSMreqAddItemListResponse> sm_req_item_Search(EntSMreqAddItemListRequest request)
        {
            return NegData.Call("USP_SM_Order_Items_Search", request.os_id, request.lcc_code, request.start, request.length, request.parte, request.ubicacion, request.descripcion, request.with_totals).GetAsList<EntSMreqAddItemListResponse>();
        }

        public int sm_req_item_Search_Counter(EntSMreqAddItemListRequest request)
        {
            return NegData.Count("USP_SM_Order_Items_Search", request.os_id, request.lcc_code, 1, 1, request.parte, request.ubicacion, request.descripcion, request.with_totals);
        }

        public EntSMreqDelete SM_Order_Item_Delete(EntSMreqAddItemListRequest request)
        {
            return NegData.Call("USP_SM_Order_Item_Delete", request.os_id, request.osi_id).GetFirstOrDefault<EntSMreqDelete>();
        }
    }
}
