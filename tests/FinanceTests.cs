/*
 * Integration tests for invoice search, detail, file download and account statements against the
 * live database. Each test seeds its own id range with INSERT IGNORE, so rows from earlier runs
 * stay and are not overwritten.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Entity.JalleMex.Public.Finanzas.EdoCta;
using Entity.JalleMex.Public.Finanzas.Facturacion;
using Entity.JalleMex.Public.Finanzas.Facturacion.Depositos;
using Xunit;

namespace JalleMex.Tests
{
    public class FinanceTests
    {
        [Fact]
        public void SearchFacturas()
        {
            // User 5001 is linked to clients 5001 and 5002. F5003 belongs to unlinked client 5003,
            // and X5004 is dated March.
            Db.Run("INSERT IGNORE INTO usuarios_clientes VALUES (5001,5001),(5001,5002);"
                + "INSERT IGNORE INTO facturas (fct_id, cli_id, fct_folio, fct_fecha) VALUES (5001,5001,'F5001','2024-01-10'),"
                + "(5002,5002,'F5002','2024-02-10'),(5003,5003,'F5003','2024-01-15'),(5004,5001,'X5004','2024-03-01')");
            ProformasDataService service = new ProformasDataService();
            // January 1 to February 28 leaves F5001 and F5002. Newest first, row 1 of size 1 is
            // F5002, and the count is 2. The report variant ignores paging and returns both.
            EntFacturacionSearchRequest request = new EntFacturacionSearchRequest { id_usuario = 5001, fecha_inicio = "2024-01-01", fecha_fin = "2024-02-28", start = 1, length = 1 };
            Assert.Equal("F5002", Assert.Single(service.SearchFacturas(request)).folio);
            Assert.Equal(2, service.SearchFacturasCounter(request));
            Assert.Equal(new[] { "F5002", "F5001" }, service.SearchFacturasRpt(request).Select(f => f.folio));
            // Client 5001 with folio text "X" and no dates matches only X5004.
            request = new EntFacturacionSearchRequest { id_usuario = 5001, cli_id = 5001, folio = "X", length = -1 };
            Assert.Equal("X5004", Assert.Single(service.SearchFacturas(request)).folio);
        }

        [Fact]
        public void FacturaDetail()
        {
            Db.Run("INSERT IGNORE INTO factura_conceptos (fcc_id, fct_id, fcc_concepto) VALUES (5021,5021,'A'),(5022,5021,'B'),(5023,5022,'C');"
                + "INSERT IGNORE INTO depositos (dep_id, dep_referencia) VALUES (5021,'R5021'),(5022,'R5022');"
                + "INSERT IGNORE INTO abonos (abo_id, fct_id, dep_id) VALUES (5021,5021,5021),(5022,5022,5022);"
                + "INSERT IGNORE INTO pedimentos (ped_id, ped_numero) VALUES (5021,'4005021'),(5022,'4005022');"
                + "INSERT IGNORE INTO factura_pedimentos VALUES (5021,5021),(5022,5022)");
            ProformasDataService service = new ProformasDataService();
            // Factura 5021 has conceptos A and B, so page 2 of size 1 is B. It has one abono, from
            // deposit 5021, and one pedimento, 4005021.
            EntFacturacionSearchResponse fct = new EntFacturacionSearchResponse { fct_id = 5021, start = 2, length = 1 };
            Assert.Equal("B", Assert.Single(service.SearchFacturasDetail(fct)).concepto);
            Assert.Equal(2, service.SearchFacturasDetail_Count(fct));
            Assert.Equal(5021, Assert.Single(service.GetAbonosByFactura(new EntFacturacionSearchResponse { fct_id = 5021, length = -1 })).dep_id);
            Assert.Equal(1, service.GetAbonosByFactura_Count(fct));
            Assert.Equal("4005021", Assert.Single(service.GetDetalleFCTPedimentos(fct)).pedimento);
            Assert.Equal("R5022", service.GetDetalleDepositoEspecifico(new EntDepositoRequest { dep_id = 5022 }).referencia);
        }

        [Fact]
        public void GetFilesFactura()
        {
            Db.Run("INSERT IGNORE INTO facturas (fct_id, fct_xml, fct_pdf) VALUES (5031,'fct/5031.xml','fct/5031.pdf')");
            Db.WriteFile("fct/5031.xml", "<xml/>");
            Db.WriteFile("fct/5031.pdf", "pdf");
            // The argument is the base64 of the factura id "5031". Entries use bare file names,
            // XML first.
            using (ZipArchive zip = new ZipArchive(new ProformasDataService().GetFilesFactura(Convert.ToBase64String(Encoding.UTF8.GetBytes("5031")))))
            {
                Assert.Equal(new[] { "5031.xml", "5031.pdf" }, zip.Entries.Select(e => e.Name));
                Assert.Equal("<xml/>", new StreamReader(zip.GetEntry("5031.xml").Open()).ReadToEnd());
            }
        }

        [Fact]
        public void SearchEdoCta()
        {
            // User 5011 sees only client 5011. F5013 belongs to client 5012, and F5012 (March) is
            // past fecha_fin.
            Db.Run("INSERT IGNORE INTO usuarios_clientes VALUES (5011,5011);"
                + "INSERT IGNORE INTO facturas (fct_id, cli_id, fct_folio, fct_fecha, fct_total) VALUES (5011,5011,'F5011','2024-01-10',100),"
                + "(5012,5011,'F5012','2024-03-10',40),(5013,5012,'F5013','2024-01-12',300);"
                + "INSERT IGNORE INTO abonos (abo_id, fct_id, abo_fecha, abo_importe) VALUES (5011,5011,'2024-01-20',80),(5013,5013,'2024-01-20',300)");
            ProformasDataService service = new ProformasDataService();
            // The rows are F5011's charge of 100 and its 80 abono, so page 2 is the abono. The
            // totals are 2 rows, cargos 100, abonos 80 and saldo 100 - 80 = 20.
            EntEdoCtaSearchRequest request = new EntEdoCtaSearchRequest { id_usuario = 5011, fecha_fin = "2024-02-28", start = 2, length = 1 };
            Assert.Equal(80m, Assert.Single(service.SearchEdoCta(request)).abono);
            EntEdoCtaSearchCounterResponse totals = service.SearchEdoCtaCounterEntity(request);
            Assert.Equal(new[] { 2m, 100m, 80m, 20m }, new[] { totals.totalRows, totals.cargos, totals.abonos, totals.saldo });
            Assert.Equal(2, Assert.Single(service.SearchEdoCtaCounterList(request)).totalRows);
            Assert.Equal(new[] { "F5011", "F5011" }, service.SearchEdoCtaRpt(request).Select(r => r.folio));
        }
    }
}
