/*
 * Holds the settings for one flexigrid table as a plain object. WXFlexigridGrid carries the
 * grid-wide options: size, paging, sorting, text labels and feature switches. Lists of WX_params,
 * WX_colModel, WX_buttons, WX_searchitems and WX_isShowOperFunButtons describe the request
 * parameters, the columns, the toolbar buttons, the search choices and the per-row operation
 * buttons. No member runs logic: every accessor just reads or writes its backing field, so a read
 * returns exactly what was last assigned and no order of assignment is required. The grid's
 * boolean switches start at explicit values, while its ints, most of its strings and all five
 * lists start at the C# defaults of 0 and null.
 */
namespace WXFlexigridMVC
{
    #region grid参数
    /// <summary>
    /// One instance describes one grid. With no constructor, a new object carries only the field
    /// initializers below, and because the switch properties are virtual, a subclass can override
    /// them to return fixed or computed values instead of the stored ones.
    /// </summary>
    public class WXFlexigridGrid
    {
        /// <summary>
        /// _height has no initializer, so WX_height reads 0 until a caller assigns it.
        /// </summary>
        private int _height;
        /// <summary>
        /// （默认：300）表格内容区的高度，单位是“像素pixel”
        /// </summary>
        public int WX_height
        {
            get { return _height; }
            set { _height = value; }
        }
        /// <summary>
        /// The width is kept as text rather than an int so it can hold either a percentage such as
        /// "70%" or a bare pixel count; it is null until set.
        /// </summary>
        private string _width;
        /// <summary>
        /// （默认：auto）表格的总宽度，可以是百分比（示例："70%"）或者固定的像素宽度（示例：800）
        /// </summary>
        public string WX_width
        {
            get { return _width; }
            set { _width = value; }
        }
        /// <summary>
        /// Each boolean switch here has the same shape: a private field with an initializer plus a
        /// virtual property over it. The initializer is what a new grid reports, and an override
        /// may ignore the field entirely.
        /// </summary>
        private bool WX_striped_ = true;
        /// <summary>
        /// （默认：true）是否条纹显示
        /// </summary>
        public virtual bool WX_striped
        {
            get { return WX_striped_; }
            set { WX_striped_ = value; }
        }
        private bool WX_novstripe_ = false;
        /// <summary>
        /// （默认：false）不用条纹时,是否对行进行竖边(只对lgrid有效)
        /// </summary>
        public virtual bool WX_novstripe
        {
            get { return WX_novstripe_; }
            set { WX_novstripe_ = value; }
        }
        /// <summary>
        /// _minwidth and _minheight have no initializers, so both read 0 until set.
        /// </summary>
        private int _minwidth;
        /// <summary>
        /// 默认：30）可调整的表格的最小全局宽度
        /// </summary>
        public int WX_minwidth
        {
            get { return _minwidth; }
            set { _minwidth = value; }
        }
        private int _minheight;
        /// <summary>
        /// （默认：80）可调整的表格的最小全局高度
        /// </summary>
        public int WX_minheight
        {
            get { return _minheight; }
            set { _minheight = value; }
        }
        private bool WX_resizable_=true;
        /// <summary>
        /// （默认：true）是否允许用户动态改变表格的大小
        /// </summary>
        public virtual bool WX_resizable
        {
            get { return WX_resizable_; }
            set { WX_resizable_ = value; }
        }
        /// <summary>
        /// _method and _type start as null; the defaults named in the summaries are not stored on
        /// this object.
        /// </summary>
        private string _method;
        /// <summary>
        /// （默认：POST）后台数据交互时向后台页面提交的模式 POST | GET
        /// </summary>
        public string WX_method
        {
            get { return _method; }
            set { _method = value; }
        }
        private string _type;
        /// <summary>
        /// （默认：xml）后台数据交互时返回的数据格式 xml | json
        /// </summary>
        public string WX_dataType
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// _errormsg is null until assigned, like every other string field in this class that lacks
        /// an initializer.
        /// </summary>
        private string _errormsg;

