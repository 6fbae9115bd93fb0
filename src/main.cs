/*
 * Gets a device count, fills an unmanaged buffer with that many entries, and prints each entry's
 * serial and description. It then opens each device by index, prints its COM port and closes it.
 */
using System;

internal partial class Module {
    unsafe static int Main() {
        uint n;
        if (FT_CreateDeviceInfoList(&n) != 0) return 1;
        Console.WriteLine("Number of devices is " + n);
        // The buffer is sized from the count returned above.
        var list = (_ft_device_list_info_node*)malloc(n * (uint)sizeof(_ft_device_list_info_node));
        FT_GetDeviceInfoList(list, &n);
        for (int i = 0; i < n; i++) {
            // new string(sbyte*) reads each fixed buffer up to its first zero byte.
            Console.WriteLine("Dev " + i + ": " + new string(list[i].SerialNumber) + " (" + new string(list[i].Description) + ")");
            void* h;
            int port;
            if (FT_Open(i, &h) != 0) {
                Console.WriteLine(" Cannot open");
                continue;
            }
            FT_GetComPortNumber(h, &port);
            // A port value of -1 is printed as no COM port assigned.
            Console.WriteLine(port == -1 ? " No COM port assigned" : " COM" + port);
            FT_Close(h);
        }
        free(list);
        Console.WriteLine("Press Enter to exit");
        getchar();
        return 0;
    }
}
