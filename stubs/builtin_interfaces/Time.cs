// Stand-in for the C# class of ROS 2's builtin_interfaces/Time message (not served by a registry):
// the managed stamp that std_msgs.msg.Header copies to and from its native message.
namespace builtin_interfaces
{
namespace msg
{
public class Time
{
  public int Sec { get; set; }
  public uint Nanosec { get; set; }
}
}  // namespace msg
}  // namespace builtin_interfaces
