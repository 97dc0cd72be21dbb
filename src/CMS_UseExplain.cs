/*
 * Usage-instructions window whose content comes entirely from its designer part.
 */
using System.Windows.Forms;

namespace 成本核算系统
{
    /// <summary>
    /// 使用说明
    /// </summary>
    public partial class CMS_UseExplain : Form
    {
        public CMS_UseExplain()
        {
            InitializeComponent();
        }
    }
}
