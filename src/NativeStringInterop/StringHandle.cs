/*
 * Copies one string handle into another: the source's stored value minus 16 is passed to a clone
 * call, and the target stores the returned address plus 16.
 */
using Microsoft.VisualC;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeStringInterop
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct StringHandle
    {
        [SpecialName]
        public static unsafe void GetDataPointer(StringHandle* target, StringHandle* source)
        {
            CStringData* data = Module1.CloneData(*(int*)source - 16);
            *(int*)target = (int)data + 16;
        }
    }
}
