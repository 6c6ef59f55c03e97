namespace SQLDocuments.Web
{
    public partial class ViewDocument
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Label lblError;
    }
}
