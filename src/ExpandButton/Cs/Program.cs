/*
 * Starts the sample by running Form1 as the application's main window.
 */
using System.Windows.Forms;

namespace IntegralUI_WinForms_Samples
{
    static class Program
    {
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
