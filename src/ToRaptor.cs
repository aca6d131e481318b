// generated from rosidl_generator_cs/resource/idl.cs.em
// with input from lorrelor:msg/ToRaptor.idl

using System;
using System.Runtime.InteropServices;
using ROS2;
using ROS2.Internal;



namespace lorrelor
{
namespace msg
{
// message class
public class ToRaptor : ROS2.Internal.MessageInternals, ROS2.MessageWithHeader, ROS2.Message, ROS2.IExtendedDisposable, System.IDisposable
{
  /// <summary>
  /// Pointer to the native message this object owns. Zero means none exists yet. The Handle getter
  /// or the parameterless WriteNativeMessage creates it on first need, and Dispose frees it.
  /// </summary>
  private System.IntPtr _handle;

  /// <summary>
  /// Loader shared by all instances. The static constructor sets it once and uses it to load the
  /// native libraries and look up each exported function.
  /// </summary>
  static readonly DllLoadUtils dllLoadUtils;
  /// <summary>
  /// Becomes true only when Dispose actually destroys a native message. Disposing an object that
  /// never allocated one leaves this false.
  /// </summary>
  bool disposed = false;

  public bool IsDisposed
  {
    get { return disposed; }
  }


  /// <summary>
  /// Cdecl delegate types match the calling convention of the exported C functions they are bound
  /// to.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate System.IntPtr NativeGetTypeSupportType();
  /// <summary>
  /// Stays null until the static constructor binds it, as do the other function fields.
  /// </summary>
  private static NativeGetTypeSupportType native_get_typesupport = null;

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate System.IntPtr NativeCreateNativeMessageType();
  private static NativeCreateNativeMessageType native_create_native_message = null;

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeDestroyNativeMessageType(System.IntPtr messageHandle);
  private static NativeDestroyNativeMessageType native_destroy_native_message = null;


  /// <summary>
  /// Returns a pointer to the header stored inside a native message. Header then reads or writes
  /// itself through that pointer, so it needs no copy of the parent message.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate System.IntPtr NativeGetNestedHandleHeaderType(System.IntPtr messageHandle);

  private static NativeGetNestedHandleHeaderType native_get_nested_message_handle_header = null;
  /// <summary>
  /// The constructor creates this. The header helpers below dereference it, so assigning null makes
  /// them throw.
  /// </summary>
  public std_msgs.msg.Header Header { get; set; }

  public void SetHeaderFrame(string frameID)
  {
    this.Header.Frame_id = frameID;
  }

  public string GetHeaderFrame()
  {
    return this.Header.Frame_id;
  }

  /// <summary>
  /// Changes only the managed header stamp. The native message gets the new time when
  /// WriteNativeMessage copies Header across.
  /// </summary>
  public void UpdateHeaderTime(int sec, uint nanosec)
  {
    this.Header.Stamp.Sec = sec;
    this.Header.Stamp.Nanosec = nanosec;
  }
  /// <summary>
  /// Each byte field is plain managed state, copied to or from the native message only by the
  /// Read/WriteNativeMessage pair through its own read and write functions.
  /// </summary>
  public byte Track_cond_ack { get; set; }
  public byte Veh_sig_ack { get; set; }
  public byte Ct_state { get; set; }
  public byte Rolling_counter { get; set; }
  public byte Veh_num { get; set; }

  /// <summary>
  /// Runs on Linux only. If RMW_IMPLEMENTATION is unset and ROS_DISTRO is "galactic", it returns
  /// without loading anything. Otherwise an unset variable defaults to rmw_fastrtps_cpp. For
  /// example, unset with ROS_DISTRO=humble loads both fastrtps type support libraries, while
  /// RMW_IMPLEMENTATION=rmw_cyclonedds_cpp loads neither.
  /// </summary>
  private static void MessageTypeSupportPreload()
  {
    if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
    {
      string rmw_implementation = Environment.GetEnvironmentVariable("RMW_IMPLEMENTATION");

      if (rmw_implementation == null)
      {
        if (Environment.GetEnvironmentVariable("ROS_DISTRO") == "galactic")
        {
          // Load the default type support of galactic.
          return;
        }
        rmw_implementation = "rmw_fastrtps_cpp";
      }
      if (rmw_implementation == "rmw_fastrtps_cpp")
      {
        // A local loader from the same factory, separate from the static field.
        DllLoadUtils dllLoadUtils = DllLoadUtilsFactory.GetDllLoadUtils();
        dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_fastrtps_cpp");
        dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_fastrtps_c");
      }
    }
  }

