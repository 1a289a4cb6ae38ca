/*
 * Starts the demo by running a form that contains one `UserControlDockingExtended`.
 */
using System;
using System.Windows.Forms;

namespace DockingManagerExtenderDemo
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Form form = new Form();
            form.Controls.Add(new UserControlDockingExtended());
            Application.Run(form);
        }
    }
}
