/*
 * Wraps a native RaceControl message so managed code can fill it, read it and hand its pointer to
 * native code. A static constructor loads the package's type-support libraries once and binds each
 * exported C function to a Cdecl delegate kept in a static field that every instance shares. Each
 * instance holds managed copies of the header and fields, plus an optional pointer to a native
 * message buffer. Values cross between the two only when WriteNativeMessage or ReadNativeMessage
 * runs; the header goes through a nested handle taken from the parent message. Dispose, or the
 * finalizer, releases the buffer this instance allocated.
 */
namespace lorrelor
{
namespace msg
{
// message class
public class RaceControl : System.IDisposable, ROS2.Internal.MessageInternals, ROS2.MessageWithHeader
{
  /// <summary>
  /// Pointer to the native message this instance owns; zero until Handle or WriteNativeMessage
  /// allocates it, and set back to zero once Dispose destroys it.
  /// </summary>
  private System.IntPtr _handle;
  /// <summary>
  /// Platform-specific loader from the factory, shared by every instance and assigned before any
  /// library is loaded in the static constructor.
  /// </summary>
  private static readonly ROS2.DllLoadUtils dllLoadUtils;

  /// <summary>
  /// Runs once, before the type is first used, and binds every static delegate the instance methods
  /// call. If any step throws here, the runtime reports a TypeInitializationException on this and
  /// every later use of the type. If a lookup returns a zero pointer, GetDelegateForFunctionPointer
  /// throws, so one missing export stops all use of the class.
  /// </summary>
  static RaceControl()
  {
    dllLoadUtils = ROS2.DllLoadUtilsFactory.GetDllLoadUtils();
    // These package-wide libraries are loaded ahead of the message's own type-support library,
    // which is loaded further down in this constructor.
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_c");
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_generator_c");
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_introspection_c");

    // Loads middleware-specific type support, when needed, before the message library is opened
    // and its symbols are looked up.
    MessageTypeSupportPreload();

    // Handle of the message-specific library; every GetProcAddress call below looks up its symbol
    // in this one library.
    System.IntPtr nativelibrary = dllLoadUtils.LoadLibrary("lorrelor_race_control__rosidl_typesupport_c");
    System.IntPtr native_get_typesupport_ptr = dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_get_type_support");
    // Becomes the delegate that TypeSupportHandle calls on each read of that property.
    RaceControl.native_get_typesupport = (RaceControl.NativeGetTypeSupportType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_get_typesupport_ptr, typeof(RaceControl.NativeGetTypeSupportType));

    System.IntPtr native_create_native_message_ptr = dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_create_native_message");
    // Allocation function used lazily by Handle and by the parameterless WriteNativeMessage.
    RaceControl.native_create_native_message = (RaceControl.NativeCreateNativeMessageType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_create_native_message_ptr, typeof(RaceControl.NativeCreateNativeMessageType));

    System.IntPtr native_destroy_native_message_ptr = dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_destroy_native_message");
    // Release function used only by Dispose, and only on the pointer this instance allocated.
    RaceControl.native_destroy_native_message = (RaceControl.NativeDestroyNativeMessageType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_destroy_native_message_ptr, typeof(RaceControl.NativeDestroyNativeMessageType));

    System.IntPtr native_get_nested_message_handle_header_ptr = dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_get_nested_message_handle_header");
    // Returns the address of the header sub-message inside a parent message, which both the read
    // and the write paths pass on to Header.
    RaceControl.native_get_nested_message_handle_header = (RaceControl.NativeGetNestedHandleHeaderType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_get_nested_message_handle_header_ptr, typeof(RaceControl.NativeGetNestedHandleHeaderType));

    // Each field below gets a read and a write symbol named
    // lorrelor__msg__RaceControl_native_read_field_ or _write_field_ followed by the field name.
    // The matching delegate type must declare the same argument and return types as that C export.
    System.IntPtr native_read_field_base_to_car_heartbeat_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_read_field_base_to_car_heartbeat");
    RaceControl.native_read_field_base_to_car_heartbeat = (RaceControl.NativeReadFieldBase_to_car_heartbeatType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_read_field_base_to_car_heartbeat_ptr, typeof(RaceControl.NativeReadFieldBase_to_car_heartbeatType));
    System.IntPtr native_write_field_base_to_car_heartbeat_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_write_field_base_to_car_heartbeat");
    RaceControl.native_write_field_base_to_car_heartbeat = (RaceControl.NativeWriteFieldBase_to_car_heartbeatType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_write_field_base_to_car_heartbeat_ptr, typeof(RaceControl.NativeWriteFieldBase_to_car_heartbeatType));

    System.IntPtr native_read_field_track_flag_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_read_field_track_flag");
    RaceControl.native_read_field_track_flag = (RaceControl.NativeReadFieldTrack_flagType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_read_field_track_flag_ptr, typeof(RaceControl.NativeReadFieldTrack_flagType));
    System.IntPtr native_write_field_track_flag_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_write_field_track_flag");
    RaceControl.native_write_field_track_flag = (RaceControl.NativeWriteFieldTrack_flagType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_write_field_track_flag_ptr, typeof(RaceControl.NativeWriteFieldTrack_flagType));

    System.IntPtr native_read_field_veh_flag_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_read_field_veh_flag");
    RaceControl.native_read_field_veh_flag = (RaceControl.NativeReadFieldVeh_flagType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_read_field_veh_flag_ptr, typeof(RaceControl.NativeReadFieldVeh_flagType));
    System.IntPtr native_write_field_veh_flag_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_write_field_veh_flag");
    RaceControl.native_write_field_veh_flag = (RaceControl.NativeWriteFieldVeh_flagType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_write_field_veh_flag_ptr, typeof(RaceControl.NativeWriteFieldVeh_flagType));

    System.IntPtr native_read_field_veh_rank_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_read_field_veh_rank");
    RaceControl.native_read_field_veh_rank = (RaceControl.NativeReadFieldVeh_rankType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_read_field_veh_rank_ptr, typeof(RaceControl.NativeReadFieldVeh_rankType));
    System.IntPtr native_write_field_veh_rank_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_write_field_veh_rank");
    RaceControl.native_write_field_veh_rank = (RaceControl.NativeWriteFieldVeh_rankType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_write_field_veh_rank_ptr, typeof(RaceControl.NativeWriteFieldVeh_rankType));

    System.IntPtr native_read_field_lap_count_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_read_field_lap_count");
    RaceControl.native_read_field_lap_count = (RaceControl.NativeReadFieldLap_countType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_read_field_lap_count_ptr, typeof(RaceControl.NativeReadFieldLap_countType));
    System.IntPtr native_write_field_lap_count_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_write_field_lap_count");
    RaceControl.native_write_field_lap_count = (RaceControl.NativeWriteFieldLap_countType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_write_field_lap_count_ptr, typeof(RaceControl.NativeWriteFieldLap_countType));

    System.IntPtr native_read_field_lap_distance_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_read_field_lap_distance");
    // This and the lap_time and time_stamp lookups bind float delegates; the other field lookups
    // bind byte delegates.
    RaceControl.native_read_field_lap_distance = (RaceControl.NativeReadFieldLap_distanceType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_read_field_lap_distance_ptr, typeof(RaceControl.NativeReadFieldLap_distanceType));
    System.IntPtr native_write_field_lap_distance_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_write_field_lap_distance");
    RaceControl.native_write_field_lap_distance = (RaceControl.NativeWriteFieldLap_distanceType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_write_field_lap_distance_ptr, typeof(RaceControl.NativeWriteFieldLap_distanceType));

    System.IntPtr native_read_field_round_target_speed_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_read_field_round_target_speed");
    RaceControl.native_read_field_round_target_speed = (RaceControl.NativeReadFieldRound_target_speedType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_read_field_round_target_speed_ptr, typeof(RaceControl.NativeReadFieldRound_target_speedType));
    System.IntPtr native_write_field_round_target_speed_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_write_field_round_target_speed");
    RaceControl.native_write_field_round_target_speed = (RaceControl.NativeWriteFieldRound_target_speedType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_write_field_round_target_speed_ptr, typeof(RaceControl.NativeWriteFieldRound_target_speedType));

    System.IntPtr native_read_field_laps_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_read_field_laps");
    RaceControl.native_read_field_laps = (RaceControl.NativeReadFieldLapsType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_read_field_laps_ptr, typeof(RaceControl.NativeReadFieldLapsType));
    System.IntPtr native_write_field_laps_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_write_field_laps");
    RaceControl.native_write_field_laps = (RaceControl.NativeWriteFieldLapsType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_write_field_laps_ptr, typeof(RaceControl.NativeWriteFieldLapsType));

    System.IntPtr native_read_field_lap_time_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_read_field_lap_time");
    RaceControl.native_read_field_lap_time = (RaceControl.NativeReadFieldLap_timeType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_read_field_lap_time_ptr, typeof(RaceControl.NativeReadFieldLap_timeType));
    System.IntPtr native_write_field_lap_time_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_write_field_lap_time");
    RaceControl.native_write_field_lap_time = (RaceControl.NativeWriteFieldLap_timeType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_write_field_lap_time_ptr, typeof(RaceControl.NativeWriteFieldLap_timeType));

    System.IntPtr native_read_field_time_stamp_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_read_field_time_stamp");
    RaceControl.native_read_field_time_stamp = (RaceControl.NativeReadFieldTime_stampType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_read_field_time_stamp_ptr, typeof(RaceControl.NativeReadFieldTime_stampType));
    System.IntPtr native_write_field_time_stamp_ptr =
      dllLoadUtils.GetProcAddress(nativelibrary, "lorrelor__msg__RaceControl_native_write_field_time_stamp");
    RaceControl.native_write_field_time_stamp = (RaceControl.NativeWriteFieldTime_stampType)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(native_write_field_time_stamp_ptr, typeof(RaceControl.NativeWriteFieldTime_stampType));
  }
  /// <summary>
  /// Becomes true only when a native buffer existed and was destroyed, so an instance that never
  /// allocated one still reports false after Dispose.
  /// </summary>
  private bool disposed;
  public bool IsDisposed { get { return disposed; } }

