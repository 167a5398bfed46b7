using System;
using System.Windows.Forms;

namespace BRAVONEX
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The update form runs only when the server's update time differs; otherwise the main
            // program starts directly.
            if (PubMethod.HasUpdate())
            {
                Application.Run(new FrmUpdate("main"));
            }
            else
            {
                PubMethod.StartRDing();
            }
        }
    }
}
