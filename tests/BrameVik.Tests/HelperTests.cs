/*
 * Tests the StringEx cutters on inputs shaped like the JSONP, JSON and HTML replies the platforms
 * send, along with ConvertEx.ToInt32 and HttpHelper.CheckUri. Each helper gets a well-formed input
 * and a broken or empty one. The rule throughout is that a failed cut gives an empty string and a
 * failed check gives false, not an exception. The tests share only Jq and need no server.
 */
using System.Linq;
using Helper;
using Xunit;

namespace BrameVik.Tests
{
    /// <summary>
    /// The Helper cutters on the reply shapes the platforms parse, ConvertEx's fallback and CheckUri's failures.
    /// </summary>
    public class HelperTests
    {
        /// <summary>
        /// A JSONP-style opener, a callback name followed by "(", that the sample replies are
        /// wrapped in.
        /// </summary>
        const string Jq = "jQuery11130182920795747622_1585018563804(";

        [Fact]
        public void GetMiddleText_CutsBetweenFirstLeftAndNextRight_EmptyWhenMissing()
        {
            // The bare ")" in "(first line)" does not end the cut, because the right mark is the
            // two-character "})".
            string lrc = Jq + "{\"lyric\":\"[00:12.50](first line)\\n[00:20.00]x\",\"tlyric\":\"\"})";
            Assert.Equal("{\"lyric\":\"[00:12.50](first line)\\n[00:20.00]x\",\"tlyric\":\"\"", StringEx.GetMiddleText(lrc, Jq, "})"));
            Assert.Equal("{\"url\":\"\"}", StringEx.GetMiddleText(Jq + "{\"url\":\"\"})", Jq, ")"));
            // A missing left mark, a missing right mark and empty marks all give an empty string
            // rather than the rest of the text.
            Assert.Equal("", StringEx.GetMiddleText("<html>no result</html>", Jq, ")"));
            Assert.Equal("", StringEx.GetMiddleText(Jq + "{\"url\":\"\"", Jq, "})"));
            Assert.Equal("", StringEx.GetMiddleText("{\"album\":\"Ye Hui Mei\"}", "", ""));
        }

        [Fact]
        public void GetMiddleTextMultiple_ReturnsEachSpanWithoutDelimiters()
        {
            string kuwo = "{'HIT':'2','abslist':[{'AARTIST':'','ARTIST':'Jay Chou','ARTISTID':'336','NAME':'Qing Tian','NEW':'0','tpay':'0'},"
                + "{'AARTIST':'','ARTIST':'Rene Liu','ARTISTID':'337','NAME':'Hou Lai','NEW':'0','tpay':'0'}]}";
            // Each span starts right after "{'AA" and stops before "tpay", so the first item
            // begins with the leftover "RTIST'"; a span can then be cut again with GetMiddleText.
            var items = StringEx.GetMiddleTextMultiple(kuwo, "{'AA", "tpay").ToList();
            Assert.Equal(2, items.Count);
            Assert.StartsWith("RTIST'", items[0]);
            Assert.Equal("Rene Liu", StringEx.GetMiddleText(items[1], "ARTIST':'", "','ARTISTID"));

            string qq = Jq + "[{\"id\":\"001QqA0001\",\"name\":\"Qing Tian\"},{\"id\":\"001QqB0002\",\"name\":\"Hou Lai\"}])";
            // Only the first object is followed by "},"; the last ends in "}]", so two songs give
            // one span and an empty array gives none.
            Assert.Single(StringEx.GetMiddleTextMultiple(qq, "{\"", "},"));
            Assert.Empty(StringEx.GetMiddleTextMultiple(Jq + "[])", "{\"", "},"));
        }

        [Fact]
        public void ExactJson_ReadsValue_EmptyForMissingKeyOrBrokenCut()
        {
            // The value comes back as written, with its escaped slashes, and a bare number comes
            // back as its digits.
            Assert.Equal("http:\\/\\/h\\/a.mp3", StringEx.ExactJson("{\"url\":\"http:\\/\\/h\\/a.mp3\",\"size\":4000000,\"br\":320}", "url"));
            Assert.Equal("320", StringEx.ExactJson("{\"url\":\"\",\"br\":320}", "br"));
            // An empty value, a key present only as the tail of another ("tlyric"), and broken or
            // empty input all read as empty.
            Assert.Equal("", StringEx.ExactJson("{\"url\":\"\",\"size\":0}", "url"));
            Assert.Equal("", StringEx.ExactJson("{\"tlyric\":\"\"}", "lyric"));
            Assert.Equal("", StringEx.ExactJson("}", "lyric"));
            Assert.Equal("", StringEx.ExactJson("", "url"));
        }

        [Fact]
        public void Extract_ReturnsFirstGroup_EmptyWhenNoMatch()
        {
            // The lazy group stops at the first "-->", so only the embedded JSON is captured.
            const string pattern = @"<div><!--s-data:(.*?)--><div>";
            Assert.Equal("{\"site\":[]}", StringEx.Extract("<body><div><div><!--s-data:{\"site\":[]}--><div></div></div></body>", pattern));
            Assert.Equal("", StringEx.Extract("<html><body><div>no result</div></body></html>", pattern));
        }

        [Fact]
        public void ToInt32_FallsBackToDefault()
        {
            // Text that does not parse, including an empty string in the extension form, gives the
            // supplied default.
            Assert.Equal(-300, ConvertEx.ToInt32("-300", 5));
            Assert.Equal(5, ConvertEx.ToInt32("abc", 5));
            Assert.Equal(7, "".ToInt32(7));
        }

        [Fact]
        public void CheckUri_FalseForNullEmptyAndUnreachable()
        {
            Assert.False(HttpHelper.CheckUri(null));
            Assert.False(HttpHelper.CheckUri(""));
            Assert.False(HttpHelper.CheckUri("not a url"));
            // Port 1 on the loopback address is expected to refuse the connection, and CheckUri
            // then reports false instead of throwing.
            Assert.False(HttpHelper.CheckUri("http://127.0.0.1:1/none.mp3"));
        }
    }
}