  /// <summary>
  /// Creates only the managed header; no native memory is allocated until Handle or
  /// WriteNativeMessage is used.
  /// </summary>
  public RaceControl()
  : base()
  {
    this.Header = new std_msgs.msg.Header();
  }
  /// <summary>
  /// Lets the garbage collector release the native buffer when a caller never calls Dispose.
  /// </summary>
  ~RaceControl()
  {
    Dispose();
  }
  /// <summary>
  /// Safe to call more than once: the disposed flag and the zero check together keep the same
  /// pointer from being destroyed twice.
  /// </summary>
  public void Dispose()
  {
    if (!this.disposed)
    {
      // With no allocated buffer there is nothing to release, and disposed stays false.
      if (this._handle != System.IntPtr.Zero)
      {
        native_destroy_native_message(this._handle);
        this._handle = System.IntPtr.Zero;
        this.disposed = true;
      }
    }
  }

#pragma warning disable 169, 219
  // members
  public std_msgs.msg.Header Header { get; set; }
  /// <summary>
  /// Changes only the managed header; the native message sees the new frame after the next
  /// WriteNativeMessage.
  /// </summary>
  public void SetHeaderFrame(string frameID)
  {
    this.Header.Frame_id = frameID;
  }
  /// <summary>
  /// Returns the managed copy, which reflects native data only after a ReadNativeMessage.
  /// </summary>
  public string GetHeaderFrame()
  {
    return this.Header.Frame_id;
  }
  /// <summary>
  /// Sets both parts of the managed stamp; for example, 1.5 seconds is passed as sec 1 and nanosec
  /// 500000000. Like the frame setter, it reaches native memory only on the next write.
  /// </summary>
  public void UpdateHeaderTime(int sec, uint nanosec)
  {
    this.Header.Stamp.Sec = sec;
    this.Header.Stamp.Nanosec = nanosec;
  }
  /// <summary>
  /// The field properties are plain managed storage with no validation; ReadNativeMessage
  /// overwrites all of them, and WriteNativeMessage copies all of them out.
  /// </summary>
  public byte Base_to_car_heartbeat { get; set; }
  public byte Track_flag { get; set; }
  public byte Veh_flag { get; set; }
  public byte Veh_rank { get; set; }
  public byte Lap_count { get; set; }
  /// <summary>
  /// Unlike the byte fields around it, this and the other float properties use 32-bit float
  /// delegates on the native side.
  /// </summary>
  public float Lap_distance { get; set; }
  public byte Round_target_speed { get; set; }
  public byte Laps { get; set; }
  public float Lap_time { get; set; }
  public float Time_stamp { get; set; }

