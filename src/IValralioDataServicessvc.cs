/*
 * Declares a second WCF contract for warehouse report pages and searches. Entry reports are
 * fetched piece by piece with the same id_entrada: header, body, footer, extra fields and damaged
 * part numbers. Exit and inventory data are keyed by oc_id or by client and user ids, and each has
 * a label lookup keyed by lc_key. The searches pair a list operation with an int counter over the
 * same request type.
 */
using Entity.Select2;
using Entity.WareHouse.Entrada.Search;
using Entity.WareHouse.Salida.Busqueda;
using Entity.JalleMex.Cmmnts.Add;
using Entity.JalleMex.Cmmnts.Delete;
using Entity.JalleMex.Cmmnts.Search;
using Entity.JalleMex.Common.Select2.Query;
using Entity.JalleMex.Darwin.Utils;
using Entity.JalleMex.Public.ADP.Expediente;
using Entity.JalleMex.Public.Expediente;
using Entity.JalleMex.Public.Expediente.Descarga;
using Entity.JalleMex.Public.Finanzas.EdoCta;
using Entity.JalleMex.Public.Finanzas.Facturacion;
using Entity.JalleMex.Public.Finanzas.Facturacion.Abonos;
using Entity.JalleMex.Public.Finanzas.Facturacion.Depositos;
using Entity.JalleMex.Public.Finanzas.Facturacion.PedFct;
using Entity.JalleMex.Public.OrdenCarga;
using Entity.JalleMex.Public.OrdenCarga.grid;
using Entity.JalleMex.Public.Pronum;
using Entity.JalleMex.Public.Reportes.Almacen.Entradas.Layout;
using Entity.JalleMex.Public.Reportes.Almacen.Inventario;
using Entity.JalleMex.Public.Reportes.Pedimentos;
using Entity.JalleMex.Public.Reportes.Pedimentos.Responses;
using Entity.JalleMex.Public.Select2.Status;
using Entity.JalleMex.Warehouse.rec.Search;
using Entity.JalleMex.Warehouse.sm.req.add;
using Entity.JalleMex.Warehouse.sm.req.@add.item;
using Entity.JalleMex.Warehouse.sm.req.delete;
using Entity.JalleMex.Warehouse.sm.req.save;
using Entity.JalleMex.Warehouse.sm.req.search;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using JalleMex.Entities.Valralio.Darwin.Utils;
using JalleMex.Reports.Warehouse;
using JalleMex.Reports.Warehouse.Entrada;
using JalleMex.Reports.Warehouse.Inventario;
using JalleMex.Reports.Warehouse.Salidas;

namespace JalleMex
{
    /// <summary>
    /// Every method carries OperationContract, so WCF exposes each one through this contract.
    /// </summary>
    [ServiceContract]
    public interface IValralioDataServicessvc
    {

        #region MODULE Entradas
        //Header Info
        [OperationContract]
        List<EntRptEntradaLabels> GetRptLabels(string rp_key,string lc_key,int? id_usuario); 

        /// <summary>
        /// Header, body, footer and extra-field calls all take the same id_entrada, so a full entry
        /// report needs several calls.
        /// </summary>
        [OperationContract]
        List<EntPageHeaderData> GetHeaderInfo(int id_entrada);

        //Detail data
        [OperationContract]
        List<EntPageBodyData> GetBodyData(int id_entrada);

        //FOOTER
        [OperationContract]
        List<EntPageFooterData> GetFooterData(int id_entrada);

        //Campos Adicinoales
        [OperationContract]
        List<EntPageCamposAdicionales> GetCAFields(int id_entrada);

        //Numeros de parte daÑados por entrada
        [OperationContract]
        List<EntBodyDamagedPartNums> GetDamagedNumPartsByEnt(int id_entrada); 
        #endregion

        #region Modulo Salidas
        /// <summary>
        /// Returns a list for a single oc_id.
        /// </summary>
        [OperationContract]
        List<EntPageSalidas> GetPageSalidas(int oc_id);


        /// <summary>
        /// The label lookup for GetPageSalidas, keyed only by lc_key.
        /// </summary>
        [OperationContract]        
        List<EntPageSalidaLabels> GetPageSalidasLabels(string lc_key);

        #endregion

        #region Modulo Inventario
        /// <summary>
        /// Has the same parameters and return type as GetInventarioDetailEntrada.
        /// </summary>
        [OperationContract]
        List<EntRptInventarioData> GetInventarioData(int id_cliente, int id_usuario);

        [OperationContract]
        List<EntRptInventarioLabels> GetInventarioLabels(string lc_key);

        /// <summary>
        /// Same signature as the operation of this name in IProformasDataService.
        /// </summary>
        [OperationContract]
        List<EntRptInventarioNPResponse> ValralioDS_GetInventario_NP(EntReporteInventarioRequest request);

        [OperationContract]
        List<EntRptInvNPLabelsResponse> ValralioDS_GetInventario_NP_Labels(string lc_key);

        [OperationContract]
        List<EntRptInventarioData> GetInventarioDetailEntrada(int id_cliente, int id_usuario);

        /// <summary>
        /// Takes the folio first and the client id second, the reverse of GetInventarioDetailedData
        /// in the other contract.
        /// </summary>
        [OperationContract]
        List<EntRptInventarioDetailChild> GetInventarioDetailChild(string entFolio, int idCliente);

        [OperationContract]
        List<EntRptInventarioDetailLabels> GetInventarioDetailLabels(string lc_key);

        #endregion

        #region Warehouse entradas Searcher
        /// <summary>
        /// The Name setting fixes the operation name that appears in service metadata, here
        /// identical to the method name.
        /// </summary>
        [OperationContract(Name = "EntSearch")]
        List<EntSearchResponse> EntSearch(EntSearchRequest request);

        /// <summary>
        /// Pairs with EntSearch over EntSearchRequest.
        /// </summary>
        [OperationContract]        
        int SearchCounter(EntSearchRequest request); 
        #endregion

        #region Warehouse salidas searcher
        /// <summary>
        /// Sets the operation name explicitly, the same way as EntSearch.
        /// </summary>
        [OperationContract(Name = "SearchSalidas")]
        List<EntGridSearchResponseSalidas> SearchSalidas(EntGridSearchRequestSalidas request);

        /// <summary>
        /// Counts over the same EntGridSearchRequestSalidas as SearchSalidas.
        /// </summary>
        [OperationContract]
        int SearchSalidasCounter(EntGridSearchRequestSalidas request);
        #endregion


    }
}
