/*
 * Deletes one comment by its com_id through USP_SM_Comment_Delete and returns the result as an
 * EntCmmntDeleteResponse.
 */
using Entity;
using Entity.JalleMex.Cmmnts.Delete;

namespace Business.JalleMex.Cmmnts.Delete
{
    public class NegCmmntDelete
    {
        public EntCmmntDeleteResponse Cmmnt_Delete(EntCmmntDeleteRequest request)
        {
            return NegData.Call("USP_SM_Comment_Delete", request.com_id).GetFirstOrDefault<EntCmmntDeleteResponse>();
        }
    }
}
