// Stand-in for the message interfaces of the ROS 2 C# binding runtime (not served by a registry),
// with only the members that the host's part (the example) and the tests call.
using System;

namespace ROS2
{
public interface Message
{
}

public interface IExtendedDisposable : IDisposable
{
  bool IsDisposed { get; }
}

public interface MessageWithHeader
{
  std_msgs.msg.Header Header { get; set; }
  void SetHeaderFrame(string frameID);
  string GetHeaderFrame();
  void UpdateHeaderTime(int sec, uint nanosec);
}
}  // namespace ROS2

namespace ROS2.Internal
{
// What the runtime does with a message: write it to its native message on publish, read a taken
// native message into a fresh instance, hand the type support to the middleware, free the message.
public interface MessageInternals : IExtendedDisposable
{
  IntPtr Handle { get; }
  IntPtr TypeSupportHandle { get; }
  void ReadNativeMessage(IntPtr handle);
  void WriteNativeMessage();
  void WriteNativeMessage(IntPtr handle);
}
}  // namespace ROS2.Internal
