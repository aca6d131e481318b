/*
 * Binds a ROS 2 message with a header and seven command fields to its native C representation, so
 * it can be exchanged through the ROS2 C# layer. A static constructor loads the package's native
 * libraries once, before the type is first used. It turns each exported function into a typed
 * delegate held in static fields that every instance shares. Each instance keeps managed copies of
 * the fields plus a native message pointer that is created lazily on first use of Handle.
 * ReadNativeMessage copies native values into the properties, WriteNativeMessage copies them back
 * out, and Dispose or the finalizer releases the native message.
 */
using System;

namespace lorrelor
{
namespace msg
{

// message class
public class VehicleInputs : ROS2.Internal.MessageInternals, ROS2.MessageWithHeader, ROS2.Message, ROS2.IExtendedDisposable
{
  /// <summary>
  /// Native message pointer. IntPtr.Zero means none has been created yet or the last one was
  /// destroyed by Dispose. The Handle getter and WriteNativeMessage() create it on demand.
  /// </summary>
  private IntPtr _handle;

  /// <summary>
  /// Loader shared by every instance. It is assigned at the start of the static constructor, before
  /// any library is opened.
  /// </summary>
  static readonly ROS2.DllLoadUtils dllLoadUtils;

  /// <summary>
  /// Set only by Dispose, and only when Dispose actually destroyed a native message. It keeps the
  /// same pointer from being destroyed twice.
  /// </summary>
  private bool disposed;

  public bool IsDisposed
  {
    get { return disposed; }
  }

  // members
  public std_msgs.msg.Header Header { get; set; }

  /// <summary>
  /// Changes only the managed Header. The native message sees the new frame on the next
  /// WriteNativeMessage call.
  /// </summary>
  public void SetHeaderFrame(string frameID)
  {
    Header.Frame_id = frameID;
  }

  public string GetHeaderFrame()
  {
    return Header.Frame_id;
  }

  /// <summary>
  /// Stores both parts exactly as given, with no carry. For example, sec 5 with nanosec 1500000000
  /// keeps those numbers rather than becoming 6 and 500000000.
  /// </summary>
  public void UpdateHeaderTime(int sec, uint nanosec)
  {
    Header.Stamp.Sec = sec;
    Header.Stamp.Nanosec = nanosec;
  }


  /// <summary>
  /// These seven properties are plain managed values. Assigning one touches no native memory until
  /// WriteNativeMessage copies it out, and ReadNativeMessage replaces all of them at once. The
  /// command values travel through float delegates, and the count and gear fields through byte
  /// ones, so each of those holds 0 to 255.
  /// </summary>
  public float Throttle_cmd { get; set; }

  public byte Throttle_cmd_count { get; set; }

  public float Brake_cmd { get; set; }

  public byte Brake_cmd_count { get; set; }

  public float Steering_cmd { get; set; }

  public byte Steering_cmd_count { get; set; }

  public byte Gear_cmd { get; set; }

  // This is done for rmw_fastrtps_cpp only.
  // It prevents the dynamic loader from accidentally loading
  // FastRTPS' typesupport needlessly.
  // The ideal solution would be carry-over builds such that
  // custom messages only include typesupport for rmw_implementations
  // that are actually used.
  private static void MessageTypeSupportPreload()
  {
    // The preload runs only on Linux. On any other OS the method returns without loading anything.
    if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux))
    {
      // Worked cases. RMW_IMPLEMENTATION set to rmw_fastrtps_cpp loads both libraries below, while
      // any other name loads nothing. If it is unset and ROS_DISTRO is galactic, nothing is
      // loaded. If it is unset with any other ROS_DISTRO, or none, it is treated as
      // rmw_fastrtps_cpp and both are loaded.
      var ros_middleware = System.Environment.GetEnvironmentVariable("RMW_IMPLEMENTATION");
      if (ros_middleware == null) {
        // Additional check for distros that don't allow for RMW_IMPLEMENTATION to be set.
        if (System.Environment.GetEnvironmentVariable("ROS_DISTRO") == "galactic") {
          return; // exit if the environment ros_middle doesn't match up and the ros distro doesn't support it.
        }
        ros_middleware = "rmw_fastrtps_cpp"; // set it to default if rmw_fastrtps doesn't error when RMW_IMPLEMENTATION isn't set.
      }
      if (ros_middleware == "rmw_fastrtps_cpp")
      {
        // A local loader taken from the factory. Inside this block it hides the static field of
        // the same name.
        var dllLoadUtils = ROS2.DllLoadUtilsFactory.GetDllLoadUtils();
        // The C++ typesupport library is opened before the C one. Both use the no-suffix loader,
        // like the package-wide libraries in the static constructor.
        dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_fastrtps_cpp");
        dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_fastrtps_c");
      }
    }
  }

