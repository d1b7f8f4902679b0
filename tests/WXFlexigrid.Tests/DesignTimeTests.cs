/*
 * Checks the design-time wiring: each item type resolves to its expandable converter, each
 * collection type to its collection editor, and the grid control carries a 16×16 toolbox bitmap.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Xunit;

namespace WXFlexigrid.Tests
{
    /// <summary>
    /// The property grid's converters and collection editors, and the toolbox bitmap.
    /// </summary>
    public class DesignTimeTests
    {
        /// <summary>
        /// Each row pairs an item type and its converter with the matching collection type and its
        /// editor.
        /// </summary>
        [Theory]
        [InlineData(typeof(WX_colModel), typeof(WX_colModelItemConverter), typeof(WX_colModelCollection), typeof(WX_colModelCollectionEditor))]
        [InlineData(typeof(WX_buttons), typeof(WX_buttonsItemConverter), typeof(WX_buttonsCollection), typeof(WX_buttonsCollectionEditor))]
        [InlineData(typeof(WX_searchitems), typeof(WX_searchitemsItemConverter), typeof(WX_searchitemsCollection), typeof(WX_searchitemsCollectionEditor))]
        [InlineData(typeof(WX_Params), typeof(WX_ParamsItemConverter), typeof(WX_ParamsCollection), typeof(WX_ParamsCollectionEditor))]
        [InlineData(typeof(WX_isShowOperFunButtons), typeof(WX_isShowOperFunButtonsItemConverter), typeof(WX_isShowOperFunButtonsCollection), typeof(WX_isShowOperFunButtonsCollectionEditor))]
        public void ItemsExpandAndCollectionsOpenTheirEditor(Type item, Type converter, Type collection, Type editor)
        {
            TypeConverter itemConverter = TypeDescriptor.GetConverter(item);
            Assert.IsType(converter, itemConverter);
            // ExpandableObjectConverter reports property support, which is what lets the property
            // grid expand the item.
            Assert.True(itemConverter.GetPropertiesSupported());
            // The editor is looked up under the UITypeEditor base, as the property grid does.
            Assert.IsType(editor, TypeDescriptor.GetEditor(collection, typeof(UITypeEditor)));
        }

        [Fact]
        public void ToolboxBitmapIsEmbedded()
        {
            var attribute = (ToolboxBitmapAttribute)TypeDescriptor.GetAttributes(typeof(WXFlexigridLove))[typeof(ToolboxBitmapAttribute)];
            // GetImage loads the bitmap named by the attribute, so a missing embedded resource
            // gives null here.
            Image image = attribute.GetImage(typeof(WXFlexigridLove));

            Assert.NotNull(image);
            Assert.Equal(new Size(16, 16), image.Size);
        }
    }
}
