/*
 * Streams the supply-order PDF from CreateRpt as the page response, replacing any page markup. A
 * second helper sends the same report as a named download with explicit headers.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace JalleMex.Reports.Warehouse.sm
{
    public partial class Default : System.Web.UI.Page
    {
        private int os_id;
        private string lcc_code;

        /// <summary>
        /// Every request renders the order and language fixed here.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            os_id = 1039;
            lcc_code = "es-MX";
            this.GetRptStream(os_id, lcc_code);
        }


        /// <summary>
        /// Sends the report as an attachment named from the header folio, with MIME type, length
        /// and encoding headers.
        /// </summary>
        private void SearchData(int os_id, string lcc_code)
        {
            CreateRpt newSearch = new CreateRpt();
            JalleMex.Entities.Files.EntFileStreaming myReport = newSearch.GetSMRpt(os_id, lcc_code);
            Response.Buffer = true;
            Response.Clear();
            Response.ContentType = myReport.mimeType;
            Response.AddHeader("content-disposition",
                "attachment; filename=" + myReport.fileName + "." + myReport.extension);
            Response.AddHeader("content-length", myReport.size.ToString());
            Response.AddHeader("Content-Type", myReport.mimeType + "; " + myReport.encoding);
            Response.BinaryWrite(myReport.content);
            Response.Flush();
            Response.End();
        }

        private void GetRptStream(int os_id, string lcc_code)
        {
            CreateRpt newSearch = new CreateRpt();
            System.IO.Stream myReport = newSearch.GetSMRptStream(os_id, lcc_code);
            Response.Buffer = true;
            Response.Clear();
            // Copies in 1024-byte chunks. This path sets no content type or filename header.
            myReport.CopyTo(Response.OutputStream, 1024);
            Response.Flush();
            Response.End();
        }
    }
}
