namespace WXControlShow
{
    public partial class test1
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
