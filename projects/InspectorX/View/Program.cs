using System;
using System.Windows.Forms;

namespace InspectorX.View
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Windows Forms needs STAThread. The text-rendering default must be set before any
            // window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormInspectorX());
        }
    }
}
