/*
 * Tests that every generated message class survives a trip through native memory. Each message is
 * filled with distinct values, written with WriteNativeMessage, and read back into a fresh
 * instance through ReadNativeMessage on the sender's Handle. The copy must match on every writable
 * primitive property, the header frame and the header stamp. Further tests check the introspection
 * type support each class exposes, the expected lifetime of Handle under repeated Dispose calls,
 * and that zero handles are rejected.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using lorrelor.msg;
using ROS2;
using ROS2.Internal;
using Xunit;

namespace lorrelor.Tests
{
public class MessageTests
{
  /// <summary>
  /// Feeds every theory below; a new message type also needs a row with its member count in
  /// TypeSupportIsTheMessagesOwn.
  /// </summary>
  public static readonly TheoryData<Type> MessageTypes = new TheoryData<Type>
  {
    typeof(GroundTruth), typeof(GroundTruthArray), typeof(RaceControl),
    typeof(ToRaptor), typeof(VehicleData), typeof(VehicleInputs),
  };

  static PropertyInfo[] Fields(Type type)
  {
    // Only writable primitive properties are taken, so strings, arrays and the header are not
    // compared here; the header and the Vehicles sequence are checked separately.
    return type.GetProperties().Where(p => p.CanWrite && p.PropertyType.IsPrimitive).ToArray();
  }

  // Every field gets its own value, so a field bound to another field's native function shows.
  static T Filled<T>(int seed) where T : MessageWithHeader, new()
  {
    var message = new T();
    int i = seed;
    foreach (PropertyInfo field in Fields(typeof(T)))
    {
      i++;
      // The counter goes up before each field, so with seed 1 the first field gets 2: byte 202,
      // float 2.25, double 2.1 or bool true. Bools alternate, so a field read from its neighbour's
      // slot shows up as a mismatch.
      object value = field.PropertyType == typeof(byte) ? (object)(byte)(200 + i)
        : field.PropertyType == typeof(float) ? (object)(i + 0.25f)
        : field.PropertyType == typeof(double) ? (object)(i + 0.1)
        : (object)(i % 2 == 0);
      field.SetValue(message, value);
    }
    message.SetHeaderFrame("frame " + seed);
    // The stamp follows the seed, so seed 1 gives Sec 1 and Nanosec 3.
    message.UpdateHeaderTime(seed, (uint)seed * 3);
    return message;
  }

  // What the runtime does between publish and take: write one instance, read a fresh one from it.
  static T RoundTrip<T>(T sent) where T : MessageInternals, new()
  {
    // The read below uses sent.Handle, so the write must come first or there is nothing to read.
    sent.WriteNativeMessage();
    var taken = new T();
    taken.ReadNativeMessage(sent.Handle);
    return taken;
  }

  static void AssertSameFields(MessageWithHeader expected, MessageWithHeader actual)
  {
    foreach (PropertyInfo field in Fields(expected.GetType()))
      Assert.True(Equals(field.GetValue(expected), field.GetValue(actual)), field.Name);
    Assert.Equal(expected.GetHeaderFrame(), actual.GetHeaderFrame());
    Assert.Equal(expected.Header.Stamp.Sec, actual.Header.Stamp.Sec);
    Assert.Equal(expected.Header.Stamp.Nanosec, actual.Header.Stamp.Nanosec);
  }

  [Fact]
  public void GroundTruthComesBackFromNativeMemory()
  {
    var sent = Filled<GroundTruth>(1);
    AssertSameFields(sent, RoundTrip(sent));
  }

  [Fact]
  public void GroundTruthArrayKeepsVehiclesInOrder()
  {
    var sent = Filled<GroundTruthArray>(1);
    // The seeds are 30 apart, so no two vehicles share values and a reordered or repeated element
    // fails.
    sent.Vehicles = new[] { Filled<GroundTruth>(10), Filled<GroundTruth>(40), Filled<GroundTruth>(70) };
    var taken = RoundTrip(sent);
    Assert.Equal(3, taken.Vehicles.Length);
    for (int i = 0; i < 3; ++i)
      AssertSameFields(sent.Vehicles[i], taken.Vehicles[i]);
    AssertSameFields(sent, taken);
  }

  [Fact]
  public void GroundTruthArrayResizesItsSequenceOnEachWrite()
  {
    var sent = new GroundTruthArray { Vehicles = new[] { Filled<GroundTruth>(1), Filled<GroundTruth>(2) } };
    // This first write builds a two-element native sequence; the later writes must shrink it to
    // one and then to zero instead of leaving old elements behind.
    sent.WriteNativeMessage();
    sent.Vehicles = new[] { Filled<GroundTruth>(3) };
    var taken = RoundTrip(sent);
    AssertSameFields(sent.Vehicles[0], Assert.Single(taken.Vehicles));
    sent.Vehicles = new GroundTruth[0];
    Assert.Empty(RoundTrip(sent).Vehicles);
  }

  [Fact]
  public void RaceControlComesBackFromNativeMemory()
  {
    var sent = Filled<RaceControl>(1);
    AssertSameFields(sent, RoundTrip(sent));
  }

  [Fact]
  public void ToRaptorComesBackFromNativeMemory()
  {
    var sent = Filled<ToRaptor>(1);
    AssertSameFields(sent, RoundTrip(sent));
  }

  [Theory]
  [InlineData(true)]
  [InlineData(false)]
  public void VehicleDataComesBackWithTheModeSwitchEitherWay(bool mode)
  {
    var sent = Filled<VehicleData>(1);
    sent.Mode_switch_state = mode;
    var taken = RoundTrip(sent);
    Assert.Equal(mode, taken.Mode_switch_state);
    AssertSameFields(sent, taken);
  }

  [Fact]
  public void VehicleInputsComesBackFromNativeMemory()
  {
    var sent = Filled<VehicleInputs>(1);
    AssertSameFields(sent, RoundTrip(sent));
  }

  [Theory]
  [MemberData(nameof(MessageTypes))]
  public void HeaderTravelsThroughTheNativeMessage(Type type)
  {
    var sent = (MessageInternals)Activator.CreateInstance(type);
    ((MessageWithHeader)sent).SetHeaderFrame("base_link/ünï");
    ((MessageWithHeader)sent).UpdateHeaderTime(-12, 4000000000u);
    sent.WriteNativeMessage();
    var taken = (MessageWithHeader)Activator.CreateInstance(type);
    ((MessageInternals)taken).ReadNativeMessage(sent.Handle);
    Assert.Equal("base_link/ünï", taken.GetHeaderFrame());
    Assert.Equal(-12, taken.Header.Stamp.Sec);
    Assert.Equal(4000000000u, taken.Header.Stamp.Nanosec);
  }

  [Theory]
  [InlineData(typeof(GroundTruth), 14)]
  [InlineData(typeof(GroundTruthArray), 2)]
  [InlineData(typeof(RaceControl), 11)]
  [InlineData(typeof(ToRaptor), 6)]
  [InlineData(typeof(VehicleData), 40)]
  [InlineData(typeof(VehicleInputs), 8)]
  public void TypeSupportIsTheMessagesOwn(Type type, int memberCount)
  {
    IntPtr typeSupport = ((MessageInternals)Activator.CreateInstance(type)).TypeSupportHandle;
    // rosidl_message_type_support_t: typesupport_identifier, then data, the introspection members.
    Assert.Equal("rosidl_typesupport_introspection_c", Marshal.PtrToStringAnsi(Marshal.ReadIntPtr(typeSupport)));
    // The members struct begins with the package and message name strings, followed by the member
    // count as a 32-bit int at offset 2 * IntPtr.Size.
    IntPtr members = Marshal.ReadIntPtr(typeSupport, IntPtr.Size);
    Assert.Equal("lorrelor__msg", Marshal.PtrToStringAnsi(Marshal.ReadIntPtr(members)));
    Assert.Equal(type.Name, Marshal.PtrToStringAnsi(Marshal.ReadIntPtr(members, IntPtr.Size)));
    Assert.Equal(memberCount, Marshal.ReadInt32(members, 2 * IntPtr.Size));
  }

  [Theory]
  [MemberData(nameof(MessageTypes))]
  public void HandleIsCreatedOnceAndDisposeFreesItOnce(Type type)
  {
    var message = (MessageInternals)Activator.CreateInstance(type);
    // Disposing before Handle is ever read is expected to leave the message usable; the handle
    // must then be non-zero and the same on every read.
    message.Dispose();
    Assert.False(message.IsDisposed);
    IntPtr handle = message.Handle;
    Assert.NotEqual(IntPtr.Zero, handle);
    Assert.Equal(handle, message.Handle);
    // After the handle exists, the first Dispose marks the message disposed and a second Dispose
    // must complete without throwing.
    message.Dispose();
    Assert.True(message.IsDisposed);
    message.Dispose();
    Assert.True(message.IsDisposed);
  }

  [Theory]
  [MemberData(nameof(MessageTypes))]
  public void ZeroHandleThrowsBeforeAnythingChanges(Type type)
  {
    var message = (MessageInternals)Activator.CreateInstance(type);
    ((MessageWithHeader)message).SetHeaderFrame("kept");
    // A zero handle must throw before any field is touched, so the frame set above is still there
    // afterwards.
    Assert.Throws<InvalidOperationException>(() => message.ReadNativeMessage(IntPtr.Zero));
    Assert.Equal("kept", ((MessageWithHeader)message).GetHeaderFrame());
    Assert.Throws<InvalidOperationException>(() => message.WriteNativeMessage(IntPtr.Zero));
  }
}
}  // namespace lorrelor.Tests