  /// <summary>
  /// Cdecl matches the calling convention of the exported C functions. Each delegate field stays
  /// null until the static constructor assigns it.
  /// </summary>
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate System.IntPtr NativeGetTypeSupportType();
  private static NativeGetTypeSupportType native_get_typesupport = null;

  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate System.IntPtr NativeCreateNativeMessageType();
  private static NativeCreateNativeMessageType native_create_native_message = null;

  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeDestroyNativeMessageType(System.IntPtr messageHandle);
  private static NativeDestroyNativeMessageType native_destroy_native_message = null;

  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate System.IntPtr NativeGetNestedHandleHeaderType(System.IntPtr messageHandle);
  /// <summary>
  /// The pointer this returns lies inside the parent message and is never destroyed on its own.
  /// </summary>
  private static NativeGetNestedHandleHeaderType native_get_nested_message_handle_header = null;

  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldBase_to_car_heartbeatType(System.IntPtr message_handle);
  /// <summary>
  /// Each field has a read delegate that takes the message pointer and returns the value, and a
  /// write delegate that takes the pointer and the new value.
  /// </summary>
  private static NativeReadFieldBase_to_car_heartbeatType native_read_field_base_to_car_heartbeat = null;
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldBase_to_car_heartbeatType(
    System.IntPtr message_handle, byte value);
  private static NativeWriteFieldBase_to_car_heartbeatType native_write_field_base_to_car_heartbeat = null;

  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldTrack_flagType(System.IntPtr message_handle);
  private static NativeReadFieldTrack_flagType native_read_field_track_flag = null;
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldTrack_flagType(
    System.IntPtr message_handle, byte value);
  private static NativeWriteFieldTrack_flagType native_write_field_track_flag = null;

  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldVeh_flagType(System.IntPtr message_handle);
  private static NativeReadFieldVeh_flagType native_read_field_veh_flag = null;
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldVeh_flagType(
    System.IntPtr message_handle, byte value);
  private static NativeWriteFieldVeh_flagType native_write_field_veh_flag = null;

  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldVeh_rankType(System.IntPtr message_handle);
  private static NativeReadFieldVeh_rankType native_read_field_veh_rank = null;
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldVeh_rankType(
    System.IntPtr message_handle, byte value);
  private static NativeWriteFieldVeh_rankType native_write_field_veh_rank = null;

  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldLap_countType(System.IntPtr message_handle);
  private static NativeReadFieldLap_countType native_read_field_lap_count = null;
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldLap_countType(
    System.IntPtr message_handle, byte value);
  private static NativeWriteFieldLap_countType native_write_field_lap_count = null;

  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate float NativeReadFieldLap_distanceType(System.IntPtr message_handle);
  private static NativeReadFieldLap_distanceType native_read_field_lap_distance = null;
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldLap_distanceType(
    System.IntPtr message_handle, float value);
  private static NativeWriteFieldLap_distanceType native_write_field_lap_distance = null;

  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldRound_target_speedType(System.IntPtr message_handle);
  private static NativeReadFieldRound_target_speedType native_read_field_round_target_speed = null;
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldRound_target_speedType(
    System.IntPtr message_handle, byte value);
  private static NativeWriteFieldRound_target_speedType native_write_field_round_target_speed = null;

  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate byte NativeReadFieldLapsType(System.IntPtr message_handle);
  private static NativeReadFieldLapsType native_read_field_laps = null;
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldLapsType(
    System.IntPtr message_handle, byte value);
  private static NativeWriteFieldLapsType native_write_field_laps = null;

  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate float NativeReadFieldLap_timeType(System.IntPtr message_handle);
  private static NativeReadFieldLap_timeType native_read_field_lap_time = null;
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldLap_timeType(
    System.IntPtr message_handle, float value);
  private static NativeWriteFieldLap_timeType native_write_field_lap_time = null;

  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate float NativeReadFieldTime_stampType(System.IntPtr message_handle);
  private static NativeReadFieldTime_stampType native_read_field_time_stamp = null;
  [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
  private delegate void NativeWriteFieldTime_stampType(
    System.IntPtr message_handle, float value);
  private static NativeWriteFieldTime_stampType native_write_field_time_stamp = null;
#pragma warning restore 169, 219

  /// <summary>
  /// Runs only on Linux and picks the middleware from RMW_IMPLEMENTATION. When the variable is
  /// unset it returns early if ROS_DISTRO is galactic; otherwise it assumes rmw_fastrtps_cpp. It
  /// loads the Fast RTPS C++ and C type-support libraries only when the middleware is
  /// rmw_fastrtps_cpp. For example, RMW_IMPLEMENTATION=rmw_cyclonedds_cpp loads nothing, while an
  /// unset variable with ROS_DISTRO=humble loads both libraries.
  /// </summary>
  private static void MessageTypeSupportPreload()
  {
    if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(
      System.Runtime.InteropServices.OSPlatform.Linux))
    {
      string rmw_implementation = System.Environment.GetEnvironmentVariable("RMW_IMPLEMENTATION");
      // An unset variable is null here, which is different from a variable set to another
      // middleware name.
      if (rmw_implementation == null)
      {
        if (System.Environment.GetEnvironmentVariable("ROS_DISTRO") == "galactic")
        {
          return;
        }
        rmw_implementation = "rmw_fastrtps_cpp";
      }
      // Exact, case-sensitive comparison, so names such as rmw_fastrtps_dynamic_cpp do not trigger
      // the preload.
      if ("rmw_fastrtps_cpp" == rmw_implementation)
      {
        ROS2.DllLoadUtils dllLoadUtils = ROS2.DllLoadUtilsFactory.GetDllLoadUtils();
        // The C++ library is loaded before the C library, in the same order used for the other
        // preloads.
        dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_fastrtps_cpp");
        dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_fastrtps_c");
      }
    }
  }

