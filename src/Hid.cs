using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace GenericHid
{
    /// <summary>
    /// The HID class's structures and the calls the form makes on a HID device: its attributes,
    /// its capabilities, its usage, and its queue of Input reports. The Windows functions behind
    /// them are declared in NativeMethods.cs.
    /// </summary>
    internal sealed partial class Hid
    {
        //  Windows message sent when a device is attached or removed.
        internal const Int32 WM_DEVICECHANGE = 0x219;

        [StructLayout(LayoutKind.Sequential)]
        internal struct HIDD_ATTRIBUTES
        {
            internal Int32 Size;
            internal UInt16 VendorID;
            internal UInt16 ProductID;
            internal UInt16 VersionNumber;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct HIDP_CAPS
        {
            internal Int16 Usage;
            internal Int16 UsagePage;
            internal Int16 InputReportByteLength;
            internal Int16 OutputReportByteLength;
            internal Int16 FeatureReportByteLength;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
            internal Int16[] Reserved;
            internal Int16 NumberLinkCollectionNodes;
            internal Int16 NumberInputButtonCaps;
            internal Int16 NumberInputValueCaps;
            internal Int16 NumberInputDataIndices;
            internal Int16 NumberOutputButtonCaps;
            internal Int16 NumberOutputValueCaps;
            internal Int16 NumberOutputDataIndices;
            internal Int16 NumberFeatureButtonCaps;
            internal Int16 NumberFeatureValueCaps;
            internal Int16 NumberFeatureDataIndices;
        }

        internal HIDD_ATTRIBUTES DeviceAttributes;
        internal HIDP_CAPS Capabilities;

        /// <summary>
        /// Reads the device's capabilities, among them the lengths of its reports, from its
        /// preparsed data.
        /// </summary>
        internal HIDP_CAPS GetDeviceCapabilities(SafeFileHandle hidHandle)
        {
            IntPtr preparsedData = IntPtr.Zero;

            // ***
            // API function: HidD_GetPreparsedData
            // Purpose: retrieves a pointer to a buffer containing information about the device's capabilities.
            // HidP_GetCaps and other API functions require a pointer to the buffer.
            // ***

            if (HidD_GetPreparsedData(hidHandle, ref preparsedData))
            {
                try
                {
                    // ***
                    // API function: HidP_GetCaps
                    // Purpose: find out a device's capabilities.
                    // Returns HIDP_STATUS_SUCCESS (0x110000) on success.
                    // ***

                    HidP_GetCaps(preparsedData, ref Capabilities);
                }
                finally
                {
                    // API function: HidD_FreePreparsedData
                    // Purpose: frees the buffer reserved by HidD_GetPreparsedData.
                    HidD_FreePreparsedData(preparsedData);
                }
            }
            return Capabilities;
        }

        /// <summary>
        /// Names the device when it is a system mouse or keyboard, from its top-level usage page
        /// and usage. Any other device gives an empty string.
        /// </summary>
        internal String GetHidUsage(HIDP_CAPS MyCapabilities)
        {
            Int32 usage = MyCapabilities.UsagePage * 256 + MyCapabilities.Usage;

            // Usage page 1 (generic desktop), usage 2 is a mouse and usage 6 a keyboard.
            if (usage == 0x102)
            {
                return "mouse";
            }
            if (usage == 0x106)
            {
                return "keyboard";
            }
            return "";
        }

        /// <summary>
        /// Drops the Input reports waiting in the device's buffer.
        /// </summary>
        internal Boolean FlushQueue(SafeFileHandle hidHandle)
        {
            return HidD_FlushQueue(hidHandle);
        }

        /// <summary>
        /// Reads how many Input reports the host buffers for the device.
        /// </summary>
        internal Boolean GetNumberOfInputBuffers(SafeFileHandle hidDeviceObject, ref Int32 numberOfInputBuffers)
        {
            return HidD_GetNumInputBuffers(hidDeviceObject, ref numberOfInputBuffers);
        }
    }
}
