/*
 * Stores an order's header fields through USP_SM_Order_Save. SM_Order_Send and SM_Order_Save send
 * identical arguments and differ only in the final flag: true for Send, false for Save.
 */
using Entity;
using Entity.JalleMex.Warehouse.sm.req.save;

namespace Business.JalleMex.Warehouse.sm.req.save
{
    public class NegSave
    {
        public EntSMreqSaveResponse SM_Order_Send(EntSMreqSaveRequest request)
        {
            return NegData.Call("USP_SM_Order_Save", request.os_id, request.id_usuario, request.flt_id, request.ram_id, request.fecha_programada, true).GetFirstOrDefault<EntSMreqSaveResponse>();
        }

        public EntSMreqSaveResponse SM_Order_Save(EntSMreqSaveRequest request)
        {
            return NegData.Call("USP_SM_Order_Save", request.os_id, request.id_usuario, request.flt_id, request.ram_id, request.fecha_programada, false).GetFirstOrDefault<EntSMreqSaveResponse>();
        }
    }
}
