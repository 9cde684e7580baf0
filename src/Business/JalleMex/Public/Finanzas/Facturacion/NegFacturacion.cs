/*
 * Serves the invoice screens. It covers a filtered, paged search with count and report variants,
 * and detail, payment and customs-entry lookups keyed by fct_id. It also offers a deposit lookup
 * and a ZIP of an invoice's files. The search, detail and payment queries each have a paged Call
 * form and a NegData.Count form. The Count form reuses the same procedure and filters with 1 and 1
 * in place of start and length.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using Entity.JalleMex.Public.Finanzas.Facturacion;
using Entity.JalleMex.Public.Finanzas.Facturacion.Depositos;

namespace Business.JalleMex.Public.Finanzas.Facturacion
{
    public class NegFacturacion
    {
        public DataTable SearchFacturas(EntFacturacionSearchRequest request)
        {
            return NegData.Call("USP_Facturas_Search", request.id_usuario, request.cli_id, request.fecha_inicio, request.fecha_fin, request.folio, request.start, request.length);
        }

        public int SearchFacturasCounter(EntFacturacionSearchRequest request)
        {
            return NegData.Count("USP_Facturas_Search", request.id_usuario, request.cli_id, request.fecha_inicio, request.fecha_fin, request.folio, 1, 1);
        }

        public DataTable SearchFacturasRpt(EntFacturacionSearchRequest request)
        {
            return NegData.Call("USP_Facturas_Search", request.id_usuario, request.cli_id, request.fecha_inicio, request.fecha_fin, request.folio, 1, -1);
        }

        /// <summary>
        /// encoded_fct holds Base64 text of UTF-8 bytes; for example "MTI=" decodes to the string
        /// "12", which becomes the only procedure argument. Invalid Base64 makes
        /// Convert.FromBase64String throw FormatException before any query runs. The resulting
        /// table goes to NegData.Zip with its "name" and "path" column names and bufferSize.
        /// </summary>
        public Stream GetFacturaZIP(string encoded_fct, int bufferSize)
        {
            return NegData.Zip(NegData.Call("USP_Facturas_Files", Encoding.UTF8.GetString(Convert.FromBase64String(encoded_fct))), "name", "path", bufferSize);
        }

        public DataTable SearchFacturasDetail(EntFacturacionSearchResponse request)
        {
            return NegData.Call("USP_Facturas_Detail", request.fct_id, request.start, request.length);
        }

        public int SearchFacturasDetail_Count(EntFacturacionSearchResponse request)
        {
            return NegData.Count("USP_Facturas_Detail", request.fct_id, 1, 1);
        }

        public DataTable GetAbonosByFactura(EntFacturacionSearchResponse request)
        {
            return NegData.Call("USP_Facturas_Abonos", request.fct_id, request.start, request.length);
        }

        public int GetAbonosByFactura_Count(EntFacturacionSearchResponse request)
        {
            return NegData.Count("USP_Facturas_Abonos", request.fct_id, 1, 1);
        }

        public DataTable GetDetalleFCTPedimentos(EntFacturacionSearchResponse request)
        {
            return NegData.Call("USP_Facturas_Pedimentos", request.fct_id);
        }

        public DataTable GetDetalleDepositoEspecifico(EntDepositoRequest request)
        {
            return NegData.Call("USP_Facturas_Deposito", request.dep_id);
        }
    }
}
