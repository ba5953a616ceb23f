/*
 * Starts the program by enabling visual styles, then runs the message loop on a new MainWorkArea
 * until it closes.
 */
using System;
using System.Windows.Forms;
using MiroFen.ClearVSSInformation;

namespace MiroFen.ClearVSSInformation
{
    public class ClearVSSInformation
    {
        public ClearVSSInformation()
        { }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainWorkArea());
        }

    }
}
