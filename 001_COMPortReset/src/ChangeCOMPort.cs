/*
 * Finds which COM port a USB device (matched by part of its Plug and Play DeviceID) currently
 * holds, and renames ports by running an external batch file with a "from to" argument pair. The
 * port list is read once per instance and is kept in step by hand after each rename.
 * MovetoUnusedCOM clears a wanted name by pushing its holder to a higher free number.
 * MovetoTargetCOM then gives that name to the device.
 */
using System;
using System.Management;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;

namespace COMPortReset
{
    class ChangeCOMPort
    {
        /// <summary>
        /// Snapshot taken when the object is built; later renames update it by index, not by asking
        /// the system again.
        /// </summary>
        string[] CurrentCOMPorts = SerialPort.GetPortNames();

        public ChangeCOMPort() { }


       

        /// <summary>
        /// Returns the text inside the last parentheses of a matching device's Name, or "" if none
        /// matches; if several devices match, the last one enumerated wins.
        /// </summary>
        public string searchComPort(string targetDeviceID )
        {
            
            string comStr = "";

            ManagementObjectSearcher searcher = new ManagementObjectSearcher();
            searcher.Query.QueryString = "SELECT * FROM Win32_PnPEntity";
            // Any error while reading one device is swallowed so the scan goes on to the next
            // device.
            foreach (ManagementObject mo in searcher.Get())
            {
                try
                {
                    PropertyDataCollection pdc = mo.Properties;

                    string myDeviceID = "";
                    if (pdc["DeviceID"].Value != null)
                    {
                        myDeviceID = Convert.ToString(pdc["DeviceID"].Value);
                    }

                    // compare DeviceID
                    if (myDeviceID.Contains(targetDeviceID)) {

                        string myName = "";
                        if (pdc["Name"].Value != null)
                        {
                            myName = Convert.ToString(pdc["Name"].Value);
                        }
                        // Search COM port 
                        if (myName.ToUpper().Contains("COM")) {
                            // For "USB Serial Port (COM5)", idx1 is 16 and idx2 is 21, so the
                            // substring from 17 with length 4 is "COM5"; if no "(" exists, idx1 is
                            // -1 and the text starts at index 0.
                            int idx1 = myName.LastIndexOf("(");
                            int idx2 = myName.LastIndexOf(")");
                            if (idx2 > idx1)
                            {
                                comStr = myName.Substring(idx1 + 1, idx2 - idx1 - 1);
                            }
                        }


                    }//if

                }
                catch (Exception) { }
            }//foreach

            return comStr;
        }//searchComPort

        /// <summary>
        /// Returns true once the batch file has run to its end; it does not check its result.
        /// </summary>
        public bool changeCOMport(string arg)
        {
            bool ret = false;
            // カレントディレクトリからの相対パスにする場合
            string file = AppDomain.CurrentDomain.BaseDirectory + "\\ChangeComPort\\COMPortNumberChanger.bat";
            if (File.Exists(file))
            {
                Process pr = new Process();

                // Shell execution runs the .bat directly; its output is not captured.
                pr.StartInfo.UseShellExecute = true;
                pr.StartInfo.FileName = file;

                pr.StartInfo.CreateNoWindow = true;
                // バッチファイルのパスを取得
                pr.StartInfo.WorkingDirectory = file.Substring(0, file.LastIndexOf("\\"));
                pr.StartInfo.Arguments =arg;
                // プロセスの実行開始
                pr.Start();
                // Blocking here keeps each rename finished before the caller sleeps and starts the
                // next one.
                pr.WaitForExit();
                pr.Dispose();
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Transpose COMport from COM_Always_Available to unused port
        ///  Search unused portport from "the port +1" to last COM port.
        /// </summary>
        public void FindUnusedCOMPortsAfterCurrentCOM(ref string myCOMport)
        {

            int CurrentCOMPortNum;
            int j = 0;
            // Runs Length+1 passes so that a chain of taken numbers is climbed whatever the list
            // order. With COM3, COM4 and a start of COM3, the first hit gives COM4 and the next
            // gives COM5.
            while (j <= CurrentCOMPorts.Length)
            {
                foreach (string current in CurrentCOMPorts)
                {
                    // Reduces the name to its digits. A name with no digits makes int.Parse throw.
                    CurrentCOMPortNum = int.Parse(System.Text.RegularExpressions.Regex.Replace(current, "[^0-9]", ""));

                    // On no match the value is left as is, so a name not in the list comes back
                    // unchanged.
                    if (current == myCOMport)
                    {
                        CurrentCOMPortNum = CurrentCOMPortNum + 1;
                        myCOMport = "COM" + CurrentCOMPortNum;
                    }
                }
                j++;
            }
        }

        /// <summary>
        /// move current COMport to unused one temporary
        /// </summary>
        /// <param name="myCOMport"></param>
        public void MovetoUnusedCOM(string myCOMport)
        {
            // Index into the snapshot, kept alongside the foreach so the matching entry can be
            // overwritten.
            int i = 0;
            //要するに、移動先がテンポラリーポートになると、移動がうまくいかず、機器を繋ぎなおすと本当の移動先のポート番号でCOMポートが見えてしまう。
            foreach (string current in CurrentCOMPorts)
            {
                if (current == myCOMport)
                {
                    string COMPort_Unused = myCOMport;  //目的のポートがつかわれてるかのループ
                    FindUnusedCOMPortsAfterCurrentCOM(ref COMPort_Unused);
                    changeCOMport(current + " " + COMPort_Unused);
                    // Records the new name so a later MovetoTargetCOM on this instance sees the
                    // freed slot.
                    CurrentCOMPorts[i] = COMPort_Unused;
                }
                i++;
            }
        }

        public bool MovetoTargetCOM(string myCOMport, string targetCOMport)
        {
            bool ret = false;
            int i = 0;


            //要するに、移動先がテンポラリーポートになると、移動がうまくいかず、機器を繋ぎなおすと本当の移動先のポート番号でCOMポートが見えてしまう。
            foreach (string current in CurrentCOMPorts)
            {
                if (current == myCOMport)
                {
                    // If the name appears more than once, only the last run's result is returned.
                    ret = changeCOMport(current + " " + targetCOMport);  //Change to targetCOM
                    CurrentCOMPorts[i] = targetCOMport;
                }
                i++;
            }
            return ret;
        }
    }
}
