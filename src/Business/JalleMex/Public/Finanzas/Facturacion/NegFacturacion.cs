using System;
using System.Data;
using System.IO;
using System.IO.Compression;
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

        public Stream GetFacturaZIP(string encoded_fct, int bufferSize)
        {
            DataTable files = NegData.Call("USP_Facturas_Files", Encoding.UTF8.GetString(Convert.FromBase64String(encoded_fct)));
            MemoryStream zip = new MemoryStream();
            using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            {
                foreach (object path in files.Rows[0].ItemArray)
                {
                    using (Stream entry = archive.CreateEntry(Path.GetFileName(path.ToString())).Open())
                    using (FileStream file = File.OpenRead(Path.Combine(NegData.FilesRoot, path.ToString())))
                    {
                        file.CopyTo(entry, bufferSize);
                    }
                }
            }
            zip.Position = 0;
            return zip;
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
