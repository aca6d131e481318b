// generated from rosidl_generator_cs/resource/idl.cs.em
// with input from lorrelor:msg/GroundTruthArray.idl


using System;
using System.Runtime.InteropServices;
using ROS2;
using ROS2.Internal;





namespace lorrelor
{
namespace msg
{
// message class
public class GroundTruthArray : MessageInternals, MessageWithHeader, Message
{
  // members
  public std_msgs.msg.Header Header { get; set; }
  public void SetHeaderFrame(string frameID) { Header.Frame_id = frameID; }
  public string GetHeaderFrame() { return Header.Frame_id; }
  public void UpdateHeaderTime(int sec, uint nanosec) { Header.Stamp.Sec = sec; Header.Stamp.Nanosec = nanosec; }
  public GroundTruth[] Vehicles { get; set; }
  private static void MessageTypeSupportPreload()
  {
    // Preloading happens only on Linux; on other platforms the method does nothing.
    if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
    {
      string rmw_implementation = Environment.GetEnvironmentVariable("RMW_IMPLEMENTATION");
      // With no RMW_IMPLEMENTATION set, the method returns early when ROS_DISTRO is exactly
      // "galactic". Otherwise it falls back to rmw_fastrtps_cpp.
      if (rmw_implementation == null)
      {
        if (Environment.GetEnvironmentVariable("ROS_DISTRO") == "galactic")
        {
          // no preloading for Windows and on galactic + Linux
          return;
        }

        rmw_implementation = "rmw_fastrtps_cpp";
      }

      // The two fastrtps typesupport libraries are loaded only for that implementation. Any other
      // value of RMW_IMPLEMENTATION loads nothing.
      if (rmw_implementation == "rmw_fastrtps_cpp")
      {
        DllLoadUtils dllLoadUtils = DllLoadUtilsFactory.GetDllLoadUtils();
        dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_fastrtps_cpp");
        dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_fastrtps_c");
      }
    }
  }


  /// <summary>
  /// Runs once, before the first use of the type. It loads the shared package libraries and then
  /// runs the Linux preload step. It then opens the message's own typesupport library and binds
  /// each exported native function, looked up by symbol name, into the static delegate fields
  /// below. Every native call in this class depends on those fields being set here.
  /// </summary>
  static GroundTruthArray()
  {
    // The static readonly loader must be assigned here, before any of the LoadLibrary calls that
    // follow.
    dllLoadUtils = DllLoadUtilsFactory.GetDllLoadUtils();
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_c");
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_generator_c");
    dllLoadUtils.LoadLibraryNoSuffix("lorrelor__rosidl_typesupport_introspection_c");
    MessageTypeSupportPreload();

    // Each GetProcAddress below looks up a symbol in this library by a name built from the
    // package, the message and the operation.
    IntPtr messageLibraryTypesupport = dllLoadUtils.LoadLibrary("lorrelor_ground_truth_array__rosidl_typesupport_c");
    IntPtr native_get_typesupport_ptr = dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__GroundTruthArray_native_get_type_support");
    GroundTruthArray.native_get_typesupport = (NativeGetTypeSupportType)Marshal.GetDelegateForFunctionPointer(
      native_get_typesupport_ptr, typeof(NativeGetTypeSupportType));

    IntPtr native_create_native_message_ptr = dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__GroundTruthArray_native_create_native_message");
    GroundTruthArray.native_create_native_message = (NativeCreateNativeMessageType)Marshal.GetDelegateForFunctionPointer(
      native_create_native_message_ptr, typeof(NativeCreateNativeMessageType));

    IntPtr native_destroy_native_message_ptr = dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__GroundTruthArray_native_destroy_native_message");
    GroundTruthArray.native_destroy_native_message = (NativeDestroyNativeMessageType)Marshal.GetDelegateForFunctionPointer(
      native_destroy_native_message_ptr, typeof(NativeDestroyNativeMessageType));

    IntPtr native_get_nested_message_handle_header_ptr = dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__GroundTruthArray_native_get_nested_message_handle_header");
    GroundTruthArray.native_get_nested_message_handle_header = (NativeGetNestedHandleHeaderType)Marshal.GetDelegateForFunctionPointer(
      native_get_nested_message_handle_header_ptr, typeof(NativeGetNestedHandleHeaderType));

    IntPtr native_get_nested_message_handle_vehicles_ptr = dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__GroundTruthArray_native_get_nested_message_handle_vehicles");
    GroundTruthArray.native_get_nested_message_handle_vehicles = (NativeGetNestedHandleVehiclesType)Marshal.GetDelegateForFunctionPointer(
      native_get_nested_message_handle_vehicles_ptr, typeof(NativeGetNestedHandleVehiclesType));

    IntPtr native_get_array_size_vehicles_ptr = dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__GroundTruthArray_native_get_array_size_vehicles");
    GroundTruthArray.native_get_array_size_vehicles = (NativeGetArraySizeVehiclesType)Marshal.GetDelegateForFunctionPointer(
      native_get_array_size_vehicles_ptr, typeof(NativeGetArraySizeVehiclesType));

    IntPtr native_init_sequence_vehicles_ptr = dllLoadUtils.GetProcAddress(messageLibraryTypesupport, "lorrelor__msg__GroundTruthArray_native_init_sequence_vehicles");
    GroundTruthArray.native_init_sequence_vehicles = (NativeInitSequenceVehiclesType)Marshal.GetDelegateForFunctionPointer(
      native_init_sequence_vehicles_ptr, typeof(NativeInitSequenceVehiclesType));
  }

