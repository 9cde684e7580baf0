/*
 * Reads one pronum's general data, its paged contents with an int count through NegData.Count, and
 * its OCs. The content and OC calls take the general-data response type, so pronum, start and
 * length travel on that object.
 */
using System.Data;
using Entity.JalleMex.Public.Pronum;

namespace Business.JalleMex.Public.Pronum
{
    public class NegPronum
    {
        public DataTable GetPronumDetailGeneralData(EntPronumDetailRequest request)
        {
            return NegData.Call("USP_Pronum_Detail_General", request.pronum);
        }

        public DataTable GetPronumDetailContent(EntPronumDetailGeneralDataResponse request)
        {
            return NegData.Call("USP_Pronum_Detail_Content", request.pronum, request.start, request.length);
        }

        public int GetPronumDetailContent_Count(EntPronumDetailGeneralDataResponse request)
        {
            return NegData.Count("USP_Pronum_Detail_Content", request.pronum, 1, 1);
        }

        public DataTable GetPronumDetailOCs(EntPronumDetailGeneralDataResponse request)
        {
            return NegData.Call("USP_Pronum_Detail_OCs", request.pronum);
        }
    }
}