  /// <summary>
  /// Each delegate type mirrors one native function, and the Cdecl attribute fixes how the
  /// marshalled call passes arguments. The signature must match the native one exactly, or
  /// arguments and return values are misread.
  /// </summary>
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate IntPtr NativeGetTypeSupportType();
  /// <summary>
  /// All function-pointer fields stay null until the static constructor fills them. No instance
  /// member that calls native code works without them.
  /// </summary>
  private static NativeGetTypeSupportType native_get_typesupport = null;

  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate IntPtr NativeCreateNativeMessageType();
  private static NativeCreateNativeMessageType native_create_native_message = null;

  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeDestroyNativeMessageType(IntPtr messageHandle);
  private static NativeDestroyNativeMessageType native_destroy_native_message = null;

  /// <summary>
  /// Returns a handle for the header part of the given message. That handle is passed to the
  /// Header's own read and write methods.
  /// </summary>
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate IntPtr NativeGetNestedHandleHeaderType(IntPtr messageHandle);
  private static NativeGetNestedHandleHeaderType native_get_nested_message_handle_header = null;

  /// <summary>
  /// Every field has a read delegate that returns its value and a write delegate that takes it,
  /// both keyed by the message handle. The types are float here and byte for the count and gear
  /// fields.
  /// </summary>
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate float NativeReadFieldThrottle_cmdType(IntPtr messageHandle);
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldThrottle_cmdType(IntPtr messageHandle, float value);

  private static NativeReadFieldThrottle_cmdType native_read_field_throttle_cmd = null;
  private static NativeWriteFieldThrottle_cmdType native_write_field_throttle_cmd = null;
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldThrottle_cmd_countType(IntPtr messageHandle);
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldThrottle_cmd_countType(IntPtr messageHandle, byte value);

  private static NativeReadFieldThrottle_cmd_countType native_read_field_throttle_cmd_count = null;
  private static NativeWriteFieldThrottle_cmd_countType native_write_field_throttle_cmd_count = null;
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate float NativeReadFieldBrake_cmdType(IntPtr messageHandle);
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldBrake_cmdType(IntPtr messageHandle, float value);

  private static NativeReadFieldBrake_cmdType native_read_field_brake_cmd = null;
  private static NativeWriteFieldBrake_cmdType native_write_field_brake_cmd = null;
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldBrake_cmd_countType(IntPtr messageHandle);
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldBrake_cmd_countType(IntPtr messageHandle, byte value);

  private static NativeReadFieldBrake_cmd_countType native_read_field_brake_cmd_count = null;
  private static NativeWriteFieldBrake_cmd_countType native_write_field_brake_cmd_count = null;
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate float NativeReadFieldSteering_cmdType(IntPtr messageHandle);
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldSteering_cmdType(IntPtr messageHandle, float value);

  private static NativeReadFieldSteering_cmdType native_read_field_steering_cmd = null;
  private static NativeWriteFieldSteering_cmdType native_write_field_steering_cmd = null;
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldSteering_cmd_countType(IntPtr messageHandle);
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldSteering_cmd_countType(IntPtr messageHandle, byte value);

  private static NativeReadFieldSteering_cmd_countType native_read_field_steering_cmd_count = null;
  private static NativeWriteFieldSteering_cmd_countType native_write_field_steering_cmd_count = null;
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldGear_cmdType(IntPtr messageHandle);
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldGear_cmdType(IntPtr messageHandle, byte value);

  private static NativeReadFieldGear_cmdType native_read_field_gear_cmd = null;
  private static NativeWriteFieldGear_cmdType native_write_field_gear_cmd = null;

