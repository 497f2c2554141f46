namespace BasicAspx2
{
    public partial class Default
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
