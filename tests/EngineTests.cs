/*
 * Runs each search engine end to end through DoSearch against pages registered with Loopback, and
 * checks both the companies reported through the callback and the exact request paths sent. Each
 * test registers pages, runs Search, which gathers every callback into a list at ten results per
 * page, and then compares fields and Loopback.Requests. The engine tests pin parameter names and
 * order, page offsets, charset handling, and how the listing-to-contact-page engines follow a
 * listing to its contact page. The last tests cover stopping, a failed request and picking URLs
 * from HTML.
 */
using System.Collections.Generic;
using System.IO;
using CommonEngine;
using Engine;
using Engine.Parser;
using RegionEngine;
using Xunit;

namespace Tests
{
    /// <summary>Each engine searches the loopback stand-in through DoSearch, as the host calls it.</summary>
    public class EngineTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so Reset runs before each one.
        /// </summary>
        public EngineTests()
        {
            Loopback.Reset();
        }

        static List<BaseCompanyInfo> Search(SearchEngine engine, string word, int pages = 1, string fullWord = null, string exclude = null)
        {
            List<BaseCompanyInfo> found = new List<BaseCompanyInfo>();
            // include is always null and number is always 10, so expected queries show 10 per page
            // and offsets in steps of 10.
            engine.DoSearch(word, fullWord, null, exclude, 10, pages, e => found.Add(e.BaseCompanyInfo));
            return found;
        }

        /// <summary>
        /// Compares only the three fields every engine fills; contact fields are checked separately
        /// in the listing-to-contact-page tests.
        /// </summary>
        static void AssertFound(BaseCompanyInfo info, string url, string title, string description)
        {
            Assert.Equal(url, info.Url);
            Assert.Equal(title, info.Title);
            Assert.Equal(description, info.Description);
        }

        /// <summary>Serves one page at path; the engine reports one company from it and sends one request.</summary>
        static void AssertSearch(SearchEngine engine, string path, string html, string url, string title, string description, string request)
        {
            Loopback.Page(path, html);
            // Assert.Single fails unless there is exactly one company and exactly one request, so
            // a second page fetch or a duplicate report fails the test.
            AssertFound(Assert.Single(Search(engine, "tea")), url, title, description);
            Assert.Equal(request, Assert.Single(Loopback.Requests));
        }

        [Fact]
        public void GoogleRegionPresetSendsItsRegionAndLanguages()
        {
            // The same stub page is served for both pages, so four companies means each copy
            // yields two.
            Loopback.Page("/google.html", File.ReadAllText(Path.Combine(Built.Root, "stubs", "search", "google.html")));
            Google_Korea_Korean engine = new Google_Korea_Korean();
            List<BaseCompanyInfo> found = Search(engine, "green tea", 2);

            // The preset resolves its WebSite through the class chain, and its region and language
            // values fill cr, hl and lr.
            Assert.Equal("Google", engine.WebSite.Name);
            Assert.Equal(4, found.Count);
            AssertFound(found[0], "http://jeju-tea.example", "Jeju Tea Farm", "Organic tea estate on Jeju island.");
            AssertFound(found[1], "http://www.greenleaf-tea.example", "Green Leaf Tea Company", "Wholesale green tea from Boseong, shipped worldwide.");
            // The second start is 10 because FROM is page times number, 1 × 10.
            Assert.Equal(new[] {
                "/google.html?q=green+tea&num=10&start=0&hl=ko&lr=ko&cr=countryKR",
                "/google.html?q=green+tea&num=10&start=10&hl=ko&lr=ko&cr=countryKR" }, Loopback.Requests);

            // Each preset sends its own language's code.
            Loopback.Requests.Clear();
            Search(new Google_Denmark_Greenlandic(), "tea");
            Search(new Google_Kazakhstan_Kazak(), "tea");
            Search(new Google_Israel_Hebrew(), "tea");
            Assert.Equal(new[] {
                "/google.html?q=tea&num=10&start=0&hl=kl&lr=kl&cr=countryDK",
                "/google.html?q=tea&num=10&start=0&hl=kk&lr=kk&cr=countryKZ",
                "/google.html?q=tea&num=10&start=0&hl=iw&lr=iw&cr=countryIL" }, Loopback.Requests);
        }

