/*
 * Wraps a native ROS 2 GroundTruth message from the lorrelor package so managed code can fill it
 * and read it field by field. When the class is first used, the static constructor loads the
 * package's native libraries and binds one Cdecl delegate to each exported function it needs: type
 * support lookup, create, destroy, nested header access, and a read/write pair for every scalar
 * field. Each instance keeps its values in ordinary properties and touches native memory only
 * through a handle, which is allocated on first access to Handle or on WriteNativeMessage().
 * WriteNativeMessage copies the properties into the native message, ReadNativeMessage copies them
 * back out, and Dispose or the finalizer frees the native message.
 */
using System;
using System.Runtime.InteropServices;
using ROS2;
using ROS2.Internal;






namespace lorrelor
{
namespace msg
{
// message class
public class GroundTruth : MessageInternals, MessageWithHeader, Message
{
  /// <summary>
  /// Native message owned by this instance. It stays zero until Handle or WriteNativeMessage()
  /// allocates one, and Dispose resets it to zero after freeing it.
  /// </summary>
  private IntPtr _handle;
  /// <summary>
  /// Loader shared by all instances and assigned once in the static constructor.
  /// MessageTypeSupportPreload declares its own local of the same name instead of using this field.
  /// </summary>
  private static readonly DllLoadUtils dllLoadUtils;
  /// <summary>
  /// Set to true only when Dispose actually destroys a native message. A Dispose call made while no
  /// handle exists leaves it false.
  /// </summary>
  private bool disposed;

  // members
  public std_msgs.msg.Header Header { get; set; }
  /// <summary>
  /// These are plain managed values, and none of the setters touch native memory. A change reaches
  /// the native message only on the next WriteNativeMessage call. Car_num is a byte to match its
  /// byte-typed native reader and writer, so it holds 0 to 255. The other twelve fields are
  /// doubles.
  /// </summary>
  public byte Car_num { get; set; }
  public double Lat { get; set; }
  public double Lon { get; set; }
  public double Hgt { get; set; }
  public double Vx { get; set; }
  public double Vy { get; set; }
  public double Vz { get; set; }
  public double Yaw { get; set; }
  public double Pitch { get; set; }
  public double Roll { get; set; }
  public double Del_x { get; set; }
  public double Del_y { get; set; }
  public double Del_z { get; set; }

  // Preloads the type support libraries on Linux
  private static void MessageTypeSupportPreload()
  {
    // Preloading happens only on Linux; on any other platform this method does nothing.
    if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux))
    {
      string rmwImplementation = System.Environment.GetEnvironmentVariable("RMW_IMPLEMENTATION");
      // When RMW_IMPLEMENTATION is unset, the default depends on ROS_DISTRO. For "galactic"
      // nothing is preloaded; otherwise rmw_fastrtps_cpp is assumed.
      if (rmwImplementation == null)
      {
        if (System.Environment.GetEnvironmentVariable("ROS_DISTRO") == "galactic")
          return;
        rmwImplementation = "rmw_fastrtps_cpp";
      }
      // Only rmw_fastrtps_cpp triggers the two fastrtps type support loads. Any other explicit
      // RMW_IMPLEMENTATION value skips them.
      if (rmwImplementation == "rmw_fastrtps_cpp")
      {
        // The loader comes fresh from the factory here, even though the static constructor has
        // already assigned the static field before calling this method.
        var dllLoadUtils = DllLoadUtilsFactory.GetDllLoadUtils();
        dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_fastrtps_cpp");
        dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_fastrtps_c");
      }
    }
  }