        /// <summary>
        /// 默认：错误）发生一般错误（非服务器断掉并且'定义好后台返回的错误格式'的错误）时弹出的对话框的标题
        /// </summary>
        public string WX_errormsg
        {
            get { return _errormsg; }
            set { _errormsg = value; }
        }
        /// <summary>
        /// Starts true, so a new grid reports paging as on unless a caller or subclass changes it.
        /// </summary>
        private bool WX_usepager_ = true;
        /// <summary>
        /// （默认：true）是否根据nomsg属性显示空表格记录为空！示例：用法：nomsg:"对不起,没有数据存在!"
        /// </summary>
        public virtual bool WX_usepager
        {
            get { return WX_usepager_; }
            set { WX_usepager_ = value; }
        }
        private bool WX_nowrap_=true;
        /// <summary>
        /// （默认：true）是否单行显示，当内容超出的时候自动隐藏后面的内容。<br />
        /// true值是不换行，多余的以省略号表示。如果设置参数为false，超出内容将换行显示
        /// </summary>
        public virtual bool WX_nowrap
        {
            get { return WX_nowrap_; }
            set { WX_nowrap_ = value; }
        }
        /// <summary>
        /// _page, _total and _rp start at 0 like every int field here without an initializer, so a
        /// grid whose page size is never set holds 0 rows per page.
        /// </summary>
        private int _page;
        /// <summary>
        /// （默认：1）初始化表格时初始化显示的页码
        /// </summary>
        public int WX_page
        {
            get { return _page; }
            set { _page = value; }
        }
        private int _total;
        /// <summary>
        /// （默认：0）后台返回的表格记录总数（数量大于0才会给出）
        /// </summary>
        public int WX_total
        {
            get { return _total; }
            set { _total = value; }
        }
        /// <summary>
        /// Starts true independently of WX_usepager; the two switches are stored separately and
        /// nothing here keeps them consistent with each other.
        /// </summary>
        private bool WX_useRp_=true;
        /// <summary>
        /// （默认：true）初始化时是否加载分页信息 [true | false]
        /// </summary>
        public virtual bool WX_useRp
        {
            get { return WX_useRp_; }
            set { WX_useRp_ = value; }
        }
        private int _rp;
        /// <summary>
        /// （默认：15）每页数据记录的数量<br />
        /// 当获得后台总页数属性为0时，不显示分页条
        /// </summary>
        public int WX_rp
        {
            get { return _rp; }
            set { _rp = value; }
        }
        /// <summary>
        /// The page-size choices are one string, not a list, so a value such as "[10,15,20,30,50]"
        /// is stored exactly as the caller writes it and is never checked against WX_rp.
        /// </summary>
        private string _rpOptions;
        /// <summary>
        /// （默认：[10,15,20,30,50]）可选择设定的每页数量
        /// </summary>
        public string WX_rpOptions
        {
            get { return _rpOptions; }
            set { _rpOptions = value; }
        }
        private string _title;
        /// <summary>
        /// 表格的标题
        /// </summary>
        public string WX_title
        {
            get { return _title; }
            set { _title = value; }
        }
        /// <summary>
        /// Null until set; nothing in this class requires it to name a key that appears in
        /// WX_colModelCollection.
        /// </summary>
        private string _idProperty;
        /// <summary>
        /// （空）标记一行数据的主键。（如果没有，则每行数据执行时都会提示错误，并提示请制定唯一主键）
        /// </summary>
        public string WX_idProperty
        {
            get { return _idProperty; }
            set { _idProperty = value; }
        }
        /// <summary>
        /// The {from}, {to} and {total} placeholders are only text here; this class never fills
        /// them in.
        /// </summary>
        private string _pagestat;
        /// <summary>
        /// （Showing {from} to {to} of {total}.）单页信息提示
        /// </summary>
        public string WX_pagestat
        {
            get { return _pagestat; }
            set { _pagestat = value; }
        }
        private string _pagetext;
        /// <summary>
        /// （页数：）页数文本框提示：
        /// </summary>
        public string WX_pagetext
        {
            get { return _pagetext; }
            set { _pagetext = value; }
        }
        private string _outof;
        /// <summary>
        /// （共{pageCount}条）总页数
        /// </summary>
        public string WX_outof
        {
            get { return _outof; }
            set { _outof = value; }
        }
        private string _findtext;
        /// <summary>
        /// （查找）点查找动作时显示的文本
        /// </summary>
        public string WX_findtext
        {
            get { return _findtext; }
            set { _findtext = value; }
        }
        private string _procmsg;
        /// <summary>
        /// （处理中，请稍候 。。。）点击页面按扭时的显示信息提示
        /// </summary>
        public string WX_procmsg
        {
            get { return _procmsg; }
            set { _procmsg = value; }
        }
        /// <summary>
        /// 排序的方式 asc/desc
        /// </summary>
        public string WX_sortorder
        {
            // Reads _sortorder, which is declared further down; member order does not matter in
            // C#, so the property works wherever the field sits. The field is null until set, so
            // neither asc nor desc is the default.
            get { return _sortorder; }
            set { _sortorder = value; }
        }
        private bool WX_showToggleBtn_=true;
        /// <summary>
        /// （默认：true）是否显示表格“最大化”和“最小化”按钮【true | false】
        /// </summary>
        public virtual bool WX_showToggleBtn
        {
            get { return WX_showToggleBtn_; }
            set { WX_showToggleBtn_ = value; }
        }
        /// <summary>
        /// Starts true; like the other virtual switches, an override can pin it regardless of what
        /// is assigned.
        /// </summary>
        private bool WX_hideOnSubmit_=true;
        /// <summary>
        /// （默认：true）每次数据交互时隐藏表格内容，体验较好 【true| false】
        /// </summary>
        public virtual bool WX_hideOnSubmit
        {
            get { return WX_hideOnSubmit_; }
            set { WX_hideOnSubmit_ = value; }
        }
        private bool WX_autoload_=true;
        /// <summary>
        /// （默认：true）是否自动加载grid数据 【true | false】
        /// </summary>
        public virtual bool WX_autoload
        {
            get { return WX_autoload_; }
            set { WX_autoload_ = value; }
        }
        /// <summary>
        /// （默认：0.5）内部使用的div不会被显示, 且不会没有交互动作，这个参数给出交互期间div遮罩的透明度
        /// </summary>
        public double WX_blockOpacity = 0.5;
        /// <summary>
        /// Column resizing and column moving are separate switches, both on for a new grid.
        /// </summary>
        private bool WX_colResize_=true;
        /// <summary>
        /// （默认：true）启用或禁用改变表格列的宽度
        /// </summary>
        public virtual bool WX_colResize
        {
            get { return WX_colResize_; }
            set { WX_colResize_ = value; }
        }
        private bool WX_colMove_ = true;
        /// <summary>
        /// （默认：true）在刷新时，保持当前列的位置和初始化的一致
        /// </summary>
        public virtual bool WX_colMove
        {
            get { return WX_colMove_; }
            set { WX_colMove_ = value; }
        }
        /// <summary>
        /// （默认：true）是否显示选择框
        /// </summary>
        public virtual bool WX_checkbox
        {
            // Backed by WX_checkbox_, which is declared below the property and starts true.
            get { return WX_checkbox_; }
            set { WX_checkbox_ = value; }
        }
        /// <summary>
        /// （默认：true） 是否保存选中的数据，这些数据将是一个独立的隐藏文本域，后台可以向数据库提交该域 【true | false】
        /// </summary>
        public virtual bool WX_isSaveChecked
        {
            get { return WX_isSaveChecked_; }
            set { WX_isSaveChecked_ = value; }
        }
        /// <summary>
        /// These two backing fields start true, so a new grid reports both the checkbox column and
        /// the saving of checked rows as on.
        /// </summary>
        private bool WX_checkbox_ = true;
        private bool WX_isSaveChecked_=true;
        /// <summary>
        /// （null）一行数据的唯一标识剧段的名称，如果有选择的checkbox框，这个选择框的value值就是此行数据的WX_rowIdName对应的值
        /// </summary>
        public string WX_rowIdName = "";
        /// <summary>
        /// 排序字段名称，使用 sortname:'id',则表示当前选择的排序字段是id，实际是要传给后台的
        /// </summary>
        public string WX_sortname = "";
        /// <summary>
        /// Starts true, so the excel button is reported as shown unless turned off.
        /// </summary>
        private bool WX_isShowExcelBtn_=true;
        /// <summary>
        /// 是否显示excel按钮
        /// </summary>
        public virtual bool WX_isShowExcelBtn
        {
            get { return WX_isShowExcelBtn_; }
            set { WX_isShowExcelBtn_ = value; }
        }
        private bool WX_onChangeSort_=true;
        /// <summary>
        /// 监听表格初始化排序位置与实际位置偏离是否需要重设排序
        /// </summary>
        public virtual bool WX_onChangeSort
        {
            get { return WX_onChangeSort_; }
            set { WX_onChangeSort_ = value; }
        }
        /// <summary>
        /// _url is null until set. The neighbouring WX_query, WX_qtype, WX_nomsg and
        /// WX_minColToggle are public fields with initializers rather than properties, so code that
        /// walks only properties through reflection does not see them.
        /// </summary>
        private string _url;
        /// <summary>
        /// 数据交互的URL地址
        /// </summary>
        public string WX_url
        {
            get { return _url; }
            set { _url = value; }
        }
        /// <summary>
        /// 使用高级查询项中指定某些项，然后按条件查询
        /// </summary>
        public string WX_query = "";
        /// <summary>
        /// 使用高级查询项中指定某些项，然后按条件查询
        /// </summary>
        public string WX_qtype = "";
        /// <summary>
        /// 当后台返回数据记录为空的时候弹出的提示
        /// </summary>
        public string WX_nomsg = "对不起,没有数据存在!";
        /// <summary>
        /// 当隐藏表格的栏位时窗口小于这个值时，会自动隐藏其它栏位，当一个列都没有的时候，将弹出错误提示
        /// </summary>
        public int WX_minColToggle = 1;
        private string _sortorder;
        /// <summary>
        /// The five list fields have no initializers, so each collection property returns null
        /// until a list is assigned. A caller must create and assign a list before adding items
        /// through the getter, or the add throws a NullReferenceException.
        /// </summary>
        private System.Collections.Generic.List<WX_params> _paramsCollection;
        private System.Collections.Generic.List<WX_colModel> _colModelCollection;
        private System.Collections.Generic.List<WX_buttons> _buttonsCollection;
        private System.Collections.Generic.List<WX_searchitems> _searchitemsCollection;
        /// <summary>
        /// Header text for the last operation column; a plain string, null until set, stored apart
        /// from the button list it heads.
        /// </summary>
        private string _isShowOperFunHeader;
        private System.Collections.Generic.List<WX_isShowOperFunButtons> _isShowOperFunButtonsCollection;

