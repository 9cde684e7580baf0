/*
 * Supplies dropdown options for fleteras, proveedores and rampas. Each has its own procedure that
 * receives the search text and the start and length paging values. Proveedores and rampas also
 * forward request.parent to their procedure.
 */
using System.Collections.Generic;
using Entity;
using Entity.Select2;
using Entity.JalleMex.Common.Select2.Query;

namespace Business.WareHouse.Selects.Catalogo
{
    public class NegSelectsCatalogo
    {
        public List<EntSelectOptions> GetListFleteras(EntSelectQuery request)
        {
            return NegData.Call("USP_Warehouse_Sel_Fleteras", request.search, request.start, request.length).GetAsList<EntSelectOptions>();
        }

        public List<EntSelectOptions> GetListProveedores(EntSelectNestedQuery request)
        {
            return NegData.Call("USP_Warehouse_Sel_Proveedores", request.search, request.parent, request.start, request.length).GetAsList<EntSelectOptions>();
        }

        public List<EntSelectOptions> GetRampas(EntSelectNestedQuery request)
        {
            return NegData.Call("USP_Warehouse_Sel_Rampas", request.search, request.parent, request.start, request.length).GetAsList<EntSelectOptions>();
        }
    }
}