  /// <summary>
  /// Runs once, before the first instance is created or any static member is used. The `= null`
  /// initializers on the delegate fields run before this body, so the assignments made here are the
  /// values that remain. An exception here, for example from a library that fails to load or a
  /// missing symbol, surfaces as a TypeInitializationException. After that the type cannot be used
  /// for the rest of the process.
  /// </summary>
  static GroundTruth()
  {
    dllLoadUtils = DllLoadUtilsFactory.GetDllLoadUtils();
    // The package-wide C libraries are loaded by bare name, without a platform suffix, before the
    // Fast RTPS preload and before the message-specific library below. Keep this order when adding
    // loads.
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_c");
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_generator_c");
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_introspection_c");
    MessageTypeSupportPreload();

    // This library exports every function bound below. Its symbols follow the pattern
    // lorrelor__msg__GroundTruth_native_<operation>, so a new message field needs a matching
    // export and a read/write binding pair added here.
    IntPtr nativelibrary = dllLoadUtils.LoadLibrary("lorrelor_ground_truth__rosidl_typesupport_c");
    // Each binding looks up one exported symbol and wraps it in the Cdecl delegate type declared
    // further down. The marshaler cannot verify the native signature, so each delegate type must
    // match its C function exactly in argument and return types.
    IntPtr native_get_typesupport_ptr = dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_get_type_support");
    GroundTruth.native_get_typesupport = (GroundTruth.NativeGetTypeSupportType)Marshal.GetDelegateForFunctionPointer(
      native_get_typesupport_ptr, typeof(GroundTruth.NativeGetTypeSupportType));

    IntPtr native_message_create_ptr = dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_create_native_message");
    GroundTruth.native_create_native_message = (NativeCreateNativeMessageType)Marshal.GetDelegateForFunctionPointer(
      native_message_create_ptr, typeof(NativeCreateNativeMessageType));

    IntPtr native_message_destroy_ptr = dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_destroy_native_message");
    GroundTruth.native_destroy_native_message = (NativeDestroyNativeMessageType)Marshal.GetDelegateForFunctionPointer(
      native_message_destroy_ptr, typeof(NativeDestroyNativeMessageType));

    // The header is a nested message, so it has no per-field accessors here. The library returns a
    // pointer to the header inside a given GroundTruth message, and the std_msgs Header class then
    // reads or writes through that pointer itself.
    IntPtr native_get_nested_header_handle_ptr = dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_get_nested_message_handle_header");
    GroundTruth.native_get_nested_message_handle_header = (NativeGetNestedHandleHeaderType)Marshal.GetDelegateForFunctionPointer(
      native_get_nested_header_handle_ptr, typeof(NativeGetNestedHandleHeaderType));

    // Car_num's pair uses byte in both directions. Every one of the twelve pairs that follows uses
    // double.
    IntPtr native_read_field_car_num_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_read_field_car_num");
    GroundTruth.native_read_field_car_num =
      (NativeReadFieldCar_numType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_car_num_ptr, typeof(NativeReadFieldCar_numType));
    
    IntPtr native_write_field_car_num_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_write_field_car_num");
    GroundTruth.native_write_field_car_num =
      (NativeWriteFieldCar_numType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_car_num_ptr, typeof(NativeWriteFieldCar_numType));
    
    IntPtr native_read_field_lat_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_read_field_lat");
    GroundTruth.native_read_field_lat =
      (NativeReadFieldLatType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_lat_ptr, typeof(NativeReadFieldLatType));
    
    IntPtr native_write_field_lat_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_write_field_lat");
    GroundTruth.native_write_field_lat =
      (NativeWriteFieldLatType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_lat_ptr, typeof(NativeWriteFieldLatType));
    
    IntPtr native_read_field_lon_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_read_field_lon");
    GroundTruth.native_read_field_lon =
      (NativeReadFieldLonType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_lon_ptr, typeof(NativeReadFieldLonType));
    
    IntPtr native_write_field_lon_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_write_field_lon");
    GroundTruth.native_write_field_lon =
      (NativeWriteFieldLonType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_lon_ptr, typeof(NativeWriteFieldLonType));
    
    IntPtr native_read_field_hgt_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_read_field_hgt");
    GroundTruth.native_read_field_hgt =
      (NativeReadFieldHgtType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_hgt_ptr, typeof(NativeReadFieldHgtType));
    
    IntPtr native_write_field_hgt_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_write_field_hgt");
    GroundTruth.native_write_field_hgt =
      (NativeWriteFieldHgtType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_hgt_ptr, typeof(NativeWriteFieldHgtType));
    
    IntPtr native_read_field_vx_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_read_field_vx");
    GroundTruth.native_read_field_vx =
      (NativeReadFieldVxType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_vx_ptr, typeof(NativeReadFieldVxType));
    
    IntPtr native_write_field_vx_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_write_field_vx");
    GroundTruth.native_write_field_vx =
      (NativeWriteFieldVxType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_vx_ptr, typeof(NativeWriteFieldVxType));
    
    IntPtr native_read_field_vy_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_read_field_vy");
    GroundTruth.native_read_field_vy =
      (NativeReadFieldVyType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_vy_ptr, typeof(NativeReadFieldVyType));
    
    IntPtr native_write_field_vy_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_write_field_vy");
    GroundTruth.native_write_field_vy =
      (NativeWriteFieldVyType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_vy_ptr, typeof(NativeWriteFieldVyType));
    
    IntPtr native_read_field_vz_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_read_field_vz");
    GroundTruth.native_read_field_vz =
      (NativeReadFieldVzType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_vz_ptr, typeof(NativeReadFieldVzType));
    
    IntPtr native_write_field_vz_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_write_field_vz");
    GroundTruth.native_write_field_vz =
      (NativeWriteFieldVzType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_vz_ptr, typeof(NativeWriteFieldVzType));
    
    IntPtr native_read_field_yaw_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_read_field_yaw");
    GroundTruth.native_read_field_yaw =
      (NativeReadFieldYawType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_yaw_ptr, typeof(NativeReadFieldYawType));
    
    IntPtr native_write_field_yaw_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_write_field_yaw");
    GroundTruth.native_write_field_yaw =
      (NativeWriteFieldYawType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_yaw_ptr, typeof(NativeWriteFieldYawType));
    
    IntPtr native_read_field_pitch_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_read_field_pitch");
    GroundTruth.native_read_field_pitch =
      (NativeReadFieldPitchType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_pitch_ptr, typeof(NativeReadFieldPitchType));
    
    IntPtr native_write_field_pitch_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_write_field_pitch");
    GroundTruth.native_write_field_pitch =
      (NativeWriteFieldPitchType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_pitch_ptr, typeof(NativeWriteFieldPitchType));
    
    IntPtr native_read_field_roll_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_read_field_roll");
    GroundTruth.native_read_field_roll =
      (NativeReadFieldRollType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_roll_ptr, typeof(NativeReadFieldRollType));
    
    IntPtr native_write_field_roll_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_write_field_roll");
    GroundTruth.native_write_field_roll =
      (NativeWriteFieldRollType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_roll_ptr, typeof(NativeWriteFieldRollType));
    
    IntPtr native_read_field_del_x_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_read_field_del_x");
    GroundTruth.native_read_field_del_x =
      (NativeReadFieldDel_xType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_del_x_ptr, typeof(NativeReadFieldDel_xType));
    
    IntPtr native_write_field_del_x_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_write_field_del_x");
    GroundTruth.native_write_field_del_x =
      (NativeWriteFieldDel_xType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_del_x_ptr, typeof(NativeWriteFieldDel_xType));
    
    IntPtr native_read_field_del_y_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_read_field_del_y");
    GroundTruth.native_read_field_del_y =
      (NativeReadFieldDel_yType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_del_y_ptr, typeof(NativeReadFieldDel_yType));
    
    IntPtr native_write_field_del_y_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_write_field_del_y");
    GroundTruth.native_write_field_del_y =
      (NativeWriteFieldDel_yType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_del_y_ptr, typeof(NativeWriteFieldDel_yType));
    
    IntPtr native_read_field_del_z_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_read_field_del_z");
    GroundTruth.native_read_field_del_z =
      (NativeReadFieldDel_zType)Marshal.GetDelegateForFunctionPointer(
      native_read_field_del_z_ptr, typeof(NativeReadFieldDel_zType));
    
    IntPtr native_write_field_del_z_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__GroundTruth_native_write_field_del_z");
    GroundTruth.native_write_field_del_z =
      (NativeWriteFieldDel_zType)Marshal.GetDelegateForFunctionPointer(
      native_write_field_del_z_ptr, typeof(NativeWriteFieldDel_zType));
  }

