/*
 * Searches warehouse stock by user, client and part number. The list returns one page mapped to
 * EntSearchResponse. The counter returns an int through NegData.Count from the same procedure,
 * called with 1 and 1 for start and length.
 */
using System.Collections.Generic;
using Entity;
using Entity.JalleMex.Warehouse.Stock.Search;

namespace Business.JalleMex.Warehouse.Stock.Search
{
    public class NegSearch
    {
        public int Get_Stock_Search_Counter(EntSearchRequest request)
        {
            return NegData.Count("USP_Warehouse_Stock_Search", request.id_usuario, request.cli_id, request.num_parte, 1, 1);
        }

        public List<EntSearchResponse> Get_Stock_Search(EntSearchRequest request)
        {
            return NegData.Call("USP_Warehouse_Stock_Search", request.id_usuario, request.cli_id, request.num_parte, request.start, request.length).GetAsList<EntSearchResponse>();
        }
    }
}
