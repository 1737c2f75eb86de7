/*
 * Checks that copying a string handle leaves the target pointing at the same data and raises the
 * count in the 16-byte header placed just before it.
 */
using System;
using System.Runtime.InteropServices;
using NativeStringInterop;
using Xunit;

public class StringHandleTests
{
    [DllImport("libc")]
    static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

    [Fact]
    public unsafe void GetDataPointerClonesTheBlock()
    {
        // The handle keeps a 32-bit pointer, so the block is mapped below 2 GB.
        int block = (int)mmap((IntPtr)0x10000000, (UIntPtr)4096, 3, 0x22, -1, IntPtr.Zero);
        StringHandle source, target;
        *(int*)&source = block + 16;
        StringHandle.GetDataPointer(&target, &source);
        Assert.Equal(block + 16, *(int*)&target);
        // One copy should move the count from zero to one.
        Assert.Equal(1, ((CStringData*)block)->refs);
    }
}