  /// <summary>
  /// Each read calls into native code; the result is not cached.
  /// </summary>
  public IntPtr TypeSupportHandle
  {
    get
    {
      return native_get_typesupport();
    }
  }

  /// <summary>
  /// Shared by the static constructor for every library load and symbol lookup.
  /// </summary>
  private static readonly DllLoadUtils dllLoadUtils;

    
  /// <summary>
  /// If true then the handle has been manually destroyed, but not freed by the GC.
  /// </summary>
  private bool disposed;
  /// <summary>
  /// True only after Dispose has destroyed a native message. Calling Dispose on an instance whose
  /// handle was never created leaves it false.
  /// </summary>
  public bool IsDisposed {
    get
    {
      return disposed;
    }
  }

  /// <summary>
  /// For internal ROS2 library use.
  /// </summary>
  private IntPtr _handle;

  // constructor
  public GroundTruthArray()
  {
    Header = new std_msgs.msg.Header();
    // Starts as an empty array rather than null, so WriteNativeMessage can use Vehicles.Length and
    // loop without a null check.
    Vehicles = new GroundTruth [0] ;
  }
  /// <summary>
  /// Creates the native message lazily on first access and caches it in _handle. Later reads and
  /// writes through this instance reuse the same native memory.
  /// </summary>
  public IntPtr Handle
  {
    get
    {
      if (_handle == IntPtr.Zero)
      {
        _handle = native_create_native_message();
      }
      return _handle;
    }
  }

  /// <summary>
  /// Goes through Handle, so if nothing was created yet this reads from a freshly created native
  /// message.
  /// </summary>
  public void ReadNativeMessage()
  {
    ReadNativeMessage(Handle);
  }

  // Read from a native handle
  public void ReadNativeMessage(IntPtr handle)
  {
    // A zero handle throws before any native function is called.
    if (handle == IntPtr.Zero)
      throw new System.InvalidOperationException("Invalid handle for reading");
    {
      // The header is read through a pointer into the nested struct inside the native message, not
      // from a copy.
      IntPtr pStructHeader = native_get_nested_message_handle_header(handle);
      this.Header.ReadNativeMessage(pStructHeader); 
    }
    {
      // The managed array is replaced by one sized from the native sequence, so any earlier
      // elements are discarded. For example, a native size of 2 gives a new array of two
      // GroundTruth objects, filled from indexes 0 and 1.
      int size = native_get_array_size_vehicles(handle);

      this.Vehicles = new GroundTruth[size];
      for (int i = 0; i < size; ++i)
      {
        this.Vehicles[i] = new GroundTruth();
        IntPtr pStructVehicles = native_get_nested_message_handle_vehicles(handle, i);
        Vehicles[i].ReadNativeMessage(pStructVehicles);
      }
    }
      
  }


