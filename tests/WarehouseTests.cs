/*
 * Checks the warehouse queries of ProformasDataService against a small fixed data set. Each test
 * first runs the shared seed script through Db.Run, then calls the service and asserts on the
 * exact rows, order, counts and totals it expects. Paging tests with start = 2 expect the second
 * row, so these tests treat start as counting from 1.
 */
using System.Linq;
using Entity.JalleMex.Common.Select2.Query;
using Entity.JalleMex.Public.OrdenCarga;
using Entity.JalleMex.Public.OrdenCarga.grid;
using Entity.JalleMex.Public.Pronum;
using Entity.JalleMex.Public.Reportes.Almacen.Entradas.Layout;
using Entity.JalleMex.Public.Select2.Status;
using Entity.JalleMex.Warehouse.rec.Search;
using Entity.JalleMex.Warehouse.Stock.Search;
using Xunit;

namespace JalleMex.Tests
{
    public class WarehouseTests
    {
        /// <summary>
        /// INSERT IGNORE skips rows whose keys already exist, so every test can rerun this script
        /// without failing. User 3000 is paired with clients 3000 and 3001 but not 3002, and most
        /// negative cases below depend on that.
        /// </summary>
        const string Seed = @"INSERT IGNORE INTO clientes (cli_id, cli_nombre) VALUES (3000,'WHC A'),(3001,'WHC B'),(3002,'WHC C');
INSERT IGNORE INTO usuarios_clientes VALUES (3000,3000),(3000,3001);
INSERT IGNORE INTO proveedores (prv_id, prv_nombre) VALUES (3000,'WHT Prov 1'),(3001,'WHT Prov 2');
INSERT IGNORE INTO fleteras VALUES (3000,'WHT Flet 1'),(3001,'WHT Flet 2');
INSERT IGNORE INTO rampas VALUES (3000,3000,'WHT Rampa 1'),(3001,3001,'WHT Rampa 2');
INSERT IGNORE INTO entradas (ent_id, ent_folio, cli_id, prv_id, ent_fecha) VALUES (3000,'WHE-3000',3000,3000,'2030-01-10 09:00'),
(3001,'WHE-3001',3001,3001,'2030-02-10'),(3002,'WHE-3002',3002,3000,'2030-01-15');
INSERT IGNORE INTO entrada_partes (enp_id, ent_id, enp_parte, enp_cantidad, enp_ubicacion, pro_id) VALUES
(3000,3000,'WH3-A',10,'WL3-1',3000),(3001,3000,'WH3-B',5,'WL3-2',3000),(3002,3001,'WH3-A',7,'WL3-3',NULL),(3003,3002,'WH3-A',4,'WL3-4',NULL);
INSERT IGNORE INTO pronums VALUES (3000,'WHPRO-3000',3000);
INSERT IGNORE INTO ordenes_carga (oc_id, oc_folio, cli_id, flt_id) VALUES (3000,'WHOC-3000',3000,3001);
INSERT IGNORE INTO oc_partes VALUES (3000,3000,3000,10),(3001,3000,3001,2);
INSERT IGNORE INTO status_tree VALUES (3000,'es-MX',NULL,'WHT Abierto'),(3001,'es-MX',3000,'WHT Abierto 2'),(3000,'en-US',NULL,'WHT Open');";

        [Fact]
        public void StockSearch()
        {
            Db.Run(Seed);
            var s = new ProformasDataService();
            // Client 3002's WH3-A line (quantity 4) should not appear, because user 3000 has no
            // row pairing it with client 3002.
            var r = s.Get_Stock_Search(new EntSearchRequest { id_usuario = 3000, length = -1 });
            Assert.Equal("WH3-B,WH3-A", string.Join(",", r.Select(x => x.num_parte)));
            Assert.Equal(2, s.Get_Stock_Search_Counter(new EntSearchRequest { id_usuario = 3000 }));
            // The expected 7 is the quantity seeded for WH3-A under client 3001's entry 3001.
            Assert.Equal(7m, s.Get_Stock_Search(new EntSearchRequest { id_usuario = 3000, start = 2, length = 1 }).Single().existencia);
            // The filter matches part text anywhere, so "-A" finds only WH3-A.
            Assert.Equal(1, s.Get_Stock_Search_Counter(new EntSearchRequest { id_usuario = 3000, num_parte = "-A" }));
            Assert.Empty(s.Get_Stock_Search(new EntSearchRequest { id_usuario = 3000, cli_id = 3002, length = -1 }));
        }

        [Fact]
        public void Layout()
        {
            Db.Run(Seed);
            var s = new ProformasDataService();
            // Entry 3000 is stamped 2030-01-10 09:00 and is still expected with fecha_fin
            // 2030-01-10, so the end date must cover that whole day.
            var r = s.GetLayout(new EntRptLayoutRequest { id_usuario = 3000, cli_id = 3000, fecha_inicio = "2030-01-01", fecha_fin = "2030-01-10" });
            Assert.Equal("WH3-A,WH3-B", string.Join(",", r.Select(x => x.num_parte)));
            Assert.Empty(s.GetLayout(new EntRptLayoutRequest { id_usuario = 3000, cli_id = 3000, fecha_inicio = "2030-01-11" }));
            Assert.Empty(s.GetLayout(new EntRptLayoutRequest { id_usuario = 3000, cli_id = 3002 }));
        }

