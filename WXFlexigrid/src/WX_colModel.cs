/*
 * Describes grid columns with an alignment enum, a column definition whose field initializers set
 * the starting values of each new column, and a collection of definitions edited at design time
 * through the attached converter and editor. Every property passes straight through to its field
 * with no validation, so values reach consumers exactly as set.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace WXFlexigrid
{
    /// <summary>
    /// 指示如何对齐列中的文本。
    /// </summary>
    public enum WX_align
    {
        /// <summary>
        /// 左对齐
        /// </summary>
        left = 1,
        /// <summary>
        /// 居中
        /// </summary>
        center = 2,
        /// <summary>
        /// 右对齐
        /// </summary>
        right = 3
    }
    /// <summary>
    /// colModel定义
    /// </summary>
    [TypeConverterAttribute(typeof(WX_colModelItemConverter))]
    public class WX_colModel
    {
        /// <summary>
        /// The initializers below give a new column these values: not a key, empty display and
        /// bound names, sortable, centered, width 40, visible, funprocess naming rowFunProcess and
        /// customvalue empty.
        /// </summary>
        bool primarykey_ = false;
        string display_ = "";
        string name_ = "";
        bool sortable_ = true;
        /// <summary>
        /// WX_align numbers its members from 1, so the zero value a field would get without an
        /// initializer matches no named member; this explicit initializer avoids that.
        /// </summary>
        WX_align _align = WX_align.center;
        /// <summary>
        /// Width is kept as text rather than a number, so any string is accepted and nothing here
        /// parses or checks it.
        /// </summary>
        string width_ = "40";
        bool hide_ = false;
        /// <summary>
        /// Holds a function name as text; the attribute on funprocess declares the same
        /// rowFunProcess default, so the designer treats this starting value as unchanged.
        /// </summary>
        string funprocess_ = "rowFunProcess";
        /// <summary>
        /// Starts as an empty string rather than null, which matches the empty default declared on
        /// customvalue.
        /// </summary>
        string customvalue_ = "";

        /// <summary>
        /// 是否为主键标识、如果是则隐藏该列，值存入隐藏域中
        /// </summary>
        [DefaultValueAttribute(""), DescriptionAttribute("是否为主键标识、如果是则隐藏该列，值存入隐藏域中"), CategoryAttribute("扩展属性"), NotifyParentProperty(true)]
        public bool primarykey
        {
            get { return primarykey_; }
            // Setting this flag does not change hide; the two flags are stored independently of
            // each other.
            set { primarykey_ = value; }
        }
        /// <summary>
        /// 显示的列名
        /// </summary>
        [DefaultValueAttribute(""), DescriptionAttribute("显示的列名"), CategoryAttribute("扩展属性"), NotifyParentProperty(true)]
        public string display
        {
            get { return display_; }
            set { display_ = value; }
        }
        /// <summary>
        /// 绑定的列名
        /// </summary>
        [DefaultValueAttribute(""), DescriptionAttribute("绑定的列名"), Category("扩展属性"), NotifyParentProperty(true)]
        public string name
        {
            get { return name_; }
            set { name_ = value; }
        }
        /// <summary>
        /// 是否可以排序
        /// </summary>
        [DefaultValueAttribute(""), DescriptionAttribute("是否可以排序"), Category("扩展属性"), NotifyParentProperty(true)]
        public bool sortable
        {
            get { return sortable_; }
            set { sortable_ = value; }
        }
        /// <summary>
        /// 对齐方式
        /// </summary>
        [DefaultValueAttribute(""), DescriptionAttribute("对齐方式"), Category("扩展属性"), NotifyParentProperty(true)]
        public WX_align align
        {
            get { return _align; }
            set { _align = value; }
        }
        /// <summary>
        /// 列的宽度
        /// </summary>
        [DefaultValueAttribute(""), DescriptionAttribute("列的宽度"), Category("扩展属性"), NotifyParentProperty(true)]
        public string width
        {
            get { return width_; }
            set { width_ = value; }
        }
        /// <summary>
        /// 是否隐藏该列
        /// </summary>
        [DefaultValueAttribute(""), DescriptionAttribute("是否隐藏该列"), Category("扩展属性"), NotifyParentProperty(true)]
        public bool hide
        {
            get { return hide_; }
            set { hide_ = value; }
        }
        /// <summary>
        /// 指定function,如显示按钮等、有3个参数，分别为value、i、column; value 等同于data[column.name]; i 为行id; column 为列对象
        /// </summary>
        [DefaultValueAttribute("rowFunProcess"), DescriptionAttribute("function"), Category("扩展属性"), NotifyParentProperty(true)]
        public string funprocess
        {
            get { return funprocess_; }
            set { funprocess_ = value; }
        }
        /// <summary>
        /// 指定function 自定义显示值。(如性别：数据库为Bit类型，通过customValue方法返回“男/女”)参数：value,i
        /// </summary>
        [DefaultValueAttribute(""), DescriptionAttribute("function 自定义显示值。(如性别：数据库为Bit类型，通过customValue方法返回“男/女”)参数：value,i"), Category("扩展属性"), NotifyParentProperty(true)]
        public string customvalue
        {
            get { return customvalue_; }
            set { customvalue_ = value; }
        }
    }
    /// <summary>
    /// colModel类集合
    /// </summary>
    [System.ComponentModel.Editor(typeof(WX_colModelCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public class WX_colModelCollection : Collection<WX_colModel>
    {
    }
}
