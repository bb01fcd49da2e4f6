using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace GenericHid
{

    public partial class DaliForm : Form	            //  The form that will be used to display the application's UI.
    {
        #region finding and connecting to a device

        /// <summary>
        /// Looks through the HID interfaces for one whose vendor and product IDs match the text
        /// boxes. It then reopens that device for reading and writing and sets up the report
        /// stream. It returns true when the device is found; errors are shown and then rethrown.
        /// </summary>
        private bool FindTheHid()
        {
            Boolean deviceFound = false;				    //  Used in error checking.
            String[] devicePathName = new String[128];      //  Used to retrieve the device's pathname.
            Guid hidGuid = Guid.Empty;                      //  Holds a system-defined GUID for the HID Class.
            Int32 memberIndex = 0;                          //  Device's index in the list of devices attached to the system.
            Int32 myProductID = 0;						    //  Product ID returned by the device.
            Int32 myVendorID = 0;						    //  Vendor ID returned by the device.
            Boolean success = false;			     		//  Used in error checking.

            try
            {
                // ***
                // API function: 'HidD_GetHidGuid
                // Purpose: Retrieves the interface class GUID for the HID class.
                // Accepts: 'A System.Guid object for storing the GUID.
                // ***

                myDeviceDetected = false;

                // This runs first so a handle or stream from an earlier search is released before
                // hidHandle is reassigned.
                CloseCommunications();

                GetVendorAndProductIDsFromTextBoxes(ref myVendorID, ref myProductID);

                Hid.HidD_GetHidGuid(ref hidGuid);

                // ***
                // API function: SetupDiGetClassDevs
                // Purpose: Retrieves a device information set for a device class.
                // Accepts: A GUID for the class and flags to return only devices that are currently present and support interfaces from the class.
                // Returns: A handle to a device information set for the devices.
                // ***

                deviceFound = MyDeviceManagement.FindDeviceFromGuid(hidGuid, ref devicePathName);

                // *****
                // API function: SetupDiEnumDeviceInterfaces
                // Purpose: Get a handle to a SP_DEVICE_INTERFACE_DATA structure for a device.
                //          Requires an enumerated index value.
                // Accepts: A device information set and a GUID.
                // The function returns True if successful, False if no more devices are found.
                // *****

                // *****
                // API function: SetupDiGetDeviceInterfaceDetail
                // Purpose: Get a detailed information for a device. Returns information including the device's pathname.
                // Accepts: A device information set, a structure returned by SetupDiEnumDeviceInterfaces,
                //      a buffer to get the detail, the sizes of the buffer and structure,
                //      and a device info. element to receive information about the device.
                // Returns: True on success, False on failure.
                // *****

                //  Before calling SetupDiGetDeviceInterfaceDetail, have to call twice. First to get the
                //  size of the required structure/buffer to hold the detailed interface data, then
                //  to actually get the structure (after allocating a buffer the correct size).
                //  Those steps are in GetDeviceDetails().

                if (deviceFound)
                {
                    memberIndex = 0;
                    // The loop stops at the first matching device or after all 128 path slots have
                    // been examined.
                    do
                    {
                        // The device is opened with no read or write access. That is enough for
                        // HidD_GetAttributes, and it also succeeds on devices the system holds
                        // exclusively.
                        hidHandle = FileIO.CreateFile(devicePathName[memberIndex], 0, FileIO.FILE_SHARE_READWRITE, IntPtr.Zero, FileIO.OPEN_EXISTING, 0, 0);

                        if (!hidHandle.IsInvalid)
                        {

                            // ***
                            // API function: 'HidD_GetAttributes
                            // Purpose: Retrieves a HIDD_ATTRIBUTES structure containing the Vendor ID,
                            //          Product ID, and Product Version Number for a device.
                            // Accepts: A handle returned by CreateFile.
                            //          A pointer to receive a HIDD_ATTRIBUTES structure.
                            // Returns: True on success, False on failure.
                            // ***

                            // The next line of code is superfluous, as the Size property was already set in the Main routine..
                            MyHid.DeviceAttributes.Size = Marshal.SizeOf(MyHid.DeviceAttributes);
                            success = Hid.HidD_GetAttributes(hidHandle, ref MyHid.DeviceAttributes);

                            if (success == true)
                            {
                                // Find out if the device matches the one we're looking for.
                                if ((MyHid.DeviceAttributes.VendorID == myVendorID) && (MyHid.DeviceAttributes.ProductID == myProductID))
                                {
                                    masterLink.Text = "Attached!";
                                    masterLink.BackColor = Color.Green;

                                    lstResults.Items.Add("Device detected:");
                                    updateStatusBar_HID("detected");

                                    lstResults.Items.Add("  Vendor ID= " + Convert.ToString(MyHid.DeviceAttributes.VendorID, 16));
                                    lstResults.Items.Add("  Product ID = " + Convert.ToString(MyHid.DeviceAttributes.ProductID, 16));
                                    ScrollToBottomOfListBox();

                                    myDeviceDetected = true;
                                    // The path is kept for device notifications and for the
                                    // read/write reopen below.
                                    myDevicePathName = devicePathName[memberIndex];
                                }
                                else
                                {
                                    //  It's not a match, so close the handle.
                                    myDeviceDetected = false;
                                    hidHandle.Close();
                                }
                            }
                            else
                            {
                                //  There was a problem in retrieving the information.
                                myDeviceDetected = false;
                                hidHandle.Close();
                            }
                        }
                        // Keep looking until we find the device or there are no devices left to examine.
                        memberIndex = memberIndex + 1;
                    } while (!((myDeviceDetected || (memberIndex == devicePathName.Length))));
                }

                if (myDeviceDetected)
                {

                    // The device was detected.
                    // Register to receive notifications if the device is removed or attached.

                    success = MyDeviceManagement.RegisterForDeviceNotifications(myDevicePathName, FrmMy.Handle, hidGuid, ref deviceNotificationHandle);

                    // Get the device's capablities.
                    MyHid.Capabilities = MyHid.GetDeviceCapabilities(hidHandle);

                    if (success == true)
                    {
                        // Find out if the device is a system mouse or keyboard.
                        hidUsage = MyHid.GetHidUsage(MyHid.Capabilities);

                        // Get the Input report buffer size.
                        GetInputReportBufferSize();

                        // Close the handle and reopen it with write access.

                        hidHandle.Close();
                        // Capabilities and usage were read through the no-access handle. This
                        // second open asks for read and write access, and a failure here is taken
                        // to mean a system mouse or keyboard.
                        hidHandle = FileIO.CreateFile(myDevicePathName, FileIO.GENERIC_READ | FileIO.GENERIC_WRITE, FileIO.FILE_SHARE_READWRITE, IntPtr.Zero, FileIO.OPEN_EXISTING, 0, 0);

                        if (hidHandle.IsInvalid)
                        {
                            // The device is a system mouse or keyboard.

                            exclusiveAccess = true;

                            lstResults.Items.Add("The device is a system " + hidUsage + ".");
                            lstResults.Items.Add("Windows 2000 and Windows XP obtain exclusive access to Input and Output reports for this devices.");
                            lstResults.Items.Add("Applications can access Feature reports only.");
                            ScrollToBottomOfListBox();
                        }
                        else
                        {
                            // The device is not a system mouse or keyboard.
                            // Get handles to use in requesting Input and Output reports.

                            if (MyHid.Capabilities.InputReportByteLength > 0)
                            {
                                // This is a synchronous FileStream over the HID handle, buffered
                                // by one Input report, so Read blocks until a report arrives.
                                fileStreamDeviceData = new System.IO.FileStream(hidHandle, System.IO.FileAccess.ReadWrite, MyHid.Capabilities.InputReportByteLength, false);
                            }

                            // Input reports already queued are dropped, so the first Read returns
                            // one that arrived after this point.
                            MyHid.FlushQueue(hidHandle);
                        }
                    }
                }
                else
                {
                    // The device wasn't detected.
                    lstResults.Items.Add("Device not found.");
                    updateStatusBar_HID("not found");

                    masterLink.BackColor = Color.Red;
                    masterLink.Text = "Removed!";

                    ScrollToBottomOfListBox();
                }
                return myDeviceDetected;
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Reads the vendor and product IDs, in hex, from their text boxes.
        /// </summary>
        private void GetVendorAndProductIDsFromTextBoxes(ref Int32 myVendorID, ref Int32 myProductID)
        {
            try
            {
                myVendorID = Int32.Parse(txtVendorID.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                myProductID = Int32.Parse(txtProductID.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Lists how many Input reports the host buffers for the device.
        /// </summary>
        private void GetInputReportBufferSize()
        {
            Int32 numberOfInputBuffers = 0;

            try
            {
                if (MyHid.GetNumberOfInputBuffers(hidHandle, ref numberOfInputBuffers))
                {
                    lstResults.Items.Add("Number of Input buffers = " + numberOfInputBuffers.ToString());
                    ScrollToBottomOfListBox();
                }
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Closes the report stream and the handle to the device, if they are open.
        /// </summary>
        private void CloseCommunications()
        {
            if (fileStreamDeviceData != null)
            {
                fileStreamDeviceData.Close();
                fileStreamDeviceData = null;
            }

            if ((hidHandle != null) && (!(hidHandle.IsInvalid)))
            {
                hidHandle.Close();
            }

            transferInProgress = false;
        }

        /// <summary>
        /// Called when the vendor or product ID changes: the device found before no longer counts,
        /// so the next command searches again.
        /// </summary>
        private void DeviceHasChanged()
        {
            try
            {
                if (myDeviceDetected)
                {
                    // Stop receiving notifications for the device found before.
                    MyDeviceManagement.StopReceivingDeviceNotifications(deviceNotificationHandle);
                }

                myDeviceDetected = false;
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Shows an exception in a message box, with the name of the module it came from.
        /// </summary>
        internal static void DisplayException(String moduleName, Exception e)
        {
            String message = "Exception: " + e.Message + "\r\n" + "Module: " + moduleName;
            String caption = "Unexpected Exception";

            MessageBox.Show(message, caption, MessageBoxButtons.OK);
            Debug.Write(message);
        }

        private void ScrollToBottomOfListBox()
        {
            AccessForm("ScrollToBottomOfListBox", "");
        }

        private void txtProductID_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DeviceHasChanged();
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }

        private void txtVendorID_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DeviceHasChanged();
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }

        private void buttonFindDevice_Click(object sender, EventArgs e)
        {
            try
            {
                FindTheHid();
                
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }
        #endregion

        #region Detecting removal and addition of a device 

        //  Routine to process WM_DEVICECHANGE messages.
        //  See MSDN System.Windows.Forms.Message for information about these messages.
        //  WndProc recieves all messages sent to the form. The function looks for Windows messages.
        //  For a list, see
        //      http://msdn.microsoft.com/library/en-us/winui/winui/windowsuserinterface/windowing/windowreference/windowmessages.asp

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            try
            {
                // Only device arrival and removal messages are acted on here. Every message, these
                // included, still reaches base.WndProc below.
                if (m.Msg == Hid.WM_DEVICECHANGE)				//  A device has been attached or removed.
                {
                    OnDeviceChange(m);
                }

                // Let the base form process the message.
                base.WndProc(ref m);
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }



        //  Routine called when WndProc receives a device change message.
        internal void OnDeviceChange(System.Windows.Forms.Message m)
        {
            try
            {
                // Wait for things to stabilize before attempting to find the device.

                timerDetect.Enabled = true;
                // The search itself waits for timerDetect to fire 650 ms later instead of running
                // inside the message.
                timerDetect.Interval = 650;
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }

        #endregion

        #region interthread marshalling

        //  Listing 6-19
        //  Called by AccessFormTextBox to provide cross-thread access to the form.
        //  Visible by all subroutines in the class.
        //  Read code equates to SendMsg.

        private void AccessForm(String action, String formText)
        {
            /*
            ' ***
            ' API function: ?
            ' Purpose: Accepts a parameter from an external thread and displays 
            '          a string in the form's listbox. 
            '          A separate subroutine required for each textbox because
            '          of the different property names used by the various controls.

            ' Explanation:      
            ' The form has a listbox displays values read from the device. The AccessForm function's contained
            ' in its own function to provide the thread-safe access that allows a string other
            ' than the one passed via AccessFormTextBox to be displayed. 
            ' ***
            */
            try
            {
                // This must run on the form's thread. Unknown action names fall through and do
                // nothing, and "EnableCmdOnce" is accepted but does nothing.
                switch (action)
                {
                    case "AddItemToListBox":
                        lstResults.Items.Add(formText);
                        break;
                    case "AddItemToTextBox":
                        txtBytesReceived.SelectedText = formText;
                        break;
                    case "EnableCmdOnce":
                        break;
                    case "ScrollToBottomOfListBox":
                        // On an empty list this sets -1, which clears the selection.
                        lstResults.SelectedIndex = lstResults.Items.Count - 1;
                        break;
                    case "TextBoxSelectionStart":
                        // Only the length of formText is used: the caret moves to the end of the
                        // text passed in.
                        txtBytesReceived.SelectionStart = formText.Length;
                        break;
                }
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }

        // ***
        // API function: Me.Invoke
        // Purpose: Synchronously executes a delegate on a separate thread.
        // Accepts: An Array of objects to pass as parameters to the delegate and a delegate object.
        // ***

        //  Listing 6-20
        //  Used by background threads to marshal their calls to the form's thread.
        //  Wraps the parameters with a delegate.
        //  Parameters:
        //  action: String, identifies the function that called for the invoke.
        //  textToDisplay: String to display.

        private void MyMarshalToForm(string action, String textToDisplay)
        {
            Object[] args;
            MarshalToForm marshalcall = null;

            args = new Object[2] {
			    action,
			    textToDisplay
		    };

            marshalcall = new MarshalToForm(AccessForm);
            // Invoke blocks until AccessForm has run on the form's thread, and it needs the form's
            // window handle to exist.
            Invoke(marshalcall, args);
        }
        #endregion

        /// <summary>
        /// Any text that doesn't parse as a one-byte hex number gives 0, so "", "G" and "1FF" all
        /// return 0.
        /// </summary>
        public byte GetHexStringToByte(string value)
        {
            byte returnValue = 0;
            try
            {
                returnValue = byte.Parse(value, System.Globalization.NumberStyles.HexNumber);
            }
            catch (Exception)
            {
            }
            return returnValue;
        }

        /// <summary>
        /// Any text that doesn't parse as an Int32 gives 0, including an empty box and values past
        /// Int32.MaxValue.
        /// </summary>
        public Int32 GetDecStringToInt(string value)
        {
            Int32 returnValue = 0;
            try
            {
                returnValue = Int32.Parse(value, System.Globalization.NumberStyles.Integer);
            }
            catch (Exception)
            {
            }
            return returnValue;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogAbout.ShowDialog();
        }

        private void updateStatusBar_HID(string message)
        {
            toolStripStatusLabel_HID.Text = "DALI Master: " + message;
        }

        #region Exchanging input and output reports with a device using interrupt transfers

        private void WriteDaliCommand(byte DaliAddress, byte DaliCommand)
        {
            String byteValue = null;
            Int32 count = 0;
            Byte[] outBuffer = null;
            Boolean success = false;

            try
            {
                success = false;

                // Don't attempt to exchange reports if valid handle is unavailable (device is a system mouse or keyboard).
                if (!hidHandle.IsInvalid)
                {
                    // Same layout as the reply variant: report ID 0, then address, then command.
                    // OutputReportByteLength must be at least 3.
                    outBuffer = new Byte[MyHid.Capabilities.OutputReportByteLength];

                    //  Set the one data byte of the output report
                    outBuffer[0] = 0;
                    outBuffer[1] = DaliAddress;
                    outBuffer[2] = DaliCommand;

                    if (fileStreamDeviceData.CanWrite)
                    {
                        fileStreamDeviceData.Write(outBuffer, 0, outBuffer.Length);
                        success = true;
                    }

                    if (success)
                    {

                        lstResults.Items.Add("An Output report has been written.");

                        // Display the report buffer.
                        lstResults.Items.Add(" Output Report ID: " + string.Format("{0:X2} ", outBuffer[0]));

                        byteValue = " Output Report Data: ";
                        // Only the three bytes this method sets are logged.
                        for (count = 0; count <= 2; count++)
                        {
                            byteValue = byteValue + string.Format("{0:X2} ", outBuffer[count]);

                        }
                        lstResults.Items.Add(byteValue);

                    }
                    else
                    {
                        CloseCommunications();
                        lstResults.Items.Add("The attempt to write an Output report failed.");
                    }
                }
                else
                {
                    lstResults.Items.Add("Invalid handle. The device is probably a system mouse or keyboard.");
                    lstResults.Items.Add("No attempt to write an Output report or read an Input report was made.");

                    AccessForm("EnableCmdOnce", "");
                }

                ScrollToBottomOfListBox();

            }

            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }

        }

        private void WriteDaliCommand_ReturnResponse(byte DaliAddress, byte DaliCommand, out byte DaliResponse, out byte DaliResponseStatus)
        {
            String byteValue = null;
            Int32 count = 0;
            Int32 numberOfRetries = 0;
            Byte[] inBuffer = null;
            Byte[] outBuffer = null;
            Boolean success = false;

            // Timing starts before the write, so the 300 ms reply limit covers the whole exchange,
            // not just the reads.
            Stopwatch sw = new Stopwatch();
            sw.Start();

            // The outs are set first, so a path that reads nothing leaves status 0, which the send
            // button shows as No Data Available.
            DaliResponse = 0;
            DaliResponseStatus = 0;

            try
            {
                success = false;

                // Don't attempt to exchange reports if valid handle is unavailable (device is a system mouse or keyboard).
                if (!hidHandle.IsInvalid)
                {
                    // Byte 0 is the report ID (0), byte 1 the bus address and byte 2 the command;
                    // the rest of the report stays zero. OutputReportByteLength must be at least
                    // 3.
                    outBuffer = new Byte[MyHid.Capabilities.OutputReportByteLength];

                    //  Set the one data byte of the output report
                    outBuffer[0] = 0;
                    outBuffer[1] = DaliAddress;
                    outBuffer[2] = DaliCommand;

                    if (fileStreamDeviceData.CanWrite)
                    {
                        fileStreamDeviceData.Write(outBuffer, 0, outBuffer.Length);
                        success = true;
                    }

                    if (success)
                    {
                        lstResults.Items.Add("An Output report has been written.");

                        // Display the report buffer.
                        lstResults.Items.Add(" Output Report ID: " + string.Format("{0:X2} ", outBuffer[0]));

                        byteValue = " Output Report Data: ";
                        for (count = 0; count <= outBuffer.Length - 1; count++)
                        {
                            byteValue = byteValue + string.Format("{0:X2} ", outBuffer[count]);
                        }

                        lstResults.Items.Add(byteValue);

                    }
                    else
                    {
                        CloseCommunications();
                        lstResults.Items.Add("The attempt to write an Output report failed.");
                    }

                    success = false;

                    // Request an input report.

                    if (MyHid.Capabilities.InputReportByteLength > 0)
                    {
                        inBuffer = new Byte[MyHid.Capabilities.InputReportByteLength];
                        transferInProgress = true;

                        if (fileStreamDeviceData.CanRead)
                        {
                            // Read blocks until one Input report arrives. A report whose status
                            // byte is 0 is read again until one carries a status or 300 ms have
                            // passed since the stopwatch started.
                            do
                            {
                                fileStreamDeviceData.Read(inBuffer, 0, inBuffer.Length);
                                numberOfRetries += 1;
                            } while (((inBuffer[1] == 0) && (sw.ElapsedMilliseconds < 300)));


                            // Byte 1 of the Input report is the status and byte 2 the returned
                            // value. Status is 0 none, 1 no answer, 2 OK, 3 invalid, as the send
                            // button reads it. The report must be at least three bytes long.
                            DaliResponseStatus = inBuffer[1];
                            DaliResponse = inBuffer[2];

                            // The retry count is shown with two digits, so three reads give "(03)
                            // ".
                            byteValue = string.Format("({0:D2}) ", numberOfRetries);
                            // Each append first moves the caret to the end of the current text,
                            // then replaces the empty selection with the new text.
                            MyMarshalToForm("TextBoxSelectionStart", txtBytesReceived.Text);
                            MyMarshalToForm("AddItemToTextBox", byteValue);

                            byteValue = "Input Report Data:  ";

                            for (count = 0; count <= inBuffer.Length - 1; count++)
                            {
                                byteValue = byteValue + string.Format("{0:X2} ", inBuffer[count]);
                            }

                            MyMarshalToForm("AddItemToListBox", " " + byteValue);
                            MyMarshalToForm("TextBoxSelectionStart", txtBytesReceived.Text);
                            MyMarshalToForm("AddItemToTextBox", byteValue);
                            MyMarshalToForm("AddItemToTextBox", "\r\n");

                            AccessForm("EnableCmdOnce", "");
                        }
                        else
                        {
                            CloseCommunications();
                            lstResults.Items.Add("The attempt to read an Input report has failed.");
                        }
                    }
                    else
                    {

                        lstResults.Items.Add("No attempt to read an Input report was made.");
                        lstResults.Items.Add("The HID doesn't have an Input report.");

                        AccessForm("EnableCmdOnce", "");
                    }
                }
                else
                {
                    lstResults.Items.Add("Invalid handle. The device is probably a system mouse or keyboard.");
                    lstResults.Items.Add("No attempt to write an Output report or read an Input report was made.");

                    AccessForm("EnableCmdOnce", "");
                }

                ScrollToBottomOfListBox();
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }
        #endregion


        /// <summary>
        /// If no device is marked detected, this searches for it first. If the search fails, the
        /// command is dropped without an error.
        /// </summary>
        private void WriteToDali(byte DaliAddress, byte DaliCommand)
        {
            try
            {
                if (myDeviceDetected == false)
                {
                    myDeviceDetected = FindTheHid();
                }

                if (myDeviceDetected == true)
                {
                    WriteDaliCommand(DaliAddress, DaliCommand);
                }
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }


        /// <summary>
        /// Same search as WriteToDali; when no device is found, both outs stay 0.
        /// </summary>
        private void WriteToDali_ReturnResponse(byte DaliAddress, byte DaliCommand, out byte DaliResponse, out byte DaliResponseStatus)
        {
            DaliResponse = 0;
            DaliResponseStatus = 0;

            try
            {
                if (myDeviceDetected == false)
                {
                    myDeviceDetected = FindTheHid();
                }

                if (myDeviceDetected == true)
                {
                    WriteDaliCommand_ReturnResponse(DaliAddress, DaliCommand, out DaliResponse, out DaliResponseStatus);
                }
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
                throw;
            }
        }



        private void txtBytesReceived_TextClicked(object sender, EventArgs e)
        {
            // Clicking the received-bytes box clears it.
            txtBytesReceived.Text = "";
        }

        private void update_Address_ARC()
        {
            // Spinner value n becomes n*2 in bits 1 to 6 with bit 0 clear, so spinner 5 gives
            // 0x0A. daliQuery sets bit 0 on the same address.
            Address_ARC1 = (byte)(numericUpDown_Addr_ARC1.Value * 2);
            if (checkBox_group_ARC1.Checked)
            {
                // Group form sets bit 7, and the 0x9E mask keeps only bits 1 to 4, so group 5
                // gives 0x8A. A spinner still above 15 is masked before the new Maximum clamps it:
                // 40 gives 0x50, then 0x90.
                Address_ARC1 |= 0x80;
                Address_ARC1 &= 0x9E;
                // Lowering Maximum below the current Value clamps the spinner. That raises
                // ValueChanged, which runs this method again with the clamped value.
                numericUpDown_Addr_ARC1.Maximum = 15;
            }
            else
            {
                // Direct form clears bit 7. Spinner 63 gives 126 (0x7E), the highest value this
                // can reach.
                Address_ARC1 &= 0x7F;
                numericUpDown_Addr_ARC1.Maximum = 63;
            }
            Address_ARC2 = (byte)(numericUpDown_Addr_ARC2.Value * 2);
            if (checkBox_group_ARC2.Checked)
            {
                Address_ARC2 |= 0x80;
                Address_ARC2 &= 0x9E;
                numericUpDown_Addr_ARC2.Maximum = 15;
            }
            else
            {
                Address_ARC2 &= 0x7F;
                numericUpDown_Addr_ARC2.Maximum = 63;
            }
            Address_ARC3 = (byte)(numericUpDown_Addr_ARC3.Value * 2);
            if (checkBox_group_ARC3.Checked)
            {
                Address_ARC3 |= 0x80;
                Address_ARC3 &= 0x9E;
                numericUpDown_Addr_ARC3.Maximum = 15;
            }
            else
            {
                Address_ARC3 &= 0x7F;
                numericUpDown_Addr_ARC3.Maximum = 63;
            }
        }

        /// <summary>
        /// The scrollbars run top-down, so the position is Maximum minus the level. Each level must
        /// not exceed its scrollbar's Maximum, or setting Value throws. Setting Value from code
        /// raises no Scroll event, so nothing is written to the bus here.
        /// </summary>
        private void update_ARC_Levels()
        {
            vScrollBar_ARC1.Value = vScrollBar_ARC1.Maximum - Value_ARC1;
            vScrollBar_ARC2.Value = vScrollBar_ARC2.Maximum - Value_ARC2;
            vScrollBar_ARC3.Value = vScrollBar_ARC3.Maximum - Value_ARC3;

            textBoxValue_ARC1.Text = Value_ARC1.ToString();
            textBoxValue_ARC2.Text = Value_ARC2.ToString();
            textBoxValue_ARC3.Text = Value_ARC3.ToString();
            pictureBoxColor.BackColor = Color.FromArgb(255, Value_ARC1, Value_ARC2, Value_ARC3);
        }


        /// <summary>
        /// A thumb at the top (Value 0) gives the full Maximum as the level. The address is rebuilt
        /// before the write so spinner and group changes take effect.
        /// </summary>
        private void vScrollBar_ARC1_Scroll(object sender, ScrollEventArgs e)
        {
            Value_ARC1 = (byte)(vScrollBar_ARC1.Maximum - vScrollBar_ARC1.Value);
            textBoxValue_ARC1.Text = Value_ARC1.ToString();
            pictureBoxColor.BackColor = Color.FromArgb(255, Value_ARC1, Value_ARC2, Value_ARC3);
            update_Address_ARC();

            WriteToDali(Address_ARC1, Value_ARC1);
        }

        private void vScrollBar_ARC2_Scroll(object sender, ScrollEventArgs e)
        {
            Value_ARC2 = (byte)(vScrollBar_ARC2.Maximum - vScrollBar_ARC2.Value);
            textBoxValue_ARC2.Text = Value_ARC2.ToString();
            pictureBoxColor.BackColor = Color.FromArgb(255, Value_ARC1, Value_ARC2, Value_ARC3);
            update_Address_ARC();

            WriteToDali(Address_ARC2, Value_ARC2);
        }
        private void vScrollBar_ARC3_Scroll(object sender, ScrollEventArgs e)
        {
            Value_ARC3 = (byte)(vScrollBar_ARC3.Maximum - vScrollBar_ARC3.Value);
            textBoxValue_ARC3.Text = Value_ARC3.ToString();
            pictureBoxColor.BackColor = Color.FromArgb(255, Value_ARC1, Value_ARC2, Value_ARC3);
            update_Address_ARC();

            WriteToDali(Address_ARC3, Value_ARC3);
        }

        private void checkBox_group_ARC_CheckedChanged(object sender, EventArgs e)
        {
            update_Address_ARC();
        }

        private void numericUpDown_Addr_ARC_ValueChanged(object sender, EventArgs e)
        {
            update_Address_ARC();
        }

        private void vScrollBar_ARC_BC_Scroll(object sender, ScrollEventArgs e)
        {
            // 254 (0xFE) has bit 0 clear like the per-channel level addresses, with every other
            // bit set. The same level is copied into all three channels and their displays.
            Address_ARC_BC = 254;
            Value_ARC_BC = (byte)(vScrollBar_ARC_BC.Maximum - vScrollBar_ARC_BC.Value);
            textBoxValue_ARC_BC.Text = Value_ARC_BC.ToString();
            Value_ARC1 = Value_ARC_BC;
            Value_ARC2 = Value_ARC_BC;
            Value_ARC3 = Value_ARC_BC;
            update_ARC_Levels();

             WriteToDali(Address_ARC_BC, Value_ARC_BC);
        }

        private void checkBox_Enable_Query_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Enable_Query.Checked)
            {
                timer_query_level.Enabled = true;
            }
            else
            {
                timer_query_level.Enabled = false;
            }
        }

        private void timer_query_level_Tick(object sender, EventArgs e)
        {
            daliQuery();
        }

        private void buttonQueryOnce_Click(object sender, EventArgs e)
        {
            daliQuery();
        }

        /// <summary>
        /// Reads back the three channel levels and shows them. Each query may wait about 300 ms for
        /// a reply, so one pass can hold the UI thread for close to a second.
        /// </summary>
        private void daliQuery()
        {
            try
            {
                Byte dali_response;
                Byte dali_responseStatus;
                update_Address_ARC();

                // ORing 0x01 turns the even level address from update_Address_ARC into its command
                // form, so 0x0A becomes 0x0B. Only status 2 replaces the stored level; any other
                // status leaves the previous value shown.
                WriteToDali_ReturnResponse((Byte)(Address_ARC1 | 0x01), 0xA0, out dali_response, out dali_responseStatus);
                if (dali_responseStatus == 2)
                {
                    Value_ARC1 = dali_response;
                }

                WriteToDali_ReturnResponse((Byte)(Address_ARC2 | 0x01), 0xA0, out dali_response, out dali_responseStatus);
                if (dali_responseStatus == 2)
                {
                    Value_ARC2 = dali_response;
                }

                WriteToDali_ReturnResponse((Byte)(Address_ARC3 | 0x01), 0xA0, out dali_response, out dali_responseStatus);
                if (dali_responseStatus == 2)
                {
                    Value_ARC3 = dali_response;
                }
                update_ARC_Levels();
            }
            catch (Exception ex)
            {
                // The error is shown but not rethrown, unlike the write helpers, so a failing
                // query from the timer stops here.
                DisplayException(this.Name, ex);
            }
        }

        private void textBoxOnlyAcceptHexadecimalInput_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            // Letters A to F in either case, digits and backspace (8) get through; every other key
            // is swallowed.
            if (!(((((ch >= 'A') && (ch <= 'F')) || ((ch >= 'a') && (ch <= 'f'))) || ((ch >= '0') && (ch <= '9'))) || (ch == 8)))
            {
                e.Handled = true;
            }
        }

        private void textBoxOnlyAcceptDecimalInput_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            // Only digits and backspace (8) get through.
            if (!(((ch >= '0') && (ch <= '9')) || (ch == 8)))
            {
                e.Handled = true;
            }
        }
        private void initDaliCmds()
        {
            Int32 i;
            for (i = 0; i < daliCmd.Length; i++)
            {
                comboBoxDaliCmds.Items.Add(daliCmd[i].daliCommandName);
            }
            // Setting index 0 raises SelectedIndexChanged, so the value box starts in the matching
            // enabled state. daliCmd must not be empty.
            comboBoxDaliCmds.SelectedIndex = 0;
        }
        private void comboBoxDaliCmds_SelectedIndexChanged(object sender, EventArgs e)
        {
            Int32 i;
            i = comboBoxDaliCmds.SelectedIndex;

            if (daliCmd[i].daliValueExpected)
            {
                // These two commands force direct addressing and disable the value box, even
                // though their entries expect a value.
                if ((daliCmd[i].daliCommandNumber == 0x10B) || (daliCmd[i].daliCommandNumber == 0x10C))
                {
                    radioButtonDaliAddress.Checked = true;
                    groupBoxDaliCommandDataValue.Enabled = false;
                }
                else
                {
                    groupBoxDaliCommandDataValue.Enabled = true;
                }
            }
            else
            {
                groupBoxDaliCommandDataValue.Enabled = false;
            }
        }
        private void textBoxDaliCommandsValueDec_TextChanged(object sender, EventArgs e)
        {
            // The decimal and hex boxes update each other. The chain stops because setting Text to
            // the same string raises no TextChanged: "10" gives "A", which gives back "10". The
            // hex text is unpadded.
            textBoxDaliCommandsValueHex.Text = GetDecStringToInt(textBoxDaliCommandsValueDec.Text).ToString("X");
            this.hScrollBarDaliCommandsValue.Value = GetDecStringToInt(textBoxDaliCommandsValueDec.Text);
        }

        private void textBoxDaliCommandsValueHex_TextChanged(object sender, EventArgs e)
        {
            textBoxDaliCommandsValueDec.Text = GetHexStringToByte(textBoxDaliCommandsValueHex.Text).ToString();
            // Hex text above FF, or text that won't parse, becomes 0 in both the decimal box and
            // the scrollbar.
            this.hScrollBarDaliCommandsValue.Value = GetHexStringToByte(textBoxDaliCommandsValueHex.Text);
        }
        private void hScrollBarDaliCommandsValue_Scroll(object sender, ScrollEventArgs e)
        {
            textBoxDaliCommandsValueDec.Text = hScrollBarDaliCommandsValue.Value.ToString();
            textBoxDaliCommandsValueHex.Text = hScrollBarDaliCommandsValue.Value.ToString("X");
        }

        private void radioButtonDaliAddress_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonDaliAddressBroadcast.Checked)
            {
                numericUpDownDaliCommandGroup.Enabled = false;
                numericUpDownDaliCommandAddress.Enabled = false;
            }
            else
            {
                if (radioButtonDaliAddressGroup.Checked)
                {
                    numericUpDownDaliCommandGroup.Enabled = true;
                    numericUpDownDaliCommandAddress.Enabled = false;
                }
                else
                {
                    numericUpDownDaliCommandGroup.Enabled = false;
                    numericUpDownDaliCommandAddress.Enabled = true;
                }
            }
        }

        private void buttonDaliCommandsSend_Click(object sender, EventArgs e)
        {
            Byte dali_address;
            Byte dali_command;
            Byte dali_response;
            Byte dali_responseStatus;
            Int32 i;

            i = comboBoxDaliCmds.SelectedIndex;

            textBoxDaliCommandsSendDec.Text = "";
            textBoxDaliCommandsSendHex.Text = "";
            textBoxDaliCommandsResponse.Text = "";
            textBoxDaliCommandsResponseDec.Text = "";
            textBoxDaliCommandsResponseHex.Text = "";

            if (radioButtonDaliAddressBroadcast.Checked)
            {
                // Broadcast sets bits 1 to 7, so the result is 0xFE or 0xFF, depending only on bit
                // 0 of the table entry.
                dali_address = (Byte)(daliCmd[i].daliCommandAddr | 0xFE);
            }
            else
            {
                if (radioButtonDaliAddressGroup.Checked)
                {
                    // & binds tighter than |, so this is cmdAddr | (0x1E & group*2) | 0x80. Group
                    // 3 gives 0x86, and bit 0 comes from the table entry.
                    dali_address = (Byte)(daliCmd[i].daliCommandAddr | 0x1E & (Byte)(numericUpDownDaliCommandGroup.Value * 2) | 0x80);
                }
                else
                {
                    // Short address n sits in bits 1 to 6 as n*2 and is masked with 0x7E, leaving
                    // bit 7 clear. Address 10 gives 0x14 plus the table's bit 0.
                    dali_address = (Byte)(daliCmd[i].daliCommandAddr | 0x7E & (Byte)(numericUpDownDaliCommandAddress.Value * 2));
                }
            }

            if (daliCmd[i].daliValueExpected)
            {
                // The data value is ORed into the command code. The decimal text is truncated to a
                // byte first, so 300 becomes 44.
                dali_command = (Byte)(daliCmd[i].daliCommandCode | (Byte)GetDecStringToInt(textBoxDaliCommandsValueDec.Text));
            }
            else
            {
                dali_command = daliCmd[i].daliCommandCode;
            }

            textBoxDaliCommandsSendDec.Text = dali_address.ToString() + " " + dali_command.ToString();

            textBoxDaliCommandsSendHex.Text = dali_address.ToString("X2") + " " + dali_command.ToString("X2");

            try
            {
                if (daliCmd[i].daliResponseExpected)
                {
                    WriteToDali_ReturnResponse(dali_address, dali_command, out dali_response, out dali_responseStatus);
                    // Status values outside 0 to 3 leave the response box empty.
                    switch (dali_responseStatus)
                    {

                        case 0:
                            textBoxDaliCommandsResponse.Text = "No Data Available";
                            break;
                        case 1:
                            textBoxDaliCommandsResponse.Text = "No Answer";
                            break;
                        case 2:
                            textBoxDaliCommandsResponse.Text = "OK";
                            textBoxDaliCommandsResponseDec.Text = dali_response.ToString();
                            textBoxDaliCommandsResponseHex.Text = dali_response.ToString("X2");
                            break;
                        case 3:
                            textBoxDaliCommandsResponse.Text = "Invalid Answer";
                            break;
                    }
                }
                else
                {
                    WriteToDali(dali_address, dali_command);
                    textBoxDaliCommandsResponse.Text = "No Answer Expected";
                }
            }
            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
            }
        }

        private void ColorDial_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = Color.FromArgb(255, Value_ARC1, Value_ARC2, Value_ARC3);

            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // The addresses are rebuilt before the three writes below.
                update_Address_ARC();
                // A component of 255 is sent as 254, so 255 is never written as a level here.
                Value_ARC1 = colorDialog1.Color.R < 255 ? colorDialog1.Color.R : (byte)254;
                Value_ARC2 = colorDialog1.Color.G < 255 ? colorDialog1.Color.G : (byte)254;
                Value_ARC3 = colorDialog1.Color.B < 255 ? colorDialog1.Color.B : (byte)254;

                update_ARC_Levels();

                WriteToDali(Address_ARC1, Value_ARC1);
                WriteToDali(Address_ARC2, Value_ARC2);
                WriteToDali(Address_ARC3, Value_ARC3);
            }
        }

        private void vScrollBarDemoSat_Scroll(object sender, ScrollEventArgs e)
        {
            // This assumes a 0 to 100 scrollbar; the top position gives 100 %.
            double satColor = 100 - vScrollBarDemoSat.Value;
            textBoxDemoSat.Text = satColor.ToString() + " %";
        }

        private void vScrollBarDemoVal_Scroll(object sender, ScrollEventArgs e)
        {
            double valColor = 100 - vScrollBarDemoVal.Value;
            textBoxDemoVal.Text = valColor.ToString() + " %";
        }
        private void vScrollBarDemoStep_Scroll(object sender, ScrollEventArgs e)
        {
            // The scale is inverted so the top gives the largest step. Value never exceeds
            // Maximum, so the step is at least 1 and the hue always moves.
            int valStep = (vScrollBarDemoStep.Maximum + 1 - vScrollBarDemoStep.Value);
            textBoxDemoStep.Text = valStep.ToString();
        }

        private void buttonDemoColors_Click(object sender, EventArgs e)
        {
            // Levels and hue are reset on both start and stop.
            Value_ARC1 = 1;
            Value_ARC2 = 1;
            Value_ARC3 = 1;
            hue360 = 0;

            timerDemo.Enabled = !timerDemo.Enabled;
            if (timerDemo.Enabled)
            {
                buttonDemoColors.Text = "Stop";
            }
            else
            {
                buttonDemoColors.Text = "Start";
            }
        }

        private void timerDemo_Tick(object sender, EventArgs e)
        {
            hue360 = hue360 + (vScrollBarDemoStep.Maximum + 1 - vScrollBarDemoStep.Value);
            // The hue wraps only above 360, so 360 itself is kept, and ColorFromHSV treats it like
            // 0. A step of 10 from 355 gives 365, then 5.
            if (hue360 > 360)
            {
                hue360 -= 360;
            }
            
            double sat = (100 - vScrollBarDemoSat.Value) / 100.0;
            double val = (100 - vScrollBarDemoVal.Value) / 100.0;

            demoColor = ColorFromHSV(hue360, sat, val);
            
            Value_ARC1 = demoColor.R < 255 ? demoColor.R : (byte)254;
            Value_ARC2 = demoColor.G < 255 ? demoColor.G : (byte)254;
            Value_ARC3 = demoColor.B < 255 ? demoColor.B : (byte)254;

            // After this each channel lies in 1 to 254, never 0 or 255.
            Value_ARC1 = Value_ARC1 > 0 ? Value_ARC1 : (byte)1;
            Value_ARC2 = Value_ARC2 > 0 ? Value_ARC2 : (byte)1;
            Value_ARC3 = Value_ARC3 > 0 ? Value_ARC3 : (byte)1;

            update_ARC_Levels();

            Byte addr1, addr2, addr3;
            // These are direct addresses from the spinners only; the group checkboxes are ignored
            // here. Spinner 5 gives 0x0A plus bit 0 of daliCmd[0].daliCommandAddr.
            addr1 = (Byte)(daliCmd[0].daliCommandAddr | 0x7E & (Byte)(numericUpDown_Addr_ARC1.Value * 2));
            addr2 = (Byte)(daliCmd[0].daliCommandAddr | 0x7E & (Byte)(numericUpDown_Addr_ARC2.Value * 2));
            addr3 = (Byte)(daliCmd[0].daliCommandAddr | 0x7E & (Byte)(numericUpDown_Addr_ARC3.Value * 2));

            WriteToDali(addr1, Value_ARC1);
            WriteToDali(addr2, Value_ARC2);
            WriteToDali(addr3, Value_ARC3);

            // This blocks the UI thread for 25 ms on every tick, on top of the three writes.
            Thread.Sleep(25);	        
        }

        /// <summary>
        /// Hue is in degrees, and saturation and value are in 0 to 1. The result is an opaque RGB
        /// colour with components 0 to 255.
        /// </summary>
        private Color ColorFromHSV(double hue, double saturation, double value)
        {
            // hi picks the 60 degree sector and f the position within it. The % 6 folds hue 360
            // back into sector 0.
            int hi = Convert.ToInt32(Math.Floor(hue / 60)) % 6;
            double f = hue / 60 - Math.Floor(hue / 60);

            value = value * 255;
            // Convert.ToInt32 rounds halves to even. Hue 90 with saturation 1 and value 1 gives
            // sector 1 and f 0.5, so q = t = 127.5, which rounds to 128, and the result is (128,
            // 255, 0).
            int v = Convert.ToInt32(value);
            int p = Convert.ToInt32(value * (1 - saturation));
            int q = Convert.ToInt32(value * (1 - f * saturation));
            int t = Convert.ToInt32(value * (1 - (1 - f) * saturation));

            if (hi == 0)
                return Color.FromArgb(255, v, t, p);
            else if (hi == 1)
                return Color.FromArgb(255, q, v, p);
            else if (hi == 2)
                return Color.FromArgb(255, p, v, t);
            else if (hi == 3)
                return Color.FromArgb(255, p, q, v);
            else if (hi == 4)
                return Color.FromArgb(255, t, p, v);
            else
                return Color.FromArgb(255, v, p, q);
        }



        #region Empty event handlers
        private void linkLabelPridefen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
           

        }

        private void aCircle1_Load(object sender, EventArgs e)
        {

        }
        #endregion
        private void Change_Click(object sender, EventArgs e)
        {
           // Two writes are sent in this order, 25 ms apart. The first puts the address chosen in
           // modifyAddr into DTR in the 0AAAAAA1 form, so 9 gives 0x13. The second stores DTR as
           // the short address of lastNum, addressed in command form, so lastNum 4 gives 0x09.
           // The address list shown is not refreshed here.
           WriteToDali(0xA3, (Byte)(((Byte)modifyAddr.Value << 1) | 0x01));
           Thread.Sleep(25);
           WriteToDali((Byte)((lastNum << 1) | 0x01), 0x80);
           Thread.Sleep(25);
           MessageBox.Show("Please click the button of Addr detect to update");               
        }
      
        /// <summary>
        /// Sends one command to all lamps, to group groupSelect or to lamp lastNum, chosen by
        /// checkBoxChoice 1, 2 or 3. Any other value sends nothing. Errors are shown and not
        /// rethrown.
        /// </summary>
        private void lightAdjust(Byte DaliCommand)
        {
            try
            {
                Byte dali_address;

                if (1 == checkBoxChoice)
                {
                    //FF  |   1111 1111 |  Broadcast
                    dali_address = 0xFF;
                    WriteToDali(dali_address, DaliCommand);
                }
                else
                {
                    if (2 == checkBoxChoice)
                    {
                        //IN = Group Select x 2 + 129
                        dali_address = (Byte)(groupSelect << 1 | 0x81);
                        // Group 2 gives 0x85.
                        WriteToDali(dali_address, DaliCommand);
                    }
                    else
                    {
                        if (3 == checkBoxChoice)
                        {
                            // Command form of short address lastNum, so 4 gives 0x09.
                            dali_address = (Byte)(lastNum << 1 | 0x01);
                            WriteToDali(dali_address, DaliCommand);
                        }
                    }

                }
               
            }

            catch (Exception ex)
            {
                DisplayException(this.Name, ex);
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            lightAdjust(0x01);
        }

        private void button5_Click(object sender, EventArgs e) 
        {
            lightAdjust(0x02);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            lightAdjust(0x05);
        }

        private void button7_Click(object sender, EventArgs e)
        {
            lightAdjust(0x06);
        }

        private void OFF_Click(object sender, EventArgs e)
        {
            lightAdjust(0x00);
        }
    }
}
