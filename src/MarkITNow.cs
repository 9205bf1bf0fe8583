/*
 * Starts the application: turns on visual styles, then runs Form1 as the main window until it
 * closes.
 */
using System;

using System.Windows.Forms;

namespace MarkITNow
{
    internal class MarkItNOW 
    {

        private static Form1 mainForm;
        private static WaterMark wm;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            mainForm = new Form1();
            Application.Run(mainForm);
        }

    }

}