        [Fact]
        public void YahooRegionPreset()
        {
            // The result link is a redirect whose target follows "**" with the colon escaped. The
            // expected Url is that target cut to scheme and host.
            AssertSearch(new Yahoo_Macedonia(), "/yahoo.html", "<ol><li><h3><a class=\"yschttl spt\" href=\"/r/_ylt=A0oG;_ylu=X3o/**http%3a//www.tea-mk.example/about\">Macedonian <b>Tea</b> House</a></h3>"
                + "<div class=\"abstr\">Tea from Skopje.</div></li></ol>",
                "http://www.tea-mk.example", "Macedonian Tea House", "Tea from Skopje.", "/yahoo.html?p=tea&n=10&b=0&vc=mk");
        }

        [Fact]
        public void Bing()
        {
            // No NUMBER parameter appears although number is 10, so this engine's table has no
            // NUMBER entry.
            AssertSearch(new Bing(), "/bing.html", "<li><div class=sb_tlst><h3><a href=\"http://www.bing-tea.example/x\" h=\"ID\">Bing <strong>Tea</strong> Shop</a></h3></div><P>Fresh tea leaves.</P></li>",
                "http://www.bing-tea.example", "Bing Tea Shop", "Fresh tea leaves.", "/bing.html?q=tea&first=0");

            // An https link with the host in capitals, and the description in a lower-case <p>.
            Loopback.Page("/bing.html", "<li><div class=sb_tlst><h3><a href=\"https://WWW.Bing-Tea.example/x\">Bing Tea</a></h3></div><p>Tea leaves.</p></li>");
            // The expected Url is lower-case http, so the engine must normalize both the scheme
            // and the host case.
            AssertFound(Assert.Single(Search(new Bing(), "tea")), "http://www.bing-tea.example", "Bing Tea", "Tea leaves.");
        }

        [Fact]
        public void BaiduPageInGb2312WithoutCharset()
        {
            // The page is served in gb2312 with no charset in either the header or the markup, so
            // decoding depends on the engine's own Encoding.
            Loopback.Page("/baidu.html", "<table><tr><td><a href=\"http://www.baidu.com/link?url=abc\" target=\"_blank\">百度<em>茶</em>叶公司</a><br>"
                + "<font size=-1>优质<font color=#CC0000>茶</font>叶批发<br><span class=\"g\">  www.baidu-tea.example/ 2k 2012-1-1</span></font></td></tr></table>", "gb2312", false);
            List<BaseCompanyInfo> found = Search(new Baidu(), "茶");

            AssertFound(Assert.Single(found), "http://www.baidu-tea.example", "百度茶叶公司", "优质茶叶批发");
            // The expected query pins the keyword as escaped by Encode with the engine's code
            // page, and the rn and pn names.
            Assert.Equal("/baidu.html?q1=%b2%e8&rn=10&pn=0", Assert.Single(Loopback.Requests));
        }

        [Fact]
        public void Aol()
        {
            // The s_it and v_t pairs come after all keyed values, which is where BuildUrl appends
            // FIXPARAM.
            AssertSearch(new Aol(), "/aol.html", "<li><h3 class=\"hac\"><a href=\"http://www.aol-tea.example/\" onclick=\"s_ocl(this)\">Aol <b>Tea</b> Traders</a></h3><p property=\"f:desc\">Tea trading since 1990.</p></li>",
                "http://www.aol-tea.example", "Aol Tea Traders", "Tea trading since 1990.", "/aol.html?as_q=tea&count_override=10&page=0&s_it=advancedSearch&v_t=comsearch40t");
        }

        [Fact]
        public void Alltheweb()
        {
            AssertSearch(new Alltheweb(), "/alltheweb.html", "<h3><a class=\"yschttl spt\" href=\"http://rds.yahoo.com/_ylt=A/**http%3a//www.atw-tea.example/page\">All <b>the</b> Tea</a></h3>"
                + "<div class=\"resTeaser\">Tea for everyone.</div>",
                "http://www.atw-tea.example", "All the Tea", "Tea for everyone.", "/alltheweb.html?q=tea&hits=10&o=0&cat=web&cs=utf8&_sb_lang=any");
        }

        [Fact]
        public void Altavista()
        {
            // The <wbr /> inside the title is dropped without a space, giving "Altavista Tea".
            AssertSearch(new Altavista(), "/altavista.html", "<a class=\"yschttl spt\" href=\"http://rds.yahoo.com/_ylt=B/**http%3A//www.av-tea.example/\">Alta<wbr />vista Tea</a>"
                + "<div class=\"abstr\">Tea on the mountain.</div>",
                "http://www.av-tea.example", "Altavista Tea", "Tea on the mountain.", "/altavista.html?p=tea&n=10&b=0");
        }

