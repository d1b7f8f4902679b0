/*
 * Holds name/value pairs sent as POST parameters, and a collection type that groups them for
 * design-time editing through the attached type converter and collection editor.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace WXFlexigrid
{
    /// <summary>
    /// post方式传递的参数。
    /// </summary>
    [TypeConverterAttribute(typeof(WX_ParamsItemConverter))]
    public class WX_Params
    {
        /// <summary>
        /// Backs the lowercase name property; it starts null, and the setter stores whatever it is
        /// given without any check.
        /// </summary>
        private string _tname;

        /// <summary>
        /// 参数名称
        /// </summary>
        [DefaultValueAttribute(""), DescriptionAttribute("子项文本"), Category("扩展属性"), NotifyParentProperty(true)]
        public string name
        {
            get
            {
                return _tname;
            }
            set
            {
                _tname = value;
            }
        }
        private string _value;
        /// <summary>
        /// 参数值
        /// </summary>
        [DefaultValueAttribute(""), DescriptionAttribute("子项文本"), Category("扩展属性"), NotifyParentProperty(true)]
        public string value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
    }
    /// <summary>
    /// Collection&lt;T&gt; keeps insertion order and accepts duplicate names and null entries, so
    /// no uniqueness is enforced here.
    /// </summary>
    [System.ComponentModel.Editor(typeof(WX_ParamsCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public class WX_ParamsCollection : Collection<WX_Params>
    {

    }
}
