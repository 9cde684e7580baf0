/*
 * Integration tests for supply orders: search, add, save and send, items, PDF report and comments.
 * Each test deletes its own order ids before seeding, so reruns start from the same rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Entity.JalleMex.Cmmnts.Add;
using Entity.JalleMex.Cmmnts.Delete;
using Entity.JalleMex.Cmmnts.Search;
using Entity.JalleMex.Warehouse.sm.req.add;
using Entity.JalleMex.Warehouse.sm.req.add.item;
using Entity.JalleMex.Warehouse.sm.req.save;
using Entity.JalleMex.Warehouse.sm.req.search;
using Xunit;

namespace JalleMex.Tests
{
    public class SupplyOrderTests
    {
        [Fact]
        public void OrderSearch()
        {
            // User 1201 is linked only to client 1201. Order 1203 belongs to client 1202 and stays
            // hidden.
            Db.Run("DELETE FROM sm_orders WHERE cli_id IN (1201, 1202); INSERT IGNORE INTO usuarios_clientes VALUES (1201, 1201);"
                + "INSERT INTO sm_orders (os_id, os_folio, cli_id, status, fecha) VALUES (1201, 'A', 1201, 1, '2024-01-10'), (1202, 'B', 1201, 2, '2024-02-10'), (1203, 'C', 1202, 1, '2024-01-10')");
            var s = new ProformasDataService();
            var r = new EntSMreqSearchRequest { id_usuario = 1201, length = -1 };
            // Newest first: 1202 (Feb 10) before 1201 (Jan 10).
            Assert.Equal(new[] { 1202, 1201 }, s.Get_sm_req_Search(r).Select(o => o.os_id));
            Assert.Equal(2, s.Get_sm_req_Search_Counter(r));
            Assert.Equal("A", Assert.Single(s.Get_sm_req_Search(new EntSMreqSearchRequest { id_usuario = 1201, os_id = 1201, length = -1 })).os_folio);
            // Row 2 of size 1 is the older order, A.
            r.start = 2;
            r.length = 1;
            Assert.Equal("A", Assert.Single(s.Get_sm_req_Search(r)).os_folio);
            r.start = 1;
            // From February 1 only B remains. Adding status 1 then leaves nothing, because B has
            // status 2.
            r.fecha_inicio = new DateTime(2024, 2, 1);
            Assert.Equal("B", Assert.Single(s.Get_sm_req_Search(r)).os_folio);
            r.status = 1;
            Assert.Equal(0, s.Get_sm_req_Search_Counter(r));
        }

        [Fact]
        public void OrderAddSaveSend()
        {
            Db.Run("DELETE FROM sm_orders WHERE cli_id IN (1301, 1302); INSERT IGNORE INTO usuarios_clientes VALUES (1301, 1301)");
            var s = new ProformasDataService();
            var added = s.sm_req_Add(new EntSMreqAddRequest { id_usuario = 1301, cli_id = 1301 });
            // The folio pads os_id to six digits; os_id 42 gives "OS-000042".
            Assert.Equal("OS-" + added.os_id.ToString("D6"), added.os_folio);
            Assert.Equal(1, added.status);
            // Client 1302 isn't linked to user 1301, so the add returns null.
            Assert.Null(s.sm_req_Add(new EntSMreqAddRequest { id_usuario = 1301, cli_id = 1302 }));
            var save = new EntSMreqSaveRequest { os_id = added.os_id, id_usuario = 1301, flt_id = 1301 };
            // Saving keeps status 1 and stores flt_id, while sending moves the order to status 2.
            Assert.Equal(1, s.SM_Order_Save(save).status);
            Assert.Equal(1301, s.Get_sm_req_Search(new EntSMreqSearchRequest { id_usuario = 1301, length = -1 })[0].flt_id);
            Assert.Equal(2, s.SM_Order_Send(save).status);
        }

        [Fact]
        public void OrderItems()
        {
            // PN1401 exists in entradas of clients 1401 ("Valve") and 1402 ("Wrong"). The expected
            // "Valve" shows the description follows the order's client. PN1402 has no entrada at
            // all.
            Db.Run("DELETE FROM sm_orders WHERE os_id IN (1401, 1402); INSERT IGNORE INTO usuarios_clientes VALUES (1401, 1401);"
                + "INSERT IGNORE INTO entradas (ent_id, cli_id) VALUES (1401, 1401), (1402, 1402);"
                + "INSERT IGNORE INTO entrada_partes (enp_id, ent_id, enp_parte, enp_descripcion) VALUES (1401, 1401, 'PN1401', 'Valve'), (1402, 1402, 'PN1401', 'Wrong');"
                + "INSERT INTO sm_orders (os_id, cli_id) VALUES (1401, 1401), (1402, 1401);");
            var s = new ProformasDataService();
            var item = s.sm_req_item_Add(new EntSMreqAddItemListRequest { os_id = 1401, parte = "PN1401", ubicacion = "L1", cantidad = 3 });
            s.sm_req_item_Add(new EntSMreqAddItemListRequest { os_id = 1401, parte = "PN1402", ubicacion = "L2", cantidad = 4 });
            // With totals on, total_cantidad sums every item of the order, 3 + 4 = 7, even though
            // only one row is returned.
            var r = new EntSMreqAddItemListRequest { os_id = 1401, lcc_code = "en-US", with_totals = true, length = 1 };
            var first = Assert.Single(s.sm_req_item_Search(r));
            Assert.Equal("Valve", first.descripcion);
            Assert.Equal(7m, first.total_cantidad);
            Assert.Equal(2, s.sm_req_item_Search_Counter(r));
            r.ubicacion = "L2";
            Assert.Equal("PN1402", Assert.Single(s.sm_req_item_Search(r)).parte);
            Assert.Equal(1, s.SM_Order_Item_Delete(new EntSMreqAddItemListRequest { os_id = 1401, osi_id = item.osi_id }).rows_affected);
            r.ubicacion = null;
            Assert.Equal(1, s.sm_req_item_Search_Counter(r));
            // User 1402 has no link to the order's client, so nothing is deleted. User 1401
            // deletes it.
            Assert.Equal(0, s.SM_Order_Delete(new EntSMreqSearchRequest { os_id = 1402, id_usuario = 1402 }).rows_affected);
            Assert.Equal(1, s.SM_Order_Delete(new EntSMreqSearchRequest { os_id = 1402, id_usuario = 1401 }).rows_affected);
        }

        [Fact]
        public void OrderPdf()
        {
            Db.Run("DELETE FROM sm_orders WHERE os_id = 1501; INSERT INTO sm_orders (os_id, os_folio) VALUES (1501, 'OS-T1501');"
                + "INSERT INTO sm_order_items (os_id, parte) VALUES (1501, 'PN1501')");
            var s = new ProformasDataService();
            var rpt = s.sm_GetRpt(1501, "en-US");
            // The file name is "OS_" followed by the order folio.
            Assert.Equal("OS_OS-T1501", rpt.fileName);
            Assert.Equal(rpt.size, rpt.content.Length);
            // Code page 28591 maps each byte to one character, so the PDF header and text can be
            // searched as a string.
            string pdf = new StreamReader(s.sm_GetRptStream(1501, "en-US"), Encoding.GetEncoding(28591)).ReadToEnd();
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("OS-T1501", pdf);
            Assert.Contains("PN1501", pdf);
        }

        [Fact]
        public void Comments()
        {
            // Order 1602 carries an unrelated comment, so counts for 1601 show comments are scoped
            // per order.
            Db.Run("DELETE FROM sm_orders WHERE os_id IN (1601, 1602); INSERT INTO sm_orders (os_id) VALUES (1601), (1602);"
                + "INSERT INTO sm_comments (os_id, comentario) VALUES (1602, 'other')");
            var s = new ProformasDataService();
            var added = s.Cmmnt_Add(new EntCmnntAddRequest { os_id = 1601, id_usuario = 1601, comentario = "first" });
            s.Cmmnt_Add(new EntCmnntAddRequest { os_id = 1601, id_usuario = 1601, comentario = "second" });
            // Page 2 of size 1 is "second", so comments come oldest first. After "first" is
            // deleted, page 1 holds "second" and the count drops to 1.
            var r = new EntCmnntSearchRequest { os_id = 1601, start = 2, length = 1 };
            Assert.Equal("second", Assert.Single(s.Cmmnt_Search(r)).comentario);
            Assert.Equal(2, s.Cmmnt_Search_Counter(r));
            Assert.Equal(1, s.Cmmnt_Delete(new EntCmmntDeleteRequest { com_id = added.com_id }).rows_affected);
            r.start = 1;
            Assert.Equal("second", Assert.Single(s.Cmmnt_Search(r)).comentario);
            Assert.Equal(1, s.Cmmnt_Search_Counter(r));
        }
    }
}
