// Stand-in for AForge.Video's MJPEGStream, which no registry here serves: it reads an MJPEG
// (multipart JPEG) stream over HTTP on a background thread and raises NewFrame with each decoded
// frame until Stop. Only the members the program calls.
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame) { Frame = frame; }
        public Bitmap Frame { get; private set; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class MJPEGStream
    {
        private readonly string source;
        private Thread thread;
        private volatile bool stopping;
        private volatile WebResponse response;

        public MJPEGStream(string source) { this.source = source; }

        public event NewFrameEventHandler NewFrame;

        public bool IsRunning { get { return thread != null && thread.IsAlive; } }

        /// <summary>
        /// A malformed address throws here, before any thread starts.
        /// </summary>
        public void Start()
        {
            if (IsRunning) return;
            WebRequest request = WebRequest.Create(new Uri(source));
            stopping = false;
            thread = new Thread(() => Read(request)) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            if (!IsRunning) return;
            stopping = true;
            WebResponse current = response;
            if (current != null) current.Close();
            thread.Join();
        }

        private void Read(WebRequest request)
        {
            // Any failure ends the reading thread with no event and no retry; AForge's MJPEGStream
            // raises VideoSourceError and reconnects until it is stopped.
            try
            {
                using (response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    string contentType = response.ContentType ?? "";
                    int at = contentType.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
                    // A content type without a boundary ends the stream silently here; AForge
                    // reports it through VideoSourceError instead.
                    if (at < 0) return;
                    string boundary = contentType.Substring(at + 9).Trim('"', ' ');
                    if (!boundary.StartsWith("--")) boundary = "--" + boundary;
                    byte[] delimiter = Encoding.ASCII.GetBytes(boundary);
                    var buffer = new MemoryStream();
                    while (!stopping)
                    {
                        byte[] part = NextPart(stream, buffer, delimiter);
                        if (part == null) return;
                        int body = IndexOf(part, Encoding.ASCII.GetBytes("\r\n\r\n"), 0);
                        if (body < 0) continue;
                        using (var image = new MemoryStream(part, body + 4, part.Length - body - 4))
                        using (var frame = new Bitmap(image))
                        {
                            NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The connection failed or was closed by Stop: the stream ends.
            }
        }

        /// <summary>
        /// The bytes between two boundaries, or null at the end of the stream.
        /// </summary>
        private static byte[] NextPart(Stream stream, MemoryStream buffer, byte[] delimiter)
        {
            var chunk = new byte[8192];
            while (true)
            {
                byte[] data = buffer.ToArray();
                int first = IndexOf(data, delimiter, 0);
                int second = first < 0 ? -1 : IndexOf(data, delimiter, first + delimiter.Length);
                if (second >= 0)
                {
                    buffer.SetLength(0);
                    buffer.Write(data, second, data.Length - second);
                    int start = first + delimiter.Length;
                    int end = second;
                    if (end >= 2 && data[end - 2] == '\r' && data[end - 1] == '\n') end -= 2;
                    var part = new byte[end - start];
                    Array.Copy(data, start, part, 0, part.Length);
                    return part;
                }
                int read = stream.Read(chunk, 0, chunk.Length);
                if (read <= 0) return null;
                buffer.Write(chunk, 0, read);
            }
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) j++;
                if (j == pattern.Length) return i;
            }
            return -1;
        }
    }
}
