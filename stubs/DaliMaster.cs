// Stand-in for the device: a USB DALI master with three ballasts on its bus, for Linux, where
// there is no such device. It is not the real master's firmware. The master is served on a
// pseudo-terminal: the form opens the terminal's slave side (see stubs/NativeMethods.cs), writes
// Output reports [0, first DALI byte, second DALI byte] and reads Input reports [0, status,
// backward frame], status 1 no answer, 2 answer, 3 invalid answer. The ballasts carry out the
// IEC 62386-102 frames that the form sends.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace GenericHid
{
    internal sealed class DaliMaster
    {
        internal const UInt16 VendorID = 0x16C0;
        internal const UInt16 ProductID = 0x05DF;
        internal const UInt16 VersionNumber = 0x0100;
        internal const Int16 InputReportByteLength = 3;
        internal const Int16 OutputReportByteLength = 3;

        private const byte STATUS_NO_ANSWER = 1;
        private const byte STATUS_ANSWER = 2;
        private const byte STATUS_INVALID_ANSWER = 3;
        private const byte YES = 0xFF;

        private static readonly object instanceLock = new object();
        private static DaliMaster instance;

        private readonly int masterFd;
        // Kept open so that reading the master side never fails between the form's opens.
        private readonly int slaveFd;
        private readonly List<Ballast> ballasts = new List<Ballast>();
        private readonly Random random = new Random();
        private uint searchAddress = 0xFFFFFF;

        internal readonly string SlavePath;

        /// <summary>
        /// The one master, started on first use.
        /// </summary>
        internal static DaliMaster Instance
        {
            get
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        instance = new DaliMaster();
                    }
                    return instance;
                }
            }
        }

        private DaliMaster()
        {
            masterFd = posix_openpt(O_RDWR | O_NOCTTY);
            if ((masterFd < 0) || (grantpt(masterFd) != 0) || (unlockpt(masterFd) != 0))
            {
                throw new InvalidOperationException("The stand-in DALI master could not open a pseudo-terminal.");
            }
            SlavePath = Marshal.PtrToStringAnsi(ptsname(masterFd));
            slaveFd = open(SlavePath, O_RDWR | O_NOCTTY);

            // Raw mode: every byte of a report passes unchanged, with no echo.
            byte[] termios = new byte[256];
            tcgetattr(slaveFd, termios);
            cfmakeraw(termios);
            tcsetattr(slaveFd, TCSANOW, termios);

            for (int i = 0; i < 3; i++)
            {
                ballasts.Add(new Ballast((byte)i));
            }

            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Name = "Stand-in DALI master";
            thread.Start();
        }

        /// <summary>
        /// Drops the Input reports that wait on the terminal behind the form's handle.
        /// </summary>
        internal static bool FlushInput(IntPtr fd)
        {
            return tcflush(fd.ToInt32(), TCIFLUSH) == 0;
        }

        private void Serve()
        {
            byte[] buffer = new byte[256];
            List<byte> pending = new List<byte>();

            while (true)
            {
                int count = read(masterFd, buffer, new IntPtr(buffer.Length)).ToInt32();
                if (count <= 0)
                {
                    Thread.Sleep(10);
                    continue;
                }
                for (int i = 0; i < count; i++)
                {
                    pending.Add(buffer[i]);
                }
                while (pending.Count >= OutputReportByteLength)
                {
                    byte address = pending[1];
                    byte command = pending[2];
                    pending.RemoveRange(0, OutputReportByteLength);

                    byte[] report = Transfer(address, command);
                    if (report != null)
                    {
                        write(masterFd, report, new IntPtr(report.Length));
                    }
                }
            }
        }

        /// <summary>
        /// Sends one forward frame on the bus. Returns the Input report for a frame that expects
        /// a backward frame, and null for any other.
        /// </summary>
        internal byte[] Transfer(byte address, byte command)
        {
            List<byte> answers = new List<byte>();
            bool answerExpected;

            lock (ballasts)
            {
                if (IsSpecialCommand(address))
                {
                    answerExpected = (address == 0xA9) || (address == 0xB9) || (address == 0xBB);
                    SpecialCommand(address, command, answers);
                }
                else
                {
                    // 0AAAAAAS short address, 100GGGGS group, 1111111S broadcast.
                    answerExpected = ((address & 0x01) == 0x01) && (command >= 0x90);
                    foreach (Ballast ballast in ballasts)
                    {
                        if (ballast.IsAddressed(address))
                        {
                            int answer = ((address & 0x01) == 0x01) ? ballast.Command(command) : ballast.DirectArcPower(command);
                            if (answer >= 0)
                            {
                                answers.Add((byte)answer);
                            }
                        }
                    }
                }
            }

            if (!answerExpected)
            {
                return null;
            }

            byte[] report = new byte[InputReportByteLength];
            if (answers.Count == 0)
            {
                report[1] = STATUS_NO_ANSWER;
            }
            else if (answers.TrueForAll(a => a == answers[0]))
            {
                report[1] = STATUS_ANSWER;
                report[2] = answers[0];
            }
            else
            {
                report[1] = STATUS_INVALID_ANSWER;
            }
            return report;
        }

        /// <summary>
        /// 101CCCC1 and 110CCCC1 are special commands.
        /// </summary>
        private static bool IsSpecialCommand(byte address)
        {
            return ((address & 0x01) == 0x01) && (address >= 0xA0) && (address <= 0xDF);
        }

        private void SpecialCommand(byte address, byte data, List<byte> answers)
        {
            // The search address is kept once for the bus: every ballast receives the same one.
            switch (address)
            {
                case 0xB1: // SEARCHADDRH
                    searchAddress = (searchAddress & 0x00FFFF) | ((uint)data << 16);
                    return;
                case 0xB3: // SEARCHADDRM
                    searchAddress = (searchAddress & 0xFF00FF) | ((uint)data << 8);
                    return;
                case 0xB5: // SEARCHADDRL
                    searchAddress = (searchAddress & 0xFFFF00) | data;
                    return;
            }
            foreach (Ballast ballast in ballasts)
            {
                switch (address)
                {
                    case 0xA1: // TERMINATE
                        ballast.Initialised = false;
                        ballast.Withdrawn = false;
                        break;
                    case 0xA3: // DATA TRANSFER REGISTER
                        ballast.Dtr = data;
                        break;
                    case 0xA5: // INITIALISE: 0x00 all, 0xFF those without a short address, 0AAAAAA1 one
                        if ((data == 0x00)
                            || ((data == 0xFF) && (ballast.ShortAddress == Ballast.NO_ADDRESS))
                            || (((data & 0x81) == 0x01) && (ballast.ShortAddress == (data >> 1))))
                        {
                            ballast.Initialised = true;
                            ballast.Withdrawn = false;
                        }
                        break;
                    case 0xA7: // RANDOMISE
                        if (ballast.Initialised)
                        {
                            ballast.RandomAddress = (uint)random.Next(0x1000000);
                        }
                        break;
                    case 0xA9: // COMPARE
                        if (ballast.Initialised && !ballast.Withdrawn && (ballast.RandomAddress <= searchAddress))
                        {
                            answers.Add(YES);
                        }
                        break;
                    case 0xAB: // WITHDRAW
                        if (ballast.Initialised && (ballast.RandomAddress == searchAddress))
                        {
                            ballast.Withdrawn = true;
                        }
                        break;
                    case 0xB7: // PROGRAM SHORT ADDRESS
                        if (ballast.Initialised && (ballast.RandomAddress == searchAddress))
                        {
                            ballast.StoreShortAddress(data);
                        }
                        break;
                    case 0xB9: // VERIFY SHORT ADDRESS
                        if (ballast.Initialised && ((data & 0x81) == 0x01) && (ballast.ShortAddress == (data >> 1)))
                        {
                            answers.Add(YES);
                        }
                        break;
                    case 0xBB: // QUERY SHORT ADDRESS
                        if (ballast.Initialised && (ballast.RandomAddress == searchAddress))
                        {
                            answers.Add(ballast.ShortAddress == Ballast.NO_ADDRESS ? YES : (byte)((ballast.ShortAddress << 1) | 0x01));
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// One ballast (control gear) on the bus, with its IEC 62386-102 variables.
        /// </summary>
        private sealed class Ballast
        {
            internal const byte NO_ADDRESS = 0xFF;
            private const byte MASK = 0xFF;

            internal byte ShortAddress;
            internal uint RandomAddress = 0xFFFFFF;
            internal byte ActualLevel;
            internal byte PowerOnLevel = 254;
            internal byte SystemFailureLevel = 254;
            internal byte MinLevel;
            internal byte MaxLevel = 254;
            internal byte FadeTime = 0;
            internal byte FadeRate = 7;
            internal UInt16 Groups = 0;
            internal byte[] SceneLevels = new byte[16];
            internal byte Dtr = 0;
            internal bool LimitError = false;
            internal bool PowerFailure = true;
            internal byte Version = 1;
            internal byte DeviceType = 6;
            internal byte PhysicalMinLevel = 1;
            internal bool Initialised = false;
            internal bool Withdrawn = false;

            internal Ballast(byte shortAddress)
            {
                ShortAddress = shortAddress;
                Reset();
                RandomAddress = 0xFFFFFF;
                // At power on the lamp goes to its power-on level, and the power failure bit stays
                // set until the first arc power command.
                ActualLevel = PowerOnLevel;
                PowerFailure = true;
            }

            internal bool IsAddressed(byte address)
            {
                if (address >= 0xFE)
                {
                    return true;
                }
                if ((address & 0xE0) == 0x80)
                {
                    return (Groups & (1 << ((address >> 1) & 0x0F))) != 0;
                }
                return (address < 0x80) && ((address >> 1) == ShortAddress);
            }

            private void Reset()
            {
                ActualLevel = 254;
                PowerOnLevel = 254;
                SystemFailureLevel = 254;
                MinLevel = PhysicalMinLevel;
                MaxLevel = 254;
                FadeRate = 7;
                FadeTime = 0;
                RandomAddress = 0xFFFFFF;
                Groups = 0;
                for (int i = 0; i < SceneLevels.Length; i++)
                {
                    SceneLevels[i] = MASK;
                }
                LimitError = false;
                PowerFailure = false;
            }

            private bool ResetState
            {
                get
                {
                    bool scenesMasked = Array.TrueForAll(SceneLevels, level => level == MASK);
                    return (ActualLevel == 254) && (PowerOnLevel == 254) && (SystemFailureLevel == 254)
                        && (MinLevel == PhysicalMinLevel) && (MaxLevel == 254) && (FadeRate == 7) && (FadeTime == 0)
                        && (RandomAddress == 0xFFFFFF) && (Groups == 0) && scenesMasked;
                }
            }

            /// <summary>
            /// Sets the arc power: 0 is off, any other level is held between min and max.
            /// </summary>
            private void SetLevel(int level)
            {
                PowerFailure = false;
                if (level == 0)
                {
                    ActualLevel = 0;
                    LimitError = false;
                    return;
                }
                LimitError = (level < MinLevel) || (level > MaxLevel);
                ActualLevel = (byte)Math.Max(MinLevel, Math.Min(MaxLevel, level));
            }

            internal int DirectArcPower(byte level)
            {
                if (level != MASK)
                {
                    SetLevel(level);
                }
                return -1;
            }

            internal void StoreShortAddress(byte value)
            {
                if (value == 0xFF)
                {
                    ShortAddress = NO_ADDRESS;
                }
                else if ((value & 0x81) == 0x01)
                {
                    ShortAddress = (byte)(value >> 1);
                }
            }

            /// <summary>
            /// Carries out a command (selector bit set). Returns the backward frame, or -1 for none.
            /// </summary>
            internal int Command(byte command)
            {
                // UP and DOWN move for 200 ms at the fade rate: 506 / sqrt(2)^rate steps a second.
                int upDownSteps = Math.Max(1, (int)Math.Round(506.0 / Math.Pow(Math.Sqrt(2), FadeRate) / 5));
                int n = command & 0x0F;

                switch (command)
                {
                    case 0x00: SetLevel(0); return -1; // OFF
                    case 0x01: if (ActualLevel > 0) SetLevel(Math.Min(MaxLevel, ActualLevel + upDownSteps)); return -1;
                    case 0x02: if (ActualLevel > 0) SetLevel(Math.Max(MinLevel, ActualLevel - upDownSteps)); return -1;
                    case 0x03: if (ActualLevel > 0) SetLevel(Math.Min(MaxLevel, ActualLevel + 1)); return -1;
                    case 0x04: if (ActualLevel > 0) SetLevel(Math.Max(MinLevel, ActualLevel - 1)); return -1;
                    case 0x05: SetLevel(MaxLevel); return -1;
                    case 0x06: SetLevel(MinLevel); return -1;
                    case 0x07: if (ActualLevel > 0) SetLevel(ActualLevel <= MinLevel ? 0 : ActualLevel - 1); return -1;
                    case 0x08: SetLevel(ActualLevel == 0 ? MinLevel : Math.Min(MaxLevel, ActualLevel + 1)); return -1;
                    case 0x20: Reset(); return -1;
                    case 0x21: Dtr = ActualLevel; return -1;
                    case 0x2A: MaxLevel = (byte)Math.Max(MinLevel, Math.Min(254, (int)Dtr)); SetLevelIfOn(); return -1;
                    case 0x2B: MinLevel = Math.Max(PhysicalMinLevel, Math.Min(MaxLevel, Dtr)); SetLevelIfOn(); return -1;
                    case 0x2C: SystemFailureLevel = Dtr; return -1;
                    case 0x2D: PowerOnLevel = Dtr; return -1;
                    case 0x2E: FadeTime = (byte)Math.Min(15, (int)Dtr); return -1;
                    case 0x2F: FadeRate = (byte)Math.Max(1, Math.Min(15, (int)Dtr)); return -1;
                    case 0x80: StoreShortAddress(Dtr); return -1;
                    case 0x90: return Status();
                    case 0x91: return YES;
                    case 0x92: return -1; // no lamp failure
                    case 0x93: return ActualLevel > 0 ? YES : -1;
                    case 0x94: return LimitError ? YES : -1;
                    case 0x95: return ResetState ? YES : -1;
                    case 0x96: return ShortAddress == NO_ADDRESS ? YES : -1;
                    case 0x97: return Version;
                    case 0x98: return Dtr;
                    case 0x99: return DeviceType;
                    case 0x9A: return PhysicalMinLevel;
                    case 0x9B: return PowerFailure ? YES : -1;
                    case 0xA0: return ActualLevel;
                    case 0xA1: return MaxLevel;
                    case 0xA2: return MinLevel;
                    case 0xA3: return PowerOnLevel;
                    case 0xA4: return SystemFailureLevel;
                    case 0xA5: return (FadeTime << 4) | FadeRate;
                    case 0xC0: return Groups & 0xFF;
                    case 0xC1: return Groups >> 8;
                    case 0xC2: return (int)((RandomAddress >> 16) & 0xFF);
                    case 0xC3: return (int)((RandomAddress >> 8) & 0xFF);
                    case 0xC4: return (int)(RandomAddress & 0xFF);
                }
                switch (command & 0xF0)
                {
                    case 0x10: // GO TO SCENE
                        if (SceneLevels[n] != MASK)
                        {
                            SetLevel(SceneLevels[n]);
                        }
                        return -1;
                    case 0x40: SceneLevels[n] = Dtr; return -1; // STORE THE DTR AS SCENE
                    case 0x50: SceneLevels[n] = MASK; return -1; // REMOVE FROM SCENE
                    case 0x60: Groups |= (UInt16)(1 << n); return -1; // ADD TO GROUP
                    case 0x70: Groups &= (UInt16)~(1 << n); return -1; // REMOVE FROM GROUP
                    case 0xB0: return SceneLevels[n]; // QUERY SCENE LEVEL
                }
                // Reserved and device-type commands are not known: nothing changes, no answer.
                return -1;
            }

            private void SetLevelIfOn()
            {
                if (ActualLevel > 0)
                {
                    ActualLevel = (byte)Math.Max(MinLevel, Math.Min(MaxLevel, (int)ActualLevel));
                }
            }

            private int Status()
            {
                int status = 0;
                if (ActualLevel > 0) status |= 0x04;
                if (LimitError) status |= 0x08;
                if (ResetState) status |= 0x20;
                if (ShortAddress == NO_ADDRESS) status |= 0x40;
                if (PowerFailure) status |= 0x80;
                return status;
            }
        }

        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private const int TCSANOW = 0;
        private const int TCIFLUSH = 0;

        [DllImport("libc", SetLastError = true)]
        private static extern int posix_openpt(int flags);

        [DllImport("libc", SetLastError = true)]
        private static extern int grantpt(int fd);

        [DllImport("libc", SetLastError = true)]
        private static extern int unlockpt(int fd);

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr ptsname(int fd);

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

        [DllImport("libc", SetLastError = true)]
        private static extern int tcgetattr(int fd, byte[] termios);

        [DllImport("libc")]
        private static extern void cfmakeraw(byte[] termios);

        [DllImport("libc", SetLastError = true)]
        private static extern int tcsetattr(int fd, int optionalActions, byte[] termios);

        [DllImport("libc", SetLastError = true)]
        private static extern int tcflush(int fd, int queueSelector);
    }
}
