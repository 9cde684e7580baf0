/*
 * Exposes reporting, customs-entry (pedimento), billing, account-statement, inventory,
 * file-download and warehouse-order operations by handing each request to a business-layer object
 * and returning its result. Each method creates a fresh business object, makes one call on it, and
 * at most reshapes the result: it maps a table into a typed list, takes its first entity, reads a
 * count cell, wraps a table in a DataSet, or rewinds a stream. The class has no fields, so calls
 * share no state through it. Order matters only where one call's output type is another call's
 * input. For example, rows from SearchFacturas feed the invoice detail calls,
 * GetPronumDetailGeneralData feeds the Pronum content calls, and Expediente_Search rows feed
 * Expediente_Row_Master_Download.
 */
using Business.Select2;
using Business.WareHouse.Selects.Catalogo;
using Business.JalleMex.Cmmnts.Add;
using Business.JalleMex.Cmmnts.Delete;
using Business.JalleMex.Cmmnts.Search;
using Business.JalleMex.DARWIN.Reportes;
using Business.JalleMex.Public;
using Business.JalleMex.Public.ADP.Expediente;
using Business.JalleMex.Public.Finanzas.EdoCta;
using Business.JalleMex.Public.Finanzas.Facturacion;
using Business.JalleMex.Public.OrdenCarga;
using Business.JalleMex.Public.Pronum;
using Business.JalleMex.Public.Reportes.Almacen.Entradas.Layout;
using Business.JalleMex.Public.Reportes.Pedimentos;
using Business.JalleMex.Warehouse.Reports.Inventario;
using Business.JalleMex.Warehouse.sm.req.add;
using Business.JalleMex.Warehouse.sm.req.add.item;
using Business.JalleMex.Warehouse.sm.req.delete;
using Business.JalleMex.Warehouse.sm.req.save;
using Business.JalleMex.Warehouse.sm.sels;
using Entity;
using Entity.Select2;
using Entity.JalleMex;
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
using Entity.JalleMex.Warehouse.Stock.Search;
using Entity.JalleMex.Warehouse.sm.req.@add;
using Entity.JalleMex.Warehouse.sm.req.@add.item;
using Entity.JalleMex.Warehouse.sm.req.delete;
using Entity.JalleMex.Warehouse.sm.req.save;
using Entity.JalleMex.Warehouse.sm.req.search;
using System.Collections.Generic;
using System.Data;
using System.IO;
using JalleMex.Entities.Files;
using JalleMex.Entities.Valralio.Darwin.Utils;
using JalleMex.Reports.Warehouse.Inventario;
using JalleMex.Reports.Warehouse.sm;

namespace JalleMex
{
    /// <summary>
    /// Service implementation of IProformasDataService. Every operation below is stateless at this
    /// level because each one builds its own business object. Two calls can therefore run side by
    /// side without touching anything shared here.
    /// </summary>
    public class ProformasDataService : IProformasDataService
    {
        /// <summary>
        /// Returns the business layer's client table inside a new DataSet, with the RFC list passed
        /// through unchanged. Under ADO.NET rules a DataTable can belong to only one DataSet, so
        /// Tables.Add throws ArgumentException if the returned table is already owned by another
        /// set.
        /// </summary>
        public DataSet GetListClientsFromDarwin(List<string> LstRfcsValralio)
        {
            NegReportsDarwin BN = new NegReportsDarwin();
            var dts = new System.Data.DataSet();
            dts.Tables.Add(BN.GetListaClientesDarwin(LstRfcsValralio));
            return dts;
        }

        #region "DARWIN CAMBIOS A PEDIMENTOS"
        /// <summary>
        /// Forwards the four lookup values unchanged and converts the returned table into a list of
        /// pedimento entities with GetAsList.
        /// </summary>
        public List<EntValralioDwnUtilsPedimento> Valralio_Utils_GetPedimentos(string pedimento, string aduana, string anio, int partidas)
        {
            NegReportsDarwin BN = new NegReportsDarwin();
            return BN.Valralio_Utils_GetPedimentos(pedimento, aduana, anio, partidas).GetAsList<EntValralioDwnUtilsPedimento>();
        }

        /// <summary>
        /// Sends the whole edit request to the business layer. The reply is read as a list of
        /// response rows rather than a single status.
        /// </summary>
        public List<EntValralioDwnUtilsSavePedimentoResponse> Valralio_Utils_SavePedimentoChanges(EntValralioDwnUtilsSavePedimentoRequest request)
        {
            NegReportsDarwin BN = new NegReportsDarwin();
            return BN.VALRALIO_Darwin_Utils_EditarPartidasPedimento(request).GetAsList<EntValralioDwnUtilsSavePedimentoResponse>();
        }