  /// <summary>
  /// Every delegate in this class carries the Cdecl attribute so the marshaler calls the exported C
  /// functions with the C calling convention. This one takes no arguments and returns the type
  /// support pointer.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate System.IntPtr NativeGetTypeSupportType();
  /// <summary>
  /// This `= null` initializer runs before the static constructor body, so it never overwrites the
  /// bound delegate. The same holds for every delegate field below.
  /// </summary>
  static NativeGetTypeSupportType native_get_typesupport = null;

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate System.IntPtr NativeCreateNativeMessageType();
  static NativeCreateNativeMessageType native_create_native_message = null;

  /// <summary>
  /// Frees a message previously returned by native_create_native_message. Dispose calls it with
  /// this instance's own handle.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeDestroyNativeMessageType(System.IntPtr messageHandle);
  static NativeDestroyNativeMessageType native_destroy_native_message = null;

  /// <summary>
  /// Returns a pointer to the header stored inside the given message. The code here never frees
  /// that pointer; it only hands it to Header for reading or writing.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate System.IntPtr NativeGetNestedHandleHeaderType(System.IntPtr messageHandle);
  static NativeGetNestedHandleHeaderType native_get_nested_message_handle_header = null;

  /// <summary>
  /// The reader returns the field's current native value, and the matching writer stores one value.
  /// Both take the message handle as their first argument, and this shape repeats for every field
  /// below.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldCar_numType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldCar_numType(IntPtr messageHandle, byte value);

