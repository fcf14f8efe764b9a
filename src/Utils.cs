/*
 * Static helpers shared across the application. Most methods open a new SQL Server Compact
 * connection from the ConnSetting application setting and run one parameterized query. They then
 * either return the rows as a DataTable or write the result into the class's static fields, such
 * as hid, bookid and the display settings. Those fields are shared state, so order matters:
 * ChorusCount reads hid, which GetHymnId (or another caller) must set first. The remaining helpers
 * test internet access, shift selected ListView items up or down, and turn the public IP address's
 * country code into an English country name.
 */
using AForge.Video;
using System.Drawing;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Data;
using System;
using System.Globalization;
using System.Web.Script.Serialization;
using AxWMPLib;
using System.Net;
using Microsoft.Win32;
using System.IO.Compression;

namespace ZennoVio
{
    /// <summary>
    /// Every field and method here is static, so a value written by one caller is seen by all
    /// others.
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// Hymn id read by ChorusCount; GetHymnId replaces it only when a title matches.
        /// </summary>
        public static int hid;
        public static string title;
        /// <summary>
        /// Holds the result of the most recent ChorusCount call.
        /// </summary>
        public static bool chorus;
        public static int vmax = 0;
        public static int vid;
        public static string btype;
        /// <summary>
        /// backcolor, fontfamily, fontsize, versionid and playerRate are filled by ReadAppSetting
        /// from settings row 1, with fontsize and playerRate kept as the strings stored in the
        /// table.
        /// </summary>
        public static string backcolor;
        public static string fontfamily;
        public static string fontsize;
        public static int versionid;
        public static string book;
        public static int chapterid;
        public static int vtextid;
        public static int startvtextid;
        public static int stopvtextid;
        /// <summary>
        /// Starts at -1 and is replaced only by GetBookId on a matching book name, so -1 means no
        /// book has been found yet.
        /// </summary>
        public static int bookid = -1;
        public static string vtext;
        public static int bookcount = 0;
        public static string otext = "";
        public static string pmode;
        public static string playerRate = "1.0";
        public static string videoURL;
        public static string streamURL = "http://192.168.1.45:1024/";
        public static string imagePath;
        public static MJPEGStream stream;
        /// <summary>
        /// Created by a static field initializer, so the first use of Utils also constructs this
        /// media player control.
        /// </summary>
        public static AxWindowsMediaPlayer wmPlayer = new AxWMPLib.AxWindowsMediaPlayer();

        /// <summary>
        /// Reports whether tblChorus has any row whose Id equals the shared hid, storing the answer
        /// in chorus as well as returning it.
        /// </summary>
        public static bool ChorusCount()
        {
            // Reset first so that a true left over from the previous hymn cannot survive a hymn
            // that has no chorus.
            chorus = false;

            int rowCount = 0;
            DataTable dt = new DataTable();
            string conditions = "SELECT * FROM tblChorus WHERE Id = @0";
            SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting);

            // Create the command and set its properties
            SqlCeCommand command = new SqlCeCommand(conditions, connection);
            // Reads the static hid, not a parameter, so hid must already point at the wanted hymn.
            command.Parameters.AddWithValue("@0", hid);

            // Open the connection and execute the reader

            connection.Open();
            SqlCeDataReader reader = command.ExecuteReader();
            // Loading the reader into a DataTable is what makes a row count available; a data
            // reader on its own does not give one.
            dt.Load(reader);
            rowCount = dt.Rows.Count;
            if (rowCount > 0)
            {
                chorus = true;
            }

