namespace WXControlShow
{
    public partial class Index
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::WXFlexigrid.WXFlexigridLove WXFlexigridLove1;
    }
}
