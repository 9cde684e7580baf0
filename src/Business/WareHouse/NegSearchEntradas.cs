/*
 * Pages and counts entrada search results through one procedure, USP_Entradas_Search. Search
 * forwards the caller's start and length, while SearchCounter fixes them at 1 and reads only
 * totalRows.
 */
using System.Collections.Generic;
using Entity;
using Entity.WareHouse.Entrada.Search;

namespace Business.WareHouse.Entrada.Search
{
    public class NegSearchEntradas
    {
        public List<EntSearchResponse> Search(EntSearchRequest request)
        {
            return NegData.Call("USP_Entradas_Search", request.id_usuario, request.id_cliente, request.Folio,
                request.fecha_inicio, request.fecha_fin, request.start, request.length).GetAsList<EntSearchResponse>();
        }

        /// <summary>
        /// Its filter arguments mirror Search, so the total matches the rows Search pages over.
        /// </summary>
        public int SearchCounter(EntSearchRequest request)
        {
            return NegData.Count("USP_Entradas_Search", request.id_usuario, request.id_cliente, request.Folio,
                request.fecha_inicio, request.fecha_fin, 1, 1);
        }
    }
}
