/*
 * Integration tests for expediente search, detail, downloads and select options. Each test first
 * runs Data against the live database.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Entity.JalleMex.Public.Expediente;
using Entity.JalleMex.Public.Expediente.Descarga;
using Xunit;

namespace JalleMex.Tests
{
    public class ExpedienteTests
    {
        /// <summary>
        /// Deletes the 6000 to 6999 range before inserting, so plain INSERTs for expedientes and
        /// docs don't collide on rerun. INSERT IGNORE keeps existing clients and types. User 6001
        /// is linked to clients 6001 and 6002 only.
        /// </summary>
        const string Data = "DELETE FROM expedientes WHERE exp_id BETWEEN 6000 AND 6999; DELETE FROM expediente_docs WHERE doc_id BETWEEN 6000 AND 6999;"
            + "INSERT IGNORE INTO clientes (cli_id, cli_nombre, cli_rfc) VALUES (6001,'ExpCli Uno','EXPU0101A'),(6002,'ExpCli Dos','EXPD0101B'),(6003,'ExpCli Otro','EXPO0101C');"
            + "INSERT IGNORE INTO usuarios_clientes VALUES (6001,6001),(6001,6002);"
            + "INSERT IGNORE INTO tipos_expediente VALUES (6001,'ExpTipo Importacion'),(6002,'ExpTipo Exportacion');"
            + "INSERT INTO expedientes VALUES (6001,6001,NULL,6001,'EXPREF-1','2026-01-10'),(6002,6002,NULL,6002,'EXPREF-2','2026-02-10'),"
            + "(6003,6003,NULL,6001,'EXPREF-3','2026-01-15'),(6004,6001,NULL,6002,'EXPREF-4','2026-03-01 15:00');"
            + "INSERT INTO expediente_docs VALUES (6001,6001,'a.txt','exp6001/a.txt'),(6002,6001,'b.txt','exp6001/b.txt'),(6003,6002,'c.txt','exp6002/c.txt');";

        [Fact]
        public void ExpedienteSearchAndDetail()
        {
            Db.Run(Data);
            var s = new ProformasDataService();
            // Expediente 6003 belongs to unlinked client 6003. The rest come newest first: 6004
            // (2026-03-01), 6002 (02-10), 6001 (01-10).
            Assert.Equal(new[] { 6004, 6002, 6001 }, s.Expediente_Search(new EntExpRequest { id_usuario = 6001, length = -1 }).Select(r => r.exp_id));
            // Start 3 with length 1 picks the third row, so start is 1-based.
            Assert.Equal(6001, s.Expediente_Search(new EntExpRequest { id_usuario = 6001, start = 3, length = 1 }).Single().exp_id);
            // The count ignores paging and reports all 3 visible expedientes.
            Assert.Equal(3, s.Expediente_Search_Count(new EntExpRequest { id_usuario = 6001, start = 2, length = 1 }));
            // REF-4 matches inside EXPREF-4. Expediente 6004 is dated 2026-03-01 15:00 and still
            // passes fecha_fin 2026-03-01, so the end date covers the whole day.
            var f = new EntExpRequest { id_usuario = 6001, clientes = new List<string> { "6001" }, id_tipo = 6002, referencia = "REF-4",
                fecha_inicio = "2026-02-01", fecha_fin = "2026-03-01", length = 10 };
            Assert.Equal("ExpCli Uno", s.Expediente_Search(f).Single(r => r.exp_id == 6004).cliente);
            Assert.Equal(1, s.Expediente_Search_Count(f));
            // Expediente 6001 has a.txt and b.txt; the second row of size 1 is b.txt.
            var d = new EntGridDetailExpRequest { exp_id = 6001, start = 2, length = 1 };
            Assert.Equal("b.txt", s.Expediente_Detail_Search(d).Single().nombre);
            Assert.Equal(2, s.Expediente_Detail_Search_Count(d));
        }

        [Fact]
        public void ExpedienteDownloads()
        {
            Db.Run(Data);
            Db.WriteFile("exp6001/a.txt", "doc A");
            Db.WriteFile("exp6001/b.txt", "doc B");
            var s = new ProformasDataService();
            // Entries are named by document name, not by stored path.
            using (var zip = new ZipArchive(s.Expediente_Row_Master_Download(new EntGridExpResponse { exp_id = 6001 })))
                Assert.Equal(new[] { "a.txt", "b.txt" }, zip.Entries.Select(e => e.FullName));
            Assert.Equal("doc B", new StreamReader(s.Expediente_Row_Detail_Download(new EntDownloadRequest { doc_id = 6002 })).ReadToEnd());
        }

        [Fact]
        public void SelectOptions()
        {
            Db.Run(Data);
            var s = new ProformasDataService();
            // Client 6002 is excluded because its RFC isn't listed. The expected order, Otro
            // before Uno, and the lowercase "otro" match show sorting by name and case-insensitive
            // search.
            var rfcs = new List<string> { "EXPU0101A", "EXPO0101C" };
            Assert.Equal(new[] { "6003", "6001" }, s.GetSelOptions_WHClientes_AsList(rfcs, "ExpCli").Select(o => o.id));
            Assert.Equal("6003", Assert.Single(s.GetSelOptions_WHClientes(rfcs, "otro").Tables[0].Rows.Cast<DataRow>())["id"].ToString());
            Assert.Equal("6001", Assert.Single(s.GetSelOptions_TipoExpediente("ExpTipo Imp").Tables[0].Rows.Cast<DataRow>())["id"].ToString());
        }
    }
}