        #endregion


        #region ADP PEDIMENTO
        /// <summary>
        /// Returns the business layer's integer count for the same request type that ADP_Search
        /// takes. A caller can ask for the total and the rows with one request object.
        /// </summary>
        public int ADP_Search_Count(EntExpPedimentoRequest request)
        {
            NegExpPedimento BN = new NegExpPedimento();
            return BN.ADP_Search_Count(request);
        }

        public List<EntExpPedimentoResponse> ADP_Search(EntExpPedimentoRequest request)
        {
            NegExpPedimento BN = new NegExpPedimento();
            return BN.ADP_Search(request);
        }

        /// <summary>
        /// Gets a file stream for the given path and resets it before returning it.
        /// </summary>
        public System.IO.Stream GetPedimentoFile(string e_path)
        {
            NegExpPedimento BN = new NegExpPedimento();
            System.IO.Stream st = BN.GetPedimentoFile(e_path);
            // Rewinds the stream so the caller reads from the first byte, whatever position the
            // business layer left it at. Setting Position on a non-seekable stream throws
            // NotSupportedException.
            st.Position = 0;

            return st;
        }

        /// <summary>
        /// Returns the same pedimento file as a byte array. There is no stream position to reset,
        /// so the result goes back as received.
        /// </summary>
        public byte[] GetPedimentoBytes(string e_path)
        {
            NegExpPedimento BN = new NegExpPedimento();
            return BN.GetPedimentoBytes(e_path);
        }

        /// <summary>
        /// Passes the path together with the number 4096 to the business layer, then rewinds the
        /// returned stream to position 0 before handing it out.
        /// </summary>
        public System.IO.Stream GetPedimentoExpediente(string e_path)
        {
            NegExpPedimento BN = new NegExpPedimento();
            System.IO.Stream st = BN.GetPedimentoExpediente(e_path, 4096);
            st.Position = 0;

            return st;
        }

        /// <summary>
        /// Returns the bulk ZIP stream built from the search request exactly as produced, with 4096
        /// passed along. Unlike the single-file methods above, this one does not reset Position.
        /// </summary>
        public System.IO.Stream GetMassivePedimentosADP(EntExpPedimentoRequest req)
        {
            NegExpPedimento BN = new NegExpPedimento();
            return BN.PedimentoADPGetMassiveZIP(req, 4096);
        }

        /// <summary>
        /// Same bulk ZIP flow as GetMassivePedimentosADP, but through the expediente variant of the
        /// business call. The stream is returned without rewinding.
        /// </summary>
        public System.IO.Stream GetMassivePedimentosExpADP(EntExpPedimentoRequest req)
        {
            NegExpPedimento BN = new NegExpPedimento();
            return BN.PedimentoExpADPGetMassiveZIP(req, 4096);
        }
        #endregion

        #region DARWIN
        /// <summary>
        /// Wraps the business table in a new DataSet, the same way GetListClientsFromDarwin does.
        /// The nullable id_cliente is forwarded as-is, so a null value reaches the business layer
        /// unchanged.
        /// </summary>
        public DataSet GetListRFCsFromValralioToDarwin(List<string> rfcs, int id_usuario, int? id_cliente)
        {
            NegReportsDarwin BN = new NegReportsDarwin();
            var dts = new System.Data.DataSet();
            dts.Tables.Add(BN.GetListRFCsFromValralioToDarwin(rfcs, id_usuario, id_cliente));
            return dts;
        }
        #endregion

        #region RPT PEDIMENTOS
        /// <summary>
        /// Selects a label set by combining the fixed report key "RPTIVA" with the caller's lc_key.
        /// The two label methods that follow use the same call with their own fixed keys.
        /// </summary>
        public List<EntLangIVAPartidasPedimentos> GetLabelIVAPedimentos(string lc_key)
        {
            NegReportesPedimentos BN = new NegReportesPedimentos();
            return BN.GetLabels("RPTIVA", lc_key).GetAsList<EntLangIVAPartidasPedimentos>();
        }

        public List<EntLangStatusPedimentoSOIA> GetLabelTitlesSOIA(string lc_key)
        {
            NegReportesPedimentos BN = new NegReportesPedimentos();
            return BN.GetLabels("PRPSOI", lc_key).GetAsList<EntLangStatusPedimentoSOIA>();
        }

