/*
 * Declares enums for data format, request method and sort direction, and a toolbar button
 * definition with its design-time collection. A button stores only text and a flag: its caption,
 * CSS class, the name of a page function to call on press, and whether a separator follows it.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace WXFlexigrid
{
    /// <summary>
    /// 获取数据的格式。
    /// </summary>
    public enum WX_dataType
    {
        /// <summary>
        /// Members are numbered from 1, as in the other enums here, so a default-initialized field
        /// of this type holds 0 and matches no named member.
        /// </summary>
        xml = 1,
        json = 2
    }

    /// <summary>
    /// Ajax方式发送请求的种类
    /// </summary>
    public enum WX_method
    {

        POST = 1,
        GET = 2
    }
    /// <summary>
    /// 指示排序的方向。(asc:升序、desc:降序)
    /// </summary>
    public enum WX_asc
    {
        /// <summary>
        /// 升序
        /// </summary>
        asc = 1,
        /// <summary>
        /// 降序
        /// </summary>
        desc = 2
    }

    [TypeConverterAttribute(typeof(WX_buttonsItemConverter))]
    public class WX_buttons
    {
        /// <summary>
        /// _text backs the name property; like the other string fields it starts null.
        /// </summary>
        private string _text;
        private string _class;
        private string _onPress;
        /// <summary>
        /// Without an initializer this is false, so a new button has no separator.
        /// </summary>
        private bool _separator;

        /// <summary>
        /// 按钮名称
        /// </summary>
        [ DefaultValueAttribute(""), DescriptionAttribute("按钮名称"), Category("扩展属性"), NotifyParentProperty(true)]
        public string name
        {
            get { return _text; }
            set { _text = value; }
        }
        /// <summary>
        /// 样式
        /// </summary>
        [DefaultValueAttribute(""), DescriptionAttribute("样式"), Category("扩展属性"), NotifyParentProperty(true)]
        public string bclass
        {
            get { return _class; }
            set { _class = value; }
        }
           /// <summary>
        /// 触发的方法名称(注意：需在页面定义该方法)
        /// </summary>
        [DefaultValueAttribute(""), DescriptionAttribute("点击触发的方法"), Category("扩展属性"), NotifyParentProperty(true)]
        public string  onpress
        {
            // The method name is kept as plain text and is not checked against the page here.
            get { return _onPress; }
            set { _onPress = value; }
        }
        /// <summary>
        /// 指示该按钮后是否存在分割条。
        /// </summary>
        [DefaultValueAttribute(""), DescriptionAttribute("分割线"), Category("扩展属性"), NotifyParentProperty(true)]
        public bool separator
        {
            get { return _separator; }
            set { _separator = value; }
        }
    }
    /// <summary>
    /// WX_buttons类集合
    /// </summary>
[System.ComponentModel.Editor(typeof(WX_buttonsCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public class WX_buttonsCollection : Collection<WX_buttons>
    {

    }
} 