        [Fact]
        public void Lycos()
        {
            // The first anchor holds only an image but supplies the URL, the title comes from the
            // next anchor's text, and the description comes from the text after <br />.
            AssertSearch(new Lycos(), "/lycos.html", "<div class=\"imgMask\"><a href=\"http://www.lycos-tea.example/\"><img src=\"t.gif\"></a><a style='color:#98d3f6;'>Lycos <b>Tea</b></a>"
                + "<br />Tea by the pound.</div>",
                "http://www.lycos-tea.example", "Lycos Tea", "Tea by the pound.", "/lycos.html?query=tea&page2=0");
        }

        [Fact]
        public void SearchSendsPhraseAndExcludedWords()
        {
            Loopback.Page("/search.html", "<p class=\"title\"><a href=\"http://www.search-tea.example/home\">Search <b>Tea</b> Co</a></p><p class=\"desc\">Teas of the world.</p>");
            // fullWord and exclude map to q.lit and q.not, and UrlEncode turns the phrase's space
            // into "+".
            List<BaseCompanyInfo> found = Search(new Search(), "tea", 1, "black tea", "coffee");

            AssertFound(Assert.Single(found), "http://www.search-tea.example", "Search Tea Co", "Teas of the world.");
            Assert.Equal("/search.html?q=tea&q.lit=black+tea&q.not=coffee&nav=0", Assert.Single(Loopback.Requests));
        }

        [Fact]
        public void AlibabaRegionPresetReadsTheContactPage()
        {
            // The image link in the first div is ignored and the company link is taken from the h2
            // heading. The second registered path must equal the contact path the engine derives
            // from it.
            Loopback.Page("/alibabaenglish.html", "<div class=\"box4\"><div class=\"img\"><a href=\"http://127.0.0.1:8765/logo.html\"><img></a></div>"
                + "<h2><a href=\"http://127.0.0.1:8765/company/canada-tea.html\" target=\"_blank\">Canada Tea Ltd</a></h2>"
                + "<p class=\"description\">Maple &ldquo;tea&rdquo; importer.</p></div>");
            Loopback.Page("/company/canada-tea/contactinfo.html", "<div>\n<span class=\"contactName\"><a href=\"#\">John Smith</a></span>\n<table>"
                + "<tr><th>Street Address: </th><td>12 Maple St</td></tr>\n<tr><th>Telephone:</th><td>1-416-555-0100</td></tr>"
                + "<tr><th>Mobile Phone: </th><td>1-416-555-0101</td></tr><tr><th>Fax:</th><td>1-416-555-0102</td></tr>"
                + "<tr><th>Website:</th><td><a href=\"http://www.canada-tea.example\">www.canada-tea.example</a></td></tr></table></div>");
            List<BaseCompanyInfo> found = Search(new Alibaba_Canada(), "tea");

            BaseCompanyInfo info = Assert.Single(found);
            // The Url comes from the contact page's Website row rather than the listing link, and
            // &ldquo; and &rdquo; are decoded to curly quotes.
            AssertFound(info, "http://www.canada-tea.example", "Canada Tea Ltd", "Maple “tea” importer.");
            Assert.Equal("John Smith", info.Contactor);
            Assert.Equal("12 Maple St", info.Address);
            Assert.Equal(new[] { "1-416-555-0100" }, info.TelList);
            Assert.Equal("1-416-555-0101", info.Mobile);
            Assert.Equal(new[] { "1-416-555-0102" }, info.FaxList);
            // Two requests in order: the preset's query, whose page is 1 for the first page,
            // followed by the contact page.
            Assert.Equal(new List<string> { "/alibabaenglish.html?SearchText=tea&Country=CA&page=1&IndexArea=company_en", "/company/canada-tea/contactinfo.html" }, Loopback.Requests);
        }

