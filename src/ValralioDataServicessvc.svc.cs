/*
 * Exposes warehouse report data and search results through the IValralioDataServicessvc contract
 * by forwarding each call to a business-layer object. Each method creates its own NegWCFEntrada,
 * NegWCFSalidas, NegWCFInventario, NegSearchEntradas or NegSearchSalidas instance and returns that
 * object's result. The report methods, for entradas, salidas and inventario, pass the business
 * result through GetAsList<T> to get a typed list. The search methods return the business result
 * unchanged. Each search method has a counter method that takes the same request type.
 */
using System.Collections.Generic;
using System.Web;
using Entity;
using Business;
using JalleMex;
using Business.JalleMex.Warehouse.Reports.Entradas;
using Business.JalleMex.Warehouse.Reports.Salidas;
using JalleMex.Reports.Warehouse.Entrada;
using JalleMex.Reports.Warehouse.Salidas;
using Business.JalleMex.Warehouse.Reports.Inventario;
using JalleMex.Reports.Warehouse.Inventario;

using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web.UI;
using Entity.WareHouse.Entrada.Search;
using Business.WareHouse.Entrada.Search;
using Entity.WareHouse.Salida.Busqueda;
using Business.WareHouse.Salida.Busqueda;
using Entity.JalleMex.Public.Reportes.Almacen.Inventario;
using Microsoft.Reporting.WebForms;

namespace JalleMex
{
    /// <summary>
    /// The class has no fields, so no state is carried from one call to the next and calls can
    /// arrive in any order.
    /// </summary>
    public class ValralioDataServicessvc : IValralioDataServicessvc
    {
        /// <summary>
        /// Returns entrada report labels selected by rp_key and lc_key; the nullable id_usuario is
        /// passed through unchanged, so the business layer decides what a null user means.
        /// </summary>
        public List<EntRptEntradaLabels> GetRptLabels(string rp_key, string lc_key, int? id_usuario)
        {
            NegWCFEntrada negWCF = new NegWCFEntrada();
            return negWCF.GetLabels(rp_key, lc_key, id_usuario).GetAsList<EntRptEntradaLabels>();
        }

        /// <summary>
        /// Header, body, footer and additional fields for one entrada are each fetched by a
        /// separate business call with the same id_entrada, so a caller building the full report
        /// makes one call per section.
        /// </summary>
        public List<EntPageHeaderData> GetHeaderInfo(int id_entrada)
        {
            NegWCFEntrada negWCF = new NegWCFEntrada();
            return negWCF.GetHeaderInfo(id_entrada).GetAsList<EntPageHeaderData>();
        }

        public List<EntPageBodyData> GetBodyData(int id_entrada)
        {
            NegWCFEntrada negWCF = new NegWCFEntrada();
            return negWCF.GetBodyData(id_entrada).GetAsList<EntPageBodyData>();
        }

        public List<EntPageFooterData> GetFooterData(int id_entrada)
        {
            NegWCFEntrada negWCF = new NegWCFEntrada();
            return negWCF.GetFooterData(id_entrada).GetAsList<EntPageFooterData>();
        }

        public List<EntPageCamposAdicionales> GetCAFields(int id_entrada)
        {
            NegWCFEntrada negWCF = new NegWCFEntrada();
            return negWCF.GetCAFields(id_entrada).GetAsList<EntPageCamposAdicionales>();
        }

        /// <summary>
        /// Takes an entrada id named ent_id rather than id_entrada, but follows the same create,
        /// fetch and GetAsList pattern as the section methods above.
        /// </summary>
        public List<EntBodyDamagedPartNums> GetDamagedNumPartsByEnt(int ent_id)
        {
            NegWCFEntrada negWCF = new NegWCFEntrada();
            return negWCF.GetDamagedNumPartsByEnt(ent_id).GetAsList<EntBodyDamagedPartNums>();
        }


        /// <summary>
        /// Salidas report rows are selected by oc_id alone, with no user or client filter at this
        /// level.
        /// </summary>
        public List<EntPageSalidas> GetPageSalidas(int oc_id)
        {
            NegWCFSalidas negWCF = new NegWCFSalidas();
            return negWCF.GetSalidasDataSource(oc_id).GetAsList<EntPageSalidas>();
        }

