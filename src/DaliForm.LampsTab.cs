/*
 * Handles the lamp controls of the DALI form: recalling scenes, stepping through scenes on a
 * timer, sending fixed direct arc power levels, choosing a broadcast, group or single-device
 * target, and finding devices by random-address search. Every bus action is an address byte
 * followed by a data byte, sent through WriteToDali or WriteToDali_ReturnResponse, with a short
 * sleep after most frames. The checkbox handlers set checkBoxChoice: 1 is broadcast, 2 is group, 3
 * is a single device numbered by lastNum, and 0 is no target. The send handlers read it, together
 * with groupSelect, lastNum or comboBox1, to build the address byte. The search grays all 64 LED
 * controls, then takes one device per pass: it programs the device, withdraws it and turns its LED
 * green through oneLedStatus.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace GenericHid
{
    public partial class DaliForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Recalls the scene selected in goToSence on the current target. The data byte 0x10 | n is
        /// GO TO SCENE n, so the index has to be 0 to 15 to stay within 0x10–0x1F; scene 3 gives
        /// 0x13. The address byte ends in a 1 bit, which marks a command rather than a level. With
        /// checkBoxChoice 0 nothing is sent.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            if (checkBoxChoice == 3)
            {
                // Single device: lastNum 5 gives (5 << 1) | 1 = 0x0B.
                WriteToDali((byte)((lastNum << 1) | 1), (byte)(0x10 | (byte)goToSence.SelectedIndex));
                Thread.Sleep(25);
            }
            else if (checkBoxChoice == 1)
            {
                // Broadcast command address: all bits set.
                WriteToDali(0xff, (byte)(0x10 | (byte)goToSence.SelectedIndex));
                Thread.Sleep(25);
            }
            else if (checkBoxChoice == 2)
            {
                // Group address 0x80 | (g << 1) | 1, so group 2 gives 0x85. The group number is
                // read straight from comboBox1 here, which in group mode equals groupSelect
                // because comboBox1_SelectedIndexChanged keeps them in step.
                WriteToDali((byte)(0x80 | ((byte)((byte)comboBox1.SelectedIndex << 1) | 1)), (byte)(0x10 | (byte)goToSence.SelectedIndex));
                // Each frame is followed by a 25 ms pause, the spacing used after most writes in
                // this file.
                Thread.Sleep(25);
            }
        }

        /// <summary>
        /// Turning auto mode on resets the tick counter, so the first tick, one second later, sends
        /// a scene at once, and the sequence starts from the scene now shown in goToSence. The
        /// timer ticks every second and sceneChangeTime says how many ticks pass between scenes.
        /// Turning it off only stops the timer and leaves goToSceneNum where it was.
        /// </summary>
        private void checkAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (checkAuto.Checked)
            {
                timeInterval = 0;
                timerScenesSwitch.Interval = 1000; //1 seconds
                goToSceneNum = (byte)goToSence.SelectedIndex;

                timerScenesSwitch.Enabled = true;
            }
            else
            {
                timerScenesSwitch.Enabled = false;
            }
        }

        /// <summary>
        /// Runs once a second while auto mode is on. Only on a tick where timeInterval is 0 does it
        /// send GO TO SCENE goToSceneNum to the current target, advance to the next scene and show
        /// it in goToSence; other ticks just count.
        /// </summary>
        private void timerScenesSwitch_Tick(object sender, EventArgs e)
        {
            // With no target chosen, auto mode switches itself off. Clearing checkAuto also runs
            // checkAuto_CheckedChanged, which disables the timer a second time.
            if (checkBoxChoice == 0)
            {
                timerScenesSwitch.Enabled = false;
                checkAuto.Checked = false;
                System.Windows.Forms.MessageBox.Show("Please choose an address,one DALI device or Broadcast ,Group");
            }
            else if (timeInterval == 0)
            {
                // Each branch builds the address byte as button15_Click does, but sends the scene
                // held in goToSceneNum rather than reading the combo box.
                if (checkBoxChoice == 3)
                {
                    WriteToDali((byte)((lastNum << 1) | 1), (byte)(0x10 | goToSceneNum));
                    Thread.Sleep(25);
                    // Scenes run 0 to 15 and wrap: after 15 the count reaches 16 and becomes 0,
                    // which keeps the data byte within 0x10–0x1F.
                    goToSceneNum++;
                    if (goToSceneNum == 16)
                    {
                        goToSceneNum = 0;
                    }
                    // Showing the next scene in goToSence means that a click on button15 at this
                    // point would send the same scene the timer sends next.
                    goToSence.SelectedIndex = goToSceneNum;
                }
                else if (checkBoxChoice == 1)
                {
                    // Broadcast gets the same scene step and wrap as the single-device branch.
                    WriteToDali(0xff, (byte)(0x10 | goToSceneNum));
                    Thread.Sleep(25);
                    goToSceneNum++;
                    if (goToSceneNum == 16)
                    {
                        goToSceneNum = 0;
                    }
                    goToSence.SelectedIndex = goToSceneNum;
                }
                else if (checkBoxChoice == 2)
                {
                    // Group address computed as in button15_Click, for example group 2 gives 0x85.
                    WriteToDali((byte)(0x80 | ((byte)((byte)comboBox1.SelectedIndex << 1) | 1)), (byte)(0x10 | goToSceneNum));
                    Thread.Sleep(25);
                    goToSceneNum++;
                    if (goToSceneNum == 16)
                    {
                        goToSceneNum = 0;
                    }
                    goToSence.SelectedIndex = goToSceneNum;
                }

            }

            timeInterval++;

            // The count resets when it reaches sceneChangeTime, or has passed it because the
            // value was lowered. With a value of 5, scenes go out on ticks 1, 6, 11 and so on,
            // one every 5 seconds.
            if (timeInterval >= sceneChangeTime.Value)
            {
                timeInterval = 0;
            }
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {


        }

        private void button14_Click(object sender, EventArgs e)
        {
            lightAdjust(7);
        }

        private void button13_Click(object sender, EventArgs e)
        {
            lightAdjust(8);
        }

        /// <summary>
        /// Sends direct arc power 0xFE, which is 254 and the highest DALI arc level, to the chosen
        /// target. For a level frame the lowest address bit is 0: broadcast is 0xFE, group 3 is
        /// 0x80 | 0x06 = 0x86, and single device 5 is 0x0A. With checkBoxChoice 0 nothing is sent.
        /// An exception from the write is shown through DisplayException instead of leaving the
        /// handler.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {

            byte value;
            try
            {
                if (checkBoxChoice == 1)
                {
                    value = 0xfe;
                    WriteToDali(value, 0xfe);
                }
                else if (checkBoxChoice == 2)
                {
                    // Group mode uses groupSelect, which is taken from comboBox1 when checkBox2 is
                    // ticked or when comboBox1 changes while it is ticked.
                    value = (byte)((byte)(groupSelect << 1) | 0x80);
                    WriteToDali(value, 0xfe);
                }
                else if (checkBoxChoice == 3)
                {
                    // The shift already leaves bit 0 clear, so & 0xfe changes nothing for devices
                    // 0 to 63 and the byte is simply lastNum * 2.
                    value = (byte)((byte)(lastNum << 1) & 0xfe);
                    WriteToDali(value, 0xfe);
                }
            }
            catch (Exception _err)
            {

                DisplayException(Name, _err);
            }
        }

        /// <summary>
        /// Same target choice as button12_Click with level 0xC0, which is 192.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {

            byte value;
            try
            {
                if (checkBoxChoice == 1)
                {
                    value = 0xfe;
                    WriteToDali(value, 0xc0);
                }
                else if (checkBoxChoice == 2)
                {
                    // Group level frame: group 3 gives 0x86, with bit 0 left at 0.
                    value = (byte)((byte)(groupSelect << 1) | 0x80);
                    WriteToDali(value, 0xc0);
                }
                else if (checkBoxChoice == 3)
                {
                    value = (byte)((byte)(lastNum << 1) & 0xfe);
                    WriteToDali(value, 0xc0);
                }
            }
            catch (Exception _err)
            {

                DisplayException(Name, _err);
            }
        }

        /// <summary>
        /// Same target choice as button12_Click with level 0x7F, which is 127.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {

            byte value;
            try
            {
                if (checkBoxChoice == 1)
                {
                    value = 0xfe;
                    WriteToDali(value, 0x7f);
                }
                else if (checkBoxChoice == 2)
                {
                    value = (byte)((byte)(groupSelect << 1) | 0x80);
                    WriteToDali(value, 0x7f);
                }
                else if (checkBoxChoice == 3)
                {
                    value = (byte)((byte)(lastNum << 1) & 0xfe);
                    WriteToDali(value, 0x7f);
                }

            }
            catch (Exception _err)
            {

                DisplayException(Name, _err);
            }
        }

        /// <summary>
        /// Same target choice as button12_Click with level 0x40, which is 64.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {

            byte value;
            try
            {
                if (checkBoxChoice == 1)
                {
                    value = 0xfe;
                    WriteToDali(value, 0x40);
                }
                else if (checkBoxChoice == 2)
                {
                    value = (byte)((byte)(groupSelect << 1) | 0x80);
                    WriteToDali(value, 0x40);
                }
                else if (checkBoxChoice == 3)
                {
                    value = (byte)((byte)(lastNum << 1) & 0xfe);
                    WriteToDali(value, 0x40);
                }

            }
            catch (Exception _err)
            {

                DisplayException(Name, _err);
            }
        }

        /// <summary>
        /// Same target choice as button12_Click with level 0. In DALI direct arc power, level 0
        /// switches the lamps off.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {

            byte value;
            try
            {
                if (checkBoxChoice == 1)
                {
                    value = 0xfe;
                    WriteToDali(value, 0x00);
                }
                else if (checkBoxChoice == 2)
                {
                    value = (byte)((byte)(groupSelect << 1) | 0x80);
                    WriteToDali(value, 0x00);
                }
                else if (checkBoxChoice == 3)
                {
                    value = (byte)((byte)(lastNum << 1) & 0xfe);
                    WriteToDali(value, 0x00);
                }

            }
            catch (Exception _err)
            {

                DisplayException(Name, _err);
            }
        }

        /// <summary>
        /// Chooses broadcast mode. Clearing checkBox2 first runs checkBox2_CheckedChanged, whose
        /// else branch sets checkBoxChoice to 0 unless it is 3. This handler then sets it to 1, so
        /// broadcast holds only because that assignment comes after the clear.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                checkBox2.Checked = false;

                // noLongerSelect runs while lastNum still holds the earlier device number, which
                // is overwritten just below.
                noLongerSelect(notSelectColor);

                // 100 lies outside the range 0 to 63 that oneLedStatus handles.
                lastNum = 100;

                checkBoxChoice = 1;

                // modifyAddr, Change and Query stay disabled in broadcast mode. The Q_ labels are
                // blanked so no value shown earlier stays on screen.
                modifyAddr.Enabled = false;
                Change.Enabled = false;
                Query.Enabled = false;

                Q_version.Text = "";
                Q_devType.Text = "";
                Q_SOB.Text = "";
                Q_LF.Text = "";
                Q_LAPO.Text = "";
                Q_LE.Text = "";
                Q_FR.Text = "";
                Q_RS.Text = "";
                Q_MSA.Text = "";
                Q_PF.Text = "";
                // Update repaints the form at once rather than waiting for the message loop.
                this.Update();

            }
            else
            {
                // Unticking the box drops back to no target, but a mode 3 that was set before the
                // box is cleared survives.
                if (checkBoxChoice != 3)
                    checkBoxChoice = 0;
            }
        }

        /// <summary>
        /// Chooses group mode and captures the current comboBox1 index as groupSelect. It otherwise
        /// mirrors checkBox1_CheckedChanged, and the order holds for the same reason: clearing
        /// checkBox1 first lets its handler reset checkBoxChoice before this handler sets it to 2.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                checkBox1.Checked = false;

                noLongerSelect(notSelectColor);

                lastNum = 100;

                checkBoxChoice = 2;
                // This capture is needed because comboBox1_SelectedIndexChanged updates
                // groupSelect only while checkBox2 is checked. Without it, a group picked before
                // ticking the box would not be used.
                groupSelect = (byte)comboBox1.SelectedIndex;

                modifyAddr.Enabled = false;
                Change.Enabled = false;
                Query.Enabled = false;

                Q_version.Text = "";
                Q_devType.Text = "";
                Q_SOB.Text = "";
                Q_LF.Text = "";
                Q_LAPO.Text = "";
                Q_LE.Text = "";
                Q_FR.Text = "";
                Q_RS.Text = "";
                Q_MSA.Text = "";
                Q_PF.Text = "";
                this.Update();

            }
            else
            {
                // Same rule as in checkBox1_CheckedChanged: mode 3 is kept and anything else
                // becomes 0.
                if (checkBoxChoice != 3)
                    checkBoxChoice = 0;
            }
        }

        /// <summary>
        /// Keeps groupSelect in step with comboBox1 only while group mode is on. In other modes the
        /// index is read again when checkBox2 is ticked.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                groupSelect = (byte)comboBox1.SelectedIndex;
            }
        }

        /// <summary>
        /// Finds every DALI device on the bus and gives short addresses 0, 1, 2 and so on in the
        /// order found. After TERMINATE, INITIALISE and RANDOMISE, each pass checks that some
        /// device still answers at search address FF:FF:FF. It then narrows the high, middle and
        /// low search bytes by bisection to the lowest remaining random address. That device is
        /// programmed and withdrawn. The whole search runs on the UI thread with sleeps, so the
        /// form does not respond until it finishes.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            byte val, val_1, response, responseStatus;
            // Only the low 24 bits of mask are used, one byte for each search address register.
            ulong mask = 0xffffff;
            bool check = false;
            byte addrCount = 0;

            // H_search, M_search and L_search hold the three bytes of the search address as last
            // sent with 0xB1, 0xB3 and 0xB5. tempSearch keeps a trial byte so it can be put back.
            byte H_search = 0xff;
            byte M_search = 0xff;
            byte L_search;

            byte tempSearch;
            int i;

            // button3 and button16 are turned back on when the search ends or an exception stops
            // it.
            button3.Enabled = false;
            button16.Enabled = false;
            Query.Enabled = false;
            Q_version.Text = "";
            Q_devType.Text = "";
            Q_SOB.Text = "";
            Q_LF.Text = "";
            Q_LAPO.Text = "";
            Q_LE.Text = "";
            Q_FR.Text = "";
            Q_RS.Text = "";
            Q_MSA.Text = "";
            Q_PF.Text = "";
            this.Update();

            // Every LED control is grayed and its led_flag cleared before the search, since short
            // addresses are handed out again from 0. Each Update call paints its control at once,
            // which matters because the message loop does not run until this handler returns.
            led0.BackColor = Color.Gray;
            led_flag[0] = false;
            led0.Update();
            led1.BackColor = Color.Gray;
            led_flag[1] = false;
            led1.Update();
            led2.BackColor = Color.Gray;
            led_flag[2] = false;
            led2.Update();
            led3.BackColor = Color.Gray;
            led_flag[3] = false;
            led3.Update();
            led4.BackColor = Color.Gray;
            led_flag[4] = false;
            led4.Update();
            led5.BackColor = Color.Gray;
            led_flag[5] = false;
            led5.Update();
            led6.BackColor = Color.Gray;
            led_flag[6] = false;
            led6.Update();
            led7.BackColor = Color.Gray;
            led_flag[7] = false;
            led7.Update();
            led8.BackColor = Color.Gray;
            led_flag[8] = false;
            led8.Update();
            led9.BackColor = Color.Gray;
            led_flag[9] = false;
            led9.Update();
            led10.BackColor = Color.Gray;
            led_flag[10] = false;
            led10.Update();
            led11.BackColor = Color.Gray;
            led_flag[11] = false;
            led11.Update();
            led12.BackColor = Color.Gray;
            led_flag[12] = false;
            led12.Update();
            led13.BackColor = Color.Gray;
            led_flag[13] = false;
            led13.Update();
            led14.BackColor = Color.Gray;
            led_flag[14] = false;
            led14.Update();
            led15.BackColor = Color.Gray;
            led_flag[15] = false;
            led15.Update();
            led16.BackColor = Color.Gray;
            led_flag[16] = false;
            led16.Update();
            led17.BackColor = Color.Gray;
            led_flag[17] = false;
            led17.Update();
            led18.BackColor = Color.Gray;
            led_flag[18] = false;
            led18.Update();
            led19.BackColor = Color.Gray;
            led_flag[19] = false;
            led19.Update();
            led20.BackColor = Color.Gray;
            led_flag[20] = false;
            led20.Update();
            led21.BackColor = Color.Gray;
            led_flag[21] = false;
            led21.Update();
            led22.BackColor = Color.Gray;
            led_flag[22] = false;
            led22.Update();
            led23.BackColor = Color.Gray;
            led_flag[23] = false;
            led23.Update();
            led24.BackColor = Color.Gray;
            led_flag[24] = false;
            led24.Update();
            led25.BackColor = Color.Gray;
            led_flag[25] = false;
            led25.Update();
            led26.BackColor = Color.Gray;
            led_flag[26] = false;
            led26.Update();
            led27.BackColor = Color.Gray;
            led_flag[27] = false;
            led27.Update();
            led28.BackColor = Color.Gray;
            led_flag[28] = false;
            led28.Update();
            led29.BackColor = Color.Gray;
            led_flag[29] = false;
            led29.Update();
            led30.BackColor = Color.Gray;
            led_flag[30] = false;
            led30.Update();
            led31.BackColor = Color.Gray;
            led_flag[31] = false;
            led31.Update();
            led32.BackColor = Color.Gray;
            led_flag[32] = false;
            led32.Update();
            led33.BackColor = Color.Gray;
            led_flag[33] = false;
            led33.Update();
            led34.BackColor = Color.Gray;
            led_flag[34] = false;
            led34.Update();
            led35.BackColor = Color.Gray;
            led_flag[35] = false;
            led35.Update();
            led36.BackColor = Color.Gray;
            led_flag[36] = false;
            led36.Update();
            led37.BackColor = Color.Gray;
            led_flag[37] = false;
            led37.Update();
            led38.BackColor = Color.Gray;
            led_flag[38] = false;
            led38.Update();
            led39.BackColor = Color.Gray;
            led_flag[39] = false;
            led39.Update();
            led40.BackColor = Color.Gray;
            led_flag[40] = false;
            led40.Update();
            led41.BackColor = Color.Gray;
            led_flag[41] = false;
            led41.Update();
            led42.BackColor = Color.Gray;
            led_flag[42] = false;
            led42.Update();
            led43.BackColor = Color.Gray;
            led_flag[43] = false;
            led43.Update();
            led44.BackColor = Color.Gray;
            led_flag[44] = false;
            led44.Update();
            led45.BackColor = Color.Gray;
            led_flag[45] = false;
            led45.Update();
            led46.BackColor = Color.Gray;
            led_flag[46] = false;
            led46.Update();
            led47.BackColor = Color.Gray;
            led_flag[47] = false;
            led47.Update();
            led48.BackColor = Color.Gray;
            led_flag[48] = false;
            led48.Update();
            led49.BackColor = Color.Gray;
            led_flag[49] = false;
            led49.Update();
            led50.BackColor = Color.Gray;
            led_flag[50] = false;
            led50.Update();
            led51.BackColor = Color.Gray;
            led_flag[51] = false;
            led51.Update();
            led52.BackColor = Color.Gray;
            led_flag[52] = false;
            led52.Update();
            led53.BackColor = Color.Gray;
            led_flag[53] = false;
            led53.Update();
            led54.BackColor = Color.Gray;
            led_flag[54] = false;
            led54.Update();
            led55.BackColor = Color.Gray;
            led_flag[55] = false;
            led55.Update();
            led56.BackColor = Color.Gray;
            led_flag[56] = false;
            led56.Update();
            led57.BackColor = Color.Gray;
            led_flag[57] = false;
            led57.Update();
            led58.BackColor = Color.Gray;
            led_flag[58] = false;
            led58.Update();
            led59.BackColor = Color.Gray;
            led_flag[59] = false;
            led59.Update();
            led60.BackColor = Color.Gray;
            led_flag[60] = false;
            led60.Update();
            led61.BackColor = Color.Gray;
            led_flag[61] = false;
            led61.Update();
            led62.BackColor = Color.Gray;
            led_flag[62] = false;
            led62.Update();
            led63.BackColor = Color.Gray;
            led_flag[63] = false;
            led63.Update();

            // lastNum is set to 100, as the broadcast and group handlers do.
            lastNum = 100;

            try
            {

                // TERMINATE (0xA1) ends any special mode the devices are in before the search
                // starts.
                WriteToDali(0xa1, 0x00); Thread.Sleep(25);

                // INITIALISE with data 0x00 addresses all devices. It is followed by one of the
                // two longer 125 ms pauses.
                val = 0xa5;
                val_1 = 0x00;
                WriteToDali(val, val_1); Thread.Sleep(125);

                // RANDOMISE has each device pick a new 24-bit random address. It is followed by
                // the other 125 ms pause.
                val = 0xa7;
                val_1 = 0x00;
                WriteToDali(val, val_1); Thread.Sleep(125);

                // Each pass finds and programs one device. The loop is left only through the break
                // below or an exception.
                while (true)
                {
                    // Sets the search address to FF:FF:FF. i = 0 sends 0xB1 with (mask >> 16) &
                    // 0xFF, i = 1 sends 0xB3 with mask >> 8, and i = 2 sends 0xB5 with mask
                    // itself, so each byte is 0xFF.
                    mask = 0x00ffffff;
                    for (i = 0; i < 3; i++)
                    {
                        val = (byte)(0xb1 + 2 * i);
                        val_1 = (byte)((mask >> (16 - 8 * i)) & 0x0ff);
                        WriteToDali(val, val_1);
                        Thread.Sleep(25);
                    }
                    // A compare against the highest search address is answered by any device still
                    // taking part in the search. A response status of 0x02 counts as an answer.
                    WriteToDali_ReturnResponse(0xa9, 0, out response, out responseStatus);
                    if (0x02 == responseStatus)
                    {
                        check = true;
                    }
                    else
                    {
                        // No answer at the top address means no device is left taking part. The
                        // buttons come back and the loop ends.
                        check = false;
                        button3.Enabled = true;
                        button16.Enabled = true;
                    }
                    if (check == false)
                    {
                        break;
                    }
                    // With M and L at 0, each trial of the high byte compares against H:00:00.
                    M_search = 0;
                    L_search = 0;

                    sendSearchAddr(0xb3, M_search);
                    sendSearchAddr(0xb5, L_search);

                    // Bisection of the high byte, where bit i of H_search is the trial bit. No
                    // answer means the address is above H:00:00, so the trial bit stays and the
                    // next lower bit is set. An answer clears the trial bit after checking for an
                    // exact hit. For a high byte 0x5A the trials go 0x80 answered, 0x40 none, 0x60
                    // answered, 0x50 none, 0x58 none, 0x5C answered, 0x5A none, 0x5B answered,
                    // which ends at 0x5A.
                    H_search = 0X80;
                    for (i = 7; i > 0; i--)
                    {
                        sendSearchAddr(0xb1, H_search);

                        check = compare();

                        if (false == check)
                            H_search |= (byte)(1 << (i - 1));
                        else
                        {
                            // tempSearch keeps the trial value in case it is the exact address.
                            // Clearing bit i, filling the bits below it, and setting M and L to
                            // 0xFF probes the highest address under the trial; for trial 0x60 that
                            // is 5F:FF:FF.
                            tempSearch = H_search;
                            H_search &= (byte)(~(1 << i));
                            sendSearchAddr(0xb1, (byte)(H_search | (0xff >> (8 - i))));
                            sendSearchAddr(0xb3, 0xff);
                            sendSearchAddr(0xb5, 0xff);
                            check = compare();
                            // An answer at H:00:00 but none at or below H−1:FF:FF means the random
                            // address is exactly H:00:00, so the bisection is cut short with M and L
                            // back at 0.
                            if (false == check)
                            {
                                sendSearchAddr(0xb1, tempSearch);
                                sendSearchAddr(0xb3, 0);
                                sendSearchAddr(0xb5, 0);
                                goto G1;
                            }
                            else
                            {
                                // An address lower than the trial exists. M and L go back to 0 for
                                // the next trial, and the next lower bit of H is set.
                                sendSearchAddr(0xb3, 0);
                                sendSearchAddr(0xb5, 0);
                            }

                            H_search |= (byte)(1 << (i - 1));
                        }
                    }

                    // After the loop i is 0, so this last step tries bit 0 of H_search the same
                    // way, with no lower bits to fill.
                    sendSearchAddr(0xb1, H_search);
                    check = compare();

                    if (false == check)
                    {
                    }
                    else
                    {
                        tempSearch = H_search;
                        H_search &= (byte)(~(1 << i));
                        sendSearchAddr(0xb1, H_search);
                        sendSearchAddr(0xb3, 0xff);
                        sendSearchAddr(0xb5, 0xff);
                        check = compare();
                        if (false == check)
                        {
                            sendSearchAddr(0xb1, tempSearch);
                            sendSearchAddr(0xb3, 0);
                            sendSearchAddr(0xb5, 0);
                            goto G1;
                        }
                        else
                        {
                            sendSearchAddr(0xb3, 0);
                            sendSearchAddr(0xb5, 0);
                        }

                        H_search |= (byte)(1 << (i - 1));
                    }
                    // The middle byte is found the same way with H fixed. L stays at 0 for each
                    // trial and is raised to 0xFF only for the exact-hit probe.
                    M_search = 0X80;
                    for (i = 7; i > 0; i--)
                    {
                        sendSearchAddr(0xb3, M_search);
                        check = compare();

                        if (false == check)
                            M_search |= (byte)(1 << (i - 1));
                        else
                        {
                            tempSearch = M_search;
                            M_search &= (byte)(~(1 << i));
                            sendSearchAddr(0xb3, (byte)(M_search | (0xff >> (8 - i))));
                            sendSearchAddr(0xb5, 0xff);
                            check = compare();
                            // An answer at H:M:00 but none at or below H:M−1:FF means the random
                            // address is exactly H:M:00, so L goes back to 0.
                            if (false == check)
                            {
                                sendSearchAddr(0xb3, tempSearch);
                                sendSearchAddr(0xb5, 0);
                                goto G1;
                            }
                            else
                            {
                                sendSearchAddr(0xb5, 0);
                            }
                            M_search |= (byte)(1 << (i - 1));
                        }
                    }

                    // Last step of the middle byte, for bit 0, handled as the last step of H.
                    sendSearchAddr(0xb3, M_search);
                    check = compare();

                    if (false == check)
                    {
                    }
                    else
                    {
                        tempSearch = M_search;
                        M_search &= (byte)(~(1 << i));
                        sendSearchAddr(0xb3, M_search);
                        sendSearchAddr(0xb5, 0xff);
                        check = compare();
                        if (false == check)
                        {
                            sendSearchAddr(0xb3, tempSearch);
                            sendSearchAddr(0xb5, 0);
                            goto G1;
                        }
                        else
                        {
                            sendSearchAddr(0xb5, 0);
                        }
                        M_search |= (byte)(1 << (i - 1));
                    }
                    // The low byte is found with H and M fixed. There is no lower register to
                    // fill, so the exact-hit probe is L with bit i cleared and the lower bits set,
                    // and on an exact hit only L is put back.
                    L_search = 0X80;
                    for (i = 7; i > 0; i--)
                    {
                        sendSearchAddr(0xb5, L_search);
                        check = compare();
                        if (false == check)
                            L_search |= (byte)(1 << (i - 1));
                        else
                        {
                            tempSearch = L_search;
                            L_search &= (byte)(~(1 << i));
                            sendSearchAddr(0xb5, (byte)(L_search | (0xff >> (8 - i))));
                            check = compare();
                            if (false == check)
                            {
                                sendSearchAddr(0xb5, tempSearch);
                                goto G1;
                            }
                            L_search |= (byte)(1 << (i - 1));
                        }

                    }

                    // Final low bit: whichever of the trial byte and its cleared form matches the
                    // device is left in SEARCHADDRL before programming.
                    sendSearchAddr(0xb5, L_search);
                    check = compare();
                    if (false == check)
                    {
                    }
                    else
                    {
                        tempSearch = L_search;
                        L_search &= (byte)(~(1 << i));
                        sendSearchAddr(0xb5, L_search);
                        check = compare();
                        if (false == check)
                        {
                            sendSearchAddr(0xb5, tempSearch);
                        }
                        else
                        {
                            sendSearchAddr(0xb5, L_search);
                        }
                    }

                // At this point the search address is taken as the found device's random address.
                // PROGRAM SHORT ADDRESS (0xB7) takes (n << 1) | 1, so the first device gets 0x01
                // and the sixth gets 0x0B.
                G1:
                    val_1 = (byte)((byte)(addrCount << 1) | 0x01);
                    WriteToDali(0xb7, val_1);
                    Thread.Sleep(25);
                    // WITHDRAW (0xAB) stops the matched device from answering COMPARE. The next
                    // pass's check at FF:FF:FF therefore sees only the devices not yet programmed.
                    WriteToDali(0xab, 0x00);
                    Thread.Sleep(25);
                    WriteToDali_ReturnResponse(0xb9, 0x01, out response, out responseStatus);
                    Thread.Sleep(25);
                    WriteToDali_ReturnResponse(0xbb, 0x00, out response, out responseStatus);
                    Thread.Sleep(25);

                    // LED n marks short address n as found. addrCount is a byte and oneLedStatus
                    // has cases only for 0 to 63, so a count above 63 lights nothing.
                    oneLedStatus(addrCount, Color.Green, true);
                    addrCount++;
                }
            }
            catch (Exception _err)
            {
                // On any exception the search stops where it is, the two buttons are enabled again
                // and the error is shown.
                button3.Enabled = true;
                button16.Enabled = true;
                DisplayException(Name, _err);
            }
        }

        /// <summary>
        /// Sends one SEARCHADDRH, SEARCHADDRM or SEARCHADDRL frame (cmd 0xB1, 0xB3 or 0xB5) and
        /// waits the usual 25 ms.
        /// </summary>
        private void sendSearchAddr(byte cmd, byte value)
        {
            WriteToDali(cmd, value);
            Thread.Sleep(25);
        }

        /// <summary>
        /// Sends COMPARE. True when a device answered, that is when its random address is at or
        /// below the search address.
        /// </summary>
        private bool compare()
        {
            byte response, responseStatus;

            WriteToDali_ReturnResponse(0xa9, 0x00, out response, out responseStatus);
            return (0x02 == responseStatus);
        }

        /// <summary>
        /// Paints LED control number caseChoice with ledBkColor, repaints it at once and stores
        /// ledSelectFg in led_flag at the same index. Each value from 0 to 63 maps to one control.
        /// Any other value matches no case and changes nothing.
        /// </summary>
        private void oneLedStatus(byte caseChoice, Color ledBkColor, Boolean ledSelectFg)
        {
            switch (caseChoice)
            {
                case 0:
                    led0.BackColor = ledBkColor;
                    led0.Update();
                    // The flag is written after the repaint. button3_Click sets it true for each
                    // device it programs.
                    led_flag[0] = ledSelectFg;
                    break;
                case 1:
                    led1.BackColor = ledBkColor;
                    led1.Update();
                    led_flag[1] = ledSelectFg;
                    break;
                case 2:
                    led2.BackColor = ledBkColor;
                    led2.Update();
                    led_flag[2] = ledSelectFg;
                    break;

                case 3:
                    led3.BackColor = ledBkColor;
                    led3.Update();
                    led_flag[3] = ledSelectFg;
                    break;
                case 4:
                    led4.BackColor = ledBkColor;
                    led4.Update();
                    led_flag[4] = ledSelectFg;
                    break;
                case 5:
                    led5.BackColor = ledBkColor;
                    led5.Update();
                    led_flag[5] = ledSelectFg;
                    break;
                case 6:
                    led6.BackColor = ledBkColor;
                    led6.Update();
                    led_flag[6] = ledSelectFg;
                    break;
                case 7:
                    led7.BackColor = ledBkColor;
                    led7.Update();
                    led_flag[7] = ledSelectFg;
                    break;
                case 8:
                    led8.BackColor = ledBkColor;
                    led8.Update();
                    led_flag[8] = ledSelectFg;
                    break;
                case 9:
                    led9.BackColor = ledBkColor;
                    led9.Update();
                    led_flag[9] = ledSelectFg;
                    break;
                case 10:
                    led10.BackColor = ledBkColor;
                    led10.Update();
                    led_flag[10] = ledSelectFg;
                    break;

                case 11:
                    led11.BackColor = ledBkColor;
                    led11.Update();
                    led_flag[11] = ledSelectFg;
                    break;
                case 12:
                    led12.BackColor = ledBkColor;
                    led12.Update();
                    led_flag[12] = ledSelectFg;
                    break;
                case 13:
                    led13.BackColor = ledBkColor;
                    led13.Update();
                    led_flag[13] = ledSelectFg;
                    break;
                case 14:
                    led14.BackColor = ledBkColor;
                    led14.Update();
                    led_flag[14] = ledSelectFg;
                    break;
                case 15:
                    led15.BackColor = ledBkColor;
                    led15.Update();
                    led_flag[15] = ledSelectFg;
                    break;
                case 16:
                    led16.BackColor = ledBkColor;
                    led16.Update();
                    led_flag[16] = ledSelectFg;
                    break;
                case 17:
                    led17.BackColor = ledBkColor;
                    led17.Update();
                    led_flag[17] = ledSelectFg;
                    break;
                case 18:
                    led18.BackColor = ledBkColor;
                    led18.Update();
                    led_flag[18] = ledSelectFg;
                    break;
                case 19:
                    led19.BackColor = ledBkColor;
                    led19.Update();
                    led_flag[19] = ledSelectFg;
                    break;
                case 20:
                    led20.BackColor = ledBkColor;
                    led20.Update();
                    led_flag[20] = ledSelectFg;
                    break;
                case 21:
                    led21.BackColor = ledBkColor;
                    led21.Update();
                    led_flag[21] = ledSelectFg;
                    break;
                case 22:
                    led22.BackColor = ledBkColor;
                    led22.Update();
                    led_flag[22] = ledSelectFg;
                    break;
                case 23:
                    led23.BackColor = ledBkColor;
                    led23.Update();
                    led_flag[23] = ledSelectFg;
                    break;
                case 24:
                    led24.BackColor = ledBkColor;
                    led24.Update();
                    led_flag[24] = ledSelectFg;
                    break;
                case 25:
                    led25.BackColor = ledBkColor;
                    led25.Update();
                    led_flag[25] = ledSelectFg;
                    break;
                case 26:
                    led26.BackColor = ledBkColor;
                    led26.Update();
                    led_flag[26] = ledSelectFg;
                    break;
                case 27:
                    led27.BackColor = ledBkColor;
                    led27.Update();
                    led_flag[27] = ledSelectFg;
                    break;
                case 28:
                    led28.BackColor = ledBkColor;
                    led28.Update();
                    led_flag[28] = ledSelectFg;
                    break;
                case 29:
                    led29.BackColor = ledBkColor;
                    led29.Update();
                    led_flag[29] = ledSelectFg;
                    break;
                case 30:
                    led30.BackColor = ledBkColor;
                    led30.Update();
                    led_flag[30] = ledSelectFg;
                    break;
                case 31:
                    led31.BackColor = ledBkColor;
                    led31.Update();
                    led_flag[31] = ledSelectFg;
                    break;
                case 32:
                    led32.BackColor = ledBkColor;
                    led32.Update();
                    led_flag[32] = ledSelectFg;
                    break;
                case 33:
                    led33.BackColor = ledBkColor;
                    led33.Update();
                    led_flag[33] = ledSelectFg;
                    break;
                case 34:
                    led34.BackColor = ledBkColor;
                    led34.Update();
                    led_flag[34] = ledSelectFg;
                    break;
                case 35:
                    led35.BackColor = ledBkColor;
                    led35.Update();
                    led_flag[35] = ledSelectFg;
                    break;
                case 36:
                    led36.BackColor = ledBkColor;
                    led36.Update();
                    led_flag[36] = ledSelectFg;
                    break;
                case 37:
                    led37.BackColor = ledBkColor;
                    led37.Update();
                    led_flag[37] = ledSelectFg;
                    break;
                case 38:
                    led38.BackColor = ledBkColor;
                    led38.Update();
                    led_flag[38] = ledSelectFg;
                    break;
                case 39:
                    led39.BackColor = ledBkColor;
                    led39.Update();
                    led_flag[39] = ledSelectFg;
                    break;
                case 40:
                    led40.BackColor = ledBkColor;
                    led40.Update();
                    led_flag[40] = ledSelectFg;
                    break;
                case 41:
                    led41.BackColor = ledBkColor;
                    led41.Update();
                    led_flag[41] = ledSelectFg;
                    break;
                case 42:
                    led42.BackColor = ledBkColor;
                    led42.Update();
                    led_flag[42] = ledSelectFg;
                    break;
                case 43:
                    led43.BackColor = ledBkColor;
                    led43.Update();
                    led_flag[43] = ledSelectFg;
                    break;
                case 44:
                    led44.BackColor = ledBkColor;
                    led44.Update();
                    led_flag[44] = ledSelectFg;
                    break;
                case 45:
                    led45.BackColor = ledBkColor;
                    led45.Update();
                    led_flag[45] = ledSelectFg;
                    break;
                case 46:
                    led46.BackColor = ledBkColor;
                    led46.Update();
                    led_flag[46] = ledSelectFg;
                    break;
                case 47:
                    led47.BackColor = ledBkColor;
                    led47.Update();
                    led_flag[47] = ledSelectFg;
                    break;
                case 48:
                    led48.BackColor = ledBkColor;
                    led48.Update();
                    led_flag[48] = ledSelectFg;
                    break;
                case 49:
                    led49.BackColor = ledBkColor;
                    led49.Update();
                    led_flag[49] = ledSelectFg;
                    break;
                case 50:
                    led50.BackColor = ledBkColor;
                    led50.Update();
                    led_flag[50] = ledSelectFg;
                    break;
                case 51:
                    led51.BackColor = ledBkColor;
                    led51.Update();
                    led_flag[51] = ledSelectFg;
                    break;
                case 52:
                    led52.BackColor = ledBkColor;
                    led52.Update();
                    led_flag[52] = ledSelectFg;
                    break;
                case 53:
                    led53.BackColor = ledBkColor;
                    led53.Update();
                    led_flag[53] = ledSelectFg;
                    break;
                case 54:
                    led54.BackColor = ledBkColor;
                    led54.Update();
                    led_flag[54] = ledSelectFg;
                    break;
                case 55:
                    led55.BackColor = ledBkColor;
                    led55.Update();
                    led_flag[55] = ledSelectFg;
                    break;
                case 56:
                    led56.BackColor = ledBkColor;
                    led56.Update();
                    led_flag[56] = ledSelectFg;
                    break;
                case 57:
                    led57.BackColor = ledBkColor;
                    led57.Update();
                    led_flag[57] = ledSelectFg;
                    break;
                case 58:
                    led58.BackColor = ledBkColor;
                    led58.Update();
                    led_flag[58] = ledSelectFg;
                    break;
                case 59:
                    led59.BackColor = ledBkColor;
                    led59.Update();
                    led_flag[59] = ledSelectFg;
                    break;
                case 60:
                    led60.BackColor = ledBkColor;
                    led60.Update();
                    led_flag[60] = ledSelectFg;
                    break;
                case 61:
                    led61.BackColor = ledBkColor;
                    led61.Update();
                    led_flag[61] = ledSelectFg;
                    break;
                case 62:
                    led62.BackColor = ledBkColor;
                    led62.Update();
                    led_flag[62] = ledSelectFg;
                    break;
                // 63 is the last case, matching the 64 LED controls that button3_Click grays
                // before a search.
                case 63:
                    led63.BackColor = ledBkColor;
                    led63.Update();
                    led_flag[63] = ledSelectFg;
                    break;
            }
        }
    }
}
