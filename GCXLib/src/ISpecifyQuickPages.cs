/*
 * Declares a hidden, IUnknown-based COM interface whose single method fills a tagCAUUID structure
 * that the caller passes by reference.
 */
namespace GCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("0614DE0F-7217-4957-972C-E0DE9B7BE7C1"), ComImport, InterfaceType((short) 1), TypeLibType((short) 16)]
    public interface ISpecifyQuickPages
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetQPages(ref tagCAUUID pPages);
    }
}
