/*
 * Integration tests that run ProformasDataService against a live MySQL database and the files
 * root. xUnit builds a new instance for each test, so the constructor reseeds fixed ids 4001 to
 * 4003 before every test. User 4001 is linked to clients 4001 and 4002, so client 4003 and its
 * pedimento stay out of reach. Every referenced file holds its own name as text, so reads can be
 * checked by content.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Entity.JalleMex.Public.ADP.Expediente;
using Entity.JalleMex.Public.Reportes.Pedimentos;
using JalleMex.Entities.Valralio.Darwin.Utils;
using Xunit;

namespace JalleMex.Tests
{
    public class CustomsTests
    {
        private readonly ProformasDataService service = new ProformasDataService();

        public CustomsTests()
        {
            // REPLACE deletes and reinserts rows with the same key, which resets them on every
            // run.
            Db.Run(@"REPLACE INTO clientes (cli_id, cli_nombre, cli_rfc) VALUES (4001,'A','R4001'),(4002,'B','R4002'),(4003,'C','R4003');
REPLACE INTO usuarios_clientes VALUES (4001,4001),(4001,4002);
REPLACE INTO pedimentos (ped_id, ped_numero, ped_aduana, ped_anio, cli_id, ped_fecha_pago, ped_path, ped_partidas, ped_soia, ped_importe) VALUES
(4001,'4000001','240','2024',4001,'2024-03-10','c4000/p1',2,'OK',100.5),(4002,'4000002','240','2024',4002,'2024-04-10','c4000/p2',1,'X',2),
(4003,'4000003','240','2024',4003,'2024-03-15','c4000/p3',1,'X',3);
REPLACE INTO pedimento_partidas (par_id, ped_id, par_num, par_valor, par_iva) VALUES (4001,4001,1,1000,160),(4002,4001,2,500,80),(4003,4002,1,1,1),(4004,4003,1,1,1);
REPLACE INTO expedientes (exp_id, cli_id, ped_id) VALUES (4001,4001,4001),(4002,4002,4002);
REPLACE INTO expediente_docs (doc_id, exp_id, doc_path) VALUES (4001,4001,'c4000/e1a'),(4002,4001,'c4000/e1b'),(4003,4002,'c4000/e2');
REPLACE INTO dwn_clientes VALUES ('D4001','A','R4001'),('D4002','B','R4002')");
            // These names match the paths stored in pedimentos and expediente_docs; for example,
            // c4000/p1 contains "p1".
            foreach (string name in new[] { "p1", "p2", "e1a", "e1b", "e2" })
                Db.WriteFile("c4000/" + name, name);
        }

        private static string[] Entries(Stream zip)
        {
            // Lists the entry FullName values in archive order.
            return new ZipArchive(zip).Entries.Select(e => e.FullName).ToArray();
        }

        [Fact]
        public void DarwinClientsAndRfcs()
        {
            Assert.Equal("D4001", service.GetListClientsFromDarwin(new List<string> { "R4001" }).Tables[0].Select().Single()["Clave"]);
            Assert.Empty(service.GetListClientsFromDarwin(new List<string>()).Tables[0].Rows);
            List<string> rfcs = new List<string> { "R4001", "R4002", "R4003" };
            // Of the three RFCs, only R4001 and R4002 belong to clients linked to user 4001.
            // Passing 4002 narrows the result to R4002.
            Assert.Equal(2, service.GetListRFCsFromValralioToDarwin(rfcs, 4001, null).Tables[0].Rows.Count);
            Assert.Equal("R4002", service.GetListRFCsFromValralioToDarwin(rfcs, 4001, 4002).Tables[0].Select().Single()["RFC"]);
        }

        [Fact]
        public void DarwinPedimentoPartidas()
        {
            // Pedimento 4000001 is seeded with 2 partidas. A lookup with 3 is empty until the save
            // sets partidas to 5, after which it returns one row.
            Assert.Equal("A", service.Valralio_Utils_GetPedimentos("4000001", "240", "2024", 2).Single().cliente);
            Assert.Empty(service.Valralio_Utils_GetPedimentos("4000001", "240", "2024", 3));
            Assert.Equal(5, service.Valralio_Utils_SavePedimentoChanges(new EntValralioDwnUtilsSavePedimentoRequest
                { pedimento = "4000001", aduana = "240", anio = "2024", partidas = 5, usuario = "u4000" }).Single().partidas);
            Assert.Single(service.Valralio_Utils_GetPedimentos("4000001", "240", "2024", 3));
        }

        [Fact]
        public void AdpSearchAndCount()
        {
            // Start is 1-based here. User 4001 sees pedimentos 4002 (paid 2024-04-10) and 4001
            // (paid 2024-03-10), so the total is 2 and the second row is 4000001.
            EntExpPedimentoRequest request = new EntExpPedimentoRequest { id_usuario = 4001, start = 2, length = 1 };
            Assert.Equal(2, service.ADP_Search_Count(request));
            Assert.Equal("4000001", service.ADP_Search(request).Single().pedimento);
            // Filtering by clients 4001 and 4003 leaves only 4001, because 4003 isn't linked to
            // the user. length -1 is used throughout these tests to request every row.
            request = new EntExpPedimentoRequest { id_usuario = 4001, clientes = new List<string> { "4001", "4003" }, length = -1 };
            EntExpPedimentoResponse row = service.ADP_Search(request).Single();
            // e_path is the base64 of the relative path. documentos counts the two expediente
            // documents of pedimento 4001.
            Assert.Equal("c4000/p1", Encoding.UTF8.GetString(Convert.FromBase64String(row.e_path)));
            Assert.Equal(2, row.documentos);
        }

        [Fact]
        public void PedimentoFilesAndZips()
        {
            string e_path = Convert.ToBase64String(Encoding.UTF8.GetBytes("c4000/p1"));
            Assert.Equal("p1", Encoding.UTF8.GetString(service.GetPedimentoBytes(e_path)));
            Assert.Equal("p1", new StreamReader(service.GetPedimentoFile(e_path)).ReadToEnd());
            // The decoded path resolves above the files root, so the root check throws before any
            // read.
            Assert.Throws<UnauthorizedAccessException>(() => service.GetPedimentoFile(Convert.ToBase64String(Encoding.UTF8.GetBytes("../JalleMex.Tests.dll.config"))));
            Assert.Equal(new[] { "c4000/e1a", "c4000/e1b" }, Entries(service.GetPedimentoExpediente(e_path)));
            // length is 1, but NegExpPedimento.Zip does not forward paging, so both of the user's
            // pedimentos are zipped.
            EntExpPedimentoRequest request = new EntExpPedimentoRequest { id_usuario = 4001, length = 1 };
            Assert.Equal(new[] { "c4000/p2", "c4000/p1" }, Entries(service.GetMassivePedimentosADP(request)));
            Assert.Equal(new[] { "c4000/e2", "c4000/e1a", "c4000/e1b" }, Entries(service.GetMassivePedimentosExpADP(request)));
        }

        [Fact]
        public void PedimentoReportLabels()
        {
            // Clears and reseeds locale t4000 so each label lookup returns exactly one row.
            Db.Run(@"DELETE FROM page_labels WHERE lc_key = 't4000';
INSERT INTO page_labels (pg_key, lc_key, lbl_key, lbl_text) VALUES ('RPTIVA','t4000','IVATIT','I'),('PRPSOI','t4000','SOISTA','S'),('RPEDPAG','t4000','PAGIMP','P')");
            Assert.Equal("I", service.GetLabelIVAPedimentos("t4000").Single().IVATIT);
            Assert.Equal("S", service.GetLabelTitlesSOIA("t4000").Single().SOISTA);
            Assert.Equal("P", service.GetLabelsTitlesPedimentosPagados("t4000").Single().PAGIMP);
        }

        [Fact]
        public void PedimentoReports()
        {
            // March 2024 covers pedimentos 4001 and 4003, but 4003's client is unlinked. Only
            // 4001's partidas remain: values 1000 and 500, and IVA 160 + 80 = 240.
            EntReportePedimentoRequest request = new EntReportePedimentoRequest { id_usuario = 4001, fecha_inicio = "2024-03-01", fecha_fin = "2024-03-31" };
            Assert.Equal(new[] { 1000m, 500m }, service.GetA24ReportDataSource(request).Select(r => r.valor_aduana));
            Assert.Equal(240m, service.GetIvaPartidasPedimentos(request).Sum(r => r.iva));
            Assert.Equal("OK", service.GetStatusPedimentoSOIA(request).Single().estatus);
            Assert.Equal(100.5m, service.GetPedimentosPagados(request).Single().importe);
            // With no client filter, the page shows the names of all the user's linked clients, A
            // and B.
            Assert.Equal("A, B", service.GetInfoPageFilterSelected(request).Single().clientes);
            request = new EntReportePedimentoRequest { id_usuario = 4001, clientes = new List<string> { "4002" } };
            Assert.Equal("X", service.GetStatusPedimentoSOIA(request).Single().estatus);
        }
    }
}
