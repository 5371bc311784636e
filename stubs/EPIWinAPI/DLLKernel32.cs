// Stand-in for the kernel32 global memory calls (GlobalAlloc, GlobalLock, GlobalUnlock, GlobalFree)
// of the EPIWinAPI library.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace EPIWinAPI
{
    /// <summary>
    /// Global memory blocks from Marshal.AllocHGlobal, named by small integer handles (an index
    /// into a table, plus one), so a handle survives the host interfaces' int on 64-bit too.
    /// </summary>
    public static class DLLKernel32
    {
        private class Block
        {
            public IntPtr Memory;
            public int Locks;
        }

        private static readonly List<Block> blocks = new List<Block>();

        public static IntPtr GlobalAlloc(uint uFlags, UIntPtr dwBytes)
        {
            Block block = new Block();
            block.Memory = Marshal.AllocHGlobal(new IntPtr((long)dwBytes.ToUInt64()));
            lock (blocks)
            {
                // A freed slot is used again, so handles stay small.
                int index = blocks.IndexOf(null);
                if (index < 0)
                {
                    index = blocks.Count;
                    blocks.Add(null);
                }
                blocks[index] = block;
                return new IntPtr(index + 1);
            }
        }

        public static IntPtr GlobalLock(IntPtr hMem)
        {
            lock (blocks)
            {
                Block block = Find(hMem);
                if (block == null)
                {
                    return IntPtr.Zero;
                }
                block.Locks++;
                return block.Memory;
            }
        }

        /// <summary>
        /// Returns true while the block is still locked, as the Windows call does.
        /// </summary>
        public static bool GlobalUnlock(IntPtr hMem)
        {
            lock (blocks)
            {
                Block block = Find(hMem);
                if (block != null && block.Locks > 0)
                {
                    block.Locks--;
                }
                return block != null && block.Locks > 0;
            }
        }

        /// <summary>
        /// Returns zero on success and the handle itself when it names no block.
        /// </summary>
        public static IntPtr GlobalFree(IntPtr hMem)
        {
            lock (blocks)
            {
                Block block = Find(hMem);
                if (block == null)
                {
                    return hMem;
                }
                Marshal.FreeHGlobal(block.Memory);
                blocks[(int)hMem - 1] = null;
                return IntPtr.Zero;
            }
        }

        private static Block Find(IntPtr hMem)
        {
            long index = (long)hMem - 1;
            return (index >= 0 && index < blocks.Count) ? blocks[(int)index] : null;
        }
    }
}
