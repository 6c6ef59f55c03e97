/*
 * Sends a stored document's bytes back as the HTTP response, but only when the query string
 * carries a positive numeric ID and a DocID equal to that record's guid. Page_Load reads and
 * checks both values and loads the record through SqlDocumentsDomainService. On a match it hands
 * the record to processDocument, which picks a content type from the path's extension, adds
 * headers, writes the bytes and closes the response. HeaderFileName cleans the description before
 * it is placed inside a quoted header value. If any check fails, nothing is written and the page
 * renders with an empty error label.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using RIAServicesLibrary1.Web;

/*
    this method processes the document to populate it in the response stream.
 */
namespace SQLDocuments.Web
{
    public partial class ViewDocument : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {       
            try
            {
                // The label is reset on each request, so a failed check leaves it blank rather
                // than showing old text.
                lblError.Text = String.Empty;
                lblError.Visible = true;
                bool bLogErrorToDatabase = true;
                if (bLogErrorToDatabase)
                {
                    int id = 0;
                    string docid = "";
                    if (Request.QueryString["ID"] != null)
                    {
                        // A non-numeric ID makes Convert.ToInt32 throw a FormatException; the
                        // general catch below rethrows it, so the request fails instead of
                        // rendering the page.
                        id = Convert.ToInt32(Request.QueryString["ID"]);
                    }
                    if (Request.QueryString["DocID"] != null)
                        docid = Request.QueryString["DocID"].ToLower();
                    // A missing, zero or negative ID, or an empty DocID, skips the database lookup
                    // entirely.
                    if (id > 0 && docid != "")
                    {
                        SqlDocumentsDomainService domainService = new SqlDocumentsDomainService();
                        Document doc = domainService.GetDocumentById(id);
                        // An unknown ID returns no record, and the response stays the normal page.
                        if (doc!=null)
                        {
                            if (doc.guid.ToLower().Equals(docid))
                            {
                                processDocument(doc);
                            }
                        }
                    }
                } // end if Error Logging turned on
                else
                {
                    lblError.Text = "You do not have security to view this document. Please contact system support.";
                    lblError.Visible = true;
                }
            } //end try
            catch (System.Threading.ThreadAbortException)
            {
                //do nothing for threadabort
            }
            catch (Exception)
            {
                throw;
            }
        } //end method page load

        /*
         process the document
         */
        protected void processDocument(Document doc)
        {
            Response.ClearContent();
            // The length comes from the same byte array that BinaryWrite sends, so the header
            // matches the body exactly.
            Response.AppendHeader("content-length", doc.File.DocumentFile.Length.ToString());
            // The whole path is lower-cased before the suffix checks, so "Scan.TIF" becomes
            // "scan.tif" and gets image/tiff.
            string ext = doc.Path.ToLower();
            if (ext.EndsWith(".pdf"))
            {
                Response.ContentType = "application/pdf";
            }
            else if (ext.EndsWith(".xlsx"))
                Response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
            else if (ext.EndsWith(".xls"))
                Response.ContentType = "application/vnd.ms-excel";
            else if (ext.EndsWith(".docx"))
                Response.ContentType = "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
            else if (ext.EndsWith(".doc"))
                Response.ContentType = "application/msword";
            else if (ext.EndsWith(".zip"))
                Response.ContentType = "application/zip";
            else if (ext.EndsWith(".gif"))
                Response.ContentType = "image/gif";
            else if (ext.EndsWith(".jpg") || ext.EndsWith(".jpeg"))
                Response.ContentType = "image/jpeg";
            else if (ext.EndsWith(".tiff") || ext.EndsWith(".tif"))
                Response.ContentType = "image/tiff";
            else if (ext.EndsWith(".bmp"))
                Response.ContentType = "image/bmp";
            else if (ext.EndsWith(".png"))
                Response.ContentType = "image/png";
            else if (ext.EndsWith(".msg"))
            {
                // The .msg branch sets no content type; it asks the browser to save the file under
                // the cleaned description plus ".msg".
                Response.AddHeader("content-disposition", "attachment; filename=\"" + HeaderFileName(doc.Description) + ".msg\"");
            }
            else if (ext.EndsWith(".htm") || ext.EndsWith(".html"))
                Response.ContentType = "text/html";
            else if (ext.EndsWith(".txt"))
                Response.ContentType = "text/plain";

            Response.AppendHeader("X-Content-Type-Options", "nosniff");
            // Stored HTML gets text/html here, and so do .msg and unlisted extensions: all are sandboxed.
            if (String.Equals(Response.ContentType, "text/html", StringComparison.OrdinalIgnoreCase))
            {
                // stored html is shown in a sandbox, apart from the application's own pages
                Response.AppendHeader("Content-Security-Policy", "sandbox");
            }
            
            // The bytes are flushed to the client, the thread waits one second, and then the
            // connection is closed.
            Response.BinaryWrite(doc.File.DocumentFile);
            Response.Flush();
            System.Threading.Thread.Sleep(1000);
            Response.Close();
        }

        private static string HeaderFileName(string name)
        {
            // A null description yields an empty name, so a .msg download is named just ".msg".
            if (name == null)
                return String.Empty;
            System.Text.StringBuilder sb = new System.Text.StringBuilder(name.Length);
            foreach (char c in name)
            {
                // Control characters, double quotes and backslashes are dropped so the name cannot
                // end the quoted filename early; for example, Q3 "draft"\notes becomes Q3
                // draftnotes.
                if (!Char.IsControl(c) && c != '"' && c != '\\')
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
} //end namespace
