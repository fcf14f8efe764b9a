/*
 * Covers the main window's life cycle. It runs startup without a licence, then checks a licensed
 * window's combo, autocomplete, colours and icons, then the About box. It ends with help and exit.
 * The help test swaps in a shell script as the help viewer through an environment variable and
 * reads back the path the script received.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZennoVio.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void WithoutALicenceMainReturnsWithoutAWindow()
        {
            // The licence check fails for this key under this registry path, which is the state
            // Main is run in below.
            Assert.False(new Secure().Algorithm("LICENSE_KEY_PLACEHOLDER", "Software\\CyraNia\\Protection"));
            // Main is invoked by reflection with no arguments, so it takes none. The assertion
            // then shows that it returned without opening a Form1.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            Assert.Empty(Application.OpenForms.OfType<Form1>());
        }

        [Fact]
        public void MainWindowOpensSkinnedWithHymnsAndTitles()
        {
            Harness.AddTitle("Welcome", "Good morning");
            int id = Harness.AddHymn("Abide With Me", new[] { "Abide with me" });
            using (Form1 form = Harness.OpenMainWindow())
            {
                var hymns = (DataTable)Harness.Get<ComboBox>(form, "cboHymn").DataSource;
                // Row 0 of the hymn combo's table is a prompt row with Id 0, which adds nothing
                // when picked.
                Assert.Equal(0, hymns.Rows[0]["Id"]);
                Assert.Equal("Select Hymn for Service List", hymns.Rows[0]["IdTitle"]);
                // Other rows pair each hymn id with its id and title, for example 5 and "5 Abide
                // With Me".
                Assert.Contains(hymns.Rows.Cast<DataRow>(), r => (int)r["Id"] == id && (string)r["IdTitle"] == id + " Abide With Me");
                Assert.Contains("Welcome", Harness.Get<TextBox>(form, "txtSearch").AutoCompleteCustomSource.Cast<string>());
                // All four section labels take the back colour from settings, Navy by default.
                foreach (string label in new[] { "AddLabel", "SelectedItemLabel", "PreviewLabel", "ServiceListLabel" })
                    Assert.Equal(Color.FromName("Navy"), Harness.Get<Label>(form, label).BackColor);
                Assert.NotNull(form.Icon);
                Assert.NotNull(Harness.Get<ToolStripMenuItem>(form, "btnProject").Image);
            }
        }

        [Fact]
        public void AboutBoxShowsProductVersionAndCopyright()
        {
            string[] shown = null;
            using (Form1 form = Harness.OpenMainWindow())
            {
                Harness.WithDialogs(() => Harness.Click(form, "helpAboutZennoVio"), answer: box =>
                {
                    shown = new[] { "lblProduct", "lblVersion", "lblCopyright" }.Select(l => Harness.Get<Label>(box, l).Text).ToArray();
                    Harness.Click(box, "btnOK");
                });
            }
            Assert.Equal(new[] { "ZennoVio", "Version 1.0.0.0", "Copyright © 2018 ZennoVio" }, shown);
        }
    
        [Fact]
        public void GettingStartedHandsOnTheHelpFileAndExitClosesTheProgram()
        {
            // Mono's Help.ShowHelp starts the viewer that MONO_HELP_VIEWER names: this test's own
            // records the file it is given.
            string viewer = Path.Combine(Path.GetTempPath(), "zennovio-help-viewer");
            string opened = viewer + ".txt";
            // Any result file from an earlier run is removed first, so the wait below sees only
            // this run's output.
            File.Delete(opened);
            // The script writes its first argument, the file to open, to the .txt file.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            try
            {
                Form1 form = Harness.OpenMainWindow();
                Harness.Click(form, "helpGettingStarted");
                Assert.True(Harness.Until(() => File.Exists(opened) && File.ReadAllText(opened) != ""));
                // Getting Started hands the viewer the LWHelp.chm file from the startup folder.
                Assert.Equal(Path.Combine(Harness.StartupPath, "LWHelp.chm"), File.ReadAllText(opened).Trim());

                Harness.Click(form, "btnExitApplication");
                // Exit counts as done once the form is either disposed or hidden.
                Assert.True(Harness.Until(() => form.IsDisposed || !form.Visible));
            }
            finally
            {
                // The variable is cleared even on failure, so later tests do not start this script
                // as the help viewer.
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
            }
        }
    }
}
