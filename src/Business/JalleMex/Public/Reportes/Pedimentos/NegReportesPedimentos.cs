/*
 * Five report methods share the private Call helper. That helper sends id_usuario, clientes,
 * fecha_inicio and fecha_fin to whichever procedure it is given, so the five stay in step when
 * that argument list changes.
 */
using System.Data;
using Entity.JalleMex.Public.Reportes.Pedimentos;

namespace Business.JalleMex.Public.Reportes.Pedimentos
{
    public class NegReportesPedimentos
    {
        public DataTable GetLabels(string pg_key, string lc_key)
        {
            // lc_key goes before pg_key, the reverse of the parameter order, and null and false
            // follow.
            return NegData.Call("USP_Page_Labels_Rotated_Get", lc_key, pg_key, null, false);
        }

        public DataTable GetA24Data(EntReportePedimentoRequest request)
        {
            return Call("USP_Customs_A24", request);
        }

        public DataTable GetStatusPedimentoSOIA(EntReportePedimentoRequest request)
        {
            return Call("USP_Customs_SOIA", request);
        }

        public DataTable GetPedimentosIVA(EntReportePedimentoRequest request)
        {
            return Call("USP_Customs_IVA", request);
        }

        public DataTable GetInfoPageFilterSelected(EntReportePedimentoRequest request)
        {
            return Call("USP_Customs_Filters", request);
        }

        public DataTable GetPedimentosPagados(EntReportePedimentoRequest request)
        {
            return Call("USP_Customs_Pagados", request);
        }

        /// <summary>
        /// Static because it touches no instance state.
        /// </summary>
        private static DataTable Call(string procedure, EntReportePedimentoRequest request)
        {
            return NegData.Call(procedure, request.id_usuario, request.clientes, request.fecha_inicio, request.fecha_fin);
        }
    }
}
