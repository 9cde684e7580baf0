/*
 * Pages through the comments of one os_id. Cmmnt_Search passes the request's start and length; the
 * counter runs the same procedure through NegData.Count with 1 and 1 in those positions.
 */
using System.Collections.Generic;
using Entity;
using Entity.JalleMex.Cmmnts.Search;

namespace Business.JalleMex.Cmmnts.Search
{
    public class NegCmmntSearch
    {
        public int Cmmnt_Search_Counter(EntCmnntSearchRequest request)
        {
            return NegData.Count("USP_SM_Comment_Search", request.os_id, 1, 1);
        }

        public List<EntCmnntSearchResponse> Cmmnt_Search(EntCmnntSearchRequest request)
        {
            return NegData.Call("USP_SM_Comment_Search", request.os_id, request.start, request.length).GetAsList<EntCmnntSearchResponse>();
        }
    }
}
