/*
 * Binds C malloc with a 32-bit size; it returns null on failure, and each block must be released
 * with free.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module {
    [DllImport("libc")]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    unsafe public extern static void* malloc(uint size);
}
