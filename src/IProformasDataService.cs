/*
 * Declares a WCF service contract whose operations take request entities or plain strings and
 * integers, and return lists of response entities, int counts, DataSets or Streams. Many searches
 * come in pairs: a list operation and an int counter that accept the same request type, so one
 * filter object can be sent to both. Several operations chain by type, with a response entity from
 * one search accepted as the request of its detail, count and related-item operations. Every
 * method is marked as an operation, and the contract itself declares no shared state and no
 * required call order.
 */
using Entity.Select2;
using Entity.WareHouse.Salida.Busqueda;
using Entity.JalleMex.Cmmnts.Add;
using Entity.JalleMex.Cmmnts.Delete;
using Entity.JalleMex.Cmmnts.Search;
using Entity.JalleMex.Common.Select2.Query;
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
using Entity.JalleMex.Warehouse.Stock.Search;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using JalleMex.Entities.Files;
using JalleMex.Entities.Valralio.Darwin.Utils;
using JalleMex.Reports.Warehouse.Inventario;

namespace JalleMex
{
    /// <summary>
    /// ServiceContract lets WCF build endpoints and client proxies from this interface; a method
    /// without OperationContract would not be exposed to callers.
    /// </summary>
    [ServiceContract]
    public interface IProformasDataService
    {
        /// <summary>
        /// Returns an untyped DataSet, so callers read tables and columns by name rather than
        /// through a data contract; the RFC list travels as a serialized array.
        /// </summary>
        [OperationContract]
        DataSet GetListClientsFromDarwin(List<string> LstRfcsValralio);


        #region Darwin Pedimentos extraction        

        /// <summary>
        /// Filters by four scalar values instead of a request entity, so adding a filter means
        /// changing this signature and every client proxy.
        /// </summary>
        [OperationContract]
        List<EntValralioDwnUtilsPedimento> Valralio_Utils_GetPedimentos(string pedimento, string aduana, string anio, int partidas);

        /// <summary>
        /// One request yields a list of responses rather than a single result.
        /// </summary>
        [OperationContract]
        List<EntValralioDwnUtilsSavePedimentoResponse> Valralio_Utils_SavePedimentoChanges(EntValralioDwnUtilsSavePedimentoRequest request);

        /// <summary>
        /// Takes the same EntExpPedimentoRequest as ADP_Search, so the one filter object can be
        /// sent to both.
        /// </summary>
        [OperationContract]
        int ADP_Search_Count(EntExpPedimentoRequest request);

        [OperationContract]
        List<EntExpPedimentoResponse> ADP_Search(EntExpPedimentoRequest request);

        /// <summary>
        /// Returning Stream lets WCF send the body as a stream instead of a buffered object; the
        /// receiver owns the stream and should dispose it.
        /// </summary>
        [OperationContract]
        Stream GetPedimentoFile(string e_path);

        #endregion

        /// <summary>
        /// Has the same string-to-Stream shape as GetPedimentoFile.
        /// </summary>
        [OperationContract]
        Stream GetPedimentoExpediente(string e_path);

        /// <summary>
        /// Builds one Stream from the ADP_Search request type rather than from a single path.
        /// </summary>
        [OperationContract]
        Stream GetMassivePedimentosADP(EntExpPedimentoRequest req);

        /// <summary>
        /// Shares both its request type and its Stream return with GetMassivePedimentosADP.
        /// </summary>
        [OperationContract]
        Stream GetMassivePedimentosExpADP(EntExpPedimentoRequest req);

        /// <summary>
        /// Each of these label lookups takes only the lc_key string and returns a list of label
        /// entities.
        /// </summary>
        [OperationContract]
        List<EntLangIVAPartidasPedimentos> GetLabelIVAPedimentos(string lc_key);

        [OperationContract]
        List<EntLangStatusPedimentoSOIA> GetLabelTitlesSOIA(string lc_key);

