/*
 * Calls test1.GetData directly and parses its JSON to check paging, sorting and the row layout;
 * Parse and Column are reused by the site tests on the HTTP answer.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using Xunit;

namespace WXFlexigrid.Tests
{
    /// <summary>
    /// test1.GetData: the grid's JSON page, sorted and paged.
    /// </summary>
    public class GridDataTests
    {
        /// <summary>
        /// JavaScriptSerializer gives objects as Dictionary, arrays as ArrayList and whole numbers
        /// as int, which is why the asserts compare against ints and Column casts.
        /// </summary>
        internal static Dictionary<string, object> Parse(string json)
        {
            return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(json);
        }

        internal static List<object> Column(Dictionary<string, object> table, string key)
        {
            // Key "id" reads the row id; any other key reads that column from the row's cell.
            return ((ArrayList)table["rows"]).Cast<Dictionary<string, object>>()
                .Select(row => key == "id" ? row["id"] : ((Dictionary<string, object>)row["cell"])[key]).ToList();
        }

        [Fact]
        public void PageTwoSortedByCidDescending()
        {
            var table = Parse(new WXControlShow.test1().GetData("CID", 2, 5, "", "", "CID", "desc"));

            // Page number and total of 21 are echoed back, not counted from the five rows.
            Assert.Equal(2, table["page"]);
            Assert.Equal(21, table["total"]);
            Assert.Equal(new object[] { 18, 17, 16, 15, 14 }, Column(table, "id"));
            var cell = (Dictionary<string, object>)((Dictionary<string, object>)((ArrayList)table["rows"])[0])["cell"];
            // Cell keys follow the property order of the row type.
            Assert.Equal(new[] { "CID", "iso", "name", "printable_name", "iso3", "numcode" }, cell.Keys.ToArray());
            Assert.Equal("dfj", cell["iso"]);
        }

        [Fact]
        public void AscendingSortByTextColumn()
        {
            var table = Parse(new WXControlShow.test1().GetData("CID", 1, 3, "", "", "iso", "asc"));

            Assert.Equal(new object[] { "aa", "adw", "af" }, Column(table, "iso"));
        }

        [Fact]
        public void WithoutSortKeepsTheListOrderAndTheLastPageIsShort()
        {
            // Here the id comes from iso; with 21 rows and 10 per page, page 3 holds only row 21,
            // so one id comes back.
            var table = Parse(new WXControlShow.test1().GetData("iso", 3, 10, "", "", "", ""));

            Assert.Equal(21, table["total"]);
            Assert.Equal(new object[] { "fdgh" }, Column(table, "id"));
        }
    }
}