        public List<EntLangPedimentosPagados> GetLabelsTitlesPedimentosPagados(string lc_key)
        {
            NegReportesPedimentos BN = new NegReportesPedimentos();
            return BN.GetLabels("RPEDPAG", lc_key).GetAsList<EntLangPedimentosPagados>();
        }

        /// <summary>
        /// The report-data methods in this region all take EntReportePedimentoRequest. Each one
        /// maps its business table into the list type named in its signature.
        /// </summary>
        public List<A24Layout> GetA24ReportDataSource(EntReportePedimentoRequest request)
        {
            NegReportesPedimentos BN = new NegReportesPedimentos();
            return BN.GetA24Data(request).GetAsList<A24Layout>();
        }

        public List<StatusPedimentoSOIA> GetStatusPedimentoSOIA(EntReportePedimentoRequest request)
        {
            NegReportesPedimentos BN = new NegReportesPedimentos();
            return BN.GetStatusPedimentoSOIA(request).GetAsList<StatusPedimentoSOIA>();
        }

        public List<EntIvaPartidaPedimentos> GetIvaPartidasPedimentos(EntReportePedimentoRequest request)
        {
            NegReportesPedimentos BN = new NegReportesPedimentos();
            return BN.GetPedimentosIVA(request).GetAsList<EntIvaPartidaPedimentos>();
        }

        /// <summary>
        /// Returns the filter values from the request as rows, so a report page can show which
        /// filters were applied.
        /// </summary>
        public List<EntReporteRequestFiltersSelected> GetInfoPageFilterSelected(EntReportePedimentoRequest request)
        {
            NegReportesPedimentos BN = new NegReportesPedimentos();
            return BN.GetInfoPageFilterSelected(request).GetAsList<EntReporteRequestFiltersSelected>();
        }

        public List<EntPedimentosPagados> GetPedimentosPagados(EntReportePedimentoRequest request)
        {
            NegReportesPedimentos BN = new NegReportesPedimentos();
            return BN.GetPedimentosPagados(request).GetAsList<EntPedimentosPagados>();
        }

        #endregion

        #region REPORTE FACTURACIÓN
        /// <summary>
        /// Each row returned here is an EntFacturacionSearchResponse, which is also the input type
        /// for SearchFacturasDetail, GetAbonosByFactura and GetDetalleFCTPedimentos. A row from
        /// this search can be sent straight back to those calls.
        /// </summary>
        public List<EntFacturacionSearchResponse> SearchFacturas(EntFacturacionSearchRequest request)
        {
            NegFacturacion Bn = new NegFacturacion();
            return Bn.SearchFacturas(request).GetAsList<EntFacturacionSearchResponse>();
        }

        /// <summary>
        /// Count companion to SearchFacturas, taking the same request type. The integer comes
        /// straight from the business layer.
        /// </summary>
        public int SearchFacturasCounter(EntFacturacionSearchRequest request)
        {
            NegFacturacion Bn = new NegFacturacion();

            return Bn.SearchFacturasCounter(request);
        }

        /// <summary>
        /// Passes the encoded invoice key through undecoded, with 1024 as the second argument. The
        /// ZIP stream is returned without a Position reset.
        /// </summary>
        public System.IO.Stream GetFilesFactura(string encoded_fct)
        {
            NegFacturacion Bn = new NegFacturacion();

            return Bn.GetFacturaZIP(encoded_fct, 1024);
        }

        /// <summary>
        /// Expects a row from SearchFacturas and maps the detail table for it into a list.
        /// </summary>
        public List<EntFacturacionDetailResponse> SearchFacturasDetail(EntFacturacionSearchResponse request)
        {
            NegFacturacion Bn = new NegFacturacion();
            return Bn.SearchFacturasDetail(request).GetAsList<EntFacturacionDetailResponse>();
        }

        /// <summary>
        /// Count companion to SearchFacturasDetail, built from the same invoice row.
        /// </summary>
        public int SearchFacturasDetail_Count(EntFacturacionSearchResponse request)
        {
            NegFacturacion Bn = new NegFacturacion();
            return Bn.SearchFacturasDetail_Count(request);
        }

        /// <summary>
        /// Lists the payments (abonos) recorded against the given invoice row.
        /// GetAbonosByFactura_Count gives the matching total.
        /// </summary>
        public List<EntDetalleAbonosResponse> GetAbonosByFactura(EntFacturacionSearchResponse request)
        {
            NegFacturacion Bn = new NegFacturacion();
            return Bn.GetAbonosByFactura(request).GetAsList<EntDetalleAbonosResponse>();
        }

