using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GenericHid.Tests
{
    /// <summary>
    /// One test for each thing a user does with the form, through the stand-in master.
    /// </summary>
    public class FormTests
    {
        private static string Levels(FormDriver driver)
        {
            driver.Raise("buttonQueryOnce_Click");
            return string.Join(" ", new[] { 1, 2, 3 }.Select(n => driver.Get<TextBox>("textBoxValue_ARC" + n).Text));
        }

        private static void SetBar(FormDriver driver, string bar, int level)
        {
            VScrollBar scrollBar = driver.Get<VScrollBar>(bar);
            scrollBar.Value = scrollBar.Maximum - level;
            driver.Raise(bar + "_Scroll");
        }

        [Fact]
        public void FindTheMaster()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Raise("buttonFindDevice_Click");

                Assert.Contains("Device detected:", driver.Results());
                Assert.Contains("  Vendor ID= 16c0", driver.Results());
                Assert.Contains("  Product ID = 5df", driver.Results());
                Assert.Equal("Attached!", driver.Get<TextBox>("masterLink").Text);
                Assert.Equal(Color.Green, driver.Get<TextBox>("masterLink").BackColor);
                Assert.Equal("DALI Master: detected", driver.Get<ToolStripStatusLabel>("toolStripStatusLabel_HID").Text);
            }
        }

        [Fact]
        public void ManualArcLevels()
        {
            using (FormDriver driver = new FormDriver())
            {
                SetBar(driver, "vScrollBar_ARC1", 10);
                SetBar(driver, "vScrollBar_ARC2", 100);
                SetBar(driver, "vScrollBar_ARC3", 200);
                driver.Get<TextBox>("textBoxValue_ARC2").Text = "";

                Assert.Equal("10 100 200", Levels(driver));
                Assert.Equal(Color.FromArgb(10, 100, 200), driver.Get<PictureBox>("pictureBoxColor").BackColor);

                SetBar(driver, "vScrollBar_ARC_BC", 50);
                Assert.Equal("50 50 50", Levels(driver));
            }
        }

        [Fact]
        public void ColourDemo()
        {
            using (FormDriver driver = new FormDriver())
            {
                Button startStop = driver.Get<Button>("buttonDemoColors");
                driver.Raise("buttonDemoColors_Click");
                Assert.Equal("Stop", startStop.Text);
                Assert.True(driver.Get<Timer>("timerDemo").Enabled);

                // Step 10 from hue 0: red with a little green.
                driver.Raise("timerDemo_Tick");
                Assert.Equal("254 42 1", Levels(driver));

                driver.Raise("buttonDemoColors_Click");
                Assert.Equal("Start", startStop.Text);
                Assert.False(driver.Get<Timer>("timerDemo").Enabled);
            }
        }

        [Fact]
        public void RawCommand()
        {
            using (FormDriver driver = new FormDriver())
            {
                Assert.Equal("No Answer Expected ", driver.SendCommand("DIRECT ARC POWER CONTROL", 1, 77));
                Assert.Equal("02 4D", driver.Get<TextBox>("textBoxDaliCommandsSendHex").Text);
                Assert.Equal("OK 77", driver.SendCommand("QUERY ACTUAL LEVEL", 1));
                Assert.Equal("3 160", driver.Get<TextBox>("textBoxDaliCommandsSendDec").Text);
                Assert.Equal("4D", driver.Get<TextBox>("textBoxDaliCommandsResponseHex").Text);
                Assert.Equal("No Answer ", driver.SendCommand("QUERY ACTUAL LEVEL", 10));
            }
        }

        [Fact]
        public void AddressTheBus()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Raise("button3_Click");

                Assert.Equal(new[] { Color.Green, Color.Green, Color.Green, Color.Gray }, driver.Leds(4));
                Assert.True(driver.Get<Button>("button3").Enabled);
                Assert.True(driver.Get<Button>("button16").Enabled);
            }
        }

        [Fact]
        public void CheckTheBus()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Raise("button16_Click");

                Assert.Equal(new[] { Color.Yellow, Color.Yellow, Color.Yellow, Color.Gray }, driver.Leds(4));
            }
        }

        [Fact]
        public void SelectALamp()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.SendCommand("DIRECT ARC POWER CONTROL", 1, 30);
                driver.Raise("button16_Click");
                driver.Raise("led1_Click");

                Assert.Equal(Color.FromArgb(0, 0, 255), driver.Get<Button>("led1").BackColor);
                Assert.Equal("01", driver.Get<Label>("Q_version").Text);
                Assert.Equal("06", driver.Get<Label>("Q_devType").Text);

                driver.Raise("Query_Click");
                Assert.Equal("1", driver.Get<Label>("Q_LAPO").Text);
                Assert.Equal("0", driver.Get<Label>("Q_LF").Text);
                Assert.Equal("0", driver.Get<Label>("Q_MSA").Text);
            }
        }

        [Fact]
        public void ChangeTheShortAddress()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Raise("button16_Click");
                driver.Raise("led2_Click");
                driver.Get<NumericUpDown>("modifyAddr").Value = 9;
                driver.Raise("Change_Click");
                driver.Raise("button16_Click");

                Assert.Equal(Color.Yellow, driver.Get<Button>("led9").BackColor);
                Assert.Equal(Color.Gray, driver.Get<Button>("led2").BackColor);
                Assert.Contains("Please click the button of Addr detect to update", driver.Messages);

                driver.Raise("led9_Click");
                driver.Get<NumericUpDown>("modifyAddr").Value = 2;
                driver.Raise("Change_Click");
            }
        }

        [Fact]
        public void LightTheTarget()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<CheckBox>("checkBox1").Checked = true;
                driver.Raise("button12_Click");
                Assert.Equal("254 254 254", Levels(driver));
                driver.Raise("OFF_Click");
                Assert.Equal("0 0 0", Levels(driver));

                driver.Raise("button16_Click");
                driver.Raise("led2_Click");
                driver.Raise("button13_Click");
                Assert.Equal("0 0 1", Levels(driver));
                driver.Raise("button6_Click");
                Assert.Equal("0 0 254", Levels(driver));
                driver.Raise("button5_Click");
                Assert.Equal("0 0 245", Levels(driver));
            }
        }

        [Fact]
        public void ScenesOnTheLampsTab()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.SendCommand("DATA TRANSFER REGISTER (DTR)", 0, 100);
                driver.Get<CheckBox>("checkBox1").Checked = true;
                driver.Raise("button8_Click");
                foreach (int address in new[] { 0, 1, 2 })
                {
                    driver.SendCommand("STORE THE DTR AS SCENE (0-15)", address, 5);
                }
                driver.Get<ComboBox>("goToSence").SelectedIndex = 5;
                driver.Raise("button15_Click");
                Assert.Equal("100 100 100", Levels(driver));

                driver.Get<CheckBox>("checkAuto").Checked = true;
                Assert.True(driver.Get<Timer>("timerScenesSwitch").Enabled);
                driver.Raise("timerScenesSwitch_Tick");
                Assert.Equal(6, driver.Get<ComboBox>("goToSence").SelectedIndex);
                driver.Raise("timerScenesSwitch_Tick");
                driver.Raise("timerScenesSwitch_Tick");
                // The change time is lowered below the count while the cycle runs.
                driver.Get<NumericUpDown>("sceneChangeTime").Value = 2;
                driver.Raise("timerScenesSwitch_Tick");
                driver.Raise("timerScenesSwitch_Tick");
                Assert.Equal(7, driver.Get<ComboBox>("goToSence").SelectedIndex);
                driver.Get<CheckBox>("checkAuto").Checked = false;
            }
        }

        [Fact]
        public void GroupsTab()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<NumericUpDown>("addAddr").Value = 1;
                driver.Get<CheckBox>("group3").Checked = true;
                driver.Get<CheckBox>("group12").Checked = true;
                driver.Raise("Save_Click");
                Assert.Contains("Save successfully!", driver.Messages);

                driver.Get<NumericUpDown>("addAddr").Value = 2;
                driver.Get<NumericUpDown>("addAddr").Value = 1;
                Assert.False(driver.Get<CheckBox>("group3").Checked);

                driver.Raise("read_Click");
                Assert.Equal("0X08", driver.Get<TextBox>("textG0To7").Text);
                Assert.Equal("0X10", driver.Get<TextBox>("textG8To15").Text);
                Assert.Equal(new[] { 3, 12 }, Enumerable.Range(0, 16).Where(g => driver.Get<CheckBox>("group" + g).Checked));
            }
        }

        [Fact]
        public void ScenesTab()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<CheckBox>("indSence").Checked = true;
                driver.Get<NumericUpDown>("numericUpDown1").Value = 2;
                driver.Get<CheckBox>("Sence4").Checked = true;
                driver.Get<HScrollBar>("hScrollBar5").Value = 127;
                driver.Raise("SenceSave_Click");
                Assert.Contains("Save successfully!", driver.Messages);

                driver.Get<CheckBox>("Sence4").Checked = false;
                driver.Raise("SenceRead_Click");
                Assert.True(driver.Get<CheckBox>("Sence4").Checked);
                Assert.Equal(127, driver.Get<HScrollBar>("hScrollBar5").Value);
                Assert.Equal("50%", driver.Get<TextBox>("textBox5").Text);
                Assert.Equal("OFF", driver.Get<TextBox>("textBox4").Text);
            }
        }

        [Fact]
        public void ParametersTab()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<CheckBox>("P_CBox1").Checked = true;
                driver.Get<NumericUpDown>("numericUpDown2").Value = 1;
                int[] values = { 200, 150, 10, 250, 5, 3 };
                for (int i = 0; i < values.Length; i++)
                {
                    driver.Get<NumericUpDown>("numericUpDown" + (i + 3)).Value = values[i];
                }
                driver.Raise("button1_Click");
                Assert.Contains("Save successfully!", driver.Messages);

                for (int i = 0; i < values.Length; i++)
                {
                    driver.Get<NumericUpDown>("numericUpDown" + (i + 3)).Value = 0;
                }
                // The scenes tab names a unit that is not on the bus.
                driver.Get<NumericUpDown>("numericUpDown1").Value = 40;
                driver.Raise("button2_Click");

                Assert.Equal(values, Enumerable.Range(3, 6).Select(n => (int)driver.Get<NumericUpDown>("numericUpDown" + n).Value));
                Assert.Equal("0X01", driver.Get<TextBox>("textBox40").Text);
                Assert.Equal("0X06", driver.Get<TextBox>("textBox42").Text);
                Assert.Equal("0X01", driver.Get<TextBox>("textBox43").Text);
                Assert.Equal("0XFF", driver.Get<TextBox>("textBox24").Text);
                Assert.Equal(1, driver.Messages.Count);

                driver.SendCommand("RESET", 1);
            }
        }

        [Fact]
        public void AboutDialog()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Raise("aboutToolStripMenuItem_Click");

                Assert.Single(driver.Messages);
                Assert.StartsWith("About GenericHid|", driver.Messages[0]);
                Assert.Contains("Version 1.0.0", driver.Messages[0]);
            }
        }
    }
}
