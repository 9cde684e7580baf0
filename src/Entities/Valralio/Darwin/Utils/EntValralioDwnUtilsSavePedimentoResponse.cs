/*
 * Empty subclass that exposes the same-named base response type in this namespace and adds no
 * members.
 */
using Entity.JalleMex.Darwin.Utils;

namespace JalleMex.Entities.Valralio.Darwin.Utils
{
    public class EntValralioDwnUtilsSavePedimentoResponse :
        Entity.JalleMex.Darwin.Utils.EntValralioDwnUtilsSavePedimentoResponse
    {
    }
}