  /// <summary>
  /// Calls the native function on every access; the pointer is not cached in managed code.
  /// </summary>
  public System.IntPtr TypeSupportHandle
  {
    get
    {
      return native_get_typesupport();
    }
  }

  /// <summary>
  /// Allocates the native message on first access and returns that same pointer afterwards; the
  /// instance keeps ownership until Dispose.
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
  /// Reads from this instance's own buffer. If none exists yet, Handle creates one first, so the
  /// call copies in whatever values the native create function put there.
  /// </summary>
  public void ReadNativeMessage()
  {
    ReadNativeMessage(Handle);
  }

  /// <summary>
  /// Accepts any non-zero message pointer, including one this instance does not own, and overwrites
  /// the header and every field property from it. A zero pointer throws InvalidOperationException
  /// before anything is changed.
  /// </summary>
  public void ReadNativeMessage(System.IntPtr handle)
  {
    if (handle == System.IntPtr.Zero)
      throw new System.InvalidOperationException("Invalid handle for reading");
    {
      // The header is copied first, through the nested pointer inside the given message rather
      // than through a buffer of its own.
      this.Header.ReadNativeMessage(native_get_nested_message_handle_header(handle));
    }

    {
      // Each remaining field is read by its own native call, in the same order used by the write
      // path.
      this.Base_to_car_heartbeat = native_read_field_base_to_car_heartbeat(handle);
    }

    {
      this.Track_flag = native_read_field_track_flag(handle);
    }

    {
      this.Veh_flag = native_read_field_veh_flag(handle);
    }

    {
      this.Veh_rank = native_read_field_veh_rank(handle);
    }

    {
      this.Lap_count = native_read_field_lap_count(handle);
    }

    {
      // Float fields are assigned directly from the float delegate, so no conversion takes place.
      this.Lap_distance = native_read_field_lap_distance(handle);
    }

    {
      this.Round_target_speed = native_read_field_round_target_speed(handle);
    }

    {
      this.Laps = native_read_field_laps(handle);
    }

    {
      this.Lap_time = native_read_field_lap_time(handle);
    }

    {
      // Last field read; after this the managed copy fully mirrors the given native message.
      this.Time_stamp = native_read_field_time_stamp(handle);
    }
  }