        public int GetAbonosByFactura_Count(EntFacturacionSearchResponse request)
        {
            NegFacturacion Bn = new NegFacturacion();
            return Bn.GetAbonosByFactura_Count(request);
        }

        public List<EntDetallePedimentosResponse> GetDetalleFCTPedimentos(EntFacturacionSearchResponse request)
        {
            NegFacturacion Bn = new NegFacturacion();
            return Bn.GetDetalleFCTPedimentos(request).GetAsList<EntDetallePedimentosResponse>();
        }

        /// <summary>
        /// Takes only the first entity from the business result through GetFirstOrDefault, so any
        /// extra rows the deposit lookup returns are dropped.
        /// </summary>
        public EntDepositoResponse GetDetalleDepositoEspecifico(EntDepositoRequest request)
        {
            NegFacturacion BN = new NegFacturacion();
            return BN.GetDetalleDepositoEspecifico(request).GetFirstOrDefault<EntDepositoResponse>();
        }

        /// <summary>
        /// Takes the same request type as SearchFacturas but goes through a separate business call,
        /// SearchFacturasRpt, for report output.
        /// </summary>
        public List<EntFacturacionSearchResponse> SearchFacturasRpt(EntFacturacionSearchRequest request)
        {
            NegFacturacion Bn = new NegFacturacion();
            return Bn.SearchFacturasRpt(request).GetAsList<EntFacturacionSearchResponse>();
        }
        #endregion

        #region REPORTE ESTADO DE CUENTA
        /// <summary>
        /// Maps the account-statement search table into a list of response rows.
        /// </summary>
        public List<EntEdoCtaSearchResponse> SearchEdoCta(EntEdoCtaSearchRequest request)
        {
            NegEdoCta Bn = new NegEdoCta();
            return Bn.SearchEdoCta(request).GetAsList<EntEdoCtaSearchResponse>();
        }

        /// <summary>
        /// Returns every row of the counter result. SearchEdoCtaCounterEntity makes the same
        /// business call but keeps only the first row.
        /// </summary>
        public List<EntEdoCtaSearchCounterResponse> SearchEdoCtaCounterList(EntEdoCtaSearchRequest request)
        {
            NegEdoCta Bn = new NegEdoCta();
            return Bn.SearchEdoCtaCounter(request).GetAsList<EntEdoCtaSearchCounterResponse>();
        }

        /// <summary>
        /// Single-entity view of SearchEdoCtaCounter, taking the first row through
        /// GetFirstOrDefault.
        /// </summary>
        public EntEdoCtaSearchCounterResponse SearchEdoCtaCounterEntity(EntEdoCtaSearchRequest request)
        {
            NegEdoCta Bn = new NegEdoCta();

            return Bn.SearchEdoCtaCounter(request).GetFirstOrDefault<EntEdoCtaSearchCounterResponse>();
        }

        public List<EntEdoCtaSearchResponse> SearchEdoCtaRpt(EntEdoCtaSearchRequest request)
        {
            NegEdoCta Bn = new NegEdoCta();
            return Bn.SearchEdoCtaRpt(request).GetAsList<EntEdoCtaSearchResponse>();
        }
        #endregion

        #region "ALMACEN LAYOUT ENTRADAS"
        /// <summary>
        /// Maps the warehouse-entry layout table for the request into a list.
        /// </summary>
        public List<EntRptLayoutResponse> GetLayout(EntRptLayoutRequest request)
        {
            NegRptLayout Bn = new NegRptLayout();
            return Bn.GetLayout(request).GetAsList<EntRptLayoutResponse>();
        }
        #endregion

        #region NEW PUB EXPEDIENTE
        public List<EntGridExpResponse> Expediente_Search(EntExpRequest request)
        {
            NegPubExpediente BN = new NegPubExpediente();
            return BN.SearchExpediente(request).GetAsList<EntGridExpResponse>();
        }

        /// <summary>
        /// Reads the total from the first row's "totalRows" cell. A null table or a table with no
        /// rows returns 0. For a cell of "1250" the result is 1250. A cell of "abc", "12.5", an
        /// empty string (as DBNull prints) or "3000000000", which overflows int, makes TryParse
        /// fail and leaves counter at 0. If the column is absent, the indexer throws
        /// ArgumentException.
        /// </summary>
        public int Expediente_Search_Count(EntExpRequest request)
        {
            NegPubExpediente BN = new NegPubExpediente();
            int counter = 0;
            var dt = BN.SearchExpediente_Count(request);

            // Checking for null before Rows.Count keeps a missing table from throwing.
            if (dt != null && dt.Rows.Count != 0)
                int.TryParse(dt.Rows[0]["totalRows"].ToString(), out counter);

            return counter;
        }

