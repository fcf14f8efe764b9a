/*
 * Covers the service list, which gains one entry per successful search and reloads an entry in its
 * own mode when it is selected. Move up and move down come in button and context menu forms. They
 * shift the selected entries one place without wrapping past either end and keep them selected.
 * Remove takes out the selected entries and selects the new first entry.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZennoVio.Tests
{
    public class ServiceListTests
    {
        /// <summary>
        /// Column 1 of each entry holds its title. Column 0 holds its mode.
        /// </summary>
        static string[] Entries(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void EntriesMoveWithoutWrappingReloadWhenSelectedAndRemoveSelectsTheFirst()
        {
            Harness.AddTitle("Call To Worship", "Come\n@Let us worship");
            Harness.AddTitle("Benediction", "Go in peace");
            int hymn = Harness.AddHymn("Great Is Thy Faithfulness", new[] { "Great is thy faithfulness" });
            using (Form1 form = Harness.OpenMainWindow())
            {
                ListView list = Harness.ServiceList(form);
                Harness.Click(form, "btnTitle");
                Harness.Search(form, "Call To Worship");
                Harness.Click(form, "btnHymn");
                Harness.Search(form, "Great Is Thy Faithfulness");
                Harness.Click(form, "btnTitle");
                Harness.Search(form, "Benediction");

                // Selecting an entry reloads it in its own mode.
                list.Items[1].Selected = true;
                Assert.Equal("Hymn", Utils.pmode);
                Assert.Equal(hymn, Utils.hid);
                list.SelectedItems.Clear();
                list.Items[0].Selected = true;
                // Entry 0 is Call To Worship, whose two items reload into the grid.
                Assert.Equal(2, Harness.Grid(form).Rows.Count);

                // The first entry cannot move up, and the list does not wrap, so the order is
                // unchanged.
                Harness.Click(form, "btnMoveUp");
                Assert.Equal(new[] { "Call To Worship", "Great Is Thy Faithfulness", "Benediction" }, Entries(list));
                Harness.Click(form, "btnMoveDown");
                Harness.Click(form, "moveDownToolStripMenuItem");
                // Two moves down take Call To Worship from first to last, giving Great Is Thy
                // Faithfulness, Benediction, Call To Worship.
                Assert.Equal(new[] { "Great Is Thy Faithfulness", "Benediction", "Call To Worship" }, Entries(list));
                Assert.Equal("Call To Worship", list.SelectedItems[0].SubItems[1].Text);
                Harness.Click(form, "btnMoveDown");
                // At the bottom, a further move down leaves the entry last.
                Assert.Equal("Call To Worship", Entries(list)[2]);
                Harness.Click(form, "moveUpToolStripMenuItem");
                Assert.Equal(new[] { "Great Is Thy Faithfulness", "Call To Worship", "Benediction" }, Entries(list));

                // A block of two adjacent entries moves down as one, in its order, still selected.
                list.Items[0].Selected = true;
                Harness.Click(form, "btnMoveDown");
                // The block at 0 and 1 moves below Benediction, giving Benediction, Great Is Thy
                // Faithfulness, Call To Worship, with the block now at indices 1 and 2.
                Assert.Equal(new[] { "Benediction", "Great Is Thy Faithfulness", "Call To Worship" }, Entries(list));
                Assert.Equal(new[] { 1, 2 }, list.SelectedIndices.Cast<int>().ToArray());

                // Both selected entries are removed at once.
                Harness.Click(form, "removeFromServiceListToolStripMenuItem");
                Assert.Equal(new[] { "Benediction", "Call To Worship" }, Entries(list));
                Assert.True(list.Items[0].Selected);
                Harness.Click(form, "btnRemoveItem");
                Harness.Click(form, "btnRemoveItem");
                Assert.Empty(list.Items);
            }
        }
    }
}
