/*
 * Tests the real BasicHWMonitor window against a board whose state is a temporary text file, one
 * "name values" line a setting, named by the BOARD_STATE environment variable. Each test calls
 * Open, which writes the file, points the variable at it and shows the window. It then clicks or
 * checks controls found by name and compares the rewritten file and the panel colours with what it
 * expects. Each test has its own form and file, and Dispose releases both.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Works the real window on the board stand-in, whose state is the file named by BOARD_STATE.
    /// </summary>
    public class BasicHWMonitorTests : IDisposable
    {
        // Light name, its port and its panel, as the window's controls are named.
        static readonly string[] Lights = { "Bottom", "Left", "top", "Right" };
        /// <summary>
        /// Index-aligned with Lights; the index is the light's port, which is its position among
        /// the values of the usb_power and usb_id lines.
        /// </summary>
        static readonly string[] Panels = { "groupBox_Bottom", "groupBox_Left", "groupBox_Top", "groupBox_Right" };

        readonly string boardFile = Path.GetTempFileName();
        readonly BasicHWMonitor.BasicHWMonitor form = new BasicHWMonitor.BasicHWMonitor();

        /// <summary>
        /// The variable is set before Show because showing the form loads the board state from the
        /// file it names.
        /// </summary>
        void Open(string board)
        {
            File.WriteAllText(boardFile, board);
            Environment.SetEnvironmentVariable("BOARD_STATE", boardFile);
            form.Show();
        }

        // The values of a board line with only this port set, "0 0 1 0" for port 2.
        static string OnlyPort(int port)
        {
            // For port 2, i runs 0 to 3 and gives 0, 0, 1, 0, which are joined with spaces.
            return string.Join(" ", Enumerable.Range(0, 4).Select(i => i == port ? 1 : 0));
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested controls too, such as those inside the group boxes; a name that
            // matches nothing makes [0] throw.
            return (T)form.Controls.Find(name, true)[0];
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(boardFile);
        }

        [Fact]
        public void LoadShowsTheBoardState()
        {
            // Traced by port, Left and top are powered and Right is not; top and Right have id 1
            // and Left has id 0. So a powered id 1 is red, a powered id 0 is green, and an
            // unpowered port is WhiteSmoke.
            Open("usb_power 0 1 1 0\nusb_id 0 0 1 1\n");

            Assert.True(Find<CheckBox>("checkBox_PowerEnable_top").Checked);
            Assert.True(Find<RadioButton>("radioButton_topR").Checked);
            Assert.True(Find<CheckBox>("checkBox_PowerEnable_Left").Checked);
            Assert.True(Find<RadioButton>("radioButton_LeftG").Checked);
            Assert.False(Find<CheckBox>("checkBox_PowerEnable_Right").Checked);
            Assert.True(Find<RadioButton>("radioButton_RightR").Checked);
            Assert.Equal(Color.Red, Find<GroupBox>("groupBox_Top").BackColor);
            Assert.Equal(Color.Green, Find<GroupBox>("groupBox_Left").BackColor);
            Assert.Equal(Color.WhiteSmoke, Find<GroupBox>("groupBox_Right").BackColor);
            // Loading leaves the board file exactly as written.
            Assert.Equal("usb_power 0 1 1 0\nusb_id 0 0 1 1\n", File.ReadAllText(boardFile));
        }

        [Fact]
        public void EnablePowerWritesItsPortAndRecolours()
        {
            Open("usb_power 0 0 0 0\nusb_id 1 1 1 1\n");

            for (int port = 0; port < 4; port++)
            {
                CheckBox power = Find<CheckBox>("checkBox_PowerEnable_" + Lights[port]);
                // Setting Checked runs the form's handler at once, so the file can be read on the
                // next line.
                power.Checked = true;
                Assert.Equal("usb_power " + OnlyPort(port) + "\nusb_id 1 1 1 1\n", File.ReadAllText(boardFile));
                Assert.Equal(Color.Red, Find<GroupBox>(Panels[port]).BackColor);

                power.Checked = false;
                Assert.Equal("usb_power 0 0 0 0\nusb_id 1 1 1 1\n", File.ReadAllText(boardFile));
                Assert.Equal(Color.WhiteSmoke, Find<GroupBox>(Panels[port]).BackColor);
            }
        }

        [Fact]
        public void ColourButtonsWriteTheIdPinOfTheirPortAndRecolour()
        {
            Open("usb_power 1 1 1 1\nusb_id 0 0 0 0\n");

            for (int port = 0; port < 4; port++)
            {
                // Clicking R sets the port's usb_id value to 1, and clicking G sets it back to 0.
                Find<RadioButton>("radioButton_" + Lights[port] + "R").PerformClick();
                Assert.Equal("usb_power 1 1 1 1\nusb_id " + OnlyPort(port) + "\n", File.ReadAllText(boardFile));
                Assert.Equal(Color.Red, Find<GroupBox>(Panels[port]).BackColor);

                Find<RadioButton>("radioButton_" + Lights[port] + "G").PerformClick();
                Assert.Equal("usb_power 1 1 1 1\nusb_id 0 0 0 0\n", File.ReadAllText(boardFile));
                Assert.Equal(Color.Green, Find<GroupBox>(Panels[port]).BackColor);
            }
        }

        [Fact]
        public void ClearButtonsZeroTheirOwnOnTimeCounter()
        {
            Open("usb_power 0 0 0 0\nusb_id 0 0 0 0\nsys_on_time 5120\npanel_on_time 3600\n");

            Find<Button>("ClearSystemOnTime").PerformClick();
            // The clear button zeroes only its own counter and leaves every other line as it was.
            Assert.Equal("usb_power 0 0 0 0\nusb_id 0 0 0 0\nsys_on_time 0\npanel_on_time 3600\n", File.ReadAllText(boardFile));

            Find<Button>("ClearPanelOnTime").PerformClick();
            Assert.Equal("usb_power 0 0 0 0\nusb_id 0 0 0 0\nsys_on_time 0\npanel_on_time 0\n", File.ReadAllText(boardFile));
        }
    }
}
