// Stand-in for the module's native string code, which can't be had here: the clone shares the block.
using System.Runtime.InteropServices;

namespace NativeStringInterop
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CStringData
    {
        public int refs;
    }

    internal static class Module1
    {
        public static unsafe CStringData* CloneData(int data)
        {
            CStringData* block = (CStringData*)data;
            block->refs++;
            return block;
        }
    }
}
