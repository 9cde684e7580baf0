/*
 * Gathers the pieces of a warehouse entry report. The labels come from one call, and the header,
 * body, footer, CA fields and damaged part numbers each come from a separate procedure keyed by
 * the same id_entrada.
 */
using System.Data;

namespace Business.JalleMex.Warehouse.Reports.Entradas
{
    public class NegWCFEntrada
    {
        public DataTable GetLabels(string rp_key, string lc_key, int? id_usuario)
        {
            // Passes lc_key before rp_key and forwards the nullable id_usuario, which the other
            // label calls shown leave null.
            return NegData.Call("USP_Page_Labels_Rotated_Get", lc_key, rp_key, id_usuario, false);
        }

        public DataTable GetHeaderInfo(int id_entrada)
        {
            return NegData.Call("USP_Rpt_Entrada_Header", id_entrada);
        }

        public DataTable GetBodyData(int id_entrada)
        {
            return NegData.Call("USP_Rpt_Entrada_Body", id_entrada);
        }

        public DataTable GetFooterData(int id_entrada)
        {
            return NegData.Call("USP_Rpt_Entrada_Footer", id_entrada);
        }

        public DataTable GetCAFields(int id_entrada)
        {
            return NegData.Call("USP_Rpt_Entrada_CA", id_entrada);
        }

        public DataTable GetDamagedNumPartsByEnt(int id_entrada)
        {
            return NegData.Call("USP_Rpt_Entrada_Damaged", id_entrada);
        }
    }
}
