/*
 * Pages and counts salida search results through USP_Salidas_Search. The search passes the
 * caller's start and length, and the counter passes 1, 1 because only the totalRows value of the
 * first row is used.
 */
using System.Collections.Generic;
using Entity;
using Entity.WareHouse.Salida.Busqueda;

namespace Business.WareHouse.Salida.Busqueda
{
    public class NegSearchSalidas
    {
        public List<EntGridSearchResponseSalidas> SearchSalidas(EntGridSearchRequestSalidas request)
        {
            return NegData.Call("USP_Salidas_Search", request.id_usuario, request.id_cliente, request.Folio,
                request.fecha_inicio, request.fecha_fin, request.start, request.length).GetAsList<EntGridSearchResponseSalidas>();
        }

        /// <summary>
        /// Any filter added to SearchSalidas has to be added here as well, or the count and the
        /// grid will disagree.
        /// </summary>
        public int SearchSalidasCounter(EntGridSearchRequestSalidas request)
        {
            return NegData.Count("USP_Salidas_Search", request.id_usuario, request.id_cliente, request.Folio,
                request.fecha_inicio, request.fecha_fin, 1, 1);
        }
    }
}