        /// <summary>
        /// 表格包含的参数集合（封装格式为json格式），如使用POST页面提交方式，除了以下参数，还有用户自定义的参数均被放在此集合中向后台提交<br />
        ///	newp：后台返回给表格的页码<br />
        ///	sortorder：排序的方式 asc/desc<br />
        ///	total：后台返回的总记录数<br />
        ///	query：查询的关键字<br />
        ///	qtype：查询的类型<br />
        ///	page：初始化表格时初始化显示的页码<br />
        ///	rowId：选择框的值
        /// </summary>
        public System.Collections.Generic.List<WX_params> WX_ParamsCollection
        {
            // Returns the stored list reference, so items added through the getter change this
            // grid's parameters. A WX_paramsCollection instance can be assigned here because it
            // derives from List<WX_params>.
            get { return _paramsCollection; }
            set { _paramsCollection = value; }
        }
        /// <summary>
        /// 定义grid上面的列构造如name,display等，具体说明详见附表格按钮定义对象
        /// </summary>
        public System.Collections.Generic.List<WX_colModel> WX_colModelCollection
        {
            // Items keep whatever order they were added in; WX_colModel has no index field, so
            // list position is the only column ordering this object holds.
            get { return _colModelCollection; }
            set { _colModelCollection = value; }
        }
        /// <summary>
        /// 定义grid上的按钮如name,bclass,onpress等，具体说明详见附表格按钮定义对象
        /// </summary>
        public System.Collections.Generic.List<WX_buttons> WX_buttonsCollection
        {
            get { return _buttonsCollection; }
            set { _buttonsCollection = value; }
        }
        /// <summary>
        /// 高级查询选项集合
        /// </summary>
        public System.Collections.Generic.List<WX_searchitems> WX_searchitemsCollection
        {
            get { return _searchitemsCollection; }
            set { _searchitemsCollection = value; }
        }
        /// <summary>
        /// 列表最后一个操作列的头部名称
        /// </summary>
        public string WX_isShowOperFunHeader
        {
            get { return _isShowOperFunHeader; }
            set { _isShowOperFunHeader = value; }
        }
        /// <summary>
        /// 控制列表呢最后一列的操作按钮集合，每个成员角色：ttext：按钮文本 tclass：按钮图标 datafield:超链接里面的表达式语法
        /// </summary>
        public System.Collections.Generic.List<WX_isShowOperFunButtons> WX_isShowOperFunButtonsCollection
        {
            get { return _isShowOperFunButtonsCollection; }
            set { _isShowOperFunButtonsCollection = value; }
        }

    }
    /// <summary>
    /// Adds no members to List&lt;WX_params&gt; and only gives that list type a name of its own.
    /// Because WX_ParamsCollection is typed as the base List, a plain list works there as well.
    /// </summary>
    public class WX_paramsCollection : System.Collections.Generic.List<WX_params>
    {
        

    }
    /// <summary>
    /// 表格包含的参数集合（封装格式为json格式）
    /// </summary>
    public class WX_params
    {
        /// <summary>
        /// _tname backs the name property; the field and the property have different names but hold
        /// the same value.
        /// </summary>
        private string _tname;
        private string _value;
        /// <summary>
        /// 入口标记的key值
        /// </summary>
        public string name
        {
            get { return _tname; }
            set { _tname = value; }
        }
        /// <summary>
        /// 入口标记的Value值
        /// </summary>
        public string value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
    /// <summary>
    /// 定义grid上面的列构造
    /// </summary>
    public class WX_colModel
    {
        /// <summary>
        /// Column defaults: not a key, empty display and name, sortable, centered, width "40",
        /// shown, row hook "rowFunProcess" and no custom value. A WX_colModel created with only
        /// name and display set is therefore still fully filled in.
        /// </summary>
        private bool primarykey_=false;
        /// <summary>
        /// （默认：false）是否是主键列，如果是，查询关键字时就不检查此列，并且会在隐藏列时隐藏此列
        /// </summary>
        public bool primarykey
        {
            get { return primarykey_; }
            set { primarykey_ = value; }
        }
        private string display_="";
        /// <summary>
        /// 列的显示文字
        /// </summary>
        public string display
        {
            get { return display_; }
            set { display_ = value; }
        }
        private string name_="";
        /// <summary>
        /// 列的内部名称，此参数会作为json数据的key向后台传入，如果显示断载或空值请使用，而不是渲染数据库名称也（字母与名称请区分开来）
        /// </summary>
        public string name
        {
            get { return name_; }
            set { name_ = value; }
        }
        private bool sortable_=true;
        /// <summary>
        /// 是否可排序
        /// </summary>
        public bool sortable
        {
            get { return sortable_; }
            set { sortable_ = value; }
        }
        /// <summary>
        /// WX_align numbering starts at 1, so the enum's zero default is not a named member; this
        /// explicit center initializer keeps a new column on a named value.
        /// </summary>
        private WX_align _align = WX_align.center;
        /// <summary>
        /// 列的对齐方式 left,center,right
        /// </summary>
        public WX_align align
        {
            get { return _align; }
            set { _align = value; }
        }
        /// <summary>
        /// Width is text, so a bare pixel count like "40" or any other form is accepted; nothing
        /// here checks the content.
        /// </summary>
        private string width_="40";
        /// <summary>
        /// 列的宽度
        /// </summary>
        public string width
        {
            get { return width_; }
            set { width_ = value; }
        }
        /// <summary>
        /// 是否隐藏一列
        /// </summary>
        private bool hide_=false;
        /// <summary>
        /// 是否隐藏一列
        /// </summary>
        public bool hide
        {
            get { return hide_; }
            set { hide_ = value; }
        }
        /// <summary>
        /// Holds a function name as a string, defaulting to "rowFunProcess"; because it is only a
        /// name, a misspelling is not detected by this class.
        /// </summary>
        private string funprocess_="rowFunProcess";
        /// <summary>
        /// 当表达式返回为假是不显示超链接，这里的函数名是指js的一个参数数据
        /// </summary>
        public string funprocess
        {
            get { return funprocess_; }
            set { funprocess_ = value; }
        }
        /// <summary>
        /// The summary's example packs a prefix, key names and a script body that reads rowObj into
        /// one colon-separated string. This class stores the whole string as given and parses
        /// nothing.
        /// </summary>
        private string customvalue_="";
        /// <summary>
        /// 用于替换列原来渲染的值，格式数据如下C:type:id:price:return Math.round(rowObj.price*1.1);  type id price 都必须是json数据里面没有的key值，它可以调用rowObj的值并且返回一个值来替换，自定义列渲染   数据
        /// </summary>
        public string customvalue
        {
            get { return customvalue_; }
            set { customvalue_ = value; }
        }
    }
    /// <summary>
    /// 定义grid上的按钮
    /// </summary>
    public class WX_buttons
    {
        /// <summary>
        /// _name, _bclass and _onpress start null and _separator starts false. onpress stores a
        /// function name as text rather than a delegate, so the link to script code exists only by
        /// name.
        /// </summary>
        private string _name;
        /// <summary>
        /// 按钮名字，文本
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _bclass;
        /// <summary>
        /// 按钮样式
        /// </summary>
        public string bclass
        {
            get { return _bclass; }
            set { _bclass = value; }
        }
        private string _onpress;
        /// <summary>
        /// 按钮的事件操作js函数名
        /// </summary>
        public string onpress
        {
            get { return _onpress; }
            set { _onpress = value; }
        }
        private bool _separator;
        /// <summary>
        /// 是否有分隔符号
        /// </summary>
        public bool separator
        {
            get { return _separator; }
            set { _separator = value; }
        }
    }
    /// <summary>
    /// 高级查询选项
    /// </summary>
    public class WX_searchitems
    {
        /// <summary>
        /// Both texts start null and _isdefault starts false.
        /// </summary>
        private string _display;
        /// <summary>
        /// 主键字段的展示名
        /// </summary>
        public string display
        {
            get { return _display; }
            set { _display = value; }
        }
        private string _name;
        /// <summary>
        /// 后台对应主键的字段变量名
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Nothing in this class stops several items from being marked as the default at once, so a
        /// one-default rule has to be kept by whoever fills the list.
        /// </summary>
        private bool _isdefault;
        /// <summary>
        /// 默认选中
        /// </summary>
        public bool isdefault
        {
            get { return _isdefault; }
            set { _isdefault = value; }
        }
    }
    /// <summary>
    /// 控制列表呢最后一列的操作按钮
    /// </summary>
    public class WX_isShowOperFunButtons
    {
        /// <summary>
        /// All three texts start null; a button with no ttext or tclass set carries null for them.
        /// </summary>
        private string _ttext;
        /// <summary>
        /// ttext：按钮文本 
        /// </summary>
        public string ttext
        {
            get { return _ttext; }
            set { _ttext = value; }
        }
        private string _tclass;
        /// <summary>
        /// tclass：按钮图标 
        /// </summary>
        public string tclass
        {
            get { return _tclass; }
            set { _tclass = value; }
        }
        /// <summary>
        /// Holds a rule string whose TXT, BTN and MINRAND forms are described in the summary; it is
        /// stored verbatim and not validated here.
        /// </summary>
        private string _datafield;
        /// <summary>
        /// datafield:超链接里面的表达式语法。示例：目前预定其规则如下：TXT(文本),BTN(按钮),<li>TXT:content</li><li>MINRAND:TXT,BTN</li><li>BTN:content</li>(content就是按钮触发事件的函数名字，文本内容是：删除每行的数据，单元格左侧的）
        /// </summary>
        public string datafield
        {
            get { return _datafield; }
            set { _datafield = value; }
        }
    }
    #endregion
    #region enum
    /// <summary>
    /// 列的对齐方式枚举
    /// </summary>
    public enum WX_align
    {
        /// <summary>
        /// Numbering starts at 1 rather than 0, so an uninitialized WX_align field or
        /// default(WX_align) holds 0, which matches no member. Casting the int 2 gives center, and
        /// 3 gives right.
        /// </summary>
        left = 1,
        center = 2,
        right = 3
    }

    #endregion
}
