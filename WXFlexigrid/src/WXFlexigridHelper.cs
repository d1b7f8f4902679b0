/*
 * Turns a list of objects into Flexigrid JSON pages and into an Excel download, both by reflecting
 * over the public properties of the list's static element type T. FlexigridTable builds a
 * FlexigridJsonTable whose rows carry an id and a cell dictionary of property name to value, and
 * ToJson serializes it for the grid's data request. ExportExcel writes the same properties as an
 * HTML table with an Excel content type, so the whole list goes out as one .xls attachment. The
 * two paths share no state; each call reflects over T again.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;

namespace WXFlexigridHelper
{
    /// <summary>
    /// Flexigrid 所需的 json 表格 {page, total, rows:[{id, cell}]}
    /// </summary>
    public class FlexigridJsonTable
    {
        /// <summary>
        /// 当前页
        /// </summary>
        public int page { get; set; }

        /// <summary>
        /// 总记录数
        /// </summary>
        public int total { get; set; }

        /// <summary>
        /// 行：id 为行的主键值，cell 为各列的值
        /// </summary>
        public List<FlexigridJsonRow> rows { get; set; }

        /// <summary>
        /// 转为 json 字符串
        /// </summary>
        public string ToJson()
        {
            // JavaScriptSerializer writes the public properties, so each row's cell dictionary
            // becomes a JSON object keyed by property name; output longer than its MaxJsonLength
            // throws.
            return new JavaScriptSerializer().Serialize(this);
        }
    }

    /// <summary>
    /// Flexigrid 的一行
    /// </summary>
    public class FlexigridJsonRow
    {
        /// <summary>
        /// Null when the requested id property does not exist on T.
        /// </summary>
        public object id { get; set; }

        public Dictionary<string, object> cell { get; set; }
    }

    /// <summary>
    /// List 转为 Flexigrid 表格
    /// </summary>
    public static class FlexigridExtensions
    {
        /// <summary>
        /// 生成 Flexigrid 表格，每行的 id 取 rowIdName 属性的值，cell 为行的各公共属性
        /// </summary>
        public static FlexigridJsonTable FlexigridTable<T>(this IEnumerable<T> list, int pageindex, int total, string rowIdName)
        {
            // Properties come from typeof(T), not from each item's runtime type, so extra
            // properties on subclasses are left out of the cells.
            PropertyInfo[] properties = typeof(T).GetProperties();
            // The coalesce keeps GetProperty from throwing ArgumentNullException on a null name; a
            // name that matches no property leaves idProperty null.
            PropertyInfo idProperty = typeof(T).GetProperty(rowIdName ?? "");
            List<FlexigridJsonRow> rows = new List<FlexigridJsonRow>();
            foreach (T item in list)
            {
                Dictionary<string, object> cell = new Dictionary<string, object>();
                foreach (PropertyInfo property in properties)
                {
                    // The indexer is used rather than Add, so a repeated property name overwrites
                    // the earlier value instead of throwing.
                    cell[property.Name] = property.GetValue(item, null);
                }
                rows.Add(new FlexigridJsonRow { id = idProperty == null ? null : idProperty.GetValue(item, null), cell = cell });
            }
            // page and total are passed through unchanged; rows holds only the given items, so
            // total is the caller's full count, not rows.Count.
            return new FlexigridJsonTable { page = pageindex, total = total, rows = rows };
        }
    }

    /// <summary>
    /// 导出 Excel
    /// </summary>
    public static class WXFlexigridExcel
    {
        /// <summary>
        /// 以 .xls 附件输出 list（表头为属性名，每项一行），然后结束响应
        /// </summary>
        public static void ExportExcel<T>(HttpContext context, IEnumerable<T> list)
        {
            PropertyInfo[] properties = typeof(T).GetProperties();
            StringBuilder sb = new StringBuilder();
            // Tells Excel to read the HTML as UTF-8, matching the ContentEncoding set below.
            sb.Append("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />");
            sb.Append("<table border=\"1\"><tr>");
            foreach (PropertyInfo property in properties)
            {
                sb.Append("<th>" + HttpUtility.HtmlEncode(property.Name) + "</th>");
            }
            sb.Append("</tr>");
            foreach (T item in list)
            {
                sb.Append("<tr>");
                foreach (PropertyInfo property in properties)
                {
                    // Convert.ToString turns null into an empty cell and formats numbers in the
                    // server's current culture; HtmlEncode keeps values containing < or & from
                    // breaking the table.
                    sb.Append("<td>" + HttpUtility.HtmlEncode(Convert.ToString(property.GetValue(item, null))) + "</td>");
                }
                sb.Append("</tr>");
            }
            sb.Append("</table>");

            HttpResponse response = context.Response;
            // Discards anything already buffered, such as page markup, so the attachment holds
            // only the table.
            response.Clear();
            response.ContentType = "application/vnd.ms-excel";
            response.ContentEncoding = Encoding.UTF8;
            // The name is local time to the second, so two exports in the same second get the same
            // file name.
            response.AddHeader("Content-Disposition", "attachment; filename=" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls");
            response.Write(sb.ToString());
            // Ends the request through a ThreadAbortException, so no code after this call in the
            // page runs.
            response.End();
        }
    }
}
