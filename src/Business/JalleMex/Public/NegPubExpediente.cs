using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using Entity.JalleMex.Public.Expediente;
using Entity.JalleMex.Public.Expediente.Descarga;

namespace Business.JalleMex.Public
{
    public class NegPubExpediente
    {
        public DataTable SearchExpediente(EntExpRequest request)
        {
            return NegData.Call("USP_Expediente_Search", request.id_usuario, string.Join(",", request.clientes ?? new List<string>()), request.id_tipo, request.referencia, request.fecha_inicio, request.fecha_fin, request.start, request.length);
        }

        public DataTable SearchExpediente_Count(EntExpRequest request)
        {
            return NegData.Call("USP_Expediente_Search", request.id_usuario, string.Join(",", request.clientes ?? new List<string>()), request.id_tipo, request.referencia, request.fecha_inicio, request.fecha_fin, 1, 1);
        }

        public DataTable GetExpedienteDetail(EntGridDetailExpRequest request)
        {
            return NegData.Call("USP_Expediente_Docs", request.exp_id, request.start, request.length);
        }

        public DataTable GetExpedienteDetail_Count(EntGridDetailExpRequest request)
        {
            return NegData.Call("USP_Expediente_Docs", request.exp_id, 1, 1);
        }

        public Stream DownloadFiles(EntGridExpResponse request)
        {
            MemoryStream stream = new MemoryStream();
            using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
            {
                foreach (DataRow row in NegData.Call("USP_Expediente_Docs", request.exp_id, 1, -1).Rows)
                {
                    using (Stream entry = zip.CreateEntry(row["nombre"].ToString()).Open())
                    using (Stream file = File.OpenRead(Path.Combine(NegData.FilesRoot, row["doc_path"].ToString())))
                        file.CopyTo(entry);
                }
            }
            return stream;
        }

        public Stream DownloadFile(EntDownloadRequest request)
        {
            DataTable table = NegData.Call("USP_Expediente_Doc", request.doc_id);
            return new MemoryStream(File.ReadAllBytes(Path.Combine(NegData.FilesRoot, table.Rows[0]["doc_path"].ToString())));
        }

        public DataTable GetSelOptions_WHClientes(List<string> ListaRFCs, string search)
        {
            return NegData.Call("USP_Expediente_Sel_Clientes", string.Join(",", ListaRFCs ?? new List<string>()), search);
        }

        public DataTable GetSelOptions_TipoExpediente(string search)
        {
            return NegData.Call("USP_Expediente_Sel_Tipos", search);
        }
    }
}