        /// <summary>
        /// Expects the detail request for one expediente and maps the detail table into grid rows.
        /// </summary>
        public List<EntGridDetailExpResponse> Expediente_Detail_Search(EntGridDetailExpRequest request)
        {
            NegPubExpediente BN = new NegPubExpediente();
            return BN.GetExpedienteDetail(request).GetAsList<EntGridDetailExpResponse>();
        }

        /// <summary>
        /// Same count extraction as Expediente_Search_Count: 0 on a null or empty table or on an
        /// unparseable cell, otherwise the parsed "totalRows" value.
        /// </summary>
        public int Expediente_Detail_Search_Count(EntGridDetailExpRequest request)
        {
            NegPubExpediente BN = new NegPubExpediente();
            int counter = 0;
            var dt = BN.GetExpedienteDetail_Count(request);

            if (dt != null && dt.Rows.Count != 0)
                int.TryParse(dt.Rows[0]["totalRows"].ToString(), out counter);

            return counter;
        }

        /// <summary>
        /// Takes a row from Expediente_Search, gets the download stream for it, and rewinds it to
        /// the start.
        /// </summary>
        public System.IO.Stream Expediente_Row_Master_Download(EntGridExpResponse request)
        {
            NegPubExpediente BN = new NegPubExpediente();
            var data = BN.DownloadFiles(request);
            data.Position = 0;

            return data;
        }


        /// <summary>
        /// Single-file download for a detail row. The stream is rewound before return, just as in
        /// the master download.
        /// </summary>
        public System.IO.Stream Expediente_Row_Detail_Download(EntDownloadRequest request)
        {
            NegPubExpediente BN = new NegPubExpediente();
            var data = BN.DownloadFile(request);
            data.Position = 0;

            return data;
        }
        #endregion

        #region ÚTILES
        /// <summary>
        /// DataSet form of the client option list, built from the same business call that
        /// GetSelOptions_WHClientes_AsList maps into a list.
        /// </summary>
        public DataSet GetSelOptions_WHClientes(List<string> ListaRFCs, string search)
        {
            System.Data.DataSet dts = new DataSet();
            NegPubExpediente Bn = new NegPubExpediente();

            dts.Tables.Add(Bn.GetSelOptions_WHClientes(ListaRFCs, search));

            return dts;
        }

        /// <summary>
        /// Typed-list form of the same client options, for callers that do not want a DataSet.
        /// </summary>
        public List<EntSelectOptions> GetSelOptions_WHClientes_AsList(List<string> ListaRFCs, string search)
        {
            NegPubExpediente Bn = new NegPubExpediente();

            return Bn.GetSelOptions_WHClientes(ListaRFCs, search).GetAsList<EntSelectOptions>();
        }

        /// <summary>
        /// Wraps the expediente-type options for the search text in a new DataSet.
        /// </summary>
        public DataSet GetSelOptions_TipoExpediente(string search)
        {
            NegPubExpediente Bn = new NegPubExpediente();
            System.Data.DataSet dts = new DataSet();

            dts.Tables.Add(Bn.GetSelOptions_TipoExpediente(search));

            return dts;
        }
        #endregion

        #region INVENTARIO NEW
        /// <summary>
        /// Maps the inventory report rows for the request into a list.
        /// </summary>
        public List<EntRptInventarioData> GetDataInventarioData(EntReporteInventarioRequest request)
        {
            NegWCFInventario BN = new NegWCFInventario();
            return BN.GetRptInventarioData(request).GetAsList<EntRptInventarioData>();
        }

        public List<EntRptInventarioLabels> GetDataInventarioLabels(string lc_key)
        {
            NegWCFInventario BN = new NegWCFInventario();
            return BN.GetRptInventarioLabels(lc_key).GetAsList<EntRptInventarioLabels>();
        }


        /// <summary>
        /// The service takes the client id first, but the business call takes the entry folio
        /// first. The arguments are swapped on the way through, so both signatures must be kept in
        /// step.
        /// </summary>
        public List<EntRptInventarioDetailChild> GetInventarioDetailedData(int idCliente, string ent_folio)
        {
            NegWCFInventario BN = new NegWCFInventario();
            return BN.GetRptInventarioDetalEntradasChild(ent_folio, idCliente).GetAsList<EntRptInventarioDetailChild>();
        }

