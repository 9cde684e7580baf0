/*
 * Builds a supply-order PDF from an RDLC template. Four table adapters each query one dataset
 * (labels, header, items, comments) for an order id and language code. The tables are bound to the
 * report under fixed dataset names, and the report is rendered to PDF bytes. Both public methods
 * run the same sequence; one wraps the bytes with file metadata, the other returns them as a
 * stream.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.IO;
using Microsoft.Reporting.WebForms;
using JalleMex.Entities.Files;
using JalleMex.Reports.Warehouse.sm.DsLabelsTableAdapters;
using JalleMex.Reports.Warehouse.sm.DsHeaderTableAdapters;
using JalleMex.Reports.Warehouse.sm.DsItemsTableAdapters;
using JalleMex.Reports.Warehouse.sm.DsCommentsTableAdapters;

namespace JalleMex.Reports.Warehouse.sm
{
    public class CreateRpt
    {
        /// <summary>
        /// Page Key to get the default labels
        /// </summary>
        private String PageKey;

        /// <summary>
        /// Length to get from item
        /// </summary>
        private int length;

        /// <summary>
        /// Fixes the label page key and the item length. Neither field changes afterwards, so every
        /// report from this instance uses these values.
        /// </summary>
        public CreateRpt()
        {
            PageKey = "Rpt.SM.SupplyOrder";
            length = -1;

        }

        /// <summary>
        /// Renders the order os_id in language lcc_code to PDF. It returns the bytes together with
        /// the renderer's MIME type and encoding and a file name taken from the header.
        /// </summary>
        public EntFileStreaming GetSMRpt(int os_id, string lcc_code)
        {
            //Load Report
            LocalReport report = new Microsoft.Reporting.WebForms.LocalReport();
            report.ReportPath = "Reports/Warehouse/sm/RptSupplyOrder.rdlc";


            //Get Labels
            USP_Page_Labels_Rotated_GetTableAdapter DbGetPageLabels = new USP_Page_Labels_Rotated_GetTableAdapter();
            // Labels are looked up by language and page key only, so every order in one language
            // gets the same label table.
            DataTable LblsRpt = DbGetPageLabels.GetData(lcc_code, this.PageKey, null, false);
            // Each ReportDataSource name must match a dataset name in the RDLC, otherwise
            // rendering fails for lack of that data source.
            ReportDataSource LblsRptSource = new Microsoft.Reporting.WebForms.ReportDataSource("DsLabels", LblsRpt);
            //End of labels
            
            //Get header
            USP_SM_Rpt_Order_HeaderTableAdapter DbGetHeader = new USP_SM_Rpt_Order_HeaderTableAdapter();
            DataTable HeaderRpt = DbGetHeader.GetData(os_id, lcc_code);
            ReportDataSource HeaderRptSource = new Microsoft.Reporting.WebForms.ReportDataSource("DsHeader", HeaderRpt);
            //End of header
            
            //Get Items
            USP_SM_Order_Items_SearchTableAdapter DbGetItems = new USP_SM_Order_Items_SearchTableAdapter();
            // The items query gets 1, the length field (-1 by default) and four empty filters.
            DataTable ItemsRpt = DbGetItems.GetData(os_id, lcc_code, 1, length,
                null, null, null, false);
            ReportDataSource ItemsRptSource = new Microsoft.Reporting.WebForms.ReportDataSource("DsItems", ItemsRpt);
            //End of Items

            //Get Comments
            USP_SM_Rpt_Order_CommentsTableAdapter DbGetComments = new USP_SM_Rpt_Order_CommentsTableAdapter();
            DataTable CommentsRpt = DbGetComments.GetData(os_id, lcc_code);
            ReportDataSource CommentsRptSource = new Microsoft.Reporting.WebForms.ReportDataSource("DsComments", CommentsRpt);
            //End of Comments
            
            report.DataSources.Clear();
            //Load datasources
            report.DataSources.Add(LblsRptSource);
            report.DataSources.Add(HeaderRptSource);
            report.DataSources.Add(ItemsRptSource);
            report.DataSources.Add(CommentsRptSource);
            //Set report type
            String mimeType = string.Empty;
            string encoding = string.Empty;
            string extension = string.Empty;
            Warning[] warnings;
            string[] streams;
            // A null device info renders with default PDF settings. The extension, streams and
            // warnings outputs are not used afterwards.
            byte[] renderedBytes = report.Render("PDF", null, out mimeType, out encoding, out extension, out streams, out warnings);


            // The file name is "OS_" plus the os_folio of the first header row, so folio 250 gives
            // OS_250, and the extension is the literal PDF. If the header query returns no rows,
            // Rows[0] throws and no file is returned.
            EntFileStreaming myFile = new EntFileStreaming();
            myFile.encoding = encoding;
            myFile.mimeType = mimeType;
            myFile.extension = "PDF";
            // The file.
            myFile.fileName = "OS_" + HeaderRpt.Rows[0]["os_folio"];
            myFile.size = renderedBytes.Length;
            myFile.content = renderedBytes;
            return myFile;
        }

        /// <summary>
        /// Runs the same queries and rendering as GetSMRpt but returns only the bytes. It carries
        /// no MIME type or file name and does not index the header rows.
        /// </summary>
        public Stream GetSMRptStream(int os_id, string lcc_code)
        {
            //Load Report
            LocalReport report = new Microsoft.Reporting.WebForms.LocalReport();
            report.ReportPath = "Reports/Warehouse/sm/RptSupplyOrder.rdlc";


            //Get Labels
            USP_Page_Labels_Rotated_GetTableAdapter DbGetPageLabels = new USP_Page_Labels_Rotated_GetTableAdapter();
            DataTable LblsRpt = DbGetPageLabels.GetData(lcc_code, this.PageKey, null, false);
            ReportDataSource LblsRptSource = new Microsoft.Reporting.WebForms.ReportDataSource("DsLabels", LblsRpt);
            //End of labels

            //Get header
            USP_SM_Rpt_Order_HeaderTableAdapter DbGetHeader = new USP_SM_Rpt_Order_HeaderTableAdapter();
            DataTable HeaderRpt = DbGetHeader.GetData(os_id, lcc_code);
            ReportDataSource HeaderRptSource = new Microsoft.Reporting.WebForms.ReportDataSource("DsHeader", HeaderRpt);
            //End of header

            //Get Items
            USP_SM_Order_Items_SearchTableAdapter DbGetItems = new USP_SM_Order_Items_SearchTableAdapter();
            DataTable ItemsRpt = DbGetItems.GetData(os_id, lcc_code, 1, length,
                null, null, null, false);
            ReportDataSource ItemsRptSource = new Microsoft.Reporting.WebForms.ReportDataSource("DsItems", ItemsRpt);
            //End of Items

            //Get Comments
            USP_SM_Rpt_Order_CommentsTableAdapter DbGetComments = new USP_SM_Rpt_Order_CommentsTableAdapter();
            DataTable CommentsRpt = DbGetComments.GetData(os_id, lcc_code);
            ReportDataSource CommentsRptSource = new Microsoft.Reporting.WebForms.ReportDataSource("DsComments", CommentsRpt);
            //End of Comments

            report.DataSources.Clear();
            //Load datasources
            report.DataSources.Add(LblsRptSource);
            report.DataSources.Add(HeaderRptSource);
            report.DataSources.Add(ItemsRptSource);
            report.DataSources.Add(CommentsRptSource);
            //Set report type
            String mimeType = string.Empty;
            string encoding = string.Empty;
            string extension = string.Empty;
            Warning[] warnings;
            string[] streams;
            byte[] renderedBytes = report.Render("PDF", null, out mimeType, out encoding, out extension, out streams, out warnings);

            // A MemoryStream over the array starts at position 0, so callers can copy it without
            // seeking.
            Stream myFile = new MemoryStream(renderedBytes);
            return myFile;
        }

        
    }
}
