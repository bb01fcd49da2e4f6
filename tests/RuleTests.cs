/*
 * Drives the DALI form through a FormDriver, which sets control values, raises handlers by name
 * and calls private methods, then checks the hex boxes, output report lines, message boxes and LED
 * colours that result. Each test creates and disposes its own driver, so no form state carries
 * from one test to the next. LastOutput reads back the most recent output report from the results
 * log. FixedRandom is put into the master singleton's private random field by reflection, so the
 * address search gives known results.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GenericHid.Tests
{
    /// <summary>
    /// The rules, branches and error paths that the form's work rests on.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Tests assert that this line is absent to show that no output report was written.
        /// </summary>
        private const string Written = "An Output report has been written.";

        /// <summary>
        /// Takes the last results line that starts with the output prefix and cuts its 21
        /// characters, leaving only the hex bytes. Last throws if no such line exists, so a test
        /// fails outright when nothing was written.
        /// </summary>
        private static string LastOutput(FormDriver driver)
        {
            return driver.Results().Last(line => line.StartsWith(" Output Report Data: ")).Substring(21).Trim();
        }

        /// <summary>
        /// Checks each address byte form: broadcast is FF; group 3 is 0x80 | 3&lt;&lt;1 | 1 = 0x87;
        /// short address 10 is 10&lt;&lt;1 | 1 = 0x15; TERMINATE sends A1 00 and ignores the
        /// address.
        /// </summary>
        [Fact]
        public void AddressByteForms()
        {
            using (FormDriver driver = new FormDriver())
            {
                ComboBox commands = driver.Get<ComboBox>("comboBoxDaliCmds");
                commands.SelectedIndex = commands.Items.IndexOf("QUERY STATUS");
                driver.Get<RadioButton>("radioButtonDaliAddressBroadcast").Checked = true;
                // With broadcast chosen, the short address box is disabled because its value no
                // longer applies.
                Assert.False(driver.Get<NumericUpDown>("numericUpDownDaliCommandAddress").Enabled);
                driver.Raise("buttonDaliCommandsSend_Click");
                Assert.Equal("FF 90", driver.Get<TextBox>("textBoxDaliCommandsSendHex").Text);

                driver.Get<RadioButton>("radioButtonDaliAddressGroup").Checked = true;
                driver.Get<NumericUpDown>("numericUpDownDaliCommandGroup").Value = 3;
                driver.Raise("buttonDaliCommandsSend_Click");
                Assert.Equal("87 90", driver.Get<TextBox>("textBoxDaliCommandsSendHex").Text);

                driver.SendCommand("QUERY STATUS", 10);
                Assert.Equal("15 90", driver.Get<TextBox>("textBoxDaliCommandsSendHex").Text);
                driver.SendCommand("TERMINATE", 0);
                Assert.Equal("A1 00", driver.Get<TextBox>("textBoxDaliCommandsSendHex").Text);

                // Channel 1 of the ARC tab in group form: group 5, level 0x20.
                driver.Get<CheckBox>("checkBox_group_ARC1").Checked = true;
                // Direct level in group form clears the low bit: 0x80 | 5<<1 = 0x8A, followed by
                // the level byte.
                driver.Get<NumericUpDown>("numericUpDown_Addr_ARC1").Value = 5;
                // The scroll bar runs inverted, so a bar value of 254 - 0x20 gives level 0x20.
                driver.Get<VScrollBar>("vScrollBar_ARC1").Value = 254 - 0x20;
                driver.Raise("vScrollBar_ARC1_Scroll");
                Assert.Equal("00 8A 20", LastOutput(driver));
                // Checking the group box limits the address box to group numbers 0 to 15.
                Assert.Equal(15, driver.Get<NumericUpDown>("numericUpDown_Addr_ARC1").Maximum);

                // The lamps tab's group target: group 2, UP.
                driver.Get<ComboBox>("comboBox1").SelectedIndex = 2;
                // Combo index 2 is group 2, so the address byte is 0x80 | 2<<1 | 1 = 0x85, and 01
                // is the UP command byte.
                driver.Get<CheckBox>("checkBox2").Checked = true;
                driver.Raise("button4_Click");
                Assert.Equal("00 85 01", LastOutput(driver));
            }
        }

        /// <summary>
        /// Entering a value in any one of the decimal box, hex box or scroll bar updates the other
        /// two.
        /// </summary>
        [Fact]
        public void DataValueBoxesKeepInStep()
        {
            using (FormDriver driver = new FormDriver())
            {
                TextBox dec = driver.Get<TextBox>("textBoxDaliCommandsValueDec");
                TextBox hex = driver.Get<TextBox>("textBoxDaliCommandsValueHex");
                HScrollBar bar = driver.Get<HScrollBar>("hScrollBarDaliCommandsValue");

                dec.Text = "200";
                Assert.Equal("C8", hex.Text);
                Assert.Equal(200, bar.Value);

                // Hex text that does not parse resets all three to zero rather than keeping the
                // old value.
                hex.Text = "G";
                Assert.Equal("0", dec.Text);
                Assert.Equal(0, bar.Value);

                // Setting Value alone raises no Scroll event, so the handler is raised by hand.
                bar.Value = 171;
                driver.Raise("hScrollBarDaliCommandsValue_Scroll");
                Assert.Equal("171", dec.Text);
                Assert.Equal("AB", hex.Text);

                // Handled true means the key is swallowed. The hex filter rejects letters beyond
                // F, the minus sign and space, and lets digits, a to f in either case and
                // backspace through.
                foreach (char key in "gG-z ")
                {
                    KeyPressEventArgs press = new KeyPressEventArgs(key);
                    driver.Call("textBoxOnlyAcceptHexadecimalInput_KeyPress", hex, press);
                    Assert.True(press.Handled);
                }
                foreach (char key in "09afAF\b")
                {
                    KeyPressEventArgs press = new KeyPressEventArgs(key);
                    driver.Call("textBoxOnlyAcceptHexadecimalInput_KeyPress", hex, press);
                    Assert.False(press.Handled);
                }
                // The decimal filter rejects hex letters and the minus sign, so negative values
                // cannot be typed.
                foreach (char key in "aF-")
                {
                    KeyPressEventArgs press = new KeyPressEventArgs(key);
                    driver.Call("textBoxOnlyAcceptDecimalInput_KeyPress", dec, press);
                    Assert.True(press.Handled);
                }
            }
        }

        /// <summary>
        /// Each hue from 30 to 330 is the middle of one sixty-degree sector at full saturation and
        /// value. There, one channel is 255, one is 0 and the middle channel is half of 255, which
        /// the test expects as 128. 360 wraps back to pure red.
        /// </summary>
        [Fact]
        public void ColourFromHsvSectors()
        {
            using (FormDriver driver = new FormDriver())
            {
                int[][] expected =
                {
                    new[] { 30, 255, 128, 0 }, new[] { 90, 128, 255, 0 }, new[] { 150, 0, 255, 128 },
                    new[] { 210, 0, 128, 255 }, new[] { 270, 128, 0, 255 }, new[] { 330, 255, 0, 128 },
                    new[] { 360, 255, 0, 0 },
                };
                foreach (int[] row in expected)
                {
                    Color colour = (Color)driver.Call("ColorFromHSV", (double)row[0], 1.0, 1.0);
                    Assert.Equal(Color.FromArgb(255, row[1], row[2], row[3]), colour);
                }
                // Zero saturation gives grey whatever the hue: value 0.5 gives 128 in all three
                // channels.
                Assert.Equal(Color.FromArgb(255, 128, 128, 128), (Color)driver.Call("ColorFromHSV", 200.0, 0.0, 0.5));
            }
        }

        /// <summary>
        /// With a wrong product ID the search fails, and the link box and status label report the
        /// master as removed.
        /// </summary>
        [Fact]
        public void SearchingForTheMaster()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<TextBox>("txtProductID").Text = "1234";
                driver.Raise("buttonFindDevice_Click");
                Assert.Contains("Device not found.", driver.Results());
                Assert.Equal("Removed!", driver.Get<TextBox>("masterLink").Text);
                Assert.Equal(Color.Red, driver.Get<TextBox>("masterLink").BackColor);
                Assert.Equal("DALI Master: not found", driver.Get<ToolStripStatusLabel>("toolStripStatusLabel_HID").Text);

                // A command searches again, and writes nothing while the master is not found.
                driver.Raise("OFF_Click");
                driver.Get<CheckBox>("checkBox1").Checked = true;
                driver.Raise("OFF_Click");
                // Two "not found" lines in all, the first from the find button. The one after it
                // shows that a command searches again instead of writing.
                Assert.Equal(2, driver.Results().Count(line => line == "Device not found."));
                Assert.DoesNotContain(Written, driver.Results());

                // Mending the ID drops the search result, so the next command finds the master.
                driver.Get<TextBox>("txtProductID").Text = "05DF";
                driver.Raise("OFF_Click");
                Assert.Contains("Device detected:", driver.Results());
                Assert.Contains(Written, driver.Results());

                // Changing the vendor ID and then setting it back still drops the result, which
                // gives a second "Device detected:" line.
                driver.Get<TextBox>("txtVendorID").Text = "16C1";
                driver.Get<TextBox>("txtVendorID").Text = "16C0";
                driver.Raise("OFF_Click");
                Assert.Equal(2, driver.Results().Count(line => line == "Device detected:"));

                // A device-change message starts timerDetect, whose tick searches again.
                driver.Call("OnDeviceChange", new Message());
                Assert.True(driver.Get<Timer>("timerDetect").Enabled);
                driver.Raise("timerDetect_Tick");
                Assert.False(driver.Get<Timer>("timerDetect").Enabled);
                Assert.Equal(3, driver.Results().Count(line => line == "Device detected:"));

                TextBox received = driver.Get<TextBox>("txtBytesReceived");
                // The reply to a query is shown in the received box. Clicking that box clears it.
                driver.SendCommand("QUERY BALLAST", 0);
                Assert.Contains("Input Report Data:  00 02 FF", received.Text);
                driver.Raise("txtBytesReceived_TextClicked");
                Assert.Equal("", received.Text);
            }
        }

        /// <summary>
        /// Short address 40 gets no reply. The read, save, read, save, read, save order of the
        /// actions across the three tabs fixes the order of the six messages below, and each tab
        /// words its no-answer message its own way.
        /// </summary>
        [Fact]
        public void UnitThatDoesNotAnswer()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<NumericUpDown>("addAddr").Value = 40;
                driver.Raise("read_Click");
                Assert.Equal("no answer", driver.Get<TextBox>("textG0To7").Text);
                Assert.Equal("no answer", driver.Get<TextBox>("textG8To15").Text);
                driver.Raise("Save_Click");

                driver.Get<CheckBox>("indSence").Checked = true;
                driver.Get<NumericUpDown>("numericUpDown1").Value = 40;
                driver.Raise("SenceRead_Click");
                driver.Raise("SenceSave_Click");

                driver.Get<CheckBox>("P_CBox1").Checked = true;
                driver.Get<NumericUpDown>("numericUpDown2").Value = 40;
                driver.Raise("button2_Click");
                driver.Raise("button1_Click");

                Assert.Equal(new[]
                {
                    "No answer,please check the device power",
                    "Save failing,don't exist this short address,or DALI Master is removed!",
                    "No answer,please check the device power!",
                    "Save failing,don't exist this short address,or DALI Master is removed!",
                    "No answer,please check the device power and master linking status!",
                    "Save failing,don't exist this short address,or DALI Master is removed!",
                }, driver.Messages);
            }
        }

        /// <summary>
        /// With no address choice, the four command handlers write nothing, and Change stays
        /// disabled because no lamp is selected.
        /// </summary>
        [Fact]
        public void NoTargetOrNoChoice()
        {
            using (FormDriver driver = new FormDriver())
            {
                foreach (string handler in new[] { "OFF_Click", "button8_Click", "button12_Click", "button15_Click" })
                {
                    driver.Raise(handler);
                }
                Assert.DoesNotContain(Written, driver.Results());
                Assert.False(driver.Get<Button>("Change").Enabled);

                // When the auto scene tick finds nothing to switch, it unchecks checkAuto and
                // stops its own timer.
                driver.Get<CheckBox>("checkAuto").Checked = true;
                driver.Raise("timerScenesSwitch_Tick");
                Assert.False(driver.Get<CheckBox>("checkAuto").Checked);
                Assert.False(driver.Get<Timer>("timerScenesSwitch").Enabled);

                driver.Raise("SenceSave_Click");
                driver.Raise("SenceRead_Click");
                driver.Get<CheckBox>("broaChoice").Checked = true;
                driver.Raise("SenceRead_Click");
                driver.Raise("button1_Click");
                driver.Raise("button2_Click");
                driver.Get<CheckBox>("P_CBox3").Checked = true;
                driver.Raise("button2_Click");

                // The seven messages must appear in exactly this order. Scene and parameter reads
                // refuse broadcast and group choices because those cannot give one reply.
                Assert.Equal(new[]
                {
                    "Please choose an address,one DALI device or Broadcast ,Group",
                    "Please choose an Address choice!",
                    "Please select an addressed ballast",
                    "Only Ballast choice is valid,Broadcast or Group will recover the response message!",
                    "Please select the Address choice",
                    "Please select an addressed ballast",
                    "Only Ballast choice is valid,Broadcast or Group will recover the response message!",
                }, driver.Messages);
                Assert.DoesNotContain(Written, driver.Results());
            }
        }

        /// <summary>
        /// Hands out fixed random addresses in turn.
        /// </summary>
        private sealed class FixedRandom : Random
        {
            /// <summary>
            /// Next(maxValue) ignores its bound and returns the queued values in turn. Each value
            /// goes back to the end of the queue, so the sequence repeats after the last value.
            /// Other Random methods keep their normal behaviour.
            /// </summary>
            private readonly Queue<int> values;

            internal FixedRandom(params int[] values)
            {
                this.values = new Queue<int>(values);
            }

            public override int Next(int maxValue)
            {
                int value = values.Dequeue();
                values.Enqueue(value);
                return value;
            }
        }

        [Fact]
        public void SearchFindsRandomAddressesEndingInZeroBytes()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Finds the master first, so the search below talks to a detected device.
                driver.Raise("buttonFindDevice_Click");
                Type master = typeof(DaliForm).Assembly.GetType("GenericHid.DaliMaster");
                // DaliMaster and its Instance property are non-public, so both are reached by
                // reflection. The queued values replace the private random source that the search
                // uses.
                object instance = master.GetProperty("Instance", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                master.GetField("random", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(instance, new FixedRandom(0x6F6800, 0x120000, 0xABCDEF));

                driver.Raise("button3_Click");

                // Three queued addresses turn the first three LEDs green, and the fourth stays
                // grey.
                Assert.Equal(new[] { Color.Green, Color.Green, Color.Green, Color.Gray }, driver.Leds(4));
            }
        }

        [Fact]
        public void SelectingAnotherLampGivesTheFirstItsColourBack()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Each lamp is selected by clicking its LED after the search. Selecting a second
                // lamp returns the first to yellow, and the selected one turns blue.
                driver.Raise("button16_Click");
                driver.Raise("led1_Click");
                driver.Raise("led2_Click");
                Assert.Equal(Color.Yellow, driver.Get<Button>("led1").BackColor);
                Assert.Equal(Color.FromArgb(0, 0, 255), driver.Get<Button>("led2").BackColor);
                Assert.True(driver.Get<Button>("Change").Enabled);

                // A lamp that was not found cannot be selected.
                driver.Raise("led5_Click");
                Assert.Equal(Color.Gray, driver.Get<Button>("led5").BackColor);

                // Checking checkBox1 clears the lamp selection: the LED goes back to yellow, Query
                // is disabled and the version label is emptied.
                driver.Get<CheckBox>("checkBox1").Checked = true;
                Assert.Equal(Color.Yellow, driver.Get<Button>("led2").BackColor);
                Assert.False(driver.Get<Button>("Query").Enabled);
                Assert.Equal("", driver.Get<Label>("Q_version").Text);
            }
        }
    }
}
