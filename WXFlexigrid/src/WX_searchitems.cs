/*
 * Describes one search option for a grid's search-type dropdown, holding the shown text, the bound
 * column name and a default flag, and groups such options in a collection. Type-converter and
 * collection-editor attributes attach the designer's editing support to these types.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI.Design;
using System.Collections.ObjectModel;

namespace WXFlexigrid
{
    //绑定多个搜索字段 
    [TypeConverter(typeof(WX_searchitemsItemConverter))]
    public class WX_searchitems
    {

        private string _display;
        /// <summary>
        /// NotifyParentProperty(true) makes a designer edit of display notify the owning control's
        /// property as well.
        /// </summary>
        [NotifyParentProperty(true), Category("扩展属性"), DefaultValue(""), Description("搜索类型下拉列表框：显示的列名")]
        public string display
        {
            get
            {
                return _display;
            }
            set
            {
                _display = value;


            }
        }

        private string _name;
        /// <summary>
        /// Pairs with display: display is the text the dropdown shows, while name is the column
        /// that the option binds to.
        /// </summary>
        [Category("扩展属性"), DefaultValue(""), NotifyParentProperty(true), Description("搜索类型下拉列表框：绑定的列名")]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;


            }
        }

        /// <summary>
        /// Flag for the default search type; nothing here stops several items from setting it at
        /// once.
        /// </summary>
        private bool _isdefault;
        [Category("扩展属性"), DefaultValue(""), NotifyParentProperty(true), Description("是否为默认搜索类型")]
        public bool isdefault
        {
            get
            {
                return _isdefault;
            }
            set
            {
                _isdefault = value;


            }
        }

    }



    //集合类
    [Editor(typeof(WX_searchitemsCollectionEditor), typeof(UITypeEditor))]
    public class WX_searchitemsCollection : Collection<WX_searchitems>
    {
    }


}
