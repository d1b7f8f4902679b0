/*
 * Answers grid data requests on non-postback loads. When act is present, Page_Load reads paging,
 * sorting and export parameters from the request. It then either hands the full list to an Excel
 * export, or writes one JSON page and ends the response. GetData sorts the rows by a property
 * chosen by name through reflection, slices out the requested page, and wraps it with the
 * pre-paging total and the row id name. Both paths draw from GetDataAll, which rebuilds the same
 * fixed list on each call, so no state carries between requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using WXControlShow.Data;
using WXFlexigridHelper;

namespace WXControlShow
{
    public partial class test1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only first-time, non-postback requests are handled, so a form postback of this page
            // never returns grid data.
            if (!IsPostBack)
            {
                //判断是否是提交的请求标识
                string action = Context.Request["act"] == null ? "" : Context.Request["act"].ToString();

                // Without act the page renders normally; any non-empty act value, whatever its
                // text, switches to the data response.
                if (action != "")
                {
                    string flexiexcel = Context.Request["flexiexcel"] == null ? "" : Context.Request["flexiexcel"].ToString();
                    string rowIdName = Context.Request["rowIdName"] == null ? "" : Context.Request["rowIdName"].ToString();
                    // Missing page and rp default to page 1 of 15 rows; a present but non-numeric
                    // value makes int.Parse throw a FormatException.
                    int pageindex = int.Parse(Context.Request["page"] == null ? "1" : Context.Request["page"].ToString());
                    int pagesize = int.Parse(Context.Request["rp"] == null ? "15" : Context.Request["rp"].ToString());
                    string qtype = Context.Request["qtype"] == null ? "" : Context.Request["qtype"].ToString();
                    string query = Context.Request["query"] == null ? "" : Context.Request["query"].ToString();
                    string sortname = Context.Request["sortname"] == null ? "" : Context.Request["sortname"].ToString();
                    string sortorder = Context.Request["sortorder"] == null ? "" : Context.Request["sortorder"].ToString();
                    string idstr = Context.Request["idstr"] == null ? "" : Context.Request["idstr"].ToString();
                    string namestr = Context.Request["namestr"] == null ? "" : Context.Request["namestr"].ToString();

                    string strhml = string.Empty;

                    // Only the exact lowercase value excel selects the export; any other value,
                    // including Excel, returns JSON.
                    if (flexiexcel == "excel")
                    {
                        // The export receives the whole list from GetDataExcel, not a single
                        // sorted page.
                        WXFlexigridExcel.ExportExcel(Context, GetDataExcel(rowIdName, pageindex, pagesize, qtype, query, sortname, sortorder));
                    }
                    else
                    {
                        strhml = GetData(rowIdName, pageindex, pagesize, qtype, query, sortname, sortorder);//返回客户端的数据

                        Response.Write(strhml); //返回
                        // Response.End stops page processing here so the page markup is not
                        // written after the JSON.
                        Response.End();
                    }
                }
            }
        }


        public string GetData(string rowIdName, int pageindex, int pagesize, string qtype, string query, string sortname, string sortorder)
        {
            string tablejson = string.Empty;//返回的json

            var queryModels = GetDataAll();

            // total is counted before paging, so the response carries all 21 rows as the total
            // rather than the page size.
            int total = queryModels.Count;

            //如果排序字段与排序类型不为空,则排序查询

            if (!string.IsNullOrEmpty(sortname) && !string.IsNullOrEmpty(sortorder))
            {

                // Only asc, in any letter case, sorts ascending; every other non-empty order, such
                // as desc or a misspelling, sorts descending.
                if (sortorder.ToLower() == "asc")
                {
                    // The sort key is read by reflection for each row; string properties use the
                    // default comparer, so name "10" sorts before "22".
                    var sortResult = queryModels.OrderBy(q => GetPropertyValue(q, sortname));
                    queryModels = sortResult.ToList();
                }
                else
                {
                    var sortResult = queryModels.OrderByDescending(q => GetPropertyValue(q, sortname));
                    queryModels = sortResult.ToList();
                }

            }

            //查询

            var queryResult = queryModels.Skip((pageindex - 1) * pagesize).Take(pagesize);

            // Paging skips (pageindex - 1) * pagesize rows: page 2 with rp 15 skips 15 and keeps
            // the last six of 21. A page past the end gives an empty list, and page 0 or below
            // gives a negative skip, which Skip treats as none.
            queryModels = queryResult.ToList();

            // FlexigridTable and ToJson are extension methods from WXFlexigridHelper; they get the
            // page rows, the pre-paging total and the requested row id name.
            tablejson = queryModels.FlexigridTable(pageindex, total, rowIdName).ToJson();

            return tablejson; //返回的json格式数据   
        }

        /// <summary>
        /// Returns the whole list from GetDataAll in its built order, without sorting or paging.
        /// </summary>
        public List<DataModel> GetDataExcel(string rowIdName, int pageindex, int pagesize, string qtype, string query, string sortname, string sortorder)
        {


            var queryModels = GetDataAll();

            return queryModels;
        }

        public List<DataModel> GetDataAll()
        {
            // A new list is built on each call, so sorting in GetData never changes later
            // requests. CIDs are out of order (22 second, 66 sixth), so sorting by CID visibly
            // reorders the rows.
            var queryModels = new List<DataModel>()
            {
                new DataModel(){CID = 1, iso = "ISO", name = "Name", printable_name = "Printable Name", iso3 = "ISO3", numcode = "Number Code"},
                new DataModel(){CID = 22, iso = "bb", name = "22", printable_name = "t2", iso3 = "1", numcode = "2222222222222"},
                new DataModel(){CID = 3, iso = "aa", name = "33", printable_name = "t3", iso3 = "1", numcode = "333333333"},
                new DataModel(){CID = 4, iso = "bb", name = "44", printable_name = "t4", iso3 = "1", numcode = "44444444"},
                new DataModel(){CID = 5, iso = "cc", name = "55", printable_name = "t5", iso3 = "1", numcode = "55555555555"},
                new DataModel(){CID = 66, iso = "dd", name = "66", printable_name = "t6", iso3 = "2", numcode = "66666666"},
                new DataModel(){CID = 7, iso = "ee", name = "77", printable_name = "t7", iso3 = "2", numcode = "7777777777"},
                new DataModel(){CID = 8, iso = "sd", name = "88", printable_name = "t8", iso3 = "2", numcode = "88888888888"},
                new DataModel(){CID = 9, iso = "xc", name = "99", printable_name = "t9", iso3 = "2", numcode = "qqqqqqqqqq"},
                new DataModel(){CID = 10, iso = "xas", name = "10", printable_name = "t10", iso3 = "2", numcode = "wwwwwwww"},
                new DataModel(){CID = 11, iso = "ghg", name = "nn", printable_name = "t11", iso3 = "3", numcode = "eeeeeeeeeeee"},
                new DataModel(){CID = 12, iso = "jh", name = "bb", printable_name = "t12", iso3 = "3", numcode = "rrrrrrrrrrr"},
                new DataModel(){CID = 13, iso = "yu", name = "vd", printable_name = "t13", iso3 = "3", numcode = "ttttttttttt"},
                new DataModel(){CID = 14, iso = "swe", name = "sd", printable_name = "t14", iso3 = "3", numcode = "yyyyyyyyyy"},
                new DataModel(){CID = 15, iso = "gh", name = "rtt", printable_name = "t15", iso3 = "3", numcode = "uuuuuuuuuuu"},
                new DataModel(){CID = 16, iso = "adw", name = "yy", printable_name = "t16", iso3 = "4", numcode = "ssssssssss"},
                new DataModel(){CID = 17, iso = "af", name = "ii", printable_name = "t17", iso3 = "4", numcode = "ddddddddddd"},
                new DataModel(){CID = 18, iso = "dfj", name = "kk", printable_name = "t18", iso3 = "4", numcode = "ggggggggggg"},
                new DataModel(){CID = 19, iso = "hdf", name = "ll", printable_name = "t19", iso3 = "4", numcode = "hhhhhhhhhhhh"},
                new DataModel(){CID = 20, iso = "er", name = "ss", printable_name = "t20", iso3 = "4", numcode = "jjjjjjjj"},
                new DataModel(){CID = 21, iso = "fdgh", name = "gg", printable_name = "t21", iso3 = "5", numcode = "zzzzzzzzzz"}
            };

            return queryModels;
        }

        /// <summary>
        /// 根据属性名获得属性值
        /// </summary>
        private static object GetPropertyValue(object obj, string property)
        {
            // GetProperty matches a public instance property name case-sensitively, so cid finds
            // nothing; propertyInfo is then null and the next line throws a
            // NullReferenceException.
            System.Reflection.PropertyInfo propertyInfo = obj.GetType().GetProperty(property);
            return propertyInfo.GetValue(obj, null);
        }
    }
}
