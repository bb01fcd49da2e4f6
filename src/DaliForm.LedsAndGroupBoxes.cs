/*
 * Scans the 64 short addresses of a DALI bus through WriteToDali_ReturnResponse and paints each
 * answering device's button yellow. It then lets the user select one found device and read its
 * version, device type and status bits. The search resets every button, every led_flag entry and
 * lastNum. The led click handlers read led_flag and write lastNum, and Query_Click and
 * noLongerSelect read lastNum back. Within these methods, led_flag entries become true only during
 * a search, so a search must come before any selection. The sixteen group check boxes copy their
 * checked state into groupNumflag.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Media;


namespace GenericHid
{
    public partial class DaliForm : Form
    {
        #region Form Button Event Functions
        /// <summary>
        /// When button 16 "check" is clicked, the code will search all the device on the dali bus,
        /// and light all the device that it found.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            // To clear the form part when do new search
            // the search button and query button will be set to disable while searching
            button3.Enabled = false;
            // button3 and button16 are enabled again when the loop ends. The handler keeps the UI
            // thread busy for all 64 bus requests, and these stay disabled for that whole time.
            button16.Enabled = false;
            // Query is not enabled again at the end of this handler. It becomes usable only when
            // ledStatus selects a found device, because the search drops the selection in lastNum
            // to 100 below.
            Query.Enabled = false;

            // Clear the query results of the last selected device
            Q_version.Text = "";
            // Query_Click and ledStatus also write these labels. Clearing them here stops values
            // read from a device before this search from showing next to the new scan result.
            Q_devType.Text = "";
            // Q_SOB through Q_PF each hold one bit of the status byte from command 0x90. ledStatus
            // does not refill them on selection, so they stay empty after a new search until Query
            // is clicked.
            Q_SOB.Text = "";
            Q_LF.Text = "";
            Q_LAPO.Text = "";
            Q_LE.Text = "";
            Q_FR.Text = "";
            Q_RS.Text = "";
            Q_MSA.Text = "";
            Q_PF.Text = "";
            // Update() repaints the form at once. The loop below keeps the UI thread busy, and
            // without this call the cleared labels would only appear after the handler returns.
            this.Update();

            // Clear all the led lights and flag on the form, each led button has a flag "led_flag[]".
            // True means the device is find.
            // False means it is not find.
            // "led0_Click" and the other 63 "led(number)_Click" (e.g. "led1_Click") functions will check this flag.
            led0.BackColor = Color.Gray;
            // The led_flag index equals the DALI short address. ledStatus ignores a click on a
            // button whose flag is false, so resetting the flag here makes buttons from the old
            // search unselectable until their device answers again.
            led_flag[0] = false;
            // Each Update() paints the gray at once, so the user sees the reset before the bus
            // traffic starts.
            led0.Update();
            // Each of these blocks must use the same number for the button and the flag index. If
            // they differ, a found device would light one button while another becomes clickable.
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
            // From here all 64 flags are false and every button is gray. Only the answers
            // collected below set them back.
            led63.Update();

            // Old devices are all cleared.
            // Start looking for new devices and lighting each device on the form.
            byte ledNum = 0x01;
            // 100 lies outside 0..63 and stands for "nothing selected". noLongerSelect skips its
            // restore for any lastNum of 64 or more. ledStatus treats every found button as a new
            // choice, because no button index equals 100.
            lastNum = 100;
            // Both are out parameters, so each call must assign them. responseStatus is therefore
            // freshly set on every pass, and no answer from one address carries over to the next.
            byte ledRet, responseStatus;
            // ledNum takes the odd values 1, 3, …, 127, which is 64 passes. After 127 the step
            // gives 129. That still fits in a byte and ends the loop, so the counter never wraps
            // around to a small value and repeats addresses.
            while (ledNum <= 0x7F)//63
            {
                // ledRet is not used during the search; only the response status decides whether a
                // fixture is there.
                WriteToDali_ReturnResponse(ledNum, 0x91, out ledRet, out responseStatus);  // Read from Dali.
                // Search process:
                // 1. "ledNum" is the address byte sent on the dali bus: (short address << 1) | 1.
                //    The lowest bit is the "Selector bit", 1 means the second byte is a command
                //    for the individual control device at that short address.
                //    The command 0x91 asks the device whether it is there.
                //    A response status of 2 means the device answered.
                // 2. ledNum 1 means addr 0 at dali bus, number 3 is addr 1 at dali bus ((ledNum - 1) / 2 is the real addr when lighting the led lights).
                // 3. Increment until all 64 addresses are asked.
                if (0x02 == responseStatus)
                {
                    // Subtraction binds tighter than the shift, so this is (ledNum - 1) >> 1. For
                    // ledNum 7: 6 >> 1 = 3, which lights led3. For ledNum 127: 126 >> 1 = 63,
                    // which lights led63.
                    switch (ledNum - 1 >> 1)
                    {
                        // Each case paints its button, forces the repaint and then sets its flag.
                        // A device that does not answer keeps the gray colour and the false flag
                        // from the reset above.
                        case 0:
                            // Yellow marks a found device. When a different button is selected
                            // later, ledStatus reads this colour from the clicked button and hands
                            // it on to restore the one selected before.
                            led0.BackColor = Color.Yellow;
                            led0.Update();
                            led_flag[0] = true; // True means the device is find.
                            break;
                        case 1:
                            led1.BackColor = Color.Yellow;
                            led1.Update();
                            led_flag[1] = true;
                            break;
                        case 2:
                            led2.BackColor = Color.Yellow;
                            led2.Update();
                            led_flag[2] = true;
                            break;
                        case 3:
                            led3.BackColor = Color.Yellow;
                            led3.Update();
                            led_flag[3] = true;
                            break;
                        case 4:
                            led4.BackColor = Color.Yellow;
                            led4.Update();
                            led_flag[4] = true;
                            break;
                        case 5:
                            led5.BackColor = Color.Yellow;
                            led5.Update();
                            led_flag[5] = true;
                            break;
                        case 6:
                            led6.BackColor = Color.Yellow;
                            led6.Update();
                            led_flag[6] = true;
                            break;
                        case 7:
                            led7.BackColor = Color.Yellow;
                            led7.Update();
                            led_flag[7] = true;
                            break;
                        case 8:
                            led8.BackColor = Color.Yellow;
                            led8.Update();
                            led_flag[8] = true;
                            break;
                        case 9:
                            led9.BackColor = Color.Yellow;
                            led9.Update();
                            led_flag[9] = true;
                            break;
                        case 10:
                            led10.BackColor = Color.Yellow;
                            led10.Update();
                            led_flag[10] = true;
                            break;
                        case 11:
                            led11.BackColor = Color.Yellow;
                            led11.Update();
                            led_flag[11] = true;
                            break;
                        case 12:
                            led12.BackColor = Color.Yellow;
                            led12.Update();
                            led_flag[12] = true;
                            break;
                        case 13:
                            led13.BackColor = Color.Yellow;
                            led13.Update();
                            led_flag[13] = true;
                            break;
                        case 14:
                            led14.BackColor = Color.Yellow;
                            led14.Update();
                            led_flag[14] = true;
                            break;
                        case 15:
                            led15.BackColor = Color.Yellow;
                            led15.Update();
                            led_flag[15] = true;
                            break;
                        case 16:
                            led16.BackColor = Color.Yellow;
                            led16.Update();
                            led_flag[16] = true;
                            break;
                        case 17:
                            led17.BackColor = Color.Yellow;
                            led17.Update();
                            led_flag[17] = true;
                            break;
                        case 18:
                            led18.BackColor = Color.Yellow;
                            led18.Update();
                            led_flag[18] = true;
                            break;
                        case 19:
                            led19.BackColor = Color.Yellow;
                            led19.Update();
                            led_flag[19] = true;
                            break;
                        case 20:
                            led20.BackColor = Color.Yellow;
                            led20.Update();
                            led_flag[20] = true;
                            break;
                        case 21:
                            led21.BackColor = Color.Yellow;
                            led21.Update();
                            led_flag[21] = true;
                            break;
                        case 22:
                            led22.BackColor = Color.Yellow;
                            led22.Update();
                            led_flag[22] = true;
                            break;
                        case 23:
                            led23.BackColor = Color.Yellow;
                            led23.Update();
                            led_flag[23] = true;
                            break;
                        case 24:
                            led24.BackColor = Color.Yellow;
                            led24.Update();
                            led_flag[24] = true;
                            break;
                        case 25:
                            led25.BackColor = Color.Yellow;
                            led25.Update();
                            led_flag[25] = true;
                            break;
                        case 26:
                            led26.BackColor = Color.Yellow;
                            led26.Update();
                            led_flag[26] = true;
                            break;
                        case 27:
                            led27.BackColor = Color.Yellow;
                            led27.Update();
                            led_flag[27] = true;
                            break;
                        case 28:
                            led28.BackColor = Color.Yellow;
                            led28.Update();
                            led_flag[28] = true;
                            break;
                        case 29:
                            led29.BackColor = Color.Yellow;
                            led29.Update();
                            led_flag[29] = true;
                            break;
                        case 30:
                            led30.BackColor = Color.Yellow;
                            led30.Update();
                            led_flag[30] = true;
                            break;
                        case 31:
                            led31.BackColor = Color.Yellow;
                            led31.Update();
                            led_flag[31] = true;
                            break;
                        case 32:
                            led32.BackColor = Color.Yellow;
                            led32.Update();
                            led_flag[32] = true;
                            break;
                        case 33:
                            led33.BackColor = Color.Yellow;
                            led33.Update();
                            led_flag[33] = true;
                            break;
                        case 34:
                            led34.BackColor = Color.Yellow;
                            led34.Update();
                            led_flag[34] = true;
                            break;
                        case 35:
                            led35.BackColor = Color.Yellow;
                            led35.Update();
                            led_flag[35] = true;
                            break;
                        case 36:
                            led36.BackColor = Color.Yellow;
                            led36.Update();
                            led_flag[36] = true;
                            break;
                        case 37:
                            led37.BackColor = Color.Yellow;
                            led37.Update();
                            led_flag[37] = true;
                            break;
                        case 38:
                            led38.BackColor = Color.Yellow;
                            led38.Update();
                            led_flag[38] = true;
                            break;
                        case 39:
                            led39.BackColor = Color.Yellow;
                            led39.Update();
                            led_flag[39] = true;
                            break;
                        case 40:
                            led40.BackColor = Color.Yellow;
                            led40.Update();
                            led_flag[40] = true;
                            break;
                        case 41:
                            led41.BackColor = Color.Yellow;
                            led41.Update();
                            led_flag[41] = true;
                            break;
                        case 42:
                            led42.BackColor = Color.Yellow;
                            led42.Update();
                            led_flag[42] = true;
                            break;
                        case 43:
                            led43.BackColor = Color.Yellow;
                            led43.Update();
                            led_flag[43] = true;
                            break;
                        case 44:
                            led44.BackColor = Color.Yellow;
                            led44.Update();
                            led_flag[44] = true;
                            break;
                        case 45:
                            led45.BackColor = Color.Yellow;
                            led45.Update();
                            led_flag[45] = true;
                            break;
                        case 46:
                            led46.BackColor = Color.Yellow;
                            led46.Update();
                            led_flag[46] = true;
                            break;
                        case 47:
                            led47.BackColor = Color.Yellow;
                            led47.Update();
                            led_flag[47] = true;
                            break;
                        case 48:
                            led48.BackColor = Color.Yellow;
                            led48.Update();
                            led_flag[48] = true;
                            break;
                        case 49:
                            led49.BackColor = Color.Yellow;
                            led49.Update();
                            led_flag[49] = true;
                            break;
                        case 50:
                            led50.BackColor = Color.Yellow;
                            led50.Update();
                            led_flag[50] = true;
                            break;
                        case 51:
                            led51.BackColor = Color.Yellow;
                            led51.Update();
                            led_flag[51] = true;
                            break;
                        case 52:
                            led52.BackColor = Color.Yellow;
                            led52.Update();
                            led_flag[52] = true;
                            break;
                        case 53:
                            led53.BackColor = Color.Yellow;
                            led53.Update();
                            led_flag[53] = true;
                            break;
                        case 54:
                            led54.BackColor = Color.Yellow;
                            led54.Update();
                            led_flag[54] = true;
                            break;
                        case 55:
                            led55.BackColor = Color.Yellow;
                            led55.Update();
                            led_flag[55] = true;
                            break;
                        case 56:
                            led56.BackColor = Color.Yellow;
                            led56.Update();
                            led_flag[56] = true;
                            break;
                        case 57:
                            led57.BackColor = Color.Yellow;
                            led57.Update();
                            led_flag[57] = true;
                            break;
                        case 58:
                            led58.BackColor = Color.Yellow;
                            led58.Update();
                            led_flag[58] = true;
                            break;
                        case 59:
                            led59.BackColor = Color.Yellow;
                            led59.Update();
                            led_flag[59] = true;
                            break;
                        case 60:
                            led60.BackColor = Color.Yellow;
                            led60.Update();
                            led_flag[60] = true;
                            break;
                        case 61:
                            led61.BackColor = Color.Yellow;
                            led61.Update();
                            led_flag[61] = true;
                            break;
                        case 62:
                            led62.BackColor = Color.Yellow;
                            led62.Update();
                            led_flag[62] = true;
                            break;
                        case 63:
                            led63.BackColor = Color.Yellow;
                            led63.Update();
                            led_flag[63] = true;
                            break;
                        // The loop only produces the values 0 to 63, and the cases above cover
                        // each of them one by one.
                        default: break;
                    }
                }

                // A step of two keeps the selector bit set and moves the short address by one. For
                // example, ledNum 1 → 3 is short address 0 → 1.
                ledNum += 2;
            }

            // Search finish, and set the form part back to show it can be used.
            button3.Enabled = true;
            // modifyAddr and Change are not touched by the search. ledStatus enables them,
            // together with Query, once a found device is selected.
            button16.Enabled = true;
        }

        /// <summary>
        /// When Query button "Query" is clicked, it will search the "Version", "DeviceType", "Status Information" of a device.
        /// </summary>
        private void Query_Click(object sender, EventArgs e)
        {
            // lastNum holds the short address chosen last in ledStatus. After a search sets it to
            // 100, the Query button stays disabled until ledStatus stores a real address again.
            byte ledRet, responseStatus;
            // The address byte is (lastNum << 1) | 1. For lastNum 5: 5 << 1 = 10, and 10 | 1 = 11
            // (0x0B). This is the same byte the search sent for short address 5, so query and
            // search address a device the same way.
            WriteToDali_ReturnResponse((Byte)((Byte)(lastNum << 1) | 0x01), 0x97, out ledRet, out responseStatus);  // Read "Version" form a device.
            // Only a response status of 2 carries an answer in ledRet. A status of 1 is shown as "no
            // answer". Any other status leaves the label with its earlier text.
            if (0x02 == responseStatus)
            {
                // The {0:x2} format gives at least two lowercase hex digits with a leading zero,
                // so a reply of 10 shows as "0a" and a reply of 255 as "ff".
                Q_version.Text = String.Format("{0:x2}", ledRet);   // Display the ledRet in 2 characters.
            }
            else if (0x01 == responseStatus)
            {
                // A response status of 1 is treated as the device not answering. The label says so
                // instead of keeping the old value.
                Q_version.Text = "no answer";
            }

            // The three reads are independent. A failed version read does not stop the device type
            // and status reads, and each of them sets its own labels from its own responseStatus.
            WriteToDali_ReturnResponse((Byte)((Byte)(lastNum << 1) | 0x01), 0x99, out ledRet, out responseStatus);  // Read "Device Type" form a device.
            if (0x02 == responseStatus)
            {
                // Same two-digit hex format as the version, so a reply of 6 shows as "06".
                Q_devType.Text = String.Format("{0:x2}", ledRet);
            }
            else if (0x01 == responseStatus)
            {
                Q_devType.Text = "no answer";
            }

            // Command 0x90 returns one status byte. Its eight bits are spread over the eight
            // labels below, lowest bit first.
            WriteToDali_ReturnResponse((Byte)((Byte)(lastNum << 1) | 0x01), 0x90, out ledRet, out responseStatus);  // Read "Status Information" form a device.
            if (0x02 == responseStatus)
            {
                // Each label takes one bit: ledRet is shifted right by the bit's position, masked
                // with BIT0, and shown with {0:x1}. With a one-bit mask, every label reads "0" or
                // "1".
                Q_SOB.Text = String.Format("{0:x1}", (ledRet >> 0) & BIT0);   // Show the status of the "Status Information" bit.
                // Bit 1 of the status byte. For ledRet 0x06 (binary 00000110), bits 1 and 2 are
                // set, so Q_LF and Q_LAPO show 1 while Q_SOB shows 0, given BIT0 as a one-bit
                // mask.
                Q_LF.Text = String.Format("{0:x1}", (ledRet >> 1) & BIT0);
                Q_LAPO.Text = String.Format("{0:x1}", (ledRet >> 2) & BIT0);  // "LAMP POWER ON".
                Q_LE.Text = String.Format("{0:x1}", (ledRet >> 3) & BIT0);
                Q_FR.Text = String.Format("{0:x1}", (ledRet >> 4) & BIT0);
                Q_RS.Text = String.Format("{0:x1}", (ledRet >> 5) & BIT0);
                Q_MSA.Text = String.Format("{0:x1}", (ledRet >> 6) & BIT0);
                // Bit 7, the highest. Shifting the byte right by 7 leaves only that bit, so the
                // mask then separates it from nothing else.
                Q_PF.Text = String.Format("{0:x1}", (ledRet >> 7) & BIT0);
            }
            else if (0x01 == responseStatus)
            {
                // A status of 1 marks all eight bit labels at once, because they all come from the
                // same single answer.
                Q_SOB.Text = "no answer";
                Q_LF.Text = "no answer";
                Q_LAPO.Text = "no answer";
                Q_LE.Text = "no answer";
                Q_FR.Text = "no answer";
                Q_RS.Text = "no answer";
                Q_MSA.Text = "no answer";
                Q_PF.Text = "no answer";
            }
        }
        #endregion // Form Button Event Functions

        #region LEDs with addr and control input click functions

        /// <summary>
        /// Select a found device on the form and show its "Version" and "Device Type".
        /// </summary>
        /// <param name="ledFlag">
        ///  The flag "led_flag[]" of the address,
        ///  true means the corresponding device/led light is there.
        ///  
        ///  Process:
        ///  1. Only a found device that is not already selected can be selected.
        ///  2. Give the last selected led its color back and invert the color of this led.
        ///  3. Remember the address, clear the check boxes and enable the control buttons.
        ///  4. Read "Version" and "Device Type" from the device.
        /// </param>
        /// <param name="ledNum">The short address of the device on the dali bus</param>
        /// <param name="led"></param>
        public void ledStatus(Boolean ledFlag, Byte ledNum, System.Windows.Forms.Button led)
        {
            // Both out values are reused for the two reads below. Each call assigns them afresh,
            // so the device type read never sees the version reply.
            Byte ledRet, responseStatus;
            // A false flag means the last search got no answer at this short address. The click is
            // then ignored, and nothing on the form or on the bus changes.
            if ((true == ledFlag))
            {
                // Clicking the button that is already selected does nothing. Its inverted colour
                // is not inverted a second time, and the device is not read again.
                if (lastNum != ledNum)
                {
                    // set last status back and get last choice back
                    notSelectColor = led.BackColor;
                    // The clicked button still has its search colour here, read on the line above.
                    // That colour is handed to noLongerSelect for the button selected before.
                    // After a search both buttons were painted yellow, so the old one gets yellow
                    // back instead of staying inverted.
                    noLongerSelect(notSelectColor);
                    // Inverting each RGB channel while keeping alpha marks the selected button.
                    // Yellow (255, 255, 0) becomes (0, 0, 255), which is blue. The later restore
                    // does not invert again; it paints the colour passed to noLongerSelect.
                    led.BackColor = Color.FromArgb(led.BackColor.A, 255 - led.BackColor.R, 255 - led.BackColor.G, 255 - led.BackColor.B); ;
                    // choose the addr
                    lastNum = ledNum;
                    // Change the flag of long and short address used
                    checkBoxChoice = 3;
                    // Setting Checked to false raises CheckedChanged for a box that was checked.
                    // Any handler of these boxes therefore runs at this point, after lastNum and
                    // checkBoxChoice already hold the new values.
                    checkBox1.Checked = false;
                    checkBox2.Checked = false;

                    // Show buttons on the form.
                    modifyAddr.Enabled = true;
                    // The three control buttons are enabled only on a real selection. A click on
                    // an unfound button, or on the button already selected, leaves their state as
                    // it was.
                    Change.Enabled = true;
                    Query.Enabled = true;

                    // Same address byte and version read as in Query_Click, so both methods always
                    // address the device that lastNum names.
                    WriteToDali_ReturnResponse((Byte)((Byte)(lastNum << 1) | 0x01), 0x97, out ledRet, out responseStatus);  // Read "Version" form a device.
                    // As in Query_Click, any status other than 1 or 2 leaves the label with its
                    // previous text.
                    if (0x02 == responseStatus)
                    {
                        // Shown with the same two-digit hex format as Query_Click, so a version of
                        // 1 reads "01" in either place.
                        Q_version.Text = String.Format("{0:x2}", ledRet);   // Show the Version number in hex.
                    }
                    else if (0x01 == responseStatus)
                    {
                        Q_version.Text = "no answer";
                    }

                    // Only version and device type are read on selection. The eight status-bit
                    // labels keep whatever they held until Query is clicked, so they can still
                    // show the status of the device selected before.
                    WriteToDali_ReturnResponse((Byte)((Byte)(lastNum << 1) | 0x01), 0x99, out ledRet, out responseStatus);  // Read "Device Type" form a device.
                    if (0x02 == responseStatus)
                    {
                        Q_devType.Text = String.Format("{0:x2}", ledRet);   // Show the Device Type number in hex.
                    }
                    else if (0x01 == responseStatus)
                    {
                        Q_devType.Text = "no answer";
                    }
                }
            }
        }

        /// <summary>
        /// Gives the led of the lamp selected before (lastNum) the colour ledBkColor back. With no
        /// lamp selected (lastNum 100) nothing changes.
        /// </summary>
        private void noLongerSelect(Color ledBkColor)
        {
            // lastNum 100, as set by the search, and every other value above 63 fail this test.
            // The test also keeps the led_flag[lastNum] index within 0..63, the range the handlers
            // and the search use.
            if (lastNum < 64)
            {
                // oneLedStatus receives the old address, the colour to restore and that address's
                // flag. ledStatus calls this before it overwrites lastNum, so lastNum still names
                // the old selection here.
                oneLedStatus(lastNum, ledBkColor, led_flag[lastNum]);
            }
        }

        /// <summary>
        /// When led0 is clicked, call the function ledStatus()
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void led0_Click(object sender, EventArgs e)
        {
            // The flag index, the short address and the button must all name the same number.
            // ledStatus stores the byte in lastNum and recolours the button, so a mismatch would
            // read one device while marking another.
            ledStatus(led_flag[0], 0, led0);
        }

        /// <summary>
        /// When led1 is clicked, call the function ledStatus()
        /// </summary>
        private void led1_Click(object sender, EventArgs e)
        {
            // For address 1, the Query_Click address byte works out to (1 << 1) | 1 = 3, the same
            // ledNum at which the search lit led1.
            ledStatus(led_flag[1], 1, led1);
        }

        /// <summary>
        /// same to the above
        /// </summary>
        private void led2_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[2], 2, led2);
        }

        /// <summary>
        /// same to the above
        /// </summary>
        private void led3_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[3], 3, led3);
        }

        /// <summary>
        /// same to the above
        /// </summary>
        private void led4_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[4], 4, led4);
        }

        /// <summary>
        /// same to the above
        /// </summary>
        private void led5_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[5], 5, led5);
        }

        /// <summary>
        /// same to the above
        /// </summary>
        private void led6_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[6], 6, led6);
        }

        /// <summary>
        /// same to the above
        /// </summary>
        private void led7_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[7], 7, led7);
        }

        /// <summary>
        /// same to the above
        /// </summary>
        private void led8_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[8], 8, led8);
        }
        /// <summary>
        /// same to the above
        /// </summary>
        private void led9_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[9], 9, led9);
        }

        /// <summary>
        /// same to the above
        /// </summary>
        private void led10_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[10], 10, led10);
        }

        /// <summary>
        /// same to the above
        /// </summary>
        private void led11_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[11], 11, led11);
        }

        /// <summary>
        /// same to the above
        /// </summary>
        private void led12_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[12], 12, led12);
        }

        /// <summary>
        /// same to the above
        /// </summary>
        private void led13_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[13], 13, led13);
        }

        /// <summary>
        /// same to the above
        /// </summary>
        private void led14_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[14], 14, led14);
        }

        /// <summary>
        /// same to the above
        /// </summary>
        private void led15_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[15], 15, led15);
        }
        /// <summary>
        /// Handlers led16 to led63 follow the same pattern with no summary. Each passes its own
        /// number as the flag index and the address, together with its own button.
        /// </summary>
        private void led16_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[16], 16, led16);
        }
        private void led17_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[17], 17, led17);
        }
        private void led18_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[18], 18, led18);
        }
        private void led19_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[19], 19, led19);
        }
        private void led20_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[20], 20, led20);
        }
        private void led21_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[21], 21, led21);
        }
        private void led22_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[22], 22, led22);
        }
        private void led23_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[23], 23, led23);
        }
        private void led24_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[24], 24, led24);
        }
        private void led25_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[25], 25, led25);
        }
        private void led26_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[26], 26, led26);
        }
        private void led27_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[27], 27, led27);
        }

        /// <summary>
        /// same to the above
        /// </summary>
        private void led28_Click(object sender, EventArgs e)
        {
            // For address 28 the address byte on the bus is (28 << 1) | 1 = 57, the ledNum at
            // which the search lit led28.
            ledStatus(led_flag[28], 28, led28);
        }
        private void led29_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[29], 29, led29);
        }
        private void led30_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[30], 30, led30);
        }
        private void led31_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[31], 31, led31);
        }
        private void led32_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[32], 32, led32);
        }
        private void led33_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[33], 33, led33);
        }
        private void led34_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[34], 34, led34);
        }
        private void led35_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[35], 35, led35);
        }
        private void led36_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[36], 36, led36);
        }
        private void led37_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[37], 37, led37);
        }
        private void led38_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[38], 38, led38);
        }
        private void led39_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[39], 39, led39);
        }
        private void led40_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[40], 40, led40);
        }
        private void led41_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[41], 41, led41);
        }
        private void led42_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[42], 42, led42);
        }
        private void led43_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[43], 43, led43);
        }
        private void led44_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[44], 44, led44);
        }
        private void led45_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[45], 45, led45);
        }
        private void led46_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[46], 46, led46);
        }
        private void led47_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[47], 47, led47);
        }
        private void led48_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[48], 48, led48);
        }
        private void led49_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[49], 49, led49);
        }
        private void led50_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[50], 50, led50);
        }
        private void led51_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[51], 51, led51);
        }
        private void led52_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[52], 52, led52);
        }
        private void led53_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[53], 53, led53);
        }
        private void led54_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[54], 54, led54);
        }
        private void led55_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[55], 55, led55);
        }
        private void led56_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[56], 56, led56);
        }
        private void led57_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[57], 57, led57);
        }
        private void led58_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[58], 58, led58);
        }
        private void led59_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[59], 59, led59);
        }
        private void led60_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[60], 60, led60);
        }
        private void led61_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[61], 61, led61);
        }
        private void led62_Click(object sender, EventArgs e)
        {
            ledStatus(led_flag[62], 62, led62);
        }
        private void led63_Click(object sender, EventArgs e)
        {
            // Address 63 is the last one the search reaches, at ledNum 127. This means led_flag
            // indexes 0 to 63 each have exactly one handler here.
            ledStatus(led_flag[63], 63, led63);
        }
        #endregion // LEDs with addr and control input click functions

        #region CheckBox(DALI GROUPS of LEDs) input click functions
        /// <summary>
        /// Copies one box's check state into groupNumflag at groupNum. Because both branches
        /// assign, the entry always equals groupBox.Checked after the call, whatever it held
        /// before, and a repeated event for the same state changes nothing.
        /// </summary>
        private void groupAddOrRemove(System.Windows.Forms.CheckBox groupBox, Byte groupNum)
        {
            if (true == groupBox.Checked)
            {
                // A checked box sets the entry for its group number to true.
                groupNumflag[groupNum] = true;
            }
            else
            {
                // Unchecking clears the entry, so a box toggled on and then off ends at false
                // again.
                groupNumflag[groupNum] = false;
            }
        }

        // These 16 functions have similar structure, call groupAddOrRemove to check a box is selected or not

        private void group0_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler passes its own box and its own index from 0 to 15, so group0 writes
            // groupNumflag[0] and no two boxes share an entry.
            groupAddOrRemove(group0, 0);
        }
        private void group1_CheckedChanged(object sender, EventArgs e)
        {
            groupAddOrRemove(group1, 1);
        }
        private void group2_CheckedChanged(object sender, EventArgs e)
        {
            groupAddOrRemove(group2, 2);
        }
        private void group3_CheckedChanged(object sender, EventArgs e)
        {
            groupAddOrRemove(group3, 3);
        }
        private void group4_CheckedChanged(object sender, EventArgs e)
        {
            groupAddOrRemove(group4, 4);
        }
        private void group5_CheckedChanged(object sender, EventArgs e)
        {
            groupAddOrRemove(group5, 5);
        }
        private void group6_CheckedChanged(object sender, EventArgs e)
        {
            groupAddOrRemove(group6, 6);
        }
        private void group7_CheckedChanged(object sender, EventArgs e)
        {
            groupAddOrRemove(group7, 7);
        }
        private void group8_CheckedChanged(object sender, EventArgs e)
        {
            groupAddOrRemove(group8, 8);
        }
        private void group9_CheckedChanged(object sender, EventArgs e)
        {
            groupAddOrRemove(group9, 9);
        }
        private void group10_CheckedChanged(object sender, EventArgs e)
        {
            groupAddOrRemove(group10, 10);
        }
        private void group11_CheckedChanged(object sender, EventArgs e)
        {
            groupAddOrRemove(group11, 11);
        }
        private void group12_CheckedChanged(object sender, EventArgs e)
        {
            groupAddOrRemove(group12, 12);
        }
        private void group13_CheckedChanged(object sender, EventArgs e)
        {
            groupAddOrRemove(group13, 13);
        }
        private void group14_CheckedChanged(object sender, EventArgs e)
        {
            groupAddOrRemove(group14, 14);
        }
        private void group15_CheckedChanged(object sender, EventArgs e)
        {
            // group15 writes the highest index used here, 15, so groupNumflag entries 0 to 15 are
            // each driven by exactly one box.
            groupAddOrRemove(group15, 15);
        }
        #endregion // CheckBox(DALI GROUPS of LEDs) input click functions
    }
}