        /// <summary>
        /// Loads the labels for the detailed inventory view in the language chosen by lc_key.
        /// </summary>
        public List<EntRptInventarioDetailLabels> GetInventarioDetailedDataLabels(string lc_key)
        {
            NegWCFInventario BN = new NegWCFInventario();
            return BN.GetRptInventarioDetailLabels(lc_key).GetAsList<EntRptInventarioDetailLabels>();
        }

        #region INVENTARIO NO PROCESADOS
        /// <summary>
        /// Returns the inventory rows the business layer classes as not processed, mapped into a
        /// list.
        /// </summary>
        public List<EntRptInventarioNPResponse> ValralioDS_GetInventario_NP(EntReporteInventarioRequest request)
        {
            var BN = new NegWCFInventario();
            return BN.GetInventarioNP(request).GetAsList<EntRptInventarioNPResponse>();
        }

        public List<EntRptInvNPLabelsResponse> ValralioDS_GetInventario_NP_Labels(string lc_key)
        {
            var BN = new NegWCFInventario();
            return BN.GetInventarioNP_Labels(lc_key).GetAsList<EntRptInvNPLabelsResponse>();
        }
        #endregion
        #endregion # INVENTARIO NEW

        #region TRÁFICO PRONUM
        /// <summary>
        /// Takes the first row of the general data. The resulting entity is the input that
        /// GetPronumDetailContent, GetPronumDetailContent_Count and GetPronumDetailOCs expect, so
        /// this call comes first.
        /// </summary>
        public EntPronumDetailGeneralDataResponse GetPronumDetailGeneralData(EntPronumDetailRequest request)
        {
            NegPronum BN = new NegPronum();
            return BN.GetPronumDetailGeneralData(request).GetFirstOrDefault<EntPronumDetailGeneralDataResponse>();
        }

        public List<EntPronumDetailContent> GetPronumDetailContent(EntPronumDetailGeneralDataResponse request)
        {
            NegPronum BN = new NegPronum();
            return BN.GetPronumDetailContent(request).GetAsList<EntPronumDetailContent>();
        }

        /// <summary>
        /// Count companion to GetPronumDetailContent, built from the same general-data entity.
        /// </summary>
        public int GetPronumDetailContent_Count(EntPronumDetailGeneralDataResponse request)
        {
            NegPronum BN = new NegPronum();
            return BN.GetPronumDetailContent_Count(request);
        }

        public List<EntPronumDetailOCList> GetPronumDetailOCs(EntPronumDetailGeneralDataResponse request)
        {
            NegPronum BN = new NegPronum();
            return BN.GetPronumDetailOCs(request).GetAsList<EntPronumDetailOCList>();
        }
        #endregion TRÁFICO PRONUM

        #region ORDEN CARGA
        /// <summary>
        /// Returns only the first header row for the load order through GetFirstOrDefault.
        /// </summary>
        public EntOCDetailHeaderInfoResponse GetOCDetailInfoHeader(EntOCDetailRequest request)
        {
            NegOCDetail BN = new NegOCDetail();
            return BN.GetOCHeaderInfo(request).GetFirstOrDefault<EntOCDetailHeaderInfoResponse>();
        }

        public List<EntOCDetailGridRresponse> GetOCNumPartContent(EntOCDetailGridRequest request)
        {
            NegOCDetail BN = new NegOCDetail();
            return BN.GetOCNumPartContent(request).GetAsList<EntOCDetailGridRresponse>();
        }

        /// <summary>
        /// Reads the total from the "TotalRows" cell of the first row, following the same rules as
        /// the expediente counters. It returns 0 when the table is null, has no rows, or holds a
        /// value that int.TryParse rejects.
        /// </summary>
        public int GetOCNumPartContentCount(EntOCDetailGridRequest request)
        {
            int Counter = 0;
            NegOCDetail BN = new NegOCDetail();
            var dt = BN.GetOCNumPartContentCount(request);

            if (dt != null && dt.Rows.Count != 0)
                int.TryParse(dt.Rows[0]["TotalRows"].ToString(), out Counter);


            return Counter;
        }
        #endregion ORDEN CARGA

        #region STOCK
        /// <summary>
        /// The NegSearch type name is written out in full because other NegSearch classes live in
        /// the sm.req.search and rec.Search namespaces. The full name makes the Stock.Search class
        /// the one used here.
        /// </summary>
        public int Get_Stock_Search_Counter(EntSearchRequest request)
        {
            Business.JalleMex.Warehouse.Stock.Search.NegSearch BN = new Business.JalleMex.Warehouse.Stock.Search.NegSearch();
            return BN.Get_Stock_Search_Counter(request);
        }

