/*
 * Reassigns two interfaces of one USB device to fixed COM names. Each interface is then a fixed
 * COM name. If either rename ran the batch file, Windows is restarted at once.
 */
namespace COMPortReset
{
    class Program
    {
        /// <summary>
        /// Wanted names: interface MI_00 goes to COM2 and MI_02 to COM1.
        /// </summary>
        static string  targetCOMPORT_A = "COM2";
        static string  targetCOMPORT_B = "COM1";

        /// <summary>
        /// Returns true only if the device was found on a port other than the wanted one and the
        /// batch file was found and run.
        /// </summary>
        static bool ResetPort(string CurrentCOMPort,string targetCOMPort)
        {
            bool ret = false;
            if (!string.IsNullOrEmpty(CurrentCOMPort) && CurrentCOMPort != targetCOMPort)
            {
                ChangeCOMPort searchCOM = new ChangeCOMPort();
                // Frees the wanted name first, since a port cannot be renamed onto a name another
                // port still holds.
                searchCOM.MovetoUnusedCOM(targetCOMPort);
                // Half-second pauses put space between the two batch runs.
                System.Threading.Thread.Sleep(500);
                // A restart is asked for only when the batch file was run to move the port.
                ret = searchCOM.MovetoTargetCOM(CurrentCOMPort, targetCOMPort);
                System.Threading.Thread.Sleep(500);
            }

            return ret;
        }//ResetPort
        

        static bool ResetPortA()
        {
            ChangeCOMPort searchCOM = new ChangeCOMPort();
            string CurrentCOMPort = searchCOM.searchComPort("VID_04E2&PID_1422&MI_00");  // A port
            return ResetPort(CurrentCOMPort, targetCOMPORT_A);

        }//ResetPortA

        static bool ResetPortB()
        {
            ChangeCOMPort searchCOM = new ChangeCOMPort();
            string currentCOMPortB = searchCOM.searchComPort("VID_04E2&PID_1422&MI_02");  // B port
            return ResetPort(currentCOMPortB, targetCOMPORT_B);
        }//ResetPortB

        static void Main(string[] args)
        {
            bool ret = false;
            // The non-short-circuit |= makes ResetPortB run even when ResetPortA already returned
            // true.
            ret |= ResetPortA();
            ret |= ResetPortB();
            if (ret)
            {
                System.Diagnostics.Process.Start("shutdown", "/r /t 0");
            }
        }//Main
    }
}