        [Fact]
        public void PronumDetail()
        {
            Db.Run(Seed);
            var s = new ProformasDataService();
            var g = s.GetPronumDetailGeneralData(new EntPronumDetailRequest { pronum = "WHPRO-3000" });
            Assert.Equal("WHE-3000", g.folio);
            g.start = 2;
            g.length = 1;
            // Entry 3000 has two parts, and start = 2 with length = 1 is expected to return only
            // the second, WH3-B.
            Assert.Equal("WH3-B", s.GetPronumDetailContent(g).Single().num_parte);
            Assert.Equal(2, s.GetPronumDetailContent_Count(g));
            // The expected 12 is the sum of the two oc_partes quantities, 10 and 2.
            Assert.Equal(12m, s.GetPronumDetailOCs(g).Single().cantidad);
            Assert.Null(s.GetPronumDetailGeneralData(new EntPronumDetailRequest { pronum = "WHPRO-0" }));
        }

        [Fact]
        public void OrdenCargaDetail()
        {
            Db.Run(Seed);
            var s = new ProformasDataService();
            // The order's flt_id is 3001, which maps to the second carrier.
            Assert.Equal("WHT Flet 2", s.GetOCDetailInfoHeader(new EntOCDetailRequest { folio = "WHOC-3000" }).fletera);
            var q = new EntOCDetailGridRequest { folio = "WHOC-3000", start = 2, length = 5 };
            // Two part lines exist, so start = 2 leaves only the last one even with length 5. The
            // count on the next line is expected to stay 2 regardless of paging.
            Assert.Equal(2m, s.GetOCNumPartContent(q).Single().cantidad);
            Assert.Equal(2, s.GetOCNumPartContentCount(q));
            Assert.Equal(0, s.GetOCNumPartContentCount(new EntOCDetailGridRequest { folio = "WHOC-0" }));
        }

        [Fact]
        public void StatusTree()
        {
            Db.Run(Seed);
            var s = new ProformasDataService();
            var r = s.GetStatus_Tree(new EntSelectOptionsRequest { search = "WHT Ab", lc_key = "es-MX" });
            // In C#, a null parent becomes an empty string when concatenated, so the root row
            // shows as "3000:".
            Assert.Equal("3000:,3001:3000", string.Join(",", r.Select(x => x.id + ":" + x.parent)));
            // Only the en-US row is returned, so the lc_key filter keeps the languages apart.
            Assert.Equal("WHT Open", s.GetStatus_Tree(new EntSelectOptionsRequest { search = "WHT", lc_key = "en-US" }).Single().text);
        }

        [Fact]
        public void SelectPartNumbersAndLocations()
        {
            Db.Run(Seed);
            var s = new ProformasDataService();
            Assert.Equal("WH3-B", s.GetSelOptions_PartNumbers_Stock(new EntSelectNestedQuery { search = "WH3", parent = "3000", length = -1 }).Single().id);
            // The WH3-A locations expected are the two lines with a NULL pro_id. WL3-1, which is
            // also WH3-A but tied to pro_id 3000, is not expected.
            var l = s.GetSelOptions_Locations(new EntSelectNestedQuery { search = "WL3", parent = "WH3-A", length = -1 });
            Assert.Equal("WL3-3,WL3-4", string.Join(",", l.Select(x => x.id)));
        }

        [Fact]
        public void SelectCatalogs()
        {
            Db.Run(Seed);
            var s = new ProformasDataService();
            // The search matches both carriers, and start = 2 with length 1 is expected to return
            // the second one.
            Assert.Equal("WHT Flet 2", s.GetSelOptiones_Fleteras(new EntSelectNestedQuery { search = "WHT Flet", start = 2, length = 1 }).Single().text);
            Assert.Equal("3001", s.GetSelOptiones_Proveedores(new EntSelectNestedQuery { search = "WHT Prov", parent = "3001", length = -1 }).Single().id);
            Assert.Equal("3000", s.GetSelOptiones_Rampas(new EntSelectNestedQuery { search = "WHT Rampa", parent = "3000", length = -1 }).Single().id);
            // The search text matches no seeded carrier name, so the list is expected to be empty.
            Assert.Empty(s.GetListFleteras(new EntSelectQuery { search = "WHT Flet 3", length = -1 }));
        }

        [Fact]
        public void ReciboSearch()
        {
            Db.Run(Seed);
            var s = new ProformasDataService();
            var r = s.Get_Recibo_Search(new EntRecSearchRequest { id_usuario = 3000, length = -1 });
            // WHE-3002 is left out because it belongs to client 3002. The remaining two entries
            // come newest first, February before January.
            Assert.Equal("WHE-3001,WHE-3000", string.Join(",", r.Select(x => x.folio)));
            var q = new EntRecSearchRequest { id_usuario = 3000, fecha_inicio = "2030-01-01", fecha_fin = "2030-01-31", length = 9 };
            Assert.Equal("WHE-3000", s.Get_Recibo_Search(q).Single().folio);
            Assert.Equal(1, s.Get_Recibo_Search_Counter(q));
            // folio "3001" is a partial match for WHE-3001, and cli_id narrows the search to that
            // client's entry.
            Assert.Equal(1, s.Get_Recibo_Search_Counter(new EntRecSearchRequest { id_usuario = 3000, cli_id = 3001, folio = "3001" }));
        }
    }
}