        public List<EntSearchResponse> Get_Stock_Search(EntSearchRequest request)
        {
            Business.JalleMex.Warehouse.Stock.Search.NegSearch BN = new Business.JalleMex.Warehouse.Stock.Search.NegSearch();

            return BN.Get_Stock_Search(request);
        }

        /// <summary>
        /// Passes the option request to NegSelect2 and returns its tree-shaped status options
        /// directly, without any table conversion.
        /// </summary>
        public List<EntSelectOptions> GetStatus_Tree(EntSelectOptionsRequest search) 
        {
            NegSelect2 bn = new NegSelect2();
            return bn.GetStatus_Tree(search);
        }
        #endregion #STOCK


        #region STOCK
        /// <summary>
        /// Uses the sm.req.search NegSearch, written out in full for the same reason as the stock
        /// search. It returns that layer's count for the request.
        /// </summary>
        public int Get_sm_req_Search_Counter(EntSMreqSearchRequest EntReq)
        {
            Business.JalleMex.Warehouse.sm.req.search.NegSearch bn = new Business.JalleMex.Warehouse.sm.req.search.NegSearch();
            return bn.Get_sm_req_Search_Counter(EntReq);
        }

        public List<EntSMreqSearchResponse> Get_sm_req_Search(EntSMreqSearchRequest EntReq)
        {
            Business.JalleMex.Warehouse.sm.req.search.NegSearch bn = new Business.JalleMex.Warehouse.sm.req.search.NegSearch();
            return bn.Get_sm_req_Search(EntReq);
        }

        /// <summary>
        /// Creates a new order request and returns the business layer's add response unchanged.
        /// </summary>
        public EntSMreqAddResponse sm_req_Add(EntSMreqAddRequest EntSMreqAddReq)
        {
            NegAdd bn = new NegAdd();
            return bn.sm_req_Add(EntSMreqAddReq);
        }

        /// <summary>
        /// Adds an item to an order request. NegItem also handles item search, item count and item
        /// deletion, all with the same request type.
        /// </summary>
        public EntSMreqAddItemListResponse sm_req_item_Add(EntSMreqAddItemListRequest EntSMreqAddItemReq)
        {
            NegItem bn = new NegItem();

            return bn.sm_req_item_Add(EntSMreqAddItemReq);
        }

        public List<EntSMreqAddItemListResponse> sm_req_item_Search(EntSMreqAddItemListRequest EntSMreqAddItemReq)
        {
            NegItem bn = new NegItem();
            return bn.sm_req_item_Search(EntSMreqAddItemReq);
        }

        public int sm_req_item_Search_Counter(EntSMreqAddItemListRequest EntSMreqAddItemReq)
        {
            NegItem bn = new NegItem();
            return bn.sm_req_item_Search_Counter(EntSMreqAddItemReq);
        }

        /// <summary>
        /// Builds the order report for the given order id and language code and returns it as an
        /// EntFileStreaming entity.
        /// </summary>
        public EntFileStreaming sm_GetRpt(int os_id, string lcc_code)
        {
            CreateRpt bn = new CreateRpt();

            return bn.GetSMRpt(os_id, lcc_code);
        }

        /// <summary>
        /// Same inputs as sm_GetRpt, but the report comes back as a raw Stream. No Position reset
        /// is done here.
        /// </summary>
        public System.IO.Stream sm_GetRptStream(int os_id, string lcc_code)
        {
            CreateRpt bn = new CreateRpt();

            return bn.GetSMRptStream(os_id, lcc_code);
        }

        /// <summary>
        /// Deletes an order through NegDelete, using the search request type rather than a
        /// dedicated delete request.
        /// </summary>
        public EntSMreqDelete SM_Order_Delete(EntSMreqSearchRequest EntReq)
        {
            NegDelete bn = new NegDelete();
            return bn.SM_Order_Delete(EntReq);
        }

        /// <summary>
        /// Item deletion goes through NegItem, not NegDelete, and takes the item request type.
        /// </summary>
        public EntSMreqDelete SM_Order_Item_Delete(EntSMreqAddItemListRequest EntReq)
        {
            NegItem bn = new NegItem();
            return bn.SM_Order_Item_Delete(EntReq);
        }