        [OperationContract]
        List<EntLangPedimentosPagados> GetLabelsTitlesPedimentosPagados(string lc_key);

        /// <summary>
        /// Uses the same EntReportePedimentoRequest as the four operations in the next region.
        /// </summary>
        [OperationContract]
        List<A24Layout> GetA24ReportDataSource(EntReportePedimentoRequest request);

        #region Dowloading A24 Reports
        /// <summary>
        /// This operation and the next three all take EntReportePedimentoRequest, so one filter
        /// object can feed every section of the report.
        /// </summary>
        [OperationContract]
        List<StatusPedimentoSOIA> GetStatusPedimentoSOIA(EntReportePedimentoRequest request);

        [OperationContract]
        List<EntIvaPartidaPedimentos> GetIvaPartidasPedimentos(EntReportePedimentoRequest request);

        [OperationContract]
        List<EntReporteRequestFiltersSelected> GetInfoPageFilterSelected(EntReportePedimentoRequest request);

        [OperationContract]
        List<EntPedimentosPagados> GetPedimentosPagados(EntReportePedimentoRequest request);

        #endregion

        #region Facturacion
        [OperationContract]
        List<EntFacturacionSearchResponse> SearchFacturas(EntFacturacionSearchRequest request);

        /// <summary>
        /// Pairs with SearchFacturas through the shared EntFacturacionSearchRequest.
        /// </summary>
        [OperationContract]
        int SearchFacturasCounter(EntFacturacionSearchRequest request);

        /// <summary>
        /// The parameter is a SearchFacturas response row, so a row from that result can be passed
        /// back directly to get its detail.
        /// </summary>
        [OperationContract]
        List<EntFacturacionDetailResponse> SearchFacturasDetail(EntFacturacionSearchResponse request);

        /// <summary>
        /// Counts over the same response-row input as SearchFacturasDetail.
        /// </summary>
        [OperationContract]
        int SearchFacturasDetail_Count(EntFacturacionSearchResponse request);

        /// <summary>
        /// Takes a SearchFacturas row as input, like the detail operations.
        /// </summary>
        [OperationContract]
        List<EntDetalleAbonosResponse> GetAbonosByFactura(EntFacturacionSearchResponse request);

        [OperationContract]
        int GetAbonosByFactura_Count(EntFacturacionSearchResponse request);

        /// <summary>
        /// Also keyed by a SearchFacturas row, but it has no counter partner.
        /// </summary>
        [OperationContract]
        List<EntDetallePedimentosResponse> GetDetalleFCTPedimentos(EntFacturacionSearchResponse request);


        /// <summary>
        /// Takes one string instead of a response row and returns the files as a Stream.
        /// </summary>
        [OperationContract]
        Stream GetFilesFactura(string encoded_fct);

        /// <summary>
        /// Unlike the neighbouring operations, returns a single entity rather than a list.
        /// </summary>
        [OperationContract]
        EntDepositoResponse GetDetalleDepositoEspecifico(EntDepositoRequest request);
        #endregion

        #region Reporte Facturacion
        /// <summary>
        /// Same request and response types as SearchFacturas.
        /// </summary>
        [OperationContract]
        List<EntFacturacionSearchResponse> SearchFacturasRpt(EntFacturacionSearchRequest request); 
        #endregion

        #region Estado de Cuenta
        /// <summary>
        /// The counter operations below take this same EntEdoCtaSearchRequest.
        /// </summary>
        [OperationContract]
        List<EntEdoCtaSearchResponse> SearchEdoCta(EntEdoCtaSearchRequest request);

        /// <summary>
        /// Returns the counter result as a list, while SearchEdoCtaCounterEntity returns a single
        /// entity for the same request.
        /// </summary>
        [OperationContract]
        List<EntEdoCtaSearchCounterResponse> SearchEdoCtaCounterList(EntEdoCtaSearchRequest request); 

        [OperationContract]
        EntEdoCtaSearchCounterResponse SearchEdoCtaCounterEntity(EntEdoCtaSearchRequest request);

