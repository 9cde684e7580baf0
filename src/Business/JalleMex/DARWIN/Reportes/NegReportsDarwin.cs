/*
 * Hands lists of RFC strings, customs entry keys and user data to four stored procedures. Each
 * result comes back as an untyped DataTable with no mapping.
 */
using System.Collections.Generic;
using System.Data;
using Entity.JalleMex.Darwin.Utils;

namespace Business.JalleMex.DARWIN.Reportes
{
    public class NegReportsDarwin
    {
        public DataTable GetListaClientesDarwin(List<string> rfcs)
        {
            return NegData.Call("USP_Customs_Darwin_Clientes", rfcs);
        }

        public DataTable Valralio_Utils_GetPedimentos(string pedimento, string aduana, string anio, int partidas)
        {
            return NegData.Call("USP_Customs_Darwin_Pedimentos", pedimento, aduana, anio, partidas);
        }

        /// <summary>
        /// Only pedimento, aduana, anio, partidas and usuario are sent, in that order. The
        /// procedure's table is returned, not the response type declared beside the request.
        /// </summary>
        public DataTable VALRALIO_Darwin_Utils_EditarPartidasPedimento(EntValralioDwnUtilsSavePedimentoRequest request)
        {
            return NegData.Call("USP_Customs_Darwin_Partidas_Save", request.pedimento, request.aduana, request.anio, request.partidas, request.usuario);
        }

        /// <summary>
        /// id_cliente is nullable, so null is handed to NegData.Call unchanged.
        /// </summary>
        public DataTable GetListRFCsFromValralioToDarwin(List<string> rfcs, int id_usuario, int? id_cliente)
        {
            return NegData.Call("USP_Customs_Valralio_RFCs", rfcs, id_usuario, id_cliente);
        }
    }
}
