/*
 * Hides one TreeView node's checkbox by sending the native tree-view control a set-item message
 * through user32 SendMessage. The marshaled TvItem struct carries the node handle and the state
 * bits to change.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DOCXMigrator
{
    public static class TreeViewExtensions
    {
        // TV_ITEM structure
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 8)]
        private struct TvItem
        {
            public int Mask;
            public IntPtr ItemHandle;
            public int State;
            public int StateMask;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string Text;
            public int TextMax;
            public int ImageIndex;
            public int SelectedImageIndex;
            public int ChildCount;
            public IntPtr Param;
        }

        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref TvItem lParam);

        // TreeView constants
        private const int TVIF_STATE = 0x8;
        private const int TVIS_STATEIMAGEMASK = 0xF000;
        private const int TV_FIRST = 4352;
        private const int TVM_SETITEMW = 4415;
        public static void HideCheckBox(this TreeNode node)
        {
            TvItem tvItem = new TvItem();
            tvItem.ItemHandle = node.Handle;
            tvItem.Mask = TVIF_STATE;
            // The mask limits the change to the state-image bits, which hold the checkbox image.
            // Setting State to 0 clears them, so no checkbox shows.
            tvItem.StateMask = TVIS_STATEIMAGEMASK;
            tvItem.State = 0;
            // The node must already belong to a TreeView. The message's result is ignored.
            SendMessage(node.TreeView.Handle, TVM_SETITEMW, IntPtr.Zero, ref tvItem);
        }
    }
}
