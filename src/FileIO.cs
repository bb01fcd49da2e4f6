using System;

namespace GenericHid
{
    /// <summary>
    /// The access, share and creation values that the form passes to CreateFile, declared in
    /// NativeMethods.cs.
    /// </summary>
    internal sealed partial class FileIO
    {
        internal const UInt32 GENERIC_READ = 0x80000000;
        internal const UInt32 GENERIC_WRITE = 0x40000000;
        internal const Int32 FILE_SHARE_READ = 1;
        internal const Int32 FILE_SHARE_WRITE = 2;
        internal const Int32 FILE_SHARE_READWRITE = FILE_SHARE_READ | FILE_SHARE_WRITE;
        internal const Int32 OPEN_EXISTING = 3;
    }
}
