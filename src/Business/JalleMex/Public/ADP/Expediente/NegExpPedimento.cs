/*
 * Handles pedimento search, single-file reads and zipped downloads by calling stored procedures
 * through NegData. Search and count share USP_Customs_ADP_Search, and the count only reads the
 * totalRows value. Single-file reads decode a base64 relative path, resolve it under the files
 * root and refuse any result outside it. All three zip methods go through one private Zip that
 * asks USP_Customs_ADP_Files for rows and streams the listed files into an archive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Entity;
using Entity.JalleMex.Public.ADP.Expediente;

namespace Business.JalleMex.Public.ADP.Expediente
{
    public class NegExpPedimento
    {
        public int ADP_Search_Count(EntExpPedimentoRequest request)
        {
            // Paging is fixed at 1, 1 because NegData.Count only reads totalRows from the first
            // row, so the page size doesn't change the result.
            return NegData.Count("USP_Customs_ADP_Search", request.id_usuario, request.clientes, request.fecha_inicio, request.fecha_fin, request.pedimento, 1, 1);
        }

        public List<EntExpPedimentoResponse> ADP_Search(EntExpPedimentoRequest request)
        {
            return NegData.Call("USP_Customs_ADP_Search", request.id_usuario, request.clientes, request.fecha_inicio, request.fecha_fin, request.pedimento, request.start, request.length).GetAsList<EntExpPedimentoResponse>();
        }

        public Stream GetPedimentoFile(string e_path)
        {
            return new MemoryStream(GetPedimentoBytes(e_path));
        }

        public byte[] GetPedimentoBytes(string e_path)
        {
            // The trailing separator makes the prefix check match whole folder names: with root
            // "/data/files/", a resolved "/data/files2/x" does not start with it and is refused.
            string root = Path.GetFullPath(NegData.FilesRoot) + Path.DirectorySeparatorChar;
            // GetFullPath collapses ".." segments, so a decoded "../x" resolves above the root and
            // fails the check below. Input that is not valid base64 throws FormatException here.
            string file = Path.GetFullPath(Path.Combine(root, Encoding.UTF8.GetString(Convert.FromBase64String(e_path))));
            if (!file.StartsWith(root, StringComparison.Ordinal))
                throw new UnauthorizedAccessException(e_path);
            return File.ReadAllBytes(file);
        }

        public Stream GetPedimentoExpediente(string e_path, int bufferSize)
        {
            // The decoded path goes to the procedure as-is, and the request is empty, so user and
            // filter fields keep their defaults.
            return Zip(new EntExpPedimentoRequest(), Encoding.UTF8.GetString(Convert.FromBase64String(e_path)), true, bufferSize);
        }

        public Stream PedimentoADPGetMassiveZIP(EntExpPedimentoRequest request, int bufferSize)
        {
            // Passes no path, and the false flag selects pedimento files rather than expediente
            // documents. start and length are not forwarded, so the archive covers every matching
            // row.
            return Zip(request, null, false, bufferSize);
        }

        public Stream PedimentoExpADPGetMassiveZIP(EntExpPedimentoRequest request, int bufferSize)
        {
            return Zip(request, null, true, bufferSize);
        }

        private static Stream Zip(EntExpPedimentoRequest request, string path, bool expediente, int bufferSize)
        {
            // "path" serves as both the entry name and the file location, so entries are named by
            // their relative path, for example "c4000/e1a".
            return NegData.Zip(NegData.Call("USP_Customs_ADP_Files", request.id_usuario, request.clientes, request.fecha_inicio, request.fecha_fin, request.pedimento, path, expediente), "path", "path", bufferSize);
        }
    }
}
