using System;
using System.IO;
using System.Windows.Forms;

namespace ZennoVio
{
    /// <summary>
    /// Manages the titles that the Title mode searches: a folder per title in UserRepo, holding its
    /// items in Item.txt, each item after the first starting on a new line with "@".
    /// </summary>
    public partial class Titles : Form
    {
        string repoPath = Path.Combine(Application.StartupPath, "UserRepo");

        public Titles()
        {
            InitializeComponent();
        }

        private void Titles_Load(object sender, EventArgs e)
        {
            ListTitles();
        }

        private void ListTitles()
        {
            lstTitles.Items.Clear();
            foreach (string dir in Directory.GetDirectories(repoPath))
            {
                lstTitles.Items.Add(new DirectoryInfo(dir).Name);
            }
        }

        private void lstTitles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstTitles.SelectedItem == null) { return; }
            txtTitle.Text = lstTitles.SelectedItem.ToString();
            txtItems.Text = File.ReadAllText(Path.Combine(repoPath, txtTitle.Text, "Item.txt"));
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            lstTitles.ClearSelected();
            txtTitle.Text = "";
            txtItems.Text = "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtTitle.Text.Trim() == "") { return; }
            // Title-cased as Form1 title-cases a search, so that the search finds the folder.
            string title = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(txtTitle.Text.Trim().ToLower());
            string titlePath = Path.Combine(repoPath, title);
            Directory.CreateDirectory(titlePath);
            File.WriteAllText(Path.Combine(titlePath, "Item.txt"), txtItems.Text);
            ListTitles();
            lstTitles.SelectedItem = title;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstTitles.SelectedItem == null) { return; }
            Directory.Delete(Path.Combine(repoPath, lstTitles.SelectedItem.ToString()), true);
            ListTitles();
            btnNew_Click(sender, e);
        }
    }
}
