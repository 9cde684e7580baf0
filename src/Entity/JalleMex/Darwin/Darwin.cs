/*
 * Declares an empty data contract with no members.
 */
using System.Runtime.Serialization;

namespace Entity.JalleMex.Darwin
{
    [DataContract]
    public class EntDwnPecaRequest
    {
    }
}
