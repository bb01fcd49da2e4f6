using System;
using System.Runtime.InteropServices;

namespace GenericHid
{
    /// <summary>
    /// Finds the interfaces of a device class and asks Windows to tell the form when a device
    /// is attached or removed. The Windows functions behind it are declared in NativeMethods.cs.
    /// </summary>
    internal sealed partial class DeviceManagement
    {
        internal const Int32 DBT_DEVTYP_DEVICEINTERFACE = 5;
        internal const Int32 DEVICE_NOTIFY_WINDOW_HANDLE = 0;
        internal const Int32 DIGCF_PRESENT = 2;
        internal const Int32 DIGCF_DEVICEINTERFACE = 0x10;

        [StructLayout(LayoutKind.Sequential)]
        internal struct SP_DEVICE_INTERFACE_DATA
        {
            internal Int32 cbSize;
            internal Guid InterfaceClassGuid;
            internal Int32 Flags;
            internal IntPtr Reserved;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct DEV_BROADCAST_DEVICEINTERFACE
        {
            internal Int32 dbcc_size;
            internal Int32 dbcc_devicetype;
            internal Int32 dbcc_reserved;
            internal Guid dbcc_classguid;
            internal Int16 dbcc_name;
        }

        /// <summary>
        /// Fills devicePathName with the path of each present interface of the class myGuid, from
        /// index 0 up. True when at least one was found.
        /// </summary>
        internal Boolean FindDeviceFromGuid(Guid myGuid, ref String[] devicePathName)
        {
            Int32 bufferSize = 0;
            IntPtr detailDataBuffer = IntPtr.Zero;
            Boolean deviceFound = false;
            IntPtr deviceInfoSet = IntPtr.Zero;
            Boolean lastDevice = false;
            Int32 memberIndex = 0;
            SP_DEVICE_INTERFACE_DATA MyDeviceInterfaceData = new SP_DEVICE_INTERFACE_DATA();
            Boolean success = false;

            try
            {
                // ***
                // API function: SetupDiGetClassDevs
                // Purpose: Retrieves a device information set for the present devices that
                // support interfaces of the class.
                // ***

                deviceInfoSet = SetupDiGetClassDevs(ref myGuid, IntPtr.Zero, IntPtr.Zero, DIGCF_PRESENT | DIGCF_DEVICEINTERFACE);

                MyDeviceInterfaceData.cbSize = Marshal.SizeOf(MyDeviceInterfaceData);

                do
                {
                    // ***
                    // API function: SetupDiEnumDeviceInterfaces
                    // Purpose: Retrieves the interface at memberIndex. False when there are no
                    // more interfaces.
                    // ***

                    success = SetupDiEnumDeviceInterfaces(deviceInfoSet, IntPtr.Zero, ref myGuid, memberIndex, ref MyDeviceInterfaceData);

                    if (!success)
                    {
                        lastDevice = true;
                    }
                    else
                    {
                        // The first call only returns the size of the detail structure in
                        // bufferSize.
                        SetupDiGetDeviceInterfaceDetail(deviceInfoSet, ref MyDeviceInterfaceData, IntPtr.Zero, 0, ref bufferSize, IntPtr.Zero);

                        detailDataBuffer = Marshal.AllocHGlobal(bufferSize);

                        // cbSize is the size of the fixed part: 8 in a 64-bit process, 6 in a
                        // 32-bit one (an Int32 and one character).
                        Marshal.WriteInt32(detailDataBuffer, (IntPtr.Size == 4) ? (4 + Marshal.SystemDefaultCharSize) : 8);

                        SetupDiGetDeviceInterfaceDetail(deviceInfoSet, ref MyDeviceInterfaceData, detailDataBuffer, bufferSize, ref bufferSize, IntPtr.Zero);

                        // The path starts after the Int32 cbSize.
                        devicePathName[memberIndex] = Marshal.PtrToStringUni(new IntPtr(detailDataBuffer.ToInt64() + 4));

                        Marshal.FreeHGlobal(detailDataBuffer);
                        detailDataBuffer = IntPtr.Zero;
                        deviceFound = true;
                    }
                    memberIndex = memberIndex + 1;
                }
                while (!lastDevice && memberIndex < devicePathName.Length);

                return deviceFound;
            }
            finally
            {
                if (detailDataBuffer != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(detailDataBuffer);
                }
                if (deviceInfoSet != IntPtr.Zero)
                {
                    SetupDiDestroyDeviceInfoList(deviceInfoSet);
                }
            }
        }

        /// <summary>
        /// Asks Windows to send the form WM_DEVICECHANGE messages for the interfaces of classGuid.
        /// True when the request succeeded; the handle to release later is put in
        /// deviceNotificationHandle.
        /// </summary>
        internal Boolean RegisterForDeviceNotifications(String devicePathName, IntPtr formHandle, Guid classGuid, ref IntPtr deviceNotificationHandle)
        {
            DEV_BROADCAST_DEVICEINTERFACE devBroadcastDeviceInterface = new DEV_BROADCAST_DEVICEINTERFACE();
            IntPtr devBroadcastDeviceInterfaceBuffer = IntPtr.Zero;
            Int32 size = 0;

            try
            {
                size = Marshal.SizeOf(devBroadcastDeviceInterface);
                devBroadcastDeviceInterface.dbcc_size = size;
                devBroadcastDeviceInterface.dbcc_devicetype = DBT_DEVTYP_DEVICEINTERFACE;
                devBroadcastDeviceInterface.dbcc_reserved = 0;
                devBroadcastDeviceInterface.dbcc_classguid = classGuid;

                devBroadcastDeviceInterfaceBuffer = Marshal.AllocHGlobal(size);
                Marshal.StructureToPtr(devBroadcastDeviceInterface, devBroadcastDeviceInterfaceBuffer, true);

                // ***
                // API function: RegisterDeviceNotification
                // Purpose: Request to receive notification messages when a device in an
                // interface class is attached or removed.
                // ***

                deviceNotificationHandle = RegisterDeviceNotification(formHandle, devBroadcastDeviceInterfaceBuffer, DEVICE_NOTIFY_WINDOW_HANDLE);

                return (deviceNotificationHandle != IntPtr.Zero);
            }
            finally
            {
                if (devBroadcastDeviceInterfaceBuffer != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(devBroadcastDeviceInterfaceBuffer);
                }
            }
        }

        /// <summary>
        /// Stops the notifications that RegisterForDeviceNotifications asked for.
        /// </summary>
        internal void StopReceivingDeviceNotifications(IntPtr deviceNotificationHandle)
        {
            UnregisterDeviceNotification(deviceNotificationHandle);
        }
    }
}
