/*
 * Starts the demo: turns on visual styles, then runs the demo form until it closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsDemoCSharp
{
    /// <summary>
    /// Starts the demo form.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmDemo());
        }
    }
}