  static NativeReadFieldCar_numType native_read_field_car_num = null;
  static NativeWriteFieldCar_numType native_write_field_car_num = null;
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate double NativeReadFieldLatType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldLatType(IntPtr messageHandle, double value);

  static NativeReadFieldLatType native_read_field_lat = null;
  static NativeWriteFieldLatType native_write_field_lat = null;
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate double NativeReadFieldLonType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldLonType(IntPtr messageHandle, double value);

  static NativeReadFieldLonType native_read_field_lon = null;
  static NativeWriteFieldLonType native_write_field_lon = null;
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate double NativeReadFieldHgtType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldHgtType(IntPtr messageHandle, double value);

  static NativeReadFieldHgtType native_read_field_hgt = null;
  static NativeWriteFieldHgtType native_write_field_hgt = null;
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate double NativeReadFieldVxType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldVxType(IntPtr messageHandle, double value);

  static NativeReadFieldVxType native_read_field_vx = null;
  static NativeWriteFieldVxType native_write_field_vx = null;
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate double NativeReadFieldVyType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldVyType(IntPtr messageHandle, double value);

  static NativeReadFieldVyType native_read_field_vy = null;
  static NativeWriteFieldVyType native_write_field_vy = null;
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate double NativeReadFieldVzType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldVzType(IntPtr messageHandle, double value);

  static NativeReadFieldVzType native_read_field_vz = null;
  static NativeWriteFieldVzType native_write_field_vz = null;
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate double NativeReadFieldYawType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldYawType(IntPtr messageHandle, double value);

  static NativeReadFieldYawType native_read_field_yaw = null;
  static NativeWriteFieldYawType native_write_field_yaw = null;
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate double NativeReadFieldPitchType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldPitchType(IntPtr messageHandle, double value);

  static NativeReadFieldPitchType native_read_field_pitch = null;
  static NativeWriteFieldPitchType native_write_field_pitch = null;
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate double NativeReadFieldRollType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldRollType(IntPtr messageHandle, double value);

  static NativeReadFieldRollType native_read_field_roll = null;
  static NativeWriteFieldRollType native_write_field_roll = null;
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate double NativeReadFieldDel_xType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldDel_xType(IntPtr messageHandle, double value);

  static NativeReadFieldDel_xType native_read_field_del_x = null;
  static NativeWriteFieldDel_xType native_write_field_del_x = null;
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate double NativeReadFieldDel_yType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldDel_yType(IntPtr messageHandle, double value);

  static NativeReadFieldDel_yType native_read_field_del_y = null;
  static NativeWriteFieldDel_yType native_write_field_del_y = null;
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate double NativeReadFieldDel_zType(IntPtr messageHandle);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldDel_zType(IntPtr messageHandle, double value);

  static NativeReadFieldDel_zType native_read_field_del_z = null;
  static NativeWriteFieldDel_zType native_write_field_del_z = null;
  

  /// <summary>
  /// Asks the native library on every access and caches nothing. The result does not depend on any
  /// instance, so no handle is allocated.
  /// </summary>
  public IntPtr TypeSupportHandle
  {
    get
    {
      return native_get_typesupport();
    }
  }

  /// <summary>
  /// Lazy allocation: the first read creates a native message, and each later read returns that
  /// same pointer. Once Dispose resets the pointer to zero, the next read allocates a new native
  /// message.
  /// </summary>
  public IntPtr Handle
  {
    get
    {
      if (this._handle == System.IntPtr.Zero)
        this._handle = native_create_native_message();
      return this._handle;
    }
  }

  /// <summary>
  /// Goes through the current Header object and changes only the managed value. The native copy is
  /// updated on the next WriteNativeMessage call.
  /// </summary>
  public void SetHeaderFrame(string frameID)
  {
    Header.Frame_id = frameID;
  }

  /// <summary>
  /// Returns the managed frame id, which reflects the native message only after a ReadNativeMessage
  /// call.
  /// </summary>
  public string GetHeaderFrame()
  {
    return Header.Frame_id;
  }

  /// <summary>
  /// Stores seconds and nanoseconds as given, with no normalization. For example,
  /// UpdateHeaderTime(5, 250000000) records 5.25 s, while a nanosec of 1500000000 is kept as is
  /// rather than carried into sec.
  /// </summary>
  public void UpdateHeaderTime(int sec, uint nanosec)
  {
    Header.Stamp.Sec = sec;
    Header.Stamp.Nanosec = nanosec;
  }

