using System;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace WXFlexigrid
{
    /// <summary>
    /// 属性窗口中展开 WX_searchitems
    /// </summary>
    public class WX_searchitemsItemConverter : ExpandableObjectConverter
    {
    }

    /// <summary>
    /// 属性窗口中展开 WX_Params
    /// </summary>
    public class WX_ParamsItemConverter : ExpandableObjectConverter
    {
    }

    /// <summary>
    /// 属性窗口中展开 WX_colModel
    /// </summary>
    public class WX_colModelItemConverter : ExpandableObjectConverter
    {
    }

    /// <summary>
    /// 属性窗口中展开 WX_isShowOperFunButtons
    /// </summary>
    public class WX_isShowOperFunButtonsItemConverter : ExpandableObjectConverter
    {
    }

    /// <summary>
    /// 属性窗口中展开 WX_buttons
    /// </summary>
    public class WX_buttonsItemConverter : ExpandableObjectConverter
    {
    }

    /// <summary>
    /// WX_searchitemsCollection 集合编辑器
    /// </summary>
    public class WX_searchitemsCollectionEditor : CollectionEditor
    {
        /// <summary>
        /// CollectionEditor has no parameterless constructor. The property grid creates the editor
        /// through this one and passes the edited collection's type, so it must stay public with
        /// this signature.
        /// </summary>
        public WX_searchitemsCollectionEditor(Type type)
            : base(type)
        {
        }
    }

    /// <summary>
    /// WX_ParamsCollection 集合编辑器
    /// </summary>
    public class WX_ParamsCollectionEditor : CollectionEditor
    {
        /// <summary>
        /// Same as above: the designer needs this constructor to open the editor for the collection
        /// type.
        /// </summary>
        public WX_ParamsCollectionEditor(Type type)
            : base(type)
        {
        }
    }

    /// <summary>
    /// WX_colModelCollection 集合编辑器
    /// </summary>
    public class WX_colModelCollectionEditor : CollectionEditor
    {
        /// <summary>
        /// Required by the designer, which passes the collection type.
        /// </summary>
        public WX_colModelCollectionEditor(Type type)
            : base(type)
        {
        }
    }

    /// <summary>
    /// WX_isShowOperFunButtonsCollection 集合编辑器
    /// </summary>
    public class WX_isShowOperFunButtonsCollectionEditor : CollectionEditor
    {
        /// <summary>
        /// Required by the designer, which passes the collection type.
        /// </summary>
        public WX_isShowOperFunButtonsCollectionEditor(Type type)
            : base(type)
        {
        }
    }

    /// <summary>
    /// WX_buttonsCollection 集合编辑器
    /// </summary>
    public class WX_buttonsCollectionEditor : CollectionEditor
    {
        /// <summary>
        /// Required by the designer, which passes the collection type.
        /// </summary>
        public WX_buttonsCollectionEditor(Type type)
            : base(type)
        {
        }
    }
}