        [Fact]
        public void AlibabaChineseReportsEachHomepageOfTheContactPage()
        {
            // The listing page has no charset declaration, while the contact page declares gb2312
            // in a meta tag, which SpiderRequest reads from the bytes.
            Loopback.Page("/alibabachinese.html", "<div class=\"Title\"><a href=\"http://127.0.0.1:8765/x.cn.alibaba.com/\" target=\"_blank\">杭州<font color=red>茶</font>叶有限公司</a></div>"
                + "<p>专业&ldquo;龙井&rdquo;茶叶</p>", "gb2312", false);
            Loopback.Page("/x.cn.alibaba.com/athena/contact/127.0.0.1:8765/x.html", "<html><meta http-equiv=\"Content-Type\" content=\"text/html; charset=gb2312\"><div class=\"mp_r\">\n<dl><dt><a href=\"http://club.china.alibaba.com/x\" "
                + "onclick=\"aliclick(this,'?tracelog=comy_cont_toclub')\">王明</a>（经理）</dt>\n<dd>电话：0571-8888-0000</dd><dd>移动电话：13900000000</dd>"
                + "<dd>传真：0571-8888-0001</dd><dd>地址：杭州市西湖区</dd></dl>\n<ul><li>公司主页：<a href=\"http://www.hz-tea.example\">主页</a> "
                + "<a href=\"http://detail.china.alibaba.com/hztea\">旺铺</a></li></ul></div></html>", "gb2312", false);
            List<BaseCompanyInfo> found = Search(new AlibabaChinese(), "茶");

            BaseCompanyInfo info = Assert.Single(found);
            // The font tags are stripped from the title. Of the two homepage links, the first
            // becomes the Url, and the full-width parentheses after the name give Position.
            AssertFound(info, "http://www.hz-tea.example", "杭州茶叶有限公司", "专业“龙井”茶叶");
            Assert.Equal("王明", info.Contactor);
            Assert.Equal("经理", info.Position);
            Assert.Equal(new[] { "0571-8888-0000" }, info.TelList);
            Assert.Equal("13900000000", info.Mobile);
            Assert.Equal(new[] { "0571-8888-0001" }, info.FaxList);
            Assert.Equal("杭州市西湖区", info.Address);
            // Only the first request is checked: province is sent empty and beginPage starts at 1.
            Assert.Equal("/alibabachinese.html?keywords=%b2%e8&province=&beginPage=1", Loopback.Requests[0]);

            // A /detail/ listing reads its contact page; the role span is followed by more tags on its line.
            Loopback.Page("/alibabachinese.html", "<div class=\"Title\"><a href=\"http://127.0.0.1:8765/detail/hz.html\" target=\"_blank\">杭州茶叶</a></div>", "gb2312");
            // The contact path inserts "contact" after /detail/, and this homepage link keeps its
            // trailing slash in the reported Url.
            Loopback.Page("/detail/contact/hz.html", "<meta name=\"keywords\" content=\"茶\"><a href=\"http://www.hz-detail.example/\">主页</a>\n"
                + "<dd><span class=\"role\">经理</span><span class=\"tel\">0571-1</span></dd>", "gb2312");
            info = Assert.Single(Search(new AlibabaChinese(), "茶"));
            Assert.Equal("http://www.hz-detail.example/", info.Url);
            Assert.Equal("经理", info.Position);
        }

        [Fact]
        public void StopBeforeSearchReportsNothing()
        {
            Loopback.Page("/bing.html", "<div class=sb_tlst><h3><a href=\"http://www.bing-tea.example/\">Bing Tea</a></h3></div>");
            // Parameter.STOP is static shared state, so the finally block resets it before later
            // tests run.
            Parameter.STOP = true;
            try
            {
                // DoSearch checks STOP before building any request, so nothing is reported and
                // nothing is requested.
                Assert.Empty(Search(new Bing(), "tea"));
                Assert.Empty(Loopback.Requests);
            }
            finally
            {
                Parameter.STOP = false;
            }
        }

        [Fact]
        public void FailedPageRequestEndsTheSearch()
        {
            // Nothing is registered at this engine's path, so the first fetch fails and DoSearch
            // returns without requesting the second or third page.
            Assert.Empty(Search(new Google(), "tea", 3));
            Assert.Single(Loopback.Requests);
        }

        [Fact]
        public void PickUpUrlByIndex()
        {
            // The relative /local link does not match, so index 0 is the http link and index 1 the
            // single-quoted https one. Index 2 is past the end and gives null.
            string html = "<a href=\"/local\">x</a><a href=\"http://a.example/1\">a</a> <img src='https://b.example/2.png'>";
            Assert.Equal("http://a.example/1", HTMLParser.PickUpFirstUrl(html));
            Assert.Equal("https://b.example/2.png", HTMLParser.PickUpUrl(html, 1));
            Assert.Null(HTMLParser.PickUpUrl(html, 2));
            Assert.Null(HTMLParser.PickUpFirstUrl("<p>no address</p>"));
        }
    }
}