        /// <summary>
        /// Same request and response types as SearchEdoCta.
        /// </summary>
        [OperationContract]
        List<EntEdoCtaSearchResponse> SearchEdoCtaRpt(EntEdoCtaSearchRequest request); 
        #endregion

        /// <summary>
        /// Shares EntSearchRequest with Get_Stock_Search.
        /// </summary>
        [OperationContract]
        int Get_Stock_Search_Counter(EntSearchRequest request);

        [OperationContract]
        List<EntSearchResponse> Get_Stock_Search(EntSearchRequest request);
        #region Reportes Almacen - Entradas - LAYOUT
        [OperationContract]
        List<EntRptLayoutResponse> GetLayout(EntRptLayoutRequest request);
        #endregion

        #region Expediente

        #region Reportes Expediente - Master
        /// <summary>
        /// Its results are EntGridExpResponse rows, the type Expediente_Row_Master_Download takes
        /// as input.
        /// </summary>
        [OperationContract]
        List<EntGridExpResponse> Expediente_Search(EntExpRequest request);

        /// <summary>
        /// Counts over the same EntExpRequest as Expediente_Search.
        /// </summary>
        [OperationContract]
        int Expediente_Search_Count(EntExpRequest request); 
        #endregion

        #region Reportes Expediente - Detalle
        /// <summary>
        /// Takes its own EntGridDetailExpRequest and pairs with the counter below.
        /// </summary>
        [OperationContract]
        List<EntGridDetailExpResponse> Expediente_Detail_Search(EntGridDetailExpRequest request);

        [OperationContract]
        int Expediente_Detail_Search_Count(EntGridDetailExpRequest request);
        #endregion

        //Descargar Maestro de expediente
        [OperationContract]
        Stream Expediente_Row_Master_Download(EntGridExpResponse request);

        //Descargar Contenido del Expediente
        [OperationContract]
        Stream Expediente_Row_Detail_Download(EntDownloadRequest request);
        #endregion Expediente

        //get options from sel2||
        [OperationContract]
        DataSet GetSelOptions_WHClientes(List<string> ListaRFCs, string search);

        /// <summary>
        /// Same inputs as GetSelOptions_WHClientes, but the result is a typed list of
        /// EntSelectOptions instead of a DataSet.
        /// </summary>
        [OperationContract]
        List<EntSelectOptions> GetSelOptions_WHClientes_AsList(List<string> ListaRFCs,string search);

        //get options from sel2||        
        [OperationContract]
        DataSet GetSelOptions_TipoExpediente(string search);



        #region MODULE Inventarios 

        //GEneral data
        [OperationContract]
        List<EntRptInventarioData> GetDataInventarioData(EntReporteInventarioRequest request);

        /// <summary>
        /// Labels keyed by lc_key, for the data returned by GetDataInventarioData.
        /// </summary>
        [OperationContract]
        List<EntRptInventarioLabels> GetDataInventarioLabels(string lc_key);

        //detail data
        [OperationContract]
        List<EntRptInventarioDetailChild> GetInventarioDetailedData(int idCliente, string ent_folio); //Parents -> GetInventarioData(int idCliente, int idUsuario)

        /// <summary>
        /// Labels keyed by lc_key, for GetInventarioDetailedData.
        /// </summary>
        [OperationContract]
        List<EntRptInventarioDetailLabels> GetInventarioDetailedDataLabels(string lc_key);

        /// <summary>
        /// Declared with the same signature in IValralioDataServicessvc, so both contracts expose
        /// this operation.
        /// </summary>
        [OperationContract]
        List<EntRptInventarioNPResponse> ValralioDS_GetInventario_NP(EntReporteInventarioRequest request);

        [OperationContract]
        List<EntRptInvNPLabelsResponse> ValralioDS_GetInventario_NP_Labels(string lc_key);
        #endregion

