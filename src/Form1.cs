/*
 * Main window of a service presentation tool: the left side builds a service list of song titles,
 * hymns and Bible passages, the middle grid shows the parts of the selected entry, and the right
 * side previews the chosen part as an HTML page in the browser control. The current mode and
 * selection live in static Utils fields (pmode, title, hid, bookid, chapterid, vtextid and
 * others), which handlers set before calling loaders that read them, so the order of calls
 * matters. Each preview change is followed by frm.ReloadVerse so the second-screen window follows
 * it. Video files, images and MJPEG streams use the media player or picture box instead, and
 * archive imports and exports run on worker threads that update the wait form through Invoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Ionic.Zip;


namespace ZennoVio
{
    public partial class Form1 : Form
    {
        //declarations
        ArrayList navList = new ArrayList();
        /// <summary>
        /// Rebuilt by PopulateVerseList on each title load, with one entry per grid row, numbered
        /// from 1.
        /// </summary>
        List<TitleList> oList = new List<TitleList>();
        /// <summary>
        /// One VerseMatrix window for the whole session; it is shown and hidden rather than
        /// recreated, and ReloadVerse is called on it after every preview change.
        /// </summary>
        VerseMatrix frm = new VerseMatrix();
        /// <summary>
        /// Each title is a subfolder of this path holding an Item.txt file; the folder names also
        /// feed the search autocomplete.
        /// </summary>
        string repoPath = Path.Combine(Application.StartupPath, "UserRepo");
        /// <summary>
        /// Assigned to Player1.URL to drop whatever media was loaded; ResetProps and the video
        /// branch of btnProject_Click use it.
        /// </summary>
        string fakePath = "C:\\unknown.mp4";
        string[] smode = new string[] {"Titles","Hymns","Bibles","Videos"};
        /// <summary>
        /// Only FindVerseRange writes this, from its check that the last verse of a range exists.
        /// </summary>
        bool VerseExists = true;
        /// <summary>
        /// Created once in the constructor and shown or hidden by SetLoading, which worker threads
        /// call.
        /// </summary>
        WaitForm wfrm = null;

        public Form1()
        {
            // Controls must exist before the lines below set grid and picture box properties.
            InitializeComponent();
            wfrm = new WaitForm();
            // A stream object that is never started here, so StopCamera can read IsRunning and
            // btnStream_Click can call Stop before any stream has been chosen.
            Utils.stream = new AForge.Video.MJPEGStream("http://192.168.1.45/");
            picBox.SizeMode = PictureBoxSizeMode.StretchImage;
            // Wrapping together with AllCellsExceptHeaders sizing lets a long verse grow its row
            // height instead of being cut off.
            dataGridView1.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
        }

        //AfterForm loaded!
        private void Form1_Load(object sender, EventArgs e)
        {
            // Settings are read first because ResetSkin and the preview styling use
            // Utils.backcolor and Utils.fontfamily; SelectTitles then makes Title the starting
            // mode.
            Utils.ReadAppSetting();
            SelectTitles();

            //Get Hymn List
            object[] objArr = new object[2] { 0, "Select Hymn for Service List" };
            // The placeholder row is built from objArr, whose two values fill the table's columns
            // in order, giving the combo box a first entry with value 0.
            DataTable dt = Utils.GetHymns();
            DataRow dr = dt.NewRow();
            dr.ItemArray = objArr;
            // Placed at index 0 so the combo box starts on the placeholder;
            // cboHymn_SelectionChangeCommitted ignores value 0, and mode switches set
            // SelectedValue back to 0.
            dt.Rows.InsertAt(dr, 0);
            cboHymn.DataSource = dt;
            cboHymn.ValueMember = "Id";
            cboHymn.DisplayMember = "IdTitle";
            cboHymn.SelectedIndex = 0;

            //Hide browser since there will be no content
            webBrowser1.DocumentText = "";
            
            //Setup for Focus List
            listView1.Columns.Add("MODE", 70);
            // listView1_SelectedIndexChanged reads the mode from SubItems[0] and the title from
            // SubItems[1], matching the order of these two columns.
            listView1.Columns.Add("TITLE", 300);
            // Without headers the list shows only rows; the MODE column holds the pmode string
            // such as "Hymn".
            listView1.HeaderStyle = ColumnHeaderStyle.None;

            //Tooltip help
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(btnMoveUp, "Move Up");
            toolTip.SetToolTip(btnMoveDown, "Move Down");
            toolTip.SetToolTip(btnRemoveItem, "Remove from service list");

            //Load Skin
            ResetSkin();
            
            //Ensure selecteditem highlights inactive
            listView1.HideSelection = false;
        }

        //Event for focus item list
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each selection replays the chosen service list entry: the mode and title stored in
            // the row are copied to Utils and the matching loader runs. A change that leaves
            // nothing selected is ignored.
            if (listView1.SelectedItems.Count > 0)
            {
                ResetProps();
                txtSearch.Text = "";
                // These are the same strings AddTitleToServiceList stored, so pmode here is one of
                // "Title", "Hymn" or "Bible".
                Utils.pmode = listView1.SelectedItems[0].SubItems[0].Text;
                Utils.title = listView1.SelectedItems[0].SubItems[1].Text;

                //Title
                if (Utils.pmode == "Title")
                {
                    // Title parts have no chorus rows, so the flag is cleared before the grid is
                    // filled from repoPath\title\Item.txt; SelectTitles then restores the title
                    // autocomplete and mode.
                    Utils.chorus = false;
                    PopulateVerseList();
                    SelectTitles();
                }

                //Hymn
                else if (Utils.pmode == "Hymn")
                {
                    // The result of GetHymnId is not used here; it is called for its effect on
                    // Utils state, and ChorusCount runs before LoadHymnVerses, which reads
                    // Utils.chorus to decide whether to add chorus rows.
                    Utils.GetHymnId(Utils.title);
                    Utils.ChorusCount();
                    LoadHymnVerses();
                    LoadHymnMp3();
                    SelectHymns();
                }

                //Bible
                else if (Utils.pmode == "Bible")
                {
                    string book = "";
                    string chapterverse = "";
                    // A title starting with a digit has a two-word book name, e.g. "1 John 3:16"
                    // gives book "1 John" and chapterverse "3:16", while "John 3:16" gives "John"
                    // and "3:16".
                    Match m = Regex.Match(Utils.title, @"^\d");
                    if (Utils.title.Length > 2 && m.Success)
                    {
                        book = Utils.title.Split()[0] + " " + Utils.title.Split()[1];
                    }
                    else
                    {
                        book = Utils.title.Split()[0];
                    }
                    // An unknown book returns at once, leaving the grid empty and the external
                    // display as it was.
                    int bookCount = Utils.GetBookCount(book);
                    if (bookCount < 1 ) { return; } //Verify...
                    Utils.book = book; //GOT IT!
                    Utils.GetBookId(book);
                    try
                    {
                        // Split() with no arguments splits on whitespace; a title too short for
                        // index 1 or 2, or a number that int.Parse rejects, throws and is caught
                        // by the bare catch below.
                        if (m.Success) { chapterverse = Utils.title.Split()[2]; }
                        else { chapterverse = Utils.title.Split()[1]; }
                        DataTable dts;
                        // "3:16-18" gives chapter 3 with verses 16 to 18, "3:16" gives chapter 3
                        // verse 16, and "3" gives all of chapter 3.
                        if (Utils.title.Contains(":") && Utils.title.Contains("-"))
                        {
                            Utils.chapterid = int.Parse(chapterverse.Split(':')[0]);
                            Utils.startvtextid = int.Parse(chapterverse.Split(':')[1].Split('-')[0]);
                            Utils.stopvtextid = int.Parse(chapterverse.Split(':')[1].Split('-')[1]);
                            dts = Utils.GetSelectedVersesInChapter(Utils.versionid, Utils.bookid, Utils.chapterid, Utils.startvtextid, Utils.stopvtextid);
                        }
                        else if (Utils.title.Contains(":"))
                        {
                            Utils.chapterid = int.Parse(chapterverse.Split(':')[0]);
                            Utils.vtextid = int.Parse(chapterverse.Split(':')[1]);
                            dts = Utils.GetOneVerseInChapter(Utils.versionid, Utils.bookid, Utils.chapterid, Utils.vtextid);
                        }
                        else
                        {
                            Utils.chapterid = int.Parse(chapterverse);
                            dts = Utils.GetAllVersesInChapter(Utils.versionid, Utils.bookid, Utils.chapterid);
                        }
                        // LoadBibleVerses clears and refills the grid, LoadKJVAudio sets audio
                        // only for version 1, and SelectBooks puts back the Bible autocomplete and
                        // mode.
                        LoadBibleVerses(dts);
                        LoadKJVAudio();
                        SelectBooks();
                    }
                    catch { return; }
                }

                //Reset external display
                if (frm.Visible) { frm.Hide(); btnProject.Text = "Project"; }
                
            }
        }

        //Up Display List
        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            // The move runs on the selected rows inside listView1 only; the order in the list is
            // the order of the service.
            Utils.MoveListViewItems(listView1, Utils.MoveDirection.Up);
        }

        //Down Display List
        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(listView1, Utils.MoveDirection.Down);
        }

        //Remove Display List
        private void btnRemoveItem_Click(object sender, EventArgs e)
        {
            // Only the first selected entry is removed, and ResetProps clears its grid rows, audio
            // and preview.
            if (listView1.SelectedItems.Count > 0)
            {
                listView1.SelectedItems[0].Remove();
                ResetProps();
            }
            try
            {
                // Selecting the new first entry fires SelectedIndexChanged, which loads it; on an
                // empty list Items[0] throws and the empty catch swallows it.
                listView1.Items[0].Selected = true;
                listView1.Select();
            }
            catch { }
        }
        
        //External Display
        private void externalDisplay()
        {
            // The second entry of Screen.AllScreens is taken as the projection screen; the window
            // is placed at its working area and maximized there.
            if (Screen.AllScreens.Length > 1)
            {
                frm.StartPosition = FormStartPosition.Manual;
                frm.Location = Screen.AllScreens[1].WorkingArea.Location;
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
                // The button text is the projection flag: the mode buttons refuse to switch while
                // it reads "Stop", and btnProject_Click uses it to choose between starting and
                // stopping.
                btnProject.Text = "Stop";
            }
            else
            {
                MessageBox.Show("No external display is available.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //GetVerse and Load HTML for a hymn
        private void Verse()
        {
            // The page centres its content both ways by making the body a table and the block a
            // middle-aligned table cell; the X-UA-Compatible tag asks the browser control for its
            // newest rendering mode.
            DataTable dt = Utils.GetHymnVerse(Utils.hid, Utils.vid);
            string content = "<!DOCTYPE HTML><html><meta http-equiv=X-UA-Compatible content='IE= edge'/><head><style>";
            content += "html, body { height: 100%; margin: 0; padding: 0; width: 100%;} body { display: table; }";
            content += ".my-block { text-align: center; display: table-cell; vertical-align: middle; } </style></head><body><div class='my-block'>";
            // Utils.vmax is the verse count set in LoadHymnVerses, so with 4 verses the fourth is
            // headed "Last Verse:" and verses 1 to 3 get "Verse n:".
            if (Utils.vid == Utils.vmax) { content += "<p><u>Last Verse:</u></p>"; }
            else {content += string.Format("<p><u>Verse {0}:</u></p>", Utils.vid); }
            // Each line of the verse becomes its own paragraph with no margin, keeping the lines
            // close together.
            foreach (DataRow dr in dt.Rows)
            {
                string vline = dr["VLine"].ToString();
                content += "<p style='margin: 0; padding: 0;'>" + vline + "</p>";
            }
            content += "</div></body></html>";
            webBrowser1.DocumentText = content;
        }
        
        //GetVerse for chorus and prepare HTML
        private void Chorus()
        {
            // Builds the same centred page as Verse, but headed "Chorus:" and with each chorus
            // line in italics.
            DataTable dt = Utils.GetChorusByHymnId(Utils.hid);
            string content = "<!DOCTYPE HTML><html><meta http-equiv=X-UA-Compatible content='IE= edge'/><head><style>";
            content += "html, body { height: 100%; margin: 0; padding: 0; width: 100%;} body { display: table; }";
            content += ".my-block { text-align: center; display: table-cell; vertical-align: middle; } </style></head><body><div class='my-block'>";
            content += "<p><u>Chorus:</u></p>";
            foreach (DataRow dr in dt.Rows)
            {
                string cline = dr["CLine"].ToString();
                content += "<p style='margin: 0; padding: 0;'><i>" + cline + "</i></p>";
            }
            content += "</div></body></html>";
            webBrowser1.DocumentText = content;
        }

        //Title Text Prepared nicely
        private void TitleVerse()
        {
            string content = "<!DOCTYPE HTML><html><meta http-equiv=X-UA-Compatible content='IE= edge'/><head><style>";
            content += "html, body { height: 100%; margin: 0; padding: 0; width: 100%; } body { display: table; }";
            content += ".my-block { text-align: center; display: table-cell; vertical-align: middle; } </style></head><body><div class='my-block'>";
            // A text without a newline goes into one paragraph; otherwise each line becomes a
            // paragraph.
            if (Utils.otext.Contains("\n"))
            {
                // The count of newlines is one less than the number of lines, so "a\nb\nc" has 2
                // matches and the loop runs for i = 0, 1 and 2.
                int splitCount = Regex.Matches(Utils.otext, "\n").Count;
                for (int i = 0; i <= splitCount; i++)
                {
                    content += "<p style='margin: 0; padding: 0;'>" + Utils.otext.Split('\n')[i] + "</p>";
                }
            }
            else
            {
                content += "<p style='margin: 0; padding: 0;'>" + Utils.otext + "</p>";
            }
            content += "</div></body></html>";
            webBrowser1.DocumentText = content;
        }

        //Getverse for Bible verse and load HTML
        private void ShowBibleVerse(int bookid, int chapterid, int verseId)
        {
            // The table must have at least one row, since Rows[0] is read; the verse text is also
            // stored in Utils.vtext for the second-screen window to use.
            DataTable dt = Utils.GetOneVerseInChapter(Utils.versionid, bookid, chapterid, verseId);
            Utils.vtext = dt.Rows[0]["Verse"].ToString();
            string content = "<!DOCTYPE HTML><html><meta http-equiv=X-UA-Compatible content='IE= edge'/><head><style>";
            content += "html, body { height: 100%; margin: 0; padding: 0; width: 100%;} body { display: table; }";
            content += ".my-block { text-align: center; display: table-cell; vertical-align: middle; } </style></head><body><div class='my-block'>";
            // The number shown is Utils.vtextid, not verseId; dataGridView1_SelectionChanged sets
            // Utils.vtextid to the same value it passes in.
            content += string.Format("<p style='padding-left: 15px; padding-right: 15px;'>{0}    {1}</p>", Utils.vtextid, Utils.vtext);
            content += "</div></body></html>";
            webBrowser1.DocumentText = content;
        }

        //Transparent
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Every DocumentText assignment replaces the page, so the body style is applied again
            // each time a document finishes loading; Utils.backcolor must be a colour name CSS
            // accepts, since the same value also colours the labels in ResetSkin.
            webBrowser1.Document.Body.Style = "filter: alpha(opacity=90); opacity: .9; background-color: " +
                Utils.backcolor + "; color: White; font-family: " + Utils.fontfamily + "; font-size: 12pt;";
        }

        //Loaod Hymn MPE
        private void LoadHymnMp3()
        {
            // Setting URL and then stopping leaves the hymn's audio loaded but silent until the
            // user presses play.
            string tmpPath = Path.Combine(Application.StartupPath, "TempMP3");
            // StartupPath\TempMP3\<hid>.mp3, which ExtractAudioArchive fills.
            string hymn_mp3_path = Path.Combine(tmpPath, Utils.hid.ToString() + ".mp3");
            Player1.URL = hymn_mp3_path;
            Player1.Ctlcontrols.stop();
        }

        //Load audio
        private void LoadKJVAudio()
        {
            // Only version id 1 has chapter audio; other versions leave the player as ResetProps
            // left it.
            if (Utils.versionid == 1)
            {
                //Ensure Chapter is two letters
                string chapter;
                // The chapter number is padded to two digits: 5 becomes "05", while 12 and 150
                // stay as they are.
                if (Utils.chapterid.ToString().Length < 2) { chapter = string.Format("0{0}", Utils.chapterid); }
                else { chapter = Utils.chapterid.ToString(); }

                // The online audio is used only when a connection is found; otherwise no audio is
                // set.
                if (Utils.CheckForInternetConnection())
                {
                    // Utils.book itself is overwritten with the title-cased name, e.g. "1 JOHN"
                    // becomes "1 John", and spaces are then encoded, giving "1%20John" for the
                    // address.
                    Utils.book = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(Utils.book.ToLower());
                    string book = Utils.book.Replace(" ", "%20");
                    // These single-chapter books use a file name with no chapter number; every
                    // other book gets the padded chapter appended.
                    if (book.Contains("Obadiah") || book.Contains("Philemon") || book.Contains("2%20John") || book.Contains("3%20John") || book.Contains("Jude"))
                    {
                        Player1.URL = string.Format("http://www.earnestlycontendingforthefaith.com/King%20James%20Bible%20Audio/{0}.mp3", book);
                    }
                    else
                    {
                        Player1.URL = string.Format("http://www.earnestlycontendingforthefaith.com/King%20James%20Bible%20Audio/{0}%20{1}.mp3", book, chapter);
                    }
                    Player1.Ctlcontrols.stop();
                }
            }
        }

        //Get Verse from Bible
        private void LoadBibleVerses(DataTable dt)
        {
            // ResetProps runs first, so the grid holds only the passage being loaded.
            ResetProps();
            SelectedItemLabel.Text = Utils.title; //show title            
            // One array is reused for every row because Rows.Add copies the values into the new
            // row's cells.
            string[] row = new string[2];
            foreach (DataRow verseRow in dt.Rows)
            {
                row[0] = verseRow["VerseId"].ToString();
                row[1] = verseRow["Verse"].ToString();
                dataGridView1.Rows.Add(row);
            }
        }

        //Get Verse for Hymn
        private void LoadHymnVerses()
        {
            // Clears the grid, then adds one row per verse keyed by its VId, with the verse's
            // lines joined by spaces.
            ResetProps();
            SelectedItemLabel.Text = Utils.title; //show title

            string[] row = new string[2];
            DataTable dt = Utils.GetVerseByHymnId(Utils.hid);
            // Assumes one row per verse in this table; Verse compares Utils.vid with this count to
            // label the last verse.
            Utils.vmax = dt.Rows.Count; //get the max verses
            foreach (DataRow v in dt.Rows)
            {
                string verse = "";
                int vid = int.Parse(v["VId"].ToString());
                DataTable dt1 = Utils.GetHymnVerse(Utils.hid, vid);
                foreach (DataRow dr in dt1.Rows)
                {
                    verse += " " + dr["VLine"].ToString();
                }

                row[0] = vid.ToString();
                row[1] = verse;
                dataGridView1.Rows.Add(row);

                // With a chorus, a "C" row follows every verse, so 3 verses give the rows 1, C, 2,
                // C, 3, C; the chorus is fetched again for each verse.
                if (Utils.chorus == true)
                {
                    string chorus = "";
                    DataTable dt2 = Utils.GetChorusByHymnId(Utils.hid);
                    foreach (DataRow dr in dt2.Rows)
                    {
                        chorus += " " + dr["CLine"].ToString();
                    }

                    row[0] = "C";
                    row[1] = chorus;
                    dataGridView1.Rows.Add(row);
                }
            }
        }

        //New Selected Item within datagridview
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Mono selects a row that Rows.Add is adding before it sets the row's values.
            if (dataGridView1.SelectedRows.Count > 0 && dataGridView1.SelectedRows[0].Cells[0].Value == null) { return; }
            // The first cell is the row's key: the part number for titles, a verse id or "C" for
            // hymns, and the verse number for Bible passages. A selection change with no selected
            // rows, as from Rows.Clear, does nothing.
            if (Utils.pmode == "Title" && dataGridView1.SelectedRows.Count > 0)
            {
                DataGridViewRow curRow = dataGridView1.SelectedRows[0];
                Utils.btype = curRow.Cells[0].Value.ToString();
                Utils.otext = curRow.Cells[1].Value.ToString();
                TitleVerse();
                frm.ReloadVerse();
            }

            //hymn
            else if (Utils.pmode == "Hymn" && dataGridView1.SelectedRows.Count > 0)
            {
                DataGridViewRow curRow = dataGridView1.SelectedRows[0];
                Utils.btype = curRow.Cells[0].Value.ToString();
                // "C" is the only non-numeric key in hymn mode; every other key is parsed as a
                // verse id into Utils.vid, which Verse reads.
                if (Utils.btype == "C") { Chorus(); } //load chorus
                else
                {
                    Utils.vid = int.Parse(Utils.btype);
                    Verse(); //load verse
                }
                frm.ReloadVerse();
            }

            if (Utils.pmode == "Bible" && dataGridView1.SelectedRows.Count > 0)
            {
                DataGridViewRow curRow = dataGridView1.SelectedRows[0];
                // The verse number is stored before ShowBibleVerse runs, because that method
                // prints Utils.vtextid as the verse number.
                Utils.vtextid = int.Parse(curRow.Cells[0].Value.ToString());
                ShowBibleVerse(Utils.bookid, Utils.chapterid, Utils.vtextid);
                frm.ReloadVerse();
            }
        }
        //reset Html for warning and recs
        private void ResetHTML(string msg)
        {
            // Used for status messages in the media modes; it also gives the preview a page, which
            // is what btnProject_Click checks before projecting.
            string content = "<!DOCTYPE HTML><html><meta http-equiv=X-UA-Compatible content='IE= edge'/><head><style>";
            content += "html, body { height: 100%; margin: 0; padding: 0; width: 100%;} body { display: table; }";
            content += ".my-block { text-align: center; display: table-cell; vertical-align: middle; } </style></head><body><div class='my-block'>";
            content += msg;
            content += "</div></body></html>";
            webBrowser1.DocumentText = content;
        }

        //function to reset all objects when different app mode is selected
        private void ResetProps()
        {
            // Called before every mode change and every loader, including inside LoadBibleVerses,
            // LoadHymnVerses and PopulateVerseList, so those loaders always start from an empty
            // grid and preview.
            dataGridView1.Rows.Clear();
            Player1.URL = fakePath;
            SelectedItemLabel.Text = "No Item Selected";
            webBrowser1.DocumentText = "";
            Utils.videoURL = "";//Security so that video does not play when external screen is open.!
        }

        //Add title only
        private void AddTitleToServiceList()
        {
            string[] row = new string[2];
            row[0] = Utils.pmode;
            // The title is stored title-cased, e.g. "amazing grace" becomes "Amazing Grace", and
            // this cased form is what listView1_SelectedIndexChanged later reads back.
            row[1] = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(Utils.title.ToLower());
            ListViewItem n_item = new ListViewItem(row);
            // Clearing first leaves only the new entry selected; selecting it fires
            // SelectedIndexChanged, which loads the entry through the same loaders the callers
            // use.
            listView1.SelectedItems.Clear();
            listView1.Items.Add(n_item);
            listView1.Items[listView1.Items.Count - 1].Selected = true;
            listView1.Select();
        }

        //Title 
        private void PopulateVerseList()
        {
            ResetProps();
            SelectedItemLabel.Text = Utils.title; //show title
            // A missing Item.txt makes the StreamReader throw; btnSearch_Click checks File.Exists
            // before calling here.
            string fPath = Path.Combine(repoPath, Utils.title, "Item.txt");
            string[] row = new string[2];
            oList = new List<TitleList> ();
            int i = 1;

            using (StreamReader file = new StreamReader(fPath))
            {
                string lines = file.ReadToEnd();
                // Parts are separated by a line starting with "@": "Verse one\n@Verse two" gives
                // two parts, and newlines inside a part stay for TitleVerse to turn into
                // paragraphs.
                string[] l = lines.Split(new string[] { "\n@" }, StringSplitOptions.None);
                foreach (var item in l)
                {
                    // Numbering starts at 1, the same as oList.itemId.
                    row[0] = i.ToString();
                    row[1] = item;
                    dataGridView1.Rows.Add(row);
                    oList.Add(new TitleList { itemId = i, itemText = item });
                    i++;
                }
            }
        }

        //Serach button click
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // An empty query does nothing; otherwise the preview is cleared and the query is
            // title-cased into Utils.title before the mode decides how it is looked up.
            if (txtSearch.Text == "") { return; }
            ResetProps();
            Utils.title = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(txtSearch.Text.ToLower());
            
            //Titles
            if (Utils.pmode == "Title")
            {
                // A title is found only when a folder of that name with an Item.txt exists under
                // repoPath; then it is added to the service list and its parts loaded.
                Utils.chorus = false;
                string filePath = Path.Combine(repoPath, Utils.title, "Item.txt");
                if (File.Exists(filePath))
                {
                    AddTitleToServiceList();//Add title to the service list
                    PopulateVerseList();
                }
                else { return; }
            }

            //Hymns
            if (Utils.pmode == "Hymn")
            {
                // The hymn lookup uses the raw text from the box, not the title-cased copy in
                // Utils.title.
                int hcount = Utils.GetHymnByTitle(txtSearch.Text).Rows.Count;
                if(hcount > 0)
                {
                    // ChorusCount must come before LoadHymnVerses, which reads Utils.chorus to
                    // decide whether to add chorus rows.
                    Utils.GetHymnId(txtSearch.Text);
                    Utils.ChorusCount();
                    AddTitleToServiceList();//Add title to the service list
                    LoadHymnVerses();//on first page load.
                    LoadHymnMp3();
                }
                else { return; }
            }

            //KJV
            if (Utils.pmode == "Bible")
            {
                //Book
                Utils.bookid = 0;
                // Both ids are zeroed first so a search that stops early keeps no book or chapter
                // from the previous search.
                Utils.chapterid = 0;
                string book = "";
                string chapterverse = "";
                Match m = Regex.Match(txtSearch.Text, @"^\d");
                // A book without its chapter, e.g. "John" or "1 John", finds nothing.
                if (txtSearch.Text.Split().Length < (m.Success ? 3 : 2)) { return; }
                // Same parsing as in listView1_SelectedIndexChanged: a leading digit means a
                // two-word book name, e.g. "2 Kings 5:3" gives book "2 Kings" and chapterverse
                // "5:3".
                if (txtSearch.Text.Length > 2 && m.Success)
                {
                    book = txtSearch.Text.Split()[0] + " " + txtSearch.Text.Split()[1];
                }
                else
                {
                    book = txtSearch.Text.Split()[0];
                }
                
                // A book not found in the database ends the search with nothing added.
                int bookCount = Utils.GetBookCount(book);
                if (bookCount < 1) { return; }//verify...
                Utils.book = book; //GOT IT!
                Utils.GetBookId(book);
                if (m.Success) { chapterverse = txtSearch.Text.Split()[2]; }
                else { chapterverse = txtSearch.Text.Split()[1]; }

                //Check for special chars
                try
                {
                    // A reference with both ":" and "-" is a range, one with ":" only is a single
                    // verse, and anything else is a whole chapter; any parse error is caught and
                    // the search ends quietly.
                    if (txtSearch.Text.Contains(":") && txtSearch.Text.Contains("-")) { FindVerseRange(chapterverse); }
                    else if (txtSearch.Text.Contains(":")) { FindSingleVerse(chapterverse); }
                    else { FindChapter(chapterverse); }
                    
                }
                catch { return; }

            }
            
        }

        //FindRange
        private void FindVerseRange(string chapterverse)
        {
            // "5:3-7" gives chapter 5, first verse 3 and last verse 7; only the last verse is
            // checked to exist before the range is read.
            Utils.chapterid = int.Parse(chapterverse.Split(':')[0]);
            Utils.startvtextid = int.Parse(chapterverse.Split(':')[1].Split('-')[0]);
            Utils.stopvtextid = int.Parse(chapterverse.Split(':')[1].Split('-')[1]);
            VerseExists = Utils.VerseExists(Utils.versionid, Utils.bookid, Utils.chapterid, Utils.stopvtextid);
            if (!VerseExists) { return; }
            DataTable dt = Utils.GetSelectedVersesInChapter(Utils.versionid, Utils.bookid, Utils.chapterid, Utils.startvtextid, Utils.stopvtextid);
            // The entry is added to the service list only when verses come back, so an invalid
            // reference adds nothing.
            if (dt.Rows.Count > 0) { AddTitleToServiceList(); LoadBibleVerses(dt); LoadKJVAudio(); }
        }
        
        //Find Single Verse
        private void FindSingleVerse(string chapterverse)
        {
            // "3:16" gives chapter 3 and verse 16; the entry is added only if that verse is found.
            Utils.chapterid = int.Parse(chapterverse.Split(':')[0]);
            Utils.vtextid = int.Parse(chapterverse.Split(':')[1]);                    
            DataTable dt = Utils.GetOneVerseInChapter(Utils.versionid, Utils.bookid, Utils.chapterid, Utils.vtextid);
             if (dt.Rows.Count > 0) { AddTitleToServiceList(); LoadBibleVerses(dt); LoadKJVAudio(); }
        }

        //Load Chapter
        private void FindChapter(string chapterverse)
        {
             // The whole text after the book must be a number, e.g. "3"; the entry is added only
             // if the chapter has verses.
             Utils.chapterid = int.Parse(chapterverse);
             DataTable dt = Utils.GetAllVersesInChapter(Utils.versionid, Utils.bookid, Utils.chapterid);
             if (dt.Rows.Count > 0) { AddTitleToServiceList(); LoadBibleVerses(dt); LoadKJVAudio(); }
        }

        //select Books 
        private void SelectBooks()
        {
            //Auto Complete
            string MyConString = Properties.Settings.Default.ConnSetting;
            // The autocomplete gets one "Book chapter:verse" entry for every verse row in the
            // table, e.g. "John 3:16".
            string Sql = "SELECT B.BName, V.ChapterID, V.VerseID FROM tblBibleVerse AS V INNER JOIN tblBook AS B ON V.BookID = B.BookID";
            SqlCeConnection MyConnection = new SqlCeConnection(MyConString);
            SqlCeCommand myCommand = new SqlCeCommand(Sql, MyConnection);
            // The connection is opened for the reader and closed once every row has been read.
            MyConnection.Open();
            SqlCeDataReader myReader = myCommand.ExecuteReader();
            AutoCompleteStringCollection books = new AutoCompleteStringCollection();
            while (myReader.Read())
            {
                books.Add(string.Format("{0} {1}:{2}", myReader.GetString(0), myReader.GetInt32(1), myReader.GetInt32(2)));
            }
            txtSearch.AutoCompleteCustomSource = books;
            MyConnection.Close();
            // Sets Bible mode and puts the hymn combo back on its placeholder of value 0, which
            // SelectionChangeCommitted does not react to.
            Utils.pmode = "Bible";
            searchGroupBox.Text = "Search Bible Passages";
            cboHymn.SelectedValue = 0;
            //disable hymn group
            HymnGroupBox.Enabled = false;
        }

        //select Hymns
        private void SelectHymns()
        {
            //Auto Complete
            string MyConString = Properties.Settings.Default.ConnSetting;
            // Fills the search autocomplete with every hymn title in the table.
            string Sql = "SELECT Title AS Hymn FROM tblHymn";
            SqlCeConnection MyConnection = new SqlCeConnection(MyConString);
            SqlCeCommand myCommand = new SqlCeCommand(Sql, MyConnection);
            MyConnection.Open();
            SqlCeDataReader myReader = myCommand.ExecuteReader();
            AutoCompleteStringCollection hymns = new AutoCompleteStringCollection();
            while (myReader.Read())
            {
                hymns.Add(myReader.GetString(0));
            }
            txtSearch.AutoCompleteCustomSource = hymns;
            MyConnection.Close();
            // Hymn mode is the only mode that enables the hymn combo box.
            Utils.pmode = "Hymn";
            searchGroupBox.Text = "Search Hymns";
            cboHymn.SelectedValue = 0;
            //enable hymn group
            HymnGroupBox.Enabled = true;
        }

        //Load Title
        private void SelectTitles()
        {
            // The autocomplete lists the folder names directly under repoPath; the folder must
            // exist or GetDirectories throws, which would stop Form1_Load.
            AutoCompleteStringCollection titles = new AutoCompleteStringCollection();
            string[] dirs = Directory.GetDirectories(repoPath);
            foreach (string x in dirs)
            {
                // FileInfo on a folder path is used only for Name, which is the last segment of
                // the path, e.g. the title folder's name.
                FileInfo fl = new FileInfo(x);
                titles.Add(fl.Name);
            }
            txtSearch.AutoCompleteCustomSource = titles;
            Utils.pmode = "Title";
            searchGroupBox.Text = "Search Titles";

            //disable hymn group
            HymnGroupBox.Enabled = false;
        }

        //Prevenet chars enter
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In the video and stream modes the search box swallows every typed character.
            if (Utils.pmode == "Video" || Utils.pmode == "Stream") { e.Handled = true; }
        }

        //For titles
        private void btnTitles_Click(object sender, EventArgs e)
        {
            // Mode buttons refuse to switch while projecting; otherwise they set the mode, clear
            // the preview and search text, stop any camera stream, clear the image, and load that
            // mode's autocomplete.
            if (btnProject.Text == "Stop") { MessageBox.Show("Stop projection before switching mode.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            Utils.pmode = "Title";
            ResetProps();
            //Clear search box.!
            txtSearch.Text = "";
            //Terminate camera stream here
            StopCamera();
            ClearImage();
            SelectTitles();

        }

        //For hymns
        private void btnHymns_Click(object sender, EventArgs e)
        {
            // Same steps as btnTitles_Click, ending with SelectHymns, which enables the hymn combo
            // box.
            if (btnProject.Text == "Stop") { MessageBox.Show("Stop projection before switching mode.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            Utils.pmode = "Hymn";
            ResetProps();
            ClearImage();
            //Clear search box.!
            txtSearch.Text = "";
            //Terminate camera stream here
            StopCamera();
            SelectHymns();
        }

        //For Bible
        private void btnBible_Click(object sender, EventArgs e)
        {
            // Same steps as btnTitles_Click, ending with SelectBooks for the Bible autocomplete.
            if (btnProject.Text == "Stop") { MessageBox.Show("Stop projection before switching mode.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            Utils.pmode = "Bible";
            ResetProps();
            ClearImage();
            //Clear search box.!
            txtSearch.Text = "";
            //Terminate camera stream here
            StopCamera();
            SelectBooks();
        }

        
        //Load Video
        private void btnLoadVideo_Click(object sender, EventArgs e)
        {
            // Video mode sets up no search; the chosen file goes into Utils.videoURL, which
            // ResetProps and stopping a projection clear again.
            if (btnProject.Text == "Stop") { MessageBox.Show("Stop projection before switching mode.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            Utils.pmode = "Video";
            ResetProps();
            ClearImage();
            //Disable searchTitle when video is selected.
            txtSearch.Text = "";
            // The hymn combo goes back to its placeholder and is disabled, as in every non-hymn
            // mode.
            cboHymn.SelectedValue = 0;
            HymnGroupBox.Enabled = false;
            //Terminate camera stream here
            StopCamera();
            
            using (OpenFileDialog selectFileDialog = new OpenFileDialog())
            {
                selectFileDialog.Filter = "MP4 Video Files|*.mp4";
                if (selectFileDialog.ShowDialog() == DialogResult.OK)
                {
                    Utils.videoURL = selectFileDialog.FileName;
                    Player1.URL = Utils.videoURL;
                    // The play rate comes from the settings string Utils.playerRate, parsed with
                    // the current culture's number format.
                    Player1.settings.rate = double.Parse(Utils.playerRate);
                    ResetHTML("Preview video in the Windows media player below. Stop preview before projection.");
                    // Loading and then stopping leaves the video ready but not playing, so it can
                    // be previewed before projection.
                    Player1.Ctlcontrols.stop();
                }
            }
        }

        //Open Image files
        private void btnShowImage_Click(object sender, EventArgs e)
        {
            // Image mode shows the chosen picture in the picture box instead of the browser.
            if (btnProject.Text == "Stop") { MessageBox.Show("Stop projection before switching mode.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            Utils.pmode = "Image";
            ResetProps();
            //Disable searchTitle when image is selected.
            txtSearch.Text = "";
            cboHymn.SelectedValue = 0;
            HymnGroupBox.Enabled = false;
            //Terminate camera stream here
            StopCamera();

            using (OpenFileDialog selectFileDialog = new OpenFileDialog())
            {
                selectFileDialog.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.gif, *.png) | *.jpg; *.jpeg; *.jpe; *.gif; *.png";
                if (selectFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The status page gives the hidden browser a page, which btnProject_Click
                    // requires before it will project.
                    ResetHTML("Image stream loaded successfully and can be projected.");
                    webBrowser1.Visible = false;
                    picBox.Visible = true;
                    Utils.imagePath = selectFileDialog.FileName;
                    // Image.FromFile keeps the file open until the image is disposed, which
                    // ClearImage does.
                    picBox.Image = Image.FromFile(Utils.imagePath);
                }
            }
        }

        //Load Video Stream
        private void btnStream_Click(object sender, EventArgs e)
        {
            // A stream can only be chosen when not projecting; the address is read from
            // Utils.streamURL after the dialog returns OK.
            if (btnProject.Text == "Stop") { MessageBox.Show("Stop projection before switching mode.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            VideoIPForm videoIPForm = new VideoIPForm();
            DialogResult dr = videoIPForm.ShowDialog();
            if (dr != DialogResult.OK) { return; }
            // If the address is rejected while the new stream is created or started, a message is
            // shown and the mode stays as it was.
            try
            {
                // A stream already running is stopped before another takes its place.
                Utils.stream.Stop();
                Utils.stream = new AForge.Video.MJPEGStream(Utils.streamURL);
                // Every decoded frame raises NewFrame on the stream's own thread; cam_NewFrame
                // copies it to the picture box.
                Utils.stream.NewFrame += cam_NewFrame;
                Utils.stream.Start();
            }
            catch
            {
                MessageBox.Show("Incorrect Video Stream. Please check and retry.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            
            // The mode changes to Stream only after the stream has started.
            Utils.pmode = "Stream";
            ResetProps();
            ClearImage();
            //Disable searchTitle when image is selected.
            txtSearch.Text = "";
            cboHymn.SelectedValue = 0;
            HymnGroupBox.Enabled = false;
            ResetHTML("Video stream loaded successfully and can be projected.");
            webBrowser1.Visible = false;
            picBox.Visible = true;
        }

        //Load new frame for live camera
        void cam_NewFrame(object sender, AForge.Video.NewFrameEventArgs eventArgs)
        {
            // The frame belongs to the stream and is only valid during the event, so a copy is
            // kept for the picture box. It is shown on the UI thread, and the frame it replaces is
            // released.
            Bitmap img = (Bitmap)eventArgs.Frame.Clone();
            // BeginInvoke queues the update on the UI thread without making the stream thread wait
            // for it.
            BeginInvoke(new Action(() =>
            {
                Image old = picBox.Image;
                picBox.Image = img;
                if (old != null) { old.Dispose(); }
            }));
        }

        //clear image
        private void ClearImage()
        {
            // Clears the stored image path, then shows the browser again in place of the picture
            // box.
            Utils.imagePath = "";
            // The picture or frame shown so far is released, which also frees an image's file.
            Image old = picBox.Image;
            picBox.Image = null;
            if (old != null) { old.Dispose(); }
            // Update repaints the now empty picture box at once, before it is hidden.
            picBox.Update();
            picBox.Visible = false;
            webBrowser1.Visible = true;
        }

        //Stop camera stream
        private void StopCamera()
        {
            // Does nothing when no stream is running; otherwise it stops the stream and puts back
            // the browser with an empty centred page.
            if (Utils.stream.IsRunning)
            {
                Utils.stream.Stop();
                webBrowser1.Visible = true;
                picBox.Visible = false;
                ResetHTML("");
            }
        }

        //Hymn combo selection changed
        private void cboHymn_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for a choice made by the user, not when code
            // sets SelectedValue to 0; the placeholder value 0 is skipped, and the cast unboxes,
            // so the Id column must hold Int32 values.
            if (cboHymn.SelectedValue != null && (int)cboHymn.SelectedValue > 0)
            {
                // The hymn id and the title-cased title are stored before the entry is added,
                // since adding it fires the service list handler that reads Utils.title.
                Utils.hid = (int)cboHymn.SelectedValue;
                Utils.title = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(Utils.GetHymn(Utils.hid).ToLower());
                AddTitleToServiceList();
                Utils.ChorusCount();
                LoadHymnVerses();
                LoadHymnMp3();
            }
        }

        //Use skin defined within appsettings
        private void ResetSkin()
        {
            // Every header label gets white text on the settings colour; Color.FromName takes a
            // known colour name, and the same value is used in the preview CSS.
            AddLabel.ForeColor = Color.White;
            AddLabel.BackColor = Color.FromName(Utils.backcolor);

            SelectedItemLabel.ForeColor = Color.White;
            SelectedItemLabel.BackColor = Color.FromName(Utils.backcolor);

            PreviewLabel.ForeColor = Color.White;
            PreviewLabel.BackColor = Color.FromName(Utils.backcolor);

            ServiceListLabel.ForeColor = Color.White;
            ServiceListLabel.BackColor = Color.FromName(Utils.backcolor);
        }

        //Extract Archived Audio
        private void ExtractAudioArchive(string zipPath)
        {
            // Runs on the worker thread started by btnImportAudioPlugin_Click; SetLoading shows
            // the wait form through Invoke.
            SetLoading(true);
            string tmpPath = Path.Combine(Application.StartupPath, "TempMP3");
            using (ZipFile zip = ZipFile.Read(zipPath))
            {
                zip.Password = "ARCHIVE_PASSWORD";
                // Every entry goes into TempMP3 and replaces a file of the same name; LoadHymnMp3
                // looks there for <hymn id>.mp3.
                zip.ExtractAll(tmpPath, ExtractExistingFileAction.OverwriteSilently);
            }
            SetLoading(false);            
        }

        //Set loading...
        private void SetLoading(bool displayLoader)
        {
            // Called from worker threads, so Invoke runs the change on the UI thread and holds the
            // worker until it is done.
            if (displayLoader)
            {
                Invoke(new Action(() =>
                {
                    Cursor = Cursors.WaitCursor;
                    wfrm.Show();
                }));
            }
            else
            {
                Invoke(new Action(() =>
                {
                    Cursor = Cursors.Default;
                    wfrm.Hide();
                }));
            }
        }

        //Write New Bible Version
        private void WriteBibleVersion(string destPath)
        {
            // Runs on the worker thread started by btnImportBibleVersion_Click, after the plugin
            // archive has been moved into the startup folder.
            SetLoading(true);
            using (ZipFile zip = ZipFile.Read(destPath))
            {
                foreach (ZipEntry file in zip.Entries)
                {
                    // Each entry is extracted into the startup folder, where the script file is
                    // then read from.
                    file.ExtractWithPassword(Application.StartupPath, "ARCHIVE_PASSWORD");
                    // The script path comes from the archive path: every "zip" is replaced by
                    // "sql", and Path.Combine returns an already rooted second path unchanged,
                    // e.g. "...\\KJV Plugin.zip" becomes "...\\KJV Plugin.sql".
                    string ftemp = destPath.Split('/').Last();
                    string fSQLtemp = ftemp.Replace("zip", "sql");
                    string fSQLPath = Path.Combine(Application.StartupPath, fSQLtemp);
                    try
                    {
                        using (SqlCeConnection myConnection = new SqlCeConnection(Properties.Settings.Default.ConnSetting))
                        {
                            myConnection.Open();
                            string script = File.ReadAllText(fSQLPath);
                            // split script on GO command
                            IEnumerable<string> commandStrings = Regex.Split(script, @"^\s*GO\s*$",
                                                     RegexOptions.Multiline | RegexOptions.IgnoreCase);

                            // The script is split on lines holding only GO and each non-blank
                            // piece runs as its own command, because a SQL Server Compact command
                            // runs one statement.
                            foreach (string commandString in commandStrings)
                            {
                                if (commandString.Trim() != "")
                                {
                                    new SqlCeCommand(commandString, myConnection).ExecuteNonQuery();
                                }
                            }
                            myConnection.Close();
                        }
                        SetLoading(false); 
                        MessageBox.Show("New Bible version added successfully.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (SqlCeException)
                    {
                        SetLoading(false);
                        MessageBox.Show("This version is already installed.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

            }
        }

        //Delete the unwanted chinks....
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Deletes from the startup folder the plugin archives moved there by
            // btnImportBibleVersion_Click and the .sql scripts extracted from them.
            DirectoryInfo di = new DirectoryInfo(Application.StartupPath);
            foreach (FileInfo file in di.GetFiles())
            {
                if(file.Name.Contains("Plugin") || file.FullName.EndsWith(".sql")) file.Delete();
            }
        }

        //Project
        private void btnProject_Click(object sender, EventArgs e)
        {
            // The button text decides the action: "Project" shows the second-screen window,
            // anything else stops the projection.
            if(btnProject.Text == "Project")
            {
                // An empty preview means nothing is selected, so there is nothing to project.
                if (webBrowser1.DocumentText == "" )
                {
                    MessageBox.Show("Please select an item to project.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // ReloadVerse runs before externalDisplay so the window opens showing the
                    // current preview.
                    if (Screen.AllScreens.Length > 1) { frm.ReloadVerse(); externalDisplay(); }
                    else
                    {
                        MessageBox.Show("No external display is available.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                //Modify Security
                frm.Hide();               
                // Stopping a video projection reloads the window with Utils.videoURL cleared,
                // stops Utils.wmPlayer and drops the local preview video.
                if (Utils.pmode == "Video") 
                {
                    frm.ReloadVerse();
                    Utils.videoURL = "";
                    ResetHTML("Video unloaded and can no longer be projected.");
                    Utils.wmPlayer.Ctlcontrols.stop();
                    Player1.URL = fakePath;
                }
                // A camera stream is stopped as well; other modes only hide the window.
                if (Utils.pmode == "Stream") { StopCamera(); }
                btnProject.Text = "Project";
            }
        }

        //Open settings
        private void btnSetting_Click(object sender, EventArgs e)
        {
            // Only an OK result applies the new settings: the preview is cleared, the settings are
            // read again and the labels recoloured.
            Settings optSetting = new Settings();
            if(optSetting.ShowDialog() == DialogResult.OK)
            {
                ResetProps();
                Utils.ReadAppSetting();
                ResetSkin();
            }
        }
        

        //Titles form
        private void btnManageTitles_Click(object sender, EventArgs e)
        {
            // Titles added in this dialog appear in the search autocomplete only after
            // SelectTitles runs again, e.g. when the Title button is clicked.
            Titles titles = new Titles();
            titles.ShowDialog();
        }

        //Export titles
        private void btnExportTitles_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            DialogResult result = folderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string selectedPath = folderBrowserDialog.SelectedPath;
                // The archive is built on a worker thread, and the chosen path is captured by the
                // lambda.
                Thread trd = new Thread(() => ExtractTitlesForExport(selectedPath));
                trd.Start();
            }
        }

        //Import titles
        private void btnImportTitles_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog selectFileDialog = new OpenFileDialog())
            {
                selectFileDialog.Filter = "Compressed Folders|*.zip";
                if (selectFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The titles are extracted on a worker thread, which reads the file name from
                    // the dialog.
                    Thread trd = new Thread(() => ExtractTitlesForImport(selectFileDialog.FileName));
                    trd.Start();
                }
            }
        }

        //Archive titles for export
        private void ExtractTitlesForExport(string destPath)
        {
            // Zips the title folders under UserRepo into ExportedTitles.zip in the chosen folder,
            // with each title folder at the root of the archive.
            SetLoading(true);
            string titlesPath = Path.Combine(Application.StartupPath, "UserRepo");
            string zipPath = Path.Combine(destPath, "ExportedTitles.zip");
            // CreateFromDirectory throws if ExportedTitles.zip already exists in the chosen
            // folder, so an earlier export there is replaced.
            File.Delete(zipPath);
            System.IO.Compression.ZipFile.CreateFromDirectory(titlesPath, zipPath);
            SetLoading(false);
        }

        //Extract imported titles
        private void ExtractTitlesForImport(string zipPath)
        {
            // Extracts the archive into UserRepo, replacing title files of the same name;
            // SelectTitles picks up new folders the next time it runs.
            SetLoading(true);
            string titlesPath = Path.Combine(Application.StartupPath, "UserRepo");
            using (ZipFile zip = ZipFile.Read(zipPath))
            {
                zip.ExtractAll(titlesPath, ExtractExistingFileAction.OverwriteSilently);
            }
            SetLoading(false);
        }
        
        //Import audio
        private void btnImportAudioPlugin_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog selectFileDialog = new OpenFileDialog())
            {
                selectFileDialog.Filter = "Compressed Folders|*.zip";
                if (selectFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The audio archive is extracted on a worker thread while the wait form shows.
                    Thread trd = new Thread(() => ExtractAudioArchive(selectFileDialog.FileName));
                    trd.Start();
                }
            }
        }
        
        //Import New Bible Version
        private void btnImportBibleVersion_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog selectFileDialog = new OpenFileDialog())
            {
                selectFileDialog.Filter = "Compressed Folders|*.zip";
                if (selectFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string readFilePath = selectFileDialog.FileName;
                    FileInfo fileInfo = new FileInfo(readFilePath);
                    // Only a file whose name contains "Plugin" is accepted as a Bible version
                    // plugin.
                    if (!fileInfo.Name.Contains("Plugin"))
                    {
                        MessageBox.Show("This is not a Bible Version Plugin. Please check and try again.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    string destPath = Path.Combine(Application.StartupPath, fileInfo.Name);
                    // The file is moved, not copied, into the startup folder, where
                    // Form1_FormClosing later deletes it; MoveTo throws if a file of that name is
                    // already there.
                    fileInfo.MoveTo(destPath);
                    Thread trd = new Thread(() => WriteBibleVersion(destPath));
                    trd.Start();
                }
            }
        }

        //Exit form
        private void btnExitApplication_Click(object sender, EventArgs e)
        {
            // Ends the message loop for every form of the application.
            Application.Exit();
        }

        //Help
        private void helpGettingStarted_Click(object sender, EventArgs e)
        {
            // The help file is looked for in the startup folder.
            string path = Path.Combine(Application.StartupPath, "LWHelp.chm");
            Help.ShowHelp(this, path);
        }

        //Help
        private void helpYouTubeChannel_Click(object sender, EventArgs e)
        {
            // Opens the help channel page in the default browser.
            Process.Start("https://www.youtube.com/channel/CHANNEL_ID/");
        }

        //Help About
        private void helpAboutZennoVio_Click(object sender, EventArgs e)
        {
            // The about box is modal, so the main window waits until it closes.
            AboutBox ab = new AboutBox();
            ab.ShowDialog();
        }
    }
}