  /// <summary>
  /// Runs once, before the first use of the type. The shared type support, generator and
  /// introspection libraries load first, then the middleware-specific ones, then the message
  /// library whose exported functions are looked up. Every native call in this class depends on the
  /// delegates assigned here.
  /// </summary>
  static ToRaptor()
  {
    dllLoadUtils = DllLoadUtilsFactory.GetDllLoadUtils();
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_c");
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_generator_c");
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_introspection_c");
    MessageTypeSupportPreload();
    // Every symbol lookup below resolves against this one library handle.
    IntPtr messageLibraryTypesupport = dllLoadUtils.LoadLibrary("lorrelor_to_raptor__rosidl_typesupport_c");

    // Each export name is the package and message name followed by the operation. Each pointer is
    // wrapped in the delegate type that declares its signature.
    IntPtr native_get_typesupport_ptr = dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__ToRaptor_native_get_type_support");
    ToRaptor.native_get_typesupport = (NativeGetTypeSupportType)Marshal.GetDelegateForFunctionPointer(
      native_get_typesupport_ptr, typeof(NativeGetTypeSupportType));

    IntPtr native_create_native_message_ptr = dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__ToRaptor_native_create_native_message");
    ToRaptor.native_create_native_message = (NativeCreateNativeMessageType)Marshal.GetDelegateForFunctionPointer(
      native_create_native_message_ptr, typeof(NativeCreateNativeMessageType));

    IntPtr native_destroy_native_message_ptr = dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__ToRaptor_native_destroy_native_message");
    ToRaptor.native_destroy_native_message = (NativeDestroyNativeMessageType)Marshal.GetDelegateForFunctionPointer(
      native_destroy_native_message_ptr, typeof(NativeDestroyNativeMessageType));

    // The header accessor must be bound before any read or write, because both handle the header
    // before the byte fields.
    IntPtr native_get_nested_message_handle_header_ptr =
      dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__ToRaptor_native_get_nested_message_handle_header");
    ToRaptor.native_get_nested_message_handle_header =
      (NativeGetNestedHandleHeaderType)Marshal.GetDelegateForFunctionPointer(
      native_get_nested_message_handle_header_ptr, typeof(NativeGetNestedHandleHeaderType));

    // The byte fields are bound in read/write pairs, one pair per field, matching the delegate
    // fields declared at the end of the class.
    IntPtr native_read_field_track_cond_ack_ptr =
      dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__ToRaptor_native_read_field_track_cond_ack");
    ToRaptor.native_read_field_track_cond_ack =
      (NativeReadFieldTrack_cond_ackType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_track_cond_ack_ptr, typeof(NativeReadFieldTrack_cond_ackType));

    IntPtr native_write_field_track_cond_ack_ptr =
      dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__ToRaptor_native_write_field_track_cond_ack");
    ToRaptor.native_write_field_track_cond_ack =
      (NativeWriteFieldTrack_cond_ackType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_track_cond_ack_ptr, typeof(NativeWriteFieldTrack_cond_ackType));

    IntPtr native_read_field_veh_sig_ack_ptr =
      dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__ToRaptor_native_read_field_veh_sig_ack");
    ToRaptor.native_read_field_veh_sig_ack =
      (NativeReadFieldVeh_sig_ackType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_veh_sig_ack_ptr, typeof(NativeReadFieldVeh_sig_ackType));

    IntPtr native_write_field_veh_sig_ack_ptr =
      dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__ToRaptor_native_write_field_veh_sig_ack");
    ToRaptor.native_write_field_veh_sig_ack =
      (NativeWriteFieldVeh_sig_ackType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_veh_sig_ack_ptr, typeof(NativeWriteFieldVeh_sig_ackType));

    IntPtr native_read_field_ct_state_ptr =
      dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__ToRaptor_native_read_field_ct_state");
    ToRaptor.native_read_field_ct_state =
      (NativeReadFieldCt_stateType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_ct_state_ptr, typeof(NativeReadFieldCt_stateType));

    IntPtr native_write_field_ct_state_ptr =
      dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__ToRaptor_native_write_field_ct_state");
    ToRaptor.native_write_field_ct_state =
      (NativeWriteFieldCt_stateType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_ct_state_ptr, typeof(NativeWriteFieldCt_stateType));

    IntPtr native_read_field_rolling_counter_ptr =
      dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__ToRaptor_native_read_field_rolling_counter");
    ToRaptor.native_read_field_rolling_counter =
      (NativeReadFieldRolling_counterType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_rolling_counter_ptr, typeof(NativeReadFieldRolling_counterType));

    IntPtr native_write_field_rolling_counter_ptr =
      dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__ToRaptor_native_write_field_rolling_counter");
    ToRaptor.native_write_field_rolling_counter =
      (NativeWriteFieldRolling_counterType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_rolling_counter_ptr, typeof(NativeWriteFieldRolling_counterType));

    IntPtr native_read_field_veh_num_ptr =
      dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__ToRaptor_native_read_field_veh_num");
    ToRaptor.native_read_field_veh_num =
      (NativeReadFieldVeh_numType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_veh_num_ptr, typeof(NativeReadFieldVeh_numType));

    IntPtr native_write_field_veh_num_ptr =
      dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__ToRaptor_native_write_field_veh_num");
    ToRaptor.native_write_field_veh_num =
      (NativeWriteFieldVeh_numType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_veh_num_ptr, typeof(NativeWriteFieldVeh_numType));
  }

