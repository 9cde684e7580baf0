/*
 * Empty data-contract subclass that republishes the inherited PECA request unchanged.
 */
using System.Runtime.Serialization;
using Entity.JalleMex.Darwin;

namespace JalleMex.Reports.DARWIN.PECA
{
    [DataContract()]
    public class EntPecaRequest : EntDwnPecaRequest
    {
    }
}