        #region MODULO Ordenes Venta Pronum

        /// <summary>
        /// Its result is the request type for the three Pronum operations that follow, so this call
        /// comes first in that chain.
        /// </summary>
        [OperationContract]
        EntPronumDetailGeneralDataResponse GetPronumDetailGeneralData(EntPronumDetailRequest request);

        /// <summary>
        /// Pairs with GetPronumDetailContent_Count over the same general-data entity.
        /// </summary>
        [OperationContract]
        List<EntPronumDetailContent> GetPronumDetailContent(EntPronumDetailGeneralDataResponse request);

        [OperationContract]
        int GetPronumDetailContent_Count(EntPronumDetailGeneralDataResponse request);

        /// <summary>
        /// Also keyed by the entity that GetPronumDetailGeneralData returns.
        /// </summary>
        [OperationContract]
        List<EntPronumDetailOCList> GetPronumDetailOCs(EntPronumDetailGeneralDataResponse request);

        #endregion

        #region MODULO Ordenes Carga (OC)

        /// <summary>
        /// The header uses its own EntOCDetailRequest, separate from the grid request type below.
        /// </summary>
        [OperationContract]
        EntOCDetailHeaderInfoResponse GetOCDetailInfoHeader(EntOCDetailRequest request);

        #region Resuelvo el caso de la relacion en la que trabajan las tablas de base de datos
        /// <summary>
        /// Shares EntOCDetailGridRequest with GetOCNumPartContentCount.
        /// </summary>
        [OperationContract]
        List<EntOCDetailGridRresponse> GetOCNumPartContent(EntOCDetailGridRequest request);

        [OperationContract]
        int GetOCNumPartContentCount(EntOCDetailGridRequest request);
        #endregion

        #endregion


        #region MODULO Anexo24

        /// <summary>
        /// Takes an EntSelectOptionsRequest and returns EntSelectOptions, the same option type the
        /// other select lists use.
        /// </summary>
        [OperationContract]
        List<EntSelectOptions> GetStatus_Tree(EntSelectOptionsRequest search); 

        #endregion

        //Search de solicitudes
        #region Solicitudes
        #region Search solicitudes
        [OperationContract]
        int Get_sm_req_Search_Counter(EntSMreqSearchRequest EntReq);

        /// <summary>
        /// Pairs with Get_sm_req_Search_Counter through EntSMreqSearchRequest.
        /// </summary>
        [OperationContract]
        List<EntSMreqSearchResponse> Get_sm_req_Search(EntSMreqSearchRequest EntReq);
        #endregion

        #region Add request
        /// <summary>
        /// Adds from one request and returns one response entity.
        /// </summary>
        [OperationContract]
        EntSMreqAddResponse sm_req_Add(EntSMreqAddRequest EntSMreqAddReq);
        #endregion

        #region Add Request Item
        /// <summary>
        /// The request and response types here are reused by the item search, counter and item
        /// delete operations.
        /// </summary>
        [OperationContract]
        EntSMreqAddItemListResponse sm_req_item_Add(EntSMreqAddItemListRequest EntSMreqAddItemReq);
        #endregion

        #region Obtener el detalle de un servicio
        /// <summary>
        /// The same item request type that sm_req_item_Add takes returns a list here.
        /// </summary>
        [OperationContract]
        List<EntSMreqAddItemListResponse> sm_req_item_Search(EntSMreqAddItemListRequest EntSMreqAddItemReq);
        #endregion

        #region Obtener counter ORder Detail item and footer
        [OperationContract]
        int sm_req_item_Search_Counter(EntSMreqAddItemListRequest EntSMreqAddItemReq); 
        #endregion

        #region Obtener el documento generado 
        /// <summary>
        /// Same parameters as sm_GetRptStream; this one wraps the result in EntFileStreaming, the
        /// other returns a raw Stream.
        /// </summary>
        [OperationContract]
        EntFileStreaming sm_GetRpt(int os_id, string lcc_code);

