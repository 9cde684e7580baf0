/*
 * Searches Recibo records by user, client, folio and date range. The list and the counter call
 * USP_Warehouse_Recibo_Search with identical filters; the counter swaps start and length for 1 and
 * 1 and uses NegData.Count. A new filter must therefore be added to both calls.
 */
using System.Collections.Generic;
using Entity;
using Entity.JalleMex.Warehouse.rec.Search;

namespace Business.JalleMex.Warehouse.rec.Search
{
    public class NegSearch
    {
        public int Get_Recibo_Search_Counter(EntRecSearchRequest request)
        {
            return NegData.Count("USP_Warehouse_Recibo_Search", request.id_usuario, request.cli_id, request.folio, request.fecha_inicio, request.fecha_fin, 1, 1);
        }

        public List<EntRecSearchResponse> Get_Recibo_Search(EntRecSearchRequest request)
        {
            return NegData.Call("USP_Warehouse_Recibo_Search", request.id_usuario, request.cli_id, request.folio, request.fecha_inicio, request.fecha_fin, request.start, request.length).GetAsList<EntRecSearchResponse>();
        }
    }
}
