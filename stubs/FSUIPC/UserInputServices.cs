// Stand-in for the FSUIPC client library's hot keys: each key registered takes a 4-byte slot of the
// simulator memory's hot-key table at 0xF000 (key, modifiers, registered, pressed); the simulator
// sets "pressed" and CheckForInput reads and clears it.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FSUIPC
{
    public enum ModifierKeys
    {
        Ctrl = 2
    }

    public class UserInputKeyEventArgs : EventArgs
    {
        public UserInputKeyEventArgs(string id)
        {
            ID = id;
        }

        public string ID { get; }
    }

    public class UserInputServices
    {
        internal const int HotKeyTable = 0xF000;
        private readonly List<string> ids = new List<string>();

        public event EventHandler<UserInputKeyEventArgs> KeyPressed;

        public void AddKeyPress(string ID, ModifierKeys modifiers, Keys key, bool passThrough)
        {
            int slot = ids.IndexOf(ID);
            if (slot < 0)
            {
                slot = ids.Count;
                ids.Add(ID);
            }
            FSUIPCConnection.Write(HotKeyTable + slot * 4, new byte[] { (byte)key, (byte)modifiers, 1, 0 });
        }

        public void CheckForInput()
        {
            byte[] table = FSUIPCConnection.Read(HotKeyTable, ids.Count * 4);
            for (int slot = 0; slot < ids.Count; slot++)
            {
                if (table[slot * 4 + 3] == 0)
                    continue;
                FSUIPCConnection.Write(HotKeyTable + slot * 4 + 3, new byte[] { 0 });
                KeyPressed?.Invoke(this, new UserInputKeyEventArgs(ids[slot]));
            }
        }
    }
}
