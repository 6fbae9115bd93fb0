/// <summary>
/// Unmanaged device-list entry: four uint fields, 16- and 64-byte text buffers, and a handle
/// pointer.
/// </summary>
internal unsafe struct _ft_device_list_info_node {
    public uint Flags, Type, ID, LocId;
    public fixed sbyte SerialNumber[16];
    public fixed sbyte Description[64];
    public void* ftHandle;
}
