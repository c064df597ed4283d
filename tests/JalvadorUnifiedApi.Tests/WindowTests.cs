/*
 * Drives Form1 the way a user would, reading its private controls by reflection, clicking its
 * buttons and typing into its boxes, then checks either those controls or a second connection to
 * the same controller address. Click pumps the message queue after each press so the window's work
 * has run before any assert. ClosingMessageBoxes closes any message box that a click opens and
 * keeps its texts, so a test never blocks on a modal box. Parallel runs are turned off because the
 * timer scans the process-wide Application.OpenForms list and would close boxes that belong to
 * another test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using FullFeaturesUnifiedApi_rev001;
using Jalvador.UnifiedApi;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalvadorUnifiedApi.Tests
{
    /// <summary>
    /// The window's jobs, driven through Form1's own buttons and boxes as a user does. Each test talks to a
    /// controller address of its own, so that the stand-in's controllers don't carry state between tests.
    /// </summary>
    public class WindowTests
    {
        /// <summary>
        /// Looks the field up on the runtime type by exact name; a misspelt name makes GetField
        /// return null and the call fail with NullReferenceException, and a wrong T fails the cast.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static void Click(Form1 form, string button)
        {
            Field<ButtonX>(form, button).PerformClick();
            // Runs the messages the click queued, so that anything the handler posted has run
            // before the caller asserts.
            Application.DoEvents();
        }

        private static string Text(Form1 form, string box)
        {
            return Field<TextBox>(form, box).Text;
        }

        private static void Type(Form1 form, string box, string text)
        {
            // Sets Text directly, which raises TextChanged as an edit would, but sends no key
            // events.
            Field<TextBox>(form, box).Text = text;
        }

        /// <summary>Runs an action that may open message boxes, closes each one, and gives back their texts.</summary>
        internal static List<string> ClosingMessageBoxes(Action action)
        {
            var texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it can only fire while a message
            // loop runs, which is the modal loop of a box that the action opened; every 50 ms it
            // closes whatever boxes are open.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Boxes are matched by class name, and ToList takes a copy first because Close
                // removes the form from OpenForms during the loop.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Joins every private string field of the box with "|". GetFields gives no
                    // fixed order, so tests only use Contains on these texts; a null field joins
                    // as an empty string.
                    texts.Add(string.Join("|", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopped in finally even when the action throws, so no live timer goes on closing
                // a later test's boxes.
                timer.Stop();
                timer.Dispose();
            }
            // Texts come in the order the boxes were closed, so texts[0] is the first box shown.
            return texts;
        }

        private static Form1 Start()
        {
            var form = new Form1();
            // Show creates the handle and raises Load, and DoEvents runs the messages queued by
            // the load, which the load test relies on.
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static Form1 Connected(string ip)
        {
            // Types the address and clicks Connect without checking the result; tests that need a
            // failed connect use Start instead.
            var form = Start();
            Type(form, "tbIP", ip);
            Click(form, "btnConnect");
            return form;
        }

        /// <summary>A second connection to the same controller, to see what the window did.</summary>
        private static IJalvadorConnection Controller(string ip)
        {
            // Opens a separate connection so tests can read or preset controller values behind the
            // form's back; callers dispose it through using.
            var connection = JalvadorConnectionFactory.CreateConnectionTCP(ip);
            connection.OpenConnection();
            return connection;
        }

        [Fact]
        public void LoadOffersTheFirstFiveVrsAndTableEntries()
        {
            using (var form = Start())
            {
                var vr = Field<ComboBox>(form, "cbVRIdx");
                var table = Field<ComboBox>(form, "cbTableIdx");
                // Load fills each combo with indexes 0 to 4 and selects the first entry.
                Assert.Equal(new[] { "VR(0)", "VR(1)", "VR(2)", "VR(3)", "VR(4)" }, vr.Items.Cast<string>());
                Assert.Equal(new[] { "Table(0)", "Table(1)", "Table(2)", "Table(3)", "Table(4)" }, table.Items.Cast<string>());
                Assert.Equal(0, vr.SelectedIndex);
                Assert.Equal(0, table.SelectedIndex);
                form.Close();
            }
        }

        [Fact]
        public void ConnectTurnsTheLightGreenAndShowsTheEthercatState()
        {
            using (var form = Connected("192.168.0.11"))
            {
                // A good connect turns the light Lime and shows the EtherCAT state read from the
                // controller.
                Assert.Equal(Color.Lime, Field<PictureBox>(form, "connectionLight").BackColor);
                Assert.Equal("Initial", Text(form, "tbECTAState"));
                form.Close();
            }
        }

        [Theory]
        [InlineData("192.168.0", "Not enough characters entered for a valid IP address")]
        [InlineData("10.168.0.250", "IP address must commense with 192.168.0.")]
        public void ConnectRefusesABadAddress(string ip, string message)
        {
            using (var form = Start())
            {
                Type(form, "tbIP", ip);
                var texts = ClosingMessageBoxes(() => Click(form, "btnConnect"));

                // A rejected address gives exactly two boxes: the specific reason first, then the
                // general format message. The light stays Maroon.
                Assert.Equal(2, texts.Count);
                Assert.Contains(message, texts[0]);
                Assert.Contains("wrong IP format!", texts[1]);
                Assert.Equal(Color.Maroon, Field<PictureBox>(form, "connectionLight").BackColor);
                form.Close();
            }
        }

        [Fact]
        public void ConnectToAnUnreachableControllerOnlyShowsTheError()
        {
            using (var form = Start())
            {
                // This address passes the length and prefix checks, so it is refused only when the
                // connection attempt fails.
                Type(form, "tbIP", "192.168.0.300");
                // The state text is captured before the click to prove that a failed connect
                // leaves it as it was.
                var state = Text(form, "tbECTAState");
                var texts = ClosingMessageBoxes(() => Click(form, "btnConnect"));

                Assert.Single(texts);
                Assert.Contains("Connection Error:", texts[0]);
                Assert.Equal(Color.Maroon, Field<PictureBox>(form, "connectionLight").BackColor);
                Assert.Equal(state, Text(form, "tbECTAState"));
                form.Close();
            }
        }

        [Fact]
        public void WatchdogButtonsSetTheWatchdog()
        {
            using (var form = Connected("192.168.0.12"))
            using (var controller = Controller("192.168.0.12"))
            {
                // An empty list means the click opened no error box; the watchdog flag is then
                // read over the second connection.
                Assert.Empty(ClosingMessageBoxes(() => Click(form, "btnWDOGON")));
                Assert.True(controller.GetSystemParameter_WDOG());
                Assert.Empty(ClosingMessageBoxes(() => Click(form, "btnWDOGOFF")));
                Assert.False(controller.GetSystemParameter_WDOG());
                form.Close();
            }
        }

        [Fact]
        public void SetParamUnlocksThenAppliesAndGetParamShowsThem()
        {
            using (var form = Connected("192.168.0.13"))
            using (var controller = Controller("192.168.0.13"))
            {
                // The first press only unlocks the parameter boxes and turns the button magenta;
                // the second press writes them, locks the boxes again and turns the button orange.
                Click(form, "btnSetParam");
                Assert.True(Field<TextBox>(form, "tbUnits").Enabled);
                Assert.Equal(eButtonColor.MagentaWithBackground, Field<ButtonX>(form, "btnSetParam").ColorTable);

                Type(form, "tbUnits", "10");
                Type(form, "tbSpeed", "200");
                Type(form, "tbAccel", "3000");
                Type(form, "tbDecel", "4000");
                Click(form, "btnSetParam");
                Assert.False(Field<TextBox>(form, "tbUnits").Enabled);
                Assert.Equal(eButtonColor.OrangeWithBackground, Field<ButtonX>(form, "btnSetParam").ColorTable);
                // With units set to 10, the controller reports a forward limit of 10000, a reverse
                // limit of -10000 and the axis enabled.
                Assert.Equal(10000, controller.GetAxisParameter_FS_LIMIT(0));
                Assert.Equal(-10000, controller.GetAxisParameter_RS_LIMIT(0));
                Assert.True(controller.GetAxisParameter_AXIS_ENABLE(0));

                // Units are changed over the second connection, so Get Param must show 20 read
                // from the controller rather than the 10 typed earlier; tbDriveFeLimit shows 100
                // although the test never typed it.
                controller.SetAxisParameter_UNITS(0, 20);
                Click(form, "btnGetParam");
                Assert.Equal(new[] { "20", "0", "200", "3000", "4000", "100" },
                    new[] { "tbUnits", "tbDPos", "tbSpeed", "tbAccel", "tbDecel", "tbDriveFeLimit" }.Select(b => Text(form, b)));
                form.Close();
            }
        }

        [Fact]
        public void MovesAndDefposMoveAxisZero()
        {
            using (var form = Connected("192.168.0.14"))
            {
                Type(form, "tbPos", "5");
                Click(form, "btnMoveRel");
                // Two relative moves of 5 from 0 leave the demanded position at 10.
                Click(form, "btnMoveRel");
                Click(form, "btnGetParam");
                Assert.Equal("10", Text(form, "tbDPos"));

                Type(form, "tbPos", "-3");
                Click(form, "btnABSPos");
                Click(form, "btnGetParam");
                Assert.Equal("-3", Text(form, "tbDPos"));

                // Defpos redefines the current position as zero.
                Click(form, "btnDefpos");
                Click(form, "btnGetParam");
                Assert.Equal("0", Text(form, "tbDPos"));
                form.Close();
            }
        }

        [Fact]
        public void AMovePastTheLimitsStopsThereAndAxisStatusShowsIt()
        {
            using (var form = Connected("192.168.0.15"))
            {
                Click(form, "btnSetParam");
                // Units of 1 are written first; the move targets below are the values typed into
                // tbPos.
                Type(form, "tbUnits", "1");
                Click(form, "btnSetParam");

                Type(form, "tbPos", "25000");
                Click(form, "btnABSPos");
                Click(form, "btnGetParam");
                // An absolute move to 25000 stops at the forward limit of 10000.
                Assert.Equal("10000", Text(form, "tbDPos"));
                Click(form, "btnAxisStatus");
                Assert.Equal("FORWARD_SOFTWARE_LIMIT", Text(form, "tbAxisStatus"));

                Type(form, "tbPos", "-25000");
                // A relative move of -25000 from 10000 aims at -15000, which is past the reverse
                // limit of -10000.
                Click(form, "btnMoveRel");
                Click(form, "btnAxisStatus");
                Assert.Equal("REVERSE_SOFTWARE_LIMIT", Text(form, "tbAxisStatus"));
                form.Close();
            }
        }

        [Fact]
        public void EcatRunStartsTheNetwork()
        {
            using (var form = Connected("192.168.0.16"))
            {
                // ECAT Run moves the network from Initial to Operational.
                Click(form, "btnECATRUN");
                Assert.Equal("Operational", Text(form, "tbECTAState"));
                form.Close();
            }
        }

        [Fact]
        public void AlarmResetAndAlarmCheck()
        {
            using (var form = Connected("192.168.0.17"))
            using (var controller = Controller("192.168.0.17"))
            {
                Click(form, "btnAlmRST");
                // Alarm Reset writes 1 to table entry 103.
                Assert.Equal(1, controller.GetTableValue(103));

                // Alarm Check reads its code from table entry 102.
                controller.SetTableValue(102, 18);
                Click(form, "btnAlarmCheck");
                Assert.Equal("A12_overCurrent", Text(form, "tbAlarmCheck"));

                // A code that driveErrorCode doesn't name counts as no alarm.
                controller.SetTableValue(102, 5);
                Click(form, "btnAlarmCheck");
                Assert.Equal("None", Text(form, "tbAlarmCheck"));
                form.Close();
            }
        }

        [Fact]
        public void DigitalOutputLoopsBackToTheInput()
        {
            using (var form = Connected("192.168.0.18"))
            using (var controller = Controller("192.168.0.18"))
            {
                // Output 0 is set through the form, confirmed over the second connection, and then
                // read back as the input shown in tbDIDisplay.
                Field<CheckBox>(form, "cbDO0").Checked = true;
                Click(form, "btnDOWrite");
                Assert.True(controller.GetDOut(0));
                Click(form, "btnDIRead");
                Assert.Equal("True", Text(form, "tbDIDisplay"));

                Field<CheckBox>(form, "cbDO0").Checked = false;
                Click(form, "btnDOWrite");
                Click(form, "btnDIRead");
                Assert.Equal("False", Text(form, "tbDIDisplay"));
                form.Close();
            }
        }

        [Fact]
        public void VrAndTableValuesAreWrittenAndReadBack()
        {
            using (var form = Connected("192.168.0.19"))
            using (var controller = Controller("192.168.0.19"))
            {
                // Index 3 in the combo is VR(3), so the value written lands at VR 3.
                Field<ComboBox>(form, "cbVRIdx").SelectedIndex = 3;
                Type(form, "tbSetVR", "7.5");
                Assert.Empty(ClosingMessageBoxes(() => Click(form, "btnWriteVR")));
                Assert.Equal(7.5, controller.GetVrValue(3));
                // The value is changed over the second connection, so the display proves that Read
                // VR goes to the controller.
                controller.SetVrValue(3, 8.25);
                Click(form, "btnReadVR");
                Assert.Equal("8.25", Text(form, "tbVRDisplay"));

                Field<ComboBox>(form, "cbTableIdx").SelectedIndex = 4;
                Type(form, "tbSetTableValue", "-2.5");
                Assert.Empty(ClosingMessageBoxes(() => Click(form, "btnWriteTable")));
                Assert.Equal(-2.5, controller.GetTableValue(4));
                Click(form, "btnReadTable");
                Assert.Equal("-2.5", Text(form, "tbTableDisplay"));
                form.Close();
            }
        }

        [Fact]
        public void CloseEndsTheProgramAndDisposesTheConnection()
        {
            // No using here, because the close button itself disposes the form.
            var form = Connected("192.168.0.20");
            // _sample is read as object and its _connection field is then read through the same
            // reflection helper.
            var sample = Field<object>(form, "_sample");
            Click(form, "btnClose");
            Assert.True(form.IsDisposed);
            // Closing sets the connection field of _sample to null.
            Assert.Null(Field<IJalvadorConnection>(sample, "_connection"));
        }
    }
}
