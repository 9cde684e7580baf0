/*
 * Deletes an order through USP_SM_Order_Delete. It reads os_id and id_usuario from the search
 * request type, not from a dedicated delete request.
 */
using Entity;
using Entity.JalleMex.Warehouse.sm.req.delete;
using Entity.JalleMex.Warehouse.sm.req.search;

namespace Business.JalleMex.Warehouse.sm.req.delete
{
    public class NegDelete
    {
        public EntSMreqDelete SM_Order_Delete(EntSMreqSearchRequest request)
        {
            return NegData.Call("USP_SM_Order_Delete", request.os_id, request.id_usuario).GetFirstOrDefault<EntSMreqDelete>();
        }
    }
}
