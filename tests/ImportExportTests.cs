/*
 * Exercises the import and export menu actions against real zip files. NewFolder and Zip build
 * fresh temporary folders and archives. Harness.WithDialogs answers the file dialog with the zip
 * path and returns the message texts shown. The tests cover four cases: exporting titles,
 * importing titles, unpacking hymn audio, and installing a Bible version script only once. They
 * then check where files end up and which are deleted afterwards.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZennoVio.Tests
{
    public class ImportExportTests
    {
        /// <summary>
        /// Each call returns a new empty folder under the temp path named by a GUID, so tests never
        /// share or collide on files.
        /// </summary>
        static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Entries come in name and content pairs, so ("a/Item.txt", "x") makes one entry
        /// a/Item.txt holding "x", written as UTF-8.
        /// </summary>
        static string Zip(string name, params string[] entries)
        {
            string zip = Path.Combine(NewFolder(), name);
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                for (int i = 0; i < entries.Length; i += 2)
                    using (var writer = new StreamWriter(archive.CreateEntry(entries[i]).Open(), Encoding.UTF8))
                        writer.Write(entries[i + 1]);
            }
            return zip;
        }

        [Fact]
        public void ExportWritesTheTitlesZipWithTheWaitFormShownMeanwhile()
        {
            // Title items are separated by "\n@", so this title has two items.
            Harness.AddTitle("Exported Title", "One\n@Two");
            string folder = NewFolder();
            // An earlier export in the folder is replaced.
            File.WriteAllText(Path.Combine(folder, "ExportedTitles.zip"), "earlier");
            using (Form1 form = Harness.OpenMainWindow())
            {
                Form wait = Harness.Get<Form>(form, "wfrm");
                // Counting each time the wait form becomes visible shows that it appears exactly
                // once and is hidden again when the export ends.
                int shown = 0;
                wait.VisibleChanged += (s, e) => { if (wait.Visible) shown++; };
                // What Export Titles does with the folder chosen in its dialog.
                new Thread(() => Harness.Call(form, "ExtractTitlesForExport", folder)).Start();
                Assert.True(Harness.Until(() => shown == 1 && !wait.Visible));
            }
            using (ZipArchive archive = ZipFile.OpenRead(Path.Combine(folder, "ExportedTitles.zip")))
                Assert.Contains(archive.Entries, e => e.FullName.Replace('\\', '/') == "Exported Title/Item.txt");
        }

        [Fact]
        public void ImportedTitlesOverwriteTheirFoldersAndAreFound()
        {
            Harness.AddTitle("Imported Title", "Old text");
            // The archive holds one title folder whose Item.txt replaces the existing "Old text".
            string zip = Zip("titles.zip", "Imported Title/Item.txt", "New\n@Text");
            using (Form1 form = Harness.OpenMainWindow())
            {
                Harness.WithDialogs(() => Harness.Click(form, "btnImportTitles"), zip);
                string item = Path.Combine(Harness.StartupPath, "UserRepo", "Imported Title", "Item.txt");
                // Import finishes in the background, so the file is polled until it holds the new
                // text.
                Assert.True(Harness.Until(() => File.ReadAllText(item) == "New\n@Text"));
                Harness.Search(form, "imported title");
                // "New\n@Text" splits at "\n@" into two items, so the grid shows two rows instead
                // of the single old one.
                Assert.Equal(2, Harness.Grid(form).Rows.Count);
            }
        }

        [Fact]
        public void HymnAudioIsExtractedIntoTempMp3()
        {
            // The entry name follows the TempMP3/<id>.mp3 pattern that hymn playback reads, here
            // for hymn 300.
            string zip = Zip("audio.zip", "300.mp3", "ID3");
            string mp3 = Path.Combine(Harness.StartupPath, "TempMP3", "300.mp3");
            using (Form1 form = Harness.OpenMainWindow())
            {
                Harness.WithDialogs(() => Harness.Click(form, "btnImportAudioPlugin"), zip);
                Assert.True(Harness.Until(() => File.Exists(mp3) && File.ReadAllText(mp3) == "ID3"));
            }
        }

        [Fact]
        public void BibleVersionPluginInstallsOnceAndIsCleanedUpOnClose()
        {
            // A SQL script in batches separated by GO lines that adds version 2 and one verse for
            // it.
            string script = "INSERT INTO tblVersion (VersionID, VersionName) VALUES (2, 'ASV')\nGO\nINSERT INTO tblBibleVerse (VersionID, BookID, ChapterID, VerseID, Verse) VALUES (2, 1, 1, 1, 'In the beginning')\nGO\n";
            string[] messages = new string[2];
            // The same plugin is imported twice in fresh windows, so the second attempt must
            // detect the version already present.
            for (int attempt = 0; attempt < 2; attempt++)
            {
                string zip = Zip("ASVPlugin.zip", "ASVPlugin.sql", script);
                Form1 form = Harness.OpenMainWindow();
                messages[attempt] = Harness.WithDialogs(() => Harness.Click(form, "btnImportBibleVersion"), zip, expected: 1).Single();
                // After import, the chosen zip is deleted.
                Assert.False(File.Exists(zip));
                form.Close();
                // Closing the window removes the copies of the zip and script from the startup
                // folder.
                Assert.False(File.Exists(Path.Combine(Harness.StartupPath, "ASVPlugin.zip")));
                Assert.False(File.Exists(Path.Combine(Harness.StartupPath, "ASVPlugin.sql")));
            }
            Assert.Equal(new[] { "New Bible version added successfully.", "This version is already installed." }, messages);
            // Only one version row with id 2 exists, so the second import added nothing.
            Assert.Equal(1, Utils.GetVersions().Select("VersionID = 2").Length);
        }

        [Fact]
        public void AZipThatIsNotAPluginIsRefused()
        {
            // A zip named psalms.zip with an empty psalms.sql is refused with a message and is
            // left in place.
            string zip = Zip("psalms.zip", "psalms.sql", "");
            using (Form1 form = Harness.OpenMainWindow())
            {
                var messages = Harness.WithDialogs(() => Harness.Click(form, "btnImportBibleVersion"), zip);
                Assert.Equal(new[] { "This is not a Bible Version Plugin. Please check and try again." }, messages);
                Assert.True(File.Exists(zip));
            }
        }
    }
}
