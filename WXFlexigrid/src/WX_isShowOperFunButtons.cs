/*
 * Defines one button shown in a grid's operation column, carrying its text, CSS class and bound
 * data field, plus a collection of such buttons edited at design time through the attached
 * converter and editor.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace WXFlexigrid
{
    /// <summary>
    /// WX_isShowOperFunButtons定义
    /// </summary>
    [TypeConverterAttribute(typeof(WX_isShowOperFunButtonsItemConverter))]
    public class WX_isShowOperFunButtons
    {
        /// <summary>
        /// None of these three fields has an initializer, so each property returns null, not an
        /// empty string, until it is set.
        /// </summary>
        string _text;
        string _class;
        string _dataField;
       
        /// <summary>
        /// 自定操作列按钮的显示文本
        /// </summary>
        [DefaultValueAttribute(""), DescriptionAttribute("自定义操作列按钮显示的文版"), Category("扩展属性"), NotifyParentProperty(true)]
        public string ttext
        {
            get { return _text; }
            set { _text = value; }
        }
          /// <summary>
        /// 自定操作列按钮的CSS样式类
        /// </summary>
        [DefaultValueAttribute(""), DescriptionAttribute("自定操作列按钮的样式表(可为空)"), Category("扩展属性"), NotifyParentProperty(true)]
        public string tclass
        {
            get { return _class; }
            set { _class = value; }
        }
        /// <summary>
        /// 自定操作列按钮绑定的数据字段名
        /// </summary>
        [DefaultValueAttribute(""), DescriptionAttribute("指定DataFiled Name"), Category("扩展属性"), NotifyParentProperty(true)]
        public string datafield
        {
            // Returns the field name text exactly as stored; nothing here checks that it names an
            // existing data field.
            get { return _dataField; }
            set { _dataField = value; }
        }
    }
    /// <summary>
    /// WX_isShowOperFunButtons类集合
    /// </summary>
    [System.ComponentModel.Editor(typeof(WX_isShowOperFunButtonsCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public class WX_isShowOperFunButtonsCollection : Collection<WX_isShowOperFunButtons>
    {

    }
}
