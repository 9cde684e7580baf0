/*
 * Data contract for one client list row, holding Clave, NombreCliente and RFC, each serialized as
 * text under its property name.
 */
using System.Runtime.Serialization;
using Entity;

namespace JalleMex.Reports.DARWIN.PECA
{
    [DataContract()]
    public class EntDarwinListaClientes
    {
        [DataMember()]
        [DataMemberExtension()]
        public string Clave { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string NombreCliente { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string RFC { get; set; }
    }
}
