// Stand-in for the C# class of ROS 2's std_msgs/Header message (not served by a registry). Read and
// write copy the stamp and frame_id from and to the native std_msgs__msg__Header at the handle
// given; frame_id is assigned through rosidl_runtime_c's string function.
using System;
using System.Runtime.InteropServices;

namespace std_msgs
{
namespace msg
{
public class Header
{
  public builtin_interfaces.msg.Time Stamp { get; set; }
  public string Frame_id { get; set; }

  public Header()
  {
    Stamp = new builtin_interfaces.msg.Time();
    Frame_id = "";
  }

  // std_msgs__msg__Header: int32 sec, uint32 nanosec, then frame_id as a rosidl_runtime_c__String.
  [StructLayout(LayoutKind.Sequential)]
  private struct NativeHeader
  {
    public int Sec;
    public uint Nanosec;
    public IntPtr FrameIdData;
    public UIntPtr FrameIdSize;
    public UIntPtr FrameIdCapacity;
  }

  [DllImport("rosidl_runtime_c")]
  [return: MarshalAs(UnmanagedType.I1)]
  private static extern bool rosidl_runtime_c__String__assign(
    IntPtr str, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

  public void ReadNativeMessage(IntPtr handle)
  {
    NativeHeader native = Marshal.PtrToStructure<NativeHeader>(handle);
    Stamp.Sec = native.Sec;
    Stamp.Nanosec = native.Nanosec;
    Frame_id = Marshal.PtrToStringUTF8(native.FrameIdData, (int)native.FrameIdSize);
  }

  public void WriteNativeMessage(IntPtr handle)
  {
    Marshal.WriteInt32(handle, 0, Stamp.Sec);
    Marshal.WriteInt32(handle, 4, (int)Stamp.Nanosec);
    if (!rosidl_runtime_c__String__assign(handle + 8, Frame_id))
      throw new InvalidOperationException("Error assigning frame_id");
  }
}
}  // namespace msg
}  // namespace std_msgs
