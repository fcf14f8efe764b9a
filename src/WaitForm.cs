using System.Windows.Forms;

namespace ZennoVio
{
    /// <summary>
    /// Shown by Form1.SetLoading while titles, audio and Bible plugins are imported or exported.
    /// </summary>
    public partial class WaitForm : Form
    {
        public WaitForm()
        {
            InitializeComponent();
        }
    }
}
