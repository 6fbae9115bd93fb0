/*
 * Declares _mainCRTStartup as an extern method that takes no arguments and returns uint, with no
 * DllImport naming a library.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module {
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public extern static uint _mainCRTStartup();
}
