// Stand-in for the FSUIPC client library's connection: the simulator's 64 KiB offset memory is a file
// named by the variable FSUIPC_SIM (layout in stubs/README.md).
using System;
using System.IO;

namespace FSUIPC
{
    public static class FSUIPCConnection
    {
        internal const int MemorySize = 0x10000;
        private static readonly object fileLock = new object();
        private static string simFile;
        private static UserInputServices userInputServices;
        private static PayloadServices payloadServices;

        public static bool IsOpen { get; private set; }

        public static Version DLLVersion => typeof(FSUIPCConnection).Assembly.GetName().Version;

        /// <summary>
        /// Read from 0x3304: four BCD digits in the high word, e.g. 0x49740000 is 4.974.
        /// </summary>
        public static Version FSUIPCVersion
        {
            get
            {
                int v = BitConverter.ToInt32(Read(0x3304, 4), 0);
                return new Version((v >> 28) & 0xF, ((v >> 24) & 0xF) * 100 + ((v >> 20) & 0xF) * 10 + ((v >> 16) & 0xF));
            }
        }

        public static UserInputServices UserInputServices => userInputServices ?? (userInputServices = new UserInputServices());

        public static PayloadServices PayloadServices => payloadServices ?? (payloadServices = new PayloadServices());

        /// <summary>
        /// Fails, as with no simulator running, when FSUIPC_SIM is unset or names no file.
        /// </summary>
        public static void Open()
        {
            if (IsOpen)
                throw new InvalidOperationException("FSUIPC is already open");
            string file = Environment.GetEnvironmentVariable("FSUIPC_SIM");
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                throw new InvalidOperationException("No flight simulator is running");
            simFile = file;
            IsOpen = true;
        }

        public static void Close()
        {
            IsOpen = false;
        }

        public static void Process()
        {
            Process(null);
        }

        /// <summary>
        /// Writes every offset of the group whose value was set since the last Process, then reads
        /// every other offset of the group back (write-only offsets are never read).
        /// </summary>
        public static void Process(string group)
        {
            lock (fileLock)
                using (FileStream mem = OpenMemory())
                    foreach (OffsetBase offset in OffsetBase.InGroup(group))
                        offset.Exchange(mem);
        }

        /// <summary>Forgets every offset of the group; they are no longer exchanged.</summary>
        public static void DeleteGroup(string group)
        {
            OffsetBase.Delete(group);
        }

        internal static byte[] Read(int address, int length)
        {
            lock (fileLock)
                using (FileStream mem = OpenMemory())
                    return ReadAt(mem, address, length);
        }

        internal static void Write(int address, byte[] data)
        {
            lock (fileLock)
                using (FileStream mem = OpenMemory())
                    WriteAt(mem, address, data);
        }

        internal static byte[] ReadAt(FileStream mem, int address, int length)
        {
            byte[] data = new byte[length];
            mem.Position = address;
            int read = 0, n;
            while (read < length && (n = mem.Read(data, read, length - read)) > 0)
                read += n;
            return data;
        }

        internal static void WriteAt(FileStream mem, int address, byte[] data)
        {
            if (address + data.Length > MemorySize)
                throw new ArgumentOutOfRangeException(nameof(address));
            mem.Position = address;
            mem.Write(data, 0, data.Length);
        }

        private static FileStream OpenMemory()
        {
            if (!IsOpen)
                throw new InvalidOperationException("FSUIPC is not open");
            return new FileStream(simFile, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
        }
    }
}
