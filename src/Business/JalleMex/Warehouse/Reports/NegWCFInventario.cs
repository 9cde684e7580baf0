/*
 * Supplies inventory report data and label sets. USP_Rpt_Inventario_Entradas serves both the
 * summary and the detail entries, which differ only in the trailing true or false. Each label
 * method passes a fixed page key to USP_Page_Labels_Rotated_Get after the caller's lc_key.
 */
using System.Data;
using Entity.JalleMex.Public.Reportes.Almacen.Inventario;

namespace Business.JalleMex.Warehouse.Reports.Inventario
{
    public class NegWCFInventario
    {
        public DataTable GetRptInventarioData(int id_cliente, int id_usuario)
        {
            return NegData.Call("USP_Rpt_Inventario_Entradas", id_cliente, id_usuario, true);
        }

        /// <summary>
        /// Unpacks the request and delegates, so both overloads reach the same procedure with true.
        /// </summary>
        public DataTable GetRptInventarioData(EntReporteInventarioRequest request)
        {
            return GetRptInventarioData(request.id_cliente, request.id_usuario);
        }

        public DataTable GetRptInventarioLabels(string lc_key)
        {
            return NegData.Call("USP_Page_Labels_Rotated_Get", lc_key, "RPTINV", null, false);
        }

        public DataTable GetInventarioNP(EntReporteInventarioRequest request)
        {
            return NegData.Call("USP_Rpt_Inventario_NP", request.id_cliente, request.id_usuario);
        }

        public DataTable GetInventarioNP_Labels(string lc_key)
        {
            return NegData.Call("USP_Page_Labels_Rotated_Get", lc_key, "RPTINVNP", null, false);
        }

        public DataTable GetRptInventarioDetailEntradas(int id_cliente, int id_usuario)
        {
            return NegData.Call("USP_Rpt_Inventario_Entradas", id_cliente, id_usuario, false);
        }

        /// <summary>
        /// Sends the entry folio and then the client id to fetch the child rows of one entry.
        /// </summary>
        public DataTable GetRptInventarioDetalEntradasChild(string entFolio, int idCliente)
        {
            return NegData.Call("USP_Rpt_Inventario_Child", entFolio, idCliente);
        }

        public DataTable GetRptInventarioDetailLabels(string lc_key)
        {
            return NegData.Call("USP_Page_Labels_Rotated_Get", lc_key, "RPTINVD", null, false);
        }
    }
}