        /// <summary>
        /// Salidas labels depend only on lc_key, unlike the entrada labels, which also take a
        /// report key and user.
        /// </summary>
        public List<EntPageSalidaLabels> GetPageSalidasLabels(string lc_key)
        {
            NegWCFSalidas negWCF = new NegWCFSalidas();
            return negWCF.GetSalidasRptLabels(lc_key).GetAsList<EntPageSalidaLabels>();
        }

        public List<EntRptInventarioData> GetInventarioData(int id_cliente, int id_usuario)
        {
            NegWCFInventario negWCF = new NegWCFInventario();
            return negWCF.GetRptInventarioData(id_cliente, id_usuario).GetAsList<EntRptInventarioData>();
        }

        public List<EntRptInventarioLabels> GetInventarioLabels(string lc_key)
        {
            NegWCFInventario negWCF = new NegWCFInventario();
            return negWCF.GetRptInventarioLabels(lc_key).GetAsList<EntRptInventarioLabels>();
        }

        /// <summary>
        /// The whole request object is handed to the business layer, so any filtering rules live
        /// there rather than here.
        /// </summary>
        public List<EntRptInventarioNPResponse> ValralioDS_GetInventario_NP(EntReporteInventarioRequest request)
        {
            NegWCFInventario negWCF = new NegWCFInventario();
            return negWCF.GetInventarioNP(request).GetAsList<EntRptInventarioNPResponse>();
        }

        public List<EntRptInvNPLabelsResponse> ValralioDS_GetInventario_NP_Labels(string lc_key)
        {
            NegWCFInventario negWCF = new NegWCFInventario();
            return negWCF.GetInventarioNP_Labels(lc_key).GetAsList<EntRptInvNPLabelsResponse>();
        }


        /// <summary>
        /// Returns the same EntRptInventarioData type as GetInventarioData but comes from a
        /// different business query.
        /// </summary>
        public List<EntRptInventarioData> GetInventarioDetailEntrada(int id_cliente, int id_usuario)
        {
            NegWCFInventario negWCF = new NegWCFInventario();
            return negWCF.GetRptInventarioDetailEntradas(id_cliente, id_usuario).GetAsList<EntRptInventarioData>();
        }

        /// <summary>
        /// Child rows are selected by an entrada folio string plus client id, not by the user id
        /// used for the parent rows.
        /// </summary>
        public List<EntRptInventarioDetailChild> GetInventarioDetailChild(string entFolio, int idCliente)
        {
            NegWCFInventario negWCF = new NegWCFInventario();
            return negWCF.GetRptInventarioDetalEntradasChild(entFolio, idCliente).GetAsList<EntRptInventarioDetailChild>();
        }
        public List<EntRptInventarioDetailLabels> GetInventarioDetailLabels(string lc_key)
        {
            NegWCFInventario negWCF = new NegWCFInventario();
            return negWCF.GetRptInventarioDetailLabels(lc_key).GetAsList<EntRptInventarioDetailLabels>();
        }


        /// <summary>
        /// NegSearchEntradas.Search already returns the list type, so no GetAsList conversion is
        /// applied.
        /// </summary>
        public List<EntSearchResponse> EntSearch(EntSearchRequest request)
        {
            NegSearchEntradas negSearchEntradas = new NegSearchEntradas();
            return negSearchEntradas.Search(request);
        }

        /// <summary>
        /// Takes the same request type as EntSearch, so a caller can get a row count that matches a
        /// search.
        /// </summary>
        public int SearchCounter(EntSearchRequest request)
        {
            NegSearchEntradas negSearchEntradas = new NegSearchEntradas();
            return negSearchEntradas.SearchCounter(request);
        }

        public List<EntGridSearchResponseSalidas> SearchSalidas(EntGridSearchRequestSalidas request)
        {
            NegSearchSalidas negSearchSalidas = new NegSearchSalidas();
            return negSearchSalidas.SearchSalidas(request);
        }

        /// <summary>
        /// Mirrors SearchCounter for salidas and shares its request type with SearchSalidas.
        /// </summary>
        public int SearchSalidasCounter(EntGridSearchRequestSalidas request)
        {
            NegSearchSalidas negSearchSalidas = new NegSearchSalidas();
            return negSearchSalidas.SearchSalidasCounter(request);
        }
    }
}
