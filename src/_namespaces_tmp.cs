namespace Entity.JalleMex.Cmmnts.Add {} namespace Entity.JalleMex.Cmmnts.Delete {} namespace Entity.JalleMex.Cmmnts.Search {}
namespace Entity.JalleMex.Public.ADP.Expediente {} namespace Entity.JalleMex.Public.Expediente.Descarga {}
namespace Entity.JalleMex.Public.Finanzas.EdoCta {} namespace Entity.JalleMex.Public.Finanzas.Facturacion {}
namespace Entity.JalleMex.Public.Finanzas.Facturacion.Abonos {} namespace Entity.JalleMex.Public.Finanzas.Facturacion.Depositos {}
namespace Entity.JalleMex.Public.Finanzas.Facturacion.PedFct {} namespace Entity.JalleMex.Public.OrdenCarga {}
namespace Entity.JalleMex.Public.OrdenCarga.grid {} namespace Entity.JalleMex.Public.Pronum {}
namespace Entity.JalleMex.Public.Reportes.Almacen.Entradas.Layout {} namespace Entity.JalleMex.Public.Reportes.Pedimentos {}
namespace Entity.JalleMex.Public.Reportes.Pedimentos.Responses {} namespace Entity.JalleMex.Warehouse.rec.Search {}
namespace Entity.JalleMex.Warehouse.sm.req.add {} namespace Entity.JalleMex.Warehouse.sm.req.add.item {}
namespace Entity.JalleMex.Warehouse.sm.req.delete {} namespace Entity.JalleMex.Warehouse.sm.req.save {}
namespace Entity.JalleMex.Warehouse.sm.req.search {} namespace Entity.JalleMex.Public.Expediente {}
