/*
 * Searches orders by user, os_id, client, folio, status and date range. The counter passes the
 * same seven filters in the same order, puts 1 and 1 in the start and length positions, and reads
 * an int through NegData.Count.
 */
using System.Collections.Generic;
using Entity;
using Entity.JalleMex.Warehouse.sm.req.search;

namespace Business.JalleMex.Warehouse.sm.req.search
{
    public class NegSearch
    {
        public int Get_sm_req_Search_Counter(EntSMreqSearchRequest request)
        {
            return NegData.Count("USP_SM_Order_Search", request.id_usuario, request.os_id, request.cli_id, request.folio, request.status, request.fecha_inicio, request.fecha_fin, 1, 1);
        }

        public List<EntSMreqSearchResponse> Get_sm_req_Search(EntSMreqSearchRequest request)
        {
            return NegData.Call("USP_SM_Order_Search", request.id_usuario, request.os_id, request.cli_id, request.folio, request.status, request.fecha_inicio, request.fecha_fin, request.start, request.length).GetAsList<EntSMreqSearchResponse>();
        }
    }
}
