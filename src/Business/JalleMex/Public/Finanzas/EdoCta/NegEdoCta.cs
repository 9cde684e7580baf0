/*
 * Runs USP_EdoCta_Search three ways with the same user, client and date filters; only the last two
 * arguments change. The page, counter and report variants therefore agree only while their filter
 * lists match.
 */
using System.Data;
using Entity.JalleMex.Public.Finanzas.EdoCta;

namespace Business.JalleMex.Public.Finanzas.EdoCta
{
    public class NegEdoCta
    {
        public DataTable SearchEdoCta(EntEdoCtaSearchRequest request)
        {
            return NegData.Call("USP_EdoCta_Search", request.id_usuario, request.cli_id, request.fecha_inicio, request.fecha_fin, request.start, request.length);
        }

        public DataTable SearchEdoCtaCounter(EntEdoCtaSearchRequest request)
        {
            return NegData.Call("USP_EdoCta_Search", request.id_usuario, request.cli_id, request.fecha_inicio, request.fecha_fin, 1, 1);
        }

        public DataTable SearchEdoCtaRpt(EntEdoCtaSearchRequest request)
        {
            // Passes 1 and -1 where the page call passes start and length.
            return NegData.Call("USP_EdoCta_Search", request.id_usuario, request.cli_id, request.fecha_inicio, request.fecha_fin, 1, -1);
        }
    }
}