  /// <summary>
  /// Calls the native function on every access; the result is not cached.
  /// </summary>
  public IntPtr TypeSupportHandle
  {
    get
    {
      return native_get_typesupport();
    }
  }

  /// <summary>
  /// Allocates lazily, so just reading this property creates a native message that this object then
  /// owns until Dispose.
  /// </summary>
  public System.IntPtr Handle
  {
    get
    {
      if (this._handle == System.IntPtr.Zero)
      {
        this._handle = native_create_native_message();
      }
      return this._handle;
    }
  }

  /// <summary>
  /// Creates only the managed header. No native memory is allocated until Handle or
  /// WriteNativeMessage needs it.
  /// </summary>
  public ToRaptor()
  {
    Header = new std_msgs.msg.Header();
  }

  /// <summary>
  /// Goes through Handle, so on a fresh object this first creates a native message and then reads
  /// back whatever values it was created with.
  /// </summary>
  public void ReadNativeMessage()
  {
    ReadNativeMessage(Handle);
  }

  // Read from handle to managed object
  public void ReadNativeMessage(System.IntPtr handle)
  {
    // A zero pointer is rejected before any native call is made.
    if (handle == System.IntPtr.Zero)
      throw new System.InvalidOperationException("Invalid handle for reading");
    {
      // The header is read first, through its nested pointer, then the five byte fields from the
      // parent handle.
      System.IntPtr pStruct = native_get_nested_message_handle_header(handle);
      this.Header.ReadNativeMessage(pStruct);
    }    this.Track_cond_ack = ToRaptor.native_read_field_track_cond_ack(handle);
    this.Veh_sig_ack = ToRaptor.native_read_field_veh_sig_ack(handle);
    this.Ct_state = ToRaptor.native_read_field_ct_state(handle);
    this.Rolling_counter = ToRaptor.native_read_field_rolling_counter(handle);
    // A handle passed in here is only read. It is not stored in _handle, so Dispose will not free
    // it.
    this.Veh_num = ToRaptor.native_read_field_veh_num(handle);
  }

