/*
 * Drives four USB ports through a native I/O control library and shows each port on the form as a
 * box labelled Bottom, Left, Top or Right, for ports 0 to 3. When the form loads, both native
 * libraries are initialized. Then each port's power state is read into an Enable Power check box
 * and its ID pin state into a Red/Green radio pair. Toggling a check box writes the power state
 * back, and choosing a radio writes the ID pin state. After a successful write, the matching box
 * is recolored from its controls: WhiteSmoke when unpowered, otherwise Red or Green. Two buttons
 * call the library's clear functions for system and panel on time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace BasicHWMonitor
{
    public partial class BasicHWMonitor : Form
    {

        #region WinAPI DLL Functions Define
        public const uint EAPI_ID_HWMON_VOLTAGE_SUPPORT_LIST = 0x00001002;

        public const uint EAPI_ID_HWMON_CPU_TEMP = 0x00020000;
        public const uint EAPI_ID_HWMON_SYSTEM_TEMP = 0x00020002;
        public const uint EAPI_ID_HWMON_FAN_CPU = 0x00022000;


        // eapi extension id
        public const uint ECIO_ID_SYS_ON_TIME = 0x00090000;
        public const uint ECIO_ID_PANEL_ON_TIME = 0x00090001;

        public const uint EAPI_ID_HWMON_VOLTAGE_VCORE = 0x00021004;
        public const uint EAPI_ID_HWMON_VOLTAGE_VBAT = 0x00021010;
        public const uint EAPI_ID_HWMON_VOLTAGE_5V = 0x00021014;
        public const uint EAPI_ID_HWMON_VOLTAGE_12V = 0x0002101C;
        public const uint EAPI_ID_HWMON_VOLTAGE_VDDQ = 0x00021024;

        #endregion

        #region WinAPI DLL Functions
        /// <summary>
        /// Every native entry point below uses the C calling convention and returns a uint status;
        /// the form treats 0 as success and any other value as failure.
        /// </summary>
        [DllImport("EAPI_Library.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern uint EApiLibInitialize();

        [DllImport("EAPI_Library.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern uint EApiLibUnInitialize();

        [DllImport("EAPI_Library.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint EApiBoardGetValue(uint id, ref uint pBufLen);

        [DllImport("EAPI_Library.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint EApiBoardGetStringExA(uint id, Byte[] pplatform_code, Byte[] pmemory_type, Byte[] pBuf, ref uint pBufLen);


        [DllImport("ECIOCtrl_Library.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern uint EcIoInitialize();

        [DllImport("ECIOCtrl_Library.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern uint EcIoUnInitialize();

        [DllImport("ECIOCtrl_Library.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern uint EcIoGetString(uint id, Byte[] pBuf, ref uint pBufLen);

        [DllImport("ECIOCtrl_Library.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern uint EcIoClearSysOnTime();

        [DllImport("ECIOCtrl_Library.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern uint EcIoClearPnaelOnTime();


        // USB Power, port 0..3
        [DllImport("ECIOCtrl_Library.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern uint EcIoGetUSBPowerStat(uint port, ref uint pState);

        /// <summary>
        /// The form sends 1 to power a port on and 0 to power it off; when reading, it counts only
        /// 1 as on and any other value as off.
        /// </summary>
        [DllImport("ECIOCtrl_Library.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern uint EcIoSetUSBPowerStat(uint port, uint State);

        // USB ID Pin, port 0..3
        [DllImport("ECIOCtrl_Library.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern uint EcIoGetUSBIDStat(uint port, ref uint pState);

        /// <summary>
        /// The form sends 1 for the Red choice and 0 for Green; when reading, only 1 selects Red
        /// and any other value selects Green.
        /// </summary>
        [DllImport("ECIOCtrl_Library.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern uint EcIoSetUSBIDStat(uint port, uint State);

        #endregion


        public BasicHWMonitor()
        {
            InitializeComponent();


        }

        /// <summary>
        /// No on-time value is displayed on this form, so nothing is refreshed after the clear
        /// call.
        /// </summary>
        private void ClearSystemOnTime_Click(object sender, EventArgs e)
        {
            EcIoClearSysOnTime();
        }

        private void ClearPanelOnTime_Click(object sender, EventArgs e)
        {
            EcIoClearPnaelOnTime();
        }

        /// <summary>
        /// Runs once as the form first loads. A failed EApi initialization only shows a message,
        /// and loading continues. A failed ECIO initialization shows a message and skips all port
        /// syncing, so the check boxes stay unchecked, no radio is selected and every box keeps its
        /// WhiteSmoke designer color.
        /// </summary>
        private void BasicHWMonitor_Load(object sender, EventArgs e)
        {
            uint ret;
            ret = EApiLibInitialize();
            if (ret != 0)
            {
                MessageBox.Show("EApiLibInitialize fail");
            }

            ret = EcIoInitialize();
            if (ret != 0)
            {
                MessageBox.Show("EcIoInitialize fail");
            }
            else
            {
                // Setting a control from hardware state raises its CheckedChanged handler only
                // when the value actually changes. In that case the handler writes the same state
                // straight back to the port and recolors its box; a control already at the read
                // value raises nothing.
                ShowPeripheralUSBPowerState();
                ShowPeripheralUSBIDPinState();

                // Recoloring runs after both reads because each box's color depends on both its
                // check box and its radio pair. It also covers boxes whose controls raised no
                // event during the reads.
                UpdatePeripheralLightBackground_Bottom();
                UpdatePeripheralLightBackground_Left();
                UpdatePeripheralLightBackground_Top();
                UpdatePeripheralLightBackground_Right();
            }

        }

        /// <summary>
        /// Ports map to boxes as 0 Bottom, 1 Left, 2 Top and 3 Right, the same mapping that every
        /// event handler hard-codes. A failed read for a port leaves that port's check box as it
        /// was.
        /// </summary>
        private void ShowPeripheralUSBPowerState()
        {
            uint ret;
            uint State = 0;
            uint port = 0;

            for (port = 0; port < 4; port++)
            {
                ret = EcIoGetUSBPowerStat(port, ref State);

                if (ret == 0)
                {
                    // Example: port 1 reporting State 1 checks Left's Enable Power box, while
                    // State 0 or any other value unchecks it.
                    if (State == 1)
                    {
                        switch (port)
                        {
                            case 0:
                                checkBox_PowerEnable_Bottom.CheckState = CheckState.Checked;
                                break;
                            case 1:
                                checkBox_PowerEnable_Left.CheckState = CheckState.Checked;
                                break;
                            case 2:
                                checkBox_PowerEnable_top.CheckState = CheckState.Checked;
                                break;

                            case 3:
                                checkBox_PowerEnable_Right.CheckState = CheckState.Checked;
                                break;

                        }

                    }
                    else
                    {
                        switch (port)
                        {
                            case 0:
                                checkBox_PowerEnable_Bottom.CheckState = CheckState.Unchecked;
                                break;
                            case 1:
                                checkBox_PowerEnable_Left.CheckState = CheckState.Unchecked;
                                break;
                            case 2:
                                checkBox_PowerEnable_top.CheckState = CheckState.Unchecked;
                                break;

                            case 3:
                                checkBox_PowerEnable_Right.CheckState = CheckState.Unchecked;
                                break;

                        }

                    }

                }
            }
        }

        /// <summary>
        /// If a port's read fails, neither of its radios is selected, assuming none was set before;
        /// the recolor step then leaves that box's color unchanged.
        /// </summary>
        private void ShowPeripheralUSBIDPinState()
        {
            uint ret;
            uint State = 0;
            uint port = 0;

            for (port = 0; port < 4; port++)
            {
                ret = EcIoGetUSBIDStat(port, ref State);

                if (ret == 0)
                {
                    // Example: port 3 reporting 1 selects Right's Red button. Selecting one radio
                    // inside a group box clears its partner in the same box automatically.
                    if (State == 1)
                    {
                        switch (port)
                        {
                            case 0:
                                radioButton_BottomR.Checked = true;
                                break;
                            case 1:
                                radioButton_LeftR.Checked = true;
                                break;
                            case 2:
                                radioButton_topR.Checked = true;
                                break;

                            case 3:
                                radioButton_RightR.Checked = true;
                                break;

                        }

                    }
                    else
                    {
                        switch (port)
                        {
                            case 0:
                                radioButton_BottomG.Checked = true;
                                break;
                            case 1:
                                radioButton_LeftG.Checked = true;
                                break;
                            case 2:
                                radioButton_topG.Checked = true;
                                break;

                            case 3:
                                radioButton_RightG.Checked = true;
                                break;

                        }

                    }

                }
            }
        }




        /// <summary>
        /// Port 2 is the Top box. The box is recolored only when the native write returns 0; on
        /// failure the check box keeps its new value while the box keeps its old color.
        /// </summary>
        private void checkBox_PowerEnable_top_CheckedChanged(object sender, EventArgs e)
        {
            uint ret;
            uint port = 2;
            uint State = 0;
            if (checkBox_PowerEnable_top.Checked)
            {
                State = 1;

            }
            ret = EcIoSetUSBPowerStat(port, State);
            if (ret == 0)
            {
                UpdatePeripheralLightBackground_Top();
            }

        }

        /// <summary>
        /// Same as the Top handler but for port 1, the Left box.
        /// </summary>
        private void checkBox_PowerEnable_Left_CheckedChanged(object sender, EventArgs e)
        {
            uint ret;
            uint port = 1;
            uint State = 0;
            if (checkBox_PowerEnable_Left.Checked)
            {
                State = 1;

            }
            ret = EcIoSetUSBPowerStat(port, State);
            if (ret == 0)
            {
                UpdatePeripheralLightBackground_Left();
            }

        }

        /// <summary>
        /// Same as the Top handler but for port 3, the Right box.
        /// </summary>
        private void checkBox_PowerEnable_Right_CheckedChanged(object sender, EventArgs e)
        {
            uint ret;
            uint port = 3;
            uint State = 0;
            if (checkBox_PowerEnable_Right.Checked)
            {
                State = 1;

            }
            ret = EcIoSetUSBPowerStat(port, State);
            if (ret == 0)
            {
                UpdatePeripheralLightBackground_Right();
            }

        }

        /// <summary>
        /// Same as the Top handler but for port 0, the Bottom box.
        /// </summary>
        private void checkBox_PowerEnable_Bottom_CheckedChanged(object sender, EventArgs e)
        {
            uint ret;
            uint port = 0;
            uint State = 0;
            if (checkBox_PowerEnable_Bottom.Checked)
            {
                State = 1;

            }
            ret = EcIoSetUSBPowerStat(port, State);
            if (ret == 0)
            {
                UpdatePeripheralLightBackground_Bottom();
            }
        }

        /// <summary>
        /// Sets the top light (port 2) to red.
        /// </summary>
        private void radioButton_topR_CheckedChanged(object sender, EventArgs e)
        {
            uint ret;
            uint port = 2;
            uint State = 1;
            ret = EcIoSetUSBIDStat(port, State);
            if (ret == 0)
            {
                UpdatePeripheralLightBackground_Top();
            }
        }

        /// <summary>
        /// Green is ID pin state 0 on port 2, and the Top box is recolored only after a successful
        /// write.
        /// </summary>
        private void radioButton_topG_CheckedChanged(object sender, EventArgs e)
        {
            uint ret;
            uint port = 2;
            uint State = 0;
            ret = EcIoSetUSBIDStat(port, State);
            if (ret == 0)
            {
                UpdatePeripheralLightBackground_Top();
            }
        }

        /// <summary>
        /// Red on port 1, the Left box; the Left box is recolored only when the write returns 0.
        /// </summary>
        private void radioButton_LeftR_CheckedChanged(object sender, EventArgs e)
        {
            uint ret;
            uint port = 1;
            uint State = 1;
            ret = EcIoSetUSBIDStat(port, State);
            if (ret == 0)
            {
                UpdatePeripheralLightBackground_Left();
            }
        }

        private void radioButton_LeftG_CheckedChanged(object sender, EventArgs e)
        {
            uint ret;
            uint port = 1;
            uint State = 0;
            ret = EcIoSetUSBIDStat(port, State);
            if (ret == 0)
            {
                UpdatePeripheralLightBackground_Left();
            }
        }

        /// <summary>
        /// Red on port 3, the Right box; the Right box is recolored only when the write returns 0.
        /// </summary>
        private void radioButton_RightR_CheckedChanged(object sender, EventArgs e)
        {
            uint ret;
            uint port = 3;
            uint State = 1;
            ret = EcIoSetUSBIDStat(port, State);
            if (ret == 0)
            {
                UpdatePeripheralLightBackground_Right();
            }
        }

        private void radioButton_RightG_CheckedChanged(object sender, EventArgs e)
        {
            uint ret;
            uint port = 3;
            uint State = 0;
            ret = EcIoSetUSBIDStat(port, State);
            if (ret == 0)
            {
                UpdatePeripheralLightBackground_Right();
            }
        }

        /// <summary>
        /// Red on port 0, the Bottom box; the Bottom box is recolored only when the write returns
        /// 0.
        /// </summary>
        private void radioButton_BottomR_CheckedChanged(object sender, EventArgs e)
        {
            uint ret;
            uint port = 0;
            uint State = 1;
            ret = EcIoSetUSBIDStat(port, State);
            if (ret == 0)
            {
                UpdatePeripheralLightBackground_Bottom();
            }
        }

        private void radioButton_BottomG_CheckedChanged(object sender, EventArgs e)
        {
            uint ret;
            uint port = 0;
            uint State = 0;
            ret = EcIoSetUSBIDStat(port, State);
            if (ret == 0)
            {
                UpdatePeripheralLightBackground_Bottom();
            }
        }
        /// <summary>
        /// Computes the color from the form's controls alone, without reading the hardware.
        /// Unpowered gives WhiteSmoke, powered with Red gives Red, and powered with Green gives
        /// Green. Powered with neither radio selected keeps the current color, for example
        /// WhiteSmoke when the ID pin read failed at load.
        /// </summary>
        private void UpdatePeripheralLightBackground_Bottom()
        {
            if (checkBox_PowerEnable_Bottom.Checked)
            {
                if (radioButton_BottomR.Checked)
                {
                    groupBox_Bottom.BackColor = Color.Red;
                }
                else if (radioButton_BottomG.Checked)
                {
                    groupBox_Bottom.BackColor = Color.Green;
                }
            }
            else
            {
                groupBox_Bottom.BackColor = Color.WhiteSmoke;
            }
        }
        /// <summary>
        /// Applies the same color rule as the Bottom version, using the Left box and its controls.
        /// </summary>
        private void UpdatePeripheralLightBackground_Left()
        {
            if (checkBox_PowerEnable_Left.Checked)
            {
                if (radioButton_LeftR.Checked)
                {
                    groupBox_Left.BackColor = Color.Red;
                }
                else if (radioButton_LeftG.Checked)
                {
                    groupBox_Left.BackColor = Color.Green;
                }
            }
            else
            {
                groupBox_Left.BackColor = Color.WhiteSmoke;
            }
        }
        /// <summary>
        /// Applies the same color rule as the Bottom version, using the Top box and its controls.
        /// </summary>
        private void UpdatePeripheralLightBackground_Top()
        {
            if (checkBox_PowerEnable_top.Checked)
            {
                if (radioButton_topR.Checked)
                {
                    groupBox_Top.BackColor = Color.Red;
                }
                else if (radioButton_topG.Checked)
                {
                    groupBox_Top.BackColor = Color.Green;
                }
            }
            else
            {
                groupBox_Top.BackColor = Color.WhiteSmoke;
            }
        }
        /// <summary>
        /// Applies the same color rule as the Bottom version, using the Right box and its controls.
        /// </summary>
        private void UpdatePeripheralLightBackground_Right()
        {
            if (checkBox_PowerEnable_Right.Checked)
            {
                if (radioButton_RightR.Checked)
                {
                    groupBox_Right.BackColor = Color.Red;
                }
                else if (radioButton_RightG.Checked)
                {
                    groupBox_Right.BackColor = Color.Green;
                }
            }
            else
            {
                groupBox_Right.BackColor = Color.WhiteSmoke;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        private void timer2_Tick(object sender, EventArgs e)
        {

        }



    }
}
