/*
 * Declares two empty subclasses that expose inherited request and response types here unchanged.
 */
namespace JalleMex.Entities.Public.Expediente
{
    public class EntWCFExpRequest : Entity.JalleMex.Public.Expediente.EntExpRequest
    {
    }

    public class EntWCFExpResponse : Entity.JalleMex.Public.Expediente.EntGridExpResponse
    {
    }
}
