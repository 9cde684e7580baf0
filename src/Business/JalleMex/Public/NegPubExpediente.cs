/*
 * Serves expediente screens with a paged search, one exp_id's paged document list and select
 * options for clients and types. It also downloads a single document or zips all documents of an
 * exp_id. Unlike the other count methods in these classes, its count methods return the DataTable
 * from NegData.Call rather than an int.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using Entity.JalleMex.Public.Expediente;
using Entity.JalleMex.Public.Expediente.Descarga;

namespace Business.JalleMex.Public
{
    public class NegPubExpediente
    {
        public DataTable SearchExpediente(EntExpRequest request)
        {
            return NegData.Call("USP_Expediente_Search", request.id_usuario, request.clientes, request.id_tipo, request.referencia, request.fecha_inicio, request.fecha_fin, request.start, request.length);
        }

        public DataTable SearchExpediente_Count(EntExpRequest request)
        {
            return NegData.Call("USP_Expediente_Search", request.id_usuario, request.clientes, request.id_tipo, request.referencia, request.fecha_inicio, request.fecha_fin, 1, 1);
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
            // Fetches the whole document list with 1 and -1 in the paging positions. It then zips
            // that list by its nombre and doc_path columns with a 4096 buffer.
            return NegData.Zip(NegData.Call("USP_Expediente_Docs", request.exp_id, 1, -1), "nombre", "doc_path", 4096);
        }

        public Stream DownloadFile(EntDownloadRequest request)
        {
            DataTable table = NegData.Call("USP_Expediente_Doc", request.doc_id);
            // Resolves the first row's doc_path under NegData.FilesRoot and reads the entire file
            // into memory. An empty result throws IndexOutOfRangeException at Rows[0].
            return new MemoryStream(File.ReadAllBytes(Path.Combine(NegData.FilesRoot, table.Rows[0]["doc_path"].ToString())));
        }

        public DataTable GetSelOptions_WHClientes(List<string> ListaRFCs, string search)
        {
            return NegData.Call("USP_Expediente_Sel_Clientes", ListaRFCs, search);
        }

        public DataTable GetSelOptions_TipoExpediente(string search)
        {
            return NegData.Call("USP_Expediente_Sel_Tipos", search);
        }
    }
}
