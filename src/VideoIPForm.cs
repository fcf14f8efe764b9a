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
        /// Stores the typed address unchecked, even if empty, then closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Utils.streamURL = txtUrl.Text;
            this.Close();
        }
    }
}
