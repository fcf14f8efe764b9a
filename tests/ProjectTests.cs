/*
 * Tests projection to the second screen through the VerseMatrix form that the main window holds.
 * Project goes straight to projection, skipping the Project button's check, which fails here. The
 * tests show that projecting shows the projection form and toggles the button to Stop. They also
 * show that switching mode is refused while projecting, and that stopping halts the projection's
 * player or stream.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ZennoVio.Tests
{
    public class ProjectTests
    {
        /// <summary>
        /// What the Project button does once its preview check passes (Mono's WebBrowser never
        /// holds the preview text, so the check itself always refuses here).
        /// </summary>
        static VerseMatrix Project(Form1 form)
        {
            // The projection form already exists in the main window, and it is reloaded before it
            // is displayed.
            VerseMatrix projection = Harness.Get<VerseMatrix>(form, "frm");
            projection.ReloadVerse();
            Harness.Call(form, "externalDisplay");
            // Pending window messages are processed so the projection form is shown before the
            // caller inspects it.
            Application.DoEvents();
            return projection;
        }

        [Fact]
        public void ProjectionOpensOnTheSecondScreenLocksTheModeAndStops()
        {
            Harness.AddTitle("Offering", "Give thanks\n@With a grateful heart");
            using (Form1 form = Harness.OpenMainWindow())
            {
                ToolStripMenuItem project = Harness.Get<ToolStripMenuItem>(form, "btnProject");
                // Before any item is chosen, Project refuses with a message.
                Assert.Equal(new[] { "Please select an item to project." }, Harness.WithDialogs(() => project.PerformClick()));

                Harness.Search(form, "Offering");
                VerseMatrix projection = Project(form);
                Assert.True(projection.Visible);
                // The form is placed inside the bounds of the second screen, so this test needs at
                // least two screens.
                Assert.True(Screen.AllScreens[1].Bounds.Contains(projection.Location));
                // While projecting, the button reads Stop, and clicking it again ends the
                // projection and restores Project.
                Assert.Equal("Stop", project.Text);

                Assert.Equal(new[] { "Stop projection before switching mode." }, Harness.WithDialogs(() => Harness.Click(form, "btnBibles")));
                // The refused switch leaves the mode at Title.
                Assert.Equal("Title", Utils.pmode);

                project.PerformClick();
                Assert.False(projection.Visible);
                Assert.Equal("Project", project.Text);
            }
        }

        [Fact]
        public void StoppingAProjectedVideoStopsTheProjectionsPlayer()
        {
            string video = Path.Combine(Path.GetTempPath(), "notices.mp4");
            File.WriteAllBytes(video, new byte[16]);
            using (Form1 form = Harness.OpenMainWindow())
            {
                Harness.WithDialogs(() => Harness.Click(form, "btnVideos"), video);
                VerseMatrix projection = Project(form);
                // The shared player is moved onto the projection form, taking the video address
                // and normal rate with it.
                Assert.Same(projection, Utils.wmPlayer.Parent);
                Assert.Equal(video, Utils.wmPlayer.URL);
                Assert.Equal(1.0, Utils.wmPlayer.settings.rate);

                Harness.Click(form, "btnProject");
                Assert.Equal(WMPLib.WMPPlayState.wmppsStopped, Utils.wmPlayer.playState);
                // Stopping clears the stored video address and sets the main player's URL to the
                // fixed path checked on the line below.
                Assert.Equal("", Utils.videoURL);
                Assert.Equal("C:\\unknown.mp4", Harness.Get<AxWMPLib.AxWindowsMediaPlayer>(form, "Player1").URL);
            }
        }

        [Fact]
        public void ProjectedStreamReceivesTheCameraFrames()
        {
            using (LocalServer camera = MediaTests.Camera())
            using (Form1 form = Harness.OpenMainWindow())
            {
                MediaTests.Capture(form, camera.Address);
                // The projection form has its own picBox, which receives the stream's frames while
                // projecting.
                PictureBox screen = Harness.Get<PictureBox>(Project(form), "picBox");
                Assert.True(screen.Visible);
                Assert.True(Harness.Until(() => screen.Image != null && screen.Image.Size == new Size(8, 6)));
                Image first = screen.Image;
                Assert.True(Harness.Until(() => screen.Image != first));
                // As in the preview, each new frame disposes the previous one, so reading Width on
                // it throws.
                Assert.Throws<System.ArgumentException>(() => first.Width);

                Harness.Click(form, "btnProject");
                // Stopping the projection also stops the stream reader.
                Assert.False(Utils.stream.IsRunning);
            }
        }
    }
}
