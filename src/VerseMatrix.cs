/*
 * Shows one item across a borderless window, chosen by Utils.pmode. Hymn verses, the chorus, Bible
 * text and song titles are built as HTML and written into the browser. A still image or live
 * camera frames go into the picture box, and video plays in the shared Windows Media Player
 * control. ReloadVerse is the single entry point: the Load handler calls it once, and it can be
 * called again after the shared Utils values change. Text pages get their colours and font after
 * they load, in the DocumentCompleted handler.
 */
using System;
using System.Windows.Forms;

namespace ZennoVio
{
    public partial class VerseMatrix : Form
    {
        public VerseMatrix()
        {
            InitializeComponent();
            // StretchImage scales images and camera frames to fill the whole picture box, without
            // keeping their aspect ratio.
            picBox.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        private void Verse_Load(object sender, EventArgs e)
        {
            ReloadVerse();
            // The handler subscribed here turns on full screen each time playback reaches the
            // Playing state.
            Utils.wmPlayer.PlayStateChange += wmPlayer_StateChange;
        }

        public void ReloadVerse()
        {
            // ClearImage runs before every mode, so an earlier stream or image never lingers. An
            // unrecognised pmode empties the picture box and leaves both controls' visibility as
            // it was.
            ClearImage();
            if (Utils.pmode == "Hymn")
            {
                webBrowser1.Visible = true;
                picBox.Visible = false;
                // A btype of "C" shows the chorus of hymn hid, and any other value shows verse vid
                // of that hymn.
                if (Utils.btype == "C")
                {
                    Chorus();
                }
                else
                {
                    Verse();
                }
            }
            else if (Utils.pmode == "Bible")
            {
                webBrowser1.Visible = true;
                picBox.Visible = false;
                ShowBibleVerse();
            }
            else if (Utils.pmode == "Video")
            {
                // Both built-in controls are hidden, so the player control that Video adds to the
                // form is what fills the window.
                webBrowser1.Visible = false;
                picBox.Visible = false;
                Video(Utils.videoURL);
            }
            else if (Utils.pmode == "Title")
            {
                webBrowser1.Visible = true;
                picBox.Visible = false;
                ShowSong();
            }
            else if (Utils.pmode == "Stream")
            {
                webBrowser1.Visible = false;
                picBox.Visible = true;               
                StreamLive();              
            }
            else if (Utils.pmode == "Image")
            {
                webBrowser1.Visible = false;
                picBox.Visible = true;              
                ShowImage(Utils.imagePath);
            }
        }

        private void ClearImage()
        {
            // The camera's frames stop coming here until StreamLive asks for them again, and the
            // picture or frame shown so far is released, which also frees an image's file.
            Utils.stream.NewFrame -= cam_NewFrame;
            System.Drawing.Image old = picBox.Image;
            picBox.Image = null;
            if (old != null) { old.Dispose(); }
            picBox.Update();
        }

        private void ShowSong()
        {
            string html = "<!DOCTYPE HTML><html><meta http-equiv=X-UA-Compatible content='IE= edge'/><head><style>";
            html += @"html, body { height: 100%; margin: 0; padding: 0; width: 100%;} body { display: table; }";
            html += @".my-block { text-align: center; display: table-cell; vertical-align: middle; } </style></head><body><div class='my-block'>";

            // One paragraph is emitted per line, the text after the last newline included. For
            // example, "A\nB" has one newline and gives paragraphs A and B.
            if (Utils.otext.Contains("\n"))
            {
                int count = System.Text.RegularExpressions.Regex.Matches(Utils.otext, "\n").Count;
                for (int x = 0; x <= count; x++)
                {
                    // The text is split again on every pass. A "\r" before each "\n" stays at the
                    // end of its paragraph.
                    html += "<p style='margin: 0; padding: 0;'>" + Utils.otext.Split('\n')[x] + "</p>";
                }
            }
            else
            {
                html += "<p style='margin: 0; padding: 0;'>" + Utils.otext + "</p>";
            }
            html += @"</div></body></html>";
            webBrowser1.DocumentText = html;
        }

        private void Verse()
        {
            System.Data.DataTable dt = Utils.GetHymnVerse(Utils.hid, Utils.vid);

            string html = "<!DOCTYPE HTML><html><meta http-equiv=X-UA-Compatible content='IE= edge'/><head><style>";
            html += @"html, body { height: 100%; margin: 0; padding: 0; width: 100%;} body { display: table; }";
            html += @".my-block { text-align: center; display: table-cell; vertical-align: middle; } </style></head><body><div class='my-block'>";

            // The heading reads "Last Verse" when vid equals vmax, and otherwise shows the number.
            // For example, vid 4 with vmax 4 gives "Last Verse:", while vid 2 gives "Verse 2:".
            if (Utils.vid == Utils.vmax)
            {
                html += "<p><u>Last Verse:</u></p>";
            }
            else
            {
                html += string.Format("<p><u>Verse {0}:</u></p>", Utils.vid);
            }

            // Each row's VLine value becomes one paragraph, in the order GetHymnVerse returns the
            // rows. An empty table leaves only the heading.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                string line = dr["VLine"].ToString();
                html += "<p style='margin: 0; padding: 0;'>" + line + "</p>";
            }
            html += @"</div></body></html>";
            webBrowser1.DocumentText = html;
        }