        [OperationContract]
        Stream sm_GetRptStream(int os_id, string lcc_code); 
        #endregion
        #endregion

        #region Solicitudes de servicio
        #region Delete Order
        /// <summary>
        /// Takes the search request type, not a dedicated delete request.
        /// </summary>
        [OperationContract]
        EntSMreqDelete SM_Order_Delete(EntSMreqSearchRequest EntReq);
        #endregion

        #region Delete OrderItem
        /// <summary>
        /// Takes the item request type used by sm_req_item_Add.
        /// </summary>
        [OperationContract]
        EntSMreqDelete SM_Order_Item_Delete(EntSMreqAddItemListRequest EntReq);
        #endregion
        #endregion

        #region Add Comment module
        /// <summary>
        /// Comment operations each have their own request and response types.
        /// </summary>
        [OperationContract]
        EntCmnntAddResponse Cmmnt_Add(EntCmnntAddRequest EntCmnntAddReq);
        #endregion


        #region Search Comment Module
        //Search Comment Module
        [OperationContract]
        int Cmmnt_Search_Counter(EntCmnntSearchRequest EntCmnntSearchReq);

        /// <summary>
        /// Pairs with Cmmnt_Search_Counter over EntCmnntSearchRequest.
        /// </summary>
        [OperationContract]
        List<EntCmnntSearchResponse> Cmmnt_Search(EntCmnntSearchRequest EntCmnntSearchReq);
        #endregion

        #region Delete ServiceCommment module
        [OperationContract]
        EntCmmntDeleteResponse Cmmnt_Delete(EntCmmntDeleteRequest EntCmmntDeleteReq); 
        #endregion

        #region select2
        /// <summary>
        /// Both select lists in this region take EntSelectNestedQuery.
        /// </summary>
        [OperationContract]
        List<EntSelectOptions> GetSelOptions_PartNumbers_Stock(EntSelectNestedQuery search);


        [OperationContract]
        List<EntSelectOptions> GetSelOptions_Locations(EntSelectNestedQuery search); 
        #endregion

        #region Editar Una orden - Generar Orden -  Guarda Como Pendiente 
        /// <summary>
        /// SM_Order_Send and SM_Order_Save share their request and response types; only the
        /// operation differs.
        /// </summary>
        [OperationContract]
        EntSMreqSaveResponse SM_Order_Send(EntSMreqSaveRequest EntSMreqSaveReq);

        [OperationContract]
        EntSMreqSaveResponse SM_Order_Save(EntSMreqSaveRequest EntSMreqSaveReq); 
        #endregion

        #region select2 - fleteras (Proveedores), rampas, fleteras(Transportistas)

        /// <summary>
        /// These three operations take EntSelectNestedQuery, unlike GetListFleteras.
        /// </summary>
        [OperationContract]
        List<EntSelectOptions> GetSelOptiones_Fleteras(EntSelectNestedQuery search); //Fleteras o transportistas

        [OperationContract]
        List<EntSelectOptions> GetSelOptiones_Rampas(EntSelectNestedQuery search);

        [OperationContract]
        List<EntSelectOptions> GetSelOptiones_Proveedores(EntSelectNestedQuery search);

        /// <summary>
        /// Takes the plain EntSelectQuery instead of the nested query.
        /// </summary>
        [OperationContract]
        List<EntSelectOptions> GetListFleteras(EntSelectQuery search);

        #endregion

        #region Search - RECIBOS - Grid master
        #region Counter
        /// <summary>
        /// Shares EntRecSearchRequest with Get_Recibo_Search.
        /// </summary>
        [OperationContract]
        int Get_Recibo_Search_Counter(EntRecSearchRequest EntReq);
        //ENTRADAS
        #endregion

        #region forigin table
        [OperationContract]
        List<EntRecSearchResponse> Get_Recibo_Search(EntRecSearchRequest EntReq); 
        #endregion
        #endregion


    }
}
