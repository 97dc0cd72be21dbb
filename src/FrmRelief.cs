/*
 * Disclaimer window whose content comes entirely from its designer part.
 */
using System.Windows.Forms;

namespace 成本核算系统
{
    /// <summary>
    /// 免责申明
    /// </summary>
    public partial class FrmRelief : Form
    {
        public FrmRelief()
        {
            InitializeComponent();
        }
    }
}
