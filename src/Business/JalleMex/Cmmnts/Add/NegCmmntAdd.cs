/*
 * Adds a comment: os_id, id_usuario and comentario go, in that order, to USP_SM_Comment_Add, and
 * the result becomes an EntCmnntAddResponse.
 */
using Entity;
using Entity.JalleMex.Cmmnts.Add;

namespace Business.JalleMex.Cmmnts.Add
{
    public class NegCmmntAdd
    {
        public EntCmnntAddResponse Cmmnt_Add(EntCmnntAddRequest request)
        {
            return NegData.Call("USP_SM_Comment_Add", request.os_id, request.id_usuario, request.comentario).GetFirstOrDefault<EntCmnntAddResponse>();
        }
    }
}