        private void Chorus()
        {
            System.Data.DataTable dt = Utils.GetChorusByHymnId(Utils.hid);

            string html = "<!DOCTYPE HTML><html><meta http-equiv=X-UA-Compatible content='IE= edge'/><head><style>";
            html += @"html, body { height: 100%; margin: 0; padding: 0; width: 100%;} body { display: table; }";
            html += @".my-block { text-align: center; display: table-cell; vertical-align: middle; } </style></head><body><div class='my-block'>";

            html += "<p><u>Chorus:</u></p>";

            // Chorus lines come from the CLine column and are shown in italics, in row order.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                string line = dr["CLine"].ToString();
                html += "<p style='margin: 0; padding: 0;'><i>" + line + "</i></p>";
            }

            html += @"</div></body></html>";
            webBrowser1.DocumentText = html;
        }

        private void ShowBibleVerse()
        {
            string html = "<!DOCTYPE HTML><html><meta http-equiv=X-UA-Compatible content='IE= edge'/><head><style>";
            html += @"html, body { height: 100%; margin: 0; padding: 0; width: 100%;} body { display: table; }";
            html += @".my-block { text-align: center; display: table-cell; vertical-align: middle; } </style></head><body><div class='my-block'>";

            // The reference and the text share one paragraph. HTML rendering collapses the four
            // spaces between them into a single space.
            html += string.Format("<p style='padding-left: 15px; padding-right: 15px;'>{0}    {1}</p>", Utils.vtextid, Utils.vtext);

            html += @"</div></body></html>";
            webBrowser1.DocumentText = html;
        }

        private void Video(string url)
        {
            try
            {
                // BeginInit and EndInit bracket the ActiveX control's setup before it is added to
                // this form. Playback settings are applied after EndInit.
                Utils.wmPlayer.BeginInit();
                Utils.wmPlayer.Name = "wmPlayer";
                Utils.wmPlayer.Enabled = true;
                Utils.wmPlayer.Dock = DockStyle.Fill;              
                this.Controls.Add(Utils.wmPlayer);
                Utils.wmPlayer.EndInit();
                Utils.wmPlayer.uiMode = "full";
                Utils.wmPlayer.URL = url;
                // playerRate is parsed with the current culture. Any exception, including a rate
                // that cannot be parsed, is swallowed by the empty catch below, and the steps
                // after the failing line are skipped.
                Utils.wmPlayer.settings.rate = double.Parse(Utils.playerRate);
            }
            catch { }
        }

        private void ShowImage(string path)
        {
            // Image.FromFile keeps the file open until the image is disposed, which ClearImage
            // does on the next reload. A missing or unreadable file throws here.
            picBox.Image = System.Drawing.Image.FromFile(path);
        }

        private void wmPlayer_StateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            // Only the Playing state switches to full screen. Paused, stopped or buffering states
            // leave the window as it is.
            if (Utils.wmPlayer.playState == WMPLib.WMPPlayState.wmppsPlaying)
            {
                Utils.wmPlayer.fullScreen = true;
            }
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Setting DocumentText triggers this handler after each text page loads. The handler
            // replaces the body's inline style with the Utils colour, font family and size, which
            // are inserted as written.
            webBrowser1.Document.Body.Style = "background-color: " + Utils.backcolor + "; color: White; font-family: " + Utils.fontfamily + "; font-size: " + Utils.fontsize + ";";
        }

        private void StreamLive()
        {
            // This only attaches the handler and does not start the source. Because ClearImage
            // detaches the handler at the start of each reload, repeated reloads in Stream mode
            // never leave it attached twice.
            Utils.stream.NewFrame += cam_NewFrame;
        }

        /// <summary>
        /// The frame belongs to the video source and is released after this handler returns, so a
        /// copy is kept for display. Frames arrive on the source's thread: the copy is shown on
        /// this window's thread, once the window exists, and the frame it replaces is released.
        /// </summary>
        private void cam_NewFrame(object sender, AForge.Video.NewFrameEventArgs eventArgs)
        {
            if (!IsHandleCreated) { return; }
            System.Drawing.Bitmap bm = (System.Drawing.Bitmap)eventArgs.Frame.Clone();
            BeginInvoke(new Action(() =>
            {
                System.Drawing.Image old = picBox.Image;
                picBox.Image = bm;
                if (old != null) { old.Dispose(); }
            }));
        }
    }
}
