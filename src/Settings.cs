using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZennoVio
{
    /// <summary>
    /// Edits the five settings that Utils holds; OK saves them all with Utils.UpdateAppSettings.
    /// </summary>
    public partial class Settings : Form
    {
        public Settings()
        {
            InitializeComponent();
        }

        private void Settings_Load(object sender, EventArgs e)
        {
            // Named colours that are not system colours, so that the projection page's CSS
            // understands them too.
            cboBackColour.Items.AddRange(Enum.GetValues(typeof(KnownColor)).Cast<KnownColor>()
                .Where(k => !Color.FromKnownColor(k).IsSystemColor).Select(k => (object)k.ToString()).ToArray());
            cboFontFamily.Items.AddRange(FontFamily.Families.Select(f => (object)f.Name).ToArray());
            cboVersion.DataSource = Utils.GetVersions();
            cboVersion.DisplayMember = "VersionName";
            cboVersion.ValueMember = "VersionID";

            cboBackColour.Text = Utils.backcolor;
            cboFontFamily.Text = Utils.fontfamily;
            txtFontSize.Text = Utils.fontsize;
            cboVersion.SelectedValue = Utils.versionid;
            txtPlayRate.Text = Utils.playerRate;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Utils.UpdateAppSettings(cboBackColour.Text, cboFontFamily.Text, txtFontSize.Text, (int)cboVersion.SelectedValue, txtPlayRate.Text);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
