/*
 * Creates an sm order from user, client, flt_id, ram_id and fecha_programada through
 * USP_SM_Order_Add, returning an EntSMreqAddResponse.
 */
using Entity;
using Entity.JalleMex.Warehouse.sm.req.add;

namespace Business.JalleMex.Warehouse.sm.req.add
{
    public class NegAdd
    {
        public EntSMreqAddResponse sm_req_Add(EntSMreqAddRequest request)
        {
            return NegData.Call("USP_SM_Order_Add", request.id_usuario, request.cli_id, request.flt_id, request.ram_id, request.fecha_programada).GetFirstOrDefault<EntSMreqAddResponse>();
        }
    }
}