  // Write from managed to handle
  public void WriteNativeMessage()
  {
    // Same lazy creation as the Handle getter, so writing never fails for lack of a native
    // message.
    if (_handle == System.IntPtr.Zero)
    {
      _handle = native_create_native_message();
    };
    WriteNativeMessage(_handle);
  }

  // Write from managed to supplied handle
  public void WriteNativeMessage(System.IntPtr handle)
  {
    // The checks and field order mirror ReadNativeMessage, so a write followed by a read through
    // the same handle round-trips every field.
    if (handle == System.IntPtr.Zero)
      throw new System.InvalidOperationException("Invalid handle for writing");
    {
      IntPtr pStruct = native_get_nested_message_handle_header(handle);
      // Writes the managed Header into the header stored inside the target message.
      Header.WriteNativeMessage(pStruct);
    }    ToRaptor.native_write_field_track_cond_ack(handle, Track_cond_ack);
    ToRaptor.native_write_field_veh_sig_ack(handle, Veh_sig_ack);
    ToRaptor.native_write_field_ct_state(handle, Ct_state);
    ToRaptor.native_write_field_rolling_counter(handle, Rolling_counter);
    // The caller keeps ownership of any handle passed here; this object frees only its own
    // _handle.
    ToRaptor.native_write_field_veh_num(handle, Veh_num);
  }

  // Free the allocated native message
  public void Dispose()
  {
    // Frees the message only once and only if one was allocated, then zeroes _handle. Repeated
    // calls, and the finalizer's later call, do nothing.
    if (!this.disposed && this._handle != System.IntPtr.Zero)
    {
      native_destroy_native_message(this._handle);
      this._handle = System.IntPtr.Zero;
      disposed = true;
    }
  }

  /// <summary>
  /// Frees the owned native message when the collector finalizes an object that was never disposed
  /// explicitly.
  /// </summary>
  ~ToRaptor()
  {
    Dispose();
  }

  /// <summary>
  /// Reader for a single byte field: it takes the message handle and returns that field's value.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldTrack_cond_ackType(System.IntPtr messageHandle);

  private static NativeReadFieldTrack_cond_ackType native_read_field_track_cond_ack = null;

  /// <summary>
  /// Writer for the same field: it takes the message handle and the new byte value.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldTrack_cond_ackType(System.IntPtr messageHandle, byte value);

  private static NativeWriteFieldTrack_cond_ackType native_write_field_track_cond_ack = null;

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldVeh_sig_ackType(System.IntPtr messageHandle);

  private static NativeReadFieldVeh_sig_ackType native_read_field_veh_sig_ack = null;

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldVeh_sig_ackType(System.IntPtr messageHandle, byte value);

  private static NativeWriteFieldVeh_sig_ackType native_write_field_veh_sig_ack = null;

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldCt_stateType(System.IntPtr messageHandle);

  private static NativeReadFieldCt_stateType native_read_field_ct_state = null;

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldCt_stateType(System.IntPtr messageHandle, byte value);

  private static NativeWriteFieldCt_stateType native_write_field_ct_state = null;

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldRolling_counterType(System.IntPtr messageHandle);

  private static NativeReadFieldRolling_counterType native_read_field_rolling_counter = null;

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldRolling_counterType(System.IntPtr messageHandle, byte value);

  private static NativeWriteFieldRolling_counterType native_write_field_rolling_counter = null;

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldVeh_numType(System.IntPtr messageHandle);

  private static NativeReadFieldVeh_numType native_read_field_veh_num = null;

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldVeh_numType(System.IntPtr messageHandle, byte value);

  /// <summary>
  /// The last of the ten field delegates. Each is null until the static constructor assigns it.
  /// </summary>
  private static NativeWriteFieldVeh_numType native_write_field_veh_num = null;
};  // class ToRaptor
}  // namespace msg
}  // namespace lorrelor