  // Write from CS to native handle
  public void WriteNativeMessage()
  {
    if (this._handle == System.IntPtr.Zero)
    {
      this._handle = native_create_native_message();
    }
    WriteNativeMessage(Handle);
  }

  /// <summary>
  /// Copies the managed header and all fields into the given message, which may belong to another
  /// owner; this instance does not free a pointer passed in this way. A zero pointer throws
  /// InvalidOperationException.
  /// </summary>
  public void WriteNativeMessage(System.IntPtr handle)
  {
    if (handle == System.IntPtr.Zero)
      throw new System.InvalidOperationException("Invalid handle for writing");
    {
      // The header is written through the nested pointer, so Header does not need a native buffer
      // of its own.
      this.Header.WriteNativeMessage(native_get_nested_message_handle_header(handle));
    }

    {
      // Each field is written by its own native call, in the same order the read path uses.
      native_write_field_base_to_car_heartbeat(handle, this.Base_to_car_heartbeat);
    }

    {
      native_write_field_track_flag(handle, this.Track_flag);
    }

    {
      native_write_field_veh_flag(handle, this.Veh_flag);
    }

    {
      native_write_field_veh_rank(handle, this.Veh_rank);
    }

    {
      native_write_field_lap_count(handle, this.Lap_count);
    }

    {
      // Float values pass through unchanged to the native float field.
      native_write_field_lap_distance(handle, this.Lap_distance);
    }

    {
      native_write_field_round_target_speed(handle, this.Round_target_speed);
    }

    {
      native_write_field_laps(handle, this.Laps);
    }

    {
      native_write_field_lap_time(handle, this.Lap_time);
    }

    {
      // Final write; afterwards the native message holds every value currently in the managed
      // properties.
      native_write_field_time_stamp(handle, this.Time_stamp);
    }
  }
};  // class RaceControl
}  // namespace msg
}  // namespace lorrelor
