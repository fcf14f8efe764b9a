/*
 * Runs the program's Bible search through the Harness. A static constructor stores verses 16 to 18
 * of chapter 3 of book 43 and verse 9 of chapter 1 of book 62 in version 1, which the John and 1
 * John searches are expected to find. Each test opens the main window, switches to the Bibles view
 * and checks the verse grid and the service list after each search. A LocalServer set as the proxy
 * answers every web request with "online", so no outside address is contacted.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZennoVio.Tests
{
    public class BibleTests
    {
        /// <summary>
        /// A static constructor runs once, before the first test, so the rows are stored once per
        /// run.
        /// </summary>
        static BibleTests()
        {
            // @0 and @1 take verse and text in order, so verse 16 gets "John three 16", which the
            // first test reads back.
            foreach (int verse in new[] { 16, 17, 18 })
                Harness.Sql("INSERT INTO tblBibleVerse (VersionID, BookID, ChapterID, VerseID, Verse) VALUES (1, 43, 3, @0, @1)", verse, "John three " + verse);
            Harness.Sql("INSERT INTO tblBibleVerse (VersionID, BookID, ChapterID, VerseID, Verse) VALUES (1, 62, 1, 9, 'If we confess our sins')");
        }

        /// <summary>
        /// Column 0 of each grid row holds the verse number as text.
        /// </summary>
        static string[] VerseIds(Form1 form)
        {
            return Harness.Grid(form).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
        }

        [Fact]
        public void BibleSearchFindsAVerseARangeAChapterAndANumberedBook()
        {
            using (var web = new LocalServer((request, stream) => LocalServer.Reply(stream, "text/html", "online")).AsProxy())
            using (Form1 form = Harness.OpenMainWindow())
            {
                Harness.Click(form, "btnBibles");
                Harness.Search(form, "john 3:16");
                Assert.Equal(new[] { "16" }, VerseIds(form));
                Assert.Equal("John three 16", Harness.Grid(form).Rows[0].Cells[1].Value);
                Assert.Equal("John 3:16", Harness.ServiceList(form).Items[0].SubItems[1].Text);
                // Version 1 points the player at the chapter's audio once the connection check passes.
                Assert.EndsWith("/John%2003.mp3", Harness.Get<AxWMPLib.AxWindowsMediaPlayer>(form, "Player1").URL);

                Harness.Search(form, "John 3:16-18");
                Assert.Equal(new[] { "16", "17", "18" }, VerseIds(form));
                Harness.Search(form, "John 3");
                Assert.Equal(new[] { "16", "17", "18" }, VerseIds(form));
                Harness.Search(form, "1 John 1:9");
                Assert.Equal(new[] { "9" }, VerseIds(form));
                // Index 3 because each of the four found searches above adds one service entry.
                Assert.Equal("1 John 1:9", Harness.ServiceList(form).Items[3].SubItems[1].Text);

                Harness.Grid(form).ClearSelection();
                Harness.Grid(form).Rows[0].Selected = true;
                // Selecting the grid row copies its verse text into Utils.vtext.
                Assert.Equal("If we confess our sins", Utils.vtext);
            }
        }

        [Fact]
        public void UnknownBooksMissingVersesAndUnreachedRangesAddNothing()
        {
            using (var web = new LocalServer((request, stream) => LocalServer.Reply(stream, "text/html", "online")).AsProxy())
            using (Form1 form = Harness.OpenMainWindow())
            {
                Harness.Click(form, "btnBibles");
                Harness.Search(form, "Hezekiah 3:16");
                Harness.Search(form, "John 3:99");
                // The range ends past the last stored verse (18), so nothing is added.
                Harness.Search(form, "John 3:16-40");
                Harness.Search(form, "John three");
                Harness.Search(form, "John");
                Harness.Search(form, "1 John");
                Assert.Empty(Harness.ServiceList(form).Items);
            }
        }
    }
}
