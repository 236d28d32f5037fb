using System.Windows.Forms;

namespace UI.Base
{
    public static class LoadMyContral
    {
        /// <summary>
        /// Shows control filling panel, in place of what was there.
        /// </summary>
        public static void LoadWindow(Panel panel, Control control)
        {
            panel.Controls.Clear();
            control.Dock = DockStyle.Fill;
            panel.Controls.Add(control);
        }
    }
}
