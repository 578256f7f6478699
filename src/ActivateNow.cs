using System.Windows.Forms;

namespace CalvaZa
{
    /// <summary>
    /// Shown where saving needs an activated licence and none is loaded. It activates nothing.
    /// </summary>
    public partial class ActivateNow : Form
    {
        public ActivateNow()
        {
            InitializeComponent();
        }
    }
}
