/*
 * Empty data-contract subclass of a same-named base. The base is fully qualified because the bare
 * name would bind to this class.
 */
using Entity.JalleMex.Darwin.Utils;
using System.Runtime.Serialization;
using System.ServiceModel;
 
using System.Xml.Serialization;

namespace JalleMex.Entities.Valralio.Darwin.Utils
{
    [DataContract()]
    public class EntValralioDwnUtilsSavePedimentoRequest :
        Entity.JalleMex.Darwin.Utils.EntValralioDwnUtilsSavePedimentoRequest
    {
    }
}
