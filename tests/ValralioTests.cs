/*
 * Integration tests for the warehouse reports and searches in ValralioDataServicessvc and
 * ProformasDataService. The static constructor seeds the database once before the class's first
 * test. Stock checks rest on shipments: orden de carga 100 takes 5 of NP-2 and 2 of NP-1.
 */
using System;
using System.Linq;
using Entity.JalleMex.Public.Reportes.Almacen.Inventario;
using Entity.WareHouse.Entrada.Search;
using Entity.WareHouse.Salida.Busqueda;
using Xunit;

namespace JalleMex.Tests
{
    public class ValralioTests
    {
        static ValralioTests()
        {
            // The fifth page_labels value ties a label to one entrada; for entrada 100, 'Folio'
            // replaces the generic 'Entrada'. Entradas 100, 101 and 103 belong to client 100, and
            // 101 is not processed. Only entrada 100 gets an inbond folio, a custom field and a
            // damage row.
            Db.Run(@"DELETE FROM page_labels WHERE pg_key LIKE 'V%';
INSERT IGNORE INTO clientes VALUES (100, 'Cliente Uno', 'CUN010101AA1', 'Calle 1'), (101, 'Cliente Dos', 'CDO010101AA1', 'Calle 2');
INSERT IGNORE INTO usuarios_clientes VALUES (100, 100), (101, 101);
INSERT IGNORE INTO proveedores VALUES (100, 'Proveedor Uno', 'Dir P');
INSERT IGNORE INTO fleteras VALUES (100, 'Fletera Uno');
INSERT IGNORE INTO almacenes VALUES (100, 'A1', 'Almacen Uno', 'Dir A');
INSERT IGNORE INTO entradas (ent_id, ent_folio, cli_id, prv_id, alm_id, flt_id, ent_fecha, ent_factura, ent_procesada, ent_recibido, ent_capturado, ent_revisado)
  VALUES (100, 'E-100', 100, 100, 100, 100, '2026-01-10', 'F1', 1, 'Ana', 'Beto', 'Carla'), (101, 'E-101', 100, 100, 100, 100, '2026-02-10', 'F2', 0, '', '', ''),
  (102, 'E-102', 101, 100, 100, 100, '2026-01-15', 'F3', 1, '', '', ''), (103, 'E-103', 100, 100, 100, 100, '2026-03-01', 'F4', 1, '', '', '');
INSERT IGNORE INTO entrada_partes (enp_id, ent_id, enp_parte, enp_cantidad, enp_ubicacion, enp_damage) VALUES
  (100, 100, 'NP-1', 10, 'R1', 1), (101, 100, 'NP-2', 5, 'R2', 0), (102, 102, 'NP-3', 7, 'R1', 0), (103, 103, 'NP-4', 4, 'R1', 0);
UPDATE entradas SET ent_inbond_folio = 'IB-1' WHERE ent_id = 100;
INSERT IGNORE INTO entrada_campos VALUES (100, 100, 'Lote', 'L-9');
INSERT IGNORE INTO entrada_danados VALUES (100, 100, 'DAM', 1, 'Caja rota');
INSERT IGNORE INTO ordenes_carga (oc_id, oc_folio, cli_id, flt_id, oc_fecha) VALUES (100, 'OC-100', 100, 100, '2026-03-05'), (101, 'OC-101', 101, 100, '2026-03-06');
INSERT IGNORE INTO oc_partes VALUES (100, 100, 101, 5), (101, 100, 100, 2), (102, 101, 102, 1);
INSERT INTO page_labels VALUES ('VRPTENT', 'es-MX', 'ENTNUM', 'Entrada', NULL), ('VRPTENT', 'es-MX', 'ENTNUM', 'Folio', 100),
  ('VRPTENT', 'es-MX', 'ENTIMP', 'Importador', NULL), ('VRPTENT', 'en-US', 'ENTNUM', 'Receipt', NULL),
  ('RPTINV', 'es-MX', 'INVTIT', 'Inventario', NULL), ('RPTINVD', 'es-MX', 'INVDPN', 'Parte', NULL), ('RPTINVNP', 'es-MX', 'INPTIT', 'No procesadas', NULL);");
        }

        [Fact]
        public void EntradaReportReadsTheRowsOfTheEntradaAsked()
        {
            var service = new ValralioDataServicessvc();
            // Labels come back as one object with a property for each lbl_key.
            var labels = service.GetRptLabels("VRPTENT", "es-MX", null).Single();
            Assert.Equal("Entrada", labels.ENTNUM);
            Assert.Equal("Importador", labels.ENTIMP);
            Assert.Equal("Folio", service.GetRptLabels("VRPTENT", "es-MX", 100).Single().ENTNUM);
            Assert.Equal("Receipt", service.GetRptLabels("VRPTENT", "en-US", null).Single().ENTNUM);
            var header = service.GetHeaderInfo(100).Single();
            Assert.Equal("E-100", header.Folio);
            Assert.Equal("Fletera Uno", header.Flete);
            // Entrada 100 is the one seeded with an inbond folio and an entrada_campos row, and
            // both flags are expected true.
            Assert.True(header.HasInbond && header.ca_list_required);
            Assert.Equal("DAM", header.OSD);
            Assert.Equal(new[] { "NP-1", "NP-2" }, service.GetBodyData(100).Select(b => b.PartNumber));
            Assert.Equal("Carla", service.GetFooterData(100).Single().RevisadoPor);
            Assert.Equal("L-9", service.GetCAFields(100).Single().CA_Valor);
            Assert.Equal("Caja rota", service.GetDamagedNumPartsByEnt(100).Single().onp_observaciones);
            // The damage note reaches body row 0, NP-1, the part flagged damaged.
            Assert.Equal("Caja rota", service.GetBodyData(100)[0].rvnp_observaciones_dam);
            // Unknown entradas yield empty lists rather than errors.
            Assert.Empty(service.GetBodyData(999));
            Assert.Empty(service.GetHeaderInfo(999));
        }

        [Fact]
        public void SalidaReportListsTheLinesOfOneOrdenDeCarga()
        {
            var service = new ValralioDataServicessvc();
            var lines = service.GetPageSalidas(100);
            // Lines follow oc_partes order: part 101 (NP-2) before part 100 (NP-1). Each line
            // carries both the order folio and the source entrada folio.
            Assert.Equal(new[] { "NP-2", "NP-1" }, lines.Select(l => l.PartNumber));
            Assert.Equal("OC-100", lines[0].oc_folio);
            Assert.Equal("E-100", lines[0].ent_folio);
            Assert.Empty(service.GetPageSalidas(999));
            Db.Run("INSERT INTO page_labels VALUES ('RPTSAL', 'es-MX', 'SALFOL', 'Folio salida', NULL)");
            Assert.Equal("Folio salida", service.GetPageSalidasLabels("es-MX").Single().SALFOL);
        }

        [Fact]
        public void InventarioShowsStockOnHandOnlyToTheClientsUser()
        {
            var service = new ValralioDataServicessvc();
            // E-101 is unprocessed and E-102 belongs to client 101. NP-2 is fully shipped (5 - 5 =
            // 0), so only NP-1 and NP-4, both at R1, remain.
            Assert.Equal(new[] { "E-100", "E-103" }, service.GetInventarioDetailEntrada(100, 100).Select(i => i.EntFolio));
            Assert.Equal(new[] { "R1", "R1" }, service.GetInventarioData(100, 100).Select(i => i.Ubicacion));
            // User 101 is not linked to client 100, so nothing is shown.
            Assert.Empty(service.GetInventarioData(100, 101));
            var child = service.GetInventarioDetailChild("E-100", 100).Single();
            Assert.Equal("NP-1", child.PartNumber);
            // NP-1 had 10 and orden 100 took 2, leaving 8.
            Assert.Equal(8m, child.Cantidad);
            Assert.Empty(service.GetInventarioDetailChild("E-100", 101));
            var request = new EntReporteInventarioRequest { id_cliente = 100, id_usuario = 100 };
            // The not-processed report lists only E-101, whose ent_procesada is 0.
            Assert.Equal("E-101", service.ValralioDS_GetInventario_NP(request).Single().EntFolio);
            Assert.Equal("Inventario", service.GetInventarioLabels("es-MX").Single().INVTIT);
            Assert.Equal("Parte", service.GetInventarioDetailLabels("es-MX").Single().INVDPN);
            Assert.Equal("No procesadas", service.ValralioDS_GetInventario_NP_Labels("es-MX").Single().INPTIT);
        }

        [Fact]
        public void ProformasInventarioGoesThroughTheSameData()
        {
            var service = new ProformasDataService();
            var request = new EntReporteInventarioRequest { id_cliente = 100, id_usuario = 100 };
            Assert.Equal(new[] { "E-100", "E-103" }, service.GetDataInventarioData(request).Select(i => i.EntFolio));
            Assert.Equal("NP-1", service.GetInventarioDetailedData(100, "E-100").Single().PartNumber);
            Assert.Equal("E-101", service.ValralioDS_GetInventario_NP(request).Single().EntFolio);
            Assert.Equal("Inventario", service.GetDataInventarioLabels("es-MX").Single().INVTIT);
            Assert.Equal("Parte", service.GetInventarioDetailedDataLabels("es-MX").Single().INVDPN);
            Assert.Equal("No procesadas", service.ValralioDS_GetInventario_NP_Labels("es-MX").Single().INPTIT);
            request.id_usuario = 101;
            Assert.Empty(service.GetDataInventarioData(request));
        }

        [Fact]
        public void EntradasSearchFiltersPagesAndCounts()
        {
            var service = new ValralioDataServicessvc();
            // User 100 sees E-103, E-101 and E-100, newest first, so row 2 is E-101. From February
            // 1, E-101 and E-103 remain.
            var request = new EntSearchRequest { id_usuario = 100, start = 2, length = 1 };
            Assert.Equal("E-101", service.EntSearch(request).Single().Folio);
            Assert.Equal(3, service.SearchCounter(request));
            request.fecha_inicio = new DateTime(2026, 2, 1);
            Assert.Equal(2, service.SearchCounter(request));
            // E-102 belongs to client 101, so this user finds nothing.
            request.Folio = "E-102";
            Assert.Empty(service.EntSearch(request));
            Assert.Equal(0, service.SearchCounter(request));
        }

        [Fact]
        public void SalidasSearchFiltersPagesAndCounts()
        {
            var service = new ValralioDataServicessvc();
            // Each user sees only the orden of their own client. Folio OC-100 under user 101
            // therefore counts 0.
            var request = new EntGridSearchRequestSalidas { id_usuario = 100, length = -1 };
            Assert.Equal("OC-100", service.SearchSalidas(request).Single().Folio);
            Assert.Equal(1, service.SearchSalidasCounter(request));
            request.id_usuario = 101;
            Assert.Equal("OC-101", service.SearchSalidas(request).Single().Folio);
            request.Folio = "OC-100";
            Assert.Equal(0, service.SearchSalidasCounter(request));
        }
    }
}
