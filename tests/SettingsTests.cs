/*
 * Checks the settings dialog. ChangeColour opens it, confirms that it starts from the default
 * settings, types a back colour and closes it with the given button. The test shows that Cancel
 * saves nothing, and that OK both reskins the window and stores the setting. A finally block
 * writes the defaults back so that other tests keep finding Navy.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ZennoVio.Tests
{
    public class SettingsTests
    {
        static void ChangeColour(Form1 form, string colour, string button)
        {
            Harness.WithDialogs(() => Harness.Click(form, "btnSetting"), answer: settings =>
            {
                // The dialog opens on the stored values, Navy and KJV, so each call here assumes
                // the defaults are in place.
                Assert.Equal("Navy", Harness.Get<ComboBox>(settings, "cboBackColour").Text);
                Assert.Equal("KJV", Harness.Get<ComboBox>(settings, "cboVersion").Text);
                Harness.Get<ComboBox>(settings, "cboBackColour").Text = colour;
                Harness.Click(settings, button);
            });
        }

        [Fact]
        public void OkSavesTheSettingsAndReskinsWhileCancelChangesNothing()
        {
            using (Form1 form = Harness.OpenMainWindow())
            {
                try
                {
                    ChangeColour(form, "DarkGreen", "btnCancel");
                    Utils.ReadAppSetting();
                    Assert.Equal("Navy", Utils.backcolor);
                    Assert.Equal(Color.FromName("Navy"), Harness.Get<Label>(form, "PreviewLabel").BackColor);

                    ChangeColour(form, "DarkGreen", "btnOK");
                    Assert.Equal(Color.FromName("DarkGreen"), Harness.Get<Label>(form, "PreviewLabel").BackColor);
                    // Clearing the cached colour first proves that ReadAppSetting reads DarkGreen
                    // back from storage rather than from memory.
                    Utils.backcolor = null;
                    Utils.ReadAppSetting();
                    // Only the colour changed. The font family, size, version id and player rate
                    // keep their stored defaults.
                    Assert.Equal(new object[] { "DarkGreen", "Arial", "36pt", 1, "1.0" },
                        new object[] { Utils.backcolor, Utils.fontfamily, Utils.fontsize, Utils.versionid, Utils.playerRate });
                }
                finally
                {
                    // The defaults are written back even on failure, because later tests expect
                    // Navy.
                    Utils.UpdateAppSettings("Navy", "Arial", "36pt", 1, "1.0");
                    Utils.ReadAppSetting();
                }
            }
        }
    }
}