            connection.Close();
            return chorus;
        }

        /// <summary>
        /// Copies the settings row with Id 1 into the static display fields. If that row is
        /// missing, the loop never runs and the fields keep their current values. GetString and
        /// GetInt32 require the columns to hold text and an integer respectively.
        /// </summary>
        public static void ReadAppSetting()
        {
            // query the database

            string conditions = "SELECT BackColour, FontFamily, FontSize, VersionID, PlayRate FROM tblSettings WHERE Id = 1";

            SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting);

            // Create the command and set its properties
            SqlCeCommand command = new SqlCeCommand(conditions, connection);

            // Open the connection and execute the reader
            connection.Open();

            SqlCeDataReader dr = command.ExecuteReader();
            // Should several rows match, each overwrites the fields, so the last row read wins.
            while (dr.Read())
            {
                backcolor = dr.GetString(0);
                fontfamily = dr.GetString(1);
                fontsize = dr.GetString(2);
                versionid = dr.GetInt32(3);
                playerRate = dr.GetString(4);
            }

            connection.Close();
        }

        /// <summary>
        /// Writes the given values to settings row 1, the same row ReadAppSetting reads. The static
        /// fields are not updated here, so ReadAppSetting must run again if they need to reflect
        /// the change.
        /// </summary>
        public static void UpdateAppSettings(string backcol, string ffamily, string fsize, int versionId, string playRate)
        {
            // query the database

            using (SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting))
            {
                connection.Open();

                SqlCeCommand cmd = new SqlCeCommand("UPDATE tblSettings SET BackColour = @0, FontFamily = @1, FontSize = @2, VersionID = @3, PlayRate = @4 WHERE Id = @5", connection);

                cmd.Parameters.AddWithValue("@0", backcol);
                cmd.Parameters.AddWithValue("@1", ffamily);
                cmd.Parameters.AddWithValue("@2", fsize);
                cmd.Parameters.AddWithValue("@3", versionId);
                cmd.Parameters.AddWithValue("@4", playRate);
                // The row Id is fixed at 1 to match the row ReadAppSetting reads.
                cmd.Parameters.AddWithValue("@5", 1);

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // A failed update is shown in a message box rather than thrown, so the caller
                    // gets no signal from this method about whether the write took effect.
                    MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                cmd.Dispose();
                connection.Close();
            }
        }

        /// <summary>
        /// Returns every row and column of tblVersion.
        /// </summary>
        public static DataTable GetVersions()
        {
            DataTable dt = new DataTable();
            SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting);
            SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM tblVersion", connection);

            connection.Open();
            dt.Load(cmd.ExecuteReader());
            connection.Close();

            return dt;
        }

        public static DataTable GetHymns()
        {
            DataTable dt = new DataTable();
            SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting);
            // Builds the display column IdTitle by turning the Id into text and putting it before
            // the title; for example, Id 12 with title Hope gives "12 Hope".
            SqlCeCommand cmd = new SqlCeCommand("SELECT Id, CONVERT(NVarchar (10), Id) + ' ' + Title AS IdTitle FROM tblHymn", connection);

            connection.Open();
            dt.Load(cmd.ExecuteReader());
            connection.Close();

            return dt;
        }

        /// <summary>
        /// Returns an empty string when no hymn has the given Id; if more than one row matched,
        /// only the first one read is used.
        /// </summary>
        public static string GetHymn(int Id)
        {
            string hymnTitle = "";
            SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting);
            SqlCeCommand cmd = new SqlCeCommand("SELECT Title FROM tblHymn WHERE Id = @0", connection);
            cmd.Parameters.AddWithValue("@0", Id);

            connection.Open();
            SqlCeDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                hymnTitle = dr.GetString(0);
            }
            connection.Close();

            return hymnTitle;
        }

        /// <summary>
        /// Returns the tblHymnVerse rows whose Id equals the argument.
        /// </summary>
        public static DataTable GetVerseByHymnId(int Id)
        {
            DataTable dt = new DataTable();
            SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting);
            SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM tblHymnVerse WHERE Id = @0", connection);
            cmd.Parameters.AddWithValue("@0", Id);

            connection.Open();
            dt.Load(cmd.ExecuteReader());
            connection.Close();

            return dt;
        }

        /// <summary>
        /// Returns the tblVerse rows matching both the Id and the VId arguments.
        /// </summary>
        public static DataTable GetHymnVerse(int Id, int VId)
        {
            DataTable dt = new DataTable();
            SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting);
            SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM tblVerse WHERE Id = @0 AND VId = @1", connection);
            cmd.Parameters.AddWithValue("@0", Id);
            cmd.Parameters.AddWithValue("@1", VId);

            connection.Open();
            dt.Load(cmd.ExecuteReader());
            connection.Close();

            return dt;
        }

        /// <summary>
        /// Runs the same query as ChorusCount but takes the Id as an argument and returns the rows
        /// themselves.
        /// </summary>
        public static DataTable GetChorusByHymnId(int Id)
        {
            DataTable dt = new DataTable();
            SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting);
            SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM tblChorus WHERE Id = @0", connection);
            cmd.Parameters.AddWithValue("@0", Id);

            connection.Open();
            dt.Load(cmd.ExecuteReader());
            connection.Close();

            return dt;
        }

        /// <summary>
        /// Matches Title by equality with the argument.
        /// </summary>
        public static DataTable GetHymnByTitle(string title)
        {
            DataTable dt = new DataTable();
            string conditions = "SELECT * FROM tblHymn WHERE Title = @0";
            SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting);

            SqlCeCommand cmd = new SqlCeCommand(conditions, connection);
            cmd.Parameters.AddWithValue("@0", title);

            connection.Open();
            dt.Load(cmd.ExecuteReader());
            connection.Close();

            return dt;
        }

        /// <summary>
        /// Sets hid to the Id of the first tblHymn row whose Title equals the argument. Nothing is
        /// returned, and on no match or any exception hid keeps its previous value. A caller can
        /// therefore end up using the id of an earlier hymn.
        /// </summary>
        public static void GetHymnId(string title)
        {
            // query the database

            using (SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting))
            {
                SqlCeDataAdapter da = new SqlCeDataAdapter();
                DataSet ds = new DataSet();

                string conditions = "SELECT * FROM tblHymn WHERE Title = @0";

                try
                {
                    connection.Open();

                    SqlCeCommand cmd = new SqlCeCommand(conditions, connection);
                    cmd.Parameters.AddWithValue("@0", title);
                    da.SelectCommand = cmd;
                    da.Fill(ds);
                    da.Dispose();
                    cmd.Dispose();
                    connection.Close();

                    int rowCount = ds.Tables[0].Rows.Count;

                    if (rowCount > 0)
                    {
                        // The Id value is converted to text and parsed back into an int.
                        hid = int.Parse(ds.Tables[0].Rows[0]["Id"].ToString());
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sets bookid to the BookID of the first tblBook row whose BName equals the argument. On
        /// no match or any exception, bookid keeps its previous value, which is -1 if no book has
        /// been found before.
        /// </summary>
        public static void GetBookId(string bookname)
        {
            // query the database

            using (SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting))
            {
                SqlCeDataAdapter da = new SqlCeDataAdapter();
                DataSet ds = new DataSet();

                string conditions = "SELECT * FROM tblBook WHERE BName = @0";

                try
                {
                    connection.Open();
                    SqlCeCommand cmd = new SqlCeCommand(conditions, connection);
                    cmd.Parameters.AddWithValue("@0", bookname);
                    da.SelectCommand = cmd;
                    da.Fill(ds);
                    da.Dispose();
                    cmd.Dispose();
                    connection.Close();

                    int rowCount = ds.Tables[0].Rows.Count;

                    if (rowCount > 0)
                    {
                        bookid = int.Parse(ds.Tables[0].Rows[0]["BookID"].ToString());
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns how many tblBook rows have BName equal to the argument. The result is 0 both
        /// when nothing matches and when any exception occurs, because the catch leaves rowCount at
        /// its initial value.
        /// </summary>
        public static int GetBookCount(string bookname)
        {
            int rowCount = 0;
            // query the database

            using (SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting))
            {
                SqlCeDataAdapter da = new SqlCeDataAdapter();
                DataSet ds = new DataSet();

                string conditions = "SELECT * FROM tblBook WHERE BName = @0";

                try
                {
                    connection.Open();
                    SqlCeCommand cmd = new SqlCeCommand(conditions, connection);
                    cmd.Parameters.AddWithValue("@0", bookname);
                    da.SelectCommand = cmd;
                    da.Fill(ds);
                    da.Dispose();
                    cmd.Dispose();
                    connection.Close();

                    rowCount = ds.Tables[0].Rows.Count;


                }
                catch
                {
                }
            }

            return rowCount;
        }

        /// <summary>
        /// Returns every verse of one chapter for the given version and book.
        /// </summary>
        public static DataTable GetAllVersesInChapter(int VersionId, int BookId, int ChapterId)
        {
            DataTable dt = new DataTable();
            SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting);
            SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM tblBibleVerse WHERE VersionID = @0 AND BookID = @1 AND ChapterID = @2", connection);
            cmd.Parameters.AddWithValue("@0", VersionId);
            cmd.Parameters.AddWithValue("@1", BookId);
            cmd.Parameters.AddWithValue("@2", ChapterId);

            connection.Open();
            dt.Load(cmd.ExecuteReader());
            connection.Close();

            return dt;
        }

        public static DataTable GetSelectedVersesInChapter(int VersionId, int BookId, int ChapterId, int StartVerseId, int StopVerseId)
        {
            DataTable dt = new DataTable();
            SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting);
            // BETWEEN includes both ends, so a start of 3 and a stop of 5 returns verses 3, 4 and
            // 5; a start greater than the stop returns no rows.
            SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM tblBibleVerse WHERE VersionID = @0 AND BookID = @1 AND ChapterID = @2 AND (VerseID BETWEEN @3 AND @4)", connection);
            cmd.Parameters.AddWithValue("@0", VersionId);
            cmd.Parameters.AddWithValue("@1", BookId);
            cmd.Parameters.AddWithValue("@2", ChapterId);
            cmd.Parameters.AddWithValue("@3", StartVerseId);
            cmd.Parameters.AddWithValue("@4", StopVerseId);

            connection.Open();
            dt.Load(cmd.ExecuteReader());
            connection.Close();

            return dt;
        }

        /// <summary>
        /// Returns the row or rows for a single verse, or an empty table when there is no match.
        /// </summary>
        public static DataTable GetOneVerseInChapter(int VersionId, int BookId, int ChapterId, int VerseId)
        {
            DataTable dt = new DataTable();
            SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting);
            SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM tblBibleVerse WHERE VersionID = @0 AND BookID = @1 AND ChapterID = @2 AND VerseID = @3", connection);
            cmd.Parameters.AddWithValue("@0", VersionId);
            cmd.Parameters.AddWithValue("@1", BookId);
            cmd.Parameters.AddWithValue("@2", ChapterId);
            cmd.Parameters.AddWithValue("@3", VerseId);

            connection.Open();
            dt.Load(cmd.ExecuteReader());
            connection.Close();

            return dt;
        }

        /// <summary>
        /// Runs the same lookup as GetOneVerseInChapter but only reports whether a row exists; both
        /// a miss and any exception give false.
        /// </summary>
        public static bool VerseExists(int versionId, int bookId, int chapterId, int verseId)
        {
            bool verseFound = false;
            // query the database

            using (SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.ConnSetting))
            {
                SqlCeDataAdapter da = new SqlCeDataAdapter();
                DataSet ds = new DataSet();

                string conditions = "SELECT * FROM tblBibleVerse WHERE VersionID = @0 AND BookID = @1 AND ChapterID = @2 AND VerseID = @3";

                try
                {
                    connection.Open();
                    SqlCeCommand cmd = new SqlCeCommand(conditions, connection);
                    cmd.Parameters.AddWithValue("@0", versionId);
                    cmd.Parameters.AddWithValue("@1", bookId);
                    cmd.Parameters.AddWithValue("@2", chapterId);
                    cmd.Parameters.AddWithValue("@3", verseId);
                    da.SelectCommand = cmd;
                    da.Fill(ds);
                    da.Dispose();
                    cmd.Dispose();
                    connection.Close();

                    int rowCount = ds.Tables[0].Rows.Count;

                    if (rowCount > 0)
                    {
                        verseFound = true;
                    }
                }
                catch
                {
                }
            }

            return verseFound;
        }

        /// <summary>
        /// Treats a successfully opened response stream from a fixed web address as proof of
        /// connectivity; any exception, whatever its cause, gives false.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                {
                    using (var stream = client.OpenRead("http://www.google.com"))
                    {
                        // Returning from inside the using blocks still disposes the stream and the
                        // client.
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// These values are the index offsets MoveListViewItems adds: -1 moves an item one row up
        /// and +1 one row down.
        /// </summary>
        public enum MoveDirection
        {
            Up = -1,
            Down = +1
        };

        /// <summary>
        /// Moves every selected item of the list one row in the given direction, keeping them
        /// selected. Nothing happens when nothing is selected or when the edge item of the
        /// selection is already at the end it would move past.
        /// </summary>
        public static void MoveListViewItems(ListView sender, MoveDirection direction)
        {
            int iDirection = (int)direction;
            int index;
            bool OK = (sender.SelectedItems.Count > 0);
            if (OK)
            {

                // For Down the check is that the last selected item is not the bottom row; for Up
                // it is that the first selected item is not the top row, which keeps every new
                // index in range. Example: with items 0 to 4 and items 2 and 4 selected, Down is
                // refused because 4 is already the bottom row.
                OK = ((direction == MoveDirection.Down) &&
                    (sender.SelectedItems[sender.SelectedItems.Count - 1].Index < sender.Items.Count - 1)) ||
                    ((direction == MoveDirection.Up) && (sender.SelectedItems[0].Index > 0));
                if (OK == true)
                {

                    // Down goes from the last selected item to the first, so no item is put back
                    // below one that has not moved yet.
                    ListViewItem[] items = new ListViewItem[sender.SelectedItems.Count];
                    sender.SelectedItems.CopyTo(items, 0);
                    if (direction == MoveDirection.Down) Array.Reverse(items);
                    foreach (ListViewItem lvi in items)
                    {
                        // Example: moving up, the item at index 3 is removed and inserted again at
                        // 2, which pushes the item that was at 2 down to 3.
                        index = lvi.Index + iDirection;
                        sender.Items.RemoveAt(lvi.Index);
                        sender.Items.Insert(index, lvi);
                        // The moved item is marked selected at its new index and the list is given
                        // focus, so the selection can be moved again straight away.
                        sender.Items[index].Selected = true;
                        sender.Select();
                    }

                }
            }
        }

        /// <summary>
        /// Only Country is mapped from the JSON reply; the serializer ignores the other fields.
        /// </summary>
        public class IpInfo
        {
            public string Country { get; set; }
        }

        public static string GetCountryByIP()
        {
            // Downloads a JSON description of the public IP address; a network failure is not
            // caught here and reaches the caller.
            string info = new WebClient().DownloadString("http://ipinfo.io");

            var js = new JavaScriptSerializer();
            IpInfo ipInfo = js.Deserialize<IpInfo>(info);

            // RegionInfo expects a region code such as "FR", for which EnglishName is "France"; a
            // missing or unknown code makes RegionInfo throw.
            RegionInfo region = new RegionInfo(ipInfo.Country);

            return region.EnglishName;
        }
    }
}
