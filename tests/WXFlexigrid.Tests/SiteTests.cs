/*
 * Runs the site as a separate process on a fixed port and tests it over HTTP. SiteFixture climbs
 * from the test binary's folder to the folder holding WXControlShow, starts start.sh there and
 * polls Index.aspx until it answers; xUnit shares the one instance among all SiteTests and
 * disposes it after them. The tests check the rendered grid markup, the JSON and Excel answers of
 * test1.aspx, the embedded web resources, and a Node browser suite run against the same URL.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace WXFlexigrid.Tests
{
    /// <summary>
    /// Starts the site with WXControlShow/start.sh on its own port and stops it at the end.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        /// <summary>
        /// Repository root, used to find start.sh and the tests folder.
        /// </summary>
        public readonly string Root;
        public readonly string BaseUrl;
        private readonly Process _site;

        public SiteFixture()
        {
            // TEST_PORT overrides the default port; the same value goes to start.sh as PORT.
            string port = Environment.GetEnvironmentVariable("TEST_PORT") ?? "18080";
            BaseUrl = "http://127.0.0.1:" + port + "/";
            Root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(Root, "WXControlShow")))
            {
                // The trailing slash is trimmed first; otherwise GetDirectoryName would only drop
                // the slash and the first pass would not move up a level.
                Root = Path.GetDirectoryName(Root.TrimEnd('/'));
            }
            // UseShellExecute must be false for EnvironmentVariables to apply to the started
            // process.
            var start = new ProcessStartInfo("bash", Path.Combine(Root, "WXControlShow", "start.sh")) { UseShellExecute = false };
            start.EnvironmentVariables["PORT"] = port;
            start.EnvironmentVariables["LANG"] = "de_DE.UTF-8"; // a server culture that writes decimals with a comma
            _site = Process.Start(start);
            // Up to 180 attempts one second apart, about three minutes, for the site to start
            // answering.
            for (int i = 0; i < 180; i++)
            {
                try
                {
                    Get("Index.aspx");
                    return;
                }
                catch (WebException)
                {
                    Thread.Sleep(1000);
                }
            }
            throw new TimeoutException("the site did not answer at " + BaseUrl);
        }

        /// <summary>
        /// A caller may pass its own WebClient to read the response headers afterwards.
        /// </summary>
        public string Get(string path, WebClient client = null)
        {
            client = client ?? new WebClient();
            client.Encoding = Encoding.UTF8;
            return client.DownloadString(BaseUrl + path);
        }

        public void Dispose()
        {
            // Sends SIGTERM to the start.sh process, then waits up to 30 seconds for it to exit.
            Process.Start("kill", "-TERM " + _site.Id).WaitForExit();
            _site.WaitForExit(30000);
        }
    }

    /// <summary>
    /// Index.aspx and test1.aspx through the running site.
    /// </summary>
    public class SiteTests : IClassFixture<SiteFixture>
    {
        private readonly SiteFixture _site;

        public SiteTests(SiteFixture site)
        {
            _site = site;
        }

        [Fact]
        public void IndexRendersTheGridAndItsInitScript()
        {
            string page = _site.Get("Index.aspx");

            Assert.Contains("<table id='WXFlexigridLove1'", page);
            Assert.Contains("$(\"#WXFlexigridLove1\").flexigrid({url: 'test1.aspx',", page);
            Assert.Contains("{ name: 'act', value: 'list'}", page);
            foreach (string column in new[] { "CID", "iso", "name", "printable_name", "iso3", "numcode" })
            {
                Assert.Contains("name: '" + column + "', width:", page);
            }
            Assert.Contains("rowIdName: 'CID',", page);
            Assert.Contains("width: 'auto',", page);
            Assert.Contains("blockOpacity: 0.5,", page);
            Assert.Contains("<input id='hid_checkids_WXFlexigridLove1' type='hidden'", page);
        }

        [Fact]
        public void DataAnswersTheSortedPageAndNothingWithoutAct()
        {
            // Same query as the GetData unit test, so the HTTP answer must match it: page 2, total
            // 21, ids 18 to 14.
            var table = GridDataTests.Parse(_site.Get("test1.aspx?act=list&page=2&rp=5&sortname=CID&sortorder=desc&rowIdName=CID"));

            Assert.Equal(2, table["page"]);
            Assert.Equal(21, table["total"]);
            Assert.Equal(new object[] { 18, 17, 16, 15, 14 }, GridDataTests.Column(table, "id"));

            // Without act=list the page renders its normal form instead of JSON.
            string empty = _site.Get("test1.aspx?page=2&rp=5");
            Assert.Contains("id=\"form1\"", empty);
            Assert.DoesNotContain("total", empty);
        }

        [Fact]
        public void ExcelIsAnXlsAttachmentOfAllRows()
        {
            var client = new WebClient();
            string xls = _site.Get("test1.aspx?act=list&flexiexcel=excel", client);

            Assert.Equal("application/vnd.ms-excel", client.ResponseHeaders["Content-Type"]);
            Assert.Matches("^attachment; filename=.+\\.xls$", client.ResponseHeaders["Content-Disposition"]);
            Assert.Contains("<tr><th>CID</th><th>iso</th><th>name</th><th>printable_name</th><th>iso3</th><th>numcode</th></tr>", xls);
            // One header row plus one row for each of the 21 records gives 22 <tr> tags.
            Assert.Equal(22, Regex.Matches(xls, "<tr>").Count);
            Assert.Contains("<td>Printable Name</td>", xls);
            Assert.EndsWith("</table>", xls);
        }

        [Fact]
        public void EveryWebResourceAnswersWithItsFile()
        {
            string page = _site.Get("Index.aspx");
            // The URLs sit in HTML attributes, so &amp; is decoded before they are requested
            // again; Distinct drops repeats.
            var urls = Regex.Matches(page, "/(WebResource\\.axd\\?[^\"')]+)").Cast<Match>()
                .Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).Distinct().ToList();

            Assert.Equal(23, urls.Count);
            string all = "";
            foreach (string url in urls)
            {
                byte[] file = new WebClient().DownloadData(_site.BaseUrl + url);
                Assert.NotEmpty(file);
                // The first 200 bytes of each file are enough for script banners and image
                // signatures.
                all += Encoding.ASCII.GetString(file, 0, Math.Min(file.Length, 200));
            }
            Assert.Contains("jQuery JavaScript Library v1.7.2", all);
            Assert.Contains("Stand-in for the Flexigrid jQuery plugin", all);
            Assert.Contains("Stand-in stylesheet for the Flexigrid jQuery plugin", all);
            // Bytes 1 to 3 of a PNG file spell PNG, so 11 PNGs and 9 GIFs plus the three text
            // files account for all 23 resources.
            Assert.Equal(11, Regex.Matches(all, "PNG").Count);
            Assert.Equal(9, Regex.Matches(all, "GIF89a").Count);
        }

        [Fact]
        public void GridWorksInTheBrowser()
        {
            // node --test runs the browser suite from the tests folder, and SITE_URL tells it
            // where the site listens.
            var node = new ProcessStartInfo("node", "--test browser/") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = Path.Combine(_site.Root, "tests") };
            node.EnvironmentVariables["SITE_URL"] = _site.BaseUrl;
            Process run = Process.Start(node);
            string output = run.StandardOutput.ReadToEnd() + run.StandardError.ReadToEnd();
            run.WaitForExit();

            // The combined output becomes the failure message when the suite exits non-zero.
            Assert.True(run.ExitCode == 0, output);
        }
    }
}
