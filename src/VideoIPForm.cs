using System;
using System.Windows.Forms;

namespace ZennoVio
{
    public partial class VideoIPForm : Form
    {
        public VideoIPForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the typed address unchecked, even if empty, then closes with OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Utils.streamURL = txtUrl.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
