using System;
using System.Reflection;
using System.Windows.Forms;

namespace ZennoVio
{
    /// <summary>
    /// Shows the product, version and copyright that the build file sets for the assembly.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            lblProduct.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            lblVersion.Text = string.Format("Version {0}", assembly.GetName().Version);
            lblCopyright.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
            Text = string.Format("About {0}", lblProduct.Text);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