  /// <summary>
  /// Runs once, before the first instance is created or any static member is used, and must finish
  /// before any native call. It loads libraries in the order shown, then resolves every needed
  /// function into the static delegate fields.
  /// </summary>
  static VehicleInputs()
  {
    dllLoadUtils = ROS2.DllLoadUtilsFactory.GetDllLoadUtils();
    // The package-wide libraries are opened before the per-message library, so they are already in
    // the process when that library is loaded.
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_c");
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_generator_c");
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_introspection_c");
    // The optional middleware libraries are also opened before the per-message library below.
    MessageTypeSupportPreload();

    // Every symbol below is looked up in this one library, using the handle returned here.
    IntPtr nativelibrary = dllLoadUtils.LoadLibrary("lorrelor_vehicle_inputs__rosidl_typesupport_c");
    IntPtr native_get_typesupport_ptr = dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_get_type_support");
    // If a looked-up address is IntPtr.Zero, GetDelegateForFunctionPointer throws
    // ArgumentNullException. Thrown from a static constructor, that becomes a
    // TypeInitializationException and the type stays unusable afterwards.
    VehicleInputs.native_get_typesupport = (NativeGetTypeSupportType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_get_typesupport_ptr, typeof(NativeGetTypeSupportType));

    IntPtr native_create_native_message_ptr = dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_create_native_message");
    VehicleInputs.native_create_native_message = (NativeCreateNativeMessageType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_create_native_message_ptr, typeof(NativeCreateNativeMessageType));

    IntPtr native_destroy_native_message_ptr = dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_destroy_native_message");
    VehicleInputs.native_destroy_native_message = (NativeDestroyNativeMessageType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_destroy_native_message_ptr, typeof(NativeDestroyNativeMessageType));

    IntPtr native_get_nested_message_handle_header_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_get_nested_message_handle_header");
    VehicleInputs.native_get_nested_message_handle_header =
      (NativeGetNestedHandleHeaderType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_get_nested_message_handle_header_ptr, typeof(NativeGetNestedHandleHeaderType));

    // From here each of the seven fields gets a read and a write delegate. Each symbol name is the
    // message prefix, then native_read_field_ or native_write_field_, then the field name in lower
    // case.
    IntPtr native_read_field_throttle_cmd_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_read_field_throttle_cmd");
    VehicleInputs.native_read_field_throttle_cmd =
      (NativeReadFieldThrottle_cmdType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_read_field_throttle_cmd_ptr, typeof(NativeReadFieldThrottle_cmdType));

    IntPtr native_write_field_throttle_cmd_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_write_field_throttle_cmd");
    VehicleInputs.native_write_field_throttle_cmd =
      (NativeWriteFieldThrottle_cmdType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_write_field_throttle_cmd_ptr, typeof(NativeWriteFieldThrottle_cmdType));

    IntPtr native_read_field_throttle_cmd_count_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_read_field_throttle_cmd_count");
    VehicleInputs.native_read_field_throttle_cmd_count =
      (NativeReadFieldThrottle_cmd_countType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_read_field_throttle_cmd_count_ptr, typeof(NativeReadFieldThrottle_cmd_countType));

    IntPtr native_write_field_throttle_cmd_count_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_write_field_throttle_cmd_count");
    VehicleInputs.native_write_field_throttle_cmd_count =
      (NativeWriteFieldThrottle_cmd_countType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_write_field_throttle_cmd_count_ptr, typeof(NativeWriteFieldThrottle_cmd_countType));

    IntPtr native_read_field_brake_cmd_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_read_field_brake_cmd");
    VehicleInputs.native_read_field_brake_cmd =
      (NativeReadFieldBrake_cmdType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_read_field_brake_cmd_ptr, typeof(NativeReadFieldBrake_cmdType));

    IntPtr native_write_field_brake_cmd_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_write_field_brake_cmd");
    VehicleInputs.native_write_field_brake_cmd =
      (NativeWriteFieldBrake_cmdType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_write_field_brake_cmd_ptr, typeof(NativeWriteFieldBrake_cmdType));

    IntPtr native_read_field_brake_cmd_count_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_read_field_brake_cmd_count");
    VehicleInputs.native_read_field_brake_cmd_count =
      (NativeReadFieldBrake_cmd_countType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_read_field_brake_cmd_count_ptr, typeof(NativeReadFieldBrake_cmd_countType));

    IntPtr native_write_field_brake_cmd_count_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_write_field_brake_cmd_count");
    VehicleInputs.native_write_field_brake_cmd_count =
      (NativeWriteFieldBrake_cmd_countType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_write_field_brake_cmd_count_ptr, typeof(NativeWriteFieldBrake_cmd_countType));

    IntPtr native_read_field_steering_cmd_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_read_field_steering_cmd");
    VehicleInputs.native_read_field_steering_cmd =
      (NativeReadFieldSteering_cmdType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_read_field_steering_cmd_ptr, typeof(NativeReadFieldSteering_cmdType));

    IntPtr native_write_field_steering_cmd_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_write_field_steering_cmd");
    VehicleInputs.native_write_field_steering_cmd =
      (NativeWriteFieldSteering_cmdType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_write_field_steering_cmd_ptr, typeof(NativeWriteFieldSteering_cmdType));

    IntPtr native_read_field_steering_cmd_count_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_read_field_steering_cmd_count");
    VehicleInputs.native_read_field_steering_cmd_count =
      (NativeReadFieldSteering_cmd_countType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_read_field_steering_cmd_count_ptr, typeof(NativeReadFieldSteering_cmd_countType));

    IntPtr native_write_field_steering_cmd_count_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_write_field_steering_cmd_count");
    VehicleInputs.native_write_field_steering_cmd_count =
      (NativeWriteFieldSteering_cmd_countType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_write_field_steering_cmd_count_ptr, typeof(NativeWriteFieldSteering_cmd_countType));

    IntPtr native_read_field_gear_cmd_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_read_field_gear_cmd");
    VehicleInputs.native_read_field_gear_cmd =
      (NativeReadFieldGear_cmdType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_read_field_gear_cmd_ptr, typeof(NativeReadFieldGear_cmdType));

    IntPtr native_write_field_gear_cmd_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__VehicleInputs_native_write_field_gear_cmd");
    VehicleInputs.native_write_field_gear_cmd =
      (NativeWriteFieldGear_cmdType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(
      native_write_field_gear_cmd_ptr, typeof(NativeWriteFieldGear_cmdType));
  }
  
  /// <summary>
  /// Asks the native side on every access rather than caching the pointer.
  /// </summary>
  public IntPtr TypeSupportHandle
  {
    get
    {
      return native_get_typesupport();
    }
  }

  /// <summary>
  /// Creates the native message on first access and returns the same pointer afterwards. For
  /// example, a new instance finds zero here and calls native_create_native_message once, and later
  /// reads return that result. After Dispose the field is zero again, so the next access creates a
  /// fresh message.
  /// </summary>
  public IntPtr Handle
  {
    get
    {
      if (this._handle == IntPtr.Zero)
      {
        this._handle = native_create_native_message();
      }
      return this._handle;
    }
  }

  /// <summary>
  /// Header is created here so the header helpers and the read and write paths can use it right
  /// away. The native message itself is not created yet.
  /// </summary>
  public VehicleInputs()
  {
    Header = new std_msgs.msg.Header();
  }

  /// <summary>
  /// Reads from this instance's own native message, creating one through Handle first if none
  /// exists.
  /// </summary>
  public void ReadNativeMessage()
  {
    ReadNativeMessage(Handle);
  }


  // Read from a native handle
  public void ReadNativeMessage(IntPtr handle)
  {
    // A zero handle is rejected before any native read is made.
    if (handle == IntPtr.Zero)
      throw new System.InvalidOperationException("Invalid handle for reading");
    {
      // The header is read first, through its nested handle, and then the seven fields in
      // declaration order. Each assignment overwrites the managed value.
      Header.ReadNativeMessage(native_get_nested_message_handle_header(handle));
    }
    this.Throttle_cmd = native_read_field_throttle_cmd(handle);
    this.Throttle_cmd_count = native_read_field_throttle_cmd_count(handle);
    this.Brake_cmd = native_read_field_brake_cmd(handle);
    this.Brake_cmd_count = native_read_field_brake_cmd_count(handle);
    this.Steering_cmd = native_read_field_steering_cmd(handle);
    this.Steering_cmd_count = native_read_field_steering_cmd_count(handle);
    this.Gear_cmd = native_read_field_gear_cmd(handle);
  }

  // Write to handle
  public void WriteNativeMessage()
  {
    // Makes sure a native message exists, so Handle below returns the pointer just created.
    if (_handle == IntPtr.Zero)
      _handle = native_create_native_message();
    WriteNativeMessage(Handle);
  }


  public void WriteNativeMessage(IntPtr handle)
  {
    // Same zero check as for reading. It runs before the header is touched, so nothing is partly
    // written.
    if (handle == IntPtr.Zero)
      throw new System.InvalidOperationException("Invalid handle for writing");
    {
      // The header is written first through its nested handle. Then each field is copied from its
      // property by the matching write delegate, with no conversion or range check here.
      Header.WriteNativeMessage(native_get_nested_message_handle_header(handle));
    }

    native_write_field_throttle_cmd(handle, this.Throttle_cmd);
    native_write_field_throttle_cmd_count(handle, this.Throttle_cmd_count);
    native_write_field_brake_cmd(handle, this.Brake_cmd);
    native_write_field_brake_cmd_count(handle, this.Brake_cmd_count);
    native_write_field_steering_cmd(handle, this.Steering_cmd);
    native_write_field_steering_cmd_count(handle, this.Steering_cmd_count);
    native_write_field_gear_cmd(handle, this.Gear_cmd);
  }

  // Destroy native handle
  public void Dispose()
  {
    // Destroys the native message at most once: the pointer is zeroed and disposed is set right
    // after the native free. If no native message was ever created, the call does nothing and
    // disposed stays false.
    if (!disposed && _handle != IntPtr.Zero)
    {
      native_destroy_native_message(_handle);
      _handle = IntPtr.Zero;
      disposed = true;
    }
  }

  // Destructor
  ~VehicleInputs()
  {
    // Lets the garbage collector release the native message when the object was never disposed.
    // Because Dispose zeroes _handle, a finalizer run after an explicit Dispose makes no native
    // call.
    this.Dispose();
  }
};  // class VehicleInputs
}  // namespace msg
}  // namespace lorrelor
