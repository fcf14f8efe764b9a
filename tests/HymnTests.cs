/*
 * Checks how hymns are stored and shown. The UI tests seed a hymn through Harness.AddHymn, open
 * the main window and search or pick it. They then read the verse grid, the service list and the
 * player's audio address. The selection tests then read the verse and chorus state that Utils
 * holds. The controller tests call HymnController, HymnVerseController, VerseController and
 * ChorusController directly against the same tables.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZennoVio.Tests
{
    public class HymnTests
    {
        [Fact]
        public void HymnSearchShowsVersesWithChorusAndPointsThePlayerAtItsAudio()
        {
            // AddHymn takes the title, then one string per verse with "/" between its lines, then
            // the chorus lines.
            int id = Harness.AddHymn("Blessed Assurance", new[] { "Blessed assurance/Jesus is mine", "Perfect submission" }, "This is my story", "This is my song");
            using (Form1 form = Harness.OpenMainWindow())
            {
                Harness.Click(form, "btnHymn");
                Harness.Search(form, "blessed assurance");
                DataGridView grid = Harness.Grid(form);
                // Two verses with one chorus give four rows, because the chorus row "C" follows
                // each numbered verse.
                Assert.Equal(new[] { "1", "C", "2", "C" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                // The "/" in the verse splits it into two lines, and each line is shown after a
                // leading space and joined in one cell.
                Assert.Equal(" Blessed assurance Jesus is mine", grid.Rows[0].Cells[1].Value);
                // Both chorus strings passed to AddHymn end up in the single chorus cell, in the
                // same leading-space form as a verse.
                Assert.Equal(" This is my story This is my song", grid.Rows[1].Cells[1].Value);
                Assert.Equal("Blessed Assurance", Harness.ServiceList(form).Items[0].SubItems[1].Text);
                // A hymn's audio is looked up as TempMP3/<id>.mp3 under the startup folder, so
                // hymn 300 would play TempMP3/300.mp3.
                Assert.Equal(Path.Combine(Harness.StartupPath, "TempMP3", id + ".mp3"), Harness.Get<AxWMPLib.AxWindowsMediaPlayer>(form, "Player1").URL);

                // Row 2 is the second and last verse, so selecting it sets vid to 2 and leaves vid
                // equal to vmax.
                grid.Rows[2].Selected = true;
                Assert.Equal(2, Utils.vid);
                Assert.Equal(Utils.vmax, Utils.vid);
                // Selecting a chorus row records its block type as "C" rather than a verse number.
                grid.Rows[1].Selected = true;
                Assert.Equal("C", Utils.btype);
            }
        }

        [Fact]
        public void PickingAHymnFromTheComboLoadsIt()
        {
            int id = Harness.AddHymn("Rock Of Ages", new[] { "Rock of ages cleft for me" });
            using (Form1 form = Harness.OpenMainWindow())
            {
                Harness.Click(form, "btnHymn");
                ComboBox hymns = Harness.Get<ComboBox>(form, "cboHymn");
                hymns.SelectedValue = id;
                // Setting SelectedValue in code does not raise SelectionChangeCommitted in
                // WinForms, so the handler is invoked by name.
                Harness.Call(form, "cboHymn_SelectionChangeCommitted", hymns, EventArgs.Empty);
                Assert.Equal("Rock Of Ages", Harness.ServiceList(form).Items[0].SubItems[1].Text);
                Assert.Equal(new[] { "1" }, Harness.Grid(form).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));

                // The placeholder row adds nothing.
                hymns.SelectedValue = 0;
                Harness.Call(form, "cboHymn_SelectionChangeCommitted", hymns, EventArgs.Empty);
                Assert.Single(Harness.ServiceList(form).Items);
            }
        }

        [Fact]
        public void HymnControllerListsFindsUpdatesAndKeepsShippedHymns()
        {
            var hymns = new HymnController();
            var hymn = new Hymn { Title = "Amazing Grace" };
            hymns.CreateItem(hymn);
            // The created hymn gets an id above 260, which the assertions below use to tell it
            // apart from the row inserted with Id 12.
            Assert.True(hymn.Id > 260);
            Assert.Equal(1, hymns.GetCount("Amazing Grace"));
            // GetItemsWithNumbers fills IdTitle with the id, a space and the title, so an id of
            // 261 gives "261 Amazing Grace". It leaves Title null.
            Assert.Contains(hymns.GetItemsWithNumbers(), h => h.Id == hymn.Id && h.IdTitle == hymn.Id + " Amazing Grace" && h.Title == null);
            // An empty search string returns every hymn that GetItems returns.
            Assert.Equal(hymns.GetItems().Count(), hymns.GetSelectedHymns("").Count());
            // "zing gr" matches "Amazing Grace" despite the capital G, so the search matches part
            // of the title and ignores case.
            Assert.Equal(new[] { hymn.Id }, hymns.GetSelectedHymns("zing gr").Select(h => h.Id));
            Assert.Equal(hymn.Id, hymns.GetHymnId("Amazing Grace").Id);

            hymns.UpdateItem(hymn.Id, "Amazing Grace How Sweet");
            Assert.Equal("Amazing Grace How Sweet", hymns.GetItem(hymn.Id).Title);

            Harness.Sql("INSERT INTO tblHymn (Id, Title) VALUES (12, 'Shipped Hymn')");
            // DeleteHymn leaves the row with Id 12 in place but removes the created hymn, so
            // GetItem on the latter throws.
            hymns.DeleteHymn(12);
            hymns.DeleteHymn(hymn.Id);
            Assert.Equal("Shipped Hymn", hymns.GetItem(12).Title);
            Assert.Throws<InvalidOperationException>(() => hymns.GetItem(hymn.Id));
        }

        [Fact]
        public void VerseAndChorusControllersAddReadAndDeleteTheirRows()
        {
            int id = Harness.AddHymn("Holy Holy Holy", new[] { "Holy holy holy/Lord God Almighty", "Early in the morning" }, "Holy holy holy");
            var links = new HymnVerseController();
            var verses = new VerseController();
            var chorus = new ChorusController();
            // The link rows carry only the verse numbers, 1 and 2, in that order.
            Assert.Equal(new[] { 1, 2 }, links.GetItems(id).Select(v => v.VId));
            // The verse's "/" makes two line rows, ordered here by VLineNo because GetItems does
            // not guarantee an order.
            Assert.Equal(new[] { "Holy holy holy", "Lord God Almighty" }, verses.GetItems(id, 1).OrderBy(v => v.VLineNo).Select(v => v.VLine));
            Assert.Equal(1, chorus.GetCount(id));
            Assert.Equal("Holy holy holy", chorus.GetItems(id).Single().CLine);

            // Verse lines and verse links sit in separate tables, so deleting one verse needs both
            // calls to remove it fully.
            verses.DeleteVerse(id, 1);
            links.DeleteHymnVerse(id, 1);
            Assert.Empty(verses.GetItems(id, 1));
            Assert.Single(verses.GetItems(id, 2));
            Assert.Equal(new[] { 2 }, links.GetItems(id).Select(v => v.VId));

            // DeleteAllVerses and DeleteHymnAllVerse clear every verse of the hymn, and
            // DeleteChorus clears its chorus. After these, no row for the hymn remains in any of
            // the three tables.
            verses.DeleteAllVerses(id);
            links.DeleteHymnAllVerse(id);
            chorus.DeleteChorus(id);
            Assert.Empty(verses.GetItems(id, 2));
            Assert.Empty(links.GetItems(id));
            Assert.Equal(0, chorus.GetCount(id));
        }
    }
}
