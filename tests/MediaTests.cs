/*
 * Drives the media modes: video file, still image and network stream. A video or image is chosen
 * through the file dialog. A stream comes from a local MJPEG server that Camera runs, and its
 * address is typed into the stream dialog by Capture. The tests then check the mode in
 * Utils.pmode, what the player or preview holds, and that stream frames replace and release one
 * another until another mode stops the stream.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZennoVio.Tests
{
    public class MediaTests
    {
        /// <summary>
        /// Serves an MJPEG stream of small JPEG frames until the client goes away.
        /// </summary>
        internal static LocalServer Camera()
        {
            // The handler builds one 8 by 6 JPEG frame once and then resends the same bytes as
            // every part of the stream.
            return new LocalServer((request, stream) =>
            {
                var jpeg = new MemoryStream();
                using (var frame = new Bitmap(8, 6)) frame.Save(jpeg, ImageFormat.Jpeg);
                // The header declares a multipart response whose parts are separated by "--frame".
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: multipart/x-mixed-replace; boundary=frame\r\n\r\n");
                stream.Write(head, 0, head.Length);
                // The loop has no exit of its own and ends only when a write fails.
                while (true)
                {
                    byte[] part = Encoding.ASCII.GetBytes("--frame\r\nContent-Type: image/jpeg\r\nContent-Length: " + jpeg.Length + "\r\n\r\n");
                    stream.Write(part, 0, part.Length);
                    stream.Write(jpeg.ToArray(), 0, (int)jpeg.Length);
                    // A CRLF (13, 10) ends each part before the next boundary.
                    stream.Write(new byte[] { 13, 10 }, 0, 2);
                    // The 50 ms pause gives about 20 frames per second.
                    Thread.Sleep(50);
                }
            });
        }

        /// <summary>
        /// Presses Stream and captures the address typed into VideoIPForm.
        /// </summary>
        internal static System.Collections.Generic.List<string> Capture(Form1 form, string address)
        {
            // As Windows checks under its debugger: a control touched from the camera's thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            // The dialog's answer fills the URL box and confirms. The message texts returned are
            // those shown, such as the refusal for a bad address.
            return Harness.WithDialogs(() => Harness.Click(form, "btnStreamVideos"), answer: ip =>
            {
                Harness.Get<TextBox>(ip, "txtUrl").Text = address;
                Harness.Click(ip, "btnOK");
            });
        }

        [Fact]
        public void VideoLeavesThePlayerHoldingTheFileAndTheRate()
        {
            string video = Path.Combine(Path.GetTempPath(), "sermon.mp4");
            // Sixteen zero bytes are enough for the file dialog and the player to accept a path.
            File.WriteAllBytes(video, new byte[16]);
            using (Form1 form = Harness.OpenMainWindow())
            {
                Harness.WithDialogs(() => Harness.Click(form, "btnVideos"), video);
                var player = Harness.Get<AxWMPLib.AxWindowsMediaPlayer>(form, "Player1");
                Assert.Equal("Video", Utils.pmode);
                Assert.Equal(video, Utils.videoURL);
                Assert.Equal(video, player.URL);
                Assert.Equal(1.0, player.settings.rate);
                // Choosing a video loads it at normal rate without starting playback.
                Assert.Equal(WMPLib.WMPPlayState.wmppsStopped, player.playState);
            }
        }

        [Fact]
        public void ImageShowsInThePreview()
        {
            string picture = Path.Combine(Path.GetTempPath(), "cross.png");
            // A 12 by 10 picture makes the preview's image size checkable.
            using (var image = new Bitmap(12, 10)) image.Save(picture, ImageFormat.Png);
            using (Form1 form = Harness.OpenMainWindow())
            {
                Harness.WithDialogs(() => Harness.Click(form, "btnShowImage"), picture);
                PictureBox preview = Harness.Get<PictureBox>(form, "picBox");
                Assert.Equal("Image", Utils.pmode);
                Assert.True(preview.Visible);
                Assert.Equal(new Size(12, 10), preview.Image.Size);
            }
        }

        [Fact]
        public void StreamShowsCameraFramesUntilTheModeChanges()
        {
            using (LocalServer camera = Camera())
            using (Form1 form = Harness.OpenMainWindow())
            {
                PictureBox preview = Harness.Get<PictureBox>(form, "picBox");
                Capture(form, camera.Address);
                Assert.Equal("Stream", Utils.pmode);
                // Frames arrive on another thread, so the preview is polled until it holds an 8 by
                // 6 image.
                Assert.True(Harness.Until(() => preview.Image != null && preview.Image.Size == new Size(8, 6)));
                // Each frame releases the one it replaces.
                Image first = preview.Image;
                Assert.True(Harness.Until(() => preview.Image != first));
                // A disposed GDI+ Image throws ArgumentException on Width, which shows the
                // replaced frame was released.
                Assert.Throws<System.ArgumentException>(() => first.Width);

                Harness.Click(form, "btnTitle");
                // Switching to Title stops the stream reader as well as changing the mode.
                Assert.False(Utils.stream.IsRunning);
                Assert.Equal("Title", Utils.pmode);
            }
        }

        [Fact]
        public void MalformedStreamAddressIsRefusedAndKeepsTheMode()
        {
            using (Form1 form = Harness.OpenMainWindow())
            {
                Harness.Click(form, "btnHymn");
                // An address that is not a URL is refused with a message, and the mode stays Hymn.
                Assert.Equal(new[] { "Incorrect Video Stream. Please check and retry." }, Capture(form, "camera at the back"));
                Assert.Equal("Hymn", Utils.pmode);
            }
        }
    }
}
