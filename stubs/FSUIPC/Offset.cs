// Stand-in for the FSUIPC client library's offsets: typed windows on the simulator's offset memory,
// grouped by name and exchanged with the memory by FSUIPCConnection.Process.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace FSUIPC
{
    public abstract class OffsetBase
    {
        private static readonly List<OffsetBase> all = new List<OffsetBase>();
        private readonly string group;
        private readonly int address;
        private readonly bool writeOnly;
        protected readonly int length;
        protected readonly object sync = new object();
        protected bool valueSet;

        protected OffsetBase(string group, int address, int length, bool writeOnly)
        {
            this.group = group;
            this.address = address;
            this.length = length;
            this.writeOnly = writeOnly;
            lock (all)
                all.Add(this);
        }

        internal static List<OffsetBase> InGroup(string group)
        {
            lock (all)
                return all.FindAll(o => o.group == group);
        }

        internal static void Delete(string group)
        {
            lock (all)
                all.RemoveAll(o => o.group == group);
        }

        /// <summary>
        /// Writes the value when it was set (or, for a BitArray, changed in place) since the last
        /// exchange; otherwise reads it back unless the offset is write-only. The lock keeps a
        /// value set meanwhile from being overwritten by the read.
        /// </summary>
        internal void Exchange(FileStream mem)
        {
            lock (sync)
            {
                byte[] outgoing = Outgoing();
                if (outgoing != null)
                {
                    FSUIPCConnection.WriteAt(mem, address, outgoing);
                    valueSet = false;
                    Loaded(outgoing);
                }
                else if (!writeOnly)
                    Loaded(FSUIPCConnection.ReadAt(mem, address, length));
            }
        }

        /// <summary>The bytes to write, or null when nothing is pending.</summary>
        protected abstract byte[] Outgoing();

        /// <summary>The memory now holds these bytes.</summary>
        protected abstract void Loaded(byte[] data);
    }

    public class Offset<T> : OffsetBase
    {
        private T value;
        private byte[] lastBits;

        public Offset(int address) : this(null, address, 0, false) { }

        public Offset(int address, bool writeOnly) : this(null, address, 0, writeOnly) { }

        public Offset(int address, int length) : this(null, address, length, false) { }

        public Offset(string group, int address, bool writeOnly) : this(group, address, 0, writeOnly) { }

        public Offset(string group, int address, int length, bool writeOnly)
            : base(group, address, length > 0 ? length : SizeOf(), writeOnly)
        {
            if (typeof(T) == typeof(string))
                value = (T)(object)"";
            if (typeof(T) == typeof(BitArray))
            {
                value = (T)(object)new BitArray(this.length * 8);
                lastBits = new byte[this.length];
            }
        }

        public T Value
        {
            get { lock (sync) return value; }
            set
            {
                lock (sync)
                {
                    this.value = value;
                    valueSet = true;
                }
            }
        }

        private static int SizeOf()
        {
            if (typeof(T) == typeof(byte)) return 1;
            if (typeof(T) == typeof(short)) return 2;
            if (typeof(T) == typeof(int) || typeof(T) == typeof(uint)) return 4;
            if (typeof(T) == typeof(long) || typeof(T) == typeof(double)) return 8;
            // This stub sizes only byte, short, int, uint, long and double, and any other type
            // needs an explicit length; the FSUIPC library also sizes types such as float and
            // ushort itself.
            throw new ArgumentException("A length is needed for an offset of " + typeof(T).Name);
        }

        protected override byte[] Outgoing()
        {
            if (value is BitArray bits)
            {
                byte[] now = new byte[length];
                bits.CopyTo(now, 0);
                return valueSet || !StructuralComparisons.StructuralEqualityComparer.Equals(now, lastBits) ? now : null;
            }
            if (!valueSet)
                return null;
            switch (value)
            {
                case byte b: return new[] { b };
                case short s: return BitConverter.GetBytes(s);
                case int i: return BitConverter.GetBytes(i);
                case uint u: return BitConverter.GetBytes(u);
                case long l: return BitConverter.GetBytes(l);
                case double d: return BitConverter.GetBytes(d);
            }
            byte[] text = new byte[length];
            string str = (value as string) ?? "";
            Encoding.ASCII.GetBytes(str, 0, Math.Min(str.Length, length - 1), text, 0);
            return text;
        }

        protected override void Loaded(byte[] data)
        {
            object read;
            if (typeof(T) == typeof(BitArray))
            {
                BitArray bits = (BitArray)(object)value;
                BitArray memory = new BitArray(data);
                for (int i = 0; i < bits.Length; i++)
                    bits[i] = memory[i];
                lastBits = data;
                return;
            }
            if (typeof(T) == typeof(byte)) read = data[0];
            else if (typeof(T) == typeof(short)) read = BitConverter.ToInt16(data, 0);
            else if (typeof(T) == typeof(int)) read = BitConverter.ToInt32(data, 0);
            else if (typeof(T) == typeof(uint)) read = BitConverter.ToUInt32(data, 0);
            else if (typeof(T) == typeof(long)) read = BitConverter.ToInt64(data, 0);
            else if (typeof(T) == typeof(double)) read = BitConverter.ToDouble(data, 0);
            else
            {
                int end = Array.IndexOf(data, (byte)0);
                read = Encoding.ASCII.GetString(data, 0, end < 0 ? data.Length : end);
            }
            value = (T)read;
        }
    }
}
