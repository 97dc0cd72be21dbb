/*
 * Builds a modal notice window in code, with an icon, a wrapping text label and an OK button, and
 * closes it on a timer if the user has not already closed it. The base class shows the information
 * icon. The two subclasses only replace the protected icon field in their constructors, with the
 * error or warning icon, so callers choose the icon by which class they create.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 成本核算系统
{
    /// <summary>
    /// 自动消失提示框：显示提示信息，到时自动关闭
    /// </summary>
    public class AutoTimeClose
    {
        protected Icon icon = SystemIcons.Information;   //提示图标

        public void autoTimeCloseMessageBox(int milliseconds, string text)
        {
            using (Form frm = new Form())
            using (Timer timer = new Timer())
            {
                Label lbl_Text = new Label();
                lbl_Text.AutoSize = true;
                // A maximum height of 0 leaves the height unbounded, so text wider than 360 pixels
                // wraps onto more lines instead of widening the window.
                lbl_Text.MaximumSize = new Size(360, 0);
                lbl_Text.Location = new Point(60, 20);
                lbl_Text.Text = text;
                PictureBox pic_Icon = new PictureBox();
                pic_Icon.Image = icon.ToBitmap();
                pic_Icon.Location = new Point(16, 16);
                pic_Icon.Size = new Size(32, 32);
                Button cmd_OK = new Button();
                cmd_OK.Text = "确定";
                cmd_OK.DialogResult = DialogResult.OK;
                frm.Text = "提示";
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.ShowInTaskbar = false;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Controls.Add(pic_Icon);
                frm.Controls.Add(lbl_Text);
                frm.Controls.Add(cmd_OK);
                frm.AcceptButton = cmd_OK;
                // The width is at least 240; otherwise it is the label width plus 80 for the icon
                // column and margins, so a 300-pixel label gives 380. The height adds 90 for the
                // button row.
                frm.ClientSize = new Size(Math.Max(240, lbl_Text.PreferredSize.Width + 80), lbl_Text.PreferredSize.Height + 90);
                cmd_OK.Location = new Point((frm.ClientSize.Width - cmd_OK.Width) / 2, frm.ClientSize.Height - 40);
                timer.Interval = milliseconds;
                // The timer is stopped before closing so it cannot tick again.
                timer.Tick += delegate { timer.Stop(); frm.Close(); };
                timer.Start();
                // ShowDialog blocks until the timer or the OK button closes the window; then the
                // using blocks dispose the window and the timer.
                frm.ShowDialog();
            }
        }
    }

    /// <summary>
    /// 自动消失提示框（错误图标）
    /// </summary>
    public class AutoTimeClose2 : AutoTimeClose
    {
        public AutoTimeClose2()
        {
            icon = SystemIcons.Error;
        }
    }

    /// <summary>
    /// 自动消失提示框（警告图标）
    /// </summary>
    public class AutoTimeClose3 : AutoTimeClose
    {
        public AutoTimeClose3()
        {
            icon = SystemIcons.Warning;
        }
    }
}
