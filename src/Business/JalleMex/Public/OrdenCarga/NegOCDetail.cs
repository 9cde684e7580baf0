/*
 * Reads one load order by folio: header data in a single call, plus its part-number contents paged
 * by start and length. The count variant passes 1 and 1 and returns the DataTable as is.
 */
using System.Data;
using Entity.JalleMex.Public.OrdenCarga;
using Entity.JalleMex.Public.OrdenCarga.grid;

namespace Business.JalleMex.Public.OrdenCarga
{
    public class NegOCDetail
    {
        public DataTable GetOCHeaderInfo(EntOCDetailRequest request)
        {
            return NegData.Call("USP_OC_Detail_Header", request.folio);
        }

        public DataTable GetOCNumPartContent(EntOCDetailGridRequest request)
        {
            return NegData.Call("USP_OC_Detail_Content", request.folio, request.start, request.length);
        }

        public DataTable GetOCNumPartContentCount(EntOCDetailGridRequest request)
        {
            return NegData.Call("USP_OC_Detail_Content", request.folio, 1, 1);
        }
    }
}
