/*
 * Fetches a warehouse layout for one user, client and date range from USP_Warehouse_Layout and
 * returns the raw table.
 */
using System.Data;
using Entity.JalleMex.Public.Reportes.Almacen.Entradas.Layout;

namespace Business.JalleMex.Public.Reportes.Almacen.Entradas.Layout
{
    public class NegRptLayout
    {
        public DataTable GetLayout(EntRptLayoutRequest request)
        {
            return NegData.Call("USP_Warehouse_Layout", request.id_usuario, request.cli_id, request.fecha_inicio, request.fecha_fin);
        }
    }
}
