/*
 * Reads and writes DALI ballast settings from the parameters panel, and keeps the panel's
 * selection controls in step. Three mutually exclusive checkboxes set parametersChoice: 0 for
 * none, 1 for a single ballast, 2 for broadcast and 3 for group. The query and save click handlers
 * branch on that value. Every bus exchange goes through WriteToDali or WriteToDali_ReturnResponse,
 * and a read counts only when its responseStatus is 2. Clicking a ballast button runs
 * ledStatusNew, which inverts that button's color and reads two values into the info labels. A
 * timer tick calls FindTheHid once per enabling of the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GenericHid
{
    public partial class DaliForm : System.Windows.Forms.Form
    {
        // Delegate, for marshaling calls back to the form.
        private delegate void MarshalToForm(string action, string textToAdd);

        //The DALI command struct :provides three can be user-defined variables,include command codes,addresses and values
        private struct daliCmd_t
        {
            //command number
            public int daliCommandNumber;
            //command name
            public string daliCommandName;
            //command address
            public byte daliCommandAddr;
            //command code
            public byte daliCommandCode;
            //is the special address expected to be configed
            public bool daliValueExpected;
            //a bool if setting or reading :we don't need log r/w via device eprom,but we need info the read/write
            public bool daliResponseExpected;

            /// <summary>
            /// Assigns all six fields, as a C# struct constructor must before it returns; the
            /// parameters follow the same order as the fields.
            /// </summary>
            public daliCmd_t(int number, string name, byte addr, byte code, bool valueExpected, bool responseExpected)
            {
                daliCommandNumber = number;
                daliCommandName = name;
                daliCommandAddr = addr;
                daliCommandCode = code;
                daliValueExpected = valueExpected;
                daliResponseExpected = responseExpected;
            }
        }

        //query button events: read the parameters and memory of the selected ballast
        private void button2_Click(object sender, System.EventArgs e)
        {
            // Cleared at the start of each click so that a failed read from an earlier query does
            // not raise the warning. Any read below that returns no data sets it again.
            noAnswerFg = false;
            byte response, responseStatus;
            // parametersChoice is set only by the three address checkbox handlers, and 0 means no
            // box is checked.
            if (0 == parametersChoice)
            {
                // With nothing checked the handler stops here and sends nothing on the bus.
                System.Windows.Forms.MessageBox.Show("Please select an addressed ballast");
            }
            else if ((2 == parametersChoice) || (3 == parametersChoice))
            {
                // Every read below expects one device's reply, so only ballast mode goes on to
                // send anything.
                System.Windows.Forms.MessageBox.Show("Only Ballast choice is valid,Broadcast or Group will recover the response message!");
            }
            else if (1 == parametersChoice) //Ballast
            {

                // Builds the address byte by shifting the spinner value left one bit and setting
                // bit 0; for example, short address 5 gives 5<<1|1 = 0x0B. The reply to code 145
                // serves as a presence check: the other reads are sent only when it returns data.
                // Each read is a separate blocking round trip on the UI thread.
                WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                 145, out response, out responseStatus);
                // responseStatus is the reply status: 2 carries data in response, 1 is no answer,
                // 3 is an error. Anything else is treated as a removed master.
                if (2 == responseStatus)//DALI_RESPONSE_DATA
                {
                    // The reads run one after another in a fixed order, and each reply goes to its
                    // own control. A missing reply blanks that text box and sets noAnswerFg, but
                    // the remaining reads still run.
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                160, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        // Formats the byte as two uppercase hex digits after the literal prefix;
                        // for example, 11 shows as 0X0B.
                        textBox17.Text = string.Format("0X{0:X2}", response);
                        // Update repaints the control at once, so each value appears while the
                        // handler is still blocked on later reads.
                        textBox17.Update();
                    }
                    else
                    {
                        textBox17.Text = "";
                        noAnswerFg = true;
                    }
                    // The six spinners are filled from code 163, 164, 162 and 161 and from two
                    // reads of code 165. A missing reply leaves a spinner at its old value rather
                    // than blank.
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                          163, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        // Setting Value throws if response is outside the control's
                        // Minimum..Maximum. On no reply the numeric controls keep their previous
                        // value.
                        numericUpDown3.Value = response;
                        numericUpDown3.Update();
                    }
                    else
                        noAnswerFg = true;




                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                         164, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        numericUpDown4.Value = response;
                        numericUpDown4.Update();
                    }
                    else
                        noAnswerFg = true;
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                         162, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        numericUpDown5.Value = response;
                        numericUpDown5.Update();
                    }
                    else
                        noAnswerFg = true;



                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                          161, out response, out responseStatus);

                    if (2 == responseStatus)
                    {
                        numericUpDown6.Value = response;
                        numericUpDown6.Update();
                    }
                    else
                        noAnswerFg = true;
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                         165, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        // Code 165 is read twice and the two replies are split. The low four bits
                        // go here; for example, 0x3A gives 10.
                        numericUpDown7.Value = response & 15;
                        numericUpDown7.Update();
                    }
                    else
                        noAnswerFg = true;
                    // Sends the same code again instead of reusing the first reply, so this is a
                    // second bus round trip.
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                       165, out response, out responseStatus);
                    if (2 == responseStatus)
                    {

                        // Takes the upper four bits of the second code 165 reply; for example,
                        // 0x3A gives 3.
                        numericUpDown8.Value = response >> 4;
                        numericUpDown8.Update();
                    }
                    else
                        noAnswerFg = true;
                    ///////////////////////Query Long Address/////////////////////////////////////
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                       152, out response, out responseStatus);

                    if (2 == responseStatus)
                    {
                        textBox18.Text = string.Format("0X{0:X2}", response);
                        textBox18.Update();
                    }
                    else
                    {
                        textBox18.Text = "";
                        noAnswerFg = true;
                    }
                    // Codes 194, 195, 196, 192 and 193 fill textBox19 through textBox23 in that
                    // order, which is not ascending code order.
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                       194, out response, out responseStatus);

                    if (2 == responseStatus)
                    {
                        textBox19.Text = string.Format("0X{0:X2}", response);
                        textBox19.Update();
                    }
                    else
                    {
                        textBox19.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                       195, out response, out responseStatus);

                    if (2 == responseStatus)
                    {
                        textBox20.Text = string.Format("0X{0:X2}", response);
                        textBox20.Update();
                    }
                    else
                    {
                        textBox20.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                                   196, out response, out responseStatus);

                    if (2 == responseStatus)
                    {
                        textBox21.Text = string.Format("0X{0:X2}", response);
                        textBox21.Update();
                    }
                    else
                    {
                        textBox21.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                                   192, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox22.Text = string.Format("0X{0:X2}", response);
                        textBox22.Update();
                    }
                    else
                    {
                        textBox22.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                                   193, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox23.Text = string.Format("0X{0:X2}", response);
                        textBox23.Update();
                    }
                    else
                    {
                        textBox23.Text = "";
                        noAnswerFg = true;
                    }
                    // Codes 176 to 191 are read in ascending order, one text box per code,
                    // starting at textBox24.
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                                   176, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox24.Text = string.Format("0X{0:X2}", response);
                        textBox24.Update();
                    }
                    else
                    {
                        textBox24.Text = "";
                        noAnswerFg = true;
                    }

                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                            177, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox25.Text = string.Format("0X{0:X2}", response);
                        textBox25.Update();
                    }
                    else
                    {
                        textBox25.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                    178, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox26.Text = string.Format("0X{0:X2}", response);
                        textBox26.Update();
                    }
                    else
                    {
                        textBox26.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                            179, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox27.Text = string.Format("0X{0:X2}", response);
                        textBox27.Update();

                    }
                    else
                    {
                        textBox27.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                          180, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox28.Text = string.Format("0X{0:X2}", response);
                        textBox28.Update();
                    }
                    else
                    {
                        textBox28.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                                181, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox29.Text = string.Format("0X{0:X2}", response);
                        textBox29.Update();
                    }
                    else
                    {
                        textBox29.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                         182, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox30.Text = string.Format("0X{0:X2}", response);
                        textBox30.Update();
                    }
                    else
                    {
                        textBox30.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                       183, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox31.Text = string.Format("0X{0:X2}", response);
                        textBox31.Update();
                    }
                    else
                    {
                        textBox31.Text = "";
                        noAnswerFg = true;
                    }

                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                          184, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox32.Text = string.Format("0X{0:X2}", response);
                        textBox32.Update();
                    }
                    else
                    {
                        textBox32.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                       185, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox33.Text = string.Format("0X{0:X2}", response);
                        textBox33.Update();
                    }
                    else
                    {
                        textBox33.Text = "";
                        noAnswerFg = true;
                    }
                    // Replies to codes 186 to 189 go to textBox36, textBox34, textBox37 and
                    // textBox35 in that order, so the control numbers do not follow the code order
                    // here.
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                         186, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox36.Text = string.Format("0X{0:X2}", response);
                        textBox36.Update();
                    }
                    else
                    {
                        textBox36.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                       187, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox34.Text = string.Format("0X{0:X2}", response);
                        textBox34.Update();
                    }
                    else
                    {
                        textBox34.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                        188, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox37.Text = string.Format("0X{0:X2}", response);
                        textBox37.Update();
                    }
                    else
                    {
                        textBox37.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                        189, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox35.Text = string.Format("0X{0:X2}", response);
                        textBox35.Update();
                    }
                    else
                    {
                        textBox35.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                        190, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox38.Text = string.Format("0X{0:X2}", response);
                        textBox38.Update();
                    }
                    else
                    {
                        textBox38.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                        191, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox39.Text = string.Format("0X{0:X2}", response);
                        textBox39.Update();
                    }
                    else
                    {
                        textBox39.Text = "";
                        noAnswerFg = true;
                    }

                    // Codes 144, 151, 153 and 154 finish the sequence. Codes 151 and 153 are also
                    // read by ledStatusNew for the info labels.
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                            144, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox41.Text = string.Format("0X{0:X2}", response);
                        textBox41.Update();
                    }
                    else
                    {
                        textBox41.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                    151, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox40.Text = string.Format("0X{0:X2}", response);
                        textBox40.Update();
                    }
                    else
                    {
                        textBox40.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                                             153, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox42.Text = string.Format("0X{0:X2}", response);
                        textBox42.Update();
                    }
                    else
                    {
                        textBox42.Text = "";
                        noAnswerFg = true;
                    }
                    WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                         154, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        textBox43.Text = string.Format("0X{0:X2}", response);
                        textBox43.Update();
                    }
                    else
                    {
                        textBox43.Text = "";
                        noAnswerFg = true;
                    }
                    // One warning covers any number of failed reads, and it appears only after
                    // every read has been tried.
                    if (noAnswerFg == true)
                    {
                        System.Windows.Forms.MessageBox.Show("No answer,please check the connection  of ballast and DALI master!");
                    }
                }
                else if (1 == responseStatus)
                {
                    // Reached when the presence check itself got no answer. None of the fields
                    // were touched, so they keep their previous contents.
                    System.Windows.Forms.MessageBox.Show("No answer,please check the device power and master linking status!");
                }
                else if (3 == responseStatus)
                {
                    System.Windows.Forms.MessageBox.Show("Occured something error,maybe the master is broken!");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Wrong operation,maybe master is removed!");
                }
            }
        }

        //save button events: write the parameters to the selected ballast, broadcast or group
        private void button1_Click(object sender, System.EventArgs e)
        {
            byte response, responseStatus;
            // Unlike the query, save accepts all three address modes.
            if (0 == parametersChoice)
            {
                System.Windows.Forms.MessageBox.Show("Please select the Address choice");
            }
            else if (1 == parametersChoice)//ballast
            {
                // Uses the same presence check as the query. For a single ballast, nothing is
                // written unless the ballast answers with data.
                WriteToDali_ReturnResponse((byte)((byte)numericUpDown2.Value << 1 | 1), // Address
                145, out response, out responseStatus);

                if (2 == responseStatus)
                {
                    // Each parameter is written as a pair of frames. The value goes first, with
                    // code 163 as the first byte, then a 25 ms sleep, then the addressed command.
                    // Every parameter keeps that order. The sleeps block the UI thread, so the six
                    // pairs hold the form for at least 150 ms.
                    WriteToDali(163, (byte)numericUpDown3.Value);
                    System.Threading.Thread.Sleep(25);
                    // Uses the same address byte as the query. Commands 45, 44, 43, 42, 47 and 46
                    // pair with numericUpDown3 through numericUpDown8 in that order. These are the
                    // same spinners the query fills from codes 163, 164, 162 and 161 and from the
                    // two halves of code 165.
                    WriteToDali((byte)((byte)numericUpDown2.Value << 1 | 1), 45);
                    WriteToDali(163, (byte)numericUpDown4.Value);
                    System.Threading.Thread.Sleep(25);
                    WriteToDali((byte)((byte)numericUpDown2.Value << 1 | 1), 44);
                    WriteToDali(163, (byte)numericUpDown5.Value);
                    System.Threading.Thread.Sleep(25);
                    WriteToDali((byte)((byte)numericUpDown2.Value << 1 | 1), 43);
                    WriteToDali(163, (byte)numericUpDown6.Value);
                    System.Threading.Thread.Sleep(25);
                    WriteToDali((byte)((byte)numericUpDown2.Value << 1 | 1), 42);
                    // numericUpDown7 and numericUpDown8 are each sent as a whole byte. They are
                    // not recombined into the single byte the query split into two nibbles.
                    WriteToDali(163, (byte)numericUpDown7.Value);
                    System.Threading.Thread.Sleep(25);
                    WriteToDali((byte)((byte)numericUpDown2.Value << 1 | 1), 47);
                    WriteToDali(163, (byte)numericUpDown8.Value);
                    System.Threading.Thread.Sleep(25);
                    WriteToDali((byte)((byte)numericUpDown2.Value << 1 | 1), 46);
                    // No reply is read after the writes, so this message rests only on the
                    // presence check.
                    System.Windows.Forms.MessageBox.Show("Save successfully!");
                }
                else
                {
                    // Shown for every status other than 2 from the presence check, including no
                    // answer and error. No writes were sent.
                    System.Windows.Forms.MessageBox.Show("Save failing,don't exist this short address,or DALI Master is removed!");
                }
            }
            else if (2 == parametersChoice)
            {
                // Broadcast sends the same pairs with 255 as the address byte and skips the
                // presence check. No message is shown afterwards.
                WriteToDali(163, (byte)numericUpDown3.Value);
                System.Threading.Thread.Sleep(25);
                WriteToDali(255, 45);
                WriteToDali(163, (byte)numericUpDown4.Value);
                System.Threading.Thread.Sleep(25);
                WriteToDali(255, 44);
                WriteToDali(163, (byte)numericUpDown5.Value);
                System.Threading.Thread.Sleep(25);
                WriteToDali(255, 43);
                WriteToDali(163, (byte)numericUpDown6.Value);
                System.Threading.Thread.Sleep(25);
                WriteToDali(255, 42);
                WriteToDali(163, (byte)numericUpDown7.Value);
                System.Threading.Thread.Sleep(25);
                WriteToDali(255, 47);
                WriteToDali(163, (byte)numericUpDown8.Value);
                System.Threading.Thread.Sleep(25);
                WriteToDali(255, 46);
            }
            else if (3 == parametersChoice)
            {
                WriteToDali(163, (byte)numericUpDown3.Value);
                System.Threading.Thread.Sleep(25);
                // The group address byte is the combo index shifted left one bit, with bits 7 and
                // 0 set; for example, index 3 gives 3<<1|129 = 0x87. With no item selected,
                // SelectedIndex is -1, and the byte works out to 255, the same byte the broadcast
                // branch sends.
                WriteToDali((byte)((byte)comboBox4.SelectedIndex << 1 | 129), 45);
                WriteToDali(163, (byte)numericUpDown4.Value);
                System.Threading.Thread.Sleep(25);
                WriteToDali((byte)((byte)comboBox4.SelectedIndex << 1 | 129), 44);
                WriteToDali(163, (byte)numericUpDown5.Value);
                System.Threading.Thread.Sleep(25);
                WriteToDali((byte)((byte)comboBox4.SelectedIndex << 1 | 129), 43);
                WriteToDali(163, (byte)numericUpDown6.Value);
                System.Threading.Thread.Sleep(25);
                WriteToDali((byte)((byte)comboBox4.SelectedIndex << 1 | 129), 42);
                WriteToDali(163, (byte)numericUpDown7.Value);
                System.Threading.Thread.Sleep(25);
                WriteToDali((byte)((byte)comboBox4.SelectedIndex << 1 | 129), 47);
                WriteToDali(163, (byte)numericUpDown8.Value);
                System.Threading.Thread.Sleep(25);
                // Nothing is read back after the group writes, and no message follows them.
                WriteToDali((byte)((byte)comboBox4.SelectedIndex << 1 | 129), 46);
            }

        }

        //CheckBox address events:check which address:broadcast,group,ballast to send the command
        //ballast broadcase group is exclusive
        private void P_CBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checking one box unchecks the other two. Those assignments fire the other handlers,
            // whose else branch sees this box checked and leaves parametersChoice as set here, so
            // moving from one box to another never passes through 0.
            if (true == P_CBox1.Checked)
            {
                parametersChoice = 1;
                // Only single-ballast mode enables the short-address spinner and the query button,
                // and it disables the group combo.
                numericUpDown2.Enabled = true;
                P_CBox2.Checked = false;
                P_CBox3.Checked = false;
                comboBox4.Enabled = false;
                button2.Enabled = true;
            }
            else if (false == P_CBox2.Checked && false == P_CBox3.Checked)
            {
                // Reached when this box is unchecked and neither other box is checked. Save and
                // query then both report that no address is chosen.
                parametersChoice = 0;
            }
        }

        private void P_CBox2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (true == P_CBox2.Checked)
            {
                parametersChoice = 2;
                P_CBox1.Checked = false;
                numericUpDown2.Enabled = false;
                P_CBox3.Checked = false;
                comboBox4.Enabled = false;
                // The query button stays disabled in broadcast and group modes, which the query
                // handler also refuses.
                button2.Enabled = false;
            }
            else if (false == P_CBox1.Checked && false == P_CBox3.Checked)
            {
                parametersChoice = 0;
            }
        }

        private void P_CBox3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (true == P_CBox3.Checked)
            {
                parametersChoice = 3;
                // Only group mode enables the combo that supplies the group number used by save.
                comboBox4.Enabled = true;
                P_CBox1.Checked = false;
                numericUpDown2.Enabled = false;
                P_CBox2.Checked = false;
                button2.Enabled = false;
            }
            else if ((false == P_CBox2.Checked) && (false == P_CBox1.Checked))
            {
                // Resets to 0 only when this box is the last one to be unchecked.
                parametersChoice = 0;
            }
        }


        //EVENTS:different color leds(ballasts) action
        //Current led(ballast) color change,and query this ballast with DALI cmds:
        //version Number,device type
        public void ledStatusNew(bool ledFlag, byte ledNum, System.Windows.Forms.Button led)
        {
            byte response, responseStatus;
            // Nothing happens when ledFlag is false, or when the same button is selected again
            // because lastNum already holds its number.
            if (true == ledFlag)
            {
                if (lastNum != ledNum)
                {
                    // The button's color before inversion is kept in notSelectColor and passed to
                    // noLongerSelect before this button is recolored.
                    notSelectColor = led.BackColor;
                    noLongerSelect(notSelectColor);
                    // Inverts each RGB channel and keeps alpha; for example, (255, 0, 0) becomes
                    // (0, 255, 255). Inverting twice gives back the original color.
                    led.BackColor = Color.FromArgb(led.BackColor.A, 255 - led.BackColor.R, 255 - led.BackColor.G, 255 - led.BackColor.B);
                    // Recorded after recoloring, so the next call can tell a new selection from a
                    // repeat.
                    lastNum = ledNum;

                    //If select anther ballasts,the checkBoxChoice revert to init values
                    checkBoxChoice = 3;
                    checkBox1.Checked = false;
                    checkBox2.Checked = false;
                    // Re-enables modifyAddr, Change and Query for the newly selected ballast.
                    modifyAddr.Enabled = true;
                    Change.Enabled = true;
                    Query.Enabled = true;

                    // Here the address byte is ledNum shifted right one bit with bit 0 set; for
                    // example, ledNum 4 gives 2|1 = 3, and ledNum 10 gives 5|1 = 5.
                    WriteToDali_ReturnResponse((byte)(ledNum >> 1 | 1), // Address
151, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        // Lowercase two-digit hex with no prefix; for example, 11 shows as 0b. For
                        // status 3 or any other value, the label keeps its previous text.
                        Q_version.Text = string.Format("{0:x2}", response);
                    }
                    else if (1 == responseStatus)
                    {
                        Q_version.Text = "not connected";
                    }
                    // Uses the same address byte. Each status is handled separately, so one label
                    // can show a new value while the other keeps old text.
                    WriteToDali_ReturnResponse((byte)(ledNum >> 1 | 1), // Address
                153, out response, out responseStatus);
                    if (2 == responseStatus)
                    {
                        Q_devType.Text = string.Format("{0:x2}",response);
                    }
                    else if (1 == responseStatus)
                    {
                        Q_devType.Text = "not connected";
                    }
                }
            }
        }

        /// <summary>
        /// The timer turns itself off first, so each enabling of the timer gives one FindTheHid
        /// call.
        /// </summary>
        private void timerDetect_Tick(object sender, System.EventArgs e)
        {
            // Off

            timerDetect.Enabled = false;
            try
            {
                FindTheHid();
            }
            catch (Exception ex)
            {
                // The exception is shown to the user and then rethrown with its original stack
                // trace, so it still leaves the tick handler.
                DisplayException(this.Name, ex);
                throw;
            }
        }
    }
}