        /// <summary>
        /// Comment operations are split across three business classes: NegCmmntAdd to add,
        /// NegCmmntSearch to count and search, and NegCmmntDelete to delete.
        /// </summary>
        public EntCmnntAddResponse Cmmnt_Add(EntCmnntAddRequest EntCmnntAddReq)
        {
            NegCmmntAdd bn = new NegCmmntAdd();
            return bn.Cmmnt_Add(EntCmnntAddReq);
        }

        public int Cmmnt_Search_Counter(EntCmnntSearchRequest EntCmnntSearchReq)
        {
            NegCmmntSearch bn = new NegCmmntSearch();
            return bn.Cmmnt_Search_Counter(EntCmnntSearchReq);
        }

        public List<EntCmnntSearchResponse> Cmmnt_Search(EntCmnntSearchRequest EntCmnntSearchReq)
        {
            NegCmmntSearch bn = new NegCmmntSearch();
            return bn.Cmmnt_Search(EntCmnntSearchReq);
        }

        public EntCmmntDeleteResponse Cmmnt_Delete(EntCmmntDeleteRequest EntCmmntDeleteReq)
        {
            NegCmmntDelete bn = new NegCmmntDelete();
            return bn.Cmmnt_Delete(EntCmmntDeleteReq);
        }


        /// <summary>
        /// Part-number options for stock come from NegSelect and are filtered by the nested query.
        /// </summary>
        public List<EntSelectOptions> GetSelOptions_PartNumbers_Stock(EntSelectNestedQuery search) 
        {
            NegSelect bn = new NegSelect();
            return bn.GetSelOptions_PartNumbers_Stock(search);
        }

        public List<EntSelectOptions> GetSelOptions_Locations(EntSelectNestedQuery search) 
        {
            NegSelect bn = new NegSelect();
            return bn.GetSelOptions_Locations(search);
        }

        /// <summary>
        /// Send and Save take the same request and both go through NegSave. They differ only in
        /// which business method runs.
        /// </summary>
        public EntSMreqSaveResponse SM_Order_Send(EntSMreqSaveRequest EntSMreqSaveReq)
        {
            NegSave bn = new NegSave();
            return bn.SM_Order_Send(EntSMreqSaveReq);
        }

        public EntSMreqSaveResponse SM_Order_Save(EntSMreqSaveRequest EntSMreqSaveReq)
        {
            NegSave bn = new NegSave();
            return bn.SM_Order_Save(EntSMreqSaveReq);
        }

        /// <summary>
        /// Carrier options from the nested query. GetListFleteras below calls a business method of
        /// the same name with EntSelectQuery, and overload resolution picks the method by argument
        /// type.
        /// </summary>
        public List<EntSelectOptions> GetSelOptiones_Fleteras(EntSelectNestedQuery search)
        {
            NegSelectsCatalogo bn = new NegSelectsCatalogo();
            return bn.GetListFleteras(search);
        }

        public List<EntSelectOptions> GetSelOptiones_Proveedores(EntSelectNestedQuery search)
        {
            NegSelectsCatalogo bn = new NegSelectsCatalogo();
            return bn.GetListProveedores(search);
        }

        public List<EntSelectOptions> GetSelOptiones_Rampas(EntSelectNestedQuery search)
        {
            NegSelectsCatalogo bn = new NegSelectsCatalogo();
            return bn.GetRampas(search);
        }

        public List<EntSelectOptions> GetListFleteras(EntSelectQuery search)
        {
            NegSelectsCatalogo bn = new NegSelectsCatalogo();
            return bn.GetListFleteras(search);
        }

        #endregion

        #region Recibo
        /// <summary>
        /// Uses the rec.Search NegSearch, written out in full, and returns the receipt count for
        /// the request.
        /// </summary>
        public int Get_Recibo_Search_Counter(EntRecSearchRequest EntReq)
        {
            Business.JalleMex.Warehouse.rec.Search.NegSearch bn = new Business.JalleMex.Warehouse.rec.Search.NegSearch();
            return bn.Get_Recibo_Search_Counter(EntReq);
        }

        /// <summary>
        /// Returns the matching receipt rows from the same rec.Search business class that the
        /// counter uses.
        /// </summary>
        public List<EntRecSearchResponse> Get_Recibo_Search(EntRecSearchRequest EntReq)
        {
            Business.JalleMex.Warehouse.rec.Search.NegSearch bn = new Business.JalleMex.Warehouse.rec.Search.NegSearch();
            return bn.Get_Recibo_Search(EntReq);
        }

        #endregion # Recibo
    }
}
