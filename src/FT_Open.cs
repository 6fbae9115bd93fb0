/*
 * Binds ftd2xx FT_Open, which opens the device at a list index and stores its handle through
 * ftHandle for later calls.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module {
    [DllImport("ftd2xx")]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    unsafe public extern static uint FT_Open(int deviceIndex, void** ftHandle);
}
