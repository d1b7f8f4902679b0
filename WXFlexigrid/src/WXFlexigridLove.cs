/*
 * An ASP.NET WebForms control that turns design-time settings into a client-side grid built by the
 * jQuery Flexigrid plugin. Scalar options are held in private fields with preset values, and five
 * lazily created collections (parameters, columns, buttons, search items and operation-column
 * buttons) are filled from the control's inner markup. OnPreRender registers the embedded scripts
 * and links the embedded stylesheet into the page head. Render then builds the whole output in one
 * StringBuilder and writes it in a single call: a table, an inline script that calls flexigrid on
 * that table, an optional hidden input, and a style block whose image URLs point at embedded
 * resources. GetrowIdName finds the first primary-key column, and Render uses its result twice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using WXFlexigrid;
using System.Drawing;

namespace WXFlexigrid
{
    /// <summary>
    /// ParseChildren(true) with PersistChildren(false) makes the page parser treat inner elements
    /// as property values, so the collections below are filled from markup rather than becoming
    /// child controls. ToolboxData supplies the tag inserted when the control is dropped from the
    /// toolbox, and ToolboxBitmap names the embedded icon.
    /// </summary>
    [
      ToolboxData("<{0}:WXFlexigridLove runat=server></{0}:WXFlexigridLove>"),
      PersistChildren(false),
      ParseChildren(true),
      ToolboxBitmap(typeof(WXFlexigridLove), "Resources.WXFlexigrid.bmp"),
      DefaultProperty("Text"),
      TypeConverter(typeof(ExpandableObjectConverter))
    ]
    public class WXFlexigridLove : WebControl
    {
        /// <summary>
        /// Read by OnPreRender; when false, the page has to supply jQuery itself before the plugin
        /// script runs.
        /// </summary>
        private bool WX_isLoadjQuery_ = true;
        /// <summary>
        /// Written bare into the script as the height option, so the plugin receives a JavaScript
        /// number.
        /// </summary>
        private int WX_height_ = 200;
        /// <summary>
        /// Written inside quotes as the width option, so "auto" or any other text reaches the
        /// plugin as a string.
        /// </summary>
        private string WX_width_ = "auto";
        private bool WX_striped_ = true;
        private bool WX_novstripe_ = false;
        private int WX_minwidth_ = 30;
        private int WX_minheight_ = 80;
        private bool WX_resizable_ = true;
        private WX_method WX_method_ = WXFlexigrid.WX_method.GET;
        private WX_dataType WX_dataType_ = WXFlexigrid.WX_dataType.json;
        /// <summary>
        /// Inserted between single quotes in the script, so any apostrophe in this text ends the
        /// JavaScript string early.
        /// </summary>
        private string WX_errormsg_ = "连接错误!";
        private bool WX_usepager_ = true;
        private bool WX_nowrap_ = true;
        private int WX_page_ = 1;
        private int WX_total_ = 1;
        private bool WX_useRp_ = true;
        /// <summary>
        /// Written bare as the rp option, giving the plugin its initial page size as a number.
        /// </summary>
        private int WX_rp_ = 15;
        /// <summary>
        /// Inserted into the script as written, with no quotes, so it must already be a valid
        /// JavaScript array literal.
        /// </summary>
        private string WX_rpOptions_ = "[10, 15, 20, 30, 50]";
        /// <summary>
        /// Compared case-insensitively to "false" in Render: that value turns the title off, and
        /// any other text becomes the quoted title.
        /// </summary>
        private string WX_title_ = "Flexigrid修订版本";
        private string WX_idProperty_ = "id";
        private string WX_pagestat_ = "显示第 {from} 条到 {to} 条,共{total} 条数据";
        private string WX_pagetext_ = "当前";
        private string WX_outof_ = "共";
        private string WX_findtext_ = "查询：";
        private string WX_procmsg_ = "正在处理,请稍候 ...";
        private string WX_query_ = "";
        private string WX_qtype_ = "";
        private string WX_nomsg_ = "对不起,没有数据存在!";
        private int WX_minColToggle_ = 1;
        private bool WX_showToggleBtn_ = true;
        private bool WX_hideOnSubmit_ = true;
        private bool WX_autoload_ = true;
        /// <summary>
        /// Render formats this with the invariant culture, so the default 0.5 is written as 0.5
        /// whatever the server culture is.
        /// </summary>
        private double WX_blockOpacity_ = 0.5;
        private bool WX_colResize_ = true;
        private bool WX_colMove_ = true;
        /// <summary>
        /// When true, Render also writes a hidden input named after the control's ID, in addition
        /// to the checkbox option.
        /// </summary>
        private bool WX_checkbox_ = true;
        private bool WX_isSaveChecked_ = true;
        private string WX_sortname_ = "";
        /// <summary>
        /// Written as the enum member's name in quotes, so the default becomes sortorder: 'asc'.
        /// </summary>
        private WX_asc WX_sortorder_ = WX_asc.asc;

        #region 默认属性
        /// <summary>
        /// Render builds its own markup and does not write the base style attributes, so these
        /// inherited members are hidden from the designer's property grid with Browsable(false).
        /// Each accessor only passes the value through to the base class.
        /// </summary>
        [Browsable(false)]
        public override Unit BorderWidth
        {
            get { return base.BorderWidth; }
            set { base.BorderWidth = value; }
        }
        [Browsable(false)]
        public override Unit Width
        {
            get { return base.Width; }
            set { base.Width = value; }
        }

        [Browsable(false)]
        public override ViewStateMode ViewStateMode
        {
            get { return base.ViewStateMode; }
            set { base.ViewStateMode = value; }
        }
        [Browsable(false)]
        public override string ToolTip
        {
            get { return base.ToolTip; }
            set { base.ToolTip = value; }
        }
        [Browsable(false)]
        public override short TabIndex
        {
            get { return base.TabIndex; }
            set { base.TabIndex = value; }
        }
        [Browsable(false)]
        public override string SkinID
        {
            get { return base.SkinID; }
            set { base.SkinID = value; }
        }
        [Browsable(false)]
        public override Unit Height
        {
            get { return base.Height; }
            set { base.Height = value; }
        }
        [Browsable(false)]
        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }

        /// <summary>
        /// Font has no setter to override, so only the getter is redeclared to carry the
        /// Browsable(false) attribute.
        /// </summary>
        [Browsable(false)]
        public override FontInfo Font
        {
            get
            {
                return base.Font;
            }
        }
        [Browsable(false)]
        public override bool EnableViewState
        {
            get { return base.EnableViewState; }
            set { base.EnableViewState = value; }
        }
        [Browsable(false)]
        public override bool EnableTheming
        {
            get { return base.EnableTheming; }
            set { base.EnableTheming = value; }
        }
        [Browsable(false)]
        public override bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }
        [Browsable(false)]
        public override ClientIDMode ClientIDMode
        {
            get { return base.ClientIDMode; }
            set { base.ClientIDMode = value; }
        }
        [Browsable(false)]
        public override BorderStyle BorderStyle
        {
            get { return base.BorderStyle; }
            set { base.BorderStyle = value; }
        }
        [Browsable(false)]
        public override Color BorderColor
        {
            get { return base.BorderColor; }
            set { base.BorderColor = value; }
        }
        [Browsable(false)]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        [Browsable(false)]
        public override string AccessKey {
            get { return base.AccessKey; }
            set { base.AccessKey = value; }
        }
        [Browsable(false)]
        public override string CssClass
        {
            get { return base.CssClass; }
            set { base.CssClass = value; }
        }
        #endregion
        /// <summary>
        ///   是否加载jQuery.js(有时候默认加载1.7.2版js会出现兼容错误,建议引用1.7.2)
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("是否加载jQuery.js(有时候默认加载1.7.2版js会出现兼容错误,建议引用1.7.2)"),
          Category("Appearance")
        ]
        public bool WX_isLoadjQuery
        {
            // Read in OnPreRender to decide whether the embedded jQuery script is registered
            // before the plugin script.
            get { return WX_isLoadjQuery_; }
            set { WX_isLoadjQuery_ = value; }
        }

        /// <summary>
        /// flexigrid插件的高度，单位为px default 200 
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("flexigrid插件的高度，单位为px "),
          Category("Appearance")
        ]
        public virtual int WX_height
        {
            // Any int is accepted, including zero or a negative value, and Render writes it
            // unchanged as the height option.
            get { return WX_height_; }
            set { WX_height_ = value; }
        }
        
        /// <summary>
        ///  //宽度值,auto表示根据每列的宽度自动计算 default  "auto"
        /// </summary>
        [
          Browsable(true),
          DefaultValue("auto"),
          Description("宽度值,auto表示根据每列的宽度自动计算 "),
          Category("Appearance")
        ]
        public virtual string WX_width
        {
            // Any string is accepted; Render wraps it in quotes, so a numeric width such as 600
            // reaches the plugin as the string '600'.
            get { return WX_width_; }
            set { WX_width_ = value; }
        }

        /// <summary>
        ///  //是否显示斑纹效果，默认是奇偶交互的形式   default true
        /// </summary>
        [
          Browsable(true),
          DefaultValue("auto"),
          Description("是否显示斑纹效果，默认是奇偶交互的形式  "),
          Category("Appearance")
        ]
        public virtual bool WX_striped
        {
            // Render appends C# bools as True or False and lowercases them afterwards, so this
            // becomes striped : true or striped : false.
            get { return WX_striped_; }
            set { WX_striped_ = value; }
        }
        /// <summary>
        ///  true false
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description(""),
          Category("Appearance")
        ]
        public virtual bool WX_novstripe
        {
            // Written bare as the novstripe option, after the same True/False lowercasing as the
            // other bools.
            get { return WX_novstripe_; }
            set { WX_novstripe_ = value; }
        }
        /// <summary>
        /// //列的最小宽度  minwidth
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("列的最小宽度"),
          Category("Appearance")
        ]
        public virtual int WX_minwidth
        {
            // Written bare as the minwidth option.
            get { return WX_minwidth_; }
            set { WX_minwidth_ = value; }
        }
        /// <summary>
        /// 列的最小高度  minheight
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("列的最小高度"),
          Category("Appearance")
        ]
        public virtual int WX_minheight
        {
            // Written bare as the minheight option.
            get { return WX_minheight_; }
            set { WX_minheight_ = value; }
        }
        /// <summary>
        /// 是否可伸缩  resizable
        /// </summary>
        [
          Browsable(true),
          DefaultValue("auto"),
          Description("是否可伸缩"),
          Category("Appearance")
        ]
        public virtual bool WX_resizable
        {
            // Written bare as the resizable option.
            get { return WX_resizable_; }
            set { WX_resizable_ = value; }
        }
        /// <summary>
        /// This field has no initializer, so it starts as null; Render concatenates the field
        /// directly, and a null there produces url: ''.
        /// </summary>
        private string WX_url_;


        /// <summary>
        /// 控件Ajax请求URL
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("控件AJAX请求URL"),

          Category("Appearance")
        ]
        public virtual string WX_url
        {
            // Render reads the backing field rather than this property, so an override of the
            // property in a subclass does not change the emitted url.
            get { return WX_url_; }
            set { WX_url_ = value; }
        }
        /// <summary>
        /// 数据发送方式
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("数据发送方式"),
          Category("Appearance")
        ]
        public virtual WX_method WX_method
        {
            // Written as the enum member's name in quotes; the default GET becomes method: 'GET'.
            get { return WX_method_; }
            set { WX_method_ = value; }
        }
        /// <summary>
        /// 数据加载的类型 xml json default json
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("数据加载的类型xml/json"),
          Category("Appearance")
        ]
        public virtual WX_dataType WX_dataType
        {
            // Written as the enum member's name in quotes; the default becomes dataType:'json'.
            get { return WX_dataType_; }
            set { WX_dataType_ = value; }
        }
        /// <summary>
        /// 连接错误   erromsg default 连接错误!
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("错误提示信息"),
          Category("Appearance")
        ]
        public virtual string WX_errormsg
        {
            // Emitted as the errormsg option inside single quotes.
            get { return WX_errormsg_; }
            set { WX_errormsg_ = value; }
        }
        /// <summary>
        /// 是否分页 usepager
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("是否分页"),
          Category("Appearance")
        ]
        public virtual bool WX_usepager
        {
            // Written bare as the usepager option.
            get { return WX_usepager_; }
            set { WX_usepager_ = value; }
        }
        /// <summary>
        /// 是否换行 nowrap
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("是否换行"),
          Category("Appearance")
        ]
        public virtual bool WX_nowrap
        {
            // Written bare as the nowrap option.
            get { return WX_nowrap_; }
            set { WX_nowrap_ = value; }
        }
        /// <summary>
        /// 默认当前页  page
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("默认当前页"),
          Category("Appearance")
        ]
        public virtual int WX_page
        {
            // Written bare as the initial page number; Render applies no range check, so a value
            // of 0 or below is passed on unchanged.
            get { return WX_page_; }
            set { WX_page_ = value; }
        }
        /// <summary>
        /// total 总页面数
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("总页面数"),
          Category("Appearance")
        ]
        public virtual int WX_total
        {
            // Written bare as the total option.
            get { return WX_total_; }
            set { WX_total_ = value; }
        }
        /// <summary>
        /// //是否可以动态设置每页显示的结果数 useRp
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("是否可以动态设置每页显示的结果数"),
          Category("Appearance")
        ]
        public virtual bool WX_useRp
        {
            // Written bare as the useRp option.
            get { return WX_useRp_; }
            set { WX_useRp_ = value; }
        }

        /// <summary>
        /// 每页默认的结果数  rp
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("每页默认的结果数"),
          Category("Appearance")
        ]
        public virtual int WX_rp
        {
            // Any int is accepted and written bare as the rp option. Render does not check that
            // the value appears in WX_rpOptions.
            get { return WX_rp_; }
            set { WX_rp_ = value; }
        }

        /// <summary>
        /// 可选择设定的每页结果数 rpOptions
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description(" 可选择设定的每页结果数"),
          Category("Appearance")
        ]
        public virtual string WX_rpOptions
        {
            // Whatever string is set here becomes the rpOptions value verbatim inside the script.
            get { return WX_rpOptions_; }
            set { WX_rpOptions_ = value; }
        }

        /// <summary>
        ///是否包含标题  default:Flexigrid修订版本
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("是否包含标题(false 不显示,非false为显示,可直接写标题)"),
          Category("Appearance")
        ]
        public virtual string WX_title
        {
            // A null title would make Render's ToLower call throw, because Render calls it without
            // a null check.
            get { return WX_title_; }
            set { WX_title_ = value; }
        }

        /// <summary>
        /// idProperty
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description(" 可选择设定的每页结果数"),
          Category("Appearance")
        ]
        public virtual string WX_idProperty
        {
            // Render writes idProperty twice, first from this value and later from WX_rowId. In a
            // JavaScript object literal the later key's value is the one kept.
            get { return WX_idProperty_; }
            set { WX_idProperty_ = value; }
        }

        /// <summary>
        /// 显示当前页和总页面的样式  pagestat
        /// </summary>
        [
          Browsable(false),
          DefaultValue(""),
          Description(" 显示当前页和总页面的样式  "),
          Category("Appearance")
        ]
        public virtual string WX_pagestat
        {
            get { return WX_pagestat_; }
            set { WX_pagestat_ = value; }
        }

        /// <summary>
        /// 当前 pagetext
        /// </summary>
        [
          Browsable(false),
          DefaultValue(""),
          Description(""),
          Category("Appearance")
        ]
        public virtual string WX_pagetext
        {
            get { return WX_pagetext_; }
            set { WX_pagetext_ = value; }
        }

        /// <summary>
        ///  共 outof
        /// </summary>
        [
          Browsable(false),
          DefaultValue(""),
          Description(""),
          Category("Appearance")
        ]
        public virtual string WX_outof
        {
            get { return WX_outof_; }
            set { WX_outof_ = value; }
        }

        /// <summary>
        /// 搜索按钮的名称  findtext default 查询：
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("搜索按钮的名称"),
          Category("Appearance")
        ]
        public virtual string WX_findtext
        {
            get { return WX_findtext_; }
            set { WX_findtext_ = value; }
        }

        /// <summary>
        /// Created lazily by the getter below rather than in a constructor.
        /// </summary>
        private WX_ParamsCollection _WX_ParamsCollection;
        /// <summary>
        ///  集合属性描述
        /// </summary>
        [
          Browsable(true),
          NotifyParentProperty(true),
          PersistenceMode(PersistenceMode.InnerProperty),
          DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
          Description("集合属性描述"),
          Category("扩展属性")
        ]
        public WX_ParamsCollection WX_ParamsList
        {
            // The collection is created on first read, so this getter never returns null and the
            // page parser can add inner items to it.
            get
            {
                if (_WX_ParamsCollection == null)
                {
                    _WX_ParamsCollection = new WX_ParamsCollection();
                }
                return _WX_ParamsCollection;
            }
        }

        /// <summary>
        /// 正在处理的提示信息
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description(""),
          Category("Appearance")
        ]
        public virtual string WX_procmsg
        {
            // Emitted as the procmsg option inside single quotes.
            get { return WX_procmsg_; }
            set { WX_procmsg_ = value; }
        }

        /// <summary>
        ///查询关键字  query
        /// </summary>
        [
          Browsable(false),
          DefaultValue(""),
          Description(""),
          Category("Appearance")
        ]
        public virtual string WX_query
        {
            get { return WX_query_; }
            set { WX_query_ = value; }
        }

        /// <summary>
        /// 查询类型 qtype
        /// </summary>
        [
          Browsable(false),
          DefaultValue(""),
          Description(""),
          Category("Appearance")
        ]
        public virtual string WX_qtype
        {
            get { return WX_qtype_; }
            set { WX_qtype_ = value; }
        }

        /// <summary>
        ///无结果的提示信息  nomsg default 对不起,没有数据存在!
        /// </summary>
        [
          Browsable(false),
          DefaultValue(""),
          Description("无结果的提示信息"),
          Category("Appearance")
        ]
        public virtual string WX_nomsg
        {
            get { return WX_nomsg_; }
            set { WX_nomsg_ = value; }
        }
        /// <summary>
        /// 允许显示的最小列数  default 1
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description(" 允许显示的最小列数  "),
          Category("Appearance")
        ]
        public virtual int WX_minColToggle
        {
            // Written bare as the minColToggle option.
            get { return WX_minColToggle_; }
            set { WX_minColToggle_ = value; }
        }

        /// <summary>
        /// 是否允许显示隐藏列 default true
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("是否允许显示隐藏列"),
          Category("Appearance")
        ]
        public virtual bool WX_showToggleBtn
        {
            // Emitted under a different key, showTableToggleBtn, so this property and the client
            // option do not share a name.
            get { return WX_showToggleBtn_; }
            set { WX_showToggleBtn_ = value; }
        }

        /// <summary>
        ///  隐藏提交  default true
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("隐藏提交"),
          Category("Appearance")
        ]
        public virtual bool WX_hideOnSubmit
        {
            // Written bare as the hideOnSubmit option.
            get { return WX_hideOnSubmit_; }
            set { WX_hideOnSubmit_ = value; }
        }

        /// <summary>
        /// 自动加载 default true
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("自动加载"),
          Category("Appearance")
        ]
        public virtual bool WX_autoload
        {
            // Written bare as the autoload option.
            get { return WX_autoload_; }
            set { WX_autoload_ = value; }
        }
        /// <summary>
        /// 透明度设置 default 0.5
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("透明度设置"),
          Category("Appearance")
        ]
        public virtual double WX_blockOpacity
        {
            // Formatted with the invariant culture in Render. Under a culture that uses a decimal
            // comma, 0.5 would otherwise print as 0,5, and the comma would split the object
            // literal.
            get { return WX_blockOpacity_; }
            set { WX_blockOpacity_ = value; }
        }

        /// <summary>
        /// 是否允许拖动列宽 default true
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description(""),
          Category("Appearance")
        ]
        public virtual bool WX_colResize
        {
            // Written bare as the colResize option.
            get { return WX_colResize_; }
            set { WX_colResize_ = value; }
        }

        /// <summary>
        /// 是否可以拖动列位置 default true
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description(""),
          Category("Appearance")
        ]
        public virtual bool WX_colMove
        {
            // Written bare as the colMove option.
            get { return WX_colMove_; }
            set { WX_colMove_ = value; }
        }

        /// <summary>
        /// 是否启用多选 ,注意WXrowId属性 default true
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("是否启用多选(注意WX_rowId 属性)"),
          Category("Appearance")
        ]
        public virtual bool WX_checkbox
        {
            // Besides the checkbox option, true here makes Render append the hidden input
            // hid_checkids_ followed by the control's ID, starting with an empty value.
            get { return WX_checkbox_; }
            set { WX_checkbox_ = value; }
        }
        /// <summary>
        /// 是否保存选中的文本框(WX_checkbox=true 时有效) default true
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("是否保存选中的文本框(WX_checkbox=true 时有效)"),
          Category("Appearance")
        ]
        public virtual bool WX_isSaveChecked
        {
            // Written bare as the isSaveChecked option.
            get { return WX_isSaveChecked_; }
            set { WX_isSaveChecked_ = value; }
        }
        /// <summary>
        /// Its default is written as the second idProperty entry in the script, which is the later
        /// key and so the value the object literal keeps.
        /// </summary>
        private string WX_rowId_ = "flexrowid";
        /// <summary>
        /// 是否启用多选,需要启用checkbox
        /// </summary>
        [
          Browsable(false),
          DefaultValue(""),
          Description("是否启用多选(需要启用WX_checkbox)"),
          Category("Appearance")
        ]
        public virtual string WX_rowId
        {
            // Browsable(false) keeps this out of the property grid, but it can still be set in
            // markup or code.
            get { return WX_rowId_; }
            set { WX_rowId_ = value; }
        }

        private string WX_rowIdName_ = "";
         

        /// <summary>
        /// 默认排序字段  sortname default 
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("默认排序字段"),
          Category("Appearance")
        ]
        public virtual string WX_sortname
        {
            // Emitted in quotes as sortname; the default empty string gives sortname: ''.
            get { return WX_sortname_; }
            set { WX_sortname_ = value; }
        }

        /// <summary>
        /// 排序方式(asc/desc) sortorder default asc
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("排序方式(ase/desc)"),
          Category("Appearance")
        ]
        public virtual WX_asc WX_sortorder
        {
            // Emitted as sortorder with the enum name in quotes.
            get { return WX_sortorder_; }
            set { WX_sortorder_ = value; }
        }
        /// <summary>
        /// Backs the column collection; each item's fields feed one colModel entry in Render and
        /// GetrowIdName.
        /// </summary>
        private WX_colModelCollection _WX_colModelCollection;
        /// <summary>
        ///  集合属性描述
        /// </summary>

        [
          Browsable(true),
          NotifyParentProperty(true),
          PersistenceMode(PersistenceMode.InnerProperty),
          DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
          Description("colMode集合属性描述"),
          Category("扩展属性")
        ]
        public WX_colModelCollection WX_colModelList
        {
            // Lazily created like the other collections, so Render can read Count without a null
            // check.
            get
            {
                if (_WX_colModelCollection == null)
                {
                    _WX_colModelCollection = new WX_colModelCollection();
                }
                return _WX_colModelCollection;
            }
        }
        /// <summary>
        /// Backs the toolbar button collection, which Render turns into the buttons array.
        /// </summary>
        private WX_buttonsCollection _WX_buttonsCollection;
        /// <summary>
        ///  集合属性描述
        /// </summary>

        [
          Browsable(true),
          NotifyParentProperty(true),
          PersistenceMode(PersistenceMode.InnerProperty),
          DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
          Description("buttons集合属性描述"),
          Category("扩展属性")
        ]
        public WX_buttonsCollection WX_buttonsList
        {
            // Created on first access, so the parser and Render always get the same instance.
            get
            {
                if (_WX_buttonsCollection == null)
                {
                    _WX_buttonsCollection = new WX_buttonsCollection();
                }
                return _WX_buttonsCollection;
            }
        }
        /// <summary>
        /// Backs the search-item collection; Render writes searchitems only when this has at least
        /// one entry.
        /// </summary>
        private WX_searchitemsCollection _WX_searchitemsCollection;
        /// <summary>
        ///  集合属性描述
        /// </summary>

        [
          Browsable(true),
          NotifyParentProperty(true),
          PersistenceMode(PersistenceMode.InnerProperty),
          DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
          Description("searchitems集合属性描述"),
          Category("扩展属性")
        ]
        public WX_searchitemsCollection WX_searchitemsList
        {
            // Created on first access.
            get
            {
                if (_WX_searchitemsCollection == null)
                {
                    _WX_searchitemsCollection = new WX_searchitemsCollection();
                }
                return _WX_searchitemsCollection;
            }
        }



        /// <summary>
        /// An empty or blank value means Render writes isShowOperFunButtonList as an empty array,
        /// even when buttons are configured.
        /// </summary>
        private string WX_isShowOperFunHeader_ = "";

        /// <summary>
        /// 自定义操作列 列头(默认为空即为不显示) isShowOperFunHeader
        /// </summary>
        [
            Browsable(true),
            DefaultValue(""),
            Description("自定义操作列 列头(为空即为不显示)"),
            Category("Appearance")
        ]
        public virtual string WX_isShowOperFunHeader
        {
            // Emitted in quotes as isShowOperFunHeader. It is also checked with Trim in Render,
            // which would throw if the value were set to null.
            get { return WX_isShowOperFunHeader_; }
            set { WX_isShowOperFunHeader_ = value; }
        }

        /// <summary>
        /// Items are written into isShowOperFunButtonList only when WX_isShowOperFunHeader is
        /// non-blank.
        /// </summary>
        private WX_isShowOperFunButtonsCollection _WX_isShowOperFunButtonsCollection;
        /// <summary>
        ///  集合属性描述
        /// </summary>

        [
          Browsable(true),
          NotifyParentProperty(true),
          PersistenceMode(PersistenceMode.InnerProperty),
          DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
          Description("isShowOperFunButtons集合属性描述"),
          Category("扩展属性")
        ]
        public WX_isShowOperFunButtonsCollection WX_isShowOperFunButtonList
        {
            // Created on first access.
            get
            {
                if (_WX_isShowOperFunButtonsCollection == null)
                {
                    _WX_isShowOperFunButtonsCollection = new WX_isShowOperFunButtonsCollection();
                }
                return _WX_isShowOperFunButtonsCollection;
            }
        }
        /// <summary>
        /// Controls whether Render appends the Excel button and a separator to the buttons array.
        /// </summary>
        private bool WX_isShowExcelBtn_ = true;

        /// <summary>
        ///  是否显示导出Excel按钮 default true
        /// </summary>
        [
            Browsable(true),
            DefaultValue(""),
            Description("是否显示导出Excel按钮"),
            Category("Appearance")

        ]
        public virtual bool WX_isShowExcelBtn
        {
            // The Excel button uses the CSS class excel, which matches the .excel background rule
            // in Render's style block.
            get { return WX_isShowExcelBtn_; }
            set { WX_isShowExcelBtn_ = value; }
        }
        /// <summary>
        /// Emitted bare as onChangeSort after the True/False lowercasing.
        /// </summary>
        private bool WX_onChangeSort_ = true;

        /// <summary>
        ///  onChangeSort: true,//是否客户端排序(如果为false,指定WX_colModelList的 sortable 可以实现服务器端排序) default true
        /// </summary>
        [
          Browsable(true),
          DefaultValue(""),
          Description("是否客户端排序(如果为false,指定WX_colModelList的sortable 可以实现服务器端排序)"),
          Category("Appearance")
        ]
        public virtual bool WX_onChangeSort
        {
            // Written as the last option before flexigridid.
            get { return WX_onChangeSort_; }
            set { WX_onChangeSort_ = value; }
        }

        /// <summary>
        /// Writes nothing, so no opening tag for the control itself is produced when this is
        /// called.
        /// </summary>
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
        }
        /// <summary>
        /// For each non-null parameter, queues a name attribute and a value attribute on the
        /// writer. Attributes added this way are applied to the next tag the writer begins. It then
        /// hands off to the base to render any child controls.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (WX_ParamsList != null && WX_ParamsList.Count > 0)
            {
                foreach (WX_Params item in WX_ParamsList)
                {

                    if (item != null)
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Name, item.name);
                        writer.AddAttribute(HtmlTextWriterAttribute.Value, item.value);
                    }
                }
            }

            if (WX_colModelList != null && WX_colModelList.Count > 0)
            {
                foreach (WX_colModel item in WX_colModelList)
                {
                    if (item != null)
                    {
                    }
                }
            }
            if (WX_buttonsList != null && WX_buttonsList.Count > 0)
            {
                foreach (WX_buttons item in WX_buttonsList)
                {
                    if (item != null)
                    {
                    }
                }
            }

            if (WX_searchitemsList != null && WX_searchitemsList.Count > 0)
            {
                foreach (WX_searchitems item in WX_searchitemsList)
                {
                    if (item != null)
                    {
                    }
                }
            }
            if (WX_isShowOperFunButtonList != null && WX_isShowOperFunButtonList.Count > 0)
            {
                foreach (WX_isShowOperFunButtons item in WX_isShowOperFunButtonList)
                {
                    if (item != null)
                    {
                    }
                }
            }


            base.RenderContents(writer);
        }

        /// <summary>
        /// Writes nothing, matching the empty RenderBeginTag so no closing tag is produced either.
        /// </summary>
        public override void RenderEndTag(HtmlTextWriter writer)
        {
        }

        /// <summary>
        /// Scripts are registered here, before rendering, so the page can still include them in its
        /// output. Registering the same type and resource name again on one page is ignored, so
        /// several grids on a page load each script once.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            // jQuery is registered ahead of flexigrid.js so that, when both are included, jQuery
            // comes first and the plugin can attach to it.
            if (WX_isLoadjQuery)
            {
                this.Page.ClientScript.RegisterClientScriptResource(this.GetType(), "WXFlexigrid.Resources.jQuery.jquery-1.7.2.min.js");
            }

            // The resource name must match an embedded resource that the assembly exposes as a web
            // resource, or the generated script URL will not resolve.
            this.Page.ClientScript.RegisterClientScriptResource(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.js.flexigrid.js");

            // Resolves to a URL served by the web resource handler, not to a file path on disk.
            string webResourceUrl = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.flexigrid.css");

            // Page.Header is only available when the page's head element runs at the server;
            // otherwise no stylesheet link is added and only the inline style block from Render
            // applies.
            if (Page.Header != null)
            {
                HtmlLink hlink = new HtmlLink();
                hlink.Href = webResourceUrl;
                hlink.Attributes.Add("type", "text/css");
                hlink.Attributes.Add("rel", "stylesheet");
                // Each instance adds its own link, so two grids on one page put two identical
                // stylesheet links in the head.
                Page.Header.Controls.Add(hlink);


            }


            // Calling the base raises the control's PreRender event for any handlers attached to
            // it.
            base.OnPreRender(e);
        }

        /// <summary>
        /// Builds all output as text and writes it once; it does not call the base Render. The same
        /// ID value is used for the table's id and the jQuery selector, so the two match.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            StringBuilder sn = new StringBuilder();
            // The table only carries the ID; the script below selects it with #ID and passes it to
            // flexigrid.
            sn.Append("<table id='" + ID + "'  > <tr><td>Hello WXFlexigrid!</td></tr></table>");
            sn.Append(" <script language=\"javascript\" type=\"text/javascript\">");
            // Wrapping the call in the document-ready handler delays it until the DOM is parsed
            // and the registered scripts have run.
            sn.Append(" $(document).ready(function () {");

            sn.Append("$(\"#" + ID + "\").flexigrid({");
            sn.Append("url: '" + WX_url_ + "',");
            sn.Append("method: '" + WX_method + "',");

            // The params array opens with a rowIdName entry, so it is never empty and the comma
            // removal after the loop always drops a real separator.
            sn.Append("params:");
            sn.Append("[");

            // For example, with a primary-key column named id and one parameter a=1, the array
            // becomes [{ name: 'rowIdName', value: 'id'},{ name: 'a', value: '1'}].
            sn.Append("{ name: 'rowIdName', value: '" + GetrowIdName(WX_colModelList) + "'},");

            foreach (WX_Params item in WX_ParamsList)
            {
                sn.Append("{ name: '" + item.name + "', value: '" + item.value + "'},");
            }
            // Removes the comma left by the last appended entry, whether that was the rowIdName
            // entry or the last parameter.
            sn.Remove(sn.Length - 1, 1);//去除最后一个逗号
            sn.Append("],");
            sn.Append("dataType:'" + WX_dataType + "',");
            sn.Append("errormsg:'" + WX_errormsg + "',");
            // The colModel key is written only when at least one column is configured; with no
            // columns the option is left out entirely.
            if (WX_colModelList.Count > 0)
            {
                sn.Append(" colModel: [");
                bool hasColumns = false;
                foreach (WX_colModel item in WX_colModelList)
                {
                    string funprocessOption = "";
                    // A non-blank funprocess is written bare as a JavaScript expression, such as a
                    // function name; a blank one leaves the key out of that column's object.
                    if (item.funprocess.Trim() != "")
                    {
                        funprocessOption = "funprocess: " + item.funprocess + ",";
                    }
                    // Each column becomes one object. sortable, width, align, primarykey and
                    // customvalue are quoted, while hide is bare, so after lowercasing hide is a
                    // boolean and sortable is the string 'true' or 'false'.
                    sn.Append("{ display: '" + item.display
                        + "', name: '" + item.name
                        + "', width: '"
                        + item.width + "', sortable: '"
                        + item.sortable + "', align: '"
                        + item.align + "', hide: "
                        + item.hide + ", primarykey: '"
                        + item.primarykey + "', " + funprocessOption + " customvalue: '"
                        + item.customvalue + "' },");
                    hasColumns = true;
                }
                // hasColumns guards the comma removal, so the text before the loop is never
                // trimmed.
                if (hasColumns)
                {
                    sn.Remove(sn.Length - 1, 1);//去除最后一个逗号
                }
                sn.Append("],");
            }
            // The buttons key is written even when there are no buttons and the Excel button is
            // off, giving buttons: [].
            sn.Append(" buttons: [");
            bool hasButtons = false;
            foreach (WX_buttons item in WX_buttonsList)
            {
                // onpress is written without quotes, so it must name a client-side function that
                // exists when the ready handler runs; an undefined name makes the whole flexigrid
                // call fail.
                sn.Append(" { name: '" + item.name + "', bclass: '" + item.bclass + "', onpress: " + item.onpress + " },");
                // A separator object follows its button, so the trailing comma removal below may
                // remove the separator's comma instead of the button's.
                if (item.separator)
                {

                    sn.Append("{ separator: true },");
                }
                hasButtons = true;
            }
            // The comma is removed only when something was appended, so an empty list keeps its
            // opening bracket intact.
            if (hasButtons)
            {
                sn.Remove(sn.Length - 1, 1);//去除最后一个逗号
            }

            // With buttons present the trailing comma has just been removed, so the Excel entry
            // starts with its own comma. For example, one Add button gives [ { name: 'Add', ... }
            // ,{ name: 'Excel', ... },{ separator: true }].
            if (WX_isShowExcelBtn && hasButtons)
            {
                // flexiexcel is written unquoted, so that client-side name must be defined by the
                // time the ready handler builds the options.
                sn.Append(" ,{ name: 'Excel', bclass: 'excel', onpress: flexiexcel },");
                sn.Append("{ separator: true }");
            }
            else if (WX_isShowExcelBtn && !hasButtons)
            {
                // Without other buttons the Excel entry opens the array and needs no leading
                // comma.
                sn.Append(" { name: 'Excel', bclass: 'excel', onpress: flexiexcel },");
                sn.Append("{ separator: true }");
            }



            sn.Append("],");
            // searchitems is left out entirely when the collection is empty; isdefault is written
            // bare so it becomes a boolean after lowercasing.
            if (WX_searchitemsList.Count > 0)
            {
                sn.Append("searchitems: [");
                bool hasSearchitems = false;
                foreach (WX_searchitems item in WX_searchitemsList)
                {
                    sn.Append("{ display: '" + item.display + "', name: '" + item.name + "', isdefault: " + item.isdefault + " },");
                    hasSearchitems = true;
                }
                if (hasSearchitems)
                {
                    sn.Remove(sn.Length - 1, 1);//去除最后一个逗号
                }
                sn.Append("],");
            }
            // From here on, bool options are concatenated as True or False and rely on the Replace
            // calls below to become valid JavaScript literals.
            sn.Append("usepager: " + WX_usepager + ",");
            sn.Append("nowrap: " + WX_nowrap + ",");
            sn.Append("page: " + WX_page + ",");
            sn.Append("total: " + WX_total + ",");
            // Trimming and lowercasing mean " FALSE " also yields title: false; any other text,
            // including an empty string, is quoted.
            if (WX_title.ToLower().Trim() == "false")
            {
                sn.Append("title: false,");
            }
            else
            {
                sn.Append("title: '" + WX_title + "',");
            }
            sn.Append("idProperty: '" + WX_idProperty + "',");
            sn.Append("useRp: " + WX_useRp + ",");
            sn.Append("rp: " + WX_rp + ",");
            // With the default value this produces rpOptions: [10, 15, 20, 30, 50],.
            sn.Append("rpOptions: " + WX_rpOptions + ",");

            sn.Append("findtext: '" + WX_findtext + "',");
            // The client option name here is showTableToggleBtn, fed by WX_showToggleBtn.
            sn.Append("showTableToggleBtn: " + WX_showToggleBtn + ",");
            sn.Append("hideOnSubmit: " + WX_hideOnSubmit + ",");
            sn.Append("autoload: " + WX_autoload + ",");
            // Only this double needs the invariant culture; the int values have no separators in
            // their default formatting.
            sn.Append("blockOpacity: " + WX_blockOpacity.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",");
            // width is quoted and height is bare, matching the types of WX_width and WX_height.
            sn.Append("width: '" + WX_width + "',");
            sn.Append("height: " + WX_height + ",");
            sn.Append("striped : " + WX_striped + ",");
            sn.Append("novstripe : " + WX_novstripe + ",");
            sn.Append("minwidth: " + WX_minwidth + ",");
            sn.Append("minheight: " + WX_minheight + ",");
            sn.Append("resizable: " + WX_resizable + ",");

            sn.Append("procmsg: '" + WX_procmsg + "',");

            sn.Append("minColToggle: " + WX_minColToggle + ",");
            sn.Append("colResize: " + WX_colResize + ",");
            sn.Append("colMove: " + WX_colMove + ",");

            sn.Append("checkbox: " + WX_checkbox + ",");
            sn.Append("isSaveChecked: " + WX_isSaveChecked + ",");
            sn.Append("sortname: '" + WX_sortname + "',");
            sn.Append("sortorder: '" + WX_sortorder + "',");

            // Same lookup as for the rowIdName parameter, so the parameter and this option hold
            // the same column name.
            string rowIdName = GetrowIdName(WX_colModelList);

            sn.Append("rowIdName: '" + rowIdName + "',");

            // This second idProperty key comes after the one from WX_idProperty, so in the object
            // literal this value is the one kept.
            sn.Append("idProperty: '" + WX_rowId + "',");

            sn.Append("isShowOperFunHeader: '" + WX_isShowOperFunHeader + "',");

            // The array brackets are always written; only its contents depend on
            // WX_isShowOperFunHeader.
            sn.Append("isShowOperFunButtonList: [");

            // For example, a header "Ops" with one item gives [{ ttext: '...', tclass: '...',
            // datafield: '...'}], while a blank header gives [] regardless of the items.
            if (WX_isShowOperFunHeader.Trim() != "")
            {
                bool hasOperButtons = false;
                foreach (WX_isShowOperFunButtons item in WX_isShowOperFunButtonList)
                {
                    sn.Append("{ ttext: '" + item.ttext + "', tclass: '" + item.tclass + "', datafield: '" + item.datafield + "'},");
                    hasOperButtons = true;
                }
                if (hasOperButtons)
                {
                    sn.Remove(sn.Length - 1, 1);//去除最后一个逗号
                }
            }



            sn.Append("],");

            sn.Append("onChangeSort: " + WX_onChangeSort + ",");
            // The last option has no trailing comma, so the object literal closes cleanly before
            // the two closing braces.
            sn.Append("flexigridid: '" + this.ID + "'");
            // The first closing brace ends the flexigrid call and the second ends the
            // document-ready handler.
            sn.Append(" });");
            sn.Append(" });");

            // The replacement runs over everything appended so far, the table as well as the
            // script, and lowercases every True or False in it, including any that appear inside
            // titles, messages or column text. The hidden input and style block are appended
            // afterwards, so they are not affected.
            sn.Replace("True", "true", 0, sn.Length);
            sn.Replace("False", "false", 0, sn.Length);

            // The script tag is closed after the replacements, so the closing tag text is not
            // scanned.
            sn.Append("</script>");
            if (WX_checkbox)
            {
                // Written outside the script, so the ID text in this id is not subject to the
                // True/False replacement.
                sn.Append("<input id='hid_checkids_" + this.ID + "' type='hidden'  value=''/>");
            }

            // Each image is resolved to a web resource handler URL, so the CSS below points at
            // images embedded in the assembly rather than at files next to the stylesheet.
            string accept = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.accept.png");

            string add = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.add.png");
            string bg = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.bg.png");

            string btnsprite = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.btn-sprite.gif");

            string close = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.close.png");

            string ddn = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.ddn.png");

            string dn = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.dn.png");

            string fhbg = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.fhbg.gif");

            string first = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.first.gif");

            string hl = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.hl.png");

            string last = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.last.gif");

            string line = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.line.gif");

            string load = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.load.gif");

            // reload and load come from different embedded files, load.png and load.gif, which
            // back the .pReload and .pReload.loading rules.
            string reload = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.load.png");

            string magnifier = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.magnifier.png");

            string next = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.next.gif");

            string prev = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.prev.gif");

            string up = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.up.png");

            string uup = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.uup.png");

            string wbg = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.wbg.gif");

            string excel = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "WXFlexigrid.Resources.jQuery.Flexigrid.css.images.excel.gif");


            // These inline rules set background images to the resolved URLs. Because this block
            // appears in the body after the head link, rules of equal specificity here take
            // precedence over the linked stylesheet.
            sn.Append("<style type=\"text/css\">");
            sn.Append(".flexigrid div.nDiv {background: #eee url(" + line + ") repeat-y -1px top;border: 1px solid #ccc;border-top: 0px;overflow: auto;left: 0px;position: absolute;z-index: 999;float: left;}");
            sn.Append(".flexigrid div.nDiv tr:hover td,.flexigrid div.nDiv tr.ndcolover td {background: #d5effc url(" + hl + ") repeat-x top;border: 1px solid #a8d8eb;}");

            sn.Append(".flexigrid div.nBtn {position: absolute;height: 24px;width: 14px;z-index: 900;background: #fafafa url(" + fhbg + ") repeat-x bottom;border: 0px solid #ccc;border-left: 1px solid #ccc;top: 0px;left: 0px;margin-top: 1px;cursor: pointer;display: none;}");
            sn.Append(".flexigrid div.nBtn div {height: 24px;width: 12px;border-left: 1px solid #fff;float: left;background: url(" + ddn + ") no-repeat center;}");
            sn.Append(".flexigrid div.nBtn.srtd {background: url(" + wbg + ") repeat-x 0px -1px;}");

            sn.Append(".flexigrid div.mDiv {background: url(" + wbg + ") repeat-x top;border: 1px solid #ccc;border-bottom: 0px;border-top: 0px;font-weight: bold;display: block;overflow: hidden;white-space: nowrap;position: relative;}");
            sn.Append(".flexigrid div.mDiv div.ptogtitle span {display: block;border-left: 1px solid #eee;border-top: 1px solid #fff;border-bottom: 1px solid #ddd;width: 14px;height: 14px;background: url(" + uup + ") no-repeat center;}");
            sn.Append(".flexigrid div.mDiv div.ptogtitle.vsble span {background: url(" + ddn + ") no-repeat center;}");

            sn.Append(".flexigrid div.tDiv /*toolbar*/ {background: #fafafa url(" + bg + ") repeat-x top;position: relative;border: 1px solid #ccc;border-bottom: 0px;overflow: hidden;}");
            sn.Append(".flexigrid div.hDiv {background: #fafafa url(" + fhbg + ") repeat-x bottom;position: relative;border: 1px solid #ccc;border-bottom: 0px;overflow: hidden;}");
            sn.Append(".flexigrid div.cDrag div:hover,.flexigrid div.cDrag div.dragging {background: url(" + line + ") repeat-y 2px center;}");
            sn.Append(".flexigrid div.hGrip {position: absolute;top: 0px;right: 0px;height: 5px;width: 5px;background: url(" + line + ") repeat-x center;margin-right: 1px;cursor: col-resize;}");
            sn.Append(".flexigrid div.vGrip {height: 5px;overflow: hidden;position: relative;background: #fafafa url(" + wbg + ") repeat-x 0px -1px;border: 1px solid #ccc;border-top: 0px;text-align: center;cursor: row-resize;}");
            sn.Append("div.colCopy {font-family: Arial, Helvetica, sans-serif;font-size: 11px;background: #fafafa url(" + fhbg + ") repeat-x bottom;border: 1px solid #ccc;border-bottom: 0px;overflow: hidden;}");

            sn.Append(".flexigrid div.hDiv th.sorted {background: url(" + wbg + ") repeat-x 0px -1px;border-bottom: 0px solid #ccc;}");
            sn.Append(".flexigrid div.hDiv th div.sdesc {background: url(" + dn + ") no-repeat center top;}");
            sn.Append(".flexigrid div.hDiv th div.sasc {background: url(" + up + ") no-repeat center top;}");

            // prev and next are shared between the column-drop arrows here and the pager buttons
            // below.
            sn.Append(".flexigrid span.cdropleft {display: block;background: url(" + prev + ") no-repeat -4px center;width: 24px;height: 24px;position: relative;top: -24px;margin-bottom: -24px;z-index: 3;}");
            sn.Append(".flexigrid div.hDiv span.cdropright {display: block;background: url(" + next + ") no-repeat 12px center;width: 24px;height: 24px;float: right;position: relative;top: -24px;margin-bottom: -24px;}");
            sn.Append(".flexigrid div.bDiv tr.trSelected:hover td,.flexigrid div.bDiv tr.trSelected:hover td.sorted,.flexigrid div.bDiv tr.trOver.trSelected td.sorted,.flexigrid div.bDiv tr.trOver.trSelected td,.flexigrid tr.trSelected td.sorted,.flexigrid tr.trSelected td{background: #d5effc url(" + hl + ") repeat-x top;border-right: 1px solid #d2e3ec;border-left: 1px solid #eef8ff;border-bottom: 1px solid #a8d8eb;}");

            sn.Append(".flexigrid div.pDiv {background: url(" + wbg + ") repeat-x 0 -1px;border: 1px solid #ccc;border-top: 0px;overflow: hidden;white-space: nowrap;position: relative;}");
            sn.Append(".flexigrid .pSearch {background: url(" + magnifier + ") no-repeat center;}");
            sn.Append(".flexigrid .pFirst {background: url(" + first + ") no-repeat center;}");
            sn.Append(".flexigrid .pPrev {background: url(" + prev + ") no-repeat center;}");
            sn.Append(".flexigrid .pNext {background: url(" + next + ") no-repeat center;}");
            sn.Append(".flexigrid .pLast {background: url(" + last + ") no-repeat center;}");
            sn.Append(".flexigrid .pReload {background: url(" + reload + ") no-repeat center;}");
            sn.Append(".flexigrid .pReload.loading {background: url(" + load + ") no-repeat center;}");

            // The add, delete and accept rules give toolbar buttons their icon when a button's
            // bclass is set to one of these class names.
            sn.Append(".flexigrid div.fbutton .add{background: url(" + add + ") no-repeat center left; }");
            sn.Append(".flexigrid div.fbutton .delete {background: url(" + close + ") no-repeat center left;}");
            sn.Append(".flexigrid div.fbutton .accept {background: url(" + accept + ") no-repeat center left;}");
            // This class matches the bclass 'excel' on the Excel button that Render adds to the
            // buttons array.
            sn.Append(".flexigrid div.fbutton .excel {background: url(" + excel + ") no-repeat center left;}");

            sn.Append(".flexigrid div.bDiv tr.trSelected:hover th,.flexigrid div.bDiv tr.trSelected:hover th.sorted,.flexigrid div.bDiv tr.trOver.trSelected th.sorted,.flexigrid div.bDiv tr.trOver.trSelected th,.flexigrid tr.trSelected th.sorted,.flexigrid tr.trSelected th{background: #d5effc url(" + hl + ") repeat-x top;border-right: 1px solid #d2e3ec;border-left: 1px solid #eef8ff;border-bottom: 1px solid #a8d8eb;}");
            sn.Append("</style>");
            // The builder is written in one call, and the writer takes its text through ToString.
            writer.Write(sn);
        }
        /// <summary>
        /// 获得是否有主键的字段 name
        /// </summary>
        public string GetrowIdName(WX_colModelCollection colList)
        {
            // Starts empty so that an empty collection, or one with no primary-key column, yields
            // an empty string.
            string rowIdName = "";
            foreach (WX_colModel item in colList)
            {
                // Only the first matching column counts. For columns id (not key), code (key) and
                // no (key), the result is "code", because the loop breaks at the first match.
                if (item.primarykey)
                {
                    rowIdName = item.name;
                    break;
                }

            }
            return rowIdName;
        }
    }
}