  /// <summary>
  /// Uses the same lazy creation as Handle, so the first write allocates the native message.
  /// </summary>
  public void WriteNativeMessage()
  {
    if (_handle == IntPtr.Zero)
      _handle = native_create_native_message();
    WriteNativeMessage(_handle);
  }

  
  // Write from CS to native handle
  public void WriteNativeMessage(IntPtr handle)
  {
    if (handle == IntPtr.Zero)
      throw new System.InvalidOperationException("Invalid handle for writing");
    {
      IntPtr pStructHeader = native_get_nested_message_handle_header(handle);
      Header.WriteNativeMessage(pStructHeader);
    }
    {   // Vehicles
      // The native sequence must be sized before nested handles are requested by index. For
      // example, 3 vehicles initialise a sequence of size 3, and indexes 0 to 2 are then written.
      // An empty array initialises size 0 and skips the loop. A false return throws before any
      // element is written.
      if (!native_init_sequence_vehicles(handle, Vehicles.Length))
        throw new System.InvalidOperationException("Error initializing sequence for vehicles");
      for (int i = 0; i < Vehicles.Length; ++i)
      {
        IntPtr pStructVehicles = native_get_nested_message_handle_vehicles(handle, i);
        Vehicles[i].WriteNativeMessage(pStructVehicles); 
      }
    }
  }

  /// <summary>
  /// Destroys the native message only if one was created and has not yet been destroyed, so
  /// repeated calls do nothing. Zeroing _handle afterwards prevents a second destroy of the same
  /// pointer.
  /// </summary>
  public void Dispose()
  {
    if (!disposed && _handle != System.IntPtr.Zero)
    {
      native_destroy_native_message(_handle);
      _handle = System.IntPtr.Zero;

      disposed = true;
    }
  }

  /// <summary>
  /// Lets the garbage collector release native memory for instances that were never disposed
  /// explicitly.
  /// </summary>
  ~GroundTruthArray()
  {
    Dispose();
  }
  /// <summary>
  /// Every delegate field below is null until the static constructor binds it to its native
  /// function.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  delegate IntPtr NativeGetTypeSupportType();
  static NativeGetTypeSupportType native_get_typesupport = null;

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  delegate IntPtr NativeCreateNativeMessageType();
  static NativeCreateNativeMessageType native_create_native_message = null;

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  delegate void NativeDestroyNativeMessageType(IntPtr messageHandle);
  static NativeDestroyNativeMessageType native_destroy_native_message = null;

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  delegate IntPtr NativeGetNestedHandleHeaderType(
    IntPtr messageHandle);
  static NativeGetNestedHandleHeaderType native_get_nested_message_handle_header = null;
  /// <summary>
  /// The index selects one element of the native vehicles sequence, counted from 0.
  /// </summary>
  delegate IntPtr NativeGetNestedHandleVehiclesType(
    IntPtr messageHandle, int index);
  static NativeGetNestedHandleVehiclesType native_get_nested_message_handle_vehicles = null;
  delegate int NativeGetArraySizeVehiclesType(
    IntPtr messageHandle);
  static NativeGetArraySizeVehiclesType native_get_array_size_vehicles = null;

  /// <summary>
  /// Returns false when the native side fails to set up the sequence of the requested size.
  /// </summary>
  delegate bool NativeInitSequenceVehiclesType(
    IntPtr messageHandle, int size);
  static NativeInitSequenceVehiclesType native_init_sequence_vehicles = null;
};  // class GroundTruthArray
}  // namespace msg
}  // namespace lorrelor
