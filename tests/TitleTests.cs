/*
 * Covers titles. A search adds one grid row per item and one Title entry to the service list. The
 * manage dialog saves a title as a folder with an Item.txt, edits it and deletes it. The later
 * searches show what each of those changes left behind.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZennoVio.Tests
{
    public class TitleTests
    {
        [Fact]
        public void TitleSearchFillsTheGridAndTheServiceList()
        {
            // The "\n@" separators split the text into three items.
            Harness.AddTitle("Announcements", "Welcome\n@Offering\n@Notices");
            using (Form1 form = Harness.OpenMainWindow())
            {
                Harness.Click(form, "btnTitle");
                // The lower-case search still finds "Announcements", so title matching ignores
                // case.
                Harness.Search(form, "announcements");
                DataGridView grid = Harness.Grid(form);
                // Rows are numbered from 1 in item order.
                Assert.Equal(new[] { "1", "2", "3" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                Assert.Equal(new[] { "Welcome", "Offering", "Notices" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
                ListViewItem entry = Harness.ServiceList(form).Items.Cast<ListViewItem>().Single();
                // The service list entry holds the mode in column 0 and the title in column 1.
                Assert.Equal(new[] { "Title", "Announcements" }, new[] { entry.SubItems[0].Text, entry.SubItems[1].Text });

                // An empty search and an unknown title add nothing.
                Harness.Search(form, "");
                Harness.Search(form, "No Such Title");
                // Only the first, successful search added an entry.
                Assert.Single(Harness.ServiceList(form).Items);
            }
        }

        [Fact]
        public void ManageTitlesCreatesChangesAndDeletesWhatTheSearchFinds()
        {
            using (Form1 form = Harness.OpenMainWindow())
            {
                Harness.Click(form, "btnTitle");
                Harness.WithDialogs(() => Harness.Click(form, "btnManageTitles"), answer: titles =>
                {
                    Harness.Get<TextBox>(titles, "txtTitle").Text = "morning hymn";
                    Harness.Get<TextBox>(titles, "txtItems").Text = "First\n@Second";
                    Harness.Click(titles, "btnSave");
                    titles.Close();
                });
                // The title typed as "morning hymn" is saved under the folder "Morning Hymn" in
                // UserRepo, with its items in Item.txt.
                Assert.True(File.Exists(Path.Combine(Harness.StartupPath, "UserRepo", "Morning Hymn", "Item.txt")));
                Harness.Search(form, "Morning Hymn");
                Assert.Equal(2, Harness.Grid(form).Rows.Count);

                Harness.WithDialogs(() => Harness.Click(form, "btnManageTitles"), answer: titles =>
                {
                    Harness.Get<ListBox>(titles, "lstTitles").SelectedItem = "Morning Hymn";
                    // Selecting a title in the list loads its saved items into the text box, ready
                    // to edit.
                    Assert.Equal("First\n@Second", Harness.Get<TextBox>(titles, "txtItems").Text);
                    Harness.Get<TextBox>(titles, "txtItems").Text = "First\n@Second\n@Third";
                    Harness.Click(titles, "btnSave");
                    titles.Close();
                });
                Harness.Search(form, "morning hymn");
                // Saving the edited text replaces the items, so the search now shows three rows.
                Assert.Equal(3, Harness.Grid(form).Rows.Count);

                Harness.WithDialogs(() => Harness.Click(form, "btnManageTitles"), answer: titles =>
                {
                    Harness.Get<ListBox>(titles, "lstTitles").SelectedItem = "Morning Hymn";
                    Harness.Click(titles, "btnDelete");
                    Assert.DoesNotContain("Morning Hymn", Harness.Get<ListBox>(titles, "lstTitles").Items.Cast<string>());
                    titles.Close();
                });
                int entries = Harness.ServiceList(form).Items.Count;
                Harness.Search(form, "Morning Hymn");
                // Once the title is deleted, a search for it adds no service list entry.
                Assert.Equal(entries, Harness.ServiceList(form).Items.Count);
            }
        }
    }
}
