/*
 * Starts the program by running the BasicHWMonitor window until it closes.
 */
using System.Windows.Forms;

namespace BasicHWMonitor
{
    static class Program
    {
        static void Main()
        {
            Application.Run(new BasicHWMonitor());
        }
    }
}