  /// <summary>
  /// Only the managed Header is created here; no native memory is allocated until Handle or
  /// WriteNativeMessage runs.
  /// </summary>
  public GroundTruth()
  {
    Header = new std_msgs.msg.Header();
  }

  /// <summary>
  /// Reads from this instance's own handle. If none exists yet, Handle first allocates a fresh
  /// native message, so the properties are overwritten with that new message's contents.
  /// </summary>
  public void ReadNativeMessage()
  {
    ReadNativeMessage(Handle);
  }

  // Read from handle to managed type
  public void ReadNativeMessage(IntPtr handle)
  {
    // Only IntPtr.Zero is rejected. Any other pointer goes straight to native code, so it must
    // refer to a live GroundTruth message.
    if (handle == System.IntPtr.Zero)
      throw new System.InvalidOperationException("Invalid handle for reading");
    {
      // Passes the nested header pointer to the existing Header object, which updates itself in
      // place rather than being replaced.
      Header.ReadNativeMessage(native_get_nested_message_handle_header(handle));
    }
    // Each scalar is fetched by its own native call. The calls do not depend on each other, so the
    // property order here carries no meaning.
    this.Car_num = native_read_field_car_num(handle);
    
    this.Lat = native_read_field_lat(handle);
    
    this.Lon = native_read_field_lon(handle);
    
    this.Hgt = native_read_field_hgt(handle);
    
    this.Vx = native_read_field_vx(handle);
    
    this.Vy = native_read_field_vy(handle);
    
    this.Vz = native_read_field_vz(handle);
    
    this.Yaw = native_read_field_yaw(handle);
    
    this.Pitch = native_read_field_pitch(handle);
    
    this.Roll = native_read_field_roll(handle);
    
    this.Del_x = native_read_field_del_x(handle);
    
    this.Del_y = native_read_field_del_y(handle);
    
    this.Del_z = native_read_field_del_z(handle);
    
  }

  /// <summary>
  /// Allocates a native message when none exists, just as the Handle getter would. Either way, the
  /// handle passed on is this instance's own, and it is reused by later calls.
  /// </summary>
  public void WriteNativeMessage()
  {
    if (_handle == IntPtr.Zero)
      _handle = native_create_native_message();
    WriteNativeMessage(Handle);
  }

  // Write from managed type to handle
  public void WriteNativeMessage(IntPtr handle)
  {
    // Only IntPtr.Zero is rejected here too. Any other pointer is written to directly, so it must
    // refer to a live GroundTruth message.
    if (handle == System.IntPtr.Zero)
      throw new System.InvalidOperationException("Invalid handle for writing");
    {
      // The header is written first, through the pointer to the header nested in the target
      // message.
      Header.WriteNativeMessage(native_get_nested_message_handle_header(handle));
    }
    // Each property is copied into its native field by value. A double such as Lat = 48.1 passes
    // through unchanged, and Car_num goes across as a single byte.
    native_write_field_car_num(handle, this.Car_num);
    
    native_write_field_lat(handle, this.Lat);
    
    native_write_field_lon(handle, this.Lon);
    
    native_write_field_hgt(handle, this.Hgt);
    
    native_write_field_vx(handle, this.Vx);
    
    native_write_field_vy(handle, this.Vy);
    
    native_write_field_vz(handle, this.Vz);
    
    native_write_field_yaw(handle, this.Yaw);
    
    native_write_field_pitch(handle, this.Pitch);
    
    native_write_field_roll(handle, this.Roll);
    
    native_write_field_del_x(handle, this.Del_x);
    
    native_write_field_del_y(handle, this.Del_y);
    
    native_write_field_del_z(handle, this.Del_z);
    
  }

  /// <summary>
  /// Frees the native message at most once. After the handle is destroyed, the pointer is zeroed
  /// and disposed becomes true, so later calls do nothing. A call made before any handle exists
  /// does nothing and leaves disposed false.
  /// </summary>
  public void Dispose()
  {
    if (!this.disposed && _handle != System.IntPtr.Zero)
    {
      native_destroy_native_message(_handle);
      _handle = System.IntPtr.Zero;
      disposed = true;
    }
  }

  /// <summary>
  /// The finalizer reuses Dispose, so a message that is never disposed explicitly is freed when the
  /// garbage collector finalizes the object.
  /// </summary>
  ~GroundTruth()
  {
    Dispose();
  }

  /// <summary>
  /// Reports true only after Dispose has destroyed a native message. A new object, or one whose
  /// Dispose ran before any handle existed, reports false.
  /// </summary>
  public bool IsDisposed
  {
    get{return this.disposed;}
  }
};  // class GroundTruth
}  // namespace msg
}  // namespace lorrelor
